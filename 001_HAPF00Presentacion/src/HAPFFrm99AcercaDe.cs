/*
 * Builds the about dialog: when it loads it centres itself, titles itself from the menu literal,
 * and fills the program, version and company labels; the OK button closes it.
 */
using System;
using System.Windows.Forms;
using HAPF00.Logica;
using HAPF00.Utilidades;
using FensaFen.Utilidades;

namespace HAPF00.Presentacion
{
    /// <summary>
    /// Acerca de: nombre del programa con su ejercicio, versión y compañía del ejecutable.
    /// </summary>
    public partial class HAPFFrm99AcercaDe : FormBase
    {
        public HAPFFrm99AcercaDe()
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception ex)
            {
                // Exceptions go to the shared error handler rather than out to the caller.
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private void HAPFFrm99AcercaDeLoad(object sender, EventArgs e)
        {
            try
            {
                CentrarPantalla();
                Hapf00UtilFunciones.Inicializar(this);

                // Mnemonic ampersands and trailing dots are stripped, so "&Acerca de..." becomes
                // "Acerca de".
                string titulo = Hapf00Puente.ObtenerLiteral("mnuAcercaDe").Replace("&", string.Empty).TrimEnd('.');
                Hapf00UtilFunciones.CorregirCadenaMono(ref titulo);
                // An empty cleaned literal keeps the title set in the designer.
                if (titulo.Length != 0) this.Text = titulo;

                // The program literal carries the <EJER> mark, replaced by the tax year.
                lblPrograma.Text = HAPFUtilFunciones.RellenarEjercicio(Hapf00Puente.ObtenerLiteral("HAPFFRMMDI"));
                // The version literal and the running version are joined by one space.
                lblVersion.Text = Hapf00Puente.ObtenerLiteral("mnuVersion") + " " + HAPF00UtilConstantes.Instancia.VersionActualAplicacion;
                lblCompanya.Text = HAPF00UtilConstantes.Instancia.NombreCompanyaActualizacion;
                btnAceptar.Focus();
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private void BtnAceptarClick(object sender, EventArgs e)
        {
            // Setting the result before closing lets a ShowDialog caller read OK.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
