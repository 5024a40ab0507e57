/*
 * Writes parameter code 37, reloads the parameter table, and checks that the static
 * HAPFParametros.Idioma follows the value that was written.
 */
using System.Collections.Generic;
using FensaFen.DAO;
using FensaFen.Logica;
using FensaFen.Negocio;
using Xunit;

namespace FensaFen.Tests.DAO
{
    /// <summary>
    /// Start-up loads THAPFPAR into HAPFParametros; the configuration screens write values back.
    /// </summary>
    [Collection(BasesDeDatosPrueba.Coleccion)]
    public class HAPFParametrosOpTests
    {
        [Fact]
        public void Modificar_GuardaElValorQueConsultarCargaDespues()
        {
            BasesDeDatosPrueba.Preparar();
            HAPFParametrosOp parametros = HAPFopLocator.GetInstance().ParametrosDAO;

            // Two different values are written in turn, so a stale Idioma left from the first pass
            // cannot satisfy the second assertion.
            foreach (string idioma in new[] { "E", "C" })
            {
                parametros.Modificar(new Dictionary<short, string> { { 37, idioma } }, "A");
                parametros.Consultar("A");

                Assert.Equal(idioma, HAPFParametros.Idioma);
            }
            Assert.NotNull(HAPFParametros.BDMultipuesto);
        }
    }
}
