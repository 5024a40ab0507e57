using System;
using System.Windows.Forms;
using HAPF00.Utilidades;

namespace HAPF00.Presentacion
{
    public partial class Hapfh3110ContribucionesEmpresarialesEjercicio : PantallaMarco
    {
        public Hapfh3110ContribucionesEmpresarialesEjercicio()
        {
            InitializeComponent();
        }
    }
}
