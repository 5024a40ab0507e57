using System;
using System.Windows.Forms;

namespace HAPF00.Presentacion
{
    /// <summary>
    /// Patrimonio: detalle de bienes urbanos, rústicos y fideicomisos.
    /// </summary>
    public partial class HapfFrm06Detalle : PantallaMarco
    {
        public HapfFrm06Detalle()
        {
            InitializeComponent();
        }
    }
}
