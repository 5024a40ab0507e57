namespace HAPF00.Presentacion
{
    partial class Hapfm1210ExcesosAportaciones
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
            this.Name = "Hapfm1210ExcesosAportaciones";
            this.Size = new System.Drawing.Size(984, 642);
            this.ResumeLayout(false);
        }
    }
}
