/*
 * Drives the program's Patrimonio screens end to end, each test inside Programa.Ejecutar on fresh
 * database copies with the office parameters of Patrimonio.Oficina, all on the one UI thread. The
 * tests share the single Patrimonio return that the DB2 sample holds and check four things:
 * amounts on the summary, message-box texts the timer collects in programa.Mensajes, static state
 * in Hapf00Declaraciones, and rows in the workstation's SQLite file read through Patrimonio.Local.
 * A modal dialog is answered by whatever sits on programa.Acciones or programa.Respuestas when it
 * appears, so every answer is queued before the click that opens it; that click only returns once
 * the dialog has closed.
 */
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using HAPF00.Logica;
using HAPF00.Negocio;
using HAPF00.Presentacion;
using HAPF00.Tests.DAO;
using Xunit;

namespace HAPF00.Tests.Presentacion
{
    /// <summary>
    /// Office staff's Patrimonio jobs, each from the program's start on a full-access workstation: the general
    /// consultation, provisional settlements (new, saved, modified, deleted) and the Patrimonio toolbar.
    /// </summary>
    [Collection(BasesDeDatosHapf00.Coleccion)]
    public class PatrimonioTests
    {
        /// <summary>
        /// Reads the text of a control of the current screen by its field name through reflection;
        /// Campo throws ArgumentException when the screen has no field of that name.
        /// </summary>
        private static string Texto(Programa pPrograma, string pCampo)
        {
            return Programa.Campo<Control>(pPrograma.Pantalla, pCampo).Text;
        }

        [Fact]
        public void ConsultaGeneral_ListaLasDeclaracionesDelNifEnDb2YAbreLaElegidaEnConsultaConSusBienes()
        {
            Programa.Ejecutar(programa =>
            {
                Assert.Empty(OficinaTests.Arrancar(programa, "usu01", "host01"));
                // Only a full-access office workstation is expected to expose the
                // provisional-settlement menu, so this guards the parameters written from
                // Patrimonio.Oficina.
                Assert.True(programa.Marco.Menus["mnuALiquidacionProvisionalPatrimonio"].Available);
                programa.Pulsar("mnuAConsultaGeneralPatrimonio");
                programa.Escribir("txt0NIF", "12345678Z");
                programa.Pulsar("btnBuscar");
                DataGridView lista = Programa.Campo<DataGridView>(programa.Pantalla, "dgv0Carpetas");
                // Single fails if the search listed zero rows or more than one, and the cells are
                // compared in column order.
                Assert.Equal(new[] { "2017", "20170001180620001", "12345678Z", "1", "20/06/2018", "18/06/2018" },
                    lista.Rows.Cast<DataGridViewRow>().Single().Cells.Cast<DataGridViewCell>().Select(c => c.Value.ToString()));

                programa.Pulsar("btnAbrir");
                // Opening from the consultation menu raises only this notice, answered with its
                // first button because Respuestas is empty and Respuesta unset.
                Assert.Equal(new[] { "La declaración se abre en modo consulta. No se podrán guardar cambios." }, programa.Mensajes);
                Assert.IsType<HapfFrm04Resumen>(programa.Pantalla);
                // ESConsulta is reset to false by Programa's constructor and Dispose, so true here
                // can only come from this opening.
                Assert.True(Hapf00Declaraciones.ParametrosGenerales.ESConsulta);
                Assert.True(Patrimonio.BarraVisible(programa));
                Assert.Equal("GARCIA LOPEZ, ANA", Texto(programa, "txt0NombreD"));
                // Amounts come back in Spanish format: the dwelling's 950,000 in box 1 reads
                // "950.000,00".
                Assert.Equal("950.000,00", Patrimonio.Importe(programa, "1"));
                Assert.Equal("300,00", Patrimonio.Importe(programa, "31"));

                // Detalle raises the grid's protected OnCellClick on the "boton" column of the row
                // whose indice cell is "1", searching the left grid and then the right one.
                Patrimonio.Detalle(programa, "1");
                // Bienes skips the first two rows of msg1Bienes, so the first asset sits at row
                // index 2, which is why the selection below uses 2.
                Assert.Equal(new[] { "VIVIENDA HABITUAL" }, Patrimonio.Bienes(programa));
                // In consultation mode a new asset cannot be added.
                Assert.False(Programa.Campo<Control>(programa.Pantalla, "btnAlta").Enabled);
                Patrimonio.Seleccionar(programa, "msg1Bienes", 2);
                programa.Pulsar("btnModificacion");
                Assert.IsType<HapfFrm06Detalle>(programa.Pantalla);
                Assert.Equal("0590001120400013", Texto(programa, "txt0REFCATU"));
                Assert.True(Programa.Campo<CheckBox>(programa.Pantalla, "chk0VIVHAB").Checked);
                Assert.Equal("950.000,00", Texto(programa, "txt1VALPAR"));
            }, pParametros: Patrimonio.Oficina);
        }

        [Fact]
        public void ConsultaGeneral_UnNifSinDeclaracionesDePatrimonioNoListaNinguna()
        {
            Programa.Ejecutar(programa =>
            {
                Assert.Empty(OficinaTests.Arrancar(programa, "usu01", "host01"));
                programa.Pulsar("mnuAConsultaGeneralPatrimonio");
                programa.Escribir("txt0NIF", "87654321X");
                programa.Pulsar("btnBuscar");
                // An NIF with no Patrimonio returns gets a message instead of an empty search
                // result.
                Assert.Equal(new[] { "No hay declaraciones en la lista." }, programa.Mensajes);
                Assert.Empty(Programa.Campo<DataGridView>(programa.Pantalla, "dgv0Carpetas").Rows.Cast<DataGridViewRow>());
            }, pParametros: Patrimonio.Oficina);
        }

        [Fact]
        public void LiquidacionProvisionalNueva_BienesDadosDeAltaCambiadosYQuitadosLaCuotaDeLaTablaYGuardar()
        {
            Programa.Ejecutar(programa =>
            {
                Patrimonio.Abrir(programa, "mnuALPPNueva");
                // A new settlement is editable, unlike the consultation opening, and sets
                // LiquidacionProvisional.
                Assert.False(Hapf00Declaraciones.ParametrosGenerales.ESConsulta);
                Assert.True(Hapf00Declaraciones.LiquidacionProvisional);

                // A business premises (50 % of 400,000) and listed shares (1,000 at 30).
                Patrimonio.Alta(programa, "2", "txt1DESCRIP", "LOCAL COMERCIAL", "txt0REFCATU", "1234567AB1234C0001XY", "txt1FECCON", "01/02/2015",
                    "txt0VALTOT", "400000", "txt1PORTIT", "50");
                // Shares are valued as number × unit value × ownership: 1,000 × 30 × 100 % =
                // 30,000.
                Patrimonio.Alta(programa, "12", "txt1DESCRIP", "BANCO EJEMPLO SA", "txt1NUMTIT", "1000", "txt1VALUNI", "30", "txt1PORTIT", "100");
                // The premises count at their ownership share: 400,000 × 50 % = 200,000.
                Assert.Equal("200.000,00", Patrimonio.Importe(programa, "2"));
                Assert.Equal("30.000,00", Patrimonio.Importe(programa, "12"));

                // The premises now worth 300,000 in all; the shares removed.
                Patrimonio.Detalle(programa, "2");
                // The premises are the only asset of box 2, so they are row 2 of the list.
                Patrimonio.Seleccionar(programa, "msg1Bienes", 2);
                programa.Pulsar("btnModificacion");
                Patrimonio.Escribir(programa, "txt0VALTOT", "300000");
                // The first press saves the asset's screen and the second saves the list back to
                // the summary, the same pair Alta uses.
                programa.Pulsar("btnGuardarCancelarIndex0");
                programa.Pulsar("btnGuardarCancelarIndex0");
                Patrimonio.Detalle(programa, "12");
                Patrimonio.Seleccionar(programa, "msg1Bienes", 2);
                // Removing the only asset of box 12 leaves the list empty.
                programa.Pulsar("btnBaja");
                Assert.Empty(Patrimonio.Bienes(programa));
                programa.Pulsar("btnGuardarCancelarIndex0");
                // The new total at the same ownership: 300,000 × 50 % = 150,000.
                Assert.Equal("150.000,00", Patrimonio.Importe(programa, "2"));
                // Once its last asset is gone, a box shows an empty cell rather than zero.
                Assert.Equal(string.Empty, Patrimonio.Importe(programa, "12"));

                // The tax of the base (950,000 + 150,000 less the exempt 800,000) by the rate table: the bracket's tax
                // on its lower bound and its rate on the rest.
                decimal baseLiquidable = 950000m + 150000m - 800000m;
                // The query takes the bracket with the highest lower bound not above the base,
                // then adds that bracket's tax to its rate applied on the excess; the base here is
                // 950,000 + 150,000 − 800,000 = 300,000.
                decimal cuota = Convert.ToDecimal(Programa.Sql("BdRentaPatrimonio17.sqlite", "SELECT CUOINT + (@p0 - BASLIQ) * TIPAPL / 100 FROM CUOTA WHERE BASLIQ <= @p0 ORDER BY BASLIQ DESC LIMIT 1", baseLiquidable), CultureInfo.InvariantCulture);
                // This pins the table's result for a base of 300,000, so a change to the shipped
                // rate table shows up here.
                Assert.Equal(700m, cuota);
                CultureInfo es = new CultureInfo("es-ES");
                // Formatting with es-ES gives the summary's own text, so box 28 must read
                // "300.000,00".
                Assert.Equal(baseLiquidable.ToString("#,##0.00", es), Patrimonio.Importe(programa, "28"));
                Assert.Equal(cuota.ToString("#,##0.00", es), Patrimonio.Importe(programa, "31"));

                // The joint limit with the income tax (HapfFrm08): its tax 5,000 on a base of 8,000 goes 500 over 65 % of
                // the base, which the reduction takes off the tax.
                Patrimonio.Detalle(programa, "50");
                // Boxes 43 and 47 take the income tax and its base. 65 % of 8,000 is 5,200, and
                // 5,000 plus the Patrimonio tax of 700 makes 5,700, which is 500 over.
                Patrimonio.Escribir(programa, "txt1IMPOR43", "5000", "txt1IMPOR47", "8000");
                programa.Pulsar("btnGuardarCancelarIndex0");
                Assert.Equal("500,00", Patrimonio.Importe(programa, "50"));
                // The tax left after the reduction: 700 − 500 = 200.
                Assert.Equal("200,00", Patrimonio.Importe(programa, "61"));

                // Guardar keeps it on the workstation as a draft settlement of the host's folder, under a folder of its own.
                programa.Mensajes.Clear();
                // Mensajes was cleared just before, so the assertion below sees only what Guardar
                // raised.
                Patrimonio.Boton(programa, "btnMdiGuardar");
                Assert.Equal(new[] { "La declaración se ha guardado correctamente." }, programa.Mensajes);
                // The auxiliary row ties the local copy to the host's folder number, with the
                // settlement and draft flags set and link 0.
                Assert.Equal("S/20170001180620001/0/S", Patrimonio.Local("SELECT LIQPROV || '/' || NUMCAA || '/' || NUMENL || '/' || BORRADOR FROM THFPTAUX"));
                Assert.Equal(Hapf00Declaraciones.Carpeta00.estado.numCar, Patrimonio.Local("SELECT NUMCAR FROM THFPT0DE"));
                // The saved copy gets a folder number of its own, so the host's folder is left
                // untouched.
                Assert.NotEqual("20170001180620001", Hapf00Declaraciones.Carpeta00.estado.numCar);
                // Two assets remain: the dwelling loaded from DB2 and the premises; the shares
                // were removed.
                Assert.Equal(2L, Patrimonio.Local("SELECT COUNT(*) FROM THFPTBIE"));
            }, pParametros: Patrimonio.Oficina);
        }

        [Fact]
        public void LiquidacionProvisionalNueva_ElCierreLaEnviaADb2YPideLosMotivosDeSuEnlace()
        {
            Programa.Ejecutar(programa =>
            {
                Patrimonio.Abrir(programa, "mnuALPPNueva");
                Patrimonio.Alta(programa, "2", "txt1DESCRIP", "LOCAL COMERCIAL", "txt1FECCON", "01/02/2015", "txt0VALTOT", "400000", "txt1PORTIT", "50");
                // Fills the technician, due date and proposal; without them printing is refused
                // (see the next test).
                Patrimonio.DatosLiquidacion(programa);

                // Print: the bank dialog saved as it comes, then the motives of the settlement's new link (the first ticked).
                string enlace = null;
                // Three dialogs are answered in the order they appear: the closing dialog's print
                // button (queued by Cerrar), the bank dialog saved as it stands, and the motives
                // window. Responder takes one queued action per newly shown modal dialog.
                Patrimonio.Cerrar(programa, 0, banco => Programa.Pulsar(Programa.Campo<Control>(banco, "btnGuardarCancelarIndex0")), ventana =>
                {
                    // The new link number is read from the embedded control before saving, since
                    // the window closes afterwards.
                    enlace = Programa.Campo<string>(ventana.Controls.Find("HAPFFrm42MotivosLP", true)[0], "numEnl");
                    DataGridView motivos = (DataGridView)ventana.Controls.Find("dgv0Motivos", true)[0];
                    motivos.Rows[0].Cells[0].Value = true;
                    Programa.Pulsar(ventana.Controls.Find("btnGuardar", true)[0]);
                });
                // Contains rather than Equal, because other message boxes may be collected along
                // the closing.
                Assert.Contains("Indique los motivos de la liquidación provisional.", programa.Mensajes);

                // Sent, it is no longer on the workstation; the link has the motive.
                Assert.Equal(0L, Patrimonio.Local("SELECT COUNT(*) FROM THFPT0DE"));
                // A link number is 15 digits starting with 1.
                Assert.Matches("^1[0-9]{14}$", enlace);
                string error = string.Empty;
                // DB2 is queried directly with the link read above; the call reports problems
                // through the ref error string.
                Collection<HAPF00NegocioXhasd022> asignados = new HAPF00LogicaDB2().XHASD022("C", "PT", enlace, "E", "", "", "", ref error);
                // The ticked motive must be the only one stored against the link.
                Assert.Equal(new[] { "1" }, asignados.Select(m => m.Coddat.Trim()));
            }, pParametros: Patrimonio.Oficina);
        }

        [Fact]
        public void LiquidacionProvisional_ImprimirSinTecnicoNiVencimientoNoSeCierra()
        {
            Programa.Ejecutar(programa =>
            {
                Patrimonio.Abrir(programa, "mnuALPPNueva");
                bool abierto = false;
                string error = null;
                // The closing dialog is handled by hand rather than through Cerrar, so its
                // visibility and the error text can be read after the print press and before
                // cancelling it.
                programa.Acciones.Enqueue(cierre =>
                {
                    Programa.Pulsar(Programa.Campo<Control>(cierre, "btnBotoneraIndex0"));
                    abierto = cierre.Visible;
                    // Under Mono the errors are read from the program's error window, which
                    // Programa.Errores returns.
                    error = Programa.Errores;
                    Programa.Pulsar(Programa.Campo<Control>(cierre, "btnGuardarCancelar"));
                });
                programa.Pulsar("btnCerrar");
                Assert.True(abierto);
                Assert.Equal("No se puede imprimir la liquidación provisional: faltan el técnico, la fecha de vencimiento o la propuesta.", error);
                Assert.IsType<HapfFrm04Resumen>(programa.Pantalla);
                // The refused close leaves the host's folder as the current one.
                Assert.Equal("20170001180620001", Hapf00Declaraciones.Carpeta00.estado.numCar);
            }, pParametros: Patrimonio.Oficina);
        }

        [Fact]
        public void LiquidacionProvisional_ModificarYEliminarLaGuardadaEnElPuesto()
        {
            Programa.Ejecutar(programa =>
            {
                Patrimonio.Abrir(programa, "mnuALPPNueva");
                Patrimonio.Alta(programa, "2", "txt1DESCRIP", "LOCAL COMERCIAL", "txt1FECCON", "01/02/2015", "txt0VALTOT", "400000", "txt1PORTIT", "50");
                // Closed by Guardar: kept on the workstation.
                Patrimonio.Cerrar(programa, 2);
                // Keeps the local folder number so the listing can be matched against it.
                string carpeta = (string)Patrimonio.Local("SELECT NUMCAR FROM THFPT0DE");

                programa.Pulsar("mnuALPPModificar");
                Assert.IsType<HapfFrm02Abrir>(programa.Pantalla);
                DataGridViewRow guardada = Programa.Campo<DataGridView>(programa.Pantalla, "msg0Declaraciones").Rows.Cast<DataGridViewRow>().Single();
                // The workstation's list shows the saved declaration's NIF, name and local folder.
                Assert.Equal(new[] { "12345678Z", "GARCIA, LOPEZ, ANA", carpeta }, new[] { "DNI", "NOM", "NUM" }.Select(c => guardada.Cells[c].Value.ToString()));
                Patrimonio.Seleccionar(programa, "msg0Declaraciones", 0);
                programa.Pulsar("btnModificar");
                Assert.IsType<HapfFrm04Resumen>(programa.Pantalla);
                Assert.True(Hapf00Declaraciones.LiquidacionProvisional);
                Assert.Equal("200.000,00", Patrimonio.Importe(programa, "2"));
                // Box 24 adds the dwelling to the premises' share: 950,000 + 200,000 = 1,150,000.
                Assert.Equal("1.150.000,00", Patrimonio.Importe(programa, "24"));
                Patrimonio.Cerrar(programa, 2);

                programa.Pulsar("mnuALPPEliminar");
                Patrimonio.Seleccionar(programa, "msg0Declaraciones", 0);
                programa.Pulsar("btnEliminar");
                // The confirmation box is answered with its first button, so the deletion goes
                // ahead.
                Assert.Equal(new[] { "Se va a eliminar la declaración seleccionada. ¿Desea continuar?" }, programa.Mensajes);
                Assert.Empty(Programa.Campo<DataGridView>(programa.Pantalla, "msg0Declaraciones").Rows.Cast<DataGridViewRow>());
                // Deleting removes the declaration's personal data from the workstation file as
                // well.
                Assert.Equal(0L, Patrimonio.Local("SELECT COUNT(*) FROM THFPTPER"));
            }, pParametros: Patrimonio.Oficina);
        }

        [Fact]
        public void BarraPatrimonio_ConUnaDeclaracionAbierta()
        {
            Programa.Ejecutar(programa =>
            {
                Patrimonio.Abrir(programa, "mnuALPPNueva");
                Assert.True(Patrimonio.BarraVisible(programa));
                // The Patrimonio help file ships (a blank placeholder): Ayuda finds it (this machine has no viewer for it).
                Patrimonio.Boton(programa, "btnMdiAyuda");
                // DoesNotContain on strings is a substring check, so this passes when the error
                // window is hidden (empty text) or shows other errors.
                Assert.DoesNotContain("No se encuentra el fichero de ayuda.", Programa.Errores);
                programa.Mensajes.Clear();
                Patrimonio.Boton(programa, "btnMdiNueva");
                Patrimonio.Boton(programa, "btnMdiAbrir");
                // Nueva and Abrir are each refused once, hence two identical messages.
                Assert.Equal(Enumerable.Repeat("Hay una declaración abierta. Ciérrela antes de usar esta opción.", 2), programa.Mensajes);

                // Borrar on an asset's screen deletes that asset.
                programa.Mensajes.Clear();
                Patrimonio.Detalle(programa, "1");
                Patrimonio.Seleccionar(programa, "msg1Bienes", 2);
                programa.Pulsar("btnModificacion");
                Patrimonio.Boton(programa, "btnMdiBorrar");
                Assert.Equal(new[] { "Se va a borrar el registro. ¿Desea continuar?" }, programa.Mensajes);
                // Borrar empties the asset's screen.
                Assert.Equal(string.Empty, Texto(programa, "txt1DESCRIP"));
                // The assets table held in memory is left with no rows.
                Assert.Empty(FensaFen.Utilidades.HAPFUtilDiccionario.TablaCorrespondiente(Hapf00Declaraciones.Carpeta00.thfptBIE));

                // Leaving with something typed asks to save it: Cancel stays, No leaves without it.
                Patrimonio.Escribir(programa, "txt1DESCRIP", "CASA");
                programa.Mensajes.Clear();
                // Cancel to the save question keeps the asset's screen open; the No queued next
                // leaves without saving.
                programa.Respuestas.Enqueue(DialogResult.Cancel);
                Patrimonio.Boton(programa, "btnMdiSalirDeclaracion");
                Assert.IsType<HapfFrm06Detalle>(programa.Pantalla);
                programa.Respuestas.Enqueue(DialogResult.No);
                Patrimonio.Boton(programa, "btnMdiSalirDeclaracion");
                // The save question is asked once per exit attempt, so it appears twice.
                Assert.Equal(Enumerable.Repeat(Hapf00Puente.ObtenerLiteral("msg_0398"), 2), programa.Mensajes);
                Assert.IsType<HapfFrm01NuevaAbrir>(programa.Pantalla);
                Assert.Equal(string.Empty, Hapf00Declaraciones.Carpeta00.estado.numCar);
                // With no declaration open, the Patrimonio toolbar is hidden.
                Assert.False(Patrimonio.BarraVisible(programa));
                // Leaving without saving writes nothing to the workstation.
                Assert.Equal(0L, Patrimonio.Local("SELECT COUNT(*) FROM THFPT0DE"));
            }, pParametros: Patrimonio.Oficina);
        }

        [Fact]
        public void BarraPatrimonio_AbrirRehusadoConLaLiquidacionAbiertaNoLeCambiaLaOpcionYSeGuardaEnUnaCarpetaPropia()
        {
            Programa.Ejecutar(programa =>
            {
                Patrimonio.Abrir(programa, "mnuALPPNueva");
                Patrimonio.Boton(programa, "btnMdiAbrir");
                Assert.Equal("Hay una declaración abierta. Ciérrela antes de usar esta opción.", programa.Mensajes.Last());
                // The refused Abrir must leave the current tax and declaration option as the
                // settlement opened them.
                Assert.Equal("PT", Hapf00Declaraciones.ImpuestoActual);
                Assert.Equal(4, Hapf00Declaraciones.ParametrosGenerales.OpcionDeclaracion);

                programa.Mensajes.Clear();
                Patrimonio.Boton(programa, "btnMdiGuardar");
                Assert.Equal(new[] { "La declaración se ha guardado correctamente." }, programa.Mensajes);
                // Guardar still saves under a folder of its own, not the host's.
                Assert.NotEqual("20170001180620001", Hapf00Declaraciones.Carpeta00.estado.numCar);
                Assert.Equal(Hapf00Declaraciones.Carpeta00.estado.numCar, Patrimonio.Local("SELECT NUMCAR FROM THFPT0DE"));
            }, pParametros: Patrimonio.Oficina);
        }

        [Fact]
        public void BarraPatrimonio_SalirGuardandoConUnBienSinAceptarNoSeGuardaYLaDeclaracionSigueAbierta()
        {
            Programa.Ejecutar(programa =>
            {
                Patrimonio.Abrir(programa, "mnuALPPNueva");
                Patrimonio.Detalle(programa, "2");
                programa.Pulsar("btnAlta");
                Patrimonio.Escribir(programa, "txt1DESCRIP", "LOCAL COMERCIAL", "txt1FECCON", "01/02/2015", "txt0VALTOT", "400000", "txt1PORTIT", "50");
                programa.Mensajes.Clear();
                // Yes to the save question; the unaccepted asset blocks the save, so the exit
                // stops.
                programa.Respuestas.Enqueue(DialogResult.Yes);
                Patrimonio.Boton(programa, "btnMdiSalirDeclaracion");
                Assert.DoesNotContain("La declaración se ha guardado correctamente.", programa.Mensajes);
                Assert.IsType<HapfFrm06Detalle>(programa.Pantalla);
                Assert.Equal("LOCAL COMERCIAL", Texto(programa, "txt1DESCRIP"));
                // The declaration is still the one opened from the host's folder.
                Assert.Equal("20170001180620001", Hapf00Declaraciones.Carpeta00.estado.numCar);
            }, pParametros: Patrimonio.Oficina);
        }

        [Fact]
        public void BarraPatrimonio_TrasCerrarAbreLasDelPuestoEmpiezaUnaNuevaLaGuardaYSale()
        {
            Programa.Ejecutar(programa =>
            {
                Patrimonio.Abrir(programa, "mnuALPPNueva");
                Patrimonio.Cerrar(programa, 2);
                // Closing with Guardar clears the current folder but keeps the Patrimonio toolbar.
                Assert.Equal(string.Empty, Hapf00Declaraciones.Carpeta00.estado.numCar);
                Assert.True(Patrimonio.BarraVisible(programa));

                Patrimonio.Boton(programa, "btnMdiAbrir");
                Assert.IsType<HapfFrm02Abrir>(programa.Pantalla);
                // The one declaration listed is the settlement kept by the close above.
                Assert.Single(Programa.Campo<DataGridView>(programa.Pantalla, "msg0Declaraciones").Rows.Cast<DataGridViewRow>());

                Patrimonio.Boton(programa, "btnMdiNueva");
                Assert.IsType<HapfFrm03DatosPersonales>(programa.Pantalla);
                // A new declarant whose NIF ends in a letter; the query below looks the person up
                // by the digits alone.
                Patrimonio.Escribir(programa, "txt0DNI", "72345678Y", "txt0APELL1", "PEREZ", "txt0APELL2", "RUIZ", "txt0NOMBRE", "LUIS", "cbo1SEXO", "Varón");
                programa.Pulsar("btnGuardarCancelarIndex0");
                Assert.IsType<HapfFrm04Resumen>(programa.Pantalla);
                Assert.Equal("PEREZ RUIZ, LUIS", Texto(programa, "txt0NombreD"));

                Patrimonio.Boton(programa, "btnMdiGuardar");
                Assert.Equal(new[] { "La declaración se ha guardado correctamente." }, programa.Mensajes);
                // CODDNI holds the NIF without its final letter.
                Assert.Equal(1L, Patrimonio.Local("SELECT COUNT(*) FROM THFPT0DE WHERE CODDNI = '72345678'"));

                Patrimonio.Boton(programa, "btnMdiSalir");
                // Only Guardar's message is collected; Salir raises none before the main window is
                // disposed.
                Assert.Empty(programa.Mensajes.Skip(1));
                Assert.True(programa.Marco.IsDisposed);
            }, pParametros: Patrimonio.Oficina);
        }

        [Fact]
        public void Antecedentes_DeUnaDeclaracionDePatrimonioMuestranLosDatosFiscalesDelHost()
        {
            Programa.Ejecutar(programa =>
            {
                // Antecedentes is reached from a return opened in consultation.
                Patrimonio.Abrir(programa, "mnuAConsultaGeneralPatrimonio");
                programa.Pulsar("mnuCAntecedentes");
                VentanaPantallaMarco ventana = Application.OpenForms.OfType<VentanaPantallaMarco>().Single();
                Control construyendo = ventana.Controls.Find("lblContruyendo", true)[0];
                // Pumps messages for up to 200 × 50 ms = 10 seconds while the building label is
                // visible; the assertions below fail if loading takes longer.
                for (int espera = 0; espera < 200 && construyendo.Visible; espera++)
                {
                    System.Threading.Thread.Sleep(50);
                    Application.DoEvents();
                }
                Assert.Equal("ANA GARCIA LOPEZ", ventana.Controls.Find("lblNombre", true)[0].Text);
                Assert.Equal(new[] { "Datos identificativos", "Bienes inmuebles" }, ventana.Controls.Find("lblTitGrid", true).Select(t => t.Text));
                // The second grid belongs to the second title, the real estate.
                DataGridView inmuebles = (DataGridView)ventana.Controls.Find("grdAntecedentes", true)[1];
                Assert.Equal(new[] { "Situación", "Referencia catastral", "% titularidad", "Valor catastral" }, inmuebles.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
                // FormattedValue gives the cells as the grid displays them, so the numbers compare
                // as plain text.
                Assert.Equal(new[] { "VITORIA-GASTEIZ, CALLE DATO 12 3 IZ", "0590001120400013", "100", "950000" },
                    inmuebles.Rows.Cast<DataGridViewRow>().Single().Cells.Cast<DataGridViewCell>().Select(c => c.FormattedValue.ToString()));
            }, pParametros: Patrimonio.Oficina);
        }
    }
}
