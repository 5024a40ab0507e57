using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FensaFen.Logica;
using FensaFen.Negocio;
using HAPF00.Logica;
using HAPF00.Utilidades;

namespace HAPF00.Presentacion
{
    /// <summary>
    /// Configuración de la firma digital (origen VALVATOR): decide si al listar la declaración se
    /// pide la firma en la tableta (HAPF00035SolicitarFirmaDigital). Se guarda en el parámetro 36
    /// de THAPFPAR (HAPFParametros.FirmaDigital, "S" o "N").
    /// </summary>
    public partial class HAPF00034ConfiguracionFirmaDigital : FormBase
    {
        /// <summary>
        /// Código del parámetro de THAPFPAR que guarda la opción.
        /// </summary>
        private const short ParametroFirmaDigital = 36;

        public HAPF00034ConfiguracionFirmaDigital(HAPFFrmVentanaMarco pFormLlamante)
        {
            try
            {
                InitializeComponent();
                this.FormLlamante = pFormLlamante;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private void HAPF00034ConfiguracionFirmaDigitalLoad(object sender, EventArgs e)
        {
            try
            {
                CentrarPantalla();
                Hapf00UtilFunciones.Inicializar(this);
                // The window takes the caption of the menu item that opens it.
                string titulo = Hapf00Puente.ObtenerLiteral("mnuAConfigurarFirma").Replace("&", string.Empty);
                Hapf00UtilFunciones.CorregirCadenaMono(ref titulo);
                if (titulo.Length != 0) this.Text = titulo;
                chk0FirmaDigital.Checked = HAPFParametros.FirmaDigital == "S";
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
                string valor = chk0FirmaDigital.Checked ? "S" : "N";
                // Only a changed value is written, as in HAPF00033Preferencias.
                if (HAPFParametros.FirmaDigital != valor)
                {
                    Dictionary<short, string> parametros = new Dictionary<short, string>();
                    parametros.Add(ParametroFirmaDigital, valor);
                    HAPFopLocator.GetInstance().ParametrosDAO.Modificar(parametros, "A");
                    HAPFParametros.FirmaDigital = valor;
                }
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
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
