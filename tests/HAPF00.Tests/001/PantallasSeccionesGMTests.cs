/*
 * Drives the entry screens of sections G to M through the program's own CargarMarco and checks
 * what each one writes to the return's tables and summary figures. EnVentana builds one return
 * with NuevaDeclaracion before every test and then hands over the main window. Each test opens a
 * screen by code with Abrir, finds controls by name with Buscar, and types and saves with Guardar.
 * It then reads the results through Registro, Registros and Liquidacion. Several tests read a
 * summary figure before saving and compare it afterwards, so they depend on the baseline
 * NuevaDeclaracion leaves.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Forms;
using FensaFen.Negocio;
using HAPF00.Logica;
using HAPF00.Negocio;
using HAPF00.Presentacion;
using HAPF00.Tests.DAO;
using Xunit;
using static HAPF00.Tests.Presentacion.Declaracion;

namespace HAPF00.Tests.Presentacion
{
    /// <summary>
    /// The entry screens of sections G to M opened as the program opens them (CargarMarco in the main window, on a new
    /// return without fiscal data): what is typed is saved into the return's tables on Guardar, the calculation moves
    /// the summary figures, and the screen shows the data again when it is reopened.
    /// </summary>
    [Collection(BasesDeDatosHapf00.Coleccion)]
    public class PantallasSeccionesGMTests
    {
        /// <summary>
        /// Runs <paramref name="pPrueba"/> with the main window shown and a new return of a declarant (work income with
        /// an employer contribution) and a spouse with a disability, on the program's UI thread after the start (which also sets
        /// the language and the culture of that thread). Message boxes are closed as they appear.
        /// </summary>
        private static void EnVentana(Action<HAPFFrmVentanaMarco> pPrueba, string pIngresos = "30000", string pRetenciones = "5000")
        {
            Programa.Ejecutar(programa =>
            {
                programa.Respuesta = DialogResult.Cancel;
                // The return is built before the menus are shown and before any screen opens, so
                // every screen loads from tables that already hold the family and work data.
                NuevaDeclaracion(pIngresos, pRetenciones);
                programa.Marco.MostrarMenuRenta(true);
                pPrueba(programa.Marco);
            });
        }

        /// <summary>Archivo › Nueva › sin datos fiscales, with the family data and the work income saved.</summary>
        private static void NuevaDeclaracion(string pIngresos, string pRetenciones)
        {
            // The folder number is set right after the reset and before any record is written.
            Hapf00UtilFunciones.InicializarCarpeta();
            Hapf00Declaraciones.Carpeta00.estado.numCar = Hapf00Declaraciones.NumCarInicial;
            // The declarant's DNI here matches the D row below, 12345678.
            Hapf00Puente.ModificarCampo("THAPF0CP", Registro("THAPF0CP", 0, 0, 0), "DNIFAM", "12345678");
            // Each row holds relation, DNI, name, birth date and disability percentage. The
            // spouse's 70 is the disability that later tests rely on when they type DNI 87654321.
            string[][] personas = { new[] { "D", "12345678", "PRUEBA,DECLARANTE", "1970-03-15", "0" }, new[] { "C", "87654321", "PRUEBA,CONYUGE", "1972-05-20", "70" } };
            // The declarant becomes person 1 and the spouse person 2, because the row index is
            // numPer - 1.
            for (short numPer = 1; numPer <= personas.Length; numPer++)
            {
                string[] persona = personas[numPer - 1];
                Hapf00Puente.ModificarCampo("THAPFAUX", Registro("THAPFAUX", numPer, 0, 0), "ESTCIV", "C");
                Dictionary<string, object> fa = Registro("THAPF0FA", numPer, 0, 0);
                // These are name/value pairs, consumed two at a time by the loop below.
                string[] campos = { "NUMPER", numPer.ToString(), "RELACI", persona[0], "CODDNI", persona[1], "APENOM", persona[2], "FECNAC", persona[3], "ESTCIV", "C", "PORMIN", persona[4] };
                for (int i = 0; i < campos.Length; i += 2)
                    Hapf00Puente.ModificarCampo("THAPF0FA", fa, campos[i], campos[i + 1]);
            }
            // These three steps run only after both family rows are saved, so the taxpayer list
            // and the derived records see both people.
            Hapf00Puente.TratamientoCuidadoresConvividores();
            Hapf00Declaraciones.ListaContribuyentes = Hapf00Puente.GenerarListaContribuyentes();
            Hapf00Puente.GenerarRegsLQAux();
            // Person 1 is made active before the work record, so that record belongs to the
            // declarant.
            Hapf00Declaraciones.NumPerActivo = 1;
            Dictionary<string, object> trabajo = Registro("THAPF0TR", 1, 0, 1);
            // EPSEMP 500 and DNIENT A1234567 are the values the contributions screen (902) shows
            // back without anything being typed.
            foreach (string[] campo in new[] { new[] { "RINDIN", pIngresos }, new[] { "RETDIN", pRetenciones }, new[] { "EPSEMP", "500" }, new[] { "DNIENT", "A1234567" } })
                Hapf00Puente.ModificarCampo("THAPF0TR", trabajo, campo[0], campo[1]);
            // The summary is calculated once here, so any baseline a test reads with Liquidacion
            // already includes the work income.
            Hapf00Puente.CalculaResumen(new Hapf00SalidaProcAlma());
        }

        private static PantallaMarco Abrir(HAPFFrmVentanaMarco pVentana, short pCodigo)
        {
            Hapf00UtilFunciones.CargarMarco(pVentana, pCodigo);
            // DoEvents lets the screen's queued load events run before it is handed back.
            // PantallaMarco is whatever screen the frame holds at that moment.
            Application.DoEvents();
            return pVentana.PantallaMarco;
        }

        private static Control Buscar(Control pPadre, string pNombre)
        {
            // The search covers all nested controls. Single throws if a name is missing or appears
            // twice, so a renamed control fails the test right here.
            return pPadre.Controls.Find(pNombre, true).Single();
        }

        /// <summary>Types the values (name, text pairs) and saves the screen as the toolbar's Guardar does.</summary>
        private static void Guardar(PantallaMarco pPantalla, params string[] pValores)
        {
            // Values come as name/text pairs. An odd count would throw at pValores[i + 1].
            for (int i = 0; i < pValores.Length; i += 2)
                Buscar(pPantalla, pValores[i]).Text = pValores[i + 1];
            Assert.True(pPantalla.Guardar());
        }

        [Fact]
        public void ImputacionRentas_GuardaCadaEntidadConElTipoDeLaOpcionYSumaLaBaseEnImpren()
        {
            EnVentana(ventana =>
            {
                // A line typed below an empty one is saved as the first element.
                Guardar(Abrir(ventana, 801), "txt1RAZSOCIndex1", "SOCIEDAD EXTRANJERA", "txt1BASEIndex1", "1000", "txt1DEDUCCIndex1", "100");

                // The entity was typed on row index 1 with row 0 empty, yet it is stored as NUMELE
                // 1 and is shown again on Index0 when the screen is reopened.
                Dictionary<string, object> entidad = Registros("THAPF0IR", 2).Single();
                Assert.Equal(1, Convert.ToInt16(entidad["NUMELE"]));
                Assert.Equal("SOCIEDAD EXTRANJERA", entidad["RAZSOC"].ToString());
                Assert.Equal(1000m, Liquidacion("IMPREN"));
                Assert.Equal("SOCIEDAD EXTRANJERA", Buscar(Abrir(ventana, 801), "txt1RAZSOCIndex0").Text);
            });
        }

        [Fact]
        public void ExcesosEjercicios_GuardaLosCincoEjerciciosYElCalculoLosReduce()
        {
            EnVentana(ventana =>
            {
                // The figure is read before saving, so the check after the save proves an increase
                // of exactly 300.
                decimal reducciones = Liquidacion("TOTRED");

                Guardar(Abrir(ventana, 906), "txt1APORTAIndex4", "300");

                // All five years are stored even though only Index4 was typed. Index4 maps to
                // NUMELE 5.
                Dictionary<string, object>[] ejercicios = Registros("THAPF0RD", 15);
                Assert.Equal(new short[] { 1, 2, 3, 4, 5 }, ejercicios.Select(r => Convert.ToInt16(r["NUMELE"])).OrderBy(n => n));
                Assert.Equal(300m, Convert.ToDecimal(ejercicios.Single(r => Convert.ToInt16(r["NUMELE"]) == 5)["APORTA"]));
                Assert.Equal(reducciones + 300m, Liquidacion("TOTRED"));
                // The text is in Spanish format with a decimal comma, from the culture set at
                // start-up.
                Assert.Equal("300,00", Buscar(Abrir(ventana, 906), "txt1APORTAIndex4").Text);
            });
        }

        [Fact]
        public void AportacionesMutualidades_ConPersonaConDiscapacidadReducenSpsdis()
        {
            EnVentana(ventana =>
            {
                Guardar(Abrir(ventana, 910), "txt1DNIPERIndex0", "87654321", "txt1APORTAIndex0", "700");

                Assert.Equal(700m, Convert.ToDecimal(Registros("THAPF0RD", 3).Single()["APORTA"]));
                Assert.Equal(700m, Liquidacion("SPSDIS"));
            });
        }

        [Fact]
        public void AportacionesDependencia_ElConyugeConDiscapacidadQuedaConLosCamposBloqueados()
        {
            EnVentana(ventana =>
            {
                PantallaMarco aportaciones = Abrir(ventana, 905);
                Assert.True(Buscar(aportaciones, "txt1APORTAIndex0").Enabled);

                // The spouse's 70 % disability makes a dependency-disability case: message 276 and back to H2200.
                ((TabControlContribuyentes)Buscar(aportaciones, "tabControlContribuyentes")).Tabs.SelectedIndex = 1;
                // DoEvents runs the tab change. The spouse's disability then brings up message 276
                // and switches the frame to the H2200 screen.
                Application.DoEvents();

                Assert.IsType<HAPFH2200AportacionesMutualidades>(ventana.PantallaMarco);
                // The instance opened as 905 stays with its fields disabled after the switch.
                Assert.False(Buscar(aportaciones, "txt1APORTAIndex0").Enabled);
                Assert.False(Buscar(aportaciones, "txt1DNIPERIndex0").Enabled);
            });
        }

        [Fact]
        public void AportacionesConyuge_SeGuardanComoTipo6YReducenSpscon()
        {
            EnVentana(ventana =>
            {
                Guardar(Abrir(ventana, 908), "txt1DNIPERIndex0", "87654321", "txt1APORTAIndex0", "400");

                Assert.Equal(400m, Convert.ToDecimal(Registros("THAPF0RD", 6).Single()["APORTA"]));
                Assert.Equal(400m, Liquidacion("SPSCON"));
            });
        }

        [Fact]
        public void AportacionesTerceros_SegunLaOpcionReduceLaBaseODeduceElPatrimonioProtegido()
        {
            EnVentana(ventana =>
            {
                PantallaMarco otras = Abrir(ventana, 912);
                ((CheckBox)Buscar(otras, "chk1INCJUDIndex0")).Checked = true;
                // With INCJUD checked, the same aportación reduces the base as SPSOTR.
                Guardar(otras, "txt1DNIPERIndex0", "87654321", "txt1APORTAIndex0", "200", "txt1PORMINIndex0", "70");
                Assert.Equal(200m, Liquidacion("SPSOTR"));

                // Screen 1127 saves the same figures as type 91, which instead produces a
                // protected-estate deduction in DEDPPR.
                Guardar(Abrir(ventana, 1127), "txt1DNIPERIndex0", "87654321", "txt1APORTAIndex0", "200", "txt1PORMINIndex0", "70");
                Assert.Single(Registros("THAPF0RD", 91));
                Assert.True(Liquidacion("DEDPPR") > 0);

                // Reopening 912 shows that both the amount and the checkbox were kept.
                PantallaMarco otraVez = Abrir(ventana, 912);
                Assert.Equal("200,00", Buscar(otraVez, "txt1APORTAIndex0").Text);
                Assert.True(((CheckBox)Buscar(otraVez, "chk1INCJUDIndex0")).Checked);
            });
        }

        [Fact]
        public void ContribucionesEmpresariales_MuestranLasDelTrabajoYLaReduccion()
        {
            EnVentana(ventana =>
            {
                // Nothing is typed: the screen shows only what NuevaDeclaracion saved in the work
                // record, plus the 500 reduction.
                PantallaMarco contribuciones = Abrir(ventana, 902);

                Assert.Equal("500,00", Buscar(contribuciones, "txt0EPSEMPIndex0").Text);
                Assert.Equal("A1234567", Buscar(contribuciones, "txt0DNIENTIndex0").Text);
                Assert.Equal("500,00", Buscar(contribuciones, "txt0SPSEMP").Text);
            });
        }

        [Fact]
        public void RendimientosNegativos_SeCompensanYLaPantallaMuestraLoPendiente()
        {
            EnVentana(ventana =>
            {
                PantallaMarco negativos = Abrir(ventana, 25);
                Guardar(negativos, "txt1BLRA98", "800");

                // The value lands in person 1's THAPF0CO record. After the save, the same screen
                // instance shows the pending amount in txt0DEDCEM.
                Assert.Equal(800m, Convert.ToDecimal(Registro("THAPF0CO", 1, 0, 0)["BLRA98"]));
                Assert.Equal(800m, Liquidacion("PPCM2E"));
                Assert.Equal("800,00", Buscar(negativos, "txt0DEDCEM").Text);
            });
        }

        [Fact]
        public void ExcesoCreacionEmpresas_SeSumanEnDiencexc()
        {
            EnVentana(ventana =>
            {
                // Only Index2 is typed, yet five type-18 records are stored, and the 900 is summed
                // into DIENCEXC.
                Guardar(Abrir(ventana, 1128), "txt1APORTAIndex2", "900");

                Assert.Equal(5, Registros("THAPF0RD", 18).Length);
                Assert.Equal(900m, Convert.ToDecimal(Registro("THAPFAUX", 1, 0, 0)["DIENCEXC"]));
            });
        }

        [Fact]
        public void CuotaDiferencial_ElIncrementoPorPerdidaDeBeneficiosSumaEnLaCuota()
        {
            EnVentana(ventana =>
            {
                // This baseline makes the check at 506 show that INCPER is added to CUODIF
                // unchanged.
                decimal cuota = Liquidacion("CUODIF");

                Guardar(Abrir(ventana, 121), "txt1IMPOR3", "150");

                Assert.Equal(150m, Convert.ToDecimal(Registros("THAPF0D2", 3).Single()["IMPOR3"]));
                Assert.Equal(150m, Liquidacion("INCPER"));
                Assert.Equal(cuota + 150m, Liquidacion("CUODIF"));
            });
        }

        [Fact]
        public void OpcionTributaria_LaPensionCompensatoriaBajaLaRetencionQueCorrespondia()
        {
            EnVentana(ventana =>
            {
                // Code 13 opens the tax option screen. This test runs with income 15000 and
                // retentions 100 instead of the defaults.
                PantallaMarco opcion = Abrir(ventana, 13);
                Assert.IsType<Hapfk1000OpcionTributaria>(opcion);
                decimal retencion = Liquidacion("NFRECO");

                Guardar(opcion, "txt1NFPECO", "3000");

                Assert.Equal(3000m, Liquidacion("NFPECO"));
                Assert.True(Liquidacion("NFRECO") < retencion);
                // A thousands point appears once the value reaches 3000.
                Assert.Equal("3.000,00", Buscar(Abrir(ventana, 13), "txt1NFPECO").Text);
            }, "15000", "100");
        }

        [Fact]
        public void ExcesosAportaciones_CadaBotonAbreSuPantallaDeExcesos()
        {
            EnVentana(ventana =>
            {
                ((Button)Buscar(Abrir(ventana, 24), "btnIndividualIndex1")).PerformClick();

                Assert.IsType<HapfM1220ExcesosAportaciones>(ventana.PantallaMarco);
                // The Individual button on row index 1 sets sub-screen 2402 and replaces the
                // frame's screen with the excess screen.
                Assert.Equal(2402, Hapf00Declaraciones.SubPantalla);
            });
        }

        [Fact]
        public void SeleccionPrecreacion_DevuelveElElementoElegido()
        {
            EnVentana(ventana =>
            {
                Collection<Hapf00PrecrearBIVivienda> viviendas = new Collection<Hapf00PrecrearBIVivienda>
                {
                    new Hapf00PrecrearBIVivienda { Dni = "12345678Z", Referencia1 = "UNO", Porcentaje = 50 },
                    new Hapf00PrecrearBIVivienda { Dni = "12345678Z", Referencia1 = "DOS", Porcentaje = 100 }
                };
                // This dialog is built directly, not through CargarMarco. Show creates its
                // controls so the list can be selected and the button clicked.
                HAPFJ1430SeleccionPrecreacion seleccion = new HAPFJ1430SeleccionPrecreacion(ventana, viviendas);
                seleccion.Show();
                ListView lista = (ListView)Buscar(seleccion, "lstPrecreacion");
                lista.Items[1].Selected = true;
                ((Button)Buscar(seleccion, "btnAceptar")).PerformClick();

                Assert.Equal(DialogResult.OK, seleccion.DialogResult);
                // Selecting list item 1 returns that same element of the collection, not a copy of
                // it.
                Assert.Same(viviendas[1], seleccion.datoSalida);
            });
        }
    }
}
