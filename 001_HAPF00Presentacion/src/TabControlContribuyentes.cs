/*
 * Wraps a tab control whose pages are named by a short person number and share one data panel,
 * which is moved into whichever page is entered. Page switches pass through
 * Tab0ContribuyenteSelecting: unless tabs are being filled, the optional ValidateTabClick check
 * runs, then Hapf00UtilFunciones.PosicionarTab decides for the host form whether the switch goes
 * ahead, and a refusal cancels it. Deselecting records the page being left so that, on Mono, the "
 * (*)" caption mark can move to the new page.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using HAPF00.Utilidades;
using HAPF00.Negocio;
using System.Globalization;

namespace HAPF00.Presentacion
{
    public partial class TabControlContribuyentes : UserControl, ITabControlContribuyentes
    {
        /// <summary>
        /// Null until Load creates it for the parent form outside design mode; a value assigned
        /// before Load is replaced then.
        /// </summary>
        public ErrorProviderConFormato EpResultadoError
        {
            get { return epResultadoError; }
            set { epResultadoError = value; }
        }
        public delegate bool ValidaClickHandler();
        /// <summary>
        /// When assigned, a tab switch goes on to PosicionarTab only if this returns true.
        /// </summary>
        public ValidaClickHandler ValidateTabClick;
        /// <summary>
        /// Appended to the active page's caption on Mono; its four characters are cut off again
        /// when the page is left.
        /// </summary>
        public const string SELECCIONADO = " (*)";
        [DefaultValue(false)]
        public bool SinGestionAutomatica { get; set; }
        public bool PaginasConAutoScroll { get; set; }
        private ErrorProviderConFormato epResultadoError;
        /// <summary>
        /// Index of the page being left, captured in Deselecting so Selecting can strip its mark;
        /// starts at 0.
        /// </summary>
        private int anterior;

        public string Campo
        {
            get { return campo; }
            set { campo = value; }
        }
        private string campo = string.Empty;

        #region Implementación de ITabControlContribuyente

        #region Miembros de ITabControlContribuyente
        public Control ControlTab
        {
            get { return panelContribuyente; }
        }

        /// <summary>
        /// Attaches handlers directly to the inner tab control, so they receive it as sender and
        /// run alongside this control's own Selecting handler.
        /// </summary>
        public event TabControlCancelEventHandler Selecting
        {
            add
            {
                tab0Contribuyente.Selecting += value;
            }
            remove
            {
                tab0Contribuyente.Selecting -= value;
            }
        }

        public Panel PanelDatos
        {
            get { return panelContribuyente; }
        }

        public System.Windows.Forms.TabControl Tabs
        {
            get { return tab0Contribuyente; }
        }
        public event EventHandler SelectedIndexChanged
        {
            add
            {
                tab0Contribuyente.SelectedIndexChanged += value;
            }
            remove
            {
                tab0Contribuyente.SelectedIndexChanged -= value;
            }
        }

        public void SeleccionarContribuyente()
        {
            SeleccionarContribuyente(Hapf00Declaraciones.NumPerActivo);
        }

        public void SeleccionarContribuyente(short numPer)
        {
            // Pages are looked up by name in invariant form, so person number 2 finds the page
            // named "2".
            TabPage tabactual = tab0Contribuyente.TabPages[numPer.ToString(CultureInfo.InvariantCulture)];
            tab0Contribuyente.SelectedTab = tabactual;
            //PONEMOS LA MARCA (*) EN TAB CUANDO ESTAMOS EN MONO
            if (Type.GetType("Mono.Runtime") != null)
            {
                var pagina = tab0Contribuyente.TabPages[tab0Contribuyente.SelectedIndex].Text;
                // The Contains check keeps repeated calls from adding the mark twice.
                if (!pagina.Contains(SELECCIONADO))
                    tab0Contribuyente.TabPages[tab0Contribuyente.SelectedIndex].Text += SELECCIONADO;
            }
        }
        /// <summary>
        /// Establece todos los paneles de datos que se pasan como parámetro como el panel de datos de cada uno de los
        /// tabs del control
        /// </summary>
        /// <param name="paneles">Paneles con datos</param>
        public void EstablecerPanelDatos(Panel[] paneles)
        {
            foreach (var panel in paneles)
            {
                // Each panel goes into the shared data panel, so it moves with it between tabs.
                PanelDatos.Controls.Add(panel);
                panel.Dock = DockStyle.Fill;
            }
        }
        #endregion
        #endregion

        public TabControlContribuyentes()
        {
            InitializeComponent();
        }

        private void TabControlContribuyentesLoad(object sender, EventArgs e)
        {
            if (!DesignMode)
                epResultadoError = new ErrorProviderConFormato((ContainerControl)ParentForm);
        }

        public void EstablecerPanelDatos(Panel panel)
        {
            EstablecerPanelDatos(new []{panel});
        }

        private void Tab0ContribuyenteDeselecting(object sender, TabControlCancelEventArgs e)
        {
            anterior = ((TabControl)sender).SelectedIndex;
        }
       

        private void Tab0ContribuyenteSelecting(object sender, TabControlCancelEventArgs e)
        {
            try
            {
                // Nothing is checked while tabs are being filled or no page is selected, so the
                // switch is never cancelled then.
                if (tab0Contribuyente.SelectedTab != null && !Hapf00UtilFunciones.RellenandoTabs)
                {
                    if (ValidateTabClick == null || ValidateTabClick())
                    {
                        bool ret = false;
                        var tab = (TabControl) sender;
                        // A HAPFFrmVentanaMarco host passes its PantallaMarco; any other parent is
                        // cast to FormBase, giving null if it is not one. A page name that is not
                        // a number makes short.Parse throw FormatException, which the catch
                        // rethrows unchanged.
                        var frmMarco = ParentForm as HAPFFrmVentanaMarco;
                        if (frmMarco != null)
                            ret = Hapf00UtilFunciones.PosicionarTab(frmMarco.PantallaMarco, tab, campo, short.Parse(tab.SelectedTab.Name), epResultadoError,SinGestionAutomatica);
                        else
                        {
                            var frmBase = ParentForm as FormBase;
                            ret = Hapf00UtilFunciones.PosicionarTab(frmBase, tab, campo, short.Parse(tab.SelectedTab.Name), epResultadoError, SinGestionAutomatica);
                        }
                        if (!ret)
                            e.Cancel = true;
                        else
                        {
                            //PONEMOS LA MARCA (*) EN TAB CUANDO ESTAMOS EN MONO
                            if (Type.GetType("Mono.Runtime") != null)
                            {
                                if (anterior != -1)
                                {
                                    var paginaAnt = tab.TabPages[anterior].Text;
                                    if (paginaAnt.Contains(SELECCIONADO))
                                        tab.TabPages[anterior].Text = paginaAnt.Substring(0, paginaAnt.Length -
                                                                                              SELECCIONADO.Length);
                                }

                                if (tab0Contribuyente.SelectedIndex != -1)
                                {
                                    var pagina = tab.TabPages[tab0Contribuyente.SelectedIndex].Text;

                                    if (!pagina.Contains(SELECCIONADO))
                                        tab.TabPages[tab0Contribuyente.SelectedIndex].Text += SELECCIONADO;
                                }
                            }

                            // Moving the shared panel into the entered page makes the same content
                            // appear on every tab.
                            tab0Contribuyente.SelectedTab.Controls.Add(panelContribuyente);
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
