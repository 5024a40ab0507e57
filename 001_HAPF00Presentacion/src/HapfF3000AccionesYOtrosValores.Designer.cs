namespace HAPF00.Presentacion
{
    partial class HapfF3000AccionesYOtrosValores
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
            // HapfF3000AccionesYOtrosValores
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Name = "HapfF3000AccionesYOtrosValores";
            this.Size = new System.Drawing.Size(984, 730);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
