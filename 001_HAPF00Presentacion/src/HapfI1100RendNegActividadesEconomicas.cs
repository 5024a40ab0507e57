using System;
using System.Windows.Forms;
using HAPF00.Utilidades;

namespace HAPF00.Presentacion
{
    public partial class HapfI1100RendNegActividadesEconomicas : PantallaMarco
    {
        public HapfI1100RendNegActividadesEconomicas()
        {
            InitializeComponent();
        }
    }
}
