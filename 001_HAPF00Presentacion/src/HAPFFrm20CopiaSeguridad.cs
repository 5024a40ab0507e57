using System;
using System.Windows.Forms;

namespace HAPF00.Presentacion
{
    /// <summary>
    /// Copia de seguridad de la base de datos de declaraciones (Herramientas).
    /// </summary>
    public partial class HAPFFrm20CopiaSeguridad : FormBase
    {
        public HAPFFrm20CopiaSeguridad()
        {
            InitializeComponent();
        }
    }
}
