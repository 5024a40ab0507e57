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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lstCuentas = new System.Windows.Forms.ListView();
            this.Controls.Add(this.lstCuentas);
            this.SuspendLayout();
            this.Name = "Hapfm2210DatosContables";
            this.Size = new System.Drawing.Size(984, 642);
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.ListView lstCuentas;
    }
}
