using System;
using System.Collections.Generic;
using System.Windows.Forms;
using HAPF00.Logica;
using HAPF00.Negocio;

namespace HAPF00.Presentacion
{
    /// <summary>
    /// M2210: choice of one of the stored domiciliation accounts (THAPF0TL TIPO 26, the IBAN in
    /// TEXTOC). The caller positions the folder state on those records before showing the dialog
    /// and reads the chosen account from <see cref="lstCuentas"/> when it closes with OK.
    /// </summary>
    public partial class Hapfm2210DatosContables : FormBase
    {
        public Hapfm2210DatosContables()
        {
            InitializeComponent();
        }

        public Hapfm2210DatosContables(HAPFFrmVentanaMarco pFormLlamante)
            : this()
        {
            FormLlamante = pFormLlamante;
        }

        private void Hapfm2210DatosContablesLoad(object sender, EventArgs e)
        {
            try
            {
                lstCuentas.Columns.Add(Hapf00Puente.ObtenerLiteral("HAPFM2210_t1"), lstCuentas.Width - 5);
                foreach (Dictionary<string, object> cuenta in Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0TL))
                    lstCuentas.Items.Add(cuenta["TEXTOC"].ToString().Trim());

                // The first account starts selected, so OK always returns one.
                if (lstCuentas.Items.Count > 0)
                    lstCuentas.Items[0].Selected = true;
                btnAceptar.Enabled = lstCuentas.SelectedItems.Count > 0;

                Hapf00UtilFunciones.Inicializar(this);
            }
            catch (Exception ex)
            {
                HAPF00.Utilidades.HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private void LstCuentasSelectedIndexChanged(object sender, EventArgs e)
        {
            btnAceptar.Enabled = lstCuentas.SelectedItems.Count > 0;
        }

        private void LstCuentasDoubleClick(object sender, EventArgs e)
        {
            if (lstCuentas.SelectedItems.Count > 0)
                BtnAceptarClick(sender, e);
        }

        private void BtnAceptarClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void BtnCancelarClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
