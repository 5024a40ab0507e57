namespace HAPF00.Presentacion
{
    partial class HAPFK3000CuotaDiferencial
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
            this.lblImporte = new HAPF00.Presentacion.LabelConFormato();
            this.lblEjercicioIndex0 = new HAPF00.Presentacion.LabelConFormato();
            this.txt1IMPOR1 = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblEjercicioIndex1 = new HAPF00.Presentacion.LabelConFormato();
            this.txt1IMPOR2 = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblEjercicioIndex2 = new HAPF00.Presentacion.LabelConFormato();
            this.txt1IMPOR3 = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblEjercicioIndex3 = new HAPF00.Presentacion.LabelConFormato();
            this.txt1IMPOR4 = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblEjercicioIndex4 = new HAPF00.Presentacion.LabelConFormato();
            this.txt1IMPOR5 = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblINCPER = new HAPF00.Presentacion.LabelConFormato();
            this.txt0INCPER = new HAPF00.Presentacion.TextBoxConFormato();
            this.lblCUODIF = new HAPF00.Presentacion.LabelConFormato();
            this.txt0CUODIF = new HAPF00.Presentacion.TextBoxConFormato();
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
            this.panel1.Controls.Add(this.lblImporte);
            this.panel1.Controls.Add(this.lblEjercicioIndex0);
            this.panel1.Controls.Add(this.txt1IMPOR1);
            this.panel1.Controls.Add(this.lblEjercicioIndex1);
            this.panel1.Controls.Add(this.txt1IMPOR2);
            this.panel1.Controls.Add(this.lblEjercicioIndex2);
            this.panel1.Controls.Add(this.txt1IMPOR3);
            this.panel1.Controls.Add(this.lblEjercicioIndex3);
            this.panel1.Controls.Add(this.txt1IMPOR4);
            this.panel1.Controls.Add(this.lblEjercicioIndex4);
            this.panel1.Controls.Add(this.txt1IMPOR5);
            this.panel1.Controls.Add(this.lblINCPER);
            this.panel1.Controls.Add(this.txt0INCPER);
            this.panel1.Controls.Add(this.lblCUODIF);
            this.panel1.Controls.Add(this.txt0CUODIF);
            this.panel1.Controls.Add(this.btnResumen);
            this.panel1.Location = new System.Drawing.Point(20, 55);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(940, 560);
            this.panel1.TabIndex = 1;
            // 
            // lblImporte
            // 
            this.lblImporte.Bloqueado = false;
            this.lblImporte.Euskera = "";
            this.lblImporte.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblImporte.Location = new System.Drawing.Point(230, 10);
            this.lblImporte.Name = "lblImporte";
            this.lblImporte.Obligatorio = false;
            this.lblImporte.Size = new System.Drawing.Size(140, 23);
            this.lblImporte.TabIndex = 1;
            this.lblImporte.Text = "Importe";
            this.lblImporte.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblEjercicioIndex0
            // 
            this.lblEjercicioIndex0.Bloqueado = false;
            this.lblEjercicioIndex0.Euskera = "";
            this.lblEjercicioIndex0.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblEjercicioIndex0.Location = new System.Drawing.Point(20, 40);
            this.lblEjercicioIndex0.Name = "lblEjercicioIndex0";
            this.lblEjercicioIndex0.Obligatorio = false;
            this.lblEjercicioIndex0.Size = new System.Drawing.Size(200, 23);
            this.lblEjercicioIndex0.TabIndex = 2;
            this.lblEjercicioIndex0.Text = "Ejercicio <EJER-5>";
            this.lblEjercicioIndex0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1IMPOR1
            // 
            this.txt1IMPOR1.BackColor = System.Drawing.SystemColors.Window;
            this.txt1IMPOR1.Decimals = 2;
            this.txt1IMPOR1.DecSeparator = ',';
            this.txt1IMPOR1.Error = "";
            this.txt1IMPOR1.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1IMPOR1.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1IMPOR1.Guardar = true;
            this.txt1IMPOR1.Location = new System.Drawing.Point(230, 40);
            this.txt1IMPOR1.MaxLength = 21;
            this.txt1IMPOR1.MoveNext = true;
            this.txt1IMPOR1.Name = "txt1IMPOR1";
            this.txt1IMPOR1.Obligatorio = false;
            this.txt1IMPOR1.PermitirGuardarCero = false;
            this.txt1IMPOR1.Size = new System.Drawing.Size(140, 23);
            this.txt1IMPOR1.TabIndex = 3;
            this.txt1IMPOR1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1IMPOR1.UserValues = "";
            // 
            // lblEjercicioIndex1
            // 
            this.lblEjercicioIndex1.Bloqueado = false;
            this.lblEjercicioIndex1.Euskera = "";
            this.lblEjercicioIndex1.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblEjercicioIndex1.Location = new System.Drawing.Point(20, 73);
            this.lblEjercicioIndex1.Name = "lblEjercicioIndex1";
            this.lblEjercicioIndex1.Obligatorio = false;
            this.lblEjercicioIndex1.Size = new System.Drawing.Size(200, 23);
            this.lblEjercicioIndex1.TabIndex = 4;
            this.lblEjercicioIndex1.Text = "Ejercicio <EJER-4>";
            this.lblEjercicioIndex1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1IMPOR2
            // 
            this.txt1IMPOR2.BackColor = System.Drawing.SystemColors.Window;
            this.txt1IMPOR2.Decimals = 2;
            this.txt1IMPOR2.DecSeparator = ',';
            this.txt1IMPOR2.Error = "";
            this.txt1IMPOR2.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1IMPOR2.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1IMPOR2.Guardar = true;
            this.txt1IMPOR2.Location = new System.Drawing.Point(230, 73);
            this.txt1IMPOR2.MaxLength = 21;
            this.txt1IMPOR2.MoveNext = true;
            this.txt1IMPOR2.Name = "txt1IMPOR2";
            this.txt1IMPOR2.Obligatorio = false;
            this.txt1IMPOR2.PermitirGuardarCero = false;
            this.txt1IMPOR2.Size = new System.Drawing.Size(140, 23);
            this.txt1IMPOR2.TabIndex = 5;
            this.txt1IMPOR2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1IMPOR2.UserValues = "";
            // 
            // lblEjercicioIndex2
            // 
            this.lblEjercicioIndex2.Bloqueado = false;
            this.lblEjercicioIndex2.Euskera = "";
            this.lblEjercicioIndex2.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblEjercicioIndex2.Location = new System.Drawing.Point(20, 106);
            this.lblEjercicioIndex2.Name = "lblEjercicioIndex2";
            this.lblEjercicioIndex2.Obligatorio = false;
            this.lblEjercicioIndex2.Size = new System.Drawing.Size(200, 23);
            this.lblEjercicioIndex2.TabIndex = 6;
            this.lblEjercicioIndex2.Text = "Ejercicio <EJER-3>";
            this.lblEjercicioIndex2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1IMPOR3
            // 
            this.txt1IMPOR3.BackColor = System.Drawing.SystemColors.Window;
            this.txt1IMPOR3.Decimals = 2;
            this.txt1IMPOR3.DecSeparator = ',';
            this.txt1IMPOR3.Error = "";
            this.txt1IMPOR3.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1IMPOR3.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1IMPOR3.Guardar = true;
            this.txt1IMPOR3.Location = new System.Drawing.Point(230, 106);
            this.txt1IMPOR3.MaxLength = 21;
            this.txt1IMPOR3.MoveNext = true;
            this.txt1IMPOR3.Name = "txt1IMPOR3";
            this.txt1IMPOR3.Obligatorio = false;
            this.txt1IMPOR3.PermitirGuardarCero = false;
            this.txt1IMPOR3.Size = new System.Drawing.Size(140, 23);
            this.txt1IMPOR3.TabIndex = 7;
            this.txt1IMPOR3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1IMPOR3.UserValues = "";
            // 
            // lblEjercicioIndex3
            // 
            this.lblEjercicioIndex3.Bloqueado = false;
            this.lblEjercicioIndex3.Euskera = "";
            this.lblEjercicioIndex3.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblEjercicioIndex3.Location = new System.Drawing.Point(20, 139);
            this.lblEjercicioIndex3.Name = "lblEjercicioIndex3";
            this.lblEjercicioIndex3.Obligatorio = false;
            this.lblEjercicioIndex3.Size = new System.Drawing.Size(200, 23);
            this.lblEjercicioIndex3.TabIndex = 8;
            this.lblEjercicioIndex3.Text = "Ejercicio <EJER-2>";
            this.lblEjercicioIndex3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1IMPOR4
            // 
            this.txt1IMPOR4.BackColor = System.Drawing.SystemColors.Window;
            this.txt1IMPOR4.Decimals = 2;
            this.txt1IMPOR4.DecSeparator = ',';
            this.txt1IMPOR4.Error = "";
            this.txt1IMPOR4.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1IMPOR4.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1IMPOR4.Guardar = true;
            this.txt1IMPOR4.Location = new System.Drawing.Point(230, 139);
            this.txt1IMPOR4.MaxLength = 21;
            this.txt1IMPOR4.MoveNext = true;
            this.txt1IMPOR4.Name = "txt1IMPOR4";
            this.txt1IMPOR4.Obligatorio = false;
            this.txt1IMPOR4.PermitirGuardarCero = false;
            this.txt1IMPOR4.Size = new System.Drawing.Size(140, 23);
            this.txt1IMPOR4.TabIndex = 9;
            this.txt1IMPOR4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1IMPOR4.UserValues = "";
            // 
            // lblEjercicioIndex4
            // 
            this.lblEjercicioIndex4.Bloqueado = false;
            this.lblEjercicioIndex4.Euskera = "";
            this.lblEjercicioIndex4.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblEjercicioIndex4.Location = new System.Drawing.Point(20, 172);
            this.lblEjercicioIndex4.Name = "lblEjercicioIndex4";
            this.lblEjercicioIndex4.Obligatorio = false;
            this.lblEjercicioIndex4.Size = new System.Drawing.Size(200, 23);
            this.lblEjercicioIndex4.TabIndex = 10;
            this.lblEjercicioIndex4.Text = "Ejercicio <EJER-1>";
            this.lblEjercicioIndex4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt1IMPOR5
            // 
            this.txt1IMPOR5.BackColor = System.Drawing.SystemColors.Window;
            this.txt1IMPOR5.Decimals = 2;
            this.txt1IMPOR5.DecSeparator = ',';
            this.txt1IMPOR5.Error = "";
            this.txt1IMPOR5.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt1IMPOR5.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt1IMPOR5.Guardar = true;
            this.txt1IMPOR5.Location = new System.Drawing.Point(230, 172);
            this.txt1IMPOR5.MaxLength = 21;
            this.txt1IMPOR5.MoveNext = true;
            this.txt1IMPOR5.Name = "txt1IMPOR5";
            this.txt1IMPOR5.Obligatorio = false;
            this.txt1IMPOR5.PermitirGuardarCero = false;
            this.txt1IMPOR5.Size = new System.Drawing.Size(140, 23);
            this.txt1IMPOR5.TabIndex = 11;
            this.txt1IMPOR5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1IMPOR5.UserValues = "";
            // 
            // lblINCPER
            // 
            this.lblINCPER.Bloqueado = false;
            this.lblINCPER.Euskera = "";
            this.lblINCPER.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblINCPER.Location = new System.Drawing.Point(20, 210);
            this.lblINCPER.Name = "lblINCPER";
            this.lblINCPER.Obligatorio = false;
            this.lblINCPER.Size = new System.Drawing.Size(200, 23);
            this.lblINCPER.TabIndex = 12;
            this.lblINCPER.Text = "Incremento por pérdida de beneficios fiscales";
            this.lblINCPER.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt0INCPER
            // 
            this.txt0INCPER.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt0INCPER.Decimals = 2;
            this.txt0INCPER.DecSeparator = ',';
            this.txt0INCPER.Error = "";
            this.txt0INCPER.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0INCPER.Format = HAPF00.Presentacion.TBFormats.Importe;
            this.txt0INCPER.Guardar = false;
            this.txt0INCPER.Location = new System.Drawing.Point(230, 210);
            this.txt0INCPER.MaxLength = 21;
            this.txt0INCPER.MoveNext = true;
            this.txt0INCPER.Name = "txt0INCPER";
            this.txt0INCPER.Obligatorio = false;
            this.txt0INCPER.PermitirGuardarCero = false;
            this.txt0INCPER.ReadOnly = true;
            this.txt0INCPER.Size = new System.Drawing.Size(140, 23);
            this.txt0INCPER.TabIndex = 13;
            this.txt0INCPER.TabStop = false;
            this.txt0INCPER.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0INCPER.UserValues = "";
            // 
            // lblCUODIF
            // 
            this.lblCUODIF.Bloqueado = false;
            this.lblCUODIF.Euskera = "";
            this.lblCUODIF.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblCUODIF.Location = new System.Drawing.Point(20, 243);
            this.lblCUODIF.Name = "lblCUODIF";
            this.lblCUODIF.Obligatorio = false;
            this.lblCUODIF.Size = new System.Drawing.Size(200, 23);
            this.lblCUODIF.TabIndex = 14;
            this.lblCUODIF.Text = "Cuota diferencial";
            this.lblCUODIF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt0CUODIF
            // 
            this.txt0CUODIF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt0CUODIF.Decimals = 2;
            this.txt0CUODIF.DecSeparator = ',';
            this.txt0CUODIF.Error = "";
            this.txt0CUODIF.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0CUODIF.Format = HAPF00.Presentacion.TBFormats.ImporteConSigno;
            this.txt0CUODIF.Guardar = false;
            this.txt0CUODIF.Location = new System.Drawing.Point(230, 243);
            this.txt0CUODIF.MaxLength = 21;
            this.txt0CUODIF.MoveNext = true;
            this.txt0CUODIF.Name = "txt0CUODIF";
            this.txt0CUODIF.Obligatorio = false;
            this.txt0CUODIF.PermitirGuardarCero = false;
            this.txt0CUODIF.ReadOnly = true;
            this.txt0CUODIF.Size = new System.Drawing.Size(140, 23);
            this.txt0CUODIF.TabIndex = 15;
            this.txt0CUODIF.TabStop = false;
            this.txt0CUODIF.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0CUODIF.UserValues = "";
            // 
            // btnResumen
            // 
            this.btnResumen.AutoTeclaRapida = true;
            this.btnResumen.Euskera = "";
            this.btnResumen.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.btnResumen.Image = global::HAPF00.Presentacion.Properties.Resources.ico_Volver;
            this.btnResumen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnResumen.Location = new System.Drawing.Point(400, 290);
            this.btnResumen.Name = "btnResumen";
            this.btnResumen.Size = new System.Drawing.Size(182, 40);
            this.btnResumen.TabIndex = 16;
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
            // HAPFK3000CuotaDiferencial
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tabControlContribuyentes);
            this.Name = "HAPFK3000CuotaDiferencial";
            this.Size = new System.Drawing.Size(984, 642);
            this.Load += new System.EventHandler(this.HAPFK3000CuotaDiferencialLoad);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.epResultadoError)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private TabControlContribuyentes tabControlContribuyentes;
        private ErrorProviderConFormato epResultadoError;
        private LabelConFormato lblImporte;
        private LabelConFormato lblEjercicioIndex0;
        private TextBoxConFormato txt1IMPOR1;
        private LabelConFormato lblEjercicioIndex1;
        private TextBoxConFormato txt1IMPOR2;
        private LabelConFormato lblEjercicioIndex2;
        private TextBoxConFormato txt1IMPOR3;
        private LabelConFormato lblEjercicioIndex3;
        private TextBoxConFormato txt1IMPOR4;
        private LabelConFormato lblEjercicioIndex4;
        private TextBoxConFormato txt1IMPOR5;
        private LabelConFormato lblINCPER;
        private TextBoxConFormato txt0INCPER;
        private LabelConFormato lblCUODIF;
        private TextBoxConFormato txt0CUODIF;
        private BotonConFormato btnResumen;
    }
}
