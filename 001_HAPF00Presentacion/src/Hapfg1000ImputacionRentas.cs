using System;
using System.Windows.Forms;
using HAPF00.Utilidades;

namespace HAPF00.Presentacion
{
    public partial class Hapfg1000ImputacionRentas : PantallaMarco
    {
        public Hapfg1000ImputacionRentas()
        {
            InitializeComponent();
        }
    }
}
