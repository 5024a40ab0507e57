/*
 * Checks the name splitter and the DNI splitter, both of which return their parts through ref
 * arguments.
 */
using FensaFen.Utilidades;
using Xunit;

namespace FensaFen.Tests.Utilidades
{
    /// <summary>
    /// Splitting of "apellido1, apellido2, nombre" and of a DNI/NIF into letter, number and check character.
    /// </summary>
    public class HAPFUtilNombresDniTests
    {
        [Fact]
        public void SepararNombreApellidos_TresPartes()
        {
            string apellido1 = "", apellido2 = "", nombre = "";

            // The spaces around the first comma are trimmed from both surnames, while the space
            // inside the given name is kept.
            HAPFUtilFunciones.SepararNombreApellidos("GARCIA , LOPEZ, ANA MARIA", ref apellido1, ref apellido2, ref nombre);

            Assert.Equal(new[] { "GARCIA", "LOPEZ", "ANA MARIA" }, new[] { apellido1, apellido2, nombre });
        }

        [Fact]
        public void SepararNombreApellidos_SinComas_ConservaElPrimerApellidoRecibido()
        {
            // Without commas, the whole text becomes the name and the second surname is cleared,
            // but the first surname keeps its incoming value, so a caller that reuses its
            // variables still sees the old one.
            string apellido1 = "PREVIO", apellido2 = "PREVIO", nombre = "";

            HAPFUtilFunciones.SepararNombreApellidos("ANA", ref apellido1, ref apellido2, ref nombre);

            Assert.Equal(new[] { "PREVIO", "", "ANA" }, new[] { apellido1, apellido2, nombre });
        }

        [Theory]
        [InlineData("12345678Z", "", "12345678", "Z")]
        [InlineData("X1234567L", "X", "1234567", "L")]
        public void DividirDni_SeparaLetraNumeroYControl(string dni, string letra, string numero, string control)
        {
            // Starting from null shows that the letter comes back as an empty string, not null,
            // for a plain numeric DNI.
            string l = null, n = null, c = null;

            HAPFUtilFunciones.DividirDni(dni, ref l, ref n, ref c);

            Assert.Equal(new[] { letra, numero, control }, new[] { l, n, c });
        }
    }
}
