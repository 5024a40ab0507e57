namespace HAPF00.Presentacion
{
    partial class HAPFH2200AportacionesMutualidades
    {
        private System.ComponentModel.IContainer components = null;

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
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblNif = new HAPF00.Presentacion.LabelConFormato();
            this.lblAportacion = new HAPF00.Presentacion.LabelConFormato();
            this.txt1DNIPERIndex0 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1APORTAIndex0 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1NUMELEIndex0 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1DNIPERIndex1 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1APORTAIndex1 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1NUMELEIndex1 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1DNIPERIndex2 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1APORTAIndex2 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1NUMELEIndex2 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1DNIPERIndex3 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1APORTAIndex3 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1NUMELEIndex3 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1DNIPERIndex4 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1APORTAIndex4 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1NUMELEIndex4 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1DNIPERIndex5 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1APORTAIndex5 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1NUMELEIndex5 = new HAPF00.Presentacion.TextBoxConFormato();
            this.btnResumen = new HAPF00.Presentacion.BotonConFormato();
            this.tabControlContribuyentes = new HAPF00.Presentacion.TabControlContribuyentes();
            this.epResultadoError = new HAPF00.Presentacion.ErrorProviderConFormato(this.components);
            this.panel1.SuspendLayout();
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
            this.panel1.Controls.Add(this.lblNif);
            this.panel1.Controls.Add(this.lblAportacion);
            this.panel1.Controls.Add(this.txt1DNIPERIndex0);
            this.panel1.Controls.Add(this.txt1APORTAIndex0);
            this.panel1.Controls.Add(this.txt1NUMELEIndex0);
            this.panel1.Controls.Add(this.txt1DNIPERIndex1);
            this.panel1.Controls.Add(this.txt1APORTAIndex1);
            this.panel1.Controls.Add(this.txt1NUMELEIndex1);
            this.panel1.Controls.Add(this.txt1DNIPERIndex2);
            this.panel1.Controls.Add(this.txt1APORTAIndex2);
            this.panel1.Controls.Add(this.txt1NUMELEIndex2);
            this.panel1.Controls.Add(this.txt1DNIPERIndex3);
            this.panel1.Controls.Add(this.txt1APORTAIndex3);
            this.panel1.Controls.Add(this.txt1NUMELEIndex3);
            this.panel1.Controls.Add(this.txt1DNIPERIndex4);
            this.panel1.Controls.Add(this.txt1APORTAIndex4);
            this.panel1.Controls.Add(this.txt1NUMELEIndex4);
            this.panel1.Controls.Add(this.txt1DNIPERIndex5);
            this.panel1.Controls.Add(this.txt1APORTAIndex5);
            this.panel1.Controls.Add(this.txt1NUMELEIndex5);
            this.panel1.Controls.Add(this.btnResumen);
            this.panel1.Location = new System.Drawing.Point(20, 55);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(940, 560);
            this.panel1.TabIndex = 1;
            // 
            // lblNif
            // 
            this.lblNif.Bloqueado = false;
            this.lblNif.Euskera = "";
            this.lblNif.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblNif.Location = new System.Drawing.Point(20, 10);
            this.lblNif.Name = "lblNif";
            this.lblNif.Obligatorio = false;
            this.lblNif.Size = new System.Drawing.Size(100, 23);
            this.lblNif.TabIndex = 1;
            this.lblNif.Text = "NIF";
            this.lblNif.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAportacion
            // 
            this.lblAportacion.Bloqueado = false;
            this.lblAportacion.Euskera = "";
            this.lblAportacion.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblAportacion.Location = new System.Drawing.Point(130, 10);
            this.lblAportacion.Name = "lblAportacion";
            this.lblAportacion.Obligatorio = false;
            this.lblAportacion.Size = new System.Drawing.Size(140, 23);
            this.lblAportacion.TabIndex = 2;
            this.lblAportacion.Text = "Aportación";
            this.lblAportacion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.txt1DNIPERIndex0.Location = new System.Drawing.Point(20, 40);
            this.txt1DNIPERIndex0.MaxLength = 9;
            this.txt1DNIPERIndex0.MoveNext = true;
            this.txt1DNIPERIndex0.Name = "txt1DNIPERIndex0";
            this.txt1DNIPERIndex0.Obligatorio = false;
            this.txt1DNIPERIndex0.PermitirGuardarCero = false;
            this.txt1DNIPERIndex0.Size = new System.Drawing.Size(100, 23);
            this.txt1DNIPERIndex0.TabIndex = 3;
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
            this.txt1APORTAIndex0.Location = new System.Drawing.Point(130, 40);
            this.txt1APORTAIndex0.MaxLength = 21;
            this.txt1APORTAIndex0.MoveNext = true;
            this.txt1APORTAIndex0.Name = "txt1APORTAIndex0";
            this.txt1APORTAIndex0.Obligatorio = false;
            this.txt1APORTAIndex0.PermitirGuardarCero = false;
            this.txt1APORTAIndex0.Size = new System.Drawing.Size(140, 23);
            this.txt1APORTAIndex0.TabIndex = 4;
            this.txt1APORTAIndex0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1APORTAIndex0.UserValues = "";
            this.txt1APORTAIndex0.TextChanged += new System.EventHandler(this.Txt1ChangeTextChanged);
            // 
            // txt1NUMELEIndex0
            // 
            this.txt1NUMELEIndex0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt1NUMELEIndex0.Decimals = 2;
            this.txt1NUMELEIndex0.DecSeparator = ',';
            this.txt1NUMELEIndex0.Error = "";
            this.txt1NUMELEIndex0.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1NUMELEIndex0.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt1NUMELEIndex0.Guardar = true;
            this.txt1NUMELEIndex0.Location = new System.Drawing.Point(280, 40);
            this.txt1NUMELEIndex0.MaxLength = 50;
            this.txt1NUMELEIndex0.MoveNext = true;
            this.txt1NUMELEIndex0.Name = "txt1NUMELEIndex0";
            this.txt1NUMELEIndex0.Obligatorio = false;
            this.txt1NUMELEIndex0.PermitirGuardarCero = false;
            this.txt1NUMELEIndex0.ReadOnly = true;
            this.txt1NUMELEIndex0.Size = new System.Drawing.Size(14, 20);
            this.txt1NUMELEIndex0.TabIndex = 5;
            this.txt1NUMELEIndex0.TabStop = false;
            this.txt1NUMELEIndex0.UserValues = "";
            this.txt1NUMELEIndex0.Visible = false;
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
            this.txt1DNIPERIndex1.Location = new System.Drawing.Point(20, 73);
            this.txt1DNIPERIndex1.MaxLength = 9;
            this.txt1DNIPERIndex1.MoveNext = true;
            this.txt1DNIPERIndex1.Name = "txt1DNIPERIndex1";
            this.txt1DNIPERIndex1.Obligatorio = false;
            this.txt1DNIPERIndex1.PermitirGuardarCero = false;
            this.txt1DNIPERIndex1.Size = new System.Drawing.Size(100, 23);
            this.txt1DNIPERIndex1.TabIndex = 6;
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
            this.txt1APORTAIndex1.Location = new System.Drawing.Point(130, 73);
            this.txt1APORTAIndex1.MaxLength = 21;
            this.txt1APORTAIndex1.MoveNext = true;
            this.txt1APORTAIndex1.Name = "txt1APORTAIndex1";
            this.txt1APORTAIndex1.Obligatorio = false;
            this.txt1APORTAIndex1.PermitirGuardarCero = false;
            this.txt1APORTAIndex1.Size = new System.Drawing.Size(140, 23);
            this.txt1APORTAIndex1.TabIndex = 7;
            this.txt1APORTAIndex1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1APORTAIndex1.UserValues = "";
            this.txt1APORTAIndex1.TextChanged += new System.EventHandler(this.Txt1ChangeTextChanged);
            // 
            // txt1NUMELEIndex1
            // 
            this.txt1NUMELEIndex1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt1NUMELEIndex1.Decimals = 2;
            this.txt1NUMELEIndex1.DecSeparator = ',';
            this.txt1NUMELEIndex1.Error = "";
            this.txt1NUMELEIndex1.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1NUMELEIndex1.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt1NUMELEIndex1.Guardar = true;
            this.txt1NUMELEIndex1.Location = new System.Drawing.Point(280, 73);
            this.txt1NUMELEIndex1.MaxLength = 50;
            this.txt1NUMELEIndex1.MoveNext = true;
            this.txt1NUMELEIndex1.Name = "txt1NUMELEIndex1";
            this.txt1NUMELEIndex1.Obligatorio = false;
            this.txt1NUMELEIndex1.PermitirGuardarCero = false;
            this.txt1NUMELEIndex1.ReadOnly = true;
            this.txt1NUMELEIndex1.Size = new System.Drawing.Size(14, 20);
            this.txt1NUMELEIndex1.TabIndex = 8;
            this.txt1NUMELEIndex1.TabStop = false;
            this.txt1NUMELEIndex1.UserValues = "";
            this.txt1NUMELEIndex1.Visible = false;
            // 
            // txt1DNIPERIndex2
            // 
            this.txt1DNIPERIndex2.BackColor = System.Drawing.SystemColors.Window;
            this.txt1DNIPERIndex2.Decimals = 2;
            this.txt1DNIPERIndex2.DecSeparator = ',';
            this.txt1DNIPERIndex2.Error = "";
            this.txt1DNIPERIndex2.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1DNIPERIndex2.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt1DNIPERIndex2.Guardar = true;
            this.txt1DNIPERIndex2.Location = new System.Drawing.Point(20, 106);
            this.txt1DNIPERIndex2.MaxLength = 9;
            this.txt1DNIPERIndex2.MoveNext = true;
            this.txt1DNIPERIndex2.Name = "txt1DNIPERIndex2";
            this.txt1DNIPERIndex2.Obligatorio = false;
            this.txt1DNIPERIndex2.PermitirGuardarCero = false;
            this.txt1DNIPERIndex2.Size = new System.Drawing.Size(100, 23);
            this.txt1DNIPERIndex2.TabIndex = 9;
            this.txt1DNIPERIndex2.UserValues = "";
            this.txt1DNIPERIndex2.TextChanged += new System.EventHandler(this.Txt1ChangeTextChanged);
            this.txt1DNIPERIndex2.Validating += new System.ComponentModel.CancelEventHandler(this.Txt1DNIPERValidating);
            // 
            // txt1APORTAIndex2
            // 
            this.txt1APORTAIndex2.BackColor = System.Drawing.SystemColors.Window;
            this.txt1APORTAIndex2.Decimals = 2;
            this.txt1APORTAIndex2.DecSeparator = ',';
            this.txt1APORTAIndex2.Error = "";
            this.txt1APORTAIndex2.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1APORTAIndex2.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1APORTAIndex2.Guardar = true;
            this.txt1APORTAIndex2.Location = new System.Drawing.Point(130, 106);
            this.txt1APORTAIndex2.MaxLength = 21;
            this.txt1APORTAIndex2.MoveNext = true;
            this.txt1APORTAIndex2.Name = "txt1APORTAIndex2";
            this.txt1APORTAIndex2.Obligatorio = false;
            this.txt1APORTAIndex2.PermitirGuardarCero = false;
            this.txt1APORTAIndex2.Size = new System.Drawing.Size(140, 23);
            this.txt1APORTAIndex2.TabIndex = 10;
            this.txt1APORTAIndex2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1APORTAIndex2.UserValues = "";
            this.txt1APORTAIndex2.TextChanged += new System.EventHandler(this.Txt1ChangeTextChanged);
            // 
            // txt1NUMELEIndex2
            // 
            this.txt1NUMELEIndex2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt1NUMELEIndex2.Decimals = 2;
            this.txt1NUMELEIndex2.DecSeparator = ',';
            this.txt1NUMELEIndex2.Error = "";
            this.txt1NUMELEIndex2.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1NUMELEIndex2.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt1NUMELEIndex2.Guardar = true;
            this.txt1NUMELEIndex2.Location = new System.Drawing.Point(280, 106);
            this.txt1NUMELEIndex2.MaxLength = 50;
            this.txt1NUMELEIndex2.MoveNext = true;
            this.txt1NUMELEIndex2.Name = "txt1NUMELEIndex2";
            this.txt1NUMELEIndex2.Obligatorio = false;
            this.txt1NUMELEIndex2.PermitirGuardarCero = false;
            this.txt1NUMELEIndex2.ReadOnly = true;
            this.txt1NUMELEIndex2.Size = new System.Drawing.Size(14, 20);
            this.txt1NUMELEIndex2.TabIndex = 11;
            this.txt1NUMELEIndex2.TabStop = false;
            this.txt1NUMELEIndex2.UserValues = "";
            this.txt1NUMELEIndex2.Visible = false;
            // 
            // txt1DNIPERIndex3
            // 
            this.txt1DNIPERIndex3.BackColor = System.Drawing.SystemColors.Window;
            this.txt1DNIPERIndex3.Decimals = 2;
            this.txt1DNIPERIndex3.DecSeparator = ',';
            this.txt1DNIPERIndex3.Error = "";
            this.txt1DNIPERIndex3.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1DNIPERIndex3.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt1DNIPERIndex3.Guardar = true;
            this.txt1DNIPERIndex3.Location = new System.Drawing.Point(20, 139);
            this.txt1DNIPERIndex3.MaxLength = 9;
            this.txt1DNIPERIndex3.MoveNext = true;
            this.txt1DNIPERIndex3.Name = "txt1DNIPERIndex3";
            this.txt1DNIPERIndex3.Obligatorio = false;
            this.txt1DNIPERIndex3.PermitirGuardarCero = false;
            this.txt1DNIPERIndex3.Size = new System.Drawing.Size(100, 23);
            this.txt1DNIPERIndex3.TabIndex = 12;
            this.txt1DNIPERIndex3.UserValues = "";
            this.txt1DNIPERIndex3.TextChanged += new System.EventHandler(this.Txt1ChangeTextChanged);
            this.txt1DNIPERIndex3.Validating += new System.ComponentModel.CancelEventHandler(this.Txt1DNIPERValidating);
            // 
            // txt1APORTAIndex3
            // 
            this.txt1APORTAIndex3.BackColor = System.Drawing.SystemColors.Window;
            this.txt1APORTAIndex3.Decimals = 2;
            this.txt1APORTAIndex3.DecSeparator = ',';
            this.txt1APORTAIndex3.Error = "";
            this.txt1APORTAIndex3.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1APORTAIndex3.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1APORTAIndex3.Guardar = true;
            this.txt1APORTAIndex3.Location = new System.Drawing.Point(130, 139);
            this.txt1APORTAIndex3.MaxLength = 21;
            this.txt1APORTAIndex3.MoveNext = true;
            this.txt1APORTAIndex3.Name = "txt1APORTAIndex3";
            this.txt1APORTAIndex3.Obligatorio = false;
            this.txt1APORTAIndex3.PermitirGuardarCero = false;
            this.txt1APORTAIndex3.Size = new System.Drawing.Size(140, 23);
            this.txt1APORTAIndex3.TabIndex = 13;
            this.txt1APORTAIndex3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1APORTAIndex3.UserValues = "";
            this.txt1APORTAIndex3.TextChanged += new System.EventHandler(this.Txt1ChangeTextChanged);
            // 
            // txt1NUMELEIndex3
            // 
            this.txt1NUMELEIndex3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt1NUMELEIndex3.Decimals = 2;
            this.txt1NUMELEIndex3.DecSeparator = ',';
            this.txt1NUMELEIndex3.Error = "";
            this.txt1NUMELEIndex3.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1NUMELEIndex3.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt1NUMELEIndex3.Guardar = true;
            this.txt1NUMELEIndex3.Location = new System.Drawing.Point(280, 139);
            this.txt1NUMELEIndex3.MaxLength = 50;
            this.txt1NUMELEIndex3.MoveNext = true;
            this.txt1NUMELEIndex3.Name = "txt1NUMELEIndex3";
            this.txt1NUMELEIndex3.Obligatorio = false;
            this.txt1NUMELEIndex3.PermitirGuardarCero = false;
            this.txt1NUMELEIndex3.ReadOnly = true;
            this.txt1NUMELEIndex3.Size = new System.Drawing.Size(14, 20);
            this.txt1NUMELEIndex3.TabIndex = 14;
            this.txt1NUMELEIndex3.TabStop = false;
            this.txt1NUMELEIndex3.UserValues = "";
            this.txt1NUMELEIndex3.Visible = false;
            // 
            // txt1DNIPERIndex4
            // 
            this.txt1DNIPERIndex4.BackColor = System.Drawing.SystemColors.Window;
            this.txt1DNIPERIndex4.Decimals = 2;
            this.txt1DNIPERIndex4.DecSeparator = ',';
            this.txt1DNIPERIndex4.Error = "";
            this.txt1DNIPERIndex4.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1DNIPERIndex4.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt1DNIPERIndex4.Guardar = true;
            this.txt1DNIPERIndex4.Location = new System.Drawing.Point(20, 172);
            this.txt1DNIPERIndex4.MaxLength = 9;
            this.txt1DNIPERIndex4.MoveNext = true;
            this.txt1DNIPERIndex4.Name = "txt1DNIPERIndex4";
            this.txt1DNIPERIndex4.Obligatorio = false;
            this.txt1DNIPERIndex4.PermitirGuardarCero = false;
            this.txt1DNIPERIndex4.Size = new System.Drawing.Size(100, 23);
            this.txt1DNIPERIndex4.TabIndex = 15;
            this.txt1DNIPERIndex4.UserValues = "";
            this.txt1DNIPERIndex4.TextChanged += new System.EventHandler(this.Txt1ChangeTextChanged);
            this.txt1DNIPERIndex4.Validating += new System.ComponentModel.CancelEventHandler(this.Txt1DNIPERValidating);
            // 
            // txt1APORTAIndex4
            // 
            this.txt1APORTAIndex4.BackColor = System.Drawing.SystemColors.Window;
            this.txt1APORTAIndex4.Decimals = 2;
            this.txt1APORTAIndex4.DecSeparator = ',';
            this.txt1APORTAIndex4.Error = "";
            this.txt1APORTAIndex4.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1APORTAIndex4.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1APORTAIndex4.Guardar = true;
            this.txt1APORTAIndex4.Location = new System.Drawing.Point(130, 172);
            this.txt1APORTAIndex4.MaxLength = 21;
            this.txt1APORTAIndex4.MoveNext = true;
            this.txt1APORTAIndex4.Name = "txt1APORTAIndex4";
            this.txt1APORTAIndex4.Obligatorio = false;
            this.txt1APORTAIndex4.PermitirGuardarCero = false;
            this.txt1APORTAIndex4.Size = new System.Drawing.Size(140, 23);
            this.txt1APORTAIndex4.TabIndex = 16;
            this.txt1APORTAIndex4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1APORTAIndex4.UserValues = "";
            this.txt1APORTAIndex4.TextChanged += new System.EventHandler(this.Txt1ChangeTextChanged);
            // 
            // txt1NUMELEIndex4
            // 
            this.txt1NUMELEIndex4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt1NUMELEIndex4.Decimals = 2;
            this.txt1NUMELEIndex4.DecSeparator = ',';
            this.txt1NUMELEIndex4.Error = "";
            this.txt1NUMELEIndex4.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1NUMELEIndex4.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt1NUMELEIndex4.Guardar = true;
            this.txt1NUMELEIndex4.Location = new System.Drawing.Point(280, 172);
            this.txt1NUMELEIndex4.MaxLength = 50;
            this.txt1NUMELEIndex4.MoveNext = true;
            this.txt1NUMELEIndex4.Name = "txt1NUMELEIndex4";
            this.txt1NUMELEIndex4.Obligatorio = false;
            this.txt1NUMELEIndex4.PermitirGuardarCero = false;
            this.txt1NUMELEIndex4.ReadOnly = true;
            this.txt1NUMELEIndex4.Size = new System.Drawing.Size(14, 20);
            this.txt1NUMELEIndex4.TabIndex = 17;
            this.txt1NUMELEIndex4.TabStop = false;
            this.txt1NUMELEIndex4.UserValues = "";
            this.txt1NUMELEIndex4.Visible = false;
            // 
            // txt1DNIPERIndex5
            // 
            this.txt1DNIPERIndex5.BackColor = System.Drawing.SystemColors.Window;
            this.txt1DNIPERIndex5.Decimals = 2;
            this.txt1DNIPERIndex5.DecSeparator = ',';
            this.txt1DNIPERIndex5.Error = "";
            this.txt1DNIPERIndex5.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1DNIPERIndex5.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt1DNIPERIndex5.Guardar = true;
            this.txt1DNIPERIndex5.Location = new System.Drawing.Point(20, 205);
            this.txt1DNIPERIndex5.MaxLength = 9;
            this.txt1DNIPERIndex5.MoveNext = true;
            this.txt1DNIPERIndex5.Name = "txt1DNIPERIndex5";
            this.txt1DNIPERIndex5.Obligatorio = false;
            this.txt1DNIPERIndex5.PermitirGuardarCero = false;
            this.txt1DNIPERIndex5.Size = new System.Drawing.Size(100, 23);
            this.txt1DNIPERIndex5.TabIndex = 18;
            this.txt1DNIPERIndex5.UserValues = "";
            this.txt1DNIPERIndex5.TextChanged += new System.EventHandler(this.Txt1ChangeTextChanged);
            this.txt1DNIPERIndex5.Validating += new System.ComponentModel.CancelEventHandler(this.Txt1DNIPERValidating);
            // 
            // txt1APORTAIndex5
            // 
            this.txt1APORTAIndex5.BackColor = System.Drawing.SystemColors.Window;
            this.txt1APORTAIndex5.Decimals = 2;
            this.txt1APORTAIndex5.DecSeparator = ',';
            this.txt1APORTAIndex5.Error = "";
            this.txt1APORTAIndex5.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1APORTAIndex5.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1APORTAIndex5.Guardar = true;
            this.txt1APORTAIndex5.Location = new System.Drawing.Point(130, 205);
            this.txt1APORTAIndex5.MaxLength = 21;
            this.txt1APORTAIndex5.MoveNext = true;
            this.txt1APORTAIndex5.Name = "txt1APORTAIndex5";
            this.txt1APORTAIndex5.Obligatorio = false;
            this.txt1APORTAIndex5.PermitirGuardarCero = false;
            this.txt1APORTAIndex5.Size = new System.Drawing.Size(140, 23);
            this.txt1APORTAIndex5.TabIndex = 19;
            this.txt1APORTAIndex5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1APORTAIndex5.UserValues = "";
            this.txt1APORTAIndex5.TextChanged += new System.EventHandler(this.Txt1ChangeTextChanged);
            // 
            // txt1NUMELEIndex5
            // 
            this.txt1NUMELEIndex5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt1NUMELEIndex5.Decimals = 2;
            this.txt1NUMELEIndex5.DecSeparator = ',';
            this.txt1NUMELEIndex5.Error = "";
            this.txt1NUMELEIndex5.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1NUMELEIndex5.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt1NUMELEIndex5.Guardar = true;
            this.txt1NUMELEIndex5.Location = new System.Drawing.Point(280, 205);
            this.txt1NUMELEIndex5.MaxLength = 50;
            this.txt1NUMELEIndex5.MoveNext = true;
            this.txt1NUMELEIndex5.Name = "txt1NUMELEIndex5";
            this.txt1NUMELEIndex5.Obligatorio = false;
            this.txt1NUMELEIndex5.PermitirGuardarCero = false;
            this.txt1NUMELEIndex5.ReadOnly = true;
            this.txt1NUMELEIndex5.Size = new System.Drawing.Size(14, 20);
            this.txt1NUMELEIndex5.TabIndex = 20;
            this.txt1NUMELEIndex5.TabStop = false;
            this.txt1NUMELEIndex5.UserValues = "";
            this.txt1NUMELEIndex5.Visible = false;
            // 
            // btnResumen
            // 
            this.btnResumen.AutoTeclaRapida = true;
            this.btnResumen.Euskera = "";
            this.btnResumen.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.btnResumen.Image = global::HAPF00.Presentacion.Properties.Resources.ico_Volver;
            this.btnResumen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnResumen.Location = new System.Drawing.Point(300, 250);
            this.btnResumen.Name = "btnResumen";
            this.btnResumen.Size = new System.Drawing.Size(182, 40);
            this.btnResumen.TabIndex = 21;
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
            // epResultadoError
            // 
            this.epResultadoError.ContainerControl = this;
            // 
            // HAPFH2200AportacionesMutualidades
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tabControlContribuyentes);
            this.Name = "HAPFH2200AportacionesMutualidades";
            this.Size = new System.Drawing.Size(984, 642);
            this.Load += new System.EventHandler(this.HAPFH2200AportacionesMutualidadesLoad);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.epResultadoError)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private TabControlContribuyentes tabControlContribuyentes;
        private ErrorProviderConFormato epResultadoError;
        private LabelConFormato lblNif;
        private LabelConFormato lblAportacion;
        private TextBoxConFormato txt1DNIPERIndex0;
        private TextBoxConFormato txt1APORTAIndex0;
        private TextBoxConFormato txt1NUMELEIndex0;
        private TextBoxConFormato txt1DNIPERIndex1;
        private TextBoxConFormato txt1APORTAIndex1;
        private TextBoxConFormato txt1NUMELEIndex1;
        private TextBoxConFormato txt1DNIPERIndex2;
        private TextBoxConFormato txt1APORTAIndex2;
        private TextBoxConFormato txt1NUMELEIndex2;
        private TextBoxConFormato txt1DNIPERIndex3;
        private TextBoxConFormato txt1APORTAIndex3;
        private TextBoxConFormato txt1NUMELEIndex3;
        private TextBoxConFormato txt1DNIPERIndex4;
        private TextBoxConFormato txt1APORTAIndex4;
        private TextBoxConFormato txt1NUMELEIndex4;
        private TextBoxConFormato txt1DNIPERIndex5;
        private TextBoxConFormato txt1APORTAIndex5;
        private TextBoxConFormato txt1NUMELEIndex5;
        private BotonConFormato btnResumen;
    }
}
