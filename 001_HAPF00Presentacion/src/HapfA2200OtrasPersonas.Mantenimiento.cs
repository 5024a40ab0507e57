/*
 * Maintains one cohabiting person on the A2200 screen. CargarPantalla builds the screen once,
 * fills the grid's derived columns and leaves the screen in browse mode, while
 * CargarDatosMantenimiento copies a selected thapf0FA row into the controls and recomputes the
 * controls that depend on it. Visibility helpers show or hide optional rows according to the
 * relation code, the disability percentage and the renunciation state, and each one ends by
 * resizing the layout panels by hand. Several methods save, clear and restore the shared
 * Hapf00Declaraciones.Carpeta00.estado around table reads or deletions. The fields alta,
 * modificar, alEntrarSinParentesco and parienteAnterior carry state between these steps, so
 * ComboPariente must run before GuardarParienteConvive.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using FensaFen.Logica;
using FensaFen.Negocio;
using FensaFen.Utilidades;
using HAPF00.Logica;
using HAPF00.Negocio;
using HAPF00.Utilidades;

namespace HAPF00.Presentacion
{
    /// <summary>
    /// Parte de la pantalla de otras personas que conviven (A2200) con el mantenimiento de la
    /// persona, la carga de la rejilla y las validaciones, los mismos que los de la pantalla de
    /// descendientes (A2100) sobre los controles de esta pantalla.
    /// </summary>
    public partial class HapfA2200OtrasPersonas
    {
        /// <summary>
        /// Mostrar/Ocultar los controles de renuncia
        /// </summary>
        /// <param name="pVisible"></param>
        private void VisibleRenun(bool pVisible)
        {
            // Hiding also locks the label and disables the check box, so a hidden renunciation
            // check cannot be changed. The final AjustarPanelDependencia call sizes row 2 of
            // tlpDiscapacidad from chk0Renun.Visible, so it must come after the Visible
            // assignment.
            lblRenuncia.Visible = pVisible;
            lblRenuncia.Bloqueado = !pVisible;

            chk0Renun.Visible = pVisible;
            chk0Renun.Enabled = pVisible;
            btnInfoRenun.Visible = pVisible;
            btnInfoRenun.Enabled = pVisible;

            AjustarPanelDependencia();
        }

        /// <summary>
        /// Mostrar/Ocultar los controles de mayores dificultades para subsistir por sí mismo
        /// </summary>
        /// <param name="pVisible"></param>
        private void VisibleDificultad(bool pVisible)
        {
            // Follows the same pattern as VisibleRenun for the greater-difficulties row.
            // AjustarPanelDependencia reads chk1DIFICUL.Visible to size row 4, so the Visible
            // assignment has to come first.
            chk1DIFICUL.Enabled   = pVisible;
            chk1DIFICUL.Visible   = pVisible;
            lblDificultad.Bloqueado = !pVisible;
            lblDificultad.Visible = pVisible;
            
            AjustarPanelDependencia();
        }

        /// <summary>
        /// Método para el ajuste del panel de Dependecia (Discapacidad y/o dependencia)
        /// </summary>
        private void AjustarPanelDependencia()
        {
            // Works out the dependency panel height from which optional rows are visible. It
            // starts at 69 for the rows not handled here, adds 25 for each visible row among
            // renunciation, works, difficulties, psychic disability, judicial incapacity and
            // adoption (rows 2 to 7), and adds 45 for the cuidadores row 8. Hidden rows get height
            // 0. Example: only renunciation and cuidadores visible gives 69 + 25 + 45 = 139. The
            // total goes to the header label and to row 5 of tlpPrincipal so the outer layout
            // follows.
            int wAlto = 69;

            if (chk0Renun.Visible)
            {
                wAlto += 25;
                tlpDiscapacidad.RowStyles[2].Height = 25;
            }
            else
                tlpDiscapacidad.RowStyles[2].Height = 0;
            
            if (chk1TRAACT.Visible)
            {
                wAlto += 25;
                tlpDiscapacidad.RowStyles[3].Height = 25;
            }
            else
                tlpDiscapacidad.RowStyles[3].Height = 0;
            
            if (chk1DIFICUL.Visible)
            {
                wAlto += 25;
                tlpDiscapacidad.RowStyles[4].Height = 25;
            }
            else
                tlpDiscapacidad.RowStyles[4].Height = 0;
            
            if (chk1MINPSI.Visible)
            {
                wAlto += 25;
                tlpDiscapacidad.RowStyles[5].Height = 25;
            }
            else
                tlpDiscapacidad.RowStyles[5].Height = 0;
            
            if (chk1INCJUD.Visible)
            {
                wAlto += 25;
                tlpDiscapacidad.RowStyles[6].Height = 25;
            }
            else
                tlpDiscapacidad.RowStyles[6].Height = 0;
            
            if (chk1ADOPTA.Visible)
            {
                wAlto += 25;
                tlpDiscapacidad.RowStyles[7].Height = 25;
            }
            else
                tlpDiscapacidad.RowStyles[7].Height = 0;
            
            if (btnCuidadores.Visible)
            {
                wAlto += 45;
                tlpDiscapacidad.RowStyles[8].Height = 45;
            }
            else
                tlpDiscapacidad.RowStyles[8].Height = 0;

            lblCabDiscapacidad.AltoTlp = wAlto;
            tlpPrincipal.RowStyles[5].Height = wAlto;
        }

        /// <summary>
        /// Método para actualizar minusvalía psiquica
        /// </summary>
        private void ActualizaMinPsiquica()
        {
            if (!string.IsNullOrEmpty(txt1PORMIN.Text))
            {
                if (Convert.ToDouble(txt1PORMIN.Text, System.Globalization.CultureInfo.CurrentCulture) >= 33 && Convert.ToDouble(txt1PORMIN.Text, System.Globalization.CultureInfo.CurrentCulture) < 65)
                {
                    VisibleMinusvaliaPsiquica(true);
                }
                else
                {
                    VisibleMinusvaliaPsiquica(false);
                }
            }
            else
            {
                VisibleMinusvaliaPsiquica(false);
            }
        }

        /// <summary>
        /// Método para bloquear el NIF, Nombre y apellidos en los hijos del conyuge no declarante
        /// </summary>
        private void BloquearDniNombreApellidos()
        {
            // Only locks fields and never unlocks them, and it acts only when CODREL holds a
            // non-zero number. The NIF is always locked in that case, while the name and both
            // surnames are locked only when Hapf00Declaraciones.OrigenValvator is set. CODREL text
            // that is not an integer in the Int16 range makes Convert.ToInt16 throw.
            if (!string.IsNullOrEmpty(txt1CODREL.Text.Trim()) && Convert.ToInt16(txt1CODREL.Text, System.Globalization.CultureInfo.CurrentCulture) != 0) //Indicador de relación
            {
                lblNif.Bloqueado = true;
                txt0CodDni.Enabled = false;
                
                if (Hapf00Declaraciones.OrigenValvator)
                {
                    lblNombre.Bloqueado = true;
                    txt0Nombre.Enabled = false;

                    lblApellido1.Bloqueado = true;
                    txt0Apellido1.Enabled = false;

                    lblApellido2.Bloqueado = true;
                    txt0Apellido2.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Método para cargar datos DNI en el grid
        /// </summary>
        /// <param name="pGrid">Grid donde está la tabla a leer</param>
        private void CargarDni(SortedDataGridView pGrid)
        {
            // Skips rows 0 and 1; data rows start at index 2. Each row gets a zero-based order in
            // column 4 (row 2 gets 0, row 5 gets 3) and a display NIF in column 5, composed from
            // the letter, number and control columns 1 to 3. A row whose number column is empty
            // gets an empty display NIF even if a letter is present.
            for (short wIndexFila = 2; wIndexFila <= pGrid.Rows.Count - 1; wIndexFila++)
            {
                string wLetraNif = Convert.ToString(pGrid[1, wIndexFila].Value, System.Globalization.CultureInfo.CurrentCulture);
                string wCodNif   = Convert.ToString(pGrid[2, wIndexFila].Value, System.Globalization.CultureInfo.CurrentCulture);
                string wCodCtr   = Convert.ToString(pGrid[3, wIndexFila].Value, System.Globalization.CultureInfo.CurrentCulture);      

                pGrid[4, wIndexFila].Value = wIndexFila - 2; //Para el Orden
                
                if (!string.IsNullOrEmpty(wCodNif))
                    pGrid[5, wIndexFila].Value = HAPFUtilFunciones.ComponerDni(wLetraNif, wCodNif, wCodCtr);
                else
                    pGrid[5, wIndexFila].Value = string.Empty;
            }
        }

        /// <summary>
        /// Método para cargar Nombre y Apellidos
        /// </summary>
        /// <param name="pGrid">Grid donde está la tabla a leer</param>
        private void CargarNombreApellidos(SortedDataGridView pGrid)
        {
            // Splits the stored full name in column 6 and writes column 7 as the third, first and
            // second reference outputs of SepararNombreApellidos, separated by spaces.
            // ComboPariente joins its outputs in the same positional order, so both show names
            // alike. Empty parts keep their separating space, so a name with only one part ends
            // with trailing spaces.
            for (short wIndexFila = 2; wIndexFila <= pGrid.Rows.Count - 1; wIndexFila++)
            {
                string wApe1Aic = string.Empty,
                       wApe2Aic = string.Empty,
                       wNomAic  = string.Empty;

                string wNomC = string.Empty;

                HAPFUtilFunciones.SepararNombreApellidos(Convert.ToString(pGrid[6, wIndexFila].Value, System.Globalization.CultureInfo.CurrentCulture), ref wApe1Aic, ref wApe2Aic, ref wNomAic);

                wNomC = wNomAic + " " + wApe1Aic + " " + wApe2Aic;

                pGrid[7, wIndexFila].Value = wNomC;
            }
        }

        /// <summary>
        /// Método para cargar Discapacidad y Grado de dependencia
        /// </summary>
        /// <param name="pGrid">Grid donde está la tabla a leer</param>
        private void CargarPorminGradep(SortedDataGridView pGrid)
        {
            // Builds the display text of column 11 from the dependency grade code in column 9 and
            // the percentage in column 10. Codes "" and "0" give no grade text, and codes 1, 2 and
            // 3 map to the literals A1000_t12, A1000_t13 and A1000_t14.
            string wPorm = string.Empty,
                   wGradp = string.Empty;

            for (short wIndexFila = 2; wIndexFila <= pGrid.Rows.Count - 1; wIndexFila++) // --< Resto de filas >--
            {
                //Grado de dependencia
                switch (Convert.ToString(pGrid[9, wIndexFila].Value, System.Globalization.CultureInfo.CurrentCulture))
                {
                    case "":
                    case "0":
                        wGradp = string.Empty;
                        break;
                    case "1":
                        wGradp = Hapf00Puente.ObtenerLiteral("A1000_t12");
                        break;
                    case "2":
                        wGradp = Hapf00Puente.ObtenerLiteral("A1000_t13");
                        break;
                    case "3":
                        wGradp = Hapf00Puente.ObtenerLiteral("A1000_t14");
                        break;
                }

                //% + Grado de dependencia
                wPorm = Convert.ToString(pGrid[10, wIndexFila].Value, System.Globalization.CultureInfo.CurrentCulture);

                // Example: percentage "45" with grade code 2 gives "45% / " followed by the
                // A1000_t13 literal. A grade alone gives just the literal, and a percentage alone
                // gives "45%". When both are empty, column 11 keeps whatever it held before.
                if (wPorm != string.Empty && wGradp != string.Empty)
                    pGrid[11, wIndexFila].Value = wPorm.Trim() + "%" + " / "  +  wGradp.Trim();
                else if (wGradp != string.Empty)
                    pGrid[11, wIndexFila].Value = wGradp.Trim();
                else if (wPorm != string.Empty)
                    pGrid[11, wIndexFila].Value = wPorm.Trim() + "%";
            }
        }

        /// <summary>
        /// Método que desactiva controles de Descendientes
        /// </summary>
        /// <param name="pActivar">True y false desactiva</param>
        private void ActivarMantenimientoOtrasPersonas(bool pActivar)
        {
            //Activar Tab Descendientes
            dgv1OtrasPersonas.Enabled = !pActivar;
            // pActivar true switches to edit mode: the grid, the add button and the navigation
            // buttons are disabled, Aceptar and Cancelar appear, and the data fields are enabled
            // with their labels unlocked. false restores browse mode. The add button is never
            // enabled or shown while ParametrosGenerales.ESConsulta is set, whatever pActivar is.
            btnAñadirOtrasPersonas.Enabled = !Hapf00Declaraciones.ParametrosGenerales.ESConsulta && !pActivar;
            btnAñadirOtrasPersonas.Visible = !Hapf00Declaraciones.ParametrosGenerales.ESConsulta && !pActivar;
            btnAceptar.Enabled = pActivar;
            btnCancelar.Enabled = pActivar;
            btnAceptar.Visible = pActivar;
            btnCancelar.Visible = pActivar;
            //Bajar
            btnDeclaranteConyuge.Enabled = !pActivar;
            btnOtrasPersonas.Enabled = !pActivar;

            //Nif
            lblNif.Bloqueado = !pActivar;
            txt0CodDni.Enabled = pActivar;

            //Nombre
            lblNombre.Bloqueado = !pActivar;
            txt0Nombre.Enabled = pActivar;

            //Apellido1
            lblApellido1.Bloqueado = !pActivar;
            txt0Apellido1.Enabled = pActivar;

            //Apellido2
            lblApellido2.Bloqueado = !pActivar;
            txt0Apellido2.Enabled = pActivar;

            //Fecha nac
            lblFecNac.Bloqueado = !pActivar;
            txt1FECNAC.Activo = pActivar;

            //Fecha fallecimiento
            lblFecFal.Bloqueado = !pActivar;
            txt1FECFAL.Activo = pActivar;

            //Predeceso
            lblPreDec.Bloqueado = !pActivar;
            chk1PREDEC.Enabled = pActivar;

            //Sexo
            lblSexo.Bloqueado = !pActivar;
            cbo1Sexo.Enabled = pActivar;

            //Importe pensión
            txt1Anuali.Enabled = pActivar;

            //Nif otro progenitor 

            //Grado dependencia
            lblDependencia.Bloqueado = !pActivar;
            cbo1Gradep.Enabled = pActivar;

            //Dis Físico o sensorial
            lblDiscapacidad.Bloqueado = !pActivar;
            txt1PORMIN.Enabled = pActivar;

            //Dis Físico o sensorial + 65%
            lblPuntos.Bloqueado = !pActivar;
            txt1PUNTOS.Enabled = pActivar;

            //Renuncia
            lblRenuncia.Bloqueado = !pActivar;
            // Renunciation can be changed only in edit mode and only when the predeceased box is
            // ticked.
            chk0Renun.Enabled = chk1PREDEC.Checked && pActivar;

            //Trabaja
            lblTrabaja.Bloqueado = !pActivar;
            chk1TRAACT.Enabled = pActivar;

            //Mayores dificultades
            lblDificultad.Bloqueado = !pActivar;
            chk1DIFICUL.Enabled = pActivar;

            //Retraso mental no incapaz y con discapacidad psicosocial
            lblDiscapsiquica.Bloqueado = !pActivar;
            chk1MINPSI.Enabled = pActivar;

            //Incapacidad judicial
            lblIncapacidad.Bloqueado = !pActivar;
            chk1INCJUD.Enabled = pActivar;

            //Adoptado por resolución judicial
            lblAdoptado.Bloqueado = !pActivar;
            chk1ADOPTA.Enabled = pActivar;

            //Ayuda

            //Cuidadores
            lblCuidadores.Bloqueado = !pActivar;

            //Acuerdo

            //Convive 

            //Recibe

            //Paga

            //Parentesco
            if (alta)
            {
                // This branch runs only while a new person is being added (alta). The else branch
                // keeps relation and parentesco locked for an existing record even in edit mode,
                // so these two can never change after the person exists.
                lblRelaci.Bloqueado = !pActivar;
                cbo0Relaci.Enabled = pActivar;

                lblPariente.Bloqueado = !pActivar;
                cbo0Pariente.Enabled = pActivar;
            }
            else
            {
                lblRelaci.Bloqueado = true;
                cbo0Relaci.Enabled = false;

                lblPariente.Bloqueado = true;
                cbo0Pariente.Enabled = false;
            }

        }

        /// <summary>
        /// Método para borrar datos de los controles
        /// </summary>
        private void BorrarDatos()
        {
            // Returns the inputs to their empty state. Text boxes get empty text, combos are
            // positioned on the empty value through PosicionarEN rather than losing their items,
            // and every check box is unticked. txt1NUMPER and chk1STTMIN are not touched here.
            txt1RELACI.Text = string.Empty;
            txt0CodDni.Text = string.Empty;
            txt0Nombre.Text = string.Empty;
            txt0Apellido1.Text = string.Empty;
            txt0Apellido2.Text = string.Empty;         
            cbo0Relaci.PosicionarEN(string.Empty);
            txt1FECNAC.Text = "";
            txt1FECFAL.Text = "";
            chk1PREDEC.Checked = false;
            cbo0Pariente.PosicionarEN(string.Empty);
            cbo1Sexo.PosicionarEN(string.Empty);
            txt1Anuali.Text = string.Empty;
            txt1APENOM.Text = string.Empty;
            txt1LETNIF.Text = string.Empty;
            txt1CODDNI.Text = string.Empty;
            txt1CODCTR.Text = string.Empty;
            txt1CODREL.Text = string.Empty;
            cbo1Gradep.PosicionarEN(string.Empty);
            txt1PORMIN.Text = string.Empty;
            txt1PUNTOS.Text = string.Empty;
            chk0Renun.Checked = false;
            chk1TRAACT.Checked = false;
            chk1DIFICUL.Checked = false;
            chk1MINPSI.Checked = false;
            chk1INCJUD.Checked = false;
            chk1ADOPTA.Checked = false;
            txt1RENUN.Text = string.Empty;
        }

        /// <summary>
        /// Método para bajar datos de una fila del Grid para el mantenimiento
        /// </summary>
        private void BajarDatosFilaGridParaMantenimiento()
        {
            //Volcamos todos los datos del grid a la tabla actual.
            Dictionary<string, object>[] wTablaFA = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0FA);
            // Reads thapf0FA through TablaSelect using the current shared estado, and
            // VolcarATablaActual copies that selection into the current table before the controls
            // are filled. Every returned row writes to the same controls, so with several rows the
            // last one is what remains on screen.
            Hapf00Puente.VolcarATablaActual(wTablaFA);

            foreach (Dictionary<string, object> wDr in wTablaFA)
            {
                // The hidden fields txt1NUMPER, txt1LETNIF, txt1CODDNI and txt1CODCTR keep the raw
                // stored values that later validation reads, while txt0CodDni shows the composed
                // NIF. An empty stored number gives an empty display NIF.
                txt1NUMPER.Text = Convert.ToString(wDr["NUMPER"], System.Globalization.CultureInfo.CurrentCulture);

                //Nif
                txt1LETNIF.Text = Convert.ToString(wDr["LETNIF"], System.Globalization.CultureInfo.CurrentCulture);
                txt1CODDNI.Text = Convert.ToString(wDr["CODDNI"], System.Globalization.CultureInfo.CurrentCulture);
                txt1CODCTR.Text = Convert.ToString(wDr["CODCTR"], System.Globalization.CultureInfo.CurrentCulture);
                if (!string.IsNullOrEmpty(txt1CODDNI.Text))
                    txt0CodDni.Text = HAPFUtilFunciones.ComponerDni(txt1LETNIF.Text, txt1CODDNI.Text, txt1CODCTR.Text);
                else
                    txt0CodDni.Text = string.Empty;

                //Nombre y Apellidos
                txt1APENOM.Text = Convert.ToString(wDr["APENOM"], System.Globalization.CultureInfo.CurrentCulture);
                
                CargarNombreApellidos();
                
                //Importe pensión satisfecho
                txt1Anuali.Text = Convert.ToString(wDr["ANUALI"], System.Globalization.CultureInfo.CurrentCulture);
                
                //Fecha nacimiento
                if (Convert.ToString(wDr["FECNAC"], System.Globalization.CultureInfo.CurrentCulture) == "")
                {
                    // An empty stored birth date clears the field. Otherwise the date is shown as
                    // yyyy-MM-dd when Hapf00Declaraciones.ESEuskera is set and as dd-MM-yyyy
                    // otherwise. The death date below follows the same rule.
                    txt1FECNAC.Text = string.Empty;
                }
                else
                {
                    if (Hapf00Declaraciones.ESEuskera)
                        txt1FECNAC.Text = Convert.ToDateTime(wDr["FECNAC"], System.Globalization.CultureInfo.CurrentCulture).ToString("yyyy-MM-dd");
                    else
                        txt1FECNAC.Text = Convert.ToDateTime(wDr["FECNAC"], System.Globalization.CultureInfo.CurrentCulture).ToString("dd-MM-yyyy");
                }

                //Fecha fallecimiento
                if (Convert.ToString(wDr["FECFAL"], System.Globalization.CultureInfo.CurrentCulture) == "")
                {
                    txt1FECFAL.Text = string.Empty;
                }
                else
                {
                    if (Hapf00Declaraciones.ESEuskera)
                        txt1FECFAL.Text = Convert.ToDateTime(wDr["FECFAL"], System.Globalization.CultureInfo.CurrentCulture).ToString("yyyy-MM-dd");
                    else
                        txt1FECFAL.Text = Convert.ToDateTime(wDr["FECFAL"], System.Globalization.CultureInfo.CurrentCulture).ToString("dd-MM-yyyy");
                }

                //Relación
                cbo0Relaci.PosicionarEN(Convert.ToString(wDr["RELACI"], System.Globalization.CultureInfo.CurrentCulture));

                //Predeceso
                if (Convert.ToString(wDr["PREDEC"], System.Globalization.CultureInfo.CurrentCulture) == "S")
                    chk1PREDEC.Checked = true;
                else
                    chk1PREDEC.Checked = false;

                //Parentesco
                ComboPariente();

                //Sexo
                cbo1Sexo.PosicionarEN(Convert.ToString(wDr["SEXO"], System.Globalization.CultureInfo.CurrentCulture));

                //Indicador de relación
                txt1CODREL.Text = Convert.ToString(wDr["CODREL"], System.Globalization.CultureInfo.CurrentCulture);
                
                //Grado dependencia
                cbo1Gradep.PosicionarEN(Convert.ToString(wDr["GRADEP"], System.Globalization.CultureInfo.CurrentCulture));

                //Discapacidad
                txt1PORMIN.Text = Convert.ToString(wDr["PORMIN"], System.Globalization.CultureInfo.CurrentCulture);

                //Discapacidad 65
                if (Convert.ToString(wDr["STTMIN"], System.Globalization.CultureInfo.CurrentCulture) == "S")
                    chk1STTMIN.Checked = true;
                else
                    chk1STTMIN.Checked = false;

                //Discapacidad psiquica
                txt1PUNTOS.Text = Convert.ToString(wDr["PUNTOS"], System.Globalization.CultureInfo.CurrentCulture);

                //Renuncia
                txt1RENUN.Text = Convert.ToString(wDr["RENUN"], System.Globalization.CultureInfo.CurrentCulture);
                // The renunciation box is ticked exactly when the trimmed stored RENUN is "N";
                // "S", empty or any other value leaves it clear. The flag check boxes that follow
                // all use one rule: "S" ticks them, and any other value, including null, clears
                // them.
                chk0Renun.Checked = (txt1RENUN.Text.Trim() == "N");
                
                //Trabaja
                if (Convert.ToString(wDr["TRAACT"], System.Globalization.CultureInfo.CurrentCulture) == "S")
                    chk1TRAACT.Checked = true;
                else
                    chk1TRAACT.Checked = false;

                //Mayores dificultades
                if (Convert.ToString(wDr["DIFICUL"], System.Globalization.CultureInfo.CurrentCulture) == "S")
                    chk1DIFICUL.Checked = true;
                else
                    chk1DIFICUL.Checked = false;

                //Minusvalia psiquica
                if (Convert.ToString(wDr["MINPSI"], System.Globalization.CultureInfo.CurrentCulture) == "S")
                    chk1MINPSI.Checked = true;
                else
                    chk1MINPSI.Checked = false;

                //Incapacidad Judicial
                if (Convert.ToString(wDr["INCJUD"], System.Globalization.CultureInfo.CurrentCulture) == "S")
                    chk1INCJUD.Checked = true;
                else
                    chk1INCJUD.Checked = false;

                //Adoptado judicialmente
                if (Convert.ToString(wDr["ADOPTA"], System.Globalization.CultureInfo.CurrentCulture) == "S")
                    chk1ADOPTA.Checked = true;
                else
                    chk1ADOPTA.Checked = false;
            }
        }

        /// <summary>
        /// Metodos que ajusta la pantalla de descendientes
        /// </summary>
        private void ConfigurarPantalla()
        {
            // Sets the default layout before any data arrive. Personal data rows are visible with
            // the NIF optional, the percentage and dependency grade are visible, and every
            // optional dependency row is hidden, along with parentesco and the annual amount. Some
            // rows are hidden by setting Visible directly, which does not resize anything, so both
            // panels are adjusted at the end. With everything optional hidden they come out at 171
            // and 69.
            pnlOtrasPersonas.Visible = true;
            // Titulo
            lblCabDatosPersonales.Expandida = true;
            lblNif.Visible = true;
            lblNif.Obligatorio = false;
            txt0CodDni.Visible = true;
            txt0CodDni.Obligatorio = false;
            lblNombre.Visible = true;
            txt0Nombre.Visible = true;
            lblApellido1.Visible = true;
            txt0Apellido1.Visible = true;
            lblApellido2.Visible = true;
            txt0Apellido2.Visible = true;
            lblRelaci.Visible = true;
            cbo0Relaci.Visible = true;
            lblFecNac.Visible = true;
            txt1FECNAC.Visible = true;
            lblFecFal.Visible = true;
            txt1FECFAL.Visible = true;
            lblPreDec.Visible = true;
            chk1PREDEC.Visible = true;
            lblSexo.Visible = true;
            cbo1Sexo.Visible = true;

            VisiblePariente(false);
            txt1Anuali.Visible = false;


            // Dependencia
            lblCabDiscapacidad.Expandida = true;
            lblDependencia.Visible = true;
            cbo1Gradep.Visible = true;
            lblDiscapacidad.Visible = true;
            txt1PORMIN.Visible = true;
            btnInfoPormin.Visible = true;
            lblPuntos.Visible = false;
            txt1PUNTOS.Visible = false;
            btnInfoPuntos.Visible = false;

            VisibleRenun(false);
            lblTrabaja.Visible = false;
            chk1TRAACT.Visible = false;
            lblDificultad.Visible = false;
            chk1DIFICUL.Visible = false;
            lblDiscapsiquica.Visible = false;
            chk1MINPSI.Visible = false;
            VisibleIncapacitadoJudicial(false);
            lblAdoptado.Visible = false;
            chk1ADOPTA.Visible = false;

            VisibleCuidadores(false);

            //Ajustar los paneles porque las propiedades Anchor y Dock no respetan esta pantalla
            AjustarPanelDatosPersonales();
            AjustarPanelDependencia();
        }

        /// <summary>
        /// Metodo que monta la pantalla de descendientes
        /// </summary>
        private void CargarPantalla()
        {
            // Runs in a fixed order: default layout, flag reset, combos filled before
            // Hapf00UtilFunciones.CargarPantalla loads values into them, then the grid, then the
            // relation-dependent controls. chk0RenunVisible starts true so that BotonCuidadores
            // can show the cuidadores button for a qualifying relation.
            ConfigurarPantalla();
            alEntrarSinParentesco = false;
            chk0RenunVisible = true;
            guardando = false;

            RellenarCombos();
            Hapf00Puente.TratamientoCuidadoresConvividores();
            InicializarGridOtrasPersonas();

            Hapf00UtilFunciones.CargarPantalla(this, false);

            // A stored annual amount above zero means a pension is paid, except for XD and XC,

            dgv1OtrasPersonas.Visible = false;

            // The grid stays hidden while its derived columns are filled and the XD/XC rows are
            // tinted, and is shown again afterwards.
            CargarDni(dgv1OtrasPersonas);
            CargarNombreApellidos(dgv1OtrasPersonas);
            CargarPorminGradep(dgv1OtrasPersonas);
            PonerColorFilasGrid();
            // The contributor list is regenerated here and again in
            // IraPantallaCuidadoresConvividores before the cuidadores screen opens.
            Hapf00Declaraciones.ListaContribuyentes = Hapf00Puente.GenerarListaContribuyentes();
            btnAñadirOtrasPersonas.Text = Hapf00Puente.ObtenerLiteral("A1000_btnAnadir");
            dgv1OtrasPersonas.Visible = true;
            
            Hapf00UtilFunciones.Inicializar(this);


            // Arming msgDniObligatorio lets this first DniObligatorio call show message 207 once,
            // if the loaded person is 14 or older and has no DNI number.
            msgDniObligatorio = true;
            DniObligatorio();
            CamposNoEditables();
            BotonCuidadores();
            ComboPariente();

            // alta is cleared before TratamientoCamposSegunRelacion, so VisiblePariente and
            // ActivarMantenimientoOtrasPersonas treat the loaded person as existing and keep
            // relation and parentesco locked.
            alta = false;

            // Expandir ambos
            lblCabDatosPersonales.Expandida = true;
            lblCabDiscapacidad.Expandida = true;

            TratamientoCamposSegunRelacion();
            ActualizaCampos();
            // The screen ends in browse mode. Both panels are resized again because the
            // relation-dependent helpers above may have changed which rows are visible.
            ActivarMantenimientoOtrasPersonas(false);

            AjustarPanelDatosPersonales();
            AjustarPanelDependencia();

            // In consultation mode no other persons can be added.
            if (Hapf00Declaraciones.ParametrosGenerales.ESConsulta)
            {
                btnAñadirOtrasPersonas.Visible = false;
            }
        }

        /// <summary>
        /// Metodo que controla si el campo del dni del pariente está visible y es obligatorio
        /// </summary>
        private void DniObligatorio()
        {
            // Decides in two steps whether the NIF is mandatory. First the relation: HA, HD, HC
            // and AC make it mandatory and set the form Tag to "1", while M1, M2, OT, empty and
            // any other code make it optional. Then, if a birth date is present, the age decides
            // instead: 14 or more at year end makes it mandatory and under 14 makes it optional,
            // even for HA.
            switch(txt1RELACI.Text)
            {
                case "HA":
                case "HD":
                case "HC":
                case "AC":
                    lblNif.Obligatorio = true;
                    txt0CodDni.Obligatorio = true;
                    this.Tag = "1";
                    break;
                case "M1":
                case "M2":
                case "OT":
                    lblNif.Obligatorio = false;
                    txt0CodDni.Obligatorio = false;
                    break;
                case "":
                    lblNif.Obligatorio = false;
                    txt0CodDni.Obligatorio = false;
                    break;
                default:
                    lblNif.Obligatorio = false;
                    txt0CodDni.Obligatorio = false;
                    break;
            }

            if (!(string.IsNullOrEmpty(txt1FECNAC.Text)))
            {
                // Both dates are passed to CalculaEdad as dd-MM-yyyy text, and the comparison date
                // is 31 December of HAPFDeclaraciones.AnnyoActual. Birth-date text that does not
                // parse in the current culture makes Convert.ToDateTime throw.
                string fechaNacimiento = Convert.ToDateTime(txt1FECNAC.Text, CultureInfo.CurrentCulture).ToString("dd-MM-yyyy");
                string ultimaFechaAñoRentaDesde = "31-12-" + HAPFDeclaraciones.AnnyoActual;

                if (HAPFUtilFunciones.CalculaEdad(fechaNacimiento, ultimaFechaAñoRentaDesde) >= 14)
                {
                    // Message 207 appears only when the stored DNI number is empty and
                    // msgDniObligatorio is still set. Clearing the flag right after keeps repeated
                    // calls for the same person silent, and the flag is re-armed whenever the NIF
                    // ends up optional, so a later change of relation or birth date can warn
                    // again.
                    if (txt1CODDNI.Text == string.Empty && msgDniObligatorio)
                    {
                        Hapf00UtilFunciones.MsgError(207);
                    }

                    msgDniObligatorio = false;
                    lblNif.Obligatorio = true;
                    txt0CodDni.Obligatorio = true;
                    this.Tag = "1";
                }
                else
                {
                    msgDniObligatorio = true;
                    lblNif.Obligatorio = false;
                    txt0CodDni.Obligatorio = false;
                }
            }

            if (!(txt0CodDni.Obligatorio)) 
            {
                msgDniObligatorio = true;
            }
        }

        /// <summary>
        /// Metodo que deja las etiquetas y el combo de grado de parentesco de solo lectura cuando son modificables
        /// </summary>
        private void CamposNoEditables()
        {
            // Acts only when modificar is set. In that case the relation stays editable only while
            // it has no stored value (TextBD empty), and parentesco is always locked. When
            // modificar is false nothing is changed, so the controls keep their current state.
            if (this.modificar)
            {
                bool yaGrabado = !(string.IsNullOrEmpty(cbo0Relaci.TextBD()));
                lblRelaci.Bloqueado = yaGrabado;
                cbo0Relaci.Enabled = !yaGrabado;
                lblPariente.Bloqueado = true;
                cbo0Pariente.Enabled = false;
            }
        }

        /// <summary>
        /// Permite la visibilidad del boton de cuidadores
        /// </summary>
        private void BotonCuidadores()
        {
            // Shows the cuidadores button only when chk0RenunVisible is set, renunciation is
            // unticked and the relation is HA, AC, M1, M2 or OT. Any other combination hides it.
            // VisibleCuidadores resizes the dependency panel in both cases.
            if (chk0RenunVisible && !(chk0Renun.Checked) && ((txt1RELACI.Text == "HA") || (txt1RELACI.Text == "AC") ||
                (txt1RELACI.Text == "M1") || (txt1RELACI.Text == "M2") || (txt1RELACI.Text == "OT")))
            {
                VisibleCuidadores(true);

                if (txt1RELACI.Text == "XD" || txt1RELACI.Text == "XC")
                    lblCuidadores.Text = Hapf00Puente.ObtenerLiteral("A2100_t32");
            }
            else
            {
                VisibleCuidadores(false);
            }
        }

        /// <summary>
        /// Metodo que controla el combo y el label parentesco dependiendo de la relacion del descendiente
        /// </summary>
        private void ComboPariente()
        {
            // Rebuilds the parentesco combo from scratch. Outside screen loading, the current
            // selection is remembered first so that a new record keeps the user's choice after the
            // rebuild; during loading the remembered value stays empty.
            string seleccion = string.Empty;
            string nombre = string.Empty;
            string apellido1 = string.Empty;
            string apellido2 = string.Empty;
            if (!Hapf00Declaraciones.CargandoPantalla)
            {
                seleccion = cbo0Pariente.TextBD();
            }
            cbo0Pariente.Inicializar();
            
            // The combo is filled only for AC, M1 and OT when a birth date is present; otherwise
            // it is hidden. Entry "1" is the declarant and entry "2" the spouse, each shown as a
            // literal, the composed NIF and the name. datosDeclarante and datosConyuge keep these
            // values for GuardarParienteConvive.
            if ((txt1RELACI.Text == "AC" || txt1RELACI.Text == "M1" || txt1RELACI.Text == "OT") && !string.IsNullOrEmpty(txt1FECNAC.Text))
            {
                string datos1 = string.Empty;
                string datos2 = string.Empty;

                datosDeclarante.LetNif = DevuelveValorFaPorNumPer(NUMPER_DECLARANTE, "LETNIF");
                datosDeclarante.CodDni = DevuelveValorFaPorNumPer(NUMPER_DECLARANTE, "CODDNI");
                datosDeclarante.CodCtr = DevuelveValorFaPorNumPer(NUMPER_DECLARANTE, "CODCTR");
                datosDeclarante.ApeNom = DevuelveValorFaPorNumPer(NUMPER_DECLARANTE, "APENOM");
                HAPFUtilFunciones.SepararNombreApellidos(datosDeclarante.ApeNom, ref nombre, ref apellido1, ref apellido2);
                datos1 = Hapf00Puente.ObtenerLiteral("cboCon_t1") + " - " + HAPFUtilFunciones.ComponerDni(datosDeclarante.LetNif, datosDeclarante.CodDni, datosDeclarante.CodCtr) + " - " + apellido2 + " " + nombre + " " + apellido1;
                if (string.IsNullOrEmpty(txt1FECNAC.Text))
                {
                    datos1 = string.Empty;
                }
                else
                {
                    // The declarant's entry is dropped when a death date is stored and it falls
                    // before this person's birth date. A stored value that converts to
                    // DateTime.MinValue counts as no death date.
                    if (DevuelveValorFaPorNumPer(NUMPER_DECLARANTE, "FECFAL") != string.Empty && Convert.ToDateTime(DevuelveValorFaPorNumPer(NUMPER_DECLARANTE, "FECFAL"), CultureInfo.CurrentCulture) != DateTime.MinValue)
                    {
                        if (Convert.ToDateTime(DevuelveValorFaPorNumPer(NUMPER_DECLARANTE, "FECFAL")).CompareTo(Convert.ToDateTime(txt1FECNAC.Text, CultureInfo.CurrentCulture)) < 0)
                            datos1 = string.Empty;
                    }
                }

                // The spouse entry is built only when Hapf00Puente.Casado(true) returns true,
                // using person number 2. It is dropped under the same death-date rule, or when the
                // birth date converts to DateTime.MinValue.
                if (Hapf00Puente.Casado(true))
                {
                    datosConyuge.LetNif = DevuelveValorFaPorNumPer(2, "LETNIF");
                    datosConyuge.CodDni = DevuelveValorFaPorNumPer(2, "CODDNI");
                    datosConyuge.CodCtr = DevuelveValorFaPorNumPer(2, "CODCTR");
                    datosConyuge.ApeNom = DevuelveValorFaPorNumPer(2, "APENOM");
                    HAPFUtilFunciones.SepararNombreApellidos(datosConyuge.ApeNom, ref nombre, ref apellido1, ref apellido2);
                    datos2 = Hapf00Puente.ObtenerLiteral("cboCon_t2") + " - " + HAPFUtilFunciones.ComponerDni(datosConyuge.LetNif, datosConyuge.CodDni, datosConyuge.CodCtr) + " - " + apellido2 + " " + nombre + " " + apellido1;
                    if (string.IsNullOrEmpty(txt1FECNAC.Text) || Convert.ToDateTime(txt1FECNAC.Text, CultureInfo.CurrentCulture) == DateTime.MinValue)
                    {
                        datos2 = string.Empty;
                    }
                    else
                    {
                        if (DevuelveValorFaPorNumPer(2, "FECFAL") != string.Empty && Convert.ToDateTime(DevuelveValorFaPorNumPer(2, "FECFAL"), CultureInfo.CurrentCulture) != DateTime.MinValue)
                        {
                            if (Convert.ToDateTime(DevuelveValorFaPorNumPer(2, "FECFAL")).CompareTo(Convert.ToDateTime(txt1FECNAC.Text, CultureInfo.CurrentCulture)) < 0)
                                datos2 = string.Empty;
                        }
                    }
                }

                if (!string.IsNullOrEmpty(datos1))
                {
                    cbo0Pariente.CargarDato(datos1, "1");
                }
                if (!string.IsNullOrEmpty(datos2))
                {
                    cbo0Pariente.CargarDato(datos2, "2");
                }
                // Entry "3", meaning both, is added only for OT and only when both single entries
                // were kept. Example: OT with a living declarant and a listed spouse yields
                // entries 1, 2 and 3; if the spouse's death date is before the birth, only entry 1
                // remains and entry 3 is not added. The label text is also chosen by relation
                // here.
                switch (txt1RELACI.Text.Trim())
                {
                    case "OT":
                        if (!(string.IsNullOrEmpty(datos1)) && !(string.IsNullOrEmpty(datos2)))
                        {
                            cbo0Pariente.CargarDato(Hapf00Puente.ObtenerLiteral("A2100_t30"), "3");
                        }
                        lblPariente.Text = Hapf00Puente.ObtenerLiteral("A2100_t31");
                        break;
                    case "AC":
                        lblPariente.Text = Hapf00Puente.ObtenerLiteral("A2100_t28");
                        break;
                    case "M1":
                        lblPariente.Text = Hapf00Puente.ObtenerLiteral("A2100_t29");
                        break;
                }

                // For an existing record the selection comes from ExisteEnFa, called with this
                // person's NUMPER, then 1 or 2, and "CV". If neither call finds a row,
                // alEntrarSinParentesco is set and the combo is unlocked so that
                // GuardarParienteConvive can create the links. AC and M1 prefer 1 over 2, and OT
                // picks 3 when both exist. parienteAnterior records the result for
                // ValidarCambioCuidadores.
                if (!(this.alta))
                {
                    //Afecta a padre y a madre
                    bool existePadre = ExisteEnFa(Convert.ToInt16(txt1NUMPER.Text, CultureInfo.CurrentCulture), 1, "CV");
                    // Convert.ToInt16 of txt1NUMPER throws when the field is empty or not a
                    // number, so this branch needs a loaded row.
                    bool existeMadre = ExisteEnFa(Convert.ToInt16(txt1NUMPER.Text, CultureInfo.CurrentCulture), 2, "CV");

                    if (!(existePadre) && !(existeMadre))
                    {
                        alEntrarSinParentesco = true;
                        Hapf00UtilFunciones.EstablecerBloqueado(cbo0Pariente, false, lblPariente);
                    }

                    switch (txt1RELACI.Text.Trim())
                    {
                        case "AC":
                        case "M1":
                            if (existePadre)
                                cbo0Pariente.PosicionarEN("1");
                            else if (existeMadre)
                                cbo0Pariente.PosicionarEN("2");
                            break;
                        case "OT":
                            if (existePadre && existeMadre)
                                cbo0Pariente.PosicionarEN("3");
                            else if (existePadre)
                                cbo0Pariente.PosicionarEN("1");
                            else if (existeMadre)
                                cbo0Pariente.PosicionarEN("2");
                            break;
                    }
                    parienteAnterior = cbo0Pariente.TextBD();
                }
                else
                {
                    // For a new person the selection remembered before the rebuild is applied
                    // again.
                    cbo0Pariente.PosicionarEN(seleccion);
                }
                
                VisiblePariente(true);
            }
            else
            {
                VisiblePariente(false);
            }
        }

        /// <summary>
        /// Metodo que devuelve el valor de un campo de la tabla THAPF0FA en función de un NUMPER
        /// </summary>
        /// <param name="pNumPer">NUMPER</param>
        /// <param name="pCampo">Nombre del campo</param>
        private string DevuelveValorFaPorNumPer(short pNumPer, string pCampo)
        {
            // Returns one field, as text, from the first thapf0FA row whose NUMPER equals pNumPer,
            // or an empty string when no row matches. The shared estado is copied aside and
            // cleared before TablaSelect and copied back afterwards, so callers find their state
            // as they left it. A pCampo that the row lacks makes the dictionary indexer throw
            // KeyNotFoundException.
            string sValorCampo = string.Empty;

            Estado estadoAux = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoAux);
            Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

            foreach (Dictionary<string, object> dicRow in Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0FA))
            {
                if ((Convert.ToInt16(dicRow["NUMPER"], CultureInfo.CurrentCulture)) == pNumPer)
                {
                    sValorCampo = Convert.ToString(dicRow[pCampo], CultureInfo.CurrentCulture);
                    break;
                }
            }

            estadoAux.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
          
            return sValorCampo;
        }

        /// <summary>
        /// Metodo para ir a la pantalla de cuidadores/convividores
        /// </summary>
        /// <param name="pTipoPantallaDestino">Tipo de pantalla</param>
        /// <returns>Whether la pantalla se abre correctamente o se ha dado un error</returns>
        private bool IraPantallaCuidadoresConvividores(short pTipoPantallaDestino)
        {
            //Archivar y validar
            Estado estadoAux = new Estado();
            // Validates and saves the current person, then opens the cuidadores/convividores
            // screen as a modal dialog. The shared estado is pointed at THAPF0FA and at this
            // person's NUMPER, parsed with the invariant culture. The finally block copies the
            // saved state back whether the method returns or throws. Returns false on any failed
            // check, and true once the screen has been handled, even when CalculaPantalla returned
            // false and no dialog was shown.
            bool bValidado = false;

            try
            {
                Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoAux);
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THAPF0FA";
                Hapf00Declaraciones.Carpeta00.estado.numPer1 = Int16.Parse(txt1NUMPER.Text, System.Globalization.CultureInfo.InvariantCulture);

                // In edit mode, a missing or invalid birth date stops here with msg_0048, before
                // Validaciones, which needs a date it can parse. Validaciones(false) skips the
                // fictitious-DNI and cuidadores checks. In consultation mode neither check runs.
                if (Hapf00UtilFunciones.ComprobarObligatoriosRenta(this, true, epResultadoError))
                {
                    if (!Hapf00Declaraciones.ParametrosGenerales.ESConsulta)
                    {
                        if (string.IsNullOrEmpty(txt1FECNAC.Text) || !txt1FECNAC.ESFechaValida)
                        {
                            epResultadoError.SetError(txt1FECNAC, Hapf00Puente.ObtenerLiteral("msg_0048"));
                            txt1FECNAC.Focus();
                            return bValidado;
                        }

                        if (!Validaciones(false))
                            return bValidado;
                    }
                  
                    if (Hapf00Declaraciones.ParametrosGenerales.ESConsulta || EliminarRegistrosSinDni())
                    {
                        // The parentesco value is taken before the screen is saved and
                        // recalculated, then applied again after the dialog together with
                        // parienteAnterior.
                        string msg = cbo0Pariente.TextBD();
                        bool esCons = Hapf00Declaraciones.ParametrosGenerales.ESConsulta;

                        // While the child screen is open, ESConsulta means "Aceptar is hidden": a
                        // person in browse mode opens it read-only, and one being edited opens it
                        // editable. The original flag is put back after the dialog.
                        Hapf00Declaraciones.ParametrosGenerales.ESConsulta = !(btnAceptar.Visible);

                        Hapf00Puente.VolcarATablaActual(Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0FA));

                        Hapf00UtilPuente.GuardarPantalla(this, 1, false);

                        if (CalculaPantalla())
                        {
                            Hapf00Declaraciones.ListaContribuyentes = Hapf00Puente.GenerarListaContribuyentes();
                            Hapf00Declaraciones.SubPantalla = pTipoPantallaDestino;
                            HapfA3000CuidadoresConvividores frmCuidadoresConvividores = new HapfA3000CuidadoresConvividores(Hapf00Declaraciones.Carpeta00.estado.numPer1);
                            frmCuidadoresConvividores.ShowDialog();
                        }

                        // After the dialog the record counts as existing (alta false), and
                        // modificar follows the temporary flag. This lets CamposNoEditables lock
                        // parentesco, and the relation too if it has a value.
                        modificar = !Hapf00Declaraciones.ParametrosGenerales.ESConsulta;
                        alta = false;

                        Hapf00Declaraciones.ParametrosGenerales.ESConsulta = esCons;

                        cbo0Pariente.PosicionarEN(msg);
                        CamposNoEditables();
                        parienteAnterior = msg;
                        bValidado = true;
                    }
                }
            }
            catch (PresentacionException)
            {
                // A PresentacionException passes through unchanged, and any other exception is
                // wrapped in one, so callers deal with a single exception type.
                throw;
            }
            catch (Exception ex)
            {
                throw (new PresentacionException(ex));
            }
            finally
            {
                estadoAux.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
            return bValidado;
        }

        /// <summary>
        /// BuscarNumFila
        /// </summary>
        /// <param name="pNumper">NUMPER</param>
        /// <returns></returns>
        private Int16 BuscarNumFilaEnGrid(Int16 pNumper)
        {
            // Returns the index of the first grid row, from index 2 on, whose column 0 equals
            // pNumper. When no row matches it returns Rows.Count, one past the last index: with 6
            // rows and no match the result is 6. An empty cell converts to 0 through
            // Convert.ToInt16.
            Int16 numFilaEncontrada = 0;
            Int16 fila = 0;

            for (fila = 2; fila < dgv1OtrasPersonas.Rows.Count; fila++)
            {
                if (Convert.ToInt16(dgv1OtrasPersonas.Rows[fila].Cells[0].Value, CultureInfo.CurrentCulture) == pNumper)
                {
                    numFilaEncontrada = fila;
                    break;
                }
            }

            if (numFilaEncontrada == 0)
            {
                numFilaEncontrada = Convert.ToInt16(dgv1OtrasPersonas.Rows.Count, CultureInfo.CurrentCulture);
            }

            return numFilaEncontrada;
        }

        /// Validaciones
        /// Validar que el DNI es un formato correcto y que esta formateado con el guion de separacion letras-numeros
        /// Validar que el DNI no se repite en otra relación.
        /// Validar que el DNI del otro progenitor no se repite en otra relación.
        /// Validar que no se repite el NIF
        /// Si el DNI es vacio y hay justificantes en el sistema por esa persona que lo avisen.
        /// Validar que la fecha se informa entre 1900 a la fecha actual
        /// Validar que si la relación es B1 o B2 su fecha nacimiento es mayor de 18 años o esta incapacitado judicial.
        /// Validar que si la relación es B1 o B2 su fecha nacimiento no es mayor de 30 años no es persona dependiente y es discapacitado
        /// Validar que si la relación es D1 y C1 y es menor de 18 años debe estar incapacitado judicial-- OBLIGATORIO
        /// Validar que si esta 'Paga pensión alimenticia al otro progenitor' checTk, el importe es obligatorio mayor de 0 
        /// Validar que si el Parentesco se permira poner el valor obligatorio
        /// Validar que la fecha de obtención de la calificación es del año actual.
        /// Validar que el declarante tiene mas de 14 años y el primer digito del documento de identidad es un 'K'.
        /// <param name="pValidar">False para que los mensajes de error al validar agregar descendientes.</param>
        /// <returns>True si es correcta la validación.</returns>
        private bool Validaciones(bool pValidar)
        {
            // Runs its checks in a fixed order and stops at the first failure. Most failures set
            // an error on epResultadoError and move focus; messages 226 and 229 appear as message
            // boxes instead. Either way the method returns false. pValidar true adds the
            // fictitious-DNI and cuidadores checks. It can also set txt1RENUN to SabasSi when
            // renunciation is unticked and the person has a non-zero percentage, judicial
            // incapacity or a dependency grade.
            bool retorno = false;

            // ValidarDni also rewrites txt0CodDni and the hidden NIF fields, so the checks that
            // follow see the normalised value.
            if (!ValidarDni()) return retorno;
            if (!ValidarDniVacioJustificantes()) return retorno;

            if (!Hapf00UtilFunciones.VerificarDnisDuplicados(short.Parse(txt1NUMPER.Text, CultureInfo.InvariantCulture), txt0CodDni, epResultadoError)) return retorno;

            // When ValidarFechaNacimiento fails, only a birth date before the year 1900 is
            // rejected here, with msg_0202; other failures of that call let validation continue.
            if (!Hapf00UtilFunciones.ValidarFechaNacimiento(txt1FECNAC.Text, txt0CodDni.Text))
            {
                if (Convert.ToDateTime(txt1FECNAC.Text, CultureInfo.CurrentCulture).CompareTo(Convert.ToDateTime("01/01/1900", CultureInfo.CurrentCulture)) < 0)
                {
                    epResultadoError.SetError(txt1FECNAC, Hapf00Puente.ObtenerLiteral("msg_0202"));
                    txt1FECNAC.Focus();
                    return retorno;
                }
            }

            // From here on the birth date must parse, or Convert.ToDateTime throws. edad is the
            // age at 31 December of the tax year, and the relation rules below depend on it.
            string fec = Convert.ToDateTime(txt1FECNAC.Text, CultureInfo.CurrentCulture).ToString("dd-MM-yyyy");
            string anterior = "31-12-" + HAPFDeclaraciones.AnnyoActual;
            int edad = HAPFUtilFunciones.CalculaEdad(fec, anterior);

            if (pValidar)
            {
                bool esFicticio = false;
                Hapf00SalidaProcAlma pSalida = new Hapf00SalidaProcAlma();
                if (!Hapf00Funciones.ValidarDniFicticio(txt0CodDni.Text.Trim(), esFicticio, pSalida))
                {
                    if (pSalida.DatosResultado != null)
                    {
                        string[] arrayAux = (string[])pSalida.DatosResultado;
                        epResultadoError.SetError(txt0CodDni, Hapf00UtilFunciones.MensajeMsgError(pSalida.CodigoMensajeError, arrayAux));
                        txt0CodDni.Focus();
                    }
                    else
                    {
                        epResultadoError.SetError(txt0CodDni, Hapf00UtilFunciones.MensajeMsgError(pSalida.CodigoMensajeError));
                    }

                    return retorno;
                }

                //// cuidados
                if (btnCuidadores.Visible && (cbo0Relaci.TextBD() == "AC" || cbo0Relaci.TextBD() == "M1" ||
                    cbo0Relaci.TextBD() == "OT"))
                {
                    // When the cuidadores button is visible for AC, M1 or OT, a non-zero result
                    // from ValidarParentescoCuidadoresInformado for this person rejects the record
                    // with msg_0233.
                    if (Hapf00Funciones.ValidarParentescoCuidadoresInformado(Convert.ToInt16(txt1NUMPER.Text, CultureInfo.CurrentCulture)) != 0)
                    {
                        epResultadoError.SetError(btnCuidadores, Hapf00Puente.ObtenerLiteral("msg_0233"));
                        btnCuidadores.Focus();
                        return retorno;
                    }
                }
            }

            switch (txt1RELACI.Text)
            {
                // For relations A, D and C, an adult (edad 18 or more) must have judicial
                // incapacity ticked, or msg_0225 is shown. If the person is not predeceased, the
                // REAL field of their thapf0FA row is read with the estado narrowed to that table
                // and numDec 0. When ESIndividual() returns 2 and REAL equals SabasSi, message 226
                // rejects the record.
                case "A":
                case "D":
                case "C":

                    //// Incapacitado judicial es obligatorio si es mayor de edad.
                    if (18 <= edad)
                    {
                        if (!chk1INCJUD.Checked)
                        {
                            epResultadoError.SetError(txt1FECNAC, Hapf00Puente.ObtenerLiteral("msg_0225"));
                            txt1FECNAC.Focus();
                            return retorno;
                        }
                    }

                    if (!chk1PREDEC.Checked)
                    {
                        Estado estado = new Estado();
                        Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estado);
                        Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                        Hapf00Declaraciones.Carpeta00.estado.nomTabla = DatosFijos.Tablas.Thapf0Fa;
                        Hapf00Declaraciones.Carpeta00.estado.numPer1 = estado.numPer1;
                        Hapf00Declaraciones.Carpeta00.estado.numDec = 0;

                        bool esRealDeclarante = false;
                        if (Hapf00Puente.NumeroRegistrosTabla(Hapf00Declaraciones.Carpeta00.thapf0FA) != 0)
                        {
                            Dictionary<string, object> infoDeclarante = new Dictionary<string, object>();
                            infoDeclarante = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0FA);
                            if (Convert.ToString(infoDeclarante["REAL"], CultureInfo.CurrentCulture) == DatosFijos.ValoresCampos.SabasSi)
                            {
                                esRealDeclarante = true;
                            }
                        }

                        // The saved state is restored before the decision, so the shared estado is
                        // back in place on both the reject path and the continue path.
                        estado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);

                        if (Hapf00Puente.ESIndividual() == 2 & esRealDeclarante)
                        {
                            Hapf00UtilFunciones.MsgError(226);
                            return retorno;
                        }
                    }

                    break;
                case "HA":
                case "HD":
                case "HC":
                case "OT":
                    // HA, HD and HC require judicial incapacity for anyone under 18, and OT skips
                    // that rule. All four then reject an age of 30 or more unless the person died
                    // by their 30th birthday, has at least 33 percent, has a dependency grade or
                    // is judicially incapacitated. Example: age 35, 20 percent, no grade and no
                    // incapacity fails with msg_0225, while the same person with 40 percent
                    // passes.
                    if (txt1RELACI.Text != "OT")
                    {
                        //// Incapacitado judicial es obligatorio si es menor de edad.
                        if (18 > edad)
                        {
                            if (!chk1INCJUD.Checked)
                            {
                                epResultadoError.SetError(txt1FECNAC, Hapf00Puente.ObtenerLiteral("msg_0225"));
                                txt1FECNAC.Focus();
                                return retorno;
                            }
                        }
                    }

                    bool tieneConDuda = false;
                    if (!string.IsNullOrEmpty(txt1FECFAL.Text) && !string.IsNullOrEmpty(txt1FECNAC.Text))
                    {
                        DateTime fecnac = Convert.ToDateTime(txt1FECNAC.Text, CultureInfo.CurrentCulture);
                        DateTime fecfal = Convert.ToDateTime(txt1FECFAL.Text, CultureInfo.CurrentCulture);
                        // tieneConDuda is true when the death date is on or before the date 30
                        // years after birth, and it stays false when either date is empty.
                        tieneConDuda = fecfal <= fecnac.AddYears(30);
                    }

                    //// Mayor de 30 años no es persona dependiente y no es discapacitado.
                    if (30 <= edad && !tieneConDuda && HAPFUtilFunciones.Val(txt1PORMIN.Text) < 33 && ObtenerGradep() == 0 && !chk1INCJUD.Checked)
                    {
                        epResultadoError.SetError(txt1FECNAC, Hapf00Puente.ObtenerLiteral("msg_0225"));
                        txt1FECNAC.Focus();
                        return retorno;
                    }

                    break;
            }

            //// segunda validacion fecha obtención de calificación
            if (!string.IsNullOrEmpty(txt1FECFAL.Text))
            {
                // A death date, when present, must fall in HAPFDeclaraciones.AnnyoActual, or
                // msg_0201 is shown.
                if (Convert.ToDateTime(txt1FECFAL.Text, CultureInfo.CurrentCulture).Year != HAPFDeclaraciones.AnnyoActual)
                {
                    epResultadoError.SetError(txt1FECFAL, Hapf00Puente.ObtenerLiteral("msg_0201"));
                    txt1FECFAL.Focus();
                    return retorno;
                }
            }

            //// tercera validacion fecha nacimiento
            if (!string.IsNullOrEmpty(txt1FECNAC.Text))
            {
                // The birth year may not be later than the tax year (msg_0227). This parse uses
                // the es-ES culture, while the other date conversions here use the current
                // culture.
                if (Convert.ToDateTime(txt1FECNAC.Text, CultureInfo.GetCultureInfo("es-ES")).Year > HAPFDeclaraciones.AnnyoActual)
                {
                    epResultadoError.SetError(txt1FECNAC, Hapf00Puente.ObtenerLiteral("msg_0227"));
                    txt1FECNAC.Focus();
                    return retorno;
                }
            }

            //// se marca renuncia automaticamente si tiene porcentaje de discapacidad, incapacidad judicial o dependencia y no esta renunciado
            if (!chk0Renun.Checked && (!((
                string.IsNullOrEmpty(txt1PORMIN.Text) || Convert.ToDouble(txt1PORMIN.Text, CultureInfo.CurrentCulture) == 0) && !chk1INCJUD.Checked) || ObtenerGradep() != 0))
            {
                //// si no esta renunciado se le indica que se ha renunciado.
                txt1RENUN.Text = DatosFijos.ValoresCampos.SabasSi;
            }


            // For an existing record whose parentesco combo is visible, an empty or zero selection
            // is rejected with message 229, which receives the label text in quotes as its
            // argument.
            if (!alta && cbo0Pariente.Visible && (string.IsNullOrEmpty(cbo0Pariente.TextBD()) || Convert.ToInt16(cbo0Pariente.TextBD(), CultureInfo.CurrentCulture) == 0))
            {
                string[] arrayAux = new string[1];
                arrayAux[0] = "'" + lblPariente.Text + "'";
                Hapf00UtilFunciones.MsgError(229, arrayAux);
                return retorno;
            }

            if (!string.IsNullOrEmpty(txt1FECNAC.Text))
            {
                string fecNac = Convert.ToDateTime(txt1FECNAC.Text, CultureInfo.CurrentCulture).ToString("dd-MM-yyyy");
                string annyoActual = "31-12-" + HAPFDeclaraciones.AnnyoActual;
                // A person aged 14 or more at year end may not have "K" as NIF letter, in either
                // case; msg_0230 is shown.
                if (HAPFUtilFunciones.CalculaEdad(fecNac, annyoActual) >= 14)
                {
                    if (txt1LETNIF.Text.ToUpper() == "K")
                    {
                        epResultadoError.SetError(txt0CodDni, Hapf00Puente.ObtenerLiteral("msg_0230"));
                        txt0CodDni.Focus();
                        return retorno;
                    }
                }
            }

            // This line is reached only after every check above has passed.
            retorno = true;

            return retorno;
        }

        /// <summary>
        /// Eliminar registros sin DNI.
        /// </summary>
        /// <returns>Retorna true or false</returns>
        private bool EliminarRegistrosSinDni()
        {
            // When the stored thapf0FA row has a DNI number but the screen's DNI is now empty,
            // deletes this person's records from every carpeta table except the header, the FA
            // table and the other excluded tables. The shared estado is copied first and restored
            // at the end, and the method returns true on every path.
            bool retorno = false;
            Estado estado = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estado);

            Hapf00Declaraciones.Carpeta00.estado.nomTabla = DatosFijos.Tablas.Thapf0Fa;
            if (Hapf00Puente.NumeroRegistrosTabla(Hapf00Declaraciones.Carpeta00.thapf0FA) > 0)
            {
                Dictionary<string, object> infoFalta = new Dictionary<string, object>();
                infoFalta = Hapf00Puente.Tabla(Hapf00Declaraciones.Carpeta00.thapf0FA);
                // Tabla reads under the current estado with nomTabla set to the FA table. Unlike
                // the other helpers, the state is not cleared first.
                if (string.IsNullOrEmpty(txt0CodDni.Text) && !string.IsNullOrEmpty(Convert.ToString(infoFalta["CODDNI"], CultureInfo.CurrentCulture)))
                {
                    foreach (string strTabla in Hapf00Declaraciones.Carpeta00.Tablas())
                    {
                        if (strTabla != DatosFijos.Tablas.Thapfcab &&
                            strTabla != DatosFijos.Tablas.Thapf0Tc &&
                            strTabla != DatosFijos.Tablas.Thapf0Aa &&
                            strTabla != DatosFijos.Tablas.Thapf0Da &&
                            strTabla != DatosFijos.Tablas.Thapf0Ga &&
                            strTabla != DatosFijos.Tablas.Thapf0Av &&
                            strTabla != DatosFijos.Tablas.Thapf0Td &&
                            strTabla != DatosFijos.Tablas.Thapf0Fa)
                        {
                            Hapf00Declaraciones.Carpeta00.estado.nomTabla = strTabla;
                            switch (Hapf00Declaraciones.Carpeta00.estado.nomTabla)
                            {
                                // For LQ, DE, MS and TL the person number moves from numPer1 into
                                // numDec before the deletion and back afterwards. Those tables are
                                // therefore matched through numDec, and the next table starts with
                                // numPer1 restored.
                                case DatosFijos.Tablas.Thapf0Lq:
                                case DatosFijos.Tablas.Thapf0De:
                                case DatosFijos.Tablas.Thapf0Ms:
                                case DatosFijos.Tablas.Thapf0Tl:
                                    Hapf00Declaraciones.Carpeta00.estado.numDec = Hapf00Declaraciones.Carpeta00.estado.numPer1;
                                    Hapf00Declaraciones.Carpeta00.estado.numPer1 = 0;
                                    break;
                            }

                            Collection<Dictionary<string, object>[]> dic = Hapf00Declaraciones.Carpeta00.GetTabla(strTabla);
                            Hapf00Puente.BorrarRegistros(dic);

                            switch (Hapf00Declaraciones.Carpeta00.estado.nomTabla)
                            {
                                case DatosFijos.Tablas.Thapf0Lq:
                                case DatosFijos.Tablas.Thapf0De:
                                case DatosFijos.Tablas.Thapf0Ms:
                                case DatosFijos.Tablas.Thapf0Tl:
                                    Hapf00Declaraciones.Carpeta00.estado.numPer1 = Hapf00Declaraciones.Carpeta00.estado.numDec;
                                    Hapf00Declaraciones.Carpeta00.estado.numDec = 0;
                                    break;
                            }
                        }
                    }
                }
            }

            estado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);

            retorno = true;
            return retorno;
        }

        /// <summary>
        /// TratamientoSalirPormin
        /// Se al salir del porceminaje sin informar relavente se marcara D2.
        /// Si se informa personas dependiemntes se marcara D1.
        /// Si el porcentaje es mayor que cero se pondrá CkStatus como "S"
        /// </summary>
        private void TratamientoSalirPormin()
        {
            // Recomputes the controls that depend on the disability percentage, in this order.
            // ActualizaMinPsiquica comes last and reads txt1PORMIN directly. This runs after a
            // record loads and after each relation change.
            ActualizaTrabajador();

            ActualizaStatusDiscapacidad();

            ActualizaCampos();

            //// se comprueba si debe ser discapacitado mínusvalía psíquica
            ActualizaMinPsiquica();
        }

        /// <summary>
        /// Guardar pariente conviviente
        /// Validación del parentesco, para tratar el asunto de cuidadores.
        /// </summary>
        /// <param name="pdatosPantalla">Recibe la pantalla.</param>
        private void GuardarParienteConvive(Hapf00OtrosMiembros pdatosPantalla)
        {
            // Creates cohabitation links only outside consultation mode, only for relation OT, and
            // only when the person is new or was loaded without any link. Pariente "1" links the
            // declarant (NumPer 1), "2" the spouse (NumPer 2) and "3" both, each through a type
            // "7" record marked "CV". The data come from datosDeclarante and datosConyuge, which
            // only ComboPariente fills. Clearing the flag afterwards stops a second save from
            // creating the links again.
            if (!Hapf00Declaraciones.ParametrosGenerales.ESConsulta && (alta || alEntrarSinParentesco) && pdatosPantalla.Relaci == "OT")
            {
                if (pdatosPantalla.Pariente == "1" || pdatosPantalla.Pariente == "3")
                {
                    HAPFDatosContriFA datosTitular = new HAPFDatosContriFA();
                    datosTitular.LetNif = datosDeclarante.LetNif;
                    datosTitular.CodDni = datosDeclarante.CodDni;
                    datosTitular.CodCtr = datosDeclarante.CodCtr;
                    datosTitular.ApeNom = datosDeclarante.ApeNom;
                    datosTitular.NumPer = 1;

                    HAPFDatosContriFA datosOtrosMiembros = new HAPFDatosContriFA();
                    datosOtrosMiembros.LetNif = pdatosPantalla.LetNif;
                    datosOtrosMiembros.CodDni = pdatosPantalla.CodDni;
                    datosOtrosMiembros.CodCtr = pdatosPantalla.CodCtr;
                    datosOtrosMiembros.NumPer = pdatosPantalla.NumPer;

                    Hapf00Puente.GenerarRegistroFA("7", datosTitular, datosOtrosMiembros, "CV");
                }

                if (pdatosPantalla.Pariente == "2" || pdatosPantalla.Pariente == "3")
                {
                    HAPFDatosContriFA datosConyugue = new HAPFDatosContriFA();
                    datosConyugue.LetNif = datosConyuge.LetNif;
                    datosConyugue.CodDni = datosConyuge.CodDni;
                    datosConyugue.CodCtr = datosConyuge.CodCtr;
                    datosConyugue.ApeNom = datosConyuge.ApeNom;
                    datosConyugue.NumPer = 2;

                    HAPFDatosContriFA datosOtrosMiembros = new HAPFDatosContriFA();
                    datosOtrosMiembros.LetNif = pdatosPantalla.LetNif;
                    datosOtrosMiembros.CodDni = pdatosPantalla.CodDni;
                    datosOtrosMiembros.CodCtr = pdatosPantalla.CodCtr;
                    datosOtrosMiembros.NumPer = pdatosPantalla.NumPer;

                    Hapf00Puente.GenerarRegistroFA("7", datosConyugue, datosOtrosMiembros, "CV");
                }

                alEntrarSinParentesco = false;
            }
        }

        /// <summary>
        /// ValidarCambioCuidadores
        /// Validación del parentesco cambiado para cuidadores
        /// </summary>  
        /// <param name="pDatosPantalla">Recibe la pantalla</param>
        private void ValidarCambioCuidadores(Hapf00OtrosMiembros pDatosPantalla)
        {
            // Does nothing for a new person. For an existing AC, M1 or OT whose parentesco now
            // differs from parienteAnterior, the cuidadores/convividores data for that NUMPER are
            // processed again. An empty parienteAnterior skips this step.
            if (alta)
            {
            }
            else
            {
                switch (pDatosPantalla.Relaci)
                {
                    case "AC":
                    case "M1":
                    case "OT":
                        if (parienteAnterior != pDatosPantalla.Pariente
                            && !string.IsNullOrEmpty(parienteAnterior))
                        {
                            Hapf00Puente.TratamientoCuidadoresConvividores(pDatosPantalla.NumPer);
                        }

                        break;
                }
            }
        }

        /// <summary>
        /// Cargar Datos de la pantalla para el mantenimiento
        /// </summary>
        private void CargarDatosMantenimiento()
        {
            // Copies the selected row into the controls, then recomputes the state derived from
            // it. alEntrarSinParentesco is reset so that only the ComboPariente call at the end
            // can set it again for this record.
            BajarDatosFilaGridParaMantenimiento();

            alEntrarSinParentesco = false;

            if (txt1Anuali.Valor > 0 && txt1RELACI.Text != "XD" && txt1RELACI.Text != "XC")
            if (txt1RELACI.Text == "XD" || txt1RELACI.Text == "XC")

            msgDniObligatorio = true;
            DniObligatorio();

            // CamposNoEditables, the percentage-dependent rows, the cuidadores button and the
            // panel size are settled before ComboPariente rebuilds the parentesco combo last.
            CamposNoEditables();
            TratamientoSalirPormin();
            BotonCuidadores();
            AjustarPanelDependencia();
            ComboPariente();
        }

        /// <summary>
        /// Tratamiento de campos según la relación.
        /// </summary>
        private void TratamientoCamposSegunRelacion()
        {
            // Copies the selected relation code into txt1RELACI, which every other rule reads.
            // With no relation selected, txt1RELACI is cleared and nothing else changes. Otherwise
            // the switch shows or hides the parentesco, judicial incapacity, adoption and
            // difficulties rows for each code; codes not listed leave those rows as they were.
            if (string.IsNullOrEmpty(cbo0Relaci.TextBD()))
            {
                txt1RELACI.Text = string.Empty;
            }
            else
            {
                txt1RELACI.Text = Convert.ToString(cbo0Relaci.SelectedValue, CultureInfo.CurrentCulture);

                txt1Anuali.Obligatorio = false;

                string estadoCivil;
                switch (txt1RELACI.Text)
                {
                    case "D":
                    case "C":
                        estadoCivil = Hapf00Funciones.ObtenerEstadoCivil();
                        VisiblePariente(false);
                        VisibleIncapacitadoJudicial(true);
                        VisibleAdoptadoResolucionJudicial(false);
                        VisibleDificultad(false);
                        txt1PORMIN.Obligatorio = false;

                        txt1Anuali.Obligatorio = false;

                        break;

                    // A shows judicial incapacity and HA hides it; both hide parentesco, adoption
                    // and difficulties.
                    case "A":
                    case "HA":
                        VisiblePariente(false);
                        if (txt1RELACI.Text == "A")
                        {
                            VisibleIncapacitadoJudicial(true);
                        }
                        else if (txt1RELACI.Text == "HA")
                        {
                            VisibleIncapacitadoJudicial(false);
                        }

                        VisibleAdoptadoResolucionJudicial(false);
                        VisibleDificultad(false);
                        txt1PORMIN.Obligatorio = false;
                        break;

                    case "HD":
                    case "HC":
                        estadoCivil = Hapf00Funciones.ObtenerEstadoCivil();
                        VisiblePariente(false);
                        VisibleAdoptadoResolucionJudicial(false);
                        VisibleIncapacitadoJudicial(false);
                        txt1PORMIN.Obligatorio = false;

                        txt1Anuali.Obligatorio = false;
                        break;

                    case "OT":
                        // OT is the only code that shows the parentesco row here.
                        // CamposNoEditables then locks it again when an existing record is being
                        // modified.
                        VisiblePariente(true);
                        CamposNoEditables();
                        VisibleIncapacitadoJudicial(true);
                        VisibleAdoptadoResolucionJudicial(false);
                        txt1PORMIN.Obligatorio = false;
                        break;
                }

                if (txt1RELACI.Text == "XD" || txt1RELACI.Text == "XC")

                //// mensaje obligatoriedad DNI
                DniObligatorio();

                //// si es biologico dos no convive esta marcado como renunciado y no hay mas opción.
                if (txt1RELACI.Text == "XD" || txt1RELACI.Text == "XC")
                {
                    // XD and XC hide renunciation, tick it, store SabasNo and make the annual
                    // amount mandatory.
                    VisibleRenun(false);
                    chk0Renun.Checked = true;
                    txt1RENUN.Text = DatosFijos.ValoresCampos.SabasNo;

                    txt1Anuali.Obligatorio = true;
                }

                // Finishes with the same recomputation sequence that CargarDatosMantenimiento
                // uses.
                TratamientoSalirPormin();
                BotonCuidadores();
                AjustarPanelDependencia();
                ComboPariente();
            }
        }

        /// <summary>
        /// Person number of the declarant in thapf0FA. The spouse is read as number 2 in
        /// ComboPariente and GuardarParienteConvive.
        /// </summary>
        const short NUMPER_DECLARANTE = 1;

        /// <summary>
        /// Mostrar/Ocultar los controles de discapacidad psiquica
        /// </summary>
        /// <param name="pVisible"></param>
        private void VisibleMinusvaliaPsiquica(bool pVisible)
        {
            // Hiding also unticks chk1MINPSI, so a percentage outside the 33 to 64 range leaves no
            // psychic flag ticked.
            lblDiscapsiquica.Visible  = pVisible;
            lblDiscapsiquica.Bloqueado = !pVisible;
            chk1MINPSI.Visible        = pVisible;
            chk1MINPSI.Enabled        = pVisible;

            if (!chk1MINPSI.Visible)
                chk1MINPSI.Checked = false;

            AjustarPanelDependencia();
        }

        /// <summary>
        /// Mostrar/Ocultar los controles de adoptado por resolucion judicial
        /// </summary>
        /// <param name="pVisible"></param>
        private void VisibleAdoptadoResolucionJudicial(bool pVisible)
        {
            // AjustarPanelDependencia sizes row 7 from chk1ADOPTA.Visible, so that assignment must
            // happen before the call.
            lblAdoptado.Visible  = pVisible;
            chk1ADOPTA.Visible   = pVisible;
            lblAdoptado.Bloqueado = !pVisible;
            chk1ADOPTA.Enabled   = pVisible;

            AjustarPanelDependencia();
        }

        /// <summary>
        /// Mostrar/Ocultar los controles de Cuidadores
        /// </summary>
        /// <param name="pVisible"></param>
        private void VisibleCuidadores(bool pVisible)
        {
            // The button, its label and the info button are shown and hidden together, and the
            // cuidadores row is 45 high when shown.
            btnCuidadores.Enabled = pVisible;
            btnCuidadores.Visible = pVisible;
            lblCuidadores.Bloqueado = !pVisible;
            lblCuidadores.Visible = pVisible;
            btnInfoCuid.Enabled = pVisible;
            btnInfoCuid.Visible = pVisible;

            AjustarPanelDependencia();
        }

        /// <summary>
        /// Mostrar/Ocultar los controles del parentesco del progenitor
        /// </summary>
        /// <param name="pVisible"></param>
        private void VisiblePariente(bool pVisible)
        {
            // The label is locked only when the row is hidden for an existing record. The combo is
            // enabled only when it is visible while a person is being added. Label and combo are
            // mandatory exactly when they are visible.
            lblPariente.Visible = pVisible;
            lblPariente.Bloqueado = !alta && !pVisible;
            lblPariente.Obligatorio = pVisible;
            cbo0Pariente.Visible = pVisible;
            cbo0Pariente.Enabled = alta && pVisible;
            cbo0Pariente.Obligatorio = pVisible;

            AjustarPanelDatosPersonales();
        }

        /// <summary>
        /// Método para el ajuste de los controles en el panel de Datos personales
        /// </summary>
        private void AjustarPanelDatosPersonales()
        {
            // The personal data panel is 171 high, plus 33 when parentesco is visible, giving 204.
            // Row 4 of tlpDatosPersonales and row 3 of tlpPrincipal follow that value.
            int wAlto = 171;

            if (cbo0Pariente.Visible)
            {
                wAlto += 33;
                tlpDatosPersonales.RowStyles[4].Height = 33;
            }
            else
                tlpDatosPersonales.RowStyles[4].Height = 0;

            lblCabDatosPersonales.AltoTlp = wAlto;
            tlpPrincipal.RowStyles[3].Height = wAlto;
        }

        /// <summary>
        /// Método para poner el color de las filas del grid
        /// </summary>
        private void PonerColorFilasGrid()
        {
            // Switches the grid to cell selection. Only when OrigenValvator is set, it gives rows
            // from index 1 onward whose column 8 is XD or XC a light red background; other rows
            // keep their default colour.
            dgv1OtrasPersonas.SelectionMode = DataGridViewSelectionMode.CellSelect;

            if (Hapf00Declaraciones.OrigenValvator)
            {
                for (int wIndexFila = 1; wIndexFila < dgv1OtrasPersonas.Rows.Count; wIndexFila++)
                {
                    if (dgv1OtrasPersonas[8, wIndexFila].Value.ToString() == "XD" || dgv1OtrasPersonas[8, wIndexFila].Value.ToString() == "XC") //Hijos
                        dgv1OtrasPersonas.Rows[wIndexFila].DefaultCellStyle.BackColor = Color.FromArgb(252, 214, 213);
                }
            }
        }

        /// <summary>
        /// Metodo que busca en la tabla de descendiente
        /// </summary>
        /// <param name="pAnuali">Anualidad</param>
        /// <param name="pNumDes">Descendiente</param>
        /// <param name="pRelaci">Relacion</param>
        /// <returns>Boolean</returns>
        private bool ExisteEnFa(short pAnuali, short pNumDes, string pRelaci)
        {
            // Returns true at the first thapf0FA row whose ANUALI, NUMDES and RELACI equal the
            // three arguments, and false otherwise; ANUALI is compared as a decimal. The shared
            // estado is saved, cleared and restored around the read, as in
            // DevuelveValorFaPorNumPer.
            bool sExiste = false;

            Estado estadoAux = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoAux);
            Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();

            foreach (Dictionary<string, object> dicRow in Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0FA))
            {
                if (Convert.ToDecimal(dicRow["ANUALI"], CultureInfo.CurrentCulture) == pAnuali &&
                    Convert.ToInt16(dicRow["NUMDES"], CultureInfo.CurrentCulture) == pNumDes &&
                    Convert.ToString(dicRow["RELACI"], CultureInfo.CurrentCulture) == pRelaci)
                {
                    sExiste = true;
                    break;
                }
            }

            estadoAux.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);

            return sExiste;
        }

        /// <summary>
        /// ValidarDni
        /// </summary>        
        /// <returns>Retorna true or false</returns>
        private bool ValidarDni()
        {
            try
            {
                // An empty DNI passes, and the hidden NIF fields are then cleared because the
                // outputs stay empty. A non-empty value must be 9 characters long and must not get
                // result 1, 2 or 3 from ValidarDniCif, or msg_0009 is shown. On success txt0CodDni
                // receives the normalised form. The hidden fields are rewritten on every call, and
                // a letter "0" is stored as empty.
                bool retorno = true;
                string pLetra = string.Empty;
                string pNumero = string.Empty;
                string txtLetraControl = string.Empty;
                string stringDniCif = string.Empty;
                if (!string.IsNullOrEmpty(txt0CodDni.Text.Trim()))
                {
                    Hapf00DniNif hapf00DniNif = new Hapf00DniNif();
                    bool esFicticio = false;
                    if (txt0CodDni.Text.Trim().Length != 9)
                    {
                        retorno = false;
                    }
                    else
                    {
                        int validacionDni = Hapf00UtilFuncionesGenerales.ValidarDniCif(txt0CodDni.Text, ref pLetra, ref pNumero, ref txtLetraControl, ref stringDniCif);
                        if (validacionDni == 1 || validacionDni == 2 || validacionDni == 3)
                        {
                            retorno = false;
                        }
                        else
                        {
                            txt0CodDni.Text = stringDniCif;
                        }
                    }

                    if (!retorno)
                    {
                        epResultadoError.SetError(txt0CodDni, Hapf00Puente.ObtenerLiteral("msg_0009"));
                        txt0CodDni.Focus();
                    }
                }

                txt1LETNIF.Text = pLetra != "0" ? pLetra : string.Empty;
                txt1CODDNI.Text = pNumero;
                txt1CODCTR.Text = txtLetraControl;

                return retorno;
            }
            catch (Exception ex)
            {
                // Any exception is reported through TratamientoError and the method returns true,
                // so validation carries on.
                HAPF00UtilErrores.TratamientoError(ex);
                return true;
            }
        }

        /// <summary>
        /// Validar DNI vacio y justificantes.
        /// </summary>
        /// <returns>Retorna true o false</returns>
        private bool ValidarDniVacioJustificantes()
        {
            // Keeps only numPer1 from the current state, clears the rest with numDec 0, and then
            // asks whether this person has justificantes. An empty DNI in that case is rejected
            // with msg_0231. The saved state is restored before returning.
            bool retorno = false;
            Estado estado = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estado);

            Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
            Hapf00Declaraciones.Carpeta00.estado.numPer1 = estado.numPer1;
            Hapf00Declaraciones.Carpeta00.estado.numDec = 0;
            if (string.IsNullOrEmpty(txt0CodDni.Text) && Hapf00Puente.PersonaConJustificantes())
            {
                epResultadoError.SetError(txt0CodDni, Hapf00Puente.ObtenerLiteral("msg_0231"));
                txt0CodDni.Focus();
            }
            else
            {
                retorno = true;
            }

            estado.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            return retorno;
        }

        /// <summary>
        /// Actualizar el checkbox para estatos de discapacidad.
        /// </summary>
        private void ActualizaStatusDiscapacidad()
        {
            if (!string.IsNullOrEmpty(txt1PORMIN.Text))
            {
                if (Convert.ToDouble(txt1PORMIN.Text, CultureInfo.CurrentCulture) != 0)
                    chk1STTMIN.Checked = true;
                else
                    chk1STTMIN.Checked = false;
            }
        }

        /// <summary>
        /// Indica si la persona es un ascendiente (relación AC) que a final del ejercicio tiene 65
        /// años o más, con la fecha de nacimiento guardada en la carpeta.
        /// </summary>
        private static bool EsAscendenteMayorIgual65(string pRelaci, string pFecNac)
        {
            DateTime fechaNacimiento;
            // Returns false for any relation other than AC, or for a birth date that TryParse
            // cannot read with the invariant culture. Otherwise returns true when the age at 31
            // December of the tax year is 65 or more.
            if (pRelaci != "AC" || !DateTime.TryParse(pFecNac, CultureInfo.InvariantCulture, DateTimeStyles.None, out fechaNacimiento))
                return false;
            string fec = fechaNacimiento.ToString("dd-MM-yyyy", CultureInfo.InvariantCulture);
            string finEjercicio = "31-12-" + HAPFDeclaraciones.AnnyoActual;
            return HAPFUtilFunciones.CalculaEdad(fec, finEjercicio) >= 65;
        }
    }
}
