namespace HAPF00.Presentacion
{
    partial class Hapfk1000OpcionTributaria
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
            this.lblNFPENS = new HAPF00.Presentacion.LabelConFormato();
            this.txt1NFPENS = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblNFPECO = new HAPF00.Presentacion.LabelConFormato();
            this.txt1NFPECO = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblNFRETR = new HAPF00.Presentacion.LabelConFormato();
            this.txt0NFRETR = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblNFNDES = new HAPF00.Presentacion.LabelConFormato();
            this.txt0NFNDES = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblNFREPR = new HAPF00.Presentacion.LabelConFormato();
            this.txt0NFREPR = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblNFRECO = new HAPF00.Presentacion.LabelConFormato();
            this.txt0NFRECO = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblNFDIFE = new HAPF00.Presentacion.LabelConFormato();
            this.txt0NFDIFE = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblDECESP = new HAPF00.Presentacion.LabelConFormato();
            this.txt0DECESP = new HAPF00.Presentacion.TextBoxConFormato();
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
            this.panel1.Controls.Add(this.lblNFPENS);
            this.panel1.Controls.Add(this.txt1NFPENS);
            this.panel1.Controls.Add(this.lblNFPECO);
            this.panel1.Controls.Add(this.txt1NFPECO);
            this.panel1.Controls.Add(this.lblNFRETR);
            this.panel1.Controls.Add(this.txt0NFRETR);
            this.panel1.Controls.Add(this.lblNFNDES);
            this.panel1.Controls.Add(this.txt0NFNDES);
            this.panel1.Controls.Add(this.lblNFREPR);
            this.panel1.Controls.Add(this.txt0NFREPR);
            this.panel1.Controls.Add(this.lblNFRECO);
            this.panel1.Controls.Add(this.txt0NFRECO);
            this.panel1.Controls.Add(this.lblNFDIFE);
            this.panel1.Controls.Add(this.txt0NFDIFE);
            this.panel1.Controls.Add(this.lblDECESP);
            this.panel1.Controls.Add(this.txt0DECESP);
            this.panel1.Controls.Add(this.btnResumen);
            this.panel1.Location = new System.Drawing.Point(20, 55);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(940, 560);
            this.panel1.TabIndex = 1;
            // 
            // lblNFPENS
            // 
            this.lblNFPENS.Bloqueado = false;
            this.lblNFPENS.Euskera = "";
            this.lblNFPENS.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblNFPENS.Location = new System.Drawing.Point(20, 20);
            this.lblNFPENS.Name = "lblNFPENS";
            this.lblNFPENS.Obligatorio = false;
            this.lblNFPENS.Size = new System.Drawing.Size(420, 23);
            this.lblNFPENS.TabIndex = 1;
            this.lblNFPENS.Text = "Satisface anualidades por alimentos a los hijos (1 = sí)";
            this.lblNFPENS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1NFPENS
            // 
            this.txt1NFPENS.BackColor = System.Drawing.SystemColors.Window;
            this.txt1NFPENS.Decimals = 2;
            this.txt1NFPENS.DecSeparator = ',';
            this.txt1NFPENS.Error = "";
            this.txt1NFPENS.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1NFPENS.Format = HAPF00.Presentacion.TBFormats.EnteroSinSigno;
            this.txt1NFPENS.Guardar = true;
            this.txt1NFPENS.Location = new System.Drawing.Point(450, 20);
            this.txt1NFPENS.MaxLength = 1;
            this.txt1NFPENS.MoveNext = true;
            this.txt1NFPENS.Name = "txt1NFPENS";
            this.txt1NFPENS.Obligatorio = false;
            this.txt1NFPENS.PermitirGuardarCero = false;
            this.txt1NFPENS.Size = new System.Drawing.Size(140, 23);
            this.txt1NFPENS.TabIndex = 2;
            this.txt1NFPENS.UserValues = "";
            // 
            // lblNFPECO
            // 
            this.lblNFPECO.Bloqueado = false;
            this.lblNFPECO.Euskera = "";
            this.lblNFPECO.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblNFPECO.Location = new System.Drawing.Point(20, 53);
            this.lblNFPECO.Name = "lblNFPECO";
            this.lblNFPECO.Obligatorio = false;
            this.lblNFPECO.Size = new System.Drawing.Size(420, 23);
            this.lblNFPECO.TabIndex = 3;
            this.lblNFPECO.Text = "Pensión compensatoria satisfecha al cónyuge";
            this.lblNFPECO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1NFPECO
            // 
            this.txt1NFPECO.BackColor = System.Drawing.SystemColors.Window;
            this.txt1NFPECO.Decimals = 2;
            this.txt1NFPECO.DecSeparator = ',';
            this.txt1NFPECO.Error = "";
            this.txt1NFPECO.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1NFPECO.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1NFPECO.Guardar = true;
            this.txt1NFPECO.Location = new System.Drawing.Point(450, 53);
            this.txt1NFPECO.MaxLength = 21;
            this.txt1NFPECO.MoveNext = true;
            this.txt1NFPECO.Name = "txt1NFPECO";
            this.txt1NFPECO.Obligatorio = false;
            this.txt1NFPECO.PermitirGuardarCero = false;
            this.txt1NFPECO.Size = new System.Drawing.Size(140, 23);
            this.txt1NFPECO.TabIndex = 4;
            this.txt1NFPECO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1NFPECO.UserValues = "";
            // 
            // lblNFRETR
            // 
            this.lblNFRETR.Bloqueado = false;
            this.lblNFRETR.Euskera = "";
            this.lblNFRETR.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblNFRETR.Location = new System.Drawing.Point(20, 86);
            this.lblNFRETR.Name = "lblNFRETR";
            this.lblNFRETR.Obligatorio = false;
            this.lblNFRETR.Size = new System.Drawing.Size(420, 23);
            this.lblNFRETR.TabIndex = 5;
            this.lblNFRETR.Text = "Rendimientos íntegros del trabajo";
            this.lblNFRETR.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt0NFRETR
            // 
            this.txt0NFRETR.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt0NFRETR.Decimals = 2;
            this.txt0NFRETR.DecSeparator = ',';
            this.txt0NFRETR.Error = "";
            this.txt0NFRETR.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0NFRETR.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt0NFRETR.Guardar = false;
            this.txt0NFRETR.Location = new System.Drawing.Point(450, 86);
            this.txt0NFRETR.MaxLength = 21;
            this.txt0NFRETR.MoveNext = true;
            this.txt0NFRETR.Name = "txt0NFRETR";
            this.txt0NFRETR.Obligatorio = false;
            this.txt0NFRETR.PermitirGuardarCero = false;
            this.txt0NFRETR.ReadOnly = true;
            this.txt0NFRETR.Size = new System.Drawing.Size(140, 23);
            this.txt0NFRETR.TabIndex = 6;
            this.txt0NFRETR.TabStop = false;
            this.txt0NFRETR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0NFRETR.UserValues = "";
            // 
            // lblNFNDES
            // 
            this.lblNFNDES.Bloqueado = false;
            this.lblNFNDES.Euskera = "";
            this.lblNFNDES.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblNFNDES.Location = new System.Drawing.Point(20, 119);
            this.lblNFNDES.Name = "lblNFNDES";
            this.lblNFNDES.Obligatorio = false;
            this.lblNFNDES.Size = new System.Drawing.Size(420, 23);
            this.lblNFNDES.TabIndex = 7;
            this.lblNFNDES.Text = "Número de descendientes";
            this.lblNFNDES.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt0NFNDES
            // 
            this.txt0NFNDES.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt0NFNDES.Decimals = 2;
            this.txt0NFNDES.DecSeparator = ',';
            this.txt0NFNDES.Error = "";
            this.txt0NFNDES.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0NFNDES.Format = HAPF00.Presentacion.TBFormats.EnteroSinSigno;
            this.txt0NFNDES.Guardar = false;
            this.txt0NFNDES.Location = new System.Drawing.Point(450, 119);
            this.txt0NFNDES.MaxLength = 50;
            this.txt0NFNDES.MoveNext = true;
            this.txt0NFNDES.Name = "txt0NFNDES";
            this.txt0NFNDES.Obligatorio = false;
            this.txt0NFNDES.PermitirGuardarCero = false;
            this.txt0NFNDES.ReadOnly = true;
            this.txt0NFNDES.Size = new System.Drawing.Size(140, 23);
            this.txt0NFNDES.TabIndex = 8;
            this.txt0NFNDES.TabStop = false;
            this.txt0NFNDES.UserValues = "";
            // 
            // lblNFREPR
            // 
            this.lblNFREPR.Bloqueado = false;
            this.lblNFREPR.Euskera = "";
            this.lblNFREPR.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblNFREPR.Location = new System.Drawing.Point(20, 152);
            this.lblNFREPR.Name = "lblNFREPR";
            this.lblNFREPR.Obligatorio = false;
            this.lblNFREPR.Size = new System.Drawing.Size(420, 23);
            this.lblNFREPR.TabIndex = 9;
            this.lblNFREPR.Text = "Retenciones practicadas";
            this.lblNFREPR.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt0NFREPR
            // 
            this.txt0NFREPR.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt0NFREPR.Decimals = 2;
            this.txt0NFREPR.DecSeparator = ',';
            this.txt0NFREPR.Error = "";
            this.txt0NFREPR.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0NFREPR.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt0NFREPR.Guardar = false;
            this.txt0NFREPR.Location = new System.Drawing.Point(450, 152);
            this.txt0NFREPR.MaxLength = 21;
            this.txt0NFREPR.MoveNext = true;
            this.txt0NFREPR.Name = "txt0NFREPR";
            this.txt0NFREPR.Obligatorio = false;
            this.txt0NFREPR.PermitirGuardarCero = false;
            this.txt0NFREPR.ReadOnly = true;
            this.txt0NFREPR.Size = new System.Drawing.Size(140, 23);
            this.txt0NFREPR.TabIndex = 10;
            this.txt0NFREPR.TabStop = false;
            this.txt0NFREPR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0NFREPR.UserValues = "";
            // 
            // lblNFRECO
            // 
            this.lblNFRECO.Bloqueado = false;
            this.lblNFRECO.Euskera = "";
            this.lblNFRECO.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblNFRECO.Location = new System.Drawing.Point(20, 185);
            this.lblNFRECO.Name = "lblNFRECO";
            this.lblNFRECO.Obligatorio = false;
            this.lblNFRECO.Size = new System.Drawing.Size(420, 23);
            this.lblNFRECO.TabIndex = 11;
            this.lblNFRECO.Text = "Retenciones que correspondían";
            this.lblNFRECO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt0NFRECO
            // 
            this.txt0NFRECO.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt0NFRECO.Decimals = 2;
            this.txt0NFRECO.DecSeparator = ',';
            this.txt0NFRECO.Error = "";
            this.txt0NFRECO.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0NFRECO.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt0NFRECO.Guardar = false;
            this.txt0NFRECO.Location = new System.Drawing.Point(450, 185);
            this.txt0NFRECO.MaxLength = 21;
            this.txt0NFRECO.MoveNext = true;
            this.txt0NFRECO.Name = "txt0NFRECO";
            this.txt0NFRECO.Obligatorio = false;
            this.txt0NFRECO.PermitirGuardarCero = false;
            this.txt0NFRECO.ReadOnly = true;
            this.txt0NFRECO.Size = new System.Drawing.Size(140, 23);
            this.txt0NFRECO.TabIndex = 12;
            this.txt0NFRECO.TabStop = false;
            this.txt0NFRECO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0NFRECO.UserValues = "";
            // 
            // lblNFDIFE
            // 
            this.lblNFDIFE.Bloqueado = false;
            this.lblNFDIFE.Euskera = "";
            this.lblNFDIFE.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblNFDIFE.Location = new System.Drawing.Point(20, 218);
            this.lblNFDIFE.Name = "lblNFDIFE";
            this.lblNFDIFE.Obligatorio = false;
            this.lblNFDIFE.Size = new System.Drawing.Size(420, 23);
            this.lblNFDIFE.TabIndex = 13;
            this.lblNFDIFE.Text = "Diferencia de retenciones";
            this.lblNFDIFE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt0NFDIFE
            // 
            this.txt0NFDIFE.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt0NFDIFE.Decimals = 2;
            this.txt0NFDIFE.DecSeparator = ',';
            this.txt0NFDIFE.Error = "";
            this.txt0NFDIFE.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0NFDIFE.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt0NFDIFE.Guardar = false;
            this.txt0NFDIFE.Location = new System.Drawing.Point(450, 218);
            this.txt0NFDIFE.MaxLength = 21;
            this.txt0NFDIFE.MoveNext = true;
            this.txt0NFDIFE.Name = "txt0NFDIFE";
            this.txt0NFDIFE.Obligatorio = false;
            this.txt0NFDIFE.PermitirGuardarCero = false;
            this.txt0NFDIFE.ReadOnly = true;
            this.txt0NFDIFE.Size = new System.Drawing.Size(140, 23);
            this.txt0NFDIFE.TabIndex = 14;
            this.txt0NFDIFE.TabStop = false;
            this.txt0NFDIFE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0NFDIFE.UserValues = "";
            // 
            // lblDECESP
            // 
            this.lblDECESP.Bloqueado = false;
            this.lblDECESP.Euskera = "";
            this.lblDECESP.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblDECESP.Location = new System.Drawing.Point(20, 251);
            this.lblDECESP.Name = "lblDECESP";
            this.lblDECESP.Obligatorio = false;
            this.lblDECESP.Size = new System.Drawing.Size(420, 23);
            this.lblDECESP.TabIndex = 15;
            this.lblDECESP.Text = "Resultado de la opción tributaria";
            this.lblDECESP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt0DECESP
            // 
            this.txt0DECESP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt0DECESP.Decimals = 2;
            this.txt0DECESP.DecSeparator = ',';
            this.txt0DECESP.Error = "";
            this.txt0DECESP.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0DECESP.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt0DECESP.Guardar = false;
            this.txt0DECESP.Location = new System.Drawing.Point(450, 251);
            this.txt0DECESP.MaxLength = 21;
            this.txt0DECESP.MoveNext = true;
            this.txt0DECESP.Name = "txt0DECESP";
            this.txt0DECESP.Obligatorio = false;
            this.txt0DECESP.PermitirGuardarCero = false;
            this.txt0DECESP.ReadOnly = true;
            this.txt0DECESP.Size = new System.Drawing.Size(140, 23);
            this.txt0DECESP.TabIndex = 16;
            this.txt0DECESP.TabStop = false;
            this.txt0DECESP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0DECESP.UserValues = "";
            // 
            // btnResumen
            // 
            this.btnResumen.AutoTeclaRapida = true;
            this.btnResumen.Euskera = "";
            this.btnResumen.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.btnResumen.Image = global::HAPF00.Presentacion.Properties.Resources.ico_Volver;
            this.btnResumen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnResumen.Location = new System.Drawing.Point(408, 300);
            this.btnResumen.Name = "btnResumen";
            this.btnResumen.Size = new System.Drawing.Size(182, 40);
            this.btnResumen.TabIndex = 17;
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
            // Hapfk1000OpcionTributaria
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tabControlContribuyentes);
            this.Name = "Hapfk1000OpcionTributaria";
            this.Size = new System.Drawing.Size(984, 642);
            this.Load += new System.EventHandler(this.Hapfk1000OpcionTributariaLoad);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.epResultadoError)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private TabControlContribuyentes tabControlContribuyentes;
        private ErrorProviderConFormato epResultadoError;
        private LabelConFormato lblNFPENS;
        private TextBoxConFormato txt1NFPENS;
        private LabelConFormato lblNFPECO;
        private TextBoxConFormato txt1NFPECO;
        private LabelConFormato lblNFRETR;
        private TextBoxConFormato txt0NFRETR;
        private LabelConFormato lblNFNDES;
        private TextBoxConFormato txt0NFNDES;
        private LabelConFormato lblNFREPR;
        private TextBoxConFormato txt0NFREPR;
        private LabelConFormato lblNFRECO;
        private TextBoxConFormato txt0NFRECO;
        private LabelConFormato lblNFDIFE;
        private TextBoxConFormato txt0NFDIFE;
        private LabelConFormato lblDECESP;
        private TextBoxConFormato txt0DECESP;
        private BotonConFormato btnResumen;
    }
}
