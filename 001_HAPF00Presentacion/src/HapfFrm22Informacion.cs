using System;
using System.Windows.Forms;
using HAPF00.Logica;
using HAPF00.Utilidades;

namespace HAPF00.Presentacion
{
    /// <summary>
    /// Ventana de información: muestra un texto largo (mensajes de tipo TEXTO, documentación
    /// solicitada al contribuyente, errores de actividades) con un único botón Aceptar.
    /// </summary>
    public partial class HapfFrm22Informacion : FormBase
    {
        /// <summary>
        /// Texto a mostrar.
        /// </summary>
        private string mensaje;

        /// <summary>
        /// Título de la ventana; vacío para el literal de la pantalla.
        /// </summary>
        private string titulo;

        public HapfFrm22Informacion(string pMensaje)
            : this(pMensaje, string.Empty)
        {
        }

        public HapfFrm22Informacion(string pMensaje, string pTitulo)
        {
            try
            {
                this.mensaje = pMensaje ?? string.Empty;
                this.titulo = pTitulo ?? string.Empty;
                InitializeComponent();
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private void HapfFrm22InformacionLoad(object sender, EventArgs e)
        {
            try
            {
                CentrarPantalla();
                Hapf00UtilFunciones.Inicializar(this);
                // The caller's title wins over the screen literal set by Inicializar.
                if (this.titulo.Length != 0)
                {
                    string cadena = this.titulo;
                    Hapf00UtilFunciones.CorregirCadenaMono(ref cadena);
                    this.Text = cadena;
                }
                // Texts built with "\n" only are shown line by line in the multiline box too.
                txt0Mensaje.Text = this.mensaje.Replace("\r\n", "\n").Replace("\n", Environment.NewLine);
                txt0Mensaje.SelectionLength = 0;
                btnAceptar.Focus();
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private void BtnAceptarClick(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
