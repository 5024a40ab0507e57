using System;
using System.Windows.Forms;
using HAPF00.Logica;
using HAPF00.Negocio;
using HAPF00.Utilidades;

namespace HAPF00.Presentacion
{
    /// <summary>
    /// Cerrar la declaración de Renta (CargarMarco 32765): ofrece las opciones de
    /// Hapf00UtilFunciones.FinalizarDeclaracionRenta (0 presentar, 1 presentar fuera de plazo o
    /// liquidación provisional, 2 guardar y salir, 3 anular los cambios y salir) y volver al
    /// resumen. FinalizarDeclaracionRenta vuelve a esta pantalla cuando el proceso se interrumpe.
    /// Es la pantalla de Renta que corresponde a HapfFrm13CerrarDeclaracion de Patrimonio.
    /// </summary>
    public partial class HapfM2100CerrarDeclaracion : PantallaMarco
    {
        public HapfM2100CerrarDeclaracion()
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

        private void HapfM2100CerrarDeclaracionLoad(object sender, EventArgs e)
        {
            try
            {
                this.Text = Hapf00Puente.ObtenerLiteral("HAPFFRM13");
                Hapf00UtilFunciones.Inicializar(this);
                PreparaPantalla();
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private void PreparaPantalla()
        {
            // The late/provisional option is the one FinalizarDeclaracionRenta(1) serves: a
            // provisional settlement, or any return outside the campaign period.
            string literalFueraPlazo = Hapf00Puente.ObtenerLiteral("HAPFFRM04_t02").Replace("&", string.Empty);
            if (literalFueraPlazo.Length != 0) lblOpcionIndex1.Text = literalFueraPlazo;
            bool fueraPlazo = Hapf00Declaraciones.EsUnaLP == "S" || Hapf00Declaraciones.Fechas.STCamp != "S";
            btnOpcionIndex1.Visible = fueraPlazo;
            lblOpcionIndex1.Visible = fueraPlazo;

            // A return opened for consultation can only be left.
            bool consulta = Hapf00Declaraciones.ParametrosGenerales.ESConsulta;
            btnOpcionIndex0.Enabled = !consulta;
            btnOpcionIndex1.Enabled = !consulta;
            btnOpcionIndex2.Enabled = !consulta;
        }

        /// <summary>
        /// The button's Index is the FinalizarDeclaracionRenta option and the close type the
        /// accounts screen sends by; the send identifies the user on the e-office as the
        /// configuration says (THAPFPAR 34: 1 certificate, 2 user and password), as the send
        /// dialog's Cambiar does.
        /// </summary>
        private void BtnOpcionClick(object sender, EventArgs e)
        {
            try
            {
                int opcion = ((BotonConFormato)sender).Index;
                Hapf00Declaraciones.TipoCierre = (short)opcion;
                Hapf00Declaraciones.EnvioInternet.UsarCertificado = FensaFen.Negocio.HAPFParametros.IdentificacionSedeElectronica == 1;
                Hapf00Declaraciones.EnvioInternet.UsarClaves = FensaFen.Negocio.HAPFParametros.IdentificacionSedeElectronica == 2;
                Hapf00UtilFunciones.CursorEspera();
                Hapf00UtilFunciones.FinalizarDeclaracionRenta(opcion, FormLlamante);
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            finally
            {
                Hapf00UtilFunciones.CursorDefecto();
            }
        }

        private void BtnVolverClick(object sender, EventArgs e)
        {
            try
            {
                Hapf00UtilFunciones.CargarMarco(FormLlamante, 1);
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }
    }
}
