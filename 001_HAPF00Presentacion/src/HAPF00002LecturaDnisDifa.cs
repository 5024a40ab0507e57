using System;
using System.Windows.Forms;

namespace HAPF00.Presentacion
{
    /// <summary>
    /// Catalogación DIFA: nueva declaración en origen VALVATOR (CargarMarco 32757).
    /// </summary>
    public partial class HAPF00002LecturaDnisDifa : PantallaMarco
    {
        public HAPF00002LecturaDnisDifa()
        {
            InitializeComponent();
        }
    }
}
