/*
 * Implements the per-taxpayer screen for real-estate capital income, hosted in a PantallaMarco and
 * laid out as a tab of declarants over a panel of amount fields. On load it points the shared
 * Hapf00Declaraciones.Carpeta00.estado at table THAPF0CM with type 0, element 0 and the active
 * period, then fills the declarant tabs, loads and prepares the screen and initializes it, in that
 * order. Saving and calculating both go through Hapf00UtilPuente.GuardarCancelarRenta with this
 * form and its error provider. The three row buttons share one click handler that opens a
 * sub-screen numbered 500, 501 or 502.
 */
#region

using System;
using HAPF00.Logica;
using HAPF00.Negocio;
using HAPF00.Utilidades;
using FensaFen.Utilidades;

#endregion

namespace HAPF00.Presentacion
{
    public partial class HapfD0000CapitalInmobiliario : PantallaMarco
    {
        #region Constructor

        public HapfD0000CapitalInmobiliario()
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

        #endregion Constructor

        /// <summary>
        /// Carga de pantalla.
        /// </summary>
        private void HapfD0000CapitalInmobiliarioLoad(object sender, EventArgs e)
        {
            try
            {
                // The tab control gets this form's error provider before the tab handler is
                // attached and the panel is bound, so it can report errors from then on.
                tabControlContribuyentes.EpResultadoError = epResultadoError;
                tabControlContribuyentes.SelectedIndexChanged += new EventHandler(TabContribuyenteSelectedIndexChanged);

                tabControlContribuyentes.EstablecerPanelDatos(panel1); //Para que sobre el panel solo se puedan poner los campos del tabpage seleccionado.

                // The shared estado is filled here, before RellenarTabDeclarantes, CargarPantalla
                // and PreparaPantalla run.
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

        /// <summary>
        /// Selecciona el contribuyente y verifica los registros CM.
        /// </summary>
        private void PreparaPantalla()
        {
            try
            {
                tabControlContribuyentes.SeleccionarContribuyente();
                // Receives the same estado object that RellenarDatosCarga just set, together with
                // the general parameters.
                Hapf00UtilFunciones.VerificarRegistrosCM(Hapf00Declaraciones.ParametrosGenerales, Hapf00Declaraciones.Carpeta00.estado);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// En el caso de capital inmobiliario se usa la tabla THAPF0CM con
        /// tipo = 0
        /// numEle = 0
        /// numPer1 = numero periodo activo
        /// </summary>
        private static void RellenarDatosCarga()
        {
            try
            {
                // estado is shared through Hapf00Declaraciones, so every load clears it before
                // setting this screen's table name and keys.
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0CM";
                Hapf00Declaraciones.Carpeta00.estado.tipo = 0;
                Hapf00Declaraciones.Carpeta00.estado.numEle = 0;
                Hapf00Declaraciones.Carpeta00.estado.numPer1 = Hapf00Funciones.DameNumPerActivo();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Pantalla grabada.
        /// </summary>
        /// <returns></returns>
        public override bool Guardar()
        {
            // Stays false unless GuardarCancelarRenta returns true; any exception is rethrown
            // rather than turned into false.
            bool ok = false;

            try
            {
                Hapf00UtilFunciones.CursorEspera();
                if (Hapf00UtilPuente.GuardarCancelarRenta(this, string.Empty, false, epResultadoError))
                    ok = true;
            }
            catch (Exception)
            {
                throw;
            }

            return ok;
        }

        /// <summary>
        /// Calcula resumen individual.
        /// </summary>
        /// <returns></returns>
        public override bool CalculaResumenIndividual()
        {
            var ok = false;

            // Returns whatever CalculaResumenIndividualD returns; nothing else on this form is
            // read or changed.
            ok = Hapf00UtilPuente.CalculaResumenIndividualD();

            return ok;
        }

        /// <summary>
        /// Calcula resumen conjunta.
        /// </summary>
        /// <returns></returns>
        public override bool CalculaResumenConjunta()
        {
            return Hapf00UtilPuente.CalculaResumenConjuntaD();
        }

        /// <summary>
        /// Calcular Renta
        /// </summary>
        /// <returns></returns>
        public override bool CalcularRenta()
        {
            try
            {
                // Makes the same call with the same arguments as Guardar, but without first
                // switching to the wait cursor.
                var ok = Hapf00UtilPuente.GuardarCancelarRenta(this, string.Empty, false, epResultadoError);
                return ok;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Duplicar.
        /// </summary>
        /// <returns></returns>
        public override bool Duplicar()
        {
            Hapf00Declaraciones.Duplicar = 5; // Duplicar.
            // Returns true whatever happens on the duplicate screen opened for the calling form.
            Hapf00UtilFunciones.MostrarPantallaDuplicar(FormLlamante);

            return true;
        }

        #region Eventos

        /// <summary>
        /// Evento para recargar en caso de que varie la tab.
        /// </summary>
        private void TabContribuyenteSelectedIndexChanged(object sender, EventArgs e)
        {
            Tag = "0"; // Si se cambia de tab se recargan todos los datos.
        }

        private void SSCmdBotonesClick(object sender, EventArgs e)
        {
            try
            {
                // The sender must be a BotonConFormato; any other sender throws
                // InvalidCastException, which is rethrown.
                var botonName = ((BotonConFormato) sender).Name;
                var nombre = string.Empty;
                var index = 0;
                Hapf00UtilFunciones.ObtenerNombreIndex(botonName, ref nombre, ref index);
                // If ObtenerNombreIndex returns index 1, sub-screen 501 is loaded into the calling
                // form; indexes other than 0, 1 and 2 do nothing.
                switch (index)
                {
                    case 0:
                        Hapf00UtilFunciones.CargarMarco(FormLlamante, 500);
                        break;
                    case 1:
                        Hapf00UtilFunciones.CargarMarco(FormLlamante, 501);
                        break;
                    case 2:
                        Hapf00UtilFunciones.CargarMarco(FormLlamante, 502);
                        break;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion Eventos
    }
}
