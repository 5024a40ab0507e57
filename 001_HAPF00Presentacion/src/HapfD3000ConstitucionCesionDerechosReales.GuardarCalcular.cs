using System;
using System.Collections.ObjectModel;
using System.Windows.Forms;
using HAPF00.Logica;
using HAPF00.Negocio;
using HAPF00.Utilidades;
using FensaFen.Utilidades;
using FensaFen.Negocio;

namespace HAPF00.Presentacion
{
    public partial class HapfD3000ConstitucionCesionDerechosReales : PantallaMarco
    {
        #region Load

        /// <summary>
        /// Carga los datos de Carga de la Capa de Negocio
        /// </summary>
        private static void RellenarDatosCarga()
        {
            try
            {
                // The state is cleared first so no field set by the previous screen remains.
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0CI";
                Hapf00Declaraciones.Carpeta00.estado.tipo = 3;
                Hapf00Declaraciones.Carpeta00.estado.numEle = 1;
                // The state points at the person whose tab is active when the screen loads.
                Hapf00Declaraciones.Carpeta00.estado.numPer1 = Hapf00Funciones.DameNumPerActivo();
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion

        #region Guardar

        /// <summary>
        /// Crea el Evento del Botón Guardar de la ventana. Este evento solo se lanza cuando la pantalla donde está incluida
        /// es un Form
        /// </summary>
        public override bool Guardar()
        {
            var vRetorno = false;
            try
            {
                //Cambiamos el cursor
                Hapf00UtilFunciones.CursorEspera();

                //Se guarda
                if (Hapf00UtilPuente.GuardarCancelarRenta(this, String.Empty, false, epResultadoError))
                    vRetorno = true;
            }
            catch (Exception)
            {
                throw;
            }

            return vRetorno;
        }
        #endregion

        #region Calcular
        /// <summary>
        /// Calcula el resumen Individual
        /// </summary>
        public override bool CalculaResumenIndividual()
        {
            var vRetorno = false;

            // Both individual summaries are computed, always in this order.
            vRetorno = Hapf00UtilPuente.CalculaResumenIndividualD3000CM();
            vRetorno = Hapf00UtilPuente.CalculaResumenIndividualD();
            
            
            return vRetorno;
        }

        /// <summary>
        /// Calcula el Resumen Conjunto
        /// </summary>
        public override bool CalculaResumenConjunta()
        {
            return Hapf00UtilPuente.CalculaResumenConjuntaD();
        }

        /// <summary>
        /// Calcula la Pantalla
        /// </summary>
        public override bool CalculaPantalla()
        {
            try
            {
                var vRetorno = false;
                var vAviso = new AvisoError();
                var vListaavisos = new Collection<AvisoError>();

                // The result of CalculaD3000 is returned whether or not warnings are shown.
                vRetorno = Hapf00Puente.CalculaD3000(ref vAviso, ref vListaavisos);

                //Mostramos el error si lo hay
                if (vAviso.Codigo != 0)
                {
                    // A single warning code takes precedence, and the list is then not shown.
                    Hapf00UtilFunciones.MsgError(vAviso.Codigo);
                }
                else
                    if (vListaavisos.Count > 0)
                    {
                        // Each warning in the list is shown in order, one message each.
                        foreach (var avisoError in vListaavisos)
                        {
                            Hapf00UtilFunciones.MsgError(avisoError.Codigo);
                        }
                    }

                return vRetorno;
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion

        #region CalcularRenta
        /// <summary>
        /// Esta función calcula la Renta de la Pantalla mostrando el resumen individual o conjunto
        /// </summary>
        public override bool CalcularRenta()
        {
            try
            {
                // Uses the same save call as Guardar and the return button.
                var vRetorno = Hapf00UtilPuente.GuardarCancelarRenta(this, String.Empty, false, epResultadoError);
                return vRetorno;
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion

        #region Duplicar

        /// <summary>
        /// Marca la duplicación y muestra la pantalla de duplicar
        /// </summary>
        public override bool Duplicar()
        {
            // The duplication mark is set before the duplicate screen is shown.
            Hapf00Declaraciones.Duplicar = 5;
            Hapf00UtilFunciones.MostrarPantallaDuplicar(FormLlamante);
            return true;
        }
        #endregion

        #region BtnResumenClick

        /// <summary>
        /// Cierra la ventada y vuelve a la pantalla del resumen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnResumenClick(object sender, EventArgs e)
        {
            try
            {
                if (Hapf00UtilPuente.GuardarCancelarRenta(this, String.Empty, false, epResultadoError))
                {
                    // The summary frame is loaded only after a successful save; if saving fails,
                    // the user stays on this screen.
                    Hapf00UtilFunciones.CargarMarco(FormLlamante, 5);
                }
            }
            catch (PresentacionException)
            {
                // PresentacionException is rethrown without TratamientoError.
                throw;
            }
            catch (Exception err)
            {
                // Other exceptions are reported with their message before being rethrown.
                HAPF00UtilErrores.TratamientoError(err.Message + Environment.NewLine + "HapfD1000ArrendamientoVivienda.BtnResumenClick", false, true);
                throw;
            }

        }
        #endregion

    }
}
