using System;
using System.Windows.Forms;

namespace HAPF00.Presentacion
{
    /// <summary>
    /// Patrimonio: minoración de la cuota.
    /// </summary>
    public partial class HapfFrm08Minoracion : PantallaMarco
    {
        public HapfFrm08Minoracion()
        {
            InitializeComponent();
        }
    }
}
