/*
 * A Windows Forms screen that loads the THAPF0CO record of the active person, shows the
 * compensation figures read from THAPF0LQ and recalculates the return. Loading first sets the
 * table and person in the shared state, then fills the declarant tabs and the screen, and then
 * sets the literals. Each field initialisation rereads the calculated figures, which overwrites
 * the shared state for a moment and restores it afterwards. Calculation runs I1000 and then the
 * summary, and the return button saves through the shared save-or-cancel routine before going back
 * to the calling frame.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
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
    /// I1100: rendimientos netos negativos de actividades económicas de los cuatro ejercicios
    /// anteriores pendientes de compensar (THAPF0CO: BLRA98 is <EJER-4>, BLRC99 <EJER-3>, BLRAP1
    /// <EJER-2> and BLRAP2 <EJER-1>). The I1000 calculation compensates them, oldest first, against
    /// the positive net income of the activities (THAPF0LQ), and the screen shows the result.
    /// </summary>
    public partial class HapfI1100RendNegActividadesEconomicas : PantallaMarco
    {
        public HapfI1100RendNegActividadesEconomicas()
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

        private void HapfI1100RendNegActividadesEconomicasLoad(object sender, EventArgs e)
        {
            try
            {
                tabControlContribuyentes.EpResultadoError = epResultadoError;
                tabControlContribuyentes.EstablecerPanelDatos(panel1);

                // This runs before the tab and screen loading calls so that the shared state
                // already names THAPF0CO and the active person when they run.
                RellenarDatosCarga();
                Hapf00UtilFunciones.RellenarTabDeclarantes(this, tabControlContribuyentes);
                Hapf00UtilFunciones.CargarPantalla(this, false);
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

            lblPendientes.Text = Hapf00Puente.ObtenerLiteral("HAPFM1000_t050");
            lblCompensan.Text = Hapf00Puente.ObtenerLiteral("HAPFM1000_t049");
            lblQuedan.Text = Hapf00Puente.ObtenerLiteral("HAPFM1000_t051");
            lblPositivo.Text = Hapf00Puente.ObtenerLiteral("HAPFM1000_t016");
            lblTotal.Text = Hapf00Puente.ObtenerLiteral("HAPFM1000_t153");
            btnVolver.Text = Hapf00Puente.ObtenerLiteral("HAPFH0000_Resumen");
            // HAPFM1000_t001 to t004 are the years <EJER-4> to <EJER-1>.
            LabelConFormato[] ejercicios = { lblEjercicioIndex0, lblEjercicioIndex1, lblEjercicioIndex2, lblEjercicioIndex3 };
            // The key is built from indice + 1, so 0..3 give "HAPFM1000_t001".."HAPFM1000_t004".
            // For example, indice 2 gives "HAPFM1000_t003", and the invariant culture keeps the
            // digit plain.
            for (int indice = 0; indice < ejercicios.Length; indice++)
                ejercicios[indice].Text = HAPFUtilFunciones.RellenarEjercicio(Hapf00Puente.ObtenerLiteral("HAPFM1000_t00" + (indice + 1).ToString(System.Globalization.CultureInfo.InvariantCulture)));
            // The three column headings go through RellenarEjercicio too, because their literals
            // are year-dependent text as well.
            foreach (Label etiqueta in new Label[] { lblPendientes, lblCompensan, lblQuedan })
                etiqueta.Text = HAPFUtilFunciones.RellenarEjercicio(etiqueta.Text);
        }

        private static void RellenarDatosCarga()
        {
            // The state is cleared first, so no field from an earlier screen remains beside the
            // new table name and person.
            Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0CO";
            Hapf00Declaraciones.Carpeta00.estado.numPer1 = Hapf00Funciones.DameNumPerActivo();
        }

        /// <summary>
        /// Shows the compensation worked out for the active person (THAPF0LQ).
        /// </summary>
        public void RellenarDatosCalculados()
        {
            Estado estado = new Estado();
            try
            {
                // The shared state is copied aside because the next lines overwrite it. The
                // finally block puts it back even when reading the table throws.
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estado);
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                // Here the active person goes into numDec, whereas loading puts it in numPer1.
                Hapf00Declaraciones.Carpeta00.estado.numDec = Hapf00Funciones.DameNumPerActivo();

                Dictionary<string, object> datos = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0LQ);
                // Each box name without its first four characters is the column key, so txt0DPCO95
                // reads "DPCO95". A key that is absent from the dictionary throws, and the
                // exception is rethrown after the state is restored.
                foreach (TextBoxConFormato calculado in new[] { txt0DPCO95, txt0DPCO96, txt0DPCO97, txt0DPCO98, txt0DEDCEM, txt0PPGM2G, txt0PPAM1G, txt0PPAM2G, txt0PPCM1E, txt0EXCAPP })
                    calculado.Text = datos[calculado.Name.Substring(4)].ToString();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                estado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        public override void InicializarCamposPantalla(bool pRegistroCargado)
        {
            base.InicializarCamposPantalla(pRegistroCargado);
            // The calculated figures are reread after the base initialisation, so they match the
            // record just loaded.
            RellenarDatosCalculados();
        }

        /// <summary>
        /// Compensates the negative income and recalculates the return from it.
        /// </summary>
        public override bool CalculaPantalla()
        {
            try
            {
                AvisoError error = new AvisoError();
                Collection<AvisoError> avisos = new Collection<AvisoError>();

                // The summary is calculated only when I1000 succeeds. The method returns the
                // result of the last calculation that ran, whatever messages are shown.
                bool resultado = Hapf00Puente.CalculaI1000(ref error, ref avisos);
                if (resultado)
                    resultado = Hapf00Puente.CalculaResumen(Hapf00Declaraciones.ParametroCalculo, ref error, ref avisos);

                // When an error code is set, only that error is shown and the warnings are
                // skipped. Otherwise each warning's code is shown in turn.
                if (error.Codigo != 0)
                    Hapf00UtilFunciones.MsgError(error.Codigo);
                else
                    foreach (AvisoError aviso in avisos)
                        Hapf00UtilFunciones.MsgError(aviso.Codigo);

                return resultado;
            }
            catch (LogicaException ex)
            {
                // Only LogicaException is handled here, and it yields false; any other exception
                // propagates.
                HAPF00UtilErrores.TratamientoError(ex);
                return false;
            }
        }

        public override bool CalcularRenta()
        {
            // This makes the same call with the same arguments as Guardar, but without the wait
            // cursor.
            return Hapf00UtilPuente.GuardarCancelarRenta(this, string.Empty, false, epResultadoError);
        }

        public override bool Guardar()
        {
            bool guardar = false;
            try
            {
                Hapf00UtilFunciones.CursorEspera();

                if (Hapf00UtilPuente.GuardarCancelarRenta(this, string.Empty, false, epResultadoError))
                    guardar = true;
            }
            catch (Exception)
            {
                throw;
            }

            return guardar;
        }

        private void BtnVolverClick(object sender, EventArgs e)
        {
            try
            {
                // The screen returns to the calling frame only when saving succeeds; otherwise it
                // stays open.
                if (Guardar())
                    Hapf00UtilFunciones.CargarMarco(this.FormLlamante, 1, new object[0]);
            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception ex)
            {
                // Other exceptions are reported with this method's name appended and then
                // rethrown, while PresentacionException is rethrown without being reported.
                HAPF00UtilErrores.TratamientoError(ex.Message + Environment.NewLine + "HapfI1100RendNegActividadesEconomicas.BtnVolverClick", false, true);
                throw;
            }
        }
    }
}
