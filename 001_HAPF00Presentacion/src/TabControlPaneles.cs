/*
 * A user control that shows one tab per taxpayer and, under it, a button bar to step through the
 * numbered panels (records) of the current taxpayer. A single shared panel, holding the bar and
 * the screen's data panels, is moved into whichever tab page is shown. The current panel number
 * lives in the shared folder state, in whichever of numEle, numAct or numSec is nonzero, checked
 * in that order. Each button runs the same path: its validation event, a save of the enclosing
 * screen unless SinGestionAutomatica is set, a target number computed from current and total, a
 * write of that number to the state, a reload of the screen, a refresh of the bar and the
 * EstadoActualizado event. Changing tab saves the same way and then loads panel 1. The global
 * RellenandoTabs flag stops this when code changes the selection.
 */
namespace HAPF00.Presentacion
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Globalization;
    using System.Windows.Forms;
    using HAPF00.Logica;
    using HAPF00.Negocio;
    using HAPF00.Utilidades;
    using FensaFen.Negocio;

    /// <summary>
    /// Pestañas de contribuyentes con una barra para recorrer los paneles (registros) del
    /// contribuyente: añadir, borrar, primero, anterior, siguiente y último. El panel actual es el
    /// elemento (numEle), la actividad (numAct) o la secuencia (numSec) del estado de la carpeta,
    /// el que la pantalla haya inicializado.
    /// </summary>
    public class TabControlPaneles : UserControl, ITabControlContribuyentes
    {
        /// <summary>
        /// Handlers return true to let the action go on and false to stop it; with several
        /// subscribers, only the last one's return value is seen.
        /// </summary>
        public delegate bool ValidaClickHandler();
        public delegate bool ValidaTabChangeHandler();
        public delegate void EstadoActualizadoHandler();

        /// <summary>
        /// Raised before anything is saved, so a false result leaves both the screen and the state
        /// untouched.
        /// </summary>
        public event ValidaClickHandler ValidateAnadirClick;
        public event ValidaClickHandler ValidateBorrarClick;
        public event ValidaClickHandler ValidatePrimeroClick;
        public event ValidaClickHandler ValidateAnteriorClick;
        public event ValidaClickHandler ValidateSiguienteClick;
        public event ValidaClickHandler ValidateUltimoClick;
        /// <summary>
        /// A false result cancels the tab change, so the previous tab stays selected.
        /// </summary>
        public event ValidaTabChangeHandler ValidateTabChange;
        /// <summary>
        /// Raised after every panel load, including after a delete and after a tab change.
        /// </summary>
        public event EstadoActualizadoHandler EstadoActualizado;

        private readonly TabControl tab0Contribuyente;
        /// <summary>
        /// Moved from tab page to tab page, so the data panels are built once and reused for every
        /// taxpayer.
        /// </summary>
        private readonly Panel panelContribuyente;
        private readonly Panel panelDatos;
        private readonly FlowLayoutPanel pnlBotonera;
        private readonly LabelConFormato lblPanel;
        /// <summary>
        /// Kept non-null by the Campo setter and passed to the save call.
        /// </summary>
        private string campo = string.Empty;

        public TabControlPaneles()
        {
            this.tab0Contribuyente = new TabControl();
            this.panelContribuyente = new Panel();
            this.panelDatos = new Panel();
            this.pnlBotonera = new FlowLayoutPanel();
            this.lblPanel = new LabelConFormato();

            this.tab0Contribuyente.Dock = DockStyle.Fill;
            this.tab0Contribuyente.Font = new Font("Roboto", 9.75F);
            // Handled on Selecting rather than SelectedIndexChanged so the change can still be
            // cancelled.
            this.tab0Contribuyente.Selecting += this.Tab0ContribuyenteSelecting;

            this.panelContribuyente.Dock = DockStyle.Fill;
            this.panelContribuyente.BackColor = Color.White;
            this.panelDatos.Dock = DockStyle.Fill;
            this.panelDatos.BackColor = Color.White;

            this.pnlBotonera.Dock = DockStyle.Bottom;
            this.pnlBotonera.Height = 32;
            this.pnlBotonera.FlowDirection = FlowDirection.LeftToRight;
            // The button names are the keys ActualizarBotonera uses to find the buttons, so
            // renaming one here breaks the enabling logic.
            this.pnlBotonera.Controls.Add(this.CrearBoton("btnAnadir", "+", this.BtnAnadirClick));
            this.pnlBotonera.Controls.Add(this.CrearBoton("btnBorrar", "-", this.BtnBorrarClick));
            this.pnlBotonera.Controls.Add(this.CrearBoton("btnPrimero", "|<", this.BtnPrimeroClick));
            this.pnlBotonera.Controls.Add(this.CrearBoton("btnAnterior", "<", this.BtnAnteriorClick));
            this.pnlBotonera.Controls.Add(this.CrearBoton("btnSiguiente", ">", this.BtnSiguienteClick));
            this.pnlBotonera.Controls.Add(this.CrearBoton("btnUltimo", ">|", this.BtnUltimoClick));
            this.lblPanel.AutoSize = true;
            this.lblPanel.Margin = new Padding(10, 8, 3, 3);
            this.pnlBotonera.Controls.Add(this.lblPanel);

            // WinForms docks controls from the end of the collection backwards, so adding the bar
            // last lets it take the bottom strip and leaves the rest to panelDatos.
            this.panelContribuyente.Controls.Add(this.panelDatos);
            this.panelContribuyente.Controls.Add(this.pnlBotonera);
            this.Controls.Add(this.tab0Contribuyente);
            this.Size = new Size(990, 585);
            // With the default of 1, adding is possible only while no panel is saved yet.
            this.MaxNumSec = 1;
        }

        #region ITabControlContribuyentes

        public string Campo
        {
            get { return this.campo; }
            // A null value is stored as an empty string.
            set { this.campo = value ?? string.Empty; }
        }

        public ErrorProviderConFormato EpResultadoError { get; set; }

        public bool SinGestionAutomatica { get; set; }

        public bool PaginasConAutoScroll { get; set; }

        public Control ControlTab
        {
            get { return this.panelContribuyente; }
        }

        public Panel PanelDatos
        {
            get { return this.panelContribuyente; }
        }

        public TabControl Tabs
        {
            get { return this.tab0Contribuyente; }
        }

        public event EventHandler SelectedIndexChanged
        {
            add { this.tab0Contribuyente.SelectedIndexChanged += value; }
            remove { this.tab0Contribuyente.SelectedIndexChanged -= value; }
        }

        public void SeleccionarContribuyente()
        {
            // Uses the active taxpayer number held in Hapf00Declaraciones.
            this.SeleccionarContribuyente(Hapf00Declaraciones.NumPerActivo);
        }

        public void SeleccionarContribuyente(short numPer)
        {
            // Tab pages are looked up by Name, which must be the taxpayer number in invariant
            // digits. If no page matches, nothing changes and the bar is not refreshed.
            TabPage pagina = this.tab0Contribuyente.TabPages[numPer.ToString(CultureInfo.InvariantCulture)];
            if (pagina == null)
                return;
            // Raising the flag makes Tab0ContribuyenteSelecting return early, so a selection made
            // by code neither saves nor reloads. The finally block restores the previous value, so
            // a caller that had already raised it keeps it raised.
            bool rellenando = Hapf00UtilFunciones.RellenandoTabs;
            Hapf00UtilFunciones.RellenandoTabs = true;
            try
            {
                this.tab0Contribuyente.SelectedTab = pagina;
                // A control has only one parent, so adding it here takes it out of the page that
                // held it before.
                pagina.Controls.Add(this.panelContribuyente);
            }
            finally
            {
                Hapf00UtilFunciones.RellenandoTabs = rellenando;
            }
            this.ActualizarBotonera();
        }

        public void EstablecerPanelDatos(Panel[] paneles)
        {
            // Each panel is docked to fill panelDatos, so panels added together overlap. A null
            // array throws.
            foreach (Panel panel in paneles)
                this.EstablecerPanelDatos(panel);
        }

        #endregion

        /// <summary>Número máximo de paneles por contribuyente.</summary>
        public int MaxNumSec { get; set; }

        /// <summary>
        /// Pone el panel de datos de la pantalla dentro del panel que se mueve de pestaña en pestaña.
        /// </summary>
        public void EstablecerPanelDatos(Panel panel)
        {
            this.panelDatos.Controls.Add(panel);
            panel.Dock = DockStyle.Fill;
            this.ActualizarBotonera();
        }

        private BotonConFormato CrearBoton(string nombre, string texto, EventHandler click)
        {
            BotonConFormato boton = new BotonConFormato();
            boton.TextAlign = ContentAlignment.MiddleCenter;
            boton.Name = nombre;
            boton.Text = texto;
            boton.Size = new Size(40, 25);
            boton.Click += click;
            return boton;
        }

        /// <summary>Pantalla (PantallaMarco o FormBase) que contiene las pestañas.</summary>
        private Control Pantalla
        {
            get
            {
                Control control = this.Parent;
                // Walks up to the nearest PantallaMarco or FormBase. If there is none, the result
                // is null and saving and loading are skipped.
                while (control != null && !(control is PantallaMarco) && !(control is FormBase))
                    control = control.Parent;
                return control;
            }
        }

        /// <summary>Panel actual: el campo del estado que la pantalla ha inicializado.</summary>
        private static short PanelActual
        {
            get
            {
                Estado estado = Hapf00Declaraciones.Carpeta00.estado;
                // Example: numEle 0, numAct 3, numSec 1 gives 3. When all three are zero, numSec's
                // 0 is returned, and callers raise it to 1.
                return estado.numEle != 0 ? estado.numEle : estado.numAct != 0 ? estado.numAct : estado.numSec;
            }
            set
            {
                // Writes the same field the getter reads. Callers always pass at least 1, so that
                // field stays nonzero and is still the one chosen on the next read.
                Estado estado = Hapf00Declaraciones.Carpeta00.estado;
                if (estado.numEle != 0)
                    estado.numEle = value;
                else if (estado.numAct != 0)
                    estado.numAct = value;
                else
                    estado.numSec = value;
            }
        }

        /// <summary>Nombre en la tabla del campo que numera los paneles.</summary>
        private static string CampoPanel
        {
            get
            {
                Estado estado = Hapf00Declaraciones.Carpeta00.estado;
                // Column name that matches the field chosen by PanelActual; used as the key of
                // each record.
                return estado.numEle != 0 ? "NUMELE" : estado.numAct != 0 ? "NUMACT" : "NUMSEC";
            }
        }

        private void ActualizarBotonera()
        {
            // Without a folder or a table name, the bar is left as it was.
            if (Hapf00Declaraciones.Carpeta00 == null || string.IsNullOrEmpty(Hapf00Declaraciones.Carpeta00.estado.nomTabla))
                return;
            int total = Hapf00UtilFunciones.NumPaneles();
            // Sin panel elegido en el estado se está en el primero.
            int actual = Math.Max((int)PanelActual, 1);
            // Current can pass the saved count while a new panel is unsaved. Example: current 3
            // with 2 saved shows "3 / 3".
            this.lblPanel.Text = string.Format(CultureInfo.CurrentCulture, "{0} / {1}", actual, Math.Max(total, actual));
            // Adding needs room under MaxNumSec and a current panel that is already saved.
            // Example: total 2, max 5, current 3 disables it, because a new panel is already open.
            this.pnlBotonera.Controls["btnAnadir"].Enabled = total < this.MaxNumSec && actual <= total;
            this.pnlBotonera.Controls["btnBorrar"].Enabled = total > 0 && actual <= total;
            // A current panel of 0 counts as 1, so with one panel or none, first and previous are
            // disabled.
            this.pnlBotonera.Controls["btnPrimero"].Enabled = actual > 1;
            this.pnlBotonera.Controls["btnAnterior"].Enabled = actual > 1;
            this.pnlBotonera.Controls["btnSiguiente"].Enabled = actual < total;
            this.pnlBotonera.Controls["btnUltimo"].Enabled = actual < total;
        }

        /// <summary>
        /// Guarda la pantalla (si se gestiona aquí) antes de cambiar de panel o de contribuyente.
        /// </summary>
        private bool GuardarPantalla(ValidaClickHandler validacion)
        {
            // Validation runs first; a false result stops the action before any save.
            if (validacion != null && !validacion())
                return false;
            // When the screen manages saving itself, the action proceeds without a save here.
            if (this.SinGestionAutomatica)
                return true;
            Control pantalla = this.Pantalla;
            // The result of GuardarCancelarRenta decides whether the move goes ahead.
            if (pantalla is PantallaMarco)
                return Hapf00UtilPuente.GuardarCancelarRenta((PantallaMarco)pantalla, this.campo, false, this.EpResultadoError);
            if (pantalla is Form)
                return Hapf00UtilPuente.GuardarCancelarRenta((Form)pantalla, this.campo, false, this.EpResultadoError);
            return true;
        }

        private void CargarPanel(short panel)
        {
            // The state is written before the load, so the reload reads the new panel.
            PanelActual = panel;
            Control pantalla = this.Pantalla;
            if (!this.SinGestionAutomatica)
            {
                if (pantalla is PantallaMarco)
                    Hapf00UtilFunciones.CargarPantalla((PantallaMarco)pantalla, false);
                else if (pantalla is Form)
                    Hapf00UtilFunciones.CargarPantalla((Form)pantalla, false);
            }
            this.ActualizarBotonera();
            this.EstadoActualizado?.Invoke();
        }

        private void Navegar(ValidaClickHandler validacion, Func<int, int, int> destino)
        {
            try
            {
                // Nothing is computed or loaded when validation or saving fails.
                if (!this.GuardarPantalla(validacion))
                    return;
                // Counted after the save, so a panel saved just now counts in total.
                int total = Hapf00UtilFunciones.NumPaneles();
                // destino gets the current panel (at least 1) and the saved total; its result is
                // raised to 1. Example: previous from panel 1 gives 0, which becomes 1.
                this.CargarPanel((short)Math.Max(1, destino(Math.Max((int)PanelActual, 1), total)));
            }
            catch (Exception ex)
            {
                // Any exception is passed to the shared error handler and the panel stays as it
                // is.
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private void BtnAnadirClick(object sender, EventArgs e)
        {
            // Opens the panel after the last saved one. Example: total 2, max 5 gives 3. At the
            // maximum, it stays on the current panel.
            this.Navegar(this.ValidateAnadirClick, (actual, total) => total < this.MaxNumSec ? total + 1 : actual);
        }

        private void BtnPrimeroClick(object sender, EventArgs e)
        {
            this.Navegar(this.ValidatePrimeroClick, (actual, total) => 1);
        }

        private void BtnAnteriorClick(object sender, EventArgs e)
        {
            this.Navegar(this.ValidateAnteriorClick, (actual, total) => actual - 1);
        }

        private void BtnSiguienteClick(object sender, EventArgs e)
        {
            // Example: current 2, total 2 gives 2. With total 0, the result is 0, which Navegar
            // raises to 1.
            this.Navegar(this.ValidateSiguienteClick, (actual, total) => Math.Min(total, actual + 1));
        }

        private void BtnUltimoClick(object sender, EventArgs e)
        {
            // With no saved panels, total is 0 and Navegar moves to 1.
            this.Navegar(this.ValidateUltimoClick, (actual, total) => total);
        }

        /// <summary>
        /// Borra los registros del panel actual y numera de nuevo los paneles siguientes.
        /// </summary>
        private void BtnBorrarClick(object sender, EventArgs e)
        {
            try
            {
                if (this.ValidateBorrarClick != null && !this.ValidateBorrarClick())
                    return;
                // Only a Yes answer to the dialog from MsgError(34) goes on with the delete.
                if (Hapf00UtilFunciones.MsgError(34) != DialogResult.Yes)
                    return;

                Estado estado = Hapf00Declaraciones.Carpeta00.estado;
                string campoPanel = CampoPanel;
                short actual = (short)Math.Max((int)PanelActual, 1);
                // Solo se borran los registros del panel actual.
                PanelActual = actual;
                var tabla = Hapf00Declaraciones.Carpeta00.GetTabla(estado.nomTabla);
                Hapf00Puente.BorrarRegistros(tabla);

                // Los paneles siguientes bajan un número, para que sigan siendo consecutivos.
                foreach (Dictionary<string, object> registro in tabla[tabla.Count - 1])
                {
                    // Rows of the table's last element are scanned. Null rows and rows without the
                    // panel column or NUMPER are skipped.
                    if (registro == null || !registro.ContainsKey(campoPanel) || !registro.ContainsKey("NUMPER"))
                        continue;
                    // Only rows of the current taxpayer (numPer1) that come after the deleted
                    // panel move down. Example: deleting 2 of 4 turns 3 into 2 and 4 into 3.
                    if (Convert.ToInt16(registro["NUMPER"], CultureInfo.InvariantCulture) == estado.numPer1
                        && Convert.ToInt16(registro[campoPanel], CultureInfo.InvariantCulture) > actual)
                    {
                        Hapf00Puente.ModificarCampo(estado.nomTabla, registro, campoPanel,
                            (Convert.ToInt16(registro[campoPanel], CultureInfo.InvariantCulture) - 1).ToString(CultureInfo.InvariantCulture));
                    }
                }

                Control pantalla = this.Pantalla;
                if (pantalla is PantallaMarco)
                    ((PantallaMarco)pantalla).Tag = "1";
                int total = Hapf00UtilFunciones.NumPaneles();
                // Stays on the same number if it still exists, otherwise goes to the last panel.
                // Example: deleting 4 of 4 leaves total 3 and loads 3; deleting the only panel
                // loads 1.
                this.CargarPanel((short)Math.Max(1, Math.Min(actual, total)));
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Al cambiar de pestaña se guarda el contribuyente actual y se carga el primer panel del
        /// nuevo; el panel de datos pasa a la nueva pestaña.
        /// </summary>
        private void Tab0ContribuyenteSelecting(object sender, TabControlCancelEventArgs e)
        {
            try
            {
                // A change made with no selected tab or while RellenandoTabs is raised goes
                // through without saving or loading.
                if (this.tab0Contribuyente.SelectedTab == null || Hapf00UtilFunciones.RellenandoTabs)
                    return;
                if (this.ValidateTabChange != null && !this.ValidateTabChange())
                {
                    e.Cancel = true;
                    return;
                }
                // A failed save cancels the change and keeps the current tab.
                if (!this.GuardarPantalla(null))
                {
                    e.Cancel = true;
                    return;
                }
                // The page Name must parse as a short. A non-numeric name throws, and the catch
                // below cancels the change.
                short numPer = short.Parse(this.tab0Contribuyente.SelectedTab.Name, CultureInfo.InvariantCulture);
                Hapf00Declaraciones.NumPerActivo = numPer;
                Hapf00Declaraciones.Carpeta00.estado.numPer1 = numPer;
                this.tab0Contribuyente.SelectedTab.Controls.Add(this.panelContribuyente);
                // Every tab change starts on panel 1.
                this.CargarPanel(1);
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
                // Any error also cancels the change, so the selection stays where it was.
                e.Cancel = true;
            }
        }
    }
}
