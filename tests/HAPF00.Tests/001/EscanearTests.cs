using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using HAPF00.Negocio;
using HAPF00.Tests.DAO;
using Xunit;

namespace HAPF00.Tests.Presentacion
{
    /// <summary>
    /// Attaching and scanning documents on an office workstation (HAPF00032AdjuntarDoc). The scanner
    /// stand-in hands back a blank page into Envios; the documents are kept on the office's SQL Server (PHAPF134
    /// through the framework's SqlClient with the connection string WCorpConexion gives), which can't be had here: the
    /// list and the scan's upload stop at SqlConnection.Open, and the program shows that error.
    /// </summary>
    [Collection(BasesDeDatosHapf00.Coleccion)]
    public class EscanearTests
    {
        [Fact]
        public void Escanear_LaPaginaEscaneadaLlegaHastaElSqlServerDeLaOficina()
        {
            Oficina.Ejecutar("4", "1", programa =>
            {
                programa.DeclaracionDelPuesto("12345678Z", "87654321X", "8000");
                programa.Pulsar("mnuAGuardar");
                programa.Mensajes.Clear();
                string[] escaneadas = null;
                programa.Dialogo(adjuntar =>
                {
                    Assert.Equal(Hapf00Declaraciones.Carpeta00.estado.numCar, Programa.Campo<Control>(adjuntar, "txt0NumDeclaracion").Text);
                    Programa.Pulsar(Programa.Campo<Control>(adjuntar, "btnEscanear"));
                    escaneadas = Directory.GetFiles(Hapf00Paths.Envios, "e*.tiff");
                    Programa.Pulsar(Programa.Campo<Control>(adjuntar, "btnSalir"));
                });
                programa.Pulsar("btnMdiAdjuntarDoc");

                using (Bitmap pagina = new Bitmap(escaneadas.Single()))
                    Assert.Equal(Color.White.ToArgb(), pagina.GetPixel(pagina.Width / 2, pagina.Height / 2).ToArgb());
                // The list (PHAPF134 C) and the upload of the page (A) each stop at the connection to SQL Server.
                Assert.Equal(2, programa.Mensajes.Count(m => m.Contains("Snix_Connect")));
            });
        }
    }
}
