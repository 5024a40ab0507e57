namespace HAPF00.Presentacion
{
    partial class Hapfh2100Aportaciones3AsPersonas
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
            this.lblApel1 = new HAPF00.Presentacion.LabelConFormato();
            this.lblApel2 = new HAPF00.Presentacion.LabelConFormato();
            this.lblNombre = new HAPF00.Presentacion.LabelConFormato();
            this.lblAportacion = new HAPF00.Presentacion.LabelConFormato();
            this.lblPormin = new HAPF00.Presentacion.LabelConFormato();
            this.lblMinpsi = new HAPF00.Presentacion.LabelConFormato();
            this.lblIncjud = new HAPF00.Presentacion.LabelConFormato();
            this.lblSitcon = new HAPF00.Presentacion.LabelConFormato();
            this.txt1DNIPERIndex0 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1APEL1Index0 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1APEL2Index0 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1NOMBREIndex0 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1APORTAIndex0 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1PORMINIndex0 = new HAPF00.Presentacion.TextBoxConFormato();
            this.chk1MINPSIIndex0 = new HAPF00.Presentacion.CheckBoxConFormato();
            this.chk1INCJUDIndex0 = new HAPF00.Presentacion.CheckBoxConFormato();
            this.txt1SITCONIndex0 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1NUMELEIndex0 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1DNIPERIndex1 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1APEL1Index1 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1APEL2Index1 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1NOMBREIndex1 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1APORTAIndex1 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1PORMINIndex1 = new HAPF00.Presentacion.TextBoxConFormato();
            this.chk1MINPSIIndex1 = new HAPF00.Presentacion.CheckBoxConFormato();
            this.chk1INCJUDIndex1 = new HAPF00.Presentacion.CheckBoxConFormato();
            this.txt1SITCONIndex1 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1NUMELEIndex1 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1DNIPERIndex2 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1APEL1Index2 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1APEL2Index2 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1NOMBREIndex2 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1APORTAIndex2 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1PORMINIndex2 = new HAPF00.Presentacion.TextBoxConFormato();
            this.chk1MINPSIIndex2 = new HAPF00.Presentacion.CheckBoxConFormato();
            this.chk1INCJUDIndex2 = new HAPF00.Presentacion.CheckBoxConFormato();
            this.txt1SITCONIndex2 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1NUMELEIndex2 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1DNIPERIndex3 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1APEL1Index3 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1APEL2Index3 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1NOMBREIndex3 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1APORTAIndex3 = new HAPF00.Presentacion.TextBoxConFormato();
            this.txt1PORMINIndex3 = new HAPF00.Presentacion.TextBoxConFormato();
            this.chk1MINPSIIndex3 = new HAPF00.Presentacion.CheckBoxConFormato();
            this.chk1INCJUDIndex3 = new HAPF00.Presentacion.CheckBoxConFormato();
            this.txt1SITCONIndex3 = new HAPF00.Presentacion.TextBoxConFormato();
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
            this.panel1.Controls.Add(this.lblNif);
            this.panel1.Controls.Add(this.lblApel1);
            this.panel1.Controls.Add(this.lblApel2);
            this.panel1.Controls.Add(this.lblNombre);
            this.panel1.Controls.Add(this.lblAportacion);
            this.panel1.Controls.Add(this.lblPormin);
            this.panel1.Controls.Add(this.lblMinpsi);
            this.panel1.Controls.Add(this.lblIncjud);
            this.panel1.Controls.Add(this.lblSitcon);
            this.panel1.Controls.Add(this.txt1DNIPERIndex0);
            this.panel1.Controls.Add(this.txt1APEL1Index0);
            this.panel1.Controls.Add(this.txt1APEL2Index0);
            this.panel1.Controls.Add(this.txt1NOMBREIndex0);
            this.panel1.Controls.Add(this.txt1APORTAIndex0);
            this.panel1.Controls.Add(this.txt1PORMINIndex0);
            this.panel1.Controls.Add(this.chk1MINPSIIndex0);
            this.panel1.Controls.Add(this.chk1INCJUDIndex0);
            this.panel1.Controls.Add(this.txt1SITCONIndex0);
            this.panel1.Controls.Add(this.txt1NUMELEIndex0);
            this.panel1.Controls.Add(this.txt1DNIPERIndex1);
            this.panel1.Controls.Add(this.txt1APEL1Index1);
            this.panel1.Controls.Add(this.txt1APEL2Index1);
            this.panel1.Controls.Add(this.txt1NOMBREIndex1);
            this.panel1.Controls.Add(this.txt1APORTAIndex1);
            this.panel1.Controls.Add(this.txt1PORMINIndex1);
            this.panel1.Controls.Add(this.chk1MINPSIIndex1);
            this.panel1.Controls.Add(this.chk1INCJUDIndex1);
            this.panel1.Controls.Add(this.txt1SITCONIndex1);
            this.panel1.Controls.Add(this.txt1NUMELEIndex1);
            this.panel1.Controls.Add(this.txt1DNIPERIndex2);
            this.panel1.Controls.Add(this.txt1APEL1Index2);
            this.panel1.Controls.Add(this.txt1APEL2Index2);
            this.panel1.Controls.Add(this.txt1NOMBREIndex2);
            this.panel1.Controls.Add(this.txt1APORTAIndex2);
            this.panel1.Controls.Add(this.txt1PORMINIndex2);
            this.panel1.Controls.Add(this.chk1MINPSIIndex2);
            this.panel1.Controls.Add(this.chk1INCJUDIndex2);
            this.panel1.Controls.Add(this.txt1SITCONIndex2);
            this.panel1.Controls.Add(this.txt1NUMELEIndex2);
            this.panel1.Controls.Add(this.txt1DNIPERIndex3);
            this.panel1.Controls.Add(this.txt1APEL1Index3);
            this.panel1.Controls.Add(this.txt1APEL2Index3);
            this.panel1.Controls.Add(this.txt1NOMBREIndex3);
            this.panel1.Controls.Add(this.txt1APORTAIndex3);
            this.panel1.Controls.Add(this.txt1PORMINIndex3);
            this.panel1.Controls.Add(this.chk1MINPSIIndex3);
            this.panel1.Controls.Add(this.chk1INCJUDIndex3);
            this.panel1.Controls.Add(this.txt1SITCONIndex3);
            this.panel1.Controls.Add(this.txt1NUMELEIndex3);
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
            this.lblNif.Size = new System.Drawing.Size(90, 23);
            this.lblNif.TabIndex = 1;
            this.lblNif.Text = "NIF";
            this.lblNif.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblApel1
            // 
            this.lblApel1.Bloqueado = false;
            this.lblApel1.Euskera = "";
            this.lblApel1.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblApel1.Location = new System.Drawing.Point(115, 10);
            this.lblApel1.Name = "lblApel1";
            this.lblApel1.Obligatorio = false;
            this.lblApel1.Size = new System.Drawing.Size(120, 23);
            this.lblApel1.TabIndex = 2;
            this.lblApel1.Text = "Primer apellido";
            this.lblApel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblApel2
            // 
            this.lblApel2.Bloqueado = false;
            this.lblApel2.Euskera = "";
            this.lblApel2.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblApel2.Location = new System.Drawing.Point(240, 10);
            this.lblApel2.Name = "lblApel2";
            this.lblApel2.Obligatorio = false;
            this.lblApel2.Size = new System.Drawing.Size(120, 23);
            this.lblApel2.TabIndex = 3;
            this.lblApel2.Text = "Segundo apellido";
            this.lblApel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblNombre
            // 
            this.lblNombre.Bloqueado = false;
            this.lblNombre.Euskera = "";
            this.lblNombre.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblNombre.Location = new System.Drawing.Point(365, 10);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Obligatorio = false;
            this.lblNombre.Size = new System.Drawing.Size(110, 23);
            this.lblNombre.TabIndex = 4;
            this.lblNombre.Text = "Nombre";
            this.lblNombre.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAportacion
            // 
            this.lblAportacion.Bloqueado = false;
            this.lblAportacion.Euskera = "";
            this.lblAportacion.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblAportacion.Location = new System.Drawing.Point(480, 10);
            this.lblAportacion.Name = "lblAportacion";
            this.lblAportacion.Obligatorio = false;
            this.lblAportacion.Size = new System.Drawing.Size(110, 23);
            this.lblAportacion.TabIndex = 5;
            this.lblAportacion.Text = "Aportación";
            this.lblAportacion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPormin
            // 
            this.lblPormin.Bloqueado = false;
            this.lblPormin.Euskera = "";
            this.lblPormin.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblPormin.Location = new System.Drawing.Point(595, 10);
            this.lblPormin.Name = "lblPormin";
            this.lblPormin.Obligatorio = false;
            this.lblPormin.Size = new System.Drawing.Size(70, 23);
            this.lblPormin.TabIndex = 6;
            this.lblPormin.Text = "% discap.";
            this.lblPormin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMinpsi
            // 
            this.lblMinpsi.Bloqueado = false;
            this.lblMinpsi.Euskera = "";
            this.lblMinpsi.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblMinpsi.Location = new System.Drawing.Point(670, 10);
            this.lblMinpsi.Name = "lblMinpsi";
            this.lblMinpsi.Obligatorio = false;
            this.lblMinpsi.Size = new System.Drawing.Size(70, 23);
            this.lblMinpsi.TabIndex = 7;
            this.lblMinpsi.Text = "Psíquica";
            this.lblMinpsi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblIncjud
            // 
            this.lblIncjud.Bloqueado = false;
            this.lblIncjud.Euskera = "";
            this.lblIncjud.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblIncjud.Location = new System.Drawing.Point(745, 10);
            this.lblIncjud.Name = "lblIncjud";
            this.lblIncjud.Obligatorio = false;
            this.lblIncjud.Size = new System.Drawing.Size(80, 23);
            this.lblIncjud.TabIndex = 8;
            this.lblIncjud.Text = "Incapacidad";
            this.lblIncjud.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSitcon
            // 
            this.lblSitcon.Bloqueado = false;
            this.lblSitcon.Euskera = "";
            this.lblSitcon.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblSitcon.Location = new System.Drawing.Point(830, 10);
            this.lblSitcon.Name = "lblSitcon";
            this.lblSitcon.Obligatorio = false;
            this.lblSitcon.Size = new System.Drawing.Size(90, 23);
            this.lblSitcon.TabIndex = 9;
            this.lblSitcon.Text = "Dependencia";
            this.lblSitcon.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.txt1DNIPERIndex0.Size = new System.Drawing.Size(90, 23);
            this.txt1DNIPERIndex0.TabIndex = 10;
            this.txt1DNIPERIndex0.UserValues = "";
            this.txt1DNIPERIndex0.TextChanged += new System.EventHandler(this.Txt1ChangeTextChanged);
            this.txt1DNIPERIndex0.Validating += new System.ComponentModel.CancelEventHandler(this.Txt1DNIPERValidating);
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
            this.txt1APEL1Index0.Location = new System.Drawing.Point(115, 40);
            this.txt1APEL1Index0.MaxLength = 40;
            this.txt1APEL1Index0.MoveNext = true;
            this.txt1APEL1Index0.Name = "txt1APEL1Index0";
            this.txt1APEL1Index0.Obligatorio = false;
            this.txt1APEL1Index0.PermitirGuardarCero = false;
            this.txt1APEL1Index0.Size = new System.Drawing.Size(120, 23);
            this.txt1APEL1Index0.TabIndex = 11;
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
            this.txt1APEL2Index0.Location = new System.Drawing.Point(240, 40);
            this.txt1APEL2Index0.MaxLength = 40;
            this.txt1APEL2Index0.MoveNext = true;
            this.txt1APEL2Index0.Name = "txt1APEL2Index0";
            this.txt1APEL2Index0.Obligatorio = false;
            this.txt1APEL2Index0.PermitirGuardarCero = false;
            this.txt1APEL2Index0.Size = new System.Drawing.Size(120, 23);
            this.txt1APEL2Index0.TabIndex = 12;
            this.txt1APEL2Index0.UserValues = "";
            this.txt1APEL2Index0.TextChanged += new System.EventHandler(this.Txt1ChangeTextChanged);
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
            this.txt1NOMBREIndex0.Location = new System.Drawing.Point(365, 40);
            this.txt1NOMBREIndex0.MaxLength = 40;
            this.txt1NOMBREIndex0.MoveNext = true;
            this.txt1NOMBREIndex0.Name = "txt1NOMBREIndex0";
            this.txt1NOMBREIndex0.Obligatorio = false;
            this.txt1NOMBREIndex0.PermitirGuardarCero = false;
            this.txt1NOMBREIndex0.Size = new System.Drawing.Size(110, 23);
            this.txt1NOMBREIndex0.TabIndex = 13;
            this.txt1NOMBREIndex0.UserValues = "";
            this.txt1NOMBREIndex0.TextChanged += new System.EventHandler(this.Txt1ChangeTextChanged);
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
            this.txt1APORTAIndex0.Location = new System.Drawing.Point(480, 40);
            this.txt1APORTAIndex0.MaxLength = 21;
            this.txt1APORTAIndex0.MoveNext = true;
            this.txt1APORTAIndex0.Name = "txt1APORTAIndex0";
            this.txt1APORTAIndex0.Obligatorio = false;
            this.txt1APORTAIndex0.PermitirGuardarCero = false;
            this.txt1APORTAIndex0.Size = new System.Drawing.Size(110, 23);
            this.txt1APORTAIndex0.TabIndex = 14;
            this.txt1APORTAIndex0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1APORTAIndex0.UserValues = "";
            this.txt1APORTAIndex0.TextChanged += new System.EventHandler(this.Txt1ChangeTextChanged);
            // 
            // txt1PORMINIndex0
            // 
            this.txt1PORMINIndex0.BackColor = System.Drawing.SystemColors.Window;
            this.txt1PORMINIndex0.Decimals = 2;
            this.txt1PORMINIndex0.DecSeparator = ',';
            this.txt1PORMINIndex0.Error = "";
            this.txt1PORMINIndex0.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1PORMINIndex0.Format = HAPF00.Presentacion.TBFormats.Porcentaje;
            this.txt1PORMINIndex0.Guardar = true;
            this.txt1PORMINIndex0.Location = new System.Drawing.Point(595, 40);
            this.txt1PORMINIndex0.MaxLength = 6;
            this.txt1PORMINIndex0.MoveNext = true;
            this.txt1PORMINIndex0.Name = "txt1PORMINIndex0";
            this.txt1PORMINIndex0.Obligatorio = false;
            this.txt1PORMINIndex0.PermitirGuardarCero = false;
            this.txt1PORMINIndex0.Size = new System.Drawing.Size(70, 23);
            this.txt1PORMINIndex0.TabIndex = 15;
            this.txt1PORMINIndex0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1PORMINIndex0.UserValues = "";
            this.txt1PORMINIndex0.TextChanged += new System.EventHandler(this.Txt1ChangeTextChanged);
            // 
            // chk1MINPSIIndex0
            // 
            this.chk1MINPSIIndex0.Euskera = "";
            this.chk1MINPSIIndex0.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.chk1MINPSIIndex0.Location = new System.Drawing.Point(690, 40);
            this.chk1MINPSIIndex0.Name = "chk1MINPSIIndex0";
            this.chk1MINPSIIndex0.Obligatorio = false;
            this.chk1MINPSIIndex0.Size = new System.Drawing.Size(20, 23);
            this.chk1MINPSIIndex0.TabIndex = 16;
            this.chk1MINPSIIndex0.UseVisualStyleBackColor = true;
            // 
            // chk1INCJUDIndex0
            // 
            this.chk1INCJUDIndex0.Euskera = "";
            this.chk1INCJUDIndex0.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.chk1INCJUDIndex0.Location = new System.Drawing.Point(770, 40);
            this.chk1INCJUDIndex0.Name = "chk1INCJUDIndex0";
            this.chk1INCJUDIndex0.Obligatorio = false;
            this.chk1INCJUDIndex0.Size = new System.Drawing.Size(20, 23);
            this.chk1INCJUDIndex0.TabIndex = 17;
            this.chk1INCJUDIndex0.UseVisualStyleBackColor = true;
            // 
            // txt1SITCONIndex0
            // 
            this.txt1SITCONIndex0.BackColor = System.Drawing.SystemColors.Window;
            this.txt1SITCONIndex0.Decimals = 2;
            this.txt1SITCONIndex0.DecSeparator = ',';
            this.txt1SITCONIndex0.Error = "";
            this.txt1SITCONIndex0.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1SITCONIndex0.Format = HAPF00.Presentacion.TBFormats.EnteroSinSigno;
            this.txt1SITCONIndex0.Guardar = true;
            this.txt1SITCONIndex0.Location = new System.Drawing.Point(850, 40);
            this.txt1SITCONIndex0.MaxLength = 1;
            this.txt1SITCONIndex0.MoveNext = true;
            this.txt1SITCONIndex0.Name = "txt1SITCONIndex0";
            this.txt1SITCONIndex0.Obligatorio = false;
            this.txt1SITCONIndex0.PermitirGuardarCero = false;
            this.txt1SITCONIndex0.Size = new System.Drawing.Size(30, 23);
            this.txt1SITCONIndex0.TabIndex = 18;
            this.txt1SITCONIndex0.UserValues = "";
            this.txt1SITCONIndex0.TextChanged += new System.EventHandler(this.Txt1ChangeTextChanged);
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
            this.txt1NUMELEIndex0.Location = new System.Drawing.Point(890, 40);
            this.txt1NUMELEIndex0.MaxLength = 50;
            this.txt1NUMELEIndex0.MoveNext = true;
            this.txt1NUMELEIndex0.Name = "txt1NUMELEIndex0";
            this.txt1NUMELEIndex0.Obligatorio = false;
            this.txt1NUMELEIndex0.PermitirGuardarCero = false;
            this.txt1NUMELEIndex0.ReadOnly = true;
            this.txt1NUMELEIndex0.Size = new System.Drawing.Size(14, 20);
            this.txt1NUMELEIndex0.TabIndex = 19;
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
            this.txt1DNIPERIndex1.Size = new System.Drawing.Size(90, 23);
            this.txt1DNIPERIndex1.TabIndex = 20;
            this.txt1DNIPERIndex1.UserValues = "";
            this.txt1DNIPERIndex1.TextChanged += new System.EventHandler(this.Txt1ChangeTextChanged);
            this.txt1DNIPERIndex1.Validating += new System.ComponentModel.CancelEventHandler(this.Txt1DNIPERValidating);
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
            this.txt1APEL1Index1.Location = new System.Drawing.Point(115, 73);
            this.txt1APEL1Index1.MaxLength = 40;
            this.txt1APEL1Index1.MoveNext = true;
            this.txt1APEL1Index1.Name = "txt1APEL1Index1";
            this.txt1APEL1Index1.Obligatorio = false;
            this.txt1APEL1Index1.PermitirGuardarCero = false;
            this.txt1APEL1Index1.Size = new System.Drawing.Size(120, 23);
            this.txt1APEL1Index1.TabIndex = 21;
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
            this.txt1APEL2Index1.Location = new System.Drawing.Point(240, 73);
            this.txt1APEL2Index1.MaxLength = 40;
            this.txt1APEL2Index1.MoveNext = true;
            this.txt1APEL2Index1.Name = "txt1APEL2Index1";
            this.txt1APEL2Index1.Obligatorio = false;
            this.txt1APEL2Index1.PermitirGuardarCero = false;
            this.txt1APEL2Index1.Size = new System.Drawing.Size(120, 23);
            this.txt1APEL2Index1.TabIndex = 22;
            this.txt1APEL2Index1.UserValues = "";
            this.txt1APEL2Index1.TextChanged += new System.EventHandler(this.Txt1ChangeTextChanged);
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
            this.txt1NOMBREIndex1.Location = new System.Drawing.Point(365, 73);
            this.txt1NOMBREIndex1.MaxLength = 40;
            this.txt1NOMBREIndex1.MoveNext = true;
            this.txt1NOMBREIndex1.Name = "txt1NOMBREIndex1";
            this.txt1NOMBREIndex1.Obligatorio = false;
            this.txt1NOMBREIndex1.PermitirGuardarCero = false;
            this.txt1NOMBREIndex1.Size = new System.Drawing.Size(110, 23);
            this.txt1NOMBREIndex1.TabIndex = 23;
            this.txt1NOMBREIndex1.UserValues = "";
            this.txt1NOMBREIndex1.TextChanged += new System.EventHandler(this.Txt1ChangeTextChanged);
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
            this.txt1APORTAIndex1.Location = new System.Drawing.Point(480, 73);
            this.txt1APORTAIndex1.MaxLength = 21;
            this.txt1APORTAIndex1.MoveNext = true;
            this.txt1APORTAIndex1.Name = "txt1APORTAIndex1";
            this.txt1APORTAIndex1.Obligatorio = false;
            this.txt1APORTAIndex1.PermitirGuardarCero = false;
            this.txt1APORTAIndex1.Size = new System.Drawing.Size(110, 23);
            this.txt1APORTAIndex1.TabIndex = 24;
            this.txt1APORTAIndex1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1APORTAIndex1.UserValues = "";
            this.txt1APORTAIndex1.TextChanged += new System.EventHandler(this.Txt1ChangeTextChanged);
            // 
            // txt1PORMINIndex1
            // 
            this.txt1PORMINIndex1.BackColor = System.Drawing.SystemColors.Window;
            this.txt1PORMINIndex1.Decimals = 2;
            this.txt1PORMINIndex1.DecSeparator = ',';
            this.txt1PORMINIndex1.Error = "";
            this.txt1PORMINIndex1.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1PORMINIndex1.Format = HAPF00.Presentacion.TBFormats.Porcentaje;
            this.txt1PORMINIndex1.Guardar = true;
            this.txt1PORMINIndex1.Location = new System.Drawing.Point(595, 73);
            this.txt1PORMINIndex1.MaxLength = 6;
            this.txt1PORMINIndex1.MoveNext = true;
            this.txt1PORMINIndex1.Name = "txt1PORMINIndex1";
            this.txt1PORMINIndex1.Obligatorio = false;
            this.txt1PORMINIndex1.PermitirGuardarCero = false;
            this.txt1PORMINIndex1.Size = new System.Drawing.Size(70, 23);
            this.txt1PORMINIndex1.TabIndex = 25;
            this.txt1PORMINIndex1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1PORMINIndex1.UserValues = "";
            this.txt1PORMINIndex1.TextChanged += new System.EventHandler(this.Txt1ChangeTextChanged);
            // 
            // chk1MINPSIIndex1
            // 
            this.chk1MINPSIIndex1.Euskera = "";
            this.chk1MINPSIIndex1.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.chk1MINPSIIndex1.Location = new System.Drawing.Point(690, 73);
            this.chk1MINPSIIndex1.Name = "chk1MINPSIIndex1";
            this.chk1MINPSIIndex1.Obligatorio = false;
            this.chk1MINPSIIndex1.Size = new System.Drawing.Size(20, 23);
            this.chk1MINPSIIndex1.TabIndex = 26;
            this.chk1MINPSIIndex1.UseVisualStyleBackColor = true;
            // 
            // chk1INCJUDIndex1
            // 
            this.chk1INCJUDIndex1.Euskera = "";
            this.chk1INCJUDIndex1.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.chk1INCJUDIndex1.Location = new System.Drawing.Point(770, 73);
            this.chk1INCJUDIndex1.Name = "chk1INCJUDIndex1";
            this.chk1INCJUDIndex1.Obligatorio = false;
            this.chk1INCJUDIndex1.Size = new System.Drawing.Size(20, 23);
            this.chk1INCJUDIndex1.TabIndex = 27;
            this.chk1INCJUDIndex1.UseVisualStyleBackColor = true;
            // 
            // txt1SITCONIndex1
            // 
            this.txt1SITCONIndex1.BackColor = System.Drawing.SystemColors.Window;
            this.txt1SITCONIndex1.Decimals = 2;
            this.txt1SITCONIndex1.DecSeparator = ',';
            this.txt1SITCONIndex1.Error = "";
            this.txt1SITCONIndex1.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1SITCONIndex1.Format = HAPF00.Presentacion.TBFormats.EnteroSinSigno;
            this.txt1SITCONIndex1.Guardar = true;
            this.txt1SITCONIndex1.Location = new System.Drawing.Point(850, 73);
            this.txt1SITCONIndex1.MaxLength = 1;
            this.txt1SITCONIndex1.MoveNext = true;
            this.txt1SITCONIndex1.Name = "txt1SITCONIndex1";
            this.txt1SITCONIndex1.Obligatorio = false;
            this.txt1SITCONIndex1.PermitirGuardarCero = false;
            this.txt1SITCONIndex1.Size = new System.Drawing.Size(30, 23);
            this.txt1SITCONIndex1.TabIndex = 28;
            this.txt1SITCONIndex1.UserValues = "";
            this.txt1SITCONIndex1.TextChanged += new System.EventHandler(this.Txt1ChangeTextChanged);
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
            this.txt1NUMELEIndex1.Location = new System.Drawing.Point(890, 73);
            this.txt1NUMELEIndex1.MaxLength = 50;
            this.txt1NUMELEIndex1.MoveNext = true;
            this.txt1NUMELEIndex1.Name = "txt1NUMELEIndex1";
            this.txt1NUMELEIndex1.Obligatorio = false;
            this.txt1NUMELEIndex1.PermitirGuardarCero = false;
            this.txt1NUMELEIndex1.ReadOnly = true;
            this.txt1NUMELEIndex1.Size = new System.Drawing.Size(14, 20);
            this.txt1NUMELEIndex1.TabIndex = 29;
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
            this.txt1DNIPERIndex2.Size = new System.Drawing.Size(90, 23);
            this.txt1DNIPERIndex2.TabIndex = 30;
            this.txt1DNIPERIndex2.UserValues = "";
            this.txt1DNIPERIndex2.TextChanged += new System.EventHandler(this.Txt1ChangeTextChanged);
            this.txt1DNIPERIndex2.Validating += new System.ComponentModel.CancelEventHandler(this.Txt1DNIPERValidating);
            // 
            // txt1APEL1Index2
            // 
            this.txt1APEL1Index2.BackColor = System.Drawing.SystemColors.Window;
            this.txt1APEL1Index2.Decimals = 2;
            this.txt1APEL1Index2.DecSeparator = ',';
            this.txt1APEL1Index2.Error = "";
            this.txt1APEL1Index2.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1APEL1Index2.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt1APEL1Index2.Guardar = true;
            this.txt1APEL1Index2.Location = new System.Drawing.Point(115, 106);
            this.txt1APEL1Index2.MaxLength = 40;
            this.txt1APEL1Index2.MoveNext = true;
            this.txt1APEL1Index2.Name = "txt1APEL1Index2";
            this.txt1APEL1Index2.Obligatorio = false;
            this.txt1APEL1Index2.PermitirGuardarCero = false;
            this.txt1APEL1Index2.Size = new System.Drawing.Size(120, 23);
            this.txt1APEL1Index2.TabIndex = 31;
            this.txt1APEL1Index2.UserValues = "";
            this.txt1APEL1Index2.TextChanged += new System.EventHandler(this.Txt1ChangeTextChanged);
            // 
            // txt1APEL2Index2
            // 
            this.txt1APEL2Index2.BackColor = System.Drawing.SystemColors.Window;
            this.txt1APEL2Index2.Decimals = 2;
            this.txt1APEL2Index2.DecSeparator = ',';
            this.txt1APEL2Index2.Error = "";
            this.txt1APEL2Index2.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1APEL2Index2.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt1APEL2Index2.Guardar = true;
            this.txt1APEL2Index2.Location = new System.Drawing.Point(240, 106);
            this.txt1APEL2Index2.MaxLength = 40;
            this.txt1APEL2Index2.MoveNext = true;
            this.txt1APEL2Index2.Name = "txt1APEL2Index2";
            this.txt1APEL2Index2.Obligatorio = false;
            this.txt1APEL2Index2.PermitirGuardarCero = false;
            this.txt1APEL2Index2.Size = new System.Drawing.Size(120, 23);
            this.txt1APEL2Index2.TabIndex = 32;
            this.txt1APEL2Index2.UserValues = "";
            this.txt1APEL2Index2.TextChanged += new System.EventHandler(this.Txt1ChangeTextChanged);
            // 
            // txt1NOMBREIndex2
            // 
            this.txt1NOMBREIndex2.BackColor = System.Drawing.SystemColors.Window;
            this.txt1NOMBREIndex2.Decimals = 2;
            this.txt1NOMBREIndex2.DecSeparator = ',';
            this.txt1NOMBREIndex2.Error = "";
            this.txt1NOMBREIndex2.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1NOMBREIndex2.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt1NOMBREIndex2.Guardar = true;
            this.txt1NOMBREIndex2.Location = new System.Drawing.Point(365, 106);
            this.txt1NOMBREIndex2.MaxLength = 40;
            this.txt1NOMBREIndex2.MoveNext = true;
            this.txt1NOMBREIndex2.Name = "txt1NOMBREIndex2";
            this.txt1NOMBREIndex2.Obligatorio = false;
            this.txt1NOMBREIndex2.PermitirGuardarCero = false;
            this.txt1NOMBREIndex2.Size = new System.Drawing.Size(110, 23);
            this.txt1NOMBREIndex2.TabIndex = 33;
            this.txt1NOMBREIndex2.UserValues = "";
            this.txt1NOMBREIndex2.TextChanged += new System.EventHandler(this.Txt1ChangeTextChanged);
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
            this.txt1APORTAIndex2.Location = new System.Drawing.Point(480, 106);
            this.txt1APORTAIndex2.MaxLength = 21;
            this.txt1APORTAIndex2.MoveNext = true;
            this.txt1APORTAIndex2.Name = "txt1APORTAIndex2";
            this.txt1APORTAIndex2.Obligatorio = false;
            this.txt1APORTAIndex2.PermitirGuardarCero = false;
            this.txt1APORTAIndex2.Size = new System.Drawing.Size(110, 23);
            this.txt1APORTAIndex2.TabIndex = 34;
            this.txt1APORTAIndex2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1APORTAIndex2.UserValues = "";
            this.txt1APORTAIndex2.TextChanged += new System.EventHandler(this.Txt1ChangeTextChanged);
            // 
            // txt1PORMINIndex2
            // 
            this.txt1PORMINIndex2.BackColor = System.Drawing.SystemColors.Window;
            this.txt1PORMINIndex2.Decimals = 2;
            this.txt1PORMINIndex2.DecSeparator = ',';
            this.txt1PORMINIndex2.Error = "";
            this.txt1PORMINIndex2.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1PORMINIndex2.Format = HAPF00.Presentacion.TBFormats.Porcentaje;
            this.txt1PORMINIndex2.Guardar = true;
            this.txt1PORMINIndex2.Location = new System.Drawing.Point(595, 106);
            this.txt1PORMINIndex2.MaxLength = 6;
            this.txt1PORMINIndex2.MoveNext = true;
            this.txt1PORMINIndex2.Name = "txt1PORMINIndex2";
            this.txt1PORMINIndex2.Obligatorio = false;
            this.txt1PORMINIndex2.PermitirGuardarCero = false;
            this.txt1PORMINIndex2.Size = new System.Drawing.Size(70, 23);
            this.txt1PORMINIndex2.TabIndex = 35;
            this.txt1PORMINIndex2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1PORMINIndex2.UserValues = "";
            this.txt1PORMINIndex2.TextChanged += new System.EventHandler(this.Txt1ChangeTextChanged);
            // 
            // chk1MINPSIIndex2
            // 
            this.chk1MINPSIIndex2.Euskera = "";
            this.chk1MINPSIIndex2.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.chk1MINPSIIndex2.Location = new System.Drawing.Point(690, 106);
            this.chk1MINPSIIndex2.Name = "chk1MINPSIIndex2";
            this.chk1MINPSIIndex2.Obligatorio = false;
            this.chk1MINPSIIndex2.Size = new System.Drawing.Size(20, 23);
            this.chk1MINPSIIndex2.TabIndex = 36;
            this.chk1MINPSIIndex2.UseVisualStyleBackColor = true;
            // 
            // chk1INCJUDIndex2
            // 
            this.chk1INCJUDIndex2.Euskera = "";
            this.chk1INCJUDIndex2.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.chk1INCJUDIndex2.Location = new System.Drawing.Point(770, 106);
            this.chk1INCJUDIndex2.Name = "chk1INCJUDIndex2";
            this.chk1INCJUDIndex2.Obligatorio = false;
            this.chk1INCJUDIndex2.Size = new System.Drawing.Size(20, 23);
            this.chk1INCJUDIndex2.TabIndex = 37;
            this.chk1INCJUDIndex2.UseVisualStyleBackColor = true;
            // 
            // txt1SITCONIndex2
            // 
            this.txt1SITCONIndex2.BackColor = System.Drawing.SystemColors.Window;
            this.txt1SITCONIndex2.Decimals = 2;
            this.txt1SITCONIndex2.DecSeparator = ',';
            this.txt1SITCONIndex2.Error = "";
            this.txt1SITCONIndex2.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1SITCONIndex2.Format = HAPF00.Presentacion.TBFormats.EnteroSinSigno;
            this.txt1SITCONIndex2.Guardar = true;
            this.txt1SITCONIndex2.Location = new System.Drawing.Point(850, 106);
            this.txt1SITCONIndex2.MaxLength = 1;
            this.txt1SITCONIndex2.MoveNext = true;
            this.txt1SITCONIndex2.Name = "txt1SITCONIndex2";
            this.txt1SITCONIndex2.Obligatorio = false;
            this.txt1SITCONIndex2.PermitirGuardarCero = false;
            this.txt1SITCONIndex2.Size = new System.Drawing.Size(30, 23);
            this.txt1SITCONIndex2.TabIndex = 38;
            this.txt1SITCONIndex2.UserValues = "";
            this.txt1SITCONIndex2.TextChanged += new System.EventHandler(this.Txt1ChangeTextChanged);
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
            this.txt1NUMELEIndex2.Location = new System.Drawing.Point(890, 106);
            this.txt1NUMELEIndex2.MaxLength = 50;
            this.txt1NUMELEIndex2.MoveNext = true;
            this.txt1NUMELEIndex2.Name = "txt1NUMELEIndex2";
            this.txt1NUMELEIndex2.Obligatorio = false;
            this.txt1NUMELEIndex2.PermitirGuardarCero = false;
            this.txt1NUMELEIndex2.ReadOnly = true;
            this.txt1NUMELEIndex2.Size = new System.Drawing.Size(14, 20);
            this.txt1NUMELEIndex2.TabIndex = 39;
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
            this.txt1DNIPERIndex3.Size = new System.Drawing.Size(90, 23);
            this.txt1DNIPERIndex3.TabIndex = 40;
            this.txt1DNIPERIndex3.UserValues = "";
            this.txt1DNIPERIndex3.TextChanged += new System.EventHandler(this.Txt1ChangeTextChanged);
            this.txt1DNIPERIndex3.Validating += new System.ComponentModel.CancelEventHandler(this.Txt1DNIPERValidating);
            // 
            // txt1APEL1Index3
            // 
            this.txt1APEL1Index3.BackColor = System.Drawing.SystemColors.Window;
            this.txt1APEL1Index3.Decimals = 2;
            this.txt1APEL1Index3.DecSeparator = ',';
            this.txt1APEL1Index3.Error = "";
            this.txt1APEL1Index3.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1APEL1Index3.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt1APEL1Index3.Guardar = true;
            this.txt1APEL1Index3.Location = new System.Drawing.Point(115, 139);
            this.txt1APEL1Index3.MaxLength = 40;
            this.txt1APEL1Index3.MoveNext = true;
            this.txt1APEL1Index3.Name = "txt1APEL1Index3";
            this.txt1APEL1Index3.Obligatorio = false;
            this.txt1APEL1Index3.PermitirGuardarCero = false;
            this.txt1APEL1Index3.Size = new System.Drawing.Size(120, 23);
            this.txt1APEL1Index3.TabIndex = 41;
            this.txt1APEL1Index3.UserValues = "";
            this.txt1APEL1Index3.TextChanged += new System.EventHandler(this.Txt1ChangeTextChanged);
            // 
            // txt1APEL2Index3
            // 
            this.txt1APEL2Index3.BackColor = System.Drawing.SystemColors.Window;
            this.txt1APEL2Index3.Decimals = 2;
            this.txt1APEL2Index3.DecSeparator = ',';
            this.txt1APEL2Index3.Error = "";
            this.txt1APEL2Index3.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1APEL2Index3.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt1APEL2Index3.Guardar = true;
            this.txt1APEL2Index3.Location = new System.Drawing.Point(240, 139);
            this.txt1APEL2Index3.MaxLength = 40;
            this.txt1APEL2Index3.MoveNext = true;
            this.txt1APEL2Index3.Name = "txt1APEL2Index3";
            this.txt1APEL2Index3.Obligatorio = false;
            this.txt1APEL2Index3.PermitirGuardarCero = false;
            this.txt1APEL2Index3.Size = new System.Drawing.Size(120, 23);
            this.txt1APEL2Index3.TabIndex = 42;
            this.txt1APEL2Index3.UserValues = "";
            this.txt1APEL2Index3.TextChanged += new System.EventHandler(this.Txt1ChangeTextChanged);
            // 
            // txt1NOMBREIndex3
            // 
            this.txt1NOMBREIndex3.BackColor = System.Drawing.SystemColors.Window;
            this.txt1NOMBREIndex3.Decimals = 2;
            this.txt1NOMBREIndex3.DecSeparator = ',';
            this.txt1NOMBREIndex3.Error = "";
            this.txt1NOMBREIndex3.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1NOMBREIndex3.Format = HAPF00.Presentacion.TBFormats.Normal;
            this.txt1NOMBREIndex3.Guardar = true;
            this.txt1NOMBREIndex3.Location = new System.Drawing.Point(365, 139);
            this.txt1NOMBREIndex3.MaxLength = 40;
            this.txt1NOMBREIndex3.MoveNext = true;
            this.txt1NOMBREIndex3.Name = "txt1NOMBREIndex3";
            this.txt1NOMBREIndex3.Obligatorio = false;
            this.txt1NOMBREIndex3.PermitirGuardarCero = false;
            this.txt1NOMBREIndex3.Size = new System.Drawing.Size(110, 23);
            this.txt1NOMBREIndex3.TabIndex = 43;
            this.txt1NOMBREIndex3.UserValues = "";
            this.txt1NOMBREIndex3.TextChanged += new System.EventHandler(this.Txt1ChangeTextChanged);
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
            this.txt1APORTAIndex3.Location = new System.Drawing.Point(480, 139);
            this.txt1APORTAIndex3.MaxLength = 21;
            this.txt1APORTAIndex3.MoveNext = true;
            this.txt1APORTAIndex3.Name = "txt1APORTAIndex3";
            this.txt1APORTAIndex3.Obligatorio = false;
            this.txt1APORTAIndex3.PermitirGuardarCero = false;
            this.txt1APORTAIndex3.Size = new System.Drawing.Size(110, 23);
            this.txt1APORTAIndex3.TabIndex = 44;
            this.txt1APORTAIndex3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1APORTAIndex3.UserValues = "";
            this.txt1APORTAIndex3.TextChanged += new System.EventHandler(this.Txt1ChangeTextChanged);
            // 
            // txt1PORMINIndex3
            // 
            this.txt1PORMINIndex3.BackColor = System.Drawing.SystemColors.Window;
            this.txt1PORMINIndex3.Decimals = 2;
            this.txt1PORMINIndex3.DecSeparator = ',';
            this.txt1PORMINIndex3.Error = "";
            this.txt1PORMINIndex3.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1PORMINIndex3.Format = HAPF00.Presentacion.TBFormats.Porcentaje;
            this.txt1PORMINIndex3.Guardar = true;
            this.txt1PORMINIndex3.Location = new System.Drawing.Point(595, 139);
            this.txt1PORMINIndex3.MaxLength = 6;
            this.txt1PORMINIndex3.MoveNext = true;
            this.txt1PORMINIndex3.Name = "txt1PORMINIndex3";
            this.txt1PORMINIndex3.Obligatorio = false;
            this.txt1PORMINIndex3.PermitirGuardarCero = false;
            this.txt1PORMINIndex3.Size = new System.Drawing.Size(70, 23);
            this.txt1PORMINIndex3.TabIndex = 45;
            this.txt1PORMINIndex3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1PORMINIndex3.UserValues = "";
            this.txt1PORMINIndex3.TextChanged += new System.EventHandler(this.Txt1ChangeTextChanged);
            // 
            // chk1MINPSIIndex3
            // 
            this.chk1MINPSIIndex3.Euskera = "";
            this.chk1MINPSIIndex3.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.chk1MINPSIIndex3.Location = new System.Drawing.Point(690, 139);
            this.chk1MINPSIIndex3.Name = "chk1MINPSIIndex3";
            this.chk1MINPSIIndex3.Obligatorio = false;
            this.chk1MINPSIIndex3.Size = new System.Drawing.Size(20, 23);
            this.chk1MINPSIIndex3.TabIndex = 46;
            this.chk1MINPSIIndex3.UseVisualStyleBackColor = true;
            // 
            // chk1INCJUDIndex3
            // 
            this.chk1INCJUDIndex3.Euskera = "";
            this.chk1INCJUDIndex3.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.chk1INCJUDIndex3.Location = new System.Drawing.Point(770, 139);
            this.chk1INCJUDIndex3.Name = "chk1INCJUDIndex3";
            this.chk1INCJUDIndex3.Obligatorio = false;
            this.chk1INCJUDIndex3.Size = new System.Drawing.Size(20, 23);
            this.chk1INCJUDIndex3.TabIndex = 47;
            this.chk1INCJUDIndex3.UseVisualStyleBackColor = true;
            // 
            // txt1SITCONIndex3
            // 
            this.txt1SITCONIndex3.BackColor = System.Drawing.SystemColors.Window;
            this.txt1SITCONIndex3.Decimals = 2;
            this.txt1SITCONIndex3.DecSeparator = ',';
            this.txt1SITCONIndex3.Error = "";
            this.txt1SITCONIndex3.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1SITCONIndex3.Format = HAPF00.Presentacion.TBFormats.EnteroSinSigno;
            this.txt1SITCONIndex3.Guardar = true;
            this.txt1SITCONIndex3.Location = new System.Drawing.Point(850, 139);
            this.txt1SITCONIndex3.MaxLength = 1;
            this.txt1SITCONIndex3.MoveNext = true;
            this.txt1SITCONIndex3.Name = "txt1SITCONIndex3";
            this.txt1SITCONIndex3.Obligatorio = false;
            this.txt1SITCONIndex3.PermitirGuardarCero = false;
            this.txt1SITCONIndex3.Size = new System.Drawing.Size(30, 23);
            this.txt1SITCONIndex3.TabIndex = 48;
            this.txt1SITCONIndex3.UserValues = "";
            this.txt1SITCONIndex3.TextChanged += new System.EventHandler(this.Txt1ChangeTextChanged);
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
            this.txt1NUMELEIndex3.Location = new System.Drawing.Point(890, 139);
            this.txt1NUMELEIndex3.MaxLength = 50;
            this.txt1NUMELEIndex3.MoveNext = true;
            this.txt1NUMELEIndex3.Name = "txt1NUMELEIndex3";
            this.txt1NUMELEIndex3.Obligatorio = false;
            this.txt1NUMELEIndex3.PermitirGuardarCero = false;
            this.txt1NUMELEIndex3.ReadOnly = true;
            this.txt1NUMELEIndex3.Size = new System.Drawing.Size(14, 20);
            this.txt1NUMELEIndex3.TabIndex = 49;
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
            this.btnResumen.Location = new System.Drawing.Point(698, 190);
            this.btnResumen.Name = "btnResumen";
            this.btnResumen.Size = new System.Drawing.Size(182, 40);
            this.btnResumen.TabIndex = 50;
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
            // Hapfh2100Aportaciones3AsPersonas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tabControlContribuyentes);
            this.Name = "Hapfh2100Aportaciones3AsPersonas";
            this.Size = new System.Drawing.Size(984, 642);
            this.Load += new System.EventHandler(this.Hapfh2100Aportaciones3AsPersonasLoad);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.epResultadoError)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private TabControlContribuyentes tabControlContribuyentes;
        private ErrorProviderConFormato epResultadoError;
        private LabelConFormato lblNif;
        private LabelConFormato lblApel1;
        private LabelConFormato lblApel2;
        private LabelConFormato lblNombre;
        private LabelConFormato lblAportacion;
        private LabelConFormato lblPormin;
        private LabelConFormato lblMinpsi;
        private LabelConFormato lblIncjud;
        private LabelConFormato lblSitcon;
        private TextBoxConFormato txt1DNIPERIndex0;
        private TextBoxConFormato txt1APEL1Index0;
        private TextBoxConFormato txt1APEL2Index0;
        private TextBoxConFormato txt1NOMBREIndex0;
        private TextBoxConFormato txt1APORTAIndex0;
        private TextBoxConFormato txt1PORMINIndex0;
        private CheckBoxConFormato chk1MINPSIIndex0;
        private CheckBoxConFormato chk1INCJUDIndex0;
        private TextBoxConFormato txt1SITCONIndex0;
        private TextBoxConFormato txt1NUMELEIndex0;
        private TextBoxConFormato txt1DNIPERIndex1;
        private TextBoxConFormato txt1APEL1Index1;
        private TextBoxConFormato txt1APEL2Index1;
        private TextBoxConFormato txt1NOMBREIndex1;
        private TextBoxConFormato txt1APORTAIndex1;
        private TextBoxConFormato txt1PORMINIndex1;
        private CheckBoxConFormato chk1MINPSIIndex1;
        private CheckBoxConFormato chk1INCJUDIndex1;
        private TextBoxConFormato txt1SITCONIndex1;
        private TextBoxConFormato txt1NUMELEIndex1;
        private TextBoxConFormato txt1DNIPERIndex2;
        private TextBoxConFormato txt1APEL1Index2;
        private TextBoxConFormato txt1APEL2Index2;
        private TextBoxConFormato txt1NOMBREIndex2;
        private TextBoxConFormato txt1APORTAIndex2;
        private TextBoxConFormato txt1PORMINIndex2;
        private CheckBoxConFormato chk1MINPSIIndex2;
        private CheckBoxConFormato chk1INCJUDIndex2;
        private TextBoxConFormato txt1SITCONIndex2;
        private TextBoxConFormato txt1NUMELEIndex2;
        private TextBoxConFormato txt1DNIPERIndex3;
        private TextBoxConFormato txt1APEL1Index3;
        private TextBoxConFormato txt1APEL2Index3;
        private TextBoxConFormato txt1NOMBREIndex3;
        private TextBoxConFormato txt1APORTAIndex3;
        private TextBoxConFormato txt1PORMINIndex3;
        private CheckBoxConFormato chk1MINPSIIndex3;
        private CheckBoxConFormato chk1INCJUDIndex3;
        private TextBoxConFormato txt1SITCONIndex3;
        private TextBoxConFormato txt1NUMELEIndex3;
        private BotonConFormato btnResumen;
    }
}
