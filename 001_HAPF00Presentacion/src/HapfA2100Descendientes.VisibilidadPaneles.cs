#region Librerías
using System;
using System.Collections.Generic;
using Infragistics.Win.UltraWinGrid;
using HAPF00.Logica;
using FensaFen.Logica;
using FensaFen.Negocio;
using FensaFen.Utilidades;
using System.Windows.Forms;
using HAPF00.Negocio;
using HAPF00.Utilidades;
using System.Drawing;
#endregion

namespace HAPF00.Presentacion
{
    public partial class HapfA2100Descendientes : PantallaMarco
    {
        #region Visibilidad de controles
        /// <summary>
        /// Shows or hides the disability percentage input with its label and info button. Unlike
        /// most Visible* methods here, it does not clear the value or recompute any panel height.
        /// </summary>
        private void VisiblePormin(bool pVisible)
        {
            lblDiscapacidad.Visible  = pVisible;
            lblDiscapacidad.Bloqueado = !pVisible;
            txt1PORMIN.Visible = pVisible;
            txt1PORMIN.Enabled = pVisible;
            btnInfoPormin.Visible = pVisible;
            btnInfoPormin.Enabled = pVisible;
        }

        /// <summary>
        /// Same pattern for the points input, but btnInfoPuntos only has Visible set, so its
        /// Enabled state keeps whatever it had before.
        /// </summary>
        private void VisiblePuntos(bool pVisible)
        {
            lblPuntos.Visible  = pVisible;
            lblPuntos.Bloqueado = !pVisible;
            txt1PUNTOS.Visible = pVisible;
            txt1PUNTOS.Enabled = pVisible;
            btnInfoPuntos.Visible = pVisible;
        }

        /// <summary>
        /// Mostrar/Ocultar los controles de presenta acuerdo
        /// </summary>
        /// <param name="pVisible"></param>
        private void VisiblePresentaAcuerdo(bool pVisible)
        {
            // pnlOtros is only forced on when showing; hiding it is left to
            // AjustarPanelOtraInformacion, which hides the panel once none of its rows remain
            // visible.
            if (pVisible)
                pnlOtros.Visible = pVisible;

            lblAcuerdo.Bloqueado = !pVisible;
            lblAcuerdo.Visible = pVisible;
            chk1AYUDAM.Visible = pVisible;
            chk1AYUDAM.Enabled = pVisible;
            
            // A hidden checkbox is unchecked so that no answer stays stored for a question the
            // user can no longer see or change.
            if (!chk1AYUDAM.Visible)
                chk1AYUDAM.Checked = false;

            // Both panels are recomputed because the Ajustar* methods read the Visible flags just
            // changed; chk1AYUDAM drives row 1 of tlpOtros.
            AjustarPanelDependencia();
            AjustarPanelOtraInformacion();
        }

        /// <summary>
        /// Mostrar/Ocultar los controles de convive
        /// </summary>
        /// <param name="pVisible"></param>
        private void VisibleConvive(bool pVisible)
        {
            // Same show-only rule for pnlOtros as in VisiblePresentaAcuerdo.
            if (pVisible)
                pnlOtros.Visible = pVisible;

            lblConvive.Visible = pVisible;
            chk1CAMCIV.Visible = pVisible;

            if (!chk1CAMCIV.Visible)
                chk1CAMCIV.Checked = false;

            lblConvive.Bloqueado = !pVisible;
            chk1CAMCIV.Enabled = pVisible;

            // chk1CAMCIV drives row 2 of tlpOtros: 35 units when visible, 0 when hidden.
            AjustarPanelOtraInformacion();
        }

        /// <summary>
        /// Mostrar/Ocultar los controles de recibe
        /// </summary>
        /// <param name="pVisible"></param>
        private void VisibleRecibe(bool pVisible)
        {
            if (pVisible)
                pnlOtros.Visible = pVisible;

            lblRecibe.Visible = pVisible;
            chk1RECANU.Visible = pVisible;

            if (!chk1RECANU.Visible)
                chk1RECANU.Checked = false;

            lblRecibe.Bloqueado = !pVisible;
            chk1RECANU.Enabled = pVisible;

            // chk1RECANU drives row 3 of tlpOtros.
            AjustarPanelOtraInformacion();
        }

        /// <summary>
        /// Mostrar/Ocultar los controles de Paga pension
        /// </summary>
        /// <param name="pVisible"></param>
        private void VisiblePaga(bool pVisible)
        {
            if (pVisible)
                pnlOtros.Visible = pVisible;

            lblPaga.Visible = pVisible;
            chk0PagaPension.Visible = pVisible;
            
            if (!chk0PagaPension.Visible)
                chk0PagaPension.Checked = false;

            lblPaga.Bloqueado = !pVisible;
            chk0PagaPension.Enabled = pVisible;

            // chk0PagaPension drives row 4 of tlpOtros.
            AjustarPanelOtraInformacion();
        }

        /// <summary>
        /// Mostrar/Ocultar los controles de importe pensión satisfecho
        /// </summary>
        /// <param name="pVisible"></param>
        private void VisiblePension(bool pVisible)
        {
            if (pVisible)
                pnlOtros.Visible = pVisible;

            lblImpPension.Visible = pVisible;
            txt1Anuali.Visible = pVisible;

            // A hidden pension amount is emptied, so its value is not kept when the group
            // disappears.
            if (!txt1Anuali.Visible)
                txt1Anuali.Text = string.Empty;

            lblImpPension.Bloqueado = !pVisible;
            txt1Anuali.Enabled = pVisible;

            AjustarPanelOtraInformacion();
        }

        /// <summary>
        /// Mostrar/Ocultar los controles de otro progenitor
        /// </summary>
        /// <param name="pVisible"></param>
        private void VisibleOtroProgenitor(bool pVisible)
        {
            if (pVisible)
                pnlOtros.Visible = pVisible;

            lblNifOtroProgenitor.Visible = pVisible;
            txt0CodDniP.Visible = pVisible;

            if (!txt0CodDniP.Visible)
                txt0CodDniP.Text = string.Empty;

            lblNifOtroProgenitor.Bloqueado = !pVisible;
            txt0CodDniP.Enabled = pVisible;
            
            // Row 0 of tlpOtros is shared by the pension amount and the other parent's NIF, so it
            // keeps 35 units while either one is visible; AjustarPanelOtraInformacion below
            // applies the same rule again while adding up the section height.
            if (txt1Anuali.Visible || txt0CodDniP.Visible)
                tlpOtros.RowStyles[0].Height = 35;
            else
                tlpOtros.RowStyles[0].Height = 0;

            AjustarPanelOtraInformacion();
        }

        /// <summary>
        /// Mostrar/Ocultar los controles de incapacidad judicial
        /// </summary>
        /// <param name="pVisible"></param>
        private void VisibleIncapacitadoJudicial(bool pVisible)
        {
            // Belongs to the disability and dependency section, so only AjustarPanelDependencia
            // runs and pnlOtros is not touched; chk1INCJUD drives row 6 of tlpDiscapacidad.
            lblIncapacidad.Visible = pVisible;
            chk1INCJUD.Visible = pVisible;

            if (!chk1INCJUD.Visible)
                chk1INCJUD.Checked = false;

            lblIncapacidad.Bloqueado = !pVisible;
            chk1INCJUD.Enabled = pVisible;

            AjustarPanelDependencia();
        }

        /// <summary>
        /// Mostrar/Ocultar los controles de renuncia
        /// </summary>
        /// <param name="pVisible"></param>
        private void VisibleRenun(bool pVisible)
        {
            // The renunciation checkbox is not cleared when hidden, unlike the other checkbox
            // groups.
            lblRenuncia.Visible = pVisible;
            lblRenuncia.Bloqueado = !pVisible;

            chk0Renun.Visible = pVisible;
            chk0Renun.Enabled = pVisible;
            btnInfoRenun.Visible = pVisible;
            btnInfoRenun.Enabled = pVisible;

            // chk0Renun drives row 2 of tlpDiscapacidad (25 units when visible).
            AjustarPanelDependencia();
        }

        /// <summary>
        /// Mostrar/Ocultar los controles de mayores dificultades para subsistir por sí mismo
        /// </summary>
        /// <param name="pVisible"></param>
        private void VisibleDificultad(bool pVisible)
        {
            // chk1DIFICUL drives row 4 of tlpDiscapacidad; its checked state is kept when hidden.
            chk1DIFICUL.Enabled   = pVisible;
            chk1DIFICUL.Visible   = pVisible;
            lblDificultad.Bloqueado = !pVisible;
            lblDificultad.Visible = pVisible;
            
            AjustarPanelDependencia();
        }

        /// <summary>
        /// Mostrar/Ocultar los controles de discapacidad psiquica
        /// </summary>
        /// <param name="pVisible"></param>
        private void VisibleMinusvaliaPsiquica(bool pVisible)
        {
            lblDiscapsiquica.Visible  = pVisible;
            lblDiscapsiquica.Bloqueado = !pVisible;
            chk1MINPSI.Visible        = pVisible;
            chk1MINPSI.Enabled        = pVisible;
            
            // chk1MINPSI drives row 5 of tlpDiscapacidad, so it is unchecked here before that row
            // collapses.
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
            // chk1ADOPTA drives row 7 of tlpDiscapacidad; its checked state is kept when hidden.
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
            // btnCuidadores drives row 8 of tlpDiscapacidad, which takes 45 units rather than the
            // 25 used for the checkbox rows.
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
            lblPariente.Visible = pVisible;
            // Depends on the alta field as well as pVisible. In alta mode the label is never
            // blocked and the combo is enabled only while visible. Outside alta the label is
            // unblocked only while shown, and the combo stays disabled even when shown. Example:
            // alta false, pVisible true gives Bloqueado false, Enabled false.
            lblPariente.Bloqueado = !alta && !pVisible;
            // Obligatorio follows visibility, so a hidden combo is never marked as required.
            lblPariente.Obligatorio = pVisible;
            cbo0Pariente.Visible = pVisible;
            cbo0Pariente.Enabled = alta && pVisible;
            cbo0Pariente.Obligatorio = pVisible;

            AjustarPanelDatosPersonales();
        }
        #endregion

        #region Ajustar Paneles
        /// <summary>
        /// Método para el ajuste de los controles en el panel de Datos personales
        /// </summary>
        private void AjustarPanelDatosPersonales()
        {
            // 171 is the base height of the personal data section; the relationship row adds 33,
            // so the section is 204 when cbo0Pariente is visible and 171 otherwise.
            int wAlto = 171;

            if (cbo0Pariente.Visible)
            {
                wAlto += 33;
                tlpDatosPersonales.RowStyles[4].Height = 33;
            }
            else
                tlpDatosPersonales.RowStyles[4].Height = 0;

            // The same total is written to the section header and to row 3 of tlpPrincipal so that
            // the header and the layout row stay the same height.
            lblCabDatosPersonales.AltoTlp = wAlto;
            tlpPrincipal.RowStyles[3].Height = wAlto;
        }

        /// <summary>
        /// Método para el ajuste del panel de Dependecia (Discapacidad y/o dependencia)
        /// </summary>
        private void AjustarPanelDependencia()
        {
            // Base height 69, plus 25 for each visible checkbox row and 45 for the carers row.
            // Example: only chk0Renun and chk1MINPSI visible gives 69 + 25 + 25 = 119; with every
            // row visible it is 69 + 6*25 + 45 = 264.
            int wAlto = 69;

            if (chk0Renun.Visible)
            {
                wAlto += 25;
                tlpDiscapacidad.RowStyles[2].Height = 25;
            }
            else
                tlpDiscapacidad.RowStyles[2].Height = 0;
            
            // Row 3 follows chk1TRAACT's current Visible flag, which none of the Visible* methods
            // above change.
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

            // Row 5 of tlpPrincipal holds this section.
            lblCabDiscapacidad.AltoTlp = wAlto;
            tlpPrincipal.RowStyles[5].Height = wAlto;
        }

        /// <summary>
        /// Método para el ajuste del panel de Otra información
        /// </summary>
        private void AjustarPanelOtraInformacion()
        {
            // 6 is the height of an empty section; each visible row adds 35. Example: only
            // txt1Anuali and chk1AYUDAM visible gives 6 + 35 + 35 = 76.
            int wAlto = 6;

            if (txt1Anuali.Visible || txt0CodDniP.Visible)
            {
                wAlto += 35;
                tlpOtros.RowStyles[0].Height = 35;
            }
            else
                tlpOtros.RowStyles[0].Height = 0;

            // Row 1 stays open while either the agreement checkbox or txt1CodDniP is visible.
            if (chk1AYUDAM.Visible || txt1CodDniP.Visible)
            {
                wAlto += 35;
                tlpOtros.RowStyles[1].Height = 35;
            }
            else
                tlpOtros.RowStyles[1].Height = 0;

            if (chk1CAMCIV.Visible)
            {
                wAlto += 35;
                tlpOtros.RowStyles[2].Height = 35;
            }
            else
                tlpOtros.RowStyles[2].Height = 0;

            if (chk1RECANU.Visible)
            {
                wAlto += 35;
                tlpOtros.RowStyles[3].Height = 35;
            }
            else
                tlpOtros.RowStyles[3].Height = 0;

            if (chk0PagaPension.Visible)
            {
                wAlto += 35;
                tlpOtros.RowStyles[4].Height = 35;
            }
            else
                tlpOtros.RowStyles[4].Height = 0;

            // A total still at 6 means no row is visible, so the header and panel are hidden and
            // row 7 of tlpPrincipal keeps its previous height.
            if (wAlto == 6)
            {
                lblCabOtraInformacion.Visible = false;
                pnlOtros.Visible = false;
            }
            else
            {
                lblCabOtraInformacion.Visible = true;
                pnlOtros.Visible = true;

                // Only when something is visible is the total copied to the header and to row 7 of
                // tlpPrincipal.
                lblCabOtraInformacion.AltoTlp = wAlto;
                tlpPrincipal.RowStyles[7].Height = wAlto;
            }
        }
        #endregion

        #region Pintar Pantalla
        /// <summary>
        /// Método para el pintado de la pantalla de Hijos que no conviven
        /// </summary>
        private void PintarPantallaHijosNoConviven()
        {
            //Parentesco
            VisiblePariente(false);

            // Sets up the screen for children who do not live with the declarant; the disability
            // percentage and its label are not required here.
            txt1PORMIN.Obligatorio = false;
            lblDiscapacidad.Obligatorio = false;
            
            //Otra información
            lblCabOtraInformacion.Visible  = true;
            // The header is made visible and expanded before the groups inside it are shown.
            lblCabOtraInformacion.Expandida = true;
            // Shown unconditionally here; TratamientoPresentaAcuerdo at the end may hide it again
            // depending on relationship and age.
            VisiblePresentaAcuerdo(true);

            //Convive con usted en el mismo domicilio fiscal de la declaracion?
            lblConvive.Visible   = false;
            // The living-together and receives groups are hidden by direct assignments rather than
            // VisibleConvive or VisibleRecibe, so their checked state is kept and no resize
            // happens yet; the VisiblePension call below recomputes the panel with these rows at
            // zero.
            lblConvive.Bloqueado = true;
            chk1CAMCIV.Visible   = false;
            chk1CAMCIV.Enabled   = false;

            //Recibe anualidades por alimentos/asistencia económica/pago pensión compensatoria o reguladora
            lblRecibe.Visible   = false;
            lblRecibe.Bloqueado = true;
            chk1RECANU.Visible   = false;
            chk1RECANU.Enabled   = false;

            //Paga usted la pensión en concepto de alimento...
            lblPaga.Visible             = false;
            chk0PagaPension.Visible     = false;
            chk0PagaPension.Enabled     = false;

            // These calls run after the hiding above, so AjustarPanelOtraInformacion sees rows 2
            // to 4 hidden and gives row 0 its 35 units.
            VisiblePension(true);
            VisibleOtroProgenitor(true);

            // Required flags are set first; TratamientoPresentaAcuerdo then decides whether the
            // agreement group stays visible.
            PresentaAcuerdo();
            TratamientoPresentaAcuerdo();
            // Also recomputes the disability and dependency section height.
            VisibleIncapacitadoJudicial(true);
        }

        /// <summary>
        /// Acts only for relationship codes "XD" and "XC"; for any other code nothing changes, so
        /// flags left from an earlier state remain.
        /// </summary>
        private void PresentaAcuerdo()
        {
            if (cbo0Relaci.TextBD() == "XD" || cbo0Relaci.TextBD() == "XC")
            {
                // For a child, the other parent's NIF is always required, and the pension amount
                // is required only while chk1AYUDAM is unchecked.
                lblNifOtroProgenitor.Obligatorio = true;
                txt0CodDniP.Obligatorio          = true;

                if (chk1AYUDAM.Checked)
                {
                    lblImpPension.Obligatorio = false;
                    txt1Anuali.Obligatorio    = false;
                }
                else
                {
                    lblImpPension.Obligatorio = true;
                    txt1Anuali.Obligatorio    = true;
                }

                // A checked chk1AYUDAM also locks the predecease checkbox, and unchecking it
                // unlocks it again.
                if (chk1AYUDAM.Checked)
                {
                    lblPreDec.Bloqueado = true;
                    chk1PREDEC.Enabled = false;
                }
                else
                {
                    lblPreDec.Bloqueado = false;
                    chk1PREDEC.Enabled = true;
                }
            }
        }

        private void TratamientoPresentaAcuerdo()
        {
            // For "XD" or "XC", the agreement group is shown when no birth date is entered or when
            // the age is under 18; for any other relationship code it is hidden.
            switch (cbo0Relaci.TextBD())
            {
                //Hijo
                case "XD":
                case "XC":
                    if (!string.IsNullOrEmpty(txt1FECNAC.Text))
                    {
                        // The birth date is parsed with the current culture and rewritten as
                        // dd-MM-yyyy, the same format as wFecDev, before both go to CalculaEdad;
                        // text that is not a date makes Convert.ToDateTime throw a
                        // FormatException.
                        string wFecNac = Convert.ToDateTime(txt1FECNAC.Text, System.Globalization.CultureInfo.CurrentCulture).ToString("dd-MM-yyyy");
                        // Age is measured at the last day of the year in AnnyoActual, so a child
                        // who turns 18 at any point in that year no longer gets the agreement
                        // group.
                        string wFecDev = "31-12-" + HAPFDeclaraciones.AnnyoActual;

                        if (HAPFUtilFunciones.CalculaEdad(wFecNac, wFecDev) < 18)
                        {
                            //Presenta acuerdo
                            VisiblePresentaAcuerdo(true);
                        }
                        else
                        {
                            //Presenta acuerdo
                            VisiblePresentaAcuerdo(false);
                        }
                    }
                    else
                    {
                        //Presenta acuerdo
                        VisiblePresentaAcuerdo(true);
                    }
                    break;
                default:
                    //Presenta acuerdo
                    VisiblePresentaAcuerdo(false);
                    break;
            }
        }
        #endregion

        /// <summary>
        /// Método para actualizar minusvalía psiquica
        /// </summary>
        private void ActualizaMinPsiquica()
        {
            // The psychic disability checkbox is shown only for a percentage from 33 up to but not
            // including 65. Example: 33 and 50 show it, 32 and 65 hide it, and empty text hides
            // it. The text is parsed with the current culture, and non-numeric text throws.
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

        #region Color Filas Grid
        /// <summary>
        /// Método para poner el color de las filas del grid
        /// </summary>
        private void PonerColorFilasGrid()
        {
            // Switches the grid to cell selection before any coloring is applied.
            dgv1Descendientes.SelectionMode = DataGridViewSelectionMode.CellSelect;

            // Coloring only happens when OrigenValvator is set. The loop starts at index 1, so row
            // 0 is never colored, and rows whose column 8 holds "XD" or "XC" get a light red
            // background.
            if (Hapf00Declaraciones.OrigenValvator)
            {
                for (int wIndexFila = 1; wIndexFila < dgv1Descendientes.Rows.Count; wIndexFila++)
                {
                    if (dgv1Descendientes[8, wIndexFila].Value.ToString() == "XD" || dgv1Descendientes[8, wIndexFila].Value.ToString() == "XC") //Hijos
                        dgv1Descendientes.Rows[wIndexFila].DefaultCellStyle.BackColor = Color.FromArgb(252, 214, 213);
                }
            }
        }
        #endregion

        /// <summary>
        /// Método para bloquear el NIF, Nombre y apellidos en los hijos del conyuge no declarante
        /// </summary>
        private void BloquearDniNombreApellidos()
        {
            // Locks the NIF when CODREL is non-empty and non-zero; the name and surnames are
            // locked too only when OrigenValvator is set. Convert.ToInt16 throws on text that is
            // not a number or is outside the Int16 range. This method only locks controls and
            // never unlocks them.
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

        #region Cargar Datos Grid
        /// <summary>
        /// Método para cargar datos DNI en el grid
        /// </summary>
        /// <param name="pGrid">Grid donde está la tabla a leer</param>
        private void CargarDni(SortedDataGridView pGrid)
        {
            // Works on rows from index 2 on. Column 4 gets a zero-based order, so row 2 gets 0 and
            // row 3 gets 1. Column 5 gets the NIF composed from columns 1 to 3, or empty text when
            // the number in column 2 is empty.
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
            // Splits column 6 into first surname, second surname and name, then writes "name
            // surname1 surname2" to column 7; empty parts still leave their separating spaces.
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
            string wPorm = string.Empty,
                   wGradp = string.Empty;

            // For each row from index 2, column 9 holds a dependency grade code that is mapped to
            // a literal, and column 10 holds the percentage. Column 11 gets "percent% / grade"
            // when both are present, only one of them otherwise, and is left untouched when both
            // are empty. Example: "45" with grade "2" gives "45% / " followed by the A1000_t13
            // literal.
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

                // Both parts are trimmed before joining, and "%" is added after the percentage in
                // every case where it is shown.
                if (wPorm != string.Empty && wGradp != string.Empty)
                    pGrid[11, wIndexFila].Value = wPorm.Trim() + "%" + " / "  +  wGradp.Trim();
                else if (wGradp != string.Empty)
                    pGrid[11, wIndexFila].Value = wGradp.Trim();
                else if (wPorm != string.Empty)
                    pGrid[11, wIndexFila].Value = wPorm.Trim() + "%";
            }
        }
        #endregion

        #region Activar Pantalla Descendientes
        /// <summary>
        /// Método que desactiva controles de Descendientes
        /// </summary>
        /// <param name="pActivar">True y false desactiva</param>
        private void ActivarMantenimientoDescendientes(bool pActivar)
        {
            //Activar Tab Descendientes
            dgv1Descendientes.Enabled = !pActivar;
            // pActivar true enters edit mode: the grid, the add button and the navigation buttons
            // are disabled, Accept and Cancel appear, and the detail fields are unlocked; false
            // does the reverse. In consultation mode (ESConsulta) the add button stays disabled
            // and hidden either way.
            btnAñadirDescendientes.Enabled = !Hapf00Declaraciones.ParametrosGenerales.ESConsulta && !pActivar;
            btnAñadirDescendientes.Visible = !Hapf00Declaraciones.ParametrosGenerales.ESConsulta && !pActivar;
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
            // Date inputs are switched through Activo rather than Enabled.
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
            lblImpPension.Bloqueado = !pActivar;
            txt1Anuali.Enabled = pActivar;

            //Nif otro progenitor 
            lblNifOtroProgenitor.Bloqueado = !pActivar;
            txt0CodDniP.Enabled = pActivar;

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
            // Renunciation is editable only in edit mode and only while the predecease checkbox is
            // checked.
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
            chk1AYUDAM.Enabled = pActivar;

            //Cuidadores
            lblCuidadores.Bloqueado = !pActivar;

            //Acuerdo
            lblAcuerdo.Bloqueado = !pActivar;
            chk1AYUDAM.Enabled = pActivar;

            //Convive 
            lblConvive.Bloqueado = !pActivar;
            chk1CAMCIV.Enabled = pActivar;

            //Recibe
            lblRecibe.Bloqueado = !pActivar;
            chk1RECANU.Enabled = pActivar;

            //Paga
            lblPaga.Bloqueado = !pActivar;
            chk0PagaPension.Enabled = pActivar;

            //Parentesco
            if (alta)
            {
                // The relationship and kinship combos can only be edited when adding (alta); in
                // any other mode they stay locked whatever pActivar is.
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

            // When modifying, living together and receiving annuities exclude each other:
            // whichever checkbox is checked disables the other one.
            if (modificar)
            {
                //Si convive con el usuario, el check de recibe tiene que estar desactivado
                if (chk1CAMCIV.Checked)
                {
                    chk1RECANU.Enabled = false;
                }

                //Si recibe, el check de convive tiene que estar desactivado
                if (chk1RECANU.Checked)
                {
                    chk1CAMCIV.Enabled = false;
                }
            }
        }
        #endregion

        #region Borrar Datos
        /// <summary>
        /// Método para borrar datos de los controles
        /// </summary>
        private void BorrarDatos()
        {
            // Empties every detail control, including the separate NIF parts, the raw code fields
            // and CODREL; PosicionarEN with an empty key clears the combo selections.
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
            txt0CodDniP.Text = string.Empty;
            txt1APENOM.Text = string.Empty;
            txt1LETNIF.Text = string.Empty;
            txt1CODDNI.Text = string.Empty;
            txt1CODCTR.Text = string.Empty;
            txt1LetNifP.Text = string.Empty;
            txt1CodDniP.Text = string.Empty;
            txt1CodCtrP.Text = string.Empty;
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
            chk1AYUDAM.Checked = false;
            txt1RENUN.Text = string.Empty;
            chk1AYUDAM.Checked = false;
            chk1CAMCIV.Checked = false;
            chk1RECANU.Checked = false;
            chk0PagaPension.Checked = false;
        }
        #endregion

        #region Cargar datos para mantenimiento
        /// <summary>
        /// Método para bajar datos de una fila del Grid para el mantenimiento
        /// </summary>
        private void BajarDatosFilaGridParaMantenimiento()
        {
            //Volcamos todos los datos del grid a la tabla actual.
            Dictionary<string, object>[] wTablaFA = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thapf0FA);
            // Reads every row of table thapf0FA and makes it the current table, then copies each
            // row's fields into the controls; if there are several rows, the last one's values are
            // the ones left on screen.
            Hapf00Puente.VolcarATablaActual(wTablaFA);

            foreach (Dictionary<string, object> wDr in wTablaFA)
            {
                txt1NUMPER.Text = Convert.ToString(wDr["NUMPER"], System.Globalization.CultureInfo.CurrentCulture);

                //Nif
                txt1LETNIF.Text = Convert.ToString(wDr["LETNIF"], System.Globalization.CultureInfo.CurrentCulture);
                txt1CODDNI.Text = Convert.ToString(wDr["CODDNI"], System.Globalization.CultureInfo.CurrentCulture);
                txt1CODCTR.Text = Convert.ToString(wDr["CODCTR"], System.Globalization.CultureInfo.CurrentCulture);
                // The visible NIF is composed from letter, number and control parts only when the
                // number part is present.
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
                    txt1FECNAC.Text = string.Empty;
                }
                else
                {
                    // Dates are shown as yyyy-MM-dd in Euskera mode and as dd-MM-yyyy otherwise;
                    // an empty stored value leaves the field empty.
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

                //Nif otro progenitor
                txt1LetNifP.Text = Convert.ToString(wDr["LETNIFP"], System.Globalization.CultureInfo.CurrentCulture);
                txt1CodDniP.Text = Convert.ToString(wDr["CODDNIP"], System.Globalization.CultureInfo.CurrentCulture);
                txt1CodCtrP.Text = Convert.ToString(wDr["CODCTRP"], System.Globalization.CultureInfo.CurrentCulture);
                
                // The other parent's NIF is composed the same way from its own three parts.
                if (!string.IsNullOrEmpty(txt1CodDniP.Text))
                    txt0CodDniP.Text = HAPFUtilFunciones.ComponerDni(txt1LetNifP.Text, txt1CodDniP.Text, txt1CodCtrP.Text);
                else
                    txt0CodDniP.Text = string.Empty;
                    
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
                // The renunciation checkbox is checked when the stored RENUN value is "N", unlike
                // the other flags, which are checked on "S".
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

                //Ayuda
                if (Convert.ToString(wDr["AYUDAM"], System.Globalization.CultureInfo.CurrentCulture) == "S")
                    chk1AYUDAM.Checked = true;
                else
                    chk1AYUDAM.Checked = false;

                //Convive
                if (Convert.ToString(wDr["CAMCIV"], System.Globalization.CultureInfo.CurrentCulture) == "S")
                    chk1CAMCIV.Checked = true;
                else
                    chk1CAMCIV.Checked = false;

                //Recibe anualidades
                if (Convert.ToString(wDr["RECANU"], System.Globalization.CultureInfo.CurrentCulture) == "S")
                    chk1RECANU.Checked = true;
                else
                    chk1RECANU.Checked = false;

                //Paga pension
                if (txt1Anuali.Valor > 0 && txt1RELACI.Text != "XD" && txt1RELACI.Text != "XC")
                {
                    // This flag is not read from the table. It is derived: it is set when the
                    // pension amount is greater than zero and txt1RELACI is neither "XD" nor "XC",
                    // and cleared otherwise.
                    chk0PagaPension.Checked = true;
                }
                else
                    chk0PagaPension.Checked = false;
            }
        }
        #endregion
    }
}
