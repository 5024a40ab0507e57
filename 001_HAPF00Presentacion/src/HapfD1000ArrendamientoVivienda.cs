/*
 * Screen for entering the rental of a dwelling: cadastral reference, property identification,
 * whether the lease predates the date on the label (yes/no), rental amount and ownership
 * percentage, with the computed income fields disabled. On load the tab control is linked to the
 * error provider and data panel, the shared Carpeta00 load state is set, declarant tabs are
 * filled, and the screen is loaded, prepared and initialized in that order. The yes/no radio pair
 * is mirrored into the zero-width txt1ARRANT box as "S" or "N", and InicializarCamposPantalla maps
 * that stored value back onto the radios. Saving, calculating the return and returning to the
 * summary all go through Hapf00UtilPuente.GuardarCancelarRenta with this screen and its error
 * provider.
 */
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using HAPF00.Logica;
using HAPF00.Negocio;
using HAPF00.Utilidades;
using FensaFen.Negocio;
using FensaFen.Utilidades;

namespace HAPF00.Presentacion
{
    /// <summary>
    /// Pantalla de renta del modelo D1000
    /// </summary>
    public partial class HapfD1000ArrendamientoVivienda : PantallaMarco
    {
        #region ValoresConstructor

        public HapfD1000ArrendamientoVivienda()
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

        #endregion ValoresConstructor

        #region EventosPantalla

        /// <summary>
        /// The order matters: the error provider is attached before the panel is registered, and
        /// RellenarDatosCarga fills the shared Carpeta00 state before CargarPantalla and
        /// Inicializar run, so those calls see this screen's table, type and active person.
        /// </summary>
        private void HapfD1000ArrendamientoViviendaLoad(object sender, EventArgs e)
        {
            try
            {
                tabControlPaneles1.PaginasConAutoScroll = true;

                tabControlPaneles1.EpResultadoError = epResultadoError;

                tabControlPaneles1.EstablecerPanelDatos(panel1);

                RellenarDatosCarga();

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

        public override void InicializarCamposPantalla(bool pRegistroCargado)
        {
            try
            {
                // Only the exact values "S" and "N" select a radio; anything else, including an
                // empty box, leaves both unchecked and falls to the default below.
                if (txt1ARRANT.Text.Equals("S"))
                    opt0ARRANTIndex0.Checked = true;
                else if (txt1ARRANT.Text.Equals("N"))
                    opt0ARRANTIndex1.Checked = true;

                // Empty percentage becomes "100,00", written with a comma to match the box's
                // DecSeparator.
                if (string.IsNullOrEmpty(txt1PORCEN.Text))
                    txt1PORCEN.Text = "100,00";

                // Example: a new record with txt1ARRANT empty leaves both radios unchecked, so NO
                // is checked here and its CheckedChanged handler writes "N" back into txt1ARRANT.
                if (!opt0ARRANTIndex0.Checked && !opt0ARRANTIndex1.Checked)
                {
                    opt0ARRANTIndex1.Checked = true;
                }

                Tag = "0";
            }
            catch (Exception e)
            {
                HAPF00UtilErrores.TratamientoError(e, HAPFUtilTratamientoErrores.Error(pRegistroCargado));
                throw;
            }
        }

        private void PreparaPantalla()
        {
            try
            {
                tabControlPaneles1.SeleccionarContribuyente();
                // The property lookup button is shown only when the declaration comes from the
                // OrigenValvator source or a non-DIFA precreation has been done.
                cmdInmuebles.Visible = Hapf00Declaraciones.OrigenValvator || Hapf00Precreacion.SeHaPrecreadoNoDifa();

                btnResumen.Text = Hapf00Puente.ObtenerLiteral("HAPFD1000_Resumen");
            }
            catch (Exception)
            {
                throw;
            }
        }

        private static void RellenarDatosCarga()
        {
            try
            {
                // The state is cleared before the table name, type, element number and active
                // person number are set on it.
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0CI";
                Hapf00Declaraciones.Carpeta00.estado.tipo = 1;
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
            bool b = false;

            try
            {
                Hapf00UtilFunciones.CursorEspera();

                // Returns true only when GuardarCancelarRenta reports success; any exception is
                // rethrown unchanged.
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
            bool b = false;
            // As in D3000: the result is that of the D summary. The D1000CM totals report false
            // while the return has no rental, which kept an empty screen from being left.
            Hapf00UtilPuente.CalculaResumenIndividualD1000CM();
            b = Hapf00UtilPuente.CalculaResumenIndividualD();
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
                bool b = false;

                AvisoError errorCalculo = new AvisoError();
                Collection<AvisoError> avisos = new Collection<AvisoError>();

                b = Hapf00Puente.CalculaD1000(ref errorCalculo, ref avisos);

                // A nonzero calculation error is shown on its own and the warnings are then not
                // shown; with no error, each warning code is shown in collection order.
                if (errorCalculo.Codigo != 0)
                {
                    Hapf00UtilFunciones.MsgError(errorCalculo.Codigo);
                }
                else
                {
                    if(avisos.Count > 0)
                    {
                        foreach(AvisoError av in avisos)
                        {
                            Hapf00UtilFunciones.MsgError(av.Codigo);
                        }
                    }
                }

                // The calculation result is returned whether or not an error message was
                // displayed.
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
                bool b = Hapf00UtilPuente.GuardarCancelarRenta(this, string.Empty, false, epResultadoError);
                return b;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public override bool Duplicar()
        {
            // The global Duplicar flag is set to this screen's value before the duplicate screen
            // opens; true is returned without checking the outcome.
            Hapf00Declaraciones.Duplicar = Convert.ToInt16(Constantes.Duplicar.DUPLICAR_D1000_VIVIENDA);

            Hapf00UtilFunciones.MostrarPantallaDuplicar(FormLlamante);

            return true;
        }

        private void BtnInfoIndexClick(object sender, EventArgs e)
        {
            try
            {
                string literal = string.Empty;
                int numError = 0;
                // The clicked button's Name is resolved to a literal and an error number; message
                // 264 is shown only when that number comes back as 0.
                Hapf00UtilFunciones.ObtenerNombreIndex(((BotonConFormato)sender).Name, ref literal, ref numError);

                switch (numError)
                {
                    case 0:
                        Hapf00UtilFunciones.MsgError(264);
                        break;

                    default:
                        break;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion EventosPantalla

        #region Eventos


        private void InicializarControlesEspeciales()
        {
            txt1ARRANT.Text = "N";
        }

        private void Opt0ARRANTIndex0CheckedChanged(object sender, EventArgs e)
        {
            // Both radio handlers run the same check on both radios, so whichever event fires, the
            // text follows the radio that is checked; if neither is checked the text is left
            // unchanged.
            if (opt0ARRANTIndex0.Checked)
                txt1ARRANT.Text = "S";

            if (opt0ARRANTIndex1.Checked)
                txt1ARRANT.Text = "N";
        }

        private void Opt0ARRANTIndex1CheckedChanged(object sender, EventArgs e)
        {
            if (opt0ARRANTIndex0.Checked)
                txt1ARRANT.Text = "S";

            if (opt0ARRANTIndex1.Checked)
                txt1ARRANT.Text = "N";
        }

        #endregion Eventos

        #region Eventos boton

        private void BtnCapitalIndex0Click(object sender, EventArgs e)
        {
            // Takes the DNI of the first contributor whose NumPer equals the active person number.
            string dni = Hapf00Declaraciones.ListaContribuyentes.Where(x => x.NumPer == Hapf00Declaraciones.NumPerActivo).ToList()[0].Dni;

            Hapf00Declaraciones.OpcionPrecreacion = 2;
            lblCargandoVivi.Visible = true;
            lblCargandoVivi.BringToFront();
            Hapf00UtilFunciones.CursorEspera();
            // DoEvents lets the loading label and wait cursor paint before the precreation call
            // blocks the UI thread.
            Application.DoEvents();

            object p;
            if (Hapf00UtilFunciones.PrecrearBienesInmueblesVivienda(FormLlamante, 0, dni, out p))
            {
                HAPF00.Negocio.Hapf00PrecrearBIVivienda pBVI = (HAPF00.Negocio.Hapf00PrecrearBIVivienda)p;

                // Fields are filled only when a result was returned with both an address and a
                // DNI; otherwise the screen keeps its current values.
                if ((pBVI != null) && (!string.IsNullOrEmpty(pBVI.Direccion)) && (!string.IsNullOrEmpty(pBVI.Dni)))
                {                    
                    txt1IDENTI.Text = pBVI.Direccion;
                    // The cadastral reference is built from the five parts, each trimmed and
                    // passed through AjustarD(4, "0"), joined with hyphens.
                    txt1REFCAT.Text = string.Format(CultureInfo.CurrentCulture, "{0}-{1}-{2}-{3}-{4}",
                        pBVI.Referencia1.Trim().AjustarD(4, "0")
                        , pBVI.Referencia2.Trim().AjustarD(4, "0")
                        , pBVI.Referencia3.Trim().AjustarD(4, "0")
                        , pBVI.Referencia4.Trim().AjustarD(4, "0")
                        , pBVI.Referencia5.Trim().AjustarD(4, "0"));
                    // The percentage is formatted with the current culture, so its decimal mark
                    // follows the machine's settings.
                    txt1PORCEN.Text = pBVI.Porcentaje.ToString(CultureInfo.CurrentCulture);                                     
                }                 
            }

            // The label is hidden and the cursor restored whether or not the precreation returned
            // data.
            lblCargandoVivi.Visible = false;
            Hapf00UtilFunciones.CursorDefecto();
        }

        private void BtnResumenClick(object sender, EventArgs e)
        {
            try
            {
                // The screen is saved first, and navigation to the summary happens only if that
                // save succeeds.
                if (Hapf00UtilPuente.GuardarCancelarRenta(this, string.Empty, false, epResultadoError))
                {
                    Hapf00UtilFunciones.CargarMarco(FormLlamante, (int)Constantes.FormulariosDeclaracion.RESUMEN);
                }
            }
            catch (PresentacionException)
            {
                // PresentacionException is rethrown as is, without the extra logging done for
                // other exceptions below.
                throw;
            }
            catch (Exception ex)
            {
                // Other exceptions are logged with the method name appended to the message, then
                // rethrown.
                HAPF00UtilErrores.TratamientoError(ex.Message + Environment.NewLine + "HapfD1000ArrendamientoVivienda.BtnResumenClick", false, true);
                throw;
            }
        }

        #endregion Eventos boton

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Dispose

    }
}
