using HAPF00.Logica.WHAPAIVersiones;
using HAPF00.Utilidades;
using System;
using System.Configuration;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Threading;

namespace HAPF00.Logica
{
    /// <summary>
    /// Crea los clientes de los servicios web de Internet a partir del fichero de configuración
    /// WCF de cada servicio (un parámetro "Ruta…" de THAPFPAR ya combinado con la carpeta Config),
    /// y consulta el servicio de versiones.
    /// </summary>
    public class HAPF00LogicaLlamadasServicios
    {
        public static readonly HAPF00LogicaLlamadasServicios Instancia = new HAPF00LogicaLlamadasServicios();

        private HAPF00LogicaLlamadasServicios()
        {
        }

        /// <summary>
        /// Lee del fichero el endpoint del contrato TInterface (o el primero si ninguno lo nombra),
        /// monta su binding con la configuración que indica (sin keep-alive) y crea el cliente con su
        /// constructor (Binding, EndpointAddress).
        /// </summary>
        /// <param name="rutaConfig">Ruta del fichero de configuración del servicio</param>
        public static TClient CrearServicioWebLocal<TInterface, TClient>(string rutaConfig)
            where TInterface : class
            where TClient : ClientBase<TInterface>
        {
            ExeConfigurationFileMap mapa = new ExeConfigurationFileMap();
            mapa.ExeConfigFilename = rutaConfig;
            ServiceModelSectionGroup grupo = ServiceModelSectionGroup.GetSectionGroup(ConfigurationManager.OpenMappedExeConfiguration(mapa, ConfigurationUserLevel.None));

            object[] atributos = typeof(TInterface).GetCustomAttributes(typeof(ServiceContractAttribute), false);
            string contrato = atributos.Length > 0 ? ((ServiceContractAttribute)atributos[0]).ConfigurationName : null;

            ChannelEndpointElement endpoint = null;
            foreach (ChannelEndpointElement elemento in grupo.Client.Endpoints)
            {
                if (elemento.Contract == contrato || elemento.Contract == typeof(TInterface).FullName)
                {
                    endpoint = elemento;
                    break;
                }
                if (endpoint == null) endpoint = elemento;
            }
            if (endpoint == null)
                throw new InvalidOperationException("No hay ningún endpoint de cliente en " + rutaConfig);

            BindingCollectionElement coleccion = grupo.Bindings[endpoint.Binding];
            Binding binding = (Binding)Activator.CreateInstance(coleccion.BindingType);
            foreach (IBindingConfigurationElement configuracion in coleccion.ConfiguredBindings)
            {
                if (configuracion.Name == endpoint.BindingConfiguration) configuracion.ApplyConfiguration(binding);
            }

            // Cada llamada por una conexión propia (sin keep-alive) y sin el SynchronizationContext del hilo: con Mono,
            // una llamada hecha desde el hilo de las ventanas puede quedarse esperando su respuesta hasta el timeout.
            CustomBinding sinKeepAlive = new CustomBinding(binding);
            sinKeepAlive.Elements.Find<HttpTransportBindingElement>().KeepAliveEnabled = false;
            TClient cliente = (TClient)Activator.CreateInstance(typeof(TClient), sinKeepAlive, new EndpointAddress(endpoint.Address));
            cliente.Endpoint.Behaviors.Add(new SinContextoDeSincronizacion());
            return cliente;
        }

        /// <summary>
        /// Mono completa la petición con continuaciones enviadas al SynchronizationContext del hilo que llama; el hilo
        /// de las ventanas, que espera la respuesta, a veces no las ejecutaba hasta el timeout. Cada llamada sale sin él,
        /// y el hilo lo recupera con la respuesta (sin ella, en cuanto vuelve a atender sus mensajes), para que lo que
        /// arranque después, como un BackgroundWorker, siga avisando al hilo de las ventanas.
        /// </summary>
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

        /// <summary>
        /// Igual que la anterior, pero la conexión sale por el proxy configurado: tipoProxy 0 sin
        /// proxy, 1 el del sistema con el usuario de la sesión, otro valor el proxy proxyUri con la
        /// autenticación tipoAuth (0 ninguna, 1 NTLM, 2 Digest, 3 Basic).
        /// </summary>
        public static TClient CrearServicioWebLocal<TInterface, TClient>(string rutaConfig, short tipoProxy, Uri proxyUri, short tipoAuth, string usuario, string clave)
            where TInterface : class
            where TClient : ClientBase<TInterface>
        {
            TClient cliente = CrearServicioWebLocal<TInterface, TClient>(rutaConfig);
            CustomBinding binding = new CustomBinding(cliente.Endpoint.Binding);
            HttpTransportBindingElement transporte = binding.Elements.Find<HttpTransportBindingElement>();
            if (tipoProxy == 0)
            {
                transporte.UseDefaultWebProxy = false;
            }
            else if (tipoProxy == 1)
            {
                transporte.UseDefaultWebProxy = true;
                cliente.ClientCredentials.Windows.ClientCredential = CredentialCache.DefaultNetworkCredentials;
            }
            else
            {
                transporte.UseDefaultWebProxy = false;
                transporte.ProxyAddress = proxyUri;
                switch (tipoAuth)
                {
                    case 1:
                        transporte.ProxyAuthenticationScheme = AuthenticationSchemes.Ntlm;
                        cliente.ClientCredentials.Windows.ClientCredential = CredentialCache.DefaultNetworkCredentials;
                        break;
                    case 2:
                        transporte.ProxyAuthenticationScheme = AuthenticationSchemes.Digest;
                        cliente.ClientCredentials.HttpDigest.ClientCredential = new NetworkCredential(usuario, clave);
                        break;
                    case 3:
                        transporte.ProxyAuthenticationScheme = AuthenticationSchemes.Basic;
                        cliente.ClientCredentials.UserName.UserName = usuario;
                        cliente.ClientCredentials.UserName.Password = clave;
                        break;
                }
            }
            cliente.Endpoint.Binding = binding;
            return cliente;
        }

        /// <summary>
        /// Última versión publicada de la aplicación. Si el servicio no responde devuelve una
        /// cadena vacía, que los llamantes entienden como "sin actualización".
        /// </summary>
        public string ServidorObtenerUltimaVersionAplicacion(string rutaConfig, string codAplic)
        {
            try
            {
                WHAPAIVersionesClient cliente = CrearServicioWebLocal<IWHAPAIVersiones, WHAPAIVersionesClient>(rutaConfig);
                string version = cliente.getLastVersion(codAplic);
                cliente.Close();
                return version;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex, string.Empty, false, false, false);
                return string.Empty;
            }
        }

        /// <summary>
        /// Dirección desde la que se descarga el actualizador de la aplicación.
        /// </summary>
        public string fstrGetUrlActualizador(string rutaConfig, string codAplic)
        {
            WHAPAIVersionesClient cliente = CrearServicioWebLocal<IWHAPAIVersiones, WHAPAIVersionesClient>(rutaConfig);
            string url = cliente.getUrlActualizador(codAplic);
            cliente.Close();
            return url;
        }
    }
}
