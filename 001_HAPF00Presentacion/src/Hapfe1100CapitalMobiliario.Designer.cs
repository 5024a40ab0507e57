namespace HAPF00.Presentacion
{
    partial class Hapfe1100CapitalMobiliario
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SuspendLayout();
            // 
            // Hapfe1100CapitalMobiliario
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Name = "Hapfe1100CapitalMobiliario";
            this.Size = new System.Drawing.Size(984, 730);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
