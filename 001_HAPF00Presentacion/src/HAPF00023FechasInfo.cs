using System;
using System.Windows.Forms;
using FensaFen.Negocio;
using HAPF00.Utilidades;

namespace HAPF00.Presentacion
{
    /// <summary>
    /// Confirmación de las fechas de nacimiento que el servicio de datos fiscales rechaza, para
    /// el titular y, si lo hay, el cónyuge. Como HapfFrm38FechasInfo (su versión para una sola
    /// persona), se muestra dentro del constructor y devuelve la respuesta y las fechas en los
    /// parámetros ref.
    /// </summary>
    public partial class HAPF00023FechasInfo : FormBase
    {
        private string mensaje;
        private string dniTitular;
        private string dniConyuge;
        private string fechaTitular;
        private string fechaConyuge;
        private bool respuesta;

        public HAPF00023FechasInfo(string pMensaje, string pDniTitular, string pDniConyuge, ref bool pRespuesta, ref string pFechaTitular, ref string pFechaConyuge)
        {
            try
            {
                this.mensaje = (pMensaje ?? string.Empty).Trim();
                this.dniTitular = (pDniTitular ?? string.Empty).Trim();
                this.dniConyuge = (pDniConyuge ?? string.Empty).Trim();
                this.fechaTitular = pFechaTitular ?? string.Empty;
                this.fechaConyuge = pFechaConyuge ?? string.Empty;
                this.respuesta = false;

                InitializeComponent();

                this.ShowDialog();
                pRespuesta = this.respuesta;
                // The dates go back only when the user confirms them.
                if (this.respuesta)
                {
                    pFechaTitular = this.fechaTitular;
                    pFechaConyuge = this.fechaConyuge;
                }
            }
            catch (Exception error)
            {
                HAPF00UtilErrores.TratamientoError(error);
            }
        }

        private void HAPF00023FechasInfoLoad(object sender, EventArgs e)
        {
            try
            {
                CentrarPantalla();
                Hapf00UtilFunciones.Inicializar(this);
                txt0Mensaje.Text = this.mensaje;
                txt0DniTitular.Text = this.dniTitular;
                txt0FecNaciTitular.Text = this.fechaTitular;
                // The spouse row is shown only when the service also rejected the spouse.
                bool hayConyuge = this.dniConyuge.Length != 0;
                lblConyuge.Visible = hayConyuge;
                txt0DniConyuge.Visible = hayConyuge;
                txt0FecNaciConyuge.Visible = hayConyuge;
                txt0DniConyuge.Text = this.dniConyuge;
                txt0FecNaciConyuge.Text = this.fechaConyuge;
                txt0FecNaciTitular.Focus();
            }
            catch (Exception error)
            {
                HAPF00UtilErrores.TratamientoError(error);
            }
        }

        private void BtnAceptarClick(object sender, EventArgs e)
        {
            try
            {
                if (!FechaCorrecta(txt0FecNaciTitular)) return;
                if (txt0FecNaciConyuge.Visible && !FechaCorrecta(txt0FecNaciConyuge)) return;

                this.fechaTitular = txt0FecNaciTitular.Text;
                if (txt0FecNaciConyuge.Visible) this.fechaConyuge = txt0FecNaciConyuge.Text;
                this.respuesta = true;
                this.Close();
            }
            catch (Exception error)
            {
                HAPF00UtilErrores.TratamientoError(error);
            }
        }

        private void BtnCancelarClick(object sender, EventArgs e)
        {
            this.respuesta = false;
            this.Close();
        }

        /// <summary>
        /// Same checks as HapfFrm38FechasInfo: the date is required, valid and not after the
        /// tax year.
        /// </summary>
        private static bool FechaCorrecta(ControlFecha pFecha)
        {
            if (pFecha.Text == "")
            {
                Hapf00UtilFunciones.MsgError(6);
                pFecha.Focus();
                return false;
            }
            if (!pFecha.ESFechaValida)
            {
                Hapf00UtilFunciones.MsgError(48);
                pFecha.Focus();
                return false;
            }
            if (pFecha.Fecha.Year > HAPFDeclaraciones.AnnyoActual)
            {
                Hapf00UtilFunciones.MsgError(123);
                pFecha.Text = "";
                pFecha.Focus();
                return false;
            }
            return true;
        }
    }
}
