using System;
using System.Windows.Forms;
using HAPF00.Utilidades;

namespace HAPF00.Presentacion
{
    public partial class Hapfh4000ExcesosEjercicios : PantallaMarco
    {
        public Hapfh4000ExcesosEjercicios()
        {
            InitializeComponent();
        }
    }
}
