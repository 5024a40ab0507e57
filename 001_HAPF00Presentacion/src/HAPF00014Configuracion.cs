/*
 * Runs the modal configuration dialog for the installation. On load it fills the proxy
 * authentication choices, lays the panels out for the stored origen and type through
 * ConfigurarPantalla, and loads the internet settings from HAPFParametros. Choosing a type in the
 * combo, or pressing the scan button, starts timerLector. The timer polls the off-panel
 * txt0ORIPUESTO box for a scanned 15-character code and, when the code checks out, fills origen,
 * puesto and bancoGest. ValidacionesProxy tests the proxy settings, keeps the values it tested in
 * fields and caches success in proxyValidado until a proxy control changes. Save runs
 * Validaciones, writes every value through ParametrosDAO.Modificar, resets the stored state, makes
 * sure a backup control record exists and closes with OK; Cancel only stops the timer and closes.
 */
using System;
using System.IO;
using System.Timers;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;
using System.Collections.Generic;
using HAPF00.Negocio;
using HAPF00.Logica;
using FensaFen.Negocio;
using FensaFen.Logica;
using FensaFen.DAO;
using FensaFen.Utilidades;

namespace HAPF00.Presentacion
{   
    public partial class HAPF00014Configuracion : HAPF00.Presentacion.FormBase
    {
        /// <summary>
        /// Installation type letter. ConfigurarPantalla sets it from the stored parameter or from
        /// the combo choice, a valid scan replaces it with the letter in the code, and a failed
        /// scan empties it. Validaciones compares it with the type shown, and Aceptar saves it
        /// under key 11.
        /// </summary>
        private string bancoGest;        
        /// <summary>
        /// The four origen flags. ConfigurarPantalla clears all of them and then sets at most one,
        /// and Validaciones refuses to save while none is set, which is the case while the type
        /// combo is still waiting for a choice.
        /// </summary>
        private bool origenGestoria = false;
        private bool origenBanco = false;       
        private bool origenValvator = false;
        private bool origenUsuario = false;
        private System.Windows.Forms.Panel pnlBotonera;
        private BotonConFormato btnGuardarCancelarIndex1;
        private BotonConFormato btnGuardarCancelarIndex0;
        private System.Windows.Forms.Panel pnlBDRemota;
        private System.Windows.Forms.Panel pnlOrigenPuesto;
        private LabelConFormato lblPuesto;
        private LabelConFormato lblOrigen;
        private LabelConFormato lblBDRemota;
        private LabelConFormato lblMensaje;
        private TextBoxConFormato txt0PUESTO;
        private TextBoxConFormato txt0ORIGEN;
        private BotonConFormato btnRuta;
        private TextBoxConFormato txt0BDREMOTA;
        private System.Windows.Forms.OpenFileDialog comDi1;
        private System.Windows.Forms.Timer timerLector;
        private System.Windows.Forms.Panel pnlTipoInstalacion;
        private LabelConFormato labelConFormato5;
        private LabelConFormato lblRuta;
        private CheckBoxConFormato chkBoxBDRemota;
        private LabelConFormato lblOficina;
        private TextBoxConFormato txt0OFICINA;
        private System.Windows.Forms.Panel pnlProxy;
        private LabelConFormato lblTitPnlProxy;
        private TextBoxConFormato txtBoxPuerto;
        private TextBoxConFormato txtBoxDireccion;
        private LabelConFormato lblPuerto;
        private LabelConFormato lblDireccion;
        private RadioButtonConFormato rdBtnProxyConfigurado;
        private RadioButtonConFormato rdBtnProxyExplorer;
        private RadioButtonConFormato rdBtnNoProxy;
        private LabelConFormato lblTextoProxy;
        private BotonConFormato btnProbarConexion;
        private LabelConFormato lblProxyConfigurado;
        private LabelConFormato lblProxyExplorer;
        private LabelConFormato lblNoProxy;
        private TextBoxConFormato txtBoxTipoInstalacion;
        private TextBoxConFormato txt0ORIPUESTO;
        private LabelConFormato lblBaseDatos;
        private LabelConFormato lblProbando;
        private System.Windows.Forms.PictureBox pictureEsperando;
        private ComboBoxConFormato cboTipoInstalacion;
        /// <summary>
        /// These five fields are written only by ValidacionesProxy and read by Aceptar when it
        /// saves. proxyValidado stays true after a successful test, so later calls reuse the tested
        /// values without testing again; ProxyConfigurado and txtProxyTextChanged clear it.
        /// </summary>
        private short tipoProxy = 0;
        private string direccion;
        private int puerto = 0;
        private short tipoAuth = 0;
        private bool proxyValidado = false;
        private TextBoxConFormato txtClave;
        private TextBoxConFormato txtUsuario;
        private LabelConFormato lblPass;
        private LabelConFormato lblUsuario;
        private ComboBoxConFormato cboTipoAuth;
        private LabelConFormato lblTipoAuth;
        private BotonConFormato btnEscanear;
        
        public HAPF00014Configuracion()
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception)
            {
                throw;
            }
        }

        #region MÉTODOS DE EVENTOS

        void Hapf00014ConfiguracionLoad(object sender, EventArgs e)
        {
            try
            {
                // The panels are laid out and the proxy values loaded before the shared form
                // initialisation runs over the finished controls.
                PreparaPantalla();
                Hapf00UtilFunciones.Inicializar((Form)this);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Método que almacena la ruta en el control txtBoxBDRemota
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void BtnRutaClick(object sender, EventArgs e)
        {
            try
            {
                comDi1.Multiselect = false;
                comDi1.CheckFileExists = true;
                comDi1.CheckPathExists = true;

                string[] arrayDatos;
                string sitio = "";

                comDi1.FileName = "";

                // Example: for C:\Red\datos.sqlite the split leaves datos.sqlite as the last part,
                // and cutting its length from the text starts the dialog in C:\Red\.
                if (File.Exists(txt0BDREMOTA.Text.Trim())) //Obtiene la ruta de la última selección  y busca en esa ruta
                {
                    comDi1.FileName = txt0BDREMOTA.Text.Trim();
                    arrayDatos = txt0BDREMOTA.Text.Trim().Split('\\');
                    comDi1.InitialDirectory = txt0BDREMOTA.Text.Substring(0, txt0BDREMOTA.Text.Length - arrayDatos[arrayDatos.Length - 1].Length);
                }
                else
                {
                    if (Directory.Exists(txt0BDREMOTA.Text))
                        comDi1.InitialDirectory = txt0BDREMOTA.Text;
                }
                
                comDi1.AddExtension = true;
                comDi1.DefaultExt = "accdb";
                comDi1.Filter = "Bases de Datos SQLite(*.sqlite)|*.sqlite|Todos los archivos (*.*)|*.*";

                // Only a confirmed, non-empty selection replaces the path; cancelling the dialog
                // keeps the previous text.
                if (comDi1.ShowDialog() == DialogResult.OK)
                {
                    if (comDi1.FileName.Length != 0)
                    {
                        sitio = comDi1.FileName;
                        txt0BDREMOTA.Text = sitio;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        void BtnGuardarCancelarClick(object sender, EventArgs e)
        {
            try
            {
                // Both buttons are wired to this handler in the designer. Index 0 saves, index 1
                // cancels, and any other index does nothing.
                BotonConFormato boton = (BotonConFormato)sender;
                int index = (int)boton.Index;
                if (index == 0)
                    Aceptar();
                else if (index == 1)
                    Cancelar();
            }
            catch (Exception)
            {
                throw;
            }
        }

        void CheckBoxCheckedChanged(object sender, EventArgs e)
        {
            try
            {
                TratarCheckBoxBBDD();
            }
            catch (Exception)
            {
                throw;
            }
        }
        void ProxyConfiguradoChanged(object sender, EventArgs e)
        {
            try
            {
                // CheckedChanged fires on all three radio buttons, for the one being unchecked as
                // well as the one being checked, so a single switch runs this handler twice. The
                // configured proxy starts with the auth entry whose value is 0, and the other
                // modes position the combo on -1. Clearing the four boxes also fires
                // txtProxyTextChanged.
                if (this.rdBtnProxyConfigurado.Checked) cboTipoAuth.PosicionarEN(((short)0).ToString(CultureInfo.InvariantCulture));
                else cboTipoAuth.PosicionarEN("-1");
                txtBoxDireccion.Text = string.Empty;
                txtBoxPuerto.Text = string.Empty;
                txtUsuario.Text = string.Empty;
                txtClave.Text = string.Empty;
                ProxyConfigurado();                
            }
            catch (Exception)
            {
                throw;
            }
        }
        void BtnProbarConexionClick(object sender, EventArgs e)
        {
            // ValidacionesProxy runs the connection test on the UI thread, and the button stays
            // disabled until it returns.
            btnProbarConexion.Enabled = false;
            ValidacionesProxy();
            btnProbarConexion.Enabled = true;
        }
        void CboTipoInstalacionSelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The combo entries are loaded in the order B, G, P, so index 0 maps to B and
                // index 1 to G. Any other index, including 2 and -1, takes the individual layout
                // (999) and stops the scanner timer. For B or G the timer starts polling, and the
                // scan box is emptied first so stale text is not read.
                if (cboTipoInstalacion.SelectedIndex == 0 || cboTipoInstalacion.SelectedIndex == 1)
                {
                    if (cboTipoInstalacion.SelectedIndex == 1) ConfigurarPantalla(0, "G"); else ConfigurarPantalla(0, "B");
                    this.timerLector.Enabled = true;
                    this.txt0ORIPUESTO.Text = string.Empty;
                }
                else
                {
                    ConfigurarPantalla(999, string.Empty);
                    this.timerLector.Enabled = false;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion

        #region MÉTODOS AUXILIARES

        void ProxyConfigurado()
        {
            // Any change to the proxy mode or to the auth type invalidates the last test. Each
            // address, port and auth control follows the configured-proxy radio for visibility,
            // for being required and for being editable.
            proxyValidado = false;
            lblProbando.Text = String.Empty;
            lblTextoProxy.Visible = rdBtnProxyConfigurado.Checked;

            lblDireccion.Obligatorio = rdBtnProxyConfigurado.Checked;
            lblDireccion.Visible = rdBtnProxyConfigurado.Checked;
            txtBoxDireccion.Obligatorio = rdBtnProxyConfigurado.Checked;
            txtBoxDireccion.Visible = rdBtnProxyConfigurado.Checked;
            txtBoxDireccion.ReadOnly = !rdBtnProxyConfigurado.Checked;

            lblPuerto.Obligatorio = rdBtnProxyConfigurado.Checked;
            lblPuerto.Visible = rdBtnProxyConfigurado.Checked;
            txtBoxPuerto.Obligatorio = rdBtnProxyConfigurado.Checked;
            txtBoxPuerto.ReadOnly = !rdBtnProxyConfigurado.Checked;
            txtBoxPuerto.Visible = rdBtnProxyConfigurado.Checked;

            lblTipoAuth.Obligatorio = rdBtnProxyConfigurado.Checked;
            lblTipoAuth.Visible = rdBtnProxyConfigurado.Checked;
            cboTipoAuth.Visible = rdBtnProxyConfigurado.Checked;
            cboTipoAuth.Obligatorio = rdBtnProxyConfigurado.Checked;
            cboTipoAuth.Enabled = rdBtnProxyConfigurado.Checked;

            // Username and password are shown and required only for a configured proxy whose auth
            // index is neither -1 nor 0, where index 0 is the first entry loaded by
            // PreparaPantalla, with value 0.
            bool conUsuario = rdBtnProxyConfigurado.Checked && cboTipoAuth.SelectedIndex.ToString(CultureInfo.InvariantCulture) != "-1" && cboTipoAuth.SelectedIndex != 0;
            if (conUsuario)
            {
                lblUsuario.Obligatorio = true;
                lblUsuario.Visible = true;
                txtUsuario.Obligatorio = true;
                txtUsuario.ReadOnly = false;
                txtUsuario.Visible = true;

                lblPass.Obligatorio = true;
                lblPass.Visible = true;
                txtClave.Obligatorio = true;
                txtClave.ReadOnly = false;
                txtClave.Visible = true;
            }
            else
            {
                lblUsuario.Obligatorio = false;
                lblUsuario.Visible = false;
                txtUsuario.Obligatorio = false;
                txtUsuario.ReadOnly = true;
                txtUsuario.Visible = false;

                lblPass.Obligatorio = false;
                lblPass.Visible = false;
                txtClave.Obligatorio = false;
                txtClave.ReadOnly = true;
                txtClave.Visible = false;
            }
        }
        void CargarConfiguracionInternet()
        {
            // The stored ProxyTipo is mapped 0 to no proxy, 1 to Explorer and 2 to configured; any
            // other value leaves all three unchecked. The radios are set before the text boxes
            // because their CheckedChanged handler empties the boxes, which would wipe the stored
            // values if they were filled first.
            rdBtnNoProxy.Checked = HAPFParametros.ProxyTipo == (short)0;
            rdBtnProxyExplorer.Checked = HAPFParametros.ProxyTipo == (short)1;
            rdBtnProxyConfigurado.Checked = HAPFParametros.ProxyTipo == (short)2;
            if (rdBtnProxyConfigurado.Checked)
            {
                txtBoxDireccion.Text = HAPFParametros.ProxyURL;
                txtBoxPuerto.Text = HAPFParametros.ProxyPuerto.ToString(CultureInfo.InvariantCulture);
                txtUsuario.Text = HAPFParametros.ProxyUsuario;
                txtClave.Text = HAPFParametros.ProxyClave;
                // The auth type is positioned after the credentials are filled.
                // CboTipoAuthSelectedIndexChanged empties them only for index -1 or 0, so stored
                // credentials survive for the other auth types.
                cboTipoAuth.PosicionarEN(HAPFParametros.ProxyAuth.ToString(CultureInfo.InvariantCulture));
            }
            else
            {
                txtBoxDireccion.Text = string.Empty;
                txtBoxPuerto.Text = string.Empty;
                txtUsuario.Text = string.Empty;
                txtClave.Text = string.Empty;
                cboTipoAuth.PosicionarEN("-1");
            }
            // Called directly because the radio handlers run only when a Checked value actually
            // changes. It also clears proxyValidado, so the loaded settings are tested again on
            // save.
            ProxyConfigurado();
        }
        void InicializarCopiasSeguridad()
        {
            HAPFThapfccsOp opCcs = new HAPFThapfccsOp();
            // The record is created only when none exists, with today's date in yyyy-MM-dd form
            // and control S; an existing record is left untouched.
            FensaFen.Negocio.Thapfccs ccs = opCcs.ObtenerDatos();
            if (ccs == null)
            {
                ccs = new FensaFen.Negocio.Thapfccs();
                ccs.Fecucs = DateTime.Now.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
                ccs.Control = "S";
                opCcs.ActualizarDatos(ccs);
            }
        }
        /// <summary>
        /// Método que habilita la seleccion de la base de datos puesto que variará según esté activado el cuadro
        /// de selección de base de datos remota
        /// </summary>
        void TratarCheckBoxBBDD()
        {
            try
            {
                // Unchecking empties the path box, so Validaciones skips the file checks and
                // Aceptar saves an empty network path. When checked, the placeholder file name in
                // the literal is replaced by the configured database name.
                if (chkBoxBDRemota.Checked)
                {
                    lblRuta.Visible = true;
                    lblRuta.Obligatorio = true;
                    txt0BDREMOTA.Visible = true;
                    txt0BDREMOTA.Obligatorio = true;
                    btnRuta.Visible = true;
                    lblBaseDatos.Text = Hapf00Puente.ObtenerLiteral("HAPF00014_t6").Replace("BdDatosRentaPatrimonioXX.sqlite", HAPFNegocioConfig.DatosBDNameNH);
                }
                else
                {
                    lblRuta.Visible = false;
                    lblRuta.Obligatorio = false;
                    txt0BDREMOTA.Text = "";
                    txt0BDREMOTA.Visible = false;
                    txt0BDREMOTA.Obligatorio = false;                    
                    btnRuta.Visible = false;
                    lblBaseDatos.Text = Hapf00Puente.ObtenerLiteral("HAPF00014_t5");
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Sets at most one origen flag, chosen by pOrigen. 999 is individual and 3 is VALVATOR. Any
        /// other value gives bank or agency when pBancoGest is given, or the type selector when it
        /// is empty, and in that case no flag is set.
        /// </summary>
        void ConfigurarPantalla(short pOrigen, string pBancoGest)
        {
            // Every call overwrites bancoGest and clears all four flags before the branch chosen
            // by pOrigen sets one of them.
            bancoGest = pBancoGest;
            origenValvator = false;
            origenBanco = false;
            origenGestoria = false;
            origenUsuario = false;
            switch (pOrigen)
            {
                case 999:
                    origenUsuario = true;
                    txtBoxTipoInstalacion.Text = Hapf00Puente.ObtenerLiteral("HAPF00014_t2");
                    // The individual layout hides the database and origen panels and moves the
                    // proxy panel up under the type box. The origen, puesto, scan and path boxes
                    // are emptied, and Aceptar then saves 999 as the origen.
                    this.Height = 456;
                    pnlBotonera.Top = 360;
                    pnlBDRemota.Visible = false;
                    pnlOrigenPuesto.Visible = false;
                    lblTitPnlProxy.Top = 66;
                    pnlProxy.Visible = true;
                    pnlProxy.Top = 84;
                    txt0ORIPUESTO.Text = string.Empty;
                    txt0BDREMOTA.Text = string.Empty;
                    txt0ORIGEN.Text = string.Empty;
                    txt0PUESTO.Text = string.Empty;
                    break;
                case 3:
                    origenValvator = true;
                    txtBoxTipoInstalacion.Text = "VALVATOR";
                    // The proxy panel is hidden here, yet Validaciones still calls
                    // ValidacionesProxy with the radio states loaded from the parameters.
                    this.Height = 162;
                    pnlBotonera.Top = 66;
                    pnlBDRemota.Visible = false;
                    pnlOrigenPuesto.Visible = false;
                    pnlProxy.Visible = false;
                    break;
                default:
                    if (!string.IsNullOrEmpty(pBancoGest))
                    {
                        pnlBDRemota.Top = 66;
                        pnlBDRemota.Visible = true;
                        pnlOrigenPuesto.Visible = true;
                        pnlProxy.Visible = true;
                        // Setting Checked runs TratarCheckBoxBBDD through the event only when the
                        // value changes, so it is called again here to cover the unchanged case.
                        chkBoxBDRemota.Checked = !string.IsNullOrEmpty(HAPFParametros.BDMultipuesto);
                        TratarCheckBoxBBDD();

                        // Only B gives the banco layout with the office box; any other non-empty
                        // letter takes the gestoría branch. The banco layout is 21 pixels taller
                        // (form height 769 against 748) to fit the office row.
                        if (pBancoGest == "B")
                        {
                            origenBanco = true;
                            txtBoxTipoInstalacion.Text = Hapf00Puente.ObtenerLiteral("HAPF00014_t3");
                            lblOficina.Visible = true;
                            txt0OFICINA.Visible = true;
                            // A stored value of 0 is shown as an empty box rather than 0; the same
                            // holds for origen and puesto below.
                            txt0OFICINA.Text = HAPFParametros.Oficina == 0 ? string.Empty : HAPFParametros.Oficina.ToString(CultureInfo.InvariantCulture);
                            pnlOrigenPuesto.Height = 163;
                            lblTitPnlProxy.Top = 382;
                            pnlProxy.Top = 400;
                            this.Height = 769;
                            pnlBotonera.Top = 673;
                        }
                        else
                        {
                            origenGestoria = true;
                            txtBoxTipoInstalacion.Text = Hapf00Puente.ObtenerLiteral("HAPF00014_t1");
                            lblOficina.Visible = false;
                            txt0OFICINA.Visible = false;
                            pnlOrigenPuesto.Height = 134;
                            lblTitPnlProxy.Top = 358;
                            pnlProxy.Top = 376;
                            this.Height = 748;
                            pnlBotonera.Top = 652;
                        }
                        // The path is set after TratarCheckBoxBBDD, which empties the box when the
                        // check is off.
                        txt0BDREMOTA.Text = HAPFParametros.BDMultipuesto;
                        lblOrigen.Obligatorio = true;
                        txt0ORIGEN.Text = HAPFParametros.Origen == 0 ? string.Empty : HAPFParametros.Origen.ToString(CultureInfo.InvariantCulture);
                        txt0ORIGEN.Obligatorio = true;
                        lblPuesto.Obligatorio = true;
                        txt0PUESTO.Text = HAPFParametros.Puesto == 0 ? string.Empty : HAPFParametros.Puesto.ToString(CultureInfo.InvariantCulture);
                        txt0PUESTO.Obligatorio = true;
                    }
                    else
                    {
                        // With no stored type the combo replaces the fixed box and no flag is set.
                        // A choice in the combo calls back here with 0 and B or G, or with 999.
                        txtBoxTipoInstalacion.Visible = false;
                        cboTipoInstalacion.Visible = true;
                        cboTipoInstalacion.Inicializar();
                        cboTipoInstalacion.CargarDato(Hapf00Puente.ObtenerLiteral("HAPF00014_t3"), "B");
                        cboTipoInstalacion.CargarDato(Hapf00Puente.ObtenerLiteral("HAPF00014_t1"), "G");
                        cboTipoInstalacion.CargarDato(Hapf00Puente.ObtenerLiteral("HAPF00014_t2"), "P");                       
                        this.Height = 456;
                        pnlBotonera.Top = 360;
                        pnlBDRemota.Visible = false;
                        pnlOrigenPuesto.Visible = false;
                        lblTitPnlProxy.Top = 66;
                        pnlProxy.Visible = true;
                        pnlProxy.Top = 84;
                        lblOrigen.Obligatorio = false;
                        txt0ORIGEN.Obligatorio = false;
                        lblPuesto.Obligatorio = false;
                        txt0PUESTO.Obligatorio = false;
                    }                                       
                    break;
            }
            CentrarPantalla();
        }
        void PreparaPantalla()
        {
            try
            {
                // The auth combo is filled before CargarConfiguracionInternet positions it by
                // value. The values 0 to 3 are stored as invariant strings so they match
                // ProxyAuth.ToString.
                cboTipoAuth.Inicializar();
                cboTipoAuth.CargarDato(Hapf00Puente.ObtenerLiteral("HAPF00014_t10"), ((short)0).ToString(CultureInfo.InvariantCulture));
                cboTipoAuth.CargarDato("NTLM", ((short)1).ToString(CultureInfo.InvariantCulture));
                cboTipoAuth.CargarDato("Digest", ((short)2).ToString(CultureInfo.InvariantCulture));
                cboTipoAuth.CargarDato("Basic", ((short)3).ToString(CultureInfo.InvariantCulture));

                if (Type.GetType("Mono.Runtime") != null && HAPFParametros.Origen == 0) HAPFParametros.Origen = 999; // Login en Movil y Origen no inicializado. Hay que evitar el localhost en este caso, activando el Origen de Seleccion Manual
                ConfigurarPantalla(HAPFParametros.Origen, HAPFParametros.BancoGest);
                CargarConfiguracionInternet();
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// The fixed text box holds a literal, so the type is recovered by comparing it with the
        /// same literals. Individual and VALVATOR give an empty string.
        /// </summary>
        string TipoInstalacionBGSeleccionada
        {
            get
            {
                // While the combo is visible, the value passed as the second argument of
                // CargarDato for the chosen entry is returned.
                if (cboTipoInstalacion.Visible)
                    return cboTipoInstalacion.TextBD();
                else
                {
                    if (txtBoxTipoInstalacion.Text == Hapf00Puente.ObtenerLiteral("HAPF00014_t1")) return "G";
                    else if (txtBoxTipoInstalacion.Text == Hapf00Puente.ObtenerLiteral("HAPF00014_t3")) return "B";
                    else return string.Empty;
                }
            }
        }
        bool Validaciones()
        {
            try
            {
                // The checks run in order, and the first one that fails shows its message and
                // stops the save.
                if (!origenGestoria && !origenBanco && !origenValvator && !origenUsuario)
                {
                    Hapf00UtilFunciones.MsgError((short)12);
                    return false;
                }

                if (origenGestoria || origenBanco)
                {
                    // The save is refused only when both origen and puesto are zero; a single
                    // non-zero value passes.
                    if (HAPFUtilFunciones.Val(txt0ORIGEN.Text.Trim()) == 0 && HAPFUtilFunciones.Val(txt0PUESTO.Text.Trim()) == 0)
                    {
                        Hapf00UtilFunciones.MsgError((short)6);
                        return false;
                    }

                    // After a failed scan both boxes and bancoGest are empty, so the check above
                    // stops the save before this comparison is reached.
                    if (bancoGest.ToUpper(CultureInfo.CurrentCulture) != TipoInstalacionBGSeleccionada)
                    {
                        Hapf00UtilFunciones.MsgError((short)18);
                        return false;
                    }

                    if (Hapf00Declaraciones.ImpuestoActual == "PT" &&
                        bancoGest.ToUpper(CultureInfo.CurrentCulture) != "G")
                    {
                        Hapf00UtilFunciones.MsgError((short)16);
                        return false;
                    }
                }

                if (chkBoxBDRemota.Checked)
                {
                    if (txt0BDREMOTA.Text.Trim().Length == 0)
                    {
                        Hapf00UtilFunciones.MsgError((short)6);
                        return false;
                    }

                    // The file must exist and its name must end with the configured database name,
                    // compared case-insensitively by upper-casing both sides. Aceptar relies on
                    // this suffix when it cuts the name off to get the folder.
                    if (!File.Exists(txt0BDREMOTA.Text))
                    {
                        Hapf00UtilFunciones.MsgError((short)7);
                        return false;
                    }
                    else if (!txt0BDREMOTA.Text.ToUpper(CultureInfo.CurrentCulture).EndsWith(HAPFNegocioConfig.DatosBDNameNH.ToUpper(CultureInfo.CurrentCulture), StringComparison.Ordinal))
                    {
                        Hapf00UtilFunciones.MsgError((short)8);
                        return false;
                    }
                }

                // Code 0 blocks the save. Code 2, a bad port or a failed test, asks the user and
                // saves only on Yes. Code 1 continues.
                switch (ValidacionesProxy())
                {
                    case 0: return false;
                    case 2: return Hapf00UtilFunciones.MsgError(486) == DialogResult.Yes;
                }

                return true;
            }
            catch (Exception)
            {
                throw;
            }
        }

        short ValidacionesProxy()
        {
            // Returns 1 when a test already passed or passes now, 0 when required input is
            // missing, and 2 for an out-of-range port or a failed test.
            short cod = 1;
            if (!proxyValidado)
            {
                cod = 0;
                direccion = string.Empty;
                puerto = 0;
                // Without a configured proxy the type is 1 for Explorer and 0 for no proxy, with
                // no address, port or auth, and the connection is still tested.
                tipoProxy = rdBtnProxyExplorer.Checked ? (short)1 : (short)0;
                tipoAuth = (short)0;
                bool probarConexion = !rdBtnProxyConfigurado.Checked;
                if (!probarConexion)
                {
                    tipoProxy = 2;
                    if (string.IsNullOrEmpty(txtBoxDireccion.Text) || string.IsNullOrEmpty(txtBoxPuerto.Text)) Hapf00UtilFunciones.MsgError((short)6);
                    else
                    {
                        tipoAuth = string.IsNullOrEmpty(cboTipoAuth.TextBD()) ? (short)0 : Convert.ToInt16(cboTipoAuth.TextBD(), CultureInfo.InvariantCulture);
                        direccion = txtBoxDireccion.Text;
                        if (!direccion.Contains("://")) direccion = String.Format("http://{0}", direccion);
                        // The port must parse and lie between 1 and 65535: 8080 passes, while 0,
                        // 70000 and abc fail. A failure returns 2 without running the test.
                        if (!(Int32.TryParse(txtBoxPuerto.Text, out puerto) && puerto >= 1) || puerto > 65535)
                        {
                            Hapf00UtilFunciones.MsgError(481);
                            cod = 2;
                        }
                        else
                        {
                            // Any auth entry other than index 0 requires both username and
                            // password before the test runs.
                            if (cboTipoAuth.SelectedIndex != 0 && (string.IsNullOrEmpty(txtUsuario.Text) || string.IsNullOrEmpty(txtClave.Text)))
                                Hapf00UtilFunciones.MsgError((short)6);
                            else probarConexion = true;
                        }
                    }
                }

                if (probarConexion)
                {
                    lblProbando.Text = Hapf00Puente.ObtenerLiteral("HAPF00014_t7");
                    pictureEsperando.Visible = true;
                    // Refresh repaints the panel right away so the waiting text and picture show
                    // before the test call, which blocks the UI thread.
                    pnlProxy.Refresh();
                    proxyValidado = Hapf00UtilFunciones.EsConfiguracionWebValida(tipoProxy, direccion, puerto, tipoAuth, txtUsuario.Text, txtClave.Text);
                    if (!proxyValidado)
                    {
                        lblProbando.Text = Hapf00Puente.ObtenerLiteral("HAPF00014_t9");
                        cod = 2;
                    }
                    else
                    {
                        lblProbando.Text = Hapf00Puente.ObtenerLiteral("HAPF00014_t8");
                        cod = 1;
                    }
                }
                pictureEsperando.Visible = false;
                pnlProxy.Refresh();
            }

            return cod;
        }

        void Aceptar()
        {
            try
            {
                if (Validaciones())
                {
                    Dictionary<short, string> parametros = new Dictionary<short, string>();
                    string oficina = string.Empty;
                    // The variable oficina holds the origen value that is saved under key 1: 999
                    // for an individual installation, otherwise the numeric value of the origen
                    // box.
                    if (origenUsuario) oficina = ((short)999).ToString(CultureInfo.CurrentCulture);
                    else oficina = HAPFUtilFunciones.Val(this.txt0ORIGEN.Text).ToString(CultureInfo.CurrentCulture);

                    if (HAPFParametros.Origen == 0 && txt0BDREMOTA.Text.Length != 0)
                    {
                        // Only on the first configuration. Example: for C:\Red\ followed by the
                        // configured database name, cutting the name's length off leaves C:\Red\
                        // with its trailing separator.
                        HAPFNegocioConfig.DirBDDatos = txt0BDREMOTA.Text.Substring(0, txt0BDREMOTA.Text.Length - HAPFNegocioConfig.DatosBDNameNH.Length);
                    }
                    if (HAPFParametros.Origen != 0) //Si no es la primera vez que se accede a este menú y se han cambiado los parámetros elegidos la primera vez, se informa de la imposibilidad de modificarlos
                    {
                        if (oficina != HAPFParametros.Origen.ToString(CultureInfo.InvariantCulture) || HAPFUtilFunciones.Val(txt0PUESTO.Text) != HAPFParametros.Puesto || HAPFUtilFunciones.Val(txt0OFICINA.Text) != HAPFParametros.Oficina || txt0BDREMOTA.Text != HAPFParametros.BDMultipuesto)
                        {
                            // The message is only shown; the method carries on and saves the new
                            // values.
                            Hapf00UtilFunciones.MsgError(482);
                        }
                    }

                    // Each value is keyed by a parameter number and passed to Modificar with A.
                    // The proxy values come from the last ValidacionesProxy run, which
                    // Validaciones has just made.
                    parametros.Add((short)1, oficina);
                    parametros.Add((short)3, HAPFUtilFunciones.Val(txt0PUESTO.Text).ToString(CultureInfo.CurrentCulture));
                    parametros.Add((short)2, HAPFUtilFunciones.Val(txt0OFICINA.Text).ToString(CultureInfo.CurrentCulture));
                    parametros.Add((short)11, bancoGest);
                    parametros.Add((short)12, txt0BDREMOTA.Text);
                    parametros.Add((short)120, tipoProxy.ToString(CultureInfo.InvariantCulture));
                    parametros.Add((short)121, direccion);
                    parametros.Add((short)122, puerto.ToString(CultureInfo.InvariantCulture));
                    parametros.Add((short)125, tipoAuth.ToString(CultureInfo.InvariantCulture));
                    parametros.Add((short)123, txtUsuario.Text);
                    parametros.Add((short)124, txtClave.Text);
                    HAPFopLocator.GetInstance().ParametrosDAO.Modificar(parametros, "A");

                    //Inicializar estado
                    Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                    Hapf00Declaraciones.Carpeta00.estado.numCar = "";

                    //Inicializar las copias de seguridad para que no hagan las copias de seguridad
                    //en la primera sesión de cada año
                    InicializarCopiasSeguridad();
                    // The timer is stopped before closing so that no further ticks read the scan
                    // box.
                    timerLector.Enabled = false;                    
                    DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            catch (Exception)
            {
                throw;
            }                     
        }

        void Cancelar()
        {            
            try
            {
                timerLector.Enabled = false;
                DialogResult = DialogResult.Cancel;
                this.Close();
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        void TimerLectorTick(object sender, EventArgs e)
        {
            try
            {
                //Evalua si realmente es un número de referencia válido: si no, no hace nada
                bool esValido = false;
                // Each tick, every 1000 ms as set in the designer, reads the scan box and empties
                // it at once, so each code is checked only once. An empty box does nothing.
                if (this.txt0ORIPUESTO.Text.Trim().Length != 0)
                {
                    string sNumPerm = this.txt0ORIPUESTO.Text;
                    this.txt0ORIPUESTO.Text = string.Empty;
                    // Expected layout of the 15 characters: positions 0 to 3 hold the current year
                    // (error 54 otherwise), 0 to 12 must be numeric, 4 to 7 hold the origen, 8 to
                    // 11 the puesto, whose value must have at most three digits, 12 the check
                    // digit and 13 the type letter.
                    if (sNumPerm.Length != 15)
                    {
                        Hapf00UtilFunciones.MsgError(55);
                    }
                    else if (!HAPFUtilFunciones.IsNumeric(sNumPerm.Substring(0, 13)))
                    {
                        Hapf00UtilFunciones.MsgError(55);
                    } 
                    else if (int.Parse(sNumPerm.Substring(0, 4), CultureInfo.CurrentCulture) != HAPFDeclaraciones.AnnyoActual)
                    {
                        Hapf00UtilFunciones.MsgError(54);
                    }
                    else if (HAPFUtilFunciones.Val(sNumPerm.Substring(8, 4)).ToString(CultureInfo.CurrentCulture).Length > 3)
                    {
                        Hapf00UtilFunciones.MsgError(15);
                    }
                    else
                    {
                        double numControl = 0;

                        // Weights 9 down to 2 are applied to positions 4 to 11. Example: 00120034
                        // gives 1×7 + 2×6 + 3×3 + 4×2 = 36, and 36 mod 11 = 3, so the check digit
                        // must be 3.
                        for (int i = 1; i < 9; i++)
                        {
                            string sCifr = sNumPerm.Substring(i + 3, 1);
                            numControl += (HAPFUtilFunciones.Val(sCifr)) * (10 - i);
                        }

                        numControl = numControl % 11;
                        // A remainder of 10 cannot be one digit and becomes 0; for example, a sum
                        // of 21 gives 10, so the check digit must be 0.
                        if (numControl == 10) numControl = 0;

                        // After the check digit, the type letter must match the selected
                        // installation type (error 18).
                        if (numControl != HAPFUtilFunciones.Val(sNumPerm.Substring(12, 1)))
                        {
                            Hapf00UtilFunciones.MsgError(55);
                        }
                        else if (sNumPerm.Substring(13, 1).ToUpper(CultureInfo.CurrentCulture) != TipoInstalacionBGSeleccionada)
                            Hapf00UtilFunciones.MsgError(18);
                        else if (Hapf00Declaraciones.ImpuestoActual == "PT" && sNumPerm.Substring(13, 1).ToUpper(CultureInfo.CurrentCulture) != "G")
                            Hapf00UtilFunciones.MsgError(16); //En el impuesto PT, El origen debe ser G de Gestoría
                        else
                        {
                            esValido = true;
                        }
                    }

                    // A valid code fills origen, puesto and bancoGest, and for a banco
                    // installation moves the user on to type the office.
                    if (esValido)
                    {
                        this.txt0ORIGEN.Text = sNumPerm.Substring(4, 4);
                        this.txt0PUESTO.Text = sNumPerm.Substring(8, 4);
                        bancoGest = sNumPerm.Substring(13, 1).ToUpper(CultureInfo.CurrentCulture);
                        if (origenBanco)
                        {
                            this.txt0OFICINA.ReadOnly = false;
                            this.txt0OFICINA.BackColor = System.Drawing.Color.White;
                            this.txt0OFICINA.Focus();
                        }
                    }
                    else
                    {
                        // Any rejected code clears origen, puesto and bancoGest, so Validaciones
                        // refuses the save until a valid scan arrives.
                        this.txt0ORIGEN.Text = string.Empty;
                        this.txt0PUESTO.Text = string.Empty;
                        bancoGest = string.Empty;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        void CboTipoAuthSelectedIndexChanged(object sender, EventArgs e)
        {
            // Index -1 or 0 needs no credentials, so both boxes are emptied before
            // ProxyConfigurado hides them.
            if (cboTipoAuth.SelectedIndex.ToString(CultureInfo.InvariantCulture) == "-1" || cboTipoAuth.SelectedIndex == 0)
            {
                txtUsuario.Text = string.Empty;
                txtClave.Text = string.Empty;
            }
            ProxyConfigurado();
        }

        void BtnEscanearClick(object sender, EventArgs e)
        {
            try
            {
                // The timer is started and the off-panel scan box is emptied and focused, so the
                // scanner's keystrokes go into it for the next tick.
                this.timerLector.Enabled = true;
                this.txt0ORIPUESTO.Text = string.Empty;
                this.txt0ORIPUESTO.Focus();
            }
            catch (Exception)
            {
                throw;
            }
        }
        void txtProxyTextChanged(object sender, EventArgs e)
        {
            // Any edit to the address, port, username or password invalidates the last test, so
            // the next save or test runs it again.
            proxyValidado = false;
            lblProbando.Text = String.Empty;
        }
    }
}
