using System;
using System.Windows.Forms;
using HAPF00.Utilidades;

namespace HAPF00.Presentacion
{
    public partial class Hapfk1000OpcionTributaria : PantallaMarco
    {
        public Hapfk1000OpcionTributaria()
        {
            InitializeComponent();
        }
    }
}
