using System;
using System.Windows.Forms;

namespace HAPF00.Presentacion
{
    /// <summary>
    /// Selección del asunto de la liquidación provisional.
    /// </summary>
    public partial class Hapfm1610SeleccionAsuntos : FormBase
    {
        public Hapfm1610SeleccionAsuntos(ControlLiquidacionProvisional pControl, HAPFFrmVentanaMarco pFormLlamante)
        {
            InitializeComponent();
        }
    }
}
