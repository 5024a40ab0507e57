/*
 * Lets the user pay pending declarations for the current tax through an online payment gateway
 * ("P" mode) or generate a payment letter PDF ("C" mode); the mode, the tax ("PT" or another), the
 * origin flags and CarpetaPasarela all come from the shared Hapf00Declaraciones state. Load builds
 * the screen text, grid columns and button set, and the first Activated event queries the
 * declarations into the grid. A gateway payment runs Validaciones, RealizarPago and
 * LlamarPasarelaPago, after which timer1 polls until every ticked declaration has a Pagado TL row,
 * more than 20 minutes pass, or polling is stopped; ComprobarPagoRealizado runs the same check on
 * demand. Requests and results are stored as TL rows through HAPF00UtilPasarela, and
 * Hapf00Declaraciones.PasarelaPago carries the selected row to the detail form and the gateway
 * helpers. FormClosed clears the shared gateway fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Resources;
using System.Collections.ObjectModel;
using HAPF00.Negocio;
using HAPF00.Utilidades;
using HAPF00.Presentacion.Autoliquidacion;
using HAPF00.Logica;
using FensaFen.Utilidades;
using HAPF00.Presentacion.WHAPFI003;
using FensaFen.Negocio;
using FensaFen.Logica;
using HAPF00.Presentacion;

namespace HAPF00.Presentacion {
    /// <summary>
    /// Formulario de la Pasarela de Pagos
    /// </summary>
    public partial class HAPFFrm28PasarelaPagos:FormBase {

        #region ** declaraciones **

        /// <summary>
        /// Index of the check-box column "selec". dgv0Declaraciones_CellBeginEdit lets only this
        /// column enter edit mode, so InicializarGrid must add "selec" as the very first column. If
        /// another column were added before it, the check box could no longer be edited and that
        /// other column could enter edit mode instead.
        /// </summary>
        private const short colSelec = 0;

        /// <summary>
        /// Cuando se inicia el form
        /// </summary>
        private bool entrada;

        /// <summary>
        /// Fecha de comienzo
        /// </summary>
        private DateTime fechaComienzo;

        /// <summary>
        /// Filas seleccionadas en la rejilla
        /// </summary>
        private Collection<short> listaFilasSeleccionadas = new Collection<short>();

        /// <summary>
        /// Total de filas de la rejilla
        /// </summary>
        private short totalFilas = 0;

        /// <summary>
        /// Primer intervalo del temporizador
        /// </summary>
        private bool dosMinutos = false;

        /// <summary>
        /// Primera pasada del temporizador
        /// </summary>
        private bool primeraVez = false;

        #endregion

        #region ** fin de declaraciones **

        #region ** codigo generado por el sistema **
        /// <summary>
        /// Constructor de HAPFFrm28PasarelaPagos. 
        /// </summary>
        public HAPFFrm28PasarelaPagos() {
            // Errors from InitializeComponent go to HAPF00UtilErrores instead of propagating, so
            // the constructor still returns and the caller gets a form whose controls may be only
            // partly built.
            try {
                InitializeComponent();
            } catch (Exception tratamientoExcepciones) {
                HAPF00UtilErrores.TratamientoError(tratamientoExcepciones);
            }
        }
        #endregion ** fin de codigo generado por el sistema **

        #endregion ** fin de declaraciones **

        #region ** eventos **

        #region ** eventos de form
        /// <summary>
        ///   Evento que salta cuando se carga el formulario.
        /// </summary>
        private void HAPFFrm28PasarelaPagosLoad(object sender, EventArgs e) {
            try {
                Cursor.Current = Cursors.WaitCursor;

                // PreparaPantalla runs first because it creates the grid columns that
                // CellFormatting and the payment methods read by name, and it decides which
                // buttons exist in the current mode. The grid stays empty until the first
                // Activated event calls RellenarGrid.
                PreparaPantalla();

                // Indicador de entrada del form
                this.entrada = true;

                Hapf00UtilFunciones.Inicializar(this);

                // Permitir modificar controles
                this.dgv0Declaraciones.Enabled = true;

                // The entrada flag set above makes the next Activated event load the grid. The
                // dosMinutos flag set after this call arms the slower first polling phase used by
                // BtnPagoPasarelaClick and timer1_Tick; it is set only here, so only the first
                // payment made while this form is open gets that slower start.
                CaptionForm();

                // Si el usuario pulsa el botón de 'Verificar Pago' antes de 2 minutos, el contador de tiempo es inicia
                this.dosMinutos = true;

            } catch (Exception tratamientoExcepciones) {
                HAPF00UtilErrores.TratamientoError(tratamientoExcepciones);
            } finally {
                // The finally block restores the normal cursor even when an error was handled in
                // the catch.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        ///   Evento que salta cuando se activa el formulario.
        /// </summary>
        private void HAPFFrm28PasarelaPagosActivate(object sender, EventArgs e) {
            try {
                // Activated fires every time the form gets focus again, including after message
                // boxes and modal dialogs. entrada limits this refresh to the first activation
                // after Load and to activations after BtnEstadoClick or MostrarInformacionDetalle
                // set it again. The handler clears it at the end whichever branch ran.
                if (this.entrada) {
                    Cursor.Current = Cursors.WaitCursor;

                    // Refresh paints the processing label at once. The database and gateway work
                    // that follows runs on the UI thread and would otherwise delay painting until
                    // it ends.
                    this.lblProceso.Visible = true;
                    this.lblProceso.Refresh();

                    // Letter mode has no gateway state to check, so the verifying label and
                    // progress bar are hidden. Any mode other than "C" or "P" skips both branches
                    // and leaves them as they are.
                    if (Hapf00Declaraciones.EnvioInternet.Modalidad == "C") {
                        this.lblVerificando.Visible = false;
                        this.pbVerificando.Visible = false;
                        this.Refresh();

                    } else if (Hapf00Declaraciones.EnvioInternet.Modalidad == "P") {
                        // In gateway mode the state of earlier gateway requests is refreshed
                        // first, with the label and bar used as progress display. If the refresh
                        // fails, message 89 is shown and the progress controls are hidden, but the
                        // grid is still filled below.
                        if (!HAPF00UtilPasarela.RefrescarEstadoPago(this, lblVerificando, pbVerificando)) {
                            Hapf00UtilFunciones.MsgError(89);

                            this.lblVerificando.Visible = false;
                            this.pbVerificando.Visible = false;
                            this.Refresh();
                        }
                    }

                    // RellenarGrid replaces the bound table. SeleccionarFila then ticks the
                    // remembered rows again only if the row count matches the count before the
                    // refill. Focus goes to btnEstado.
                    RellenarGrid();
                    SeleccionarFila();
                    btnEstado.Focus();

                    // The processing label is hidden only in this branch. On later activations it
                    // keeps whatever ActivarBotonesPago last set.
                    this.lblProceso.Visible = false;
                }

                // Indicador de entrada del form
                this.entrada = false;

            } catch (Exception tratamientoExcepciones) {
                HAPF00UtilErrores.TratamientoError(tratamientoExcepciones);
            } finally {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Evento que salta cuando se cierra el formulario.
        /// </summary>
        private void HAPFFrm28PasarelaPagos_FormClosed(object sender, FormClosedEventArgs e) {
            try {
                // Polling stops first, so no Tick runs against a form that is closing.
                this.timer1.Enabled = false;

                // PreparaPantalla, InicializarGrid, RellenarGrid and the finish logic read these
                // shared values. Clearing them means the next time this form opens it behaves as a
                // launch without a folder, unless the caller sets CarpetaPasarela again before
                // Load.
                Hapf00Declaraciones.EnvioInternet.CarpetaPasarela = string.Empty;
                Hapf00Declaraciones.PasarelaPago.Fila = 0;
                Hapf00Declaraciones.PasarelaPago.Origen = string.Empty;

            } catch (Exception e1) {
                HAPF00UtilErrores.TratamientoError(e1);
            }
        }

        /// <summary>
        /// Evento que salta cuando se realiza un MouseMove
        /// </summary>
        private void HAPFFrm28PasarelaPagos_MouseMove(object sender, MouseEventArgs e) {
            // InicializarImagenes has an empty body, so mouse movement over the form changes
            // nothing.
            InicializarImagenes();
        }
        #endregion ** fin de eventos de form **

        #region ** eventos de grid **

        /// <summary>
        /// Evento que salta cuando la celda se está formateando.
        /// </summary>
        private void dgv0Declaraciones_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {
            try {
                // Picks the display text by column name. Only e.Value changes; the cell data stays
                // as RellenarGrid loaded it. Columns not listed here show their raw value.
                switch (this.dgv0Declaraciones.Columns[e.ColumnIndex].Name) {
                    case "selec":
                        break;
                    case "nif":
                        // The "nif" column is built from the hidden LETNIF, CODDNI and CODCTR
                        // cells. ValidacionesVerDetalle, RealizarPago, ValidarReferencia and
                        // GenerarCartaPago read this composed text through FormattedValue, so
                        // those hidden columns must stay in the grid.
                        e.Value = HAPFUtilFunciones.ComponerDni(Convert.ToString(this.dgv0Declaraciones.Rows[e.RowIndex].Cells["LETNIF"].Value),
                            Convert.ToString(this.dgv0Declaraciones.Rows[e.RowIndex].Cells["CODDNI"].Value),
                            Convert.ToString(this.dgv0Declaraciones.Rows[e.RowIndex].Cells["CODCTR"].Value));
                        break;
                    case "apenom":
                        // For PT the name is assembled from three hidden cells joined with single
                        // spaces; a missing part leaves an extra space. For other taxes "apenom"
                        // already holds the Apenom that RellenarGrid reordered, and it is shown as
                        // it is.
                        if (Hapf00Declaraciones.ImpuestoActual == "PT") {
                            e.Value = Convert.ToString(this.dgv0Declaraciones.Rows[e.RowIndex].Cells["NOMBRE"].Value) + " "
                                + Convert.ToString(this.dgv0Declaraciones.Rows[e.RowIndex].Cells["APELL1"].Value) + " "
                                + Convert.ToString(this.dgv0Declaraciones.Rows[e.RowIndex].Cells["APELL2"].Value);
                        }
                        break;
                    case "IMPOR66":
                    case "Result":
                    case "ResultReal":
                        e.Value = string.Format("{0:#,##0.00}", (Convert.ToDouble(e.Value) / 100));
                        break;
                    case "PagfraDesc":
                        // Shows one of two literals, depending on whether the hidden PagFra cell
                        // is exactly "S". Any other value, including empty, gives the second
                        // literal.
                        e.Value = Hapf00Puente.ObtenerLiteral((Convert.ToString(this.dgv0Declaraciones.Rows[e.RowIndex].Cells["PagFra"].Value) == "S" ? "HAPFFRM28_Gridt7" : "HAPFFRM28_Gridt8"));
                        break;
                    default:
                        break;
                }
            } catch (Exception tratamientoExcepciones) {
                HAPF00UtilErrores.TratamientoError(tratamientoExcepciones);
            }
        }

        /// <summary>
        /// Evento que salta cuando se hace un click en el grid. 
        /// </summary>
        private void dgv0Declaraciones_CellClick(object sender, DataGridViewCellEventArgs e) {
            try {
                // This handler is attached to both CellContentClick and CellContentDoubleClick. A
                // click on the content of any cell in a row therefore toggles that row's "selec"
                // value in code, not just a click on the check box.
                Cursor.Current = Cursors.WaitCursor;

                if (this.dgv0Declaraciones.Rows.Count == 0) {
                    return;
                }

                // Buscar la primera fila que esté a false
                for (int indice = 0; indice < this.dgv0Declaraciones.Rows.Count; indice++) {

                    // Every row is visited. Only rows whose hidden "editable" cell is "S" can
                    // change; all other rows are forced to false, so a non-editable row never
                    // stays ticked, whatever set its value before.
                    if (Convert.ToString(dgv0Declaraciones.Rows[indice].Cells["editable"].Value, CultureInfo.InvariantCulture) == "S"){

                        // A null value is replaced by false, so the cell always holds a real
                        // Boolean before the tests below.
                        if (this.dgv0Declaraciones.Rows[indice].Cells["selec"].Value == null) {
                            this.dgv0Declaraciones.Rows[indice].Cells["selec"].Value = false;
                        }

                        // Only the clicked row flips: unticked becomes ticked here, and ticked
                        // becomes unticked in the else-if below. Other editable rows keep their
                        // value unless letter mode clears them.
                        if (indice == e.RowIndex && !Convert.ToBoolean(this.dgv0Declaraciones.Rows[indice].Cells["selec"].Value)) {
                            this.dgv0Declaraciones.Rows[indice].Cells["selec"].Value = true;

                            // En carta con modalidad de Pago con Pasarela permitir seleccionar 1 sola declaración
                            if (Hapf00Declaraciones.EnvioInternet.Modalidad == "C"){
                                // Letter mode keeps at most one ticked row: ticking one clears
                                // every other ticked row. Example: rows 0 and 2 are editable and
                                // row 0 is ticked; clicking row 2 ticks row 2 and clears row 0.
                                // Gateway mode allows several ticks; Validaciones later caps them
                                // at 10.
                                for (int dec = 0; dec < this.dgv0Declaraciones.Rows.Count; dec++){
                                    if (dec != e.RowIndex && Convert.ToBoolean(this.dgv0Declaraciones.Rows[dec].Cells["selec"].Value)){
                                        this.dgv0Declaraciones.Rows[dec].Cells["selec"].Value = false;
                                    }
                                }
                            }

                        } else if (indice == e.RowIndex && Convert.ToBoolean(this.dgv0Declaraciones.Rows[indice].Cells["selec"].Value)) {
                            this.dgv0Declaraciones.Rows[indice].Cells["selec"].Value = false;
                        }
                    }else{
                        // Rows whose "editable" cell is not "S" are unticked on every click,
                        // whichever row was clicked.
                        this.dgv0Declaraciones.Rows[indice].Cells["selec"].Value = false;
                    }

                }

                // RefreshEdit makes a cell that is in edit mode show the value just written,
                // instead of its pending edit value. It is skipped when the Mono runtime is
                // detected, which is recognised by the presence of the Mono.Runtime type.
                if(Type.GetType("Mono.Runtime") == null) (dgv0Declaraciones).RefreshEdit();

                // Marks the current cell as changed, so the grid treats the toggle made in code as
                // an edit in progress.
                this.dgv0Declaraciones.NotifyCurrentCellDirty(true);

            } catch (Exception tratamientoExcepciones) {
                HAPF00UtilErrores.TratamientoError(tratamientoExcepciones);
            } finally {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Evento que salta cuando se empieza a editar una celda del grid. 
        /// </summary>
        private void dgv0Declaraciones_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e) {
            try {
                // Only column colSelec may enter edit mode. Every other column cancels the edit,
                // so data columns stay read-only even though InicializarGrid sets ReadOnly to
                // false on the whole grid.
                switch (e.ColumnIndex) {
                    case colSelec:
                        // Locks the check box for rows whose "editable" cell is "N"; any other
                        // value, including empty, unlocks it. The setting is applied to the cell
                        // as the edit starts.
                        if (Convert.ToString(this.dgv0Declaraciones.Rows[e.RowIndex].Cells["editable"].Value) == "N") {
                            this.dgv0Declaraciones.Rows[e.RowIndex].Cells["selec"].ReadOnly = true;
                        } else this.dgv0Declaraciones.Rows[e.RowIndex].Cells["selec"].ReadOnly = false;

                        break;
                    default:
                        e.Cancel = true;
                        break;
                }
            } catch (Exception tratamientoExcepciones) {
                HAPF00UtilErrores.TratamientoError(tratamientoExcepciones);
            }
        }
        #endregion ** fin de eventos de grid **

        /// <summary>
        /// Evento que salta cuando se recarga el temporizador
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e) {
            try {
                // Whole minutes since fechaComienzo, with the fraction dropped: 20 min 59 s gives
                // 20. The cut-off below therefore fires only once 21 full minutes have passed
                // since the last payment was started.
                int minutos = (int)(DateTime.Now - this.fechaComienzo).TotalMinutes;

                // En el caso de pasar 20 minutos sin realizar el pago (no se verifican los estados de pago)
                if (minutos > 20) {
                    // After the limit, polling stops for good. The gateway button is replaced by
                    // btnComprobarPagoRealizado, which InitializeComponent places at the same spot
                    // (668,447). The state and later-payment buttons are enabled and the grid is
                    // locked, so the user can only check manually or leave.
                    this.btnPagoPasarela.Enabled = false;
                    this.btnPagoPasarela.Visible = false;

                    this.btnComprobarPagoRealizado.Enabled = true;
                    this.btnComprobarPagoRealizado.Visible = true;

                    this.timer1.Enabled = false;
                    this.lblProceso.Visible = false;

                    this.btnPagoOtroMomento.Enabled = true;
                    this.btnEstado.Enabled = true;

                    this.dgv0Declaraciones.Enabled = false;
                    return;
                }

                // First polling phase. When dosMinutos is still true, BtnPagoPasarelaClick sets a
                // 60 s interval and primeraVez. The first tick (about 1 min) only clears
                // primeraVez and returns. The second tick (about 2 min) ends the phase, switches
                // to 30 s and goes on to a check. Later checks come at about 2:30, 3:00, and so
                // on.
                if (this.dosMinutos) {
                    if (this.primeraVez) {
                        this.primeraVez = false;
                        return;

                    }
                    this.dosMinutos = false;
                    // The new interval applies to the following ticks; this tick still goes on to
                    // the state check below.
                    this.timer1.Interval = 30000;
                }

                // A failed refresh stops the timer before message 90 is shown, so no further ticks
                // run while the dialog is open. Answering No restores the payment buttons and
                // leaves polling off; any other answer restarts polling at the current interval.
                if (!HAPF00UtilPasarela.RefrescarEstadoPago(this, this.lblVerificando, this.pbVerificando)) {
                    this.timer1.Enabled = false;
                    if (Hapf00UtilFunciones.MsgError(90) == DialogResult.No) {
                        ActivarBotonesPago(true, false);
                    } else {
                        this.timer1.Enabled = true;
                    }

                    this.Refresh();
                } else {
                    // Miramos si el grid (dgv0Declaraciones) está vacío
                    bool errorTable = false;
                    // The row count is read inside its own try. If reading it throws, the tick
                    // ends quietly instead of reaching the outer handler.
                    try {
                        var detallesFilasEliminadas = this.dgv0Declaraciones.Rows.Count;
                    } catch {
                        errorTable = true;
                    }

                    if (errorTable) return;

                    //Se comprueba  en Mapf0TL (Numcar , Numdeclarac, Tipo=PAGADO) si alguna declaración está pagada
                    short conteo = 0;
                    short conteoPagados = 0;
                    short conteoEditables = 0;

                    // Counts the ticked rows and, among them, the rows whose folder has at least
                    // one TL row of type Pagado. The query filters on Numcar and Tipo only, so any
                    // Pagado row for that folder counts. Example: 3 ticked and 2 paid gives 3 ≠ 2,
                    // so nothing changes and the next tick checks again.
                    for (short indiceDeclaracionesAux = 0; indiceDeclaracionesAux < this.dgv0Declaraciones.Rows.Count; indiceDeclaracionesAux++) {

                        if (Convert.ToBoolean(this.dgv0Declaraciones.Rows[indiceDeclaracionesAux].Cells["selec"].Value)) {

                            conteo++;
                            // The table and alias follow the tax: PT reads Thfpt0TL and every
                            // other tax reads Thapf0TL. The folder number is passed as the bound
                            // :NUMCAR parameter and the type as :TIPO.
                            string nombreTablaTL = Hapf00Declaraciones.ImpuestoActual == "PT" ? "Thfpt0TL" : "Thapf0TL";
                            string alias = Hapf00Declaraciones.ImpuestoActual == "PT" ? "thfpt0TL" : "thapf0TL";

                            Dictionary<string, string> parametrosTotal = new Dictionary<string, string>() {
                                        {"NUMCAR", this.dgv0Declaraciones.Rows[indiceDeclaracionesAux].Cells["NUMCAR"].Value.ToString()},
                                        {"TIPO", ((short)TablaTL.Pagado).ToString()}
                                    };
                            string fromTotal = "FROM " + nombreTablaTL + " " + alias;
                            string selectTotal = "Textoc";
                            string whereTotal = " WHERE " + alias + ".Numcar= :NUMCAR AND " + alias + ".Tipo= :TIPO";
                            string ordenTotal = null;
                            // The query runs once per ticked row on every tick that gets this far,
                            // so its cost grows with the number of ticked rows.
                            DataSet dsDeclaracionesPagadas = HAPFopLocator.GetInstance().DatosDAO.Consultar(nombreTablaTL,
                                fromTotal, selectTotal, whereTotal, parametrosTotal, ordenTotal, "A");

                            if (dsDeclaracionesPagadas.Tables[0].Rows.Count > 0) {
                                conteoPagados++;
                            }
                        }
                    }

                    // Polling stops only when every ticked row is paid and at least one row is
                    // ticked. With nothing ticked, conteo is 0 and polling goes on.
                    if (conteo == conteoPagados && conteo > 0) {
                        this.timer1.Enabled = false;

                        // Both messages are shown after the timer has been turned off. The origin
                        // flag only chooses which message number is used.
                        if (Hapf00Declaraciones.OrigenValvator) {
                            Hapf00UtilFunciones.MsgError(155);
                        } else {
                            Hapf00UtilFunciones.MsgError(87);
                        }

                        this.Refresh();

                        // The refill shows the new state. In the launch without a folder, the
                        // gateway-mode filters of RellenarGrid leave out paid declarations.
                        // Counting "S" in "editable" then decides the next step: if any row is
                        // left, the payment buttons come back; if none is left, PagarENOtroMomento
                        // becomes false and the form closes.
                        RellenarGrid();

                        for (short indiceFilas = 0; indiceFilas < this.dgv0Declaraciones.Rows.Count; indiceFilas++) {
                            // No CellFormatting case exists for "editable", so its FormattedValue
                            // is simply its text, "S" or "N".
                            if (Convert.ToString(this.dgv0Declaraciones.Rows[indiceFilas].Cells["editable"].FormattedValue) == "S") conteoEditables++;
                        }

                        if (conteoEditables > 0) {
                            ActivarBotonesPago(true, false);
                        } else {
                            Hapf00Declaraciones.EnvioInternet.PagarENOtroMomento = false;
                            Close();
                        }
                    }
                }
            } catch (PresentacionException) {
                // A PresentacionException is thrown again from inside a timer event handler, so it
                // leaves through the WinForms message loop. Every other exception is handled here
                // and the timer keeps its current state.
                throw;
            } catch (Exception tratamientoExcepciones) {
                HAPF00UtilErrores.TratamientoError(tratamientoExcepciones);
            }
        }

        #endregion ** fin de eventos **

        #region ** metodos **

        #region ** métodos -> privados **

        /// <summary>
        /// Prepara la pantalla
        /// </summary>
        private void PreparaPantalla() {
            string sCampanyaFin = string.Empty;

            try {
                InicializarImagenes();

                // Calcular 31 dias antes de cambiar campanyas ( 31/01/nnnn o 31/12/nnnn )
                sCampanyaFin = Hapf00UtilFunciones.CalculoFechaFinCampanya();

                // The processing label text depends on the mode. Any mode other than "P" or "C"
                // keeps the text set by InitializeComponent.
                switch (Hapf00Declaraciones.EnvioInternet.Modalidad) {
                    case "P":
                        this.lblProceso.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM28_Proceso");
                        break;
                    case "C":
                        this.lblProceso.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM28_Generando");
                        break;
                }

                // strInformacion is built by origin, in this order: OrigenUsuario, then
                // OrigenValvator together with tax PF, then a non-empty CarpetaPasarela, then
                // everything else. Inside each branch, the mode and the tax choose the literals.
                // Modes other than "P" and "C" leave the text empty before the common part below.
                string strInformacion = string.Empty;

                //preparamos lbl de informacion
                this.lblInformacion.Text = string.Empty;

                //Info de usuario
                if (Hapf00Declaraciones.OrigenUsuario) {
                    // For the user origin, PT and other taxes use different first and second
                    // literals. Both modes end with a trailing space, which the following
                    // additions build on.
                    if (Hapf00Declaraciones.ImpuestoActual == "PT") {

                        switch (Hapf00Declaraciones.EnvioInternet.Modalidad) {
                            case "P":
                                strInformacion = Hapf00Puente.ObtenerLiteral("HAPFFRM28_Infoa1") + Environment.NewLine + Environment.NewLine +
                                                        Hapf00Puente.ObtenerLiteral("HAPFFRM28_Infoa2") + " ";
                                break;
                            case "C":
                                strInformacion = Hapf00Puente.ObtenerLiteral("HAPFFRM28_Infod1") + " " + Hapf00Puente.ObtenerLiteral("HAPFFRM28_Infod2") + Environment.NewLine + Environment.NewLine + " ";
                                break;

                        }
                    } else {
                        switch (Hapf00Declaraciones.EnvioInternet.Modalidad) {
                            case "P":
                                strInformacion = Hapf00Puente.ObtenerLiteral("HAPFFRM28_Infoa1Renta") + Environment.NewLine +
                                                     Environment.NewLine + Hapf00Puente.ObtenerLiteral("HAPFFRM28_Infoa2") + " ";
                                break;
                            case "C":
                                strInformacion = Hapf00Puente.ObtenerLiteral("HAPFFRM28_Infod1") + " " +
                                                 Hapf00Puente.ObtenerLiteral("HAPFFRM28_Infod2Renta") + Environment.NewLine + Environment.NewLine + " ";
                                break;
                        }
                    }
                    //Info de gestoria (desde VALVATOR)
                } else if (Hapf00Declaraciones.OrigenValvator && Hapf00Declaraciones.ImpuestoActual == "PF") {
                    if (Hapf00Declaraciones.EnvioInternet.Modalidad == "P" || Hapf00Declaraciones.EnvioInternet.Modalidad == "C") {
                        // In the OrigenValvator PF branch, text is appended instead of assigned.
                        // The campaign line is added when STCamp is "S", with its "XXXX" token
                        // replaced by the date from CalculoFechaFinCampanya. Letter mode then adds
                        // one more literal. Example: gateway mode with STCamp not "S" leaves
                        // strInformacion empty.
                        if (Hapf00Declaraciones.Fechas.STCamp == "S") strInformacion = strInformacion + Hapf00Puente.ObtenerLiteral("HAPFFRM28_Infoe1").Replace("XXXX", sCampanyaFin) + Environment.NewLine;
                        if (Hapf00Declaraciones.EnvioInternet.Modalidad == "C") strInformacion = strInformacion + Hapf00Puente.ObtenerLiteral("HAPFFRM28_Infoe2") + Environment.NewLine + Environment.NewLine + " ";
                    }
                    //Info de gestoria (no desde VALVATOR)
                } else if (Hapf00Declaraciones.EnvioInternet.CarpetaPasarela != string.Empty) {
                    // A non-empty CarpetaPasarela means the form was opened for one folder. In
                    // gateway mode the middle literal differs between PF and other taxes.
                    switch (Hapf00Declaraciones.EnvioInternet.Modalidad) {
                        case "P":
                            strInformacion = Hapf00Puente.ObtenerLiteral("HAPFFRM28_Infob1") + " " +
                                                 (Hapf00Declaraciones.ImpuestoActual == "PF" ? Hapf00Puente.ObtenerLiteral("HAPFFRM28_Infob4") : Hapf00Puente.ObtenerLiteral("HAPFFRM28_Infob2")) +
                                                 Environment.NewLine + Environment.NewLine + Hapf00Puente.ObtenerLiteral("HAPFFRM28_Infob3") + " ";
                            break;
                        case "C":
                            strInformacion = Hapf00Puente.ObtenerLiteral("HAPFFRM28_Infod1") + " " +
                                                 Hapf00Puente.ObtenerLiteral("HAPFFRM28_Infod3") + Environment.NewLine + Environment.NewLine + " ";
                            break;
                    }
                } else {
                    switch (Hapf00Declaraciones.EnvioInternet.Modalidad) {
                        case "P":
                            strInformacion = Hapf00Puente.ObtenerLiteral("HAPFFRM28_Infoc1") + " " +
                                                 (Hapf00Declaraciones.ImpuestoActual == "PF" ? Hapf00Puente.ObtenerLiteral("HAPFFRM28_Infoc5") : Hapf00Puente.ObtenerLiteral("HAPFFRM28_Infoc2")) +
                                                 Environment.NewLine + Environment.NewLine + Hapf00Puente.ObtenerLiteral("HAPFFRM28_Infoc3") + Environment.NewLine + Environment.NewLine + Hapf00Puente.ObtenerLiteral("HAPFFRM28_Infoc4") + " ";
                            break;
                        case "C":
                            strInformacion = Hapf00Puente.ObtenerLiteral("HAPFFRM28_Infod1") + " " +
                                                 Hapf00Puente.ObtenerLiteral("HAPFFRM28_Infod3") + Environment.NewLine + Environment.NewLine + " ";
                            break;
                    }
                }

                //Campaña complementos
                if (!Hapf00Declaraciones.OrigenValvator) {
                    // Except for the OrigenValvator origin, the campaign end line is appended when
                    // STCamp is "S", otherwise just two line breaks; gateway mode then adds one
                    // more literal. This comes after every origin branch, so it always follows the
                    // text built above it.
                    if (Hapf00Declaraciones.Fechas.STCamp == "S") strInformacion += Hapf00Puente.ObtenerLiteral("HAPFFRM28_Infoa3").Replace("XXXX", sCampanyaFin) + Environment.NewLine + Environment.NewLine;
                    else strInformacion += Environment.NewLine + Environment.NewLine;

                    // The check for second-instalment letters that follows runs for every origin
                    // and mode, using the folder number in Carpeta00.estado.
                    if (Hapf00Declaraciones.EnvioInternet.Modalidad == "P") strInformacion += Hapf00Puente.ObtenerLiteral("HAPFFRM28_Infoa4") + Environment.NewLine + Environment.NewLine;
                }

                //Cartas de 2do plazo
                if (Hapf00Funciones.ExistenCartasPagoSegundoPlazo(Hapf00Declaraciones.Carpeta00.estado.numCar)) strInformacion += Hapf00Puente.ObtenerLiteral("HAPFFRM28_Infof1") + Environment.NewLine + Environment.NewLine;

                // The text goes to either Euskera or Text depending on ESEuskera. The other
                // property keeps its earlier value: Text is the empty string set above, and
                // Euskera is the value set in InitializeComponent.
                if (Hapf00Declaraciones.ESEuskera)
                    this.lblInformacion.Euskera = strInformacion;
                else this.lblInformacion.Text = strInformacion;

                // The notice is shown only in gateway mode for PT, moved to sit directly under
                // lblInformacion. With the values from InitializeComponent that is 247 + 161 =
                // 408. In every other case both notice labels are hidden.
                if (Hapf00Declaraciones.EnvioInternet.Modalidad == "P" && Hapf00Declaraciones.ImpuestoActual == "PT") {
                    this.lblAviso.Top = lblInformacion.Top + (lblInformacion.Height);
                    this.lblTextoAviso.Top = lblInformacion.Top + (lblInformacion.Height);
                } else {
                    this.lblAviso.Visible = false;
                    this.lblTextoAviso.Visible = false;
                }

                // The selection list starts empty, so SeleccionarFila has nothing to restore on
                // the first activation.
                this.listaFilasSeleccionadas = new Collection<short>();

                // InicializarGrid must run after the mode and origin values are final, because it
                // uses them to choose column widths and the PAGADO column.
                InicializarGrid();

                // Gateway mode hides the letter-only buttons and calls ActivarBotonesPago(true,
                // false), which shows an enabled gateway button and hides the check button. Letter
                // mode hides the gateway, later-payment, check and state buttons and shows print
                // and finish in the bottom row. The cancel button is attached to
                // BtnPagoOtroMomentoClick.
                switch (Hapf00Declaraciones.EnvioInternet.Modalidad) {
                    case "P":
                        btnImprimirCartaPago.Visible = false;
                        btnFinalizar.Visible = false;
                        btnCancelar.Visible = false;

                        ActivarBotonesPago(true, false);
                        break;
                    case "C":
                        btnPagoPasarela.Visible = false;
                        btnImprimirCartaPago.Visible = true;
                        btnCancelar.Visible = true;

                        // The cancel button is shown only when the form was opened for one folder;
                        // the line just above was a default that this test replaces.
                        if (Hapf00Declaraciones.EnvioInternet.CarpetaPasarela != string.Empty) {
                            btnCancelar.Visible = true;
                        } else {
                            btnCancelar.Visible = false;
                        }

                        btnPagoOtroMomento.Visible = false;
                        btnComprobarPagoRealizado.Visible = false;
                        btnEstado.Visible = false;

                        btnFinalizar.Visible = true;

                        // Print moves to (505,447) and finish to (670,447), close to where
                        // InitializeComponent puts the later-payment (507) and check (668)
                        // buttons, which letter mode hides.
                        btnImprimirCartaPago.Left = 505;
                        btnImprimirCartaPago.Top = 447;

                        btnFinalizar.Left = 670;
                        btnFinalizar.Top = 447;

                        btnCancelar.Left = 121;
                        break;
                }

            } catch (Exception tratamientoExcepciones) {
                HAPF00UtilErrores.TratamientoError(tratamientoExcepciones);
            }
        }

        /// <summary>
        /// Inicializa las imagenes
        /// </summary>
        private void InicializarImagenes() {
        }

        /// <summary>
        /// Inicializa la grid.
        /// </summary>
        private void InicializarGrid() {
            try {
                bool esEditable;
                // esEditable is true for the user origin or for a one-folder launch. It only
                // affects the width of "apenom" and whether PAGADO is visible.
                if (Hapf00Declaraciones.OrigenUsuario || Hapf00Declaraciones.EnvioInternet.CarpetaPasarela != string.Empty) esEditable = true; else esEditable = false;

                // ConfigurarGrid runs first and the settings below override it. MultiSelect true
                // replaces the false value from InitializeComponent; actual selection is still
                // tracked through the "selec" check column.
                Hapf00UtilFunciones.ConfigurarGrid(this.dgv0Declaraciones);

                this.dgv0Declaraciones.RowHeadersVisible = false;
                this.dgv0Declaraciones.ColumnHeadersVisible = true;
                this.dgv0Declaraciones.ReadOnly = false;
                this.dgv0Declaraciones.MultiSelect = true;

                // Se carga lo estilos a mano por que si no se ren según la versión de windows, por ejemplo en XP el ROWS no me lo carga
                this.dgv0Declaraciones.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
                this.dgv0Declaraciones.DefaultCellStyle.SelectionForeColor = Color.Black;
                this.dgv0Declaraciones.DefaultCellStyle.BackColor = System.Drawing.Color.White;
                this.dgv0Declaraciones.DefaultCellStyle.ForeColor = Color.Black;
                this.dgv0Declaraciones.RowsDefaultCellStyle.BackColor = System.Drawing.Color.White;
                this.dgv0Declaraciones.RowsDefaultCellStyle.ForeColor = Color.Black;
                this.dgv0Declaraciones.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.Color.White;
                this.dgv0Declaraciones.AlternatingRowsDefaultCellStyle.ForeColor = Color.Black;

                // "selec" must be the first column added, because colSelec is 0 and CellBeginEdit
                // relies on it. The zero-width columns added further down carry values that
                // CellFormatting and the payment code read by name.
                Hapf00UtilFunciones.AddColumnRejilla(this.dgv0Declaraciones, "", 020, true, false, DataGridViewContentAlignment.MiddleCenter, "selec", Hapf00UtilFunciones.TipoColumna.TipoCheckBox);
                Hapf00UtilFunciones.AddColumnRejilla(this.dgv0Declaraciones, Hapf00Puente.ObtenerLiteral("HAPFFRM28_Gridt1"), 100, true, true, DataGridViewContentAlignment.MiddleCenter, "nif", Hapf00UtilFunciones.TipoColumna.TipoTextBox);

                // Si es editable (botón pago con pasarela), la anchura es un poco menos
                if (esEditable) {
                    // "apenom" is 270 wide for a one-folder launch, 285 for other editable grids
                    // and 360 otherwise. For PF in gateway mode from the user origin, the visible
                    // widths add up to 20+100+285+100+90+100+75 = 770, inside the grid's 780. When
                    // the grid is not editable, 360 replaces 285 and PAGADO is hidden, again
                    // giving 770.
                    if (Hapf00Declaraciones.EnvioInternet.CarpetaPasarela != string.Empty)
                        Hapf00UtilFunciones.AddColumnRejilla(this.dgv0Declaraciones, Hapf00Puente.ObtenerLiteral("HAPFFRM28_Gridt2"), 270, true, true, DataGridViewContentAlignment.MiddleLeft, "apenom", Hapf00UtilFunciones.TipoColumna.TipoTextBox);
                    else Hapf00UtilFunciones.AddColumnRejilla(this.dgv0Declaraciones, Hapf00Puente.ObtenerLiteral("HAPFFRM28_Gridt2"), 285, true, true, DataGridViewContentAlignment.MiddleLeft, "apenom", Hapf00UtilFunciones.TipoColumna.TipoTextBox);
                } else Hapf00UtilFunciones.AddColumnRejilla(this.dgv0Declaraciones, Hapf00Puente.ObtenerLiteral("HAPFFRM28_Gridt2"), 360, true, true, DataGridViewContentAlignment.MiddleLeft, "apenom", Hapf00UtilFunciones.TipoColumna.TipoTextBox);

                // PT shows IMPOR66. Its hidden columns feed CellFormatting (LETNIF, CODDNI,
                // CODCTR, APELL1, APELL2, NOMBRE) and the payment methods (NUMCAR, peticion,
                // IMPOR64, IMPOR65, EsPagado, editable). The names must match the column aliases
                // of the RellenarGrid queries.
                if (Hapf00Declaraciones.ImpuestoActual == "PT") {
                    Hapf00UtilFunciones.AddColumnRejilla(this.dgv0Declaraciones, Hapf00Puente.ObtenerLiteral("HAPFFRM28_Gridt3"), 125, true, true, DataGridViewContentAlignment.MiddleRight, "IMPOR66", Hapf00UtilFunciones.TipoColumna.TipoTextBox);

                    Hapf00UtilFunciones.AddColumnRejilla(this.dgv0Declaraciones, string.Empty, 0, false, true, DataGridViewContentAlignment.MiddleLeft, "editable", Hapf00UtilFunciones.TipoColumna.TipoTextBox);
                    Hapf00UtilFunciones.AddColumnRejilla(this.dgv0Declaraciones, string.Empty, 0, false, true, DataGridViewContentAlignment.MiddleLeft, "peticion", Hapf00UtilFunciones.TipoColumna.TipoTextBox);
                    Hapf00UtilFunciones.AddColumnRejilla(this.dgv0Declaraciones, string.Empty, 0, false, true, DataGridViewContentAlignment.MiddleLeft, "NUMCAR", Hapf00UtilFunciones.TipoColumna.TipoTextBox);
                    Hapf00UtilFunciones.AddColumnRejilla(this.dgv0Declaraciones, string.Empty, 0, false, true, DataGridViewContentAlignment.MiddleLeft, "LETNIF", Hapf00UtilFunciones.TipoColumna.TipoTextBox);
                    Hapf00UtilFunciones.AddColumnRejilla(this.dgv0Declaraciones, string.Empty, 0, false, true, DataGridViewContentAlignment.MiddleLeft, "CODDNI", Hapf00UtilFunciones.TipoColumna.TipoTextBox);
                    Hapf00UtilFunciones.AddColumnRejilla(this.dgv0Declaraciones, string.Empty, 0, false, true, DataGridViewContentAlignment.MiddleLeft, "CODCTR", Hapf00UtilFunciones.TipoColumna.TipoTextBox);
                    Hapf00UtilFunciones.AddColumnRejilla(this.dgv0Declaraciones, string.Empty, 0, false, true, DataGridViewContentAlignment.MiddleLeft, "EsPagado", Hapf00UtilFunciones.TipoColumna.TipoTextBox);
                    Hapf00UtilFunciones.AddColumnRejilla(this.dgv0Declaraciones, string.Empty, 0, false, true, DataGridViewContentAlignment.MiddleLeft, "APELL1", Hapf00UtilFunciones.TipoColumna.TipoTextBox);
                    Hapf00UtilFunciones.AddColumnRejilla(this.dgv0Declaraciones, string.Empty, 0, false, true, DataGridViewContentAlignment.MiddleLeft, "APELL2", Hapf00UtilFunciones.TipoColumna.TipoTextBox);
                    Hapf00UtilFunciones.AddColumnRejilla(this.dgv0Declaraciones, string.Empty, 0, false, true, DataGridViewContentAlignment.MiddleLeft, "NOMBRE", Hapf00UtilFunciones.TipoColumna.TipoTextBox);
                    Hapf00UtilFunciones.AddColumnRejilla(this.dgv0Declaraciones, string.Empty, 0, false, true, DataGridViewContentAlignment.MiddleRight, "IMPOR64", Hapf00UtilFunciones.TipoColumna.TipoTextBox);
                    Hapf00UtilFunciones.AddColumnRejilla(this.dgv0Declaraciones, string.Empty, 0, false, true, DataGridViewContentAlignment.MiddleRight, "IMPOR65", Hapf00UtilFunciones.TipoColumna.TipoTextBox);
                } else {

                    // Taxes other than PT show Result, PagfraDesc and ResultReal. The hidden
                    // columns carry the keys Numcar and Numdec, the identity parts, Pagfra, Imprec
                    // and Impint, which RealizarPago, GenerarCartaPago and BtnFinalizarClick read.
                    Hapf00UtilFunciones.AddColumnRejilla(this.dgv0Declaraciones, Hapf00Puente.ObtenerLiteral("HAPFFRM28_Gridt3"), 100, true, true, DataGridViewContentAlignment.MiddleRight, "Result", Hapf00UtilFunciones.TipoColumna.TipoTextBox);
                    Hapf00UtilFunciones.AddColumnRejilla(this.dgv0Declaraciones, Hapf00Puente.ObtenerLiteral("HAPFFRM28_Gridt5"), 90, true, true, DataGridViewContentAlignment.MiddleCenter, "PagfraDesc", Hapf00UtilFunciones.TipoColumna.TipoTextBox);
                    Hapf00UtilFunciones.AddColumnRejilla(this.dgv0Declaraciones, Hapf00Puente.ObtenerLiteral("HAPFFRM28_Gridt6"), 100, true, true, DataGridViewContentAlignment.MiddleRight, "ResultReal", Hapf00UtilFunciones.TipoColumna.TipoTextBox);

                    // Columnas ocultas
                    Hapf00UtilFunciones.AddColumnRejilla(this.dgv0Declaraciones, string.Empty, 0, false, true, DataGridViewContentAlignment.MiddleLeft, "editable", Hapf00UtilFunciones.TipoColumna.TipoTextBox);
                    Hapf00UtilFunciones.AddColumnRejilla(this.dgv0Declaraciones, string.Empty, 0, false, true, DataGridViewContentAlignment.MiddleLeft, "PETICION", Hapf00UtilFunciones.TipoColumna.TipoTextBox);
                    Hapf00UtilFunciones.AddColumnRejilla(this.dgv0Declaraciones, string.Empty, 0, false, true, DataGridViewContentAlignment.MiddleLeft, "Numcar", Hapf00UtilFunciones.TipoColumna.TipoTextBox);
                    Hapf00UtilFunciones.AddColumnRejilla(this.dgv0Declaraciones, string.Empty, 0, false, true, DataGridViewContentAlignment.MiddleLeft, "Numdec", Hapf00UtilFunciones.TipoColumna.TipoTextBox);
                    Hapf00UtilFunciones.AddColumnRejilla(this.dgv0Declaraciones, string.Empty, 0, false, true, DataGridViewContentAlignment.MiddleLeft, "Letnif", Hapf00UtilFunciones.TipoColumna.TipoTextBox);
                    Hapf00UtilFunciones.AddColumnRejilla(this.dgv0Declaraciones, string.Empty, 0, false, true, DataGridViewContentAlignment.MiddleLeft, "Coddni", Hapf00UtilFunciones.TipoColumna.TipoTextBox);
                    Hapf00UtilFunciones.AddColumnRejilla(this.dgv0Declaraciones, string.Empty, 0, false, true, DataGridViewContentAlignment.MiddleLeft, "Codctr", Hapf00UtilFunciones.TipoColumna.TipoTextBox);
                    Hapf00UtilFunciones.AddColumnRejilla(this.dgv0Declaraciones, string.Empty, 0, false, true, DataGridViewContentAlignment.MiddleLeft, "Pagfra", Hapf00UtilFunciones.TipoColumna.TipoTextBox);
                    Hapf00UtilFunciones.AddColumnRejilla(this.dgv0Declaraciones, string.Empty, 0, false, true, DataGridViewContentAlignment.MiddleRight, "Imprec", Hapf00UtilFunciones.TipoColumna.TipoTextBox);
                    Hapf00UtilFunciones.AddColumnRejilla(this.dgv0Declaraciones, string.Empty, 0, false, true, DataGridViewContentAlignment.MiddleRight, "Impint", Hapf00UtilFunciones.TipoColumna.TipoTextBox);
                }

                // PAGADO is visible (width 75) only for an editable grid in gateway mode. In every
                // other listed case it is added with width 0. An editable grid with a mode other
                // than "P" or "C" gets no PAGADO column at all.
                if (esEditable) {

                    if (Hapf00Declaraciones.EnvioInternet.Modalidad == "C")
                        Hapf00UtilFunciones.AddColumnRejilla(this.dgv0Declaraciones, Hapf00Puente.ObtenerLiteral("HAPFFRM28_Gridt4"), 000, false, true, DataGridViewContentAlignment.MiddleCenter, "PAGADO", Hapf00UtilFunciones.TipoColumna.TipoTextBox);
                    else if (Hapf00Declaraciones.EnvioInternet.Modalidad == "P")
                        Hapf00UtilFunciones.AddColumnRejilla(this.dgv0Declaraciones, Hapf00Puente.ObtenerLiteral("HAPFFRM28_Gridt4"), 075, true, true, DataGridViewContentAlignment.MiddleCenter, "PAGADO", Hapf00UtilFunciones.TipoColumna.TipoTextBox);
                } else Hapf00UtilFunciones.AddColumnRejilla(this.dgv0Declaraciones, Hapf00Puente.ObtenerLiteral("HAPFFRM28_Gridt4"), 000, false, true, DataGridViewContentAlignment.MiddleCenter, "PAGADO", Hapf00UtilFunciones.TipoColumna.TipoTextBox);
            } catch (Exception tratamientoExcepciones) {
                HAPF00UtilErrores.TratamientoError(tratamientoExcepciones);
            }
        }

        /// <summary>
        /// Muestra las declaraciones en la grid
        /// </summary>
        private void RellenarGrid() {
            try {
                Dictionary<string, string> parametros = new Dictionary<string, string>();
                string select = string.Empty;
                string from = string.Empty;
                string where = string.Empty;

                string selectOrder;

                // totalFilas records how many rows the currently bound table has, before it is
                // replaced; SeleccionarFila compares it with the new count. On the first fill
                // DataSource is null, so it is 0.
                DataTable dt0Declarac = (DataTable)this.dgv0Declaraciones.DataSource;

                if (dt0Declarac == null)
                    this.totalFilas = 0;
                else this.totalFilas = Convert.ToInt16(dt0Declarac.Rows.Count);

                // Se da origen a partir del usuario
                if (Hapf00Declaraciones.EnvioInternet.CarpetaPasarela != string.Empty) {
                    // One-folder launch: only the folder in CarpetaPasarela, only declarations
                    // with a positive amount (Impor66 for PT). PT joins Thfpt0DE with Thfptper on
                    // Numcar and reads two TL values through subqueries: the type-7 row as
                    // EsPagado and the PeticionPasarela row as PETICION.
                    if (Hapf00Declaraciones.ImpuestoActual == "PT") {
                        select = "select de.Numcar, " +
                                    "(select tl.Textoc from Thfpt0TL tl where tl.Numcar=de.Numcar and tl.Tipo=7) AS EsPagado, " +
                                    "de.Impor66, de.Impor64, de.Impor65, de.Letnif, de.Coddni, de.Codctr, per.Apell1, per.Apell2, per.Nombre, " +
                                    "(select tl.Textoc from Thfpt0TL tl where tl.Numcar=de.Numcar and tl.Tipo=" + (short)TablaTL.PeticionPasarela + ") AS PETICION";
                        from = " from Thfpt0DE de, Thfptper per";
                        where = " WHERE de.Numcar = per.Numcar AND de.Numcar= :NUMCAR and de.Impor66>0";

                        // selectOrder lists the selected columns in the same order as the select
                        // clause, aliases included. Keep the two in step when either one changes.
                        selectOrder = "Numcar,EsPagado,Impor66,Impor64,Impor65,Letnif,Coddni,Codctr,Apell1,Apell2,Nombre,PETICION";
                    } else {
                        // For other taxes, Thapf0DE is joined with Thapf0FA on Numcar and Numdec =
                        // Numper. PrimerPago is computed in SQL as Result * 0.6: a Result of
                        // 100000 gives 60000, and ResultReal uses that value when Pagfra is "S".
                        select = "select DE.Numcar, DE.Opccom, DE.Numdec, DE.Result, DE.Pagfra, DE.Imprec, DE.Impint, " +
                                    "FA.Letnif, FA.Coddni, FA.Codctr, FA.Apenom, " +
                                    "(select TL.Textoc from Thapf0TL TL where TL.Numcar=DE.Numcar and TL.Numdec=DE.Numdec and TL.Tipo=" + (short)TablaTL.PeticionPasarela + ") AS PETICION, "
                                    + "DE.Result * 0.6 AS PrimerPago";

                        from = " from Thapf0DE DE, Thapf0FA FA";
                        where = " WHERE (DE.Numcar = FA.Numcar) AND (DE.Numdec = FA.Numper) AND DE.Numcar= :NUMCAR and DE.Result>0";

                        selectOrder = "Numcar,Opccom,Numdec,Result,Pagfra,Imprec,Impint,Letnif,Coddni,Codctr,Apenom,PETICION,PrimerPago";
                    }

                    // Only the one-folder queries bind a parameter. The queries over all folders
                    // use no parameters; their filters are built into the text from enum values.
                    parametros.Add("NUMCAR", Hapf00Declaraciones.EnvioInternet.CarpetaPasarela);
                } else {
                    if (Hapf00Declaraciones.ImpuestoActual == "PT") {
                        // Launch without a folder: all folders of the current tax. PT uses
                        // distinct with left joins and, unlike the one-folder query, also reads
                        // Fecenv. The where clause is chosen by mode below.
                        select = "select distinct de.Numcar, " +
                                    "(select tl.Textoc from Thfpt0TL as tl where tl.Numcar=de.Numcar and tl.Tipo=7) AS EsPagado, " +
                                    "de.Impor66, de.Impor64, de.Impor65, de.Fecenv, de.Letnif, de.Coddni, de.Codctr, per.Apell1, per.Apell2, per.Nombre, " +
                                    "(select tl.Textoc from Thfpt0TL tl where tl.Numcar=de.Numcar and tl.Tipo=" + (short)TablaTL.PeticionPasarela + ") AS PETICION";
                        from = " from Thfpt0DE de left join de.Thfpt0TL tl left join de.Thfptper per ";

                        selectOrder = "Numcar,EsPagado,Impor66,Impor64,Impor65,Fecenv,Letnif,Coddni,Codctr,Apell1,Apell2,Nombre,PETICION";
                    } else {
                        select = "select DE.Numcar, DE.Opccom, DE.Numdec, DE.Result, DE.Pagfra, DE.Imprec, DE.Impint, CP.Fecenv, FA.Letnif, FA.Coddni, FA.Codctr, FA.Apenom, " +
                                    "(select TL.Textoc from Thapf0TL TL where TL.Numcar=DE.Numcar and TL.Numdec=DE.Numdec and TL.Tipo=" + (short)TablaTL.PeticionPasarela + ") AS PETICION, " +
                                    "DE.Result * 0.6 AS PrimerPago";
                        from = " from Thapf0DE DE, Thapf0CP CP, Thapf0FA FA, Thapf0TL TL ";
                        where = " WHERE (DE.Numcar = CP.Numcar) AND (DE.Numcar = FA.Numcar) AND (DE.Numdec = FA.Numper) AND (DE.Numcar = TL.Numcar) AND (DE.Numdec = TL.Numdec)";

                        selectOrder = "Numcar,Opccom,Numdec,Result,Pagfra,Imprec,Impint,Fecenv,Letnif,Coddni,Codctr,Apenom,PETICION,PrimerPago";
                    }

                    // For PT the where clause is replaced outright and ends with "order by
                    // de.Numcar"; for other taxes the conditions are appended to the join
                    // conditions. Gateway mode keeps declarations that are not paid, have Fecenv
                    // empty and a ModalidadEnvio TL row of 'P'. Letter mode keeps those whose
                    // ModalidadEnvio row is 'C', limited by the EnviadoCarta TL row for PT or by
                    // Statu1 for other taxes.
                    switch (Hapf00Declaraciones.EnvioInternet.Modalidad) {
                        case "P":
                            // For PT in gateway mode, the type-7 TL row must be empty or missing,
                            // Fecenv must be empty, and the EnviadoCarta row must be anything but
                            // 'S' or missing. The PF conditions below also require Opccom other
                            // than 'S' and Statu1 other than 'S'.
                            if (Hapf00Declaraciones.ImpuestoActual == "PT")
                                where = " where de.Impor66>0 and ((select tl.Textoc from Thfpt0TL as tl where tl.Numcar=de.Numcar and tl.Tipo=7) ='' or " +
                                        " (select tl.Textoc from Thfpt0TL as tl where tl.Numcar=de.Numcar and tl.Tipo=7) is Null) " +
                                        " and de.Fecenv='' and ((select Textoc from Thfpt0TL as tl where tl.Numcar=de.Numcar and tl.Tipo=" + (short)TablaTL.EnviadoCarta + ") <>'S' or " +
                                        " (select tl.Textoc from Thfpt0TL as tl where tl.Numcar=de.Numcar and tl.Tipo=" + (short)TablaTL.EnviadoCarta + ") is Null) and " +
                                        " ((select tl.Textoc from Thfpt0TL as tl where tl.Numcar=de.Numcar and tl.Tipo=" + (short)TablaTL.ModalidadEnvio + ") = 'P') " +
                                        " order by de.Numcar";
                            else
                                where += " AND DE.Result > 0 AND DE.Opccom <> 'S' AND CP.Fecenv = '' AND CP.Statu1 <> 'S' AND TL.Tipo = " + (short)TablaTL.ModalidadEnvio + " AND TL.Textoc = 'P'";
                            break;
                        case "C":
                            if (Hapf00Declaraciones.ImpuestoActual == "PT")
                                where = " where de.Impor66>0 and " +
                                        " ((select tl.Textoc from Thfpt0TL tl where tl.Numcar=de.Numcar and tl.Tipo=" + (short)TablaTL.EnviadoCarta + ") <>'S' or " +
                                        " (select tl.Textoc from Thfpt0TL tl where tl.Numcar=de.Numcar and tl.Tipo=" + (short)TablaTL.EnviadoCarta + ") is Null) and " +
                                        " ((select tl.Textoc from Thfpt0TL tl where tl.Numcar=de.Numcar and tl.Tipo=" + (short)TablaTL.ModalidadEnvio + ") = 'C') " +
                                        " order by de.Numcar";
                            else
                                where += " AND DE.Result > 0 AND CP.Statu1 <> 'S' AND TL.Tipo = " + (short)TablaTL.ModalidadEnvio + " AND TL.Textoc = 'C'";
                            break;
                    }
                }

                // With a mode other than "P" or "C", PT runs without a where clause and other
                // taxes keep only their join conditions.
                string sqlSelect = select + from + where;
                // The query uses the "A" argument and the selectOrder list; the first table of the
                // returned DataSet becomes the grid source.
                DataSet ds0Declarac = HAPFopLocator.GetInstance().DatosDAO.Consultar(sqlSelect, selectOrder, parametros, "A");

                DataTable dtDeclarac = ds0Declarac.Tables[0];
                // "selec" is added as a writable Boolean column with default false, so every row
                // loads unticked. CellClick, Validaciones and the payment methods read the column
                // by this name.
                DataColumn column = new DataColumn("selec", typeof(System.Boolean));
                column.DefaultValue = false;
                column.ReadOnly = false;
                dtDeclarac.Columns.Add(column);

                // The calculated columns use DataColumn expressions. In gateway mode for PT,
                // PAGADO ("Si"/"No") and editable ("N"/"S") depend on whether EsPagado is
                // non-empty. For other taxes they depend on Opccom = 'S', and ResultReal is added
                // as well.
                if (Hapf00Declaraciones.EnvioInternet.Modalidad == "P") {
                    if (Hapf00Declaraciones.ImpuestoActual == "PT") {
                        Hapf00UtilFunciones.AddColumnCalculada(dtDeclarac, "PAGADO", typeof(string), "IIF(EsPagado<>'', 'Si', 'No')");
                        Hapf00UtilFunciones.AddColumnCalculada(dtDeclarac, "editable", typeof(string), "IIF(EsPagado<>'', 'N', 'S')");
                    } else {
                        Hapf00UtilFunciones.AddColumnCalculada(dtDeclarac, "PAGADO", typeof(string), "IIF(Opccom='S', 'Si', 'No')");
                        Hapf00UtilFunciones.AddColumnCalculada(dtDeclarac, "editable", typeof(string), "IIF(Opccom='S', 'N', 'S')");

                        // ResultReal equals Result unless Pagfra is "S", in which case it equals
                        // PrimerPago. Example: Result 100000 with Pagfra "S" gives 60000, which
                        // the grid shows as 600.00 and RealizarPago sends as 600.
                        Hapf00UtilFunciones.AddColumnCalculada(dtDeclarac, "ResultReal", typeof(string), "IIF(PagFra<>'S', Result, PrimerPago)");
                    }
                } else if (Hapf00Declaraciones.EnvioInternet.Modalidad == "C"){
                    if (Hapf00Declaraciones.ImpuestoActual == "PT") {
                        // In letter mode both branches of each IIF give the same value, so for PT
                        // PAGADO is always "No" and editable is always "S". For other taxes
                        // editable is always "S", and no PAGADO value is added to the table.
                        Hapf00UtilFunciones.AddColumnCalculada(dtDeclarac, "PAGADO", typeof(string), "IIF(EsPagado<>'', 'No', 'No')");
                        Hapf00UtilFunciones.AddColumnCalculada(dtDeclarac, "editable", typeof(string), "IIF(EsPagado<>'', 'S', 'S')");
                    } else {
                        Hapf00UtilFunciones.AddColumnCalculada(dtDeclarac, "ResultReal", typeof(string), "IIF(PagFra<>'S', Result, PrimerPago)");
                        Hapf00UtilFunciones.AddColumnCalculada(dtDeclarac, "editable", typeof(string), "IIF(PagFra<>'S', 'S', 'S')");
                    }
                }

                // Tratamos el campo de la columna ApeNombre para PF
                if (Hapf00Declaraciones.ImpuestoActual == "PF") {
                    // For PF each Apenom is split by SepararNombreApellidos and rebuilt as name,
                    // first surname and second surname, separated by single spaces. This runs on
                    // every fill because the data is read again from the database each time.
                    for (int indice = 0; indice <= dtDeclarac.Rows.Count - 1; indice++) {
                        string sApeNombre = string.Empty, sApellido1 = string.Empty, sApellido2 = string.Empty;
                        HAPFUtilFunciones.SepararNombreApellidos(dtDeclarac.Rows[indice]["Apenom"].ToString(), ref sApellido1, ref sApellido2, ref sApeNombre);

                        dtDeclarac.Rows[indice]["Apenom"] = sApeNombre + " " + sApellido1 + " " + sApellido2;
                    }
                }

                // Binding the new table drops every tick from the old one. SeleccionarFila, when
                // it is called afterwards, puts them back by position.
                dgv0Declaraciones.DataSource = dtDeclarac;

            } catch (PresentacionException) {
                // PresentacionException is thrown again to the caller; other exceptions are only
                // handled, and the grid keeps its previous table.
                throw;
            } catch (Exception tratamientoExcepciones) {
                HAPF00UtilErrores.TratamientoError(tratamientoExcepciones);
            }
        }

        /// <summary>
        /// Seleccionar fila
        /// </summary>
        private void SeleccionarFila() {
            try {
                // Ticks are restored only when the grid has as many rows as before the last
                // RellenarGrid call, and they are matched by position, not by folder. Example: 4
                // rows, with rows 1 and 3 remembered by Validaciones; if the refill gives 4 rows,
                // rows 1 and 3 are ticked again; if it gives 3 rows, nothing is restored.
                if (this.dgv0Declaraciones.Rows.Count >= 0 && this.totalFilas == this.dgv0Declaraciones.Rows.Count) {
                    if (this.listaFilasSeleccionadas.Count >= 0) {
                        DataTable dtDeclaraciones = (DataTable)this.dgv0Declaraciones.DataSource;
                        // An index equal to or beyond the current row count is skipped.
                        foreach (short val in this.listaFilasSeleccionadas) {
                            if (val < this.dgv0Declaraciones.Rows.Count) dtDeclaraciones.Rows[val]["selec"] = true;
                        }
                        // The same table is assigned again as DataSource so the grid shows the
                        // ticks written directly into the DataTable.
                        this.dgv0Declaraciones.DataSource = dtDeclaraciones;
                    }
                }
            } catch (Exception tratamientoExcepciones) {
                HAPF00UtilErrores.TratamientoError(tratamientoExcepciones);
            }
        }

        /// <summary>
        /// Activar botones
        /// </summary>
        private void ActivarBotonesPago(bool activo, bool activoComprobarPR) {
            try {
                // There are two layouts. With activoComprobarPR true, the gateway button is hidden
                // and disabled and the check button is shown and enabled; since they share one
                // position, one replaces the other, and the grid is left as it is. Example: (true,
                // true) after a gateway payment without polling.
                if (activoComprobarPR) {
                    this.btnPagoPasarela.Enabled = !activoComprobarPR;
                    this.btnPagoPasarela.Visible = !activoComprobarPR;

                    this.btnComprobarPagoRealizado.Enabled = activoComprobarPR;
                    this.btnComprobarPagoRealizado.Visible = activoComprobarPR;
                } else {
                    // With activoComprobarPR false, the gateway button is visible and enabled
                    // according to activo, the check button is hidden, and the grid is enabled.
                    // Example: (false, false) at the start of a payment disables the gateway
                    // button.
                    this.btnPagoPasarela.Enabled = activo;
                    this.btnPagoPasarela.Visible = true;

                    this.btnComprobarPagoRealizado.Enabled = false;
                    this.btnComprobarPagoRealizado.Visible = false;

                    this.dgv0Declaraciones.Enabled = true;
                }

                // In both layouts the later-payment and state buttons follow activo, and the
                // processing label is shown only while activo is false.
                this.btnPagoOtroMomento.Enabled = activo;
                this.btnEstado.Enabled = activo;
                this.lblProceso.Visible = !activo;

            } catch (Exception tratamientoExcepciones) {
                HAPF00UtilErrores.TratamientoError(tratamientoExcepciones);
            }
        }

        /// <summary>
        /// Pagar en otro momento
        /// </summary>
        private void PagarOtroMomento() {
            try {
                if (this.dgv0Declaraciones.Rows.Count > 0) {
                    string sCampanyaFin = "";
                    // The extra message appears only when there are rows, the origin is gestoria
                    // and STCamp is "S". Message 91 gets the campaign end date from
                    // CalculoFechaFinCampanya as its argument.
                    if (Hapf00Declaraciones.OrigenGestoria && Hapf00Declaraciones.Fechas.STCamp == "S") {
                        // Calcular 31 dias antes de cambiar campanyas ( 31/01/nnnn o 31/12/nnnn )
                        sCampanyaFin = Hapf00UtilFunciones.CalculoFechaFinCampanya();
                        string[] varError = { sCampanyaFin };
                        Hapf00UtilFunciones.MsgError(91, varError);

                        //Forzar el refresco despues del mensaje
                        this.Refresh();
                    }
                }

                // The form closes in every case. Close raises FormClosed, which stops the timer
                // and clears the shared gateway fields.
                Close();

            } catch (Exception tratamientoExcepciones) {
                HAPF00UtilErrores.TratamientoError(tratamientoExcepciones);
            }
        }

        /// <summary>
        /// Validar antes de que el usuario pulse el botón de pago con pasarela.
        /// </summary>
        private bool Validaciones() {
            bool rellenado = false;

            try {
                // The selection list is rebuilt from scratch on each call. SeleccionarFila uses it
                // later to tick the same positions again after a refill.
                this.listaFilasSeleccionadas = new Collection<short>();

                for (short indiceFilas = 0; indiceFilas < this.dgv0Declaraciones.Rows.Count; indiceFilas++) {
                    if (this.dgv0Declaraciones.Rows[indiceFilas].Cells["selec"].Value != null) {
                        if (Convert.ToBoolean(this.dgv0Declaraciones.Rows[indiceFilas].Cells["selec"].Value)) {
                            listaFilasSeleccionadas.Add(indiceFilas);
                        }
                    }
                }
                // With no ticked row, message 92 is shown and the method returns false.
                if (this.listaFilasSeleccionadas.Count == 0) {
                    Hapf00UtilFunciones.MsgError(92);

                    //Forzar el refresco después del mensaje
                    this.Refresh();
                    return rellenado;
                }

                // Rango a 10 declaraciones
                if (this.listaFilasSeleccionadas.Count > 10) {
                    // Exactly 10 ticked rows pass; 11 or more show message 98 and return false.
                    Hapf00UtilFunciones.MsgError(98);

                    //Forzar el refresco después del mensaje
                    this.Refresh();
                    return rellenado;
                }

                // ValidarReferencia runs only after the count checks pass. It can show its own
                // messages and delete stored letter and gateway data for an expired reference.
                if (!ValidarReferencia()){
                    this.Refresh();
                    return rellenado;
                }

                // Ticking several rows asks for confirmation through message 93, and No returns
                // false. Both origin branches show the same message.
                if (this.listaFilasSeleccionadas.Count > 1) {
                    if (!Hapf00Declaraciones.OrigenGestoria) {
                        if (Hapf00UtilFunciones.MsgError(93) == DialogResult.No) return rellenado;

                    } else if (Hapf00Declaraciones.OrigenGestoria) {
                        if (Hapf00UtilFunciones.MsgError(93) == DialogResult.No) return rellenado;
                    }

                    //Forzar el refresco después del mensaje
                    this.Refresh();
                }

                rellenado = true;
            } catch (Exception tratamientoExcepciones) {
                HAPF00UtilErrores.TratamientoError(tratamientoExcepciones);
            }
            return rellenado;
        }

        /// <summary>
        ///   Validar antes de que el usuario pulse el botón Ver Detalle.
        /// </summary>
        private bool ValidacionesVerDetalle() {
            bool validacionBien = false;

            try {
                bool bYaPagadas = false;
                // Each ticked row is copied into the shared PasarelaPago for the detail form. With
                // several ticked rows the last one would win, but that case is rejected below.
                this.listaFilasSeleccionadas = new Collection<short>();
                for (short indiceFilas = 0; indiceFilas < this.dgv0Declaraciones.Rows.Count; indiceFilas++) {
                    if (this.dgv0Declaraciones.Rows[indiceFilas].Cells["selec"].Value != null) {
                        if (Convert.ToBoolean(this.dgv0Declaraciones.Rows[indiceFilas].Cells["selec"].Value)) {
                            listaFilasSeleccionadas.Add(indiceFilas);

                            // The values are written into the existing shared PasarelaPago object;
                            // unlike RealizarPago, no new object is created here.
                            Hapf00Declaraciones.PasarelaPago.NumCarpeta = Convert.ToString(this.dgv0Declaraciones.Rows[indiceFilas].Cells["NUMCAR"].Value);
                            Hapf00Declaraciones.PasarelaPago.Nif = Convert.ToString(this.dgv0Declaraciones.Rows[indiceFilas].Cells["nif"].FormattedValue);
                            Hapf00Declaraciones.PasarelaPago.NombreApellidos = Convert.ToString(this.dgv0Declaraciones.Rows[indiceFilas].Cells["apenom"].FormattedValue);
                            if (Hapf00Declaraciones.ImpuestoActual == "PT") {
                                Hapf00Declaraciones.PasarelaPago.ImportePago = Convert.ToDouble(Convert.ToDouble(this.dgv0Declaraciones.Rows[indiceFilas].Cells["IMPOR66"].Value) / 100);
                                Hapf00Declaraciones.PasarelaPago.ImporteRecargo = Convert.ToDouble(Convert.ToDouble(this.dgv0Declaraciones.Rows[indiceFilas].Cells["IMPOR64"].Value) / 100);
                                Hapf00Declaraciones.PasarelaPago.ImporteIntereses = Convert.ToDouble(Convert.ToDouble(this.dgv0Declaraciones.Rows[indiceFilas].Cells["IMPOR65"].Value) / 100);
                            } else {
                                // Amounts are divided by 100. For taxes other than PT the payment
                                // amount comes from ResultReal, so it matches the Result or
                                // PrimerPago value shown in the grid.
                                Hapf00Declaraciones.PasarelaPago.ImportePago = Convert.ToDouble(Convert.ToDouble(this.dgv0Declaraciones.Rows[indiceFilas].Cells["ResultReal"].Value) / 100);
                                Hapf00Declaraciones.PasarelaPago.ImporteRecargo = Convert.ToDouble(Convert.ToDouble(this.dgv0Declaraciones.Rows[indiceFilas].Cells["Imprec"].Value) / 100);
                                Hapf00Declaraciones.PasarelaPago.ImporteIntereses = Convert.ToDouble(Convert.ToDouble(this.dgv0Declaraciones.Rows[indiceFilas].Cells["Impint"].Value) / 100);
                            }

                            Hapf00Declaraciones.PasarelaPago.Peticion = Convert.ToString(this.dgv0Declaraciones.Rows[indiceFilas].Cells["peticion"].Value);
                            Hapf00Declaraciones.PasarelaPago.Fila = indiceFilas;
                            Hapf00Declaraciones.PasarelaPago.Origen = "btnVerDetalle";

                            // The paid flag is read from the PAGADO cell, compared with "Si".
                            bYaPagadas = (this.dgv0Declaraciones.Rows[indiceFilas].Cells["PAGADO"].Value.ToString() == "Si" ? true : false);
                        }
                    }
                }
                // No tick gives message 94, more than one gives 95, and a paid row gives 502. Only
                // one ticked, unpaid row passes.
                if (listaFilasSeleccionadas.Count == 0) {
                    Hapf00UtilFunciones.MsgError(94);

                    //Forzar el refresco después del mensaje
                    this.Refresh();

                    return validacionBien;
                }

                if (listaFilasSeleccionadas.Count > 1) {
                    Hapf00UtilFunciones.MsgError(95);

                    //Forzar el refresco después del mensaje
                    this.Refresh();
                    return validacionBien;
                }

                if (bYaPagadas) {
                    Hapf00UtilFunciones.MsgError(502);

                    //Forzar el refresco después del mensaje
                    this.Refresh();
                    return validacionBien;
                }

                validacionBien = true;

            } catch (Exception tratamientoExcepciones) {
                HAPF00UtilErrores.TratamientoError(tratamientoExcepciones);
            }
            return validacionBien;
        }

        /// <summary>
        /// Realizar el pago con pasarela
        /// </summary>
        private bool RealizarPago(HAPF00EstadoPago estadoPago, string soloReferencia) {
            bool validacionBien = false;

            try {
                // Each ticked row gets its own gateway request, in grid order. The same estadoPago
                // is reused and overwritten for every row, so after the loop it holds the last
                // row's request, which BtnPagoPasarelaClick passes to LlamarPasarelaPago.
                for (short indiceFilas = 0; indiceFilas < this.dgv0Declaraciones.Rows.Count; indiceFilas++) {
                    if (Convert.ToBoolean(this.dgv0Declaraciones.Rows[indiceFilas].Cells["selec"].Value)) {
                        // A new shared PasarelaPago is created for each row, so no value from an
                        // earlier row or from the detail form is carried over into this request.
                        Hapf00Declaraciones.PasarelaPago = new HAPF00PasarelaPago();

                        Hapf00Declaraciones.PasarelaPago.Origen = Convert.ToString(HAPFParametros.Origen, CultureInfo.CurrentCulture);
                        Hapf00Declaraciones.PasarelaPago.Fila = indiceFilas;
                        if (Hapf00Declaraciones.ImpuestoActual == "PT") {
                            // For PT, both the payment and the principal are IMPOR66/100, and
                            // PagoFraccionado is "N".
                            Hapf00Declaraciones.PasarelaPago.ImportePago = Convert.ToDouble(Convert.ToDouble(this.dgv0Declaraciones.Rows[indiceFilas].Cells["IMPOR66"].Value) / 100);
                            Hapf00Declaraciones.PasarelaPago.ImporteRecargo = Convert.ToDouble(Convert.ToDouble(this.dgv0Declaraciones.Rows[indiceFilas].Cells["IMPOR64"].Value) / 100);
                            Hapf00Declaraciones.PasarelaPago.ImporteIntereses = Convert.ToDouble(Convert.ToDouble(this.dgv0Declaraciones.Rows[indiceFilas].Cells["IMPOR65"].Value) / 100);
                            Hapf00Declaraciones.PasarelaPago.ImportePrincipal = Convert.ToDouble(Convert.ToDouble(this.dgv0Declaraciones.Rows[indiceFilas].Cells["IMPOR66"].Value) / 100);

                            estadoPago.PagoFraccionado = "N";
                        } else {
                            // For other taxes the payment is ResultReal, the principal is Result,
                            // and PagoFraccionado is the Pagfra text. Example: Result 100000 with
                            // Pagfra "S" gives ImportePago 600 and ImportePrincipal 1000.
                            Hapf00Declaraciones.PasarelaPago.ImportePago = Convert.ToDouble(Convert.ToDouble(this.dgv0Declaraciones.Rows[indiceFilas].Cells["ResultReal"].Value) / 100);
                            Hapf00Declaraciones.PasarelaPago.ImporteRecargo = Convert.ToDouble(Convert.ToDouble(this.dgv0Declaraciones.Rows[indiceFilas].Cells["Imprec"].Value) / 100);
                            Hapf00Declaraciones.PasarelaPago.ImporteIntereses = Convert.ToDouble(Convert.ToDouble(this.dgv0Declaraciones.Rows[indiceFilas].Cells["Impint"].Value) / 100);
                            Hapf00Declaraciones.PasarelaPago.ImportePrincipal = Convert.ToDouble(Convert.ToDouble(this.dgv0Declaraciones.Rows[indiceFilas].Cells["Result"].Value) / 100);

                            estadoPago.PagoFraccionado = this.dgv0Declaraciones.Rows[indiceFilas].Cells["Pagfra"].Value.ToString();
                        }

                        Hapf00Declaraciones.PasarelaPago.LetNif = Convert.ToString(this.dgv0Declaraciones.Rows[indiceFilas].Cells["LETNIF"].Value, CultureInfo.CurrentCulture);
                        // A blank NIF letter is stored as "0".
                        if (string.IsNullOrEmpty(Hapf00Declaraciones.PasarelaPago.LetNif.Trim())) Hapf00Declaraciones.PasarelaPago.LetNif = "0";

                        Hapf00Declaraciones.PasarelaPago.CodDni = Convert.ToString(this.dgv0Declaraciones.Rows[indiceFilas].Cells["CODDNI"].Value, CultureInfo.CurrentCulture);
                        Hapf00Declaraciones.PasarelaPago.CodCtr = Convert.ToString(this.dgv0Declaraciones.Rows[indiceFilas].Cells["CODCTR"].Value, CultureInfo.CurrentCulture);
                        Hapf00Declaraciones.PasarelaPago.Nif = Convert.ToString(this.dgv0Declaraciones.Rows[indiceFilas].Cells["nif"].FormattedValue, CultureInfo.CurrentCulture);
                        Hapf00Declaraciones.PasarelaPago.NombreApellidos = Convert.ToString(this.dgv0Declaraciones.Rows[indiceFilas].Cells["apenom"].FormattedValue, CultureInfo.CurrentCulture);
                        Hapf00Declaraciones.PasarelaPago.NumCarpeta = Convert.ToString(this.dgv0Declaraciones.Rows[indiceFilas].Cells["NUMCAR"].Value, CultureInfo.CurrentCulture);
                        // numDec is 1 for PT and the row's Numdec otherwise. It is the key for
                        // every TL read and write below.
                        short numDec = 0;
                        if (Hapf00Declaraciones.ImpuestoActual == "PT") numDec = (short)1;
                        else numDec = Convert.ToInt16(this.dgv0Declaraciones.Rows[indiceFilas].Cells["Numdec"].Value);

                        // The reference and identification already stored in TL for this folder
                        // and declaration are read back and sent with the request.
                        estadoPago.Referencia = HAPF00UtilPasarela.ValorBD0TL(Hapf00Declaraciones.PasarelaPago.NumCarpeta, numDec, (short)TablaTL.ReferenciaPago);
                        estadoPago.Identificacion = HAPF00UtilPasarela.ValorBD0TL(Hapf00Declaraciones.PasarelaPago.NumCarpeta, numDec, (short)TablaTL.Identificacion);

                        // The ImportePago TL row may carry a NIF in its Textoe field. If it does,
                        // ValidarDniCif splits it into letter, digits and control for estadoPago.
                        // If it does not, the grid's composed nif is used and estadoPago keeps the
                        // identity fields it already had.
                        string nifPago = HAPF00UtilPasarela.ValorBD0TL(Hapf00Declaraciones.PasarelaPago.NumCarpeta, numDec, (short)TablaTL.ImportePago, "Textoe");
                        if (nifPago != string.Empty) {
                            string strLetra = string.Empty, strDigito = string.Empty, strControl = string.Empty, strError = string.Empty;
                            int retorno = Hapf00UtilFuncionesGenerales.ValidarDniCif(nifPago, ref strLetra, ref strDigito, ref strControl, ref strError);

                            estadoPago.LetDni = strLetra;
                            estadoPago.CodDni = strDigito;
                            estadoPago.CodCtr = strControl;
                        } else nifPago = Hapf00Declaraciones.PasarelaPago.Nif;

                        // A stored amount that Val reads as non-zero takes priority over the grid
                        // amount. It was written with "{0:###,###,##0.00}" in the current culture
                        // and is read back in the same culture; for example 1234.5 is stored as
                        // "1,234.50" in an English-style culture.
                        string importePago = HAPF00UtilPasarela.ValorBD0TL(Hapf00Declaraciones.PasarelaPago.NumCarpeta, numDec, (short)TablaTL.ImportePago);
                        if (HAPFUtilFunciones.Val(importePago) != 0) {
                            estadoPago.ImportePago = Convert.ToDouble(importePago, CultureInfo.CurrentCulture);
                        } else estadoPago.ImportePago = Hapf00Declaraciones.PasarelaPago.ImportePago;

                        // Peticion Pago
                        if (HAPF00UtilPasarela.RealizarPago(Convert.ToInt16(HAPFDeclaraciones.AnnyoActual), soloReferencia, Hapf00Declaraciones.PasarelaPago, estadoPago)) {
                            // With Resultado 0, five TL rows are written for later checks and
                            // reuse: the request number, payment code, reference, identification,
                            // and the amount together with the NIF.
                            if (estadoPago.Resultado == 0) {
                                // Se Insertan en la base de datos los datos para su posterior verificación
                                HAPF00UtilPasarela.Grabar0TLEnBD(Hapf00Declaraciones.PasarelaPago.NumCarpeta, numDec, (short)TablaTL.PeticionPasarela, Convert.ToString(estadoPago.Peticion, CultureInfo.CurrentCulture));
                                HAPF00UtilPasarela.Grabar0TLEnBD(Hapf00Declaraciones.PasarelaPago.NumCarpeta, numDec, (short)TablaTL.CodigoPago, Convert.ToString(estadoPago.CodPago, CultureInfo.CurrentCulture));
                                HAPF00UtilPasarela.Grabar0TLEnBD(Hapf00Declaraciones.PasarelaPago.NumCarpeta, numDec, (short)TablaTL.ReferenciaPago, estadoPago.Referencia);
                                HAPF00UtilPasarela.Grabar0TLEnBD(Hapf00Declaraciones.PasarelaPago.NumCarpeta, numDec, (short)TablaTL.Identificacion, estadoPago.Identificacion);
                                HAPF00UtilPasarela.Grabar0TLEnBD(Hapf00Declaraciones.PasarelaPago.NumCarpeta, numDec, (short)TablaTL.ImportePago, string.Format(CultureInfo.CurrentCulture, "{0:###,###,##0.00}", estadoPago.ImportePago), nifPago);

                            } else {
                                // Tratamiento error en la llamada del servico
                                if (estadoPago.Mensaje != string.Empty) {
                                    // Mensaje holds two texts separated by ';'. Index 1 is used
                                    // only for Euskera with Resultado of 90 or more; every other
                                    // case uses index 0. Example: "a;b" with Euskera and Resultado
                                    // 95 gives "b".
                                    string[] datosError = estadoPago.Mensaje.Split(';');
                                    if (Hapf00Declaraciones.ESEuskera && estadoPago.Resultado >= 90) estadoPago.Mensaje = datosError[1];
                                    else estadoPago.Mensaje = datosError[0];
                                }

                                HAPF00UtilErrores.TratamientoError("RealizarPago:" + Convert.ToString(estadoPago.Resultado, CultureInfo.CurrentCulture) + " " +
                                    estadoPago.Mensaje, false , false);

                                // Resultado from 1 to 89 shows message 88; 90 or more shows the
                                // service's own text; a negative value is only logged. Returning
                                // false here leaves the TL rows of rows already processed in
                                // place.
                                if (estadoPago.Resultado > 0 && estadoPago.Resultado < 90) {
                                    Hapf00UtilFunciones.MsgError(88);

                                    //Forzar el refresco después del mensaje
                                    this.Refresh();

                                } else if (estadoPago.Resultado >= 90) {
                                    MessageBox.Show(estadoPago.Mensaje, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }

                                return validacionBien;
                            }
                        } else {
                            // The gateway call itself failed: message 88 is shown, and the rows
                            // already processed keep their stored TL rows.
                            Hapf00UtilFunciones.MsgError(88);

                            //Forzar el refresco después del mensaje
                            this.Refresh();
                            return validacionBien;
                        }
                    }
                }

                validacionBien = true;
            } catch (Exception tratamientoExcepciones) {
                HAPF00UtilErrores.TratamientoError(tratamientoExcepciones);
            }
            return validacionBien;
        }

        /// <summary>
        /// Mostra la información en detalle de la declaración seleccionada.
        /// </summary>
        private bool MostrarInformacionDetalle() {
            bool mostrado = false;

            try {
                // Runs only when the first refresh succeeds. For each ticked row it fills the
                // shared PasarelaPago from the PT columns, sets Origen to "btnPagoPasarela", and
                // opens the detail form modally with FormLlamante as owner. mostrado starts true
                // and any unticked row sets it to false, so the result is true only when every row
                // is ticked.
                if (HAPF00UtilPasarela.RefrescarEstadoPago(this, this.lblVerificando, this.pbVerificando)) {
                    mostrado = true;
                    for (short indiceFilas = 0; indiceFilas < this.dgv0Declaraciones.Rows.Count; indiceFilas++) {
                        if (Convert.ToBoolean(this.dgv0Declaraciones.Rows[indiceFilas].Cells["selec"].Value)) {
                            Hapf00Declaraciones.PasarelaPago.NumCarpeta = Convert.ToString(this.dgv0Declaraciones.Rows[indiceFilas].Cells["NUMCAR"].Value);
                            Hapf00Declaraciones.PasarelaPago.LetNif = Convert.ToString(this.dgv0Declaraciones.Rows[indiceFilas].Cells["LETNIF"].Value);
                            Hapf00Declaraciones.PasarelaPago.CodDni = Convert.ToString(this.dgv0Declaraciones.Rows[indiceFilas].Cells["CODDNI"].Value);
                            Hapf00Declaraciones.PasarelaPago.CodCtr = Convert.ToString(this.dgv0Declaraciones.Rows[indiceFilas].Cells["CODCTR"].Value);
                            Hapf00Declaraciones.PasarelaPago.Nif = Convert.ToString(this.dgv0Declaraciones.Rows[indiceFilas].Cells["nif"].FormattedValue);
                            Hapf00Declaraciones.PasarelaPago.NombreApellidos = Convert.ToString(this.dgv0Declaraciones.Rows[indiceFilas].Cells["apenom"].FormattedValue);
                            Hapf00Declaraciones.PasarelaPago.ImportePago = Convert.ToDouble(Convert.ToDouble(this.dgv0Declaraciones.Rows[indiceFilas].Cells["IMPOR66"].Value) / 100);
                            Hapf00Declaraciones.PasarelaPago.ImporteRecargo = Convert.ToDouble(Convert.ToDouble(this.dgv0Declaraciones.Rows[indiceFilas].Cells["IMPOR64"].Value) / 100);
                            Hapf00Declaraciones.PasarelaPago.ImporteIntereses = Convert.ToDouble(Convert.ToDouble(this.dgv0Declaraciones.Rows[indiceFilas].Cells["IMPOR65"].Value) / 100);

                            Hapf00Declaraciones.PasarelaPago.Peticion = Convert.ToString(this.dgv0Declaraciones.Rows[indiceFilas].Cells["peticion"].Value);
                            Hapf00Declaraciones.PasarelaPago.Fila = indiceFilas;
                            Hapf00Declaraciones.PasarelaPago.Origen = "btnPagoPasarela";

                            HAPFFrm29PasarelaPagosDetalle frmHAPFFrm29PasarelaPagosDetalle = new HAPFFrm29PasarelaPagosDetalle();
                            frmHAPFFrm29PasarelaPagosDetalle.ShowDialog(this.FormLlamante);
                            frmHAPFFrm29PasarelaPagosDetalle.Dispose();

                            // entrada makes the next Activated event reload the grid after the
                            // detail form closes.
                            this.entrada = true;
                        } else {
                            mostrado = false;
                        }
                    }

                    // A second refresh after the detail forms picks up any state they changed.
                    HAPF00UtilPasarela.RefrescarEstadoPago(this, this.lblVerificando, this.pbVerificando);
                }
            } catch (Exception tratamientoExcepciones) {
                HAPF00UtilErrores.TratamientoError(tratamientoExcepciones);
            }
            return mostrado;
        }

        /// <summary>
        ///  Comprobar si hay declaraciones que se han pagada, posteriormente al realizar el pago
        /// </summary>
        private bool ComprobarPagoRealizado() {
            bool ok = false;
            
            try {
                // The button is disabled while the check runs and enabled again at the end of the
                // try; the early return below skips the line that enables it.
                this.btnComprobarPagoRealizado.Enabled = false;

                // A failed refresh shows message 406, stops polling and calls
                // ActivarBotonesPago(true, true), which keeps the check button shown so the user
                // can try again.
                if (!HAPF00UtilPasarela.RefrescarEstadoPago(this, this.lblVerificando, this.pbVerificando)) {
                    Hapf00UtilFunciones.MsgError(406);
                    this.timer1.Enabled = false;
                    ActivarBotonesPago(true, true);

                } else {
                    // Miramos si el grid (dgv0Declaraciones) está vacío
                    bool errorTable = false;
                    try {
                        var detallesFilasEliminadas = this.dgv0Declaraciones.Rows.Count;
                    } catch {
                        errorTable = true;
                    }

                    // If the row count cannot be read, the method returns false at once.
                    if (errorTable) return ok;

                    //Se comprueba  en Mapf0TL (Numcar , Numdeclarac, Tipo=PAGADO) si alguna declaración está pagada
                    short conteo = 0;
                    short conteoPagados = 0;
                    short conteoEditables = 0;
                    
                    // The same counting as timer1_Tick. Here PF reads Thapf0TL and every other tax
                    // reads Thfpt0TL, and only Numcar and Tipo are used to filter.
                    for (short indiceDeclaracionesAux = 0; indiceDeclaracionesAux < this.dgv0Declaraciones.Rows.Count; indiceDeclaracionesAux++) {
                        
                        if (Convert.ToBoolean(this.dgv0Declaraciones.Rows[indiceDeclaracionesAux].Cells["selec"].Value)) {
                            conteo++;

                            string nombreTablaTL = Hapf00Declaraciones.ImpuestoActual == "PF" ? "Thapf0TL" : "Thfpt0TL";
                            string alias = Hapf00Declaraciones.ImpuestoActual == "PF" ? "thapf0TL" : "thfpt0TL";

                            Dictionary<string, string> parametrosTotal = new Dictionary<string, string>() {
                                        {"NUMCAR", this.dgv0Declaraciones.Rows[indiceDeclaracionesAux].Cells["NUMCAR"].Value.ToString()},
                                        {"TIPO", ((short)TablaTL.Pagado).ToString()}
                                    };
                            string fromTotal = "FROM " + nombreTablaTL + " " + alias;
                            string selectTotal = "Textoc";
                            string whereTotal = " WHERE " + alias + ".Numcar= :NUMCAR AND " + alias + ".Tipo= :TIPO";
                            string ordenTotal = null;
                            DataSet dsDeclaracionesPagadas = HAPFopLocator.GetInstance().DatosDAO.Consultar(nombreTablaTL,
                                fromTotal, selectTotal, whereTotal, parametrosTotal, ordenTotal, "A");

                            if (dsDeclaracionesPagadas.Tables[0].Rows.Count > 0) {
                                conteoPagados++;
                            }
                        }
                    }

                    // Only when every ticked row is paid, and at least one is ticked, does the
                    // method stop the timer, show message 87, reload the grid, and either restore
                    // the payment buttons or close the form. ok is true only on this path, and
                    // BtnComprobarPagoRealizadoClick relies on it.
                    if (conteo == conteoPagados && conteo > 0) {
                        this.timer1.Enabled = false;

                        Hapf00UtilFunciones.MsgError(87);

                        this.Refresh();

                        RellenarGrid();

                        for (short indiceFilas = 0; indiceFilas < this.dgv0Declaraciones.Rows.Count; indiceFilas++) {
                            if (Convert.ToString(this.dgv0Declaraciones.Rows[indiceFilas].Cells["editable"].FormattedValue) == "S") conteoEditables++;
                        }

                        if (conteoEditables >0) {
                            ActivarBotonesPago(true, false);
                        } else {
                            Hapf00Declaraciones.EnvioInternet.PagarENOtroMomento = false;
                            Close();
                        }
                        ok = true;
                    }
                }
                
                this.btnComprobarPagoRealizado.Enabled = true;

            } catch (Exception tratamientoExcepciones) {
                HAPF00UtilErrores.TratamientoError(tratamientoExcepciones);
            }
            return ok;
        }
        /// <summary>
        /// Same flow as ComprobarPagoRealizado, but it always reads Thfpt0TL, treats a null or
        /// table-less result as not paid, and lets PresentacionException go to the caller.
        /// </summary>
        bool ComprobarPagoRealizado2() {
            bool ok = false;

            try {
                this.btnComprobarPagoRealizado.Enabled = false;

                if (!HAPF00UtilPasarela.RefrescarEstadoPago(this, this.lblVerificando, this.pbVerificando)) {
                    Hapf00UtilFunciones.MsgError(406);
                    this.timer1.Enabled = false;
                    ActivarBotonesPago(true, true);

                } else {
                    // Miramos si el grid (dgv0Declaraciones) está vacío
                    bool errorTable = false;
                    try {
                        var detallesFilasEliminadas = this.dgv0Declaraciones.Rows.Count;
                    } catch {
                        errorTable = true;
                    }

                    if (errorTable) return ok;

                    //Se comprueba  en Mapf0TL (Numcar , Numdeclarac, Tipo=PAGADO) si alguna declaración está pagada
                    short conteo = 0;
                    short conteoPagados = 0;
                    short conteoEditables = 0;

                    for (short indiceDeclaracionesAux = 0; indiceDeclaracionesAux < this.dgv0Declaraciones.Rows.Count; indiceDeclaracionesAux++) {
                        
                        if (Convert.ToBoolean(this.dgv0Declaraciones.Rows[indiceDeclaracionesAux].Cells["selec"].Value)) {
                            conteo++;

                            Dictionary<string, string> parametrosTotal = new Dictionary<string, string>() {
                                        {"NUMCAR", this.dgv0Declaraciones.Rows[indiceDeclaracionesAux].Cells["NUMCAR"].Value.ToString()},
                                        {"TIPO", ((short)TablaTL.Pagado).ToString()}
                                    };
                            string nombreTablaTL = "Thfpt0TL";
                            string fromTotal = "FROM Thfpt0TL thfpt0TL";
                            string selectTotal = "Textoc";
                            string whereTotal = " WHERE thfpt0TL.Numcar= :NUMCAR AND thfpt0TL.Tipo =:TIPO";
                            string ordenTotal = null;
                            DataSet dsDeclaracionesPagadas = HAPFopLocator.GetInstance().DatosDAO.Consultar(nombreTablaTL,
                                fromTotal, selectTotal, whereTotal, parametrosTotal, ordenTotal, "A");

                            // A row counts as paid only when the DataSet, its table collection and
                            // its first table all exist and that table has at least one row.
                            if ((dsDeclaracionesPagadas != null) && (dsDeclaracionesPagadas.Tables != null) &&
                                (dsDeclaracionesPagadas.Tables.Count > 0) && (dsDeclaracionesPagadas.Tables[0].Rows.Count > 0)) {
                                conteoPagados++;
                            }
                        }
                    }

                    if (conteo == conteoPagados && conteo > 0) {
                        this.timer1.Enabled = false;

                        Hapf00UtilFunciones.MsgError(87);

                        this.Refresh();

                        RellenarGrid();

                        for (short indiceFilas = 0; indiceFilas < this.dgv0Declaraciones.Rows.Count; indiceFilas++) {
                            if (Convert.ToString(this.dgv0Declaraciones.Rows[indiceFilas].Cells["editable"].FormattedValue) == "S") conteoEditables++;
                        }

                        if (conteoEditables > 0) {
                            ActivarBotonesPago(true, false);
                        } else {
                            Hapf00Declaraciones.EnvioInternet.PagarENOtroMomento = false;
                            Close();
                        }
                        ok = true;
                    }
                }

                this.btnComprobarPagoRealizado.Enabled = true;

            } catch (PresentacionException) {
                throw;
            } catch (Exception tratamientoExcepciones) {
                HAPF00UtilErrores.TratamientoError(tratamientoExcepciones);
            }
            return ok;
        }

        /// <summary>
        /// Evento que salta cuando se hace clik en el botón Pago otro momento. 
        /// </summary>
        private void BtnPagoOtroMomentoClick(object sender, EventArgs e) {
            // The confirmation message depends on the mode: 192 in letter mode, 86 in gateway
            // mode, and 0 for any other mode. The handler is also attached to the cancel button's
            // Click.
            var mensaje = 0;
            try {
                switch (Hapf00Declaraciones.EnvioInternet.Modalidad) {
                    case "C":
                        mensaje = 192;
                        break;
                    case "P":
                        mensaje = 86;
                        break;
                }

                // Only a Yes answer goes on; PagarOtroMomento may show one more message and then
                // closes the form.
                if (Hapf00UtilFunciones.MsgError(mensaje) == DialogResult.Yes) {
                    PagarOtroMomento();
                    // The flag is set after PagarOtroMomento has already called Close, so
                    // FormClosed has run by then. FormClosed does not clear this flag, so code
                    // reading it afterwards sees true.
                    Hapf00Declaraciones.EnvioInternet.PagarENOtroMomento = true;
                }

            } catch (Exception tratamientoExcepciones) {
                HAPF00UtilErrores.TratamientoError(tratamientoExcepciones);
            }
        }

        /// <summary>
        ///   Evento que salta cuando se hace clik en el botón de Pago con pasarela. 
        /// </summary>
        private void BtnPagoPasarelaClick(object sender, EventArgs e) {
            try {
                int Peticion = 0;
                string sSoloReferencia = string.Empty;

                // If validation fails, ActivarBotonesPago(true, false) puts the buttons back in
                // their normal payment layout.
                if (Validaciones())
                {
                    Cursor.Current = Cursors.WaitCursor;

                    // Buttons are disabled and the processing label is shown before any gateway
                    // call, so the state and later-payment buttons cannot be used during the
                    // requests.
                    ActivarBotonesPago(false, false);

                    HAPF00EstadoPago estadoPago = new HAPF00EstadoPago();
                    // A new request starts with Peticion 0. Idioma is "E" for Euskera and "C"
                    // otherwise, and soloReferencia "N" is passed on to RealizarPago.
                    estadoPago.Peticion = Peticion;

                    if (Hapf00Declaraciones.ESEuskera) estadoPago.Idioma = "E"; else estadoPago.Idioma = "C";

                    sSoloReferencia = "N";

                    if (RealizarPago(estadoPago, sSoloReferencia))
                    {
                        // The gateway is opened only after every ticked row's request succeeded,
                        // using the estadoPago of the last row.
                        HAPF00UtilPasarela.LlamarPasarelaPago(estadoPago);

                        // si el formulario no ha sido lanzado desde VALVATOR
                        if (Hapf00Declaraciones.OrigenGestoria && Hapf00Declaraciones.EnvioInternet.CarpetaPasarela == string.Empty) {

                            // For gestoria origin without a folder there is no polling: the check
                            // button replaces the gateway button and the grid is locked, so
                            // payment is confirmed by hand.
                            ActivarBotonesPago(true, true);
                            this.timer1.Enabled = false;
                            this.dgv0Declaraciones.Enabled = false;

                        } else {
                            // Se arranca el contador de tiempo
                            this.fechaComienzo = DateTime.Now;

                            // dosMinutos stays true until timer1_Tick ends the first phase. The
                            // first payment gets a 60 s interval with one skipped tick, so the
                            // first check comes after about 2 min. Later payments keep the 30 s
                            // interval. fechaComienzo is reset on each payment, so the 20-minute
                            // limit counts from the latest one.
                            if (dosMinutos) {
                                this.timer1.Interval = 60000;
                                this.primeraVez = true;
                            }
                            this.timer1.Enabled = true;

                            // Only the later-payment button is enabled during polling. The state
                            // and gateway buttons stay disabled and the processing label stays
                            // visible, as ActivarBotonesPago(false, false) left them.
                            this.btnPagoOtroMomento.Enabled = true;
                        }

                    } else {
                        ActivarBotonesPago(true, false);
                    }
                } else {
                    ActivarBotonesPago(true, false);
                }

            } catch (Exception tratamientoExcepciones) {
                HAPF00UtilErrores.TratamientoError(tratamientoExcepciones);
            }
        }

        /// <summary>
        /// Evento que salta cuando se hace clik en el botón Estado de Pago. 
        /// </summary>
        private void BtnEstadoClick(object sender, EventArgs e) {
            try {
                // The timer state is saved and the timer stopped, so no Tick checks payments while
                // the detail dialog is open. The saved state is restored at the end, but not when
                // an exception skips to the catch.
                bool entradatimer = this.timer1.Enabled;

                this.timer1.Enabled = false;
                // ValidacionesVerDetalle lets through exactly one unpaid ticked row and has
                // already copied it into the shared PasarelaPago.
                if (ValidacionesVerDetalle()) {
                    if (HAPF00UtilPasarela.RefrescarEstadoPago(this, this.lblVerificando, this.pbVerificando)) {
                        // The detail form is modal, owned by FormLlamante, and disposed as soon as
                        // it closes.
                        HAPFFrm29PasarelaPagosDetalle frmHAPFFrm29PasarelaPagosDetalle = new HAPFFrm29PasarelaPagosDetalle();
                        frmHAPFFrm29PasarelaPagosDetalle.ShowDialog(this.FormLlamante);
                        frmHAPFFrm29PasarelaPagosDetalle.Dispose();

                        // entrada makes the next Activated event reload the grid, so changes made
                        // in the detail form show up.
                        this.entrada = true;
                        // volver a refrescar al volver del formulario
                        HAPF00UtilPasarela.RefrescarEstadoPago(this, this.lblVerificando, this.pbVerificando);
                    }
                }
                this.timer1.Enabled = entradatimer;

            } catch (Exception tratamientoExcepciones) {
                HAPF00UtilErrores.TratamientoError(tratamientoExcepciones);
            }
        }

        /// <summary>
        /// Cambio del caption del form
        /// </summary>
        private void CaptionForm() {
            try {
                // Modes other than "C" or "P" keep the caption "Pasarela de Pagos" set in
                // InitializeComponent.
                switch (Hapf00Declaraciones.EnvioInternet.Modalidad) {
                    case "C":
                        this.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM28_01");
                        break;
                    case "P":
                        this.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM28");
                        break;
                }
            } catch (Exception tratamientoExcepciones) {
                HAPF00UtilErrores.TratamientoError(tratamientoExcepciones);
            }
        }

        /// <summary>
        /// Valida si se ha seleccionado una fila y si es correcta era imprimir carta de pago
        /// </summary>
        private bool ValidarFilaSeleccionadaImprimirCartaPago() {
            // ok stays true unless no row is ticked, in which case message 193 is shown. Any
            // number of ticks of 1 or more passes; in letter mode CellClick keeps it at one at
            // most.
            bool ok = true;
            int selected = 0;

            try {
                for (int indiceFilas = 0; indiceFilas < this.dgv0Declaraciones.Rows.Count; indiceFilas++) {
                    if (this.dgv0Declaraciones.Rows[indiceFilas].Cells["selec"].Value != null) {
                        if (Convert.ToBoolean(this.dgv0Declaraciones.Rows[indiceFilas].Cells["selec"].Value, CultureInfo.CurrentCulture)) selected++;
                    }
                }

                if (selected == 0) {
                    Hapf00UtilFunciones.MsgError(193);
                    ok = false;
                }
            } catch (Exception tratamientoExcepciones) {
                HAPF00UtilErrores.TratamientoError(tratamientoExcepciones);
            }

            return ok;
        }

        /// <summary>
        /// Validación de la referencia
        /// </summary>
        /// 
        private bool ValidarReferencia() {
            // vigente starts false and takes the result of ComprobarIdentificacion for each ticked
            // row, stopping at the first false. With no ticked row it returns false.
            bool vigente = false;
            try {
                string nif;

                for (int indiceFilas = 0; indiceFilas < this.dgv0Declaraciones.Rows.Count; indiceFilas++) {
                    if (this.dgv0Declaraciones.Rows[indiceFilas].Cells["selec"].Value != null) {
                        if (Convert.ToBoolean(this.dgv0Declaraciones.Rows[indiceFilas].Cells["selec"].Value, CultureInfo.CurrentCulture)) {
                            short sNumDec = 0;
                            if (Hapf00Declaraciones.ImpuestoActual == "PT") sNumDec = 1;
                            else sNumDec = Convert.ToInt16(this.dgv0Declaraciones.Rows[indiceFilas].Cells["Numdec"].Value);

                            nif = Convert.ToString(this.dgv0Declaraciones.Rows[indiceFilas].Cells["nif"].FormattedValue, CultureInfo.CurrentCulture);

                            // NumCarGuardada is set before each call because
                            // ComprobarIdentificacion reads the folder number from it. The
                            // composed nif is used only as a message argument.
                            Hapf00Declaraciones.NumCarGuardada = Convert.ToString(this.dgv0Declaraciones.Rows[indiceFilas].Cells["NUMCAR"].Value, CultureInfo.CurrentCulture);
                            vigente = ComprobarIdentificacion(sNumDec, nif);
                            if (!vigente) {
                                break;
                            }
                        }
                    }
                }
            } catch (Exception tratamientoExcepciones) {
                HAPF00UtilErrores.TratamientoError(tratamientoExcepciones);
            }
            return vigente ;
        }

        /// <summary>
        /// Comprobar referencia y pago realizados
        /// </summary>
        private bool ComprobarIdentificacion(short numDec, string pNif)
        {
            bool ok = true;
            string sIdenti = string.Empty;

            try
            {
                //Leer Mapf0TL con tipos de letra  de Numcar , Numdec y Tipo totales y etiqueta totales de la declar seleccionada
                sIdenti = HAPF00UtilPasarela.ValorBD0TL(Hapf00Declaraciones.NumCarGuardada, numDec, (short)TablaTL.Identificacion);
                // An empty Identificacion value leaves ok true. Otherwise its first six characters
                // are read as three two-character parts joined with "/" and parsed in the current
                // culture: "010203" becomes "01/02/03". A value shorter than six characters
                // throws, the catch handles it, and ok stays true.
                if (!string.IsNullOrEmpty(sIdenti))
                {
                    //Capturar fecha posible*******************
                    // FORMATO  "292014"
                    if (Convert.ToDateTime(sIdenti.Substring(0, 2) + "/" 
                            + sIdenti.Substring(2, 2) + "/" 
                            + sIdenti.Substring(4, 2), CultureInfo.CurrentCulture).CompareTo(DateTime.Now) < 0)
                    {
                        
                        //Leer Mapf0TL con tipo de letra FECINI y etiqueta FECINI
                        if (Hapf00Declaraciones.ImpuestoActual == "PT")
                            sIdenti = HAPF00UtilPasarela.ValorBD0TL(Hapf00Declaraciones.NumCarGuardada, 0, (short)TablaTL.FechaInicio);
                        else
                            sIdenti = HAPF00UtilPasarela.ValorBD0TL(Hapf00Declaraciones.NumCarGuardada, numDec, (short)TablaTL.FechaInicio);

                        
                        // Only past dates get here. The FechaInicio row is read with numDec 0 for
                        // PT and numDec otherwise. If that value is empty, ok stays true.
                        if (!string.IsNullOrEmpty(sIdenti))
                        {
                            //Comparar con la fecha actual y si es menor que la fecha automática se actualiza
                            DateTime fecI = Convert.ToDateTime(sIdenti, CultureInfo.CurrentCulture);
                            //Comparamos fechas
                            if(fecI.CompareTo(Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd", CultureInfo.CurrentCulture), CultureInfo.CurrentCulture))==0 )
                            {
                                // The comparison value is today's date at midnight, made by
                                // formatting and parsing again, so a FechaInicio with a time part
                                // never matches. On a match, message 194 or 195 is shown with the
                                // NIF and the stored letter and gateway data is deleted; ok stays
                                // true.
                                string[] varNif = { pNif };
                                switch (Hapf00Declaraciones.EnvioInternet.Modalidad)
                                {
                                    case "C":
                                        Hapf00UtilFunciones.MsgError(194, varNif);
                                        break;
                                    case "P":
                                        Hapf00UtilFunciones.MsgError(195, varNif);
                                        break;
                                }
                                HAPF00UtilPasarela.BorrarDatosCartaPagoPasarelaEnbd(numDec, Hapf00Declaraciones.NumCarGuardada);
                            }
                            else
                            {
                                // A FechaInicio on any other day shows message 196 or 197 and
                                // returns false, which stops ValidarReferencia and its callers.
                                string[] varNif = { pNif };
                                switch (Hapf00Declaraciones.EnvioInternet.Modalidad)
                                {
                                    case "C":
                                        Hapf00UtilFunciones.MsgError(196, varNif);
                                        break;
                                    case "P":
                                        Hapf00UtilFunciones.MsgError(197, varNif);
                                        break;
                                }
                                ok = false;
                            }
                        }
                    }
                }
            }
            catch (Exception tratamientoExcepciones)
            {
                HAPF00UtilErrores.TratamientoError(tratamientoExcepciones);
            }

            return ok;
        }

        /// <summary>
        /// Crear carta de pago
        /// </summary>
        private bool GenerarCartaPago() {
            bool ok = false;
            string nif = string.Empty, strLetra = string.Empty, strDigito = string.Empty, strControl = string.Empty, strError = string.Empty;
            try {
                short numDec;
                int retorno;

                // numDec is computed for every row before the tick check, so for taxes other than
                // PT each row needs a Numdec that parses in the invariant culture, even unticked
                // ones.
                for (int indiceFilas = 0; indiceFilas < this.dgv0Declaraciones.Rows.Count; indiceFilas++) {
                    if (Hapf00Declaraciones.ImpuestoActual == "PT") numDec = 1;
                    else numDec = Convert.ToInt16(this.dgv0Declaraciones.Rows[indiceFilas].Cells["Numdec"].Value.ToString(), CultureInfo.InvariantCulture);

                    if (this.dgv0Declaraciones.Rows[indiceFilas].Cells["selec"].Value != null) {
                        if (Convert.ToBoolean(this.dgv0Declaraciones.Rows[indiceFilas].Cells["selec"].Value, CultureInfo.CurrentCulture)) {
                            Hapf00Declaraciones.NumCarGuardada = Convert.ToString(this.dgv0Declaraciones.Rows[indiceFilas].Cells["NUMCAR"].Value, CultureInfo.CurrentCulture);

                            //Leer tids con Letra  de Numcar , Numdec, tid con etiqueta NIF 
                            nif = HAPF00UtilPasarela.ValorBD0TL(Hapf00Declaraciones.NumCarGuardada, numDec, (short)TablaTL.ImportePago, "Textoe");

                            // The NIF comes from the Textoe field of the ImportePago TL row. If
                            // that is empty, the grid's nif and its hidden parts are used, with a
                            // blank letter replaced by "0". Otherwise ValidarDniCif splits the
                            // stored NIF.
                            if (string.IsNullOrEmpty(nif))
                            {
                                nif = Convert.ToString(this.dgv0Declaraciones.Rows[indiceFilas].Cells["nif"].FormattedValue, CultureInfo.CurrentCulture); ;
                                strLetra = Convert.ToString(this.dgv0Declaraciones.Rows[indiceFilas].Cells["LETNIF"].Value, CultureInfo.CurrentCulture).Trim();
                                if (string.IsNullOrEmpty(strLetra)) strLetra = "0";
                                strDigito = Convert.ToString(this.dgv0Declaraciones.Rows[indiceFilas].Cells["CODDNI"].Value, CultureInfo.CurrentCulture);
                                strControl = Convert.ToString(this.dgv0Declaraciones.Rows[indiceFilas].Cells["CODCTR"].Value, CultureInfo.CurrentCulture);
                            }
                            else
                                retorno = Hapf00UtilFuncionesGenerales.ValidarDniCif(nif, ref strLetra, ref strDigito, ref strControl, ref strError);

                            short origen, ejercicio;
                            string stringNomApels;
                            decimal imPago;
                            decimal imRec;
                            decimal imInt;
                            decimal imPrinc;
                            string strPagFrac = "", strSReferencia = "S", usuario = "";
                            string strNumExp = "";

                            origen = HAPFParametros.Origen;
                            ejercicio = (short)HAPFDeclaraciones.AnnyoActual;
                            stringNomApels = Convert.ToString(this.dgv0Declaraciones.Rows[indiceFilas].Cells["apenom"].FormattedValue, CultureInfo.CurrentCulture);

                            // For PT the stored amount is parsed with NumberStyles.Number in the
                            // current culture. If it is missing, cannot be parsed or is zero,
                            // IMPOR66/100 is used instead.
                            if (Hapf00Declaraciones.ImpuestoActual == "PT")
                            {
                                if (!decimal.TryParse(HAPF00UtilPasarela.ValorBD0TL(Hapf00Declaraciones.NumCarGuardada, numDec, (short)TablaTL.ImportePago), NumberStyles.Number, CultureInfo.CurrentCulture, out imPago)) imPago = decimal.Zero;
                                if (imPago == decimal.Zero) imPago = Convert.ToDecimal(this.dgv0Declaraciones.Rows[indiceFilas].Cells["IMPOR66"].Value, CultureInfo.CurrentCulture) / 100;
                                imRec = Convert.ToDecimal(this.dgv0Declaraciones.Rows[indiceFilas].Cells["IMPOR64"].Value, CultureInfo.CurrentCulture) / 100;
                                imInt = Convert.ToDecimal(this.dgv0Declaraciones.Rows[indiceFilas].Cells["IMPOR65"].Value, CultureInfo.CurrentCulture) / 100;
                                imPrinc = Convert.ToDecimal(this.dgv0Declaraciones.Rows[indiceFilas].Cells["IMPOR66"].Value, CultureInfo.CurrentCulture) / 100;
                                strPagFrac = "N";
                                strSReferencia = "S";
                            }else
                            {
                                // For other taxes the payment is ResultReal/100 rounded to two
                                // decimals, while the principal is Result/100. Example: ResultReal
                                // "60000" gives 600.00.
                                imPago = Math.Round(Convert.ToDecimal(this.dgv0Declaraciones.Rows[indiceFilas].Cells["ResultReal"].Value, CultureInfo.CurrentCulture) / 100, 2);
                                imRec = Convert.ToDecimal(this.dgv0Declaraciones.Rows[indiceFilas].Cells["Imprec"].Value, CultureInfo.CurrentCulture) / 100;
                                imInt = Convert.ToDecimal(this.dgv0Declaraciones.Rows[indiceFilas].Cells["Impint"].Value, CultureInfo.CurrentCulture) / 100;
                                imPrinc = Convert.ToDecimal(this.dgv0Declaraciones.Rows[indiceFilas].Cells["Result"].Value, CultureInfo.CurrentCulture) / 100;
                                strPagFrac = Convert.ToString(this.dgv0Declaraciones.Rows[indiceFilas].Cells["Pagfra"].Value, CultureInfo.CurrentCulture);
                                strSReferencia = "S";
                            }

                            if (Hapf00Declaraciones.OrigenValvator)
                            {
                                usuario = Hapf00Declaraciones.UsuarioHost;
                            }
                            else
                            {
                                // From VALVATOR the host user is sent. Otherwise the user is sent as
                                // "origin-workstation".
                                usuario = HAPFParametros.Origen + "-" + HAPFParametros.Puesto;
                            }
                            strNumExp = "";

                            // The stored reference and identification are passed by ref; the
                            // service replaces them, and the new values are written back to TL
                            // below.
                            string sIdenti = Convert.ToString(HAPF00UtilPasarela.ValorBD0TL(Hapf00Declaraciones.NumCarGuardada, numDec, (short)TablaTL.ReferenciaPago), CultureInfo.CurrentCulture);
                            string sNrb = Convert.ToString(HAPF00UtilPasarela.ValorBD0TL(Hapf00Declaraciones.NumCarGuardada, numDec, (short)TablaTL.Identificacion), CultureInfo.CurrentCulture);
                            short iResultado = 0;
                            string sDescError = string.Empty;
                            int iPeticion = 0;
                            short ipago = 0;
                            byte[] arrayCartaPago = new byte[] { };

                            // If the service call throws, it returns false and nothing more
                            // happens for this row; the loop goes on with the remaining rows.
                            if (LlamadaServicioWebGenerarCartaPago(origen, ejercicio, strLetra, strDigito, strControl, imPago, imRec, imInt, imPrinc, strPagFrac, strSReferencia, stringNomApels,
                                usuario, strNumExp, ref iResultado, ref sDescError, ref iPeticion, ref ipago, ref sIdenti, ref sNrb, ref arrayCartaPago))
                            {
                                if (iResultado == 0) {
                                    // The request and payment codes are written only when they are
                                    // non-zero, so earlier stored values are not overwritten with
                                    // zero.
                                    if (iPeticion != 0) HAPF00UtilPasarela.Grabar0TLEnBD(Hapf00Declaraciones.NumCarGuardada, numDec, (short)TablaTL.PeticionPasarela, Convert.ToString(iPeticion, CultureInfo.CurrentCulture));
                                    if (ipago != 0) HAPF00UtilPasarela.Grabar0TLEnBD(Hapf00Declaraciones.NumCarGuardada, numDec, (short)TablaTL.CodigoPago, Convert.ToString(ipago, CultureInfo.CurrentCulture));

                                    HAPF00UtilPasarela.Grabar0TLEnBD(Hapf00Declaraciones.NumCarGuardada, numDec, (short)TablaTL.ReferenciaPago, Convert.ToString(sIdenti, CultureInfo.CurrentCulture));
                                    HAPF00UtilPasarela.Grabar0TLEnBD(Hapf00Declaraciones.NumCarGuardada, numDec, (short)TablaTL.Identificacion, Convert.ToString(sNrb, CultureInfo.CurrentCulture));

                                    // Setting Opccom to "S" for PF, and the Pagado TL row written
                                    // next, are what BtnFinalizarClick, ComprobarPagoRealizado and
                                    // timer1_Tick check, and they remove the declaration from the
                                    // gateway-mode lists of RellenarGrid.
                                    if (Hapf00Declaraciones.ImpuestoActual == "PF") HAPF00UtilPasarela.Grabar0DEEnBD(Hapf00Declaraciones.NumCarGuardada, numDec, "Opccom", "S");

                                    HAPF00UtilPasarela.Grabar0TLEnBD(Hapf00Declaraciones.NumCarGuardada, numDec, (short)TablaTL.Pagado, "CartaPago");

                                    string sNifImporte = HAPFUtilFunciones.ComponerDni(strLetra, strDigito, strControl);
                                    HAPF00UtilPasarela.Grabar0TLEnBD(Hapf00Declaraciones.NumCarGuardada, numDec, (short)TablaTL.ImportePago, string.Format(CultureInfo.CurrentCulture, "{0:###,###,##0.00}", imPago), sNifImporte);

                                    // The PDF file name is the NIF composed from the parts. An
                                    // empty path returns false immediately, skipping any ticked
                                    // rows that follow.
                                    string sFicheroCartaPago = ObtenerCartaPago(arrayCartaPago, sNifImporte);
                                    if (!string.IsNullOrEmpty(sFicheroCartaPago))
                                    {
                                        string[] varDescError = { sFicheroCartaPago };
                                        Hapf00UtilFunciones.MsgError(164, varDescError);

                                        // The date is built from the first six characters of sNrb:
                                        // in Castilian as parts 0-1, 2-3, 4-5, in Euskera in
                                        // reverse order. It is parsed in the current culture and
                                        // formatted as dd/MM/yyyy or yyyy/MM/dd. Example: a value
                                        // starting "010203" gives "01/02/03" in Castilian.
                                        if (Hapf00Declaraciones.ESEuskera)
                                            varDescError[0] = Convert.ToDateTime(sNrb.Substring(4, 2) + "/" + sNrb.Substring(2, 2) + "/" + sNrb.Substring(0, 2), CultureInfo.CurrentCulture).ToString("yyyy/MM/dd", CultureInfo.CurrentCulture);
                                        else varDescError[0] = Convert.ToDateTime(sNrb.Substring(0, 2) + "/" + sNrb.Substring(2, 2) + "/" + sNrb.Substring(4, 2), CultureInfo.CurrentCulture).ToString("dd/MM/yyyy", CultureInfo.CurrentCulture); ;
                                        Hapf00UtilFunciones.MsgError(165, varDescError);
                                    }
                                    else {
                                        return false;
                                    }
                                } else {
                                    // A non-zero result is logged with the method name. The
                                    // description is split on ';' only if it contains one, using
                                    // index 0 for Castilian and 1 for Euskera, and is shown in a
                                    // message box titled with the "litError" literal.
                                    HAPF00UtilErrores.TratamientoError(iResultado + " " + sDescError + System.Environment.NewLine + "HAPFFrm28PasarelaPagos.GenerarCartaPago", false, false);

                                    if (sDescError != "" && sDescError.Contains(';')) {
                                        string[] datosError = sDescError.Split(';');
                                        if (!Hapf00Declaraciones.ESEuskera) sDescError = datosError[0];
                                        else sDescError = datosError[1];
                                    }

                                    MessageBox.Show(sDescError, Hapf00Puente.ObtenerLiteral("litError"), MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, (MessageBoxOptions)0);
                                }
                            }
                        }
                    }
                }

            } catch (Exception tratamientoExcepciones) {
                HAPF00UtilErrores.TratamientoError(tratamientoExcepciones);
            }

             return ok;
        }

        /// <summary>
        /// Servicio de generación de la carta de pago
        /// </summary>
        private bool LlamadaServicioWebGenerarCartaPago(short pOrigen, short pEjercicio, string pLetNif, string pCodDni, string pCodCtr, decimal pImportePago,
            decimal pImporteRecargo, decimal pImporteIntereses, decimal pImportePrincipal, string pPagoFraccionado, string pSoloReferencia,
            string pNombreApellidos, string pUsuario, string pNumExpediente, ref short pResultado, ref string pDescripcionError, ref int pPeticion,
            ref short pPago, ref string pReferencia, ref string pIdentificacion, ref byte[] pbytCartaPago) {

            bool ok = false;

            try {
                // A new client is created for each call, from the service address in
                // HAPFParametros.RutaWhapfI003.
                WHAPFI003Client objWebI003 = HAPF00LogicaLlamadasServicios.CrearServicioWebLocal<IWHAPFI003, WHAPFI003Client>(HAPFParametros.RutaWhapfI003);
                // Decimal amounts are converted to double. The tax, and the value 1 for PT or 6
                // otherwise, are sent along with the inputs, and the outputs come back through the
                // ref parameters.
                objWebI003.GenerarCartaPago(Hapf00Declaraciones.ImpuestoActual , pOrigen, pEjercicio, pLetNif, pCodDni,
                    pCodCtr, Convert.ToDouble(pImportePago, CultureInfo.CurrentCulture), Convert.ToDouble(pImporteRecargo, CultureInfo.CurrentCulture),
                    Convert.ToDouble(pImporteIntereses, CultureInfo.CurrentCulture), Convert.ToDouble(pImportePrincipal, CultureInfo.CurrentCulture),
                    pPagoFraccionado, Convert.ToInt16((Hapf00Declaraciones.ImpuestoActual == "PT") ? "1" : "6", CultureInfo.CurrentCulture), "<CLAVE_SERVICIO>", pSoloReferencia, pNombreApellidos,
                    pUsuario, pNumExpediente, ref pResultado, ref pDescripcionError, ref pPeticion, ref pPago, ref pReferencia, ref pIdentificacion,
                    ref pbytCartaPago);

                // ok means only that the call did not throw. The caller must still check
                // pResultado.
                ok = true;

            } catch (Exception tratamientoExcepciones) {
                // On an exception, every parameter, including the ref outputs as they stand at
                // that moment, is logged joined with "@".
                HAPF00UtilErrores.TratamientoError(tratamientoExcepciones, 
                    HAPFUtilTratamientoErrores.Error(pOrigen) + "@" + 
                    HAPFUtilTratamientoErrores.Error(pEjercicio) + "@" + 
                    HAPFUtilTratamientoErrores.Error(pLetNif) + "@" + 
                    HAPFUtilTratamientoErrores.Error(pCodDni) + "@" +
                    HAPFUtilTratamientoErrores.Error(pCodCtr) + "@" + 
                    HAPFUtilTratamientoErrores.Error(pImportePago) + "@" + 
                    HAPFUtilTratamientoErrores.Error(pImporteRecargo) + "@"  +
                    HAPFUtilTratamientoErrores.Error(pImporteIntereses) + "@" + 
                    HAPFUtilTratamientoErrores.Error(pImportePrincipal) + "@" +
                    HAPFUtilTratamientoErrores.Error(pPagoFraccionado) + "@" + 
                    HAPFUtilTratamientoErrores.Error(pSoloReferencia) + "@" +
                    HAPFUtilTratamientoErrores.Error(pNombreApellidos) + "@" + 
                    HAPFUtilTratamientoErrores.Error(pUsuario) + "@" +
                    HAPFUtilTratamientoErrores.Error(pNumExpediente) + "@" + 
                    HAPFUtilTratamientoErrores.Error(pResultado) + "@" + 
                    HAPFUtilTratamientoErrores.Error(pDescripcionError) + "@" +
                    HAPFUtilTratamientoErrores.Error((decimal)pPeticion) + "@" + 
                    HAPFUtilTratamientoErrores.Error(pPago) + "@" + 
                    HAPFUtilTratamientoErrores.Error(pReferencia) + "@" +
                    HAPFUtilTratamientoErrores.Error(pIdentificacion));
            }

            return ok;
        }

        /// <summary>
        /// Función que permite obtener la Carta de Pago
        /// </summary>
        private string ObtenerCartaPago(byte[] bytCartaPago, string pDniNif) {
            string filePath = string.Empty;

            try {
                // An empty byte array writes nothing and returns an empty path, which
                // GenerarCartaPago treats as a failure.
                if (bytCartaPago.Length != 0) {

                    // Ruta base
                    string fileFolderBase = System.IO.Directory.GetParent(System.AppDomain.CurrentDomain.BaseDirectory).Parent.FullName;
                    // BaseDirectory normally ends with a separator, so GetParent returns the base
                    // folder itself and Parent goes one level up: a base of C:\app\bin\ gives
                    // C:\app\CartaPago. The folder is created if needed and stored in
                    // Hapf00Paths.CartaPago.
                    Hapf00Paths.CartaPago = Path.Combine(fileFolderBase, "CartaPago");
                    if (!Directory.Exists(Hapf00Paths.CartaPago)) {
                        Directory.CreateDirectory(Hapf00Paths.CartaPago);
                    }

                    // The file is named after the NIF, so a new letter for the same NIF replaces
                    // the previous file.
                    filePath = Path.Combine(Hapf00Paths.CartaPago, pDniNif + ".pdf");

                    // If an existing file cannot be deleted, for example because it is open in a
                    // viewer, message 166 is shown and an empty path is returned.
                    if (System.IO.File.Exists(filePath)) {
                        try {
                            System.IO.File.Delete(filePath);
                        } catch {
                            filePath = string.Empty;
                            Hapf00UtilFunciones.MsgError(166);
                            return filePath;
                        }
                    }

                    System.IO.File.WriteAllBytes(filePath, bytCartaPago);
                    // From VALVATOR the letter is sent straight to print. Otherwise it is opened with
                    // the program registered for .pdf files.
                    if (Hapf00Declaraciones.OrigenValvator) Hapf00RentaListados.ImprimirPDF(filePath);
                    else Process.Start(filePath);
                }
            } catch (Exception tratamientoExcepciones) {
                HAPF00UtilErrores.TratamientoError(tratamientoExcepciones);
            }
            return filePath ;
        }

        private void SeleccionarDeclaracionesCartaPago() {
            try {

            } catch (Exception tratamientoExcepciones) {
                HAPF00UtilErrores.TratamientoError(tratamientoExcepciones);
            }
        }

        /// <summary>
        /// Evento que salta cuando se hace clik en el botón Comprobar pago realizado. 
        /// </summary>
        private void BtnComprobarPagoRealizadoClick(object sender, EventArgs e) {
            // The wait cursor is set before the try, and the finally restores it whether or not
            // the check succeeds.
            Cursor.Current = Cursors.WaitCursor;
            try {

                // A true result means every ticked row was found paid. The buttons are then set to
                // the payment layout with the check button hidden.
                if (ComprobarPagoRealizado()) {

                    ActivarBotonesPago(true, false);
                }

            } catch (Exception tratamientoExcepciones) {
                HAPF00UtilErrores.TratamientoError(tratamientoExcepciones);
            } finally {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Evento que salta cuando se hace clik en el botón Imprimir Carta Pago
        /// </summary>
        private void BtnImprimirCartaPagoClick(object sender, EventArgs e) {
            try {

                Cursor.Current = Cursors.WaitCursor;

                //Se visualiza Proceso y se bloquea logo Hacienda
                this.lblProceso.Visible = true;
                this.lblProceso.Refresh();

                // A letter is generated only when a row is ticked and ValidarReferencia accepts
                // it. ValidarReferencia may first delete stale stored data so that a new reference
                // can be requested.
                if (ValidarFilaSeleccionadaImprimirCartaPago()) {

                    //VALIDAR QUE LA REFERENCIA CONTINUE VIGENTE, ES DECIR, QUE AUN NO HAYA CADUCADO .
                    //Despues de la validacion exponemos una en PDF
                    if (ValidarReferencia())
                        GenerarCartaPago();
                }

            } catch (Exception tratamientoExcepciones) {
                HAPF00UtilErrores.TratamientoError(tratamientoExcepciones);
            }

            //Se oculta Proceso y se desbloquea logo Hacienda
            this.lblProceso.Visible = false;
            // The processing label is hidden after the catch, so it also goes away when an error
            // was handled.
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Evento que salta cuando se hace clik en el botón Finalizar
        /// </summary>
        private void BtnFinalizarClick(object sender, EventArgs e) {
            try {
                // PT with a folder: the rows with IMPOR66 > 0 are counted, along with those that
                // have a Pagado TL row. If all are paid, EnviarENOtroMomento is set to false and
                // the form closes; otherwise message 198 is shown. Example: 2 rows with an amount
                // and 1 paid gives message 198; no row with an amount gives 0 = 0, and the form
                // closes.
                if (Hapf00Declaraciones.ImpuestoActual == "PT") {
                    Cursor.Current = Cursors.WaitCursor;
                    
                    // With no rows, the PT branch leaves the form open, while the branch for other
                    // taxes closes it.
                    if (this.dgv0Declaraciones.Rows.Count > 0) {

                        if (!string.IsNullOrEmpty(Hapf00Declaraciones.EnvioInternet.CarpetaPasarela)) {
                            //Se comprueba  en Mapf0TL (Numcar , Numdeclaración(1) Tipo=PAGADO) si alguna declaración está pagada
                            short conteo = 0;
                            short conteoPagados = 0;

                            for (short indiceDeclaracionesAux = 0; indiceDeclaracionesAux < this.dgv0Declaraciones.Rows.Count; indiceDeclaracionesAux++)
                            {
                                if (HAPFUtilFunciones.Val(this.dgv0Declaraciones.Rows[indiceDeclaracionesAux].Cells["IMPOR66"].Value) > 0)
                                {
                                    conteo++;

                                    Dictionary<string, string> parametrosTotal = new Dictionary<string, string>() {
                                    {"NUMCAR", this.dgv0Declaraciones.Rows[indiceDeclaracionesAux].Cells["NUMCAR"].Value.ToString()},
                                    {"TIPO", ((short)TablaTL.Pagado).ToString()}
                                   };
                                    string nombreTablaTL = "Thfpt0TL";
                                    string fromTotal = "FROM Thfpt0TL thfpt0TL";
                                    string selectTotal = "Textoc";
                                    string whereTotal = " WHERE thfpt0TL.Numcar= :NUMCAR AND thfpt0TL.Tipo= :TIPO";
                                    string ordenTotal = null;
                                    DataSet dsDeclaracionesPagadas = HAPFopLocator.GetInstance().DatosDAO.Consultar(nombreTablaTL,
                                        fromTotal, selectTotal, whereTotal, parametrosTotal, ordenTotal, "A");

                                    if (dsDeclaracionesPagadas.Tables[0].Rows.Count > 0) conteoPagados++;
                                }
                            }

                            if (conteo == conteoPagados)
                            {
                                //settear aqui la variable que me indica que no se debe abrir el form pagoPasarela proximo al hapfFrmEnviarPasarela, enviarInternet para poder enviar la aAutoliq.
                                Hapf00Declaraciones.EnvioInternet.EnviarENOtroMomento = false;
                                Close();
                            } else {
                                Hapf00UtilFunciones.MsgError(198);
                            }
                        } else {
                            Close();
                        }
                    }

                    Cursor.Current = Cursors.Default;
                } else {
                    Cursor.Current = Cursors.WaitCursor;

                    if (this.dgv0Declaraciones.Rows.Count > 0) {

                        if (!string.IsNullOrEmpty(Hapf00Declaraciones.EnvioInternet.CarpetaPasarela)) {
                            //Se comprueba  en Mapf01DE si la opccom es = 'S' (Pagado)
                            bool todasPagadas = true;

                            for (short indiceDeclaracionesAux = 0; indiceDeclaracionesAux < this.dgv0Declaraciones.Rows.Count; indiceDeclaracionesAux++)
                            {
                                // For other taxes with a folder, Opccom is read per row by Numcar
                                // and Numdec. The first row whose DE record exists with Opccom not
                                // "S" stops the loop with message 198; rows with no DE record do
                                // not block closing.
                                Dictionary<string, string> parametrosTotal = new Dictionary<string, string>() {
                                        {"NUMCAR", this.dgv0Declaraciones.Rows[indiceDeclaracionesAux].Cells["NUMCAR"].Value.ToString()},
                                        {"NUMDEC", this.dgv0Declaraciones.Rows[indiceDeclaracionesAux].Cells["Numdec"].Value.ToString()}
                                    };
                                string nombreTablaDE = "thapf0DE";
                                string fromTotal = "FROM Thapf0DE thapf0DE";
                                string selectTotal = "Opccom";
                                string whereTotal = " WHERE thapf0DE.Numcar= :NUMCAR AND thapf0DE.Numdec= :NUMDEC";
                                string ordenTotal = null;
                                DataSet dsDeclaracionesPagadas = HAPFopLocator.GetInstance().DatosDAO.Consultar(nombreTablaDE,
                                    fromTotal, selectTotal, whereTotal, parametrosTotal, ordenTotal, "A");

                                if (dsDeclaracionesPagadas.Tables[0].Rows.Count > 0)
                                {
                                    if (Convert.ToString(dsDeclaracionesPagadas.Tables[0].Rows[0]["Opccom"], CultureInfo.CurrentCulture) != "S")
                                    {
                                        todasPagadas = false;
                                        break;
                                    }
                                }
                            }

                            if (!todasPagadas)
                                Hapf00UtilFunciones.MsgError(198);
                            else Close();
                        }
                        else{
                            Close();
                        }
                    }else{
                        Close();
                    }

                    Cursor.Current = Cursors.Default;
                }

            } catch (PresentacionException) {
                // PresentacionException is thrown again to the caller; every other exception is
                // handled, and the form stays open.
                throw;
            } catch (Exception tratamientoExcepciones) {
                HAPF00UtilErrores.TratamientoError(tratamientoExcepciones);
            }
        }

        /// <summary>
        /// Evento que salta cuando a la imagen Imagen Ver Pasarela se le hace click.
        /// </summary>
        private void ImgFinalizarClick(object sender, EventArgs e) {
        }

        #endregion ** fin de métodos -> privados **

        #endregion ** fin de métodos **
    }
}
