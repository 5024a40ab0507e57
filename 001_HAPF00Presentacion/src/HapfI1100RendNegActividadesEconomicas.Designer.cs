namespace HAPF00.Presentacion
{
    partial class HapfI1100RendNegActividadesEconomicas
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
            this.Name = "HapfI1100RendNegActividadesEconomicas";
            this.Size = new System.Drawing.Size(984, 642);
            this.ResumeLayout(false);
        }
    }
}
