using System;
using System.Windows.Forms;

namespace HAPF00.Presentacion
{
    /// <summary>
    /// Imagen de la declaración (origen VALVATOR).
    /// </summary>
    public partial class Hapf00010Imagen : FormBase
    {
        public Hapf00010Imagen(HAPFFrmVentanaMarco pFormLlamante)
        {
            InitializeComponent();
        }
    }
}
