namespace HAPF00.Presentacion
{
    partial class HapfF3000AccionesYOtrosValores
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
            this.lblFechaTransmision = new LabelConFormato();
            this.txt1FECTRA = new ControlFecha(this.components);
            this.lblPorcentaje = new LabelConFormato();
            this.txt1PORCEN = new TextBoxConFormato();
            this.lblNumeroTitulos = new LabelConFormato();
            this.txt1GANELE = new TextBoxConFormato();
            this.lblValorTransmision = new LabelConFormato();
            this.txt1VALTRA = new TextBoxConFormato();
            this.lblValorReferencia = new LabelConFormato();
            this.txt1VALADQ = new TextBoxConFormato();
            this.chk1VENTA3 = new CheckBoxConFormato();
            this.lblAdquisiciones = new LabelConFormato();
            this.msg1Acciones = new SortedDataGridView();
            this.txt0Obligatorio = new TextBoxConFormato();
            this.lblGanancia = new LabelConFormato();
            this.txt1GABIDE = new TextBoxConFormato();
            this.lblGananciaImputable = new LabelConFormato();
            this.txt1GABIGI = new TextBoxConFormato();
            this.lblPerdida = new LabelConFormato();
            this.txt1PEBIGE = new TextBoxConFormato();
            this.lblPerdidaImputable = new LabelConFormato();
            this.txt1PEBIGI = new TextBoxConFormato();
            this.btnResumen = new BotonConFormato();
            this.tabControlPaneles1 = new TabControlPaneles();
            this.epResultadoError = new ErrorProviderConFormato(this.components);
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.msg1Acciones)).BeginInit();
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
            this.tableLayoutPanel1.Controls.Add(this.lblFechaTransmision, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.txt1FECTRA, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblPorcentaje, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.txt1PORCEN, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblNumeroTitulos, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.txt1GANELE, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblValorTransmision, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.txt1VALTRA, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblValorReferencia, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.txt1VALADQ, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.chk1VENTA3, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblAdquisiciones, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.msg1Acciones, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.txt0Obligatorio, 5, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblGanancia, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.txt1GABIDE, 2, 7);
            this.tableLayoutPanel1.Controls.Add(this.lblGananciaImputable, 3, 7);
            this.tableLayoutPanel1.Controls.Add(this.txt1GABIGI, 4, 7);
            this.tableLayoutPanel1.Controls.Add(this.lblPerdida, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.txt1PEBIGE, 2, 8);
            this.tableLayoutPanel1.Controls.Add(this.lblPerdidaImputable, 3, 8);
            this.tableLayoutPanel1.Controls.Add(this.txt1PEBIGI, 4, 8);
            this.tableLayoutPanel1.Controls.Add(this.btnResumen, 4, 9);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 11;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 220F));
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
            // lblFechaTransmision
            // 
            this.lblFechaTransmision.Bloqueado = false;
            this.lblFechaTransmision.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFechaTransmision.Euskera = "";
            this.lblFechaTransmision.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblFechaTransmision.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblFechaTransmision.Name = "lblFechaTransmision";
            this.lblFechaTransmision.Obligatorio = true;
            this.lblFechaTransmision.TabIndex = 4;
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
            this.txt1FECTRA.TabIndex = 5;
            this.txt1FECTRA.TabularALCompletar = true;
            this.txt1FECTRA.ValidarALSalir = true;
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
            this.lblPorcentaje.TabIndex = 6;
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
            this.txt1PORCEN.TabIndex = 7;
            this.txt1PORCEN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1PORCEN.UserValues = "";
            // 
            // lblNumeroTitulos
            // 
            this.lblNumeroTitulos.Bloqueado = false;
            this.lblNumeroTitulos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNumeroTitulos.Euskera = "";
            this.lblNumeroTitulos.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblNumeroTitulos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblNumeroTitulos.Name = "lblNumeroTitulos";
            this.lblNumeroTitulos.Obligatorio = true;
            this.lblNumeroTitulos.TabIndex = 8;
            this.lblNumeroTitulos.Text = "";
            this.lblNumeroTitulos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.txt1GANELE.Obligatorio = true;
            this.txt1GANELE.PermitirGuardarCero = false;
            this.txt1GANELE.TabIndex = 9;
            this.txt1GANELE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1GANELE.UserValues = "";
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
            this.lblValorTransmision.TabIndex = 10;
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
            this.txt1VALTRA.TabIndex = 11;
            this.txt1VALTRA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1VALTRA.UserValues = "";
            // 
            // lblValorReferencia
            // 
            this.lblValorReferencia.Bloqueado = false;
            this.lblValorReferencia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblValorReferencia.Euskera = "";
            this.lblValorReferencia.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblValorReferencia.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblValorReferencia.Name = "lblValorReferencia";
            this.lblValorReferencia.Obligatorio = false;
            this.lblValorReferencia.TabIndex = 12;
            this.lblValorReferencia.Text = "";
            this.lblValorReferencia.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.txt1VALADQ.Obligatorio = false;
            this.txt1VALADQ.PermitirGuardarCero = false;
            this.txt1VALADQ.TabIndex = 13;
            this.txt1VALADQ.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1VALADQ.UserValues = "";
            // 
            // chk1VENTA3
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.chk1VENTA3, 2);
            this.chk1VENTA3.Euskera = "";
            this.chk1VENTA3.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.chk1VENTA3.Name = "chk1VENTA3";
            this.chk1VENTA3.Obligatorio = false;
            this.chk1VENTA3.TabIndex = 14;
            this.chk1VENTA3.UseVisualStyleBackColor = true;
            // 
            // lblAdquisiciones
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.lblAdquisiciones, 4);
            this.lblAdquisiciones.Bloqueado = false;
            this.lblAdquisiciones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAdquisiciones.Euskera = "";
            this.lblAdquisiciones.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblAdquisiciones.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblAdquisiciones.Name = "lblAdquisiciones";
            this.lblAdquisiciones.Obligatorio = false;
            this.lblAdquisiciones.TabIndex = 15;
            this.lblAdquisiciones.Text = "";
            this.lblAdquisiciones.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // msg1Acciones
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.msg1Acciones, 4);
            this.msg1Acciones.BackgroundColor = System.Drawing.Color.White;
            this.msg1Acciones.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.msg1Acciones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.msg1Acciones.Name = "msg1Acciones";
            this.msg1Acciones.TabIndex = 16;
            this.msg1Acciones.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.Msg1AccionesCellEndEdit);
            this.msg1Acciones.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Msg1AccionesCellContentClick);
            this.msg1Acciones.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.Msg1AccionesEditingControlShowing);
            // 
            // txt0Obligatorio
            // 
            this.txt0Obligatorio.BackColor = System.Drawing.SystemColors.Window;
            this.txt0Obligatorio.Decimals = 2;
            this.txt0Obligatorio.DecSeparator = ',';
            this.txt0Obligatorio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0Obligatorio.Error = "";
            this.txt0Obligatorio.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0Obligatorio.Format = TBFormats.Normal;
            this.txt0Obligatorio.Guardar = true;
            this.txt0Obligatorio.MaxLength = 40;
            this.txt0Obligatorio.MoveNext = true;
            this.txt0Obligatorio.Name = "txt0Obligatorio";
            this.txt0Obligatorio.Obligatorio = false;
            this.txt0Obligatorio.PermitirGuardarCero = false;
            this.txt0Obligatorio.TabIndex = 17;
            this.txt0Obligatorio.UserValues = "";
            this.txt0Obligatorio.Visible = false;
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
            this.lblGanancia.TabIndex = 18;
            this.lblGanancia.Text = "";
            this.lblGanancia.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1GABIDE
            // 
            this.txt1GABIDE.BackColor = System.Drawing.SystemColors.Window;
            this.txt1GABIDE.Decimals = 2;
            this.txt1GABIDE.DecSeparator = ',';
            this.txt1GABIDE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1GABIDE.Error = "";
            this.txt1GABIDE.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1GABIDE.Format = TBFormats.Importe;
            this.txt1GABIDE.Guardar = true;
            this.txt1GABIDE.MaxLength = 21;
            this.txt1GABIDE.MoveNext = true;
            this.txt1GABIDE.Name = "txt1GABIDE";
            this.txt1GABIDE.Obligatorio = false;
            this.txt1GABIDE.PermitirGuardarCero = false;
            this.txt1GABIDE.TabIndex = 19;
            this.txt1GABIDE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1GABIDE.Enabled = false;
            this.txt1GABIDE.UserValues = "";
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
            this.lblGananciaImputable.TabIndex = 20;
            this.lblGananciaImputable.Text = "";
            this.lblGananciaImputable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.txt1GABIGI.TabIndex = 21;
            this.txt1GABIGI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1GABIGI.Enabled = false;
            this.txt1GABIGI.UserValues = "";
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
            this.lblPerdida.TabIndex = 22;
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
            this.txt1PEBIGE.TabIndex = 23;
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
            this.lblPerdidaImputable.TabIndex = 24;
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
            this.txt1PEBIGI.TabIndex = 25;
            this.txt1PEBIGI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1PEBIGI.Enabled = false;
            this.txt1PEBIGI.UserValues = "";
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
            this.btnResumen.TabIndex = 26;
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
            // HapfF3000AccionesYOtrosValores
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tabControlPaneles1);
            this.Name = "HapfF3000AccionesYOtrosValores";
            this.Size = new System.Drawing.Size(984, 642);
            this.Load += new System.EventHandler(this.HapfF3000AccionesYOtrosValoresLoad);
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.msg1Acciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epResultadoError)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private LabelConFormato lblTitulo;
        private LabelConFormato lblIdentificacion;
        private TextBoxConFormato txt1IDENTI;
        private LabelConFormato lblFechaTransmision;
        private ControlFecha txt1FECTRA;
        private LabelConFormato lblPorcentaje;
        private TextBoxConFormato txt1PORCEN;
        private LabelConFormato lblNumeroTitulos;
        private TextBoxConFormato txt1GANELE;
        private LabelConFormato lblValorTransmision;
        private TextBoxConFormato txt1VALTRA;
        private LabelConFormato lblValorReferencia;
        private TextBoxConFormato txt1VALADQ;
        private CheckBoxConFormato chk1VENTA3;
        private LabelConFormato lblAdquisiciones;
        private SortedDataGridView msg1Acciones;
        private TextBoxConFormato txt0Obligatorio;
        private LabelConFormato lblGanancia;
        private TextBoxConFormato txt1GABIDE;
        private LabelConFormato lblGananciaImputable;
        private TextBoxConFormato txt1GABIGI;
        private LabelConFormato lblPerdida;
        private TextBoxConFormato txt1PEBIGE;
        private LabelConFormato lblPerdidaImputable;
        private TextBoxConFormato txt1PEBIGI;
        private BotonConFormato btnResumen;
        private TabControlPaneles tabControlPaneles1;
        private ErrorProviderConFormato epResultadoError;
    }
}
