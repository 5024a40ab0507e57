/*
 * Union dues deduction screen. On load it attaches the shared error provider and data panel to the
 * contributors tab control, then resets the shared state in
 * `Hapf00Declaraciones.Carpeta00.estado`, fills the declarant tabs, loads the screen, selects a
 * contributor and initializes it. `Guardar` passes the screen and its error provider to the common
 * save routine. `Tag` acts as a flag: a tab change sets it to "0", and the summary button reads it
 * before saving. The summary button moves on to subscreen 1122 only when that save succeeds.
 */
namespace HAPF00.Presentacion
{
    using System;
    using System.Windows.Forms;

    using HAPF00.Logica;
    using HAPF00.Negocio;
    using HAPF00.Utilidades;

    using Infragistics.Win.UltraWinGrid;

    /// <summary>
    ///     Pantalla HAPFJ1600.
    /// </summary>
    public partial class Hapfj1600DeduccionCuotasSindicales : PantallaMarco
    {
        /// <summary>
        ///     Constructor de la clase (metodo).
        /// </summary>
        public Hapfj1600DeduccionCuotasSindicales()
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

        /// <summary>
        ///     Metodo AlCargarForm.
        ///     Carga todos los componentes de la pantalla.
        /// </summary>
        private void Hapfj1600DeduccionCuotasSindicalesLoad(object sender, EventArgs e)
        {
            try
            {
                // Subscribed before the tabs are filled, so any later tab change resets `Tag` to
                // "0", and the summary button then leaves `DeclaracionModificada` untouched.
                this.tabControlContribuyentes.SelectedIndexChanged += this.TabContribuyenteSelectedIndexChanged;
                this.tabControlContribuyentes.EpResultadoError = this.epResultadoError;
                this.tabControlContribuyentes.EstablecerPanelDatos(this.panel1);
                // Shared state is reset and filled before the declarant-tab and screen-load calls
                // that follow it.
                RellenarDatosCarga();

                Hapf00UtilFunciones.RellenarTabDeclarantes(this, this.tabControlContribuyentes);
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
        ///     Método PreparaPantalla.
        /// </summary>
        private void PreparaPantalla()
        {
            try
            {
                // Se invoca al método de SeleccionarContribuyente de tabControlContribuyentes
                this.tabControlContribuyentes.SeleccionarContribuyente();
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
                // Clearing first means any state field not set below keeps its cleared value
                // instead of one left over from an earlier screen.
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0TR";
                Hapf00Declaraciones.Carpeta00.estado.numPer1 = Hapf00Funciones.DameNumPerActivo();
                Hapf00Declaraciones.Carpeta00.estado.numSec = 1;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        ///     Metodo que implementa el Guardado.
        /// </summary>
        public override bool Guardar()
        {
            // Stays false when the common save reports failure; exceptions are rethrown, not
            // turned into false.
            bool retorno = false;

            try
            {
                Hapf00UtilFunciones.CursorEspera();

                // Ejecutamos el método común de Guardar y comprobamos si ha ido bien.
                if (Hapf00UtilPuente.GuardarCancelarRenta(this, string.Empty, false, this.epResultadoError))
                {
                    retorno = true;
                }
            }
            catch (Exception)
            {
                throw;
            }

            return retorno;
        }

        /// <summary>
        ///     Metodo TabContribuyenteSelectedIndexChanged.
        /// </summary>
        private void TabContribuyenteSelectedIndexChanged(object sender, EventArgs e)
        {
            this.Tag = "0";
        }

        /// <summary>
        ///     Metodo Clicado del boton Resumen Deducciones.
        /// </summary>
        private void Btn0ResumenDeduccionesClick(object sender, EventArgs e)
        {
            // A null `Tag` or any value other than "1" skips this step and does not clear an
            // existing flag.
            if (this.Tag != null && this.Tag.ToString() == "1")
            {
                Hapf00Declaraciones.DeclaracionModificada = true;
            }

            bool guardadoOk = this.Guardar();

            // On a failed save the user stays on this screen, and `SubPantalla` keeps its previous
            // value.
            if (!guardadoOk)
            {
                return;
            }

            // `SubPantalla` is set before `CargarMarco` is called with the calling form.
            Hapf00Declaraciones.SubPantalla = 1122;
            Hapf00UtilFunciones.CargarMarco(this.FormLlamante, 1);
        }
    }
}
