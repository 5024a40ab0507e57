// Stand-in for the e-office's sign-in service WCorpIGestionSede, which the sign-in library (stubs/CorpPanAccesoSede)
// asks. A sign-in service is not rebuilt: with the certificate (access type 2) it signs in the certificate holder of
// the settings (App.config "TitularCertificado"), with a user and password (type 3) a user of Datos/Usuarios.xml with
// its password; each sign-in gets a new connection code and the user's site code, and its NIF as CIF. Anyone else is
// refused (no data). The sign-ins given are kept (Sesiones) for the services that are sent their codes.
using System.Collections.Concurrent;
using System.Linq;
using System.Threading;
using System.Xml.Linq;
using CorpPanAccesoSede.WCorpIGestionSede;

namespace ServiciosHacienda
{
    [Direccion("WCORPIGestionSede")]
    public class WCORPIGestionSede : IWCorpIGestionSede
    {
        private static int ultimaConexion;

        /// <summary>The sign-ins given: the user of each connection code.</summary>
        public static readonly ConcurrentDictionary<int, XElement> Sesiones = new ConcurrentDictionary<int, XElement>();

        public DatosUsuario2 Autenticar(short tipoAcceso, string codigoAplicacion, string usuario, string password)
        {
            string titular = Program.Ajuste("TitularCertificado");
            XElement encontrado = Usuarios().FirstOrDefault(u => tipoAcceso == 2 ? (string)u.Attribute("nif") == titular
                : tipoAcceso == 3 && (string)u.Attribute("nif") == (usuario ?? "").Trim().ToUpperInvariant() && (string)u.Attribute("clave") == password);
            if (encontrado == null)
                return null;
            int conexion = Interlocked.Increment(ref ultimaConexion);
            Sesiones[conexion] = encontrado;
            return new DatosUsuario2
            {
                datosAutenticacionField = new DatosAutenticacion { accesoPermitidoField = true, codConexionField = conexion },
                usuarioField = new Usuario { cifUsuarioField = (string)encontrado.Attribute("nif"), codSedeUsuarioField = (int)encontrado.Attribute("codSede") }
            };
        }

        /// <summary>The users the e-office knows (Datos/Usuarios.xml): NIF, password, site code.</summary>
        public static XElement[] Usuarios()
        {
            return XDocument.Load(System.IO.Path.Combine(Program.Datos, "Usuarios.xml")).Root.Elements("Usuario").ToArray();
        }
    }
}
