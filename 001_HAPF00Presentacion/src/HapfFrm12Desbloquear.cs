using System;
using System.Windows.Forms;

namespace HAPF00.Presentacion
{
    /// <summary>
    /// Patrimonio: desbloquear declaraciones.
    /// </summary>
    public partial class HapfFrm12Desbloquear : FormBase
    {
        public HapfFrm12Desbloquear()
        {
            InitializeComponent();
        }
    }
}
