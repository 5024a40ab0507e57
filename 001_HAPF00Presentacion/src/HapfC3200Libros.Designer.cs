namespace HAPF00.Presentacion
{
    partial class HapfC3200Libros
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
            this.txt1FECLEG = new ControlFecha(this.components);
            this.SuspendLayout();
            //
            // txt1FECLEG
            //
            this.txt1FECLEG.Name = "txt1FECLEG";
            this.Controls.Add(this.txt1FECLEG);
            //
            // HapfC3200Libros
            //
            this.BackColor = System.Drawing.Color.White;
            this.Name = "HapfC3200Libros";
            this.ResumeLayout(false);
        }

        #endregion

        public ControlFecha txt1FECLEG;
    }
}
