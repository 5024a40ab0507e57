namespace HAPF00.Presentacion {
    public partial class HapfA1000DatosFamiliares : PantallaMarco {
        void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HapfA1000DatosFamiliares));
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.pnlDatosPersonales = new System.Windows.Forms.Panel();
            this.tlpDatosPersonales = new System.Windows.Forms.TableLayoutPanel();
            this.lblDeclarante = new HAPF00.Presentacion.LabelConFormato();
            this.lblConyuge = new HAPF00.Presentacion.LabelConFormato();
            this.pnlDeclarante = new System.Windows.Forms.Panel();
            this.tlpDeclarante = new System.Windows.Forms.TableLayoutPanel();
            this.lblNifDeclarante = new HAPF00.Presentacion.LabelConFormato();
            this.txt1NUMPERIndex0 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0DNIIndex0 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1LETNIFIndex0 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1CODDNIIndex0 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1CODCTRIndex0 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1CODRELIndex0 = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblNombreDeclarante = new HAPF00.Presentacion.LabelConFormato();
            this.txt1RELACIIndex0 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0NOMBREIndex0 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1APENOMIndex0 = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblApellido1Declarante = new HAPF00.Presentacion.LabelConFormato();
            this.lblApellido2Declarante = new HAPF00.Presentacion.LabelConFormato();
            this.txt0APE1Index0 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0APE2Index0 = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblFechaNacDeclarante = new HAPF00.Presentacion.LabelConFormato();
            this.lblFechaFalDeclarante = new HAPF00.Presentacion.LabelConFormato();
            this.lblSexoDeclarante = new HAPF00.Presentacion.LabelConFormato();
            this.txt1FECNACIndex0 = new HAPF00.Presentacion.ControlFecha(this.components);
            this.cbo1SEXOIndex0 = new HAPF00.Presentacion.ComboBoxConFormato();
            this.txt1FECFALIndex0 = new HAPF00.Presentacion.ControlFecha(this.components);
            this.chk1AYUDAMIndex0 = new HAPF00.Presentacion.CheckBoxConFormato();
            this.lblAportaDocumentacionDeclarante = new HAPF00.Presentacion.LabelConFormato();
            this.btnInfoIndex0 = new HAPF00.Presentacion.BotonConFormato();
            this.pnlConyuge = new System.Windows.Forms.Panel();
            this.tlpConyuge = new System.Windows.Forms.TableLayoutPanel();
            this.lblNifConyuge = new HAPF00.Presentacion.LabelConFormato();
            this.txt1NUMPERIndex1 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0DNIIndex1 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1LETNIFIndex1 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1CODDNIIndex1 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1CODCTRIndex1 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1CODRELIndex1 = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblNombreConyuge = new HAPF00.Presentacion.LabelConFormato();
            this.txt1RELACIIndex1 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0NOMBREIndex1 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1APENOMIndex1 = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblApellido1Conyuge = new HAPF00.Presentacion.LabelConFormato();
            this.lblApellido2Conyuge = new HAPF00.Presentacion.LabelConFormato();
            this.txt0APE1Index1 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0APE2Index1 = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblFechaNacConyuge = new HAPF00.Presentacion.LabelConFormato();
            this.lblFechaFalConyuge = new HAPF00.Presentacion.LabelConFormato();
            this.lblSexoConyuge = new HAPF00.Presentacion.LabelConFormato();
            this.txt1FECNACIndex1 = new HAPF00.Presentacion.ControlFecha(this.components);
            this.txt1FECFALIndex1 = new HAPF00.Presentacion.ControlFecha(this.components);
            this.cbo1SEXOIndex1 = new HAPF00.Presentacion.ComboBoxConFormato();
            this.chk1AYUDAMIndex1 = new HAPF00.Presentacion.CheckBoxConFormato();
            this.lblAportaDocumentacionConyuge = new HAPF00.Presentacion.LabelConFormato();
            this.btnInfoIndex1 = new HAPF00.Presentacion.BotonConFormato();
            this.pnlDatosFamiliares = new System.Windows.Forms.Panel();
            this.tlpDatosFamiliares = new System.Windows.Forms.TableLayoutPanel();
            this.txt1REGECOIndex1 = new HAPF00.Presentacion.TextBoxConFormato();
            this.cbo1REGECO = new HAPF00.Presentacion.ComboBoxConFormato();
            this.lblRegimenEconomico = new HAPF00.Presentacion.LabelConFormato();
            this.lblCambioEstadoCivil = new HAPF00.Presentacion.LabelConFormato();
            this.chk1CAMCIV = new HAPF00.Presentacion.CheckBoxConFormato();
            this.cbo0ESTCIV = new HAPF00.Presentacion.ComboBoxConFormato();
            this.lblEstadoCivil = new HAPF00.Presentacion.LabelConFormato();
            this.chk1FAMNUM = new HAPF00.Presentacion.CheckBoxConFormato();
            this.lblFamNumerosa = new HAPF00.Presentacion.LabelConFormato();
            this.txt0CodNIFR = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0NombreR = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblRepresentante = new HAPF00.Presentacion.LabelConFormato();
            this.txt1ESTCIVIndex0 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1ESTCIVIndex1 = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblDependencia = new HAPF00.Presentacion.LabelDesplegable();
            this.pnlDependencia = new System.Windows.Forms.Panel();
            this.tlpDependencia = new System.Windows.Forms.TableLayoutPanel();
            this.lblDiscDeclarante = new HAPF00.Presentacion.LabelConFormato();
            this.lblDiscConyuge = new HAPF00.Presentacion.LabelConFormato();
            this.pnlDiscDeclarante = new System.Windows.Forms.Panel();
            this.tlpDiscDeclarante = new System.Windows.Forms.TableLayoutPanel();
            this.lblDependenciaDeclarante = new HAPF00.Presentacion.LabelConFormato();
            this.cbo1GRADEPIndex0 = new HAPF00.Presentacion.ComboBoxConFormato();
            this.btnInfoIndex2 = new HAPF00.Presentacion.BotonConFormato();
            this.lblDiscapacidadDeclarante = new HAPF00.Presentacion.LabelConFormato();
            this.chk1STTMINIndex0 = new HAPF00.Presentacion.CheckBoxConFormato();
            this.txt1PORMINIndex0 = new HAPF00.Presentacion.TextBoxConFormato();
            this.btnInfoIndex4 = new HAPF00.Presentacion.BotonConFormato();
            this.lblPuntosDeclarante = new HAPF00.Presentacion.LabelConFormato();
            this.txt1PUNTOSIndex0 = new HAPF00.Presentacion.TextBoxConFormato();
            this.btnInfoIndex6 = new HAPF00.Presentacion.BotonConFormato();
            this.chk1RENUNIndex0 = new HAPF00.Presentacion.CheckBoxConFormato();
            this.lblRenunciaDeclarante = new HAPF00.Presentacion.LabelConFormato();
            this.btnInfoIndex8 = new HAPF00.Presentacion.BotonConFormato();
            this.lblCuidadoresDeclarante = new HAPF00.Presentacion.LabelConFormato();
            this.btnInfoIndex10 = new HAPF00.Presentacion.BotonConFormato();
            this.btnCuidadoresIndex0 = new HAPF00.Presentacion.BotonConFormato();
            this.chk1TRAACTIndex0 = new HAPF00.Presentacion.CheckBoxConFormato();
            this.lblTrabajaDeclarante = new HAPF00.Presentacion.LabelConFormato();
            this.chk1MINPSIIndex0 = new HAPF00.Presentacion.CheckBoxConFormato();
            this.lblDiscaPsiquicaDeclarante = new HAPF00.Presentacion.LabelConFormato();
            this.chk1INCJUDIndex0 = new HAPF00.Presentacion.CheckBoxConFormato();
            this.lblIncapacidadDeclarante = new HAPF00.Presentacion.LabelConFormato();
            this.chk1DIFICULIndex0 = new HAPF00.Presentacion.CheckBoxConFormato();
            this.lblDificultadDeclarante = new HAPF00.Presentacion.LabelConFormato();
            this.pnlDiscConyuge = new System.Windows.Forms.Panel();
            this.tlpDiscConyuge = new System.Windows.Forms.TableLayoutPanel();
            this.lblDependenciaConyuge = new HAPF00.Presentacion.LabelConFormato();
            this.cbo1GRADEPIndex1 = new HAPF00.Presentacion.ComboBoxConFormato();
            this.btnInfoIndex3 = new HAPF00.Presentacion.BotonConFormato();
            this.lblDiscapacidadConyuge = new HAPF00.Presentacion.LabelConFormato();
            this.chk1STTMINIndex1 = new HAPF00.Presentacion.CheckBoxConFormato();
            this.txt1PORMINIndex1 = new HAPF00.Presentacion.TextBoxConFormato();
            this.btnInfoIndex5 = new HAPF00.Presentacion.BotonConFormato();
            this.lblPuntosConyuge = new HAPF00.Presentacion.LabelConFormato();
            this.txt1PUNTOSIndex1 = new HAPF00.Presentacion.TextBoxConFormato();
            this.btnInfoIndex7 = new HAPF00.Presentacion.BotonConFormato();
            this.chk1RENUNIndex1 = new HAPF00.Presentacion.CheckBoxConFormato();
            this.lblRenunciaConyuge = new HAPF00.Presentacion.LabelConFormato();
            this.btnInfoIndex9 = new HAPF00.Presentacion.BotonConFormato();
            this.lblCuidadoresConyuge = new HAPF00.Presentacion.LabelConFormato();
            this.btnInfoIndex11 = new HAPF00.Presentacion.BotonConFormato();
            this.btnCuidadoresIndex1 = new HAPF00.Presentacion.BotonConFormato();
            this.chk1TRAACTIndex1 = new HAPF00.Presentacion.CheckBoxConFormato();
            this.lblTrabajaConyuge = new HAPF00.Presentacion.LabelConFormato();
            this.chk1MINPSIIndex1 = new HAPF00.Presentacion.CheckBoxConFormato();
            this.lblDiscaPsiquicaConyuge = new HAPF00.Presentacion.LabelConFormato();
            this.chk1INCJUDIndex1 = new HAPF00.Presentacion.CheckBoxConFormato();
            this.lblIncapacidadConyuge = new HAPF00.Presentacion.LabelConFormato();
            this.chk1DIFICULIndex1 = new HAPF00.Presentacion.CheckBoxConFormato();
            this.lblDificultadConyuge = new HAPF00.Presentacion.LabelConFormato();
            this.lblDomicilioDeclarante = new HAPF00.Presentacion.LabelDesplegable();
            this.pnlDomicilioDeclarante = new System.Windows.Forms.Panel();
            this.tlpDomicilioDeclarante = new System.Windows.Forms.TableLayoutPanel();
            this.lblProvinciaDeclarante = new HAPF00.Presentacion.LabelConFormato();
            this.lblMunicipioDeclarante = new HAPF00.Presentacion.LabelConFormato();
            this.lblEntidadDeclarante = new HAPF00.Presentacion.LabelConFormato();
            this.lblCodPostalDeclarante = new HAPF00.Presentacion.LabelConFormato();
            this.lblCalleDeclarante = new HAPF00.Presentacion.LabelConFormato();
            this.txt1NOMPROIndex0 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1NOMMUNIndex0 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1NOMENTIndex0 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1CODPOSIndex0 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1NOMCALIndex0 = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblPortalDeclarante = new HAPF00.Presentacion.LabelConFormato();
            this.lblLetraDeclarante = new HAPF00.Presentacion.LabelConFormato();
            this.lblEscaleraDeclarante = new HAPF00.Presentacion.LabelConFormato();
            this.lblPisoDeclarante = new HAPF00.Presentacion.LabelConFormato();
            this.lblManoDeclarante = new HAPF00.Presentacion.LabelConFormato();
            this.lblTelefonoDeclarante = new HAPF00.Presentacion.LabelConFormato();
            this.txt1PORTALIndex0 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1LETPORIndex0 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1ESCALEIndex0 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1PISOIndex0 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1MANOIndex0 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1NUMTELIndex0 = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblDomicilioConyuge = new HAPF00.Presentacion.LabelDesplegable();
            this.pnlDomicilioConyuge = new System.Windows.Forms.Panel();
            this.tlpDomicilioConyuge = new System.Windows.Forms.TableLayoutPanel();
            this.lblProvinciaConyuge = new HAPF00.Presentacion.LabelConFormato();
            this.lblMunicipioConyuge = new HAPF00.Presentacion.LabelConFormato();
            this.lblEntidadConyuge = new HAPF00.Presentacion.LabelConFormato();
            this.lblCodPostalConyuge = new HAPF00.Presentacion.LabelConFormato();
            this.lblCalleConyuge = new HAPF00.Presentacion.LabelConFormato();
            this.txt1NOMPROIndex1 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1NOMMUNIndex1 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1NOMENTIndex1 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1CODPOSIndex1 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1NOMCALIndex1 = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblPortalConyuge = new HAPF00.Presentacion.LabelConFormato();
            this.lblLetraConyuge = new HAPF00.Presentacion.LabelConFormato();
            this.lblEscaleraConyuge = new HAPF00.Presentacion.LabelConFormato();
            this.lblPisoConyuge = new HAPF00.Presentacion.LabelConFormato();
            this.lblManoConyuge = new HAPF00.Presentacion.LabelConFormato();
            this.lblTelefonoConyuge = new HAPF00.Presentacion.LabelConFormato();
            this.txt1PORTALIndex1 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1LETPORIndex1 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1ESCALEIndex1 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1PISOIndex1 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1MANOIndex1 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1NUMTELIndex1 = new HAPF00.Presentacion.TextBoxConFormato();
            this.btnSubPantallaIndex0 = new HAPF00.Presentacion.BotonConFormato();
            this.btnDeclarante = new HAPF00.Presentacion.BotonConFormato();
            this.btnSubPantallaIndex1 = new HAPF00.Presentacion.BotonConFormato();
            this.epResultadoError = new HAPF00.Presentacion.ErrorProviderConFormato(this.components);
            this.pnlPrincipal.SuspendLayout();
            this.tlpPrincipal.SuspendLayout();
            this.pnlDatosPersonales.SuspendLayout();
            this.tlpDatosPersonales.SuspendLayout();
            this.pnlDeclarante.SuspendLayout();
            this.tlpDeclarante.SuspendLayout();
            this.pnlConyuge.SuspendLayout();
            this.tlpConyuge.SuspendLayout();
            this.pnlDatosFamiliares.SuspendLayout();
            this.tlpDatosFamiliares.SuspendLayout();
            this.pnlDependencia.SuspendLayout();
            this.tlpDependencia.SuspendLayout();
            this.pnlDiscDeclarante.SuspendLayout();
            this.tlpDiscDeclarante.SuspendLayout();
            this.pnlDiscConyuge.SuspendLayout();
            this.tlpDiscConyuge.SuspendLayout();
            this.pnlDomicilioDeclarante.SuspendLayout();
            this.tlpDomicilioDeclarante.SuspendLayout();
            this.pnlDomicilioConyuge.SuspendLayout();
            this.tlpDomicilioConyuge.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.epResultadoError)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlPrincipal.AutoScroll = true;
            this.pnlPrincipal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPrincipal.Controls.Add(this.tlpPrincipal);
            this.pnlPrincipal.Font = new System.Drawing.Font("Roboto", 11.25F);
            this.pnlPrincipal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.pnlPrincipal.Location = new System.Drawing.Point(12, 52);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(968, 616);
            this.pnlPrincipal.TabIndex = 7;
            this.pnlPrincipal.Scroll += new System.Windows.Forms.ScrollEventHandler(this.PnlPrincipalScroll);
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.ColumnCount = 1;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.Controls.Add(this.pnlDatosPersonales, 0, 0);
            this.tlpPrincipal.Controls.Add(this.lblDependencia, 0, 1);
            this.tlpPrincipal.Controls.Add(this.pnlDependencia, 0, 2);
            this.tlpPrincipal.Controls.Add(this.lblDomicilioDeclarante, 0, 3);
            this.tlpPrincipal.Controls.Add(this.pnlDomicilioDeclarante, 0, 4);
            this.tlpPrincipal.Controls.Add(this.lblDomicilioConyuge, 0, 5);
            this.tlpPrincipal.Controls.Add(this.pnlDomicilioConyuge, 0, 6);
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 9;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 482F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 142F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.Size = new System.Drawing.Size(946, 1220);
            this.tlpPrincipal.TabIndex = 7;
            // 
            // pnlDatosPersonales
            // 
            this.pnlDatosPersonales.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDatosPersonales.Controls.Add(this.tlpDatosPersonales);
            this.pnlDatosPersonales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDatosPersonales.Location = new System.Drawing.Point(13, 3);
            this.pnlDatosPersonales.Margin = new System.Windows.Forms.Padding(13, 3, 13, 3);
            this.pnlDatosPersonales.Name = "pnlDatosPersonales";
            this.pnlDatosPersonales.Size = new System.Drawing.Size(920, 476);
            this.pnlDatosPersonales.TabIndex = 6;
            // 
            // tlpDatosPersonales
            // 
            this.tlpDatosPersonales.ColumnCount = 4;
            this.tlpDatosPersonales.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpDatosPersonales.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpDatosPersonales.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpDatosPersonales.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 14F));
            this.tlpDatosPersonales.Controls.Add(this.lblDeclarante, 1, 0);
            this.tlpDatosPersonales.Controls.Add(this.lblConyuge, 2, 0);
            this.tlpDatosPersonales.Controls.Add(this.pnlDeclarante, 1, 1);
            this.tlpDatosPersonales.Controls.Add(this.pnlConyuge, 2, 1);
            this.tlpDatosPersonales.Controls.Add(this.pnlDatosFamiliares, 1, 3);
            this.tlpDatosPersonales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpDatosPersonales.Location = new System.Drawing.Point(0, 0);
            this.tlpDatosPersonales.Name = "tlpDatosPersonales";
            this.tlpDatosPersonales.RowCount = 4;
            this.tlpDatosPersonales.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpDatosPersonales.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 258F));
            this.tlpDatosPersonales.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpDatosPersonales.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 148F));
            this.tlpDatosPersonales.Size = new System.Drawing.Size(918, 474);
            this.tlpDatosPersonales.TabIndex = 89;
            // 
            // lblDeclarante
            // 
            this.lblDeclarante.AutoSize = true;
            this.lblDeclarante.Bloqueado = false;
            this.lblDeclarante.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblDeclarante.Euskera = "Aitortzailea";
            this.lblDeclarante.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDeclarante.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(6)))), ((int)(((byte)(102)))));
            this.lblDeclarante.Location = new System.Drawing.Point(13, 0);
            this.lblDeclarante.Name = "lblDeclarante";
            this.lblDeclarante.Obligatorio = false;
            this.lblDeclarante.Size = new System.Drawing.Size(80, 40);
            this.lblDeclarante.TabIndex = 5;
            this.lblDeclarante.Text = "Declarante";
            this.lblDeclarante.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblConyuge
            // 
            this.lblConyuge.AutoSize = true;
            this.lblConyuge.Bloqueado = false;
            this.lblConyuge.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblConyuge.Euskera = "Ezkontidea";
            this.lblConyuge.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblConyuge.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(4)))), ((int)(((byte)(102)))));
            this.lblConyuge.Location = new System.Drawing.Point(460, 0);
            this.lblConyuge.Name = "lblConyuge";
            this.lblConyuge.Obligatorio = false;
            this.lblConyuge.Size = new System.Drawing.Size(66, 40);
            this.lblConyuge.TabIndex = 6;
            this.lblConyuge.Text = "Cónyuge";
            this.lblConyuge.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlDeclarante
            // 
            this.pnlDeclarante.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDeclarante.Controls.Add(this.tlpDeclarante);
            this.pnlDeclarante.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDeclarante.Location = new System.Drawing.Point(13, 43);
            this.pnlDeclarante.Name = "pnlDeclarante";
            this.pnlDeclarante.Size = new System.Drawing.Size(441, 252);
            this.pnlDeclarante.TabIndex = 3;
            // 

            // tlpDeclarante
            // 
            this.tlpDeclarante.ColumnCount = 10;
            this.tlpDeclarante.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 29.77273F));
            this.tlpDeclarante.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4.545455F));
            this.tlpDeclarante.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.520339F));
            this.tlpDeclarante.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.520183F));
            this.tlpDeclarante.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5.436973F));
            this.tlpDeclarante.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.00245F));
            this.tlpDeclarante.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.52184F));
            this.tlpDeclarante.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.524367F));
            this.tlpDeclarante.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.524367F));
            this.tlpDeclarante.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5.436973F));
            this.tlpDeclarante.Controls.Add(this.lblNifDeclarante, 0, 0);
            this.tlpDeclarante.Controls.Add(this.txt1NUMPERIndex0, 9, 0);
            this.tlpDeclarante.Controls.Add(this.txt0DNIIndex0, 0, 1);
            this.tlpDeclarante.Controls.Add(this.txt1LETNIFIndex0, 1, 1);
            this.tlpDeclarante.Controls.Add(this.txt1CODDNIIndex0, 2, 1);
            this.tlpDeclarante.Controls.Add(this.txt1CODCTRIndex0, 3, 1);
            this.tlpDeclarante.Controls.Add(this.txt1CODRELIndex0, 9, 1);
            this.tlpDeclarante.Controls.Add(this.lblNombreDeclarante, 0, 2);
            this.tlpDeclarante.Controls.Add(this.txt1RELACIIndex0, 9, 2);
            this.tlpDeclarante.Controls.Add(this.txt0NOMBREIndex0, 0, 3);
            this.tlpDeclarante.Controls.Add(this.txt1APENOMIndex0, 9, 3);
            this.tlpDeclarante.Controls.Add(this.lblApellido1Declarante, 0, 4);
            this.tlpDeclarante.Controls.Add(this.lblApellido2Declarante, 5, 4);
            this.tlpDeclarante.Controls.Add(this.txt0APE1Index0, 0, 5);
            this.tlpDeclarante.Controls.Add(this.txt0APE2Index0, 5, 5);
            this.tlpDeclarante.Controls.Add(this.lblFechaNacDeclarante, 0, 6);
            this.tlpDeclarante.Controls.Add(this.lblFechaFalDeclarante, 2, 6);
            this.tlpDeclarante.Controls.Add(this.lblSexoDeclarante, 6, 6);
            this.tlpDeclarante.Controls.Add(this.txt1FECNACIndex0, 0, 7);
            this.tlpDeclarante.Controls.Add(this.cbo1SEXOIndex0, 6, 7);
            this.tlpDeclarante.Controls.Add(this.txt1FECFALIndex0, 2, 7);
            this.tlpDeclarante.Controls.Add(this.chk1AYUDAMIndex0, 2, 8);
            this.tlpDeclarante.Controls.Add(this.lblAportaDocumentacionDeclarante, 4, 8);
            this.tlpDeclarante.Controls.Add(this.btnInfoIndex0, 7, 8);
            this.tlpDeclarante.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpDeclarante.Location = new System.Drawing.Point(0, 0);
            this.tlpDeclarante.Name = "tlpDeclarante";
            this.tlpDeclarante.RowCount = 10;
            this.tlpDeclarante.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpDeclarante.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpDeclarante.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpDeclarante.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpDeclarante.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpDeclarante.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpDeclarante.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpDeclarante.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpDeclarante.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpDeclarante.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpDeclarante.Size = new System.Drawing.Size(439, 250);
            this.tlpDeclarante.TabIndex = 0;
            // lblNifDeclarante
            // 
            this.lblNifDeclarante.Bloqueado = false;
            this.lblNifDeclarante.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblNifDeclarante.Euskera = "IFZ";
            this.lblNifDeclarante.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblNifDeclarante.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblNifDeclarante.Location = new System.Drawing.Point(3, 0);
            this.lblNifDeclarante.Name = "lblNifDeclarante";
            this.lblNifDeclarante.Obligatorio = true;
            this.lblNifDeclarante.Size = new System.Drawing.Size(73, 25);
            this.lblNifDeclarante.TabIndex = 0;
            this.lblNifDeclarante.Text = "N.I.F.";
            this.lblNifDeclarante.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1NUMPERIndex0
            // 
            this.txt1NUMPERIndex0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt1NUMPERIndex0.Decimals = 2;
            this.txt1NUMPERIndex0.DecSeparator = ',';
            this.txt1NUMPERIndex0.Error = "";
            this.txt1NUMPERIndex0.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt1NUMPERIndex0.Guardar = true;
            this.txt1NUMPERIndex0.Location = new System.Drawing.Point(412, 3);
            this.txt1NUMPERIndex0.MoveNext = true;
            this.txt1NUMPERIndex0.Name = "txt1NUMPERIndex0";
            this.txt1NUMPERIndex0.Obligatorio = false;
            this.txt1NUMPERIndex0.PermitirGuardarCero = false;
            this.txt1NUMPERIndex0.ReadOnly = true;
            this.txt1NUMPERIndex0.Size = new System.Drawing.Size(22, 26);
            this.txt1NUMPERIndex0.TabIndex = 100;
            this.txt1NUMPERIndex0.TabStop = false;
            this.txt1NUMPERIndex0.UserValues = "";
            this.txt1NUMPERIndex0.Visible = false;
            // 
            // txt0DNIIndex0
            //            
            this.txt0DNIIndex0.BackColor = System.Drawing.SystemColors.Window;
            this.txt0DNIIndex0.Decimals = 2;
            this.txt0DNIIndex0.DecSeparator = ',';
            this.txt0DNIIndex0.Dock = System.Windows.Forms.DockStyle.Left;
            this.txt0DNIIndex0.Error = "";
            this.txt0DNIIndex0.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0DNIIndex0.Guardar = true;
            this.txt0DNIIndex0.Location = new System.Drawing.Point(3, 28);
            this.txt0DNIIndex0.MaxLength = 9;
            this.txt0DNIIndex0.MoveNext = true;
            this.txt0DNIIndex0.Name = "txt0DNIIndex0";
            this.txt0DNIIndex0.Obligatorio = true;
            this.txt0DNIIndex0.PermitirGuardarCero = false;
            this.txt0DNIIndex0.Size = new System.Drawing.Size(104, 26);
            this.txt0DNIIndex0.TabIndex = 1;
            this.txt0DNIIndex0.UserValues = "";
            this.txt0DNIIndex0.Validating += new System.ComponentModel.CancelEventHandler(this.Txt0DNIDeclaranteValidating);
            // 
            // txt1LETNIFIndex0
            // 
            this.txt1LETNIFIndex0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt1LETNIFIndex0.Decimals = 2;
            this.txt1LETNIFIndex0.DecSeparator = ',';
            this.txt1LETNIFIndex0.Error = "";
            this.txt1LETNIFIndex0.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt1LETNIFIndex0.Guardar = true;
            this.txt1LETNIFIndex0.Location = new System.Drawing.Point(133, 28);
            this.txt1LETNIFIndex0.MoveNext = true;
            this.txt1LETNIFIndex0.Name = "txt1LETNIFIndex0";
            this.txt1LETNIFIndex0.Obligatorio = false;
            this.txt1LETNIFIndex0.PermitirGuardarCero = false;
            this.txt1LETNIFIndex0.ReadOnly = true;
            this.txt1LETNIFIndex0.Size = new System.Drawing.Size(13, 26);
            this.txt1LETNIFIndex0.TabIndex = 106;
            this.txt1LETNIFIndex0.TabStop = false;
            this.txt1LETNIFIndex0.UserValues = "";
            this.txt1LETNIFIndex0.Visible = false;
            // 
            // txt1CODDNIIndex0
            // 
            this.txt1CODDNIIndex0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt1CODDNIIndex0.Decimals = 2;
            this.txt1CODDNIIndex0.DecSeparator = ',';
            this.txt1CODDNIIndex0.Error = "";
            this.txt1CODDNIIndex0.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt1CODDNIIndex0.Guardar = true;
            this.txt1CODDNIIndex0.Location = new System.Drawing.Point(152, 28);
            this.txt1CODDNIIndex0.MoveNext = true;
            this.txt1CODDNIIndex0.Name = "txt1CODDNIIndex0";
            this.txt1CODDNIIndex0.Obligatorio = false;
            this.txt1CODDNIIndex0.PermitirGuardarCero = false;
            this.txt1CODDNIIndex0.ReadOnly = true;
            this.txt1CODDNIIndex0.Size = new System.Drawing.Size(22, 26);
            this.txt1CODDNIIndex0.TabIndex = 105;
            this.txt1CODDNIIndex0.TabStop = false;
            this.txt1CODDNIIndex0.UserValues = "";
            this.txt1CODDNIIndex0.Visible = false;
            // 
            // txt1CODCTRIndex0
            // 
            this.txt1CODCTRIndex0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt1CODCTRIndex0.Decimals = 2;
            this.txt1CODCTRIndex0.DecSeparator = ',';
            this.txt1CODCTRIndex0.Error = "";
            this.txt1CODCTRIndex0.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt1CODCTRIndex0.Guardar = true;
            this.txt1CODCTRIndex0.Location = new System.Drawing.Point(180, 28);
            this.txt1CODCTRIndex0.MoveNext = true;
            this.txt1CODCTRIndex0.Name = "txt1CODCTRIndex0";
            this.txt1CODCTRIndex0.Obligatorio = false;
            this.txt1CODCTRIndex0.PermitirGuardarCero = false;
            this.txt1CODCTRIndex0.ReadOnly = true;
            this.txt1CODCTRIndex0.Size = new System.Drawing.Size(9, 26);
            this.txt1CODCTRIndex0.TabIndex = 104;
            this.txt1CODCTRIndex0.TabStop = false;
            this.txt1CODCTRIndex0.UserValues = "";
            this.txt1CODCTRIndex0.Visible = false;
            // 
            // txt1CODRELIndex0
            // 
            this.txt1CODRELIndex0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt1CODRELIndex0.Decimals = 2;
            this.txt1CODRELIndex0.DecSeparator = ',';
            this.txt1CODRELIndex0.Error = "";
            this.txt1CODRELIndex0.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt1CODRELIndex0.Guardar = true;
            this.txt1CODRELIndex0.Location = new System.Drawing.Point(412, 28);
            this.txt1CODRELIndex0.MoveNext = true;
            this.txt1CODRELIndex0.Name = "txt1CODRELIndex0";
            this.txt1CODRELIndex0.Obligatorio = false;
            this.txt1CODRELIndex0.PermitirGuardarCero = false;
            this.txt1CODRELIndex0.ReadOnly = true;
            this.txt1CODRELIndex0.Size = new System.Drawing.Size(22, 26);
            this.txt1CODRELIndex0.TabIndex = 102;
            this.txt1CODRELIndex0.TabStop = false;
            this.txt1CODRELIndex0.UserValues = "";
            this.txt1CODRELIndex0.Visible = false;
            // 
            // lblNombreDeclarante
            // 
            this.lblNombreDeclarante.Bloqueado = false;
            this.lblNombreDeclarante.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblNombreDeclarante.Euskera = "Izena";
            this.lblNombreDeclarante.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblNombreDeclarante.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblNombreDeclarante.Location = new System.Drawing.Point(3, 55);
            this.lblNombreDeclarante.Name = "lblNombreDeclarante";
            this.lblNombreDeclarante.Obligatorio = true;
            this.lblNombreDeclarante.Size = new System.Drawing.Size(108, 25);
            this.lblNombreDeclarante.TabIndex = 2;
            this.lblNombreDeclarante.Text = "Nombre";
            this.lblNombreDeclarante.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1RELACIIndex0
            // 
            this.txt1RELACIIndex0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt1RELACIIndex0.Decimals = 2;
            this.txt1RELACIIndex0.DecSeparator = ',';
            this.txt1RELACIIndex0.Error = "";
            this.txt1RELACIIndex0.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt1RELACIIndex0.Guardar = true;
            this.txt1RELACIIndex0.Location = new System.Drawing.Point(412, 58);
            this.txt1RELACIIndex0.MoveNext = true;
            this.txt1RELACIIndex0.Name = "txt1RELACIIndex0";
            this.txt1RELACIIndex0.Obligatorio = false;
            this.txt1RELACIIndex0.PermitirGuardarCero = false;
            this.txt1RELACIIndex0.ReadOnly = true;
            this.txt1RELACIIndex0.Size = new System.Drawing.Size(22, 26);
            this.txt1RELACIIndex0.TabIndex = 101;
            this.txt1RELACIIndex0.TabStop = false;
            this.txt1RELACIIndex0.UserValues = "";
            this.txt1RELACIIndex0.Visible = false;
            // 
            // txt0NOMBREIndex0
            // 
            this.txt0NOMBREIndex0.BackColor = System.Drawing.SystemColors.Window;
            this.tlpDeclarante.SetColumnSpan(this.txt0NOMBREIndex0, 6);
            this.txt0NOMBREIndex0.Decimals = 2;
            this.txt0NOMBREIndex0.DecSeparator = ',';
            this.txt0NOMBREIndex0.Dock = System.Windows.Forms.DockStyle.Left;
            this.txt0NOMBREIndex0.Error = "";
            this.txt0NOMBREIndex0.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0NOMBREIndex0.Guardar = true;
            this.txt0NOMBREIndex0.Location = new System.Drawing.Point(3, 83);
            this.txt0NOMBREIndex0.MaxLength = 19;
            this.txt0NOMBREIndex0.MoveNext = true;
            this.txt0NOMBREIndex0.Name = "txt0NOMBREIndex0";
            this.txt0NOMBREIndex0.Obligatorio = true;
            this.txt0NOMBREIndex0.PermitirGuardarCero = false;
            this.txt0NOMBREIndex0.Size = new System.Drawing.Size(284, 26);
            this.txt0NOMBREIndex0.TabIndex = 3;
            this.txt0NOMBREIndex0.UserValues = "";
            this.txt0NOMBREIndex0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtNomApeKeyPress);
            this.txt0NOMBREIndex0.Leave += new System.EventHandler(this.TxtNomApeDeclaranteLeave);
            // 
            // txt1APENOMIndex0
            // 
            this.txt1APENOMIndex0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt1APENOMIndex0.Decimals = 2;
            this.txt1APENOMIndex0.DecSeparator = ',';
            this.txt1APENOMIndex0.Error = "";
            this.txt1APENOMIndex0.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt1APENOMIndex0.Guardar = true;
            this.txt1APENOMIndex0.Location = new System.Drawing.Point(412, 83);
            this.txt1APENOMIndex0.MoveNext = true;
            this.txt1APENOMIndex0.Name = "txt1APENOMIndex0";
            this.txt1APENOMIndex0.Obligatorio = false;
            this.txt1APENOMIndex0.PermitirGuardarCero = false;
            this.txt1APENOMIndex0.ReadOnly = true;
            this.txt1APENOMIndex0.Size = new System.Drawing.Size(21, 26);
            this.txt1APENOMIndex0.TabIndex = 103;
            this.txt1APENOMIndex0.TabStop = false;
            this.txt1APENOMIndex0.UserValues = "";
            this.txt1APENOMIndex0.Visible = false;
            // 
            // lblApellido1Declarante
            // 
            this.lblApellido1Declarante.Bloqueado = false;
            this.lblApellido1Declarante.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblApellido1Declarante.Euskera = "1. deitura";
            this.lblApellido1Declarante.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblApellido1Declarante.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblApellido1Declarante.Location = new System.Drawing.Point(3, 110);
            this.lblApellido1Declarante.Name = "lblApellido1Declarante";
            this.lblApellido1Declarante.Obligatorio = true;
            this.lblApellido1Declarante.Size = new System.Drawing.Size(112, 25);
            this.lblApellido1Declarante.TabIndex = 4;
            this.lblApellido1Declarante.Text = "Apellido 1º";
            this.lblApellido1Declarante.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblApellido2Declarante
            // 
            this.lblApellido2Declarante.Bloqueado = false;
            this.tlpDeclarante.SetColumnSpan(this.lblApellido2Declarante, 2);
            this.lblApellido2Declarante.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblApellido2Declarante.Euskera = "2. deitura";
            this.lblApellido2Declarante.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblApellido2Declarante.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblApellido2Declarante.Location = new System.Drawing.Point(218, 110);
            this.lblApellido2Declarante.Name = "lblApellido2Declarante";
            this.lblApellido2Declarante.Obligatorio = true;
            this.lblApellido2Declarante.Size = new System.Drawing.Size(129, 25);
            this.lblApellido2Declarante.TabIndex = 6;
            this.lblApellido2Declarante.Text = "Apellido 2º";
            this.lblApellido2Declarante.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt0APE1Index0
            // 
            this.txt0APE1Index0.BackColor = System.Drawing.SystemColors.Window;
            this.tlpDeclarante.SetColumnSpan(this.txt0APE1Index0, 4);
            this.txt0APE1Index0.Decimals = 2;
            this.txt0APE1Index0.DecSeparator = ',';
            this.txt0APE1Index0.Dock = System.Windows.Forms.DockStyle.Left;
            this.txt0APE1Index0.Error = "";
            this.txt0APE1Index0.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0APE1Index0.Guardar = true;
            this.txt0APE1Index0.Location = new System.Drawing.Point(3, 138);
            this.txt0APE1Index0.MaxLength = 50;
            this.txt0APE1Index0.MoveNext = true;
            this.txt0APE1Index0.Name = "txt0APE1Index0";
            this.txt0APE1Index0.Obligatorio = true;
            this.txt0APE1Index0.PermitirGuardarCero = false;
            this.txt0APE1Index0.Size = new System.Drawing.Size(184, 26);
            this.txt0APE1Index0.TabIndex = 5;
            this.txt0APE1Index0.UserValues = "";
            this.txt0APE1Index0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtNomApeKeyPress);
            this.txt0APE1Index0.Leave += new System.EventHandler(this.TxtNomApeDeclaranteLeave);
            // 
            // txt0APE2Index0
            // 
            this.txt0APE2Index0.BackColor = System.Drawing.SystemColors.Window;
            this.tlpDeclarante.SetColumnSpan(this.txt0APE2Index0, 4);
            this.txt0APE2Index0.Decimals = 2;
            this.txt0APE2Index0.DecSeparator = ',';
            this.txt0APE2Index0.Dock = System.Windows.Forms.DockStyle.Left;
            this.txt0APE2Index0.Error = "";
            this.txt0APE2Index0.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0APE2Index0.Guardar = true;
            this.txt0APE2Index0.Location = new System.Drawing.Point(218, 138);
            this.txt0APE2Index0.MaxLength = 25;
            this.txt0APE2Index0.MoveNext = true;
            this.txt0APE2Index0.Name = "txt0APE2Index0";
            this.txt0APE2Index0.Obligatorio = true;
            this.txt0APE2Index0.PermitirGuardarCero = false;
            this.txt0APE2Index0.Size = new System.Drawing.Size(185, 26);
            this.txt0APE2Index0.TabIndex = 7;
            this.txt0APE2Index0.UserValues = "";
            this.txt0APE2Index0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtNomApeKeyPress);
            this.txt0APE2Index0.Leave += new System.EventHandler(this.TxtNomApeDeclaranteLeave);
            // 
            // lblFechaNacDeclarante
            // 
            this.lblFechaNacDeclarante.Bloqueado = false;
            this.tlpDeclarante.SetColumnSpan(this.lblFechaNacDeclarante, 2);
            this.lblFechaNacDeclarante.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblFechaNacDeclarante.Euskera = "Jaioteguna";
            this.lblFechaNacDeclarante.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblFechaNacDeclarante.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblFechaNacDeclarante.Location = new System.Drawing.Point(3, 165);
            this.lblFechaNacDeclarante.Name = "lblFechaNacDeclarante";
            this.lblFechaNacDeclarante.Obligatorio = true;
            this.lblFechaNacDeclarante.Size = new System.Drawing.Size(129, 25);
            this.lblFechaNacDeclarante.TabIndex = 8;
            this.lblFechaNacDeclarante.Text = "F. Nacimiento";
            this.lblFechaNacDeclarante.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFechaFalDeclarante
            // 
            this.lblFechaFalDeclarante.Bloqueado = false;
            this.tlpDeclarante.SetColumnSpan(this.lblFechaFalDeclarante, 4);
            this.lblFechaFalDeclarante.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblFechaFalDeclarante.Euskera = "Heriotza data";
            this.lblFechaFalDeclarante.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblFechaFalDeclarante.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblFechaFalDeclarante.Location = new System.Drawing.Point(152, 165);
            this.lblFechaFalDeclarante.Name = "lblFechaFalDeclarante";
            this.lblFechaFalDeclarante.Obligatorio = false;
            this.lblFechaFalDeclarante.Size = new System.Drawing.Size(123, 25);
            this.lblFechaFalDeclarante.TabIndex = 10;
            this.lblFechaFalDeclarante.Text = "F. Fallecimiento";
            this.lblFechaFalDeclarante.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSexoDeclarante
            // 
            this.lblSexoDeclarante.Bloqueado = false;
            this.tlpDeclarante.SetColumnSpan(this.lblSexoDeclarante, 3);
            this.lblSexoDeclarante.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblSexoDeclarante.Euskera = "Sexua";
            this.lblSexoDeclarante.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblSexoDeclarante.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblSexoDeclarante.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSexoDeclarante.Location = new System.Drawing.Point(297, 165);
            this.lblSexoDeclarante.Name = "lblSexoDeclarante";
            this.lblSexoDeclarante.Obligatorio = true;
            this.lblSexoDeclarante.Size = new System.Drawing.Size(80, 25);
            this.lblSexoDeclarante.TabIndex = 12;
            this.lblSexoDeclarante.Text = "Sexo";
            this.lblSexoDeclarante.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1FECNACIndex0
            // 
            this.txt1FECNACIndex0.Activo = true;
            this.txt1FECNACIndex0.BackColor = System.Drawing.Color.White;
            this.tlpDeclarante.SetColumnSpan(this.txt1FECNACIndex0, 2);
            this.txt1FECNACIndex0.DevolverVacia = true;
            this.txt1FECNACIndex0.Dock = System.Windows.Forms.DockStyle.Left;
            this.txt1FECNACIndex0.Font = new System.Drawing.Font("Roboto", 11.25F);
            this.txt1FECNACIndex0.Location = new System.Drawing.Point(0, 190);
            this.txt1FECNACIndex0.Margin = new System.Windows.Forms.Padding(0);
            this.txt1FECNACIndex0.Name = "txt1FECNACIndex0";
            this.txt1FECNACIndex0.Obligatorio = true;
            this.txt1FECNACIndex0.PermitirMuyExcepcionalmenteELEnabledAFalse = false;
            this.txt1FECNACIndex0.Remarcar = true;
            this.txt1FECNACIndex0.SeleccionarTodo = HAPF00.Presentacion.ControlFecha.TBSeleccionarTodo.Siempre;
            this.txt1FECNACIndex0.Size = new System.Drawing.Size(133, 30);
            this.txt1FECNACIndex0.TabIndex = 9;
            this.txt1FECNACIndex0.TabularALCompletar = true;
            this.txt1FECNACIndex0.ValidarALSalir = false;
            this.txt1FECNACIndex0.Validating += new System.ComponentModel.CancelEventHandler(this.Txt1FECNACValidating);
            // 
            // cbo1SEXOIndex0
            // 
            this.cbo1SEXOIndex0.BackColor = System.Drawing.SystemColors.Window;
            this.tlpDeclarante.SetColumnSpan(this.cbo1SEXOIndex0, 3);
            this.cbo1SEXOIndex0.Dock = System.Windows.Forms.DockStyle.Left;
            this.cbo1SEXOIndex0.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbo1SEXOIndex0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo1SEXOIndex0.FormattingEnabled = true;
            this.cbo1SEXOIndex0.ItemHeight = 21;
            this.cbo1SEXOIndex0.Location = new System.Drawing.Point(297, 193);
            this.cbo1SEXOIndex0.MaxLength = 20;
            this.cbo1SEXOIndex0.Name = "cbo1SEXOIndex0";
            this.cbo1SEXOIndex0.Obligatorio = true;
            this.cbo1SEXOIndex0.Size = new System.Drawing.Size(108, 27);
            this.cbo1SEXOIndex0.TabIndex = 13;
            // 
            // txt1FECFALIndex0
            // 
            this.txt1FECFALIndex0.Activo = true;
            this.txt1FECFALIndex0.BackColor = System.Drawing.Color.White;
            this.tlpDeclarante.SetColumnSpan(this.txt1FECFALIndex0, 4);
            this.txt1FECFALIndex0.DevolverVacia = true;
            this.txt1FECFALIndex0.Dock = System.Windows.Forms.DockStyle.Left;
            this.txt1FECFALIndex0.Font = new System.Drawing.Font("Roboto", 11.25F);
            this.txt1FECFALIndex0.Location = new System.Drawing.Point(149, 190);
            this.txt1FECFALIndex0.Margin = new System.Windows.Forms.Padding(0);
            this.txt1FECFALIndex0.Name = "txt1FECFALIndex0";
            this.txt1FECFALIndex0.Obligatorio = false;
            this.txt1FECFALIndex0.PermitirMuyExcepcionalmenteELEnabledAFalse = false;
            this.txt1FECFALIndex0.Remarcar = true;
            this.txt1FECFALIndex0.SeleccionarTodo = HAPF00.Presentacion.ControlFecha.TBSeleccionarTodo.Siempre;
            this.txt1FECFALIndex0.Size = new System.Drawing.Size(131, 30);
            this.txt1FECFALIndex0.TabIndex = 11;
            this.txt1FECFALIndex0.TabularALCompletar = true;
            this.txt1FECFALIndex0.ValidarALSalir = false;
            this.txt1FECFALIndex0.Enter += new System.EventHandler(this.Txt1FECFALEnter);
            this.txt1FECFALIndex0.Validating += new System.ComponentModel.CancelEventHandler(this.Txt1FECFALValidating);
            // 
            // chk1AYUDAMIndex0
            // 
            this.chk1AYUDAMIndex0.BolPrimeraVez = true;
            this.chk1AYUDAMIndex0.Dock = System.Windows.Forms.DockStyle.Right;
            this.chk1AYUDAMIndex0.Euskera = "";
            this.chk1AYUDAMIndex0.Location = new System.Drawing.Point(161, 223);
            this.chk1AYUDAMIndex0.Name = "chk1AYUDAMIndex0";
            this.chk1AYUDAMIndex0.Obligatorio = false;
            this.chk1AYUDAMIndex0.Size = new System.Drawing.Size(13, 24);
            this.chk1AYUDAMIndex0.StrTextoAMostrar = "";
            this.chk1AYUDAMIndex0.TabIndex = 14;
            this.chk1AYUDAMIndex0.Texto = "";
            this.chk1AYUDAMIndex0.UseVisualStyleBackColor = true;
            this.chk1AYUDAMIndex0.Visible = false;
            // 
            // lblAportaDocumentacionDeclarante
            // 
            this.lblAportaDocumentacionDeclarante.Bloqueado = false;
            this.tlpDeclarante.SetColumnSpan(this.lblAportaDocumentacionDeclarante, 3);
            this.lblAportaDocumentacionDeclarante.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblAportaDocumentacionDeclarante.Euskera = "Dokumentazioa aurkezten duzu";
            this.lblAportaDocumentacionDeclarante.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblAportaDocumentacionDeclarante.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblAportaDocumentacionDeclarante.Location = new System.Drawing.Point(195, 220);
            this.lblAportaDocumentacionDeclarante.Name = "lblAportaDocumentacionDeclarante";
            this.lblAportaDocumentacionDeclarante.Obligatorio = false;
            this.lblAportaDocumentacionDeclarante.Size = new System.Drawing.Size(145, 30);
            this.lblAportaDocumentacionDeclarante.TabIndex = 15;
            this.lblAportaDocumentacionDeclarante.Text = "Aporta documentación";
            this.lblAportaDocumentacionDeclarante.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAportaDocumentacionDeclarante.Visible = false;
            // 
            // btnInfoIndex0
            // 
            this.btnInfoIndex0.AutoTeclaRapida = true;
            this.btnInfoIndex0.BackColor = System.Drawing.Color.White;
            this.btnInfoIndex0.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnInfoIndex0.Euskera = "";
            this.btnInfoIndex0.FlatAppearance.BorderSize = 0;
            this.btnInfoIndex0.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnInfoIndex0.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnInfoIndex0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInfoIndex0.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInfoIndex0.Image = ((System.Drawing.Image)(resources.GetObject("btnInfoIndex0.Image")));
            this.btnInfoIndex0.Location = new System.Drawing.Point(356, 223);
            this.btnInfoIndex0.Name = "btnInfoIndex0";
            this.btnInfoIndex0.Size = new System.Drawing.Size(20, 24);
            this.btnInfoIndex0.TabIndex = 16;
            this.btnInfoIndex0.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.InfoR;
            this.btnInfoIndex0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnInfoIndex0.UseVisualStyleBackColor = false;
            this.btnInfoIndex0.Visible = false;
            this.btnInfoIndex0.Click += new System.EventHandler(this.BtnInfoIndexClick);
            // 
            // pnlConyuge
            // 
            this.pnlConyuge.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlConyuge.Controls.Add(this.tlpConyuge);
            this.pnlConyuge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlConyuge.Location = new System.Drawing.Point(460, 43);
            this.pnlConyuge.Name = "pnlConyuge";
            this.pnlConyuge.Size = new System.Drawing.Size(441, 252);
            this.pnlConyuge.TabIndex = 4;
            // 
            // tlpConyuge
            // 
            this.tlpConyuge.ColumnCount = 10;
            this.tlpConyuge.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 28.51314F));
            this.tlpConyuge.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.000661F));
            this.tlpConyuge.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.520067F));
            this.tlpConyuge.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.520036F));
            this.tlpConyuge.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5.440599F));
            this.tlpConyuge.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.00198F));
            this.tlpConyuge.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.52149F));
            this.tlpConyuge.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.520719F));
            this.tlpConyuge.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.520719F));
            this.tlpConyuge.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5.440599F));
            this.tlpConyuge.Controls.Add(this.lblNifConyuge, 0, 0);
            this.tlpConyuge.Controls.Add(this.txt1NUMPERIndex1, 9, 0);
            this.tlpConyuge.Controls.Add(this.txt0DNIIndex1, 0, 1);
            this.tlpConyuge.Controls.Add(this.txt1LETNIFIndex1, 1, 1);
            this.tlpConyuge.Controls.Add(this.txt1CODDNIIndex1, 2, 1);
            this.tlpConyuge.Controls.Add(this.txt1CODCTRIndex1, 3, 1);
            this.tlpConyuge.Controls.Add(this.txt1CODRELIndex1, 9, 1);
            this.tlpConyuge.Controls.Add(this.lblNombreConyuge, 0, 2);
            this.tlpConyuge.Controls.Add(this.txt1RELACIIndex1, 9, 2);
            this.tlpConyuge.Controls.Add(this.txt0NOMBREIndex1, 0, 3);
            this.tlpConyuge.Controls.Add(this.txt1APENOMIndex1, 9, 3);
            this.tlpConyuge.Controls.Add(this.lblApellido1Conyuge, 0, 4);
            this.tlpConyuge.Controls.Add(this.lblApellido2Conyuge, 5, 4);
            this.tlpConyuge.Controls.Add(this.txt0APE1Index1, 0, 5);
            this.tlpConyuge.Controls.Add(this.txt0APE2Index1, 5, 5);
            this.tlpConyuge.Controls.Add(this.lblFechaNacConyuge, 0, 6);
            this.tlpConyuge.Controls.Add(this.lblFechaFalConyuge, 2, 6);
            this.tlpConyuge.Controls.Add(this.lblSexoConyuge, 6, 6);
            this.tlpConyuge.Controls.Add(this.txt1FECNACIndex1, 0, 7);
            this.tlpConyuge.Controls.Add(this.txt1FECFALIndex1, 2, 7);
            this.tlpConyuge.Controls.Add(this.cbo1SEXOIndex1, 6, 7);
            this.tlpConyuge.Controls.Add(this.chk1AYUDAMIndex1, 2, 8);
            this.tlpConyuge.Controls.Add(this.lblAportaDocumentacionConyuge, 4, 8);
            this.tlpConyuge.Controls.Add(this.btnInfoIndex1, 7, 8);
            this.tlpConyuge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpConyuge.Location = new System.Drawing.Point(0, 0);
            this.tlpConyuge.Name = "tlpConyuge";
            this.tlpConyuge.RowCount = 10;
            this.tlpConyuge.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpConyuge.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpConyuge.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpConyuge.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpConyuge.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpConyuge.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpConyuge.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpConyuge.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpConyuge.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpConyuge.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpConyuge.Size = new System.Drawing.Size(439, 250);
            this.tlpConyuge.TabIndex = 1;
            // 
            // lblNifConyuge
            // 
            this.lblNifConyuge.Bloqueado = false;
            this.lblNifConyuge.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblNifConyuge.Euskera = "IFZ";
            this.lblNifConyuge.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblNifConyuge.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblNifConyuge.Location = new System.Drawing.Point(3, 0);
            this.lblNifConyuge.Name = "lblNifConyuge";
            this.lblNifConyuge.Obligatorio = false;
            this.lblNifConyuge.Size = new System.Drawing.Size(65, 25);
            this.lblNifConyuge.TabIndex = 17;
            this.lblNifConyuge.Text = "N.I.F.";
            this.lblNifConyuge.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1NUMPERIndex1
            // 
            this.txt1NUMPERIndex1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt1NUMPERIndex1.Decimals = 2;
            this.txt1NUMPERIndex1.DecSeparator = ',';
            this.txt1NUMPERIndex1.Error = "";
            this.txt1NUMPERIndex1.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt1NUMPERIndex1.Guardar = true;
            this.txt1NUMPERIndex1.Location = new System.Drawing.Point(414, 3);
            this.txt1NUMPERIndex1.MoveNext = true;
            this.txt1NUMPERIndex1.Name = "txt1NUMPERIndex1";
            this.txt1NUMPERIndex1.Obligatorio = false;
            this.txt1NUMPERIndex1.PermitirGuardarCero = false;
            this.txt1NUMPERIndex1.ReadOnly = true;
            this.txt1NUMPERIndex1.Size = new System.Drawing.Size(21, 26);
            this.txt1NUMPERIndex1.TabIndex = 91;
            this.txt1NUMPERIndex1.TabStop = false;
            this.txt1NUMPERIndex1.UserValues = "";
            this.txt1NUMPERIndex1.Visible = false;
            // 
            // txt0DNIIndex1
            //             
            this.txt0DNIIndex1.BackColor = System.Drawing.SystemColors.Window;
            this.txt0DNIIndex1.Decimals = 2;
            this.txt0DNIIndex1.DecSeparator = ',';
            this.txt0DNIIndex1.Dock = System.Windows.Forms.DockStyle.Left;
            this.txt0DNIIndex1.Error = "";
            this.txt0DNIIndex1.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0DNIIndex1.Guardar = true;
            this.txt0DNIIndex1.Location = new System.Drawing.Point(3, 28);
            this.txt0DNIIndex1.MaxLength = 9;
            this.txt0DNIIndex1.MoveNext = true;
            this.txt0DNIIndex1.Name = "txt0DNIIndex1";
            this.txt0DNIIndex1.Obligatorio = true;
            this.txt0DNIIndex1.PermitirGuardarCero = false;
            this.txt0DNIIndex1.Size = new System.Drawing.Size(99, 26);
            this.txt0DNIIndex1.TabIndex = 18;
            this.txt0DNIIndex1.UserValues = "";
            this.txt0DNIIndex1.Validating += new System.ComponentModel.CancelEventHandler(this.Txt0DNIConyugeValidating);
            // 
            // txt1LETNIFIndex1
            // 
            this.txt1LETNIFIndex1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt1LETNIFIndex1.Decimals = 2;
            this.txt1LETNIFIndex1.DecSeparator = ',';
            this.txt1LETNIFIndex1.Error = "";
            this.txt1LETNIFIndex1.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt1LETNIFIndex1.Guardar = true;
            this.txt1LETNIFIndex1.Location = new System.Drawing.Point(128, 28);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }
    }
}
