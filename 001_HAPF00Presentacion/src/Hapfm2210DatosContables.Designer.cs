namespace HAPF00.Presentacion
{
    partial class Hapfm2210DatosContables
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
            this.lstCuentas = new System.Windows.Forms.ListView();
            this.btnAceptar = new HAPF00.Presentacion.BotonConFormato();
            this.btnCancelar = new HAPF00.Presentacion.BotonConFormato();
            this.SuspendLayout();
            // 
            // lstCuentas
            // 
            this.lstCuentas.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lstCuentas.FullRowSelect = true;
            this.lstCuentas.HideSelection = false;
            this.lstCuentas.Location = new System.Drawing.Point(12, 12);
            this.lstCuentas.MultiSelect = false;
            this.lstCuentas.Name = "lstCuentas";
            this.lstCuentas.Size = new System.Drawing.Size(420, 200);
            this.lstCuentas.TabIndex = 1;
            this.lstCuentas.UseCompatibleStateImageBehavior = false;
            this.lstCuentas.View = System.Windows.Forms.View.Details;
            this.lstCuentas.DoubleClick += new System.EventHandler(this.LstCuentasDoubleClick);
            this.lstCuentas.SelectedIndexChanged += new System.EventHandler(this.LstCuentasSelectedIndexChanged);
            // 
            // btnAceptar
            // 
            this.btnAceptar.AutoTeclaRapida = true;
            this.btnAceptar.Euskera = "";
            this.btnAceptar.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.btnAceptar.Location = new System.Drawing.Point(158, 225);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(130, 32);
            this.btnAceptar.TabIndex = 2;
            this.btnAceptar.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.NormalR;
            this.btnAceptar.Text = "&Aceptar";
            this.btnAceptar.UseVisualStyleBackColor = true;
            this.btnAceptar.Click += new System.EventHandler(this.BtnAceptarClick);
            // 
            // btnCancelar
            // 
            this.btnCancelar.AutoTeclaRapida = true;
            this.btnCancelar.Euskera = "";
            this.btnCancelar.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.btnCancelar.Location = new System.Drawing.Point(302, 225);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(130, 32);
            this.btnCancelar.TabIndex = 3;
            this.btnCancelar.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.NormalR;
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.BtnCancelarClick);
            // 
            // Hapfm2210DatosContables
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AcceptButton = this.btnAceptar;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(444, 270);
            this.Controls.Add(this.lstCuentas);
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.btnCancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Hapfm2210DatosContables";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cuentas de domiciliación";
            this.Load += new System.EventHandler(this.Hapfm2210DatosContablesLoad);
            this.ResumeLayout(false);

        }

        public System.Windows.Forms.ListView lstCuentas;
        private BotonConFormato btnAceptar;
        private BotonConFormato btnCancelar;
    }
}
