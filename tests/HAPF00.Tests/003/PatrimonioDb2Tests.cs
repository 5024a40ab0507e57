using HAPF00.Logica;
using HAPF00.Tests.DAO;
using HAPF00.Tests.Presentacion;
using Xunit;

namespace HAPF00.Tests.Logica
{
    /// <summary>
    /// The error paths of the DB2 procedures the office's Patrimonio jobs rest on, through the program's own code against
    /// the DB2 stand-in (.ci/run starts it): opening a folder the host has not (HapfFrm18 shows the message) and sending
    /// a settlement again that was never sent (the close stops with the message).
    /// </summary>
    [Collection(BasesDeDatosHapf00.Coleccion)]
    public class PatrimonioDb2Tests
    {
        [Fact]
        public void Db2_UnaCarpetaQueElHostNoTieneNoSeCargaNiSeReenvia()
        {
            Programa.Ejecutar(programa =>
            {
                Assert.Empty(OficinaTests.Arrancar(programa, "usu01", "host01"));
                HAPF00LogicaDB2 db2 = new HAPF00LogicaDB2();
                string enlace = string.Empty, resto = string.Empty, error = string.Empty;
                Assert.False(db2.XHFPT008("20179999999999999", "2", "A", ref enlace, ref resto, ref error));
                Assert.Equal("Mensaje: LA CARPETA 20179999999999999 NO EXISTE", error);

                string salida = string.Empty, texto = string.Empty;
                bool fallo = false;
                db2.XHFPT009("20179999999999999", "3", "THFPT0DE", new string(' ', 200), ref salida, ref texto, ref fallo);
                Assert.True(fallo);
                Assert.Equal("Mensaje: LA CARPETA 20179999999999999 NO SE HA ENVIADO ANTES", texto);
            }, pParametros: Patrimonio.Oficina);
        }
    }
}
