/*
 * Shows and saves one property-rental record for the D2000 screen. On load, RellenarDatosCarga
 * points the shared folder state at table THAPF0CI, type 2, element 1, for the active person. The
 * form is then loaded and its captions are filled, and InicializarCamposPantalla sets defaults for
 * any field still empty. Saving goes through GuardarCancelarRenta, which Guardar, CalcularRenta
 * and the summary button all call. CalculaPantalla runs CalculaD2000 and shows either its error or
 * its warnings. The two ARRANT radio buttons and the hidden txt1ARRANT field are kept in step in
 * both directions.
 */
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Windows.Forms;
using HAPF00.Logica;
using HAPF00.Negocio;
using HAPF00.Utilidades;
using FensaFen.Negocio;
using FensaFen.Utilidades;

namespace HAPF00.Presentacion
{
    /// <summary>
    /// Pantalla de renta del modelo D2000: arrendamiento de inmuebles distintos de la vivienda. Cada
    /// inmueble es un registro THAPF0CI de tipo 2 del contribuyente, que CalculaD2000 completa.
    /// </summary>
    public partial class HapfD2000ArrendamientoRestoInmuebles : PantallaMarco
    {
        #region ValoresConstructor

        public HapfD2000ArrendamientoRestoInmuebles()
        {
            try
            {
                InitializeComponent();

                // The combo is not filled here: it is handed RellenarComboTipoRendimiento as the
                // method to use when it needs its items.
                cbo1TIPREN.RellenarCombo = RellenarComboTipoRendimiento;
                IntervaloRefrescoForzado = 5000;
            }
            catch (Exception)
            {
                // The bare throw rethrows the same exception with its original stack trace.
                throw;
            }
        }

        #endregion ValoresConstructor

        #region EventosPantalla

        private void HapfD2000ArrendamientoRestoInmueblesLoad(object sender, EventArgs e)
        {
            try
            {
                tabControlPaneles1.PaginasConAutoScroll = true;

                // The tab control gets the form's error provider so it can mark fields that fail
                // validation.
                tabControlPaneles1.EpResultadoError = epResultadoError;

                // The estado must name this screen's table before the panels are counted.
                RellenarDatosCarga();

                // This must come after RellenarDatosCarga, because the data panel is bound while
                // the folder state already names THAPF0CI.
                tabControlPaneles1.EstablecerPanelDatos(panel1);

                Hapf00UtilFunciones.RellenarTabDeclarantes(this, tabControlPaneles1);

                // The record is loaded first, so PreparaPantalla and Inicializar work on a filled
                // form.
                Hapf00UtilFunciones.CargarPantalla(this, false);

                PreparaPantalla();

                Hapf00UtilFunciones.Inicializar(this);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// TIPREN 0 integra el rendimiento entero; 1, 2 y 4 lo integran al 60 % y 3 al 70 %, hasta
        /// el límite de integración.
        /// </summary>
        private void RellenarComboTipoRendimiento()
        {
            // The combo is cleared first, so filling it again does not duplicate entries.
            cbo1TIPREN.Inicializar();
            // Adds five entries with values "0" to "4". Each caption key is the prefix plus the
            // digit, so tipo 3 gives the key HAPFD2000_t13 and the value "3". The invariant
            // culture keeps the digit text the same in any locale.
            for (int tipo = 0; tipo <= 4; tipo++)
                cbo1TIPREN.CargarDato(Hapf00Puente.ObtenerLiteral("HAPFD2000_t1" + tipo.ToString(CultureInfo.InvariantCulture)), tipo.ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Runs after a record is loaded or created and fills in defaults. Any ARRANT text other
        /// than exactly "S", including an empty one, selects the "N" button.
        /// </summary>
        public override void InicializarCamposPantalla(bool pRegistroCargado)
        {
            try
            {
                // txt1ARRANT is the hidden field that is saved; the two radio buttons mirror it.
                if (txt1ARRANT.Text.Equals("S"))
                    opt0ARRANTIndex0.Checked = true;
                else
                    opt0ARRANTIndex1.Checked = true;

                // The default percentage is written with a comma as the decimal separator,
                // matching the text format the field expects.
                if (string.IsNullOrEmpty(txt1PORCEN.Text))
                    txt1PORCEN.Text = "100,00";

                // SelectedIndex is -1 when the stored TIPREN matches no entry or is empty, so the
                // combo falls back to type 0.
                if (cbo1TIPREN.SelectedIndex == -1)
                    cbo1TIPREN.PosicionarEN("0");

                Tag = "0";
            }
            catch (Exception e)
            {
                // The error is recorded with a severity chosen from pRegistroCargado and then
                // rethrown to the caller.
                HAPF00UtilErrores.TratamientoError(e, HAPFUtilTratamientoErrores.Error(pRegistroCargado));
                throw;
            }
        }

        private void PreparaPantalla()
        {
            try
            {
                // The taxpayer tab is selected before the captions are set.
                tabControlPaneles1.SeleccionarContribuyente();

                lblTitulo.Text = Hapf00Puente.ObtenerLiteral("HAPFD2000_t1");
                lblReferenciaCatastral.Text = Hapf00Puente.ObtenerLiteral("HAPFD2000_t2");
                lblIdentificacionInmueble.Text = Hapf00Puente.ObtenerLiteral("HAPFD2000_t3");
                lblTipoRendimiento.Text = Hapf00Puente.ObtenerLiteral("HAPFD2000_t4");
                lblArrendamientoAnterior.Text = Hapf00Puente.ObtenerLiteral("HAPFD2000_t5");
                // Some captions reuse literal keys that belong to other screens (J1200, E1100,
                // D1000).
                lblImporte.Text = Hapf00Puente.ObtenerLiteral("HAPFJ1200_t9");
                lblPorcentaje.Text = Hapf00Puente.ObtenerLiteral("HAPFE1100_t13");
                lblComputable.Text = Hapf00Puente.ObtenerLiteral("HAPFD2000_t6");
                lblImporteArrendamiento.Text = Hapf00Puente.ObtenerLiteral("HAPFD2000_t7");
                lblRetenciones.Text = Hapf00Puente.ObtenerLiteral("HAPFE1100_t11");
                lblIntereses.Text = Hapf00Puente.ObtenerLiteral("HAPFD2000_t8");
                lblAmortizacion.Text = Hapf00Puente.ObtenerLiteral("HAPFD2000_t9");
                lblOtrosGastos.Text = Hapf00Puente.ObtenerLiteral("HAPFD2000_t20");
                lblBonificacion.Text = Hapf00Puente.ObtenerLiteral("HAPFD2000_t21");
                lblGastosDeducibles.Text = Hapf00Puente.ObtenerLiteral("HAPFD2000_t22");
                lblRendimientoNeto.Text = Hapf00Puente.ObtenerLiteral("HAPFD2000_t23");
                opt0ARRANTIndex0.Texto = Hapf00Puente.ObtenerLiteral("lit_SI");
                opt0ARRANTIndex1.Texto = Hapf00Puente.ObtenerLiteral("lit_NO");
                btnResumen.Text = Hapf00Puente.ObtenerLiteral("HAPFD1000_Resumen");
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The method is static because it only touches the shared Carpeta00 state. BorrarEstado
        /// runs first so that no keys from the previous screen remain before the table, type,
        /// element and person are set.
        /// </summary>
        private static void RellenarDatosCarga()
        {
            try
            {
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0CI";
                Hapf00Declaraciones.Carpeta00.estado.tipo = 2;
                Hapf00Declaraciones.Carpeta00.estado.numEle = 1;
                Hapf00Declaraciones.Carpeta00.estado.numPer1 = Hapf00Funciones.DameNumPerActivo();
            }
            catch (Exception)
            {
                throw;
            }
        }

        public override bool Guardar()
        {
            // b stays false when GuardarCancelarRenta reports failure.
            bool b = false;

            try
            {
                // Shows the wait cursor; this method does not restore it.
                Hapf00UtilFunciones.CursorEspera();

                if (Hapf00UtilPuente.GuardarCancelarRenta(this, string.Empty, false, epResultadoError))
                    b = true;
            }
            catch (Exception)
            {
                throw;
            }

            return b;
        }

        public override bool CalculaResumenIndividual()
        {
            // Both summaries run, but only the result of the D2000CM calculation is returned; the
            // return value of CalculaResumenIndividualD is ignored.
            bool b = Hapf00UtilPuente.CalculaResumenIndividualD2000CM();
            Hapf00UtilPuente.CalculaResumenIndividualD();
            return b;
        }

        public override bool CalculaResumenConjunta()
        {
            return Hapf00UtilPuente.CalculaResumenConjuntaD();
        }

        public override bool CalculaPantalla()
        {
            try
            {
                AvisoError errorCalculo = new AvisoError();
                Collection<AvisoError> avisos = new Collection<AvisoError>();

                // CalculaD2000 fills errorCalculo and avisos through its ref parameters. Its
                // return value is passed back unchanged, whatever messages are shown.
                bool b = Hapf00Puente.CalculaD2000(ref errorCalculo, ref avisos);

                // Warnings are shown only when there is no calculation error.
                if (errorCalculo.Codigo != 0)
                {
                    Hapf00UtilFunciones.MsgError(errorCalculo.Codigo);
                }
                else
                {
                    foreach (AvisoError av in avisos)
                    {
                        Hapf00UtilFunciones.MsgError(av.Codigo);
                    }
                }

                return b;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public override bool CalcularRenta()
        {
            try
            {
                // Makes the same save call as Guardar, but without the wait cursor.
                return Hapf00UtilPuente.GuardarCancelarRenta(this, string.Empty, false, epResultadoError);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public override bool Duplicar()
        {
            // Sets the shared Duplicar value to 5 before the duplication screen opens, so that
            // screen can see it.
            Hapf00Declaraciones.Duplicar = 5;

            Hapf00UtilFunciones.MostrarPantallaDuplicar(FormLlamante);

            return true;
        }

        #endregion EventosPantalla

        #region Eventos

        /// <summary>
        /// Whichever button is left checked writes its value to txt1ARRANT.
        /// </summary>
        private void Opt0ARRANTCheckedChanged(object sender, EventArgs e)
        {
            // Both checks are made, so the text follows whichever button is checked when the event
            // fires for either button.
            if (opt0ARRANTIndex0.Checked)
                txt1ARRANT.Text = "S";

            if (opt0ARRANTIndex1.Checked)
                txt1ARRANT.Text = "N";
        }

        private void BtnResumenClick(object sender, EventArgs e)
        {
            try
            {
                // The summary frame (5) opens only if the save succeeds; on failure the form stays
                // open with its errors marked.
                if (Hapf00UtilPuente.GuardarCancelarRenta(this, string.Empty, false, epResultadoError))
                {
                    Hapf00UtilFunciones.CargarMarco(FormLlamante, 5);
                }
            }
            catch (PresentacionException)
            {
                // A PresentacionException is passed on untouched. Any other exception is first
                // logged with its message and this method's name, then rethrown.
                throw;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex.Message + Environment.NewLine + "HapfD2000ArrendamientoRestoInmuebles.BtnResumenClick", false, true);
                throw;
            }
        }

        #endregion Eventos
    }
}
