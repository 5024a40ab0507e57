using System;
using System.Windows.Forms;

namespace HAPF00.Presentacion
{
    /// <summary>
    /// Motivos de la liquidación provisional.
    /// </summary>
    public partial class HAPFFrm42MotivosLP : PantallaMarco
    {
        public HAPFFrm42MotivosLP(string pNumEnl)
        {
            InitializeComponent();
        }

        public HAPFFrm42MotivosLP(string pNumEnl, HAPFFrmVentanaMarco pFormLlamante)
        {
            InitializeComponent();
        }
    }
}
