namespace HAPF00.Presentacion
{
    partial class Hapfc3000RendimientoNeto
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
            this.txt1PRESIT = new TextBoxConFormato();
            this.txt1VENTAS = new TextBoxConFormato();
            this.txt1SUBVEN = new TextBoxConFormato();
            this.txt1OTRING = new TextBoxConFormato();
            this.txt1COMPRA = new TextBoxConFormato();
            this.txt1BIENDE = new TextBoxConFormato();
            this.SuspendLayout();
            //
            // txt1PRESIT
            //
            this.txt1PRESIT.Name = "txt1PRESIT";
            this.Controls.Add(this.txt1PRESIT);
            //
            // txt1VENTAS
            //
            this.txt1VENTAS.Name = "txt1VENTAS";
            this.Controls.Add(this.txt1VENTAS);
            //
            // txt1SUBVEN
            //
            this.txt1SUBVEN.Name = "txt1SUBVEN";
            this.Controls.Add(this.txt1SUBVEN);
            //
            // txt1OTRING
            //
            this.txt1OTRING.Name = "txt1OTRING";
            this.Controls.Add(this.txt1OTRING);
            //
            // txt1COMPRA
            //
            this.txt1COMPRA.Name = "txt1COMPRA";
            this.Controls.Add(this.txt1COMPRA);
            //
            // txt1BIENDE
            //
            this.txt1BIENDE.Name = "txt1BIENDE";
            this.Controls.Add(this.txt1BIENDE);
            //
            // Hapfc3000RendimientoNeto
            //
            this.BackColor = System.Drawing.Color.White;
            this.Name = "Hapfc3000RendimientoNeto";
            this.ResumeLayout(false);
        }

        #endregion

        public TextBoxConFormato txt1PRESIT;
        public TextBoxConFormato txt1VENTAS;
        public TextBoxConFormato txt1SUBVEN;
        public TextBoxConFormato txt1OTRING;
        public TextBoxConFormato txt1COMPRA;
        public TextBoxConFormato txt1BIENDE;
    }
}
