namespace HAPF00.Presentacion
{
    partial class HapfM2100CerrarDeclaracion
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
            this.Name = "HapfM2100CerrarDeclaracion";
            this.ResumeLayout(false);
        }
    }
}
