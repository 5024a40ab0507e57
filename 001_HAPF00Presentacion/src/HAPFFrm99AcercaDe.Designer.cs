namespace HAPF00.Presentacion
{
    partial class HAPFFrm99AcercaDe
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
            this.Name = "HAPFFrm99AcercaDe";
            this.ResumeLayout(false);
        }
    }
}
