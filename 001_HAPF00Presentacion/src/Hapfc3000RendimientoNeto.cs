using System;
using System.Windows.Forms;
using HAPF00.Logica;
using HAPF00.Negocio;
using HAPF00.Utilidades;
using FensaFen.Negocio;
using FensaFen.Utilidades;

namespace HAPF00.Presentacion
{
    public partial class Hapfc3000RendimientoNeto : UserControl
    {
        private HAPFFrmVentanaMarco FormLlamante;

        public Hapfc3000RendimientoNeto()
        {
            InitializeComponent();
        }

        public void EstablecerFormLlamante(HAPFFrmVentanaMarco pFormLlamante)
        {
            FormLlamante = pFormLlamante;
        }

        public void InicializarCamposPantalla(string pTipEst, string pActivi, string pNumEpi, string pNumSec)
        {
        }

        public void SeleccionarSOCCAP()
        {
        }
    }
}
