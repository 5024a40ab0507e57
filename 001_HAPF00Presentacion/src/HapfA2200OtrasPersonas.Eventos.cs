/*
 * Event handlers for the screen that maintains the other persons linked to the declarant: a grid
 * of persons (dgv1OtrasPersonas) and an edit panel below it. Adding a person sets alta, and
 * editing one sets modificar. Both switch the panel into maintenance mode and call
 * Hapf00Puente.GenerarNivel. Accept calls GuardarMiembro and, on success,
 * HAPFUtilFunciones.CopiarBorrarUltimoNivel with true, while Cancel calls that method with false
 * and reloads the screen. The person being worked on is shared through
 * Hapf00Declaraciones.Carpeta00.estado.numPer1, with numPer2 reset to 0. Most handlers send any
 * exception to HAPF00UtilErrores.TratamientoError instead of letting it escape the event.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Resources;
using FensaFen.Negocio;
using FensaFen.Utilidades;
using HAPF00.Logica;
using HAPF00.Negocio;
using HAPF00.Utilidades;
using System.Windows.Forms;

namespace HAPF00.Presentacion
{
    /// <summary>HAPF00. A2200 OtrasPersonas</summary>
    /// <remarks>Opción de mantenimiento de declarantes en relación a otras personas</remarks>
    public partial class HapfA2200OtrasPersonas : PantallaMarco
    {
        /// <summary>
        /// Shows or hides the residence line and keeps the related controls in step with it.
        /// lblDificultad is locked exactly when the residence controls are hidden.
        /// </summary>
        private void VisibleResidencia(bool pVisible)
        {
            // Texto Residencia
            lblResidencia.Visible = pVisible;
            lblDificultad.Bloqueado = !pVisible;
            // CheckBox Residencia
            chk0Residencia.Visible = pVisible;
            chk0Residencia.Enabled = pVisible;

            // pVisible is false here, so a hidden checkbox is always left unchecked and never
            // keeps a stale residence value.
            if (!chk0Residencia.Visible)
                chk0Residencia.Checked = pVisible;
            // Linea Residencia
            if (chk0Residencia.Visible)
            {
                // Row 8 of tlpDiscapacidad holds the residence line. A height of 0 collapses it,
                // so the panel closes up when the checkbox is hidden.
                tlpDiscapacidad.RowStyles[8].Height = 25F;
            }
            else
            {
                tlpDiscapacidad.RowStyles[8].Height = 0F;
            }

            // Called after the row height is set, so the dependency panel is laid out against the
            // final height.
            AjustarPanelDependencia();
        }

        private void BtnDeclaranteConyugeClick(object sender, EventArgs e)
        {
            try
            {
                // Selects option 200 in the calling form, but passes the fixed value 2 to
                // CargarMarco rather than destino.
                destino = 200;
                FormLlamante.SeleccionarOpcion(destino);

                Hapf00UtilFunciones.CargarMarco(FormLlamante, 2);
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }
        private void BtnDescendientesClick(object sender, EventArgs e)
        {
            try
            {
                // Unlike the spouse button, this passes destino (201) both to SeleccionarOpcion
                // and to CargarMarco.
                destino = 201;
                FormLlamante.SeleccionarOpcion(destino);

                Hapf00UtilFunciones.CargarMarco(FormLlamante, destino);
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private void BtnAñadirOtrasPersonasClick(object sender, EventArgs e)
        {
            try
            {
                // Once the grid already holds 8 rows, no person is added; message 291 is shown
                // instead.
                if (dgv1OtrasPersonas.Rows.Count == 8)
                {
                    Hapf00UtilFunciones.MsgError(291);
                    return;
                }

                alta = true;
                Hapf00Declaraciones.TablaActual = new Collection<Dictionary<string,object>>();
                // The new person number is the last one plus one. For example, if
                // ObtenerUltimoNumper returns 5, numPer1 becomes 6 and txt1NUMPER shows "6". A
                // result above Int16 range throws and ends up in TratamientoError.
                Hapf00Declaraciones.Carpeta00.estado.numPer1 = Convert.ToInt16(ObtenerUltimoNumper() + 1);
                Hapf00Declaraciones.Carpeta00.estado.numPer2 = 0;
                txt1NUMPER.Text = Convert.ToString(Hapf00Declaraciones.Carpeta00.estado.numPer1);

                // The panel is switched to maintenance mode, then configured, then cleared, before
                // GenerarNivel is called.
                ActivarMantenimientoOtrasPersonas(true);
                ConfigurarPantalla();

                BorrarDatos();

                Hapf00Puente.GenerarNivel();
                // Marks the form as having unsaved work until Accept or Cancel resets the flag.
                salirSinGuardar = true;
                // The DNI field may be disabled by the screen configuration, so focus is only
                // moved when it can take it.
                if(txt0CodDni.Enabled) txt0CodDni.Focus();
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private void Chk0RenunCheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // A checked box writes "N". When unchecked, txt1RENUN becomes "S" if any one of
                // three holds: a non-zero minusvalía percentage, chk1INCJUD checked, or a non-zero
                // grade from ObtenerGradep. For example, PORMIN "33" with the box unchecked gives
                // "S", while empty PORMIN, INCJUD unchecked and grade 0 give "N".
                if (chk0Renun.Checked)
                {
                    txt1RENUN.Text = "N";
                }
                else
                {
                    if ((!string.IsNullOrEmpty(txt1PORMIN.Text)
                            && (Convert.ToDouble(txt1PORMIN.Text) != 0))
                        || (chk1INCJUD.Checked)
                        || ObtenerGradep() != 0)
                    {
                        txt1RENUN.Text = "S";
                    }
                    else
                    {
                        txt1RENUN.Text = "N";
                    }
                }

                // Re-evaluated after every change so the carers button follows the new
                // renunciation value.
                BotonCuidadores();
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }
        private void Chk0ResidenciaCheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chk0Residencia.Checked)
                {
                    // The checked value is written as the text "0,01", using a comma as the
                    // decimal separator.
                    txt1Anuali.Text = "0,01";
                }
                else
                {
                    txt1Anuali.Text = "0";
                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private void HapfA2200OtrasPersonasLoad(object sender, EventArgs e)
        {
            // Both date fields get the current culture before any data is loaded, so the dates
            // that RellenarDatosCarga and CargarPantalla put in them are read with that culture.
            txt1FECNAC.Culture = System.Globalization.CultureInfo.CurrentCulture;
            txt1FECFAL.Culture = System.Globalization.CultureInfo.CurrentCulture;
            RellenarDatosCarga();
            CargarPantalla();
        }

        private void Cbo0RelaciSelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Ignored while CargandoPantalla is set, so filling the combo from stored data
                // does not rewrite txt1RELACI or rerun TratamientoCamposSegunRelacion.
                if (!Hapf00Declaraciones.CargandoPantalla)
                {
                    // An empty selection clears the hidden relation field instead of storing a
                    // null or empty SelectedValue.
                    if (String.IsNullOrEmpty(cbo0Relaci.TextBD()))
                        txt1RELACI.Text = string.Empty;
                    else
                        txt1RELACI.Text = Convert.ToString(cbo0Relaci.SelectedValue);

                    TratamientoCamposSegunRelacion();
                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }
        private void Chk1IncJudClick(object sender, EventArgs e)
        {
            try
            {
                // ActualizaCampos runs before ActualizaTrabajador.
                ActualizaCampos();
                ActualizaTrabajador();
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }
        private void Chk1PreDecClick(object sender, EventArgs e)
        {
            try
            {
                // The renunciation controls are only usable while chk1PREDEC is checked.
                // Unchecking it also clears chk0Renun, so no renunciation stays marked behind a
                // disabled control.
                if (chk1PREDEC.Checked)
                {
                    lblRenuncia.Bloqueado = false;
                    chk0Renun.Enabled = true;
                }
                else
                {
                    lblRenuncia.Bloqueado = true;
                    chk0Renun.Enabled = false;
                    chk0Renun.Checked = false;
                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }
        private void Chk1TraActClick(object sender, EventArgs e)
        {
            try
            {
                ActualizaCampos();
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }
        private void BtnCuidadoresClick(object sender, EventArgs e)
        {
            try
            {
                // The argument 1 tells IraPantallaCuidadoresConvividores which button called it;
                // BtnHaConvividoClick passes 2.
                IraPantallaCuidadoresConvividores(1);
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }
        private void BtnAceptarClick(object sender, EventArgs e)
        {
            try
            {
                // guardando stays true only while the save and the grid reload run.
                Tag = "1";
				guardando = true;
                salirSinGuardar = false;
                // The grid row of the person being edited is located before saving, and the same
                // index is used again after the grid columns are reloaded.
                var selfila=BuscarNumFilaEnGrid(Convert.ToInt16(txt1NUMPER.Text));
                if (GuardarMiembro())
                {
                    // On success, the DNI, name and PORMIN/GRADEP columns are refreshed from the
                    // saved data. The row is reselected, and its cell 0 number is written back to
                    // numPer1 before CargarDatosMantenimiento reloads the panel.
                    CargarDni(dgv1OtrasPersonas);
                    CargarNombreApellidos(dgv1OtrasPersonas);
                    CargarPorminGradep(dgv1OtrasPersonas);
                    dgv1OtrasPersonas.Rows[selfila].Selected = true;

                    var num = Convert.ToString(dgv1OtrasPersonas.Rows[selfila].Cells[0].Value);
                    Hapf00Declaraciones.Carpeta00.estado.numPer1 = Convert.ToInt16(num);
                    CargarDatosMantenimiento();

                    ActivarMantenimientoOtrasPersonas(false);
                    alta = false;
                    modificar = false;
                    // true is passed here, while BtnCancelarClick passes false for the same call.
                    HAPFUtilFunciones.CopiarBorrarUltimoNivel(Hapf00Declaraciones.Carpeta00, true);
                }
                else
                {
                    // A failed save keeps the form marked as having unsaved changes and leaves the
                    // panel in maintenance mode.
                    salirSinGuardar = true;
                }
                guardando = false;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }
        private void BtnHaConvividoClick(object sender, EventArgs e)
        {
            try
            {
                IraPantallaCuidadoresConvividores(2);
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }
        private void BtnInfoCuidClick(object sender, EventArgs e)
        {
            try
            {
                Hapf00UtilFunciones.MsgError(218);
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }
        private void BtnInfoGradepClick(object sender, EventArgs e)
        {
            try
            {
                // The grade and percentage info buttons both show message 212.
                Hapf00UtilFunciones.MsgError(212);                
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }
        private void BtnInfoPorminClick(object sender, EventArgs e)
        {
            try
            {
                Hapf00UtilFunciones.MsgError(212);
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }
        private void BtnInfoPuntosClick(object sender, EventArgs e)
        {
            try
            {
                Hapf00UtilFunciones.MsgError(213);
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }
        private void BtnInfoRenunClick(object sender, EventArgs e)
        {
            try
            {
                Hapf00UtilFunciones.MsgError(214);
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private void Txt0NombreApellidosKeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Commas are swallowed because TxtNombreApellidosLeave joins the surname and name
                // fields with commas into txt1APENOM.
                if (e.KeyChar == ',') e.Handled = true;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private void TxtNombreApellidosLeave(object sender, EventArgs e)
        {
            try
            {
                // Builds "surname1,surname2,name" from the trimmed fields. For example, "A", "B"
                // and "C" give "A,B,C". Three empty fields give ",,", which is turned into an
                // empty string so the required-field check sees the value as missing.
                txt1APENOM.Text = string.Format("{0},{1},{2}", txt0Apellido1.Text.Trim(), txt0Apellido2.Text.Trim(), txt0Nombre.Text.Trim());
                if (txt1APENOM.Text.Trim() == ",,") txt1APENOM.Text = string.Empty;
                Hapf00UtilFunciones.ValidarObligatoriosVacios(this, true, sender, epResultadoError);
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private void Txt0CodDniValidating(object sender, CancelEventArgs e)
        {
            try
            {
                // An empty DNI is not checked here; only the Leave handler's required-field check
                // deals with it.
                if (!string.IsNullOrEmpty(txt0CodDni.Text.Trim()))
                {
                    var dni = new Hapf00DniNif();
                    if (!Hapf00UtilFunciones.ValidarDniRenta(txt0CodDni, dni, epResultadoError))
                    {
                        // An invalid DNI cancels validation, so focus stays in the field, and the
                        // hidden NIF parts keep their previous values.
                        e.Cancel = true;
                        return;
                    }
                    // A valid DNI is split by ValidarDniRenta into letter, number and control
                    // parts, which are stored in three hidden fields.
                    txt1LETNIF.Text = dni.LetNif;
                    txt1CODDNI.Text = dni.CodDni;
                    txt1CODCTR.Text = dni.CodCtr;
                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private void Txt1FecFalLeave(object sender, EventArgs e)
        {
            try
            {
                Hapf00UtilFunciones.ValidarObligatoriosVacios(this, true, sender, epResultadoError);
                // The required check runs first. An invalid date then gets message msg_0048, and
                // focus returns to the field.
                if (!txt1FECFAL.ESFechaValida)
                {
                    epResultadoError.SetError(txt1FECFAL, Hapf00Puente.ObtenerLiteral("msg_0048"));
                    txt1FECFAL.Focus();
                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }
        private void Txt1FecNacLeave(object sender, EventArgs e)
        {
            try
            {
                Hapf00UtilFunciones.ValidarObligatoriosVacios(this, true, sender, epResultadoError);
                if (!txt1FECNAC.ESFechaValida)
                {
                    epResultadoError.SetError(txt1FECNAC, Hapf00Puente.ObtenerLiteral("msg_0048"));
                    txt1FECNAC.Focus();
                }
                else
                {
                    // DniObligatorio and ComboPariente only run once the birth date has passed the
                    // date check.
                    DniObligatorio();
                    ComboPariente();
                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private void Txt1PorminKeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(txt1PORMIN.Text))
                {
                    // Checked on every key release. A value above 100, such as "150", clears the
                    // field and shows msg_0299, while "100" is accepted.
                    if(Convert.ToDouble(txt1PORMIN.Text)>100)
                    {
                        epResultadoError.SetError(txt1PORMIN, Hapf00Puente.ObtenerLiteral("msg_0299"));
                        txt1PORMIN.Text = string.Empty;                        
                    }
                }
                // TratamientoSalirPormin also runs on validation and on grade changes, so PORMIN
                // and GRADEP are re-evaluated together from any of those events.
                TratamientoSalirPormin();
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private void Txt1PorminValidating(object sender, CancelEventArgs e)
        {
            try
            {
                TratamientoSalirPormin();
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private void Cbo1GradepSelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                TratamientoSalirPormin();
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private void BtnCancelarClick(object sender, EventArgs e)
        {
            try
            {
                // The row is captured before the confirmation and the reload. While adding, or
                // when nothing is selected, the index is -1 and num becomes 0.
                var rowindex = (!(alta || dgv1OtrasPersonas.SelectedCells.Count <= 0)) ? dgv1OtrasPersonas.SelectedCells[0].RowIndex : -1;
                var num = Convert.ToInt16(rowindex != -1 ? dgv1OtrasPersonas.Rows[rowindex].Cells[0].Value : 0);
                // Only a Yes answer to message 256 discards the level and reloads. With any other
                // answer the panel keeps its current contents.
                if (Hapf00UtilFunciones.MsgError(256) == DialogResult.Yes)
                {
                    HAPFUtilFunciones.CopiarBorrarUltimoNivel(Hapf00Declaraciones.Carpeta00, false);
                    alta = false;
                    modificar = false;
                    RellenarDatosCarga();
                    CargarPantalla();
                    if (num > 0)
                    {
                        // The reload happens first and the captured row is then reselected,
                        // assuming the grid keeps the same row order. numPer1 is restored from
                        // cell 0 and the panel is shown read-only.
                        dgv1OtrasPersonas.Rows[rowindex].Cells[5].Selected = true;
                        Hapf00Declaraciones.Carpeta00.estado.numPer1 = num;
                        Hapf00Declaraciones.Carpeta00.estado.numPer2 = 0;
                        CargarDatosMantenimiento();
                        ActivarMantenimientoOtrasPersonas(false);
                    }
                }
                // The unsaved flag and the error marks are cleared whatever the answer to the
                // confirmation was.
                salirSinGuardar = false;
                epResultadoError.Clear();
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }
        private void Dgv1OtrasPersonasCellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Column 12 acts as the edit button and column 13 as the delete button. Both are
                // ignored in consultation mode (ESConsulta) and for the header row (index -1).
                if (e.ColumnIndex == dgv1OtrasPersonas.Columns[12].Index && e.RowIndex >= 0 && !Hapf00Declaraciones.ParametrosGenerales.ESConsulta)
                {
                    modificar = true;
                    Hapf00Puente.GenerarNivel();
                    var num = Convert.ToInt16(dgv1OtrasPersonas.Rows[e.RowIndex].Cells[0].Value);
                    Hapf00Declaraciones.Carpeta00.estado.numPer1 = num;
                    Hapf00Declaraciones.Carpeta00.estado.numPer2 = 0;
                    ActivarMantenimientoOtrasPersonas(true);
                    salirSinGuardar = true;
                    if (txt0CodDni.Enabled) txt0CodDni.Focus();
                }
                if (e.ColumnIndex == dgv1OtrasPersonas.Columns[13].Index && e.RowIndex >= 0 && !Hapf00Declaraciones.ParametrosGenerales.ESConsulta)
                {
                    // numPer1 is first set from the clicked row and then overwritten from the row
                    // of the first selected cell, so the person deleted is the one in the selected
                    // row.
                    Hapf00Declaraciones.Carpeta00.estado.numPer1 = Convert.ToInt16(dgv1OtrasPersonas.Rows[e.RowIndex].Cells[0].Value);
                    var numfila = dgv1OtrasPersonas.SelectedCells[0].RowIndex;
                    if (string.IsNullOrEmpty(txt1NUMPER.Text)) return;
                    // Deletion stops when the grid has fewer than 2 rows, so the last remaining
                    // person cannot be removed this way.
                    if (dgv1OtrasPersonas.Rows.Count < 2) return;
                    Hapf00Declaraciones.Carpeta00.estado.numPer1 = Convert.ToInt16(dgv1OtrasPersonas.Rows[numfila].Cells[0].Value);
                    Hapf00Declaraciones.Carpeta00.estado.numPer2 = 0;
                    // Only when BorrarContribuyente returns true are the CU and CV entries of that
                    // person reset and the screen reloaded. ANUALI is cleared and NUMDES is
                    // initialised for both codes.
                    if (Hapf00UtilFunciones.BorrarContribuyente(this))
                    {
                        Hapf00Funciones.BorrarCU_CV(Hapf00Declaraciones.Carpeta00.estado.numPer1, "CU", "ANUALI");
                        Hapf00Funciones.BorrarCU_CV(Hapf00Declaraciones.Carpeta00.estado.numPer1, "CV", "ANUALI");

                        Hapf00Funciones.InicializarCU_CV(Hapf00Declaraciones.Carpeta00.estado.numPer1, "CU", "NUMDES");
                        Hapf00Funciones.InicializarCU_CV(Hapf00Declaraciones.Carpeta00.estado.numPer1, "CV", "NUMDES");

                        RellenarDatosCarga();
                        CargarPantalla();
                    }
                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private void Dgv1OtrasPersonasCellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // In consultation mode, a click on the edit column does nothing.
                if (e.ColumnIndex == dgv1OtrasPersonas.Columns[12].Index && e.RowIndex >= 0 && Hapf00Declaraciones.ParametrosGenerales.ESConsulta)
                {
                    return;
                }
                // Only rows from index 1 onward load their data on a click.
                if (e.RowIndex > 0)
                {
                    // The shared state is copied aside and restored after loading, so a click only
                    // displays a person without changing the selected numPer1/numPer2.
                    var estado = new Estado();
                    Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estado);
                    Hapf00Declaraciones.Carpeta00.estado.numPer1 = Convert.ToInt16(dgv1OtrasPersonas.Rows[e.RowIndex].Cells[0].Value);
                    Hapf00Declaraciones.Carpeta00.estado.numPer2 = 0;
                    CargarDatosMantenimiento();
                    ActivarMantenimientoOtrasPersonas(false);
                    estado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private void Txt0CodDniLeave(object sender, EventArgs e)
        {
            try
            {
                // Each Leave handler below re-runs the required-field check for the control that
                // lost focus, and marks errors on epResultadoError.
                Hapf00UtilFunciones.ValidarObligatoriosVacios(this, true, sender, epResultadoError);
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private void Cbo0RelaciLeave(object sender, EventArgs e)
        {
            try
            {
                Hapf00UtilFunciones.ValidarObligatoriosVacios(this, true, sender, epResultadoError);
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private void Cbo0ParienteLeave(object sender, EventArgs e)
        {
            try
            {
                Hapf00UtilFunciones.ValidarObligatoriosVacios(this, true, sender, epResultadoError);
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private void Cbo1SexoLeave(object sender, EventArgs e)
        {
            try
            {
                Hapf00UtilFunciones.ValidarObligatoriosVacios(this, true, sender, epResultadoError);
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private void Txt1AnualiLeave(object sender, EventArgs e)
        {
            try
            {
                Hapf00UtilFunciones.ValidarObligatoriosVacios(this, true, sender, epResultadoError);
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private void Cbo1GradepLeave(object sender, EventArgs e)
        {
            try
            {
                Hapf00UtilFunciones.ValidarObligatoriosVacios(this, true, sender, epResultadoError);
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private void Txt1PorminLeave(object sender, EventArgs e)
        {
            try
            {
                Hapf00UtilFunciones.ValidarObligatoriosVacios(this, true, sender, epResultadoError);
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private void PnlPrincipalScroll(object sender, ScrollEventArgs e)
        {
            // Scrolling the main panel forces a repaint with the argument 3000.
            RefrescoForzado(3000);
        }

        /// <summary>
        /// Configuración del refresco de la ventana por el cambio de tamaño.
        /// </summary>
        private void HapfA2200OtrasPersonasResize(object sender, EventArgs e)
        {
            // Resizing calls the same refresh with the extra argument "Ambos".
            RefrescoForzado(3000, "Ambos");
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container when the form is disposed explicitly, then
            // lets the base form release its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
