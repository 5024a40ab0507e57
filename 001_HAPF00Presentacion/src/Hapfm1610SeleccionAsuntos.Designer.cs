namespace HAPF00.Presentacion
{
    partial class Hapfm1610SeleccionAsuntos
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
            this.lblContribuyente = new LabelConFormato();
            this.txt0Contribuyente = new TextBoxConFormato();
            this.lblAnyoAsunto = new LabelConFormato();
            this.txt0AnyoAsunto = new TextBoxConFormato();
            this.lblNumAsunto = new LabelConFormato();
            this.txt0NumAsunto = new TextBoxConFormato();
            this.lblSecunAsunto = new LabelConFormato();
            this.txt0SecuenAsunto = new TextBoxConFormato();
            this.pnlBotones = new System.Windows.Forms.Panel();
            this.btnAceptar = new BotonConFormato();
            this.btnCancelar = new BotonConFormato();
            this.pnlBotones.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblContribuyente
            // 
            this.lblContribuyente.Bloqueado = false;
            this.lblContribuyente.Euskera = "Zergaduna";
            this.lblContribuyente.Location = new System.Drawing.Point(12, 20);
            this.lblContribuyente.Size = new System.Drawing.Size(128, 20);
            this.lblContribuyente.Name = "lblContribuyente";
            this.lblContribuyente.Obligatorio = false;
            this.lblContribuyente.TabIndex = 0;
            this.lblContribuyente.Text = "Contribuyente";
            // 
            // txt0Contribuyente
            // 
            this.txt0Contribuyente.BackColor = System.Drawing.Color.LightGray;
            this.txt0Contribuyente.Decimals = 0;
            this.txt0Contribuyente.DecSeparator = ',';
            this.txt0Contribuyente.Error = "";
            this.txt0Contribuyente.Format = TBFormats.Normal;
            this.txt0Contribuyente.Guardar = false;
            this.txt0Contribuyente.Location = new System.Drawing.Point(130, 16);
            this.txt0Contribuyente.Name = "txt0Contribuyente";
            this.txt0Contribuyente.Obligatorio = false;
            this.txt0Contribuyente.ReadOnly = true;
            this.txt0Contribuyente.Size = new System.Drawing.Size(360, 20);
            this.txt0Contribuyente.TabIndex = 1;
            this.txt0Contribuyente.TabStop = false;
            this.txt0Contribuyente.UserValues = "";
            // 
            // lblAnyoAsunto
            // 
            this.lblAnyoAsunto.Bloqueado = false;
            this.lblAnyoAsunto.Euskera = "Gaiaren urtea";
            this.lblAnyoAsunto.Location = new System.Drawing.Point(12, 60);
            this.lblAnyoAsunto.Size = new System.Drawing.Size(104, 20);
            this.lblAnyoAsunto.Name = "lblAnyoAsunto";
            this.lblAnyoAsunto.Obligatorio = false;
            this.lblAnyoAsunto.TabIndex = 2;
            this.lblAnyoAsunto.Text = "Año Asunto";
            // 
            // txt0AnyoAsunto
            // 
            this.txt0AnyoAsunto.BackColor = System.Drawing.SystemColors.Window;
            this.txt0AnyoAsunto.Decimals = 0;
            this.txt0AnyoAsunto.DecSeparator = ',';
            this.txt0AnyoAsunto.Error = "";
            this.txt0AnyoAsunto.Format = TBFormats.EnteroSinSigno;
            this.txt0AnyoAsunto.Guardar = false;
            this.txt0AnyoAsunto.Location = new System.Drawing.Point(130, 56);
            this.txt0AnyoAsunto.MaxLength = 4;
            this.txt0AnyoAsunto.Name = "txt0AnyoAsunto";
            this.txt0AnyoAsunto.Obligatorio = true;
            this.txt0AnyoAsunto.Size = new System.Drawing.Size(60, 20);
            this.txt0AnyoAsunto.TabIndex = 3;
            this.txt0AnyoAsunto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0AnyoAsunto.UserValues = "";
            // 
            // lblNumAsunto
            // 
            this.lblNumAsunto.Bloqueado = false;
            this.lblNumAsunto.Euskera = "Gaiaren zenbakia";
            this.lblNumAsunto.Location = new System.Drawing.Point(12, 90);
            this.lblNumAsunto.Size = new System.Drawing.Size(128, 20);
            this.lblNumAsunto.Name = "lblNumAsunto";
            this.lblNumAsunto.Obligatorio = false;
            this.lblNumAsunto.TabIndex = 4;
            this.lblNumAsunto.Text = "Número Asunto";
            // 
            // txt0NumAsunto
            // 
            this.txt0NumAsunto.BackColor = System.Drawing.SystemColors.Window;
            this.txt0NumAsunto.Decimals = 0;
            this.txt0NumAsunto.DecSeparator = ',';
            this.txt0NumAsunto.Error = "";
            this.txt0NumAsunto.Format = TBFormats.EnteroSinSigno;
            this.txt0NumAsunto.Guardar = false;
            this.txt0NumAsunto.Location = new System.Drawing.Point(130, 86);
            this.txt0NumAsunto.MaxLength = 9;
            this.txt0NumAsunto.Name = "txt0NumAsunto";
            this.txt0NumAsunto.Obligatorio = true;
            this.txt0NumAsunto.Size = new System.Drawing.Size(100, 20);
            this.txt0NumAsunto.TabIndex = 5;
            this.txt0NumAsunto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0NumAsunto.UserValues = "";
            // 
            // lblSecunAsunto
            // 
            this.lblSecunAsunto.Bloqueado = false;
            this.lblSecunAsunto.Euskera = "Gaiaren sekuentzia";
            this.lblSecunAsunto.Location = new System.Drawing.Point(12, 120);
            this.lblSecunAsunto.Size = new System.Drawing.Size(152, 20);
            this.lblSecunAsunto.Name = "lblSecunAsunto";
            this.lblSecunAsunto.Obligatorio = false;
            this.lblSecunAsunto.TabIndex = 6;
            this.lblSecunAsunto.Text = "Secuencia Asunto";
            // 
            // txt0SecuenAsunto
            // 
            this.txt0SecuenAsunto.BackColor = System.Drawing.SystemColors.Window;
            this.txt0SecuenAsunto.Decimals = 0;
            this.txt0SecuenAsunto.DecSeparator = ',';
            this.txt0SecuenAsunto.Error = "";
            this.txt0SecuenAsunto.Format = TBFormats.EnteroSinSigno;
            this.txt0SecuenAsunto.Guardar = false;
            this.txt0SecuenAsunto.Location = new System.Drawing.Point(130, 116);
            this.txt0SecuenAsunto.MaxLength = 4;
            this.txt0SecuenAsunto.Name = "txt0SecuenAsunto";
            this.txt0SecuenAsunto.Obligatorio = true;
            this.txt0SecuenAsunto.Size = new System.Drawing.Size(60, 20);
            this.txt0SecuenAsunto.TabIndex = 7;
            this.txt0SecuenAsunto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt0SecuenAsunto.UserValues = "";
            // 
            // pnlBotones
            // 
            this.pnlBotones.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBotones.Controls.Add(this.btnAceptar);
            this.pnlBotones.Controls.Add(this.btnCancelar);
            this.pnlBotones.Location = new System.Drawing.Point(12, 156);
            this.pnlBotones.Name = "pnlBotones";
            this.pnlBotones.Size = new System.Drawing.Size(480, 54);
            this.pnlBotones.TabIndex = 8;
            // 
            // btnAceptar
            // 
            this.btnAceptar.AutoTeclaRapida = true;
            this.btnAceptar.BackColor = System.Drawing.Color.Transparent;
            this.btnAceptar.Euskera = "&Onartu";
            this.btnAceptar.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.btnAceptar.Image = global::HAPF00.Presentacion.Properties.Resources.ico_Aceptar;
            this.btnAceptar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAceptar.Location = new System.Drawing.Point(240, 8);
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
            this.btnCancelar.Location = new System.Drawing.Point(360, 8);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(105, 36);
            this.btnCancelar.TabIndex = 1;
            this.btnCancelar.Tamanio = BotonConFormato.TipoTamanio.PeqR;
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancelar.UseVisualStyleBackColor = false;
            this.btnCancelar.Click += new System.EventHandler(this.BtnCancelarClick);
            // 
            // Hapfm1610SeleccionAsuntos
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(504, 222);
            this.ControlBox = false;
            this.Controls.Add(this.lblContribuyente);
            this.Controls.Add(this.txt0Contribuyente);
            this.Controls.Add(this.lblAnyoAsunto);
            this.Controls.Add(this.txt0AnyoAsunto);
            this.Controls.Add(this.lblNumAsunto);
            this.Controls.Add(this.txt0NumAsunto);
            this.Controls.Add(this.lblSecunAsunto);
            this.Controls.Add(this.txt0SecuenAsunto);
            this.Controls.Add(this.pnlBotones);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Hapfm1610SeleccionAsuntos";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Selección de asunto";
            this.Load += new System.EventHandler(this.Hapfm1610SeleccionAsuntosLoad);
            this.pnlBotones.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private LabelConFormato lblContribuyente;
        private TextBoxConFormato txt0Contribuyente;
        private LabelConFormato lblAnyoAsunto;
        private TextBoxConFormato txt0AnyoAsunto;
        private LabelConFormato lblNumAsunto;
        private TextBoxConFormato txt0NumAsunto;
        private LabelConFormato lblSecunAsunto;
        private TextBoxConFormato txt0SecuenAsunto;
        private System.Windows.Forms.Panel pnlBotones;
        private BotonConFormato btnAceptar;
        private BotonConFormato btnCancelar;
    }
}
