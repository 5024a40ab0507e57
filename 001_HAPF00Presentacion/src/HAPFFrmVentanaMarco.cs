/*
 * The main frame window of the tax return program. It sizes itself to the primary screen, sets up
 * its menus and toolbar, loads the main content into pnlMarco, and may then close or ask for host
 * sign-in. PreparaPantalla shows or hides menu entries by the current tax ("PT" or another), by
 * the origin flags (VALVATOR, agency, bank, user) and, for VALVATOR, by the workstation access
 * type. It then builds the income-tax button bar in toolStrip1. HabilitarBotonera later finds
 * those buttons by comparing each item's Text with localized literals. On closing, an open return
 * that has been modified prompts the user to save, discard or cancel. State shared with other
 * screens lives in static Hapf00Declaraciones fields: the current tax, the origin flags, the open
 * folder number and the modified flag.
 */
using System;
using System.Windows.Forms;
using System.Resources;
using HAPF00.Presentacion.Properties;
using System.Net.NetworkInformation;
using HAPF00.Utilidades;
using HAPF00.Logica;
using HAPF00.Negocio;
using FensaFen.Negocio;
using FensaFen.Logica;
using System.Drawing;

namespace HAPF00.Presentacion
{
    public partial class HAPFFrmVentanaMarco : FormBase
    {
        private TreeNode selectedNode;
        private MenuStrip menuStrip;
        private ToolStrip toolStrip;
        private ToolStripMenuItem mnuArchivo;

        private ToolStripMenuItem mnuAAutoliquidacionRenta;
        private ToolStripMenuItem mnuALiquidacionProvisionalRenta;
        private ToolStripMenuItem mnuAvisoLegal;
        private ToolStripMenuItem mnuASalir;
        private ToolStripButton btnMdiNueva;
        private ToolStripButton btnMdiAbrir;
        private ToolTip toolTip;
        private ToolStripMenuItem mnuAConsultaGeneralRenta;
        private ToolStripSeparator mnuSeparador1;
        private ToolStripSeparator mnuSeparador2;

        private ToolStripMenuItem mnuAAutoliquidacionPatrimonio;
        private ToolStripMenuItem mnuAConsultaGeneralPatrimonio;
        private ToolStripMenuItem mnuAGuardar;
        private ToolStripMenuItem mnuASalirDeclaracion;
        private ToolStripSeparator mnuSeparador3;
        private ToolStripMenuItem mnuGeneral;
        private ToolStripMenuItem mnuDatosDeclarante;
        private ToolStripMenuItem mnuConsultas;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton btnMdiSalir;
        private ToolStripMenuItem mnuIdioma;
        private ToolStripMenuItem mnuConfiguracion;
        private ToolStripMenuItem mnuEnvioDeclaracionesVALVATOR;
        private ToolStripMenuItem mnuHerramientas;
        private ToolStripMenuItem mnuAcercaDe;
        private ToolStripMenuItem mnuAARNueva;
        private ToolStripMenuItem mnuAAREliminar;
        private ToolStripMenuItem mnuAARModificar;
        private ToolStripMenuItem mnuALPRNueva;
        private ToolStripMenuItem mnuALPREliminar;
        private ToolStripMenuItem mnuALPRModificar;
        private ToolStripMenuItem mnuAAPNueva;
        private ToolStripMenuItem mnuAAPEliminar;
        private ToolStripMenuItem mnuAAPModificar;
        private ToolStripMenuItem mnuAAPDuplicar;

        private ToolStripMenuItem mnuELotesRenta;
        private ToolStripMenuItem mnuELotesPatrimonio;
        private ToolStripMenuItem mnuELRGeneracionLote;
        private ToolStripMenuItem mnuELRReobtencionLote;
        private ToolStripMenuItem mnuELPGeneracionLote;
        private ToolStripMenuItem mnuELPReobtencionLote;

        private ToolStripMenuItem mnuPECompactarBD;
        private ToolStripMenuItem mnuPEDesbloquearPatrimonio;
        private ToolStripMenuItem mnuPEEliminarPatrimonio;
        private ToolStripMenuItem mnuPECopiaSeguridad;
        private ToolStripMenuItem mnuPEImpDatosPatrimonio;
        private ToolStripMenuItem mnuIdiomaEus;
        private ToolStripMenuItem mnuIdiomaCas;
        private ToolStripButton btnMdiAyuda;

        private ToolStripMenuItem mnuCAntecedentes;

        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;

        private ToolStripButton btnMdiBorrar;
        private ToolStripButton btnMdiGuardar;
        private ToolStripButton btnMdiSalirDeclaracion;
        private ToolStripMenuItem mnuAAPConsultar;

        private ToolStripMenuItem mnuALiquidacionProvisionalPatrimonio;
        private ToolStripMenuItem mnuALPPNueva;
        private ToolStripMenuItem mnuALPPEliminar;
        private ToolStripMenuItem mnuALPPModificar;
        private ToolStripMenuItem mnuATratamientoPC;

        private ToolStripMenuItem mnuTramitacionPago;
        private ToolStripMenuItem mnuEPasarelaPagos;
        private ToolStripMenuItem mnuEImpresionCartasPago;
        private ToolStrip toolStrip1;
        private ToolStripMenuItem mnuATratamientoPCRenta;
        private TableLayoutPanel tlpMenu;
        private PictureBox imgPlegar;
        private MenuPrincipal mnuAplicacion;
        private LabelConFormato lblTituloMenu;
        private LabelConFormato lblTituloMenuVertical;
        private PictureBox imgDesplegar;
        private BotonConFormato btnResumenGeneral;
        private ToolStripMenuItem mnuCGrabaManchasPdf;
        private ToolStripMenuItem mnuCImagen;
        private ToolStripMenuItem mnuAConfigurarFirma;
        private ToolStripMenuItem mnuPEActualizar;
        private ToolStripMenuItem mnuPEConfiguracion;
        private ToolStripMenuItem mnuPEPreferencias;
        private ToolStripMenuItem mnuPEDesbloquearDecl;
        private ToolStripMenuItem mnuCDocuContri;
        /// <summary>
        /// This is the public host panel for the frame screen. The PantallaMarco property reads
        /// only its first child control, and casts it to PantallaMarco.
        /// </summary>
        public Panel pnlMarco;
        private ToolStripMenuItem mnuIdiomaSimulador;
        private ToolStripMenuItem mnuAyuda;
        private ToolStripMenuItem mnuAAyuda;
        private ToolStripMenuItem mnuAsistenciaTecnica;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructor de la pantalla del marco
        /// </summary>
        public HAPFFrmVentanaMarco()
        {
            try
            {
                // The designer controls are created first, because every later step in this class
                // reads the menu and toolbar fields.
                InitializeComponent();

                // The minimum amount is fetched once, with the argument 9999, and stored in a
                // static field for other screens to read. If this call throws, the error is
                // reported and the form is still built, but the static value stays unset.
                Hapf00Declaraciones.ImporteMinimoFraccionable = HAPF00UtilServicioWhapfI010.ImporteMinimoFraccionable(9999);
            }
            catch (Exception exc)
            {
                HAPF00UtilErrores.TratamientoError(exc);
            }
        }


        /// <summary>
        /// Propiedad que devuelve la pantalla del marco que se esta visualizando
        /// </summary>
        public PantallaMarco PantallaMarco
        {
            get
            {
                // The result stays null while pnlMarco is empty. Callers such as the closing
                // handler check for null before they read Tag.
                PantallaMarco frmPantallaMarco = null;

                // Only index 0 is read. If the first child is some other control type, the cast
                // throws InvalidCastException.
                if (this.pnlMarco.Controls.Count > 0)
                    frmPantallaMarco = (PantallaMarco)this.pnlMarco.Controls[0];

                return frmPantallaMarco;
            }
        }

        #region Eventos del formulario

        /// <summary>
        /// Evento ocurrido al cargarse el formulario MDI
        /// </summary>
        /// <param name="sender">Objeto de origen del evento</param>
        /// <param name="e">Argumentos del evento</param>
        private void Hapf00FrmMDILoad(object sender, EventArgs e)
        {
            try
            {
                // The primary screen width is passed in so the layout can be adapted to that
                // resolution before the menus are prepared.
                Hapf00UtilFunciones.Resolucion(Screen.PrimaryScreen.Bounds.Width, this);
                Hapf00UtilFunciones.InicializarMenu(this);
                Hapf00UtilFunciones.CursorDefecto();

                // Menu visibility and the button bar are prepared before CargarMarco, so the main
                // content loads into a frame that is already configured.
                PreparaPantalla();

                // This loads the initial content, using the CargaPrincipal call type.
                Hapf00UtilFunciones.CargarMarco(this, (int)Hapf00Declaraciones.LlamadaMenu.CargaPrincipal);

                // A bank-management run ("B") cannot work on the wealth tax ("PT"). In that case
                // message 3 is shown and the form is closed.
                if (HAPFParametros.BancoGest == "B" && Hapf00Declaraciones.ImpuestoActual == "PT")
                {
                    Hapf00UtilFunciones.MsgError(3);
                    this.Close();

                }
                else if (Hapf00Declaraciones.OrigenValvator && Hapf00Declaraciones.UsuarioHost.Length == 0 && Hapf00Declaraciones.ClaveHost.Length == 0)
                {
                    // Si es valvator se pide usuario y contraseña de acceso al host antes de continuar.
                    HapfFrm17SignIn frm17SignIn = new HapfFrm17SignIn();
                    // The sign-in dialog is modal and owned by the frame, so the load does not go
                    // on until the user answers. It only appears when no host user and no password
                    // have been stored yet.
                    frm17SignIn.ShowDialog(this);
                    frm17SignIn.Dispose();
                    // On Cancel, Close is queued through BeginInvoke. It then runs from the
                    // message loop after Load has returned, not inside the Load handler.
                    if (frm17SignIn.DialogResult == DialogResult.Cancel)
                        this.BeginInvoke(new MethodInvoker(this.Close));
                }


                // This runs after whichever branch was taken above, including the one that has
                // already requested Close.
                Hapf00UtilFunciones.GuardarSalir(this, false);
            }
            catch (Exception exc)
            {
                HAPF00UtilErrores.TratamientoError(exc);
            }
        }

        /// <summary>
        /// Prepara la pantalla
        /// </summary>
        private void PreparaPantalla()
        {
            try
            {
                // Both initialisers run before any Visible or Enabled value is set below. The
                // later assignments therefore override whatever these calls set.
                Hapf00UtilFunciones.Inicializar(this);
                Hapf00UtilFunciones.InicializarToolBar(this);

                // The income batch menu is hidden for every tax and origin.
                mnuELotesRenta.Visible = false;

                // Wealth tax hides the income-only provisional, query and batch entries. Any other
                // tax hides the wealth-only VALVATOR sending, batch, unlock and import entries.
                if (Hapf00Declaraciones.ImpuestoActual == "PT")
                {
                    mnuALiquidacionProvisionalRenta.Visible = false;
                    mnuALPRNueva.Visible = false;
                    mnuALPREliminar.Visible = false;
                    mnuALPRModificar.Visible = false;

                    mnuAConsultaGeneralRenta.Visible = false;

                    mnuSeparador1.Visible = false;
                    mnuGeneral.Visible = false;
                    mnuConfiguracion.Visible = false;

                    mnuELRGeneracionLote.Visible = false;
                    mnuELRReobtencionLote.Visible = false;
                    // For the wealth tax, GuardarSalir is called once here during preparation, and
                    // the load handler calls it again afterwards.
                    Hapf00UtilFunciones.GuardarSalir(this, false);
                }
                else
                {
                    mnuEnvioDeclaracionesVALVATOR.Visible = false;
                    mnuELotesPatrimonio.Visible = false;
                    mnuPEDesbloquearPatrimonio.Visible = false;
                    mnuPEImpDatosPatrimonio.Visible = false;
                }

                // The declarant data entry is disabled here and later hidden for every case, so it
                // stays unusable.
                mnuDatosDeclarante.Enabled = false;

                // This single variable is reused for each button. Every button is handed to its
                // own ToolStripControlHost before the variable is reassigned.
                BotonConFormato btnGenerico;
                // VALVATOR origin sets its menus from the workstation access type. The other origins
                // (user, agency, bank) take the else branch.
                if (Hapf00Declaraciones.OrigenValvator)
                {
                    // VALVATOR gets a fixed base set of entries first. The access-type switch
                    // below then changes only the declaration and query entries.
                    mnuAAutoliquidacionPatrimonio.Visible = false;
                    mnuTramitacionPago.Visible = false;
                    mnuAConsultaGeneralPatrimonio.Visible = true;
                    mnuCAntecedentes.Visible = true;
                    mnuAcercaDe.Visible = true;
                    mnuAConfigurarFirma.Visible = true;
                    mnuPEDesbloquearDecl.Visible = false;
                    mnuHerramientas.Visible = true;
                    mnuPEEliminarPatrimonio.Visible = false;
                    mnuPECopiaSeguridad.Visible = false;
                    mnuPEConfiguracion.Visible = false;

                    //Verificamos el tipo acceso
                    Boolean puestoOk = false;
                    // The text starts empty so the error message below can be built even if the
                    // lookup never fills it.
                    String textoretorno = "";
                    String tipoaccesotmp = "";

                    try
                    {
                        // The access type is looked up with the workstation parameter. puestoOk
                        // and textoretorno return the outcome and the error text.
                        tipoaccesotmp = Hapf00UtilAccesoDatos.TipoAccesoPuesto(ref puestoOk, ref textoretorno,
                                                        HAPFParametros.Puesto);
                        // TipoAcceso keeps the access type for the switch below and for the
                        // initial Enabled state of the save and undo buttons.
                        TipoAcceso = tipoaccesotmp;
                    }
                    catch (Exception exc)
                    {
                        // A lookup exception is reported and clears the success flag, so the
                        // check below stops the menu setup.
                        puestoOk = false;
                        HAPF00UtilErrores.TratamientoError(exc);
                    }

                    // The exception thrown here is caught by the outer handler of this method.
                    // Because of that, the button bar and CargarMenuLateral are skipped when the
                    // workstation check fails.
                    if (!puestoOk)
                    {
                        throw new Exception("Error al consultar los permisos del puesto. Código de error: " + textoretorno);
                    }
                    else
                    {
                        //Menú según tipo de acceso del puesto
                        switch (TipoAcceso)
                        {
                            //Acceso completo a las operaciones.
                            case "":
                            // An empty access type gets the same full menu as "A". Even so, the
                            // save and undo buttons start disabled for it, because they test only
                            // for "A".
                            case "A":
                                mnuASalirDeclaracion.Visible = true;
                                mnuAAutoliquidacionRenta.Visible = true;
                                mnuAARNueva.Visible = true;
                                mnuAAREliminar.Visible = true;
                                mnuAARModificar.Visible = true;
                                mnuSeparador1.Visible = true;
                                mnuALiquidacionProvisionalRenta.Visible = true;
                                mnuALPRNueva.Visible = true;
                                mnuALPREliminar.Visible = true;
                                mnuALPRModificar.Visible = true;
                                mnuSeparador2.Visible = true;
                                mnuAConsultaGeneralRenta.Visible = true;
                                mnuATratamientoPCRenta.Visible = true;
                                mnuAGuardar.Visible = true;
                                mnuAConsultaGeneralPatrimonio.Visible = true;
                                mnuALiquidacionProvisionalPatrimonio.Visible = true;
                                mnuAGuardar.Visible = true;
                                mnuATratamientoPC.Visible = true;
                                break;
                            //Solo pueden hacer consultas.
                            case "C":
                                mnuASalirDeclaracion.Visible = true;
                                mnuAAutoliquidacionRenta.Visible = false;
                                mnuAARNueva.Visible = false;
                                mnuAAREliminar.Visible = false;
                                mnuAARModificar.Visible = false;
                                mnuSeparador1.Visible = false;
                                mnuALiquidacionProvisionalRenta.Visible = false;
                                mnuALPRNueva.Visible = false;
                                mnuALPREliminar.Visible = false;
                                mnuALPRModificar.Visible = false;
                                mnuSeparador2.Visible = false;
                                mnuAConsultaGeneralRenta.Visible = true;
                                mnuATratamientoPCRenta.Visible = false;
                                mnuAGuardar.Visible = false;
                                mnuAConsultaGeneralPatrimonio.Visible = true;
                                mnuALiquidacionProvisionalPatrimonio.Visible = false;
                                mnuAGuardar.Visible = false;
                                mnuATratamientoPC.Visible = false;
                                break;
                            //No pueden acceder a las operaciones
                            case "B":
                            // Access type "B", and any value not listed, hides every declaration
                            // and query entry, including the exit entry and its separator.
                            default:
                                mnuASalirDeclaracion.Visible = false;
                                mnuSeparador3.Visible = false;
                                mnuAAutoliquidacionRenta.Visible = false;
                                mnuAARNueva.Visible = false;
                                mnuAAREliminar.Visible = false;
                                mnuAARModificar.Visible = false;
                                mnuSeparador1.Visible = false;
                                mnuALiquidacionProvisionalRenta.Visible = false;
                                mnuALPRNueva.Visible = false;
                                mnuALPREliminar.Visible = false;
                                mnuALPRModificar.Visible = false;
                                mnuSeparador2.Visible = false;
                                mnuAConsultaGeneralRenta.Visible = false;
                                mnuATratamientoPCRenta.Visible = false;


                                mnuAGuardar.Visible = false;
                                mnuAConsultaGeneralPatrimonio.Visible = false;
                                mnuALiquidacionProvisionalPatrimonio.Visible = false;
                                mnuAGuardar.Visible = false;
                                mnuATratamientoPC.Visible = false;
                                break;
                        }
                    }
                }

                else
                {
                    // Non-VALVATOR origins never see the queries or configuration menus, the
                    // general wealth query or the provisional income entry.
                    mnuConsultas.Visible = false;
                    mnuConfiguracion.Visible = false;
                    mnuAConsultaGeneralPatrimonio.Visible = false;
                    mnuALiquidacionProvisionalRenta.Visible = false;

                    if (Hapf00Declaraciones.OrigenGestoria)
                    {
                        // For an agency, the wealth batch entries are set visible and then hidden
                        // again just below, so they end up hidden.
                        mnuELPGeneracionLote.Visible = true;
                        mnuELPReobtencionLote.Visible = true;

                        //Version 1.0: No se ha desarrollado la opción de liqui prov 
                        mnuELPGeneracionLote.Visible = false;
                        mnuELPReobtencionLote.Visible = false;

                        // Deleting wealth returns is offered only to an agency working on "PT". A
                        // user or bank origin gets it hidden in the else branch.
                        mnuPEEliminarPatrimonio.Visible = Hapf00Declaraciones.ImpuestoActual == "PT";

                        mnuTramitacionPago.Visible = true;
                    }
                    else
                    {
                        mnuTramitacionPago.Visible = false;
                        mnuPEEliminarPatrimonio.Visible = false;
                    }
                    // Unlocking a declaration is offered to agency and bank origins, and not to a
                    // plain user origin.
                    mnuPEDesbloquearDecl.Visible = Hapf00Declaraciones.OrigenGestoria || Hapf00Declaraciones.OrigenBanco;
                    mnuAcercaDe.Visible = false;
                    mnuATratamientoPCRenta.Visible = false;
                    mnuALiquidacionProvisionalPatrimonio.Visible = false;
                    mnuATratamientoPC.Visible = false;
                }

                // The wealth self-assessment entries and the separator are hidden for every origin
                // and access type.
                mnuAAutoliquidacionPatrimonio.Visible = false;                

                // This runs after every origin branch, so the PC treatment entry ends hidden even
                // where case "A" made it visible.
                mnuATratamientoPC.Visible = false;

                mnuSeparador2.Visible = false;

                // These four entries end hidden for every tax, origin and access type, whatever
                // the branches above set.
                mnuDatosDeclarante.Visible = false;
                mnuGeneral.Visible = false;
                mnuIdioma.Visible = false;
                mnuConfiguracion.Visible = false;

                //INICIO Botonera Renta
                btnGenerico = new BotonConFormato();
                // Every button gets a fixed Name, and its Text comes from the literal table.
                // HabilitarBotonera later finds buttons by these literal texts, not by Name, so a
                // changed literal changes which button it matches.
                btnGenerico.Name = "btnMdiGuardarRenta";
                btnGenerico.Text = Hapf00Puente.ObtenerLiteral("btnMdiGuardar");
                btnGenerico.Tamanio = BotonConFormato.TipoTamanio.NormalR;
                btnGenerico.UseVisualStyleBackColor = true;
                // Short labels get width 85. The longer ones, such as tax data, attach, present
                // and exit, get 175.
                btnGenerico.Width = 85;
                btnGenerico.Image = Resources.ico_Guardar_Off;
                // Every button in this bar subscribes to the same BotoneraRentaClick handler.
                btnGenerico.Click += BotoneraRentaClick;
                // Save and undo start enabled only for access type "A". Non-VALVATOR origins never set
                // TipoAcceso in the code here, so for them this depends on its previous value.
                btnGenerico.Enabled = (TipoAcceso == "A");
                // BotonConFormato is a control, not a ToolStripItem, so it has to be wrapped in a
                // ToolStripControlHost to sit in toolStrip1.
                this.toolStrip1.Items.Add(new ToolStripControlHost(btnGenerico));
                
                btnGenerico = new BotonConFormato();
                btnGenerico.Name = "btnMdiDeshacerRenta";
                btnGenerico.Text = Hapf00Puente.ObtenerLiteral("btnMdiDeshacer");
                btnGenerico.Tamanio = BotonConFormato.TipoTamanio.NormalR;
                btnGenerico.UseVisualStyleBackColor = true;
                btnGenerico.Width = 85;
                btnGenerico.Image = Resources.ico_Deshacer_Off;
                btnGenerico.Click += BotoneraRentaClick;
                btnGenerico.Enabled = (TipoAcceso == "A");
                this.toolStrip1.Items.Add(new ToolStripControlHost(btnGenerico));

                btnGenerico = new BotonConFormato();
                btnGenerico.Name = "btnMdiCalcularRenta";
                btnGenerico.Text = Hapf00Puente.ObtenerLiteral("btnMdiCalcular");
                btnGenerico.Tamanio = BotonConFormato.TipoTamanio.NormalR;
                btnGenerico.UseVisualStyleBackColor = true;
                btnGenerico.Width = 85;
                btnGenerico.Image = Resources.ico_Calcular_Off;
                btnGenerico.Click += BotoneraRentaClick;
                // Calculate and duplicate get no Enabled value here, so they start enabled, which
                // is the control default, until HabilitarBotonera runs.
                this.toolStrip1.Items.Add(new ToolStripControlHost(btnGenerico));

                btnGenerico = new BotonConFormato();
                btnGenerico.Name = "btnMdiDuplicarRenta";
                btnGenerico.Text = Hapf00Puente.ObtenerLiteral("btnMdiDuplicar");
                btnGenerico.Tamanio = BotonConFormato.TipoTamanio.NormalR;
                btnGenerico.UseVisualStyleBackColor = true;
                btnGenerico.Width = 85;
                btnGenerico.Image = Resources.ico_Duplicar_Off;
                btnGenerico.Click += BotoneraRentaClick;
                this.toolStrip1.Items.Add(new ToolStripControlHost(btnGenerico));

                // The tax data lookup button exists only for user, agency and bank origins, so VALVATOR
                // users never see it.
                if ((Hapf00Declaraciones.OrigenUsuario || Hapf00Declaraciones.OrigenGestoria) || Hapf00Declaraciones.OrigenBanco)
                {
                    btnGenerico = new BotonConFormato();
                    btnGenerico.Name = "btnMdiDatosFiscales";
                    btnGenerico.Text = Hapf00Puente.ObtenerLiteral("btnMdiConsDatosFiscales");
                    btnGenerico.Tamanio = BotonConFormato.TipoTamanio.NormalR;
                    btnGenerico.UseVisualStyleBackColor = true;
                    btnGenerico.Width = 175;
                    btnGenerico.Image = Resources.ico_Consultar_Datos_Fiscales_Off;
                    btnGenerico.Click += BotoneraRentaClick;
                    // For VALVATOR the bar has no tax data button. HabilitarBotonera then simply
                    // finds no item with that text.
                    this.toolStrip1.Items.Add(new ToolStripControlHost(btnGenerico));
                }
                
                btnGenerico = new BotonConFormato();
                btnGenerico.Name = "btnMdiAdjuntarDoc";
                btnGenerico.Text = Hapf00Puente.ObtenerLiteral("btnMdiAdjuntarDoc");
                btnGenerico.Tamanio = BotonConFormato.TipoTamanio.NormalR;
                btnGenerico.UseVisualStyleBackColor = true;
                btnGenerico.Width = 175;
                btnGenerico.Image = Resources.Ico_AdjuntarDocumentacion_Off;
                btnGenerico.Click += BotoneraRentaClick;
                // The attach-documentation button is built for every origin.
                this.toolStrip1.Items.Add(new ToolStripControlHost(btnGenerico));

                // Print and submit are built only for non-VALVATOR origins. VALVATOR users get neither
                // button.
                if (!Hapf00Declaraciones.OrigenValvator)
                {
                    btnGenerico = new BotonConFormato();
                    btnGenerico.Name = "btnMdiImprimirRenta";
                    btnGenerico.Text = Hapf00Puente.ObtenerLiteral("btnMdiImprimir");
                    btnGenerico.Tamanio = BotonConFormato.TipoTamanio.NormalR;
                    btnGenerico.UseVisualStyleBackColor = true;
                    btnGenerico.Width = 85;
                    btnGenerico.Image = Resources.ico_Imprimir_Off;
                    btnGenerico.Click += BotoneraRentaClick;
                    this.toolStrip1.Items.Add(new ToolStripControlHost(btnGenerico));
                }

                if (!Hapf00Declaraciones.OrigenValvator)
                {
                    btnGenerico = new BotonConFormato();
                    btnGenerico.Name = "btnMdiPresentarRenta";
                    btnGenerico.Text = Hapf00Puente.ObtenerLiteral("btnMdiPresentarRenta");
                    btnGenerico.Tamanio = BotonConFormato.TipoTamanio.NormalR;
                    btnGenerico.UseVisualStyleBackColor = true;
                    btnGenerico.Width = 175;
                    btnGenerico.Image = Resources.ico_Presentar_Declaracion_Off;
                    btnGenerico.Click += BotoneraRentaClick;
                    this.toolStrip1.Items.Add(new ToolStripControlHost(btnGenerico));
                }

                btnGenerico = new BotonConFormato();
                btnGenerico.Name = "btnMdiSalirDeclaracion";
                btnGenerico.Text = Hapf00Puente.ObtenerLiteral("btnMdiSalirDeclaracion");
                btnGenerico.Tamanio = BotonConFormato.TipoTamanio.NormalR;
                btnGenerico.UseVisualStyleBackColor = true;
                btnGenerico.Width = 175;
                btnGenerico.Image = Resources.Salir;
                btnGenerico.Click += BotoneraRentaClick;                
                ToolStripControlHost host = new ToolStripControlHost(btnGenerico);
                // Right alignment puts the exit button at the far end of toolStrip1, apart from
                // the left-aligned buttons.
                host.Alignment = ToolStripItemAlignment.Right;
                this.toolStrip1.Items.Add(host);
                //FIN Botonera Renta

                CargarMenuLateral();
            }
            catch (Exception exc)
            {
                // Errors are reported here and not rethrown, so the load handler goes on with
                // CargarMarco even when preparation stopped early.
                HAPF00UtilErrores.TratamientoError(exc);
            }
        }

        /// <summary>
        /// En función del estado de la declaración activa los botones del marco para renta.
        /// </summary>
        /// <param name="resto">Indica si se debe habilitar el resto de botones</param>
        /// <param name="calcular">Indica si se debe habilitar el botón de calcular nº propósitos</param>
        /// <param name="duplicar">Indica si se debe habilitar el botón de duplicar</param>
        /// <param name="deshacer">Indica si se debe habilitar el botón de deshacer</param>
        public void HabilitarBotonera(bool resto, bool calcular, bool duplicar, bool deshacer)
        {
            // Each item's Text is compared with the current literals, so this works with whatever
            // buttons PreparaPantalla created for the current origin. A button that is missing is
            // just never matched.
            foreach (ToolStripItem item in this.toolStrip1.Items)
            {
                // In consultation mode the four parameters are ignored. Which buttons are enabled
                // is decided only by their text and by the payment state of the open folder.
                if (Hapf00Declaraciones.ParametrosGenerales.ESConsulta)
                {
                    //modo consulta
                    if (item.Text.Equals(Hapf00Puente.ObtenerLiteral("btnMdiPresentarRenta")))
                    {
                        // Present is enabled in consultation only when the open folder has paid
                        // income payments or a type-8 record, as checked by the two helpers with
                        // numCar.
                        if (HAPF00UtilPasarela.ExistenPagadasRenta(Hapf00Declaraciones.Carpeta00.estado.numCar) || Hapf00UtilFunciones.ExisteTipo8(Hapf00Declaraciones.Carpeta00.estado.numCar))//previamente hay que hacer el pago 
                            item.Enabled = true;
                        else
                            item.Enabled = false;
                    }
                    else if (!item.Text.Equals(Hapf00Puente.ObtenerLiteral("btnMdiSalirDeclaracion")))
                        item.Enabled = false;

                    // This check comes after the disabling above, so print, tax data and attach
                    // end enabled even though the previous branch first disabled them. The exit
                    // button is not touched in consultation mode and keeps its current state.
                    if (item.Text.Equals(Hapf00Puente.ObtenerLiteral("btnMdiImprimir"))
                        || item.Text.Equals(Hapf00Puente.ObtenerLiteral("btnMdiConsDatosFiscales"))
                        || item.Text.Equals(Hapf00Puente.ObtenerLiteral("btnMdiAdjuntarDoc")))
                    {
                        item.Enabled = true;
                    }
                }
                else
                {
                    // In edit mode duplicate, calculate and undo follow their own flags, and every
                    // other item follows resto. For example, (true, false, true, false) enables
                    // save, attach, print, present, exit and duplicate, and disables calculate and
                    // undo.
                    if (item.Text.Equals(Hapf00Puente.ObtenerLiteral("btnMdiDuplicar")))
                    {
                        item.Enabled = duplicar;
                    }
                    else if (item.Text.Equals(Hapf00Puente.ObtenerLiteral("btnMdiCalcular")))
                    {
                        item.Enabled = calcular;
                    }
                    else if (item.Text.Equals(Hapf00Puente.ObtenerLiteral("btnMdiDeshacer")))
                    {
                        item.Enabled = deshacer;
                    }
                    else
                        item.Enabled = resto;
                }
            }
        }

        /// <summary>
        /// Método que habilita los botones de calcular y duplicar de la botonera del Marco.
        /// </summary>
        /// <param name="calcular">Indica si se debe habilitar el boton de calcular</param>
        /// <param name="duplicar">Indica si se debe habilitar el boton de duplicar</param>
        public void HabilitarBotonera(bool calcular, bool duplicar)
        {
            // This overload always passes true for resto and undo. For example, outside
            // consultation HabilitarBotonera(false, true) disables only calculate and enables
            // duplicate and everything else.
            if (Hapf00Declaraciones.ParametrosGenerales.ESConsulta) HabilitarBotonera(true, false, false, true);
            else HabilitarBotonera(true, calcular, duplicar , true);
        }

        /// <summary>
        /// Evento producido al cerrar el formulario hijo
        /// </summary>
        /// <param name="sender">Objeto de origen del evento</param>
        /// <param name="e">Argumentos del evento</param>
        private void HapfFrmMDIFormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // In consultation mode nothing can have been edited, so the form closes without a
                // prompt.
                if (!Hapf00Declaraciones.ParametrosGenerales.ESConsulta)
                {
                    //Si hay una declaración en curso comprobamos si se ha modificado y lo queremos guardar
                    if (Hapf00Declaraciones.Carpeta00.estado.numCar.Length != 0 &&
                        (Hapf00Declaraciones.DeclaracionModificada || (PantallaMarco != null && PantallaMarco.Tag != null && PantallaMarco.Tag.ToString() == "1")))
                    {
                        // The dialog offers Yes, No and Cancel, with Yes as the default button.
                        // Its answer decides whether to save, discard or stay open.
                        switch (MessageBox.Show(Hapf00Puente.ObtenerLiteral("msg_0398"),
                            Hapf00Puente.ObtenerLiteral("litSelec"),
                            MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
                        {
                            case DialogResult.Yes:
                                // If saving fails, of either tax, closing is cancelled so the
                                // open return is kept.
                                if (Hapf00Declaraciones.ImpuestoActual == "PF")
                                {
                                    // The income tax ("PF") saves through BotonGuardarRenta, and
                                    // any other tax through BotonGuardar. The clean-up call that
                                    // matches the tax runs only after a successful save.
                                    if (BotonGuardarRenta())
                                       Hapf00UtilFunciones.DesmarcarBorrarRenta();
                                    else
                                        e.Cancel = true;
                                }
                                else
                                {
                                    if (BotonGuardar())
                                        Hapf00UtilFunciones.DesmarcarBorrar();
                                    else
                                        e.Cancel = true;
                                }
                                break;
                            // Choosing No runs the same per-tax clean-up without saving, and
                            // clears the modified flag, so a later closing check sees no pending
                            // changes.
                            case DialogResult.No:
                                if (Hapf00Declaraciones.ImpuestoActual == "PF")
                                    Hapf00UtilFunciones.DesmarcarBorrarRenta();
                                else
                                    Hapf00UtilFunciones.DesmarcarBorrar();

                                Hapf00Declaraciones.DeclaracionModificada = false;
                                break;
                            // Cancel stops the form from closing, and the open return stays as it
                            // is.
                            case DialogResult.Cancel:
                                e.Cancel = true;
                                break;
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                // An exception is reported and, unless e.Cancel was already set, the form still
                // closes.
                HAPF00UtilErrores.TratamientoError(exc);
            }
        }

        /// <summary>
        /// Al hacer click sobre el boton de Aviso Legal
        /// </summary>
        /// <param name="sender">Objeto que ha lanzado el evento</param>
        /// <param name="e">Parametros asociados al evento</param>
        private void MnuAvisoLegalClick(object sender, EventArgs e)
        {
            try
            {
                // The legal notice is shown through the message helper as message number 179.
                Hapf00UtilFunciones.MsgError(179);
            }
            catch (Exception exc)
            {
                HAPF00UtilErrores.TratamientoError(exc);
            }
        }
        #endregion

        #region Menú Patrimonio
        /// <summary>
        /// Al hacer click sobre el boton de Nueva declaración patrimonio
        /// </summary>
        /// <param name="sender">Objeto que ha lanzado el evento</param>
        /// <param name="e">Parametros asociados al evento</param>
        private void MnuAAPNuevaClick(object sender, EventArgs e)
        {
            try
            {
                // A new wealth return is started by calling LanzaMenu with the PATRIMONIO screen
                // value.
                LanzaMenu((int)Hapf00Declaraciones.LlamadaPantalla.PATRIMONIO);
            }
            catch (Exception exc)
            {
                HAPF00UtilErrores.TratamientoError(exc);
            }
        }

        /// <summary>
        /// Opens the general wealth query, but only when no return is open. An open folder number
        /// blocks it with message 4.
        /// </summary>
        private void MnuAConsultaGeneralPatrimonioClick(object sender, EventArgs e)
        {
            try
            {
                if (Hapf00Declaraciones.Carpeta00.estado.numCar.Length != 0)
                {
                    //Si tiene una declaración abierta, hay que cerrarla primero
                    Hapf00UtilFunciones.MsgError(4);
                }
                else
                {
                    // The current tax is set to "PT" before the screens are cleared and the frame
                    // is reloaded, so the query content loads for the wealth tax. It stays "PT"
                    // for later actions.
                    Hapf00Declaraciones.ImpuestoActual = "PT";
                    DesPantallas();

                    // The frame is reloaded with the ConsultarGenerales call type, and the short
                    // value 23 is passed as the third argument.
                    Hapf00UtilFunciones.CargarMarco(this, (int)Hapf00Declaraciones.LlamadaMenu.ConsultarGenerales, (short)23);
                }
            }
            catch (Exception exc)
            {
                HAPF00UtilErrores.TratamientoError(exc);
            }
        }
        #endregion
    }
}
