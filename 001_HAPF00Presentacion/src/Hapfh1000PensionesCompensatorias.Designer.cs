namespace HAPF00.Presentacion
{
	partial class Hapfh1000PensionesCompensatorias
	{
        private System.ComponentModel.IContainer components = null;

		#region Component Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HAPF00.Presentacion.Hapfh1000PensionesCompensatorias));
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblPensiones = new HAPF00.Presentacion.LabelConFormato();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblApellido1 = new HAPF00.Presentacion.LabelConFormato();
            this.lblApellido2 = new HAPF00.Presentacion.LabelConFormato();
            this.lblNombre = new HAPF00.Presentacion.LabelConFormato();
            this.lblNif = new HAPF00.Presentacion.LabelConFormato();
            this.lblImporte = new HAPF00.Presentacion.LabelConFormato();
            this.txt1APEL1Index0 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1APEL2Index0 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1NUMELEIndex0 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1NOMBREIndex0 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1DNIPERIndex0 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1APORTAIndex0 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1APEL1Index1 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1APEL2Index1 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1NUMELEIndex1 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1NOMBREIndex1 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1DNIPERIndex1 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1APORTAIndex1 = new HAPF00.Presentacion.TextBoxConFormato();
            this.btnInfoIndex0 = new HAPF00.Presentacion.BotonConFormato();
            this.btnResumen = new HAPF00.Presentacion.BotonConFormato();
            this.tabControlContribuyentes = new HAPF00.Presentacion.TabControlContribuyentes();
            this.lblPerceptor = new HAPF00.Presentacion.LabelConFormato();
            this.epResultadoError = new HAPF00.Presentacion.ErrorProviderConFormato(this.components);
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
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
            this.panel1.Location = new System.Drawing.Point(20, 55);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(953, 579);
            this.panel1.TabIndex = 3;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 541F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 188F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.lblPensiones, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnInfoIndex0, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnResumen, 2, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 75F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(951, 577);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblPensiones
            // 
            this.lblPensiones.Bloqueado = false;
            this.tableLayoutPanel1.SetColumnSpan(this.lblPensiones, 2);
            this.lblPensiones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPensiones.Euskera = "EZKONTIDEARENTZAKO KONPENTSAZIO PENTSIOAK";
            this.lblPensiones.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPensiones.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblPensiones.Location = new System.Drawing.Point(104, 101);
            this.lblPensiones.Name = "lblPensiones";
            this.lblPensiones.Obligatorio = false;
            this.lblPensiones.Size = new System.Drawing.Size(723, 26);
            this.lblPensiones.TabIndex = 0;
            this.lblPensiones.Text = "PENSIONES COMPENSATORIAS A FAVOR DEL CÓNYUGE";
            this.lblPensiones.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel1.SetColumnSpan(this.panel2, 2);
            this.panel2.Controls.Add(this.tableLayoutPanel2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(104, 130);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(723, 93);
            this.panel2.TabIndex = 4;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 11;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 143F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 143F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 125F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 87F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 125F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel2.Controls.Add(this.lblApellido1, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblApellido2, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblNombre, 5, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblNif, 7, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblImporte, 9, 0);
            this.tableLayoutPanel2.Controls.Add(this.txt1APEL1Index0, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt1APEL2Index0, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt1NUMELEIndex0, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt1NOMBREIndex0, 5, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt1DNIPERIndex0, 7, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt1APORTAIndex0, 9, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt1APEL1Index1, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt1APEL2Index1, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt1NUMELEIndex1, 4, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt1NOMBREIndex1, 5, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt1DNIPERIndex1, 7, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt1APORTAIndex1, 9, 2);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(721, 91);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // lblApellido1
            // 
            this.lblApellido1.Bloqueado = false;
            this.lblApellido1.Euskera = "1. deitura";
            this.lblApellido1.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblApellido1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblApellido1.Location = new System.Drawing.Point(23, 0);
            this.lblApellido1.Name = "lblApellido1";
            this.lblApellido1.Obligatorio = false;
            this.lblApellido1.Size = new System.Drawing.Size(131, 20);
            this.lblApellido1.TabIndex = 0;
            this.lblApellido1.Text = "Apellido 1º";
            // 
            // lblApellido2
            // 
            this.lblApellido2.Bloqueado = false;
            this.lblApellido2.Euskera = "2. deitura";
            this.lblApellido2.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblApellido2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblApellido2.Location = new System.Drawing.Point(186, 0);
            this.lblApellido2.Name = "lblApellido2";
            this.lblApellido2.Obligatorio = false;
            this.lblApellido2.Size = new System.Drawing.Size(131, 20);
            this.lblApellido2.TabIndex = 1;
            this.lblApellido2.Text = "Apellido 2º";
            // 
            // lblNombre
            // 
            this.lblNombre.Bloqueado = false;
            this.lblNombre.Euskera = "Izena";
            this.lblNombre.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNombre.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblNombre.Location = new System.Drawing.Point(349, 0);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Obligatorio = false;
            this.lblNombre.Size = new System.Drawing.Size(113, 20);
            this.lblNombre.TabIndex = 2;
            this.lblNombre.Text = "Nombre";
            // 
            // lblNif
            // 
            this.lblNif.Bloqueado = false;
            this.lblNif.Euskera = "IFZ";
            this.lblNif.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNif.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblNif.Location = new System.Drawing.Point(484, 0);
            this.lblNif.Name = "lblNif";
            this.lblNif.Obligatorio = false;
            this.lblNif.Size = new System.Drawing.Size(75, 20);
            this.lblNif.TabIndex = 3;
            this.lblNif.Text = "N.I.F.";
            // 
            // lblImporte
            // 
            this.lblImporte.Bloqueado = false;
            this.lblImporte.Euskera = "Zenbatekoa";
            this.lblImporte.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImporte.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblImporte.Location = new System.Drawing.Point(581, 0);
            this.lblImporte.Name = "lblImporte";
            this.lblImporte.Obligatorio = false;
            this.lblImporte.Size = new System.Drawing.Size(113, 20);
            this.lblImporte.TabIndex = 4;
            this.lblImporte.Text = "Importe";
            // 
            // txt1APEL1Index0
            // 
            this.txt1APEL1Index0.BackColor = System.Drawing.SystemColors.Window;
            this.txt1APEL1Index0.Decimals = 2;
            this.txt1APEL1Index0.DecSeparator = ',';
            this.txt1APEL1Index0.Error = "";
            this.txt1APEL1Index0.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1APEL1Index0.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt1APEL1Index0.Guardar = true;
            this.txt1APEL1Index0.Location = new System.Drawing.Point(23, 26);
            this.txt1APEL1Index0.MaxLength = 50;
            this.txt1APEL1Index0.MoveNext = true;
            this.txt1APEL1Index0.Name = "txt1APEL1Index0";
            this.txt1APEL1Index0.Obligatorio = false;
            this.txt1APEL1Index0.PermitirGuardarCero = false;
            this.txt1APEL1Index0.Size = new System.Drawing.Size(137, 23);
            this.txt1APEL1Index0.TabIndex = 5;
            this.txt1APEL1Index0.UserValues = "";
            this.txt1APEL1Index0.TextChanged += new System.EventHandler(this.Txt1ChangeTextChanged);
            // 
            // txt1APEL2Index0
            // 
            this.txt1APEL2Index0.BackColor = System.Drawing.SystemColors.Window;
            this.txt1APEL2Index0.Decimals = 2;
            this.txt1APEL2Index0.DecSeparator = ',';
            this.txt1APEL2Index0.Error = "";
            this.txt1APEL2Index0.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1APEL2Index0.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt1APEL2Index0.Guardar = true;
            this.txt1APEL2Index0.Location = new System.Drawing.Point(186, 26);
            this.txt1APEL2Index0.MaxLength = 25;
            this.txt1APEL2Index0.MoveNext = true;
            this.txt1APEL2Index0.Name = "txt1APEL2Index0";
            this.txt1APEL2Index0.Obligatorio = false;
            this.txt1APEL2Index0.PermitirGuardarCero = false;
            this.txt1APEL2Index0.Size = new System.Drawing.Size(137, 23);
            this.txt1APEL2Index0.TabIndex = 6;
            this.txt1APEL2Index0.UserValues = "";
            this.txt1APEL2Index0.TextChanged += new System.EventHandler(this.Txt1ChangeTextChanged);
            // 
            // txt1NUMELEIndex0
            // 
            this.txt1NUMELEIndex0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt1NUMELEIndex0.Decimals = 2;
            this.txt1NUMELEIndex0.DecSeparator = ',';
            this.txt1NUMELEIndex0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1NUMELEIndex0.Error = "";
            this.txt1NUMELEIndex0.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt1NUMELEIndex0.Guardar = true;
            this.txt1NUMELEIndex0.Location = new System.Drawing.Point(329, 26);
            this.txt1NUMELEIndex0.MoveNext = true;
            this.txt1NUMELEIndex0.Name = "txt1NUMELEIndex0";
            this.txt1NUMELEIndex0.Obligatorio = false;
            this.txt1NUMELEIndex0.PermitirGuardarCero = false;
            this.txt1NUMELEIndex0.ReadOnly = true;
            this.txt1NUMELEIndex0.Size = new System.Drawing.Size(14, 20);
            this.txt1NUMELEIndex0.TabIndex = 7;
            this.txt1NUMELEIndex0.TabStop = false;
            this.txt1NUMELEIndex0.UserValues = "";
            this.txt1NUMELEIndex0.Visible = false;
            // 
            // txt1NOMBREIndex0
            // 
            this.txt1NOMBREIndex0.BackColor = System.Drawing.SystemColors.Window;
            this.txt1NOMBREIndex0.Decimals = 2;
            this.txt1NOMBREIndex0.DecSeparator = ',';
            this.txt1NOMBREIndex0.Error = "";
            this.txt1NOMBREIndex0.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1NOMBREIndex0.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt1NOMBREIndex0.Guardar = true;
            this.txt1NOMBREIndex0.Location = new System.Drawing.Point(349, 26);
            this.txt1NOMBREIndex0.MaxLength = 19;
            this.txt1NOMBREIndex0.MoveNext = true;
            this.txt1NOMBREIndex0.Name = "txt1NOMBREIndex0";
            this.txt1NOMBREIndex0.Obligatorio = false;
            this.txt1NOMBREIndex0.PermitirGuardarCero = false;
            this.txt1NOMBREIndex0.Size = new System.Drawing.Size(119, 23);
            this.txt1NOMBREIndex0.TabIndex = 8;
            this.txt1NOMBREIndex0.UserValues = "";
            this.txt1NOMBREIndex0.TextChanged += new System.EventHandler(this.Txt1ChangeTextChanged);
            // 
            // txt1DNIPERIndex0
            // 
            this.txt1DNIPERIndex0.BackColor = System.Drawing.SystemColors.Window;
            this.txt1DNIPERIndex0.Decimals = 2;
            this.txt1DNIPERIndex0.DecSeparator = ',';
            this.txt1DNIPERIndex0.Error = "";
            this.txt1DNIPERIndex0.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1DNIPERIndex0.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt1DNIPERIndex0.Guardar = true;
            this.txt1DNIPERIndex0.Location = new System.Drawing.Point(484, 26);
            this.txt1DNIPERIndex0.MaxLength = 9;
            this.txt1DNIPERIndex0.MoveNext = true;
            this.txt1DNIPERIndex0.Name = "txt1DNIPERIndex0";
            this.txt1DNIPERIndex0.Obligatorio = false;
            this.txt1DNIPERIndex0.PermitirGuardarCero = false;
            this.txt1DNIPERIndex0.Size = new System.Drawing.Size(81, 23);
            this.txt1DNIPERIndex0.TabIndex = 9;
            this.txt1DNIPERIndex0.UserValues = "";
            this.txt1DNIPERIndex0.TextChanged += new System.EventHandler(this.Txt1ChangeTextChanged);
            this.txt1DNIPERIndex0.Validating += new System.ComponentModel.CancelEventHandler(this.Txt1DNIPERValidating);
            // 
            // txt1APORTAIndex0
            // 
            this.txt1APORTAIndex0.BackColor = System.Drawing.SystemColors.Window;
            this.txt1APORTAIndex0.Decimals = 2;
            this.txt1APORTAIndex0.DecSeparator = ',';
            this.txt1APORTAIndex0.Error = "";
            this.txt1APORTAIndex0.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1APORTAIndex0.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1APORTAIndex0.Guardar = true;
            this.txt1APORTAIndex0.Location = new System.Drawing.Point(581, 26);
            this.txt1APORTAIndex0.MaxLength = 21;
            this.txt1APORTAIndex0.MoveNext = true;
            this.txt1APORTAIndex0.Name = "txt1APORTAIndex0";
            this.txt1APORTAIndex0.Obligatorio = false;
            this.txt1APORTAIndex0.PermitirGuardarCero = false;
            this.txt1APORTAIndex0.Size = new System.Drawing.Size(119, 23);
            this.txt1APORTAIndex0.TabIndex = 10;
            this.txt1APORTAIndex0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1APORTAIndex0.UserValues = "";
            this.txt1APORTAIndex0.TextChanged += new System.EventHandler(this.Txt1ChangeTextChanged);
            // 
            // txt1APEL1Index1
            // 
            this.txt1APEL1Index1.BackColor = System.Drawing.SystemColors.Window;
            this.txt1APEL1Index1.Decimals = 2;
            this.txt1APEL1Index1.DecSeparator = ',';
            this.txt1APEL1Index1.Error = "";
            this.txt1APEL1Index1.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1APEL1Index1.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt1APEL1Index1.Guardar = true;
            this.txt1APEL1Index1.Location = new System.Drawing.Point(23, 59);
            this.txt1APEL1Index1.MaxLength = 50;
            this.txt1APEL1Index1.MoveNext = true;
            this.txt1APEL1Index1.Name = "txt1APEL1Index1";
            this.txt1APEL1Index1.Obligatorio = false;
            this.txt1APEL1Index1.PermitirGuardarCero = false;
            this.txt1APEL1Index1.Size = new System.Drawing.Size(137, 23);
            this.txt1APEL1Index1.TabIndex = 11;
            this.txt1APEL1Index1.UserValues = "";
            this.txt1APEL1Index1.TextChanged += new System.EventHandler(this.Txt1ChangeTextChanged);
            // 
            // txt1APEL2Index1
            // 
            this.txt1APEL2Index1.BackColor = System.Drawing.SystemColors.Window;
            this.txt1APEL2Index1.Decimals = 2;
            this.txt1APEL2Index1.DecSeparator = ',';
            this.txt1APEL2Index1.Error = "";
            this.txt1APEL2Index1.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1APEL2Index1.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt1APEL2Index1.Guardar = true;
            this.txt1APEL2Index1.Location = new System.Drawing.Point(186, 59);
            this.txt1APEL2Index1.MaxLength = 25;
            this.txt1APEL2Index1.MoveNext = true;
            this.txt1APEL2Index1.Name = "txt1APEL2Index1";
            this.txt1APEL2Index1.Obligatorio = false;
            this.txt1APEL2Index1.PermitirGuardarCero = false;
            this.txt1APEL2Index1.Size = new System.Drawing.Size(137, 23);
            this.txt1APEL2Index1.TabIndex = 12;
            this.txt1APEL2Index1.UserValues = "";
            this.txt1APEL2Index1.TextChanged += new System.EventHandler(this.Txt1ChangeTextChanged);
            // 
            // txt1NUMELEIndex1
            // 
            this.txt1NUMELEIndex1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt1NUMELEIndex1.Decimals = 2;
            this.txt1NUMELEIndex1.DecSeparator = ',';
            this.txt1NUMELEIndex1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1NUMELEIndex1.Error = "";
            this.txt1NUMELEIndex1.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt1NUMELEIndex1.Guardar = true;
            this.txt1NUMELEIndex1.Location = new System.Drawing.Point(329, 59);
            this.txt1NUMELEIndex1.MoveNext = true;
            this.txt1NUMELEIndex1.Name = "txt1NUMELEIndex1";
            this.txt1NUMELEIndex1.Obligatorio = false;
            this.txt1NUMELEIndex1.PermitirGuardarCero = false;
            this.txt1NUMELEIndex1.ReadOnly = true;
            this.txt1NUMELEIndex1.Size = new System.Drawing.Size(14, 20);
            this.txt1NUMELEIndex1.TabIndex = 13;
            this.txt1NUMELEIndex1.TabStop = false;
            this.txt1NUMELEIndex1.UserValues = "";
            this.txt1NUMELEIndex1.Visible = false;
            // 
            // txt1NOMBREIndex1
            // 
            this.txt1NOMBREIndex1.BackColor = System.Drawing.SystemColors.Window;
            this.txt1NOMBREIndex1.Decimals = 2;
            this.txt1NOMBREIndex1.DecSeparator = ',';
            this.txt1NOMBREIndex1.Error = "";
            this.txt1NOMBREIndex1.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1NOMBREIndex1.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt1NOMBREIndex1.Guardar = true;
            this.txt1NOMBREIndex1.Location = new System.Drawing.Point(349, 59);
            this.txt1NOMBREIndex1.MaxLength = 19;
            this.txt1NOMBREIndex1.MoveNext = true;
            this.txt1NOMBREIndex1.Name = "txt1NOMBREIndex1";
            this.txt1NOMBREIndex1.Obligatorio = false;
            this.txt1NOMBREIndex1.PermitirGuardarCero = false;
            this.txt1NOMBREIndex1.Size = new System.Drawing.Size(119, 23);
            this.txt1NOMBREIndex1.TabIndex = 14;
            this.txt1NOMBREIndex1.UserValues = "";
            this.txt1NOMBREIndex1.TextChanged += new System.EventHandler(this.Txt1ChangeTextChanged);
            // 
            // txt1DNIPERIndex1
            // 
            this.txt1DNIPERIndex1.BackColor = System.Drawing.SystemColors.Window;
            this.txt1DNIPERIndex1.Decimals = 2;
            this.txt1DNIPERIndex1.DecSeparator = ',';
            this.txt1DNIPERIndex1.Error = "";
            this.txt1DNIPERIndex1.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1DNIPERIndex1.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt1DNIPERIndex1.Guardar = true;
            this.txt1DNIPERIndex1.Location = new System.Drawing.Point(484, 59);
            this.txt1DNIPERIndex1.MaxLength = 9;
            this.txt1DNIPERIndex1.MoveNext = true;
            this.txt1DNIPERIndex1.Name = "txt1DNIPERIndex1";
            this.txt1DNIPERIndex1.Obligatorio = false;
            this.txt1DNIPERIndex1.PermitirGuardarCero = false;
            this.txt1DNIPERIndex1.Size = new System.Drawing.Size(81, 23);
            this.txt1DNIPERIndex1.TabIndex = 15;
            this.txt1DNIPERIndex1.UserValues = "";
            this.txt1DNIPERIndex1.TextChanged += new System.EventHandler(this.Txt1ChangeTextChanged);
            this.txt1DNIPERIndex1.Validating += new System.ComponentModel.CancelEventHandler(this.Txt1DNIPERValidating);
            // 
            // txt1APORTAIndex1
            // 
            this.txt1APORTAIndex1.BackColor = System.Drawing.SystemColors.Window;
            this.txt1APORTAIndex1.Decimals = 2;
            this.txt1APORTAIndex1.DecSeparator = ',';
            this.txt1APORTAIndex1.Error = "";
            this.txt1APORTAIndex1.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1APORTAIndex1.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1APORTAIndex1.Guardar = true;
            this.txt1APORTAIndex1.Location = new System.Drawing.Point(581, 59);
            this.txt1APORTAIndex1.MaxLength = 21;
            this.txt1APORTAIndex1.MoveNext = true;
            this.txt1APORTAIndex1.Name = "txt1APORTAIndex1";
            this.txt1APORTAIndex1.Obligatorio = false;
            this.txt1APORTAIndex1.PermitirGuardarCero = false;
            this.txt1APORTAIndex1.Size = new System.Drawing.Size(119, 23);
            this.txt1APORTAIndex1.TabIndex = 16;
            this.txt1APORTAIndex1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1APORTAIndex1.UserValues = "";
            this.txt1APORTAIndex1.TextChanged += new System.EventHandler(this.Txt1ChangeTextChanged);
            // 
            // btnInfoIndex0
            // 
            this.btnInfoIndex0.AutoTeclaRapida = true;
            this.btnInfoIndex0.BackColor = System.Drawing.Color.White;
            this.btnInfoIndex0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnInfoIndex0.Euskera = "";
            this.btnInfoIndex0.FlatAppearance.BorderSize = 0;
            this.btnInfoIndex0.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnInfoIndex0.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnInfoIndex0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInfoIndex0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInfoIndex0.Image = ((System.Drawing.Image)(resources.GetObject("btnInfoIndex0.Image")));
            this.btnInfoIndex0.Location = new System.Drawing.Point(830, 101);
            this.btnInfoIndex0.Margin = new System.Windows.Forms.Padding(0);
            this.btnInfoIndex0.Name = "btnInfoIndex0";
            this.btnInfoIndex0.Size = new System.Drawing.Size(20, 26);
            this.btnInfoIndex0.TabIndex = 1;
            this.btnInfoIndex0.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.InfoR;
            this.btnInfoIndex0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnInfoIndex0.UseVisualStyleBackColor = true;
            this.btnInfoIndex0.Click += new System.EventHandler(this.BtnInfoIndexClick);
            // 
            // btnResumen
            // 
            this.btnResumen.AutoTeclaRapida = true;
            this.btnResumen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnResumen.Euskera = "";
            this.btnResumen.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnResumen.Image = global::HAPF00.Presentacion.Properties.Resources.ico_Volver;
            this.btnResumen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnResumen.Location = new System.Drawing.Point(645, 229);
            this.btnResumen.MinimumSize = new System.Drawing.Size(182, 40);
            this.btnResumen.Name = "btnResumen";
            this.btnResumen.Size = new System.Drawing.Size(182, 40);
            this.btnResumen.TabIndex = 104;
            this.btnResumen.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.NormalR;
            this.btnResumen.Text = "&Volver";
            this.btnResumen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnResumen.UseVisualStyleBackColor = true;
            this.btnResumen.Click += new System.EventHandler(this.BtnResumenClick);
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
            // lblPerceptor
            // 
            this.lblPerceptor.Bloqueado = false;
            this.lblPerceptor.Euskera = "Hartzailea";
            this.lblPerceptor.Location = new System.Drawing.Point(0, 0);
            this.lblPerceptor.Name = "lblPerceptor";
            this.lblPerceptor.Obligatorio = false;
            this.lblPerceptor.Size = new System.Drawing.Size(100, 23);
            this.lblPerceptor.TabIndex = 0;
            this.lblPerceptor.Text = "Perceptor";
            // 
            // epResultadoError
            // 
            this.epResultadoError.ContainerControl = this;
            // 
            // Hapfh1000PensionesCompensatorias
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tabControlContribuyentes);
            this.Name = "Hapfh1000PensionesCompensatorias";
            this.Size = new System.Drawing.Size(984, 642);
            this.Load += new System.EventHandler(this.Hapfh1000PensionesCompensatoriasLoad);
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.epResultadoError)).EndInit();
            this.ResumeLayout(false);

        }

		#endregion
        private LabelConFormato lblPerceptor;
        private ErrorProviderConFormato epResultadoError;
        private TabControlContribuyentes tabControlContribuyentes;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private LabelConFormato lblPensiones;
        private LabelConFormato lblApellido1;
        private LabelConFormato lblApellido2;
        private LabelConFormato lblNombre;
        private LabelConFormato lblNif;
        private LabelConFormato lblImporte;
        private BotonConFormato btnInfoIndex0;
        private BotonConFormato btnResumen;
        private TextBoxConFormato txt1APEL1Index0;
        private TextBoxConFormato txt1APEL2Index0;
        private TextBoxConFormato txt1NUMELEIndex0;
        private TextBoxConFormato txt1NOMBREIndex0;
        private TextBoxConFormato txt1DNIPERIndex0;
        private TextBoxConFormato txt1APORTAIndex0;
        private TextBoxConFormato txt1APEL1Index1;
        private TextBoxConFormato txt1APEL2Index1;
        private TextBoxConFormato txt1NUMELEIndex1;
        private TextBoxConFormato txt1NOMBREIndex1;
        private TextBoxConFormato txt1DNIPERIndex1;
        private TextBoxConFormato txt1APORTAIndex1;
    }
}
