namespace HAPF00.Presentacion
{
    partial class Hapff7110PerdidaEjerciciosAntComp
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
            this.lblGeneral = new LabelConFormato();
            this.lblAhorro = new LabelConFormato();
            this.lblPendienteGeneral = new LabelConFormato();
            this.lblCompensaGeneral = new LabelConFormato();
            this.lblPendienteAhorro = new LabelConFormato();
            this.lblCompensaAhorro = new LabelConFormato();
            this.lblEjercicio4 = new LabelConFormato();
            this.txt1RIRC95 = new TextBoxConFormato();
            this.txt0PCOMBIG4 = new TextBoxConFormato();
            this.txt1BLRC95 = new TextBoxConFormato();
            this.txt0PCOMBIE4 = new TextBoxConFormato();
            this.lblEjercicio3 = new LabelConFormato();
            this.txt1RIRC96 = new TextBoxConFormato();
            this.txt0PCOMBIG3 = new TextBoxConFormato();
            this.txt1BLRC96 = new TextBoxConFormato();
            this.txt0PCOMBIE3 = new TextBoxConFormato();
            this.lblEjercicio2 = new LabelConFormato();
            this.txt1RIRC97 = new TextBoxConFormato();
            this.txt0PCOMBIG2 = new TextBoxConFormato();
            this.txt1BLRC97 = new TextBoxConFormato();
            this.txt0PCOMBIE2 = new TextBoxConFormato();
            this.lblEjercicio1 = new LabelConFormato();
            this.txt1RIRC98 = new TextBoxConFormato();
            this.txt0PCOMBIG1 = new TextBoxConFormato();
            this.txt1BLRC98 = new TextBoxConFormato();
            this.txt0PCOMBIE1 = new TextBoxConFormato();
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
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19F));
            this.tableLayoutPanel1.Controls.Add(this.lblTitulo, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblGeneral, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblAhorro, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblPendienteGeneral, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblCompensaGeneral, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblPendienteAhorro, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblCompensaAhorro, 5, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblEjercicio4, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.txt1RIRC95, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.txt0PCOMBIG4, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.txt1BLRC95, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.txt0PCOMBIE4, 5, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblEjercicio3, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.txt1RIRC96, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.txt0PCOMBIG3, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.txt1BLRC96, 4, 4);
            this.tableLayoutPanel1.Controls.Add(this.txt0PCOMBIE3, 5, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblEjercicio2, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.txt1RIRC97, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.txt0PCOMBIG2, 3, 5);
            this.tableLayoutPanel1.Controls.Add(this.txt1BLRC97, 4, 5);
            this.tableLayoutPanel1.Controls.Add(this.txt0PCOMBIE2, 5, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblEjercicio1, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.txt1RIRC98, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.txt0PCOMBIG1, 3, 6);
            this.tableLayoutPanel1.Controls.Add(this.txt1BLRC98, 4, 6);
            this.tableLayoutPanel1.Controls.Add(this.txt0PCOMBIE1, 5, 6);
            this.tableLayoutPanel1.Controls.Add(this.btnVolver, 5, 7);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 9;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 56F));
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
            this.tableLayoutPanel1.SetColumnSpan(this.lblTitulo, 5);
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
            // lblGeneral
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.lblGeneral, 2);
            this.lblGeneral.Bloqueado = false;
            this.lblGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblGeneral.Euskera = "";
            this.lblGeneral.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblGeneral.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblGeneral.Name = "lblGeneral";
            this.lblGeneral.Obligatorio = false;
            this.lblGeneral.TabIndex = 2;
            this.lblGeneral.Text = "";
            this.lblGeneral.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAhorro
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.lblAhorro, 2);
            this.lblAhorro.Bloqueado = false;
            this.lblAhorro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAhorro.Euskera = "";
            this.lblAhorro.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblAhorro.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblAhorro.Name = "lblAhorro";
            this.lblAhorro.Obligatorio = false;
            this.lblAhorro.TabIndex = 3;
            this.lblAhorro.Text = "";
            this.lblAhorro.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPendienteGeneral
            // 
            this.lblPendienteGeneral.Bloqueado = false;
            this.lblPendienteGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPendienteGeneral.Euskera = "";
            this.lblPendienteGeneral.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblPendienteGeneral.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblPendienteGeneral.Name = "lblPendienteGeneral";
            this.lblPendienteGeneral.Obligatorio = false;
            this.lblPendienteGeneral.TabIndex = 4;
            this.lblPendienteGeneral.Text = "";
            this.lblPendienteGeneral.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCompensaGeneral
            // 
            this.lblCompensaGeneral.Bloqueado = false;
            this.lblCompensaGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCompensaGeneral.Euskera = "";
            this.lblCompensaGeneral.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblCompensaGeneral.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblCompensaGeneral.Name = "lblCompensaGeneral";
            this.lblCompensaGeneral.Obligatorio = false;
            this.lblCompensaGeneral.TabIndex = 5;
            this.lblCompensaGeneral.Text = "";
            this.lblCompensaGeneral.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPendienteAhorro
            // 
            this.lblPendienteAhorro.Bloqueado = false;
            this.lblPendienteAhorro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPendienteAhorro.Euskera = "";
            this.lblPendienteAhorro.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblPendienteAhorro.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblPendienteAhorro.Name = "lblPendienteAhorro";
            this.lblPendienteAhorro.Obligatorio = false;
            this.lblPendienteAhorro.TabIndex = 6;
            this.lblPendienteAhorro.Text = "";
            this.lblPendienteAhorro.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCompensaAhorro
            // 
            this.lblCompensaAhorro.Bloqueado = false;
            this.lblCompensaAhorro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCompensaAhorro.Euskera = "";
            this.lblCompensaAhorro.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblCompensaAhorro.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblCompensaAhorro.Name = "lblCompensaAhorro";
            this.lblCompensaAhorro.Obligatorio = false;
            this.lblCompensaAhorro.TabIndex = 7;
            this.lblCompensaAhorro.Text = "";
            this.lblCompensaAhorro.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.lblEjercicio4.TabIndex = 8;
            this.lblEjercicio4.Text = "<EJER-4>";
            this.lblEjercicio4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1RIRC95
            // 
            this.txt1RIRC95.BackColor = System.Drawing.SystemColors.Window;
            this.txt1RIRC95.Decimals = 2;
            this.txt1RIRC95.DecSeparator = ',';
            this.txt1RIRC95.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1RIRC95.Error = "";
            this.txt1RIRC95.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1RIRC95.Format = TBFormats.Importe;
            this.txt1RIRC95.Guardar = true;
            this.txt1RIRC95.MaxLength = 21;
            this.txt1RIRC95.MoveNext = true;
            this.txt1RIRC95.Name = "txt1RIRC95";
            this.txt1RIRC95.Obligatorio = false;
            this.txt1RIRC95.PermitirGuardarCero = false;
            this.txt1RIRC95.TabIndex = 9;
            this.txt1RIRC95.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1RIRC95.UserValues = "";
            // 
            // txt0PCOMBIG4
            // 
            this.txt0PCOMBIG4.BackColor = System.Drawing.SystemColors.Window;
            this.txt0PCOMBIG4.Decimals = 2;
            this.txt0PCOMBIG4.DecSeparator = ',';
            this.txt0PCOMBIG4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0PCOMBIG4.Error = "";
            this.txt0PCOMBIG4.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0PCOMBIG4.Format = TBFormats.Importe;
            this.txt0PCOMBIG4.Guardar = true;
            this.txt0PCOMBIG4.MaxLength = 21;
            this.txt0PCOMBIG4.MoveNext = true;
            this.txt0PCOMBIG4.Name = "txt0PCOMBIG4";
            this.txt0PCOMBIG4.Obligatorio = false;
            this.txt0PCOMBIG4.PermitirGuardarCero = false;
            this.txt0PCOMBIG4.TabIndex = 10;
            this.txt0PCOMBIG4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0PCOMBIG4.Enabled = false;
            this.txt0PCOMBIG4.UserValues = "";
            // 
            // txt1BLRC95
            // 
            this.txt1BLRC95.BackColor = System.Drawing.SystemColors.Window;
            this.txt1BLRC95.Decimals = 2;
            this.txt1BLRC95.DecSeparator = ',';
            this.txt1BLRC95.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1BLRC95.Error = "";
            this.txt1BLRC95.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1BLRC95.Format = TBFormats.Importe;
            this.txt1BLRC95.Guardar = true;
            this.txt1BLRC95.MaxLength = 21;
            this.txt1BLRC95.MoveNext = true;
            this.txt1BLRC95.Name = "txt1BLRC95";
            this.txt1BLRC95.Obligatorio = false;
            this.txt1BLRC95.PermitirGuardarCero = false;
            this.txt1BLRC95.TabIndex = 11;
            this.txt1BLRC95.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1BLRC95.UserValues = "";
            // 
            // txt0PCOMBIE4
            // 
            this.txt0PCOMBIE4.BackColor = System.Drawing.SystemColors.Window;
            this.txt0PCOMBIE4.Decimals = 2;
            this.txt0PCOMBIE4.DecSeparator = ',';
            this.txt0PCOMBIE4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0PCOMBIE4.Error = "";
            this.txt0PCOMBIE4.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0PCOMBIE4.Format = TBFormats.Importe;
            this.txt0PCOMBIE4.Guardar = true;
            this.txt0PCOMBIE4.MaxLength = 21;
            this.txt0PCOMBIE4.MoveNext = true;
            this.txt0PCOMBIE4.Name = "txt0PCOMBIE4";
            this.txt0PCOMBIE4.Obligatorio = false;
            this.txt0PCOMBIE4.PermitirGuardarCero = false;
            this.txt0PCOMBIE4.TabIndex = 12;
            this.txt0PCOMBIE4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0PCOMBIE4.Enabled = false;
            this.txt0PCOMBIE4.UserValues = "";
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
            this.lblEjercicio3.TabIndex = 13;
            this.lblEjercicio3.Text = "<EJER-3>";
            this.lblEjercicio3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1RIRC96
            // 
            this.txt1RIRC96.BackColor = System.Drawing.SystemColors.Window;
            this.txt1RIRC96.Decimals = 2;
            this.txt1RIRC96.DecSeparator = ',';
            this.txt1RIRC96.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1RIRC96.Error = "";
            this.txt1RIRC96.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1RIRC96.Format = TBFormats.Importe;
            this.txt1RIRC96.Guardar = true;
            this.txt1RIRC96.MaxLength = 21;
            this.txt1RIRC96.MoveNext = true;
            this.txt1RIRC96.Name = "txt1RIRC96";
            this.txt1RIRC96.Obligatorio = false;
            this.txt1RIRC96.PermitirGuardarCero = false;
            this.txt1RIRC96.TabIndex = 14;
            this.txt1RIRC96.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1RIRC96.UserValues = "";
            // 
            // txt0PCOMBIG3
            // 
            this.txt0PCOMBIG3.BackColor = System.Drawing.SystemColors.Window;
            this.txt0PCOMBIG3.Decimals = 2;
            this.txt0PCOMBIG3.DecSeparator = ',';
            this.txt0PCOMBIG3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0PCOMBIG3.Error = "";
            this.txt0PCOMBIG3.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0PCOMBIG3.Format = TBFormats.Importe;
            this.txt0PCOMBIG3.Guardar = true;
            this.txt0PCOMBIG3.MaxLength = 21;
            this.txt0PCOMBIG3.MoveNext = true;
            this.txt0PCOMBIG3.Name = "txt0PCOMBIG3";
            this.txt0PCOMBIG3.Obligatorio = false;
            this.txt0PCOMBIG3.PermitirGuardarCero = false;
            this.txt0PCOMBIG3.TabIndex = 15;
            this.txt0PCOMBIG3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0PCOMBIG3.Enabled = false;
            this.txt0PCOMBIG3.UserValues = "";
            // 
            // txt1BLRC96
            // 
            this.txt1BLRC96.BackColor = System.Drawing.SystemColors.Window;
            this.txt1BLRC96.Decimals = 2;
            this.txt1BLRC96.DecSeparator = ',';
            this.txt1BLRC96.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1BLRC96.Error = "";
            this.txt1BLRC96.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1BLRC96.Format = TBFormats.Importe;
            this.txt1BLRC96.Guardar = true;
            this.txt1BLRC96.MaxLength = 21;
            this.txt1BLRC96.MoveNext = true;
            this.txt1BLRC96.Name = "txt1BLRC96";
            this.txt1BLRC96.Obligatorio = false;
            this.txt1BLRC96.PermitirGuardarCero = false;
            this.txt1BLRC96.TabIndex = 16;
            this.txt1BLRC96.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1BLRC96.UserValues = "";
            // 
            // txt0PCOMBIE3
            // 
            this.txt0PCOMBIE3.BackColor = System.Drawing.SystemColors.Window;
            this.txt0PCOMBIE3.Decimals = 2;
            this.txt0PCOMBIE3.DecSeparator = ',';
            this.txt0PCOMBIE3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0PCOMBIE3.Error = "";
            this.txt0PCOMBIE3.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0PCOMBIE3.Format = TBFormats.Importe;
            this.txt0PCOMBIE3.Guardar = true;
            this.txt0PCOMBIE3.MaxLength = 21;
            this.txt0PCOMBIE3.MoveNext = true;
            this.txt0PCOMBIE3.Name = "txt0PCOMBIE3";
            this.txt0PCOMBIE3.Obligatorio = false;
            this.txt0PCOMBIE3.PermitirGuardarCero = false;
            this.txt0PCOMBIE3.TabIndex = 17;
            this.txt0PCOMBIE3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0PCOMBIE3.Enabled = false;
            this.txt0PCOMBIE3.UserValues = "";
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
            this.lblEjercicio2.TabIndex = 18;
            this.lblEjercicio2.Text = "<EJER-2>";
            this.lblEjercicio2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1RIRC97
            // 
            this.txt1RIRC97.BackColor = System.Drawing.SystemColors.Window;
            this.txt1RIRC97.Decimals = 2;
            this.txt1RIRC97.DecSeparator = ',';
            this.txt1RIRC97.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1RIRC97.Error = "";
            this.txt1RIRC97.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1RIRC97.Format = TBFormats.Importe;
            this.txt1RIRC97.Guardar = true;
            this.txt1RIRC97.MaxLength = 21;
            this.txt1RIRC97.MoveNext = true;
            this.txt1RIRC97.Name = "txt1RIRC97";
            this.txt1RIRC97.Obligatorio = false;
            this.txt1RIRC97.PermitirGuardarCero = false;
            this.txt1RIRC97.TabIndex = 19;
            this.txt1RIRC97.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1RIRC97.UserValues = "";
            // 
            // txt0PCOMBIG2
            // 
            this.txt0PCOMBIG2.BackColor = System.Drawing.SystemColors.Window;
            this.txt0PCOMBIG2.Decimals = 2;
            this.txt0PCOMBIG2.DecSeparator = ',';
            this.txt0PCOMBIG2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0PCOMBIG2.Error = "";
            this.txt0PCOMBIG2.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0PCOMBIG2.Format = TBFormats.Importe;
            this.txt0PCOMBIG2.Guardar = true;
            this.txt0PCOMBIG2.MaxLength = 21;
            this.txt0PCOMBIG2.MoveNext = true;
            this.txt0PCOMBIG2.Name = "txt0PCOMBIG2";
            this.txt0PCOMBIG2.Obligatorio = false;
            this.txt0PCOMBIG2.PermitirGuardarCero = false;
            this.txt0PCOMBIG2.TabIndex = 20;
            this.txt0PCOMBIG2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0PCOMBIG2.Enabled = false;
            this.txt0PCOMBIG2.UserValues = "";
            // 
            // txt1BLRC97
            // 
            this.txt1BLRC97.BackColor = System.Drawing.SystemColors.Window;
            this.txt1BLRC97.Decimals = 2;
            this.txt1BLRC97.DecSeparator = ',';
            this.txt1BLRC97.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1BLRC97.Error = "";
            this.txt1BLRC97.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1BLRC97.Format = TBFormats.Importe;
            this.txt1BLRC97.Guardar = true;
            this.txt1BLRC97.MaxLength = 21;
            this.txt1BLRC97.MoveNext = true;
            this.txt1BLRC97.Name = "txt1BLRC97";
            this.txt1BLRC97.Obligatorio = false;
            this.txt1BLRC97.PermitirGuardarCero = false;
            this.txt1BLRC97.TabIndex = 21;
            this.txt1BLRC97.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1BLRC97.UserValues = "";
            // 
            // txt0PCOMBIE2
            // 
            this.txt0PCOMBIE2.BackColor = System.Drawing.SystemColors.Window;
            this.txt0PCOMBIE2.Decimals = 2;
            this.txt0PCOMBIE2.DecSeparator = ',';
            this.txt0PCOMBIE2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0PCOMBIE2.Error = "";
            this.txt0PCOMBIE2.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0PCOMBIE2.Format = TBFormats.Importe;
            this.txt0PCOMBIE2.Guardar = true;
            this.txt0PCOMBIE2.MaxLength = 21;
            this.txt0PCOMBIE2.MoveNext = true;
            this.txt0PCOMBIE2.Name = "txt0PCOMBIE2";
            this.txt0PCOMBIE2.Obligatorio = false;
            this.txt0PCOMBIE2.PermitirGuardarCero = false;
            this.txt0PCOMBIE2.TabIndex = 22;
            this.txt0PCOMBIE2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0PCOMBIE2.Enabled = false;
            this.txt0PCOMBIE2.UserValues = "";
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
            this.lblEjercicio1.TabIndex = 23;
            this.lblEjercicio1.Text = "<EJER-1>";
            this.lblEjercicio1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1RIRC98
            // 
            this.txt1RIRC98.BackColor = System.Drawing.SystemColors.Window;
            this.txt1RIRC98.Decimals = 2;
            this.txt1RIRC98.DecSeparator = ',';
            this.txt1RIRC98.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1RIRC98.Error = "";
            this.txt1RIRC98.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1RIRC98.Format = TBFormats.Importe;
            this.txt1RIRC98.Guardar = true;
            this.txt1RIRC98.MaxLength = 21;
            this.txt1RIRC98.MoveNext = true;
            this.txt1RIRC98.Name = "txt1RIRC98";
            this.txt1RIRC98.Obligatorio = false;
            this.txt1RIRC98.PermitirGuardarCero = false;
            this.txt1RIRC98.TabIndex = 24;
            this.txt1RIRC98.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1RIRC98.UserValues = "";
            // 
            // txt0PCOMBIG1
            // 
            this.txt0PCOMBIG1.BackColor = System.Drawing.SystemColors.Window;
            this.txt0PCOMBIG1.Decimals = 2;
            this.txt0PCOMBIG1.DecSeparator = ',';
            this.txt0PCOMBIG1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0PCOMBIG1.Error = "";
            this.txt0PCOMBIG1.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0PCOMBIG1.Format = TBFormats.Importe;
            this.txt0PCOMBIG1.Guardar = true;
            this.txt0PCOMBIG1.MaxLength = 21;
            this.txt0PCOMBIG1.MoveNext = true;
            this.txt0PCOMBIG1.Name = "txt0PCOMBIG1";
            this.txt0PCOMBIG1.Obligatorio = false;
            this.txt0PCOMBIG1.PermitirGuardarCero = false;
            this.txt0PCOMBIG1.TabIndex = 25;
            this.txt0PCOMBIG1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0PCOMBIG1.Enabled = false;
            this.txt0PCOMBIG1.UserValues = "";
            // 
            // txt1BLRC98
            // 
            this.txt1BLRC98.BackColor = System.Drawing.SystemColors.Window;
            this.txt1BLRC98.Decimals = 2;
            this.txt1BLRC98.DecSeparator = ',';
            this.txt1BLRC98.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1BLRC98.Error = "";
            this.txt1BLRC98.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1BLRC98.Format = TBFormats.Importe;
            this.txt1BLRC98.Guardar = true;
            this.txt1BLRC98.MaxLength = 21;
            this.txt1BLRC98.MoveNext = true;
            this.txt1BLRC98.Name = "txt1BLRC98";
            this.txt1BLRC98.Obligatorio = false;
            this.txt1BLRC98.PermitirGuardarCero = false;
            this.txt1BLRC98.TabIndex = 26;
            this.txt1BLRC98.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1BLRC98.UserValues = "";
            // 
            // txt0PCOMBIE1
            // 
            this.txt0PCOMBIE1.BackColor = System.Drawing.SystemColors.Window;
            this.txt0PCOMBIE1.Decimals = 2;
            this.txt0PCOMBIE1.DecSeparator = ',';
            this.txt0PCOMBIE1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0PCOMBIE1.Error = "";
            this.txt0PCOMBIE1.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0PCOMBIE1.Format = TBFormats.Importe;
            this.txt0PCOMBIE1.Guardar = true;
            this.txt0PCOMBIE1.MaxLength = 21;
            this.txt0PCOMBIE1.MoveNext = true;
            this.txt0PCOMBIE1.Name = "txt0PCOMBIE1";
            this.txt0PCOMBIE1.Obligatorio = false;
            this.txt0PCOMBIE1.PermitirGuardarCero = false;
            this.txt0PCOMBIE1.TabIndex = 27;
            this.txt0PCOMBIE1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0PCOMBIE1.Enabled = false;
            this.txt0PCOMBIE1.UserValues = "";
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
            this.btnVolver.TabIndex = 28;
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
            // Hapff7110PerdidaEjerciciosAntComp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tabControlContribuyentes);
            this.Name = "Hapff7110PerdidaEjerciciosAntComp";
            this.Size = new System.Drawing.Size(984, 642);
            this.Load += new System.EventHandler(this.Hapff7110PerdidaEjerciciosAntCompLoad);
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
        private LabelConFormato lblGeneral;
        private LabelConFormato lblAhorro;
        private LabelConFormato lblPendienteGeneral;
        private LabelConFormato lblCompensaGeneral;
        private LabelConFormato lblPendienteAhorro;
        private LabelConFormato lblCompensaAhorro;
        private LabelConFormato lblEjercicio4;
        private TextBoxConFormato txt1RIRC95;
        private TextBoxConFormato txt0PCOMBIG4;
        private TextBoxConFormato txt1BLRC95;
        private TextBoxConFormato txt0PCOMBIE4;
        private LabelConFormato lblEjercicio3;
        private TextBoxConFormato txt1RIRC96;
        private TextBoxConFormato txt0PCOMBIG3;
        private TextBoxConFormato txt1BLRC96;
        private TextBoxConFormato txt0PCOMBIE3;
        private LabelConFormato lblEjercicio2;
        private TextBoxConFormato txt1RIRC97;
        private TextBoxConFormato txt0PCOMBIG2;
        private TextBoxConFormato txt1BLRC97;
        private TextBoxConFormato txt0PCOMBIE2;
        private LabelConFormato lblEjercicio1;
        private TextBoxConFormato txt1RIRC98;
        private TextBoxConFormato txt0PCOMBIG1;
        private TextBoxConFormato txt1BLRC98;
        private TextBoxConFormato txt0PCOMBIE1;
        private BotonConFormato btnVolver;
        private TabControlContribuyentes tabControlContribuyentes;
        private ErrorProviderConFormato epResultadoError;
    }
}
