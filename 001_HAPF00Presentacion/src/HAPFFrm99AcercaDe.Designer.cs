namespace HAPF00.Presentacion
{
    partial class HAPFFrm99AcercaDe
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
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.lblPrograma = new LabelConFormato();
            this.lblVersion = new LabelConFormato();
            this.lblCompanya = new LabelConFormato();
            this.pnlBotones = new System.Windows.Forms.Panel();
            this.btnAceptar = new BotonConFormato();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.pnlBotones.SuspendLayout();
            this.SuspendLayout();
            // 
            // picLogo
            // 
            this.picLogo.Image = global::HAPF00.Presentacion.Properties.Resources.informacion;
            this.picLogo.Location = new System.Drawing.Point(20, 20);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(48, 48);
            this.picLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picLogo.TabIndex = 0;
            this.picLogo.TabStop = false;
            // 
            // lblPrograma
            // 
            this.lblPrograma.Bloqueado = false;
            this.lblPrograma.Euskera = "";
            this.lblPrograma.Font = new System.Drawing.Font("Roboto", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblPrograma.Location = new System.Drawing.Point(84, 20);
            this.lblPrograma.Name = "lblPrograma";
            this.lblPrograma.Obligatorio = false;
            this.lblPrograma.Size = new System.Drawing.Size(340, 24);
            this.lblPrograma.TabIndex = 1;
            this.lblPrograma.Text = "";
            // 
            // lblVersion
            // 
            this.lblVersion.Bloqueado = false;
            this.lblVersion.Euskera = "";
            this.lblVersion.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblVersion.Location = new System.Drawing.Point(84, 52);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Obligatorio = false;
            this.lblVersion.Size = new System.Drawing.Size(340, 20);
            this.lblVersion.TabIndex = 2;
            this.lblVersion.Text = "";
            // 
            // lblCompanya
            // 
            this.lblCompanya.Bloqueado = false;
            this.lblCompanya.Euskera = "";
            this.lblCompanya.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lblCompanya.Location = new System.Drawing.Point(84, 76);
            this.lblCompanya.Name = "lblCompanya";
            this.lblCompanya.Obligatorio = false;
            this.lblCompanya.Size = new System.Drawing.Size(340, 20);
            this.lblCompanya.TabIndex = 3;
            this.lblCompanya.Text = "";
            // 
            // pnlBotones
            // 
            this.pnlBotones.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBotones.Controls.Add(this.btnAceptar);
            this.pnlBotones.Location = new System.Drawing.Point(12, 112);
            this.pnlBotones.Name = "pnlBotones";
            this.pnlBotones.Size = new System.Drawing.Size(420, 54);
            this.pnlBotones.TabIndex = 4;
            // 
            // btnAceptar
            // 
            this.btnAceptar.AutoTeclaRapida = true;
            this.btnAceptar.BackColor = System.Drawing.Color.Transparent;
            this.btnAceptar.Euskera = "&Onartu";
            this.btnAceptar.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.btnAceptar.Image = global::HAPF00.Presentacion.Properties.Resources.ico_Aceptar;
            this.btnAceptar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAceptar.Location = new System.Drawing.Point(300, 8);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(105, 36);
            this.btnAceptar.TabIndex = 0;
            this.btnAceptar.Tamanio = BotonConFormato.TipoTamanio.PeqR;
            this.btnAceptar.Text = "Ace&ptar";
            this.btnAceptar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAceptar.UseVisualStyleBackColor = false;
            this.btnAceptar.Click += new System.EventHandler(this.BtnAceptarClick);
            // 
            // HAPFFrm99AcercaDe
            // 
            this.AcceptButton = this.btnAceptar;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(444, 178);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.lblPrograma);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblCompanya);
            this.Controls.Add(this.pnlBotones);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HAPFFrm99AcercaDe";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Acerca de";
            this.Load += new System.EventHandler(this.HAPFFrm99AcercaDeLoad);
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.pnlBotones.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.PictureBox picLogo;
        private LabelConFormato lblPrograma;
        private LabelConFormato lblVersion;
        private LabelConFormato lblCompanya;
        private System.Windows.Forms.Panel pnlBotones;
        private BotonConFormato btnAceptar;
    }
}
