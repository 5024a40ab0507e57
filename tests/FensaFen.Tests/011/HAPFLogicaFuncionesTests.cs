/*
 * Loads the constants from the test copy of the databases and checks one entry by name; a missing
 * CIEN row would fail here with a KeyNotFoundException from the dictionary indexer.
 */
using System.Collections.Generic;
using FensaFen.Logica;
using FensaFen.Tests.DAO;
using Xunit;

namespace FensaFen.Tests.Logica
{
    /// <summary>
    /// The calculation's constants are loaded from CONSTANTES at start-up.
    /// </summary>
    [Collection(BasesDeDatosPrueba.Coleccion)]
    public class HAPFLogicaFuncionesTests
    {
        [Fact]
        public void InicializarConstantes_CargaLasConstantesPorNombre()
        {
            BasesDeDatosPrueba.Preparar();

            Dictionary<string, decimal> constantes = HAPFLogicaFunciones.InicializarConstantes("A");

            Assert.Equal(100m, constantes["CIEN"]);
        }
    }
}
