namespace HAPF00.Presentacion
{
    partial class Hapfb2000RentasExentas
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
            // Hapfb2000RentasExentas
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Name = "Hapfb2000RentasExentas";
            this.Size = new System.Drawing.Size(984, 730);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
