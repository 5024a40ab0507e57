namespace HAPF00.Presentacion
{
    partial class Hapfk1000OpcionTributaria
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
            this.Name = "Hapfk1000OpcionTributaria";
            this.Size = new System.Drawing.Size(984, 642);
            this.ResumeLayout(false);
        }
    }
}
