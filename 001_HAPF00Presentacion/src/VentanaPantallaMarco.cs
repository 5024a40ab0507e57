namespace HAPF00.Presentacion
{
    using System.Drawing;
    using System.Windows.Forms;
    using HAPF00.Logica;

    /// <summary>
    /// Ventana que muestra una pantalla (PantallaMarco) fuera del marco principal, modal o no.
    /// </summary>
    public class VentanaPantallaMarco : Form
    {
        /// <summary>
        /// Pantalla que muestra la ventana.
        /// </summary>
        public PantallaMarco PantallaMarco { get; private set; }

        public VentanaPantallaMarco(PantallaMarco pPantalla)
        {
            this.PantallaMarco = pPantalla;
            this.SuspendLayout();
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.ClientSize = pPantalla.Size;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = Hapf00Puente.ObtenerLiteral("HAPFFRMMDI");
            pPantalla.Dock = DockStyle.Fill;
            this.Controls.Add(pPantalla);
            this.ResumeLayout(false);
        }
    }
}
