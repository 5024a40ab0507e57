namespace HAPF00.Presentacion
{
    partial class HAPFJ1430SeleccionPrecreacion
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
            this.lstPrecreacion = new System.Windows.Forms.ListView();
            this.btnAceptar = new HAPF00.Presentacion.BotonConFormato();
            this.btnCancelar = new HAPF00.Presentacion.BotonConFormato();
            this.SuspendLayout();
            // 
            // lstPrecreacion
            // 
            this.lstPrecreacion.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.lstPrecreacion.FullRowSelect = true;
            this.lstPrecreacion.HideSelection = false;
            this.lstPrecreacion.Location = new System.Drawing.Point(12, 12);
            this.lstPrecreacion.MultiSelect = false;
            this.lstPrecreacion.Name = "lstPrecreacion";
            this.lstPrecreacion.Size = new System.Drawing.Size(660, 250);
            this.lstPrecreacion.TabIndex = 1;
            this.lstPrecreacion.UseCompatibleStateImageBehavior = false;
            this.lstPrecreacion.View = System.Windows.Forms.View.Details;
            this.lstPrecreacion.DoubleClick += new System.EventHandler(this.LstPrecreacionDoubleClick);
            this.lstPrecreacion.SelectedIndexChanged += new System.EventHandler(this.LstPrecreacionSelectedIndexChanged);
            // 
            // btnAceptar
            // 
            this.btnAceptar.AutoTeclaRapida = true;
            this.btnAceptar.Euskera = "";
            this.btnAceptar.Font = new System.Drawing.Font("Roboto", 9.75F);
            this.btnAceptar.Location = new System.Drawing.Point(398, 275);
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
            this.btnCancelar.Location = new System.Drawing.Point(542, 275);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(130, 32);
            this.btnCancelar.TabIndex = 3;
            this.btnCancelar.Tamanio = HAPF00.Presentacion.BotonConFormato.TipoTamanio.NormalR;
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.BtnCancelarClick);
            // 
            // HAPFJ1430SeleccionPrecreacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AcceptButton = this.btnAceptar;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(684, 320);
            this.Controls.Add(this.lstPrecreacion);
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.btnCancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HAPFJ1430SeleccionPrecreacion";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Selección de los datos que se precrean";
            this.Load += new System.EventHandler(this.HAPFJ1430SeleccionPrecreacionLoad);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ListView lstPrecreacion;
        private BotonConFormato btnAceptar;
        private BotonConFormato btnCancelar;
    }
}
