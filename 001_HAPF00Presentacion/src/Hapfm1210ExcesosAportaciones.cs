using System;
using System.Windows.Forms;
using HAPF00.Utilidades;

namespace HAPF00.Presentacion
{
    public partial class Hapfm1210ExcesosAportaciones : PantallaMarco
    {
        public Hapfm1210ExcesosAportaciones()
        {
            InitializeComponent();
        }
    }
}
