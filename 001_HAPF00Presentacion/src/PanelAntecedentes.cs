/*
 * Hosts a titled, bordered grid with a total label, built by the designer.
 */
using System.Windows.Forms;

namespace HAPF00.Presentacion
{
    public partial class PanelAntecedentes : UserControl
    {
        public PanelAntecedentes()
        {
            InitializeComponent();
        }
    }
}
