using System;
using System.Windows.Forms;

namespace HAPF00.Presentacion
{
    /// <summary>
    /// Duplicar: copia de un registro de la declaración en memoria (CargarMarco 32764).
    /// </summary>
    public partial class HAPF00016Duplicar : PantallaMarco
    {
        public HAPF00016Duplicar()
        {
            InitializeComponent();
        }
    }
}
