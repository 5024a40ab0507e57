using System;
using System.Windows.Forms;

namespace HAPF00.Presentacion
{
    /// <summary>
    /// Ventana de información con un texto largo.
    /// </summary>
    public partial class HapfFrm22Informacion : FormBase
    {
        public HapfFrm22Informacion(string pMensaje)
        {
            InitializeComponent();
        }

        public HapfFrm22Informacion(string pMensaje, string pTitulo)
        {
            InitializeComponent();
        }
    }
}
