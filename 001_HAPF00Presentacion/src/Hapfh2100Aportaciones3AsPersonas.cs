using System;
using System.Windows.Forms;
using HAPF00.Utilidades;

namespace HAPF00.Presentacion
{
    public partial class Hapfh2100Aportaciones3AsPersonas : PantallaMarco
    {
        public Hapfh2100Aportaciones3AsPersonas()
        {
            InitializeComponent();
        }
    }
}
