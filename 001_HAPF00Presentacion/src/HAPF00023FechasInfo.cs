using System;
using System.Windows.Forms;

namespace HAPF00.Presentacion
{
    /// <summary>
    /// Confirmación de las fechas de nacimiento que el servicio de antecedentes rechaza.
    /// </summary>
    public partial class HAPF00023FechasInfo : FormBase
    {
        public HAPF00023FechasInfo(string pMensaje, string pDniTitular, string pDniConyuge, ref bool pRespuesta, ref string pFechaTitular, ref string pFechaConyuge)
        {
            InitializeComponent();
        }
    }
}
