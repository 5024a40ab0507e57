using System;
using System.Windows.Forms;
using HAPF00.Utilidades;

namespace HAPF00.Presentacion
{
    public partial class HAPFK3000CuotaDiferencial : PantallaMarco
    {
        public HAPFK3000CuotaDiferencial()
        {
            InitializeComponent();
        }
    }
}
