namespace HAPF00.Presentacion
{
    partial class HAPF00023FechasInfo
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
            this.Name = "HAPF00023FechasInfo";
            this.ResumeLayout(false);
        }
    }
}
