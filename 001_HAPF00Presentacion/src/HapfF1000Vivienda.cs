using System;
using System.Windows.Forms;
using HAPF00.Logica;
using HAPF00.Negocio;
using HAPF00.Utilidades;
using FensaFen.Negocio;
using FensaFen.Utilidades;

namespace HAPF00.Presentacion
{
    public partial class HapfF1000Vivienda : PantallaMarco
    {
        public HapfF1000Vivienda()
        {
            InitializeComponent();
        }
    }
}
