// Stand-in for the tax office's WHAPAIVersiones service: the last version of each application (by the code the
// program sends, its CodAplic and the year's two digits) and the address of its update file, both from the
// stand-in's data (Datos/Versiones.xml, read at each request); the update files themselves are served from
// Datos/Actualizaciones. An application it doesn't know, and the models' versions (not written), get its fault.
using System.IO;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.Threading.Tasks;
using System.Xml.Linq;
using HAPF00.Logica.WHAPAIVersiones;

namespace ServiciosHacienda
{
    [Direccion("WHAPAIVersiones")]
    public class WHAPAIVersiones : IWHAPAIVersiones
    {
        public string getLastVersion(string codAplicacion)
        {
            return (string)Aplicacion(codAplicacion).Attribute("version");
        }

        public Task<string> getLastVersionAsync(string codAplicacion)
        {
            return Task.FromResult(getLastVersion(codAplicacion));
        }

        public Modelo[] getModeloVersion(string codModelo)
        {
            throw new FaultException<ExceptionFault>(new ExceptionFault(), "getModeloVersion");
        }

        public Task<Modelo[]> getModeloVersionAsync(string codModelo)
        {
            return Task.FromResult(getModeloVersion(codModelo));
        }

        public string getUrlActualizador(string codAplicacion)
        {
            return Program.Direccion + "actualizaciones/" + (string)Aplicacion(codAplicacion).Attribute("fichero");
        }

        public Task<string> getUrlActualizadorAsync(string codAplicacion)
        {
            return Task.FromResult(getUrlActualizador(codAplicacion));
        }

        private static XElement Aplicacion(string pCodigo)
        {
            XElement aplicacion = XDocument.Load(Path.Combine(Program.Datos, "Versiones.xml")).Root.Elements("Aplicacion").FirstOrDefault(a => (string)a.Attribute("codigo") == pCodigo);
            if (aplicacion == null)
                throw new FaultException<ExceptionFault>(new ExceptionFault(), "Aplicación desconocida: " + pCodigo);
            return aplicacion;
        }

        /// <summary>The update file the address names, from Datos/Actualizaciones.</summary>
        [Pagina("actualizaciones/")]
        private static void Actualizacion(HttpListenerContext c)
        {
            string fichero = Path.Combine(Program.Datos, "Actualizaciones", Path.GetFileName(c.Request.Url.AbsolutePath));
            if (File.Exists(fichero))
                Program.Responder(c, 200, "application/octet-stream", File.ReadAllBytes(fichero));
            else
                Program.Responder(c, 404, "text/plain", "No existe: " + c.Request.Url.AbsolutePath);
        }
    }
}
