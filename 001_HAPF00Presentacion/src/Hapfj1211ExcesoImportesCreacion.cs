using System;
using System.Windows.Forms;
using HAPF00.Utilidades;

namespace HAPF00.Presentacion
{
    public partial class Hapfj1211ExcesoImportesCreacion : PantallaMarco
    {
        public Hapfj1211ExcesoImportesCreacion()
        {
            InitializeComponent();
        }
    }
}
