// Stand-in for CorpPanAccesoSede, the maker's in-house sign-in library of the e-office ("sede electronica"): it
// signs a user in with a digital certificate (access type 2) or with a user and password (type 3) through the
// office's sign-in service WCorpIGestionSede and hands back the connection and site codes. A sign-in service is not
// rebuilt: this one asks the services stand-in (stubs/ServiciosHacienda, WCORPIGestionSede.cs) at the address of the
// client configuration file it was given (THAPFPAR 103), which signs in the certificate holder of its settings or a
// user of its data with the right password, and refuses everyone else (Resultado 1). With no service to ask (not
// configured, or not answering) there is no result (null), which the callers report as no e-office user.
using System;
using System.Configuration;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.Threading;

namespace CorpPanAccesoSede.Presentacion
{
    using CorpPanAccesoSede.Negocio;
    using CorpPanAccesoSede.WCorpIGestionSede;

    public class AccesoSede
    {
        /// <summary>
        /// The client configuration file of WCorpIGestionSede: the one given, else the program's (THAPFPAR 103), as the
        /// callers that sign in without giving the addresses first expect.
        /// </summary>
        private string rutaGestionSede = FensaFen.Negocio.HAPFParametros.AizeRutaWcorpiGestionSede;

        /// <summary>
        /// Takes the addresses of the sign-in services and the connection checks (THAPFPAR 101-109, 112); of them the
        /// stand-in uses the client configuration file of WCorpIGestionSede.
        /// </summary>
        public void InicializarConfiguracion(string rutaWhapaiConexion, string rutaWhapaiVersiones, string rutaWcorpiGestionSede, string rutaConexion, string validarConexion, string validarPosibleUsarSW, string puerto80, string puerto443, string codApliActualiza, string ficheroActualizacion)
        {
            rutaGestionSede = rutaWcorpiGestionSede;
        }

        /// <summary>Signs the user in: Resultado 0 with the user's data, 1 refused; null when the service can't be asked.</summary>
        public ResultadoSalida CorpPanAccesoSede(short tipoAcceso, string codigoAplicacion, string usuario, string password, string idioma, string funcionalidad, string referencia, string ip, string explorerVersion)
        {
            SynchronizationContext contexto = SynchronizationContext.Current;
            try
            {
                ServiceModelSectionGroup grupo = ServiceModelSectionGroup.GetSectionGroup(ConfigurationManager.OpenMappedExeConfiguration(
                    new ExeConfigurationFileMap { ExeConfigFilename = rutaGestionSede }, ConfigurationUserLevel.None));
                ChannelEndpointElement endpoint = grupo.Client.Endpoints.Cast<ChannelEndpointElement>().First();
                // Each call on a connection of its own (no keep-alive) and without the thread's SynchronizationContext:
                // under Mono a call made from the windows' thread can wait for its reply until the timeout.
                CustomBinding binding = new CustomBinding(new BasicHttpBinding());
                binding.Elements.Find<HttpTransportBindingElement>().KeepAliveEnabled = false;
                ChannelFactory<IWCorpIGestionSede> factoria = new ChannelFactory<IWCorpIGestionSede>(binding, new EndpointAddress(endpoint.Address));
                SynchronizationContext.SetSynchronizationContext(null);
                DatosUsuario2 datos = factoria.CreateChannel().Autenticar(tipoAcceso, codigoAplicacion, usuario, password);
                factoria.Close();
                return new ResultadoSalida { Resultado = datos == null ? 1 : 0, DatosUsuario = datos };
            }
            catch (Exception)
            {
                return null;
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(contexto);
            }
        }
    }
}

namespace CorpPanAccesoSede.Negocio
{
    using CorpPanAccesoSede.WCorpIGestionSede;

    public class ResultadoSalida
    {
        /// <summary>0 signed in, 1 no access.</summary>
        public int Resultado { get; set; }

        public DatosUsuario2 DatosUsuario { get; set; }
    }
}

namespace CorpPanAccesoSede.WCorpIGestionSede
{
    /// <summary>The sign-in operation of the e-office's service as this stand-in asks it: the user's data, or null.</summary>
    [ServiceContract(Namespace = "http://corp.example/WCorpIGestionSede", ConfigurationName = "WCORPIGestionSede.IWCORPIGestionSede")]
    public interface IWCorpIGestionSede
    {
        [OperationContract]
        DatosUsuario2 Autenticar(short tipoAcceso, string codigoAplicacion, string usuario, string password);
    }

    public class DatosUsuario2
    {
        public DatosAutenticacion datosAutenticacionField;

        public Usuario usuarioField;
    }

    public class DatosAutenticacion
    {
        public bool accesoPermitidoField;

        public int codConexionField;
    }

    public class Usuario
    {
        public string cifUsuarioField;

        public int? codSedeUsuarioField;
    }
}
