/*
 * Shows and saves one screen of prior-year pending deductions, with one tab per taxpayer. On load
 * it points the shared Carpeta00.estado at THAPF0DD for the active person, fills the declarant
 * tabs, loads the screen and sets the label texts. To show the calculated totals it switches that
 * shared state to THAPF0LQ for a moment and then restores it. Saving, recalculating and going back
 * all go through GuardarCancelarRenta. CalculaPantalla runs CalculaJ1911 and reports its error
 * codes.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Forms;
using HAPF00.Logica;
using HAPF00.Negocio;
using HAPF00.Utilidades;
using FensaFen.Negocio;
using FensaFen.Utilidades;

namespace HAPF00.Presentacion
{
    /// <summary>
    /// Deducciones por inversiones y otras actividades pendientes de ejercicios anteriores (1130).
    /// Se abre desde el marco o, desde la pestaña de deducciones de Hapfc1000, en una
    /// VentanaPantallaMarco. Los importes pendientes de los cinco ejercicios anteriores se guardan en
    /// THAPF0DD (INV95 a INV99 y CRE95 a CRE99); los del ejercicio (INV00 y CRE00) los calcula
    /// CalculaJ1910 y CalculaJ1911 deja lo aplicado en TOTINV y TOTCRE de THAPF0LQ.
    /// </summary>
    public partial class HAPFJ1911PendientesEjerciciosAnteriores : PantallaMarco
    {
        public HAPFJ1911PendientesEjerciciosAnteriores()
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
        /// Chains to the parameterless constructor so InitializeComponent runs first; the stored
        /// FormLlamante is used by BtnVolverClick when the screen is not hosted in a
        /// VentanaPantallaMarco.
        /// </summary>
        public HAPFJ1911PendientesEjerciciosAnteriores(HAPFFrmVentanaMarco pFormLlamante)
            : this()
        {
            FormLlamante = pFormLlamante;
        }

        private void HAPFJ1911PendientesEjerciciosAnterioresLoad(object sender, EventArgs e)
        {
            try
            {
                // Changing the selected taxpayer tab reloads the calculated totals through
                // TabContribuyenteSelectedIndexChanged.
                tabControlContribuyentes.SelectedIndexChanged += TabContribuyenteSelectedIndexChanged;
                tabControlContribuyentes.EpResultadoError = epResultadoError;
                tabControlContribuyentes.EstablecerPanelDatos(panel1);
                // Sets the shared state to THAPF0DD and the active person before the tabs are
                // filled and the screen is loaded below.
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
            lblTitulo.Text = Hapf00Puente.ObtenerLiteral("HAPFJ1911_t1");
            lblInversiones.Text = Hapf00Puente.ObtenerLiteral("HAPFJ1911_t2");
            lblCreacionEmpleo.Text = Hapf00Puente.ObtenerLiteral("HAPFJ1911_t3");
            lblAplicada.Text = Hapf00Puente.ObtenerLiteral("HAPFJ1911_t4");
            btnVolver.Text = Hapf00Puente.ObtenerLiteral("HAPFD1000_Resumen");
        }

        private static void RellenarDatosCarga()
        {
            // Clears the state first, so only the table and numPer1 set here carry into the load.
            Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0DD";
            Hapf00Declaraciones.Carpeta00.estado.numPer1 = Hapf00Funciones.DameNumPerActivo();
        }

        /// <summary>
        /// Muestra lo aplicado en el ejercicio, que CalculaJ1911 deja en THAPF0LQ.
        /// </summary>
        public void RellenarDatosCalculados()
        {
            // Takes a snapshot of the shared state, which the finally block writes back. This
            // happens on every exit: the early return, an exception, or a normal finish.
            Estado estado = new Estado();
            try
            {
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estado);
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0LQ";
                // This lookup keys on numDec, whereas RellenarDatosCarga sets numPer1.
                Hapf00Declaraciones.Carpeta00.estado.numDec = Hapf00Funciones.DameNumPerActivo();

                // With no THAPF0LQ rows the text boxes keep their current values.
                if (Hapf00Puente.NumeroRegistrosTabla(Hapf00Declaraciones.Carpeta00.thapf0LQ) == 0)
                    return;

                Dictionary<string, object> datos = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0LQ);
                // Reads the TOTINV and TOTCRE entries of the returned row; a missing key throws
                // KeyNotFoundException.
                txt0TOTINV.Text = datos["TOTINV"].ToString();
                txt0TOTCRE.Text = datos["TOTCRE"].ToString();
            }
            finally
            {
                estado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        public override void InicializarCamposPantalla(bool pRegistroCargado)
        {
            base.InicializarCamposPantalla(pRegistroCargado);
            // The calculated totals are refreshed after the base class has initialized the fields.
            RellenarDatosCalculados();
        }

        public override bool Guardar()
        {
            bool guardar = false;
            try
            {
                Hapf00UtilFunciones.CursorEspera();
                // Returns true only when GuardarCancelarRenta succeeds. The wait cursor is set
                // before the call.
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
            // Makes the same call as Guardar, but without the wait cursor.
            return Hapf00UtilPuente.GuardarCancelarRenta(this, string.Empty, false, epResultadoError);
        }

        public override bool CalculaPantalla()
        {
            AvisoError aviso = new AvisoError();
            Collection<AvisoError> avisos = new Collection<AvisoError>();
            bool calculado = Hapf00Puente.CalculaJ1911(ref aviso, ref avisos);
            // When the main notice carries a non-zero code, only that code is shown and the
            // collected notices are skipped. Otherwise each collected code is shown. Either way,
            // the result of CalculaJ1911 is returned unchanged.
            if (aviso.Codigo != 0)
                Hapf00UtilFunciones.MsgError(aviso.Codigo);
            else
                foreach (AvisoError av in avisos)
                    Hapf00UtilFunciones.MsgError(av.Codigo);
            return calculado;
        }

        private void TabContribuyenteSelectedIndexChanged(object sender, EventArgs e)
        {
            // Resets Tag to "0" before reloading the totals for the newly selected taxpayer.
            Tag = "0";
            RellenarDatosCalculados();
        }

        /// <summary>
        /// Guarda y vuelve: cierra la ventana si se abrió desde las actividades económicas y, si no,
        /// carga estas en el marco.
        /// </summary>
        private void BtnVolverClick(object sender, EventArgs e)
        {
            try
            {
                // If saving fails, the screen stays open and nothing else happens.
                if (Hapf00UtilPuente.GuardarCancelarRenta(this, string.Empty, false, epResultadoError))
                {
                    // Inside a VentanaPantallaMarco the host window is closed; otherwise frame 4
                    // is loaded into FormLlamante.
                    if (ParentForm is VentanaPantallaMarco)
                        ParentForm.Close();
                    else
                        Hapf00UtilFunciones.CargarMarco(FormLlamante, 4);
                }
            }
            catch (PresentacionException)
            {
                // A PresentacionException is rethrown without being logged.
                throw;
            }
            catch (Exception ex)
            {
                // Any other exception is logged with its message and this method's name, then
                // rethrown.
                HAPF00UtilErrores.TratamientoError(ex.Message + Environment.NewLine + "HAPFJ1911PendientesEjerciciosAnteriores.BtnVolverClick", false, true);
                throw;
            }
        }
    }
}
