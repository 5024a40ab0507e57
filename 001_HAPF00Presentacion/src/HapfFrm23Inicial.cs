/*
 * Language-selection start screen that fixes the session language and date format, stores the
 * choice, and runs the startup sequence before closing itself. Picture boxes that are never shown
 * hold the Off and Over images, and the mouse handlers copy them into the two visible buttons for
 * a hover effect. Choosing a language sets the flags and calls LanzaApli, which runs the loading
 * processes, shows a modal wait dialog, may offer an update, and then runs backup, direct-debit
 * and unsent-declaration checks. The form closes at the end of LanzaApli whether or not loading
 * succeeded, and callers read HAEntrado to learn the outcome.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FensaFen.DAO;
using FensaFen.Logica;
using FensaFen.Negocio;
using HAPF00.Negocio;
using HAPF00.Utilidades;
using System.Globalization;
using HAPF00.Logica;

namespace HAPF00.Presentacion
{
    public partial class HapfFrm23Inicial : FormBase
    {
        /// <summary>
        /// Starts false and is set to true only in LanzaApli, after LanzarProcesosDECarga reports
        /// success; HAEntrado exposes it.
        /// </summary>
        private bool haEntrado = false;
        /// <summary>
        /// Modal wait dialog created in LanzaApli; after it closes, its Mensajes and Actualizar
        /// properties decide which messages and update prompt follow.
        /// </summary>
        private HAPFFrmEnEspera _frmEspera;

        public HapfFrm23Inicial()
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception err)
            {
                HAPF00UtilErrores.TratamientoError(err);
            }
        }
        /// <summary>
        /// Only "C" selects Castilian with day-first dates; any other value selects Euskera with
        /// year-first dates, and a null value throws, which the catch below handles.
        /// </summary>
        public HapfFrm23Inicial(string idioma)
        {
            try
            {
                if (idioma.Equals("C"))
                {
                    Hapf00Declaraciones.ESEuskera = false;
                    HAPFDeclaraciones.FormatoFechaCasEus = "dd-MM-yyyy";
                }
                else
                {
                    Hapf00Declaraciones.ESEuskera = true;
                    HAPFDeclaraciones.FormatoFechaCasEus = "yyyy-MM-dd";
                }

                // LanzaApli runs before InitializeComponent, so the whole startup sequence,
                // including the wait dialog and the final Close, happens before this form's
                // controls exist.
                LanzaApli();
                InitializeComponent();
            }
            catch (Exception err)
            {
                HAPF00UtilErrores.TratamientoError(err);
            }
        }
        public bool HAEntrado
        {
            get { return haEntrado; }
        }
        private void HapfFrm23InicialLoad(object sender, EventArgs e)
        {
            try
            {
                // Adapts the form to the primary screen width before the buttons and background
                // are set up.
                Hapf00UtilFunciones.Resolucion(Screen.PrimaryScreen.Bounds.Width, this);

                // Both buttons start in their Off state, using images copied from the hidden
                // designer picture boxes.
                imgCastellano.Image = imgCastOff.Image;
                imgEuskera.Image = imgEuskOff.Image;

                Hapf00UtilFunciones.CargarFondo(this, Properties.Resources.FondoInicio1024_17);
            }
            catch (Exception err)
            {
                HAPF00UtilErrores.TratamientoError(err);
            }
        }

        /// <summary>
        /// Moving over the form background rather than a button resets both buttons to Off, which
        /// ends any hover highlight.
        /// </summary>
        private void HapfFrm23InicialMouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                imgCastellano.Image = imgCastOff.Image;
                imgEuskera.Image = imgEuskOff.Image;
            }
            catch (Exception err)
            {
                HAPF00UtilErrores.TratamientoError(err);
            }
        }

        private void ImgCastellanoClick(object sender, EventArgs e)
        {
            try
            {
                // Parameter 37 stores the chosen language as "C" or "E" before the flags change,
                // so the choice is saved even if the launch that follows fails.
                Dictionary<short, string> _valores = new Dictionary<short, string>();
                _valores.Add(37, "C");
                HAPFopLocator.GetInstance().ParametrosDAO.Modificar(_valores, "A");

                Hapf00UtilFunciones.CursorEspera();
                Hapf00Declaraciones.ESEuskera = false;
                HAPFDeclaraciones.FormatoFechaCasEus = "dd-MM-yyyy";
                LanzaApli();
            }
            catch (Exception err)
            {
                HAPF00UtilErrores.TratamientoError(err);
            }
        }

        private void ImgCastellanoMouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // Highlights only the Castilian button and forces the Euskera button to Off, so at
                // most one button is highlighted.
                imgCastellano.Image = imgCastOver.Image;
                imgEuskera.Image = imgEuskOff.Image;
            }
            catch (Exception err)
            {
                HAPF00UtilErrores.TratamientoError(err);
            }
        }

        private void ImgEuskeraClick(object sender, EventArgs e)
        {
            try
            {
                Dictionary<short, string> _valores = new Dictionary<short, string>();
                _valores.Add(37, "E");
                HAPFopLocator.GetInstance().ParametrosDAO.Modificar(_valores, "A");

                Hapf00UtilFunciones.CursorEspera();
                Hapf00Declaraciones.ESEuskera = true;
                HAPFDeclaraciones.FormatoFechaCasEus = "yyyy-MM-dd";
                LanzaApli();
            }
            catch (Exception err)
            {
                HAPF00UtilErrores.TratamientoError(err);
            }
        }

        private void ImgEuskeraMouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                imgCastellano.Image = imgCastOff.Image;
                imgEuskera.Image = imgEuskOver.Image;
            }
            catch (Exception err)
            {
                HAPF00UtilErrores.TratamientoError(err);
            }
        }

        private void HapfFrm23InicialKeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Enter counts as choosing Castilian; other keys are ignored.
                if (e.KeyChar == Convert.ToChar(Keys.Return, CultureInfo.CurrentCulture))
                {
                    ImgCastellanoClick(sender, e);
                }
            }
            catch (Exception err)
            {
                HAPF00UtilErrores.TratamientoError(err);
            }
        }

        private void bWorkerDescomprimir_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
        }

        private void bWorkerDescomprimir_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {

        }

        /// <summary>
        /// This method has no try/catch, so a missing or badly formatted Fecucs date throws into
        /// LanzaApli's outer catch, and the later checks are then skipped.
        /// </summary>
        private void ControlarCopiasDeSeguridad()
        {
            // The backup check is skipped entirely for the Valvator origin.
            if (!Hapf00Declaraciones.OrigenValvator)
            {
                HAPFThapfccsOp _tHapfccsOp = new HAPFThapfccsOp();
                Thapfccs _tHapfccs = _tHapfccsOp.ObtenerDatos();

                // The check runs only when the stored control flag is "S", compared without regard
                // to case; a missing record skips it.
                if (_tHapfccs != null && _tHapfccs.Control.ToUpper().Equals("S"))
                {
                    HAPFThapf0DEOp _tHapfDEOp = new HAPFThapf0DEOp();
                    int _tototalDeclaraciones = _tHapfDEOp.ObtenerTotalDeclaraciones();
                    DateTime _ahora = System.DateTime.Now;
                    // Fecucs must be exactly yyyy-MM-dd, parsed culture-independently, whatever
                    // the session date format.
                    DateTime _fecha = System.DateTime.ParseExact(_tHapfccs.Fecucs, "yyyy-MM-dd", CultureInfo.InvariantCulture);
                    TimeSpan _dias = _ahora - _fecha;
                    // The cast truncates toward zero, so 10.9 elapsed days counts as 10.
                    int _diasSinCS = (int)_dias.TotalDays;

                    // Both limits must be exceeded: for example, 120 declarations in total against
                    // 100 at the last backup gives 20 new ones, and that must be above
                    // CSDeclaraciones while the day count is above DiasSinCopiaSeguridad.
                    if (_diasSinCS > HAPFParametros.DiasSinCopiaSeguridad && _tototalDeclaraciones - _tHapfccs.Numdecs > HAPFParametros.CSDeclaraciones)
                    {
                        Hapf00UtilFunciones.MsgError(532, _diasSinCS.ToString());
                    }
                }
            }
        }

        private void ControlFinalizacionDomiciliacion()
        {
            try
            {
                if (Hapf00Declaraciones.Fechas.Domiciliacion.ToUpper().Equals("S"))
                {
                    TimeSpan _difDias = Convert.ToDateTime(Hapf00Declaraciones.Fechas.FecFin).Subtract(System.DateTime.Now);
                    // Days truncates toward zero, so 6.9 days left gives 6 and fires, and a
                    // deadline that has already passed also gives a value below 7 and fires.
                    if (_difDias.Days < 7)
                    {
                        // The deadline is shown day-first for Castilian and year-first for
                        // Euskera, matching the format chosen at language selection.
                        if (!Hapf00Declaraciones.ESEuskera)
                            Hapf00UtilFunciones.MsgError(514, Convert.ToDateTime(Hapf00Declaraciones.Fechas.FecFin, CultureInfo.CurrentCulture).ToString("dd/MM/yyyy", CultureInfo.CurrentCulture));
                        else
                            Hapf00UtilFunciones.MsgError(514, Convert.ToDateTime(Hapf00Declaraciones.Fechas.FecFin, CultureInfo.CurrentCulture).ToString("yyyy/MM/dd", CultureInfo.CurrentCulture));
                    }
                }
            }
            catch (Exception ex)
            {
                HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private void ControlDeclaracionesSinEnviar()
        {
            try
            {
                // Type 0 is the default; bank origin gives 2 and gestoria gives 3, and bank is
                // tested first, so it wins if both flags are set.
                int _tipo = 0;

                if (Hapf00Declaraciones.OrigenBanco)
                {
                    _tipo = 2;
                }
                else if (Hapf00Declaraciones.OrigenGestoria)
                {
                    _tipo = 3;
                }

                HAPFFechas _hapfFec = HAPFopLocator.GetInstance().THapfFecDAO.Consultar(Hapf00Declaraciones.ImpuestoActual, _tipo, "A", "S", "S", false);

                // An empty end date skips the reminder without error.
                if (!string.IsNullOrEmpty(_hapfFec.FecFin))
                {
                    TimeSpan _difDias = Convert.ToDateTime(_hapfFec.FecFin).Subtract(System.DateTime.Now);

                    // Fires only when 1 to 14 whole days remain; 0 days (less than a full day
                    // left) or a past date gives no reminder.
                    if (_difDias.Days > 0 && _difDias.Days <= 14)
                    {
                        Hapf00UtilFunciones.DeclaracionesSinEnviar(_hapfFec.FecFin);
                    }
                }
            }
            catch (Exception ex)
            {
                HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Compruebo si hay actualizaciones (-v)
        /// </summary>
        private void LLamarActualizador()
        {
            try
            {
                // Para Linux no va el actualizador
                if (Type.GetType("Mono.Runtime") != null)
                {
                    // Under the Mono runtime the updater is not started; message 457 is shown
                    // instead.
                    Hapf00UtilFunciones.MsgError(457);
                    return;
                }

                HAPF00031Actualizar _frmActualizar = new HAPF00031Actualizar();
                _frmActualizar.ShowDialog(this);

                // The update starts only if the dialog reports it should, using the file and admin
                // choice that the dialog gathered.
                if (_frmActualizar.LanzarActualizacion)
                {
                    // Lanzamos la actualizacion del programa
                    Hapf00UtilFunciones.LanzarActualizacion(_frmActualizar.Fichero, true, _frmActualizar.Admin);
                }
            }
            catch (Exception)
            {

                // Rethrows, so failures reach the inner catch in LanzaApli, which logs them and
                // disposes the wait form.
                throw;
            }
        }

        private void LanzaApli()
        {
            try
            {
                // Clears the stored state and its numCar before loading, so nothing from an
                // earlier session carries over.
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.numCar = "";

                if (Hapf00UtilFunciones.LanzarProcesosDECarga())
                {
                    if (System.Convert.ToInt32("1", CultureInfo.CurrentCulture) == 0)
                        Hapf00UtilFunciones.MsgError(104);

                    // From here on the caller sees HAEntrado as true, even if the wait dialog or
                    // later checks fail.
                    haEntrado = true;

                    #region FrmEspera

                    try
                    {
                        _frmEspera = null;
                        _frmEspera = new HAPFFrmEnEspera(Hapf00Puente.ObtenerLiteral("HAPFFrmEspera_t01"), true);
                        // Para invocar el diálogo
                        _frmEspera.ShowDialog(this);

                        if (_frmEspera.Mensajes != null)
                        {
                            // Each number the wait form collected is shown as its own message, in
                            // order.
                            foreach (int _columna in _frmEspera.Mensajes)
                                Hapf00UtilFunciones.MsgError(_columna);
                        }

                        if (_frmEspera.Actualizar)
                        {
                            // Message 79 asks whether to update; only a Yes answer opens the
                            // updater.
                            if (Hapf00UtilFunciones.MsgError(79) == DialogResult.Yes)
                            {
                                LLamarActualizador();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Errors in the wait or update stage are logged without stopping startup,
                        // so the checks below still run.
                        HAPF00UtilErrores.TratamientoError(ex.Message + Environment.NewLine + "HapfFrm23Inicial.lanzaApli", false, true);
                        _frmEspera.Dispose();
                    }

                    #endregion

                    // The backup check runs for every origin except Valvator, which it filters out
                    // itself; the next two checks depend on the origin flags.
                    ControlarCopiasDeSeguridad();

                    if (Hapf00Declaraciones.OrigenGestoria || Hapf00Declaraciones.OrigenUsuario)
                    {
                        ControlFinalizacionDomiciliacion();
                    }

                    if (Hapf00Declaraciones.OrigenGestoria || Hapf00Declaraciones.OrigenBanco)
                    {
                        ControlDeclaracionesSinEnviar();
                    }
                }

                // Closing happens on both paths, so a failed load also ends this screen, with
                // HAEntrado still false.
                this.Close();
            }
            catch (Exception ex)
            {
                HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Disposes the designer container, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
