/*
 * Checks two conversions: ResultadoConversion between stored and shown values, and FormatearDatos
 * into fixed-width host fields. xUnit builds a new instance for each test, so the constructor
 * switches the language to "C" before every test and all of them run under the same setting.
 */
using System.Collections.Generic;
using System.Resources;
using FensaFen.Utilidades;
using Xunit;

namespace FensaFen.Tests.Utilidades
{
    /// <summary>
    /// Amounts kept in hundredths in the data base and the fixed-width lines sent to the host.
    /// </summary>
    public class HAPFUtilConversionTests
    {
        public HAPFUtilConversionTests()
        {
            ResourceManager recursos = null;
            bool esEuskera = false;
            HAPFUtilFunciones.CambiarIdioma("C", ref recursos, ref esEuskera);
        }

        [Fact]
        public void ResultadoConversion_ImporteSeGuardaEnCentesimasYSeMuestraEnEuros()
        {
            Dictionary<string, object> registro = new Dictionary<string, object>();

            // Storing "1234,567", with a comma as the decimal mark, is expected to give 123457,
            // which is the amount in hundredths after rounding 123456.7. Showing 123457 divides by
            // 100 and gives 1234.57.
            object guardado = HAPFUtilFunciones.ResultadoConversion("THAPF0AE", "RENACT", "1234,567", "15", 5, true, true, registro);
            object mostrado = HAPFUtilFunciones.ResultadoConversion("THAPF0AE", "RENACT", 123457m, "15", 5, false, true, registro);

            Assert.Equal(123457m, guardado);
            Assert.Equal(1234.57m, mostrado);
        }

        [Fact]
        public void ResultadoConversion_CampoExcluidoNoSeEscala()
        {
            // NUMSEC in THAPF0AE is expected to pass through unscaled, so 7 stays 7 instead of
            // becoming 700.
            object guardado = HAPFUtilFunciones.ResultadoConversion("THAPF0AE", "NUMSEC", 7m, "15", 5, true, true, new Dictionary<string, object>());

            Assert.Equal(7m, guardado);
        }

        [Fact]
        public void ResultadoConversion_FechaSeMuestraComoAnyoMesDia()
        {
            object mostrado = HAPFUtilFunciones.ResultadoConversion("THAPF0FA", "FECNAC", "05/03/1970", "DATE", 130, false, false, new Dictionary<string, object>());

            Assert.Equal("1970-03-05", mostrado);
        }

        /// <summary>
        /// Expected results row by row: -12 at width 4 gives "-0012", zero-filled after the sign;
        /// 1234567 at width 9 gives a leading space and nine digits; an empty DATE value gives
        /// "0001-01-01"; "ABC" is padded on the right to width 6.
        /// </summary>
        [Theory]
        [InlineData(-12, (short)2, (short)4, "", "-0012")]
        [InlineData(1234567, (short)3, (short)9, "", " 001234567")]
        [InlineData("", (short)130, (short)10, "DATE", "0001-01-01")]
        [InlineData("ABC", (short)130, (short)6, "", "ABC   ")]
        public void FormatearDatos_FormatoDelHostSegunTipo(object valor, short tipo, short longitud, string formato, string esperado)
        {
            Assert.Equal(esperado, HAPFUtilEnvioDatosHost.FormatearDatos(valor, tipo, longitud, formato, "THAPF0AE", "CAMPO", "", "P"));
        }

        [Fact]
        public void FormatearDatos_DniExtranjeroSeRellenaConCerosPorLaIzquierda()
        {
            // For CODDNI the letter argument changes the result: with "X", 1234567 is zero-filled
            // to the full width of 8, while with "E", 12345 becomes "0012345 " with a trailing
            // space.
            Assert.Equal("01234567", HAPFUtilEnvioDatosHost.FormatearDatos("1234567", 130, 8, "", "THAPF0FA", "CODDNI", "X", "P"));
            Assert.Equal("0012345 ", HAPFUtilEnvioDatosHost.FormatearDatos("12345", 130, 8, "", "THAPF0FA", "CODDNI", "E", "P"));
        }

        [Fact]
        public void FormatearDatos_EstadoDeLaCabeceraSoloViajaEnPresentacion()
        {
            // The last argument decides whether STATU1 travels: with "W" it is sent as a blank,
            // and with "P" its value is kept.
            Assert.Equal(" ", HAPFUtilEnvioDatosHost.FormatearDatos("1", 130, 1, "", "THAPF0CP", "STATU1", "", "W"));
            Assert.Equal("1", HAPFUtilEnvioDatosHost.FormatearDatos("1", 130, 1, "", "THAPF0CP", "STATU1", "", "P"));
        }
    }
}
