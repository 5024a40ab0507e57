namespace HAPF00.Presentacion
{
    partial class HAPF00002LecturaDnisDifa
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
            this.Name = "HAPF00002LecturaDnisDifa";
            this.ResumeLayout(false);
        }
    }
}
