using System;
using System.Windows.Forms;
using HAPF00.Utilidades;

namespace HAPF00.Presentacion
{
    public partial class HAPFJ1430SeleccionPrecreacion : FormBase
    {
        public HAPFJ1430SeleccionPrecreacion()
        {
            InitializeComponent();
        }

        public HAPFJ1430SeleccionPrecreacion(HAPFFrmVentanaMarco pFormLlamante, object pDatos)
            : this()
        {
            FormLlamante = pFormLlamante;
        }

        public object datoSalida { get; private set; }
    }
}
