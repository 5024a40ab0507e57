using System;
using System.Windows.Forms;
using HAPF00.Logica;
using HAPF00.Negocio;
using HAPF00.Utilidades;
using FensaFen.Negocio;
using FensaFen.Utilidades;

namespace HAPF00.Presentacion
{
    public partial class Hapff1111AportacionesFinancierasSubordinadas : FormBase
    {
        public Hapff1111AportacionesFinancierasSubordinadas(HAPFFrmVentanaMarco pFormLlamante)
        {
            InitializeComponent();
            FormLlamante = pFormLlamante;
        }
    }
}
