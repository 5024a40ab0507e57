namespace HAPF00.Presentacion
{
    partial class HapfF1000Vivienda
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
            this.lblIdentificacion = new LabelConFormato();
            this.txt1IDENTI = new TextBoxConFormato();
            this.lblReferenciaCatastral = new LabelConFormato();
            this.txt1REFCAT = new TextBoxConFormato();
            this.lblFechaAdquisicion = new LabelConFormato();
            this.txt1FECADQ = new ControlFecha(this.components);
            this.lblFechaTransmision = new LabelConFormato();
            this.txt1FECTRA = new ControlFecha(this.components);
            this.lblValorAdquisicion = new LabelConFormato();
            this.txt1VALADQ = new TextBoxConFormato();
            this.lblCoeficiente = new LabelConFormato();
            this.txt1COEFIC = new TextBoxConFormato();
            this.lblValorTransmision = new LabelConFormato();
            this.txt1VALTRA = new TextBoxConFormato();
            this.lblPorcentaje = new LabelConFormato();
            this.txt1PORCEN = new TextBoxConFormato();
            this.lblValorActualizado = new LabelConFormato();
            this.txt1VALADA = new TextBoxConFormato();
            this.lblGanancia = new LabelConFormato();
            this.txt1GANELE = new TextBoxConFormato();
            this.lblGananciaImputable = new LabelConFormato();
            this.txt1GANIMP = new TextBoxConFormato();
            this.lblPerdida = new LabelConFormato();
            this.txt1PEBIGE = new TextBoxConFormato();
            this.lblPerdidaImputable = new LabelConFormato();
            this.txt1PEBIGI = new TextBoxConFormato();
            this.chk0VENTA3 = new CheckBoxConFormato();
            this.txt1VENTA3 = new TextBoxConFormato();
            this.lblPrestamo = new LabelConFormato();
            this.txt1IPRCAN = new TextBoxConFormato();
            this.lblReinvertible = new LabelConFormato();
            this.txt1IMAXI = new TextBoxConFormato();
            this.lblReinvertido = new LabelConFormato();
            this.txt1IREINV = new TextBoxConFormato();
            this.lblReinvertirDosAnnos = new LabelConFormato();
            this.txt1IRE2A = new TextBoxConFormato();
            this.lblTotalReinvertido = new LabelConFormato();
            this.txt1TOTREI = new TextBoxConFormato();
            this.lblExenta = new LabelConFormato();
            this.txt1GANEXE = new TextBoxConFormato();
            this.lblGananciaIntegrar = new LabelConFormato();
            this.txt1GABIGI = new TextBoxConFormato();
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
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 28F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.lblTitulo, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblIdentificacion, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.txt1IDENTI, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblReferenciaCatastral, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.txt1REFCAT, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblFechaAdquisicion, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.txt1FECADQ, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblFechaTransmision, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.txt1FECTRA, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblValorAdquisicion, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.txt1VALADQ, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblCoeficiente, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.txt1COEFIC, 4, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblValorTransmision, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.txt1VALTRA, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblPorcentaje, 3, 5);
            this.tableLayoutPanel1.Controls.Add(this.txt1PORCEN, 4, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblValorActualizado, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.txt1VALADA, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblGanancia, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.txt1GANELE, 2, 7);
            this.tableLayoutPanel1.Controls.Add(this.lblGananciaImputable, 3, 7);
            this.tableLayoutPanel1.Controls.Add(this.txt1GANIMP, 4, 7);
            this.tableLayoutPanel1.Controls.Add(this.lblPerdida, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.txt1PEBIGE, 2, 8);
            this.tableLayoutPanel1.Controls.Add(this.lblPerdidaImputable, 3, 8);
            this.tableLayoutPanel1.Controls.Add(this.txt1PEBIGI, 4, 8);
            this.tableLayoutPanel1.Controls.Add(this.chk0VENTA3, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.txt1VENTA3, 3, 9);
            this.tableLayoutPanel1.Controls.Add(this.lblPrestamo, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.txt1IPRCAN, 2, 10);
            this.tableLayoutPanel1.Controls.Add(this.lblReinvertible, 3, 10);
            this.tableLayoutPanel1.Controls.Add(this.txt1IMAXI, 4, 10);
            this.tableLayoutPanel1.Controls.Add(this.lblReinvertido, 1, 11);
            this.tableLayoutPanel1.Controls.Add(this.txt1IREINV, 2, 11);
            this.tableLayoutPanel1.Controls.Add(this.lblReinvertirDosAnnos, 3, 11);
            this.tableLayoutPanel1.Controls.Add(this.txt1IRE2A, 4, 11);
            this.tableLayoutPanel1.Controls.Add(this.lblTotalReinvertido, 1, 12);
            this.tableLayoutPanel1.Controls.Add(this.txt1TOTREI, 2, 12);
            this.tableLayoutPanel1.Controls.Add(this.lblExenta, 3, 12);
            this.tableLayoutPanel1.Controls.Add(this.txt1GANEXE, 4, 12);
            this.tableLayoutPanel1.Controls.Add(this.lblGananciaIntegrar, 1, 13);
            this.tableLayoutPanel1.Controls.Add(this.txt1GABIGI, 2, 13);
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
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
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
            // lblIdentificacion
            // 
            this.lblIdentificacion.Bloqueado = false;
            this.lblIdentificacion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblIdentificacion.Euskera = "";
            this.lblIdentificacion.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblIdentificacion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblIdentificacion.Name = "lblIdentificacion";
            this.lblIdentificacion.Obligatorio = false;
            this.lblIdentificacion.TabIndex = 2;
            this.lblIdentificacion.Text = "";
            this.lblIdentificacion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.txt1IDENTI.Obligatorio = false;
            this.txt1IDENTI.PermitirGuardarCero = false;
            this.txt1IDENTI.TabIndex = 3;
            this.txt1IDENTI.UserValues = "";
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
            this.lblReferenciaCatastral.TabIndex = 4;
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
            this.txt1REFCAT.TabIndex = 5;
            this.txt1REFCAT.UserValues = "";
            // 
            // lblFechaAdquisicion
            // 
            this.lblFechaAdquisicion.Bloqueado = false;
            this.lblFechaAdquisicion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFechaAdquisicion.Euskera = "";
            this.lblFechaAdquisicion.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblFechaAdquisicion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblFechaAdquisicion.Name = "lblFechaAdquisicion";
            this.lblFechaAdquisicion.Obligatorio = true;
            this.lblFechaAdquisicion.TabIndex = 6;
            this.lblFechaAdquisicion.Text = "";
            this.lblFechaAdquisicion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1FECADQ
            // 
            this.txt1FECADQ.Activo = true;
            this.txt1FECADQ.DevolverVacia = true;
            this.txt1FECADQ.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1FECADQ.Name = "txt1FECADQ";
            this.txt1FECADQ.Obligatorio = true;
            this.txt1FECADQ.Remarcar = true;
            this.txt1FECADQ.SeleccionarTodo = ControlFecha.TBSeleccionarTodo.Siempre;
            this.txt1FECADQ.Size = new System.Drawing.Size(110, 23);
            this.txt1FECADQ.TabIndex = 7;
            this.txt1FECADQ.TabularALCompletar = true;
            this.txt1FECADQ.ValidarALSalir = true;
            // 
            // lblFechaTransmision
            // 
            this.lblFechaTransmision.Bloqueado = false;
            this.lblFechaTransmision.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFechaTransmision.Euskera = "";
            this.lblFechaTransmision.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblFechaTransmision.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblFechaTransmision.Name = "lblFechaTransmision";
            this.lblFechaTransmision.Obligatorio = true;
            this.lblFechaTransmision.TabIndex = 8;
            this.lblFechaTransmision.Text = "";
            this.lblFechaTransmision.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1FECTRA
            // 
            this.txt1FECTRA.Activo = true;
            this.txt1FECTRA.DevolverVacia = true;
            this.txt1FECTRA.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1FECTRA.Name = "txt1FECTRA";
            this.txt1FECTRA.Obligatorio = true;
            this.txt1FECTRA.Remarcar = true;
            this.txt1FECTRA.SeleccionarTodo = ControlFecha.TBSeleccionarTodo.Siempre;
            this.txt1FECTRA.Size = new System.Drawing.Size(110, 23);
            this.txt1FECTRA.TabIndex = 9;
            this.txt1FECTRA.TabularALCompletar = true;
            this.txt1FECTRA.ValidarALSalir = true;
            // 
            // lblValorAdquisicion
            // 
            this.lblValorAdquisicion.Bloqueado = false;
            this.lblValorAdquisicion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblValorAdquisicion.Euskera = "";
            this.lblValorAdquisicion.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblValorAdquisicion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblValorAdquisicion.Name = "lblValorAdquisicion";
            this.lblValorAdquisicion.Obligatorio = true;
            this.lblValorAdquisicion.TabIndex = 10;
            this.lblValorAdquisicion.Text = "";
            this.lblValorAdquisicion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1VALADQ
            // 
            this.txt1VALADQ.BackColor = System.Drawing.SystemColors.Window;
            this.txt1VALADQ.Decimals = 2;
            this.txt1VALADQ.DecSeparator = ',';
            this.txt1VALADQ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1VALADQ.Error = "";
            this.txt1VALADQ.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1VALADQ.Format = TBFormats.Importe;
            this.txt1VALADQ.Guardar = true;
            this.txt1VALADQ.MaxLength = 21;
            this.txt1VALADQ.MoveNext = true;
            this.txt1VALADQ.Name = "txt1VALADQ";
            this.txt1VALADQ.Obligatorio = true;
            this.txt1VALADQ.PermitirGuardarCero = false;
            this.txt1VALADQ.TabIndex = 11;
            this.txt1VALADQ.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1VALADQ.UserValues = "";
            // 
            // lblCoeficiente
            // 
            this.lblCoeficiente.Bloqueado = false;
            this.lblCoeficiente.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCoeficiente.Euskera = "";
            this.lblCoeficiente.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblCoeficiente.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblCoeficiente.Name = "lblCoeficiente";
            this.lblCoeficiente.Obligatorio = false;
            this.lblCoeficiente.TabIndex = 12;
            this.lblCoeficiente.Text = "";
            this.lblCoeficiente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1COEFIC
            // 
            this.txt1COEFIC.BackColor = System.Drawing.SystemColors.Window;
            this.txt1COEFIC.Decimals = 4;
            this.txt1COEFIC.DecSeparator = ',';
            this.txt1COEFIC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1COEFIC.Error = "";
            this.txt1COEFIC.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1COEFIC.Format = TBFormats.DecimalSinSigno;
            this.txt1COEFIC.Guardar = true;
            this.txt1COEFIC.MaxLength = 9;
            this.txt1COEFIC.MoveNext = true;
            this.txt1COEFIC.Name = "txt1COEFIC";
            this.txt1COEFIC.Obligatorio = false;
            this.txt1COEFIC.PermitirGuardarCero = false;
            this.txt1COEFIC.TabIndex = 13;
            this.txt1COEFIC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1COEFIC.Enabled = false;
            this.txt1COEFIC.UserValues = "";
            // 
            // lblValorTransmision
            // 
            this.lblValorTransmision.Bloqueado = false;
            this.lblValorTransmision.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblValorTransmision.Euskera = "";
            this.lblValorTransmision.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblValorTransmision.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblValorTransmision.Name = "lblValorTransmision";
            this.lblValorTransmision.Obligatorio = true;
            this.lblValorTransmision.TabIndex = 14;
            this.lblValorTransmision.Text = "";
            this.lblValorTransmision.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1VALTRA
            // 
            this.txt1VALTRA.BackColor = System.Drawing.SystemColors.Window;
            this.txt1VALTRA.Decimals = 2;
            this.txt1VALTRA.DecSeparator = ',';
            this.txt1VALTRA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1VALTRA.Error = "";
            this.txt1VALTRA.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1VALTRA.Format = TBFormats.Importe;
            this.txt1VALTRA.Guardar = true;
            this.txt1VALTRA.MaxLength = 21;
            this.txt1VALTRA.MoveNext = true;
            this.txt1VALTRA.Name = "txt1VALTRA";
            this.txt1VALTRA.Obligatorio = true;
            this.txt1VALTRA.PermitirGuardarCero = false;
            this.txt1VALTRA.TabIndex = 15;
            this.txt1VALTRA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1VALTRA.UserValues = "";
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
            this.lblPorcentaje.TabIndex = 16;
            this.lblPorcentaje.Text = "";
            this.lblPorcentaje.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            // lblValorActualizado
            // 
            this.lblValorActualizado.Bloqueado = false;
            this.lblValorActualizado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblValorActualizado.Euskera = "";
            this.lblValorActualizado.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblValorActualizado.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblValorActualizado.Name = "lblValorActualizado";
            this.lblValorActualizado.Obligatorio = false;
            this.lblValorActualizado.TabIndex = 18;
            this.lblValorActualizado.Text = "";
            this.lblValorActualizado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1VALADA
            // 
            this.txt1VALADA.BackColor = System.Drawing.SystemColors.Window;
            this.txt1VALADA.Decimals = 2;
            this.txt1VALADA.DecSeparator = ',';
            this.txt1VALADA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1VALADA.Error = "";
            this.txt1VALADA.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1VALADA.Format = TBFormats.Importe;
            this.txt1VALADA.Guardar = true;
            this.txt1VALADA.MaxLength = 21;
            this.txt1VALADA.MoveNext = true;
            this.txt1VALADA.Name = "txt1VALADA";
            this.txt1VALADA.Obligatorio = false;
            this.txt1VALADA.PermitirGuardarCero = false;
            this.txt1VALADA.TabIndex = 19;
            this.txt1VALADA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1VALADA.Enabled = false;
            this.txt1VALADA.UserValues = "";
            // 
            // lblGanancia
            // 
            this.lblGanancia.Bloqueado = false;
            this.lblGanancia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblGanancia.Euskera = "";
            this.lblGanancia.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblGanancia.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblGanancia.Name = "lblGanancia";
            this.lblGanancia.Obligatorio = false;
            this.lblGanancia.TabIndex = 20;
            this.lblGanancia.Text = "";
            this.lblGanancia.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1GANELE
            // 
            this.txt1GANELE.BackColor = System.Drawing.SystemColors.Window;
            this.txt1GANELE.Decimals = 2;
            this.txt1GANELE.DecSeparator = ',';
            this.txt1GANELE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1GANELE.Error = "";
            this.txt1GANELE.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1GANELE.Format = TBFormats.Importe;
            this.txt1GANELE.Guardar = true;
            this.txt1GANELE.MaxLength = 21;
            this.txt1GANELE.MoveNext = true;
            this.txt1GANELE.Name = "txt1GANELE";
            this.txt1GANELE.Obligatorio = false;
            this.txt1GANELE.PermitirGuardarCero = false;
            this.txt1GANELE.TabIndex = 21;
            this.txt1GANELE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1GANELE.Enabled = false;
            this.txt1GANELE.UserValues = "";
            // 
            // lblGananciaImputable
            // 
            this.lblGananciaImputable.Bloqueado = false;
            this.lblGananciaImputable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblGananciaImputable.Euskera = "";
            this.lblGananciaImputable.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblGananciaImputable.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblGananciaImputable.Name = "lblGananciaImputable";
            this.lblGananciaImputable.Obligatorio = false;
            this.lblGananciaImputable.TabIndex = 22;
            this.lblGananciaImputable.Text = "";
            this.lblGananciaImputable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1GANIMP
            // 
            this.txt1GANIMP.BackColor = System.Drawing.SystemColors.Window;
            this.txt1GANIMP.Decimals = 2;
            this.txt1GANIMP.DecSeparator = ',';
            this.txt1GANIMP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1GANIMP.Error = "";
            this.txt1GANIMP.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1GANIMP.Format = TBFormats.Importe;
            this.txt1GANIMP.Guardar = true;
            this.txt1GANIMP.MaxLength = 21;
            this.txt1GANIMP.MoveNext = true;
            this.txt1GANIMP.Name = "txt1GANIMP";
            this.txt1GANIMP.Obligatorio = false;
            this.txt1GANIMP.PermitirGuardarCero = false;
            this.txt1GANIMP.TabIndex = 23;
            this.txt1GANIMP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1GANIMP.Enabled = false;
            this.txt1GANIMP.UserValues = "";
            // 
            // lblPerdida
            // 
            this.lblPerdida.Bloqueado = false;
            this.lblPerdida.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPerdida.Euskera = "";
            this.lblPerdida.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblPerdida.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblPerdida.Name = "lblPerdida";
            this.lblPerdida.Obligatorio = false;
            this.lblPerdida.TabIndex = 24;
            this.lblPerdida.Text = "";
            this.lblPerdida.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1PEBIGE
            // 
            this.txt1PEBIGE.BackColor = System.Drawing.SystemColors.Window;
            this.txt1PEBIGE.Decimals = 2;
            this.txt1PEBIGE.DecSeparator = ',';
            this.txt1PEBIGE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1PEBIGE.Error = "";
            this.txt1PEBIGE.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1PEBIGE.Format = TBFormats.Importe;
            this.txt1PEBIGE.Guardar = true;
            this.txt1PEBIGE.MaxLength = 21;
            this.txt1PEBIGE.MoveNext = true;
            this.txt1PEBIGE.Name = "txt1PEBIGE";
            this.txt1PEBIGE.Obligatorio = false;
            this.txt1PEBIGE.PermitirGuardarCero = false;
            this.txt1PEBIGE.TabIndex = 25;
            this.txt1PEBIGE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1PEBIGE.Enabled = false;
            this.txt1PEBIGE.UserValues = "";
            // 
            // lblPerdidaImputable
            // 
            this.lblPerdidaImputable.Bloqueado = false;
            this.lblPerdidaImputable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPerdidaImputable.Euskera = "";
            this.lblPerdidaImputable.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblPerdidaImputable.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblPerdidaImputable.Name = "lblPerdidaImputable";
            this.lblPerdidaImputable.Obligatorio = false;
            this.lblPerdidaImputable.TabIndex = 26;
            this.lblPerdidaImputable.Text = "";
            this.lblPerdidaImputable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1PEBIGI
            // 
            this.txt1PEBIGI.BackColor = System.Drawing.SystemColors.Window;
            this.txt1PEBIGI.Decimals = 2;
            this.txt1PEBIGI.DecSeparator = ',';
            this.txt1PEBIGI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1PEBIGI.Error = "";
            this.txt1PEBIGI.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1PEBIGI.Format = TBFormats.Importe;
            this.txt1PEBIGI.Guardar = true;
            this.txt1PEBIGI.MaxLength = 21;
            this.txt1PEBIGI.MoveNext = true;
            this.txt1PEBIGI.Name = "txt1PEBIGI";
            this.txt1PEBIGI.Obligatorio = false;
            this.txt1PEBIGI.PermitirGuardarCero = false;
            this.txt1PEBIGI.TabIndex = 27;
            this.txt1PEBIGI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1PEBIGI.Enabled = false;
            this.txt1PEBIGI.UserValues = "";
            // 
            // chk0VENTA3
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.chk0VENTA3, 2);
            this.chk0VENTA3.Euskera = "";
            this.chk0VENTA3.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.chk0VENTA3.Name = "chk0VENTA3";
            this.chk0VENTA3.Obligatorio = false;
            this.chk0VENTA3.TabIndex = 28;
            this.chk0VENTA3.UseVisualStyleBackColor = true;
            this.chk0VENTA3.CheckedChanged += new System.EventHandler(this.Chk0VENTA3CheckedChanged);
            // 
            // txt1VENTA3
            // 
            this.txt1VENTA3.BackColor = System.Drawing.SystemColors.Window;
            this.txt1VENTA3.Decimals = 2;
            this.txt1VENTA3.DecSeparator = ',';
            this.txt1VENTA3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1VENTA3.Error = "";
            this.txt1VENTA3.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1VENTA3.Format = TBFormats.Normal;
            this.txt1VENTA3.Guardar = true;
            this.txt1VENTA3.MaxLength = 1;
            this.txt1VENTA3.MoveNext = true;
            this.txt1VENTA3.Name = "txt1VENTA3";
            this.txt1VENTA3.Obligatorio = false;
            this.txt1VENTA3.PermitirGuardarCero = false;
            this.txt1VENTA3.TabIndex = 29;
            this.txt1VENTA3.Size = new System.Drawing.Size(0, 20);
            this.txt1VENTA3.TabStop = false;
            this.txt1VENTA3.UserValues = "";
            // 
            // lblPrestamo
            // 
            this.lblPrestamo.Bloqueado = false;
            this.lblPrestamo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPrestamo.Euskera = "";
            this.lblPrestamo.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblPrestamo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblPrestamo.Name = "lblPrestamo";
            this.lblPrestamo.Obligatorio = false;
            this.lblPrestamo.TabIndex = 30;
            this.lblPrestamo.Text = "";
            this.lblPrestamo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1IPRCAN
            // 
            this.txt1IPRCAN.BackColor = System.Drawing.SystemColors.Window;
            this.txt1IPRCAN.Decimals = 2;
            this.txt1IPRCAN.DecSeparator = ',';
            this.txt1IPRCAN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1IPRCAN.Error = "";
            this.txt1IPRCAN.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1IPRCAN.Format = TBFormats.Importe;
            this.txt1IPRCAN.Guardar = true;
            this.txt1IPRCAN.MaxLength = 21;
            this.txt1IPRCAN.MoveNext = true;
            this.txt1IPRCAN.Name = "txt1IPRCAN";
            this.txt1IPRCAN.Obligatorio = false;
            this.txt1IPRCAN.PermitirGuardarCero = false;
            this.txt1IPRCAN.TabIndex = 31;
            this.txt1IPRCAN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1IPRCAN.UserValues = "";
            // 
            // lblReinvertible
            // 
            this.lblReinvertible.Bloqueado = false;
            this.lblReinvertible.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblReinvertible.Euskera = "";
            this.lblReinvertible.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblReinvertible.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblReinvertible.Name = "lblReinvertible";
            this.lblReinvertible.Obligatorio = false;
            this.lblReinvertible.TabIndex = 32;
            this.lblReinvertible.Text = "";
            this.lblReinvertible.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1IMAXI
            // 
            this.txt1IMAXI.BackColor = System.Drawing.SystemColors.Window;
            this.txt1IMAXI.Decimals = 2;
            this.txt1IMAXI.DecSeparator = ',';
            this.txt1IMAXI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1IMAXI.Error = "";
            this.txt1IMAXI.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1IMAXI.Format = TBFormats.Importe;
            this.txt1IMAXI.Guardar = true;
            this.txt1IMAXI.MaxLength = 21;
            this.txt1IMAXI.MoveNext = true;
            this.txt1IMAXI.Name = "txt1IMAXI";
            this.txt1IMAXI.Obligatorio = false;
            this.txt1IMAXI.PermitirGuardarCero = false;
            this.txt1IMAXI.TabIndex = 33;
            this.txt1IMAXI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1IMAXI.Enabled = false;
            this.txt1IMAXI.UserValues = "";
            // 
            // lblReinvertido
            // 
            this.lblReinvertido.Bloqueado = false;
            this.lblReinvertido.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblReinvertido.Euskera = "";
            this.lblReinvertido.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblReinvertido.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblReinvertido.Name = "lblReinvertido";
            this.lblReinvertido.Obligatorio = false;
            this.lblReinvertido.TabIndex = 34;
            this.lblReinvertido.Text = "";
            this.lblReinvertido.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1IREINV
            // 
            this.txt1IREINV.BackColor = System.Drawing.SystemColors.Window;
            this.txt1IREINV.Decimals = 2;
            this.txt1IREINV.DecSeparator = ',';
            this.txt1IREINV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1IREINV.Error = "";
            this.txt1IREINV.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1IREINV.Format = TBFormats.Importe;
            this.txt1IREINV.Guardar = true;
            this.txt1IREINV.MaxLength = 21;
            this.txt1IREINV.MoveNext = true;
            this.txt1IREINV.Name = "txt1IREINV";
            this.txt1IREINV.Obligatorio = false;
            this.txt1IREINV.PermitirGuardarCero = false;
            this.txt1IREINV.TabIndex = 35;
            this.txt1IREINV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1IREINV.UserValues = "";
            // 
            // lblReinvertirDosAnnos
            // 
            this.lblReinvertirDosAnnos.Bloqueado = false;
            this.lblReinvertirDosAnnos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblReinvertirDosAnnos.Euskera = "";
            this.lblReinvertirDosAnnos.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblReinvertirDosAnnos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblReinvertirDosAnnos.Name = "lblReinvertirDosAnnos";
            this.lblReinvertirDosAnnos.Obligatorio = false;
            this.lblReinvertirDosAnnos.TabIndex = 36;
            this.lblReinvertirDosAnnos.Text = "";
            this.lblReinvertirDosAnnos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1IRE2A
            // 
            this.txt1IRE2A.BackColor = System.Drawing.SystemColors.Window;
            this.txt1IRE2A.Decimals = 2;
            this.txt1IRE2A.DecSeparator = ',';
            this.txt1IRE2A.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1IRE2A.Error = "";
            this.txt1IRE2A.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1IRE2A.Format = TBFormats.Importe;
            this.txt1IRE2A.Guardar = true;
            this.txt1IRE2A.MaxLength = 21;
            this.txt1IRE2A.MoveNext = true;
            this.txt1IRE2A.Name = "txt1IRE2A";
            this.txt1IRE2A.Obligatorio = false;
            this.txt1IRE2A.PermitirGuardarCero = false;
            this.txt1IRE2A.TabIndex = 37;
            this.txt1IRE2A.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1IRE2A.UserValues = "";
            // 
            // lblTotalReinvertido
            // 
            this.lblTotalReinvertido.Bloqueado = false;
            this.lblTotalReinvertido.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTotalReinvertido.Euskera = "";
            this.lblTotalReinvertido.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblTotalReinvertido.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblTotalReinvertido.Name = "lblTotalReinvertido";
            this.lblTotalReinvertido.Obligatorio = false;
            this.lblTotalReinvertido.TabIndex = 38;
            this.lblTotalReinvertido.Text = "";
            this.lblTotalReinvertido.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1TOTREI
            // 
            this.txt1TOTREI.BackColor = System.Drawing.SystemColors.Window;
            this.txt1TOTREI.Decimals = 2;
            this.txt1TOTREI.DecSeparator = ',';
            this.txt1TOTREI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1TOTREI.Error = "";
            this.txt1TOTREI.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1TOTREI.Format = TBFormats.Importe;
            this.txt1TOTREI.Guardar = true;
            this.txt1TOTREI.MaxLength = 21;
            this.txt1TOTREI.MoveNext = true;
            this.txt1TOTREI.Name = "txt1TOTREI";
            this.txt1TOTREI.Obligatorio = false;
            this.txt1TOTREI.PermitirGuardarCero = false;
            this.txt1TOTREI.TabIndex = 39;
            this.txt1TOTREI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1TOTREI.Enabled = false;
            this.txt1TOTREI.UserValues = "";
            // 
            // lblExenta
            // 
            this.lblExenta.Bloqueado = false;
            this.lblExenta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblExenta.Euskera = "";
            this.lblExenta.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblExenta.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblExenta.Name = "lblExenta";
            this.lblExenta.Obligatorio = false;
            this.lblExenta.TabIndex = 40;
            this.lblExenta.Text = "";
            this.lblExenta.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1GANEXE
            // 
            this.txt1GANEXE.BackColor = System.Drawing.SystemColors.Window;
            this.txt1GANEXE.Decimals = 2;
            this.txt1GANEXE.DecSeparator = ',';
            this.txt1GANEXE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1GANEXE.Error = "";
            this.txt1GANEXE.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1GANEXE.Format = TBFormats.Importe;
            this.txt1GANEXE.Guardar = true;
            this.txt1GANEXE.MaxLength = 21;
            this.txt1GANEXE.MoveNext = true;
            this.txt1GANEXE.Name = "txt1GANEXE";
            this.txt1GANEXE.Obligatorio = false;
            this.txt1GANEXE.PermitirGuardarCero = false;
            this.txt1GANEXE.TabIndex = 41;
            this.txt1GANEXE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1GANEXE.Enabled = false;
            this.txt1GANEXE.UserValues = "";
            // 
            // lblGananciaIntegrar
            // 
            this.lblGananciaIntegrar.Bloqueado = false;
            this.lblGananciaIntegrar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblGananciaIntegrar.Euskera = "";
            this.lblGananciaIntegrar.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblGananciaIntegrar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblGananciaIntegrar.Name = "lblGananciaIntegrar";
            this.lblGananciaIntegrar.Obligatorio = false;
            this.lblGananciaIntegrar.TabIndex = 42;
            this.lblGananciaIntegrar.Text = "";
            this.lblGananciaIntegrar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1GABIGI
            // 
            this.txt1GABIGI.BackColor = System.Drawing.SystemColors.Window;
            this.txt1GABIGI.Decimals = 2;
            this.txt1GABIGI.DecSeparator = ',';
            this.txt1GABIGI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1GABIGI.Error = "";
            this.txt1GABIGI.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1GABIGI.Format = TBFormats.Importe;
            this.txt1GABIGI.Guardar = true;
            this.txt1GABIGI.MaxLength = 21;
            this.txt1GABIGI.MoveNext = true;
            this.txt1GABIGI.Name = "txt1GABIGI";
            this.txt1GABIGI.Obligatorio = false;
            this.txt1GABIGI.PermitirGuardarCero = false;
            this.txt1GABIGI.TabIndex = 43;
            this.txt1GABIGI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1GABIGI.Enabled = false;
            this.txt1GABIGI.UserValues = "";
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
            this.btnResumen.TabIndex = 44;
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
            // HapfF1000Vivienda
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tabControlPaneles1);
            this.Name = "HapfF1000Vivienda";
            this.Size = new System.Drawing.Size(984, 642);
            this.Load += new System.EventHandler(this.HapfF1000ViviendaLoad);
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
        private LabelConFormato lblIdentificacion;
        private TextBoxConFormato txt1IDENTI;
        private LabelConFormato lblReferenciaCatastral;
        private TextBoxConFormato txt1REFCAT;
        private LabelConFormato lblFechaAdquisicion;
        private ControlFecha txt1FECADQ;
        private LabelConFormato lblFechaTransmision;
        private ControlFecha txt1FECTRA;
        private LabelConFormato lblValorAdquisicion;
        private TextBoxConFormato txt1VALADQ;
        private LabelConFormato lblCoeficiente;
        private TextBoxConFormato txt1COEFIC;
        private LabelConFormato lblValorTransmision;
        private TextBoxConFormato txt1VALTRA;
        private LabelConFormato lblPorcentaje;
        private TextBoxConFormato txt1PORCEN;
        private LabelConFormato lblValorActualizado;
        private TextBoxConFormato txt1VALADA;
        private LabelConFormato lblGanancia;
        private TextBoxConFormato txt1GANELE;
        private LabelConFormato lblGananciaImputable;
        private TextBoxConFormato txt1GANIMP;
        private LabelConFormato lblPerdida;
        private TextBoxConFormato txt1PEBIGE;
        private LabelConFormato lblPerdidaImputable;
        private TextBoxConFormato txt1PEBIGI;
        private CheckBoxConFormato chk0VENTA3;
        private TextBoxConFormato txt1VENTA3;
        private LabelConFormato lblPrestamo;
        private TextBoxConFormato txt1IPRCAN;
        private LabelConFormato lblReinvertible;
        private TextBoxConFormato txt1IMAXI;
        private LabelConFormato lblReinvertido;
        private TextBoxConFormato txt1IREINV;
        private LabelConFormato lblReinvertirDosAnnos;
        private TextBoxConFormato txt1IRE2A;
        private LabelConFormato lblTotalReinvertido;
        private TextBoxConFormato txt1TOTREI;
        private LabelConFormato lblExenta;
        private TextBoxConFormato txt1GANEXE;
        private LabelConFormato lblGananciaIntegrar;
        private TextBoxConFormato txt1GABIGI;
        private BotonConFormato btnResumen;
        private TabControlPaneles tabControlPaneles1;
        private ErrorProviderConFormato epResultadoError;
    }
}
