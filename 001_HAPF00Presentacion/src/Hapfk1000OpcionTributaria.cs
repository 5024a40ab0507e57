using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Forms;
using HAPF00.Logica;
using FensaFen.Logica;
using HAPF00.Negocio;
using HAPF00.Utilidades;
using FensaFen.Negocio;

namespace HAPF00.Presentacion
{
    /// <summary>
    /// K1000: opción tributaria de quien tiene rendimientos del trabajo de un solo pagador (the
    /// option applied is DECESP of THAPF0LQ). The person states whether alimony is paid to the
    /// children (NFPENS, 1 = yes) and the compensatory pension paid to the spouse (NFPECO); the
    /// calculation works out the retentions that were due (NFRETR, NFNDES, NFREPR, NFRECO, NFDIFE)
    /// and the result of the option.
    /// </summary>
    public partial class Hapfk1000OpcionTributaria : PantallaMarco
    {
        public Hapfk1000OpcionTributaria()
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

        private void Hapfk1000OpcionTributariaLoad(object sender, EventArgs e)
        {
            try
            {
                tabControlContribuyentes.SelectedIndexChanged += TabContribuyenteSelectedIndexChanged;
                tabControlContribuyentes.EpResultadoError = epResultadoError;
                tabControlContribuyentes.EstablecerPanelDatos(panel1);

                RellenarDatosCarga();
                Hapf00UtilFunciones.RellenarTabDeclarantes(this, tabControlContribuyentes);
                Hapf00UtilFunciones.CargarPantalla(this, false);

                tabControlContribuyentes.SeleccionarContribuyente();
                btnResumen.Text = Hapf00Puente.ObtenerLiteral("HAPFH0000_Resumen");
                lblDECESP.Text = Hapf00Puente.ObtenerLiteral("HAPFM1000_t141");
                LabelConFormato[] etiquetas = { lblNFPENS, lblNFPECO, lblNFRETR, lblNFNDES, lblNFREPR, lblNFRECO, lblNFDIFE };
                for (int indice = 0; indice < etiquetas.Length; indice++)
                    etiquetas[indice].Text = Hapf00Puente.ObtenerLiteral("HAPFK1000_t" + (indice + 1).ToString(System.Globalization.CultureInfo.InvariantCulture));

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
            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0LQ";
            Hapf00Declaraciones.Carpeta00.estado.numDec = Hapf00Funciones.DameNumPerActivo();
        }

        /// <summary>
        /// Shows the figures of the option worked out for the active person.
        /// </summary>
        public void RellenarDatosCalculados()
        {
            Estado estado = new Estado();
            try
            {
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estado);
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.numDec = Hapf00Funciones.DameNumPerActivo();

                Dictionary<string, object> datos = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0LQ);
                foreach (TextBoxConFormato calculado in new[] { txt0NFRETR, txt0NFNDES, txt0NFREPR, txt0NFRECO, txt0NFDIFE, txt0DECESP })
                    calculado.Text = datos[calculado.Name.Substring(4)].ToString();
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

        public override void InicializarCamposPantalla(bool pRegistroCargado)
        {
            base.InicializarCamposPantalla(pRegistroCargado);
            RellenarDatosCalculados();
        }

        /// <summary>
        /// The option is part of the differential tax, the last stage of the summary, so the whole
        /// return is recalculated.
        /// </summary>
        public override bool CalculaPantalla()
        {
            try
            {
                AvisoError error = new AvisoError();
                Collection<AvisoError> avisos = new Collection<AvisoError>();

                bool resultado = Hapf00Puente.CalculaResumen(Hapf00Declaraciones.ParametroCalculo, ref error, ref avisos);

                if (error.Codigo != 0)
                    Hapf00UtilFunciones.MsgError(error.Codigo);
                else
                    foreach (AvisoError aviso in avisos)
                        Hapf00UtilFunciones.MsgError(aviso.Codigo);

                return resultado;
            }
            catch (LogicaException ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
                return false;
            }
        }

        public override bool CalcularRenta()
        {
            return Hapf00UtilPuente.GuardarCancelarRenta(this, string.Empty, false, epResultadoError);
        }

        public override bool Guardar()
        {
            bool guardar = false;
            try
            {
                Hapf00UtilFunciones.CursorEspera();

                if (Hapf00UtilPuente.GuardarCancelarRenta(this, string.Empty, false, epResultadoError))
                    guardar = true;
            }
            catch (Exception)
            {
                throw;
            }

            return guardar;
        }

        /// <summary>
        /// The person's settlement is selected by numDec, which the tab change does not move, so
        /// the screen is loaded again for the new person.
        /// </summary>
        private void TabContribuyenteSelectedIndexChanged(object sender, EventArgs e)
        {
            RellenarDatosCarga();
            Hapf00UtilFunciones.CargarPantalla(this, false);
        }

        private void BtnResumenClick(object sender, EventArgs e)
        {
            try
            {
                // Back to the differential tax of the summary.
                if (Guardar())
                    Hapf00UtilFunciones.CargarMarco(this.FormLlamante, 12, new object[0]);
            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex.Message + Environment.NewLine + "Hapfk1000OpcionTributaria.BtnResumenClick", false, true);
                throw;
            }
        }
    }
}
