using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using HAPF00.Negocio;
using HAPF00.Logica;
using HAPF00.Utilidades;
using HAPF00.Presentacion.Properties;

namespace HAPF00.Presentacion
{
    /// <summary>
    /// Clase encargada de gestionar la pantalla de login de Diputación Digital
    /// </summary>
    public partial class HAPFFrm34LoginDiputacionDigital : FormBase
    {
        // ---------------------------------------------------------------------
        // PROCEDIMIENTOS DEL EVENTO
        // ---------------------------------------------------------------------
        public HAPFFrm34LoginDiputacionDigital()
        {
            try
            {
                // Inicializa los componentes del formulario
                InitializeComponent();
            }
            catch (Exception ex)
            {
                // Errors are passed to TratamientoError and are not rethrown.
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Manejo del evento de carga del form, iniciando los controles y propiedades de la ventana
        /// </summary>
        private void HAPFFrm34LoginDiputacionDigitalLoad(object sender, EventArgs e)
        {
            // The finally block restores the default cursor even when loading throws.
            try
            {
                // Muestra cursor de espera
                Hapf00UtilFunciones.CursorEspera();

                // Refrescar estado de la pasarela del TPV Virtual
                if (!HAPF00UtilPasarela.RefrescarEstadoPago(this))
                {
                    // A failure to refresh the payment gateway only shows a message, and loading
                    // the form continues.
                    Hapf00UtilFunciones.MsgError(89);
                }

                // Inicializa funciones comunes a formularios
                Hapf00UtilFunciones.Inicializar(this);

                // Configura la pantalla
                PreparaPantalla();
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            finally
            {
                // Oculta cursor de espera
                Hapf00UtilFunciones.CursorDefecto();
            }
        }

        /// <summary>
        /// preparar pantalla ( no usamos PreparaLiteralesConFormato() por ser una ventana tipo "popup"
        /// </summary>
        private void PreparaPantalla()
        {
            try
            {
                // Posiciona el formulario en el centro de la pantalla
                CentrarPantalla();

                // Colorear etiquetas
                lblUsuario.ForeColor = System.Drawing.Color.FromArgb(70, 102, 153);
                lblPassword.ForeColor = System.Drawing.Color.FromArgb(70, 102, 153);

                // Cargar fondo de pantalla
                Hapf00UtilFunciones.CargarFondo(this, Resources.FondoBase1024);

                // Inicializa los botones de la pantalla
                InicializarBotones();

                // Inicializar Proceso
                InicializarProceso();
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Inicializar proceso, cambiando la cabecera
        /// </summary>
        private void InicializarProceso()
        {
            // The header literal depends on Hapf00Declaraciones.RepresentacionVoluntaria. This
            // method is also called to restore the header after it has been changed.
            try
            {
                // Cambiar cabecera
                if (Hapf00Declaraciones.RepresentacionVoluntaria)
                    lblTitulo.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM34_05");
                else
                    lblTitulo.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM34_02");
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// deja todos los botones en modo de presentación "OFF"
        /// </summary>
        private void InicializarBotones()
        {
            try
            {
                // deja todos los botones en modo "OFF"
                PonerImagen(imgAyuda, "OFF");
                PonerImagen(imgContinuar, "OFF");
                PonerImagen(imgCancelar, "OFF");
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// poner imagen OVER o ON o OFF en el botón seleccionado
        /// </summary>
        private void PonerImagen(PictureBox control, string modo)
        {
            try
            {
                string wControl = "";

                // The cancel button shows the "OtroMomento" images and the continue button shows
                // the "Enviar" images. Any other control uses its own name as the key prefix.
                if (control == imgCancelar)
                    wControl = "imgOtroMomento";
                else if (control == imgContinuar)
                    wControl = "imgEnviar";
                else
                    wControl = control.Name;

                // Builds the key from the mapped name, a language suffix and the upper-cased mode.
                // For example, imgContinuar in Spanish with "over" gives "imgEnviarCasOVER", which
                // matches one of the hidden picture boxes in the designer.
                string wIndex = wControl + (Hapf00Declaraciones.ESEuskera ? "Eus" : "Cas") + modo.ToUpper(System.Globalization.CultureInfo.CurrentCulture);

                // If no entry exists for the key, the exception is handled below and the button
                // keeps its previous image.
                control.Image = Imagenes[wIndex].Image;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// al cambiar el ratón de posición deja todos los botones en el estado de presentación por defecto <B>OFF</B>
        /// </summary>
        private void InicializarBotones_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // Mouse movement over the form, panels and labels sets every button back to OFF.
                // As a result, only the button under the pointer shows OVER.
                InicializarBotones();
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// poner imagen de <B>AYUDA</B> en modo <B>OVER</B>
        /// </summary>
        private void imgAyuda_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                PonerImagen(imgAyuda, "OVER");
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// poner imagen de botón de <B>AYUDA</B> en modo <B>ON</B>
        /// </summary>
        private void imgAyuda_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                PonerImagen(imgAyuda, "ON");
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// llama a <B>BotonAyuda</B> para mostrar la ayuda correspondiente a esta ventana
        /// </summary>
        private void imgAyuda_Click(object sender, EventArgs e)
        {
            try
            {
                Hapf00UtilFunciones.BotonAyuda(this, true);
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// poner imagen de <B>Continuar</B> en modo <B>OVER</B>
        /// </summary>
        private void imgContinuar_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                PonerImagen(imgContinuar, "OVER");
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// poner imagen de <B>Continuar</B> en modo <B>ON</B>
        /// </summary>
        private void imgContinuar_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                PonerImagen(imgContinuar, "ON");
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// valida el usuario en la Sede Electrónica y lanza la gestión de los envíos
        /// </summary>
        private void imgContinuar_Click(object sender, EventArgs e)
        {
            try
            {
                Hapf00InOut wRetorno;

                // Mostrar cursor de espera
                Hapf00UtilFunciones.CursorEspera();

                // Desactiva botones
                imgAyuda.Enabled = false;
                // Disabling all three buttons during validation and sending stops a second click
                // from starting another submission. The finally block re-enables them on every
                // path.
                imgContinuar.Enabled = false;
                imgCancelar.Enabled = false;

                // Validar datos
                if (ValidarObligatorios())
                {
                    // Muestra trabajando en la cabecera 
                    lblTitulo.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM34_01");

                    // Obtiene los valores para la validación del Usuario-SedeElectronica
                    wRetorno = Hapf00UtilAccesoDatos.ValidarUsuarioSedeElectronicaUP("HFPT01", txt0Usuario.Text.Trim(), txt0Clave.Text.Trim());// Usuario Password
                    // Forces a repaint after the validation call, because the form does not
                    // repaint while that call blocks the UI thread.
                    Refresh(); // Repintar pantalla para evitar ventana blanca

                    // Validación Usuario-Sede electronica OK
                    if (wRetorno.Ok)
                    {
                        // Llama al método encargado de la gestión de los envíos a la Sede Electrónica
                        wRetorno = Hapf00UtilAccesoDatos.GestionEnvios(wRetorno.UsuarioCodigoSede, wRetorno.UsuarioCodigoConexion, "");
                        if (wRetorno.Ok)
                        {
                            // Cerrar ventana
                            Hapf00UtilFunciones.CursorDefecto();
                            Close();
                            // The finally block still runs after this return, so the header and
                            // buttons are restored even though the form is closing.
                            return;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            finally
            {
                // Ocultar cursor de espera
                Hapf00UtilFunciones.CursorDefecto();
                // The header was replaced by the "working" literal before validation. It is put
                // back here whether validation fails, sending fails or an exception occurs.
                InicializarProceso();

                // Vuelve a activar botones
                imgAyuda.Enabled = true;
                imgContinuar.Enabled = true;
                imgCancelar.Enabled = true;
            }
        }

        /// <summary>
        /// Checks are done in this order: empty user, empty password, then the identity number. The
        /// first failure shows a message, moves focus to that field and returns false. An exception
        /// also returns false.
        /// </summary>
        private Boolean ValidarObligatorios()
        {
            Boolean wOK = false;

            try
            {
                // A value made only of spaces counts as empty.
                if (txt0Usuario.Text.Trim() == "")
                {
                    Hapf00UtilFunciones.MsgError(6);
                    txt0Usuario.Focus();
                    return false;
                }

                if (txt0Clave.Text.Trim() == "")
                {
                    Hapf00UtilFunciones.MsgError(6);
                    txt0Clave.Focus();
                    return false;
                }

                // Validar Dni-Cif 
                string wDni = "";
                string wCif = "";
                string wNie = "";
                string wDniCif = "";
                int wResultado = Hapf00UtilFuncionesGenerales.ValidarDniCif(txt0Usuario.Text,
                                                                ref wDni, ref wCif, ref wNie, ref wDniCif);
                // Only results 1, 2 and 3 are rejected, and every other value is accepted.
                if (wResultado == 1 || wResultado == 2 || wResultado == 3)
                {
                    Hapf00UtilFunciones.MsgError(9);
                    txt0Usuario.Focus();
                    return false;
                }

                // Replaces the typed text with the value returned by ValidarDniCif, so that value
                // is what gets sent for validation.
                txt0Usuario.Text = wDniCif;

                // Todo OK
                wOK = true;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }

            return wOK;
        }

        /// <summary>
        /// al mover el ratón encima del botón de <B>Cancelar</B> ponemos la imagen en modo <B>Over</B>
        /// </summary>
        private void imgCancelar_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                PonerImagen(imgCancelar, "OVER");
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// al hacer MouseDown cambiamos la imagen del botón a modo <B>On</B>
        /// </summary>
        private void imgCancelar_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                PonerImagen(imgCancelar, "ON");
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// al hacer click en el botón se pide confirmación y, si se acepta, se marca el envío para otro momento y se cierra la ventana
        /// </summary>
        private void imgCancelar_Click(object sender, EventArgs e)
        {
            try
            {
                // Restaurar cabecera
                InicializarProceso();

                int wOpcion = 0;

                // Mensaje Confirmación OtroMomento
                wOpcion = 70;
                // Only a Yes answer marks the submission for later and closes the form. Any other
                // answer leaves the form open with no change.
                if (Hapf00UtilFunciones.MsgError(wOpcion) == DialogResult.Yes)
                {
                    // Marcar ejecución OtroMomento en declaraciones
                    Hapf00Declaraciones.EnvioInternet.EnviarENOtroMomento = true;
                    Close();
                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private void txt0Usuario_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // An empty field is not checked here, so focus can leave it. Emptiness is reported
                // later by ValidarObligatorios.
                if (txt0Usuario.Text != "")
                {
                    // Validar Dni-Cif 
                    string wDni = "";
                    string wCif = "";
                    string wNie = "";
                    string wDniCif = "";
                    int wResultado = Hapf00UtilFuncionesGenerales.ValidarDniCif(txt0Usuario.Text,
                                                                    ref wDni, ref wCif, ref wNie, ref wDniCif);
                    if (wResultado == 1 || wResultado == 2 || wResultado == 3)
                    {
                        Hapf00UtilFunciones.MsgError(9);
                        // Cancelling keeps focus in the field until a valid number is entered or
                        // the field is cleared.
                        e.Cancel = true;
                    }
                    else
                    {
                        // On success the field shows the value returned by ValidarDniCif.
                        txt0Usuario.Text = wDniCif;
                    }
                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }
    }
}
