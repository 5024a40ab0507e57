namespace HAPF00.Presentacion
{
    partial class HapfD2000ArrendamientoRestoInmuebles
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblTitulo = new LabelConFormato();
            this.lblReferenciaCatastral = new LabelConFormato();
            this.txt1REFCAT = new TextBoxConFormato();
            this.lblIdentificacionInmueble = new LabelConFormato();
            this.txt1IDENTI = new TextBoxConFormato();
            this.lblTipoRendimiento = new LabelConFormato();
            this.cbo1TIPREN = new ComboBoxConFormato();
            this.lblArrendamientoAnterior = new LabelConFormato();
            this.opt0ARRANTIndex0 = new RadioButtonConFormato();
            this.opt0ARRANTIndex1 = new RadioButtonConFormato();
            this.txt1ARRANT = new TextBoxConFormato();
            this.lblImporte = new LabelConFormato();
            this.lblPorcentaje = new LabelConFormato();
            this.lblComputable = new LabelConFormato();
            this.lblImporteArrendamiento = new LabelConFormato();
            this.txt1IMPORT = new TextBoxConFormato();
            this.txt1PORCEN = new TextBoxConFormato();
            this.txt1RENDIM = new TextBoxConFormato();
            this.lblRetenciones = new LabelConFormato();
            this.txt1RETENC = new TextBoxConFormato();
            this.txt1RENRET = new TextBoxConFormato();
            this.lblIntereses = new LabelConFormato();
            this.txt1INTERE = new TextBoxConFormato();
            this.txt1RENINT = new TextBoxConFormato();
            this.lblAmortizacion = new LabelConFormato();
            this.txt1AMORTI = new TextBoxConFormato();
            this.txt1RENAMO = new TextBoxConFormato();
            this.lblOtrosGastos = new LabelConFormato();
            this.txt1GASTOS = new TextBoxConFormato();
            this.txt1RENGAS = new TextBoxConFormato();
            this.lblBonificacion = new LabelConFormato();
            this.txt1BONIF2 = new TextBoxConFormato();
            this.txt1RENBO2 = new TextBoxConFormato();
            this.lblGastosDeducibles = new LabelConFormato();
            this.txt1GASDED = new TextBoxConFormato();
            this.lblRendimientoNeto = new LabelConFormato();
            this.txt1RENNET = new TextBoxConFormato();
            this.btnResumen = new BotonConFormato();
            this.tabControlPaneles1 = new TabControlPaneles();
            this.epResultadoError = new ErrorProviderConFormato(this.components);
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.epResultadoError)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.AutoScroll = true;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Location = new System.Drawing.Point(19, 109);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(953, 521);
            this.panel1.TabIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.lblTitulo, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblReferenciaCatastral, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.txt1REFCAT, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblIdentificacionInmueble, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.txt1IDENTI, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblTipoRendimiento, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.cbo1TIPREN, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblArrendamientoAnterior, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.opt0ARRANTIndex0, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.opt0ARRANTIndex1, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.txt1ARRANT, 4, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblImporte, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblPorcentaje, 3, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblComputable, 4, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblImporteArrendamiento, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.txt1IMPORT, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.txt1PORCEN, 3, 6);
            this.tableLayoutPanel1.Controls.Add(this.txt1RENDIM, 4, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblRetenciones, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.txt1RETENC, 2, 7);
            this.tableLayoutPanel1.Controls.Add(this.txt1RENRET, 4, 7);
            this.tableLayoutPanel1.Controls.Add(this.lblIntereses, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.txt1INTERE, 2, 8);
            this.tableLayoutPanel1.Controls.Add(this.txt1RENINT, 4, 8);
            this.tableLayoutPanel1.Controls.Add(this.lblAmortizacion, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.txt1AMORTI, 2, 9);
            this.tableLayoutPanel1.Controls.Add(this.txt1RENAMO, 4, 9);
            this.tableLayoutPanel1.Controls.Add(this.lblOtrosGastos, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.txt1GASTOS, 2, 10);
            this.tableLayoutPanel1.Controls.Add(this.txt1RENGAS, 4, 10);
            this.tableLayoutPanel1.Controls.Add(this.lblBonificacion, 1, 11);
            this.tableLayoutPanel1.Controls.Add(this.txt1BONIF2, 2, 11);
            this.tableLayoutPanel1.Controls.Add(this.txt1RENBO2, 4, 11);
            this.tableLayoutPanel1.Controls.Add(this.lblGastosDeducibles, 1, 12);
            this.tableLayoutPanel1.Controls.Add(this.txt1GASDED, 4, 12);
            this.tableLayoutPanel1.Controls.Add(this.lblRendimientoNeto, 1, 13);
            this.tableLayoutPanel1.Controls.Add(this.txt1RENNET, 4, 13);
            this.tableLayoutPanel1.Controls.Add(this.btnResumen, 4, 14);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 16;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblTitulo
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.lblTitulo, 4);
            this.lblTitulo.Bloqueado = false;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitulo.Euskera = "";
            this.lblTitulo.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Obligatorio = false;
            this.lblTitulo.TabIndex = 1;
            this.lblTitulo.Text = "";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblReferenciaCatastral
            // 
            this.lblReferenciaCatastral.Bloqueado = false;
            this.lblReferenciaCatastral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblReferenciaCatastral.Euskera = "";
            this.lblReferenciaCatastral.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblReferenciaCatastral.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblReferenciaCatastral.Name = "lblReferenciaCatastral";
            this.lblReferenciaCatastral.Obligatorio = false;
            this.lblReferenciaCatastral.TabIndex = 2;
            this.lblReferenciaCatastral.Text = "";
            this.lblReferenciaCatastral.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1REFCAT
            // 
            this.txt1REFCAT.BackColor = System.Drawing.SystemColors.Window;
            this.txt1REFCAT.Decimals = 2;
            this.txt1REFCAT.DecSeparator = ',';
            this.txt1REFCAT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1REFCAT.Error = "";
            this.txt1REFCAT.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1REFCAT.Format = TBFormats.Normal;
            this.txt1REFCAT.Guardar = true;
            this.txt1REFCAT.MaxLength = 20;
            this.txt1REFCAT.MoveNext = true;
            this.txt1REFCAT.Name = "txt1REFCAT";
            this.txt1REFCAT.Obligatorio = false;
            this.txt1REFCAT.PermitirGuardarCero = false;
            this.txt1REFCAT.TabIndex = 3;
            this.txt1REFCAT.UserValues = "";
            // 
            // lblIdentificacionInmueble
            // 
            this.lblIdentificacionInmueble.Bloqueado = false;
            this.lblIdentificacionInmueble.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblIdentificacionInmueble.Euskera = "";
            this.lblIdentificacionInmueble.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblIdentificacionInmueble.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblIdentificacionInmueble.Name = "lblIdentificacionInmueble";
            this.lblIdentificacionInmueble.Obligatorio = true;
            this.lblIdentificacionInmueble.TabIndex = 4;
            this.lblIdentificacionInmueble.Text = "";
            this.lblIdentificacionInmueble.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1IDENTI
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.txt1IDENTI, 3);
            this.txt1IDENTI.BackColor = System.Drawing.SystemColors.Window;
            this.txt1IDENTI.Decimals = 2;
            this.txt1IDENTI.DecSeparator = ',';
            this.txt1IDENTI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1IDENTI.Error = "";
            this.txt1IDENTI.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1IDENTI.Format = TBFormats.Normal;
            this.txt1IDENTI.Guardar = true;
            this.txt1IDENTI.MaxLength = 40;
            this.txt1IDENTI.MoveNext = true;
            this.txt1IDENTI.Name = "txt1IDENTI";
            this.txt1IDENTI.Obligatorio = true;
            this.txt1IDENTI.PermitirGuardarCero = false;
            this.txt1IDENTI.TabIndex = 5;
            this.txt1IDENTI.UserValues = "";
            // 
            // lblTipoRendimiento
            // 
            this.lblTipoRendimiento.Bloqueado = false;
            this.lblTipoRendimiento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTipoRendimiento.Euskera = "";
            this.lblTipoRendimiento.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblTipoRendimiento.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblTipoRendimiento.Name = "lblTipoRendimiento";
            this.lblTipoRendimiento.Obligatorio = false;
            this.lblTipoRendimiento.TabIndex = 6;
            this.lblTipoRendimiento.Text = "";
            this.lblTipoRendimiento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbo1TIPREN
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.cbo1TIPREN, 2);
            this.cbo1TIPREN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbo1TIPREN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo1TIPREN.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.cbo1TIPREN.Name = "cbo1TIPREN";
            this.cbo1TIPREN.Obligatorio = false;
            this.cbo1TIPREN.TabIndex = 7;
            // 
            // lblArrendamientoAnterior
            // 
            this.lblArrendamientoAnterior.Bloqueado = false;
            this.lblArrendamientoAnterior.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblArrendamientoAnterior.Euskera = "";
            this.lblArrendamientoAnterior.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblArrendamientoAnterior.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblArrendamientoAnterior.Name = "lblArrendamientoAnterior";
            this.lblArrendamientoAnterior.Obligatorio = false;
            this.lblArrendamientoAnterior.TabIndex = 8;
            this.lblArrendamientoAnterior.Text = "";
            this.lblArrendamientoAnterior.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // opt0ARRANTIndex0
            // 
            this.opt0ARRANTIndex0.Euskera = "";
            this.opt0ARRANTIndex0.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.opt0ARRANTIndex0.Name = "opt0ARRANTIndex0";
            this.opt0ARRANTIndex0.Obligatorio = false;
            this.opt0ARRANTIndex0.TabIndex = 9;
            this.opt0ARRANTIndex0.UseVisualStyleBackColor = true;
            this.opt0ARRANTIndex0.CheckedChanged += new System.EventHandler(this.Opt0ARRANTCheckedChanged);
            // 
            // opt0ARRANTIndex1
            // 
            this.opt0ARRANTIndex1.Euskera = "";
            this.opt0ARRANTIndex1.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.opt0ARRANTIndex1.Name = "opt0ARRANTIndex1";
            this.opt0ARRANTIndex1.Obligatorio = false;
            this.opt0ARRANTIndex1.TabIndex = 10;
            this.opt0ARRANTIndex1.UseVisualStyleBackColor = true;
            this.opt0ARRANTIndex1.CheckedChanged += new System.EventHandler(this.Opt0ARRANTCheckedChanged);
            // 
            // txt1ARRANT
            // 
            this.txt1ARRANT.BackColor = System.Drawing.SystemColors.Window;
            this.txt1ARRANT.Decimals = 2;
            this.txt1ARRANT.DecSeparator = ',';
            this.txt1ARRANT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1ARRANT.Error = "";
            this.txt1ARRANT.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1ARRANT.Format = TBFormats.Normal;
            this.txt1ARRANT.Guardar = true;
            this.txt1ARRANT.MaxLength = 1;
            this.txt1ARRANT.MoveNext = true;
            this.txt1ARRANT.Name = "txt1ARRANT";
            this.txt1ARRANT.Obligatorio = false;
            this.txt1ARRANT.PermitirGuardarCero = false;
            this.txt1ARRANT.TabIndex = 11;
            this.txt1ARRANT.Size = new System.Drawing.Size(0, 20);
            this.txt1ARRANT.TabStop = false;
            this.txt1ARRANT.UserValues = "";
            // 
            // lblImporte
            // 
            this.lblImporte.Bloqueado = false;
            this.lblImporte.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblImporte.Euskera = "";
            this.lblImporte.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblImporte.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblImporte.Name = "lblImporte";
            this.lblImporte.Obligatorio = false;
            this.lblImporte.TabIndex = 12;
            this.lblImporte.Text = "";
            this.lblImporte.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPorcentaje
            // 
            this.lblPorcentaje.Bloqueado = false;
            this.lblPorcentaje.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPorcentaje.Euskera = "";
            this.lblPorcentaje.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblPorcentaje.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblPorcentaje.Name = "lblPorcentaje";
            this.lblPorcentaje.Obligatorio = false;
            this.lblPorcentaje.TabIndex = 13;
            this.lblPorcentaje.Text = "";
            this.lblPorcentaje.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblComputable
            // 
            this.lblComputable.Bloqueado = false;
            this.lblComputable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblComputable.Euskera = "";
            this.lblComputable.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblComputable.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblComputable.Name = "lblComputable";
            this.lblComputable.Obligatorio = false;
            this.lblComputable.TabIndex = 14;
            this.lblComputable.Text = "";
            this.lblComputable.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblImporteArrendamiento
            // 
            this.lblImporteArrendamiento.Bloqueado = false;
            this.lblImporteArrendamiento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblImporteArrendamiento.Euskera = "";
            this.lblImporteArrendamiento.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblImporteArrendamiento.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblImporteArrendamiento.Name = "lblImporteArrendamiento";
            this.lblImporteArrendamiento.Obligatorio = true;
            this.lblImporteArrendamiento.TabIndex = 15;
            this.lblImporteArrendamiento.Text = "";
            this.lblImporteArrendamiento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1IMPORT
            // 
            this.txt1IMPORT.BackColor = System.Drawing.SystemColors.Window;
            this.txt1IMPORT.Decimals = 2;
            this.txt1IMPORT.DecSeparator = ',';
            this.txt1IMPORT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1IMPORT.Error = "";
            this.txt1IMPORT.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1IMPORT.Format = TBFormats.Importe;
            this.txt1IMPORT.Guardar = true;
            this.txt1IMPORT.MaxLength = 21;
            this.txt1IMPORT.MoveNext = true;
            this.txt1IMPORT.Name = "txt1IMPORT";
            this.txt1IMPORT.Obligatorio = true;
            this.txt1IMPORT.PermitirGuardarCero = false;
            this.txt1IMPORT.TabIndex = 16;
            this.txt1IMPORT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1IMPORT.UserValues = "";
            // 
            // txt1PORCEN
            // 
            this.txt1PORCEN.BackColor = System.Drawing.SystemColors.Window;
            this.txt1PORCEN.Decimals = 2;
            this.txt1PORCEN.DecSeparator = ',';
            this.txt1PORCEN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1PORCEN.Error = "";
            this.txt1PORCEN.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1PORCEN.Format = TBFormats.Porcentaje;
            this.txt1PORCEN.Guardar = true;
            this.txt1PORCEN.MaxLength = 6;
            this.txt1PORCEN.MoveNext = true;
            this.txt1PORCEN.Name = "txt1PORCEN";
            this.txt1PORCEN.Obligatorio = false;
            this.txt1PORCEN.PermitirGuardarCero = false;
            this.txt1PORCEN.TabIndex = 17;
            this.txt1PORCEN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1PORCEN.UserValues = "";
            // 
            // txt1RENDIM
            // 
            this.txt1RENDIM.BackColor = System.Drawing.SystemColors.Window;
            this.txt1RENDIM.Decimals = 2;
            this.txt1RENDIM.DecSeparator = ',';
            this.txt1RENDIM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1RENDIM.Error = "";
            this.txt1RENDIM.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1RENDIM.Format = TBFormats.Importe;
            this.txt1RENDIM.Guardar = true;
            this.txt1RENDIM.MaxLength = 21;
            this.txt1RENDIM.MoveNext = true;
            this.txt1RENDIM.Name = "txt1RENDIM";
            this.txt1RENDIM.Obligatorio = false;
            this.txt1RENDIM.PermitirGuardarCero = false;
            this.txt1RENDIM.TabIndex = 18;
            this.txt1RENDIM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1RENDIM.Enabled = false;
            this.txt1RENDIM.UserValues = "";
            // 
            // lblRetenciones
            // 
            this.lblRetenciones.Bloqueado = false;
            this.lblRetenciones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRetenciones.Euskera = "";
            this.lblRetenciones.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblRetenciones.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblRetenciones.Name = "lblRetenciones";
            this.lblRetenciones.Obligatorio = false;
            this.lblRetenciones.TabIndex = 19;
            this.lblRetenciones.Text = "";
            this.lblRetenciones.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1RETENC
            // 
            this.txt1RETENC.BackColor = System.Drawing.SystemColors.Window;
            this.txt1RETENC.Decimals = 2;
            this.txt1RETENC.DecSeparator = ',';
            this.txt1RETENC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1RETENC.Error = "";
            this.txt1RETENC.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1RETENC.Format = TBFormats.Importe;
            this.txt1RETENC.Guardar = true;
            this.txt1RETENC.MaxLength = 21;
            this.txt1RETENC.MoveNext = true;
            this.txt1RETENC.Name = "txt1RETENC";
            this.txt1RETENC.Obligatorio = false;
            this.txt1RETENC.PermitirGuardarCero = false;
            this.txt1RETENC.TabIndex = 20;
            this.txt1RETENC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1RETENC.UserValues = "";
            // 
            // txt1RENRET
            // 
            this.txt1RENRET.BackColor = System.Drawing.SystemColors.Window;
            this.txt1RENRET.Decimals = 2;
            this.txt1RENRET.DecSeparator = ',';
            this.txt1RENRET.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1RENRET.Error = "";
            this.txt1RENRET.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1RENRET.Format = TBFormats.Importe;
            this.txt1RENRET.Guardar = true;
            this.txt1RENRET.MaxLength = 21;
            this.txt1RENRET.MoveNext = true;
            this.txt1RENRET.Name = "txt1RENRET";
            this.txt1RENRET.Obligatorio = false;
            this.txt1RENRET.PermitirGuardarCero = false;
            this.txt1RENRET.TabIndex = 21;
            this.txt1RENRET.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1RENRET.Enabled = false;
            this.txt1RENRET.UserValues = "";
            // 
            // lblIntereses
            // 
            this.lblIntereses.Bloqueado = false;
            this.lblIntereses.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblIntereses.Euskera = "";
            this.lblIntereses.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblIntereses.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblIntereses.Name = "lblIntereses";
            this.lblIntereses.Obligatorio = false;
            this.lblIntereses.TabIndex = 22;
            this.lblIntereses.Text = "";
            this.lblIntereses.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1INTERE
            // 
            this.txt1INTERE.BackColor = System.Drawing.SystemColors.Window;
            this.txt1INTERE.Decimals = 2;
            this.txt1INTERE.DecSeparator = ',';
            this.txt1INTERE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1INTERE.Error = "";
            this.txt1INTERE.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1INTERE.Format = TBFormats.Importe;
            this.txt1INTERE.Guardar = true;
            this.txt1INTERE.MaxLength = 21;
            this.txt1INTERE.MoveNext = true;
            this.txt1INTERE.Name = "txt1INTERE";
            this.txt1INTERE.Obligatorio = false;
            this.txt1INTERE.PermitirGuardarCero = false;
            this.txt1INTERE.TabIndex = 23;
            this.txt1INTERE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1INTERE.UserValues = "";
            // 
            // txt1RENINT
            // 
            this.txt1RENINT.BackColor = System.Drawing.SystemColors.Window;
            this.txt1RENINT.Decimals = 2;
            this.txt1RENINT.DecSeparator = ',';
            this.txt1RENINT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1RENINT.Error = "";
            this.txt1RENINT.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1RENINT.Format = TBFormats.Importe;
            this.txt1RENINT.Guardar = true;
            this.txt1RENINT.MaxLength = 21;
            this.txt1RENINT.MoveNext = true;
            this.txt1RENINT.Name = "txt1RENINT";
            this.txt1RENINT.Obligatorio = false;
            this.txt1RENINT.PermitirGuardarCero = false;
            this.txt1RENINT.TabIndex = 24;
            this.txt1RENINT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1RENINT.Enabled = false;
            this.txt1RENINT.UserValues = "";
            // 
            // lblAmortizacion
            // 
            this.lblAmortizacion.Bloqueado = false;
            this.lblAmortizacion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAmortizacion.Euskera = "";
            this.lblAmortizacion.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblAmortizacion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblAmortizacion.Name = "lblAmortizacion";
            this.lblAmortizacion.Obligatorio = false;
            this.lblAmortizacion.TabIndex = 25;
            this.lblAmortizacion.Text = "";
            this.lblAmortizacion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1AMORTI
            // 
            this.txt1AMORTI.BackColor = System.Drawing.SystemColors.Window;
            this.txt1AMORTI.Decimals = 2;
            this.txt1AMORTI.DecSeparator = ',';
            this.txt1AMORTI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1AMORTI.Error = "";
            this.txt1AMORTI.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1AMORTI.Format = TBFormats.Importe;
            this.txt1AMORTI.Guardar = true;
            this.txt1AMORTI.MaxLength = 21;
            this.txt1AMORTI.MoveNext = true;
            this.txt1AMORTI.Name = "txt1AMORTI";
            this.txt1AMORTI.Obligatorio = false;
            this.txt1AMORTI.PermitirGuardarCero = false;
            this.txt1AMORTI.TabIndex = 26;
            this.txt1AMORTI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1AMORTI.UserValues = "";
            // 
            // txt1RENAMO
            // 
            this.txt1RENAMO.BackColor = System.Drawing.SystemColors.Window;
            this.txt1RENAMO.Decimals = 2;
            this.txt1RENAMO.DecSeparator = ',';
            this.txt1RENAMO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1RENAMO.Error = "";
            this.txt1RENAMO.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1RENAMO.Format = TBFormats.Importe;
            this.txt1RENAMO.Guardar = true;
            this.txt1RENAMO.MaxLength = 21;
            this.txt1RENAMO.MoveNext = true;
            this.txt1RENAMO.Name = "txt1RENAMO";
            this.txt1RENAMO.Obligatorio = false;
            this.txt1RENAMO.PermitirGuardarCero = false;
            this.txt1RENAMO.TabIndex = 27;
            this.txt1RENAMO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1RENAMO.Enabled = false;
            this.txt1RENAMO.UserValues = "";
            // 
            // lblOtrosGastos
            // 
            this.lblOtrosGastos.Bloqueado = false;
            this.lblOtrosGastos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOtrosGastos.Euskera = "";
            this.lblOtrosGastos.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblOtrosGastos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblOtrosGastos.Name = "lblOtrosGastos";
            this.lblOtrosGastos.Obligatorio = false;
            this.lblOtrosGastos.TabIndex = 28;
            this.lblOtrosGastos.Text = "";
            this.lblOtrosGastos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1GASTOS
            // 
            this.txt1GASTOS.BackColor = System.Drawing.SystemColors.Window;
            this.txt1GASTOS.Decimals = 2;
            this.txt1GASTOS.DecSeparator = ',';
            this.txt1GASTOS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1GASTOS.Error = "";
            this.txt1GASTOS.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1GASTOS.Format = TBFormats.Importe;
            this.txt1GASTOS.Guardar = true;
            this.txt1GASTOS.MaxLength = 21;
            this.txt1GASTOS.MoveNext = true;
            this.txt1GASTOS.Name = "txt1GASTOS";
            this.txt1GASTOS.Obligatorio = false;
            this.txt1GASTOS.PermitirGuardarCero = false;
            this.txt1GASTOS.TabIndex = 29;
            this.txt1GASTOS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1GASTOS.UserValues = "";
            // 
            // txt1RENGAS
            // 
            this.txt1RENGAS.BackColor = System.Drawing.SystemColors.Window;
            this.txt1RENGAS.Decimals = 2;
            this.txt1RENGAS.DecSeparator = ',';
            this.txt1RENGAS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1RENGAS.Error = "";
            this.txt1RENGAS.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1RENGAS.Format = TBFormats.Importe;
            this.txt1RENGAS.Guardar = true;
            this.txt1RENGAS.MaxLength = 21;
            this.txt1RENGAS.MoveNext = true;
            this.txt1RENGAS.Name = "txt1RENGAS";
            this.txt1RENGAS.Obligatorio = false;
            this.txt1RENGAS.PermitirGuardarCero = false;
            this.txt1RENGAS.TabIndex = 30;
            this.txt1RENGAS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1RENGAS.Enabled = false;
            this.txt1RENGAS.UserValues = "";
            // 
            // lblBonificacion
            // 
            this.lblBonificacion.Bloqueado = false;
            this.lblBonificacion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBonificacion.Euskera = "";
            this.lblBonificacion.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblBonificacion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblBonificacion.Name = "lblBonificacion";
            this.lblBonificacion.Obligatorio = false;
            this.lblBonificacion.TabIndex = 31;
            this.lblBonificacion.Text = "";
            this.lblBonificacion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1BONIF2
            // 
            this.txt1BONIF2.BackColor = System.Drawing.SystemColors.Window;
            this.txt1BONIF2.Decimals = 2;
            this.txt1BONIF2.DecSeparator = ',';
            this.txt1BONIF2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1BONIF2.Error = "";
            this.txt1BONIF2.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1BONIF2.Format = TBFormats.Importe;
            this.txt1BONIF2.Guardar = true;
            this.txt1BONIF2.MaxLength = 21;
            this.txt1BONIF2.MoveNext = true;
            this.txt1BONIF2.Name = "txt1BONIF2";
            this.txt1BONIF2.Obligatorio = false;
            this.txt1BONIF2.PermitirGuardarCero = false;
            this.txt1BONIF2.TabIndex = 32;
            this.txt1BONIF2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1BONIF2.Enabled = false;
            this.txt1BONIF2.UserValues = "";
            // 
            // txt1RENBO2
            // 
            this.txt1RENBO2.BackColor = System.Drawing.SystemColors.Window;
            this.txt1RENBO2.Decimals = 2;
            this.txt1RENBO2.DecSeparator = ',';
            this.txt1RENBO2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1RENBO2.Error = "";
            this.txt1RENBO2.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1RENBO2.Format = TBFormats.Importe;
            this.txt1RENBO2.Guardar = true;
            this.txt1RENBO2.MaxLength = 21;
            this.txt1RENBO2.MoveNext = true;
            this.txt1RENBO2.Name = "txt1RENBO2";
            this.txt1RENBO2.Obligatorio = false;
            this.txt1RENBO2.PermitirGuardarCero = false;
            this.txt1RENBO2.TabIndex = 33;
            this.txt1RENBO2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1RENBO2.Enabled = false;
            this.txt1RENBO2.UserValues = "";
            // 
            // lblGastosDeducibles
            // 
            this.lblGastosDeducibles.Bloqueado = false;
            this.lblGastosDeducibles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblGastosDeducibles.Euskera = "";
            this.lblGastosDeducibles.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblGastosDeducibles.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblGastosDeducibles.Name = "lblGastosDeducibles";
            this.lblGastosDeducibles.Obligatorio = false;
            this.lblGastosDeducibles.TabIndex = 34;
            this.lblGastosDeducibles.Text = "";
            this.lblGastosDeducibles.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1GASDED
            // 
            this.txt1GASDED.BackColor = System.Drawing.SystemColors.Window;
            this.txt1GASDED.Decimals = 2;
            this.txt1GASDED.DecSeparator = ',';
            this.txt1GASDED.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1GASDED.Error = "";
            this.txt1GASDED.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1GASDED.Format = TBFormats.Importe;
            this.txt1GASDED.Guardar = true;
            this.txt1GASDED.MaxLength = 21;
            this.txt1GASDED.MoveNext = true;
            this.txt1GASDED.Name = "txt1GASDED";
            this.txt1GASDED.Obligatorio = false;
            this.txt1GASDED.PermitirGuardarCero = false;
            this.txt1GASDED.TabIndex = 35;
            this.txt1GASDED.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1GASDED.Enabled = false;
            this.txt1GASDED.UserValues = "";
            // 
            // lblRendimientoNeto
            // 
            this.lblRendimientoNeto.Bloqueado = false;
            this.lblRendimientoNeto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRendimientoNeto.Euskera = "";
            this.lblRendimientoNeto.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblRendimientoNeto.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblRendimientoNeto.Name = "lblRendimientoNeto";
            this.lblRendimientoNeto.Obligatorio = false;
            this.lblRendimientoNeto.TabIndex = 36;
            this.lblRendimientoNeto.Text = "";
            this.lblRendimientoNeto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1RENNET
            // 
            this.txt1RENNET.BackColor = System.Drawing.SystemColors.Window;
            this.txt1RENNET.Decimals = 2;
            this.txt1RENNET.DecSeparator = ',';
            this.txt1RENNET.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1RENNET.Error = "";
            this.txt1RENNET.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1RENNET.Format = TBFormats.ImporteConSigno;
            this.txt1RENNET.Guardar = true;
            this.txt1RENNET.MaxLength = 21;
            this.txt1RENNET.MoveNext = true;
            this.txt1RENNET.Name = "txt1RENNET";
            this.txt1RENNET.Obligatorio = false;
            this.txt1RENNET.PermitirGuardarCero = false;
            this.txt1RENNET.TabIndex = 37;
            this.txt1RENNET.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1RENNET.Enabled = false;
            this.txt1RENNET.UserValues = "";
            // 
            // btnResumen
            // 
            this.btnResumen.AutoTeclaRapida = true;
            this.btnResumen.Euskera = "";
            this.btnResumen.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.btnResumen.Image = global::HAPF00.Presentacion.Properties.Resources.ico_Volver;
            this.btnResumen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnResumen.Name = "btnResumen";
            this.btnResumen.Size = new System.Drawing.Size(135, 40);
            this.btnResumen.TabIndex = 38;
            this.btnResumen.Tamanio = BotonConFormato.TipoTamanio.NormalR;
            this.btnResumen.Text = "&Volver";
            this.btnResumen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnResumen.UseVisualStyleBackColor = true;
            this.btnResumen.Click += new System.EventHandler(this.BtnResumenClick);
            this.btnResumen.Anchor = System.Windows.Forms.AnchorStyles.Right;
            // 
            // tabControlPaneles1
            // 
            this.tabControlPaneles1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlPaneles1.Campo = "";
            this.tabControlPaneles1.EpResultadoError = null;
            this.tabControlPaneles1.Location = new System.Drawing.Point(0, 0);
            this.tabControlPaneles1.MaxNumSec = 99;
            this.tabControlPaneles1.Name = "tabControlPaneles1";
            this.tabControlPaneles1.PaginasConAutoScroll = false;
            this.tabControlPaneles1.Size = new System.Drawing.Size(984, 642);
            this.tabControlPaneles1.TabIndex = 0;
            // 
            // epResultadoError
            // 
            this.epResultadoError.ContainerControl = this;
            // 
            // HapfD2000ArrendamientoRestoInmuebles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tabControlPaneles1);
            this.Name = "HapfD2000ArrendamientoRestoInmuebles";
            this.Size = new System.Drawing.Size(984, 642);
            this.Load += new System.EventHandler(this.HapfD2000ArrendamientoRestoInmueblesLoad);
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.epResultadoError)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private LabelConFormato lblTitulo;
        private LabelConFormato lblReferenciaCatastral;
        private TextBoxConFormato txt1REFCAT;
        private LabelConFormato lblIdentificacionInmueble;
        private TextBoxConFormato txt1IDENTI;
        private LabelConFormato lblTipoRendimiento;
        private ComboBoxConFormato cbo1TIPREN;
        private LabelConFormato lblArrendamientoAnterior;
        private RadioButtonConFormato opt0ARRANTIndex0;
        private RadioButtonConFormato opt0ARRANTIndex1;
        private TextBoxConFormato txt1ARRANT;
        private LabelConFormato lblImporte;
        private LabelConFormato lblPorcentaje;
        private LabelConFormato lblComputable;
        private LabelConFormato lblImporteArrendamiento;
        private TextBoxConFormato txt1IMPORT;
        private TextBoxConFormato txt1PORCEN;
        private TextBoxConFormato txt1RENDIM;
        private LabelConFormato lblRetenciones;
        private TextBoxConFormato txt1RETENC;
        private TextBoxConFormato txt1RENRET;
        private LabelConFormato lblIntereses;
        private TextBoxConFormato txt1INTERE;
        private TextBoxConFormato txt1RENINT;
        private LabelConFormato lblAmortizacion;
        private TextBoxConFormato txt1AMORTI;
        private TextBoxConFormato txt1RENAMO;
        private LabelConFormato lblOtrosGastos;
        private TextBoxConFormato txt1GASTOS;
        private TextBoxConFormato txt1RENGAS;
        private LabelConFormato lblBonificacion;
        private TextBoxConFormato txt1BONIF2;
        private TextBoxConFormato txt1RENBO2;
        private LabelConFormato lblGastosDeducibles;
        private TextBoxConFormato txt1GASDED;
        private LabelConFormato lblRendimientoNeto;
        private TextBoxConFormato txt1RENNET;
        private BotonConFormato btnResumen;
        private TabControlPaneles tabControlPaneles1;
        private ErrorProviderConFormato epResultadoError;
    }
}
