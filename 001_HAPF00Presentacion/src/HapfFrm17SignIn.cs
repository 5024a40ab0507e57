using System;
using System.Windows.Forms;

namespace HAPF00.Presentacion
{
    /// <summary>
    /// Identificación en el host (origen VALVATOR).
    /// </summary>
    public partial class HapfFrm17SignIn : FormBase
    {
        public HapfFrm17SignIn()
        {
            InitializeComponent();
        }
    }
}
