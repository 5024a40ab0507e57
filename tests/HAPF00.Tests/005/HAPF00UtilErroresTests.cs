/*
 * Calls the error handler on a wrapped exception with the tax set to PF or PT. It then reads back
 * the fixed-width record in that tax's log and the exception text in HAPFLogExt, both under an
 * Envios folder made for each test.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;
using HAPF00.Negocio;
using HAPF00.Utilidades;
using Xunit;

namespace HAPF00.Tests.Utilidades
{
    /// <summary>
    /// Error handling writes the exception to HAPFLogExt and a fixed-width record to the tax's
    /// host log in the Envios folder (the log that goes with the sent files).
    /// </summary>
    public class HAPF00UtilErroresTests : IDisposable
    {
        private readonly string envios = Path.Combine(Path.GetTempPath(), "hapf00-envios-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Both statics are saved at construction and put back in Dispose, so later tests see the
        /// paths and tax they had before.
        /// </summary>
        private readonly string enviosAnterior = Hapf00Paths.Envios;
        private readonly string impuestoAnterior = Hapf00Declaraciones.ImpuestoActual;

        public HAPF00UtilErroresTests()
        {
            Directory.CreateDirectory(envios);
            Hapf00Paths.Envios = envios;
        }

        public void Dispose()
        {
            Hapf00Paths.Envios = enviosAnterior;
            Hapf00Declaraciones.ImpuestoActual = impuestoAnterior;
            Directory.Delete(envios, true);
        }

        /// <summary>
        /// Without NoInlining the JIT could fold Fallar into its caller, and the record at offset
        /// 122 would not name it as the method that threw.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void Fallar()
        {
            throw new InvalidOperationException("fallo interno");
        }

        [Theory]
        [InlineData("PF", "THAPFLOG.txt")]
        [InlineData("PT", "THFPTLOG.txt")]
        public void TratamientoError_SinMensaje_RegistraLaCausaMasInternaEnElLogDelImpuesto(string impuesto, string log)
        {
            Hapf00Declaraciones.ImpuestoActual = impuesto;
            Exception error;
            try { Fallar(); error = null; }
            catch (Exception ex) { error = new Hapf00UtilidadesException(ex); }

            HAPF00UtilErrores.TratamientoError(error, "p1", false, false);

            // The single record is 20180 characters long. The class name sits in 72 to 121, the
            // throwing method in 122 to 171, and from 180 the message and the p1 argument joined
            // by a bar.
            string[] lineas = File.ReadAllLines(Path.Combine(envios, log), Encoding.GetEncoding(28591));
            string linea = Assert.Single(lineas);
            Assert.Equal(20180, linea.Length);
            Assert.StartsWith("XXXXXXXXXXXXXX", linea);
            Assert.Equal(nameof(HAPF00UtilErroresTests), linea.Substring(72, 50).Trim());
            Assert.Equal(nameof(Fallar), linea.Substring(122, 50).Trim());
            Assert.Equal("fallo interno|p1", linea.Substring(180).Trim());
            Assert.Contains("fallo interno", File.ReadAllText(Path.Combine(envios, "HAPFLogExt2017.log")));
            // Only the current tax's log is written; the other tax's log must not be created.
            Assert.False(File.Exists(Path.Combine(envios, log == "THAPFLOG.txt" ? "THFPTLOG.txt" : "THAPFLOG.txt")));
        }
    }
}
