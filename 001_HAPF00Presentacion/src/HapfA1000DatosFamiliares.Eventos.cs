/*
 * Event handlers for the family data screen. They validate the representative's NIF and the birth
 * and death dates, limit a field to digits, tidy numeric fields on leave or text change, and on
 * button clicks save the data and then open the caregivers dialog or move the calling form to
 * screen 201 or 202. Every handler except scroll, resize and Dispose catches any exception and
 * passes it to HAPF00UtilErrores.TratamientoError. The death-date Enter handler stores the current
 * date in fecFallecimientoOld, and the death-date Validating handler compares against that stored
 * value, so Enter must run before Validating for the document controls to be shown correctly.
 */
using System;
using System.Windows.Forms;
//
using HAPF00.Presentacion.Properties;                            //Tiene que estar para poder usar los nombre de los recursos
using HAPF00.Utilidades;
using FensaFen.Utilidades;
using HAPF00.Negocio;
using HAPF00.Logica;
using FensaFen.Logica;
using System.ServiceModel;
using FensaFen.Negocio;
using System.Globalization;
using Infragistics.Win.UltraWinGrid;
//
using CanalClienteGenerico;
//

namespace HAPF00.Presentacion
{
    public partial class HapfA1000DatosFamiliares : PantallaMarco
    {
        #region "METODOS DE EVENTO"

        #region "VALIDATING"
        /// <summary>
        /// If ValidarDNIRepresentante passes, the representative's data is loaded through
        /// ObtenerDatosRepresentante; otherwise e.Cancel keeps focus on the NIF field.
        /// </summary>
        private void Txt0CodNIFRValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (ValidarDNIRepresentante())
                    ObtenerDatosRepresentante();
                else
                    e.Cancel = true;
            }
            catch (Exception ex)
            {
                // An exception here leaves e.Cancel unset, so focus is allowed to move on.
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Birth date rules: empty text is accepted and its error cleared; an unparsable date gives
        /// msg_0048, a date before 1 January 1900 gives msg_0202, and a year after AnnyoActual
        /// gives msg_0322 (for example, year AnnyoActual + 1 is rejected).
        /// </summary>
        private void Txt1FECNACValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                ControlFecha sender1 = (ControlFecha)sender;
                string str1 = string.Empty;
                if (!string.IsNullOrEmpty(sender1.Text))
                {
                    if (!sender1.ESFechaValida)
                        str1 = Hapf00Puente.ObtenerLiteral("msg_0048");
                    else
                    {
                        // "01/01/1900" parses to the same day whether the current culture reads
                        // day first or month first, so the lower limit does not depend on the
                        // culture.
                        DateTime dateTime = Convert.ToDateTime("01/01/1900", CultureInfo.CurrentCulture);
                        if (sender1.Fecha < dateTime)
                        {
                            str1 = Hapf00Puente.ObtenerLiteral("msg_0202");
                        }
                        else if (sender1.Fecha.Year > HAPFDeclaraciones.AnnyoActual)
                            str1 = Hapf00Puente.ObtenerLiteral("msg_0322");
                    }
                    if (!string.IsNullOrEmpty(str1))
                        e.Cancel = true;
                }
                // Calling SetError with an empty string removes the error icon, so this single
                // call both shows and clears the error.
                epResultadoError.SetError((System.Windows.Forms.Control)sender1, str1);
                // ObligatorioRepresentante runs even when the date was rejected.
                ObligatorioRepresentante();
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// A death date is valid only if its year equals AnnyoActual; any other year gives
        /// msg_0201.
        /// </summary>
        private void Txt1FECFALValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                ControlFecha sender1 = (ControlFecha)sender;
                string str1 = string.Empty;
                if (!string.IsNullOrEmpty(sender1.Text))
                {
                    if (!sender1.ESFechaValida)
                        str1 = Hapf00Puente.ObtenerLiteral("msg_0048");
                    else if (sender1.Fecha.Year != HAPFDeclaraciones.AnnyoActual)
                        str1 = Hapf00Puente.ObtenerLiteral("msg_0201");
                    if (!string.IsNullOrEmpty(str1))
                        e.Cancel = true;
                }
                epResultadoError.SetError((System.Windows.Forms.Control)sender1, str1);
                ObligatorioRepresentante();

                String strNombre = String.Empty;
                int intIndex = 0;
                // The index is taken from the control's name: 0 selects the declarant's controls
                // and any other value selects the spouse's controls.
                Hapf00UtilFunciones.ObtenerNombreIndex(sender1.Name, ref strNombre, ref intIndex);

                // The document controls are shown only when the date differs from the value saved
                // by Txt1FECFALEnter when the field gained focus.
                if (intIndex == 0)
                    this.VisibleDeclaranteAportaDoc(!(fecFallecimientoOld[0] == sender1.Fecha));
                else
                    this.VisibleConyugeAportaDoc(!(fecFallecimientoOld[1] == sender1.Fecha));
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }
        #endregion

        #region "KEYPRESS"
        /// <summary>
        /// Keys.D0 to Keys.D9 convert to the characters '0' to '9'. Any other key except Return and
        /// Backspace is replaced by the character with the value of Keys.Clear, so it is not typed
        /// as entered.
        /// </summary>
        private void Txt1DeleteKeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if ((e.KeyChar < Convert.ToChar(Keys.D0) | e.KeyChar > Convert.ToChar(Keys.D9)) && (e.KeyChar != Convert.ToChar(Keys.Return) && e.KeyChar != Convert.ToChar(Keys.Back)))
                {
                    e.KeyChar = Convert.ToChar(Keys.Clear);
                }
            }
            catch (System.Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }
        #endregion

        #region "LEAVE"

        #region "LEAVE - DECLARANTE"
        private void Txt1DeclaranteLeave(object sender, EventArgs e)
        {
            try
            {
                // The error shown on the field is cleared before IgualaValores copies the values.
                epResultadoError.SetError((System.Windows.Forms.Control)sender, string.Empty);
                IgualaValores();
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private void Txt1DeclaranteNumeroLeave(object sender, EventArgs e)
        {
            try
            {
                TextBoxConFormato txtBoxConFormato = (TextBoxConFormato)sender;
                // Non-numeric text is kept as typed and focus is returned to the field. A plain
                // "0" is cleared whether or not that check fails.
                if (!string.IsNullOrEmpty(txtBoxConFormato.Text) && !HAPFUtilFunciones.IsNumeric((object)txtBoxConFormato.Text))
                    txtBoxConFormato.Focus();
                if (txtBoxConFormato.Text == "0")
                    txtBoxConFormato.Text = string.Empty;
                IgualaValores();
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        #endregion "LEAVE - DECLARANTE"

        #endregion "LEAVE"

        #region "CLICK"

        #region "CUIDADORES"
        private void BtnCuidadoresIndexClick(object sender, EventArgs e)
        {
            try
            {
                // The screen is saved, and the dialog opened, only when Validaciones(true) passes
                // and GuardarCancelar then returns true.
                if (Validaciones(true))
                {
                    //GUARDAR DATOS
                    GuardarDatosPersonales();
                    GuardarRepresentante();
                    GuardarFamNumUnidadFamiliar();

                    if (Hapf00UtilPuente.GuardarCancelar(this, 0, false, "txt1NUMPERIndex", true, false))
                    {
                        string index = String.Empty;
                        int indice = 0;
                        Hapf00UtilFunciones.ObtenerNombreIndex(((BotonConFormato)sender).Name, ref index, ref indice);

                        // Button index 0 reads txt1NUMPERIndex0; any other index reads
                        // txt1NUMPERIndex1. Empty or non-numeric text makes Convert.ToInt16 throw,
                        // and the catch below handles it.
                        TextBoxConFormato txt = indice == 0 ? txt1NUMPERIndex0 : txt1NUMPERIndex1;
                        // SubPantalla is set to 1 before the caregivers form is built.
                        Hapf00Declaraciones.SubPantalla = 1;

                        HapfA3000CuidadoresConvividores frmCuidadores = new HapfA3000CuidadoresConvividores(Convert.ToInt16(txt.Text, CultureInfo.CurrentCulture));

                        // The dialog is modal, so this handler waits until it closes.
                        frmCuidadores.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }
        #endregion

        private void BtnSubPantallaIndexClick(object sender, EventArgs e)
        {
            try
            {
                // dependiendo de indice 201 o 202
                if (Hapf00Declaraciones.CargandoPantalla)
                    return;

                String index = String.Empty;
                int indice = 0;
                Hapf00UtilFunciones.ObtenerNombreIndex(((BotonConFormato)sender).Name, ref index, ref indice);

                // Button index 0 goes to 201; any other index goes to 202.
                destino = indice == 0 ? (short)201 : (short)202;

                // tema unidad familiar, salimos sin validar
                if (destino == 201)
                {
                    // Only for 201 is RealizarValidacionUnidadFamiliar cleared before Guardar. For
                    // 202 the flag keeps its current value.
                    RealizarValidacionUnidadFamiliar = false;
                }

                if (Guardar())
                {
                    // The calling form changes selection and loads the new screen only if Guardar
                    // succeeds.
                    FormLlamante.SeleccionarOpcion(destino);

                    Hapf00UtilFunciones.CargarMarco(FormLlamante, destino);
                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        #endregion


        #region "TEXTCHANGED"
        private void Txt1PUNTOSTextChanged(object sender, EventArgs e)
        {
            try
            {
                //Eliminamos el cero inicial que aparece por defecto
                TextBoxConFormato txt = (TextBoxConFormato)sender;
                // Setting the text to empty raises TextChanged again; the empty string fails the
                // check, so the handler does not loop.
                if (txt.Text.Equals("0"))
                    txt.Text = "";
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }
        #endregion

        #region "SCROLL "
        private void PnlPrincipalScroll(object sender, ScrollEventArgs e)
        {
            // Refresh after scrolling; unlike the field handlers, this one has no exception
            // handling.
            RefrescoForzado(3000);
        }
        #endregion

        #region "RESIZE"

        private void HapfA1000DatosFamiliaresResize(object sender, System.EventArgs e)
        {
            RefrescoForzado(3000, "Ambos");
        }

        #endregion


        #region "ENTER"

        /// <summary>
        /// Saves the date held before editing so the Validating handler can tell whether it
        /// changed. An index outside fecFallecimientoOld throws and is handled by the catch below.
        /// </summary>
        private void Txt1FECFALEnter(object sender, EventArgs e)
        {
            try
            {
                ControlFecha txt = (ControlFecha)sender;
                string index = String.Empty;
                int indice = 0;
                Hapf00UtilFunciones.ObtenerNombreIndex(txt.Name, ref index, ref indice);
                fecFallecimientoOld[indice] = txt.Fecha;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        #endregion

        #endregion

        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit dispose, not during finalization; the
            // base class is always called.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
