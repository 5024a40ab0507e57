/*
 * Each test starts the program through Programa.Ejecutar and makes a new return with a declarant.
 * It then moves the way a user would, by tree node number, by a button on a row of the general
 * summary, or by a screen's own button. After each step it checks the type of programa.Pantalla.
 * The summary test calls a non-public grid handler by reflection and pumps the message queue so
 * the new screen is current before the check.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using HAPF00.Presentacion;
using HAPF00.Tests.DAO;
using Xunit;

namespace HAPF00.Tests.Presentacion
{
    /// <summary>
    /// The section screens of a new return, reached as the user reaches them: the tree menu, the rows of the general
    /// summary and the screens' own buttons; each opens, and the user can move on from it.
    /// </summary>
    [Collection(BasesDeDatosHapf00.Coleccion)]
    public class SeccionesTests
    {
        /// <summary>
        /// Makes a return without fiscal data, fills taxpayer 0 and sets the civil status. Escribir
        /// returns false when the combo refuses the value, so a failed setup stops the test here
        /// rather than at a later screen check.
        /// </summary>
        private static void NuevaConDeclarante(Programa programa)
        {
            programa.NuevaSinDatosFiscales();
            programa.EscribirPersona(0, "72345678Y", "JUAN", "PRUEBA", "GOMEZ", "15/03/1970", "Varón");
            Assert.True(programa.Escribir("cbo0ESTCIV", "Soltero/a"));
        }

        [Fact]
        public void MenuEnArbol_CadaNodoAbreSuPantalla()
        {
            // Maps a tree node number to the screen it must open. Nodes 9 and 14 both lead to the
            // general summary.
            var pantallas = new Dictionary<short, Type>
            {
                { 3, typeof(HapfB1000RendimientosTrabajo) }, { 31, typeof(Hapfb2000RentasExentas) }, { 4, typeof(Hapfc1000ActividadesEconomicas) },
                { 5, typeof(HapfD0000CapitalInmobiliario) }, { 6, typeof(Hapfe1000CapitalMobiliario) }, { 7, typeof(Hapff0000GananciasPerdidasPatrimoniales) },
                { 8, typeof(Hapfg0000SeleccionImputacionRentas) }, { 9, typeof(Hapfm1000ResumenGeneralNoWindows) }, { 14, typeof(Hapfm1000ResumenGeneralNoWindows) },
                { 2, typeof(HapfA1000DatosFamiliares) },
            };
            Programa.Ejecutar(programa =>
            {
                NuevaConDeclarante(programa);
                foreach (KeyValuePair<short, Type> nodo in pantallas)
                {
                    // Nodes are opened one after another in the same return, so each screen is
                    // opened starting from the previous one.
                    programa.Nodo(nodo.Key);

                    // The screens with a tab per taxpayer select the declarant's tab on a new return.
                    Assert.True(nodo.Value == programa.Pantalla.GetType(), nodo.Key + ": " + programa.Pantalla.GetType().Name);
                    // Errores is checked after every node, so an error is reported against the
                    // node that raised it.
                    Assert.Equal(string.Empty, Programa.Errores);
                }
            });
        }

        [Fact]
        public void ResumenGeneral_SusFilasAbrenLaSeccion()
        {
            // Keys are the text of the summary's second column (Cells[1]), which identifies the
            // row to click.
            var secciones = new Dictionary<string, Type>
            {
                { "txt1NETTRA", typeof(HapfB1000RendimientosTrabajo) }, { "txt1NETACT", typeof(Hapfc1000ActividadesEconomicas) },
                { "txt1NETCAI", typeof(HapfD0000CapitalInmobiliario) }, { "txt1NETCAM", typeof(Hapfe1000CapitalMobiliario) },
                { "txt1IMPREN", typeof(Hapfg0000SeleccionImputacionRentas) }, { "txt1BIGGPS", typeof(Hapff0000GananciasPerdidasPatrimoniales) },
                { "txt1PENCOM", typeof(Hapfh1000PensionesCompensatorias) },
            };
            // Looked up once outside the run. If the handler is renamed, GetMethod returns null
            // and Invoke then throws.
            MethodInfo pulsarFila = typeof(Hapfm1000ResumenGeneralNoWindows).GetMethod("Msg0ResumenContentClick", BindingFlags.Instance | BindingFlags.NonPublic);
            Programa.Ejecutar(programa =>
            {
                NuevaConDeclarante(programa);
                foreach (KeyValuePair<string, Type> seccion in secciones)
                {
                    // The summary is reopened on each pass because clicking a row leaves it for
                    // the section screen.
                    programa.ResumenGeneral();
                    DataGridView resumen = Programa.Campo<DataGridView>(programa.Pantalla, "msg0Resumen");
                    // First throws if no row carries the key, so a missing section fails here.
                    int fila = resumen.Rows.Cast<DataGridViewRow>().First(f => (string)f.Cells[1].Value == seccion.Key).Index;

                    // The button beside the declarant's amount.
                    pulsarFila.Invoke(programa.Pantalla, new object[] { resumen, new DataGridViewCellEventArgs(5, fila) });
                    // Processes the pending window messages so the switch started by the handler
                    // finishes before the type is read.
                    Application.DoEvents();

                    Assert.True(seccion.Value == programa.Pantalla.GetType(), seccion.Key + ": " + programa.Pantalla.GetType().Name);
                }
            });
        }

        [Fact]
        public void ArrendamientoDeVivienda_SinDatos_SePuedeVolverACapitalInmobiliario()
        {
            Programa.Ejecutar(programa =>
            {
                NuevaConDeclarante(programa);
                // Node 5 opens the real estate capital screen, and its first button opens the
                // housing rental screen.
                programa.Nodo(5);
                programa.Pulsar("btnCapitalIndex0");
                Assert.IsType<HapfD1000ArrendamientoVivienda>(programa.Pantalla);

                // With nothing typed, choosing the node again must leave the rental screen and not
                // hold the user there.
                programa.Nodo(5);

                Assert.IsType<HapfD0000CapitalInmobiliario>(programa.Pantalla);
            });
        }
    }
}
