using System;
using System.Windows.Forms;
using HAPF00.Utilidades;

namespace HAPF00.Presentacion
{
    public partial class Hapfm2210DatosContables : FormBase
    {
        public Hapfm2210DatosContables()
        {
            InitializeComponent();
        }

        public Hapfm2210DatosContables(HAPFFrmVentanaMarco pFormLlamante)
            : this()
        {
            FormLlamante = pFormLlamante;
        }
    }
}
