using System.Linq;
using System.Windows.Forms;
using FensaFen.Utilidades;
using HAPF00.Logica;
using HAPF00.Negocio;
using HAPF00.Presentacion;
using HAPF00.Tests.DAO;
using Xunit;

namespace HAPF00.Tests.Presentacion
{
    /// <summary>
    /// Work income typed on B1000, Calcular on the toolbar, then RESUMEN GENERAL: the general summary (M1000) shows
    /// what the engine worked out from it, down to the result of the return.
    /// </summary>
    [Collection(BasesDeDatosHapf00.Coleccion)]
    public class CalculoTests
    {
        /// <summary>One payer on B1000 for the taxpayer of the selected tab, then Calcular.</summary>
        private static void Trabajo(Programa programa, string pPagador, string pIngresos, string pSeguridadSocial, string pRetenciones)
        {
            foreach (var campo in new[] { new[] { "txt1DNIPAG", pPagador }, new[] { "txt1RINDIN", pIngresos }, new[] { "txt1SEGSOC", pSeguridadSocial }, new[] { "txt1RETDIN", pRetenciones } })
                Assert.True(programa.Escribir(campo[0], campo[1]), campo[0] + ": " + Programa.Errores);
            programa.Pulsar("btnMdiCalcularRenta");
        }

        /// <summary>The amount shown on the summary row of a field, in the column of a taxpayer (or of the joint return).</summary>
        private static string Importe(DataGridView pResumen, string pCampo, int pColumna)
        {
            DataGridViewRow fila = pResumen.Rows.Cast<DataGridViewRow>().First(f => (string)f.Cells[1].Value == pCampo);
            return (string)fila.Cells[pColumna].FormattedValue;
        }

        [Fact]
        public void Calcular_ElResumenGeneralMuestraLaLiquidacionDelMotor()
        {
            Programa.Ejecutar(programa =>
            {
                programa.NuevaSinDatosFiscales();
                programa.EscribirPersona(0, "72345678Y", "JUAN", "PRUEBA", "GOMEZ", "15/03/1970", "Varón");
                Assert.True(programa.Escribir("cbo0ESTCIV", "Soltero/a"));
                programa.Nodo(3);
                Trabajo(programa, "30123456B", "30000", "1900", "5000");

                programa.ResumenGeneral();

                Assert.IsType<Hapfm1000ResumenGeneralNoWindows>(programa.Pantalla);
                DataGridView resumen = Programa.Campo<DataGridView>(programa.Pantalla, "msg0Resumen");
                // As in VelreLor's NuevaDeclaracionTests: net work income 25100, cuota 6250.50 - 1390 = 4860.50, less 5000 withheld.
                Assert.Equal(new[] { "25.100,00", "25.100,00", "6.250,50", "4.860,50" },
                    new[] { "txt1NETTRA", "txt1BASIMP", "txt1IMPOR8", "txt1CUOTOT" }.Select(c => Importe(resumen, c, 4)).ToArray());
                Assert.Equal(Hapf00Puente.ObtenerLiteral("HAPFM1000_t1") + " 139,50", Importe(resumen, "txt1CUODIF", 4));
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.numDec = 1;
                Assert.Equal(-139.50, HAPFUtilFunciones.Val(Hapf00Puente.ValorCampo(Hapf00Declaraciones.Carpeta00.thapf0LQ, "CUODIF")));
            });
        }

        [Fact]
        public void Matrimonio_ElResumenTieneLaColumnaDeLaConjunta()
        {
            Programa.Ejecutar(programa =>
            {
                programa.NuevaSinDatosFiscales();
                programa.EscribirPersona(0, "72345678Y", "JUAN", "PRUEBA", "GOMEZ", "15/03/1970", "Varón");
                Assert.True(programa.Escribir("cbo0ESTCIV", "Casado/a"));
                programa.EscribirPersona(1, "30123456B", "MARIA", "LOPEZ", "RUIZ", "20/06/1972", "Mujer");
                Assert.True(programa.Escribir("cbo1REGECO", "Gananciales"));
                programa.Nodo(3);
                Trabajo(programa, "44556677L", "30000", "1900", "5000");

                programa.ResumenGeneral();

                DataGridView resumen = Programa.Campo<DataGridView>(programa.Pantalla, "msg0Resumen");
                // Columns: literal, field, condition, help, joint (99), declarant, its button, spouse, its button.
                Assert.Equal(99, resumen[4, 1].Value);
                Assert.Equal(new[] { "25.100,00", "25.100,00", "" }, new[] { 4, 5, 7 }.Select(c => Importe(resumen, "txt1NETTRA", c)).ToArray());
                // Joint: base 25100 less REDTRI_CASADO 4218 = 20882; 3576.50 + (20882 - 15550) x 0.28 = 5069.46 - 1390 = 3679.46; less 5000.
                Assert.Equal(Hapf00Puente.ObtenerLiteral("HAPFM1000_t1") + " 1.320,54", Importe(resumen, "txt1CUODIF", 4));
            });
        }
    }
}
