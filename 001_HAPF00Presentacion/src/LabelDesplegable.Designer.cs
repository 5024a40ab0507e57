using FensaFen.Negocio;

namespace HAPF00.Presentacion
{
    partial class LabelDesplegable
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

        #region Código generado por el Diseñador de componentes

        private void InitializeComponent()
        {
            this.lblTitulo = new LabelConFormato();
            this.picContraido = new System.Windows.Forms.PictureBox();
            this.picExtendido = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picContraido)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picExtendido)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.Euskera = "";
            this.lblTitulo.Font = new System.Drawing.Font("Roboto Slab", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(6)))), ((int)(((byte)(102)))));
            this.lblTitulo.Location = new System.Drawing.Point(34, 5);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(50, 20);
            this.lblTitulo.TabIndex = 3;
            this.lblTitulo.Text = "Titulo";
            this.lblTitulo.Click += new System.EventHandler(this.ContraerExtraerClick);
            // 
            // picContraido
            // 
            this.picContraido.Image = global::HAPF00.Presentacion.Properties.Resources.Ico_Plegado;
            this.picContraido.Location = new System.Drawing.Point(4, 5);
            this.picContraido.Name = "picContraido";
            this.picContraido.Size = new System.Drawing.Size(20, 20);
            this.picContraido.TabIndex = 2;
            this.picContraido.TabStop = false;
            this.picContraido.Click += new System.EventHandler(this.ContraerExtraerClick);
            // 
            // picExtendido
            // 
            this.picExtendido.Image = global::HAPF00.Presentacion.Properties.Resources.Ico_Desplegado;
            this.picExtendido.Location = new System.Drawing.Point(4, 5);
            this.picExtendido.Name = "picExtendido";
            this.picExtendido.Size = new System.Drawing.Size(20, 20);
            this.picExtendido.TabIndex = 4;
            this.picExtendido.TabStop = false;
            this.picExtendido.Click += new System.EventHandler(this.ContraerExtraerClick);
            // 
            // LabelDesplegable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.picExtendido);
            this.Controls.Add(this.lblTitulo);
            this.Controls.Add(this.picContraido);
            this.Name = "LabelDesplegable";
            this.Size = new System.Drawing.Size(182, 28);
            ((System.ComponentModel.ISupportInitialize)(this.picContraido)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picExtendido)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private LabelConFormato lblTitulo;
        private System.Windows.Forms.PictureBox picContraido;
        private System.Windows.Forms.PictureBox picExtendido;
    }
}
