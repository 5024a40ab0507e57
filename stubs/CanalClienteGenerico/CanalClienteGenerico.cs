// Stand-in for the maker's in-house channel library CanalClienteGenerico (also imported as
// CORPCanalClienteGenerico.Core), which is not published: it creates the channel of an intranet
// WCF service from the route it is given: the service's address (the THAPFPAR values of the office's
// services, e.g. http://127.0.0.1:8017/WHAPF000), or the path of a client configuration file. With
// an address it opens a basic HTTP channel to it; with a file it reads the endpoint for the contract
// (its address, binding and binding configuration) from that file. The channel comes from WCF's
// ChannelFactory.
using System;
using System.Configuration;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Threading;

namespace CanalClienteGenerico
{
    public class CanalClienteGenerico<TContrato>
    {
        private readonly ChannelFactory<TContrato> factoria;

        /// <summary>One factory per address, as the callers make a channel for each call and close none.</summary>
        private static readonly System.Collections.Concurrent.ConcurrentDictionary<Uri, ChannelFactory<TContrato>> factorias = new System.Collections.Concurrent.ConcurrentDictionary<Uri, ChannelFactory<TContrato>>();

        /// <summary>
        /// pRuta is the service's http(s) address, or the path of a .config file holding a
        /// system.serviceModel/client endpoint whose contract is the contract's ConfigurationName.
        /// </summary>
        public CanalClienteGenerico(string pRuta)
        {
            Uri direccion;
            if (Uri.TryCreate(pRuta, UriKind.Absolute, out direccion) && direccion.Scheme.StartsWith("http"))
            {
                factoria = factorias.GetOrAdd(direccion, d =>
                {
                    // Each call on a connection of its own (no keep-alive), as a call can wait for another's to close.
                    CustomBinding basico = new CustomBinding(new BasicHttpBinding(d.Scheme == "https" ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None)
                        { MaxReceivedMessageSize = int.MaxValue, MaxBufferSize = int.MaxValue, ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max });
                    basico.Elements.Find<HttpTransportBindingElement>().KeepAliveEnabled = false;
                    return SinContexto(new ChannelFactory<TContrato>(basico, new EndpointAddress(d)));
                });
                return;
            }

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

            factoria = SinContexto(new ChannelFactory<TContrato>(binding, new EndpointAddress(endpoint.Address)));
        }

        /// <summary>
        /// Mono completes a request through continuations posted to the calling thread's SynchronizationContext, which a
        /// window's thread waiting for the answer (in a dialog over a dialog, say) now and then left until the call timed
        /// out: each call goes without it, and the context comes back with the reply (without one, as soon as the thread
        /// takes its messages again), so that what starts afterwards, a BackgroundWorker say, still reports to the windows' thread.
        /// </summary>
        private static ChannelFactory<TContrato> SinContexto(ChannelFactory<TContrato> pFactoria)
        {
            pFactoria.Endpoint.Behaviors.Add(new SinContextoDeSincronizacion());
            return pFactoria;
        }

        private sealed class SinContextoDeSincronizacion : IEndpointBehavior, IClientMessageInspector
        {
            public object BeforeSendRequest(ref Message request, IClientChannel channel)
            {
                SynchronizationContext contexto = SynchronizationContext.Current;
                if (contexto == null)
                    return null;
                SynchronizationContext.SetSynchronizationContext(null);
                contexto.Post(c => SynchronizationContext.SetSynchronizationContext((SynchronizationContext)c), contexto);
                return Tuple.Create(Thread.CurrentThread, contexto);
            }

            public void AfterReceiveReply(ref Message reply, object correlationState)
            {
                Tuple<Thread, SynchronizationContext> llamada = correlationState as Tuple<Thread, SynchronizationContext>;
                if (llamada != null && llamada.Item1 == Thread.CurrentThread)
                    SynchronizationContext.SetSynchronizationContext(llamada.Item2);
            }
            public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime) { clientRuntime.MessageInspectors.Add(this); }
            public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters) { }
            public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher) { }
            public void Validate(ServiceEndpoint endpoint) { }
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
