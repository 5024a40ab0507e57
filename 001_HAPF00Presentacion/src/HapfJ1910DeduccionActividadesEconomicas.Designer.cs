namespace HAPF00.Presentacion
{
    partial class HapfJ1910DeduccionActividadesEconomicas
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
            this.txt0CEBASE = new TextBoxConFormato();
            this.txt0CEDESC = new TextBoxConFormato();
            this.txt0GFBASE = new TextBoxConFormato();
            this.txt0GFDESC = new TextBoxConFormato();
            this.txt0GFTIPO = new TextBoxConFormato();
            this.txt0INBASE = new TextBoxConFormato();
            this.txt0INDESC = new TextBoxConFormato();
            this.txt0INTIPO = new TextBoxConFormato();
            this.SuspendLayout();
            //
            // txt0CEBASE
            //
            this.txt0CEBASE.Name = "txt0CEBASE";
            this.Controls.Add(this.txt0CEBASE);
            //
            // txt0CEDESC
            //
            this.txt0CEDESC.Name = "txt0CEDESC";
            this.Controls.Add(this.txt0CEDESC);
            //
            // txt0GFBASE
            //
            this.txt0GFBASE.Name = "txt0GFBASE";
            this.Controls.Add(this.txt0GFBASE);
            //
            // txt0GFDESC
            //
            this.txt0GFDESC.Name = "txt0GFDESC";
            this.Controls.Add(this.txt0GFDESC);
            //
            // txt0GFTIPO
            //
            this.txt0GFTIPO.Name = "txt0GFTIPO";
            this.Controls.Add(this.txt0GFTIPO);
            //
            // txt0INBASE
            //
            this.txt0INBASE.Name = "txt0INBASE";
            this.Controls.Add(this.txt0INBASE);
            //
            // txt0INDESC
            //
            this.txt0INDESC.Name = "txt0INDESC";
            this.Controls.Add(this.txt0INDESC);
            //
            // txt0INTIPO
            //
            this.txt0INTIPO.Name = "txt0INTIPO";
            this.Controls.Add(this.txt0INTIPO);
            //
            // HapfJ1910DeduccionActividadesEconomicas
            //
            this.BackColor = System.Drawing.Color.White;
            this.Name = "HapfJ1910DeduccionActividadesEconomicas";
            this.ResumeLayout(false);
        }

        #endregion

        public TextBoxConFormato txt0CEBASE;
        public TextBoxConFormato txt0CEDESC;
        public TextBoxConFormato txt0GFBASE;
        public TextBoxConFormato txt0GFDESC;
        public TextBoxConFormato txt0GFTIPO;
        public TextBoxConFormato txt0INBASE;
        public TextBoxConFormato txt0INDESC;
        public TextBoxConFormato txt0INTIPO;
    }
}
