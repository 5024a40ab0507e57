// Stand-in for CorpPanAccesoSede, the maker's in-house sign-in library of the e-office ("sede electronica"): it
// signs a user in with a digital certificate (access type 2) or with a user and password (type 3) through the
// office's sign-in services and hands back the connection and site codes. A sign-in service is not rebuilt: this
// one reaches no service and answers every sign-in with Resultado 1, no access, so the callers take their refusal
// path (the "no access" message, and nothing is sent or downloaded that needs a signed-in user).
namespace CorpPanAccesoSede.Presentacion
{
    using CorpPanAccesoSede.Negocio;

    public class AccesoSede
    {
        /// <summary>
        /// Takes the addresses of the sign-in services and the connection checks (THAPFPAR 101-109, 112); no
        /// service is reached here, so there is nothing to set up.
        /// </summary>
        public void InicializarConfiguracion(string rutaWhapaiConexion, string rutaWhapaiVersiones, string rutaWcorpiGestionSede, string rutaConexion, string validarConexion, string validarPosibleUsarSW, string puerto80, string puerto443, string codApliActualiza, string ficheroActualizacion)
        {
        }

        /// <summary>Signs the user in: always refused (Resultado 1, no user data).</summary>
        public ResultadoSalida CorpPanAccesoSede(short tipoAcceso, string codigoAplicacion, string usuario, string password, string idioma, string funcionalidad, string referencia, string ip, string explorerVersion)
        {
            return new ResultadoSalida { Resultado = 1 };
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
