using System;
using System.Windows.Forms;

namespace HAPF00.Presentacion
{
    /// <summary>
    /// Cerrar declaración de Renta: opciones al salir del proceso de cierre (CargarMarco 32765).
    /// </summary>
    public partial class HapfM2100CerrarDeclaracion : PantallaMarco
    {
        public HapfM2100CerrarDeclaracion()
        {
            InitializeComponent();
        }
    }
}
