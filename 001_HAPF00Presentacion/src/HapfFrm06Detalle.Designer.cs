namespace HAPF00.Presentacion
{
    partial class HapfFrm06Detalle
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
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblDeclarante = new LabelConFormato();
            this.txt0CodNIFD = new TextBoxConFormato();
            this.txt0NombreD = new TextBoxConFormato();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblTipo = new LabelConFormato();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblDESCRIP = new LabelConFormato();
            this.txt1DESCRIP = new TextBoxConFormato();
            this.lblREFCAT = new LabelConFormato();
            this.txt1REFCAT = new TextBoxConFormato();
            this.txt0REFCATU = new TextBoxConFormato();
            this.lblFECCON = new LabelConFormato();
            this.txt1FECCON = new ControlFecha(this.components);
            this.chk0VIVHAB = new CheckBoxConFormato();
            this.lblPORTIT = new LabelConFormato();
            this.txt1PORTIT = new TextBoxConFormato();
            this.lblVALTOT = new LabelConFormato();
            this.txt0VALTOT = new TextBoxConFormato();
            this.lblVALPAR = new LabelConFormato();
            this.txt1VALPAR = new TextBoxConFormato();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnGuardarCancelarIndex0 = new BotonConFormato();
            this.btnGuardarCancelarIndex1 = new BotonConFormato();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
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
            this.panel2.Controls.Add(this.lblTipo);
            this.panel2.Location = new System.Drawing.Point(12, 58);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(994, 34);
            this.panel2.TabIndex = 1;
            // 
            // lblTipo
            // 
            this.lblTipo.Bloqueado = false;
            this.lblTipo.Euskera = "";
            this.lblTipo.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTipo.Location = new System.Drawing.Point(10, 8);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Obligatorio = false;
            this.lblTipo.Size = new System.Drawing.Size(970, 20);
            this.lblTipo.TabIndex = 0;
            this.lblTipo.Text = "";
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.lblDESCRIP);
            this.panel3.Controls.Add(this.txt1DESCRIP);
            this.panel3.Controls.Add(this.lblREFCAT);
            this.panel3.Controls.Add(this.txt1REFCAT);
            this.panel3.Controls.Add(this.txt0REFCATU);
            this.panel3.Controls.Add(this.lblFECCON);
            this.panel3.Controls.Add(this.txt1FECCON);
            this.panel3.Controls.Add(this.chk0VIVHAB);
            this.panel3.Controls.Add(this.lblPORTIT);
            this.panel3.Controls.Add(this.txt1PORTIT);
            this.panel3.Controls.Add(this.lblVALTOT);
            this.panel3.Controls.Add(this.txt0VALTOT);
            this.panel3.Controls.Add(this.lblVALPAR);
            this.panel3.Controls.Add(this.txt1VALPAR);
            this.panel3.Location = new System.Drawing.Point(12, 98);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(994, 260);
            this.panel3.TabIndex = 2;
            // 
            // lblDESCRIP
            // 
            this.lblDESCRIP.Bloqueado = false;
            this.lblDESCRIP.Euskera = "";
            this.lblDESCRIP.Location = new System.Drawing.Point(20, 20);
            this.lblDESCRIP.Size = new System.Drawing.Size(200, 20);
            this.lblDESCRIP.Name = "lblDESCRIP";
            this.lblDESCRIP.Obligatorio = true;
            this.lblDESCRIP.TabIndex = 0;
            this.lblDESCRIP.Text = "Situación del inmueble";
            // 
            // txt1DESCRIP
            // 
            this.txt1DESCRIP.BackColor = System.Drawing.SystemColors.Window;
            this.txt1DESCRIP.Decimals = 0;
            this.txt1DESCRIP.DecSeparator = ',';
            this.txt1DESCRIP.Error = "";
            this.txt1DESCRIP.Format = TBFormats.Normal;
            this.txt1DESCRIP.Guardar = true;
            this.txt1DESCRIP.Location = new System.Drawing.Point(240, 16);
            this.txt1DESCRIP.MaxLength = 100;
            this.txt1DESCRIP.Name = "txt1DESCRIP";
            this.txt1DESCRIP.Obligatorio = true;
            this.txt1DESCRIP.Size = new System.Drawing.Size(700, 20);
            this.txt1DESCRIP.TabIndex = 1;
            this.txt1DESCRIP.UserValues = "";
            // 
            // lblREFCAT
            // 
            this.lblREFCAT.Bloqueado = false;
            this.lblREFCAT.Euskera = "";
            this.lblREFCAT.Location = new System.Drawing.Point(20, 54);
            this.lblREFCAT.Size = new System.Drawing.Size(184, 20);
            this.lblREFCAT.Name = "lblREFCAT";
            this.lblREFCAT.Obligatorio = false;
            this.lblREFCAT.TabIndex = 2;
            this.lblREFCAT.Text = "Referencia catastral";
            // 
            // txt1REFCAT
            // 
            this.txt1REFCAT.BackColor = System.Drawing.SystemColors.Window;
            this.txt1REFCAT.Decimals = 0;
            this.txt1REFCAT.DecSeparator = ',';
            this.txt1REFCAT.Error = "";
            this.txt1REFCAT.Format = TBFormats.AlfanumericoSinEspacio;
            this.txt1REFCAT.Guardar = true;
            this.txt1REFCAT.Location = new System.Drawing.Point(240, 50);
            this.txt1REFCAT.MaxLength = 20;
            this.txt1REFCAT.Name = "txt1REFCAT";
            this.txt1REFCAT.Obligatorio = false;
            this.txt1REFCAT.Size = new System.Drawing.Size(200, 20);
            this.txt1REFCAT.TabIndex = 3;
            this.txt1REFCAT.UserValues = "";
            // 
            // txt0REFCATU
            // 
            this.txt0REFCATU.BackColor = System.Drawing.SystemColors.Window;
            this.txt0REFCATU.Decimals = 0;
            this.txt0REFCATU.DecSeparator = ',';
            this.txt0REFCATU.Error = "";
            this.txt0REFCATU.Format = TBFormats.AlfanumericoSinEspacio;
            this.txt0REFCATU.Guardar = false;
            this.txt0REFCATU.Location = new System.Drawing.Point(240, 50);
            this.txt0REFCATU.MaxLength = 20;
            this.txt0REFCATU.Name = "txt0REFCATU";
            this.txt0REFCATU.Obligatorio = false;
            this.txt0REFCATU.Size = new System.Drawing.Size(200, 20);
            this.txt0REFCATU.TabIndex = 4;
            this.txt0REFCATU.UserValues = "";
            // 
            // lblFECCON
            // 
            this.lblFECCON.Bloqueado = false;
            this.lblFECCON.Euskera = "";
            this.lblFECCON.Location = new System.Drawing.Point(20, 88);
            this.lblFECCON.Size = new System.Drawing.Size(184, 20);
            this.lblFECCON.Name = "lblFECCON";
            this.lblFECCON.Obligatorio = false;
            this.lblFECCON.TabIndex = 5;
            this.lblFECCON.Text = "Fecha de adquisición";
            // 
            // txt1FECCON
            // 
            this.txt1FECCON.Activo = true;
            this.txt1FECCON.DevolverVacia = true;
            this.txt1FECCON.Location = new System.Drawing.Point(240, 84);
            this.txt1FECCON.Name = "txt1FECCON";
            this.txt1FECCON.Obligatorio = false;
            this.txt1FECCON.Remarcar = true;
            this.txt1FECCON.SeleccionarTodo = ControlFecha.TBSeleccionarTodo.Siempre;
            this.txt1FECCON.Size = new System.Drawing.Size(89, 20);
            this.txt1FECCON.TabIndex = 6;
            this.txt1FECCON.TabularALCompletar = true;
            this.txt1FECCON.ValidarALSalir = false;
            // 
            // chk0VIVHAB
            // 
            this.chk0VIVHAB.BolPrimeraVez = true;
            this.chk0VIVHAB.Euskera = "Ohiko etxebizitza";
            this.chk0VIVHAB.Location = new System.Drawing.Point(460, 80);
            this.chk0VIVHAB.Name = "chk0VIVHAB";
            this.chk0VIVHAB.Obligatorio = false;
            this.chk0VIVHAB.Size = new System.Drawing.Size(300, 29);
            this.chk0VIVHAB.StrTextoAMostrar = "";
            this.chk0VIVHAB.TabIndex = 7;
            this.chk0VIVHAB.Texto = "Vivienda habitual";
            this.chk0VIVHAB.UseVisualStyleBackColor = true;
            // 
            // lblPORTIT
            // 
            this.lblPORTIT.Bloqueado = false;
            this.lblPORTIT.Euskera = "";
            this.lblPORTIT.Location = new System.Drawing.Point(20, 122);
            this.lblPORTIT.Size = new System.Drawing.Size(128, 20);
            this.lblPORTIT.Name = "lblPORTIT";
            this.lblPORTIT.Obligatorio = true;
            this.lblPORTIT.TabIndex = 8;
            this.lblPORTIT.Text = "% Titularidad";
            // 
            // txt1PORTIT
            // 
            this.txt1PORTIT.BackColor = System.Drawing.SystemColors.Window;
            this.txt1PORTIT.Decimals = 2;
            this.txt1PORTIT.DecSeparator = ',';
            this.txt1PORTIT.Error = "";
            this.txt1PORTIT.Format = TBFormats.Porcentaje;
            this.txt1PORTIT.Guardar = true;
            this.txt1PORTIT.Location = new System.Drawing.Point(240, 118);
            this.txt1PORTIT.MaxLength = 6;
            this.txt1PORTIT.Name = "txt1PORTIT";
            this.txt1PORTIT.Obligatorio = true;
            this.txt1PORTIT.Size = new System.Drawing.Size(80, 20);
            this.txt1PORTIT.TabIndex = 9;
            this.txt1PORTIT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1PORTIT.UserValues = "";
            this.txt1PORTIT.Validating += new System.ComponentModel.CancelEventHandler(this.TxtValidating);
            // 
            // lblVALTOT
            // 
            this.lblVALTOT.Bloqueado = false;
            this.lblVALTOT.Euskera = "Balio osoa";
            this.lblVALTOT.Location = new System.Drawing.Point(20, 156);
            this.lblVALTOT.Size = new System.Drawing.Size(112, 20);
            this.lblVALTOT.Name = "lblVALTOT";
            this.lblVALTOT.Obligatorio = true;
            this.lblVALTOT.TabIndex = 10;
            this.lblVALTOT.Text = "Valor total";
            // 
            // txt0VALTOT
            // 
            this.txt0VALTOT.BackColor = System.Drawing.SystemColors.Window;
            this.txt0VALTOT.Decimals = 2;
            this.txt0VALTOT.DecSeparator = ',';
            this.txt0VALTOT.Error = "";
            this.txt0VALTOT.Format = TBFormats.Importe;
            this.txt0VALTOT.Guardar = false;
            this.txt0VALTOT.Location = new System.Drawing.Point(240, 152);
            this.txt0VALTOT.MaxLength = 15;
            this.txt0VALTOT.Name = "txt0VALTOT";
            this.txt0VALTOT.Obligatorio = true;
            this.txt0VALTOT.Size = new System.Drawing.Size(140, 20);
            this.txt0VALTOT.TabIndex = 11;
            this.txt0VALTOT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0VALTOT.UserValues = "";
            this.txt0VALTOT.Validating += new System.ComponentModel.CancelEventHandler(this.TxtValidating);
            // 
            // lblVALPAR
            // 
            this.lblVALPAR.Bloqueado = false;
            this.lblVALPAR.Euskera = "";
            this.lblVALPAR.Location = new System.Drawing.Point(20, 190);
            this.lblVALPAR.Size = new System.Drawing.Size(64, 20);
            this.lblVALPAR.Name = "lblVALPAR";
            this.lblVALPAR.Obligatorio = false;
            this.lblVALPAR.TabIndex = 12;
            this.lblVALPAR.Text = "Valor";
            // 
            // txt1VALPAR
            // 
            this.txt1VALPAR.BackColor = System.Drawing.Color.LightGray;
            this.txt1VALPAR.Decimals = 2;
            this.txt1VALPAR.DecSeparator = ',';
            this.txt1VALPAR.Error = "";
            this.txt1VALPAR.Format = TBFormats.Importe;
            this.txt1VALPAR.Guardar = true;
            this.txt1VALPAR.Location = new System.Drawing.Point(240, 186);
            this.txt1VALPAR.MaxLength = 15;
            this.txt1VALPAR.Name = "txt1VALPAR";
            this.txt1VALPAR.Obligatorio = false;
            this.txt1VALPAR.ReadOnly = true;
            this.txt1VALPAR.Size = new System.Drawing.Size(140, 20);
            this.txt1VALPAR.TabIndex = 13;
            this.txt1VALPAR.TabStop = false;
            this.txt1VALPAR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1VALPAR.UserValues = "";
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.btnGuardarCancelarIndex0);
            this.panel4.Controls.Add(this.btnGuardarCancelarIndex1);
            this.panel4.Location = new System.Drawing.Point(12, 370);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(994, 46);
            this.panel4.TabIndex = 3;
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
            this.btnGuardarCancelarIndex0.TabIndex = 0;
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
            this.btnGuardarCancelarIndex1.TabIndex = 1;
            this.btnGuardarCancelarIndex1.Tamanio = BotonConFormato.TipoTamanio.Normal;
            this.btnGuardarCancelarIndex1.Text = "&Cancelar";
            this.btnGuardarCancelarIndex1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGuardarCancelarIndex1.UseVisualStyleBackColor = false;
            this.btnGuardarCancelarIndex1.Click += new System.EventHandler(this.BtnGuardarCancelarClick);
            // 
            // HapfFrm06Detalle
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel4);
            this.Name = "HapfFrm06Detalle";
            this.Size = new System.Drawing.Size(1018, 430);
            this.Load += new System.EventHandler(this.HapfFrm06DetalleLoad);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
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
        private LabelConFormato lblTipo;
        private System.Windows.Forms.Panel panel3;
        private LabelConFormato lblDESCRIP;
        private TextBoxConFormato txt1DESCRIP;
        private LabelConFormato lblREFCAT;
        private TextBoxConFormato txt1REFCAT;
        private TextBoxConFormato txt0REFCATU;
        private LabelConFormato lblFECCON;
        private ControlFecha txt1FECCON;
        private CheckBoxConFormato chk0VIVHAB;
        private LabelConFormato lblPORTIT;
        private TextBoxConFormato txt1PORTIT;
        private LabelConFormato lblVALTOT;
        private TextBoxConFormato txt0VALTOT;
        private LabelConFormato lblVALPAR;
        private TextBoxConFormato txt1VALPAR;
        private System.Windows.Forms.Panel panel4;
        private BotonConFormato btnGuardarCancelarIndex0;
        private BotonConFormato btnGuardarCancelarIndex1;
    }
}
