using System;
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
    /// Pestaña "Rendimiento neto" de Hapfc1000 (C3000). Sus campos son del registro THAPF0AE de la
    /// actividad; CalculaC3000 y CalculaC2100 obtienen el rendimiento. En la estimación de tipo 9,
    /// que no tiene pestaña de datos económicos, los ingresos y el porcentaje (COMPRA) se piden
    /// aquí, y Hapfc1000 marca cuál de las dos copias de esos campos se guarda.
    /// </summary>
    public partial class Hapfc3000RendimientoNeto : UserControl
    {
        private HAPFFrmVentanaMarco FormLlamante;

        public Hapfc3000RendimientoNeto()
        {
            InitializeComponent();

            lblVentas.Text = Hapf00Puente.ObtenerLiteral("HAPFC2000_t2");
            lblSubvenciones.Text = Hapf00Puente.ObtenerLiteral("HAPFC2000_t3");
            lblOtrosIngresos.Text = Hapf00Puente.ObtenerLiteral("HAPFC2000_t4");
            lblPorcentajeRendimiento.Text = Hapf00Puente.ObtenerLiteral("HAPFC3000_t1");
            lblRendimientoOrdinario.Text = Hapf00Puente.ObtenerLiteral("HAPFC3000_t2");
            lblOtrosGastos.Text = Hapf00Puente.ObtenerLiteral("HAPFC3000_t3");
            lblDiferencia.Text = Hapf00Puente.ObtenerLiteral("HAPFC3000_t4");
            lblGananciasPerdidas.Text = Hapf00Puente.ObtenerLiteral("HAPFC3000_t5");
            lblPrestaciones.Text = Hapf00Puente.ObtenerLiteral("HAPFC3000_t6");
            lblRendimientoActividad.Text = Hapf00Puente.ObtenerLiteral("HAPFC3000_t7");
            lblRendimientoImputable.Text = Hapf00Puente.ObtenerLiteral("HAPFC3000_t8");
            lblIrregularDosAnnos.Text = Hapf00Puente.ObtenerLiteral("HAPFC3000_t9");
            lblIrregularCincoAnnos.Text = Hapf00Puente.ObtenerLiteral("HAPFC3000_t10");
            lblRendimientosReducidos.Text = Hapf00Puente.ObtenerLiteral("HAPFC3000_t11");
            lblRetenciones.Text = Hapf00Puente.ObtenerLiteral("HAPFC3000_t12");
            lblPorcentajeGeneral.Text = Hapf00Puente.ObtenerLiteral("HAPFC3000_t13");
            lblSociedadCapital.Text = Hapf00Puente.ObtenerLiteral("HAPFC3000_t14");
            opt0BIENDEIndex0.Texto = Hapf00Puente.ObtenerLiteral("lit_SI");
            opt0BIENDEIndex1.Texto = Hapf00Puente.ObtenerLiteral("lit_NO");
            opt0SOCCAPIndex0.Texto = Hapf00Puente.ObtenerLiteral("lit_SI");
            opt0SOCCAPIndex1.Texto = Hapf00Puente.ObtenerLiteral("lit_NO");
        }

        /// <summary>
        /// EstablecerFormLlamante: guarda un apuntador al formulario donde estamos alojados
        /// </summary>
        public void EstablecerFormLlamante(HAPFFrmVentanaMarco pFormLlamante)
        {
            FormLlamante = pFormLlamante;
        }

        /// <summary>
        /// Muestra lo que pide el tipo de estimación de la actividad cargada: los ingresos y el
        /// porcentaje solo en el tipo 9, y la elección del porcentaje de gastos de difícil
        /// justificación (BIENDE sí 1: el general; no 2: el del comercio) solo donde CalculaC3000
        /// la lee (tipos 5 y 6, y el 3 con la actividad 6).
        /// </summary>
        public void InicializarCamposPantalla(string pTipEst, string pActivi, string pNumEpi, string pNumSec)
        {
            bool tipo9 = pTipEst == "9";
            foreach (Control control in new Control[] { lblVentas, txt1VENTAS, lblSubvenciones, txt1SUBVEN, lblOtrosIngresos, txt1OTRING,
                                                        lblPorcentajeRendimiento, txt1COMPRA })
                control.Visible = tipo9;

            bool porcentajeGastos = pTipEst == "5" || pTipEst == "6" || (pTipEst == "3" && pActivi == "6");
            lblPorcentajeGeneral.Visible = porcentajeGastos;
            opt0BIENDEIndex0.Visible = porcentajeGastos;
            opt0BIENDEIndex1.Visible = porcentajeGastos;

            if (txt1BIENDE.Text == Convert.ToString((short)HAPFGlobalF0000.constantes_booleanBD.No, CultureInfo.CurrentCulture))
                opt0BIENDEIndex1.Checked = true;
            else
                opt0BIENDEIndex0.Checked = true;

            if (txt1SOCCAP.Text == Hapf00Literales.constantesCampos.SN_S)
                opt0SOCCAPIndex0.Checked = true;
            else
                SeleccionarSOCCAP();
        }

        /// <summary>
        /// Deja marcada la opción "No" de sociedad de capital, la de una actividad nueva.
        /// </summary>
        public void SeleccionarSOCCAP()
        {
            opt0SOCCAPIndex1.Checked = true;
            txt1SOCCAP.Text = Hapf00Literales.constantesCampos.SN_N;
        }

        private void Opt0BIENDECheckedChanged(object sender, EventArgs e)
        {
            if (opt0BIENDEIndex0.Checked)
                txt1BIENDE.Text = Convert.ToString((short)HAPFGlobalF0000.constantes_booleanBD.Si, CultureInfo.CurrentCulture);
            if (opt0BIENDEIndex1.Checked)
                txt1BIENDE.Text = Convert.ToString((short)HAPFGlobalF0000.constantes_booleanBD.No, CultureInfo.CurrentCulture);
        }

        private void Opt0SOCCAPCheckedChanged(object sender, EventArgs e)
        {
            if (opt0SOCCAPIndex0.Checked)
                txt1SOCCAP.Text = Hapf00Literales.constantesCampos.SN_S;
            if (opt0SOCCAPIndex1.Checked)
                txt1SOCCAP.Text = Hapf00Literales.constantesCampos.SN_N;
        }
    }
}
