using System;
using System.Windows.Forms;

namespace HAPF00.Presentacion
{
    /// <summary>
    /// Consulta de declaración en origen VALVATOR (CargarMarco 32755).
    /// </summary>
    public partial class HapfFrm18ConsultaDeclaracion : PantallaMarco
    {
        public HapfFrm18ConsultaDeclaracion(short pOpcion)
        {
            InitializeComponent();
        }
    }
}
