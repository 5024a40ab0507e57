/*
 * Data entry for five prior-year amounts, plus a read-only display of the results the calculation
 * derives from them. On load, the shared Carpeta00 state is pointed at THAPF0D2 type 3 for the
 * active person before the screen is filled, and the labels are replaced with literal texts. Each
 * field initialisation then reads INCPER and CUODIF from thapf0LQ, temporarily swapping the shared
 * state and restoring it afterwards. CalculaPantalla recalculates the summary and reports its
 * messages. The return button saves before going back.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Windows.Forms;
using HAPF00.Logica;
using FensaFen.Logica;
using HAPF00.Negocio;
using HAPF00.Utilidades;
using FensaFen.Negocio;
using FensaFen.Utilidades;

namespace HAPF00.Presentacion
{
    /// <summary>
    /// K3000: incremento por pérdida de beneficios fiscales de ejercicios anteriores (THAPF0D2
    /// TIPO 3, IMPOR1 to IMPOR5 for <EJER-5> to <EJER-1>). The differential tax adds them up in
    /// INCPER and into CUODIF of THAPF0LQ, which the screen shows after calculating.
    /// </summary>
    public partial class HAPFK3000CuotaDiferencial : PantallaMarco
    {
        public HAPFK3000CuotaDiferencial()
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

        private void HAPFK3000CuotaDiferencialLoad(object sender, EventArgs e)
        {
            try
            {
                tabControlContribuyentes.EpResultadoError = epResultadoError;
                // The tab control gets the error provider and the data panel before the declarants
                // tab is filled below.
                tabControlContribuyentes.EstablecerPanelDatos(panel1);

                // Runs before CargarPantalla, so loading already finds the table, type and person
                // in the shared state.
                RellenarDatosCarga();
                Hapf00UtilFunciones.RellenarTabDeclarantes(this, tabControlContribuyentes);
                Hapf00UtilFunciones.CargarPantalla(this, false);
                // Runs after loading, so the literal texts replace the designer's placeholder
                // texts.
                PreparaPantalla();
                Hapf00UtilFunciones.Inicializar(this);
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void PreparaPantalla()
        {
            tabControlContribuyentes.SeleccionarContribuyente();

            lblImporte.Text = Hapf00Puente.ObtenerLiteral("HAPFJ1200_t9");
            lblINCPER.Text = Hapf00Puente.ObtenerLiteral("HAPFM1000_t129");
            lblCUODIF.Text = Hapf00Puente.ObtenerLiteral("HAPFM1000_t142");
            btnResumen.Text = Hapf00Puente.ObtenerLiteral("HAPFH0000_Resumen");
            // HAPFM1220_t00 to t04 are the years <EJER-5> to <EJER-1>.
            LabelConFormato[] ejercicios = { lblEjercicioIndex0, lblEjercicioIndex1, lblEjercicioIndex2, lblEjercicioIndex3, lblEjercicioIndex4 };
            // The key suffix is the index, e.g. indice 2 gives "HAPFM1220_t02" for
            // lblEjercicioIndex2.
            for (int indice = 0; indice < ejercicios.Length; indice++)
                ejercicios[indice].Text = HAPFUtilFunciones.RellenarEjercicio(Hapf00Puente.ObtenerLiteral("HAPFM1220_t0" + indice.ToString(CultureInfo.InvariantCulture)));
        }

        private static void RellenarDatosCarga()
        {
            // Clearing first keeps fields left in the shared state by a previous screen out of
            // this load.
            Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0D2";
            Hapf00Declaraciones.Carpeta00.estado.tipo = 3;
            Hapf00Declaraciones.Carpeta00.estado.numPer1 = Hapf00Funciones.DameNumPerActivo();
        }

        /// <summary>
        /// Shows the increase and the differential tax worked out for the active person.
        /// </summary>
        public void RellenarDatosCalculados()
        {
            // Snapshot of the shared state, taken so that reading the liquidation table does not
            // leave it pointed there.
            Estado estado = new Estado();
            try
            {
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estado);
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                // The liquidation row is selected by numDec rather than numPer1.
                Hapf00Declaraciones.Carpeta00.estado.numDec = Hapf00Funciones.DameNumPerActivo();

                Dictionary<string, object> datos = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0LQ);
                // A missing key makes the indexer throw, and a null value makes ToString throw.
                txt0INCPER.Text = datos["INCPER"].ToString();
                txt0CUODIF.Text = datos["CUODIF"].ToString();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // Runs even when the read fails, so callers still see the THAPF0D2 type 3 state.
                estado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        public override void InicializarCamposPantalla(bool pRegistroCargado)
        {
            base.InicializarCamposPantalla(pRegistroCargado);
            // The computed fields are refreshed after the base class has initialised the input
            // fields.
            RellenarDatosCalculados();
        }

        /// <summary>
        /// The increase belongs to the differential tax, the last stage of the summary, so the whole
        /// return is recalculated.
        /// </summary>
        public override bool CalculaPantalla()
        {
            try
            {
                AvisoError error = new AvisoError();
                Collection<AvisoError> avisos = new Collection<AvisoError>();

                bool resultado = Hapf00Puente.CalculaResumen(Hapf00Declaraciones.ParametroCalculo, ref error, ref avisos);

                // A non-zero error code shows only that message and skips every warning; otherwise
                // each warning code is shown in order.
                if (error.Codigo != 0)
                    Hapf00UtilFunciones.MsgError(error.Codigo);
                else
                    foreach (AvisoError aviso in avisos)
                        Hapf00UtilFunciones.MsgError(aviso.Codigo);

                // The calculation result is returned whether or not messages were shown.
                return resultado;
            }
            catch (LogicaException ex)
            {
                // Only LogicaException is handled here, and it returns false; any other exception
                // propagates.
                HAPF00UtilErrores.TratamientoError(ex);
                return false;
            }
        }

        public override bool Guardar()
        {
            bool guardar = false;
            try
            {
                Hapf00UtilFunciones.CursorEspera();

                // The flag stays false unless the save call reports success.
                if (Hapf00UtilPuente.GuardarCancelarRenta(this, string.Empty, false, epResultadoError))
                    guardar = true;
            }
            catch (Exception)
            {
                throw;
            }

            return guardar;
        }

        private void BtnResumenClick(object sender, EventArgs e)
        {
            try
            {
                // Back to the differential tax of the summary.
                if (Guardar())
                    Hapf00UtilFunciones.CargarMarco(this.FormLlamante, 12, new object[0]);
            }
            catch (PresentacionException)
            {
                // Presentation exceptions propagate without the extra log entry made below.
                throw;
            }
            catch (Exception ex)
            {
                // Adds the method name to the message before rethrowing.
                HAPF00UtilErrores.TratamientoError(ex.Message + Environment.NewLine + "HAPFK3000CuotaDiferencial.BtnResumenClick", false, true);
                throw;
            }
        }
    }
}
