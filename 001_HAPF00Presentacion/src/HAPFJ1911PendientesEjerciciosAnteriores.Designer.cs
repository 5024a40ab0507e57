namespace HAPF00.Presentacion
{
    partial class HAPFJ1911PendientesEjerciciosAnteriores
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
            this.lblInversiones = new LabelConFormato();
            this.lblCreacionEmpleo = new LabelConFormato();
            this.lblEjercicio5 = new LabelConFormato();
            this.txt1INV95 = new TextBoxConFormato();
            this.txt1CRE95 = new TextBoxConFormato();
            this.lblEjercicio4 = new LabelConFormato();
            this.txt1INV96 = new TextBoxConFormato();
            this.txt1CRE96 = new TextBoxConFormato();
            this.lblEjercicio3 = new LabelConFormato();
            this.txt1INV97 = new TextBoxConFormato();
            this.txt1CRE97 = new TextBoxConFormato();
            this.lblEjercicio2 = new LabelConFormato();
            this.txt1INV98 = new TextBoxConFormato();
            this.txt1CRE98 = new TextBoxConFormato();
            this.lblEjercicio1 = new LabelConFormato();
            this.txt1INV99 = new TextBoxConFormato();
            this.txt1CRE99 = new TextBoxConFormato();
            this.lblEjercicio0 = new LabelConFormato();
            this.txt1INV00 = new TextBoxConFormato();
            this.txt1CRE00 = new TextBoxConFormato();
            this.lblAplicada = new LabelConFormato();
            this.txt0TOTINV = new TextBoxConFormato();
            this.txt0TOTCRE = new TextBoxConFormato();
            this.btnVolver = new BotonConFormato();
            this.tabControlContribuyentes = new TabControlContribuyentes();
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
            this.panel1.Location = new System.Drawing.Point(10, 42);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(962, 588);
            this.panel1.TabIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.lblTitulo, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblInversiones, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblCreacionEmpleo, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblEjercicio5, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.txt1INV95, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.txt1CRE95, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblEjercicio4, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.txt1INV96, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.txt1CRE96, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblEjercicio3, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.txt1INV97, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.txt1CRE97, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblEjercicio2, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.txt1INV98, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.txt1CRE98, 3, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblEjercicio1, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.txt1INV99, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.txt1CRE99, 3, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblEjercicio0, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.txt1INV00, 2, 7);
            this.tableLayoutPanel1.Controls.Add(this.txt1CRE00, 3, 7);
            this.tableLayoutPanel1.Controls.Add(this.lblAplicada, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.txt0TOTINV, 2, 8);
            this.tableLayoutPanel1.Controls.Add(this.txt0TOTCRE, 3, 8);
            this.tableLayoutPanel1.Controls.Add(this.btnVolver, 3, 9);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 11;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblTitulo
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.lblTitulo, 3);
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
            // lblInversiones
            // 
            this.lblInversiones.Bloqueado = false;
            this.lblInversiones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInversiones.Euskera = "";
            this.lblInversiones.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblInversiones.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblInversiones.Name = "lblInversiones";
            this.lblInversiones.Obligatorio = false;
            this.lblInversiones.TabIndex = 2;
            this.lblInversiones.Text = "";
            this.lblInversiones.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCreacionEmpleo
            // 
            this.lblCreacionEmpleo.Bloqueado = false;
            this.lblCreacionEmpleo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCreacionEmpleo.Euskera = "";
            this.lblCreacionEmpleo.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblCreacionEmpleo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblCreacionEmpleo.Name = "lblCreacionEmpleo";
            this.lblCreacionEmpleo.Obligatorio = false;
            this.lblCreacionEmpleo.TabIndex = 3;
            this.lblCreacionEmpleo.Text = "";
            this.lblCreacionEmpleo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblEjercicio5
            // 
            this.lblEjercicio5.Bloqueado = false;
            this.lblEjercicio5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblEjercicio5.Euskera = "<EJER-5>";
            this.lblEjercicio5.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblEjercicio5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblEjercicio5.Name = "lblEjercicio5";
            this.lblEjercicio5.Obligatorio = false;
            this.lblEjercicio5.TabIndex = 4;
            this.lblEjercicio5.Text = "<EJER-5>";
            this.lblEjercicio5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1INV95
            // 
            this.txt1INV95.BackColor = System.Drawing.SystemColors.Window;
            this.txt1INV95.Decimals = 2;
            this.txt1INV95.DecSeparator = ',';
            this.txt1INV95.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1INV95.Error = "";
            this.txt1INV95.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1INV95.Format = TBFormats.Importe;
            this.txt1INV95.Guardar = true;
            this.txt1INV95.MaxLength = 21;
            this.txt1INV95.MoveNext = true;
            this.txt1INV95.Name = "txt1INV95";
            this.txt1INV95.Obligatorio = false;
            this.txt1INV95.PermitirGuardarCero = false;
            this.txt1INV95.TabIndex = 5;
            this.txt1INV95.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1INV95.UserValues = "";
            // 
            // txt1CRE95
            // 
            this.txt1CRE95.BackColor = System.Drawing.SystemColors.Window;
            this.txt1CRE95.Decimals = 2;
            this.txt1CRE95.DecSeparator = ',';
            this.txt1CRE95.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1CRE95.Error = "";
            this.txt1CRE95.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1CRE95.Format = TBFormats.Importe;
            this.txt1CRE95.Guardar = true;
            this.txt1CRE95.MaxLength = 21;
            this.txt1CRE95.MoveNext = true;
            this.txt1CRE95.Name = "txt1CRE95";
            this.txt1CRE95.Obligatorio = false;
            this.txt1CRE95.PermitirGuardarCero = false;
            this.txt1CRE95.TabIndex = 6;
            this.txt1CRE95.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1CRE95.UserValues = "";
            // 
            // lblEjercicio4
            // 
            this.lblEjercicio4.Bloqueado = false;
            this.lblEjercicio4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblEjercicio4.Euskera = "<EJER-4>";
            this.lblEjercicio4.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblEjercicio4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblEjercicio4.Name = "lblEjercicio4";
            this.lblEjercicio4.Obligatorio = false;
            this.lblEjercicio4.TabIndex = 7;
            this.lblEjercicio4.Text = "<EJER-4>";
            this.lblEjercicio4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1INV96
            // 
            this.txt1INV96.BackColor = System.Drawing.SystemColors.Window;
            this.txt1INV96.Decimals = 2;
            this.txt1INV96.DecSeparator = ',';
            this.txt1INV96.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1INV96.Error = "";
            this.txt1INV96.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1INV96.Format = TBFormats.Importe;
            this.txt1INV96.Guardar = true;
            this.txt1INV96.MaxLength = 21;
            this.txt1INV96.MoveNext = true;
            this.txt1INV96.Name = "txt1INV96";
            this.txt1INV96.Obligatorio = false;
            this.txt1INV96.PermitirGuardarCero = false;
            this.txt1INV96.TabIndex = 8;
            this.txt1INV96.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1INV96.UserValues = "";
            // 
            // txt1CRE96
            // 
            this.txt1CRE96.BackColor = System.Drawing.SystemColors.Window;
            this.txt1CRE96.Decimals = 2;
            this.txt1CRE96.DecSeparator = ',';
            this.txt1CRE96.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1CRE96.Error = "";
            this.txt1CRE96.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1CRE96.Format = TBFormats.Importe;
            this.txt1CRE96.Guardar = true;
            this.txt1CRE96.MaxLength = 21;
            this.txt1CRE96.MoveNext = true;
            this.txt1CRE96.Name = "txt1CRE96";
            this.txt1CRE96.Obligatorio = false;
            this.txt1CRE96.PermitirGuardarCero = false;
            this.txt1CRE96.TabIndex = 9;
            this.txt1CRE96.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1CRE96.UserValues = "";
            // 
            // lblEjercicio3
            // 
            this.lblEjercicio3.Bloqueado = false;
            this.lblEjercicio3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblEjercicio3.Euskera = "<EJER-3>";
            this.lblEjercicio3.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblEjercicio3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblEjercicio3.Name = "lblEjercicio3";
            this.lblEjercicio3.Obligatorio = false;
            this.lblEjercicio3.TabIndex = 10;
            this.lblEjercicio3.Text = "<EJER-3>";
            this.lblEjercicio3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1INV97
            // 
            this.txt1INV97.BackColor = System.Drawing.SystemColors.Window;
            this.txt1INV97.Decimals = 2;
            this.txt1INV97.DecSeparator = ',';
            this.txt1INV97.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1INV97.Error = "";
            this.txt1INV97.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1INV97.Format = TBFormats.Importe;
            this.txt1INV97.Guardar = true;
            this.txt1INV97.MaxLength = 21;
            this.txt1INV97.MoveNext = true;
            this.txt1INV97.Name = "txt1INV97";
            this.txt1INV97.Obligatorio = false;
            this.txt1INV97.PermitirGuardarCero = false;
            this.txt1INV97.TabIndex = 11;
            this.txt1INV97.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1INV97.UserValues = "";
            // 
            // txt1CRE97
            // 
            this.txt1CRE97.BackColor = System.Drawing.SystemColors.Window;
            this.txt1CRE97.Decimals = 2;
            this.txt1CRE97.DecSeparator = ',';
            this.txt1CRE97.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1CRE97.Error = "";
            this.txt1CRE97.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1CRE97.Format = TBFormats.Importe;
            this.txt1CRE97.Guardar = true;
            this.txt1CRE97.MaxLength = 21;
            this.txt1CRE97.MoveNext = true;
            this.txt1CRE97.Name = "txt1CRE97";
            this.txt1CRE97.Obligatorio = false;
            this.txt1CRE97.PermitirGuardarCero = false;
            this.txt1CRE97.TabIndex = 12;
            this.txt1CRE97.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1CRE97.UserValues = "";
            // 
            // lblEjercicio2
            // 
            this.lblEjercicio2.Bloqueado = false;
            this.lblEjercicio2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblEjercicio2.Euskera = "<EJER-2>";
            this.lblEjercicio2.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblEjercicio2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblEjercicio2.Name = "lblEjercicio2";
            this.lblEjercicio2.Obligatorio = false;
            this.lblEjercicio2.TabIndex = 13;
            this.lblEjercicio2.Text = "<EJER-2>";
            this.lblEjercicio2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1INV98
            // 
            this.txt1INV98.BackColor = System.Drawing.SystemColors.Window;
            this.txt1INV98.Decimals = 2;
            this.txt1INV98.DecSeparator = ',';
            this.txt1INV98.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1INV98.Error = "";
            this.txt1INV98.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1INV98.Format = TBFormats.Importe;
            this.txt1INV98.Guardar = true;
            this.txt1INV98.MaxLength = 21;
            this.txt1INV98.MoveNext = true;
            this.txt1INV98.Name = "txt1INV98";
            this.txt1INV98.Obligatorio = false;
            this.txt1INV98.PermitirGuardarCero = false;
            this.txt1INV98.TabIndex = 14;
            this.txt1INV98.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1INV98.UserValues = "";
            // 
            // txt1CRE98
            // 
            this.txt1CRE98.BackColor = System.Drawing.SystemColors.Window;
            this.txt1CRE98.Decimals = 2;
            this.txt1CRE98.DecSeparator = ',';
            this.txt1CRE98.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1CRE98.Error = "";
            this.txt1CRE98.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1CRE98.Format = TBFormats.Importe;
            this.txt1CRE98.Guardar = true;
            this.txt1CRE98.MaxLength = 21;
            this.txt1CRE98.MoveNext = true;
            this.txt1CRE98.Name = "txt1CRE98";
            this.txt1CRE98.Obligatorio = false;
            this.txt1CRE98.PermitirGuardarCero = false;
            this.txt1CRE98.TabIndex = 15;
            this.txt1CRE98.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1CRE98.UserValues = "";
            // 
            // lblEjercicio1
            // 
            this.lblEjercicio1.Bloqueado = false;
            this.lblEjercicio1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblEjercicio1.Euskera = "<EJER-1>";
            this.lblEjercicio1.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblEjercicio1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblEjercicio1.Name = "lblEjercicio1";
            this.lblEjercicio1.Obligatorio = false;
            this.lblEjercicio1.TabIndex = 16;
            this.lblEjercicio1.Text = "<EJER-1>";
            this.lblEjercicio1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1INV99
            // 
            this.txt1INV99.BackColor = System.Drawing.SystemColors.Window;
            this.txt1INV99.Decimals = 2;
            this.txt1INV99.DecSeparator = ',';
            this.txt1INV99.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1INV99.Error = "";
            this.txt1INV99.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1INV99.Format = TBFormats.Importe;
            this.txt1INV99.Guardar = true;
            this.txt1INV99.MaxLength = 21;
            this.txt1INV99.MoveNext = true;
            this.txt1INV99.Name = "txt1INV99";
            this.txt1INV99.Obligatorio = false;
            this.txt1INV99.PermitirGuardarCero = false;
            this.txt1INV99.TabIndex = 17;
            this.txt1INV99.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1INV99.UserValues = "";
            // 
            // txt1CRE99
            // 
            this.txt1CRE99.BackColor = System.Drawing.SystemColors.Window;
            this.txt1CRE99.Decimals = 2;
            this.txt1CRE99.DecSeparator = ',';
            this.txt1CRE99.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1CRE99.Error = "";
            this.txt1CRE99.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1CRE99.Format = TBFormats.Importe;
            this.txt1CRE99.Guardar = true;
            this.txt1CRE99.MaxLength = 21;
            this.txt1CRE99.MoveNext = true;
            this.txt1CRE99.Name = "txt1CRE99";
            this.txt1CRE99.Obligatorio = false;
            this.txt1CRE99.PermitirGuardarCero = false;
            this.txt1CRE99.TabIndex = 18;
            this.txt1CRE99.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1CRE99.UserValues = "";
            // 
            // lblEjercicio0
            // 
            this.lblEjercicio0.Bloqueado = false;
            this.lblEjercicio0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblEjercicio0.Euskera = "<EJER>";
            this.lblEjercicio0.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblEjercicio0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblEjercicio0.Name = "lblEjercicio0";
            this.lblEjercicio0.Obligatorio = false;
            this.lblEjercicio0.TabIndex = 19;
            this.lblEjercicio0.Text = "<EJER>";
            this.lblEjercicio0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1INV00
            // 
            this.txt1INV00.BackColor = System.Drawing.SystemColors.Window;
            this.txt1INV00.Decimals = 2;
            this.txt1INV00.DecSeparator = ',';
            this.txt1INV00.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1INV00.Error = "";
            this.txt1INV00.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1INV00.Format = TBFormats.Importe;
            this.txt1INV00.Guardar = true;
            this.txt1INV00.MaxLength = 21;
            this.txt1INV00.MoveNext = true;
            this.txt1INV00.Name = "txt1INV00";
            this.txt1INV00.Obligatorio = false;
            this.txt1INV00.PermitirGuardarCero = false;
            this.txt1INV00.TabIndex = 20;
            this.txt1INV00.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1INV00.Enabled = false;
            this.txt1INV00.UserValues = "";
            // 
            // txt1CRE00
            // 
            this.txt1CRE00.BackColor = System.Drawing.SystemColors.Window;
            this.txt1CRE00.Decimals = 2;
            this.txt1CRE00.DecSeparator = ',';
            this.txt1CRE00.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1CRE00.Error = "";
            this.txt1CRE00.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1CRE00.Format = TBFormats.Importe;
            this.txt1CRE00.Guardar = true;
            this.txt1CRE00.MaxLength = 21;
            this.txt1CRE00.MoveNext = true;
            this.txt1CRE00.Name = "txt1CRE00";
            this.txt1CRE00.Obligatorio = false;
            this.txt1CRE00.PermitirGuardarCero = false;
            this.txt1CRE00.TabIndex = 21;
            this.txt1CRE00.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1CRE00.Enabled = false;
            this.txt1CRE00.UserValues = "";
            // 
            // lblAplicada
            // 
            this.lblAplicada.Bloqueado = false;
            this.lblAplicada.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAplicada.Euskera = "";
            this.lblAplicada.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblAplicada.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblAplicada.Name = "lblAplicada";
            this.lblAplicada.Obligatorio = false;
            this.lblAplicada.TabIndex = 22;
            this.lblAplicada.Text = "";
            this.lblAplicada.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt0TOTINV
            // 
            this.txt0TOTINV.BackColor = System.Drawing.SystemColors.Window;
            this.txt0TOTINV.Decimals = 2;
            this.txt0TOTINV.DecSeparator = ',';
            this.txt0TOTINV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0TOTINV.Error = "";
            this.txt0TOTINV.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0TOTINV.Format = TBFormats.Importe;
            this.txt0TOTINV.Guardar = true;
            this.txt0TOTINV.MaxLength = 21;
            this.txt0TOTINV.MoveNext = true;
            this.txt0TOTINV.Name = "txt0TOTINV";
            this.txt0TOTINV.Obligatorio = false;
            this.txt0TOTINV.PermitirGuardarCero = false;
            this.txt0TOTINV.TabIndex = 23;
            this.txt0TOTINV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0TOTINV.Enabled = false;
            this.txt0TOTINV.UserValues = "";
            // 
            // txt0TOTCRE
            // 
            this.txt0TOTCRE.BackColor = System.Drawing.SystemColors.Window;
            this.txt0TOTCRE.Decimals = 2;
            this.txt0TOTCRE.DecSeparator = ',';
            this.txt0TOTCRE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0TOTCRE.Error = "";
            this.txt0TOTCRE.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0TOTCRE.Format = TBFormats.Importe;
            this.txt0TOTCRE.Guardar = true;
            this.txt0TOTCRE.MaxLength = 21;
            this.txt0TOTCRE.MoveNext = true;
            this.txt0TOTCRE.Name = "txt0TOTCRE";
            this.txt0TOTCRE.Obligatorio = false;
            this.txt0TOTCRE.PermitirGuardarCero = false;
            this.txt0TOTCRE.TabIndex = 24;
            this.txt0TOTCRE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0TOTCRE.Enabled = false;
            this.txt0TOTCRE.UserValues = "";
            // 
            // btnVolver
            // 
            this.btnVolver.AutoTeclaRapida = true;
            this.btnVolver.Euskera = "";
            this.btnVolver.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.btnVolver.Image = global::HAPF00.Presentacion.Properties.Resources.ico_Volver;
            this.btnVolver.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnVolver.Name = "btnVolver";
            this.btnVolver.Size = new System.Drawing.Size(135, 40);
            this.btnVolver.TabIndex = 25;
            this.btnVolver.Tamanio = BotonConFormato.TipoTamanio.NormalR;
            this.btnVolver.Text = "&Volver";
            this.btnVolver.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnVolver.UseVisualStyleBackColor = true;
            this.btnVolver.Click += new System.EventHandler(this.BtnVolverClick);
            this.btnVolver.Anchor = System.Windows.Forms.AnchorStyles.Right;
            // 
            // tabControlContribuyentes
            // 
            this.tabControlContribuyentes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlContribuyentes.Campo = "";
            this.tabControlContribuyentes.EpResultadoError = null;
            this.tabControlContribuyentes.Location = new System.Drawing.Point(0, 0);
            this.tabControlContribuyentes.Name = "tabControlContribuyentes";
            this.tabControlContribuyentes.PaginasConAutoScroll = false;
            this.tabControlContribuyentes.Size = new System.Drawing.Size(984, 642);
            this.tabControlContribuyentes.TabIndex = 0;
            // 
            // epResultadoError
            // 
            this.epResultadoError.ContainerControl = this;
            // 
            // HAPFJ1911PendientesEjerciciosAnteriores
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tabControlContribuyentes);
            this.Name = "HAPFJ1911PendientesEjerciciosAnteriores";
            this.Size = new System.Drawing.Size(984, 642);
            this.Load += new System.EventHandler(this.HAPFJ1911PendientesEjerciciosAnterioresLoad);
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
        private LabelConFormato lblInversiones;
        private LabelConFormato lblCreacionEmpleo;
        private LabelConFormato lblEjercicio5;
        private TextBoxConFormato txt1INV95;
        private TextBoxConFormato txt1CRE95;
        private LabelConFormato lblEjercicio4;
        private TextBoxConFormato txt1INV96;
        private TextBoxConFormato txt1CRE96;
        private LabelConFormato lblEjercicio3;
        private TextBoxConFormato txt1INV97;
        private TextBoxConFormato txt1CRE97;
        private LabelConFormato lblEjercicio2;
        private TextBoxConFormato txt1INV98;
        private TextBoxConFormato txt1CRE98;
        private LabelConFormato lblEjercicio1;
        private TextBoxConFormato txt1INV99;
        private TextBoxConFormato txt1CRE99;
        private LabelConFormato lblEjercicio0;
        private TextBoxConFormato txt1INV00;
        private TextBoxConFormato txt1CRE00;
        private LabelConFormato lblAplicada;
        private TextBoxConFormato txt0TOTINV;
        private TextBoxConFormato txt0TOTCRE;
        private BotonConFormato btnVolver;
        private TabControlContribuyentes tabControlContribuyentes;
        private ErrorProviderConFormato epResultadoError;
    }
}
