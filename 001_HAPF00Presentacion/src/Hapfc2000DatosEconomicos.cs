using System;
using System.Windows.Forms;
using HAPF00.Logica;
using HAPF00.Negocio;
using HAPF00.Utilidades;
using FensaFen.Negocio;
using FensaFen.Utilidades;

namespace HAPF00.Presentacion
{
    /// <summary>
    /// Pestaña "Datos económicos" de Hapfc1000 (C2000): ingresos, existencias y gastos de la
    /// actividad. Sus campos son del registro THAPF0AE de la actividad, que la pantalla de
    /// actividades carga y guarda; CalculaC2000 obtiene VAREXI, TOTING y TOTGAS y CalculaC1300 el
    /// importe de los arrendamientos (ARREND).
    /// </summary>
    public partial class Hapfc2000DatosEconomicos : UserControl
    {
        private HAPFFrmVentanaMarco FormLlamante;

        public Hapfc2000DatosEconomicos()
        {
            InitializeComponent();

            lblIngresos.Text = Hapf00Puente.ObtenerLiteral("HAPFC2000_t1");
            lblVentas.Text = Hapf00Puente.ObtenerLiteral("HAPFC2000_t2");
            lblSubvenciones.Text = Hapf00Puente.ObtenerLiteral("HAPFC2000_t3");
            lblOtrosIngresos.Text = Hapf00Puente.ObtenerLiteral("HAPFC2000_t4");
            lblExistenciaInicial.Text = Hapf00Puente.ObtenerLiteral("HAPFC2000_t5");
            lblExistenciaFinal.Text = Hapf00Puente.ObtenerLiteral("HAPFC2000_t6");
            lblVariacionExistencias.Text = Hapf00Puente.ObtenerLiteral("HAPFC2000_t7");
            lblTotalIngresos.Text = Hapf00Puente.ObtenerLiteral("HAPFC2000_t8");
            lblGastos.Text = Hapf00Puente.ObtenerLiteral("HAPFC2000_t9");
            lblCompras.Text = Hapf00Puente.ObtenerLiteral("HAPFC2000_t10");
            lblArrendamientos.Text = Hapf00Puente.ObtenerLiteral("HAPFC2000_t11");
            lblReparaciones.Text = Hapf00Puente.ObtenerLiteral("HAPFC2000_t12");
            lblPrimasSeguro.Text = Hapf00Puente.ObtenerLiteral("HAPFC2000_t13");
            lblServiciosExteriores.Text = Hapf00Puente.ObtenerLiteral("HAPFC2000_t14");
            lblTributos.Text = Hapf00Puente.ObtenerLiteral("HAPFC2000_t15");
            lblSueldos.Text = Hapf00Puente.ObtenerLiteral("HAPFC2000_t16");
            lblIndemnizaciones.Text = Hapf00Puente.ObtenerLiteral("HAPFC2000_t17");
            lblCotizacionesTitular.Text = Hapf00Puente.ObtenerLiteral("HAPFC2000_t18");
            lblCotizacionesAsalariados.Text = Hapf00Puente.ObtenerLiteral("HAPFC2000_t19");
            lblAportacionesMutualidades.Text = Hapf00Puente.ObtenerLiteral("HAPFC2000_t20");
            lblOtrosGastosPersonal.Text = Hapf00Puente.ObtenerLiteral("HAPFC2000_t21");
            lblOtrosGastosGestion.Text = Hapf00Puente.ObtenerLiteral("HAPFC2000_t22");
            lblGastosFinancieros.Text = Hapf00Puente.ObtenerLiteral("HAPFC2000_t23");
            lblAmortizaciones.Text = Hapf00Puente.ObtenerLiteral("HAPFC2000_t24");
            lblProvisiones.Text = Hapf00Puente.ObtenerLiteral("HAPFC2000_t25");
            lblCuotasColegios.Text = Hapf00Puente.ObtenerLiteral("HAPFC2000_t26");
            lblTotalGastos.Text = Hapf00Puente.ObtenerLiteral("HAPFC2000_t27");
        }

        /// <summary>
        /// EstablecerFormLlamante: guarda un apuntador al formulario donde estamos alojados
        /// </summary>
        public void EstablecerFormLlamante(HAPFFrmVentanaMarco pFormLlamante)
        {
            FormLlamante = pFormLlamante;
        }

        /// <summary>
        /// Prepara los campos para el tipo de estimación de la actividad cargada: solo la directa
        /// normal (TIPEST 1) deduce provisiones, porque en las demás CalculaC3000 sustituye
        /// provisiones y gastos de difícil justificación por un porcentaje del rendimiento.
        /// </summary>
        public void InicializarCamposPantalla(string pTipEst, string pActivi)
        {
            bool directaNormal = pTipEst == "1";
            lblProvisiones.Enabled = directaNormal;
            txt1DOTPRO.ReadOnly = !directaNormal;
            if (!directaNormal && HAPFUtilFunciones.Val(txt1DOTPRO.Text) != 0)
                txt1DOTPRO.Text = string.Empty;
        }

        private void BtnInfoClick(object sender, EventArgs e)
        {
            Hapf00UtilFunciones.MsgError(580);
        }

        /// <summary>
        /// Los arrendamientos de locales de la actividad son los registros THAPF0AP del
        /// contribuyente cuyo NUMELE es el número de la actividad; CalculaC1300 suma su VALOR en
        /// ARREND.
        /// </summary>
        private void BtnArrendamientosClick(object sender, EventArgs e)
        {
            if (FormLlamante == null)
                return;

            Hapfc2010ArrendamientosLocales arrendamientos = new Hapfc2010ArrendamientosLocales(FormLlamante);
            arrendamientos.ShowDialog(this);
            arrendamientos.Dispose();
        }
    }
}
