/*
 * Shows and saves the pending losses from earlier years, and shows how much of each is offset this
 * year. On load, RellenarDatosCarga points the shared Carpeta00.estado at THAPF0CO for the active
 * person before the declarant tabs are filled and the screen is loaded. RellenarDatosCalculados
 * switches that shared state to THAPF0LQ only while it reads the offset amounts, then puts it
 * back. It runs after field initialization and on every tab change. Saving, recalculating and the
 * return button all go through GuardarCancelarRenta.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using HAPF00.Logica;
using HAPF00.Negocio;
using HAPF00.Utilidades;
using FensaFen.Negocio;
using FensaFen.Utilidades;

namespace HAPF00.Presentacion
{
    /// <summary>
    /// Pérdidas patrimoniales de ejercicios anteriores pendientes de compensar (F7110). Los importes
    /// pendientes de los cuatro ejercicios anteriores se guardan en THAPF0CO (RIRC95 a RIRC98 para la
    /// base imponible general, BLRC95 a BLRC98 para la del ahorro); el resumen F los compensa en
    /// THAPF0LQ (PCOMBIG4 a PCOMBIG1 y PCOMBIE4 a PCOMBIE1).
    /// </summary>
    public partial class Hapff7110PerdidaEjerciciosAntComp : PantallaMarco
    {
        public Hapff7110PerdidaEjerciciosAntComp()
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

        private void Hapff7110PerdidaEjerciciosAntCompLoad(object sender, EventArgs e)
        {
            try
            {
                // Each tab change re-reads the offset amounts for the person active at that
                // moment.
                tabControlContribuyentes.SelectedIndexChanged += TabContribuyenteSelectedIndexChanged;
                tabControlContribuyentes.EpResultadoError = epResultadoError;
                tabControlContribuyentes.EstablecerPanelDatos(panel1);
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

            lblTitulo.Text = Hapf00Puente.ObtenerLiteral("HAPFF0001_t04");
            lblGeneral.Text = Hapf00Puente.ObtenerLiteral("HAPFF0001_t23");
            lblAhorro.Text = Hapf00Puente.ObtenerLiteral("HAPFF0001_t24");
            lblPendienteGeneral.Text = Hapf00Puente.ObtenerLiteral("HAPFF0001_t21");
            // The pending and offset headers of the savings column reuse the general column's
            // literals, so both columns always show the same wording.
            lblPendienteAhorro.Text = lblPendienteGeneral.Text;
            lblCompensaGeneral.Text = Hapf00Puente.ObtenerLiteral("HAPFF0001_t12");
            lblCompensaAhorro.Text = lblCompensaGeneral.Text;
            btnVolver.Text = Hapf00Puente.ObtenerLiteral("HAPFF0000_Resumen");

            // 711 comes from the row of the general base in the summary of gains and losses, 712
            // from the row of the savings base; the cursor starts in that column.
            if (Hapf00Declaraciones.SubPantalla == 712)
                txt1BLRC95.Select();
            else
                txt1RIRC95.Select();
        }

        private static void RellenarDatosCarga()
        {
            // The state is cleared before the table and person are set, so nothing from an earlier
            // screen stays in it.
            Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0CO";
            Hapf00Declaraciones.Carpeta00.estado.numPer1 = Hapf00Funciones.DameNumPerActivo();
        }

        /// <summary>
        /// Muestra lo que el resumen F compensa este ejercicio de cada importe pendiente.
        /// </summary>
        public void RellenarDatosCalculados()
        {
            Estado estado = new Estado();
            try
            {
                // The current THAPF0CO selection is copied aside here. The finally block copies it
                // back even on the early return or on an exception, so the screen's own load and
                // save keep working on THAPF0CO.
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estado);
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0LQ";
                // THAPF0LQ is keyed through numDec, whereas THAPF0CO is keyed through numPer1.
                Hapf00Declaraciones.Carpeta00.estado.numDec = Hapf00Funciones.DameNumPerActivo();

                // With no THAPF0LQ row, the eight offset boxes keep whatever text they already
                // held.
                if (Hapf00Puente.NumeroRegistrosTabla(Hapf00Declaraciones.Carpeta00.thapf0LQ) == 0)
                    return;

                Dictionary<string, object> datos = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0LQ);
                // A missing key makes the dictionary indexer throw KeyNotFoundException, and a
                // null value fails in ToString; in both cases the finally block still restores the
                // state.
                txt0PCOMBIG4.Text = datos["PCOMBIG4"].ToString();
                txt0PCOMBIG3.Text = datos["PCOMBIG3"].ToString();
                txt0PCOMBIG2.Text = datos["PCOMBIG2"].ToString();
                txt0PCOMBIG1.Text = datos["PCOMBIG1"].ToString();
                txt0PCOMBIE4.Text = datos["PCOMBIE4"].ToString();
                txt0PCOMBIE3.Text = datos["PCOMBIE3"].ToString();
                txt0PCOMBIE2.Text = datos["PCOMBIE2"].ToString();
                txt0PCOMBIE1.Text = datos["PCOMBIE1"].ToString();
            }
            finally
            {
                estado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        public override void InicializarCamposPantalla(bool pRegistroCargado)
        {
            // The base initialization runs first, so the computed boxes are filled afterwards and
            // are not overwritten by it.
            base.InicializarCamposPantalla(pRegistroCargado);
            RellenarDatosCalculados();
        }

        public override bool Guardar()
        {
            bool guardar = false;
            try
            {
                Hapf00UtilFunciones.CursorEspera();
                // The result is true only when GuardarCancelarRenta reports success; any exception
                // reaches the caller unchanged.
                if (Hapf00UtilPuente.GuardarCancelarRenta(this, string.Empty, false, epResultadoError))
                    guardar = true;
            }
            catch (Exception)
            {
                throw;
            }
            return guardar;
        }

        public override bool CalcularRenta()
        {
            return Hapf00UtilPuente.GuardarCancelarRenta(this, string.Empty, false, epResultadoError);
        }

        public override bool CalculaResumenIndividual()
        {
            return Hapf00UtilPuente.CalculaResumenIndividualF();
        }

        public override bool CalculaResumenConjunta()
        {
            // The joint summary runs the same individual F summary calculation as
            // CalculaResumenIndividual.
            return Hapf00UtilPuente.CalculaResumenIndividualF();
        }

        private void TabContribuyenteSelectedIndexChanged(object sender, EventArgs e)
        {
            // Tag is set to "0" before the computed values are read again.
            Tag = "0";
            RellenarDatosCalculados();
        }

        private void BtnVolverClick(object sender, EventArgs e)
        {
            try
            {
                // The caller's frame is loaded only when the save succeeds; otherwise the user
                // stays on this screen.
                if (Hapf00UtilPuente.GuardarCancelarRenta(this, string.Empty, false, epResultadoError))
                    Hapf00UtilFunciones.CargarMarco(FormLlamante, 21);
            }
            catch (PresentacionException)
            {
                // A PresentacionException passes through without being logged.
                throw;
            }
            catch (Exception ex)
            {
                // Any other exception is reported with this method's name appended to its message,
                // then rethrown.
                HAPF00UtilErrores.TratamientoError(ex.Message + Environment.NewLine + "Hapff7110PerdidaEjerciciosAntComp.BtnVolverClick", false, true);
                throw;
            }
        }
    }
}
