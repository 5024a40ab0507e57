namespace HAPF00.Presentacion
{
    partial class Hapfj1400DeduccionVivienda
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        ///<summary>
        /// Required method for designer support.
        /// </summary>
        /// <remarks>This code is required for designer support.</remarks>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Hapfj1400DeduccionVivienda));
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btn0ResumenDeducciones = new HAPF00.Presentacion.BotonConFormato();
            this.panelVivienda = new System.Windows.Forms.Panel();
            this.tlpVivienda = new System.Windows.Forms.TableLayoutPanel();
            this.lblTituloVentana1 = new HAPF00.Presentacion.LabelConFormato();
            this.lblVivienda = new HAPF00.Presentacion.LabelConFormato();
            this.lblDireccion = new HAPF00.Presentacion.LabelConFormato();
            this.txt1DIRECC = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblReferenciaCatastral = new HAPF00.Presentacion.LabelConFormato();
            this.txt1REFCAT1 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0REFCAT2 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1REFCAT3 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0REFCAT5 = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblFechaAdquisicion = new HAPF00.Presentacion.LabelConFormato();
            this.txt1FADQU1 = new HAPF00.Presentacion.ControlFecha(this.components);
            this.txt1FADQU2 = new HAPF00.Presentacion.ControlFecha(this.components);
            this.lblPorcentajeTituralidad = new HAPF00.Presentacion.LabelConFormato();
            this.txt1PORANT = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblCredito = new HAPF00.Presentacion.LabelConFormato();
            this.txt0IBI = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblBase = new HAPF00.Presentacion.LabelConFormato();
            this.txt1VALCAT = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1FREHA1 = new HAPF00.Presentacion.ControlFecha(this.components);
            this.lblFechaCalculo = new HAPF00.Presentacion.LabelConFormato();
            this.txt0FREHA1 = new HAPF00.Presentacion.TextBoxConFormato();
            this.btnInfoIndex0 = new HAPF00.Presentacion.BotonConFormato();
            this.lblBaseDisponible = new HAPF00.Presentacion.LabelConFormato();
            this.txt1IBINET = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0REFCAT4 = new HAPF00.Presentacion.TextBoxConFormato();
            this.btnInmuebles = new HAPF00.Presentacion.BotonConFormato();
            this.txt1REFCAT2 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1REFCAT4 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1REFCAT5 = new HAPF00.Presentacion.TextBoxConFormato();
            this.panelPrestamosYPagos = new System.Windows.Forms.Panel();
            this.tabPrestamos = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tlpTabPage = new System.Windows.Forms.TableLayoutPanel();
            this.btnBorrarPrestamo = new HAPF00.Presentacion.BotonConFormato();
            this.btnPrestamos = new HAPF00.Presentacion.BotonConFormato();
            this.panelPrestamos = new System.Windows.Forms.Panel();
            this.tlpPrestamos = new System.Windows.Forms.TableLayoutPanel();
            this.lblPrestamo = new HAPF00.Presentacion.LabelConFormato();
            this.panelIdentificacionPrestamo = new System.Windows.Forms.Panel();
            this.tlpIdentificacionPrestamo = new System.Windows.Forms.TableLayoutPanel();
            this.lblIdentificacionPrestamo = new HAPF00.Presentacion.LabelConFormato();
            this.lblBanco = new HAPF00.Presentacion.LabelConFormato();
            this.lblSucursal = new HAPF00.Presentacion.LabelConFormato();
            this.lblDC = new HAPF00.Presentacion.LabelConFormato();
            this.lblCCC = new HAPF00.Presentacion.LabelConFormato();
            this.txt0CCCENT = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0CCCSUC = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0CCCDIG = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0CCCCTA = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblIdentificacion = new HAPF00.Presentacion.LabelConFormato();
            this.txt0IDEN = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblNifPrestamista = new HAPF00.Presentacion.LabelConFormato();
            this.txt0DNI = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblCuenta = new HAPF00.Presentacion.LabelConFormato();
            this.btnInfoIndex1 = new HAPF00.Presentacion.BotonConFormato();
            this.lblPrincipal = new HAPF00.Presentacion.LabelConFormato();
            this.txt0IMPPRI = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblPorcentajeTituralidadPrestamo = new HAPF00.Presentacion.LabelConFormato();
            this.txt0PORTIT = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblFechaConcesion = new HAPF00.Presentacion.LabelConFormato();
            this.txt0FECCON = new HAPF00.Presentacion.ControlFecha(this.components);
            this.panelImportePagadoPrestamo = new System.Windows.Forms.Panel();
            this.tlpImportePagadoPrestamo = new System.Windows.Forms.TableLayoutPanel();
            this.lblImportesPagados = new HAPF00.Presentacion.LabelConFormato();
            this.lblAmortizacionPagada = new HAPF00.Presentacion.LabelConFormato();
            this.lblInteresesPagados = new HAPF00.Presentacion.LabelConFormato();
            this.txt0INTERE = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblPorcentajeAdmisible = new HAPF00.Presentacion.LabelConFormato();
            this.txt0PORADM = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt0AMORTI = new HAPF00.Presentacion.TextBoxConFormato();
            this.panelImporteDeduciblePrestamo = new System.Windows.Forms.Panel();
            this.tlpImporteDeduciblePrestamo = new System.Windows.Forms.TableLayoutPanel();
            this.lblImportesDeducibles = new HAPF00.Presentacion.LabelConFormato();
            this.lblAmortizacionDeducible = new HAPF00.Presentacion.LabelConFormato();
            this.txt0DEDAMO = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblInteresesDeducibles = new HAPF00.Presentacion.LabelConFormato();
            this.txt0DEDINT = new HAPF00.Presentacion.TextBoxConFormato();
            this.panelOtros = new System.Windows.Forms.Panel();
            this.tlpOtros = new System.Windows.Forms.TableLayoutPanel();
            this.lblOtros = new HAPF00.Presentacion.LabelConFormato();
            this.lblOtrosImportesPagados = new HAPF00.Presentacion.LabelConFormato();
            this.txt0IMPPAG = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblPorcentajeTituralidadOtros = new HAPF00.Presentacion.LabelConFormato();
            this.txt0PORCEN = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblOtrosDeducibles = new HAPF00.Presentacion.LabelConFormato();
            this.txt0OTRPAG = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblDestino = new HAPF00.Presentacion.LabelConFormato();
            this.cbo0DESTIN = new HAPF00.Presentacion.ComboBoxConFormato();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.lblCargandoVivi = new HAPF00.Presentacion.LabelConFormato();
            this.lblObteniendoVivi = new HAPF00.Presentacion.LabelConFormato();
            this.tabControlPaneles = new HAPF00.Presentacion.TabControlPaneles();
            this.epResultadoError = new HAPF00.Presentacion.ErrorProviderConFormato(this.components);
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panelVivienda.SuspendLayout();
            this.tlpVivienda.SuspendLayout();
            this.panelPrestamosYPagos.SuspendLayout();
            this.tabPrestamos.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tlpTabPage.SuspendLayout();
            this.panelPrestamos.SuspendLayout();
            this.tlpPrestamos.SuspendLayout();
            this.panelIdentificacionPrestamo.SuspendLayout();
            this.tlpIdentificacionPrestamo.SuspendLayout();
            this.panelImportePagadoPrestamo.SuspendLayout();
            this.tlpImportePagadoPrestamo.SuspendLayout();
            this.panelImporteDeduciblePrestamo.SuspendLayout();
            this.tlpImporteDeduciblePrestamo.SuspendLayout();
            this.panelOtros.SuspendLayout();
            this.tlpOtros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.epResultadoError)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Location = new System.Drawing.Point(19, 109);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(953, 526);
            this.panel1.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 3F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 3F));
            this.tableLayoutPanel1.Controls.Add(this.btn0ResumenDeducciones, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.panelVivienda, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelPrestamosYPagos, 1, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(0, 0, 6, 0);
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 450F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 3F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(951, 524);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // btn0ResumenDeducciones
            // 
            this.btn0ResumenDeducciones.AutoTeclaRapida = true;
            this.tableLayoutPanel1.SetColumnSpan(this.btn0ResumenDeducciones, 6);
            this.btn0ResumenDeducciones.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn0ResumenDeducciones.Euskera = "Kenkarien laburpena";
            this.btn0ResumenDeducciones.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn0ResumenDeducciones.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn0ResumenDeducciones.Location = new System.Drawing.Point(775, 656);
            this.btn0ResumenDeducciones.Name = "btn0ResumenDeducciones";
            this.btn0ResumenDeducciones.Size = new System.Drawing.Size(150, 34);
            this.btn0ResumenDeducciones.TabIndex = 99;
            this.btn0ResumenDeducciones.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.LibreR;
            this.btn0ResumenDeducciones.Text = "Resumen deducciones";
            this.btn0ResumenDeducciones.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn0ResumenDeducciones.UseVisualStyleBackColor = true;
            this.btn0ResumenDeducciones.Click += new System.EventHandler(this.Btn0ResumenDeduccionesClick);
            // 
            // panelVivienda
            // 
            this.panelVivienda.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelVivienda.Controls.Add(this.tlpVivienda);
            this.panelVivienda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelVivienda.Location = new System.Drawing.Point(3, 0);
            this.panelVivienda.Margin = new System.Windows.Forms.Padding(0);
            this.panelVivienda.Name = "panelVivienda";
            this.panelVivienda.Padding = new System.Windows.Forms.Padding(10, 3, 10, 0);
            this.panelVivienda.Size = new System.Drawing.Size(922, 180);
            this.panelVivienda.TabIndex = 0;
            // 
            // tlpVivienda
            // 
            this.tlpVivienda.ColumnCount = 12;
            this.tlpVivienda.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpVivienda.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13F));
            this.tlpVivienda.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13F));
            this.tlpVivienda.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17F));
            this.tlpVivienda.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpVivienda.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7F));
            this.tlpVivienda.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7F));
            this.tlpVivienda.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7F));
            this.tlpVivienda.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4F));
            this.tlpVivienda.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3F));
            this.tlpVivienda.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7F));
            this.tlpVivienda.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2F));
            this.tlpVivienda.Controls.Add(this.lblTituloVentana1, 0, 1);
            this.tlpVivienda.Controls.Add(this.lblVivienda, 0, 3);
            this.tlpVivienda.Controls.Add(this.lblDireccion, 0, 4);
            this.tlpVivienda.Controls.Add(this.txt1DIRECC, 1, 4);
            this.tlpVivienda.Controls.Add(this.lblReferenciaCatastral, 3, 4);
            this.tlpVivienda.Controls.Add(this.txt1REFCAT1, 5, 4);
            this.tlpVivienda.Controls.Add(this.txt0REFCAT2, 6, 4);
            this.tlpVivienda.Controls.Add(this.txt1REFCAT3, 7, 4);
            this.tlpVivienda.Controls.Add(this.txt0REFCAT5, 10, 4);
            this.tlpVivienda.Controls.Add(this.lblFechaAdquisicion, 0, 5);
            this.tlpVivienda.Controls.Add(this.txt1FADQU1, 1, 5);
            this.tlpVivienda.Controls.Add(this.txt1FADQU2, 2, 5);
            this.tlpVivienda.Controls.Add(this.lblPorcentajeTituralidad, 3, 5);
            this.tlpVivienda.Controls.Add(this.txt1PORANT, 5, 5);
            this.tlpVivienda.Controls.Add(this.lblCredito, 6, 5);
            this.tlpVivienda.Controls.Add(this.txt0IBI, 9, 5);
            this.tlpVivienda.Controls.Add(this.lblBase, 0, 6);
            this.tlpVivienda.Controls.Add(this.txt1VALCAT, 1, 6);
            this.tlpVivienda.Controls.Add(this.txt1FREHA1, 2, 6);
            this.tlpVivienda.Controls.Add(this.lblFechaCalculo, 3, 6);
            this.tlpVivienda.Controls.Add(this.txt0FREHA1, 5, 6);
            this.tlpVivienda.Controls.Add(this.btnInfoIndex0, 4, 6);
            this.tlpVivienda.Controls.Add(this.lblBaseDisponible, 6, 6);
            this.tlpVivienda.Controls.Add(this.txt1IBINET, 9, 6);
            this.tlpVivienda.Controls.Add(this.txt0REFCAT4, 8, 4);
            this.tlpVivienda.Controls.Add(this.btnInmuebles, 6, 3);
            this.tlpVivienda.Controls.Add(this.txt1REFCAT2, 1, 3);
            this.tlpVivienda.Controls.Add(this.txt1REFCAT4, 2, 3);
            this.tlpVivienda.Controls.Add(this.txt1REFCAT5, 3, 3);
            this.tlpVivienda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpVivienda.Location = new System.Drawing.Point(10, 3);
            this.tlpVivienda.Name = "tlpVivienda";
            this.tlpVivienda.RowCount = 7;
            this.tlpVivienda.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpVivienda.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpVivienda.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpVivienda.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpVivienda.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpVivienda.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpVivienda.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpVivienda.Size = new System.Drawing.Size(900, 175);
            this.tlpVivienda.TabIndex = 0;
            // 
            // lblTituloVentana1
            // 
            this.lblTituloVentana1.Bloqueado = false;
            this.tlpVivienda.SetColumnSpan(this.lblTituloVentana1, 12);
            this.lblTituloVentana1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTituloVentana1.Euskera = "--Titulo de Ventana --";
            this.lblTituloVentana1.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTituloVentana1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblTituloVentana1.Location = new System.Drawing.Point(3, 5);
            this.lblTituloVentana1.Name = "lblTituloVentana1";
            this.lblTituloVentana1.Obligatorio = false;
            this.lblTituloVentana1.Size = new System.Drawing.Size(894, 20);
            this.lblTituloVentana1.TabIndex = 29;
            this.lblTituloVentana1.Text = "--Titulo de Ventana --";
            this.lblTituloVentana1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVivienda
            // 
            this.lblVivienda.Bloqueado = false;
            this.lblVivienda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVivienda.Euskera = "Etxebizitza";
            this.lblVivienda.Font = new System.Drawing.Font("Roboto Slab", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVivienda.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(6)))), ((int)(((byte)(102)))));
            this.lblVivienda.Location = new System.Drawing.Point(3, 30);
            this.lblVivienda.Name = "lblVivienda";
            this.lblVivienda.Obligatorio = false;
            this.lblVivienda.Size = new System.Drawing.Size(169, 46);
            this.lblVivienda.TabIndex = 0;
            this.lblVivienda.Text = "Vivienda";
            this.lblVivienda.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDireccion
            // 
            this.lblDireccion.Bloqueado = false;
            this.lblDireccion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDireccion.Euskera = "Helbidea";
            this.lblDireccion.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDireccion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblDireccion.Location = new System.Drawing.Point(3, 76);
            this.lblDireccion.Name = "lblDireccion";
            this.lblDireccion.Obligatorio = true;
            this.lblDireccion.Size = new System.Drawing.Size(169, 32);
            this.lblDireccion.TabIndex = 2;
            this.lblDireccion.Text = "Dirección";
            this.lblDireccion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1DIRECC
            // 
            this.txt1DIRECC.BackColor = System.Drawing.SystemColors.Window;
            this.tlpVivienda.SetColumnSpan(this.txt1DIRECC, 2);
            this.txt1DIRECC.Decimals = 2;
            this.txt1DIRECC.DecSeparator = ',';
            this.txt1DIRECC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1DIRECC.Error = "";
            this.txt1DIRECC.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1DIRECC.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt1DIRECC.Guardar = true;
            this.txt1DIRECC.Location = new System.Drawing.Point(178, 79);
            this.txt1DIRECC.MaxLength = 50;
            this.txt1DIRECC.MoveNext = true;
            this.txt1DIRECC.Name = "txt1DIRECC";
            this.txt1DIRECC.Obligatorio = true;
            this.txt1DIRECC.PermitirGuardarCero = false;
            this.txt1DIRECC.Size = new System.Drawing.Size(220, 24);
            this.txt1DIRECC.TabIndex = 2;
            this.txt1DIRECC.UserValues = "";
            // 
            // lblReferenciaCatastral
            // 
            this.lblReferenciaCatastral.Bloqueado = false;
            this.tlpVivienda.SetColumnSpan(this.lblReferenciaCatastral, 2);
            this.lblReferenciaCatastral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblReferenciaCatastral.Euskera = "Katastro Erreferentzia";
            this.lblReferenciaCatastral.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReferenciaCatastral.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblReferenciaCatastral.Location = new System.Drawing.Point(404, 76);
            this.lblReferenciaCatastral.Name = "lblReferenciaCatastral";
            this.lblReferenciaCatastral.Obligatorio = false;
            this.lblReferenciaCatastral.Size = new System.Drawing.Size(167, 32);
            this.lblReferenciaCatastral.TabIndex = 3;
            this.lblReferenciaCatastral.Text = "Referencia Catastral";
            this.lblReferenciaCatastral.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1REFCAT1
            // 
            this.txt1REFCAT1.BackColor = System.Drawing.SystemColors.Window;
            this.txt1REFCAT1.Decimals = 2;
            this.txt1REFCAT1.DecSeparator = ',';
            this.txt1REFCAT1.Error = "";
            this.txt1REFCAT1.Font = new System.Drawing.Font("Roboto", 10F);
            this.txt1REFCAT1.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt1REFCAT1.Guardar = true;
            this.txt1REFCAT1.Location = new System.Drawing.Point(577, 79);
            this.txt1REFCAT1.MaxLength = 4;
            this.txt1REFCAT1.MoveNext = true;
            this.txt1REFCAT1.Name = "txt1REFCAT1";
            this.txt1REFCAT1.Obligatorio = false;
            this.txt1REFCAT1.PermitirGuardarCero = false;
            this.txt1REFCAT1.Size = new System.Drawing.Size(55, 24);
            this.txt1REFCAT1.TabIndex = 3;
            this.txt1REFCAT1.UserValues = "";
            this.txt1REFCAT1.TextChanged += new System.EventHandler(this.Txt1REFCATTextChanged);
            // 
            // txt0REFCAT2
            // 
            this.txt0REFCAT2.BackColor = System.Drawing.SystemColors.Window;
            this.txt0REFCAT2.Decimals = 0;
            this.txt0REFCAT2.DecSeparator = ',';
            this.txt0REFCAT2.Error = "";
            this.txt0REFCAT2.Font = new System.Drawing.Font("Roboto", 10F);
            this.txt0REFCAT2.Format = HAPF00.Presentacion.TBFormats.EnteroSinSigno;
            this.txt0REFCAT2.Guardar = true;
            this.txt0REFCAT2.Location = new System.Drawing.Point(638, 79);
            this.txt0REFCAT2.MaxLength = 4;
            this.txt0REFCAT2.MoveNext = true;
            this.txt0REFCAT2.Name = "txt0REFCAT2";
            this.txt0REFCAT2.Obligatorio = false;
            this.txt0REFCAT2.PermitirGuardarCero = false;
            this.txt0REFCAT2.Size = new System.Drawing.Size(55, 24);
            this.txt0REFCAT2.TabIndex = 4;
            this.txt0REFCAT2.UserValues = "";
            this.txt0REFCAT2.TextChanged += new System.EventHandler(this.Txt1REFCATTextChanged);
            // 
            // txt1REFCAT3
            // 
            this.txt1REFCAT3.BackColor = System.Drawing.SystemColors.Window;
            this.txt1REFCAT3.Decimals = 2;
            this.txt1REFCAT3.DecSeparator = ',';
            this.txt1REFCAT3.Error = "";
            this.txt1REFCAT3.Font = new System.Drawing.Font("Roboto", 10F);
            this.txt1REFCAT3.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt1REFCAT3.Guardar = true;
            this.txt1REFCAT3.Location = new System.Drawing.Point(699, 79);
            this.txt1REFCAT3.MaxLength = 4;
            this.txt1REFCAT3.MoveNext = true;
            this.txt1REFCAT3.Name = "txt1REFCAT3";
            this.txt1REFCAT3.Obligatorio = false;
            this.txt1REFCAT3.PermitirGuardarCero = false;
            this.txt1REFCAT3.Size = new System.Drawing.Size(55, 24);
            this.txt1REFCAT3.TabIndex = 5;
            this.txt1REFCAT3.UserValues = "";
            this.txt1REFCAT3.TextChanged += new System.EventHandler(this.Txt1REFCATTextChanged);
            // 
            // txt0REFCAT5
            // 
            this.txt0REFCAT5.BackColor = System.Drawing.SystemColors.Window;
            this.txt0REFCAT5.Decimals = 0;
            this.txt0REFCAT5.DecSeparator = ',';
            this.txt0REFCAT5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0REFCAT5.Error = "";
            this.txt0REFCAT5.Font = new System.Drawing.Font("Roboto", 10F);
            this.txt0REFCAT5.Format = HAPF00.Presentacion.TBFormats.EnteroSinSigno;
            this.txt0REFCAT5.Guardar = true;
            this.txt0REFCAT5.Location = new System.Drawing.Point(821, 79);
            this.txt0REFCAT5.MaxLength = 4;
            this.txt0REFCAT5.MoveNext = true;
            this.txt0REFCAT5.Name = "txt0REFCAT5";
            this.txt0REFCAT5.Obligatorio = false;
            this.txt0REFCAT5.PermitirGuardarCero = false;
            this.txt0REFCAT5.Size = new System.Drawing.Size(55, 24);
            this.txt0REFCAT5.TabIndex = 7;
            this.txt0REFCAT5.UserValues = "";
            this.txt0REFCAT5.TextChanged += new System.EventHandler(this.Txt1REFCATTextChanged);
            // 
            // lblFechaAdquisicion
            // 
            this.lblFechaAdquisicion.Bloqueado = false;
            this.lblFechaAdquisicion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFechaAdquisicion.Euskera = "Erosketa/Birgainkutza datak";
            this.lblFechaAdquisicion.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFechaAdquisicion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblFechaAdquisicion.Location = new System.Drawing.Point(3, 108);
            this.lblFechaAdquisicion.Name = "lblFechaAdquisicion";
            this.lblFechaAdquisicion.Obligatorio = true;
            this.lblFechaAdquisicion.Size = new System.Drawing.Size(169, 32);
            this.lblFechaAdquisicion.TabIndex = 4;
            this.lblFechaAdquisicion.Text = "Fechas de adquisición/rehabilitación";
            this.lblFechaAdquisicion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1FADQU1
            // 
            this.txt1FADQU1.Activo = true;
            this.txt1FADQU1.BackColor = System.Drawing.Color.White;
            this.txt1FADQU1.DevolverVacia = true;
            this.txt1FADQU1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1FADQU1.Font = new System.Drawing.Font("Roboto", 10F);
            this.txt1FADQU1.Location = new System.Drawing.Point(179, 112);
            this.txt1FADQU1.Margin = new System.Windows.Forms.Padding(4);
            this.txt1FADQU1.Name = "txt1FADQU1";
            this.txt1FADQU1.Obligatorio = true;
            this.txt1FADQU1.PermitirMuyExcepcionalmenteELEnabledAFalse = false;
            this.txt1FADQU1.Remarcar = true;
            this.txt1FADQU1.SeleccionarTodo = HAPF00.Presentacion.ControlFecha.TBSeleccionarTodo.Siempre;
            this.txt1FADQU1.Size = new System.Drawing.Size(105, 24);
            this.txt1FADQU1.TabIndex = 8;
            this.txt1FADQU1.TabularALCompletar = true;
            this.txt1FADQU1.ValidarALSalir = true;
            this.txt1FADQU1.Leave += new System.EventHandler(this.Txt1FADQU1Leave);
            // 
            // txt1FADQU2
            // 
            this.txt1FADQU2.Activo = true;
            this.txt1FADQU2.BackColor = System.Drawing.Color.White;
            this.txt1FADQU2.DevolverVacia = true;
            this.txt1FADQU2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1FADQU2.Font = new System.Drawing.Font("Roboto", 10F);
            this.txt1FADQU2.Location = new System.Drawing.Point(292, 112);
            this.txt1FADQU2.Margin = new System.Windows.Forms.Padding(4);
            this.txt1FADQU2.Name = "txt1FADQU2";
            this.txt1FADQU2.Obligatorio = false;
            this.txt1FADQU2.PermitirMuyExcepcionalmenteELEnabledAFalse = false;
            this.txt1FADQU2.Remarcar = true;
            this.txt1FADQU2.SeleccionarTodo = HAPF00.Presentacion.ControlFecha.TBSeleccionarTodo.Siempre;
            this.txt1FADQU2.Size = new System.Drawing.Size(105, 24);
            this.txt1FADQU2.TabIndex = 9;
            this.txt1FADQU2.TabularALCompletar = true;
            this.txt1FADQU2.ValidarALSalir = true;
            this.txt1FADQU2.Leave += new System.EventHandler(this.Txt1FADQU2Leave);
            // 
            // lblPorcentajeTituralidad
            // 
            this.lblPorcentajeTituralidad.Bloqueado = false;
            this.tlpVivienda.SetColumnSpan(this.lblPorcentajeTituralidad, 2);
            this.lblPorcentajeTituralidad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPorcentajeTituralidad.Euskera = "Titulartasun ehunekoa";
            this.lblPorcentajeTituralidad.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPorcentajeTituralidad.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblPorcentajeTituralidad.Location = new System.Drawing.Point(404, 108);
            this.lblPorcentajeTituralidad.Name = "lblPorcentajeTituralidad";
            this.lblPorcentajeTituralidad.Obligatorio = true;
            this.lblPorcentajeTituralidad.Size = new System.Drawing.Size(167, 32);
            this.lblPorcentajeTituralidad.TabIndex = 5;
            this.lblPorcentajeTituralidad.Text = "Porcentaje de titularidad";
            this.lblPorcentajeTituralidad.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1PORANT
            // 
            this.txt1PORANT.BackColor = System.Drawing.SystemColors.Window;
            this.txt1PORANT.Decimals = 2;
            this.txt1PORANT.DecSeparator = ',';
            this.txt1PORANT.Dock = System.Windows.Forms.DockStyle.Left;
            this.txt1PORANT.Error = "";
            this.txt1PORANT.Font = new System.Drawing.Font("Roboto", 10F);
            this.txt1PORANT.Format = HAPF00.Presentacion.TBFormats.Porcentaje;
            this.txt1PORANT.Guardar = true;
            this.txt1PORANT.Location = new System.Drawing.Point(577, 111);
            this.txt1PORANT.MaxLength = 6;
            this.txt1PORANT.MoveNext = true;
            this.txt1PORANT.Name = "txt1PORANT";
            this.txt1PORANT.Obligatorio = true;
            this.txt1PORANT.PermitirGuardarCero = false;
            this.txt1PORANT.Size = new System.Drawing.Size(55, 24);
            this.txt1PORANT.TabIndex = 10;
            this.txt1PORANT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1PORANT.UserValues = "";
            // 
            // lblCredito
            // 
            this.lblCredito.Bloqueado = false;
            this.tlpVivienda.SetColumnSpan(this.lblCredito, 3);
            this.lblCredito.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCredito.Euskera = "Aurreko ekitaldietan erabilitako kreditu fiskala";
            this.lblCredito.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCredito.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblCredito.Location = new System.Drawing.Point(638, 108);
            this.lblCredito.Name = "lblCredito";
            this.lblCredito.Obligatorio = false;
            this.lblCredito.Size = new System.Drawing.Size(151, 32);
            this.lblCredito.TabIndex = 6;
            this.lblCredito.Text = "Crédito fiscal consumido en ejercicios anteriores";
            this.lblCredito.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt0IBI
            // 
            this.txt0IBI.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.tlpVivienda.SetColumnSpan(this.txt0IBI, 2);
            this.txt0IBI.Decimals = 2;
            this.txt0IBI.DecSeparator = ',';
            this.txt0IBI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0IBI.Error = "";
            this.txt0IBI.Font = new System.Drawing.Font("Roboto", 10F);
            this.txt0IBI.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt0IBI.Guardar = true;
            this.txt0IBI.Location = new System.Drawing.Point(795, 111);
            this.txt0IBI.MaxLength = 21;
            this.txt0IBI.MoveNext = true;
            this.txt0IBI.Name = "txt0IBI";
            this.txt0IBI.Obligatorio = false;
            this.txt0IBI.PermitirGuardarCero = false;
            this.txt0IBI.ReadOnly = true;
            this.txt0IBI.Size = new System.Drawing.Size(81, 24);
            this.txt0IBI.TabIndex = 11;
            this.txt0IBI.TabStop = false;
            this.txt0IBI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0IBI.UserValues = "";
            // 
            // lblBase
            // 
            this.lblBase.Bloqueado = false;
            this.lblBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBase.Euskera = "Banakako etxebizitzaren kenkari oinarria";
            this.lblBase.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBase.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblBase.Location = new System.Drawing.Point(3, 140);
            this.lblBase.Name = "lblBase";
            this.lblBase.Obligatorio = false;
            this.lblBase.Size = new System.Drawing.Size(169, 39);
            this.lblBase.TabIndex = 7;
            this.lblBase.Text = "Base deducción vivienda individual";
            this.lblBase.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1VALCAT
            // 
            this.txt1VALCAT.BackColor = System.Drawing.SystemColors.Window;
            this.txt1VALCAT.Decimals = 2;
            this.txt1VALCAT.DecSeparator = ',';
            this.txt1VALCAT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1VALCAT.Error = "";
            this.txt1VALCAT.Font = new System.Drawing.Font("Roboto", 10F);
            this.txt1VALCAT.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1VALCAT.Guardar = true;
            this.txt1VALCAT.Location = new System.Drawing.Point(178, 143);
            this.txt1VALCAT.MaxLength = 21;
            this.txt1VALCAT.MoveNext = true;
            this.txt1VALCAT.Name = "txt1VALCAT";
            this.txt1VALCAT.Obligatorio = false;
            this.txt1VALCAT.PermitirGuardarCero = false;
            this.txt1VALCAT.Size = new System.Drawing.Size(107, 24);
            this.txt1VALCAT.TabIndex = 12;
            this.txt1VALCAT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1VALCAT.UserValues = "";
            this.txt1VALCAT.TextChanged += new System.EventHandler(this.Txt1VALCATTextChanged);
            // 
            // txt1FREHA1
            // 
            this.txt1FREHA1.Activo = true;
            this.txt1FREHA1.BackColor = System.Drawing.Color.White;
            this.txt1FREHA1.DevolverVacia = true;
            this.txt1FREHA1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1FREHA1.Font = new System.Drawing.Font("Roboto", 10F);
            this.txt1FREHA1.Location = new System.Drawing.Point(292, 144);
            this.txt1FREHA1.Margin = new System.Windows.Forms.Padding(4);
            this.txt1FREHA1.Name = "txt1FREHA1";
            this.txt1FREHA1.Obligatorio = false;
            this.txt1FREHA1.PermitirMuyExcepcionalmenteELEnabledAFalse = false;
            this.txt1FREHA1.Remarcar = true;
            this.txt1FREHA1.SeleccionarTodo = HAPF00.Presentacion.ControlFecha.TBSeleccionarTodo.Siempre;
            this.txt1FREHA1.Size = new System.Drawing.Size(105, 31);
            this.txt1FREHA1.TabIndex = 13;
            this.txt1FREHA1.TabularALCompletar = true;
            this.txt1FREHA1.ValidarALSalir = true;
            this.txt1FREHA1.Visible = false;
            // 
            // lblFechaCalculo
            // 
            this.lblFechaCalculo.Bloqueado = false;
            this.lblFechaCalculo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFechaCalculo.Euskera = "Oinarria gastatzen hasitako urtea";
            this.lblFechaCalculo.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFechaCalculo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblFechaCalculo.Location = new System.Drawing.Point(404, 140);
            this.lblFechaCalculo.Name = "lblFechaCalculo";
            this.lblFechaCalculo.Obligatorio = false;
            this.lblFechaCalculo.Size = new System.Drawing.Size(142, 39);
            this.lblFechaCalculo.TabIndex = 8;
            this.lblFechaCalculo.Text = "Año de inicio del consumo de la base";
            this.lblFechaCalculo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt0FREHA1
            // 
            this.txt0FREHA1.BackColor = System.Drawing.SystemColors.Window;
            this.txt0FREHA1.Decimals = 2;
            this.txt0FREHA1.DecSeparator = ',';
            this.txt0FREHA1.Error = "";
            this.txt0FREHA1.Font = new System.Drawing.Font("Roboto", 10F);
            this.txt0FREHA1.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0FREHA1.Guardar = true;
            this.txt0FREHA1.Location = new System.Drawing.Point(577, 143);
            this.txt0FREHA1.MaxLength = 4;
            this.txt0FREHA1.MoveNext = true;
            this.txt0FREHA1.Name = "txt0FREHA1";
            this.txt0FREHA1.Obligatorio = false;
            this.txt0FREHA1.PermitirGuardarCero = false;
            this.txt0FREHA1.Size = new System.Drawing.Size(55, 24);
            this.txt0FREHA1.TabIndex = 14;
            this.txt0FREHA1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0FREHA1.UserValues = "";
            this.txt0FREHA1.Validated += new System.EventHandler(this.Txt0FREHA1Validated);
            // 
            // btnInfoIndex0
            // 
            this.btnInfoIndex0.AutoTeclaRapida = true;
            this.btnInfoIndex0.BackColor = System.Drawing.Color.White;
            this.btnInfoIndex0.Euskera = "";
            this.btnInfoIndex0.FlatAppearance.BorderSize = 0;
            this.btnInfoIndex0.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnInfoIndex0.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnInfoIndex0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInfoIndex0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInfoIndex0.Image = ((System.Drawing.Image)(resources.GetObject("btnInfoIndex0.Image")));
            this.btnInfoIndex0.Location = new System.Drawing.Point(552, 143);
            this.btnInfoIndex0.Name = "btnInfoIndex0";
            this.btnInfoIndex0.Size = new System.Drawing.Size(19, 20);
            this.btnInfoIndex0.TabIndex = 0;
            this.btnInfoIndex0.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.InfoR;
            this.btnInfoIndex0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnInfoIndex0.UseVisualStyleBackColor = false;
            this.btnInfoIndex0.Click += new System.EventHandler(this.BtnInfoIndexClick);
            // 
            // lblBaseDisponible
            // 
            this.lblBaseDisponible.Bloqueado = false;
            this.tlpVivienda.SetColumnSpan(this.lblBaseDisponible, 3);
            this.lblBaseDisponible.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBaseDisponible.Euskera = "<EJER>rako erabilgarri dagoen etxebizitza kenkariaren oinarria";
            this.lblBaseDisponible.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBaseDisponible.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblBaseDisponible.Location = new System.Drawing.Point(638, 140);
            this.lblBaseDisponible.Name = "lblBaseDisponible";
            this.lblBaseDisponible.Obligatorio = false;
            this.lblBaseDisponible.Size = new System.Drawing.Size(151, 39);
            this.lblBaseDisponible.TabIndex = 9;
            this.lblBaseDisponible.Text = "Base deducción vivienda disponible para <EJER>";
            this.lblBaseDisponible.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1IBINET
            // 
            this.txt1IBINET.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.tlpVivienda.SetColumnSpan(this.txt1IBINET, 2);
            this.txt1IBINET.Decimals = 2;
            this.txt1IBINET.DecSeparator = ',';
            this.txt1IBINET.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1IBINET.Error = "";
            this.txt1IBINET.Font = new System.Drawing.Font("Roboto", 10F);
            this.txt1IBINET.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1IBINET.Guardar = true;
            this.txt1IBINET.Location = new System.Drawing.Point(795, 143);
            this.txt1IBINET.MaxLength = 21;
            this.txt1IBINET.MoveNext = true;
            this.txt1IBINET.Name = "txt1IBINET";
            this.txt1IBINET.Obligatorio = false;
            this.txt1IBINET.PermitirGuardarCero = false;
            this.txt1IBINET.ReadOnly = true;
            this.txt1IBINET.Size = new System.Drawing.Size(81, 24);
            this.txt1IBINET.TabIndex = 15;
            this.txt1IBINET.TabStop = false;
            this.txt1IBINET.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1IBINET.UserValues = "";
            // 
            // txt0REFCAT4
            // 
            this.txt0REFCAT4.BackColor = System.Drawing.SystemColors.Window;
            this.tlpVivienda.SetColumnSpan(this.txt0REFCAT4, 2);
            this.txt0REFCAT4.Decimals = 0;
            this.txt0REFCAT4.DecSeparator = ',';
            this.txt0REFCAT4.Error = "";
            this.txt0REFCAT4.Font = new System.Drawing.Font("Roboto", 10F);
            this.txt0REFCAT4.Format = HAPF00.Presentacion.TBFormats.EnteroSinSigno;
            this.txt0REFCAT4.Guardar = true;
            this.txt0REFCAT4.Location = new System.Drawing.Point(760, 79);
            this.txt0REFCAT4.MaxLength = 4;
            this.txt0REFCAT4.MoveNext = true;
            this.txt0REFCAT4.Name = "txt0REFCAT4";
            this.txt0REFCAT4.Obligatorio = false;
            this.txt0REFCAT4.PermitirGuardarCero = false;
            this.txt0REFCAT4.Size = new System.Drawing.Size(54, 24);
            this.txt0REFCAT4.TabIndex = 6;
            this.txt0REFCAT4.UserValues = "";
            this.txt0REFCAT4.TextChanged += new System.EventHandler(this.Txt1REFCATTextChanged);
            // 
            // btnInmuebles
            // 
            this.btnInmuebles.AutoTeclaRapida = true;
            this.tlpVivienda.SetColumnSpan(this.btnInmuebles, 5);
            this.btnInmuebles.Euskera = "Zergadunaren ondasun higiezinak";
            this.btnInmuebles.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btnInmuebles.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnInmuebles.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnInmuebles.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInmuebles.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnInmuebles.Location = new System.Drawing.Point(638, 33);
            this.btnInmuebles.Name = "btnInmuebles";
            this.btnInmuebles.Size = new System.Drawing.Size(205, 40);
            this.btnInmuebles.TabIndex = 1;
            this.btnInmuebles.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.MaslargoR;
            this.btnInmuebles.Text = "Inmuebles del Contribuyente";
            this.btnInmuebles.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnInmuebles.UseVisualStyleBackColor = true;
            this.btnInmuebles.Click += new System.EventHandler(this.BtnInmueblesClick);
            // 
            // txt1REFCAT2
            // 
            this.txt1REFCAT2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt1REFCAT2.Decimals = 2;
            this.txt1REFCAT2.DecSeparator = ',';
            this.txt1REFCAT2.Error = "";
            this.txt1REFCAT2.Font = new System.Drawing.Font("Roboto", 10F);
            this.txt1REFCAT2.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt1REFCAT2.Guardar = true;
            this.txt1REFCAT2.Location = new System.Drawing.Point(178, 33);
            this.txt1REFCAT2.MaxLength = 4;
            this.txt1REFCAT2.MoveNext = true;
            this.txt1REFCAT2.Name = "txt1REFCAT2";
            this.txt1REFCAT2.Obligatorio = false;
            this.txt1REFCAT2.PermitirGuardarCero = false;
            this.txt1REFCAT2.ReadOnly = true;
            this.txt1REFCAT2.Size = new System.Drawing.Size(107, 24);
            this.txt1REFCAT2.TabIndex = 16;
            this.txt1REFCAT2.TabStop = false;
            this.txt1REFCAT2.UserValues = "";
            this.txt1REFCAT2.Visible = false;
            // 
            // txt1REFCAT4
            // 
            this.txt1REFCAT4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt1REFCAT4.Decimals = 2;
            this.txt1REFCAT4.DecSeparator = ',';
            this.txt1REFCAT4.Error = "";
            this.txt1REFCAT4.Font = new System.Drawing.Font("Roboto", 10F);
            this.txt1REFCAT4.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt1REFCAT4.Guardar = true;
            this.txt1REFCAT4.Location = new System.Drawing.Point(291, 33);
            this.txt1REFCAT4.MaxLength = 4;
            this.txt1REFCAT4.MoveNext = true;
            this.txt1REFCAT4.Name = "txt1REFCAT4";
            this.txt1REFCAT4.Obligatorio = false;
            this.txt1REFCAT4.PermitirGuardarCero = false;
            this.txt1REFCAT4.ReadOnly = true;
            this.txt1REFCAT4.Size = new System.Drawing.Size(107, 24);
            this.txt1REFCAT4.TabIndex = 17;
            this.txt1REFCAT4.TabStop = false;
            this.txt1REFCAT4.UserValues = "";
            this.txt1REFCAT4.Visible = false;
            // 
            // txt1REFCAT5
            // 
            this.txt1REFCAT5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt1REFCAT5.Decimals = 2;
            this.txt1REFCAT5.DecSeparator = ',';
            this.txt1REFCAT5.Error = "";
            this.txt1REFCAT5.Font = new System.Drawing.Font("Roboto", 10F);
            this.txt1REFCAT5.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt1REFCAT5.Guardar = true;
            this.txt1REFCAT5.Location = new System.Drawing.Point(404, 33);
            this.txt1REFCAT5.MaxLength = 4;
            this.txt1REFCAT5.MoveNext = true;
            this.txt1REFCAT5.Name = "txt1REFCAT5";
            this.txt1REFCAT5.Obligatorio = false;
            this.txt1REFCAT5.PermitirGuardarCero = false;
            this.txt1REFCAT5.ReadOnly = true;
            this.txt1REFCAT5.Size = new System.Drawing.Size(110, 24);
            this.txt1REFCAT5.TabIndex = 18;
            this.txt1REFCAT5.TabStop = false;
            this.txt1REFCAT5.UserValues = "";
            this.txt1REFCAT5.Visible = false;
            // 
            // panelPrestamosYPagos
            // 
            this.panelPrestamosYPagos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelPrestamosYPagos.Controls.Add(this.tabPrestamos);
            this.panelPrestamosYPagos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPrestamosYPagos.Location = new System.Drawing.Point(3, 200);
            this.panelPrestamosYPagos.Margin = new System.Windows.Forms.Padding(0);
            this.panelPrestamosYPagos.Name = "panelPrestamosYPagos";
            this.panelPrestamosYPagos.Size = new System.Drawing.Size(922, 450);
            this.panelPrestamosYPagos.TabIndex = 1;
            // 
            // tabPrestamos
            // 
            this.tabPrestamos.Controls.Add(this.tabPage1);
            this.tabPrestamos.Controls.Add(this.tabPage2);
            this.tabPrestamos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPrestamos.Font = new System.Drawing.Font("Roboto Slab", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPrestamos.Location = new System.Drawing.Point(0, 0);
            this.tabPrestamos.Margin = new System.Windows.Forms.Padding(0);
            this.tabPrestamos.Name = "tabPrestamos";
            this.tabPrestamos.SelectedIndex = 0;
            this.tabPrestamos.Size = new System.Drawing.Size(920, 448);
            this.tabPrestamos.TabIndex = 1;
            this.tabPrestamos.SelectedIndexChanged += new System.EventHandler(this.TabPrestamosSelectedIndexChanged);
            this.tabPrestamos.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.TabPrestamosSelecting);
            this.tabPrestamos.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.TabPrestamosDeselecting);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.tlpTabPage);
            this.tabPage1.Location = new System.Drawing.Point(4, 29);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(912, 415);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Préstamo/Pago 1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tlpTabPage
            // 
            this.tlpTabPage.ColumnCount = 6;
            this.tlpTabPage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 232F));
            this.tlpTabPage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 211F));
            this.tlpTabPage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpTabPage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 111F));
            this.tlpTabPage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 211F));
            this.tlpTabPage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 143F));
            this.tlpTabPage.Controls.Add(this.btnBorrarPrestamo, 3, 0);
            this.tlpTabPage.Controls.Add(this.btnPrestamos, 4, 0);
            this.tlpTabPage.Controls.Add(this.panelPrestamos, 0, 2);
            this.tlpTabPage.Controls.Add(this.panelOtros, 0, 3);
            this.tlpTabPage.Controls.Add(this.lblDestino, 0, 0);
            this.tlpTabPage.Controls.Add(this.cbo0DESTIN, 1, 0);
            this.tlpTabPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpTabPage.Location = new System.Drawing.Point(3, 3);
            this.tlpTabPage.Name = "tlpTabPage";
            this.tlpTabPage.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.tlpTabPage.RowCount = 5;
            this.tlpTabPage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tlpTabPage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 12F));
            this.tlpTabPage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 290F));
            this.tlpTabPage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tlpTabPage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.tlpTabPage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpTabPage.Size = new System.Drawing.Size(906, 409);
            this.tlpTabPage.TabIndex = 0;
            // 
            // btnBorrarPrestamo
            // 
            this.btnBorrarPrestamo.AutoTeclaRapida = true;
            this.btnBorrarPrestamo.BackColor = System.Drawing.Color.White;
            this.btnBorrarPrestamo.Euskera = "Ezabatu";
            this.btnBorrarPrestamo.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btnBorrarPrestamo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnBorrarPrestamo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnBorrarPrestamo.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBorrarPrestamo.Image = global::HAPF00.Presentacion.Properties.Resources.ico_Borrar;
            this.btnBorrarPrestamo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBorrarPrestamo.Location = new System.Drawing.Point(466, 3);
            this.btnBorrarPrestamo.Name = "btnBorrarPrestamo";
            this.btnBorrarPrestamo.Size = new System.Drawing.Size(105, 30);
            this.btnBorrarPrestamo.TabIndex = 2;
            this.btnBorrarPrestamo.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.PeqR;
            this.btnBorrarPrestamo.Text = "Borrar";
            this.btnBorrarPrestamo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBorrarPrestamo.UseVisualStyleBackColor = true;
            this.btnBorrarPrestamo.Click += new System.EventHandler(this.BtnBorrarPrestamoClick);
            // 
            // btnPrestamos
            // 
            this.btnPrestamos.AutoTeclaRapida = true;
            this.btnPrestamos.BackColor = System.Drawing.Color.Transparent;
            this.btnPrestamos.Euskera = "Zergadunaren maileguak";
            this.btnPrestamos.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.btnPrestamos.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnPrestamos.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnPrestamos.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrestamos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrestamos.Location = new System.Drawing.Point(577, 3);
            this.btnPrestamos.Name = "btnPrestamos";
            this.tlpTabPage.SetRowSpan(this.btnPrestamos, 2);
            this.btnPrestamos.Size = new System.Drawing.Size(205, 40);
            this.btnPrestamos.TabIndex = 3;
            this.btnPrestamos.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.MaslargoR;
            this.btnPrestamos.Text = "Préstamos del contribuyente";
            this.btnPrestamos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPrestamos.UseVisualStyleBackColor = true;
            this.btnPrestamos.Click += new System.EventHandler(this.BtnPrestamosClick);
            // 
            // panelPrestamos
            // 
            this.panelPrestamos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tlpTabPage.SetColumnSpan(this.panelPrestamos, 6);
            this.panelPrestamos.Controls.Add(this.tlpPrestamos);
            this.panelPrestamos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPrestamos.Location = new System.Drawing.Point(3, 51);
            this.panelPrestamos.Name = "panelPrestamos";
            this.panelPrestamos.Size = new System.Drawing.Size(922, 284);
            this.panelPrestamos.TabIndex = 4;
            // 
            // tlpPrestamos
            // 
            this.tlpPrestamos.ColumnCount = 8;
            this.tlpPrestamos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpPrestamos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlpPrestamos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13F));
            this.tlpPrestamos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpPrestamos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tlpPrestamos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17F));
            this.tlpPrestamos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13F));
            this.tlpPrestamos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpPrestamos.Controls.Add(this.lblPrestamo, 0, 0);
            this.tlpPrestamos.Controls.Add(this.panelIdentificacionPrestamo, 1, 1);
            this.tlpPrestamos.Controls.Add(this.lblPrincipal, 1, 2);
            this.tlpPrestamos.Controls.Add(this.txt0IMPPRI, 2, 2);
            this.tlpPrestamos.Controls.Add(this.lblPorcentajeTituralidadPrestamo, 3, 2);
            this.tlpPrestamos.Controls.Add(this.txt0PORTIT, 4, 2);
            this.tlpPrestamos.Controls.Add(this.lblFechaConcesion, 5, 2);
            this.tlpPrestamos.Controls.Add(this.txt0FECCON, 6, 2);
            this.tlpPrestamos.Controls.Add(this.panelImportePagadoPrestamo, 1, 3);
            this.tlpPrestamos.Controls.Add(this.panelImporteDeduciblePrestamo, 1, 4);
            this.tlpPrestamos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrestamos.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tlpPrestamos.Location = new System.Drawing.Point(0, 0);
            this.tlpPrestamos.Name = "tlpPrestamos";
            this.tlpPrestamos.RowCount = 6;
            this.tlpPrestamos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpPrestamos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tlpPrestamos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpPrestamos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 68F));
            this.tlpPrestamos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 68F));
            this.tlpPrestamos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.tlpPrestamos.Size = new System.Drawing.Size(920, 282);
            this.tlpPrestamos.TabIndex = 0;
            // 
            // lblPrestamo
            // 
            this.lblPrestamo.Bloqueado = false;
            this.tlpPrestamos.SetColumnSpan(this.lblPrestamo, 2);
            this.lblPrestamo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPrestamo.Euskera = "Mailegua";
            this.lblPrestamo.Font = new System.Drawing.Font("Roboto Slab", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrestamo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(6)))), ((int)(((byte)(102)))));
            this.lblPrestamo.Location = new System.Drawing.Point(3, 0);
            this.lblPrestamo.Name = "lblPrestamo";
            this.lblPrestamo.Obligatorio = false;
            this.lblPrestamo.Size = new System.Drawing.Size(140, 23);
            this.lblPrestamo.TabIndex = 0;
            this.lblPrestamo.Text = "Préstamo";
            this.lblPrestamo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelIdentificacionPrestamo
            // 
            this.panelIdentificacionPrestamo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tlpPrestamos.SetColumnSpan(this.panelIdentificacionPrestamo, 7);
            this.panelIdentificacionPrestamo.Controls.Add(this.tlpIdentificacionPrestamo);
            this.panelIdentificacionPrestamo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelIdentificacionPrestamo.Location = new System.Drawing.Point(13, 26);
            this.panelIdentificacionPrestamo.Name = "panelIdentificacionPrestamo";
            this.panelIdentificacionPrestamo.Size = new System.Drawing.Size(904, 84);
            this.panelIdentificacionPrestamo.TabIndex = 1;
            // 
            // tlpIdentificacionPrestamo
            // 
            this.tlpIdentificacionPrestamo.ColumnCount = 11;
            this.tlpIdentificacionPrestamo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpIdentificacionPrestamo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 43F));
            this.tlpIdentificacionPrestamo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 51F));
            this.tlpIdentificacionPrestamo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 69F));
            this.tlpIdentificacionPrestamo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 17F));
            this.tlpIdentificacionPrestamo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpIdentificacionPrestamo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 95F));
            this.tlpIdentificacionPrestamo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 103F));
            this.tlpIdentificacionPrestamo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 207F));
            this.tlpIdentificacionPrestamo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 173F));
            this.tlpIdentificacionPrestamo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpIdentificacionPrestamo.Controls.Add(this.lblIdentificacionPrestamo, 0, 0);
            this.tlpIdentificacionPrestamo.Controls.Add(this.lblBanco, 2, 1);
            this.tlpIdentificacionPrestamo.Controls.Add(this.lblSucursal, 3, 1);
            this.tlpIdentificacionPrestamo.Controls.Add(this.lblDC, 4, 1);
            this.tlpIdentificacionPrestamo.Controls.Add(this.lblCCC, 1, 2);
            this.tlpIdentificacionPrestamo.Controls.Add(this.txt0CCCENT, 2, 2);
            this.tlpIdentificacionPrestamo.Controls.Add(this.txt0CCCSUC, 3, 2);
            this.tlpIdentificacionPrestamo.Controls.Add(this.txt0CCCDIG, 4, 2);
            this.tlpIdentificacionPrestamo.Controls.Add(this.txt0CCCCTA, 6, 2);
            this.tlpIdentificacionPrestamo.Controls.Add(this.lblIdentificacion, 7, 2);
            this.tlpIdentificacionPrestamo.Controls.Add(this.txt0IDEN, 8, 2);
            this.tlpIdentificacionPrestamo.Controls.Add(this.lblNifPrestamista, 9, 2);
            this.tlpIdentificacionPrestamo.Controls.Add(this.txt0DNI, 10, 2);
            this.tlpIdentificacionPrestamo.Controls.Add(this.lblCuenta, 6, 1);
            this.tlpIdentificacionPrestamo.Controls.Add(this.btnInfoIndex1, 5, 0);
            this.tlpIdentificacionPrestamo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpIdentificacionPrestamo.Location = new System.Drawing.Point(0, 0);
            this.tlpIdentificacionPrestamo.Name = "tlpIdentificacionPrestamo";
            this.tlpIdentificacionPrestamo.RowCount = 3;
            this.tlpIdentificacionPrestamo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpIdentificacionPrestamo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpIdentificacionPrestamo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tlpIdentificacionPrestamo.Size = new System.Drawing.Size(902, 82);
            this.tlpIdentificacionPrestamo.TabIndex = 0;
            // 
            // lblIdentificacionPrestamo
            // 
            this.lblIdentificacionPrestamo.Bloqueado = false;
            this.tlpIdentificacionPrestamo.SetColumnSpan(this.lblIdentificacionPrestamo, 5);
            this.lblIdentificacionPrestamo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblIdentificacionPrestamo.Euskera = "Maileguaren Identifikazioa";
            this.lblIdentificacionPrestamo.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIdentificacionPrestamo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblIdentificacionPrestamo.Location = new System.Drawing.Point(3, 0);
            this.lblIdentificacionPrestamo.Name = "lblIdentificacionPrestamo";
            this.lblIdentificacionPrestamo.Obligatorio = false;
            this.lblIdentificacionPrestamo.Size = new System.Drawing.Size(184, 26);
            this.lblIdentificacionPrestamo.TabIndex = 0;
            this.lblIdentificacionPrestamo.Text = "Identificación del Préstamo";
            this.lblIdentificacionPrestamo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBanco
            // 
            this.lblBanco.Bloqueado = false;
            this.lblBanco.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBanco.Euskera = "Bankua";
            this.lblBanco.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBanco.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblBanco.Location = new System.Drawing.Point(56, 26);
            this.lblBanco.Name = "lblBanco";
            this.lblBanco.Obligatorio = false;
            this.lblBanco.Size = new System.Drawing.Size(45, 23);
            this.lblBanco.TabIndex = 2;
            this.lblBanco.Text = "Banco";
            this.lblBanco.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSucursal
            // 
            this.lblSucursal.Bloqueado = false;
            this.lblSucursal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSucursal.Euskera = "Sukurtsala";
            this.lblSucursal.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSucursal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblSucursal.Location = new System.Drawing.Point(107, 26);
            this.lblSucursal.Name = "lblSucursal";
            this.lblSucursal.Obligatorio = false;
            this.lblSucursal.Size = new System.Drawing.Size(63, 23);
            this.lblSucursal.TabIndex = 3;
            this.lblSucursal.Text = "Sucursal";
            this.lblSucursal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDC
            // 
            this.lblDC.Bloqueado = false;
            this.tlpIdentificacionPrestamo.SetColumnSpan(this.lblDC, 2);
            this.lblDC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDC.Euskera = "KD";
            this.lblDC.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDC.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblDC.Location = new System.Drawing.Point(176, 26);
            this.lblDC.Name = "lblDC";
            this.lblDC.Obligatorio = false;
            this.lblDC.Size = new System.Drawing.Size(37, 23);
            this.lblDC.TabIndex = 4;
            this.lblDC.Text = "DC";
            this.lblDC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCCC
            // 
            this.lblCCC.Bloqueado = false;
            this.lblCCC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCCC.Euskera = "CCC";
            this.lblCCC.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCCC.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblCCC.Location = new System.Drawing.Point(13, 49);
            this.lblCCC.Name = "lblCCC";
            this.lblCCC.Obligatorio = false;
            this.lblCCC.Size = new System.Drawing.Size(37, 33);
            this.lblCCC.TabIndex = 6;
            this.lblCCC.Text = "CCC";
            this.lblCCC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt0CCCENT
            // 
            this.txt0CCCENT.BackColor = System.Drawing.SystemColors.Window;
            this.txt0CCCENT.Decimals = 0;
            this.txt0CCCENT.DecSeparator = ',';
            this.txt0CCCENT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0CCCENT.Error = "";
            this.txt0CCCENT.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0CCCENT.Format = HAPF00.Presentacion.TBFormats.EnteroSinSigno;
            this.txt0CCCENT.Guardar = true;
            this.txt0CCCENT.Location = new System.Drawing.Point(56, 52);
            this.txt0CCCENT.MaxLength = 4;
            this.txt0CCCENT.MoveNext = true;
            this.txt0CCCENT.Name = "txt0CCCENT";
            this.txt0CCCENT.Obligatorio = false;
            this.txt0CCCENT.PermitirGuardarCero = false;
            this.txt0CCCENT.Size = new System.Drawing.Size(45, 23);
            this.txt0CCCENT.TabIndex = 7;
            this.txt0CCCENT.UserValues = "";
            this.txt0CCCENT.TextChanged += new System.EventHandler(this.Txt0IdentidadTextChanged);
            this.txt0CCCENT.Validating += new System.ComponentModel.CancelEventHandler(this.Txt0CCCValidating);
            // 
            // txt0CCCSUC
            // 
            this.txt0CCCSUC.BackColor = System.Drawing.SystemColors.Window;
            this.txt0CCCSUC.Decimals = 0;
            this.txt0CCCSUC.DecSeparator = ',';
            this.txt0CCCSUC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0CCCSUC.Error = "";
            this.txt0CCCSUC.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0CCCSUC.Format = HAPF00.Presentacion.TBFormats.EnteroSinSigno;
            this.txt0CCCSUC.Guardar = true;
            this.txt0CCCSUC.Location = new System.Drawing.Point(107, 52);
            this.txt0CCCSUC.MaxLength = 4;
            this.txt0CCCSUC.MoveNext = true;
            this.txt0CCCSUC.Name = "txt0CCCSUC";
            this.txt0CCCSUC.Obligatorio = false;
            this.txt0CCCSUC.PermitirGuardarCero = false;
            this.txt0CCCSUC.Size = new System.Drawing.Size(63, 23);
            this.txt0CCCSUC.TabIndex = 8;
            this.txt0CCCSUC.UserValues = "";
            this.txt0CCCSUC.TextChanged += new System.EventHandler(this.Txt0IdentidadTextChanged);
            this.txt0CCCSUC.Validating += new System.ComponentModel.CancelEventHandler(this.Txt0CCCValidating);
            // 
            // txt0CCCDIG
            // 
            this.txt0CCCDIG.BackColor = System.Drawing.SystemColors.Window;
            this.tlpIdentificacionPrestamo.SetColumnSpan(this.txt0CCCDIG, 2);
            this.txt0CCCDIG.Decimals = 0;
            this.txt0CCCDIG.DecSeparator = ',';
            this.txt0CCCDIG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0CCCDIG.Error = "";
            this.txt0CCCDIG.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0CCCDIG.Format = HAPF00.Presentacion.TBFormats.EnteroSinSigno;
            this.txt0CCCDIG.Guardar = true;
            this.txt0CCCDIG.Location = new System.Drawing.Point(176, 52);
            this.txt0CCCDIG.MaxLength = 2;
            this.txt0CCCDIG.MoveNext = true;
            this.txt0CCCDIG.Name = "txt0CCCDIG";
            this.txt0CCCDIG.Obligatorio = false;
            this.txt0CCCDIG.PermitirGuardarCero = false;
            this.txt0CCCDIG.Size = new System.Drawing.Size(37, 23);
            this.txt0CCCDIG.TabIndex = 9;
            this.txt0CCCDIG.UserValues = "";
            this.txt0CCCDIG.TextChanged += new System.EventHandler(this.Txt0IdentidadTextChanged);
            this.txt0CCCDIG.Validating += new System.ComponentModel.CancelEventHandler(this.Txt0CCCValidating);
            // 
            // txt0CCCCTA
            // 
            this.txt0CCCCTA.BackColor = System.Drawing.SystemColors.Window;
            this.txt0CCCCTA.Decimals = 0;
            this.txt0CCCCTA.DecSeparator = ',';
            this.txt0CCCCTA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0CCCCTA.Error = "";
            this.txt0CCCCTA.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0CCCCTA.Format = HAPF00.Presentacion.TBFormats.EnteroSinSigno;
            this.txt0CCCCTA.Guardar = true;
            this.txt0CCCCTA.Location = new System.Drawing.Point(219, 52);
            this.txt0CCCCTA.MaxLength = 10;
            this.txt0CCCCTA.MoveNext = true;
            this.txt0CCCCTA.Name = "txt0CCCCTA";
            this.txt0CCCCTA.Obligatorio = false;
            this.txt0CCCCTA.PermitirGuardarCero = false;
            this.txt0CCCCTA.Size = new System.Drawing.Size(89, 23);
            this.txt0CCCCTA.TabIndex = 10;
            this.txt0CCCCTA.UserValues = "";
            this.txt0CCCCTA.TextChanged += new System.EventHandler(this.Txt0IdentidadTextChanged);
            this.txt0CCCCTA.Validating += new System.ComponentModel.CancelEventHandler(this.Txt0CCCValidating);
            // 
            // lblIdentificacion
            // 
            this.lblIdentificacion.Bloqueado = false;
            this.lblIdentificacion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblIdentificacion.Euskera = "Identifikazioa";
            this.lblIdentificacion.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIdentificacion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblIdentificacion.Location = new System.Drawing.Point(314, 49);
            this.lblIdentificacion.Name = "lblIdentificacion";
            this.lblIdentificacion.Obligatorio = false;
            this.lblIdentificacion.Size = new System.Drawing.Size(97, 33);
            this.lblIdentificacion.TabIndex = 11;
            this.lblIdentificacion.Text = "Identificación";
            this.lblIdentificacion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt0IDEN
            // 
            this.txt0IDEN.BackColor = System.Drawing.SystemColors.Window;
            this.txt0IDEN.Decimals = 2;
            this.txt0IDEN.DecSeparator = ',';
            this.txt0IDEN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0IDEN.Error = "";
            this.txt0IDEN.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0IDEN.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0IDEN.Guardar = true;
            this.txt0IDEN.Location = new System.Drawing.Point(417, 52);
            this.txt0IDEN.MaxLength = 20;
            this.txt0IDEN.MoveNext = true;
            this.txt0IDEN.Name = "txt0IDEN";
            this.txt0IDEN.Obligatorio = false;
            this.txt0IDEN.PermitirGuardarCero = false;
            this.txt0IDEN.Size = new System.Drawing.Size(201, 23);
            this.txt0IDEN.TabIndex = 12;
            this.txt0IDEN.UserValues = "";
            this.txt0IDEN.TextChanged += new System.EventHandler(this.Txt0IdentidadTextChanged);
            // 
            // lblNifPrestamista
            // 
            this.lblNifPrestamista.Bloqueado = false;
            this.lblNifPrestamista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNifPrestamista.Euskera = "Mailegu-emailearen IFZ";
            this.lblNifPrestamista.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNifPrestamista.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblNifPrestamista.Location = new System.Drawing.Point(624, 49);
            this.lblNifPrestamista.Name = "lblNifPrestamista";
            this.lblNifPrestamista.Obligatorio = false;
            this.lblNifPrestamista.Size = new System.Drawing.Size(167, 33);
            this.lblNifPrestamista.TabIndex = 13;
            this.lblNifPrestamista.Text = "NIF del prestamista";
            this.lblNifPrestamista.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt0DNI
            // 
            this.txt0DNI.BackColor = System.Drawing.SystemColors.Window;
            this.txt0DNI.Decimals = 2;
            this.txt0DNI.DecSeparator = ',';
            this.txt0DNI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0DNI.Error = "";
            this.txt0DNI.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0DNI.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt0DNI.Guardar = true;
            this.txt0DNI.Location = new System.Drawing.Point(797, 52);
            this.txt0DNI.MaxLength = 9;
            this.txt0DNI.MoveNext = true;
            this.txt0DNI.Name = "txt0DNI";
            this.txt0DNI.Obligatorio = false;
            this.txt0DNI.PermitirGuardarCero = false;
            this.txt0DNI.Size = new System.Drawing.Size(102, 23);
            this.txt0DNI.TabIndex = 14;
            this.txt0DNI.UserValues = "";
            this.txt0DNI.TextChanged += new System.EventHandler(this.Txt0IdentidadTextChanged);
            this.txt0DNI.Validating += new System.ComponentModel.CancelEventHandler(this.Txt0DNIValidating);
            // 
            // lblCuenta
            // 
            this.lblCuenta.Bloqueado = false;
            this.lblCuenta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCuenta.Euskera = "Kontua";
            this.lblCuenta.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCuenta.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblCuenta.Location = new System.Drawing.Point(219, 26);
            this.lblCuenta.Name = "lblCuenta";
            this.lblCuenta.Obligatorio = false;
            this.lblCuenta.Size = new System.Drawing.Size(89, 23);
            this.lblCuenta.TabIndex = 5;
            this.lblCuenta.Text = "Cuenta";
            this.lblCuenta.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnInfoIndex1
            // 
            this.btnInfoIndex1.AutoTeclaRapida = true;
            this.btnInfoIndex1.BackColor = System.Drawing.Color.White;
            this.btnInfoIndex1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnInfoIndex1.Euskera = "";
            this.btnInfoIndex1.FlatAppearance.BorderSize = 0;
            this.btnInfoIndex1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnInfoIndex1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnInfoIndex1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInfoIndex1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInfoIndex1.Image = ((System.Drawing.Image)(resources.GetObject("btnInfoIndex1.Image")));
            this.btnInfoIndex1.Location = new System.Drawing.Point(193, 3);
            this.btnInfoIndex1.Name = "btnInfoIndex1";
            this.btnInfoIndex1.Size = new System.Drawing.Size(20, 20);
            this.btnInfoIndex1.TabIndex = 1;
            this.btnInfoIndex1.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.InfoR;
            this.btnInfoIndex1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnInfoIndex1.UseVisualStyleBackColor = false;
            this.btnInfoIndex1.Click += new System.EventHandler(this.BtnInfoIndexClick);
            // 
            // lblPrincipal
            // 
            this.lblPrincipal.Bloqueado = false;
            this.lblPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPrincipal.Euskera = "Tronkoa";
            this.lblPrincipal.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrincipal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblPrincipal.Location = new System.Drawing.Point(13, 113);
            this.lblPrincipal.Name = "lblPrincipal";
            this.lblPrincipal.Obligatorio = false;
            this.lblPrincipal.Size = new System.Drawing.Size(130, 32);
            this.lblPrincipal.TabIndex = 2;
            this.lblPrincipal.Text = "Principal";
            this.lblPrincipal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt0IMPPRI
            // 
            this.txt0IMPPRI.BackColor = System.Drawing.SystemColors.Window;
            this.txt0IMPPRI.Decimals = 2;
            this.txt0IMPPRI.DecSeparator = ',';
            this.txt0IMPPRI.Error = "";
            this.txt0IMPPRI.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0IMPPRI.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt0IMPPRI.Guardar = true;
            this.txt0IMPPRI.Location = new System.Drawing.Point(149, 116);
            this.txt0IMPPRI.MaxLength = 21;
            this.txt0IMPPRI.MoveNext = true;
            this.txt0IMPPRI.Name = "txt0IMPPRI";
            this.txt0IMPPRI.Obligatorio = false;
            this.txt0IMPPRI.PermitirGuardarCero = false;
            this.txt0IMPPRI.Size = new System.Drawing.Size(109, 23);
            this.txt0IMPPRI.TabIndex = 3;
            this.txt0IMPPRI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0IMPPRI.UserValues = "";
            this.txt0IMPPRI.TextChanged += new System.EventHandler(this.Txt0PrestamosTextChanged);
            this.txt0IMPPRI.Validated += new System.EventHandler(this.Txt0PrestamosValidated);
            // 
            // lblPorcentajeTituralidadPrestamo
            // 
            this.lblPorcentajeTituralidadPrestamo.Bloqueado = false;
            this.lblPorcentajeTituralidadPrestamo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPorcentajeTituralidadPrestamo.Euskera = "Titulartasun ehunekoa";
            this.lblPorcentajeTituralidadPrestamo.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPorcentajeTituralidadPrestamo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblPorcentajeTituralidadPrestamo.Location = new System.Drawing.Point(267, 113);
            this.lblPorcentajeTituralidadPrestamo.Name = "lblPorcentajeTituralidadPrestamo";
            this.lblPorcentajeTituralidadPrestamo.Obligatorio = false;
            this.lblPorcentajeTituralidadPrestamo.Size = new System.Drawing.Size(176, 32);
            this.lblPorcentajeTituralidadPrestamo.TabIndex = 4;
            this.lblPorcentajeTituralidadPrestamo.Text = "Porcentaje titularidad";
            this.lblPorcentajeTituralidadPrestamo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt0PORTIT
            // 
            this.txt0PORTIT.BackColor = System.Drawing.SystemColors.Window;
            this.txt0PORTIT.Decimals = 2;
            this.txt0PORTIT.DecSeparator = ',';
            this.txt0PORTIT.Dock = System.Windows.Forms.DockStyle.Left;
            this.txt0PORTIT.Error = "";
            this.txt0PORTIT.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0PORTIT.Format = HAPF00.Presentacion.TBFormats.Porcentaje;
            this.txt0PORTIT.Guardar = true;
            this.txt0PORTIT.Location = new System.Drawing.Point(449, 116);
            this.txt0PORTIT.MaxLength = 6;
            this.txt0PORTIT.MoveNext = true;
            this.txt0PORTIT.Name = "txt0PORTIT";
            this.txt0PORTIT.Obligatorio = false;
            this.txt0PORTIT.PermitirGuardarCero = false;
            this.txt0PORTIT.Size = new System.Drawing.Size(100, 23);
            this.txt0PORTIT.TabIndex = 5;
            this.txt0PORTIT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0PORTIT.UserValues = "";
            this.txt0PORTIT.TextChanged += new System.EventHandler(this.Txt0PrestamosTextChanged);
            // 
            // lblFechaConcesion
            // 
            this.lblFechaConcesion.Bloqueado = false;
            this.lblFechaConcesion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFechaConcesion.Euskera = "Emate data";
            this.lblFechaConcesion.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFechaConcesion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblFechaConcesion.Location = new System.Drawing.Point(558, 113);
            this.lblFechaConcesion.Name = "lblFechaConcesion";
            this.lblFechaConcesion.Obligatorio = false;
            this.lblFechaConcesion.Size = new System.Drawing.Size(148, 32);
            this.lblFechaConcesion.TabIndex = 6;
            this.lblFechaConcesion.Text = "Fecha concesión";
            this.lblFechaConcesion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt0FECCON
            // 
            this.txt0FECCON.Activo = true;
            this.txt0FECCON.BackColor = System.Drawing.Color.White;
            this.txt0FECCON.DevolverVacia = true;
            this.txt0FECCON.Font = new System.Drawing.Font("Roboto", 10F);
            this.txt0FECCON.Location = new System.Drawing.Point(713, 117);
            this.txt0FECCON.Margin = new System.Windows.Forms.Padding(4);
            this.txt0FECCON.Name = "txt0FECCON";
            this.txt0FECCON.Obligatorio = false;
            this.txt0FECCON.PermitirMuyExcepcionalmenteELEnabledAFalse = false;
            this.txt0FECCON.Remarcar = true;
            this.txt0FECCON.SeleccionarTodo = HAPF00.Presentacion.ControlFecha.TBSeleccionarTodo.Siempre;
            this.txt0FECCON.Size = new System.Drawing.Size(107, 20);
            this.txt0FECCON.TabIndex = 7;
            this.txt0FECCON.TabularALCompletar = true;
            this.txt0FECCON.ValidarALSalir = true;
            this.txt0FECCON.TextChanged += new System.EventHandler(this.Txt0PrestamosTextChanged);
            this.txt0FECCON.Leave += new System.EventHandler(this.Txt0FECCONLeave);
            // 
            // panelImportePagadoPrestamo
            // 
            this.panelImportePagadoPrestamo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tlpPrestamos.SetColumnSpan(this.panelImportePagadoPrestamo, 7);
            this.panelImportePagadoPrestamo.Controls.Add(this.tlpImportePagadoPrestamo);
            this.panelImportePagadoPrestamo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelImportePagadoPrestamo.Location = new System.Drawing.Point(13, 148);
            this.panelImportePagadoPrestamo.Name = "panelImportePagadoPrestamo";
            this.panelImportePagadoPrestamo.Size = new System.Drawing.Size(904, 62);
            this.panelImportePagadoPrestamo.TabIndex = 8;
            // 
            // tlpImportePagadoPrestamo
            // 
            this.tlpImportePagadoPrestamo.ColumnCount = 10;
            this.tlpImportePagadoPrestamo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpImportePagadoPrestamo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlpImportePagadoPrestamo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13F));
            this.tlpImportePagadoPrestamo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpImportePagadoPrestamo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tlpImportePagadoPrestamo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tlpImportePagadoPrestamo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpImportePagadoPrestamo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23F));
            this.tlpImportePagadoPrestamo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13F));
            this.tlpImportePagadoPrestamo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tlpImportePagadoPrestamo.Controls.Add(this.lblImportesPagados, 0, 0);
            this.tlpImportePagadoPrestamo.Controls.Add(this.lblAmortizacionPagada, 1, 1);
            this.tlpImportePagadoPrestamo.Controls.Add(this.lblInteresesPagados, 4, 1);
            this.tlpImportePagadoPrestamo.Controls.Add(this.txt0INTERE, 5, 1);
            this.tlpImportePagadoPrestamo.Controls.Add(this.lblPorcentajeAdmisible, 7, 1);
            this.tlpImportePagadoPrestamo.Controls.Add(this.txt0PORADM, 8, 1);
            this.tlpImportePagadoPrestamo.Controls.Add(this.txt0AMORTI, 2, 1);
            this.tlpImportePagadoPrestamo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpImportePagadoPrestamo.Location = new System.Drawing.Point(0, 0);
            this.tlpImportePagadoPrestamo.Name = "tlpImportePagadoPrestamo";
            this.tlpImportePagadoPrestamo.RowCount = 2;
            this.tlpImportePagadoPrestamo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpImportePagadoPrestamo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this.tlpImportePagadoPrestamo.Size = new System.Drawing.Size(902, 60);
            this.tlpImportePagadoPrestamo.TabIndex = 0;
            // 
            // lblImportesPagados
            // 
            this.lblImportesPagados.Bloqueado = false;
            this.tlpImportePagadoPrestamo.SetColumnSpan(this.lblImportesPagados, 3);
            this.lblImportesPagados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblImportesPagados.Euskera = "Ordaindutako Kopuruak";
            this.lblImportesPagados.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImportesPagados.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblImportesPagados.Location = new System.Drawing.Point(3, 0);
            this.lblImportesPagados.Name = "lblImportesPagados";
            this.lblImportesPagados.Obligatorio = false;
            this.lblImportesPagados.Size = new System.Drawing.Size(241, 23);
            this.lblImportesPagados.TabIndex = 0;
            this.lblImportesPagados.Text = "Importes Pagados";
            this.lblImportesPagados.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAmortizacionPagada
            // 
            this.lblAmortizacionPagada.Bloqueado = false;
            this.lblAmortizacionPagada.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAmortizacionPagada.Euskera = "Amortizazioa";
            this.lblAmortizacionPagada.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAmortizacionPagada.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblAmortizacionPagada.Location = new System.Drawing.Point(13, 23);
            this.lblAmortizacionPagada.Name = "lblAmortizacionPagada";
            this.lblAmortizacionPagada.Obligatorio = false;
            this.lblAmortizacionPagada.Size = new System.Drawing.Size(121, 37);
            this.lblAmortizacionPagada.TabIndex = 1;
            this.lblAmortizacionPagada.Text = "Amortización";
            this.lblAmortizacionPagada.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblInteresesPagados
            // 
            this.lblInteresesPagados.Bloqueado = false;
            this.lblInteresesPagados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInteresesPagados.Euskera = "Korrituak";
            this.lblInteresesPagados.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInteresesPagados.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblInteresesPagados.Location = new System.Drawing.Point(270, 23);
            this.lblInteresesPagados.Name = "lblInteresesPagados";
            this.lblInteresesPagados.Obligatorio = false;
            this.lblInteresesPagados.Size = new System.Drawing.Size(96, 37);
            this.lblInteresesPagados.TabIndex = 3;
            this.lblInteresesPagados.Text = "Intereses";
            this.lblInteresesPagados.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt0INTERE
            // 
            this.txt0INTERE.BackColor = System.Drawing.SystemColors.Window;
            this.txt0INTERE.Decimals = 2;
            this.txt0INTERE.DecSeparator = ',';
            this.txt0INTERE.Error = "";
            this.txt0INTERE.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0INTERE.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt0INTERE.Guardar = true;
            this.txt0INTERE.Location = new System.Drawing.Point(372, 26);
            this.txt0INTERE.MaxLength = 21;
            this.txt0INTERE.MoveNext = true;
            this.txt0INTERE.Name = "txt0INTERE";
            this.txt0INTERE.Obligatorio = false;
            this.txt0INTERE.PermitirGuardarCero = true;
            this.txt0INTERE.Size = new System.Drawing.Size(96, 23);
            this.txt0INTERE.TabIndex = 4;
            this.txt0INTERE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0INTERE.UserValues = "";
            this.txt0INTERE.TextChanged += new System.EventHandler(this.Txt0PrestamosTextChanged);
            // 
            // lblPorcentajeAdmisible
            // 
            this.lblPorcentajeAdmisible.Bloqueado = false;
            this.lblPorcentajeAdmisible.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPorcentajeAdmisible.Euskera = "Korrituen % onargarria";
            this.lblPorcentajeAdmisible.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPorcentajeAdmisible.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblPorcentajeAdmisible.Location = new System.Drawing.Point(494, 23);
            this.lblPorcentajeAdmisible.Name = "lblPorcentajeAdmisible";
            this.lblPorcentajeAdmisible.Obligatorio = false;
            this.lblPorcentajeAdmisible.Size = new System.Drawing.Size(189, 37);
            this.lblPorcentajeAdmisible.TabIndex = 5;
            this.lblPorcentajeAdmisible.Text = "% admisible de intereses";
            this.lblPorcentajeAdmisible.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt0PORADM
            // 
            this.txt0PORADM.BackColor = System.Drawing.SystemColors.Window;
            this.txt0PORADM.Decimals = 2;
            this.txt0PORADM.DecSeparator = ',';
            this.txt0PORADM.Dock = System.Windows.Forms.DockStyle.Left;
            this.txt0PORADM.Error = "";
            this.txt0PORADM.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0PORADM.Format = HAPF00.Presentacion.TBFormats.Porcentaje;
            this.txt0PORADM.Guardar = true;
            this.txt0PORADM.Location = new System.Drawing.Point(689, 26);
            this.txt0PORADM.MaxLength = 6;
            this.txt0PORADM.MoveNext = true;
            this.txt0PORADM.Name = "txt0PORADM";
            this.txt0PORADM.Obligatorio = false;
            this.txt0PORADM.PermitirGuardarCero = false;
            this.txt0PORADM.Size = new System.Drawing.Size(104, 23);
            this.txt0PORADM.TabIndex = 6;
            this.txt0PORADM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0PORADM.UserValues = "";
            this.txt0PORADM.TextChanged += new System.EventHandler(this.Txt0PrestamosTextChanged);
            // 
            // txt0AMORTI
            // 
            this.txt0AMORTI.BackColor = System.Drawing.SystemColors.Window;
            this.txt0AMORTI.Decimals = 2;
            this.txt0AMORTI.DecSeparator = ',';
            this.txt0AMORTI.Error = "";
            this.txt0AMORTI.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0AMORTI.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt0AMORTI.Guardar = true;
            this.txt0AMORTI.Location = new System.Drawing.Point(140, 26);
            this.txt0AMORTI.MaxLength = 21;
            this.txt0AMORTI.MoveNext = true;
            this.txt0AMORTI.Name = "txt0AMORTI";
            this.txt0AMORTI.Obligatorio = false;
            this.txt0AMORTI.PermitirGuardarCero = true;
            this.txt0AMORTI.Size = new System.Drawing.Size(104, 23);
            this.txt0AMORTI.TabIndex = 2;
            this.txt0AMORTI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0AMORTI.UserValues = "";
            this.txt0AMORTI.TextChanged += new System.EventHandler(this.Txt0PrestamosTextChanged);
            // 
            // panelImporteDeduciblePrestamo
            // 
            this.panelImporteDeduciblePrestamo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tlpPrestamos.SetColumnSpan(this.panelImporteDeduciblePrestamo, 7);
            this.panelImporteDeduciblePrestamo.Controls.Add(this.tlpImporteDeduciblePrestamo);
            this.panelImporteDeduciblePrestamo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelImporteDeduciblePrestamo.Location = new System.Drawing.Point(13, 216);
            this.panelImporteDeduciblePrestamo.Name = "panelImporteDeduciblePrestamo";
            this.panelImporteDeduciblePrestamo.Size = new System.Drawing.Size(904, 62);
            this.panelImporteDeduciblePrestamo.TabIndex = 9;
            // 
            // tlpImporteDeduciblePrestamo
            // 
            this.tlpImporteDeduciblePrestamo.ColumnCount = 8;
            this.tlpImporteDeduciblePrestamo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpImporteDeduciblePrestamo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlpImporteDeduciblePrestamo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13F));
            this.tlpImporteDeduciblePrestamo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpImporteDeduciblePrestamo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tlpImporteDeduciblePrestamo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tlpImporteDeduciblePrestamo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpImporteDeduciblePrestamo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            this.tlpImporteDeduciblePrestamo.Controls.Add(this.lblImportesDeducibles, 0, 0);
            this.tlpImporteDeduciblePrestamo.Controls.Add(this.lblAmortizacionDeducible, 1, 1);
            this.tlpImporteDeduciblePrestamo.Controls.Add(this.txt0DEDAMO, 2, 1);
            this.tlpImporteDeduciblePrestamo.Controls.Add(this.lblInteresesDeducibles, 4, 1);
            this.tlpImporteDeduciblePrestamo.Controls.Add(this.txt0DEDINT, 5, 1);
            this.tlpImporteDeduciblePrestamo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpImporteDeduciblePrestamo.Location = new System.Drawing.Point(0, 0);
            this.tlpImporteDeduciblePrestamo.Name = "tlpImporteDeduciblePrestamo";
            this.tlpImporteDeduciblePrestamo.RowCount = 2;
            this.tlpImporteDeduciblePrestamo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpImporteDeduciblePrestamo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this.tlpImporteDeduciblePrestamo.Size = new System.Drawing.Size(902, 60);
            this.tlpImporteDeduciblePrestamo.TabIndex = 0;
            // 
            // lblImportesDeducibles
            // 
            this.lblImportesDeducibles.Bloqueado = false;
            this.tlpImporteDeduciblePrestamo.SetColumnSpan(this.lblImportesDeducibles, 3);
            this.lblImportesDeducibles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblImportesDeducibles.Euskera = "Kopuru Kengarriak";
            this.lblImportesDeducibles.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImportesDeducibles.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblImportesDeducibles.Location = new System.Drawing.Point(3, 0);
            this.lblImportesDeducibles.Name = "lblImportesDeducibles";
            this.lblImportesDeducibles.Obligatorio = false;
            this.lblImportesDeducibles.Size = new System.Drawing.Size(241, 23);
            this.lblImportesDeducibles.TabIndex = 0;
            this.lblImportesDeducibles.Text = "Importes Deducibles";
            this.lblImportesDeducibles.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAmortizacionDeducible
            // 
            this.lblAmortizacionDeducible.Bloqueado = false;
            this.lblAmortizacionDeducible.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAmortizacionDeducible.Euskera = "Amortizazioa";
            this.lblAmortizacionDeducible.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAmortizacionDeducible.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblAmortizacionDeducible.Location = new System.Drawing.Point(13, 23);
            this.lblAmortizacionDeducible.Name = "lblAmortizacionDeducible";
            this.lblAmortizacionDeducible.Obligatorio = false;
            this.lblAmortizacionDeducible.Size = new System.Drawing.Size(121, 37);
            this.lblAmortizacionDeducible.TabIndex = 1;
            this.lblAmortizacionDeducible.Text = "Amortización";
            this.lblAmortizacionDeducible.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt0DEDAMO
            // 
            this.txt0DEDAMO.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt0DEDAMO.Decimals = 2;
            this.txt0DEDAMO.DecSeparator = ',';
            this.txt0DEDAMO.Error = "";
            this.txt0DEDAMO.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0DEDAMO.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt0DEDAMO.Guardar = true;
            this.txt0DEDAMO.Location = new System.Drawing.Point(140, 26);
            this.txt0DEDAMO.MaxLength = 21;
            this.txt0DEDAMO.MoveNext = true;
            this.txt0DEDAMO.Name = "txt0DEDAMO";
            this.txt0DEDAMO.Obligatorio = false;
            this.txt0DEDAMO.PermitirGuardarCero = false;
            this.txt0DEDAMO.ReadOnly = true;
            this.txt0DEDAMO.Size = new System.Drawing.Size(104, 23);
            this.txt0DEDAMO.TabIndex = 2;
            this.txt0DEDAMO.TabStop = false;
            this.txt0DEDAMO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0DEDAMO.UserValues = "";
            // 
            // lblInteresesDeducibles
            // 
            this.lblInteresesDeducibles.Bloqueado = false;
            this.lblInteresesDeducibles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInteresesDeducibles.Euskera = "Korrituak";
            this.lblInteresesDeducibles.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInteresesDeducibles.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblInteresesDeducibles.Location = new System.Drawing.Point(270, 23);
            this.lblInteresesDeducibles.Name = "lblInteresesDeducibles";
            this.lblInteresesDeducibles.Obligatorio = false;
            this.lblInteresesDeducibles.Size = new System.Drawing.Size(96, 37);
            this.lblInteresesDeducibles.TabIndex = 3;
            this.lblInteresesDeducibles.Text = "Intereses";
            this.lblInteresesDeducibles.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt0DEDINT
            // 
            this.txt0DEDINT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt0DEDINT.Decimals = 2;
            this.txt0DEDINT.DecSeparator = ',';
            this.txt0DEDINT.Error = "";
            this.txt0DEDINT.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0DEDINT.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt0DEDINT.Guardar = true;
            this.txt0DEDINT.Location = new System.Drawing.Point(372, 26);
            this.txt0DEDINT.MaxLength = 21;
            this.txt0DEDINT.MoveNext = true;
            this.txt0DEDINT.Name = "txt0DEDINT";
            this.txt0DEDINT.Obligatorio = false;
            this.txt0DEDINT.PermitirGuardarCero = false;
            this.txt0DEDINT.ReadOnly = true;
            this.txt0DEDINT.Size = new System.Drawing.Size(96, 23);
            this.txt0DEDINT.TabIndex = 4;
            this.txt0DEDINT.TabStop = false;
            this.txt0DEDINT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0DEDINT.UserValues = "";
            // 
            // panelOtros
            // 
            this.panelOtros.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tlpTabPage.SetColumnSpan(this.panelOtros, 6);
            this.panelOtros.Controls.Add(this.tlpOtros);
            this.panelOtros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelOtros.Location = new System.Drawing.Point(3, 341);
            this.panelOtros.Name = "panelOtros";
            this.panelOtros.Size = new System.Drawing.Size(922, 64);
            this.panelOtros.TabIndex = 5;
            // 
            // tlpOtros
            // 
            this.tlpOtros.ColumnCount = 10;
            this.tlpOtros.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpOtros.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlpOtros.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13F));
            this.tlpOtros.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpOtros.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22F));
            this.tlpOtros.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tlpOtros.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpOtros.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpOtros.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13F));
            this.tlpOtros.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tlpOtros.Controls.Add(this.lblOtros, 0, 0);
            this.tlpOtros.Controls.Add(this.lblOtrosImportesPagados, 1, 1);
            this.tlpOtros.Controls.Add(this.txt0IMPPAG, 2, 1);
            this.tlpOtros.Controls.Add(this.lblPorcentajeTituralidadOtros, 4, 1);
            this.tlpOtros.Controls.Add(this.txt0PORCEN, 5, 1);
            this.tlpOtros.Controls.Add(this.lblOtrosDeducibles, 7, 1);
            this.tlpOtros.Controls.Add(this.txt0OTRPAG, 8, 1);
            this.tlpOtros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpOtros.Location = new System.Drawing.Point(0, 0);
            this.tlpOtros.Name = "tlpOtros";
            this.tlpOtros.RowCount = 2;
            this.tlpOtros.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpOtros.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 39F));
            this.tlpOtros.Size = new System.Drawing.Size(920, 62);
            this.tlpOtros.TabIndex = 0;
            // 
            // lblOtros
            // 
            this.lblOtros.Bloqueado = false;
            this.tlpOtros.SetColumnSpan(this.lblOtros, 2);
            this.lblOtros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOtros.Euskera = "Bestelako ordainketak";
            this.lblOtros.Font = new System.Drawing.Font("Roboto Slab", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOtros.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(6)))), ((int)(((byte)(102)))));
            this.lblOtros.Location = new System.Drawing.Point(3, 0);
            this.lblOtros.Name = "lblOtros";
            this.lblOtros.Obligatorio = false;
            this.lblOtros.Size = new System.Drawing.Size(134, 23);
            this.lblOtros.TabIndex = 0;
            this.lblOtros.Text = "Otros Pagos";
            this.lblOtros.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblOtrosImportesPagados
            // 
            this.lblOtrosImportesPagados.Bloqueado = false;
            this.lblOtrosImportesPagados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOtrosImportesPagados.Euskera = "Ordaindutako kopurua";
            this.lblOtrosImportesPagados.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOtrosImportesPagados.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblOtrosImportesPagados.Location = new System.Drawing.Point(13, 23);
            this.lblOtrosImportesPagados.Name = "lblOtrosImportesPagados";
            this.lblOtrosImportesPagados.Obligatorio = false;
            this.lblOtrosImportesPagados.Size = new System.Drawing.Size(124, 39);
            this.lblOtrosImportesPagados.TabIndex = 0;
            this.lblOtrosImportesPagados.Text = "Importe pagado";
            this.lblOtrosImportesPagados.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt0IMPPAG
            // 
            this.txt0IMPPAG.BackColor = System.Drawing.SystemColors.Window;
            this.txt0IMPPAG.Decimals = 2;
            this.txt0IMPPAG.DecSeparator = ',';
            this.txt0IMPPAG.Error = "";
            this.txt0IMPPAG.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0IMPPAG.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt0IMPPAG.Guardar = true;
            this.txt0IMPPAG.Location = new System.Drawing.Point(143, 26);
            this.txt0IMPPAG.MaxLength = 21;
            this.txt0IMPPAG.MoveNext = true;
            this.txt0IMPPAG.Name = "txt0IMPPAG";
            this.txt0IMPPAG.Obligatorio = false;
            this.txt0IMPPAG.PermitirGuardarCero = false;
            this.txt0IMPPAG.Size = new System.Drawing.Size(107, 23);
            this.txt0IMPPAG.TabIndex = 1;
            this.txt0IMPPAG.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0IMPPAG.UserValues = "";
            this.txt0IMPPAG.Validated += new System.EventHandler(this.Txt0IMPPAGValidated);
            // 
            // lblPorcentajeTituralidadOtros
            // 
            this.lblPorcentajeTituralidadOtros.Bloqueado = false;
            this.lblPorcentajeTituralidadOtros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPorcentajeTituralidadOtros.Euskera = "Titulartasun ehunekoa";
            this.lblPorcentajeTituralidadOtros.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPorcentajeTituralidadOtros.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblPorcentajeTituralidadOtros.Location = new System.Drawing.Point(276, 23);
            this.lblPorcentajeTituralidadOtros.Name = "lblPorcentajeTituralidadOtros";
            this.lblPorcentajeTituralidadOtros.Obligatorio = false;
            this.lblPorcentajeTituralidadOtros.Size = new System.Drawing.Size(185, 39);
            this.lblPorcentajeTituralidadOtros.TabIndex = 2;
            this.lblPorcentajeTituralidadOtros.Text = "Porcentaje titularidad";
            this.lblPorcentajeTituralidadOtros.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt0PORCEN
            // 
            this.txt0PORCEN.BackColor = System.Drawing.SystemColors.Window;
            this.txt0PORCEN.Decimals = 2;
            this.txt0PORCEN.DecSeparator = ',';
            this.txt0PORCEN.Dock = System.Windows.Forms.DockStyle.Left;
            this.txt0PORCEN.Error = "";
            this.txt0PORCEN.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0PORCEN.Format = HAPF00.Presentacion.TBFormats.Porcentaje;
            this.txt0PORCEN.Guardar = true;
            this.txt0PORCEN.Location = new System.Drawing.Point(467, 26);
            this.txt0PORCEN.MaxLength = 6;
            this.txt0PORCEN.MoveNext = true;
            this.txt0PORCEN.Name = "txt0PORCEN";
            this.txt0PORCEN.Obligatorio = false;
            this.txt0PORCEN.PermitirGuardarCero = false;
            this.txt0PORCEN.Size = new System.Drawing.Size(98, 23);
            this.txt0PORCEN.TabIndex = 17;
            this.txt0PORCEN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0PORCEN.UserValues = "";
            this.txt0PORCEN.Validated += new System.EventHandler(this.Txt0IMPPAGValidated);
            // 
            // lblOtrosDeducibles
            // 
            this.lblOtrosDeducibles.Bloqueado = false;
            this.lblOtrosDeducibles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOtrosDeducibles.Euskera = "Beste ordainketa kengarriak";
            this.lblOtrosDeducibles.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOtrosDeducibles.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblOtrosDeducibles.Location = new System.Drawing.Point(591, 23);
            this.lblOtrosDeducibles.Name = "lblOtrosDeducibles";
            this.lblOtrosDeducibles.Obligatorio = false;
            this.lblOtrosDeducibles.Size = new System.Drawing.Size(168, 39);
            this.lblOtrosDeducibles.TabIndex = 3;
            this.lblOtrosDeducibles.Text = "Otros pagos deducibles";
            this.lblOtrosDeducibles.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt0OTRPAG
            // 
            this.txt0OTRPAG.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt0OTRPAG.Decimals = 2;
            this.txt0OTRPAG.DecSeparator = ',';
            this.txt0OTRPAG.Error = "";
            this.txt0OTRPAG.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0OTRPAG.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt0OTRPAG.Guardar = true;
            this.txt0OTRPAG.Location = new System.Drawing.Point(765, 26);
            this.txt0OTRPAG.MaxLength = 21;
            this.txt0OTRPAG.MoveNext = true;
            this.txt0OTRPAG.Name = "txt0OTRPAG";
            this.txt0OTRPAG.Obligatorio = false;
            this.txt0OTRPAG.PermitirGuardarCero = false;
            this.txt0OTRPAG.ReadOnly = true;
            this.txt0OTRPAG.Size = new System.Drawing.Size(107, 23);
            this.txt0OTRPAG.TabIndex = 4;
            this.txt0OTRPAG.TabStop = false;
            this.txt0OTRPAG.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0OTRPAG.UserValues = "";
            // 
            // lblDestino
            // 
            this.lblDestino.Bloqueado = false;
            this.lblDestino.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDestino.Euskera = "Helburua";
            this.lblDestino.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDestino.Location = new System.Drawing.Point(3, 0);
            this.lblDestino.Name = "lblDestino";
            this.lblDestino.Obligatorio = true;
            this.lblDestino.Size = new System.Drawing.Size(226, 36);
            this.lblDestino.TabIndex = 0;
            this.lblDestino.Text = "Destino";
            this.lblDestino.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbo0DESTIN
            // 
            this.cbo0DESTIN.BackColor = System.Drawing.SystemColors.Window;
            this.cbo0DESTIN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbo0DESTIN.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbo0DESTIN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo0DESTIN.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.cbo0DESTIN.Location = new System.Drawing.Point(235, 3);
            this.cbo0DESTIN.Name = "cbo0DESTIN";
            this.cbo0DESTIN.Obligatorio = true;
            this.cbo0DESTIN.Size = new System.Drawing.Size(205, 24);
            this.cbo0DESTIN.TabIndex = 1;
            this.cbo0DESTIN.SelectedIndexChanged += new System.EventHandler(this.Cbo0DestinSelectedIndexChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.Location = new System.Drawing.Point(4, 29);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(923, 415);
            this.tabPage2.TabIndex = 0;
            this.tabPage2.Text = "+";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // lblCargandoVivi
            // 
            this.lblCargandoVivi.Bloqueado = false;
            this.lblCargandoVivi.Euskera = "Etxebizitzaren datuak kargatzen...";
            this.lblCargandoVivi.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCargandoVivi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(6)))), ((int)(((byte)(102)))));
            this.lblCargandoVivi.Location = new System.Drawing.Point(650, 50);
            this.lblCargandoVivi.Name = "lblCargandoVivi";
            this.lblCargandoVivi.Obligatorio = false;
            this.lblCargandoVivi.Size = new System.Drawing.Size(300, 26);
            this.lblCargandoVivi.TabIndex = 0;
            this.lblCargandoVivi.Text = "Cargando datos de vivienda...";
            // 
            // lblObteniendoVivi
            // 
            this.lblObteniendoVivi.Bloqueado = false;
            this.lblObteniendoVivi.Euskera = "Etxebizitzaren fitxategiko datuak lortzen";
            this.lblObteniendoVivi.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblObteniendoVivi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(6)))), ((int)(((byte)(102)))));
            this.lblObteniendoVivi.Location = new System.Drawing.Point(650, 50);
            this.lblObteniendoVivi.Name = "lblObteniendoVivi";
            this.lblObteniendoVivi.Obligatorio = false;
            this.lblObteniendoVivi.Size = new System.Drawing.Size(300, 26);
            this.lblObteniendoVivi.TabIndex = 0;
            this.lblObteniendoVivi.Text = "Obteniendo datos del Fichero de vivienda...";
            // 
            // tabControlPaneles
            // 
            this.tabControlPaneles.Campo = "";
            this.tabControlPaneles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPaneles.EpResultadoError = null;
            this.tabControlPaneles.Location = new System.Drawing.Point(0, 0);
            this.tabControlPaneles.MaxNumSec = 2;
            this.tabControlPaneles.Name = "tabControlPaneles";
            this.tabControlPaneles.PaginasConAutoScroll = false;
            this.tabControlPaneles.Size = new System.Drawing.Size(1000, 680);
            this.tabControlPaneles.TabIndex = 4;
            // 
            // epResultadoError
            // 
            this.epResultadoError.ContainerControl = this;
            // 
            // Hapfj1400DeduccionVivienda
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblCargandoVivi);
            this.Controls.Add(this.lblObteniendoVivi);
            this.Controls.Add(this.tabControlPaneles);
            this.Name = "Hapfj1400DeduccionVivienda";
            this.Size = new System.Drawing.Size(1000, 680);
            this.Load += new System.EventHandler(this.HAPFJ1400DeduccionViviendaLoad);
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panelVivienda.ResumeLayout(false);
            this.tlpVivienda.ResumeLayout(false);
            this.tlpVivienda.PerformLayout();
            this.panelPrestamosYPagos.ResumeLayout(false);
            this.tabPrestamos.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tlpTabPage.ResumeLayout(false);
            this.panelPrestamos.ResumeLayout(false);
            this.tlpPrestamos.ResumeLayout(false);
            this.tlpPrestamos.PerformLayout();
            this.panelIdentificacionPrestamo.ResumeLayout(false);
            this.tlpIdentificacionPrestamo.ResumeLayout(false);
            this.tlpIdentificacionPrestamo.PerformLayout();
            this.panelImportePagadoPrestamo.ResumeLayout(false);
            this.tlpImportePagadoPrestamo.ResumeLayout(false);
            this.tlpImportePagadoPrestamo.PerformLayout();
            this.panelImporteDeduciblePrestamo.ResumeLayout(false);
            this.tlpImporteDeduciblePrestamo.ResumeLayout(false);
            this.tlpImporteDeduciblePrestamo.PerformLayout();
            this.panelOtros.ResumeLayout(false);
            this.tlpOtros.ResumeLayout(false);
            this.tlpOtros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.epResultadoError)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
