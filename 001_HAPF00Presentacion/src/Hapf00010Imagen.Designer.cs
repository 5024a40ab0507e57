namespace HAPF00.Presentacion
{
    partial class Hapf00010Imagen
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
            this.Name = "Hapf00010Imagen";
            this.ResumeLayout(false);
        }
    }
}
