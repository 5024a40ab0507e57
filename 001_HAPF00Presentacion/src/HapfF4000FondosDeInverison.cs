/*
 * Edits the gains and losses of one THAPF0GP element, whose type comes from the sub-screen code:
 * 704 gives 4, 713 gives 13, and any other code gives 10. On load, the shared Carpeta00.estado is
 * reset to this table, type, element 1 and the active period before the panels are set up. The
 * loss and withholding fields are then shown or hidden by type, and the labels take their
 * literals. The non-computable-loss box is kept in step with txt1GABIEI, and saving, rent
 * calculation and the summary button all go through GuardarCancelarRenta.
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
    /// Ganancias y pérdidas de fondos de inversión (703), de otros elementos patrimoniales (704) y
    /// de operaciones de cobertura (713). Cada elemento es un registro THAPF0GP del tipo del código
    /// (10, 4 y 13), que CalculaF4000 completa.
    /// </summary>
    public partial class HapfF4000FondosDeInverison : PantallaMarco
    {
        /// <summary>
        /// Valor de GABIEI con el que la pérdida de un elemento no se computa (CalculaF4000 lo
        /// compara multiplicado por 100 con 1).
        /// </summary>
        private const string perdidaNoComputable = "0,01";

        public HapfF4000FondosDeInverison()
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
        private static short TipoElemento()
        {
            // Code 703 and any other unlisted code fall to the default, type 10. For example, a
            // SubPantalla of 713 returns 13.
            switch (Hapf00Declaraciones.SubPantalla)
            {
                case 704: return 4;
                case 713: return 13;
                default: return 10;
            }
        }

        private void HapfF4000FondosDeInverisonLoad(object sender, EventArgs e)
        {
            try
            {
                tabControlPaneles1.PaginasConAutoScroll = true;
                tabControlPaneles1.EpResultadoError = epResultadoError;
                // The estado must name this screen's table before the panels are counted.
                RellenarDatosCarga();
                // The data panel is attached only after RellenarDatosCarga, so the panel setup and
                // CargarPantalla read the estado for this screen's table and type.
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
            Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0GP";
            Hapf00Declaraciones.Carpeta00.estado.tipo = TipoElemento();
            // The element number is fixed at 1, so the screen always loads the first element of
            // the selected type.
            Hapf00Declaraciones.Carpeta00.estado.numEle = 1;
            Hapf00Declaraciones.Carpeta00.estado.numPer1 = Hapf00Funciones.DameNumPerActivo();
        }

        private void PreparaPantalla()
        {
            tabControlPaneles1.SeleccionarContribuyente();

            short tipo = TipoElemento();
            // Only other assets (type 4) have losses, and only types 4 and 10 withholdings.
            lblPerdida.Visible = tipo == 4;
            txt1PEBIGE.Visible = tipo == 4;
            txt1PEBIGI.Visible = tipo == 4;
            chk0GABIEI.Visible = tipo == 4;
            lblRetencion.Visible = tipo != 13;
            txt1GANELE.Visible = tipo != 13;
            txt1GANIMP.Visible = tipo != 13;

            // Each type gets its own title literal, and type 10 takes the default branch.
            switch (tipo)
            {
                case 4:
                    lblTitulo.Text = Hapf00Puente.ObtenerLiteral("HAPFF0000_t4");
                    break;
                case 13:
                    lblTitulo.Text = Hapf00Puente.ObtenerLiteral("HAPFF0000_t12");
                    break;
                default:
                    lblTitulo.Text = Hapf00Puente.ObtenerLiteral("HAPFF0000_t9");
                    break;
            }
            lblIdentificacion.Text = Hapf00Puente.ObtenerLiteral("HAPFF4000_t1");
            lblImporte.Text = Hapf00Puente.ObtenerLiteral("HAPFJ1200_t9");
            lblPorcentaje.Text = Hapf00Puente.ObtenerLiteral("HAPFE1100_t13");
            lblComputable.Text = Hapf00Puente.ObtenerLiteral("HAPFF4000_t2");
            lblGanancia.Text = Hapf00Puente.ObtenerLiteral("HAPFF4000_t3");
            lblPerdida.Text = Hapf00Puente.ObtenerLiteral("HAPFF4000_t4");
            lblRetencion.Text = Hapf00Puente.ObtenerLiteral("HAPFE1100_t11");
            chk0GABIEI.Texto = Hapf00Puente.ObtenerLiteral("HAPFF4000_t5");
            btnResumen.Text = Hapf00Puente.ObtenerLiteral("HAPFF0000_Resumen");
        }

        public override void InicializarCamposPantalla(bool pRegistroCargado)
        {
            // An empty percentage is filled with the full 100, written with a comma as the decimal
            // separator, like the other stored values.
            if (string.IsNullOrEmpty(txt1PORCEN.Text))
                txt1PORCEN.Text = "100,00";

            // The box is derived from the stored text. If Val reads "0,01" as 0.01, it rounds 0.01
            // × 100 to 1 and checks the box, while an empty value gives 0 and "0,02" gives 2, and
            // both leave it unchecked.
            chk0GABIEI.Checked = Math.Round(HAPFUtilFunciones.Val(txt1GABIEI.Text) * 100) == 1;
            Tag = "0";
        }

        /// <summary>
        /// La casilla de pérdida no computable se guarda en GABIEI.
        /// </summary>
        private void Chk0GABIEICheckedChanged(object sender, EventArgs e)
        {
            // Through this box, GABIEI can only be set to the constant or cleared, which keeps it
            // in line with the ×100 == 1 test used on load.
            txt1GABIEI.Text = chk0GABIEI.Checked ? perdidaNoComputable : string.Empty;
        }

        public override bool Guardar()
        {
            bool blnResultado = false;
            try
            {
                Hapf00UtilFunciones.CursorEspera();
                // Guardar reports success only when GuardarCancelarRenta succeeds, and it sets the
                // wait cursor first.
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
            // This makes the same save call as Guardar, without changing the cursor.
            return Hapf00UtilPuente.GuardarCancelarRenta(this, string.Empty, false, epResultadoError);
        }

        public override bool CalculaPantalla()
        {
            AvisoError aviso = new AvisoError();
            Collection<AvisoError> lstAvisos = new Collection<AvisoError>();
            bool blnResultado = Hapf00Puente.CalculaF4000(aviso, lstAvisos);
            // A code on the main warning takes precedence, and the listed warnings are shown only
            // when that code is 0. The result of CalculaF4000 is returned either way.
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
            // The joint summary runs the same individual routine as CalculaResumenIndividual.
            return Hapf00UtilPuente.CalculaResumenIndividualF();
        }

        public override bool Duplicar()
        {
            // The current sub-screen code is stored in Duplicar before the duplicate screen is
            // shown for the calling form.
            Hapf00Declaraciones.Duplicar = Hapf00Declaraciones.SubPantalla;
            Hapf00UtilFunciones.MostrarPantallaDuplicar(FormLlamante);
            return true;
        }

        private void BtnResumenClick(object sender, EventArgs e)
        {
            try
            {
                // The summary frame (7) is loaded only after the save succeeds. A failed save
                // leaves the user on this screen.
                if (Hapf00UtilPuente.GuardarCancelarRenta(this, string.Empty, false, epResultadoError))
                    Hapf00UtilFunciones.CargarMarco(FormLlamante, 7);
            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception ex)
            {
                // For exceptions other than PresentacionException, the error is handled with this
                // method's name appended to the message and then rethrown.
                HAPF00UtilErrores.TratamientoError(ex.Message + Environment.NewLine + "HapfF4000FondosDeInverison.BtnResumenClick", false, true);
                throw;
            }
        }
    }
}
