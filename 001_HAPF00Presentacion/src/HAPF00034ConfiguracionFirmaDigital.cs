using System;
using System.Windows.Forms;

namespace HAPF00.Presentacion
{
    /// <summary>
    /// Configuración de la firma digital (origen VALVATOR).
    /// </summary>
    public partial class HAPF00034ConfiguracionFirmaDigital : FormBase
    {
        public HAPF00034ConfiguracionFirmaDigital(HAPFFrmVentanaMarco pFormLlamante)
        {
            InitializeComponent();
        }
    }
}
