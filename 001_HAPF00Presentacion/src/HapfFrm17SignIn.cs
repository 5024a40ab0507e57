using System;
using System.Windows.Forms;
using HAPF00.Negocio;
using HAPF00.Utilidades;

namespace HAPF00.Presentacion
{
    /// <summary>
    /// Identificación en el host (origen VALVATOR): pide el usuario y la contraseña del host,
    /// los deja en Hapf00Declaraciones.UsuarioHost/ClaveHost y comprueba el acceso con
    /// HAPFHostOp.InicializarClaseComunicaciones. Cancelar (DialogResult.Cancel) cierra el programa.
    /// </summary>
    public partial class HapfFrm17SignIn : FormBase
    {
        public HapfFrm17SignIn()
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private void HapfFrm17SignInLoad(object sender, EventArgs e)
        {
            try
            {
                CentrarPantalla();
                Hapf00UtilFunciones.Inicializar(this);
                txt0Usuario.Text = Hapf00Declaraciones.UsuarioHost;
                txt0Usuario.Focus();
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private void BtnAceptarClick(object sender, EventArgs e)
        {
            try
            {
                if (txt0Usuario.Text.Trim().Length == 0 || txt0Clave.Text.Length == 0)
                {
                    Hapf00UtilFunciones.MsgError(187);
                    txt0Usuario.Focus();
                    return;
                }

                Hapf00UtilFunciones.CursorEspera();
                // The sign-on reads the user and password from Hapf00Declaraciones.
                Hapf00Declaraciones.UsuarioHost = txt0Usuario.Text.Trim();
                Hapf00Declaraciones.ClaveHost = txt0Clave.Text;
                bool acceso = new HAPFHostOp().InicializarClaseComunicaciones();
                Hapf00UtilFunciones.CursorDefecto();

                if (acceso)
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    // A refused sign-on leaves no credentials behind, so the main window asks
                    // again on the next start.
                    Hapf00Declaraciones.UsuarioHost = string.Empty;
                    Hapf00Declaraciones.ClaveHost = string.Empty;
                    Hapf00UtilFunciones.MsgError(570);
                    txt0Clave.Text = string.Empty;
                    txt0Clave.Focus();
                }
            }
            catch (Exception ex)
            {
                Hapf00UtilFunciones.CursorDefecto();
                Hapf00Declaraciones.UsuarioHost = string.Empty;
                Hapf00Declaraciones.ClaveHost = string.Empty;
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private void BtnCancelarClick(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
