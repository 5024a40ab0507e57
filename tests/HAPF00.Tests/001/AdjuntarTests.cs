using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using HAPF00.Negocio;
using HAPF00.Presentacion;
using HAPF00.Tests.DAO;
using Xunit;

namespace HAPF00.Tests.Presentacion
{
    /// <summary>
    /// Attaching documents to a return through WHAPFI011. For a private user the program offers
    /// it only on the receipt screen of a send, which the filing-period check at sending keeps from coming: the test
    /// opens the receipt screen of a saved return as the accounts screen does after a send, and from there
    /// Adjuntar documentación, which signs in with the certificate and lists the taxpayer's documents.
    /// </summary>
    [Collection(BasesDeDatosHapf00.Coleccion)]
    public class AdjuntarTests
    {
        /// <summary>
        /// A PDF attached is listed, comes back the same when viewed and goes when deleted; one over THAPFPAR 35
        /// (here 2000 bytes) is refused by the program (message 453) and never reaches the service.
        /// </summary>
        [Fact]
        public void Adjuntar_ElDocumentoSeListaSeVeYSeBorra_ElQuePasaDelTamannoNoSeEnvia()
        {
            byte[] contenido = new byte[1500], visto = null;
            new Random().NextBytes(contenido);
            string documento = Path.Combine(Path.GetTempPath(), "justificante" + Guid.NewGuid().ToString("N").Substring(0, 8) + ".pdf");
            string grande = Path.ChangeExtension(documento, ".grande.pdf");
            File.WriteAllBytes(documento, contenido);
            File.WriteAllBytes(grande, new byte[3000]);
            int antes = -1, adjuntados = -1, borrados = -1, rechazado = -1;
            string nombre = null, aviso = null;
            Cierre.Ejecutar(programa =>
            {
                programa.DeclaracionAIngresar(Cierre.Nif());
                programa.Pulsar("mnuAGuardar");
                programa.Dialogo(recibo =>
                {
                    Programa.Pulsar(Programa.Campo<Control>(recibo, "btnAdjuntar"));
                    recibo.Close();
                });
                programa.Dialogo(adjuntar =>
                {
                    DataGridView lista = Programa.Campo<DataGridView>(adjuntar, "msg0Documentacion");
                    Func<int> filas = () => ((IList)lista.DataSource).Count;
                    Action<string> elegir = f => Programa.Campo<Control>(adjuntar, "txt0Archivo").Text = f;
                    Action<int> celda = c => adjuntar.GetType().GetMethod("Msg0DocumentacionCellContentClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(adjuntar, new object[] { lista, new DataGridViewCellEventArgs(c, 0) });
                    antes = filas();
                    elegir(documento);
                    Programa.Pulsar(Programa.Campo<Control>(adjuntar, "btnAdjuntar"));
                    adjuntados = filas();
                    nombre = Convert.ToString(lista.Rows[0].Cells["NombreFichero"].Value);
                    DateTime momento = DateTime.Now.AddSeconds(-1);
                    celda(5);
                    visto = File.ReadAllBytes(new DirectoryInfo(Hapf00Paths.DocAdjunta).GetFiles().Where(f => f.LastWriteTime >= momento).OrderBy(f => f.LastWriteTime).Last().FullName);
                    celda(6);
                    borrados = filas();
                    programa.Mensajes.Clear();
                    elegir(grande);
                    Programa.Pulsar(Programa.Campo<Control>(adjuntar, "btnAdjuntar"));
                    rechazado = filas();
                    aviso = string.Join(" ", programa.Mensajes) + Programa.Errores;
                    Programa.Pulsar(Programa.Campo<Control>(adjuntar, "btnSalir"));
                });
                using (HAPFFrm32EnvioRecibido recibo = new HAPFFrm32EnvioRecibido(programa.Marco))
                    recibo.ShowDialog(programa.Marco);

                Assert.Equal(new[] { 0, 1, 0, 0 }, new[] { antes, adjuntados, borrados, rechazado });
                Assert.Equal(Path.GetFileName(documento), nombre);
                Assert.Equal(contenido, visto);
                Assert.Contains(Hapf00UtilFunciones.MensajeMsgError(453), aviso);
            }, new System.Collections.Generic.Dictionary<short, string> { { 35, "2000" } });
            File.Delete(documento);
            File.Delete(grande);
        }
    }
}
