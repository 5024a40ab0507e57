namespace HAPF00.Presentacion
{
    partial class HAPFFrmVentanaMarco
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HAPFFrmVentanaMarco));
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.btnMdiNueva = new System.Windows.Forms.ToolStripButton();
            this.btnMdiAbrir = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnMdiSalir = new System.Windows.Forms.ToolStripButton();
            this.btnMdiBorrar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnMdiGuardar = new System.Windows.Forms.ToolStripButton();
            this.btnMdiSalirDeclaracion = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnMdiAyuda = new System.Windows.Forms.ToolStripButton();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.mnuArchivo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAAutoliquidacionRenta = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAARNueva = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAAREliminar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAARModificar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuALiquidacionProvisionalRenta = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuALPRNueva = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuALPREliminar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuALPRModificar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAConsultaGeneralRenta = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuATratamientoPCRenta = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSeparador1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuAAutoliquidacionPatrimonio = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAAPNueva = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAAPEliminar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAAPModificar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAAPConsultar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAAPDuplicar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuALiquidacionProvisionalPatrimonio = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuALPPNueva = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuALPPEliminar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuALPPModificar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAConsultaGeneralPatrimonio = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuATratamientoPC = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSeparador2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuAGuardar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuASalirDeclaracion = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSeparador3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuASalir = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGeneral = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDatosDeclarante = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuConsultas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCAntecedentes = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCImagen = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCDocuContri = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuIdioma = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuIdiomaEus = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuIdiomaCas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuIdiomaSimulador = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuConfiguracion = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCGrabaManchasPdf = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEnvioDeclaracionesVALVATOR = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuELotesRenta = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuELRGeneracionLote = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuELRReobtencionLote = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuELotesPatrimonio = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuELPGeneracionLote = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuELPReobtencionLote = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTramitacionPago = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEPasarelaPagos = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEImpresionCartasPago = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHerramientas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPECompactarBD = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPEDesbloquearPatrimonio = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPEEliminarPatrimonio = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPECopiaSeguridad = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPEImpDatosPatrimonio = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPEDesbloquearDecl = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPEPreferencias = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPEConfiguracion = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAConfigurarFirma = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAvisoLegal = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAyuda = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAAyuda = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAsistenciaTecnica = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPEActualizar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAcercaDe = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tlpMenu = new System.Windows.Forms.TableLayoutPanel();
            this.btnResumenGeneral = new HAPF00.Presentacion.BotonConFormato();
            this.imgDesplegar = new System.Windows.Forms.PictureBox();
            this.lblTituloMenuVertical = new HAPF00.Presentacion.LabelConFormato();
            this.imgPlegar = new System.Windows.Forms.PictureBox();
            this.lblTituloMenu = new HAPF00.Presentacion.LabelConFormato();
            this.mnuAplicacion = new HAPF00.Presentacion.MenuPrincipal();
            this.pnlMarco = new System.Windows.Forms.Panel();
            this.toolStrip.SuspendLayout();
            this.menuStrip.SuspendLayout();
            this.tlpMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgDesplegar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgPlegar)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnMdiNueva,
            this.btnMdiAbrir,
            this.toolStripSeparator4,
            this.btnMdiSalir,
            this.btnMdiBorrar,
            this.toolStripSeparator1,
            this.btnMdiGuardar,
            this.btnMdiSalirDeclaracion,
            this.toolStripSeparator2,
            this.btnMdiAyuda});
            this.toolStrip.Location = new System.Drawing.Point(0, 24);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(1008, 25);
            this.toolStrip.TabIndex = 1;
            this.toolStrip.Text = "ToolStrip";
            this.toolStrip.Visible = false;
            // 
            // btnMdiNueva
            // 
            this.btnMdiNueva.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnMdiNueva.Image = ((System.Drawing.Image)(resources.GetObject("btnMdiNueva.Image")));
            this.btnMdiNueva.ImageTransparentColor = System.Drawing.Color.Black;
            this.btnMdiNueva.Name = "btnMdiNueva";
            this.btnMdiNueva.Size = new System.Drawing.Size(23, 22);
            this.btnMdiNueva.Text = "Nuevo";
            this.btnMdiNueva.Click += new System.EventHandler(this.BotoneraClick);
            // 
            // btnMdiAbrir
            // 
            this.btnMdiAbrir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnMdiAbrir.Image = ((System.Drawing.Image)(resources.GetObject("btnMdiAbrir.Image")));
            this.btnMdiAbrir.ImageTransparentColor = System.Drawing.Color.Black;
            this.btnMdiAbrir.Name = "btnMdiAbrir";
            this.btnMdiAbrir.Size = new System.Drawing.Size(23, 22);
            this.btnMdiAbrir.Text = "Abrir";
            this.btnMdiAbrir.Click += new System.EventHandler(this.BotoneraClick);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // btnMdiSalir
            // 
            this.btnMdiSalir.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnMdiSalir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnMdiSalir.Image = global::HAPF00.Presentacion.Properties.Resources.flecha;
            this.btnMdiSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnMdiSalir.Name = "btnMdiSalir";
            this.btnMdiSalir.Size = new System.Drawing.Size(23, 22);
            this.btnMdiSalir.Text = "Salir";
            this.btnMdiSalir.Click += new System.EventHandler(this.BotoneraClick);
            // 
            // btnMdiBorrar
            // 
            this.btnMdiBorrar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnMdiBorrar.Enabled = false;
            this.btnMdiBorrar.Image = global::HAPF00.Presentacion.Properties.Resources.Baja;
            this.btnMdiBorrar.ImageTransparentColor = System.Drawing.Color.Black;
            this.btnMdiBorrar.Name = "btnMdiBorrar";
            this.btnMdiBorrar.Size = new System.Drawing.Size(23, 22);
            this.btnMdiBorrar.Text = "Borrar";
            this.btnMdiBorrar.Click += new System.EventHandler(this.BotoneraClick);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnMdiGuardar
            // 
            this.btnMdiGuardar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnMdiGuardar.Enabled = false;
            this.btnMdiGuardar.Image = global::HAPF00.Presentacion.Properties.Resources.Guardar;
            this.btnMdiGuardar.ImageTransparentColor = System.Drawing.Color.Black;
            this.btnMdiGuardar.Name = "btnMdiGuardar";
            this.btnMdiGuardar.Size = new System.Drawing.Size(23, 22);
            this.btnMdiGuardar.Text = "Guardar";
            this.btnMdiGuardar.Click += new System.EventHandler(this.BotoneraClick);
            // 
            // btnMdiSalirDeclaracion
            // 
            this.btnMdiSalirDeclaracion.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnMdiSalirDeclaracion.Enabled = false;
            this.btnMdiSalirDeclaracion.Image = global::HAPF00.Presentacion.Properties.Resources.cancelar;
            this.btnMdiSalirDeclaracion.ImageTransparentColor = System.Drawing.Color.Black;
            this.btnMdiSalirDeclaracion.Name = "btnMdiSalirDeclaracion";
            this.btnMdiSalirDeclaracion.Size = new System.Drawing.Size(23, 22);
            this.btnMdiSalirDeclaracion.Text = "SalirDeclaracion";
            this.btnMdiSalirDeclaracion.Click += new System.EventHandler(this.BotoneraClick);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // btnMdiAyuda
            // 
            this.btnMdiAyuda.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnMdiAyuda.Image = ((System.Drawing.Image)(resources.GetObject("btnMdiAyuda.Image")));
            this.btnMdiAyuda.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnMdiAyuda.Name = "btnMdiAyuda";
            this.btnMdiAyuda.Size = new System.Drawing.Size(23, 22);
            this.btnMdiAyuda.Text = "Ayuda";
            this.btnMdiAyuda.Click += new System.EventHandler(this.BotoneraClick);
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuArchivo,
            this.mnuGeneral,
            this.mnuDatosDeclarante,
            this.mnuConsultas,
            this.mnuIdioma,
            this.mnuIdiomaSimulador,
            this.mnuConfiguracion,
            this.mnuEnvioDeclaracionesVALVATOR,
            this.mnuTramitacionPago,
            this.mnuHerramientas,
            this.mnuAvisoLegal,
            this.mnuAyuda});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(1145, 24);
            this.menuStrip.TabIndex = 0;
            this.menuStrip.Text = "MenuStrip";
            this.menuStrip.Click += new System.EventHandler(this.MenuStripClick);
            // 
            // mnuArchivo
            // 
            this.mnuArchivo.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAAutoliquidacionRenta,
            this.mnuALiquidacionProvisionalRenta,
            this.mnuAConsultaGeneralRenta,
            this.mnuATratamientoPCRenta,
            this.mnuSeparador1,
            this.mnuAAutoliquidacionPatrimonio,
            this.mnuALiquidacionProvisionalPatrimonio,
            this.mnuAConsultaGeneralPatrimonio,
            this.mnuATratamientoPC,
            this.mnuSeparador2,
            this.mnuAGuardar,
            this.mnuASalirDeclaracion,
            this.mnuSeparador3,
            this.mnuASalir});
            this.mnuArchivo.ImageTransparentColor = System.Drawing.SystemColors.ActiveBorder;
            this.mnuArchivo.Name = "mnuArchivo";
            this.mnuArchivo.Size = new System.Drawing.Size(60, 20);
            this.mnuArchivo.Text = "&Archivo";
            // 
            // mnuAAutoliquidacionRenta
            // 
            this.mnuAAutoliquidacionRenta.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAARNueva,
            this.mnuAAREliminar,
            this.mnuAARModificar});
            this.mnuAAutoliquidacionRenta.ImageTransparentColor = System.Drawing.Color.Black;
            this.mnuAAutoliquidacionRenta.Name = "mnuAAutoliquidacionRenta";
            this.mnuAAutoliquidacionRenta.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.mnuAAutoliquidacionRenta.Size = new System.Drawing.Size(286, 22);
            this.mnuAAutoliquidacionRenta.Text = "&Autoliquidación Renta";
            // 
            // mnuAARNueva
            // 
            this.mnuAARNueva.Name = "mnuAARNueva";
            this.mnuAARNueva.Size = new System.Drawing.Size(125, 22);
            this.mnuAARNueva.Text = "&Nueva";
            this.mnuAARNueva.Click += new System.EventHandler(this.MnuAARNuevaClick);
            // 
            // mnuAAREliminar
            // 
            this.mnuAAREliminar.Name = "mnuAAREliminar";
            this.mnuAAREliminar.Size = new System.Drawing.Size(125, 22);
            this.mnuAAREliminar.Text = "&Eliminar";
            this.mnuAAREliminar.Click += new System.EventHandler(this.MnuAAREliminar);
            // 
            // mnuAARModificar
            // 
            this.mnuAARModificar.Name = "mnuAARModificar";
            this.mnuAARModificar.Size = new System.Drawing.Size(125, 22);
            this.mnuAARModificar.Text = "&Modificar";
            this.mnuAARModificar.Click += new System.EventHandler(this.MnuAARModificar);
            // 
            // mnuALiquidacionProvisionalRenta
            // 
            this.mnuALiquidacionProvisionalRenta.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuALPRNueva,
            this.mnuALPREliminar,
            this.mnuALPRModificar});
            this.mnuALiquidacionProvisionalRenta.ImageTransparentColor = System.Drawing.Color.Black;
            this.mnuALiquidacionProvisionalRenta.Name = "mnuALiquidacionProvisionalRenta";
            this.mnuALiquidacionProvisionalRenta.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.mnuALiquidacionProvisionalRenta.Size = new System.Drawing.Size(286, 22);
            this.mnuALiquidacionProvisionalRenta.Text = "&Liquidación Provisional Renta";
            // 
            // mnuALPRNueva
            // 
            this.mnuALPRNueva.Name = "mnuALPRNueva";
            this.mnuALPRNueva.Size = new System.Drawing.Size(125, 22);
            this.mnuALPRNueva.Text = "&Nueva";
            this.mnuALPRNueva.Click += new System.EventHandler(this.MnuAARNuevaLp);
            // 
            // mnuALPREliminar
            // 
            this.mnuALPREliminar.Name = "mnuALPREliminar";
            this.mnuALPREliminar.Size = new System.Drawing.Size(125, 22);
            this.mnuALPREliminar.Text = "&Eliminar";
            this.mnuALPREliminar.Click += new System.EventHandler(this.MnuAAREliminarLp);
            // 
            // mnuALPRModificar
            // 
            this.mnuALPRModificar.Name = "mnuALPRModificar";
            this.mnuALPRModificar.Size = new System.Drawing.Size(125, 22);
            this.mnuALPRModificar.Text = "&Modificar";
            this.mnuALPRModificar.Click += new System.EventHandler(this.MnuAARModificarLp);
            // 
            // mnuAConsultaGeneralRenta
            // 
            this.mnuAConsultaGeneralRenta.Name = "mnuAConsultaGeneralRenta";
            this.mnuAConsultaGeneralRenta.Size = new System.Drawing.Size(286, 22);
            this.mnuAConsultaGeneralRenta.Text = "Consulta General Renta";
            this.mnuAConsultaGeneralRenta.Click += new System.EventHandler(this.MnuAARConsultaGeneralRenta);
            // 
            // mnuATratamientoPCRenta
            // 
            this.mnuATratamientoPCRenta.Name = "mnuATratamientoPCRenta";
            this.mnuATratamientoPCRenta.Size = new System.Drawing.Size(286, 22);
            this.mnuATratamientoPCRenta.Text = "Tratamiento de datos del PC Renta";
            this.mnuATratamientoPCRenta.Click += new System.EventHandler(this.MnuAARTratamientoPCRenta);
            // 
            // mnuSeparador1
            // 
            this.mnuSeparador1.Name = "mnuSeparador1";
            this.mnuSeparador1.Size = new System.Drawing.Size(283, 6);
            // 
            // mnuAAutoliquidacionPatrimonio
            // 
            this.mnuAAutoliquidacionPatrimonio.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAAPNueva,
            this.mnuAAPEliminar,
            this.mnuAAPModificar,
            this.mnuAAPConsultar,
            this.mnuAAPDuplicar});
            this.mnuAAutoliquidacionPatrimonio.Name = "mnuAAutoliquidacionPatrimonio";
            this.mnuAAutoliquidacionPatrimonio.Size = new System.Drawing.Size(286, 22);
            this.mnuAAutoliquidacionPatrimonio.Text = "Autoliquidación Patrimonio";
            this.mnuAAutoliquidacionPatrimonio.Visible = false;
            // 
            // mnuAAPNueva
            // 
            this.mnuAAPNueva.Name = "mnuAAPNueva";
            this.mnuAAPNueva.Size = new System.Drawing.Size(125, 22);
            this.mnuAAPNueva.Text = "&Nueva";
            this.mnuAAPNueva.Click += new System.EventHandler(this.MnuAAPNuevaClick);
            // 
            // mnuAAPEliminar
            // 
            this.mnuAAPEliminar.Name = "mnuAAPEliminar";
            this.mnuAAPEliminar.Size = new System.Drawing.Size(125, 22);
            this.mnuAAPEliminar.Text = "&Eliminar";
            this.mnuAAPEliminar.Click += new System.EventHandler(this.MnuAAPEliminarClick);
            // 
            // mnuAAPModificar
            // 
            this.mnuAAPModificar.Name = "mnuAAPModificar";
            this.mnuAAPModificar.Size = new System.Drawing.Size(125, 22);
            this.mnuAAPModificar.Text = "&Modificar";
            this.mnuAAPModificar.Click += new System.EventHandler(this.MnuAAPModificarClick);
            // 
            // mnuAAPConsultar
            // 
            this.mnuAAPConsultar.Name = "mnuAAPConsultar";
            this.mnuAAPConsultar.Size = new System.Drawing.Size(125, 22);
            this.mnuAAPConsultar.Text = "&Consultar";
            this.mnuAAPConsultar.Click += new System.EventHandler(this.mnuAAPConsultar_Click);
            // 
            // mnuAAPDuplicar
            // 
            this.mnuAAPDuplicar.Name = "mnuAAPDuplicar";
            this.mnuAAPDuplicar.Size = new System.Drawing.Size(125, 22);
            this.mnuAAPDuplicar.Text = "&Duplicar";
            this.mnuAAPDuplicar.Click += new System.EventHandler(this.MnuAAPDuplicarClick);
            // 
            // mnuALiquidacionProvisionalPatrimonio
            // 
            this.mnuALiquidacionProvisionalPatrimonio.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuALPPNueva,
            this.mnuALPPEliminar,
            this.mnuALPPModificar});
            this.mnuALiquidacionProvisionalPatrimonio.Name = "mnuALiquidacionProvisionalPatrimonio";
            this.mnuALiquidacionProvisionalPatrimonio.Size = new System.Drawing.Size(286, 22);
            this.mnuALiquidacionProvisionalPatrimonio.Text = "Liquidación Provisional Patrimonio";
            this.mnuALiquidacionProvisionalPatrimonio.Visible = false;
            // 
            // mnuALPPNueva
            // 
            this.mnuALPPNueva.Name = "mnuALPPNueva";
            this.mnuALPPNueva.Size = new System.Drawing.Size(125, 22);
            this.mnuALPPNueva.Text = "&Nueva";
            this.mnuALPPNueva.Click += new System.EventHandler(this.mnuALPPNueva_Click);
            // 
            // mnuALPPEliminar
            // 
            this.mnuALPPEliminar.Name = "mnuALPPEliminar";
            this.mnuALPPEliminar.Size = new System.Drawing.Size(125, 22);
            this.mnuALPPEliminar.Text = "&Eliminar";
            this.mnuALPPEliminar.Click += new System.EventHandler(this.mnuALPPEliminar_Click);
            // 
            // mnuALPPModificar
            // 
            this.mnuALPPModificar.Name = "mnuALPPModificar";
            this.mnuALPPModificar.Size = new System.Drawing.Size(125, 22);
            this.mnuALPPModificar.Text = "&Modificar";
            this.mnuALPPModificar.Click += new System.EventHandler(this.mnuALPPModificar_Click);
            // 
            // mnuAConsultaGeneralPatrimonio
            // 
            this.mnuAConsultaGeneralPatrimonio.Name = "mnuAConsultaGeneralPatrimonio";
            this.mnuAConsultaGeneralPatrimonio.Size = new System.Drawing.Size(286, 22);
            this.mnuAConsultaGeneralPatrimonio.Text = "Consulta General Patrimonio";
            this.mnuAConsultaGeneralPatrimonio.Visible = false;
            this.mnuAConsultaGeneralPatrimonio.Click += new System.EventHandler(this.MnuAConsultaGeneralPatrimonioClick);
            // 
            // mnuATratamientoPC
            // 
            this.mnuATratamientoPC.Name = "mnuATratamientoPC";
            this.mnuATratamientoPC.Size = new System.Drawing.Size(286, 22);
            this.mnuATratamientoPC.Text = "Tratamiento de datos del PC Patrimonio";
            this.mnuATratamientoPC.Visible = false;
            this.mnuATratamientoPC.Click += new System.EventHandler(this.mnuATratamientoPC_Click);
            // 
            // mnuSeparador2
            // 
            this.mnuSeparador2.Name = "mnuSeparador2";
            this.mnuSeparador2.Size = new System.Drawing.Size(283, 6);
            this.mnuSeparador2.Visible = false;
            // 
            // mnuAGuardar
            // 
            this.mnuAGuardar.Name = "mnuAGuardar";
            this.mnuAGuardar.Size = new System.Drawing.Size(286, 22);
            this.mnuAGuardar.Text = "Guardar";
            this.mnuAGuardar.Click += new System.EventHandler(this.mnuAGuardar_Click);
            // 
            // mnuASalirDeclaracion
            // 
            this.mnuASalirDeclaracion.Name = "mnuASalirDeclaracion";
            this.mnuASalirDeclaracion.Size = new System.Drawing.Size(286, 22);
            this.mnuASalirDeclaracion.Text = "Salir de la declaración";
            this.mnuASalirDeclaracion.Click += new System.EventHandler(this.mnuASalirDeclaracion_Click);
            // 
            // mnuSeparador3
            // 
            this.mnuSeparador3.Name = "mnuSeparador3";
            this.mnuSeparador3.Size = new System.Drawing.Size(283, 6);
            // 
            // mnuASalir
            // 
            this.mnuASalir.Name = "mnuASalir";
            this.mnuASalir.Size = new System.Drawing.Size(286, 22);
            this.mnuASalir.Text = "&Salir";
            this.mnuASalir.Click += new System.EventHandler(this.MnuASalirClick);
            // 
            // mnuGeneral
            // 
            this.mnuGeneral.Name = "mnuGeneral";
            this.mnuGeneral.Size = new System.Drawing.Size(59, 20);
            this.mnuGeneral.Text = "General";
            // 
            // mnuDatosDeclarante
            // 
            this.mnuDatosDeclarante.Name = "mnuDatosDeclarante";
            this.mnuDatosDeclarante.Size = new System.Drawing.Size(108, 20);
            this.mnuDatosDeclarante.Text = "Datos Declarante";
            this.mnuDatosDeclarante.Click += new System.EventHandler(this.MnuDatosDeclaranteClick);
            // 
            // mnuConsultas
            // 
            this.mnuConsultas.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCAntecedentes,
            this.mnuCImagen,
            this.mnuCDocuContri});
            this.mnuConsultas.Name = "mnuConsultas";
            this.mnuConsultas.Size = new System.Drawing.Size(71, 20);
            this.mnuConsultas.Text = "Consultas";
            // 
            // mnuCAntecedentes
            // 
            this.mnuCAntecedentes.Name = "mnuCAntecedentes";
            this.mnuCAntecedentes.Size = new System.Drawing.Size(301, 22);
            this.mnuCAntecedentes.Text = "Antecedentes";
            this.mnuCAntecedentes.Click += new System.EventHandler(this.mnuCAntecedentesClick);
            // 
            // mnuCImagen
            // 
            this.mnuCImagen.Name = "mnuCImagen";
            this.mnuCImagen.Size = new System.Drawing.Size(301, 22);
            this.mnuCImagen.Text = "Imagen";
            this.mnuCImagen.Click += new System.EventHandler(this.MnuCImagenClick);
            // 
            // mnuCDocuContri
            // 
            this.mnuCDocuContri.Name = "mnuCDocuContri";
            this.mnuCDocuContri.Size = new System.Drawing.Size(301, 22);
            this.mnuCDocuContri.Text = "Documentación solicitada al contribuyente";
            this.mnuCDocuContri.Click += new System.EventHandler(this.mnuCDocumentacionContribuyenteClick);
            // 
            // mnuIdioma
            // 
            this.mnuIdioma.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuIdiomaEus,
            this.mnuIdiomaCas});
            this.mnuIdioma.Name = "mnuIdioma";
            this.mnuIdioma.Size = new System.Drawing.Size(56, 20);
            this.mnuIdioma.Text = "Idioma";
            // 
            // mnuIdiomaEus
            // 
            this.mnuIdiomaEus.Name = "mnuIdiomaEus";
            this.mnuIdiomaEus.Size = new System.Drawing.Size(129, 22);
            this.mnuIdiomaEus.Text = "Euskera";
            this.mnuIdiomaEus.Click += new System.EventHandler(this.MnuIdiomaEusClick);
            // 
            // mnuIdiomaCas
            // 
            this.mnuIdiomaCas.Name = "mnuIdiomaCas";
            this.mnuIdiomaCas.Size = new System.Drawing.Size(129, 22);
            this.mnuIdiomaCas.Text = "Castellano";
            this.mnuIdiomaCas.Click += new System.EventHandler(this.MnuIdiomaCasClick);
            // 
            // mnuIdiomaSimulador
            // 
            this.mnuIdiomaSimulador.Name = "mnuIdiomaSimulador";
            this.mnuIdiomaSimulador.Size = new System.Drawing.Size(56, 20);
            this.mnuIdiomaSimulador.Text = "Idioma";
            this.mnuIdiomaSimulador.Visible = false;
            this.mnuIdiomaSimulador.Click += new System.EventHandler(this.MnuIdiomaSimuladorClick);
            // 
            // mnuConfiguracion
            // 
            this.mnuConfiguracion.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCGrabaManchasPdf});
            this.mnuConfiguracion.Name = "mnuConfiguracion";
            this.mnuConfiguracion.Size = new System.Drawing.Size(95, 20);
            this.mnuConfiguracion.Text = "Configuracion";
            // 
            // mnuCGrabaManchasPdf
            // 
            this.mnuCGrabaManchasPdf.Name = "mnuCGrabaManchasPdf";
            this.mnuCGrabaManchasPdf.Size = new System.Drawing.Size(203, 22);
            this.mnuCGrabaManchasPdf.Text = "Grabación Manchas PDF";
            this.mnuCGrabaManchasPdf.Click += new System.EventHandler(this.mnuCGrabaManchasPdf_Click);
            // 
            // mnuEnvioDeclaracionesVALVATOR
            // 
            this.mnuEnvioDeclaracionesVALVATOR.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuELotesRenta,
            this.mnuELotesPatrimonio});
            this.mnuEnvioDeclaracionesVALVATOR.Name = "mnuEnvioDeclaracionesVALVATOR";
            this.mnuEnvioDeclaracionesVALVATOR.Size = new System.Drawing.Size(148, 20);
            this.mnuEnvioDeclaracionesVALVATOR.Text = "Envío declaraciones VALVATOR";
            // 
            // mnuELotesRenta
            // 
            this.mnuELotesRenta.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuELRGeneracionLote,
            this.mnuELRReobtencionLote});
            this.mnuELotesRenta.Name = "mnuELotesRenta";
            this.mnuELotesRenta.Size = new System.Drawing.Size(180, 22);
            this.mnuELotesRenta.Text = "Lotes de Renta";
            // 
            // mnuELRGeneracionLote
            // 
            this.mnuELRGeneracionLote.Name = "mnuELRGeneracionLote";
            this.mnuELRGeneracionLote.Size = new System.Drawing.Size(164, 22);
            this.mnuELRGeneracionLote.Text = "&Generación lote";
            // 
            // mnuELRReobtencionLote
            // 
            this.mnuELRReobtencionLote.Name = "mnuELRReobtencionLote";
            this.mnuELRReobtencionLote.Size = new System.Drawing.Size(164, 22);
            this.mnuELRReobtencionLote.Text = "&Reobtención lote";
            // 
            // mnuELotesPatrimonio
            // 
            this.mnuELotesPatrimonio.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuELPGeneracionLote,
            this.mnuELPReobtencionLote});
            this.mnuELotesPatrimonio.Name = "mnuELotesPatrimonio";
            this.mnuELotesPatrimonio.Size = new System.Drawing.Size(180, 22);
            this.mnuELotesPatrimonio.Text = "Lotes de Patrimonio";
            // 
            // mnuELPGeneracionLote
            // 
            this.mnuELPGeneracionLote.Name = "mnuELPGeneracionLote";
            this.mnuELPGeneracionLote.Size = new System.Drawing.Size(164, 22);
            this.mnuELPGeneracionLote.Text = "&Generación lote";
            this.mnuELPGeneracionLote.Click += new System.EventHandler(this.MnuELPGeneracionLoteClick);
            // 
            // mnuELPReobtencionLote
            // 
            this.mnuELPReobtencionLote.Name = "mnuELPReobtencionLote";
            this.mnuELPReobtencionLote.Size = new System.Drawing.Size(164, 22);
            this.mnuELPReobtencionLote.Text = "&Reobtención lote";
            this.mnuELPReobtencionLote.Click += new System.EventHandler(this.mnuELPReobtencionLote_Click);
            // 
            // mnuTramitacionPago
            // 
            this.mnuTramitacionPago.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuEPasarelaPagos,
            this.mnuEImpresionCartasPago});
            this.mnuTramitacionPago.Name = "mnuTramitacionPago";
            this.mnuTramitacionPago.Size = new System.Drawing.Size(132, 20);
            this.mnuTramitacionPago.Text = "Tramitación del Pago";
            // 
            // mnuEPasarelaPagos
            // 
            this.mnuEPasarelaPagos.Name = "mnuEPasarelaPagos";
            this.mnuEPasarelaPagos.Size = new System.Drawing.Size(209, 22);
            this.mnuEPasarelaPagos.Text = "Pasarela de Pagos";
            this.mnuEPasarelaPagos.Click += new System.EventHandler(this.mnuEPasarelaPagosClick);
            // 
            // mnuEImpresionCartasPago
            // 
            this.mnuEImpresionCartasPago.Name = "mnuEImpresionCartasPago";
            this.mnuEImpresionCartasPago.Size = new System.Drawing.Size(209, 22);
            this.mnuEImpresionCartasPago.Text = "Impresión Cartas de Pago";
            this.mnuEImpresionCartasPago.Click += new System.EventHandler(this.MnuEImpresionCartasPagoClick);
            // 
            // mnuHerramientas
            // 
            this.mnuHerramientas.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuPECompactarBD,
            this.mnuPEDesbloquearPatrimonio,
            this.mnuPEEliminarPatrimonio,
            this.mnuPECopiaSeguridad,
            this.mnuPEImpDatosPatrimonio,
            this.mnuPEDesbloquearDecl,
            this.mnuPEPreferencias,
            this.mnuPEConfiguracion,
            this.mnuAConfigurarFirma});
            this.mnuHerramientas.Name = "mnuHerramientas";
            this.mnuHerramientas.Size = new System.Drawing.Size(90, 20);
            this.mnuHerramientas.Text = "Herramientas";
            // 
            // mnuPECompactarBD
            // 
            this.mnuPECompactarBD.Name = "mnuPECompactarBD";
            this.mnuPECompactarBD.Size = new System.Drawing.Size(302, 22);
            this.mnuPECompactarBD.Text = "&Compactar Base de Datos";
            this.mnuPECompactarBD.Click += new System.EventHandler(this.MnuPECompactarBDClick);
            // 
            // mnuPEDesbloquearPatrimonio
            // 
            this.mnuPEDesbloquearPatrimonio.Name = "mnuPEDesbloquearPatrimonio";
            this.mnuPEDesbloquearPatrimonio.Size = new System.Drawing.Size(302, 22);
            this.mnuPEDesbloquearPatrimonio.Text = "Desbloquear declaraciones de Patrimonio";
            this.mnuPEDesbloquearPatrimonio.Click += new System.EventHandler(this.MnuPEDesbloquearPatrimonioClick);
            // 
            // mnuPEEliminarPatrimonio
            // 
            this.mnuPEEliminarPatrimonio.Name = "mnuPEEliminarPatrimonio";
            this.mnuPEEliminarPatrimonio.Size = new System.Drawing.Size(302, 22);
            this.mnuPEEliminarPatrimonio.Text = "Quitar declaraciones del lote de Patrimonio";
            this.mnuPEEliminarPatrimonio.Click += new System.EventHandler(this.mnuPEEliminarPatrimonio_Click);
            // 
            // mnuPECopiaSeguridad
            // 
            this.mnuPECopiaSeguridad.Name = "mnuPECopiaSeguridad";
            this.mnuPECopiaSeguridad.Size = new System.Drawing.Size(302, 22);
            this.mnuPECopiaSeguridad.Text = "Copia de seguridad";
            this.mnuPECopiaSeguridad.Click += new System.EventHandler(this.MnuPECopiaSeguridadClick);
            // 
            // mnuPEImpDatosPatrimonio
            // 
            this.mnuPEImpDatosPatrimonio.Name = "mnuPEImpDatosPatrimonio";
            this.mnuPEImpDatosPatrimonio.Size = new System.Drawing.Size(302, 22);
            this.mnuPEImpDatosPatrimonio.Text = "Importar Datos de Patrimonio <EJER-1>";
            this.mnuPEImpDatosPatrimonio.Click += new System.EventHandler(this.MnuPEImpDatosPatrimonioClick);
            // 
            // mnuPEDesbloquearDecl
            // 
            this.mnuPEDesbloquearDecl.Name = "mnuPEDesbloquearDecl";
            this.mnuPEDesbloquearDecl.Size = new System.Drawing.Size(302, 22);
            this.mnuPEDesbloquearDecl.Text = "Desbloquear declaraciones";
            this.mnuPEDesbloquearDecl.Click += new System.EventHandler(this.mnuPEDesbloquearDeclClick);
            // 
            // mnuPEPreferencias
            // 
            this.mnuPEPreferencias.Name = "mnuPEPreferencias";
            this.mnuPEPreferencias.Size = new System.Drawing.Size(302, 22);
            this.mnuPEPreferencias.Text = "Preferencias";
            this.mnuPEPreferencias.Click += new System.EventHandler(this.mnuPEPreferenciasClick);
            // 
            // mnuPEConfiguracion
            // 
            this.mnuPEConfiguracion.Name = "mnuPEConfiguracion";
            this.mnuPEConfiguracion.Size = new System.Drawing.Size(302, 22);
            this.mnuPEConfiguracion.Text = "Configuración";
            this.mnuPEConfiguracion.Click += new System.EventHandler(this.mnuPEConfiguracionClick);
            // 
            // mnuAConfigurarFirma
            // 
            this.mnuAConfigurarFirma.Name = "mnuAConfigurarFirma";
            this.mnuAConfigurarFirma.Size = new System.Drawing.Size(302, 22);
            this.mnuAConfigurarFirma.Text = "Configurar Firma Digital";
            this.mnuAConfigurarFirma.Visible = false;
            this.mnuAConfigurarFirma.Click += new System.EventHandler(this.MnuAConfigurarFirmaClick);
            // 
            // mnuAvisoLegal
            // 
            this.mnuAvisoLegal.Name = "mnuAvisoLegal";
            this.mnuAvisoLegal.Size = new System.Drawing.Size(79, 20);
            this.mnuAvisoLegal.Text = "Aviso Legal";
            this.mnuAvisoLegal.Visible = false;
            this.mnuAvisoLegal.Click += new System.EventHandler(this.MnuAvisoLegalClick);
            // 
            // mnuAyuda
            // 
            this.mnuAyuda.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAAyuda,
            this.mnuAsistenciaTecnica,
            this.mnuPEActualizar,
            this.mnuAcercaDe});
            this.mnuAyuda.Name = "mnuAyuda";
            this.mnuAyuda.Size = new System.Drawing.Size(53, 20);
            this.mnuAyuda.Text = "Ayuda";
            // 
            // mnuAAyuda
            // 
            this.mnuAAyuda.Name = "mnuAAyuda";
            this.mnuAAyuda.Size = new System.Drawing.Size(234, 22);
            this.mnuAAyuda.Text = "Ayuda";
            this.mnuAAyuda.Click += new System.EventHandler(this.MnuAAyudaClick);
            // 
            // mnuAsistenciaTecnica
            // 
            this.mnuAsistenciaTecnica.Name = "mnuAsistenciaTecnica";
            this.mnuAsistenciaTecnica.Size = new System.Drawing.Size(234, 22);
            this.mnuAsistenciaTecnica.Text = "Asistencia técnica";
            this.mnuAsistenciaTecnica.Click += new System.EventHandler(this.MnuAsistenciaTecnicaClick);
            // 
            // mnuPEActualizar
            // 
            this.mnuPEActualizar.Name = "mnuPEActualizar";
            this.mnuPEActualizar.Size = new System.Drawing.Size(234, 22);
            this.mnuPEActualizar.Text = "Actualizar Programa de Ayuda";
            this.mnuPEActualizar.Click += new System.EventHandler(this.mnuPEActualizarClick);
            // 
            // mnuAcercaDe
            // 
            this.mnuAcercaDe.Name = "mnuAcercaDe";
            this.mnuAcercaDe.Size = new System.Drawing.Size(234, 22);
            this.mnuAcercaDe.Text = "Acerca de...";
            this.mnuAcercaDe.Click += new System.EventHandler(this.MnuAcercaDeClick);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1145, 25);
            this.toolStrip1.TabIndex = 14;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.Visible = false;
            // 
            // tlpMenu
            // 
            this.tlpMenu.ColumnCount = 3;
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpMenu.Controls.Add(this.btnResumenGeneral, 1, 1);
            this.tlpMenu.Controls.Add(this.imgDesplegar, 0, 0);
            this.tlpMenu.Controls.Add(this.lblTituloMenuVertical, 0, 2);
            this.tlpMenu.Controls.Add(this.imgPlegar, 2, 0);
            this.tlpMenu.Controls.Add(this.lblTituloMenu, 1, 0);
            this.tlpMenu.Controls.Add(this.mnuAplicacion, 1, 2);
            this.tlpMenu.Dock = System.Windows.Forms.DockStyle.Left;
            this.tlpMenu.Location = new System.Drawing.Point(0, 49);
            this.tlpMenu.Name = "tlpMenu";
            this.tlpMenu.RowCount = 3;
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpMenu.Size = new System.Drawing.Size(288, 681);
            this.tlpMenu.TabIndex = 21;
            this.tlpMenu.Visible = false;
            // 
            // btnResumenGeneral
            // 
            this.btnResumenGeneral.AutoTeclaRapida = true;
            this.btnResumenGeneral.BackColor = System.Drawing.Color.White;
            this.tlpMenu.SetColumnSpan(this.btnResumenGeneral, 2);
            this.btnResumenGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnResumenGeneral.Euskera = "LABURPEN OROKORRA";
            this.btnResumenGeneral.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btnResumenGeneral.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnResumenGeneral.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnResumenGeneral.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnResumenGeneral.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnResumenGeneral.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(6)))), ((int)(((byte)(102)))));
            this.btnResumenGeneral.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnResumenGeneral.Location = new System.Drawing.Point(29, 53);
            this.btnResumenGeneral.Name = "btnResumenGeneral";
            this.btnResumenGeneral.Size = new System.Drawing.Size(262, 36);
            this.btnResumenGeneral.TabIndex = 23;
            this.btnResumenGeneral.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.TabR;
            this.btnResumenGeneral.Text = "RESUMEN GENERAL";
            this.btnResumenGeneral.UseVisualStyleBackColor = false;
            this.btnResumenGeneral.Click += new System.EventHandler(this.btnResumenGeneralClick);
            // 
            // imgDesplegar
            // 
            this.imgDesplegar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.imgDesplegar.Image = global::HAPF00.Presentacion.Properties.Resources.ico_Desplegar;
            this.imgDesplegar.Location = new System.Drawing.Point(3, 3);
            this.imgDesplegar.Name = "imgDesplegar";
            this.imgDesplegar.Size = new System.Drawing.Size(20, 44);
            this.imgDesplegar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.imgDesplegar.TabIndex = 24;
            this.imgDesplegar.TabStop = false;
            this.imgDesplegar.Visible = false;
            this.imgDesplegar.Click += new System.EventHandler(this.PlegarDesplegarClick);
            // 
            // lblTituloMenuVertical
            // 
            this.lblTituloMenuVertical.Bloqueado = false;
            this.lblTituloMenuVertical.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTituloMenuVertical.Euskera = "MENU NAGUSIA";
            this.lblTituloMenuVertical.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTituloMenuVertical.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(6)))), ((int)(((byte)(102)))));
            this.lblTituloMenuVertical.Location = new System.Drawing.Point(3, 92);
            this.lblTituloMenuVertical.Name = "lblTituloMenuVertical";
            this.lblTituloMenuVertical.Obligatorio = false;
            this.lblTituloMenuVertical.Size = new System.Drawing.Size(20, 589);
            this.lblTituloMenuVertical.TabIndex = 23;
            this.lblTituloMenuVertical.Text = "MENÚ PRINCIPAL";
            this.lblTituloMenuVertical.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTituloMenuVertical.Visible = false;
            this.lblTituloMenuVertical.Click += new System.EventHandler(this.PlegarDesplegarClick);
            // 
            // imgPlegar
            // 
            this.imgPlegar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.imgPlegar.Image = global::HAPF00.Presentacion.Properties.Resources.ico_Plegar;
            this.imgPlegar.Location = new System.Drawing.Point(269, 3);
            this.imgPlegar.Name = "imgPlegar";
            this.imgPlegar.Size = new System.Drawing.Size(22, 44);
            this.imgPlegar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.imgPlegar.TabIndex = 22;
            this.imgPlegar.TabStop = false;
            this.imgPlegar.Visible = false;
            this.imgPlegar.Click += new System.EventHandler(this.PlegarDesplegarClick);
            // 
            // lblTituloMenu
            // 
            this.lblTituloMenu.Bloqueado = false;
            this.lblTituloMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTituloMenu.Euskera = "MENU NAGUSIA";
            this.lblTituloMenu.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTituloMenu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(6)))), ((int)(((byte)(102)))));
            this.lblTituloMenu.Location = new System.Drawing.Point(29, 0);
            this.lblTituloMenu.Name = "lblTituloMenu";
            this.lblTituloMenu.Obligatorio = false;
            this.lblTituloMenu.Size = new System.Drawing.Size(234, 50);
            this.lblTituloMenu.TabIndex = 21;
            this.lblTituloMenu.Text = "MENÚ PRINCIPAL";
            this.lblTituloMenu.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTituloMenu.Visible = false;
            // 
            // mnuAplicacion
            // 
            this.mnuAplicacion.BackColor = System.Drawing.Color.White;
            this.mnuAplicacion.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tlpMenu.SetColumnSpan(this.mnuAplicacion, 2);
            this.mnuAplicacion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mnuAplicacion.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mnuAplicacion.ForeColor = System.Drawing.SystemColors.GrayText;
            this.mnuAplicacion.FullRowSelect = true;
            this.mnuAplicacion.Indent = 38;
            this.mnuAplicacion.LineColor = System.Drawing.Color.LightSkyBlue;
            this.mnuAplicacion.Location = new System.Drawing.Point(29, 95);
            this.mnuAplicacion.Name = "mnuAplicacion";
            this.mnuAplicacion.ShowLines = false;
            this.mnuAplicacion.ShowNodeToolTips = true;
            this.mnuAplicacion.ShowPlusMinus = false;
            this.mnuAplicacion.ShowRootLines = false;
            this.mnuAplicacion.Size = new System.Drawing.Size(262, 583);
            this.mnuAplicacion.TabIndex = 25;
            this.mnuAplicacion.EventoWindows += new System.Windows.Forms.DrawTreeNodeEventHandler(this.MnuAplicacionDrawNode);
            this.mnuAplicacion.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.MnuAplicacionNodeMouseClick);
            // 
            // pnlMarco
            // 
            this.pnlMarco.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMarco.Location = new System.Drawing.Point(288, 49);
            this.pnlMarco.Name = "pnlMarco";
            this.pnlMarco.Size = new System.Drawing.Size(857, 681);
            this.pnlMarco.TabIndex = 22;
            // 
            // HAPFFrmVentanaMarco
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1145, 730);
            this.Controls.Add(this.pnlMarco);
            this.Controls.Add(this.tlpMenu);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.menuStrip);
            this.ForeColor = System.Drawing.Color.Black;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip;
            this.Name = "HAPFFrmVentanaMarco";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Impuesto sobre el patrimonio";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HapfFrmMDIFormClosing);
            this.Load += new System.EventHandler(this.Hapf00FrmMDILoad);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.tlpMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgDesplegar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgPlegar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
