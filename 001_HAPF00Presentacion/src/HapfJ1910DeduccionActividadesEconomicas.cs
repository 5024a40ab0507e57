using System;
using System.Collections.Generic;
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
    /// Pestaña "Deducciones" de Hapfc1000 (J1910). Las deducciones de la actividad son el registro
    /// THAPF0AD del contribuyente y la actividad (elemento 1): descripción, base y porcentaje de cada
    /// una, que esta pestaña lee y escribe a través de Hapf00DeduccionActividadEconomica. CalculaJ1910
    /// obtiene los importes y deducciones y los suma en THAPF0DD.
    /// </summary>
    public partial class HapfJ1910DeduccionActividadesEconomicas : UserControl
    {
        /// <summary>
        /// Delegado del evento que pide las deducciones pendientes de ejercicios anteriores
        /// </summary>
        public delegate void DedEjerAntClickHandler();

        /// <summary>
        /// Se lanza al pulsar el botón de deducciones pendientes de ejercicios anteriores
        /// </summary>
        public event DedEjerAntClickHandler DedEjerAntClick;

        /// <summary>
        /// Campos de THAPF0AD que muestra la pestaña (los de descripción, base y porcentaje se
        /// introducen; los de importe y deducción los calcula CalculaJ1910).
        /// </summary>
        private static readonly string[] campos = { "INDESC", "INBASE", "INTIPO", "INIMPO", "INDEDU",
                                                    "CEDESC", "CEBASE", "CEIMPO", "CEDEDU",
                                                    "GFDESC", "GFBASE", "GFTIPO", "GFIMPO", "GFDEDU" };

        public HapfJ1910DeduccionActividadesEconomicas()
        {
            InitializeComponent();

            lblDescripcion.Text = Hapf00Puente.ObtenerLiteral("HAPFJ1910_t1");
            lblBase.Text = Hapf00Puente.ObtenerLiteral("HAPFJ1910_t2");
            lblPorcentaje.Text = Hapf00Puente.ObtenerLiteral("HAPFJ1910_t3");
            lblImporte.Text = Hapf00Puente.ObtenerLiteral("HAPFJ1200_t9");
            lblDeduccion.Text = Hapf00Puente.ObtenerLiteral("HAPFJ1910_t4");
            lblInversion.Text = Hapf00Puente.ObtenerLiteral("HAPFJ1910_t5");
            lblCreacionEmpleo.Text = Hapf00Puente.ObtenerLiteral("HAPFJ1910_t6");
            lblFormacion.Text = Hapf00Puente.ObtenerLiteral("HAPFJ1910_t7");
            btnDedEjerAnt.Text = Hapf00Puente.ObtenerLiteral("HAPFJ1910_t8");
        }

        /// <summary>
        /// Estado del registro THAPF0AD de la actividad del estado actual.
        /// </summary>
        private static void EstadoDeduccion(Estado pEstadoActividad)
        {
            Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
            Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0AD";
            Hapf00Declaraciones.Carpeta00.estado.numPer1 = pEstadoActividad.numPer1;
            Hapf00Declaraciones.Carpeta00.estado.numAct = pEstadoActividad.numAct;
            Hapf00Declaraciones.Carpeta00.estado.numEle = 1;
        }

        /// <summary>
        /// Muestra las deducciones de la actividad cargada.
        /// </summary>
        public void InicializarCamposPantalla()
        {
            CargarPantalla();
        }

        /// <summary>
        /// Muestra el registro THAPF0AD de la actividad, con lo que haya calculado CalculaJ1910.
        /// </summary>
        public void CargarPantalla()
        {
            Estado estadoOld = new Estado();
            try
            {
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoOld);
                EstadoDeduccion(estadoOld);

                bool existe = Hapf00Puente.NumeroRegistrosTabla(Hapf00Declaraciones.Carpeta00.thapf0AD) > 0;
                Dictionary<string, object> registro = existe ? Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0AD) : null;
                foreach (string campo in campos)
                {
                    string valor = existe ? Convert.ToString(registro[campo], CultureInfo.CurrentCulture) : string.Empty;
                    // Empty amounts are shown blank rather than as zero.
                    if (!campo.EndsWith("DESC", StringComparison.Ordinal) && HAPFUtilFunciones.Val(valor) == 0)
                        valor = string.Empty;
                    Controls.Find("txt0" + campo, true)[0].Text = valor;
                }
            }
            finally
            {
                estadoOld.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// Pasa a pDeduccion lo introducido. Devuelve si hay algo que guardar: algún dato, o un
        /// registro anterior que puede haber quedado vacío.
        /// </summary>
        public bool GuardarDeduccion(Hapf00DeduccionActividadEconomica pDeduccion)
        {
            pDeduccion.Indesc = txt0INDESC.Text;
            pDeduccion.Inbase = txt0INBASE.Text;
            pDeduccion.Intipo = txt0INTIPO.Text;
            pDeduccion.Cedesc = txt0CEDESC.Text;
            pDeduccion.Cebase = txt0CEBASE.Text;
            pDeduccion.Gfdesc = txt0GFDESC.Text;
            pDeduccion.Gfbase = txt0GFBASE.Text;
            pDeduccion.Gftipo = txt0GFTIPO.Text;

            foreach (TextBoxConFormato texto in new TextBoxConFormato[] { txt0INDESC, txt0INBASE, txt0INTIPO, txt0CEDESC, txt0CEBASE, txt0GFDESC, txt0GFBASE, txt0GFTIPO })
                if (!string.IsNullOrEmpty(texto.Text.Trim()))
                    return true;

            Estado estadoOld = new Estado();
            try
            {
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoOld);
                EstadoDeduccion(estadoOld);
                return Hapf00Puente.NumeroRegistrosTabla(Hapf00Declaraciones.Carpeta00.thapf0AD) > 0;
            }
            finally
            {
                estadoOld.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// Escribe pDeduccion en el registro THAPF0AD de la actividad, que se crea si no existe.
        /// </summary>
        public void GuardarCamposManuales(Hapf00DeduccionActividadEconomica pDeduccion)
        {
            Estado estadoOld = new Estado();
            try
            {
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoOld);
                EstadoDeduccion(estadoOld);
                Dictionary<string, object> registro = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0AD);

                Hapf00Puente.ModificarCampo("THAPF0AD", registro, "INDESC", pDeduccion.Indesc ?? string.Empty);
                Hapf00Puente.ModificarCampo("THAPF0AD", registro, "INBASE", pDeduccion.Inbase ?? string.Empty);
                Hapf00Puente.ModificarCampo("THAPF0AD", registro, "INTIPO", pDeduccion.Intipo ?? string.Empty);
                Hapf00Puente.ModificarCampo("THAPF0AD", registro, "CEDESC", pDeduccion.Cedesc ?? string.Empty);
                Hapf00Puente.ModificarCampo("THAPF0AD", registro, "CEBASE", pDeduccion.Cebase ?? string.Empty);
                Hapf00Puente.ModificarCampo("THAPF0AD", registro, "GFDESC", pDeduccion.Gfdesc ?? string.Empty);
                Hapf00Puente.ModificarCampo("THAPF0AD", registro, "GFBASE", pDeduccion.Gfbase ?? string.Empty);
                Hapf00Puente.ModificarCampo("THAPF0AD", registro, "GFTIPO", pDeduccion.Gftipo ?? string.Empty);
            }
            catch (Exception e)
            {
                Hapf00Puente.Excepcion(e);
                throw;
            }
            finally
            {
                estadoOld.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        private void BtnDedEjerAntClick(object sender, EventArgs e)
        {
            if (DedEjerAntClick != null)
                DedEjerAntClick();
        }
    }
}
