namespace HAPF00.Presentacion
{
    partial class HAPFJ1911PendientesEjerciciosAnteriores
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
            // HAPFJ1911PendientesEjerciciosAnteriores
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Name = "HAPFJ1911PendientesEjerciciosAnteriores";
            this.Size = new System.Drawing.Size(984, 730);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
