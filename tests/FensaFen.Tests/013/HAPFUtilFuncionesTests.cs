/*
 * Covers the language and text helpers of HAPFUtilFunciones. CambiarIdioma sets the thread
 * cultures and the esEuskera flag, and returns through ref the ResourceManager of the current
 * exercise. ObtenerTextoMensaje and ObtenerLiteral then read from that manager. The other classes
 * check apostrophe escaping and that writing the error log fails rather than hangs on a locked
 * file. AnnyoActual and PathFicheroErrores are process-wide statics, so each test that changes one
 * puts it back in a finally block.
 */
using System;
using System.Globalization;
using System.IO;
using System.Resources;
using System.Threading;
using System.Threading.Tasks;
using FensaFen.Negocio;
using FensaFen.Utilidades;
using Xunit;

namespace FensaFen.Tests.Utilidades
{
    /// <summary>
    /// Language choice and the message texts every screen and calculation takes from the resource set.
    /// These tests change HAPFDeclaraciones.AnnyoActual, so they stay in this one class (run in sequence).
    /// </summary>
    public class HAPFUtilFuncionesIdiomaTests
    {
        [Fact]
        public void CambiarIdioma_E_EligeEuskeraConFechaAnyoPrimeroYRecursos2017()
        {
            ResourceManager recursos = null;
            bool esEuskera = false;

            // Lower case "e" is accepted as Basque too.
            HAPFUtilFunciones.CambiarIdioma("e", ref recursos, ref esEuskera);

            Assert.True(esEuskera);
            Assert.Equal("eu-ES", Thread.CurrentThread.CurrentUICulture.Name);
            Assert.Equal("yyyy/MM/dd", CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern);
            Assert.Equal(",", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
            // The base name carries the exercise year, 2017 here, the same year RellenarEjercicio
            // fills in.
            Assert.Equal("FensaFen.Utilidades.Properties.2017LiteralesErrores", recursos.BaseName);
        }

        [Fact]
        public void CambiarIdioma_OtroIdioma_EligeCastellano()
        {
            ResourceManager recursos = null;
            // The flag starts true so the test proves CambiarIdioma resets it rather than leaving
            // it as it was.
            bool esEuskera = true;

            HAPFUtilFunciones.CambiarIdioma("X", ref recursos, ref esEuskera);

            Assert.False(esEuskera);
            Assert.Equal("es-ES", Thread.CurrentThread.CurrentUICulture.Name);
            Assert.Equal("dd/MM/yyyy", CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern);
        }

        [Fact]
        public void CambiarIdioma_EjercicioSinRecursos_ConservaLosRecursosRecibidos()
        {
            // A placeholder manager to see whether CambiarIdioma replaces the ref argument.
            ResourceManager anteriores = new ResourceManager("Anteriores", typeof(HAPFUtilFunciones).Assembly);
            ResourceManager recursos = anteriores;
            bool esEuskera = false;
            short annyo = HAPFDeclaraciones.AnnyoActual;
            try
            {
                // No resource set exists for 2015, so the manager passed in must come back
                // untouched.
                HAPFDeclaraciones.AnnyoActual = 2015;
                HAPFUtilFunciones.CambiarIdioma("C", ref recursos, ref esEuskera);
            }
            finally
            {
                HAPFDeclaraciones.AnnyoActual = annyo;
            }

            Assert.Same(anteriores, recursos);
        }

        [Fact]
        public void RellenarEjercicio_SustituyeLasMarcasDeEjercicio()
        {
            // <EJER> becomes 2017, and the -1 and +1 forms become 2016 and 2018.
            Assert.Equal("Ejercicio 2017, anterior 2016, siguiente 2018",
                HAPFUtilFunciones.RellenarEjercicio("Ejercicio <EJER>, anterior <EJER-1>, siguiente <EJER+1>"));
        }

        [Fact]
        public void ObtenerTextoMensaje_MensajeInexistente_DevuelveErrorSinLanzar()
        {
            ResourceManager recursos = null;
            bool esEuskera = false;
            HAPFUtilFunciones.CambiarIdioma("C", ref recursos, ref esEuskera);
            string tipo = null;

            // With no entry for 9999, tipo is set to ERROR and a text naming the id is returned
            // instead of an exception.
            string texto = HAPFUtilFunciones.ObtenerTextoMensaje(9999, new string[0], recursos, ref tipo);

            Assert.Equal("ERROR", tipo);
            Assert.Equal("El mensaje 9999 no existe en el fichero de recursos.", texto);
        }

        [Fact]
        public void ObtenerTextoMensaje_MensajeDelRecurso_SeparaTipoYTexto()
        {
            ResourceManager recursos = null;
            bool esEuskera = false;
            HAPFUtilFunciones.CambiarIdioma("C", ref recursos, ref esEuskera);
            string tipo = null;

            string texto = HAPFUtilFunciones.ObtenerTextoMensaje(1, new string[0], recursos, ref tipo);

            // A resource message starts with a type, which ObtenerTextoMensaje splits off from the
            // text.
            Assert.Contains(tipo, new[] { "INFOR", "AVISO", "ERROR", "SELEC", "TEXTO", "EXTRA" });
            Assert.False(string.IsNullOrWhiteSpace(texto));
            Assert.DoesNotContain("no existe en el fichero de recursos", texto);
        }

        [Fact]
        public void ObtenerLiteral_Euskera_LeeElSateliteVasco()
        {
            ResourceManager recursos = null;
            bool esEuskera = false;
            HAPFUtilFunciones.CambiarIdioma("C", ref recursos, ref esEuskera);
            string castellano = HAPFUtilFunciones.ObtenerLiteral("MdiA1000_t0", recursos);
            // The same manager is reused; the Basque text comes back different, so the lookup
            // follows the UI culture this second call sets.
            HAPFUtilFunciones.CambiarIdioma("E", ref recursos, ref esEuskera);
            string euskera = HAPFUtilFunciones.ObtenerLiteral("MdiA1000_t0", recursos);

            Assert.False(string.IsNullOrEmpty(castellano));
            Assert.False(string.IsNullOrEmpty(euskera));
            Assert.NotEqual(castellano, euskera);
        }
    }

    /// <summary>
    /// Texts typed by the user (an e-mail, a name) prepared for a text field of the database.
    /// </summary>
    public class HAPFUtilFuncionesTextoTests
    {
        [Fact]
        public void TratamientoCamposTextoInsert_DuplicaElApostrofoSinAnadirOtrosCaracteres()
        {
            // The apostrophe is doubled, while the @ and dots are left as they are.
            Assert.Equal("o''brien@correo.es", "o'brien@correo.es".TratamientoCamposTextoInsert());
        }
    }

    /// <summary>
    /// The day's error file (HAPF004yyyyMMdd.log) that calculation errors are appended to.
    /// </summary>
    public class HAPFUtilFuncionesFicheroErroresTests
    {
        [Fact]
        public void EscribirFicheroErrores_FicheroBloqueado_FallaSinColgarse()
        {
            string carpeta = Path.Combine(Path.GetTempPath(), "FensaFenTests" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(carpeta);
            string ruta = HAPFNegocioConfig.PathFicheroErrores;
            try
            {
                HAPFNegocioConfig.PathFicheroErrores = carpeta;
                // The file name EscribirFicheroErrores writes to for today's date.
                string fichero = Path.Combine(carpeta, "HAPF004" + DateTime.Now.ToString("yyyyMMdd") + ".log");
                // FileShare.None keeps every other open of the file out while this stream lives.
                using (new FileStream(fichero, FileMode.Create, FileAccess.ReadWrite, FileShare.None))
                {
                    // Runs on another task so a hang can be bounded by a timeout.
                    Task escritura = Task.Run(() => HAPFUtilFunciones.EscribirFicheroErrores(new AvisoError { Descripcion = "Error de calculo" }));

                    // If the write blocked, the 30 second delay would finish first and this
                    // assertion would fail.
                    Assert.Same(escritura, Task.WhenAny(escritura, Task.Delay(30000)).Result);
                    // The write must end by throwing, which leaves the task faulted, rather than
                    // by returning normally.
                    Assert.True(escritura.IsFaulted);
                }
            }
            finally
            {
                HAPFNegocioConfig.PathFicheroErrores = ruta;
            }
        }
    }
}
