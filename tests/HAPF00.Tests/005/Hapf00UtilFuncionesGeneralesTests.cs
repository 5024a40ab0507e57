/*
 * Checks the return codes of ValidarDniCif through a helper that starts every output empty: 0 for
 * a valid document with its nine-character form, 2 for a wrong control character, 4 when the
 * control is missing and computed, and 1 for malformed input. Also checks ValidarLetraK by birth
 * date.
 */
using System;
using HAPF00.Negocio;
using HAPF00.Utilidades;
using Xunit;

namespace HAPF00.Tests.Utilidades
{
    /// <summary>
    /// The identity-number check every data-entry screen and the prefill run on a DNI, NIE or CIF.
    /// </summary>
    public class Hapf00UtilFuncionesGeneralesTests
    {
        private static int Validar(string dni, out string letra, out string numero, out string digito, out string dni9)
        {
            // The method takes ref parameters, so they are set empty here and the tests read them
            // as outs.
            letra = numero = digito = dni9 = string.Empty;
            return Hapf00UtilFuncionesGenerales.ValidarDniCif(dni, ref letra, ref numero, ref digito, ref dni9);
        }

        [Theory]
        [InlineData("12345678z", "0", "12345678Z")]
        [InlineData("X1234567L", "X", "X1234567L")]
        [InlineData("Y1234567X", "Y", "Y1234567X")]
        [InlineData("B12345674", "B", "B12345674")]
        [InlineData("P1234567D", "P", "P1234567D")]
        public void ValidarDniCif_ControlCorrecto_Devuelve0YComponeElDocumento(string dni, string letraEsperada, string dni9Esperado)
        {
            // For a plain DNI the letter part is "0", and a lowercase control comes back
            // uppercased: 12345678z gives 12345678Z.
            Assert.Equal(0, Validar(dni, out string letra, out _, out _, out string dni9));
            Assert.Equal(letraEsperada, letra);
            Assert.Equal(dni9Esperado, dni9);
        }

        [Fact]
        public void ValidarDniCif_ControlEquivocado_Devuelve2ConElControlBuenoYLaEntrada()
        {
            // dni9 keeps the input as typed, while digito carries the correct control, Z for
            // 12345678.
            Assert.Equal(2, Validar("12345678A", out _, out _, out string digito, out string dni9));
            Assert.Equal("Z", digito);
            Assert.Equal("12345678A", dni9);
        }

        [Fact]
        public void ValidarDniCif_SinLetraDeControl_Devuelve4YLaCalcula()
        {
            // Seven digits are left-padded to eight, 1234567 to 01234567, and the computed control
            // L is appended.
            Assert.Equal(4, Validar("1234567", out _, out string numero, out string digito, out string dni9));
            Assert.Equal("01234567", numero);
            Assert.Equal("L", digito);
            Assert.Equal("01234567L", dni9);
        }

        /// <summary>
        /// Malformed inputs: empty, a leading Ñ, nine digits with no control, and a letter inside
        /// the number.
        /// </summary>
        [Theory]
        [InlineData("")]
        [InlineData("Ñ1234567")]
        [InlineData("123456789")]
        [InlineData("1234A567Z")]
        public void ValidarDniCif_DocumentoMalFormado_Devuelve1(string dni)
        {
            Assert.Equal(1, Validar(dni, out _, out _, out _, out _));
        }

        [Fact]
        public void ValidarLetraK_SoloParaMenoresDe14AFinDeEjercicio()
        {
            var salida = new Hapf00SalidaProcAlma();

            Assert.True(Hapf00UtilFuncionesGenerales.ValidarLetraK("K", "1234567", "L", new DateTime(2010, 5, 1), salida));
            Assert.Equal(0, salida.CodigoMensajeError);

            // The same salida is reused. A 2010 birth date passes with code 0; a 1990 one fails
            // with 211, and DatosResultado holds the document built from the inputs as given,
            // lowercase k included.
            Assert.False(Hapf00UtilFuncionesGenerales.ValidarLetraK("k", "1234567", "L", new DateTime(1990, 5, 1), salida));
            Assert.Equal(211, salida.CodigoMensajeError);
            Assert.Equal(new[] { "k1234567L" }, (string[])salida.DatosResultado);
        }
    }
}
