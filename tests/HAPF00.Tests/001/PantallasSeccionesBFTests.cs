/*
 * Exercises the return's entry screens the way a user does: EnVentana starts the program and
 * builds a new return with NuevaDeclaracion, then each test loads screens by code with Abrir,
 * fills them with Teclear or Celdas, and saves them with Guardar. After saving, a test reads the
 * return's records back from Carpeta00 and the calculated figures through Liquidacion, and then
 * reopens the screen to check what it displays. The grid helpers find a column by the hidden first
 * row, whose cells name the bound field, so the first data row is row 2. Shared state lives in
 * Hapf00Declaraciones (Carpeta00, its estado, NumPerActivo), so a return must exist before any
 * screen is opened, and dialogs opened on top of a screen work on whatever estado that screen
 * left.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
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
    /// The entry screens of sections B to F and the tabs of the economic activities screen, opened as the program
    /// opens them (CargarMarco in the main window, on a new return without fiscal data): what is typed is saved into
    /// the return's tables on Guardar, the calculation moves the summary figures, and the screen shows the data again
    /// when it is reopened.
    /// </summary>
    [Collection(BasesDeDatosHapf00.Coleccion)]
    public class PantallasSeccionesBFTests
    {
        /// <summary>
        /// Runs <paramref name="pPrueba"/> on the program's UI thread with the main window shown and a new return of a
        /// declarant with work income, after the start. Message boxes are closed as they appear.
        /// </summary>
        private static void EnVentana(Action<HAPFFrmVentanaMarco> pPrueba)
        {
            Programa.Ejecutar(programa =>
            {
                // Every message box raised during the test gets Cancel as its answer, so no modal
                // dialog blocks the UI thread waiting for input.
                programa.Respuesta = DialogResult.Cancel;
                // The return must exist before the renta menu is shown and before any screen is
                // loaded, because screens read their records from Carpeta00 for the active person.
                NuevaDeclaracion();
                programa.Marco.MostrarMenuRenta(true);
                // The test receives the main window; every screen it checks is loaded into this
                // window by Abrir and read back from its PantallaMarco.
                pPrueba(programa.Marco);
            });
        }

        /// <summary>Archivo › Nueva › sin datos fiscales: a single declarant with work income.</summary>
        private static void NuevaDeclaracion()
        {
            // A fresh Carpeta00 holds only the records written here and by the test, which the
            // many Single() lookups on its tables rely on.
            Hapf00UtilFunciones.InicializarCarpeta();
            Hapf00Declaraciones.Carpeta00.estado.numCar = Hapf00Declaraciones.NumCarInicial;
            // The family NIF given here is the same 12345678 written below as CODDNI of person 1,
            // the declarant.
            Hapf00Puente.ModificarCampo("THAPF0CP", Registro("THAPF0CP", 0, 0, 0), "DNIFAM", "12345678");
            Hapf00Puente.ModificarCampo("THAPFAUX", Registro("THAPFAUX", 1, 0, 0), "ESTCIV", "S");
            Dictionary<string, object> fa = Registro("THAPF0FA", 1, 0, 0);
            // Fields go as name, value pairs, read two at a time by the loop, so the array must
            // have an even length; dates are written as yyyy-MM-dd.
            string[] campos = { "NUMPER", "1", "RELACI", "D", "CODDNI", "12345678", "APENOM", "PRUEBA,DECLARANTE", "FECNAC", "1970-03-15", "ESTCIV", "S", "PORMIN", "0" };
            for (int i = 0; i < campos.Length; i += 2)
                Hapf00Puente.ModificarCampo("THAPF0FA", fa, campos[i], campos[i + 1]);
            // These derived steps come after every THAPF0FA field has been written, so they work
            // from the complete declarant record.
            Hapf00Puente.TratamientoCuidadoresConvividores();
            Hapf00Declaraciones.ListaContribuyentes = Hapf00Puente.GenerarListaContribuyentes();
            Hapf00Puente.GenerarRegsLQAux();
            // Person 1 becomes the active taxpayer, and the work income record below and every
            // screen opened afterwards belong to that person.
            Hapf00Declaraciones.NumPerActivo = 1;
            // Element 1 of person 1's work income: 30000 earned, 5000 withheld, with a payer NIF,
            // so the declarant has the work income the summary mentions.
            Dictionary<string, object> trabajo = Registro("THAPF0TR", 1, 0, 1);
            foreach (string[] campo in new[] { new[] { "RINDIN", "30000" }, new[] { "RETDIN", "5000" }, new[] { "DNIENT", "A1234567" } })
                Hapf00Puente.ModificarCampo("THAPF0TR", trabajo, campo[0], campo[1]);
            // The calculation runs once here, so later assertions on Liquidacion start from an
            // already calculated return.
            Hapf00Puente.CalculaResumen(new Hapf00SalidaProcAlma());
        }

        private static PantallaMarco Abrir(HAPFFrmVentanaMarco pVentana, short pCodigo)
        {
            // Set again on every load, so each screen, reopenings included, opens on person 1,
            // whose records the assertions read.
            Hapf00Declaraciones.NumPerActivo = 1;
            // CargarMarco returns nothing; it puts the screen for the code into the window, and
            // DoEvents then lets pending load and layout messages run before the fields are read.
            Hapf00UtilFunciones.CargarMarco(pVentana, pCodigo);
            Application.DoEvents();
            return pVentana.PantallaMarco;
        }

        private static T Buscar<T>(Control pPadre, string pNombre) where T : Control
        {
            // The search is recursive, so it reaches controls nested in panels and tabs; Single
            // throws if the name is missing or duplicated, so a test fails at once instead of
            // typing into the wrong control.
            return (T)pPadre.Controls.Find(pNombre, true).Single();
        }

        private static string Texto(Control pPadre, string pNombre)
        {
            return Buscar<Control>(pPadre, pNombre).Text;
        }

        /// <summary>Types the values (name, text pairs) and saves the screen as the toolbar's Guardar does.</summary>
        private static void Guardar(PantallaMarco pPantalla, params string[] pValores)
        {
            Teclear(pPantalla, pValores);
            // Tag "1" is the changed mark that the screen's Guardar checks; typing into Text from
            // code does not set it.
            pPantalla.Tag = "1";
            // On failure the assertion message is the error window's text, so a refused save shows
            // the program's reason.
            Assert.True(pPantalla.Guardar(), Errores());
        }

        /// <summary>The messages the error window shows under Mono.</summary>
        private static string Errores()
        {
            // Joins the Text of every child of every open error window with " | "; with no such
            // window, or with all of them cleared, the result is the empty string that
            // CadaCodigoAbreSuPantalla expects.
            return string.Join(" | ", Application.OpenForms.OfType<VentanaErrorNoWindows>()
                .SelectMany(v => v.Controls.Cast<Control>()).Select(c => c.Text));
        }

        private static void Teclear(Control pPantalla, params string[] pValores)
        {
            // Pairs of control name and text; an odd-length list throws on its last name when the
            // value is read past the end.
            for (int i = 0; i < pValores.Length; i += 2)
                Buscar<Control>(pPantalla, pValores[i]).Text = pValores[i + 1];
        }

        /// <summary>The column of a grid whose hidden first row names the field <paramref name="pCampo"/>.</summary>
        private static int Columna(DataGridView pRejilla, string pCampo)
        {
            // For example, the field TEXTO1 matches the column whose row-0 value is "txt1TEXTO1";
            // the scan stops at the first match.
            for (int c = 0; c < pRejilla.Columns.Count; c++)
                if (Convert.ToString(pRejilla[c, 0].Value) == "txt1" + pCampo)
                    return c;
            // A field name with no column fails with the field named in the exception, not with an
            // index error.
            throw new ArgumentException(pCampo);
        }

        /// <summary>Types into the grid's row <paramref name="pFila"/> (2 is the first data row) the field, value pairs.</summary>
        private static void Celdas(DataGridView pRejilla, int pFila, params string[] pValores)
        {
            // Each pair looks up its column by field name, so the order of the pairs does not
            // matter; values are typed as the grid shows them, e.g. "1.500,00".
            for (int i = 0; i < pValores.Length; i += 2)
                pRejilla[Columna(pRejilla, pValores[i]), pFila].Value = pValores[i + 1];
        }

        private static string Celda(DataGridView pRejilla, int pFila, string pCampo)
        {
            // Convert.ToString turns a null cell into the empty string, which is how the reopen
            // checks see an unused row.
            return Convert.ToString(pRejilla[Columna(pRejilla, pCampo), pFila].Value);
        }

        private static decimal Decimal(Dictionary<string, object> pRegistro, string pCampo)
        {
            // Stored values are converted to decimal so they compare exactly with literals such as
            // 1500m.
            return Convert.ToDecimal(pRegistro[pCampo]);
        }

        /// <summary>
        /// Each case pairs a screen code with the screen class it must load; several codes share a
        /// class, e.g. 61 to 68 all open Hapfe1100CapitalMobiliario and 701 and 705 both open
        /// HapfF1000Vivienda.
        /// </summary>
        [Theory]
        [InlineData(31, typeof(Hapfb2000RentasExentas))]
        [InlineData(501, typeof(HapfD2000ArrendamientoRestoInmuebles))]
        [InlineData(61, typeof(Hapfe1100CapitalMobiliario))]
        [InlineData(63, typeof(Hapfe1100CapitalMobiliario))]
        [InlineData(64, typeof(Hapfe1100CapitalMobiliario))]
        [InlineData(65, typeof(Hapfe1100CapitalMobiliario))]
        [InlineData(66, typeof(Hapfe1100CapitalMobiliario))]
        [InlineData(68, typeof(Hapfe1100CapitalMobiliario))]
        [InlineData(701, typeof(HapfF1000Vivienda))]
        [InlineData(705, typeof(HapfF1000Vivienda))]
        [InlineData(713, typeof(HapfF4000FondosDeInverison))]
        [InlineData(712, typeof(Hapff7110PerdidaEjerciciosAntComp))]
        [InlineData(710, typeof(HapfF0001ResumenGananciasYPerdidasNoWindows))]
        [InlineData(1130, typeof(HAPFJ1911PendientesEjerciciosAnteriores))]
        public void CadaCodigoAbreSuPantalla(short pCodigo, Type pPantalla)
        {
            EnVentana(ventana =>
            {
                // Start-up messages (e.g. the filing period of the shipped dates) are not this screen's.
                foreach (VentanaErrorNoWindows errores in Application.OpenForms.OfType<VentanaErrorNoWindows>().ToList())
                    errores.Clear();
                // Loading alone must produce the expected class and leave the error window empty
                // after it was cleared above.
                PantallaMarco pantalla = Abrir(ventana, pCodigo);
                Assert.IsType(pPantalla, pantalla);
                Assert.Equal(string.Empty, Errores());
            });
        }

        [Fact]
        public void RentasExentas_CadaFilaEsUnRegistroDeTipo15()
        {
            EnVentana(ventana =>
            {
                PantallaMarco rentas = Abrir(ventana, 31);
                Assert.IsType<Hapfb2000RentasExentas>(rentas);
                // One exempt income typed in the first data row: text PRESTACION and amount
                // 1.500,00, which is stored as 1500.
                Celdas(Buscar<DataGridView>(rentas, "sdg1RentasExentas"), 2, "TEXTO1", "PRESTACION", "IMPRET", "1.500,00");
                Guardar(rentas);

                // Registros returns the THAPF0MO records of type 15; one typed row must give
                // exactly one record.
                Dictionary<string, object> renta = Registros("THAPF0MO", 15).Single();
                Assert.Equal("PRESTACION", renta["TEXTO1"].ToString());
                Assert.Equal(1500m, Decimal(renta, "IMPRET"));

                // On reopening, row 2 shows the saved record and row 3 is blank, so the saved row
                // is shown once and no empty record was added.
                DataGridView otraVez = Buscar<DataGridView>(Abrir(ventana, 31), "sdg1RentasExentas");
                Assert.Equal("PRESTACION", Celda(otraVez, 2, "TEXTO1"));
                Assert.Equal(string.Empty, Celda(otraVez, 3, "TEXTO1"));
            });
        }

        [Fact]
        public void CapitalMobiliario_CadaOpcionGuardaSuTipoYElRendimientoLlegaALaLiquidacion()
        {
            EnVentana(ventana =>
            {
                PantallaMarco cuentas = Abrir(ventana, 61);
                Assert.IsType<Hapfe1100CapitalMobiliario>(cuentas);
                // First account row: 2000 of yield and 380 withheld, both checked below as
                // decimals in the type 1 record.
                Celdas(Buscar<DataGridView>(cuentas, "sdg1CapitalMobiliario"), 2, "RENINT", "2.000,00", "IMPRET", "380,00", "PORTIR", "100,00");
                Guardar(cuentas);

                Dictionary<string, object> cuenta = Registros("THAPF0MO", 1).Single();
                Assert.Equal(2000m, Decimal(cuenta, "RENINT"));
                Assert.Equal(380m, Decimal(cuenta, "IMPRET"));

                // Option 62 is another kind of yield, kept apart from the accounts of 61.
                Celdas(Buscar<DataGridView>(Abrir(ventana, 62), "sdg1CapitalMobiliario"), 2, "RENINT", "500,00", "PORTIR", "100,00");
                // Abrir's result was only used inline, so the loaded screen is taken from the
                // window to save it.
                Guardar(ventana.PantallaMarco);
                // Option 62 stores a type 6 record, and the single type 1 record shows that saving
                // 62 left the accounts of 61 alone.
                Assert.Equal(500m, Decimal(Registros("THAPF0MO", 6).Single(), "RENINT"));
                Assert.Single(Registros("THAPF0MO", 1));

                DataGridView otraVez = Buscar<DataGridView>(Abrir(ventana, 61), "sdg1CapitalMobiliario");
                // Stored as 2000, the value reappears in grid format with a thousands dot and a
                // decimal comma.
                Assert.Equal("2.000,00", Celda(otraVez, 2, "RENINT"));
            });
        }

        [Fact]
        public void ArrendamientoRestoInmuebles_CalculaElRendimientoNetoYLoSumaEnNetcai()
        {
            EnVentana(ventana =>
            {
                PantallaMarco local = Abrir(ventana, 501);
                Assert.IsType<HapfD2000ArrendamientoRestoInmuebles>(local);
                // Net yield comes from income minus expenses: 12000 - 1000 = 11000; the 1200
                // withheld does not reduce it.
                Guardar(local, "txt1IDENTI", "LOCAL CALLE MAYOR 1", "txt1IMPORT", "12000", "txt1RETENC", "1200", "txt1GASTOS", "1000");

                Dictionary<string, object> inmueble = Registros("THAPF0CI", 2).Single();
                Assert.Equal("LOCAL CALLE MAYOR 1", inmueble["IDENTI"].ToString());
                Assert.Equal(11000m, Decimal(inmueble, "RENNET"));
                // With this single property, its net yield of 11000 is also the whole NETCAI of
                // the return.
                Assert.Equal(11000m, Liquidacion("NETCAI"));

                PantallaMarco otraVez = Abrir(ventana, 501);
                Assert.Equal("LOCAL CALLE MAYOR 1", Texto(otraVez, "txt1IDENTI"));
                // The calculated net value shows on the reopened screen in display format,
                // 11.000,00.
                Assert.Equal("11.000,00", Texto(otraVez, "txt1RENNET"));
            });
        }

        [Fact]
        public void TransmisionVivienda_CalculaLaGananciaYLaSumaEnLaBaseDelAhorro()
        {
            EnVentana(ventana =>
            {
                // Code 700 also opens HapfF1000Vivienda, like 701 and 705 in the theory above.
                PantallaMarco vivienda = Abrir(ventana, 700);
                Assert.IsType<HapfF1000Vivienda>(vivienda);
                // Bought for 100000 in 2000 and sold for 180000 in 2017; the test does not fix the
                // exact gain, only that it is positive.
                Guardar(vivienda, "txt1IDENTI", "VIVIENDA", "txt1FECADQ", "01/02/2000", "txt1FECTRA", "01/06/2017",
                        "txt1VALADQ", "100000", "txt1VALTRA", "180000");

                Dictionary<string, object> transmision = Registros("THAPF0GP", 1).Single();
                Assert.Equal("VIVIENDA", transmision["IDENTI"].ToString());
                decimal ganancia = Decimal(transmision, "GABIGI");
                Assert.True(ganancia > 0);
                // The dwelling's gain GABIGI is what reaches the savings base, BIEGPS.
                Assert.Equal(ganancia, Liquidacion("BIEGPS"));

                PantallaMarco otraVez = Abrir(ventana, 700);
                Assert.Equal("VIVIENDA", Texto(otraVez, "txt1IDENTI"));
                // ToString uses the thread's current culture, so this equality holds only when
                // that culture formats numbers the way the screen does.
                Assert.Equal(ganancia.ToString("#,##0.00"), Texto(otraVez, "txt1GABIGI"));
            });
        }

        [Fact]
        public void AccionesYOtrosValores_GuardaLasAdquisicionesEnThapf0gdYLasVuelveAMostrar()
        {
            EnVentana(ventana =>
            {
                PantallaMarco acciones = Abrir(ventana, 702);
                Assert.IsType<HapfF3000AccionesYOtrosValores>(acciones);
                // The transfer's own fields go into text boxes, and the lot bought follows in the
                // grid: 100 titles for 1.000,00.
                Teclear(acciones, "txt1IDENTI", "ACCIONES", "txt1FECTRA", "01/05/2017", "txt1GANELE", "100", "txt1VALTRA", "2000");
                Celdas(Buscar<DataGridView>(acciones, "msg1Acciones"), 2, "FECADQ", "01/01/2010", "NUMTIT", "100,00", "VALADQ", "1.000,00");
                Guardar(acciones);

                // GetTabla returns nested collections, and SelectMany flattens them so the single
                // lot of person 1 can be picked out.
                Dictionary<string, object> lote = Hapf00Declaraciones.Carpeta00.GetTabla("THAPF0GD").SelectMany(n => n)
                    .Single(r => Convert.ToInt16(r["NUMPER"]) == 1);
                Assert.Equal(100m, Decimal(lote, "NUMTIT"));
                Assert.Equal(1000m, Decimal(lote, "VALADQ"));
                // For shares the gain is in GABIDE of the type 3 record, not GABIGI as for
                // dwellings, and it also feeds BIEGPS.
                decimal ganancia = Decimal(Registros("THAPF0GP", 3).Single(), "GABIDE");
                Assert.True(ganancia > 0);
                Assert.Equal(ganancia, Liquidacion("BIEGPS"));

                PantallaMarco reabierta = Abrir(ventana, 702);
                DataGridView otraVez = Buscar<DataGridView>(reabierta, "msg1Acciones");
                // Grids show their saved dates day-month-year with dashes.
                Assert.Equal("01-01-2010", Celda(otraVez, 2, "FECADQ"));
                // Only one lot was typed, so row 3 stays empty.
                Assert.Equal(string.Empty, Celda(otraVez, 3, "FECADQ"));

                // Saved again as shown, the lot keeps its date.
                Guardar(reabierta);
                // Saving the redisplayed "01-01-2010" must parse back to the same date, stored as
                // yyyy-MM-dd.
                Assert.Equal("2010-01-01", Hapf00Declaraciones.Carpeta00.GetTabla("THAPF0GD").SelectMany(n => n)
                    .Single(r => Convert.ToInt16(r["NUMPER"]) == 1)["FECADQ"].ToString());
            });
        }

        [Fact]
        public void FondosDeInversion_CadaOpcionGuardaSuTipoYLaGananciaLlegaALaLiquidacion()
        {
            EnVentana(ventana =>
            {
                PantallaMarco fondo = Abrir(ventana, 703);
                Assert.IsType<HapfF4000FondosDeInverison>(fondo);
                // Code 703 stores a type 10 record, and its 5000 gain reaches GAPA00.
                Guardar(fondo, "txt1IDENTI", "FONDO", "txt1GABIDE", "5000");

                Assert.Equal("FONDO", Registros("THAPF0GP", 10).Single()["IDENTI"].ToString());
                Assert.Equal(5000m, Liquidacion("GAPA00"));

                // Code 704 stores its own type 4 record with the same fields.
                Guardar(Abrir(ventana, 704), "txt1IDENTI", "OTRO ELEMENTO", "txt1GABIDE", "300");
                Assert.Equal("OTRO ELEMENTO", Registros("THAPF0GP", 4).Single()["IDENTI"].ToString());
                // Reopening 703 still shows FONDO, so the save on 704 did not overwrite the fund.
                Assert.Equal("FONDO", Texto(Abrir(ventana, 703), "txt1IDENTI"));
            });
        }

        [Fact]
        public void PremiosYOtrasPerdidas_AlPasarDeOtrasPerdidasAPremioEnMetalicoNoSeGuardaLaPerdida()
        {
            EnVentana(ventana =>
            {
                PantallaMarco premios = Abrir(ventana, 706);
                Assert.IsType<HapfF6000PremiosYOtrasPerdidas>(premios);
                // The combo takes the literal text of option t03, so the chosen item matches the
                // combo's items in the program's language; a loss of 500 is typed under that
                // option.
                Teclear(premios, "txt1IDENTI", "PREMIO", "cbo1TIPELE", Hapf00Puente.ObtenerLiteral("HAPFF6000_t03"), "txt1PEBIGI", "500");
                // The option switches to t01 and a gain of 1000 is typed before saving; the stored
                // TIPELE "1" with PEBIGI 0 shows that the loss typed under the other option was
                // dropped.
                Guardar(premios, "cbo1TIPELE", Hapf00Puente.ObtenerLiteral("HAPFF6000_t01"), "txt1GANELE", "1000");

                Dictionary<string, object> premio = Registros("THAPF0GP", 6).Single();
                Assert.Equal("1", premio["TIPELE"].ToString());
                Assert.Equal(1000m, Decimal(premio, "GANELE"));
                Assert.Equal(0m, Decimal(premio, "PEBIGI"));
            });
        }

        [Fact]
        public void PerdidasEjerciciosAnteriores_SeGuardanEnThapf0coYSeCompensan()
        {
            EnVentana(ventana =>
            {
                PantallaMarco perdidas = Abrir(ventana, 711);
                Assert.IsType<Hapff7110PerdidaEjerciciosAntComp>(perdidas);
                Guardar(perdidas, "txt1RIRC98", "3000", "txt1BLRC97", "400");

                // Person 1's single compensation record holds both typed values.
                Dictionary<string, object> compensacion = Registro("THAPF0CO", 1, 0, 0);
                Assert.Equal(3000m, Decimal(compensacion, "RIRC98"));
                Assert.Equal(400m, Decimal(compensacion, "BLRC97"));
                // The 3000 typed in RIRC98 reaches PACOBIG1; the 400 of BLRC97 is saved but not
                // checked in the calculation.
                Assert.Equal(3000m, Liquidacion("PACOBIG1"));
                Assert.Equal("3.000,00", Texto(Abrir(ventana, 711), "txt1RIRC98"));
            });
        }

        [Fact]
        public void ResumenGananciasYPerdidas_MuestraLaGananciaYAbreLasPerdidasPendientes()
        {
            EnVentana(ventana =>
            {
                // A 300 gain, saved first so the summary grid has a figure to show.
                Guardar(Abrir(ventana, 704), "txt1IDENTI", "OTRO ELEMENTO", "txt1GABIDE", "300");

                PantallaMarco resumen = Abrir(ventana, 21);
                Assert.IsType<HapfF0001ResumenGananciasYPerdidasNoWindows>(resumen);
                DataGridView rejilla = Buscar<DataGridView>(resumen, "msg0Resumen");
                // Any cell whose formatted value is 300,00 counts, since the test does not fix the
                // gain's row.
                Assert.Contains(rejilla.Rows.Cast<DataGridViewRow>().SelectMany(f => f.Cells.Cast<DataGridViewCell>()),
                                c => Convert.ToString(c.FormattedValue) == "300,00");

                // The button beside the first taxpayer's losses of the general base opens 711.
                int fila = rejilla.Rows.Cast<DataGridViewRow>().First(f => Convert.ToString(f.Cells[1].Value) == "txt1PACOBIG4").Index;
                // The column that holds the buttons that open a screen.
                int boton = rejilla.Columns["abrirVentana1"].Index;
                // OnCellContentClick is protected, so it is invoked by reflection to raise the
                // click as the user would, without mouse coordinates.
                typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(rejilla, new object[] { new DataGridViewCellEventArgs(boton, fila) });
                Application.DoEvents();
                // After DoEvents runs the load, the window's screen has become the 711 losses
                // screen.
                Assert.IsType<Hapff7110PerdidaEjerciciosAntComp>(ventana.PantallaMarco);
            });
        }

        [Fact]
        public void PendientesEjerciciosAnteriores_GuardaLasInversionesYLosCreditos()
        {
            EnVentana(ventana =>
            {
                PantallaMarco pendientes = Abrir(ventana, 1130);
                Assert.IsType<HAPFJ1911PendientesEjerciciosAnteriores>(pendientes);
                // Investments of 700 and credits of 300, checked below in person 1's single
                // THAPF0DD record.
                Guardar(pendientes, "txt1INV98", "700", "txt1CRE99", "300");

                Dictionary<string, object> deduccion = Hapf00Declaraciones.Carpeta00.GetTabla("THAPF0DD").SelectMany(n => n)
                    .Single(r => Convert.ToInt16(r["NUMPER"]) == 1);
                Assert.Equal(700m, Decimal(deduccion, "INV98"));
                Assert.Equal(300m, Decimal(deduccion, "CRE99"));
                Assert.Equal("700,00", Texto(Abrir(ventana, 1130), "txt1INV98"));
            });
        }

        [Fact]
        public void PendienteCapitalMobiliario_ElDialogoGuardaLosRegistrosDeTipo14()
        {
            EnVentana(ventana =>
            {
                // The dialog is opened from screen 69, which sets the estado the dialog saves into
                // and later restores.
                Abrir(ventana, 69);
                using (HAPFE1310CapitalMobiliario pendiente = new HAPFE1310CapitalMobiliario(ventana))
                {
                    // Show plus DoEvents builds the dialog's grid before cells are typed into it.
                    pendiente.Show();
                    Application.DoEvents();
                    Celdas(Buscar<DataGridView>(pendiente, "sdg1Pendiente"), 2, "RENINT", "250,00");
                    // Ending a cell edit marks the dialog as changed.
                    pendiente.Tag = "1";
                    // Index 0 of the save/cancel buttons saves; the using block then disposes the
                    // dialog.
                    Buscar<Button>(pendiente, "btnGuardarCancelarIndex0").PerformClick();
                }

                // The typed 250 becomes the only type 14 record.
                Assert.Equal(250m, Decimal(Registros("THAPF0MO", 14).Single(), "RENINT"));
                // Closing puts back the estado of the screen that opened the dialog.
                Assert.Equal(13, Hapf00Declaraciones.Carpeta00.estado.tipo);
            });
        }

        [Fact]
        public void PendienteAportacionesSubordinadas_ElDialogoGuardaLosRegistrosDeTipo12()
        {
            EnVentana(ventana =>
            {
                // Same pattern as above from screen 709: the dialog saves a single type 12 record
                // into THAPF0GP.
                Abrir(ventana, 709);
                using (Hapff1111AportacionesFinancierasSubordinadas pendiente = new Hapff1111AportacionesFinancierasSubordinadas(ventana))
                {
                    pendiente.Show();
                    Application.DoEvents();
                    Celdas(Buscar<DataGridView>(pendiente, "sdg1Pendiente"), 2, "GABIGI", "125,00");
                    pendiente.Tag = "1";
                    Buscar<Button>(pendiente, "btnGuardarCancelarIndex0").PerformClick();
                }

                Assert.Equal(125m, Decimal(Registros("THAPF0GP", 12).Single(), "GABIGI"));
            });
        }

        /// <summary>An economic activity of the declarant already accepted on the activities screen (THAPF0AE, activity 1).</summary>
        private static void Actividad(string pTipEst, string pActivi, string pNumEpi, string pSeccion)
        {
            Estado estado = Hapf00Declaraciones.Carpeta00.estado;
            // The estado is cleared and then pointed at table THAPF0AE, person 1, activity 1, so
            // the Tabla call below works on that record.
            estado.BorrarEstado();
            estado.nomTabla = "THAPF0AE";
            estado.numPer1 = 1;
            estado.numAct = 1;
            Dictionary<string, object> actividad = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.GetTabla("THAPF0AE"));
            // Same name, value pairs as in NuevaDeclaracion, with 100 in PORPAR and an address the
            // activity's screens can show.
            string[] campos = { "TIPEST", pTipEst, "ACTIVI", pActivi, "NUMEPI", pNumEpi, "NUMSEC", pSeccion, "PORPAR", "100", "BIENDE", "2", "DOMICI", "CALLE MAYOR 1", "CODPOS", "48001", "NOMMUN", "BILBAO", "SOCCIV", "N" };
            for (int i = 0; i < campos.Length; i += 2)
                Hapf00Puente.ModificarCampo("THAPF0AE", actividad, campos[i], campos[i + 1]);
        }

        private static Dictionary<string, object> RegistroActividad()
        {
            // Exactly one record of person 1, activity 1 must exist, or Single throws.
            return Hapf00Declaraciones.Carpeta00.GetTabla("THAPF0AE").SelectMany(n => n)
                .Single(r => Convert.ToInt16(r["NUMPER"]) == 1 && Convert.ToInt16(r["NUMACT"]) == 1);
        }

        [Fact]
        public void ActividadEconomica_LosDatosEconomicosDanElRendimientoNetoDeLaActividad()
        {
            EnVentana(ventana =>
            {
                Actividad("1", "1", "651100", "1");
                PantallaMarco actividades = Abrir(ventana, 4);
                Assert.IsType<Hapfc1000ActividadesEconomicas>(actividades);
                Control datos = Buscar<Hapfc2000DatosEconomicos>(actividades, "hapfc2000DatosEconomicos1");
                // Sales of 50000, purchases of 20000 and wages of 5000: expenses total 20000 +
                // 5000 = 25000, and net yield is 50000 - 25000 = 25000.
                Teclear(datos, "txt1VENTAS", "50000", "txt1COMPRA", "20000", "txt1SUELDO", "5000");
                Guardar(actividades);

                Dictionary<string, object> actividad = RegistroActividad();
                Assert.Equal(50000m, Decimal(actividad, "VENTAS"));
                Assert.Equal(25000m, Decimal(actividad, "TOTGAS"));
                Assert.Equal(25000m, Decimal(actividad, "NETACT"));
                // With one activity, its net yield is also the return's NETACT.
                Assert.Equal(25000m, Liquidacion("NETACT"));
                Assert.Equal("50.000,00", Texto(datos, "txt1TOTING"));
                // The calculated net yield shows on the net yield tab of the same screen without
                // reopening it.
                Assert.Equal("25.000,00", Texto(Buscar<Hapfc3000RendimientoNeto>(actividades, "hapfC3000RendimientoNeto1"), "txt1RENORD"));

                PantallaMarco otraVez = Abrir(ventana, 4);
                Assert.Equal("20.000,00", Texto(Buscar<Hapfc2000DatosEconomicos>(otraVez, "hapfc2000DatosEconomicos1"), "txt1COMPRA"));
                // After reopening, the saved purchase and the net yield of 25.000,00 show on both
                // tabs.
                Assert.Equal("25.000,00", Texto(Buscar<Hapfc3000RendimientoNeto>(otraVez, "hapfC3000RendimientoNeto1"), "txt1RENACT"));
            });
        }

        [Fact]
        public void ActividadEconomica_LibrosYDeduccionesSeGuardanEnSusTablas()
        {
            EnVentana(ventana =>
            {
                Actividad("1", "1", "651100", "1");
                PantallaMarco actividades = Abrir(ventana, 4);
                Control libros = Buscar<HapfC3200Libros>(actividades, "hapfC3200Libros1");
                Control deducciones = Buscar<HapfJ1910DeduccionActividadesEconomicas>(actividades, "hapfJ1910DeduccionActividadesEconomicas1");
                // Ticking the box stores LIBROS as "S".
                Buscar<CheckBox>(libros, "chk0LIBROS").Checked = true;
                Teclear(libros, "txt0VENVOL", "3", "txt0VENFOL", "12");
                // A deduction base of 10000 at 10 percent gives the 1000 checked below in INDEDU.
                Teclear(deducciones, "txt0INDESC", "MAQUINARIA", "txt0INBASE", "10000", "txt0INTIPO", "10");
                Teclear(Buscar<Hapfc2000DatosEconomicos>(actividades, "hapfc2000DatosEconomicos1"), "txt1VENTAS", "50000");
                Guardar(actividades);

                // Only one book record and one deduction record exist in the whole return, so
                // Single needs no key.
                Dictionary<string, object> libro = Hapf00Declaraciones.Carpeta00.GetTabla("THAPF0AL").SelectMany(n => n).Single();
                Assert.Equal("S", libro["LIBROS"].ToString());
                Assert.Equal(3m, Decimal(libro, "VENVOL"));
                Assert.Equal(12m, Decimal(libro, "VENFOL"));
                Dictionary<string, object> deduccion = Hapf00Declaraciones.Carpeta00.GetTabla("THAPF0AD").SelectMany(n => n).Single();
                Assert.Equal("MAQUINARIA", deduccion["INDESC"].ToString());
                Assert.Equal(10000m, Decimal(deduccion, "INBASE"));
                // The calculation applies the percentage and shows the deduction on the tab.
                Assert.Equal(1000m, Decimal(deduccion, "INDEDU"));
                Assert.Equal("1.000,00", Texto(deducciones, "txt0INDEDU"));

                PantallaMarco otraVez = Abrir(ventana, 4);
                Assert.True(Buscar<CheckBox>(otraVez, "chk0LIBROS").Checked);
                // VENVOL reappears as plain "3", while the amount INBASE is shown formatted as
                // 10.000,00.
                Assert.Equal("3", Texto(otraVez, "txt0VENVOL"));
                Assert.Equal("MAQUINARIA", Texto(otraVez, "txt0INDESC"));
                Assert.Equal("10.000,00", Texto(otraVez, "txt0INBASE"));
            });
        }

        [Fact]
        public void RejillaSinCeldaActual_ElTabuladorNoFalla()
        {
            // Runs on the UI thread with no return and no program window, only a bare form holding
            // the grid.
            Programa.EnHiloUI(() =>
            {
                using (Form ventana = new Form())
                using (SortedDataGridView rejilla = new SortedDataGridView { AllowUserToAddRows = false })
                {
                    rejilla.Columns.Add("IDENTI", "IDENTI");
                    ventana.Controls.Add(rejilla);
                    ventana.Show();
                    Assert.Null(rejilla.CurrentCell);

                    // OnKeyDown is protected and is invoked by reflection; the test passes if Tab
                    // raises no exception and leaves no current cell.
                    typeof(SortedDataGridView).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(rejilla, new object[] { new KeyEventArgs(Keys.Tab) });

                    Assert.Null(rejilla.CurrentCell);
                }
            });
        }

        [Fact]
        public void ArrendamientosLocales_ElDialogoGuardaLosLocalesDeLaActividad()
        {
            EnVentana(ventana =>
            {
                Actividad("1", "1", "651100", "1");
                Abrir(ventana, 4);
                using (Hapfc2010ArrendamientosLocales locales = new Hapfc2010ArrendamientosLocales(ventana))
                {
                    locales.Show();
                    Application.DoEvents();
                    // One premises row of the activity: 100 percent share and a value of 6.000,00.
                    Celdas(Buscar<DataGridView>(locales, "sdg1Arrendamientos"), 2, "IDENTI", "LOCAL CALLE MAYOR 1", "PORPAR", "100,00", "VALOR", "6.000,00");
                    locales.Tag = "1";
                    Buscar<Button>(locales, "btnGuardarCancelarIndex0").PerformClick();
                }

                Dictionary<string, object> local = Hapf00Declaraciones.Carpeta00.GetTabla("THAPF0AP").SelectMany(n => n).Single();
                Assert.Equal("LOCAL CALLE MAYOR 1", local["IDENTI"].ToString());
                // The first premises saved gets element number 1.
                Assert.Equal(1, Convert.ToInt16(local["NUMELE"]));
                Assert.Equal(6000m, Decimal(local, "VALOR"));
                // Closing puts back the activity the screen shows.
                Assert.Equal("THAPF0AE", Hapf00Declaraciones.Carpeta00.estado.nomTabla);
            });
        }

        [Fact]
        public void DeclaracionGuardada_AlRecuperarlaLasPantallasMuestranLoTecleado()
        {
            EnVentana(ventana =>
            {
                PantallaMarco rentas = Abrir(ventana, 31);
                Celdas(Buscar<DataGridView>(rentas, "sdg1RentasExentas"), 2, "TEXTO1", "PRESTACION", "IMPRET", "1.500,00");
                Guardar(rentas);
                PantallaMarco acciones = Abrir(ventana, 702);
                Teclear(acciones, "txt1IDENTI", "ACCIONES", "txt1FECTRA", "01/05/2017", "txt1GANELE", "100", "txt1VALTRA", "2000");
                Celdas(Buscar<DataGridView>(acciones, "msg1Acciones"), 2, "FECADQ", "01/01/2010", "NUMTIT", "100,00", "VALADQ", "1.000,00");
                Guardar(acciones);
                Actividad("1", "1", "651100", "1");
                PantallaMarco actividades = Abrir(ventana, 4);
                Teclear(Buscar<HapfJ1910DeduccionActividadesEconomicas>(actividades, "hapfJ1910DeduccionActividadesEconomicas1"),
                        "txt0INDESC", "MAQUINARIA", "txt0INBASE", "10000", "txt0INTIPO", "10");
                // The address is typed again on the activities screen in the same save.
                Guardar(actividades, "txt1DOMICI", "CALLE MAYOR 1");

                // Archivo › Guardar and leave, then open it again from the database.
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                // True means the program stored the return.
                Assert.True(Hapf00UtilFunciones.FinalizarDeclaracionRenta(5, ventana));
                // The number is read after the save, so it is the one the return was stored under.
                string numCar = Hapf00Declaraciones.Carpeta00.estado.numCar;
                // A fresh Carpeta00 with that number is loaded from the database, so every screen
                // below reads stored data, not what was kept in memory.
                Hapf00UtilFunciones.InicializarCarpeta();
                Hapf00Declaraciones.Carpeta00.estado.numCar = numCar;
                Hapf00UtilFunciones.CargarCarpeta();
                Assert.True(Hapf00UtilFunciones.RecuperarDeclaracion());
                // The taxpayer list is rebuilt from the loaded family data, as NuevaDeclaracion
                // does for a new return.
                Hapf00Declaraciones.ListaContribuyentes = Hapf00Puente.GenerarListaContribuyentes();

                // Exempt income, the share lot and the activity's deduction each reappear on their
                // screens.
                Assert.Equal("PRESTACION", Celda(Buscar<DataGridView>(Abrir(ventana, 31), "sdg1RentasExentas"), 2, "TEXTO1"));
                PantallaMarco otraVez = Abrir(ventana, 702);
                Assert.Equal("ACCIONES", Texto(otraVez, "txt1IDENTI"));
                Assert.Equal("100,00", Celda(Buscar<DataGridView>(otraVez, "msg1Acciones"), 2, "NUMTIT"));
                Assert.Equal("MAQUINARIA", Texto(Abrir(ventana, 4), "txt0INDESC"));
            });
        }
    }
}
