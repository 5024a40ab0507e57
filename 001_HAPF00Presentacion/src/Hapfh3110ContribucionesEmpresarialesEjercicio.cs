using System;
using System.Collections.Generic;
using System.Windows.Forms;
using HAPF00.Logica;
using HAPF00.Negocio;
using HAPF00.Utilidades;
using FensaFen.Negocio;

namespace HAPF00.Presentacion
{
    /// <summary>
    /// H3110: contribuciones empresariales a sistemas de previsión social del ejercicio. They are
    /// typed with each work income (THAPF0TR.EPSEMP, B1000) and the calculation of the reductions
    /// reads them there, so this screen lists them per payer with the reduction applied (SPSEMP of
    /// THAPF0LQ) and saves nothing.
    /// </summary>
    public partial class Hapfh3110ContribucionesEmpresarialesEjercicio : PantallaMarco
    {
        private const int NumeroLineas = 6;

        public Hapfh3110ContribucionesEmpresarialesEjercicio()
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

        private void Hapfh3110ContribucionesEmpresarialesEjercicioLoad(object sender, EventArgs e)
        {
            try
            {
                // Nothing is saved here, so a change of person only shows the other person's data.
                tabControlContribuyentes.SinGestionAutomatica = true;
                tabControlContribuyentes.SelectedIndexChanged += TabContribuyenteSelectedIndexChanged;
                tabControlContribuyentes.EpResultadoError = epResultadoError;
                tabControlContribuyentes.EstablecerPanelDatos(panel1);

                Hapf00UtilFunciones.RellenarTabDeclarantes(this, tabControlContribuyentes);

                tabControlContribuyentes.SeleccionarContribuyente();
                btnResumen.Text = Hapf00Puente.ObtenerLiteral("HAPFH0000_Resumen");
                lblReduccion.Text = Hapf00Puente.ObtenerLiteral("HAPFM1000_t025");
                lblPagador.Text = Hapf00Puente.ObtenerLiteral("HAPFH3110_t1");
                lblEntidad.Text = Hapf00Puente.ObtenerLiteral("HAPFH3110_t2");
                lblContribucion.Text = Hapf00Puente.ObtenerLiteral("HAPFH3110_t3");

                RellenarDatos();

                Hapf00UtilFunciones.Inicializar(this);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Shows the contributions of the active person's work incomes and the reduction.
        /// </summary>
        private void RellenarDatos()
        {
            Estado estado = new Estado();
            try
            {
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estado);
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0TR";
                Hapf00Declaraciones.Carpeta00.estado.numPer1 = Hapf00Funciones.DameNumPerActivo();

                TextBoxConFormato[] pagadores = { txt0DNIPAGIndex0, txt0DNIPAGIndex1, txt0DNIPAGIndex2, txt0DNIPAGIndex3, txt0DNIPAGIndex4, txt0DNIPAGIndex5 };
                TextBoxConFormato[] entidades = { txt0DNIENTIndex0, txt0DNIENTIndex1, txt0DNIENTIndex2, txt0DNIENTIndex3, txt0DNIENTIndex4, txt0DNIENTIndex5 };
                TextBoxConFormato[] importes = { txt0EPSEMPIndex0, txt0EPSEMPIndex1, txt0EPSEMPIndex2, txt0EPSEMPIndex3, txt0EPSEMPIndex4, txt0EPSEMPIndex5 };
                for (int indice = 0; indice < NumeroLineas; indice++)
                    pagadores[indice].Text = entidades[indice].Text = importes[indice].Text = string.Empty;

                // Only the work incomes with a contribution are listed, in their order.
                int linea = 0;
                foreach (Dictionary<string, object> trabajo in Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0TR))
                {
                    if (linea == NumeroLineas)
                        break;
                    if (Convert.ToDecimal(trabajo["EPSEMP"]) == 0)
                        continue;
                    pagadores[linea].Text = Nif(trabajo, "PAG");
                    entidades[linea].Text = Nif(trabajo, "ENT");
                    importes[linea].Text = trabajo["EPSEMP"].ToString();
                    linea++;
                }

                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.numDec = Hapf00Funciones.DameNumPerActivo();
                txt0SPSEMP.Text = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0LQ)["SPSEMP"].ToString();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                estado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// NIF as typed: the NIF letter, the number and the control letter of the given suffix.
        /// </summary>
        private static string Nif(Dictionary<string, object> registro, string sufijo)
        {
            return (registro["NIF" + sufijo].ToString() + registro["DNI" + sufijo].ToString() + registro["CTR" + sufijo].ToString()).Trim();
        }

        private void TabContribuyenteSelectedIndexChanged(object sender, EventArgs e)
        {
            RellenarDatos();
            Tag = "0";
        }

        private void BtnResumenClick(object sender, EventArgs e)
        {
            Hapf00UtilFunciones.CargarMarco(this.FormLlamante, 9, new object[0]);
        }
    }
}
