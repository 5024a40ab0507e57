namespace HAPF00.Presentacion
{
    partial class HapfFrm22Informacion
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
            this.txt0Mensaje = new TextBoxConFormato();
            this.pnlBotones = new System.Windows.Forms.Panel();
            this.btnAceptar = new BotonConFormato();
            this.pnlBotones.SuspendLayout();
            this.SuspendLayout();
            // 
            // txt0Mensaje
            // 
            this.txt0Mensaje.BackColor = System.Drawing.Color.White;
            this.txt0Mensaje.Decimals = 0;
            this.txt0Mensaje.DecSeparator = ',';
            this.txt0Mensaje.Error = "";
            this.txt0Mensaje.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.txt0Mensaje.Format = TBFormats.Normal;
            this.txt0Mensaje.Guardar = false;
            this.txt0Mensaje.Location = new System.Drawing.Point(12, 12);
            this.txt0Mensaje.MaxLength = 0;
            this.txt0Mensaje.Multiline = true;
            this.txt0Mensaje.Name = "txt0Mensaje";
            this.txt0Mensaje.Obligatorio = false;
            this.txt0Mensaje.ReadOnly = true;
            this.txt0Mensaje.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt0Mensaje.Size = new System.Drawing.Size(560, 290);
            this.txt0Mensaje.TabIndex = 1;
            this.txt0Mensaje.TabStop = false;
            this.txt0Mensaje.UserValues = "";
            // 
            // pnlBotones
            // 
            this.pnlBotones.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBotones.Controls.Add(this.btnAceptar);
            this.pnlBotones.Location = new System.Drawing.Point(12, 312);
            this.pnlBotones.Name = "pnlBotones";
            this.pnlBotones.Size = new System.Drawing.Size(560, 54);
            this.pnlBotones.TabIndex = 0;
            // 
            // btnAceptar
            // 
            this.btnAceptar.AutoTeclaRapida = true;
            this.btnAceptar.BackColor = System.Drawing.Color.Transparent;
            this.btnAceptar.Euskera = "&Onartu";
            this.btnAceptar.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.btnAceptar.Image = global::HAPF00.Presentacion.Properties.Resources.ico_Aceptar;
            this.btnAceptar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAceptar.Location = new System.Drawing.Point(440, 8);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(105, 36);
            this.btnAceptar.TabIndex = 0;
            this.btnAceptar.Tamanio = BotonConFormato.TipoTamanio.PeqR;
            this.btnAceptar.Text = "Ace&ptar";
            this.btnAceptar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAceptar.UseVisualStyleBackColor = false;
            this.btnAceptar.Click += new System.EventHandler(this.BtnAceptarClick);
            // 
            // HapfFrm22Informacion
            // 
            this.AcceptButton = this.btnAceptar;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(584, 378);
            this.Controls.Add(this.txt0Mensaje);
            this.Controls.Add(this.pnlBotones);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HapfFrm22Informacion";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Información";
            this.Load += new System.EventHandler(this.HapfFrm22InformacionLoad);
            this.pnlBotones.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private TextBoxConFormato txt0Mensaje;
        private System.Windows.Forms.Panel pnlBotones;
        private BotonConFormato btnAceptar;
    }
}
