// Stand-in for the maker's in-house channel library CanalClienteGenerico (also imported as
// CORPCanalClienteGenerico.Core), which is not published: it creates the channel of an intranet
// WCF service from the client configuration file whose path it is given. This replacement reads
// the endpoint for the contract (its address, binding and binding configuration) from that file
// and opens the channel with WCF's ChannelFactory.
using System;
using System.Configuration;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;

namespace CanalClienteGenerico
{
    public class CanalClienteGenerico<TContrato>
    {
        private readonly ChannelFactory<TContrato> factoria;

        /// <summary>
        /// pRuta is the path of a .config file holding a system.serviceModel/client endpoint whose
        /// contract is the contract's ConfigurationName.
        /// </summary>
        public CanalClienteGenerico(string pRuta)
        {
            Configuration configuracion = ConfigurationManager.OpenMappedExeConfiguration(
                new ExeConfigurationFileMap { ExeConfigFilename = pRuta }, ConfigurationUserLevel.None);
            ServiceModelSectionGroup serviceModel = ServiceModelSectionGroup.GetSectionGroup(configuracion);

            ServiceContractAttribute contrato = (ServiceContractAttribute)Attribute.GetCustomAttribute(typeof(TContrato), typeof(ServiceContractAttribute));
            string nombreContrato = contrato != null && contrato.ConfigurationName != null ? contrato.ConfigurationName : typeof(TContrato).FullName;
            ChannelEndpointElement endpoint = serviceModel.Client.Endpoints.Cast<ChannelEndpointElement>().FirstOrDefault(e => e.Contract == nombreContrato);
            if (endpoint == null)
                throw new InvalidOperationException("No endpoint for contract " + nombreContrato + " in " + pRuta);

            BindingCollectionElement coleccion = serviceModel.Bindings[endpoint.Binding];
            Binding binding = (Binding)Activator.CreateInstance(coleccion.BindingType);
            foreach (IBindingConfigurationElement configuracionBinding in coleccion.ConfiguredBindings)
            {
                if (configuracionBinding.Name == endpoint.BindingConfiguration)
                    configuracionBinding.ApplyConfiguration(binding);
            }

            factoria = new ChannelFactory<TContrato>(binding, new EndpointAddress(endpoint.Address));
        }

        public TContrato CreateChannel()
        {
            return factoria.CreateChannel();
        }
    }
}

namespace CORPCanalClienteGenerico.Core
{
    /// <summary>
    /// The same factory under the namespace the Utilidades part imports.
    /// </summary>
    public class CanalClienteGenerico<TContrato> : global::CanalClienteGenerico.CanalClienteGenerico<TContrato>
    {
        public CanalClienteGenerico(string pRuta) : base(pRuta) { }
    }
}
