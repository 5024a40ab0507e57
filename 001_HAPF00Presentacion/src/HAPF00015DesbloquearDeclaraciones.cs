/*
 * Lets the user clear the lock on declarations for one DNI. When the DNI box loses focus, its text
 * is checked and split into letter, number and control parts, which are kept in fields. Accept
 * passes those parts to Hapf00Funciones.DesbloquearDeclaraciones, shows the returned integer
 * through message 490, and closes the form. Accept therefore depends on a validation having filled
 * the fields first. Cancel closes only after the user confirms.
 */
using System;
using System.Windows.Forms;

using HAPF00.Logica;
using HAPF00.Negocio;
using HAPF00.Utilidades;

namespace HAPF00.Presentacion
{
    public partial class HAPF00015DesbloquearDeclaraciones : FormBase
    {
        /// <summary>
        /// The parts of the last DNI checked by txtDniValidating. They are reset and refilled there
        /// by ValidarDni on each validation.
        /// </summary>
        private string letra;
        private string numero;
        private string ctr;
        private string dni;

        public HAPF00015DesbloquearDeclaraciones()
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception)
            {
                throw;
            }
        }

        #region Eventos

        private void HAPF00015DesbloquearDeclaraciones_Load(object sender, EventArgs e)
        {
            try
            {
                PreparaPantalla();
                Hapf00UtilFunciones.Inicializar(this);
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            switch (MessageBox.Show(Hapf00Puente.ObtenerLiteral("msg_0544"),
                                    Hapf00Puente.ObtenerLiteral("litSelec"),
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question,
                                    MessageBoxDefaultButton.Button1))
            {
                case DialogResult.Yes:

                    // Queues Close to run after this click handler returns, instead of closing the
                    // form from inside the handler.
                    BeginInvoke((MethodInvoker)Close);
                    break;
                case DialogResult.No:

                    break;
            }
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            try 
	        {
                // Uses the parts saved by the most recent validation. The result is then shown as
                // the argument of message 490.
                Int32 res = Hapf00Funciones.DesbloquearDeclaraciones(letra,numero,ctr);
                Hapf00UtilFunciones.MsgError(490, res.ToString());
                Close();
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void txtDniValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Reset before each check so that rejected input never leaves parts from an
                // earlier valid DNI.
                letra = string.Empty;
                numero = string.Empty;
                ctr = string.Empty;
                dni = string.Empty;
                if (!Hapf00UtilFunciones.ValidarDni(txtDni, ref letra, ref numero, ref ctr, ref dni))
                {
                    // Cancelling keeps focus in the box, and clearing it makes the user type the
                    // DNI again.
                    e.Cancel = true;
                    txtDni.Text = string.Empty;
                    return;
                }

            }
            catch (Exception ex)
            {
                // Errors here are handled and not rethrown, so focus can still move on.
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }


        #endregion

        #region Metodos

        private void PreparaPantalla()
        {
            try
            {
                Text = Hapf00Puente.ObtenerLiteral("HAPFF00015");
                CentrarPantalla();
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion Metodos
    }
}
