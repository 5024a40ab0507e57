/*
 * Drives the screen for the deduction for investment in newly created companies, which holds one
 * amount field and buttons that save and then move to other screens. On load it gives the taxpayer
 * tab control the error provider and the data panel, writes the shared load state on
 * Hapf00Declaraciones.Carpeta00.estado, fills the declarant tabs, loads and initializes the
 * screen, and selects the taxpayer. Guardar and both navigation buttons go through
 * Hapf00UtilPuente.GuardarCancelarRenta and move on only when it returns true. The individual and
 * joint summary overrides run the same calculation, only when both ESConsulta and OrigenValvator
 * are set.
 */
using HAPF00.Logica;
using FensaFen.Logica;
using HAPF00.Negocio;
using HAPF00.Utilidades;
using FensaFen.Negocio;
using System;
using System.Collections.ObjectModel;

namespace HAPF00.Presentacion
{
    /// <summary>
    /// Clase para el tratamiento de la Pantalla CREACIÓN EMPRESAS.
    /// </summary>
    public partial class Hapfj1201CreacionEmpresa : PantallaMarco
    {
        /// <summary>
        /// Constructor de la clase Hapfj1201CreacionEmpresa
        /// </summary>
        public Hapfj1201CreacionEmpresa()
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

        #region "EVENTOS"

        private void Hapfj1201CreacionEmpresaLoad(object sender, EventArgs e)
        {            
            try
            {
                // The tab control gets the error provider and the data panel before any of the
                // loading calls that follow.
                tabControlContribuyentes.EpResultadoError = epResultadoError;
                tabControlContribuyentes.EstablecerPanelDatos(panel1);
                // The shared load state is written before the declarant tabs are filled and the
                // screen is loaded by the next calls.
                RellenarDatosCarga();
                Hapf00UtilFunciones.RellenarTabDeclarantes(this, tabControlContribuyentes);
                Hapf00UtilFunciones.CargarPantalla(this, false);
                PreparaPantalla();
                Hapf00UtilFunciones.Inicializar(this);
                // The title label shows the window Text in upper case under the current culture.
                lblTituloVentana1.Text = Text.ToUpper(System.Globalization.CultureInfo.CurrentCulture);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Selecciona el contribuyente en la pestaña de declarantes
        /// </summary>
        private void PreparaPantalla()
        {
            try
            {
                tabControlContribuyentes.SeleccionarContribuyente();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Rellena el estado de carga de los datos de la pantalla
        /// </summary>
        private static void RellenarDatosCarga()
        {
            try
            {
                // BorrarEstado runs first, so the four assignments below are the last values
                // written to the shared estado object.
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0RD";
                Hapf00Declaraciones.Carpeta00.estado.tipo = 8;
                // numPer1 takes the number returned by Hapf00Funciones.DameNumPerActivo, while
                // numEle is fixed at 1.
                Hapf00Declaraciones.Carpeta00.estado.numPer1 = Hapf00Funciones.DameNumPerActivo();
                Hapf00Declaraciones.Carpeta00.estado.numEle = 1;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Shows the wait cursor and returns true only when GuardarCancelarRenta succeeds;
        /// exceptions are rethrown unchanged.
        /// </summary>
        public override bool Guardar()
        {
            bool retorno = false;
            try
            {
                Hapf00UtilFunciones.CursorEspera();
                if (Hapf00UtilPuente.GuardarCancelarRenta(this, string.Empty, false, epResultadoError))
                    retorno = true;
            }
            catch (Exception)
            {
                throw;
            }
            return retorno;
        }
        
        /// <summary>
        /// Returns true without calculating unless both ESConsulta and OrigenValvator are set; a
        /// LogicaException is handled and gives false, while other exceptions propagate.
        /// </summary>
        public override bool CalculaResumenIndividual()
        {

            try
            {
                bool resultado = true;

                if (Hapf00Declaraciones.ParametrosGenerales.ESConsulta && Hapf00Declaraciones.OrigenValvator)
                {
                    FensaFen.Negocio.AvisoError avisoError = new FensaFen.Negocio.AvisoError();
                    Collection<FensaFen.Negocio.AvisoError> alertas = new Collection<FensaFen.Negocio.AvisoError>();

                    resultado = Hapf00Puente.DeduccionInversionEmpNuevaCreacion(ref avisoError, ref alertas);

                    // The main error takes precedence: with Codigo 5 and two alerts only code 5 is
                    // shown; with Codigo 0 and two alerts, both alert codes are shown in order.
                    // The calculation's return value is returned in either case.
                    if (avisoError.Codigo != 0)
                    {
                        Hapf00UtilFunciones.MsgError(avisoError.Codigo);
                    }
                    else if (alertas.Count > 0)
                    {
                        foreach (FensaFen.Negocio.AvisoError av in alertas)
                        {
                            Hapf00UtilFunciones.MsgError(av.Codigo);
                        }
                    }
                }
                return resultado;

            }
            catch (LogicaException ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
                return false;
            }
        }

        /// <summary>
        /// Same logic as CalculaResumenIndividual, including the same call to
        /// DeduccionInversionEmpNuevaCreacion and the same message order.
        /// </summary>
        public override bool CalculaResumenConjunta()
        {
            try
            {
                bool resultado = true;

                if (Hapf00Declaraciones.ParametrosGenerales.ESConsulta && Hapf00Declaraciones.OrigenValvator)
                {
                    FensaFen.Negocio.AvisoError avisoError = new FensaFen.Negocio.AvisoError();
                    Collection<FensaFen.Negocio.AvisoError> alertas = new Collection<FensaFen.Negocio.AvisoError>();

                    resultado = Hapf00Puente.DeduccionInversionEmpNuevaCreacion(ref avisoError, ref alertas);

                    if (avisoError.Codigo != 0)
                    {
                        Hapf00UtilFunciones.MsgError(avisoError.Codigo);
                    }
                    else if (alertas.Count > 0)
                    {
                        foreach (FensaFen.Negocio.AvisoError av in alertas)
                        {
                            Hapf00UtilFunciones.MsgError(av.Codigo);
                        }
                    }
                }
                return resultado;

            }
            catch (LogicaException ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
                return false;
            }
        }

        /// <summary>
        /// Botón info del importe de la inversión
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnInfoIndexClick(object sender, EventArgs e)
        {
            try
            {
                string indexNameCadena = string.Empty;
                int indexNumValor = 0;
                // ObtenerNombreIndex splits the clicked button's Name into a text part and a
                // number, both filled through ref.
                Hapf00UtilFunciones.ObtenerNombreIndex(((BotonConFormato)sender).Name, ref indexNameCadena, ref indexNumValor);

                // Only index 0 shows a message (code 389); any other number does nothing.
                switch (indexNumValor)
                {
                    case 0: { Hapf00UtilFunciones.MsgError(389); break; }
                    default: break;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Acciones al pulsar el botón "Resumen de la deducción por inversión en empresas de nueva creación"
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnInversionClick(object sender, EventArgs e)
        {
            // Opens marco 1129 on the calling form only when the save succeeds; on failure the
            // screen stays as it is.
            if (Hapf00UtilPuente.GuardarCancelarRenta(this, string.Empty, false, epResultadoError))
                Hapf00UtilFunciones.CargarMarco(FormLlamante, 1129);
        }


        /// <summary>
        /// Acciones al pulsar el botón "Resumen de deducciones"
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn0ResumenDeduccionesClick(object sender, EventArgs e)
        {
            // A Tag of "1" marks the declaration as modified before the save below.
            if (Tag != null && Tag.ToString() == "1")
                Hapf00Declaraciones.DeclaracionModificada = true;

            //guardamos la pantalla antes de salir
            bool bGuardar = Guardar();
            // If the save fails, SubPantalla is left unchanged and no screen is loaded.
            if (!bGuardar)
                return;

            // SubPantalla is set before CargarMarco so it is in place when module 1 is loaded on
            // the calling form.
            Hapf00Declaraciones.SubPantalla = (short)1115;
            // como la carga es a través de parámetros damos el formulario y el número de módulo
            Hapf00UtilFunciones.CargarMarco(FormLlamante, 1);
        }

        #endregion
    }
}
