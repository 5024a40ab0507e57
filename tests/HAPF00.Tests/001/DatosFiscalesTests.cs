/*
 * Tests that build a return from downloaded or saved fiscal data. Each run goes through
 * DatosFiscales.Ejecutar, which empties the Antecedentes folder first, so Ficheros shows only what
 * that run saved. Nueva picks the way in, Escribir types NIF and password pairs, Siguiente
 * downloads the data and Precrear builds and opens the return. The assertions then read the open
 * return's rows through Familia and Trabajo. Two tests call SWAntecedentes directly, with a queued
 * action answering the date-of-birth form it opens.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using HAPF00.Logica;
using HAPF00.Negocio;
using HAPF00.Presentacion;
using HAPF00.Tests.DAO;
using Xunit;

namespace HAPF00.Tests.Presentacion
{
    /// <summary>
    /// "Declaración CON Datos Fiscales" for a private user, against the services stand-in: the fiscal data downloaded
    /// (AntecedentesV2 after the e-office sign-in) or loaded from the file saved before, the return built from them,
    /// and the fiscal data shown again from the open return. Under Mono the first screen shows only the button for
    /// data already downloaded (HAPF00022Abrir.PreparaPantalla); the download buttons' handlers are run as they stand.
    /// </summary>
    [Collection(BasesDeDatosHapf00.Coleccion)]
    public class DatosFiscalesTests
    {
        /// <summary>
        /// Expected family rows as Familia formats them: NUMPER, RELACI, CODDNI (the NIF's digits
        /// without the letter), APENOM, FECNAC and SEXO, joined by single spaces.
        /// </summary>
        private static readonly string[] Matrimonio = { "1 DE 30000001 ETXEBERRIA,ARANA,MIREN 1975-04-12 M", "2 CO 30000002 ZUBIRI,LASA,JON 1973-09-30 V" };

        /// <summary>
        /// Reads Carpeta00, so it is only meaningful after Precrear (or an opened return) has
        /// filled it; it is the same for Trabajo.
        /// </summary>
        private static string[] Familia()
        {
            return DatosFiscales.Filas(Hapf00Declaraciones.Carpeta00.thapf0FA, "NUMPER", "RELACI", "CODDNI", "APENOM", "FECNAC", "SEXO");
        }

        private static string[] Trabajo()
        {
            // Each work row becomes payer, income, withheld and social security in that order, so
            // "1 44556677 30000 5000 1900" is person 1, payer 44556677, 30000 earned, 5000
            // withheld and 1900 of social security.
            return DatosFiscales.Filas(Hapf00Declaraciones.Carpeta00.thapf0TR, "NUMPER", "DNIPAG", "RINDIN", "RETDIN", "SEGSOC");
        }

        [Fact]
        public void Certificado_DescargaLosDatosYLaDeclaracionSeCalculaConEllos()
        {
            DatosFiscales.Ejecutar(programa =>
            {
                programa.Nueva("btnCertificadoDigital");
                // Asked whether to get the spouse's data too: no.
                programa.Respuestas.Enqueue(DialogResult.No);
                // The queued No is consumed here by the question about the spouse, so only the
                // declarant's file is downloaded.
                programa.Siguiente();

                Assert.Equal(new[] { "30000001.zip" }, DatosFiscales.Ficheros());
                programa.Precrear();

                Assert.IsType<HapfA1000DatosFamiliares>(programa.Pantalla);
                Assert.Equal(new[] { "30000001C", "MIREN", "ETXEBERRIA" }, new[] { "txt0DNIIndex0", "txt0NOMBREIndex0", "txt0APE1Index0" }.Select(c => Programa.Campo<Control>(programa.Pantalla, c).Text));
                // The spouse comes from the declarant's family data; the work income is the declarant's own.
                Assert.Equal(Matrimonio, Familia());
                // Only one work row: with the spouse's data declined, the return holds the
                // declarant's income alone.
                Assert.Equal(new[] { "1 44556677 30000 5000 1900" }, Trabajo());
                programa.Nodo(3);
                // The screen shows the same amounts with a thousands point and a decimal comma.
                Assert.Equal(new[] { "30.000,00", "5.000,00" }, new[] { "txt1RINDIN", "txt1RETDIN" }.Select(c => Programa.Campo<Control>(programa.Pantalla, c).Text));
                // Joint: 25100 less 4218 = 20882 at 3576.50 + 5332 x 28% - 1390, plus 24 on the 120 of interest, less 5022.80 withheld.
                Assert.Equal(new[] { "A devolver 1.319,34", "A devolver 138,30", "Resultado cero" }, programa.Liquidacion());
            });
        }

        [Fact]
        public void UsuarioYContrasena_ElDeclaranteConElConyuge()
        {
            DatosFiscales.Ejecutar(programa =>
            {
                programa.Nueva("btnClaves");
                // Index2/Password0 are the declarant's fields and Index3/Password1 the spouse's;
                // each pair gives its own zip.
                programa.Escribir("txt0CodNIFDIndex2", "30000001C", "txt0PasswordIndex0", "clave1", "txt0CodNIFDIndex3", "30000002K", "txt0PasswordIndex1", "clave2");
                programa.Siguiente();

                Assert.Equal(new[] { "30000001.zip", "30000002.zip" }, DatosFiscales.Ficheros());
                programa.Precrear();
                Assert.Equal(Matrimonio, Familia());
                // The second row is person 2, the spouse, whose data came from the spouse's own
                // download.
                Assert.Equal(new[] { "1 44556677 30000 5000 1900", "2 30123456 22000 2800 1400" }, Trabajo());
            });
        }

        [Fact]
        public void RepresentacionVoluntaria_ElRepresentanteDescargaLosDeSusRepresentados()
        {
            DatosFiscales.Ejecutar(programa =>
            {
                // true ticks chk0RVoluntaria, which switches the first screen to its
                // representation fields.
                programa.Nueva("btnClaves", true);
                // The representative (30000002K, with its own password) names the represented NIF;
                // only the represented taxpayer's file is saved.
                programa.Escribir("txt0NifRvIndex1", "30000002K", "txt0ContrasenaRv", "clave2", "txt0CodNIFDIndex4", "30000001C");
                programa.Siguiente();
                Assert.Equal(new[] { "30000001.zip" }, DatosFiscales.Ficheros());
            });
            // With the certificate (of 30000001C), for both, naming the authorizing NIF.
            DatosFiscales.Ejecutar(programa =>
            {
                // A second Ejecutar empties the folder again, so nothing from the first run is
                // carried over.
                programa.Nueva("btnCertificadoDigital", true);
                programa.Escribir("txt0CodNIFDIndex0", "30000002K", "txt0CodNIFDIndex1", "30000001C");
                programa.Pulsar("chk0NifAutorizador");
                programa.Escribir("txt0NifRvIndex0", "30000001C");
                programa.Siguiente();
                programa.Precrear();

                Assert.Equal(Matrimonio, Familia());
                // Two rows: both taxpayers' work income reached the return.
                Assert.Equal(2, Trabajo().Length);
            });
        }

        [Fact]
        public void SinDatosFiscales_ElServicioLoDiceYNoSeGuardaNada()
        {
            DatosFiscales.Ejecutar(programa =>
            {
                programa.Nueva("btnClaves");
                programa.Escribir("txt0CodNIFDIndex2", "30000003E", "txt0PasswordIndex0", "clave3");
                programa.Siguiente();

                Assert.Equal(new[] { "No constan datos fiscales del ejercicio 2017 para el NIF 30000003E." }, programa.Mensajes);
                Assert.Empty(DatosFiscales.Ficheros());
                Assert.IsType<HAPF00003LecturaDnisPart>(programa.Pantalla);
            });
        }

        [Fact]
        public void FechaDeNacimientoErronea_SePideOtraVezYSeDescarga()
        {
            DatosFiscales.Ejecutar(programa =>
            {
                string mensaje = null;
                // The action runs on the date-of-birth form that SWAntecedentes opens when the
                // date sent does not match; it records the message, types the right date and
                // accepts.
                programa.Acciones.Enqueue(fechas =>
                {
                    mensaje = Programa.Campo<Control>(fechas, "txt0Mensaje").Text;
                    Programa.Escribir(Programa.Campo<Control>(fechas, "txt0FecNaciTitular"), "12/04/1975");
                    Programa.Pulsar(Programa.Campo<Control>(fechas, "btnAceptar"));
                });
                HAPF00Contribuyente contribuyente = new HAPF00Contribuyente { Dni = "30000001C", CodRel = 1, Password = "clave1", FecNac = "13/04/1975" };

                // Called directly rather than through the screens, so the test can check the
                // contribuyente object the call corrects.
                HAPF00SalidaSwAntecedentes salida = Hapf00UtilFunciones.SWAntecedentes(new System.Collections.ObjectModel.Collection<HAPF00Contribuyente> { contribuyente }, 3, string.Empty, string.Empty, false, string.Empty);

                Assert.Equal("La fecha de nacimiento no coincide con la que consta en Hacienda.", mensaje);
                Assert.True(salida.TodoOk);
                // The corrected date is written back to the object in day-month-year form with
                // dashes.
                Assert.Equal("12-04-1975", contribuyente.FecNac);
                Assert.Equal(new[] { "30000001.zip" }, DatosFiscales.Ficheros());
            });
        }

        [Fact]
        public void FechaDeNacimientoErroneaDelConyuge_SeMuestraYSeCorrigeLaSuya()
        {
            DatosFiscales.Ejecutar(programa =>
            {
                string[] mostrada = null;
                programa.Acciones.Enqueue(fechas =>
                {
                    mostrada = new[] { Programa.Campo<Control>(fechas, "txt0DniTitular").Text, Programa.Campo<Control>(fechas, "txt0FecNaciTitular").Text };
                    Programa.Escribir(Programa.Campo<Control>(fechas, "txt0FecNaciTitular"), "30/09/1973");
                    Programa.Pulsar(Programa.Campo<Control>(fechas, "btnAceptar"));
                });
                HAPF00Contribuyente declarante = new HAPF00Contribuyente { Dni = "30000001C", CodRel = 1, Password = "clave1", FecNac = "12/04/1975" };
                HAPF00Contribuyente conyuge = new HAPF00Contribuyente { Dni = "30000002K", CodRel = 2, Password = "clave2", FecNac = "01/01/1973" };

                HAPF00SalidaSwAntecedentes salida = Hapf00UtilFunciones.SWAntecedentes(new System.Collections.ObjectModel.Collection<HAPF00Contribuyente> { declarante, conyuge }, 3, string.Empty, string.Empty, false, string.Empty);

                // Only the spouse's date is wrong: the form shows the spouse's, and the one typed goes to the spouse.
                Assert.Equal(new[] { "30000002K", "01/01/1973" }, mostrada);
                Assert.True(salida.TodoOk);
                // The declarant's date, which was right, ends year-first, while the spouse's
                // corrected one is day-first with dashes; the test checks both forms as the code
                // leaves them.
                Assert.Equal(new[] { "1975-04-12", "30-09-1973" }, new[] { declarante.FecNac, conyuge.FecNac });
            });
        }

        [Fact]
        public void FicheroGuardado_DaLaMismaDeclaracionDesdeLaCarpetaEscrita()
        {
            // A fresh folder outside Antecedentes, since the second Ejecutar empties Antecedentes
            // before it starts.
            string carpeta = Path.Combine(Path.GetTempPath(), "HAPF00DatosFiscales" + System.Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(carpeta);
            DatosFiscales.Ejecutar(programa =>
            {
                programa.Nueva("btnCertificadoDigital");
                programa.Respuestas.Enqueue(DialogResult.No);
                programa.Siguiente();
                // Moved inside the first run, before the second one clears the folder.
                File.Move(Path.Combine(Hapf00Paths.Antecedentes, "30000001.zip"), Path.Combine(carpeta, "30000001.zip"));
            });
            DatosFiscales.Ejecutar(programa =>
            {
                // "Ya tengo descargados mis datos fiscales", the only button under Mono.
                programa.Nueva("btnSinConexion");
                // Refused: the check letter of 30000001 is C (30000001 mod 23 is 20, and the
                // letter at 20 in the table Cierre.Nif uses is C). Errores holds the last
                // |-separated part of msg_0009.
                Assert.False(programa.Escribir("txt0CodNIFDIndex6", "30000001A"));
                Assert.Equal(Hapf00Puente.ObtenerLiteral("msg_0009").Split('|').Last(), Programa.Errores);
                // The temp folder itself holds no 30000001.zip (it sits in the subfolder), so
                // Siguiente fails with msg_0180.
                programa.Escribir("txt0CodNIFDIndex6", "30000001C", "txt0RutaDescarga", Path.GetTempPath());
                programa.Siguiente();
                Assert.Equal(Hapf00Puente.ObtenerLiteral("msg_0180").Split('|').Last(), Programa.Errores);

                programa.Escribir("txt0RutaDescarga", carpeta);
                programa.Siguiente();
                programa.Precrear();

                Assert.IsType<HapfA1000DatosFamiliares>(programa.Pantalla);
                Assert.Equal(Matrimonio, Familia());
                Assert.Equal(new[] { "1 44556677 30000 5000 1900" }, Trabajo());
            });
            Directory.Delete(carpeta, true);
        }

        [Fact]
        public void ConsultarDatosFiscales_MuestraLosDeCadaContribuyenteEImprimeSuPdf()
        {
            DatosFiscales.Ejecutar(programa =>
            {
                programa.Nueva("btnClaves");
                programa.Escribir("txt0CodNIFDIndex2", "30000001C", "txt0PasswordIndex0", "clave1", "txt0CodNIFDIndex3", "30000002K", "txt0PasswordIndex1", "clave2");
                programa.Siguiente();
                programa.Precrear();

                programa.Pulsar("btnMdiDatosFiscales");

                // The fiscal-data screen opens in a window of its own; Single also asserts it is
                // the only such window, and Cargada waits up to 30 seconds for its background
                // load.
                HapfFrm41Antecedentes antecedentes = DatosFiscales.Cargada(Application.OpenForms.OfType<VentanaPantallaMarco>().Single().PantallaMarco);
                Assert.IsType<HapfFrm41AntecedentesNoWindows>(antecedentes);
                TreeView arbol = Programa.Campo<TreeView>(antecedentes, "treeArbol");
                Assert.Equal(new[] { "Declarante", "Cónyuge" }, arbol.Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Contains("MIREN ETXEBERRIA ARANA", arbol.Nodes[0].Name);
                // The panels show the items of both: the declarant's and the spouse's work income.
                string[] celdas = Programa.Campo<System.Collections.Generic.Dictionary<string, PanelAntecedentes>>(antecedentes, "panelesAntecedentes").Values
                    .SelectMany(p => Programa.Campo<DataGridView>(p, "grdAntecedentes").Rows.Cast<DataGridViewRow>()).SelectMany(f => f.Cells.Cast<DataGridViewCell>()).Select(c => System.Convert.ToString(c.Value)).ToArray();
                Assert.Contains("30000,00", celdas);
                Assert.Contains("22000,00", celdas);

                Programa.Pulsar(Programa.Campo<Control>(antecedentes, "btnImprimir"));
                // Printing writes one PDF named after the declarant's digits followed by an
                // underscore; Single fails on none or more than one.
                string pdf = Directory.GetFiles(Hapf00Paths.Antecedentes, "30000001_*.pdf").Single();
                // pdftotext must be on the PATH; "-" sends the text to standard output, which is
                // read to the end before waiting for the process.
                Process texto = Process.Start(new ProcessStartInfo("pdftotext", "\"" + pdf + "\" -") { RedirectStandardOutput = true, UseShellExecute = false });
                string contenido = texto.StandardOutput.ReadToEnd();
                texto.WaitForExit();
                Assert.Contains("NIF 30000001C", contenido);
                Assert.Contains("44556677 | L | 30000,00 | 5000,00", contenido);
            });
        }

        [Theory]
        [InlineData("G")]
        [InlineData("B")]
        public void GestoriaOBancoFueraDeCampanna_ActuaComoParticular(string pBancoGest)
        {
            // Runs once with THAPFPAR 11 = G and once with B.
            DatosFiscales.Ejecutar(programa =>
            {
                programa.Pulsar("mnuAARNueva");

                Assert.IsType<HAPF00022Abrir>(programa.Pantalla);
                // Both settings still leave the program in the private user's path, reaching
                // HAPF00003LecturaDnisPart through btnSinConexion.
                Assert.True(Hapf00Declaraciones.OrigenUsuario);
                programa.Pulsar("btnSinConexion");
                Assert.IsType<HAPF00003LecturaDnisPart>(programa.Pantalla);
            }, pBancoGest);
        }
    }
}
