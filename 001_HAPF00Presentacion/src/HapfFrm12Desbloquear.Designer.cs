namespace HAPF00.Presentacion
{
    partial class HapfFrm12Desbloquear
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
            this.gbDeclaraciones = new System.Windows.Forms.GroupBox();
            this.lblDni = new LabelConFormato();
            this.txtDni = new TextBoxConFormato();
            this.lblAviso = new LabelConFormato();
            this.pnlBotones = new System.Windows.Forms.Panel();
            this.btnAceptar = new BotonConFormato();
            this.btnCancelar = new BotonConFormato();
            this.gbDeclaraciones.SuspendLayout();
            this.pnlBotones.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbDeclaraciones
            // 
            this.gbDeclaraciones.Controls.Add(this.lblDni);
            this.gbDeclaraciones.Controls.Add(this.txtDni);
            this.gbDeclaraciones.Controls.Add(this.lblAviso);
            this.gbDeclaraciones.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.gbDeclaraciones.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.gbDeclaraciones.Location = new System.Drawing.Point(12, 12);
            this.gbDeclaraciones.Name = "gbDeclaraciones";
            this.gbDeclaraciones.Size = new System.Drawing.Size(588, 160);
            this.gbDeclaraciones.TabIndex = 0;
            this.gbDeclaraciones.TabStop = false;
            this.gbDeclaraciones.Text = "Patrimonio";
            // 
            // lblDni
            // 
            this.lblDni.Bloqueado = false;
            this.lblDni.Euskera = "Tekleatu desmarkatzeko NANa:";
            this.lblDni.Location = new System.Drawing.Point(24, 40);
            this.lblDni.Size = new System.Drawing.Size(208, 20);
            this.lblDni.Name = "lblDni";
            this.lblDni.Obligatorio = false;
            this.lblDni.TabIndex = 0;
            this.lblDni.Text = "Teclee DNI a desmarcar:";
            // 
            // txtDni
            // 
            this.txtDni.BackColor = System.Drawing.SystemColors.Window;
            this.txtDni.Decimals = 0;
            this.txtDni.DecSeparator = ',';
            this.txtDni.Error = "";
            this.txtDni.Format = TBFormats.AlfanumericoSinEspacio;
            this.txtDni.Guardar = false;
            this.txtDni.Location = new System.Drawing.Point(259, 36);
            this.txtDni.MaxLength = 9;
            this.txtDni.MoveNext = true;
            this.txtDni.Name = "txtDni";
            this.txtDni.Obligatorio = false;
            this.txtDni.PermitirGuardarCero = false;
            this.txtDni.Size = new System.Drawing.Size(185, 23);
            this.txtDni.TabIndex = 1;
            this.txtDni.UserValues = "";
            this.txtDni.Validating += new System.ComponentModel.CancelEventHandler(this.TxtDniValidating);
            // 
            // lblAviso
            // 
            this.lblAviso.Bloqueado = false;
            this.lblAviso.Euskera = "NANik adierazi ezean, erabilitzat markatutako Ondarearen aitorpen guztiak desmarkatuko dira.";
            this.lblAviso.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblAviso.ForeColor = System.Drawing.Color.Red;
            this.lblAviso.Location = new System.Drawing.Point(24, 84);
            this.lblAviso.Name = "lblAviso";
            this.lblAviso.Obligatorio = false;
            this.lblAviso.Size = new System.Drawing.Size(540, 60);
            this.lblAviso.TabIndex = 2;
            this.lblAviso.Text = "Si no indica un DNI, se desmarcarán todas las declaraciones de Patrimonio marcadas como en uso.";
            // 
            // pnlBotones
            // 
            this.pnlBotones.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBotones.Controls.Add(this.btnAceptar);
            this.pnlBotones.Controls.Add(this.btnCancelar);
            this.pnlBotones.Location = new System.Drawing.Point(12, 184);
            this.pnlBotones.Name = "pnlBotones";
            this.pnlBotones.Size = new System.Drawing.Size(588, 54);
            this.pnlBotones.TabIndex = 1;
            // 
            // btnAceptar
            // 
            this.btnAceptar.AutoTeclaRapida = true;
            this.btnAceptar.BackColor = System.Drawing.Color.Transparent;
            this.btnAceptar.Euskera = "&Onartu";
            this.btnAceptar.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.btnAceptar.Image = global::HAPF00.Presentacion.Properties.Resources.ico_Aceptar;
            this.btnAceptar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAceptar.Location = new System.Drawing.Point(338, 8);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(105, 36);
            this.btnAceptar.TabIndex = 0;
            this.btnAceptar.Tamanio = BotonConFormato.TipoTamanio.PeqR;
            this.btnAceptar.Text = "Ace&ptar";
            this.btnAceptar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAceptar.UseVisualStyleBackColor = false;
            this.btnAceptar.Click += new System.EventHandler(this.BtnAceptarClick);
            // 
            // btnCancelar
            // 
            this.btnCancelar.AutoTeclaRapida = true;
            this.btnCancelar.BackColor = System.Drawing.Color.Transparent;
            this.btnCancelar.CausesValidation = false;
            this.btnCancelar.Euskera = "&Kantzelatu";
            this.btnCancelar.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.btnCancelar.Image = global::HAPF00.Presentacion.Properties.Resources.ico_Cancelar;
            this.btnCancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancelar.Location = new System.Drawing.Point(458, 8);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(105, 36);
            this.btnCancelar.TabIndex = 1;
            this.btnCancelar.Tamanio = BotonConFormato.TipoTamanio.PeqR;
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancelar.UseVisualStyleBackColor = false;
            this.btnCancelar.Click += new System.EventHandler(this.BtnCancelarClick);
            // 
            // HapfFrm12Desbloquear
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.ClientSize = new System.Drawing.Size(612, 250);
            this.ControlBox = false;
            this.Controls.Add(this.gbDeclaraciones);
            this.Controls.Add(this.pnlBotones);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HapfFrm12Desbloquear";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Desbloquear declaraciones de Patrimonio";
            this.Load += new System.EventHandler(this.HapfFrm12DesbloquearLoad);
            this.gbDeclaraciones.ResumeLayout(false);
            this.gbDeclaraciones.PerformLayout();
            this.pnlBotones.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox gbDeclaraciones;
        private LabelConFormato lblDni;
        private TextBoxConFormato txtDni;
        private LabelConFormato lblAviso;
        private System.Windows.Forms.Panel pnlBotones;
        private BotonConFormato btnAceptar;
        private BotonConFormato btnCancelar;
    }
}
