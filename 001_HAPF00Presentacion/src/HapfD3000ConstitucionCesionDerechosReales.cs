using System;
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
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public HapfD3000ConstitucionCesionDerechosReales()
        {
            // InitializeComponent must run before the Load handler, which reads epResultadoError,
            // panel1 and tabControlPaneles1.
            try
            {
                InitializeComponent();

            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region Eventos

        #region Load
        /// <summary>
        /// Evento Load del Form HapfD3000ConstitucionCesionDerechosReales.
        /// Preparación antes de cargar el Form
        ///     Rellenar Datos de Carga
        ///     Prepara Pestañas de Declarantes
        ///     Tratamiento de Teclas de función
        ///     Carga Pantalla
        ///     Prepara Pantalla
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HAPFD3000ConstitucionCesionDerechosRealesLoad(object sender, EventArgs e)
        {
            try
            {
                //Preparación de pantallas
                tabControlPaneles1.PaginasConAutoScroll = true;
                // The designer leaves EpResultadoError null; it is assigned before the data panel
                // is attached and the declarant tabs are filled.
                tabControlPaneles1.EpResultadoError = epResultadoError;
                // panel1 holds the entry fields and is shown inside the declarant tabs.
                tabControlPaneles1.EstablecerPanelDatos(panel1);

                //Rellenar Datos de Carga
                RellenarDatosCarga();

                //Rellenar Pestañas de Declarantes
                Hapf00UtilFunciones.RellenarTabDeclarantes(this, tabControlPaneles1);

                //Tratamiento de Teclas de función
                Hapf00UtilFunciones.CargarPantalla(this, false);

                //Carga Pantalla
                PreparaPantalla();
                // Runs last, after the first contributor has been selected and the literals
                // loaded.
                Hapf00UtilFunciones.Inicializar(this);
            }
            catch (Exception)
            {
                throw;
            }

        }
        #endregion

        #region InicializarCamposPantalla
        /// <summary>
        /// Inicializar campos Pantalla
        /// </summary>
        public override void InicializarCamposPantalla(bool pRegistroCargado)
        {
            try
            {
                // Tag is reset to "0" on every initialization, whether or not a record was loaded.
                this.Tag = "0";
                // Only an empty percentage gets the 100,00 default, so a loaded value is kept; the
                // comma matches DecSeparator.
                if (String.IsNullOrEmpty(txt1PORCEN.Text)) txt1PORCEN.Text = "100,00";
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex, HAPFUtilTratamientoErrores.Error(pRegistroCargado));
                throw;
            }
        }
        #endregion

        #region PreparaPantalla
        /// <summary>
        /// Prepara la pantalla al cargar con los datos en caso de edición de la declaración:
        /// </summary>
        private void PreparaPantalla()
        {
            try
            {
                //Selecciona los datos del Contribuyente 1
                tabControlPaneles1.SeleccionarContribuyente();

                //Literales
                btnResumen.Text = Hapf00Puente.ObtenerLiteral("HAPFD1000_Resumen");
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #endregion

    }
}
