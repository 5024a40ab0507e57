namespace HAPF00.Presentacion
{
    using System;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using HAPF00.Logica;
    using HAPF00.Utilidades;

    /// <summary>
    /// Diálogo de espera del arranque: muestra un texto mientras comprueba, sin bloquear la
    /// ventana, si hay una versión nueva del programa. Al cerrarse deja en <see cref="Actualizar"/>
    /// si la hay y en <see cref="Mensajes"/> los mensajes que el usuario debe ver.
    /// </summary>
    public class HAPFFrmEnEspera : Form
    {
        private readonly bool comprobarActualizacion;
        private readonly BackgroundWorker trabajo;

        public HAPFFrmEnEspera(string pTexto, bool pComprobarActualizacion)
        {
            this.comprobarActualizacion = pComprobarActualizacion;
            this.Mensajes = new Collection<int>();

            Label lblTexto = new Label();
            lblTexto.Dock = DockStyle.Fill;
            lblTexto.Text = pTexto;
            lblTexto.TextAlign = ContentAlignment.MiddleCenter;
            lblTexto.Font = new Font("Roboto", 9.75F);
            ProgressBar pbEspera = new ProgressBar();
            pbEspera.Dock = DockStyle.Bottom;
            pbEspera.Style = ProgressBarStyle.Marquee;
            this.Controls.Add(lblTexto);
            this.Controls.Add(pbEspera);
            this.BackColor = Color.White;
            this.ClientSize = new Size(380, 90);
            this.ControlBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = Hapf00Puente.ObtenerLiteral("HAPFFRMMDI");

            this.trabajo = new BackgroundWorker();
            this.trabajo.DoWork += this.TrabajoDoWork;
            this.trabajo.RunWorkerCompleted += this.TrabajoRunWorkerCompleted;
        }

        /// <summary>Si hay una versión nueva del programa.</summary>
        public bool Actualizar { get; private set; }

        /// <summary>Códigos de mensaje que se muestran al cerrar el diálogo.</summary>
        public Collection<int> Mensajes { get; private set; }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            this.trabajo.RunWorkerAsync();
        }

        private void TrabajoDoWork(object sender, DoWorkEventArgs e)
        {
            if (!this.comprobarActualizacion)
                return;
            try
            {
                e.Result = Hapf00UtilFunciones.ExisteNuevaVersion();
            }
            catch (Exception ex)
            {
                // Sin servicio de versiones (sin red o sin configuración) se arranca igual: el
                // fallo queda en el fichero de errores.
                HAPF00UtilErrores.TratamientoError(ex, string.Empty, false, false, false);
                e.Result = false;
            }
        }

        private void TrabajoRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.Actualizar = e.Error == null && e.Result is bool && (bool)e.Result;
            this.Close();
        }
    }
}
