using System;
using System.Windows.Forms;
using HAPF00.Logica;
using HAPF00.Negocio;
using HAPF00.Utilidades;
using FensaFen.Negocio;
using FensaFen.Utilidades;

namespace HAPF00.Presentacion
{
    public partial class HapfC3200Libros : UserControl
    {
        private HAPFFrmVentanaMarco FormLlamante;

        public HapfC3200Libros()
        {
            InitializeComponent();
        }

        public void InicializarCamposPantalla(string pTipEst, string pActivi)
        {
        }

        public bool GuardarLibro(Hapf00Libro pLibro)
        {
            return false;
        }

        public void GuardarCamposManuales(Hapf00Libro pLibro)
        {
        }
    }
}
