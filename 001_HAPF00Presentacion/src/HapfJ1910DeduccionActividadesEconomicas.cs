using System;
using System.Windows.Forms;
using HAPF00.Logica;
using HAPF00.Negocio;
using HAPF00.Utilidades;
using FensaFen.Negocio;
using FensaFen.Utilidades;

namespace HAPF00.Presentacion
{
    public partial class HapfJ1910DeduccionActividadesEconomicas : UserControl
    {
        private HAPFFrmVentanaMarco FormLlamante;

        public HapfJ1910DeduccionActividadesEconomicas()
        {
            InitializeComponent();
        }

        public delegate void DedEjerAntClickHandler();

        public event DedEjerAntClickHandler DedEjerAntClick;

        public void InicializarCamposPantalla()
        {
        }

        public bool GuardarDeduccion(Hapf00DeduccionActividadEconomica pDeduccion)
        {
            return false;
        }

        public void GuardarCamposManuales(Hapf00DeduccionActividadEconomica pDeduccion)
        {
        }

        public void CargarPantalla()
        {
        }
    }
}
