using System;
using System.Windows.Forms;

namespace HAPF00.Presentacion
{
    /// <summary>
    /// Acerca de.
    /// </summary>
    public partial class HAPFFrm99AcercaDe : FormBase
    {
        public HAPFFrm99AcercaDe()
        {
            InitializeComponent();
        }
    }
}
