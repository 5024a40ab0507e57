namespace HAPF00.Presentacion
{
    partial class Hapfg1000ImputacionRentas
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
            this.lblRazSoc = new HAPF00.Presentacion.LabelConFormato();
            this.lblNif = new HAPF00.Presentacion.LabelConFormato();
            this.lblBase = new HAPF00.Presentacion.LabelConFormato();
            this.lblRetenc = new HAPF00.Presentacion.LabelConFormato();
            this.lblDeducc = new HAPF00.Presentacion.LabelConFormato();
            this.txt1RAZSOCIndex0 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1DNIENTIndex0 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1BASEIndex0 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1RETENCIndex0 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1DEDUCCIndex0 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1NUMELEIndex0 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1RAZSOCIndex1 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1DNIENTIndex1 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1BASEIndex1 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1RETENCIndex1 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1DEDUCCIndex1 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1NUMELEIndex1 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1RAZSOCIndex2 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1DNIENTIndex2 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1BASEIndex2 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1RETENCIndex2 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1DEDUCCIndex2 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1NUMELEIndex2 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1RAZSOCIndex3 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1DNIENTIndex3 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1BASEIndex3 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1RETENCIndex3 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1DEDUCCIndex3 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1NUMELEIndex3 = new HAPF00.Presentacion.TextBoxConFormato();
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
            this.panel1.Controls.Add(this.lblRazSoc);
            this.panel1.Controls.Add(this.lblNif);
            this.panel1.Controls.Add(this.lblBase);
            this.panel1.Controls.Add(this.lblRetenc);
            this.panel1.Controls.Add(this.lblDeducc);
            this.panel1.Controls.Add(this.txt1RAZSOCIndex0);
            this.panel1.Controls.Add(this.txt1DNIENTIndex0);
            this.panel1.Controls.Add(this.txt1BASEIndex0);
            this.panel1.Controls.Add(this.txt1RETENCIndex0);
            this.panel1.Controls.Add(this.txt1DEDUCCIndex0);
            this.panel1.Controls.Add(this.txt1NUMELEIndex0);
            this.panel1.Controls.Add(this.txt1RAZSOCIndex1);
            this.panel1.Controls.Add(this.txt1DNIENTIndex1);
            this.panel1.Controls.Add(this.txt1BASEIndex1);
            this.panel1.Controls.Add(this.txt1RETENCIndex1);
            this.panel1.Controls.Add(this.txt1DEDUCCIndex1);
            this.panel1.Controls.Add(this.txt1NUMELEIndex1);
            this.panel1.Controls.Add(this.txt1RAZSOCIndex2);
            this.panel1.Controls.Add(this.txt1DNIENTIndex2);
            this.panel1.Controls.Add(this.txt1BASEIndex2);
            this.panel1.Controls.Add(this.txt1RETENCIndex2);
            this.panel1.Controls.Add(this.txt1DEDUCCIndex2);
            this.panel1.Controls.Add(this.txt1NUMELEIndex2);
            this.panel1.Controls.Add(this.txt1RAZSOCIndex3);
            this.panel1.Controls.Add(this.txt1DNIENTIndex3);
            this.panel1.Controls.Add(this.txt1BASEIndex3);
            this.panel1.Controls.Add(this.txt1RETENCIndex3);
            this.panel1.Controls.Add(this.txt1DEDUCCIndex3);
            this.panel1.Controls.Add(this.txt1NUMELEIndex3);
            this.panel1.Controls.Add(this.btnResumen);
            this.panel1.Location = new System.Drawing.Point(20, 55);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(940, 560);
            this.panel1.TabIndex = 1;
            // 
            // lblRazSoc
            // 
            this.lblRazSoc.Bloqueado = false;
            this.lblRazSoc.Euskera = "";
            this.lblRazSoc.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblRazSoc.Location = new System.Drawing.Point(20, 10);
            this.lblRazSoc.Name = "lblRazSoc";
            this.lblRazSoc.Obligatorio = false;
            this.lblRazSoc.Size = new System.Drawing.Size(300, 23);
            this.lblRazSoc.TabIndex = 1;
            this.lblRazSoc.Text = "Apellidos y nombre o razón social";
            this.lblRazSoc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblNif
            // 
            this.lblNif.Bloqueado = false;
            this.lblNif.Euskera = "";
            this.lblNif.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblNif.Location = new System.Drawing.Point(330, 10);
            this.lblNif.Name = "lblNif";
            this.lblNif.Obligatorio = false;
            this.lblNif.Size = new System.Drawing.Size(90, 23);
            this.lblNif.TabIndex = 2;
            this.lblNif.Text = "NIF";
            this.lblNif.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBase
            // 
            this.lblBase.Bloqueado = false;
            this.lblBase.Euskera = "";
            this.lblBase.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblBase.Location = new System.Drawing.Point(430, 10);
            this.lblBase.Name = "lblBase";
            this.lblBase.Obligatorio = false;
            this.lblBase.Size = new System.Drawing.Size(120, 23);
            this.lblBase.TabIndex = 3;
            this.lblBase.Text = "Base imputada";
            this.lblBase.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRetenc
            // 
            this.lblRetenc.Bloqueado = false;
            this.lblRetenc.Euskera = "";
            this.lblRetenc.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblRetenc.Location = new System.Drawing.Point(560, 10);
            this.lblRetenc.Name = "lblRetenc";
            this.lblRetenc.Obligatorio = false;
            this.lblRetenc.Size = new System.Drawing.Size(120, 23);
            this.lblRetenc.TabIndex = 4;
            this.lblRetenc.Text = "Retenciones";
            this.lblRetenc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDeducc
            // 
            this.lblDeducc.Bloqueado = false;
            this.lblDeducc.Euskera = "";
            this.lblDeducc.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblDeducc.Location = new System.Drawing.Point(690, 10);
            this.lblDeducc.Name = "lblDeducc";
            this.lblDeducc.Obligatorio = false;
            this.lblDeducc.Size = new System.Drawing.Size(120, 23);
            this.lblDeducc.TabIndex = 5;
            this.lblDeducc.Text = "Deducción";
            this.lblDeducc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt1RAZSOCIndex0
            // 
            this.txt1RAZSOCIndex0.BackColor = System.Drawing.SystemColors.Window;
            this.txt1RAZSOCIndex0.Decimals = 2;
            this.txt1RAZSOCIndex0.DecSeparator = ',';
            this.txt1RAZSOCIndex0.Error = "";
            this.txt1RAZSOCIndex0.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1RAZSOCIndex0.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt1RAZSOCIndex0.Guardar = true;
            this.txt1RAZSOCIndex0.Location = new System.Drawing.Point(20, 40);
            this.txt1RAZSOCIndex0.MaxLength = 80;
            this.txt1RAZSOCIndex0.MoveNext = true;
            this.txt1RAZSOCIndex0.Name = "txt1RAZSOCIndex0";
            this.txt1RAZSOCIndex0.Obligatorio = false;
            this.txt1RAZSOCIndex0.PermitirGuardarCero = false;
            this.txt1RAZSOCIndex0.Size = new System.Drawing.Size(300, 23);
            this.txt1RAZSOCIndex0.TabIndex = 6;
            this.txt1RAZSOCIndex0.UserValues = "";
            this.txt1RAZSOCIndex0.TextChanged += new System.EventHandler(this.Txt1ChangeTextChanged);
            // 
            // txt1DNIENTIndex0
            // 
            this.txt1DNIENTIndex0.BackColor = System.Drawing.SystemColors.Window;
            this.txt1DNIENTIndex0.Decimals = 2;
            this.txt1DNIENTIndex0.DecSeparator = ',';
            this.txt1DNIENTIndex0.Error = "";
            this.txt1DNIENTIndex0.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1DNIENTIndex0.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt1DNIENTIndex0.Guardar = true;
            this.txt1DNIENTIndex0.Location = new System.Drawing.Point(330, 40);
            this.txt1DNIENTIndex0.MaxLength = 9;
            this.txt1DNIENTIndex0.MoveNext = true;
            this.txt1DNIENTIndex0.Name = "txt1DNIENTIndex0";
            this.txt1DNIENTIndex0.Obligatorio = false;
            this.txt1DNIENTIndex0.PermitirGuardarCero = false;
            this.txt1DNIENTIndex0.Size = new System.Drawing.Size(90, 23);
            this.txt1DNIENTIndex0.TabIndex = 7;
            this.txt1DNIENTIndex0.UserValues = "";
            this.txt1DNIENTIndex0.TextChanged += new System.EventHandler(this.Txt1ChangeTextChanged);
            this.txt1DNIENTIndex0.Validating += new System.ComponentModel.CancelEventHandler(this.Txt1DNIENTValidating);
            // 
            // txt1BASEIndex0
            // 
            this.txt1BASEIndex0.BackColor = System.Drawing.SystemColors.Window;
            this.txt1BASEIndex0.Decimals = 2;
            this.txt1BASEIndex0.DecSeparator = ',';
            this.txt1BASEIndex0.Error = "";
            this.txt1BASEIndex0.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1BASEIndex0.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1BASEIndex0.Guardar = true;
            this.txt1BASEIndex0.Location = new System.Drawing.Point(430, 40);
            this.txt1BASEIndex0.MaxLength = 21;
            this.txt1BASEIndex0.MoveNext = true;
            this.txt1BASEIndex0.Name = "txt1BASEIndex0";
            this.txt1BASEIndex0.Obligatorio = false;
            this.txt1BASEIndex0.PermitirGuardarCero = false;
            this.txt1BASEIndex0.Size = new System.Drawing.Size(120, 23);
            this.txt1BASEIndex0.TabIndex = 8;
            this.txt1BASEIndex0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1BASEIndex0.UserValues = "";
            this.txt1BASEIndex0.TextChanged += new System.EventHandler(this.Txt1ChangeTextChanged);
            // 
            // txt1RETENCIndex0
            // 
            this.txt1RETENCIndex0.BackColor = System.Drawing.SystemColors.Window;
            this.txt1RETENCIndex0.Decimals = 2;
            this.txt1RETENCIndex0.DecSeparator = ',';
            this.txt1RETENCIndex0.Error = "";
            this.txt1RETENCIndex0.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1RETENCIndex0.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1RETENCIndex0.Guardar = true;
            this.txt1RETENCIndex0.Location = new System.Drawing.Point(560, 40);
            this.txt1RETENCIndex0.MaxLength = 21;
            this.txt1RETENCIndex0.MoveNext = true;
            this.txt1RETENCIndex0.Name = "txt1RETENCIndex0";
            this.txt1RETENCIndex0.Obligatorio = false;
            this.txt1RETENCIndex0.PermitirGuardarCero = false;
            this.txt1RETENCIndex0.Size = new System.Drawing.Size(120, 23);
            this.txt1RETENCIndex0.TabIndex = 9;
            this.txt1RETENCIndex0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1RETENCIndex0.UserValues = "";
            this.txt1RETENCIndex0.TextChanged += new System.EventHandler(this.Txt1ChangeTextChanged);
            // 
            // txt1DEDUCCIndex0
            // 
            this.txt1DEDUCCIndex0.BackColor = System.Drawing.SystemColors.Window;
            this.txt1DEDUCCIndex0.Decimals = 2;
            this.txt1DEDUCCIndex0.DecSeparator = ',';
            this.txt1DEDUCCIndex0.Error = "";
            this.txt1DEDUCCIndex0.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1DEDUCCIndex0.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1DEDUCCIndex0.Guardar = true;
            this.txt1DEDUCCIndex0.Location = new System.Drawing.Point(690, 40);
            this.txt1DEDUCCIndex0.MaxLength = 21;
            this.txt1DEDUCCIndex0.MoveNext = true;
            this.txt1DEDUCCIndex0.Name = "txt1DEDUCCIndex0";
            this.txt1DEDUCCIndex0.Obligatorio = false;
            this.txt1DEDUCCIndex0.PermitirGuardarCero = false;
            this.txt1DEDUCCIndex0.Size = new System.Drawing.Size(120, 23);
            this.txt1DEDUCCIndex0.TabIndex = 10;
            this.txt1DEDUCCIndex0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1DEDUCCIndex0.UserValues = "";
            this.txt1DEDUCCIndex0.TextChanged += new System.EventHandler(this.Txt1ChangeTextChanged);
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
            this.txt1NUMELEIndex0.Location = new System.Drawing.Point(820, 40);
            this.txt1NUMELEIndex0.MaxLength = 50;
            this.txt1NUMELEIndex0.MoveNext = true;
            this.txt1NUMELEIndex0.Name = "txt1NUMELEIndex0";
            this.txt1NUMELEIndex0.Obligatorio = false;
            this.txt1NUMELEIndex0.PermitirGuardarCero = false;
            this.txt1NUMELEIndex0.ReadOnly = true;
            this.txt1NUMELEIndex0.Size = new System.Drawing.Size(14, 20);
            this.txt1NUMELEIndex0.TabIndex = 11;
            this.txt1NUMELEIndex0.TabStop = false;
            this.txt1NUMELEIndex0.UserValues = "";
            this.txt1NUMELEIndex0.Visible = false;
            // 
            // txt1RAZSOCIndex1
            // 
            this.txt1RAZSOCIndex1.BackColor = System.Drawing.SystemColors.Window;
            this.txt1RAZSOCIndex1.Decimals = 2;
            this.txt1RAZSOCIndex1.DecSeparator = ',';
            this.txt1RAZSOCIndex1.Error = "";
            this.txt1RAZSOCIndex1.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1RAZSOCIndex1.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt1RAZSOCIndex1.Guardar = true;
            this.txt1RAZSOCIndex1.Location = new System.Drawing.Point(20, 73);
            this.txt1RAZSOCIndex1.MaxLength = 80;
            this.txt1RAZSOCIndex1.MoveNext = true;
            this.txt1RAZSOCIndex1.Name = "txt1RAZSOCIndex1";
            this.txt1RAZSOCIndex1.Obligatorio = false;
            this.txt1RAZSOCIndex1.PermitirGuardarCero = false;
            this.txt1RAZSOCIndex1.Size = new System.Drawing.Size(300, 23);
            this.txt1RAZSOCIndex1.TabIndex = 12;
            this.txt1RAZSOCIndex1.UserValues = "";
            this.txt1RAZSOCIndex1.TextChanged += new System.EventHandler(this.Txt1ChangeTextChanged);
            // 
            // txt1DNIENTIndex1
            // 
            this.txt1DNIENTIndex1.BackColor = System.Drawing.SystemColors.Window;
            this.txt1DNIENTIndex1.Decimals = 2;
            this.txt1DNIENTIndex1.DecSeparator = ',';
            this.txt1DNIENTIndex1.Error = "";
            this.txt1DNIENTIndex1.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1DNIENTIndex1.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt1DNIENTIndex1.Guardar = true;
            this.txt1DNIENTIndex1.Location = new System.Drawing.Point(330, 73);
            this.txt1DNIENTIndex1.MaxLength = 9;
            this.txt1DNIENTIndex1.MoveNext = true;
            this.txt1DNIENTIndex1.Name = "txt1DNIENTIndex1";
            this.txt1DNIENTIndex1.Obligatorio = false;
            this.txt1DNIENTIndex1.PermitirGuardarCero = false;
            this.txt1DNIENTIndex1.Size = new System.Drawing.Size(90, 23);
            this.txt1DNIENTIndex1.TabIndex = 13;
            this.txt1DNIENTIndex1.UserValues = "";
            this.txt1DNIENTIndex1.TextChanged += new System.EventHandler(this.Txt1ChangeTextChanged);
            this.txt1DNIENTIndex1.Validating += new System.ComponentModel.CancelEventHandler(this.Txt1DNIENTValidating);
            // 
            // txt1BASEIndex1
            // 
            this.txt1BASEIndex1.BackColor = System.Drawing.SystemColors.Window;
            this.txt1BASEIndex1.Decimals = 2;
            this.txt1BASEIndex1.DecSeparator = ',';
            this.txt1BASEIndex1.Error = "";
            this.txt1BASEIndex1.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1BASEIndex1.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1BASEIndex1.Guardar = true;
            this.txt1BASEIndex1.Location = new System.Drawing.Point(430, 73);
            this.txt1BASEIndex1.MaxLength = 21;
            this.txt1BASEIndex1.MoveNext = true;
            this.txt1BASEIndex1.Name = "txt1BASEIndex1";
            this.txt1BASEIndex1.Obligatorio = false;
            this.txt1BASEIndex1.PermitirGuardarCero = false;
            this.txt1BASEIndex1.Size = new System.Drawing.Size(120, 23);
            this.txt1BASEIndex1.TabIndex = 14;
            this.txt1BASEIndex1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1BASEIndex1.UserValues = "";
            this.txt1BASEIndex1.TextChanged += new System.EventHandler(this.Txt1ChangeTextChanged);
            // 
            // txt1RETENCIndex1
            // 
            this.txt1RETENCIndex1.BackColor = System.Drawing.SystemColors.Window;
            this.txt1RETENCIndex1.Decimals = 2;
            this.txt1RETENCIndex1.DecSeparator = ',';
            this.txt1RETENCIndex1.Error = "";
            this.txt1RETENCIndex1.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1RETENCIndex1.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1RETENCIndex1.Guardar = true;
            this.txt1RETENCIndex1.Location = new System.Drawing.Point(560, 73);
            this.txt1RETENCIndex1.MaxLength = 21;
            this.txt1RETENCIndex1.MoveNext = true;
            this.txt1RETENCIndex1.Name = "txt1RETENCIndex1";
            this.txt1RETENCIndex1.Obligatorio = false;
            this.txt1RETENCIndex1.PermitirGuardarCero = false;
            this.txt1RETENCIndex1.Size = new System.Drawing.Size(120, 23);
            this.txt1RETENCIndex1.TabIndex = 15;
            this.txt1RETENCIndex1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1RETENCIndex1.UserValues = "";
            this.txt1RETENCIndex1.TextChanged += new System.EventHandler(this.Txt1ChangeTextChanged);
            // 
            // txt1DEDUCCIndex1
            // 
            this.txt1DEDUCCIndex1.BackColor = System.Drawing.SystemColors.Window;
            this.txt1DEDUCCIndex1.Decimals = 2;
            this.txt1DEDUCCIndex1.DecSeparator = ',';
            this.txt1DEDUCCIndex1.Error = "";
            this.txt1DEDUCCIndex1.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1DEDUCCIndex1.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1DEDUCCIndex1.Guardar = true;
            this.txt1DEDUCCIndex1.Location = new System.Drawing.Point(690, 73);
            this.txt1DEDUCCIndex1.MaxLength = 21;
            this.txt1DEDUCCIndex1.MoveNext = true;
            this.txt1DEDUCCIndex1.Name = "txt1DEDUCCIndex1";
            this.txt1DEDUCCIndex1.Obligatorio = false;
            this.txt1DEDUCCIndex1.PermitirGuardarCero = false;
            this.txt1DEDUCCIndex1.Size = new System.Drawing.Size(120, 23);
            this.txt1DEDUCCIndex1.TabIndex = 16;
            this.txt1DEDUCCIndex1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1DEDUCCIndex1.UserValues = "";
            this.txt1DEDUCCIndex1.TextChanged += new System.EventHandler(this.Txt1ChangeTextChanged);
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
            this.txt1NUMELEIndex1.Location = new System.Drawing.Point(820, 73);
            this.txt1NUMELEIndex1.MaxLength = 50;
            this.txt1NUMELEIndex1.MoveNext = true;
            this.txt1NUMELEIndex1.Name = "txt1NUMELEIndex1";
            this.txt1NUMELEIndex1.Obligatorio = false;
            this.txt1NUMELEIndex1.PermitirGuardarCero = false;
            this.txt1NUMELEIndex1.ReadOnly = true;
            this.txt1NUMELEIndex1.Size = new System.Drawing.Size(14, 20);
            this.txt1NUMELEIndex1.TabIndex = 17;
            this.txt1NUMELEIndex1.TabStop = false;
            this.txt1NUMELEIndex1.UserValues = "";
            this.txt1NUMELEIndex1.Visible = false;
            // 
            // txt1RAZSOCIndex2
            // 
            this.txt1RAZSOCIndex2.BackColor = System.Drawing.SystemColors.Window;
            this.txt1RAZSOCIndex2.Decimals = 2;
            this.txt1RAZSOCIndex2.DecSeparator = ',';
            this.txt1RAZSOCIndex2.Error = "";
            this.txt1RAZSOCIndex2.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1RAZSOCIndex2.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt1RAZSOCIndex2.Guardar = true;
            this.txt1RAZSOCIndex2.Location = new System.Drawing.Point(20, 106);
            this.txt1RAZSOCIndex2.MaxLength = 80;
            this.txt1RAZSOCIndex2.MoveNext = true;
            this.txt1RAZSOCIndex2.Name = "txt1RAZSOCIndex2";
            this.txt1RAZSOCIndex2.Obligatorio = false;
            this.txt1RAZSOCIndex2.PermitirGuardarCero = false;
            this.txt1RAZSOCIndex2.Size = new System.Drawing.Size(300, 23);
            this.txt1RAZSOCIndex2.TabIndex = 18;
            this.txt1RAZSOCIndex2.UserValues = "";
            this.txt1RAZSOCIndex2.TextChanged += new System.EventHandler(this.Txt1ChangeTextChanged);
            // 
            // txt1DNIENTIndex2
            // 
            this.txt1DNIENTIndex2.BackColor = System.Drawing.SystemColors.Window;
            this.txt1DNIENTIndex2.Decimals = 2;
            this.txt1DNIENTIndex2.DecSeparator = ',';
            this.txt1DNIENTIndex2.Error = "";
            this.txt1DNIENTIndex2.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1DNIENTIndex2.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt1DNIENTIndex2.Guardar = true;
            this.txt1DNIENTIndex2.Location = new System.Drawing.Point(330, 106);
            this.txt1DNIENTIndex2.MaxLength = 9;
            this.txt1DNIENTIndex2.MoveNext = true;
            this.txt1DNIENTIndex2.Name = "txt1DNIENTIndex2";
            this.txt1DNIENTIndex2.Obligatorio = false;
            this.txt1DNIENTIndex2.PermitirGuardarCero = false;
            this.txt1DNIENTIndex2.Size = new System.Drawing.Size(90, 23);
            this.txt1DNIENTIndex2.TabIndex = 19;
            this.txt1DNIENTIndex2.UserValues = "";
            this.txt1DNIENTIndex2.TextChanged += new System.EventHandler(this.Txt1ChangeTextChanged);
            this.txt1DNIENTIndex2.Validating += new System.ComponentModel.CancelEventHandler(this.Txt1DNIENTValidating);
            // 
            // txt1BASEIndex2
            // 
            this.txt1BASEIndex2.BackColor = System.Drawing.SystemColors.Window;
            this.txt1BASEIndex2.Decimals = 2;
            this.txt1BASEIndex2.DecSeparator = ',';
            this.txt1BASEIndex2.Error = "";
            this.txt1BASEIndex2.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1BASEIndex2.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1BASEIndex2.Guardar = true;
            this.txt1BASEIndex2.Location = new System.Drawing.Point(430, 106);
            this.txt1BASEIndex2.MaxLength = 21;
            this.txt1BASEIndex2.MoveNext = true;
            this.txt1BASEIndex2.Name = "txt1BASEIndex2";
            this.txt1BASEIndex2.Obligatorio = false;
            this.txt1BASEIndex2.PermitirGuardarCero = false;
            this.txt1BASEIndex2.Size = new System.Drawing.Size(120, 23);
            this.txt1BASEIndex2.TabIndex = 20;
            this.txt1BASEIndex2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1BASEIndex2.UserValues = "";
            this.txt1BASEIndex2.TextChanged += new System.EventHandler(this.Txt1ChangeTextChanged);
            // 
            // txt1RETENCIndex2
            // 
            this.txt1RETENCIndex2.BackColor = System.Drawing.SystemColors.Window;
            this.txt1RETENCIndex2.Decimals = 2;
            this.txt1RETENCIndex2.DecSeparator = ',';
            this.txt1RETENCIndex2.Error = "";
            this.txt1RETENCIndex2.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1RETENCIndex2.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1RETENCIndex2.Guardar = true;
            this.txt1RETENCIndex2.Location = new System.Drawing.Point(560, 106);
            this.txt1RETENCIndex2.MaxLength = 21;
            this.txt1RETENCIndex2.MoveNext = true;
            this.txt1RETENCIndex2.Name = "txt1RETENCIndex2";
            this.txt1RETENCIndex2.Obligatorio = false;
            this.txt1RETENCIndex2.PermitirGuardarCero = false;
            this.txt1RETENCIndex2.Size = new System.Drawing.Size(120, 23);
            this.txt1RETENCIndex2.TabIndex = 21;
            this.txt1RETENCIndex2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1RETENCIndex2.UserValues = "";
            this.txt1RETENCIndex2.TextChanged += new System.EventHandler(this.Txt1ChangeTextChanged);
            // 
            // txt1DEDUCCIndex2
            // 
            this.txt1DEDUCCIndex2.BackColor = System.Drawing.SystemColors.Window;
            this.txt1DEDUCCIndex2.Decimals = 2;
            this.txt1DEDUCCIndex2.DecSeparator = ',';
            this.txt1DEDUCCIndex2.Error = "";
            this.txt1DEDUCCIndex2.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1DEDUCCIndex2.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1DEDUCCIndex2.Guardar = true;
            this.txt1DEDUCCIndex2.Location = new System.Drawing.Point(690, 106);
            this.txt1DEDUCCIndex2.MaxLength = 21;
            this.txt1DEDUCCIndex2.MoveNext = true;
            this.txt1DEDUCCIndex2.Name = "txt1DEDUCCIndex2";
            this.txt1DEDUCCIndex2.Obligatorio = false;
            this.txt1DEDUCCIndex2.PermitirGuardarCero = false;
            this.txt1DEDUCCIndex2.Size = new System.Drawing.Size(120, 23);
            this.txt1DEDUCCIndex2.TabIndex = 22;
            this.txt1DEDUCCIndex2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1DEDUCCIndex2.UserValues = "";
            this.txt1DEDUCCIndex2.TextChanged += new System.EventHandler(this.Txt1ChangeTextChanged);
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
            this.txt1NUMELEIndex2.Location = new System.Drawing.Point(820, 106);
            this.txt1NUMELEIndex2.MaxLength = 50;
            this.txt1NUMELEIndex2.MoveNext = true;
            this.txt1NUMELEIndex2.Name = "txt1NUMELEIndex2";
            this.txt1NUMELEIndex2.Obligatorio = false;
            this.txt1NUMELEIndex2.PermitirGuardarCero = false;
            this.txt1NUMELEIndex2.ReadOnly = true;
            this.txt1NUMELEIndex2.Size = new System.Drawing.Size(14, 20);
            this.txt1NUMELEIndex2.TabIndex = 23;
            this.txt1NUMELEIndex2.TabStop = false;
            this.txt1NUMELEIndex2.UserValues = "";
            this.txt1NUMELEIndex2.Visible = false;
            // 
            // txt1RAZSOCIndex3
            // 
            this.txt1RAZSOCIndex3.BackColor = System.Drawing.SystemColors.Window;
            this.txt1RAZSOCIndex3.Decimals = 2;
            this.txt1RAZSOCIndex3.DecSeparator = ',';
            this.txt1RAZSOCIndex3.Error = "";
            this.txt1RAZSOCIndex3.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1RAZSOCIndex3.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt1RAZSOCIndex3.Guardar = true;
            this.txt1RAZSOCIndex3.Location = new System.Drawing.Point(20, 139);
            this.txt1RAZSOCIndex3.MaxLength = 80;
            this.txt1RAZSOCIndex3.MoveNext = true;
            this.txt1RAZSOCIndex3.Name = "txt1RAZSOCIndex3";
            this.txt1RAZSOCIndex3.Obligatorio = false;
            this.txt1RAZSOCIndex3.PermitirGuardarCero = false;
            this.txt1RAZSOCIndex3.Size = new System.Drawing.Size(300, 23);
            this.txt1RAZSOCIndex3.TabIndex = 24;
            this.txt1RAZSOCIndex3.UserValues = "";
            this.txt1RAZSOCIndex3.TextChanged += new System.EventHandler(this.Txt1ChangeTextChanged);
            // 
            // txt1DNIENTIndex3
            // 
            this.txt1DNIENTIndex3.BackColor = System.Drawing.SystemColors.Window;
            this.txt1DNIENTIndex3.Decimals = 2;
            this.txt1DNIENTIndex3.DecSeparator = ',';
            this.txt1DNIENTIndex3.Error = "";
            this.txt1DNIENTIndex3.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1DNIENTIndex3.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt1DNIENTIndex3.Guardar = true;
            this.txt1DNIENTIndex3.Location = new System.Drawing.Point(330, 139);
            this.txt1DNIENTIndex3.MaxLength = 9;
            this.txt1DNIENTIndex3.MoveNext = true;
            this.txt1DNIENTIndex3.Name = "txt1DNIENTIndex3";
            this.txt1DNIENTIndex3.Obligatorio = false;
            this.txt1DNIENTIndex3.PermitirGuardarCero = false;
            this.txt1DNIENTIndex3.Size = new System.Drawing.Size(90, 23);
            this.txt1DNIENTIndex3.TabIndex = 25;
            this.txt1DNIENTIndex3.UserValues = "";
            this.txt1DNIENTIndex3.TextChanged += new System.EventHandler(this.Txt1ChangeTextChanged);
            this.txt1DNIENTIndex3.Validating += new System.ComponentModel.CancelEventHandler(this.Txt1DNIENTValidating);
            // 
            // txt1BASEIndex3
            // 
            this.txt1BASEIndex3.BackColor = System.Drawing.SystemColors.Window;
            this.txt1BASEIndex3.Decimals = 2;
            this.txt1BASEIndex3.DecSeparator = ',';
            this.txt1BASEIndex3.Error = "";
            this.txt1BASEIndex3.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1BASEIndex3.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1BASEIndex3.Guardar = true;
            this.txt1BASEIndex3.Location = new System.Drawing.Point(430, 139);
            this.txt1BASEIndex3.MaxLength = 21;
            this.txt1BASEIndex3.MoveNext = true;
            this.txt1BASEIndex3.Name = "txt1BASEIndex3";
            this.txt1BASEIndex3.Obligatorio = false;
            this.txt1BASEIndex3.PermitirGuardarCero = false;
            this.txt1BASEIndex3.Size = new System.Drawing.Size(120, 23);
            this.txt1BASEIndex3.TabIndex = 26;
            this.txt1BASEIndex3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1BASEIndex3.UserValues = "";
            this.txt1BASEIndex3.TextChanged += new System.EventHandler(this.Txt1ChangeTextChanged);
            // 
            // txt1RETENCIndex3
            // 
            this.txt1RETENCIndex3.BackColor = System.Drawing.SystemColors.Window;
            this.txt1RETENCIndex3.Decimals = 2;
            this.txt1RETENCIndex3.DecSeparator = ',';
            this.txt1RETENCIndex3.Error = "";
            this.txt1RETENCIndex3.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1RETENCIndex3.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1RETENCIndex3.Guardar = true;
            this.txt1RETENCIndex3.Location = new System.Drawing.Point(560, 139);
            this.txt1RETENCIndex3.MaxLength = 21;
            this.txt1RETENCIndex3.MoveNext = true;
            this.txt1RETENCIndex3.Name = "txt1RETENCIndex3";
            this.txt1RETENCIndex3.Obligatorio = false;
            this.txt1RETENCIndex3.PermitirGuardarCero = false;
            this.txt1RETENCIndex3.Size = new System.Drawing.Size(120, 23);
            this.txt1RETENCIndex3.TabIndex = 27;
            this.txt1RETENCIndex3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1RETENCIndex3.UserValues = "";
            this.txt1RETENCIndex3.TextChanged += new System.EventHandler(this.Txt1ChangeTextChanged);
            // 
            // txt1DEDUCCIndex3
            // 
            this.txt1DEDUCCIndex3.BackColor = System.Drawing.SystemColors.Window;
            this.txt1DEDUCCIndex3.Decimals = 2;
            this.txt1DEDUCCIndex3.DecSeparator = ',';
            this.txt1DEDUCCIndex3.Error = "";
            this.txt1DEDUCCIndex3.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1DEDUCCIndex3.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1DEDUCCIndex3.Guardar = true;
            this.txt1DEDUCCIndex3.Location = new System.Drawing.Point(690, 139);
            this.txt1DEDUCCIndex3.MaxLength = 21;
            this.txt1DEDUCCIndex3.MoveNext = true;
            this.txt1DEDUCCIndex3.Name = "txt1DEDUCCIndex3";
            this.txt1DEDUCCIndex3.Obligatorio = false;
            this.txt1DEDUCCIndex3.PermitirGuardarCero = false;
            this.txt1DEDUCCIndex3.Size = new System.Drawing.Size(120, 23);
            this.txt1DEDUCCIndex3.TabIndex = 28;
            this.txt1DEDUCCIndex3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1DEDUCCIndex3.UserValues = "";
            this.txt1DEDUCCIndex3.TextChanged += new System.EventHandler(this.Txt1ChangeTextChanged);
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
            this.txt1NUMELEIndex3.Location = new System.Drawing.Point(820, 139);
            this.txt1NUMELEIndex3.MaxLength = 50;
            this.txt1NUMELEIndex3.MoveNext = true;
            this.txt1NUMELEIndex3.Name = "txt1NUMELEIndex3";
            this.txt1NUMELEIndex3.Obligatorio = false;
            this.txt1NUMELEIndex3.PermitirGuardarCero = false;
            this.txt1NUMELEIndex3.ReadOnly = true;
            this.txt1NUMELEIndex3.Size = new System.Drawing.Size(14, 20);
            this.txt1NUMELEIndex3.TabIndex = 29;
            this.txt1NUMELEIndex3.TabStop = false;
            this.txt1NUMELEIndex3.UserValues = "";
            this.txt1NUMELEIndex3.Visible = false;
            // 
            // btnResumen
            // 
            this.btnResumen.AutoTeclaRapida = true;
            this.btnResumen.Euskera = "";
            this.btnResumen.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.btnResumen.Image = global::HAPF00.Presentacion.Properties.Resources.ico_Volver;
            this.btnResumen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnResumen.Location = new System.Drawing.Point(628, 190);
            this.btnResumen.Name = "btnResumen";
            this.btnResumen.Size = new System.Drawing.Size(182, 40);
            this.btnResumen.TabIndex = 30;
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
            // Hapfg1000ImputacionRentas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tabControlContribuyentes);
            this.Name = "Hapfg1000ImputacionRentas";
            this.Size = new System.Drawing.Size(984, 642);
            this.Load += new System.EventHandler(this.Hapfg1000ImputacionRentasLoad);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.epResultadoError)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private TabControlContribuyentes tabControlContribuyentes;
        private ErrorProviderConFormato epResultadoError;
        private LabelConFormato lblRazSoc;
        private LabelConFormato lblNif;
        private LabelConFormato lblBase;
        private LabelConFormato lblRetenc;
        private LabelConFormato lblDeducc;
        private TextBoxConFormato txt1RAZSOCIndex0;
        private TextBoxConFormato txt1DNIENTIndex0;
        private TextBoxConFormato txt1BASEIndex0;
        private TextBoxConFormato txt1RETENCIndex0;
        private TextBoxConFormato txt1DEDUCCIndex0;
        private TextBoxConFormato txt1NUMELEIndex0;
        private TextBoxConFormato txt1RAZSOCIndex1;
        private TextBoxConFormato txt1DNIENTIndex1;
        private TextBoxConFormato txt1BASEIndex1;
        private TextBoxConFormato txt1RETENCIndex1;
        private TextBoxConFormato txt1DEDUCCIndex1;
        private TextBoxConFormato txt1NUMELEIndex1;
        private TextBoxConFormato txt1RAZSOCIndex2;
        private TextBoxConFormato txt1DNIENTIndex2;
        private TextBoxConFormato txt1BASEIndex2;
        private TextBoxConFormato txt1RETENCIndex2;
        private TextBoxConFormato txt1DEDUCCIndex2;
        private TextBoxConFormato txt1NUMELEIndex2;
        private TextBoxConFormato txt1RAZSOCIndex3;
        private TextBoxConFormato txt1DNIENTIndex3;
        private TextBoxConFormato txt1BASEIndex3;
        private TextBoxConFormato txt1RETENCIndex3;
        private TextBoxConFormato txt1DEDUCCIndex3;
        private TextBoxConFormato txt1NUMELEIndex3;
        private BotonConFormato btnResumen;
    }
}
