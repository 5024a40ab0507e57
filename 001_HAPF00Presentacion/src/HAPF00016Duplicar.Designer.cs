namespace HAPF00.Presentacion
{
    partial class HAPF00016Duplicar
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
            this.pnlDatos = new System.Windows.Forms.Panel();
            this.lblOrigen = new LabelConFormato();
            this.txt0Origen = new TextBoxConFormato();
            this.lblDestino = new LabelConFormato();
            this.cbo0Destino = new ComboBoxConFormato();
            this.pnlBotones = new System.Windows.Forms.Panel();
            this.btnDuplicar = new BotonConFormato();
            this.btnCancelar = new BotonConFormato();
            this.pnlDatos.SuspendLayout();
            this.pnlBotones.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDatos
            // 
            this.pnlDatos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDatos.Controls.Add(this.lblOrigen);
            this.pnlDatos.Controls.Add(this.txt0Origen);
            this.pnlDatos.Controls.Add(this.lblDestino);
            this.pnlDatos.Controls.Add(this.cbo0Destino);
            this.pnlDatos.Location = new System.Drawing.Point(12, 12);
            this.pnlDatos.Name = "pnlDatos";
            this.pnlDatos.Size = new System.Drawing.Size(760, 120);
            this.pnlDatos.TabIndex = 0;
            // 
            // lblOrigen
            // 
            this.lblOrigen.Bloqueado = false;
            this.lblOrigen.Euskera = "Hauen datuak kopiatu";
            this.lblOrigen.Location = new System.Drawing.Point(20, 24);
            this.lblOrigen.Size = new System.Drawing.Size(176, 20);
            this.lblOrigen.Name = "lblOrigen";
            this.lblOrigen.Obligatorio = false;
            this.lblOrigen.TabIndex = 0;
            this.lblOrigen.Text = "Copiar los datos de";
            // 
            // txt0Origen
            // 
            this.txt0Origen.BackColor = System.Drawing.Color.LightGray;
            this.txt0Origen.Decimals = 0;
            this.txt0Origen.DecSeparator = ',';
            this.txt0Origen.Error = "";
            this.txt0Origen.Format = TBFormats.Normal;
            this.txt0Origen.Guardar = false;
            this.txt0Origen.Location = new System.Drawing.Point(220, 20);
            this.txt0Origen.Name = "txt0Origen";
            this.txt0Origen.Obligatorio = false;
            this.txt0Origen.ReadOnly = true;
            this.txt0Origen.Size = new System.Drawing.Size(500, 20);
            this.txt0Origen.TabIndex = 1;
            this.txt0Origen.TabStop = false;
            this.txt0Origen.UserValues = "";
            // 
            // lblDestino
            // 
            this.lblDestino.Bloqueado = false;
            this.lblDestino.Euskera = "zergadun honetan";
            this.lblDestino.Location = new System.Drawing.Point(20, 66);
            this.lblDestino.Size = new System.Drawing.Size(176, 20);
            this.lblDestino.Name = "lblDestino";
            this.lblDestino.Obligatorio = true;
            this.lblDestino.TabIndex = 2;
            this.lblDestino.Text = "en el contribuyente";
            // 
            // cbo0Destino
            // 
            this.cbo0Destino.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo0Destino.Location = new System.Drawing.Point(220, 62);
            this.cbo0Destino.Name = "cbo0Destino";
            this.cbo0Destino.Size = new System.Drawing.Size(500, 23);
            this.cbo0Destino.TabIndex = 3;
            // 
            // pnlBotones
            // 
            this.pnlBotones.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBotones.Controls.Add(this.btnDuplicar);
            this.pnlBotones.Controls.Add(this.btnCancelar);
            this.pnlBotones.Location = new System.Drawing.Point(12, 144);
            this.pnlBotones.Name = "pnlBotones";
            this.pnlBotones.Size = new System.Drawing.Size(760, 54);
            this.pnlBotones.TabIndex = 1;
            // 
            // btnDuplicar
            // 
            this.btnDuplicar.AutoTeclaRapida = true;
            this.btnDuplicar.BackColor = System.Drawing.Color.Transparent;
            this.btnDuplicar.Euskera = "&Bikoiztu";
            this.btnDuplicar.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.btnDuplicar.Image = global::HAPF00.Presentacion.Properties.Resources.aceptar;
            this.btnDuplicar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDuplicar.Location = new System.Drawing.Point(520, 8);
            this.btnDuplicar.Name = "btnDuplicar";
            this.btnDuplicar.Size = new System.Drawing.Size(105, 36);
            this.btnDuplicar.TabIndex = 0;
            this.btnDuplicar.Tamanio = BotonConFormato.TipoTamanio.PeqR;
            this.btnDuplicar.Text = "&Duplicar";
            this.btnDuplicar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDuplicar.UseVisualStyleBackColor = false;
            this.btnDuplicar.Click += new System.EventHandler(this.BtnDuplicarClick);
            // 
            // btnCancelar
            // 
            this.btnCancelar.AutoTeclaRapida = true;
            this.btnCancelar.BackColor = System.Drawing.Color.Transparent;
            this.btnCancelar.Euskera = "&Kantzelatu";
            this.btnCancelar.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.btnCancelar.Image = global::HAPF00.Presentacion.Properties.Resources.cancelar;
            this.btnCancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancelar.Location = new System.Drawing.Point(640, 8);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(105, 36);
            this.btnCancelar.TabIndex = 1;
            this.btnCancelar.Tamanio = BotonConFormato.TipoTamanio.PeqR;
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancelar.UseVisualStyleBackColor = false;
            this.btnCancelar.Click += new System.EventHandler(this.BtnCancelarClick);
            // 
            // HAPF00016Duplicar
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlDatos);
            this.Controls.Add(this.pnlBotones);
            this.Name = "HAPF00016Duplicar";
            this.Size = new System.Drawing.Size(790, 210);
            this.Load += new System.EventHandler(this.HAPF00016DuplicarLoad);
            this.pnlDatos.ResumeLayout(false);
            this.pnlBotones.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel pnlDatos;
        private LabelConFormato lblOrigen;
        private TextBoxConFormato txt0Origen;
        private LabelConFormato lblDestino;
        private ComboBoxConFormato cbo0Destino;
        private System.Windows.Forms.Panel pnlBotones;
        private BotonConFormato btnDuplicar;
        private BotonConFormato btnCancelar;
    }
}
