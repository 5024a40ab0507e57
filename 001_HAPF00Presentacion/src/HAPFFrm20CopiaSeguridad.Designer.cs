namespace HAPF00.Presentacion
{
    partial class HAPFFrm20CopiaSeguridad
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
            this.gbCopia = new System.Windows.Forms.GroupBox();
            this.lblDescripcion = new LabelConFormato();
            this.lblRuta = new LabelConFormato();
            this.txt0Ruta = new TextBoxConFormato();
            this.btnRuta = new BotonConFormato();
            this.pnlBotones = new System.Windows.Forms.Panel();
            this.btnAceptar = new BotonConFormato();
            this.btnCancelar = new BotonConFormato();
            this.gbCopia.SuspendLayout();
            this.pnlBotones.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbCopia
            // 
            this.gbCopia.Controls.Add(this.lblDescripcion);
            this.gbCopia.Controls.Add(this.lblRuta);
            this.gbCopia.Controls.Add(this.txt0Ruta);
            this.gbCopia.Controls.Add(this.btnRuta);
            this.gbCopia.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.gbCopia.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.gbCopia.Location = new System.Drawing.Point(12, 12);
            this.gbCopia.Name = "gbCopia";
            this.gbCopia.Size = new System.Drawing.Size(588, 140);
            this.gbCopia.TabIndex = 0;
            this.gbCopia.TabStop = false;
            // 
            // lblDescripcion
            // 
            this.lblDescripcion.Bloqueado = false;
            this.lblDescripcion.Euskera = "Aitorpenen datu-basearen kopia bat gordeko da adierazitako karpetan.";
            this.lblDescripcion.Location = new System.Drawing.Point(20, 28);
            this.lblDescripcion.Name = "lblDescripcion";
            this.lblDescripcion.Obligatorio = false;
            this.lblDescripcion.Size = new System.Drawing.Size(550, 40);
            this.lblDescripcion.TabIndex = 0;
            this.lblDescripcion.Text = "Se guardará una copia de la base de datos de declaraciones en la carpeta indicada.";
            // 
            // lblRuta
            // 
            this.lblRuta.Bloqueado = false;
            this.lblRuta.Euskera = "Karpeta";
            this.lblRuta.Location = new System.Drawing.Point(20, 86);
            this.lblRuta.Size = new System.Drawing.Size(80, 20);
            this.lblRuta.Name = "lblRuta";
            this.lblRuta.Obligatorio = true;
            this.lblRuta.TabIndex = 1;
            this.lblRuta.Text = "Carpeta";
            // 
            // txt0Ruta
            // 
            this.txt0Ruta.BackColor = System.Drawing.SystemColors.Window;
            this.txt0Ruta.Decimals = 0;
            this.txt0Ruta.DecSeparator = ',';
            this.txt0Ruta.Error = "";
            this.txt0Ruta.Format = TBFormats.Normal;
            this.txt0Ruta.Guardar = false;
            this.txt0Ruta.Location = new System.Drawing.Point(100, 82);
            this.txt0Ruta.MaxLength = 260;
            this.txt0Ruta.Name = "txt0Ruta";
            this.txt0Ruta.Obligatorio = true;
            this.txt0Ruta.Size = new System.Drawing.Size(420, 23);
            this.txt0Ruta.TabIndex = 2;
            this.txt0Ruta.UserValues = "";
            // 
            // btnRuta
            // 
            this.btnRuta.AutoTeclaRapida = false;
            this.btnRuta.BackColor = System.Drawing.Color.Transparent;
            this.btnRuta.Euskera = "";
            this.btnRuta.Image = global::HAPF00.Presentacion.Properties.Resources.Buscar;
            this.btnRuta.Location = new System.Drawing.Point(528, 78);
            this.btnRuta.Name = "btnRuta";
            this.btnRuta.Size = new System.Drawing.Size(36, 30);
            this.btnRuta.TabIndex = 3;
            this.btnRuta.Tamanio = BotonConFormato.TipoTamanio.NormalSinTexto;
            this.btnRuta.UseVisualStyleBackColor = false;
            this.btnRuta.Click += new System.EventHandler(this.BtnRutaClick);
            // 
            // pnlBotones
            // 
            this.pnlBotones.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBotones.Controls.Add(this.btnAceptar);
            this.pnlBotones.Controls.Add(this.btnCancelar);
            this.pnlBotones.Location = new System.Drawing.Point(12, 164);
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
            // HAPFFrm20CopiaSeguridad
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(612, 230);
            this.ControlBox = false;
            this.Controls.Add(this.gbCopia);
            this.Controls.Add(this.pnlBotones);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HAPFFrm20CopiaSeguridad";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Copia de seguridad";
            this.Load += new System.EventHandler(this.HAPFFrm20CopiaSeguridadLoad);
            this.gbCopia.ResumeLayout(false);
            this.gbCopia.PerformLayout();
            this.pnlBotones.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox gbCopia;
        private LabelConFormato lblDescripcion;
        private LabelConFormato lblRuta;
        private TextBoxConFormato txt0Ruta;
        private BotonConFormato btnRuta;
        private System.Windows.Forms.Panel pnlBotones;
        private BotonConFormato btnAceptar;
        private BotonConFormato btnCancelar;
    }
}
