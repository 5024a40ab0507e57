namespace HAPF00.Presentacion
{
    partial class HapfFrm17SignIn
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
            this.gbHost = new System.Windows.Forms.GroupBox();
            this.lblUsuario = new LabelConFormato();
            this.txt0Usuario = new TextBoxConFormato();
            this.lblClave = new LabelConFormato();
            this.txt0Clave = new TextBoxConFormato();
            this.pnlBotones = new System.Windows.Forms.Panel();
            this.btnAceptar = new BotonConFormato();
            this.btnCancelar = new BotonConFormato();
            this.gbHost.SuspendLayout();
            this.pnlBotones.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbHost
            // 
            this.gbHost.Controls.Add(this.lblUsuario);
            this.gbHost.Controls.Add(this.txt0Usuario);
            this.gbHost.Controls.Add(this.lblClave);
            this.gbHost.Controls.Add(this.txt0Clave);
            this.gbHost.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.gbHost.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.gbHost.Location = new System.Drawing.Point(12, 12);
            this.gbHost.Name = "gbHost";
            this.gbHost.Size = new System.Drawing.Size(388, 110);
            this.gbHost.TabIndex = 0;
            this.gbHost.TabStop = false;
            this.gbHost.Text = "Host";
            // 
            // lblUsuario
            // 
            this.lblUsuario.Bloqueado = false;
            this.lblUsuario.Euskera = "Erabiltzailea";
            this.lblUsuario.Location = new System.Drawing.Point(20, 34);
            this.lblUsuario.Size = new System.Drawing.Size(80, 20);
            this.lblUsuario.Name = "lblUsuario";
            this.lblUsuario.Obligatorio = true;
            this.lblUsuario.TabIndex = 0;
            this.lblUsuario.Text = "Usuario";
            // 
            // txt0Usuario
            // 
            this.txt0Usuario.BackColor = System.Drawing.SystemColors.Window;
            this.txt0Usuario.Decimals = 0;
            this.txt0Usuario.DecSeparator = ',';
            this.txt0Usuario.Error = "";
            this.txt0Usuario.Format = TBFormats.AlfanumericoSinEspacio;
            this.txt0Usuario.Guardar = false;
            this.txt0Usuario.Location = new System.Drawing.Point(160, 30);
            this.txt0Usuario.MaxLength = 8;
            this.txt0Usuario.Name = "txt0Usuario";
            this.txt0Usuario.Obligatorio = true;
            this.txt0Usuario.Size = new System.Drawing.Size(200, 23);
            this.txt0Usuario.TabIndex = 1;
            this.txt0Usuario.UserValues = "";
            // 
            // lblClave
            // 
            this.lblClave.Bloqueado = false;
            this.lblClave.Euskera = "Pasahitza";
            this.lblClave.Location = new System.Drawing.Point(20, 70);
            this.lblClave.Size = new System.Drawing.Size(104, 20);
            this.lblClave.Name = "lblClave";
            this.lblClave.Obligatorio = true;
            this.lblClave.TabIndex = 2;
            this.lblClave.Text = "Contraseña";
            // 
            // txt0Clave
            // 
            this.txt0Clave.BackColor = System.Drawing.SystemColors.Window;
            this.txt0Clave.Decimals = 0;
            this.txt0Clave.DecSeparator = ',';
            this.txt0Clave.Error = "";
            this.txt0Clave.Format = TBFormats.Normal;
            this.txt0Clave.Guardar = false;
            this.txt0Clave.Location = new System.Drawing.Point(160, 66);
            this.txt0Clave.MaxLength = 8;
            this.txt0Clave.Name = "txt0Clave";
            this.txt0Clave.Obligatorio = true;
            this.txt0Clave.Size = new System.Drawing.Size(200, 23);
            this.txt0Clave.TabIndex = 3;
            this.txt0Clave.UserValues = "";
            this.txt0Clave.UseSystemPasswordChar = true;
            // 
            // pnlBotones
            // 
            this.pnlBotones.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBotones.Controls.Add(this.btnAceptar);
            this.pnlBotones.Controls.Add(this.btnCancelar);
            this.pnlBotones.Location = new System.Drawing.Point(12, 134);
            this.pnlBotones.Name = "pnlBotones";
            this.pnlBotones.Size = new System.Drawing.Size(388, 54);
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
            this.btnAceptar.Location = new System.Drawing.Point(148, 8);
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
            this.btnCancelar.Euskera = "&Kantzelatu";
            this.btnCancelar.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.btnCancelar.Image = global::HAPF00.Presentacion.Properties.Resources.ico_Cancelar;
            this.btnCancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancelar.Location = new System.Drawing.Point(268, 8);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(105, 36);
            this.btnCancelar.TabIndex = 1;
            this.btnCancelar.Tamanio = BotonConFormato.TipoTamanio.PeqR;
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancelar.UseVisualStyleBackColor = false;
            this.btnCancelar.Click += new System.EventHandler(this.BtnCancelarClick);
            // 
            // HapfFrm17SignIn
            // 
            this.AcceptButton = this.btnAceptar;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(412, 200);
            this.ControlBox = false;
            this.Controls.Add(this.gbHost);
            this.Controls.Add(this.pnlBotones);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HapfFrm17SignIn";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Identificación en el host";
            this.Load += new System.EventHandler(this.HapfFrm17SignInLoad);
            this.gbHost.ResumeLayout(false);
            this.gbHost.PerformLayout();
            this.pnlBotones.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox gbHost;
        private LabelConFormato lblUsuario;
        private TextBoxConFormato txt0Usuario;
        private LabelConFormato lblClave;
        private TextBoxConFormato txt0Clave;
        private System.Windows.Forms.Panel pnlBotones;
        private BotonConFormato btnAceptar;
        private BotonConFormato btnCancelar;
    }
}
