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

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Name = "Hapfm1610SeleccionAsuntos";
            this.ResumeLayout(false);
        }
    }
}
