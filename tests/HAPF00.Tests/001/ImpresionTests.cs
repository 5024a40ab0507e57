using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FensaFen.Negocio;
using HAPF00.Logica;
using HAPF00.Negocio;
using HAPF00.Presentacion;
using HAPF00.Tests.DAO;
using Xunit;

namespace HAPF00.Tests.Presentacion
{
    /// <summary>
    /// The return's reports and the list of returns, made by the printing service WHAPFI002WCF (the services
    /// stand-in): Imprimir on the toolbar, from the general summary or from another screen through the summary's own
    /// print, and Imprimir on the Modificar list; each PDF saved under Informes, read back with pdftotext.
    /// </summary>
    [Collection(BasesDeDatosHapf00.Coleccion)]
    public class ImpresionTests
    {
        /// <summary>A new return typed in (a declarant with an accented surname, one payer on B1000) and calculated.</summary>
        private static void Calculada(Programa pPrograma)
        {
            pPrograma.NuevaSinDatosFiscales();
            pPrograma.EscribirPersona(0, "72345678Y", "JUAN", "PEÑA", "GÓMEZ", "15/03/1970", "Varón");
            Assert.True(pPrograma.Escribir("cbo0ESTCIV", "Soltero/a"));
            pPrograma.Nodo(3);
            foreach (string[] campo in new[] { new[] { "txt1DNIPAG", "30123456B" }, new[] { "txt1RINDIN", "30000" }, new[] { "txt1SEGSOC", "1900" }, new[] { "txt1RETDIN", "5000" } })
                Assert.True(pPrograma.Escribir(campo[0], campo[1]), campo[0] + ": " + Programa.Errores);
            pPrograma.Pulsar("btnMdiCalcularRenta");
        }

        /// <summary>Imprimir on the toolbar: the reports its dialog offers, and pInforme (the first) printed.</summary>
        private static string[] Imprimir(Programa pPrograma, int pInforme = 0)
        {
            string[] informes = null;
            pPrograma.Acciones.Enqueue(dialogo =>
            {
                ComboBox combo = Programa.Campo<ComboBox>(dialogo, "cbo0Informes");
                informes = combo.Items.Cast<object>().Select(combo.GetItemText).ToArray();
                combo.SelectedIndex = pInforme;
                Programa.Pulsar(Programa.Campo<Control>(dialogo, "btnImprimir"));
            });
            pPrograma.Pulsar("btnMdiImprimirRenta");
            return informes;
        }

        /// <summary>The text (pdftotext) of the one PDF saved under Informes since pDesde, named pPatron.</summary>
        private static string Pdf(string pPatron, DateTime pDesde)
        {
            string fichero = Directory.GetFiles(HAPFParametros.RutaInformes, pPatron).Single(f => File.GetLastWriteTime(f) >= pDesde);
            using (Process texto = Process.Start(new ProcessStartInfo("pdftotext", "\"" + fichero + "\" -") { RedirectStandardOutput = true, UseShellExecute = false }))
                return texto.StandardOutput.ReadToEnd();
        }

        /// <summary>What the draft's PDF holds of the return typed in: its title, the declarant, the payer and the figures (in cents, as the dump carries them).</summary>
        private static void EsElBorrador(string pTexto)
        {
            Assert.Contains("Borrador (B) - PF 2017 - idioma C", pTexto);
            foreach (string dato in new[] { "72345678Y", "PEÑA,GÓMEZ,JUAN", "1970-03-15", "30123456B", "0000003000000", "0000000190000", "0000000500000", "-0000000013950" })
                Assert.Contains(dato, pTexto);
        }

        [Fact]
        public void ImprimirEnElResumen_ElBorradorGuardaSuPdfConLosDatosDeLaDeclaracion()
        {
            Programa.Ejecutar(programa =>
            {
                Calculada(programa);
                programa.ResumenGeneral();
                programa.TributacionIndividual();
                programa.Mensajes.Clear();
                DateTime desde = DateTime.Now.AddSeconds(-1);

                Assert.Equal(new[] { Hapf00Puente.ObtenerLiteral("HAPF00030_t01") }, Imprimir(programa));

                Assert.Equal(Hapf00Puente.ObtenerLiteral("HAPF00030_t04"), programa.Mensajes.First());
                EsElBorrador(Pdf("~listado_72345678Y_*.pdf", desde));
            });
        }

        [Fact]
        public void ImprimirEnOtraPantalla_GuardaYElResumenImprimeElBorrador()
        {
            Programa.Ejecutar(programa =>
            {
                Calculada(programa);
                programa.ResumenGeneral();
                programa.TributacionIndividual();
                programa.Nodo(3);
                programa.Mensajes.Clear();
                DateTime desde = DateTime.Now.AddSeconds(-1);

                Imprimir(programa);

                Assert.Equal(new[] { Hapf00Puente.ObtenerLiteral("HAPF00030_t09"), Hapf00Puente.ObtenerLiteral("HAPF00030_t04") }, programa.Mensajes.Take(2));
                Assert.IsType<Hapfm1000ResumenGeneralNoWindows>(programa.Pantalla);
                EsElBorrador(Pdf("~listado_72345678Y_*.pdf", desde));
            });
        }

        [Fact]
        public void ImprimirLaListaDeDeclaraciones_GuardaSuPdfConLasListadas()
        {
            Programa.Ejecutar(programa =>
            {
                Calculada(programa);
                programa.ResumenGeneral();
                programa.TributacionIndividual();
                programa.Pulsar("mnuAGuardar");
                string numCar = Hapf00Declaraciones.Carpeta00.estado.numCar;
                programa.Pulsar("btnMdiSalirDeclaracion");
                programa.Pulsar("mnuAARModificar");
                programa.Escribir("txt0DNI", "72345678Y");
                programa.Pulsar("btnBuscar");
                DateTime desde = DateTime.Now.AddSeconds(-1);

                programa.Pulsar("btnImprimir");

                string texto = Pdf("Declaraciones_*.pdf", desde);
                Assert.Contains("Declaraciones 2017 - opción A - idioma C", texto);
                Assert.Contains("72345678Y | JUAN PEÑA GÓMEZ | " + numCar + " | Borrador | " + DateTime.Today.ToString("yyyy-MM-dd"), texto);
            });
        }

        [Fact]
        public void ImprimirSinDatos_ElProgramaMuestraElErrorDelServicio()
        {
            Programa.Ejecutar(programa =>
            {
                // No return open: the dump of its tables is empty, and the service answers its error in the language asked.
                Assert.False(Hapf00UtilFunciones.ImprimirInformeRenta('B', "E"));

                Assert.Contains(Hapf00UtilFunciones.MensajeMsgError(362), Programa.Errores);
                Assert.Contains(": Ez da aitorpenaren daturik jaso.", programa.Mensajes.Single());
                Assert.Contains(": HAPFM1000ResumenGeneral" + Environment.NewLine, programa.Mensajes.Single());
            });
        }
    }
}
