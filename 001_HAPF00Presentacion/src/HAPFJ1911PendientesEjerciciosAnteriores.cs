using System;
using System.Windows.Forms;
using HAPF00.Logica;
using HAPF00.Negocio;
using HAPF00.Utilidades;
using FensaFen.Negocio;
using FensaFen.Utilidades;

namespace HAPF00.Presentacion
{
    public partial class HAPFJ1911PendientesEjerciciosAnteriores : PantallaMarco
    {
        public HAPFJ1911PendientesEjerciciosAnteriores()
        {
            InitializeComponent();
        }

        public HAPFJ1911PendientesEjerciciosAnteriores(HAPFFrmVentanaMarco pFormLlamante)
            : this()
        {
            FormLlamante = pFormLlamante;
        }
    }
}
