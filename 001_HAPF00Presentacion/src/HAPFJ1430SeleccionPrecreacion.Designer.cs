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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SuspendLayout();
            this.Name = "HAPFJ1430SeleccionPrecreacion";
            this.Size = new System.Drawing.Size(984, 642);
            this.ResumeLayout(false);
        }
    }
}
