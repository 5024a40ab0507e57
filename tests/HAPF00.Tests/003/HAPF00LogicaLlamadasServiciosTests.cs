using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Threading.Tasks;
using FensaFen.Negocio;
using HAPF00.Logica;
using HAPF00.Logica.WHAPAIVersiones;
using HAPF00.Logica.WHAPFI010;
using HAPF00.Negocio;
using HAPF00.Utilidades;
using Xunit;

namespace HAPF00.Tests.Logica
{
    /// <summary>
    /// Run on their own after the other tests: the services hosted in the test process and the service parameter set
    /// here (THAPFPAR 65) disturb the windows' calls to the services stand-in.
    /// </summary>
    [CollectionDefinition(HAPF00LogicaLlamadasServiciosTests.Coleccion, DisableParallelization = true)]
    public class ServiciosEnElProcesoDePruebas
    {
    }

    /// <summary>
    /// The Internet services are reached through the per-service WCF config file a THAPFPAR "Ruta…" parameter names;
    /// here the file points at a service hosted on this machine.
    /// </summary>
    [Collection(Coleccion)]
    public class HAPF00LogicaLlamadasServiciosTests : IDisposable
    {
        public const string Coleccion = "Servicios en el proceso de pruebas";

        private readonly string carpeta = Path.Combine(Path.GetTempPath(), "HAPF00Servicios" + Guid.NewGuid().ToString("N"));
        private ServiceHost host;

        public HAPF00LogicaLlamadasServiciosTests()
        {
            Directory.CreateDirectory(carpeta);
        }

        public void Dispose()
        {
            if (host != null) host.Close();
            Directory.Delete(carpeta, true);
        }

        /// <summary>Hosts the service on a free local port and writes the client config file that points at it.</summary>
        private string Publicar<TServicio, TContrato>(string contrato)
        {
            TcpListener libre = new TcpListener(IPAddress.Loopback, 0);
            libre.Start();
            int puerto = ((IPEndPoint)libre.LocalEndpoint).Port;
            libre.Stop();

            string direccion = "http://127.0.0.1:" + puerto + "/" + contrato;
            host = new ServiceHost(typeof(TServicio), new Uri(direccion));
            host.AddServiceEndpoint(typeof(TContrato), new BasicHttpBinding(), "");
            host.Open();

            string ruta = Path.Combine(carpeta, contrato + ".config");
            File.WriteAllText(ruta,
                "<configuration><system.serviceModel><bindings><basicHttpBinding><binding name=\"b\" sendTimeout=\"00:00:20\" /></basicHttpBinding></bindings>" +
                "<client><endpoint address=\"" + direccion + "\" binding=\"basicHttpBinding\" bindingConfiguration=\"b\" contract=\"" + contrato + "\" name=\"e\" /></client>" +
                "</system.serviceModel></configuration>");
            return ruta;
        }

        [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
        public class Versiones : IWHAPAIVersiones
        {
            public string getLastVersion(string codAplicacion) { return codAplicacion == "HAPF17" ? "1.3.0" : string.Empty; }
            public Task<string> getLastVersionAsync(string codAplicacion) { throw new NotSupportedException(); }
            public Modelo[] getModeloVersion(string codModelo) { throw new NotSupportedException(); }
            public Task<Modelo[]> getModeloVersionAsync(string codModelo) { throw new NotSupportedException(); }
            public string getUrlActualizador(string codAplicacion) { return "http://127.0.0.1/" + codAplicacion + ".exe"; }
            public Task<string> getUrlActualizadorAsync(string codAplicacion) { throw new NotSupportedException(); }
        }

        public class ImporteMinimo : IWHAPFI010
        {
            public fbolValidarCCCResponse fbolValidarCCC(fbolValidarCCCRequest request) { throw new NotSupportedException(); }

            public fObtenerImporteMinimoFraccionableResponse fObtenerImporteMinimoFraccionable(fObtenerImporteMinimoFraccionableRequest request)
            {
                // The caller sends -1 as the amount it has so far; the service answers with the minimum for the tax.
                decimal importe = request.Body.importe == -1 && request.Body.codEjercicio == 6 ? 600.5m : 0;
                return new fObtenerImporteMinimoFraccionableResponse { Body = new fObtenerImporteMinimoFraccionableResponseBody { importe = importe, fObtenerImporteMinimoFraccionableResult = "0" } };
            }
        }

        [Fact]
        public void VersionYActualizador_SeLeenDelServicioQueNombraElFichero()
        {
            string ruta = Publicar<Versiones, IWHAPAIVersiones>("WHAPAIVersiones.IWHAPAIVersiones");

            Assert.Equal("1.3.0", HAPF00LogicaLlamadasServicios.Instancia.ServidorObtenerUltimaVersionAplicacion(ruta, "HAPF17"));
            Assert.Equal("http://127.0.0.1/HAPF17.exe", HAPF00LogicaLlamadasServicios.Instancia.fstrGetUrlActualizador(ruta, "HAPF17"));
        }

        [Fact]
        public void Version_SinFicheroDeConfiguracion_NoHayActualizacion()
        {
            Assert.Equal(string.Empty, HAPF00LogicaLlamadasServicios.Instancia.ServidorObtenerUltimaVersionAplicacion(Path.Combine(carpeta, "no.config"), "HAPF17"));
        }

        [Fact]
        public void ImporteMinimoFraccionable_LlegaPorElServicioDeRutaWhapfI010()
        {
            HAPFParametros.RutaWhapfI010 = Publicar<ImporteMinimo, IWHAPFI010>("WHAPFI010.IWHAPFI010");
            Hapf00Declaraciones.ImpuestoActual = "PF";

            Assert.Equal(600.5m, HAPF00UtilServicioWhapfI010.ImporteMinimoFraccionable(2017));

            // Without the service the declaration goes on with -1, "unknown".
            host.Close();
            host = null;
            Assert.Equal(-1m, HAPF00UtilServicioWhapfI010.ImporteMinimoFraccionable(2017));
        }
    }
}
