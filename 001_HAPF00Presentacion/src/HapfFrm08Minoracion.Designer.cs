namespace HAPF00.Presentacion
{
    partial class HapfFrm08Minoracion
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

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblDeclarante = new LabelConFormato();
            this.txt0CodNIFD = new TextBoxConFormato();
            this.txt0NombreD = new TextBoxConFormato();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblDECINCO = new LabelConFormato();
            this.opt0DECINCOIndex0 = new RadioButtonConFormato();
            this.opt0DECINCOIndex1 = new RadioButtonConFormato();
            this.lblIMPOR39 = new LabelConFormato();
            this.txt1IMPOR39 = new TextBoxConFormato();
            this.lblIMPOR40 = new LabelConFormato();
            this.txt1IMPOR40 = new TextBoxConFormato();
            this.lblIMPOR41 = new LabelConFormato();
            this.txt1IMPOR41 = new TextBoxConFormato();
            this.lblIMPOR42 = new LabelConFormato();
            this.txt1IMPOR42 = new TextBoxConFormato();
            this.lblIMPOR43 = new LabelConFormato();
            this.txt1IMPOR43 = new TextBoxConFormato();
            this.lblIMPOR44 = new LabelConFormato();
            this.txt1IMPOR44 = new TextBoxConFormato();
            this.lblIMPOR45 = new LabelConFormato();
            this.txt1IMPOR45 = new TextBoxConFormato();
            this.lblIMPOR46 = new LabelConFormato();
            this.txt1IMPOR46 = new TextBoxConFormato();
            this.lblIMPOR47 = new LabelConFormato();
            this.txt1IMPOR47 = new TextBoxConFormato();
            this.lblIMPOR48 = new LabelConFormato();
            this.txt1IMPOR48 = new TextBoxConFormato();
            this.lblIMPOR49 = new LabelConFormato();
            this.txt1IMPOR49 = new TextBoxConFormato();
            this.lblIMPOR50 = new LabelConFormato();
            this.txt1IMPOR50 = new TextBoxConFormato();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnCalcular = new BotonConFormato();
            this.btnGuardarCancelarIndex0 = new BotonConFormato();
            this.btnGuardarCancelarIndex1 = new BotonConFormato();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lblDeclarante);
            this.panel1.Controls.Add(this.txt0CodNIFD);
            this.panel1.Controls.Add(this.txt0NombreD);
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(994, 40);
            this.panel1.TabIndex = 0;
            // 
            // lblDeclarante
            // 
            this.lblDeclarante.Bloqueado = false;
            this.lblDeclarante.Euskera = "Aitortzailea";
            this.lblDeclarante.Location = new System.Drawing.Point(10, 12);
            this.lblDeclarante.Size = new System.Drawing.Size(104, 20);
            this.lblDeclarante.Name = "lblDeclarante";
            this.lblDeclarante.Obligatorio = false;
            this.lblDeclarante.TabIndex = 0;
            this.lblDeclarante.Text = "Declarante";
            // 
            // txt0CodNIFD
            // 
            this.txt0CodNIFD.BackColor = System.Drawing.Color.LightGray;
            this.txt0CodNIFD.Decimals = 0;
            this.txt0CodNIFD.DecSeparator = ',';
            this.txt0CodNIFD.Error = "";
            this.txt0CodNIFD.Format = TBFormats.Normal;
            this.txt0CodNIFD.Guardar = false;
            this.txt0CodNIFD.Location = new System.Drawing.Point(120, 9);
            this.txt0CodNIFD.Name = "txt0CodNIFD";
            this.txt0CodNIFD.Obligatorio = false;
            this.txt0CodNIFD.ReadOnly = true;
            this.txt0CodNIFD.Size = new System.Drawing.Size(100, 20);
            this.txt0CodNIFD.TabIndex = 1;
            this.txt0CodNIFD.TabStop = false;
            this.txt0CodNIFD.UserValues = "";
            // 
            // txt0NombreD
            // 
            this.txt0NombreD.BackColor = System.Drawing.Color.LightGray;
            this.txt0NombreD.Decimals = 0;
            this.txt0NombreD.DecSeparator = ',';
            this.txt0NombreD.Error = "";
            this.txt0NombreD.Format = TBFormats.Normal;
            this.txt0NombreD.Guardar = false;
            this.txt0NombreD.Location = new System.Drawing.Point(230, 9);
            this.txt0NombreD.Name = "txt0NombreD";
            this.txt0NombreD.Obligatorio = false;
            this.txt0NombreD.ReadOnly = true;
            this.txt0NombreD.Size = new System.Drawing.Size(500, 20);
            this.txt0NombreD.TabIndex = 2;
            this.txt0NombreD.TabStop = false;
            this.txt0NombreD.UserValues = "";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lblDECINCO);
            this.panel2.Controls.Add(this.opt0DECINCOIndex0);
            this.panel2.Controls.Add(this.opt0DECINCOIndex1);
            this.panel2.Controls.Add(this.lblIMPOR39);
            this.panel2.Controls.Add(this.txt1IMPOR39);
            this.panel2.Controls.Add(this.lblIMPOR40);
            this.panel2.Controls.Add(this.txt1IMPOR40);
            this.panel2.Controls.Add(this.lblIMPOR41);
            this.panel2.Controls.Add(this.txt1IMPOR41);
            this.panel2.Controls.Add(this.lblIMPOR42);
            this.panel2.Controls.Add(this.txt1IMPOR42);
            this.panel2.Controls.Add(this.lblIMPOR43);
            this.panel2.Controls.Add(this.txt1IMPOR43);
            this.panel2.Controls.Add(this.lblIMPOR44);
            this.panel2.Controls.Add(this.txt1IMPOR44);
            this.panel2.Controls.Add(this.lblIMPOR45);
            this.panel2.Controls.Add(this.txt1IMPOR45);
            this.panel2.Controls.Add(this.lblIMPOR46);
            this.panel2.Controls.Add(this.txt1IMPOR46);
            this.panel2.Controls.Add(this.lblIMPOR47);
            this.panel2.Controls.Add(this.txt1IMPOR47);
            this.panel2.Controls.Add(this.lblIMPOR48);
            this.panel2.Controls.Add(this.txt1IMPOR48);
            this.panel2.Controls.Add(this.lblIMPOR49);
            this.panel2.Controls.Add(this.txt1IMPOR49);
            this.panel2.Controls.Add(this.lblIMPOR50);
            this.panel2.Controls.Add(this.txt1IMPOR50);
            this.panel2.Location = new System.Drawing.Point(12, 58);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(994, 470);
            this.panel2.TabIndex = 1;
            // 
            // lblDECINCO
            // 
            this.lblDECINCO.Bloqueado = false;
            this.lblDECINCO.Euskera = "PFEZaren aitorpena";
            this.lblDECINCO.Location = new System.Drawing.Point(20, 16);
            this.lblDECINCO.Size = new System.Drawing.Size(184, 20);
            this.lblDECINCO.Name = "lblDECINCO";
            this.lblDECINCO.Obligatorio = false;
            this.lblDECINCO.TabIndex = 0;
            this.lblDECINCO.Text = "Declaración del IRPF";
            // 
            // opt0DECINCOIndex0
            // 
            this.opt0DECINCOIndex0.Euskera = "Banakakoa";
            this.opt0DECINCOIndex0.Location = new System.Drawing.Point(600, 12);
            this.opt0DECINCOIndex0.Name = "opt0DECINCOIndex0";
            this.opt0DECINCOIndex0.Obligatorio = false;
            this.opt0DECINCOIndex0.Size = new System.Drawing.Size(140, 24);
            this.opt0DECINCOIndex0.StrTextoAMostrar = "Individual";
            this.opt0DECINCOIndex0.TabIndex = 1;
            this.opt0DECINCOIndex0.Texto = "Individual";
            this.opt0DECINCOIndex0.UseVisualStyleBackColor = true;
            // 
            // opt0DECINCOIndex1
            // 
            this.opt0DECINCOIndex1.Euskera = "Baterakoa";
            this.opt0DECINCOIndex1.Location = new System.Drawing.Point(760, 12);
            this.opt0DECINCOIndex1.Name = "opt0DECINCOIndex1";
            this.opt0DECINCOIndex1.Obligatorio = false;
            this.opt0DECINCOIndex1.Size = new System.Drawing.Size(140, 24);
            this.opt0DECINCOIndex1.StrTextoAMostrar = "Conjunta";
            this.opt0DECINCOIndex1.TabIndex = 2;
            this.opt0DECINCOIndex1.Texto = "Conjunta";
            this.opt0DECINCOIndex1.UseVisualStyleBackColor = true;
            // 
            // lblIMPOR39
            // 
            this.lblIMPOR39.Bloqueado = false;
            this.lblIMPOR39.Euskera = "(39) Batez besteko karga tasa ((31) x 100 / (28))";
            this.lblIMPOR39.Location = new System.Drawing.Point(20, 54);
            this.lblIMPOR39.Name = "lblIMPOR39";
            this.lblIMPOR39.Obligatorio = false;
            this.lblIMPOR39.Size = new System.Drawing.Size(560, 20);
            this.lblIMPOR39.TabIndex = 3;
            this.lblIMPOR39.Text = "(39) Tipo medio de gravamen ((31) x 100 / (28))";
            // 
            // txt1IMPOR39
            // 
            this.txt1IMPOR39.BackColor = System.Drawing.Color.LightGray;
            this.txt1IMPOR39.Decimals = 2;
            this.txt1IMPOR39.DecSeparator = ',';
            this.txt1IMPOR39.Error = "";
            this.txt1IMPOR39.Format = TBFormats.Porcentaje;
            this.txt1IMPOR39.Guardar = true;
            this.txt1IMPOR39.Location = new System.Drawing.Point(760, 50);
            this.txt1IMPOR39.MaxLength = 15;
            this.txt1IMPOR39.Name = "txt1IMPOR39";
            this.txt1IMPOR39.Obligatorio = false;
            this.txt1IMPOR39.ReadOnly = true;
            this.txt1IMPOR39.Size = new System.Drawing.Size(140, 20);
            this.txt1IMPOR39.TabIndex = 4;
            this.txt1IMPOR39.TabStop = false;
            this.txt1IMPOR39.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1IMPOR39.UserValues = "";
            // 
            // lblIMPOR40
            // 
            this.lblIMPOR40.Bloqueado = false;
            this.lblIMPOR40.Euskera = "(40) PFEZean etekinik sor ez dezaketen ondasunen balioa";
            this.lblIMPOR40.Location = new System.Drawing.Point(20, 88);
            this.lblIMPOR40.Name = "lblIMPOR40";
            this.lblIMPOR40.Obligatorio = false;
            this.lblIMPOR40.Size = new System.Drawing.Size(560, 20);
            this.lblIMPOR40.TabIndex = 5;
            this.lblIMPOR40.Text = "(40) Valor de los bienes no susceptibles de producir rendimientos en el IRPF";
            // 
            // txt1IMPOR40
            // 
            this.txt1IMPOR40.BackColor = System.Drawing.SystemColors.Window;
            this.txt1IMPOR40.Decimals = 2;
            this.txt1IMPOR40.DecSeparator = ',';
            this.txt1IMPOR40.Error = "";
            this.txt1IMPOR40.Format = TBFormats.Importe;
            this.txt1IMPOR40.Guardar = true;
            this.txt1IMPOR40.Location = new System.Drawing.Point(760, 84);
            this.txt1IMPOR40.MaxLength = 15;
            this.txt1IMPOR40.Name = "txt1IMPOR40";
            this.txt1IMPOR40.Obligatorio = false;
            this.txt1IMPOR40.Size = new System.Drawing.Size(140, 20);
            this.txt1IMPOR40.TabIndex = 6;
            this.txt1IMPOR40.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1IMPOR40.UserValues = "";
            // 
            // lblIMPOR41
            // 
            this.lblIMPOR41.Bloqueado = false;
            this.lblIMPOR41.Euskera = "(41) Dagokion kuota ((40) x (39) / 100)";
            this.lblIMPOR41.Location = new System.Drawing.Point(20, 122);
            this.lblIMPOR41.Name = "lblIMPOR41";
            this.lblIMPOR41.Obligatorio = false;
            this.lblIMPOR41.Size = new System.Drawing.Size(560, 20);
            this.lblIMPOR41.TabIndex = 7;
            this.lblIMPOR41.Text = "(41) Cuota correspondiente ((40) x (39) / 100)";
            // 
            // txt1IMPOR41
            // 
            this.txt1IMPOR41.BackColor = System.Drawing.Color.LightGray;
            this.txt1IMPOR41.Decimals = 2;
            this.txt1IMPOR41.DecSeparator = ',';
            this.txt1IMPOR41.Error = "";
            this.txt1IMPOR41.Format = TBFormats.Importe;
            this.txt1IMPOR41.Guardar = true;
            this.txt1IMPOR41.Location = new System.Drawing.Point(760, 118);
            this.txt1IMPOR41.MaxLength = 15;
            this.txt1IMPOR41.Name = "txt1IMPOR41";
            this.txt1IMPOR41.Obligatorio = false;
            this.txt1IMPOR41.ReadOnly = true;
            this.txt1IMPOR41.Size = new System.Drawing.Size(140, 20);
            this.txt1IMPOR41.TabIndex = 8;
            this.txt1IMPOR41.TabStop = false;
            this.txt1IMPOR41.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1IMPOR41.UserValues = "";
            // 
            // lblIMPOR42
            // 
            this.lblIMPOR42.Bloqueado = false;
            this.lblIMPOR42.Euskera = "(42) Ondarearen gaineko Zergaren kuota konputagarria ((31) - (41))";
            this.lblIMPOR42.Location = new System.Drawing.Point(20, 156);
            this.lblIMPOR42.Name = "lblIMPOR42";
            this.lblIMPOR42.Obligatorio = false;
            this.lblIMPOR42.Size = new System.Drawing.Size(560, 20);
            this.lblIMPOR42.TabIndex = 9;
            this.lblIMPOR42.Text = "(42) Cuota del Impuesto sobre el Patrimonio computable ((31) - (41))";
            // 
            // txt1IMPOR42
            // 
            this.txt1IMPOR42.BackColor = System.Drawing.Color.LightGray;
            this.txt1IMPOR42.Decimals = 2;
            this.txt1IMPOR42.DecSeparator = ',';
            this.txt1IMPOR42.Error = "";
            this.txt1IMPOR42.Format = TBFormats.Importe;
            this.txt1IMPOR42.Guardar = true;
            this.txt1IMPOR42.Location = new System.Drawing.Point(760, 152);
            this.txt1IMPOR42.MaxLength = 15;
            this.txt1IMPOR42.Name = "txt1IMPOR42";
            this.txt1IMPOR42.Obligatorio = false;
            this.txt1IMPOR42.ReadOnly = true;
            this.txt1IMPOR42.Size = new System.Drawing.Size(140, 20);
            this.txt1IMPOR42.TabIndex = 10;
            this.txt1IMPOR42.TabStop = false;
            this.txt1IMPOR42.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1IMPOR42.UserValues = "";
            // 
            // lblIMPOR43
            // 
            this.lblIMPOR43.Bloqueado = false;
            this.lblIMPOR43.Euskera = "(43) PFEZaren kuota osoa";
            this.lblIMPOR43.Location = new System.Drawing.Point(20, 190);
            this.lblIMPOR43.Name = "lblIMPOR43";
            this.lblIMPOR43.Obligatorio = false;
            this.lblIMPOR43.Size = new System.Drawing.Size(560, 20);
            this.lblIMPOR43.TabIndex = 11;
            this.lblIMPOR43.Text = "(43) Cuota íntegra del IRPF";
            // 
            // txt1IMPOR43
            // 
            this.txt1IMPOR43.BackColor = System.Drawing.SystemColors.Window;
            this.txt1IMPOR43.Decimals = 2;
            this.txt1IMPOR43.DecSeparator = ',';
            this.txt1IMPOR43.Error = "";
            this.txt1IMPOR43.Format = TBFormats.Importe;
            this.txt1IMPOR43.Guardar = true;
            this.txt1IMPOR43.Location = new System.Drawing.Point(760, 186);
            this.txt1IMPOR43.MaxLength = 15;
            this.txt1IMPOR43.Name = "txt1IMPOR43";
            this.txt1IMPOR43.Obligatorio = false;
            this.txt1IMPOR43.Size = new System.Drawing.Size(140, 20);
            this.txt1IMPOR43.TabIndex = 12;
            this.txt1IMPOR43.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1IMPOR43.UserValues = "";
            // 
            // lblIMPOR44
            // 
            this.lblIMPOR44.Bloqueado = false;
            this.lblIMPOR44.Euskera = "(44) Ondarearen gaineko Zergaren kuota (42)";
            this.lblIMPOR44.Location = new System.Drawing.Point(20, 224);
            this.lblIMPOR44.Name = "lblIMPOR44";
            this.lblIMPOR44.Obligatorio = false;
            this.lblIMPOR44.Size = new System.Drawing.Size(560, 20);
            this.lblIMPOR44.TabIndex = 13;
            this.lblIMPOR44.Text = "(44) Cuota del Impuesto sobre el Patrimonio (42)";
            // 
            // txt1IMPOR44
            // 
            this.txt1IMPOR44.BackColor = System.Drawing.Color.LightGray;
            this.txt1IMPOR44.Decimals = 2;
            this.txt1IMPOR44.DecSeparator = ',';
            this.txt1IMPOR44.Error = "";
            this.txt1IMPOR44.Format = TBFormats.Importe;
            this.txt1IMPOR44.Guardar = true;
            this.txt1IMPOR44.Location = new System.Drawing.Point(760, 220);
            this.txt1IMPOR44.MaxLength = 15;
            this.txt1IMPOR44.Name = "txt1IMPOR44";
            this.txt1IMPOR44.Obligatorio = false;
            this.txt1IMPOR44.ReadOnly = true;
            this.txt1IMPOR44.Size = new System.Drawing.Size(140, 20);
            this.txt1IMPOR44.TabIndex = 14;
            this.txt1IMPOR44.TabStop = false;
            this.txt1IMPOR44.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1IMPOR44.UserValues = "";
            // 
            // lblIMPOR45
            // 
            this.lblIMPOR45.Bloqueado = false;
            this.lblIMPOR45.Euskera = "(45) Beste ezkontidearen Ondarearen gaineko Zergaren kuota";
            this.lblIMPOR45.Location = new System.Drawing.Point(20, 258);
            this.lblIMPOR45.Name = "lblIMPOR45";
            this.lblIMPOR45.Obligatorio = false;
            this.lblIMPOR45.Size = new System.Drawing.Size(560, 20);
            this.lblIMPOR45.TabIndex = 15;
            this.lblIMPOR45.Text = "(45) Cuota del Impuesto sobre el Patrimonio del otro cónyuge";
            // 
            // txt1IMPOR45
            // 
            this.txt1IMPOR45.BackColor = System.Drawing.SystemColors.Window;
            this.txt1IMPOR45.Decimals = 2;
            this.txt1IMPOR45.DecSeparator = ',';
            this.txt1IMPOR45.Error = "";
            this.txt1IMPOR45.Format = TBFormats.Importe;
            this.txt1IMPOR45.Guardar = true;
            this.txt1IMPOR45.Location = new System.Drawing.Point(760, 254);
            this.txt1IMPOR45.MaxLength = 15;
            this.txt1IMPOR45.Name = "txt1IMPOR45";
            this.txt1IMPOR45.Obligatorio = false;
            this.txt1IMPOR45.Size = new System.Drawing.Size(140, 20);
            this.txt1IMPOR45.TabIndex = 16;
            this.txt1IMPOR45.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1IMPOR45.UserValues = "";
            // 
            // lblIMPOR46
            // 
            this.lblIMPOR46.Bloqueado = false;
            this.lblIMPOR46.Euskera = "(46) Kuoten batura ((43) + (44) + (45))";
            this.lblIMPOR46.Location = new System.Drawing.Point(20, 292);
            this.lblIMPOR46.Name = "lblIMPOR46";
            this.lblIMPOR46.Obligatorio = false;
            this.lblIMPOR46.Size = new System.Drawing.Size(560, 20);
            this.lblIMPOR46.TabIndex = 17;
            this.lblIMPOR46.Text = "(46) Suma de cuotas ((43) + (44) + (45))";
            // 
            // txt1IMPOR46
            // 
            this.txt1IMPOR46.BackColor = System.Drawing.Color.LightGray;
            this.txt1IMPOR46.Decimals = 2;
            this.txt1IMPOR46.DecSeparator = ',';
            this.txt1IMPOR46.Error = "";
            this.txt1IMPOR46.Format = TBFormats.Importe;
            this.txt1IMPOR46.Guardar = true;
            this.txt1IMPOR46.Location = new System.Drawing.Point(760, 288);
            this.txt1IMPOR46.MaxLength = 15;
            this.txt1IMPOR46.Name = "txt1IMPOR46";
            this.txt1IMPOR46.Obligatorio = false;
            this.txt1IMPOR46.ReadOnly = true;
            this.txt1IMPOR46.Size = new System.Drawing.Size(140, 20);
            this.txt1IMPOR46.TabIndex = 18;
            this.txt1IMPOR46.TabStop = false;
            this.txt1IMPOR46.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1IMPOR46.UserValues = "";
            // 
            // lblIMPOR47
            // 
            this.lblIMPOR47.Bloqueado = false;
            this.lblIMPOR47.Euskera = "(47) PFEZaren zerga-oinarria";
            this.lblIMPOR47.Location = new System.Drawing.Point(20, 326);
            this.lblIMPOR47.Name = "lblIMPOR47";
            this.lblIMPOR47.Obligatorio = false;
            this.lblIMPOR47.Size = new System.Drawing.Size(560, 20);
            this.lblIMPOR47.TabIndex = 19;
            this.lblIMPOR47.Text = "(47) Base imponible del IRPF";
            // 
            // txt1IMPOR47
            // 
            this.txt1IMPOR47.BackColor = System.Drawing.SystemColors.Window;
            this.txt1IMPOR47.Decimals = 2;
            this.txt1IMPOR47.DecSeparator = ',';
            this.txt1IMPOR47.Error = "";
            this.txt1IMPOR47.Format = TBFormats.Importe;
            this.txt1IMPOR47.Guardar = true;
            this.txt1IMPOR47.Location = new System.Drawing.Point(760, 322);
            this.txt1IMPOR47.MaxLength = 15;
            this.txt1IMPOR47.Name = "txt1IMPOR47";
            this.txt1IMPOR47.Obligatorio = false;
            this.txt1IMPOR47.Size = new System.Drawing.Size(140, 20);
            this.txt1IMPOR47.TabIndex = 20;
            this.txt1IMPOR47.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1IMPOR47.UserValues = "";
            // 
            // lblIMPOR48
            // 
            this.lblIMPOR48.Bloqueado = false;
            this.lblIMPOR48.Euskera = "(48) Kuoten muga";
            this.lblIMPOR48.Location = new System.Drawing.Point(20, 360);
            this.lblIMPOR48.Name = "lblIMPOR48";
            this.lblIMPOR48.Obligatorio = false;
            this.lblIMPOR48.Size = new System.Drawing.Size(560, 20);
            this.lblIMPOR48.TabIndex = 21;
            this.lblIMPOR48.Text = "(48) Límite de las cuotas";
            // 
            // txt1IMPOR48
            // 
            this.txt1IMPOR48.BackColor = System.Drawing.Color.LightGray;
            this.txt1IMPOR48.Decimals = 2;
            this.txt1IMPOR48.DecSeparator = ',';
            this.txt1IMPOR48.Error = "";
            this.txt1IMPOR48.Format = TBFormats.Importe;
            this.txt1IMPOR48.Guardar = true;
            this.txt1IMPOR48.Location = new System.Drawing.Point(760, 356);
            this.txt1IMPOR48.MaxLength = 15;
            this.txt1IMPOR48.Name = "txt1IMPOR48";
            this.txt1IMPOR48.Obligatorio = false;
            this.txt1IMPOR48.ReadOnly = true;
            this.txt1IMPOR48.Size = new System.Drawing.Size(140, 20);
            this.txt1IMPOR48.TabIndex = 22;
            this.txt1IMPOR48.TabStop = false;
            this.txt1IMPOR48.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1IMPOR48.UserValues = "";
            // 
            // lblIMPOR49
            // 
            this.lblIMPOR49.Bloqueado = false;
            this.lblIMPOR49.Euskera = "(49) Mugaren gaineko soberakina ((46) - (48))";
            this.lblIMPOR49.Location = new System.Drawing.Point(20, 394);
            this.lblIMPOR49.Name = "lblIMPOR49";
            this.lblIMPOR49.Obligatorio = false;
            this.lblIMPOR49.Size = new System.Drawing.Size(560, 20);
            this.lblIMPOR49.TabIndex = 23;
            this.lblIMPOR49.Text = "(49) Exceso sobre el límite ((46) - (48))";
            // 
            // txt1IMPOR49
            // 
            this.txt1IMPOR49.BackColor = System.Drawing.Color.LightGray;
            this.txt1IMPOR49.Decimals = 2;
            this.txt1IMPOR49.DecSeparator = ',';
            this.txt1IMPOR49.Error = "";
            this.txt1IMPOR49.Format = TBFormats.Importe;
            this.txt1IMPOR49.Guardar = true;
            this.txt1IMPOR49.Location = new System.Drawing.Point(760, 390);
            this.txt1IMPOR49.MaxLength = 15;
            this.txt1IMPOR49.Name = "txt1IMPOR49";
            this.txt1IMPOR49.Obligatorio = false;
            this.txt1IMPOR49.ReadOnly = true;
            this.txt1IMPOR49.Size = new System.Drawing.Size(140, 20);
            this.txt1IMPOR49.TabIndex = 24;
            this.txt1IMPOR49.TabStop = false;
            this.txt1IMPOR49.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1IMPOR49.UserValues = "";
            // 
            // lblIMPOR50
            // 
            this.lblIMPOR50.Bloqueado = false;
            this.lblIMPOR50.Euskera = "(50) Muga bateratuagatiko murrizketa";
            this.lblIMPOR50.Location = new System.Drawing.Point(20, 428);
            this.lblIMPOR50.Name = "lblIMPOR50";
            this.lblIMPOR50.Obligatorio = false;
            this.lblIMPOR50.Size = new System.Drawing.Size(560, 20);
            this.lblIMPOR50.TabIndex = 25;
            this.lblIMPOR50.Text = "(50) Reducción por límite conjunto";
            // 
            // txt1IMPOR50
            // 
            this.txt1IMPOR50.BackColor = System.Drawing.Color.LightGray;
            this.txt1IMPOR50.Decimals = 2;
            this.txt1IMPOR50.DecSeparator = ',';
            this.txt1IMPOR50.Error = "";
            this.txt1IMPOR50.Format = TBFormats.Importe;
            this.txt1IMPOR50.Guardar = true;
            this.txt1IMPOR50.Location = new System.Drawing.Point(760, 424);
            this.txt1IMPOR50.MaxLength = 15;
            this.txt1IMPOR50.Name = "txt1IMPOR50";
            this.txt1IMPOR50.Obligatorio = false;
            this.txt1IMPOR50.ReadOnly = true;
            this.txt1IMPOR50.Size = new System.Drawing.Size(140, 20);
            this.txt1IMPOR50.TabIndex = 26;
            this.txt1IMPOR50.TabStop = false;
            this.txt1IMPOR50.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1IMPOR50.UserValues = "";
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.btnCalcular);
            this.panel4.Controls.Add(this.btnGuardarCancelarIndex0);
            this.panel4.Controls.Add(this.btnGuardarCancelarIndex1);
            this.panel4.Location = new System.Drawing.Point(12, 540);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(994, 46);
            this.panel4.TabIndex = 2;
            // 
            // btnCalcular
            // 
            this.btnCalcular.AutoTeclaRapida = true;
            this.btnCalcular.BackColor = System.Drawing.Color.Transparent;
            this.btnCalcular.Euskera = "K&alkulatu";
            this.btnCalcular.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.btnCalcular.Location = new System.Drawing.Point(667, 3);
            this.btnCalcular.Name = "btnCalcular";
            this.btnCalcular.Size = new System.Drawing.Size(103, 36);
            this.btnCalcular.TabIndex = 0;
            this.btnCalcular.Tamanio = BotonConFormato.TipoTamanio.Normal;
            this.btnCalcular.Text = "C&alcular";
            this.btnCalcular.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCalcular.UseVisualStyleBackColor = false;
            this.btnCalcular.Click += new System.EventHandler(this.BtnCalcularClick);
            // 
            // btnGuardarCancelarIndex0
            // 
            this.btnGuardarCancelarIndex0.AutoTeclaRapida = true;
            this.btnGuardarCancelarIndex0.BackColor = System.Drawing.Color.Transparent;
            this.btnGuardarCancelarIndex0.Euskera = "&Gorde";
            this.btnGuardarCancelarIndex0.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.btnGuardarCancelarIndex0.Image = global::HAPF00.Presentacion.Properties.Resources.aceptar;
            this.btnGuardarCancelarIndex0.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGuardarCancelarIndex0.Location = new System.Drawing.Point(776, 3);
            this.btnGuardarCancelarIndex0.Name = "btnGuardarCancelarIndex0";
            this.btnGuardarCancelarIndex0.Size = new System.Drawing.Size(103, 36);
            this.btnGuardarCancelarIndex0.TabIndex = 1;
            this.btnGuardarCancelarIndex0.Tamanio = BotonConFormato.TipoTamanio.Normal;
            this.btnGuardarCancelarIndex0.Text = "&Guardar";
            this.btnGuardarCancelarIndex0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGuardarCancelarIndex0.UseVisualStyleBackColor = false;
            this.btnGuardarCancelarIndex0.Click += new System.EventHandler(this.BtnGuardarCancelarClick);
            // 
            // btnGuardarCancelarIndex1
            // 
            this.btnGuardarCancelarIndex1.AutoTeclaRapida = true;
            this.btnGuardarCancelarIndex1.BackColor = System.Drawing.Color.Transparent;
            this.btnGuardarCancelarIndex1.Euskera = "&Kantzelatu";
            this.btnGuardarCancelarIndex1.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.btnGuardarCancelarIndex1.Image = global::HAPF00.Presentacion.Properties.Resources.cancelar;
            this.btnGuardarCancelarIndex1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGuardarCancelarIndex1.Location = new System.Drawing.Point(885, 3);
            this.btnGuardarCancelarIndex1.Name = "btnGuardarCancelarIndex1";
            this.btnGuardarCancelarIndex1.Size = new System.Drawing.Size(103, 36);
            this.btnGuardarCancelarIndex1.TabIndex = 2;
            this.btnGuardarCancelarIndex1.Tamanio = BotonConFormato.TipoTamanio.Normal;
            this.btnGuardarCancelarIndex1.Text = "&Cancelar";
            this.btnGuardarCancelarIndex1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGuardarCancelarIndex1.UseVisualStyleBackColor = false;
            this.btnGuardarCancelarIndex1.Click += new System.EventHandler(this.BtnGuardarCancelarClick);
            // 
            // HapfFrm08Minoracion
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel4);
            this.Name = "HapfFrm08Minoracion";
            this.Size = new System.Drawing.Size(1018, 600);
            this.Load += new System.EventHandler(this.HapfFrm08MinoracionLoad);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private LabelConFormato lblDeclarante;
        private TextBoxConFormato txt0CodNIFD;
        private TextBoxConFormato txt0NombreD;
        private System.Windows.Forms.Panel panel2;
        private LabelConFormato lblDECINCO;
        private RadioButtonConFormato opt0DECINCOIndex0;
        private RadioButtonConFormato opt0DECINCOIndex1;
        private LabelConFormato lblIMPOR39;
        private TextBoxConFormato txt1IMPOR39;
        private LabelConFormato lblIMPOR40;
        private TextBoxConFormato txt1IMPOR40;
        private LabelConFormato lblIMPOR41;
        private TextBoxConFormato txt1IMPOR41;
        private LabelConFormato lblIMPOR42;
        private TextBoxConFormato txt1IMPOR42;
        private LabelConFormato lblIMPOR43;
        private TextBoxConFormato txt1IMPOR43;
        private LabelConFormato lblIMPOR44;
        private TextBoxConFormato txt1IMPOR44;
        private LabelConFormato lblIMPOR45;
        private TextBoxConFormato txt1IMPOR45;
        private LabelConFormato lblIMPOR46;
        private TextBoxConFormato txt1IMPOR46;
        private LabelConFormato lblIMPOR47;
        private TextBoxConFormato txt1IMPOR47;
        private LabelConFormato lblIMPOR48;
        private TextBoxConFormato txt1IMPOR48;
        private LabelConFormato lblIMPOR49;
        private TextBoxConFormato txt1IMPOR49;
        private LabelConFormato lblIMPOR50;
        private TextBoxConFormato txt1IMPOR50;
        private System.Windows.Forms.Panel panel4;
        private BotonConFormato btnCalcular;
        private BotonConFormato btnGuardarCancelarIndex0;
        private BotonConFormato btnGuardarCancelarIndex1;
    }
}
