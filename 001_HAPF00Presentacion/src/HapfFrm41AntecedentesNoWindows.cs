using System;
using System.Windows.Forms;
using HAPF00.Utilidades;

namespace HAPF00.Presentacion
{
    public partial class HapfFrm41AntecedentesNoWindows : PantallaMarco
    {
        public HapfFrm41AntecedentesNoWindows()
        {
            InitializeComponent();
        }

        public HapfFrm41AntecedentesNoWindows(HAPFFrmVentanaMarco pFormLlamante)
            : this()
        {
            FormLlamante = pFormLlamante;
        }
    }
}
