using System;
using System.Windows.Forms;
using HAPF00.Utilidades;

namespace HAPF00.Presentacion
{
    public partial class HAPFH2200AportacionesMutualidades : PantallaMarco
    {
        public HAPFH2200AportacionesMutualidades()
        {
            InitializeComponent();
        }
    }
}
