using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FensaFen.Logica;
using FensaFen.Negocio;
using HAPF00.Logica;
using HAPF00.Negocio;
using HAPF00.Presentacion;
using HAPF00.Tests.DAO;
using Xunit;

namespace HAPF00.Tests.Presentacion
{
    /// <summary>
    /// A saved return reopened by Modificar or Consulta after a restart, its summary and sections opened before the
    /// family-data screen; the texts of the open list, of the missing way of taxation and of the summary's rows.
    /// </summary>
    [Collection(BasesDeDatosHapf00.Coleccion)]
    public class DeclaracionGuardadaTests
    {
        /// <summary>
        /// Archivo › Autoliquidación Renta › Nueva without fiscal data, the declarant typed on A1000 (with pTrabajo, one
        /// payer on B1000 and Calcular), and Guardar: the summary asks for the way of taxation (its message is handed
        /// back), Individual is taken and the return saved; then Salir de la declaración.
        /// </summary>
        private static string Guardar(Programa pPrograma, bool pTrabajo)
        {
            pPrograma.NuevaSinDatosFiscales();
            pPrograma.EscribirPersona(0, "72345678Y", "ANA", "GARCIA", "LOPEZ", "15/03/1970", Hapf00Puente.ObtenerLiteral("A1000_t10"));
            Assert.True(pPrograma.Escribir("cbo0ESTCIV", Hapf00Puente.ObtenerLiteral("A1000_t1")));
            if (pTrabajo)
            {
                pPrograma.Nodo(MenuPantalla.Trabajo);
                foreach (string[] campo in new[] { new[] { "txt1DNIPAG", "48562371X" }, new[] { "txt1RINDIN", "30000" }, new[] { "txt1RETDIN", "5000" }, new[] { "txt1SEGSOC", "1900" } })
                    Assert.True(pPrograma.Escribir(campo[0], campo[1]), campo[0] + ": " + Programa.Errores);
                pPrograma.Pulsar("btnMdiCalcularRenta");
            }
            pPrograma.Pulsar("mnuAGuardar");
            string sinTributacion = pPrograma.Mensajes.Last();
            pPrograma.TributacionIndividual();
            pPrograma.Pulsar("mnuAGuardar");
            Assert.Equal(Hapf00UtilFunciones.MensajeMsgError(177), pPrograma.Mensajes.Last());
            pPrograma.Pulsar("btnMdiSalirDeclaracion");
            return sinTributacion;
        }

        /// <summary>pMenu, the declarant's NIF searched; the list of returns found.</summary>
        private static DataGridView Buscar(Programa pPrograma, string pMenu)
        {
            pPrograma.Pulsar(pMenu);
            pPrograma.Escribir("txt0DNI", "72345678Y");
            pPrograma.Pulsar("btnBuscar");
            return Programa.Campo<DataGridView>(pPrograma.Pantalla, "msg0Declaraciones");
        }

        private static DataGridViewRow Fila(DataGridView pResumen, string pCampo)
        {
            return pResumen.Rows.Cast<DataGridViewRow>().First(f => (string)f.Cells[1].Value == pCampo);
        }

        [Theory]
        [InlineData("mnuAARModificar", "btnModificar")]
        [InlineData("mnuAConsultaGeneralRenta", "btnConsultar")]
        public void Reabrir_ElResumenYLasSeccionesMuestranLaDeclaracionGuardadaAntesDeAbrirA1000(string pMenu, string pBoton)
        {
            Programa.Ejecutar(programa =>
            {
                Guardar(programa, true);
                programa.Arrancar();

                Buscar(programa, pMenu);
                programa.Pulsar(pBoton);

                // The summary comes first: the taxpayer's column, the figures and Individual as saved.
                Assert.IsType<Hapfm1000ResumenGeneralNoWindows>(programa.Pantalla);
                Assert.True(Programa.Campo<RadioButton>(programa.Pantalla, "opt0TipDecIndex1").Checked);
                DataGridView resumen = Programa.Campo<DataGridView>(programa.Pantalla, "msg0Resumen");
                Assert.Equal("ANA GARCIA LOPEZ", resumen[4, 0].Value);
                Assert.Equal(Hapf00Puente.ObtenerLiteral("HAPFM1000_t1") + " 139,50", Fila(resumen, "txt1CUODIF").Cells[4].FormattedValue);

                programa.Mensajes.Clear();
                programa.Nodo(MenuPantalla.Trabajo);
                Assert.IsType<HapfB1000RendimientosTrabajo>(programa.Pantalla);
                Assert.Empty(programa.Mensajes);
                Assert.Equal("30.000,00", Programa.Campo<Control>(programa.Pantalla, "txt1RINDIN").Text);
            });
        }

        /// <summary>The captions of the open list by column, the value under them, and the years of the summary's rows of pending negative activity income.</summary>
        private static void TextosDeLaDeclaracion(Programa pPrograma, string pColumnas, string pBorrador, string pEjercicios)
        {
            DataGridView lista = Buscar(pPrograma, "mnuAARModificar");
            Assert.Equal(pColumnas, string.Join("|", new[] { "DNI", "NOM", "NUM", "FEN", "FGR", "BOR" }.Select(c => lista.Columns[c].HeaderText)));
            Assert.Equal("ANA GARCIA LOPEZ", lista.Rows[0].Cells["NOM"].Value);
            Assert.Equal(pBorrador, lista.Rows[0].Cells["BOR"].FormattedValue);

            pPrograma.Pulsar("btnModificar");
            DataGridView resumen = Programa.Campo<DataGridView>(pPrograma.Pantalla, "msg0Resumen");
            Assert.Equal(pEjercicios, string.Join("|", new[] { "txt1DEDCEM", "txt1PPGM2G", "txt1PPAM1G" }.Select(c => ((string)Fila(resumen, c).Cells[0].Value).Trim())));
            pPrograma.Pulsar("btnMdiSalirDeclaracion");
        }

        [Fact]
        public void Textos_EnCastellanoYEnEuskeraDicenLoQueElProgramaMuestraBajoEllosYCuandoAvisa()
        {
            Programa.Ejecutar(programa =>
            {
                // Guardar before a way of taxation is chosen shows message 354.
                Assert.Equal("Elija la modalidad de tributación (individual o conjunta) en el resumen general.", Guardar(programa, false));
                TextosDeLaDeclaracion(programa, "NIF|Apellidos y nombre|Carpeta|Fecha de envío|Fecha de grabación|Borrador", "Sí", "Ejercicio 2013|Ejercicio 2014|Ejercicio 2015");

                // Euskera chosen in Preferencias, and the program started again.
                HAPFopLocator.GetInstance().ParametrosDAO.Modificar(new Dictionary<short, string> { { 37, "E" } }, "A");
                HAPFopLocator.GetInstance().ParametrosDAO.Consultar("A");
                programa.Arrancar();
                Assert.Equal("Aukeratu tributazio-modalitatea (banakakoa edo baterakoa) laburpen orokorrean.", Hapf00UtilFunciones.MensajeMsgError(354));
                TextosDeLaDeclaracion(programa, "IFZ|Abizenak eta izena|Karpeta|Bidalketa-data|Grabazio-data|Zirriborroa", "Bai", "2013 ekitaldia|2014 ekitaldia|2015 ekitaldia");

                // A return typed in Euskera is saved too (its dates shown year first, as the program reads them).
                Guardar(programa, false);
                Assert.Equal(2L, Programa.Sql(HAPFNegocioConfig.DatosBDNameNH, "SELECT COUNT(*) FROM THAPF0FA WHERE FECNAC = '1970-03-15'"));
            });
        }
    }
}
