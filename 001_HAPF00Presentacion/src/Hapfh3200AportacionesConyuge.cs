using System;
using System.Windows.Forms;
using HAPF00.Utilidades;

namespace HAPF00.Presentacion
{
    public partial class Hapfh3200AportacionesConyuge : PantallaMarco
    {
        public Hapfh3200AportacionesConyuge()
        {
            InitializeComponent();
        }
    }
}
