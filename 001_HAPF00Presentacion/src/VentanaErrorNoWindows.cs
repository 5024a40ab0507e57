namespace HAPF00.Presentacion
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using HAPF00.Logica;

    /// <summary>
    /// Ventana de errores para Mono, donde el ErrorProvider no muestra los avisos: una ventana sin
    /// bloqueo, siempre delante, con los mensajes de error pendientes de la pantalla.
    /// </summary>
    public class VentanaErrorNoWindows : Form
    {
        private readonly TextBox txtErrores;

        public VentanaErrorNoWindows()
        {
            this.txtErrores = new TextBox();
            this.txtErrores.Multiline = true;
            this.txtErrores.ReadOnly = true;
            this.txtErrores.ScrollBars = ScrollBars.Vertical;
            this.txtErrores.Dock = DockStyle.Fill;
            this.txtErrores.ForeColor = Color.FromArgb(204, 6, 102);
            this.txtErrores.BackColor = Color.White;
            this.Controls.Add(this.txtErrores);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Size = new Size(420, 160);
            this.Text = Hapf00Puente.ObtenerLiteral("litError");
        }

        /// <summary>
        /// Muestra los mensajes de error; sin mensajes, la ventana se oculta.
        /// </summary>
        public void SetError(string mensajes)
        {
            // A message of a background task (the fiscal-data load) is shown by the window's own thread.
            if (this.InvokeRequired)
            {
                this.Invoke((MethodInvoker)delegate { this.SetError(mensajes); });
                return;
            }
            if (string.IsNullOrEmpty(mensajes))
            {
                this.Clear();
                return;
            }
            this.txtErrores.Text = mensajes.Replace("\r\n", "\n").Replace("\n", Environment.NewLine);
            // Closed from outside the program (its window destroyed, with no FormClosing), it still counts as visible.
            if (!this.IsHandleCreated)
                this.Hide();
            if (!this.Visible)
                this.Show();
            this.BringToFront();
        }

        /// <summary>
        /// Borra los mensajes y oculta la ventana.
        /// </summary>
        public void Clear()
        {
            this.txtErrores.Text = string.Empty;
            if (this.Visible)
                this.Hide();
        }
    }
}
