/*
 * Loads and saves the THAPF0RD records of one excess type for the active person as five lines,
 * NUMELE 1 to 5. The load event first sets the shared Carpeta00.estado filter, then fills the
 * person tabs and loads the screen, then sets labels and the title. Guardar and CalcularRenta both
 * go through GuardarCancelarRenta, keyed on the txt1NUMELEIndex fields. The summary button saves
 * before leaving. TipoExceso, Titulo and PantallaVolver are virtual, so a subclass can change the
 * type, the title and the back screen without changing this flow.
 */
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Windows.Forms;
using HAPF00.Logica;
using FensaFen.Logica;
using HAPF00.Negocio;
using HAPF00.Utilidades;
using FensaFen.Negocio;
using FensaFen.Utilidades;

namespace HAPF00.Presentacion
{
    /// <summary>
    /// H4000: excesos de aportaciones de los cinco ejercicios anteriores pendientes de reducir
    /// (THAPF0RD, one element per year: NUMELE 1 is <EJER-5> and NUMELE 5 is <EJER-1>). The TIPO
    /// follows the option: 903 employer contributions (14), 906 own contributions (15), 909 spouse
    /// (16), 913 persons with disability (12) and 916 dependency (17); the calculation of the
    /// reductions takes them before the contributions of the year.
    /// </summary>
    public partial class Hapfh4000ExcesosEjercicios : PantallaMarco
    {
        private const int NumeroEjercicios = 5;

        public Hapfh4000ExcesosEjercicios()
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

        private void Hapfh4000ExcesosEjerciciosLoad(object sender, EventArgs e)
        {
            try
            {
                // This is the same field prefix that Guardar and CalcularRenta pass to
                // GuardarCancelarRenta.
                tabControlContribuyentes.Campo = "txt1NUMELEIndex";
                tabControlContribuyentes.EpResultadoError = epResultadoError;
                tabControlContribuyentes.EstablecerPanelDatos(panel1);

                // The filter must be in Carpeta00.estado before RellenarTabDeclarantes and
                // CargarPantalla run, because CargarPantalla reads the table, TIPO and person set
                // there.
                RellenarDatosCarga();

                Hapf00UtilFunciones.RellenarTabDeclarantes(this, tabControlContribuyentes);

                Hapf00UtilFunciones.CargarPantalla(this, false);

                PreparaPantalla();

                Hapf00UtilFunciones.Inicializar(this);

                // Titulo falls back to the t09 literal for unlisted subscreens. An empty literal
                // keeps the designer's text.
                string titulo = Titulo();
                if (titulo.Length != 0)
                    Text = titulo;
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void PreparaPantalla()
        {
            tabControlContribuyentes.SeleccionarContribuyente();

            lblImporte.Text = Hapf00Puente.ObtenerLiteral("HAPFJ1200_t9");
            btnResumen.Text = Hapf00Puente.ObtenerLiteral("HAPFH0000_Resumen");
            // HAPFM1220_t00 to t04 are the years <EJER-5> to <EJER-1>.
            LabelConFormato[] ejercicios = { lblEjercicioIndex0, lblEjercicioIndex1, lblEjercicioIndex2, lblEjercicioIndex3, lblEjercicioIndex4 };
            // For example, indice 0 builds the key "HAPFM1220_t00", and RellenarEjercicio is
            // applied to the literal that key returns.
            for (int indice = 0; indice < NumeroEjercicios; indice++)
                ejercicios[indice].Text = HAPFUtilFunciones.RellenarEjercicio(Hapf00Puente.ObtenerLiteral("HAPFM1220_t0" + indice.ToString(CultureInfo.InvariantCulture)));
        }

        /// <summary>
        /// TIPO of the THAPF0RD records of the screen.
        /// </summary>
        protected virtual short TipoExceso
        {
            get
            {
                // Any SubPantalla other than the four listed gives 17. This includes 916 and any
                // unexpected value.
                switch (Hapf00Declaraciones.SubPantalla)
                {
                    case 903: return 14;
                    case 906: return 15;
                    case 909: return 16;
                    case 913: return 12;
                    default: return 17;
                }
            }
        }

        /// <summary>
        /// Title of the screen, the same as the matching excess screen of M1220.
        /// </summary>
        protected virtual string Titulo()
        {
            switch (Hapf00Declaraciones.SubPantalla)
            {
                case 903: return Hapf00Puente.ObtenerLiteral("HAPFM1220_t05");
                case 906: return Hapf00Puente.ObtenerLiteral("HAPFM1220_t06");
                case 909: return Hapf00Puente.ObtenerLiteral("HAPFM1220_t07");
                case 913: return Hapf00Puente.ObtenerLiteral("HAPFM1220_t08");
                default: return Hapf00Puente.ObtenerLiteral("HAPFM1220_t09");
            }
        }

        /// <summary>
        /// Screen shown by the back button.
        /// </summary>
        protected virtual short PantallaVolver
        {
            get { return 9; }
        }

        private void RellenarDatosCarga()
        {
            // Clearing first keeps fields left by another screen out of the filter. Only the
            // table, TIPO and person set below restrict the load.
            Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0RD";
            Hapf00Declaraciones.Carpeta00.estado.tipo = TipoExceso;
            Hapf00Declaraciones.Carpeta00.estado.numPer1 = Hapf00Funciones.DameNumPerActivo();
        }

        public override void InicializarCamposPantalla(bool pRegistroCargado)
        {
            // The base initialization runs first, so the element numbers written below are not
            // overwritten.
            base.InicializarCamposPantalla(pRegistroCargado);

            // Every year is an element of its own, so all five are always saved (a year without
            // excess stores 0 and the calculation drops a group that adds up to 0).
            TextBoxConFormato[] numeros = { txt1NUMELEIndex0, txt1NUMELEIndex1, txt1NUMELEIndex2, txt1NUMELEIndex3, txt1NUMELEIndex4 };
            // For example, indice 4 gets "5", the element for <EJER-1>. These numbers are written
            // whether or not a record was loaded.
            for (int indice = 0; indice < NumeroEjercicios; indice++)
                numeros[indice].Text = (indice + 1).ToString(CultureInfo.InvariantCulture);
        }

        public override bool Guardar()
        {
            bool correcto = false;
            try
            {
                Hapf00UtilFunciones.CursorEspera();

                // correcto stays false unless the save reports success. Exceptions propagate
                // unchanged.
                if (Hapf00UtilPuente.GuardarCancelarRenta(this, "txt1NUMELEIndex", false, epResultadoError))
                    correcto = true;
            }
            catch (Exception)
            {
                throw;
            }

            return correcto;
        }

        public override bool CalcularRenta()
        {
            // This uses the same save call as Guardar, but without the wait cursor.
            return Hapf00UtilPuente.GuardarCancelarRenta(this, "txt1NUMELEIndex", false, epResultadoError);
        }

        public override bool CalculaResumenIndividual()
        {
            try
            {
                AvisoError avisoError = new AvisoError();
                Collection<AvisoError> avisos = new Collection<AvisoError>();

                // Both the error and the warnings come back through the ref arguments. They are
                // shown before the result is returned.
                bool resultado = Hapf00Puente.CalculaResumenIndividualH(ref avisoError, ref avisos);

                MostrarAvisos(avisoError, avisos);

                return resultado;
            }
            catch (LogicaException exception)
            {
                HAPF00UtilErrores.TratamientoError(exception);
                return false;
            }
        }

        public override bool CalculaResumenConjunta()
        {
            try
            {
                // The joint summary returns its result directly and shows no warnings on this
                // screen.
                return Hapf00UtilPuente.CalculaResumenConjuntaH();
            }
            catch (LogicaException exception)
            {
                HAPF00UtilErrores.TratamientoError(exception);
                return false;
            }
        }

        /// <summary>
        /// An error code is shown alone; otherwise every warning is shown.
        /// </summary>
        protected static void MostrarAvisos(AvisoError avisoError, Collection<AvisoError> avisos)
        {
            // A Codigo of 0 means there is no error, so the collected warnings are shown one by
            // one in collection order.
            if (avisoError.Codigo != 0)
                Hapf00UtilFunciones.MsgError(avisoError.Codigo);
            else
                foreach (AvisoError aviso in avisos)
                    Hapf00UtilFunciones.MsgError(aviso.Codigo);
        }

        private void BtnResumenClick(object sender, EventArgs e)
        {
            try
            {
                // The screen is left only when the save succeeds. A failed save keeps the user on
                // this screen.
                if (Guardar())
                    Hapf00UtilFunciones.CargarMarco(this.FormLlamante, PantallaVolver, new object[0]);
            }
            catch (PresentacionException)
            {
                // A PresentacionException is rethrown as is, without the extra logging below.
                throw;
            }
            catch (Exception ex)
            {
                // Any other exception is reported with the screen Name and the method, then
                // rethrown.
                HAPF00UtilErrores.TratamientoError(ex.Message + Environment.NewLine + Name + ".BtnResumenClick", false, true);
                throw;
            }
        }
    }
}
