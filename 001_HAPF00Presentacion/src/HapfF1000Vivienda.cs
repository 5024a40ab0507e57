/*
 * Edits one property-sale record of table THAPF0GP, picking its type from the sub-screen code (701
 * gives 2, 705 gives 5, any other code gives 1) and showing the reinvestment block only for type
 * 1. On load it resets the shared estado in Carpeta00 to that table, type, element 1 and active
 * person, then fills the panels and prepares the labels. InicializarCamposPantalla fills in the
 * default percentage and sets the reinvestment checkbox from the VENTA3 text field. That checkbox
 * decides which reinvestment amounts can be edited. Save, recalculation and the summary button all
 * go through GuardarCancelarRenta, and CalculaPantalla runs CalculaF1000 and shows its warnings.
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
    /// Transmisión de la vivienda habitual (700), de otros inmuebles (701) y de otros inmuebles de
    /// la base del ahorro (705). Cada transmisión es un registro THAPF0GP del tipo del código (1, 2
    /// y 5), que CalculaF1000 completa; la reinversión de la vivienda habitual solo existe en el
    /// tipo 1.
    /// </summary>
    public partial class HapfF1000Vivienda : PantallaMarco
    {
        public HapfF1000Vivienda()
        {
            try
            {
                InitializeComponent();
                IntervaloRefrescoForzado = 5000;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Tipo de THAPF0GP del código con que se ha abierto la pantalla.
        /// </summary>
        private static short TipoTransmision()
        {
            // SubPantalla is read on every call, so all calls agree only while it stays unchanged.
            // For example, 701 gives type 2, while 700 or any unlisted code falls through to type
            // 1 and behaves as a main-home sale.
            switch (Hapf00Declaraciones.SubPantalla)
            {
                case 701: return 2;
                case 705: return 5;
                default: return 1;
            }
        }

        private void HapfF1000ViviendaLoad(object sender, EventArgs e)
        {
            try
            {
                tabControlPaneles1.PaginasConAutoScroll = true;
                tabControlPaneles1.EpResultadoError = epResultadoError;
                // The estado must name this screen's table before the panels are counted.
                RellenarDatosCarga();
                // Runs after RellenarDatosCarga, so the panel setup and CargarPantalla work
                // against the THAPF0GP estado just set.
                tabControlPaneles1.EstablecerPanelDatos(panel1);
                Hapf00UtilFunciones.RellenarTabDeclarantes(this, tabControlPaneles1);
                Hapf00UtilFunciones.CargarPantalla(this, false);
                PreparaPantalla();
                Hapf00UtilFunciones.Inicializar(this);
            }
            catch (Exception)
            {
                throw;
            }
        }

        private static void RellenarDatosCarga()
        {
            // Clearing first stops values left by a previous screen's estado from mixing with the
            // table, type, element and person set below.
            Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0GP";
            Hapf00Declaraciones.Carpeta00.estado.tipo = TipoTransmision();
            Hapf00Declaraciones.Carpeta00.estado.numEle = 1;
            Hapf00Declaraciones.Carpeta00.estado.numPer1 = Hapf00Funciones.DameNumPerActivo();
        }

        private void PreparaPantalla()
        {
            tabControlPaneles1.SeleccionarContribuyente();

            switch (TipoTransmision())
            {
                case 2:
                    lblTitulo.Text = Hapf00Puente.ObtenerLiteral("HAPFF0000_t2");
                    break;
                case 5:
                    lblTitulo.Text = Hapf00Puente.ObtenerLiteral("HAPFF0000_t5");
                    break;
                default:
                    lblTitulo.Text = Hapf00Puente.ObtenerLiteral("HAPFF0000_t1");
                    break;
            }

            // Reinvestment applies only to the sale of the main home.
            bool reinversion = TipoTransmision() == 1;
            // These thirteen controls are the whole reinvestment block: the checkbox and the loan,
            // reinvestable, reinvested, two-year, total and exempt amounts with their labels. A
            // control added to that block must be added here, or it stays visible for types 2 and
            // 5.
            foreach (Control control in new Control[] { chk0VENTA3, lblPrestamo, txt1IPRCAN, lblReinvertible, txt1IMAXI,
                                                        lblReinvertido, txt1IREINV, lblReinvertirDosAnnos, txt1IRE2A,
                                                        lblTotalReinvertido, txt1TOTREI, lblExenta, txt1GANEXE })
                control.Visible = reinversion;

            // Some literal keys come from other screens' ranges (HAPFD2000, HAPFE1100, HAPFF4000).
            // Changing the text behind those keys also changes those screens.
            lblIdentificacion.Text = Hapf00Puente.ObtenerLiteral("HAPFD2000_t3");
            lblReferenciaCatastral.Text = Hapf00Puente.ObtenerLiteral("HAPFD2000_t2");
            lblFechaAdquisicion.Text = Hapf00Puente.ObtenerLiteral("HAPFF1000_t1");
            lblFechaTransmision.Text = Hapf00Puente.ObtenerLiteral("HAPFF1000_t2");
            lblValorAdquisicion.Text = Hapf00Puente.ObtenerLiteral("HAPFF1000_t3");
            lblCoeficiente.Text = Hapf00Puente.ObtenerLiteral("HAPFF1000_t4");
            lblValorTransmision.Text = Hapf00Puente.ObtenerLiteral("HAPFF1000_t5");
            lblPorcentaje.Text = Hapf00Puente.ObtenerLiteral("HAPFE1100_t13");
            lblValorActualizado.Text = Hapf00Puente.ObtenerLiteral("HAPFF1000_t6");
            lblGanancia.Text = Hapf00Puente.ObtenerLiteral("HAPFF4000_t3");
            lblGananciaImputable.Text = Hapf00Puente.ObtenerLiteral("HAPFF1000_t7");
            lblPerdida.Text = Hapf00Puente.ObtenerLiteral("HAPFF4000_t4");
            lblPerdidaImputable.Text = Hapf00Puente.ObtenerLiteral("HAPFF1000_t8");
            chk0VENTA3.Texto = Hapf00Puente.ObtenerLiteral("HAPFF1000_t9");
            lblPrestamo.Text = Hapf00Puente.ObtenerLiteral("HAPFF1000_t10");
            lblReinvertible.Text = Hapf00Puente.ObtenerLiteral("HAPFF1000_t11");
            lblReinvertido.Text = Hapf00Puente.ObtenerLiteral("HAPFF1000_t12");
            lblReinvertirDosAnnos.Text = Hapf00Puente.ObtenerLiteral("HAPFF1000_t13");
            lblTotalReinvertido.Text = Hapf00Puente.ObtenerLiteral("HAPFF1000_t14");
            lblExenta.Text = Hapf00Puente.ObtenerLiteral("HAPFF1000_t15");
            lblGananciaIntegrar.Text = Hapf00Puente.ObtenerLiteral("HAPFF1000_t16");
            btnResumen.Text = Hapf00Puente.ObtenerLiteral("HAPFF0000_Resumen");
        }

        public override void InicializarCamposPantalla(bool pRegistroCargado)
        {
            // Only an empty percentage is defaulted, written with a comma decimal separator. A
            // loaded value is kept as it is.
            if (string.IsNullOrEmpty(txt1PORCEN.Text))
                txt1PORCEN.Text = "100,00";

            // VENTA3 "0" keeps the gain out of the reinvestment exemption, which CalculaF1000
            // works out for any other value; an unchecked or new record is stored as "0".
            chk0VENTA3.Checked = !string.IsNullOrEmpty(txt1VENTA3.Text) && txt1VENTA3.Text != "0";
            // Normalises the stored flag. For example, a loaded "2" checks the box and is
            // rewritten as "1", and an empty field becomes "0".
            txt1VENTA3.Text = chk0VENTA3.Checked ? "1" : "0";
            HabilitarReinversion();
            Tag = "0";
        }

        /// <summary>
        /// Los importes de la reinversión solo se piden cuando hay reinversión.
        /// </summary>
        private void HabilitarReinversion()
        {
            // Only the three amounts typed by the user are locked. The reinvestable maximum, total
            // and exempt fields are not changed here. Locked fields stay visible with their
            // values.
            txt1IPRCAN.ReadOnly = !chk0VENTA3.Checked;
            txt1IREINV.ReadOnly = !chk0VENTA3.Checked;
            txt1IRE2A.ReadOnly = !chk0VENTA3.Checked;
        }

        private void Chk0VENTA3CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the field that gets saved in step with the box, so a user toggle is stored as
            // "1" or "0".
            txt1VENTA3.Text = chk0VENTA3.Checked ? "1" : "0";
            HabilitarReinversion();
        }

        public override bool Guardar()
        {
            // Stays false unless GuardarCancelarRenta reports success. Exceptions are rethrown
            // unchanged.
            bool blnResultado = false;
            try
            {
                Hapf00UtilFunciones.CursorEspera();
                if (Hapf00UtilPuente.GuardarCancelarRenta(this, string.Empty, false, epResultadoError))
                    blnResultado = true;
                return blnResultado;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public override bool CalcularRenta()
        {
            // Same call as Guardar but without the wait cursor.
            return Hapf00UtilPuente.GuardarCancelarRenta(this, string.Empty, false, epResultadoError);
        }

        public override bool CalculaPantalla()
        {
            AvisoError aviso = new AvisoError();
            Collection<AvisoError> lstAvisos = new Collection<AvisoError>();
            bool blnResultado = Hapf00Puente.CalculaF1000(aviso, lstAvisos);
            // A non-zero main code shows only that error and ignores the warning list. Otherwise
            // each warning is shown in list order. The result of CalculaF1000 is returned either
            // way.
            if (aviso.Codigo != 0)
            {
                Hapf00UtilFunciones.MsgError(aviso.Codigo);
            }
            else
            {
                foreach (AvisoError av in lstAvisos)
                    Hapf00UtilFunciones.MsgError(av.Codigo);
            }
            return blnResultado;
        }

        public override bool CalculaResumenIndividual()
        {
            return Hapf00UtilPuente.CalculaResumenIndividualF();
        }

        public override bool CalculaResumenConjunta()
        {
            // The joint summary uses the same individual call as CalculaResumenIndividual.
            return Hapf00UtilPuente.CalculaResumenIndividualF();
        }

        public override bool Duplicar()
        {
            // Stores the current sub-screen code in Duplicar before the duplicate screen is opened
            // from the calling form.
            Hapf00Declaraciones.Duplicar = Hapf00Declaraciones.SubPantalla;
            Hapf00UtilFunciones.MostrarPantallaDuplicar(FormLlamante);
            return true;
        }

        private void BtnResumenClick(object sender, EventArgs e)
        {
            try
            {
                // The summary frame (7) opens only after the record has been saved successfully.
                if (Hapf00UtilPuente.GuardarCancelarRenta(this, string.Empty, false, epResultadoError))
                    Hapf00UtilFunciones.CargarMarco(FormLlamante, 7);
            }
            catch (PresentacionException)
            {
                // Presentation exceptions go up without logging. Any other exception is logged
                // with this method's name and then rethrown.
                throw;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex.Message + Environment.NewLine + "HapfF1000Vivienda.BtnResumenClick", false, true);
                throw;
            }
        }
    }
}
