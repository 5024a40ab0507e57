using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using FensaFen.Logica;
using HAPF00.Logica;
using HAPF00.Utilidades;

namespace HAPF00.Presentacion
{
    /// <summary>
    /// Patrimonio: desbloquea las declaraciones marcadas en uso (THFPTPER.PATRST2 = "S"), todas
    /// o sólo las del NIF indicado. Es la versión de Patrimonio de HAPF00015DesbloquearDeclaraciones.
    /// </summary>
    public partial class HapfFrm12Desbloquear : FormBase
    {
        /// <summary>
        /// Partes del NIF validado; vacías cuando no se indica NIF.
        /// </summary>
        private string letra = string.Empty;
        private string numero = string.Empty;
        private string ctr = string.Empty;
        private string dni = string.Empty;

        public HapfFrm12Desbloquear()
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

        private void HapfFrm12DesbloquearLoad(object sender, EventArgs e)
        {
            try
            {
                CentrarPantalla();
                Hapf00UtilFunciones.Inicializar(this);
                // The window takes the caption of the menu item that opens it.
                string titulo = Hapf00Puente.ObtenerLiteral("mnuPEDesbloquearPatrimonio").Replace("&", string.Empty);
                Hapf00UtilFunciones.CorregirCadenaMono(ref titulo);
                if (titulo.Length != 0) this.Text = titulo;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private void TxtDniValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                letra = string.Empty;
                numero = string.Empty;
                ctr = string.Empty;
                dni = string.Empty;
                // An empty NIF is allowed: every locked return is unlocked then.
                if (txtDni.Text.Trim().Length != 0 && !Hapf00UtilFunciones.ValidarDni(txtDni, ref letra, ref numero, ref ctr, ref dni))
                {
                    e.Cancel = true;
                    txtDni.Text = string.Empty;
                }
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
                Hapf00UtilFunciones.CursorEspera();
                int desbloqueadas = DesbloquearDeclaraciones(numero);
                Hapf00UtilFunciones.CursorDefecto();
                Hapf00UtilFunciones.MsgError(490, desbloqueadas.ToString(CultureInfo.CurrentCulture));
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                Hapf00UtilFunciones.CursorDefecto();
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private void BtnCancelarClick(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Quita la marca de uso de las declaraciones de Patrimonio bloqueadas y devuelve cuántas
        /// eran. Con pCodDni sólo las del declarante con ese número de DNI.
        /// </summary>
        public static int DesbloquearDeclaraciones(string pCodDni)
        {
            int numeroReg = 0;
            Dictionary<string, string> parametros = new Dictionary<string, string>();
            parametros.Add("PATRST2", "S");
            string condicion = " WHERE per.Patrst2= :PATRST2";
            if (!string.IsNullOrEmpty(pCodDni))
            {
                condicion += " AND per.Numcar IN (SELECT de.Numcar FROM Thfpt0DE de WHERE de.Coddni= :CODDNI)";
                parametros.Add("CODDNI", pCodDni);
            }

            // Returns (one row per person) are counted by folder, as each folder is one return.
            DataSet ds = HAPFopLocator.GetInstance().DatosDAO.Consultar(
                "SELECT COUNT(DISTINCT per.Numcar) as Numreg FROM Thfptper per" + condicion, "Numreg", parametros, "A", "BdDatosRentaPatri");
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                numeroReg = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString(), CultureInfo.CurrentCulture);

            if (numeroReg > 0)
            {
                parametros.Add("LIBRE", string.Empty);
                HAPFopLocator.GetInstance().DatosDAO.Ejecutar(
                    "UPDATE Thfptper per SET per.Patrst2= :LIBRE" + condicion, parametros, "A", "BdDatosRentaPatri");
            }
            return numeroReg;
        }
    }
}
