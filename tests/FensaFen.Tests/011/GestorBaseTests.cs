/*
 * Inserts a THAPFCAB row, reads it back into a new entity that holds only the key fields, then
 * deletes it and checks that it is gone. Clave builds a fresh key object on each call, so
 * Recuperar always fills an entity the test has not already set.
 */
using FensaFen.Logica;
using FensaFen.Negocio;
using FensaFen.Tests.DAO;
using Xunit;

namespace FensaFen.Tests.Logica
{
    /// <summary>
    /// Batch headers (THAPFCAB) are inserted, looked up by their key and deleted through GestorBase.
    /// </summary>
    [Collection(BasesDeDatosPrueba.Coleccion)]
    public class GestorBaseTests
    {
        private static Thapfcab Clave()
        {
            return new Thapfcab { Impuesto = "PF", Ejerano = 2017, Fecenv = "2018-05-02", Numpue = 7, Codori = 999 };
        }

        [Fact]
        public void Insertar_RecuperarRellenaLaEntidadPorSuClave_BorrarLaQuita()
        {
            BasesDeDatosPrueba.Preparar();
            GestorBase gestor = new GestorBase("A");
            Thapfcab cabecera = Clave();
            cabecera.Totdec = 3;
            gestor.Insertar(cabecera, "BdDatosRentaPatri");

            Thapfcab leida = Clave();
            // Totdec was never set on leida, so the value 3 can only come from the stored row.
            Assert.True(gestor.Recuperar(leida, "BdDatosRentaPatri"));
            Assert.Equal(3, leida.Totdec);

            gestor.Borrar(Clave(), "BdDatosRentaPatri");
            Assert.False(gestor.Recuperar(Clave(), "BdDatosRentaPatri"));
        }
    }
}
