/*
 * Drives a summary form that shows a declaration's entries in two grids: the left holds types 1 to
 * 19, and the right holds types 20 to 25, 90, 91, 26 to 31, 50, 51, 57 and 61. Each row carries a
 * '>' button. Loading builds both grids, points the shared Carpeta00 state at THFPT0DE,
 * recalculates through CalculaPatrimonio unless in consulting mode, then loads and adjusts the
 * controls. Clicking an enabled button stores the row's type in the static
 * Hapf00Declaraciones.SubPantalla and opens the matching detail form. The form keeps no state
 * beyond its controls, and every method hands exceptions to TratamientoError.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;

using HAPF00.Negocio;

namespace HAPF00.Presentacion
{
    public partial class HapfFrm04Resumen : PantallaMarco
    {

        #region Constructores

        /// <summary>
        /// An exception from InitializeComponent is handed to TratamientoError here, and the form
        /// may then be left with only some of its controls set up.
        /// </summary>
        public HapfFrm04Resumen()
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception ex)
            {
                Utilidades.HAPF00UtilErrores.TratamientoError(ex);
            }
        }
        #endregion

        #region Eventos Load de Pantallas
        /// <summary>
        /// Carga de pantalla
        /// </summary>
        private void HapfFrm04ResumenLoad(object sender, EventArgs e)
        {
            // The steps run in a fixed order: grids, state, calculation, screen load, adjustments,
            // then the final reset of SubPantalla and GuardarSalir.
            try
            {
                // Both grids get their columns and fixed rows before any data is loaded, so the
                // rows already exist when CargarPantalla runs below.
                InicializarGridLiqPatrIzq();
                InicializarGridLiqPatrDer();


                // Points the shared Carpeta00 state at table THFPT0DE with tipo 0 and numSec 0
                // before the recalculation and the screen load use it.
                RellenarDatosCarga();
                // In consulting mode the declaration is shown without recalculation. The boolean
                // that CalculaPatrimonio returns is not used here; its own error message is the
                // only sign of a failed calculation.
                if (!Hapf00Declaraciones.ParametrosGenerales.ESConsulta) CalculaPatrimonio();
                Hapf00Declaraciones.GenerarNivel = false;
                Hapf00UtilFunciones.CargarPantalla(this, true);
                
                // PreparaPantalla runs after CargarPantalla, so the read-only flags, button texts
                // and visibility it sets are applied last. Moving it earlier would let anything
                // CargarPantalla sets on the same controls take precedence.
                PreparaPantalla();
               
                Hapf00UtilFunciones.Inicializar(this);
                // SubPantalla goes back to 0 on load; the grid clicks and BtnFueraPlazoCompClick
                // set it to a nonzero value just before leaving this form.
                Hapf00Declaraciones.SubPantalla = 0;
                // GuardarSalir gets true once the form is ready, while each navigation path in
                // this file calls it with false before opening another form.
                Hapf00UtilFunciones.GuardarSalir(this, true);

              
                // In consulting mode focus starts on btnCerrar rather than on the first control in
                // tab order.
                if (Hapf00Declaraciones.ParametrosGenerales.ESConsulta) btnCerrar.Focus();
            }
            catch (Exception ex)
            {
                Utilidades.HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        #endregion

        #region Eventos de Pantallas
        /// <summary>
        /// Cierre de la declaración.
        /// </summary>
        private void BtnCerrarClick(object sender, EventArgs e)
        {
            try
            {
                // ComprobarVivHabitual returns false only when THFPTBIE holds records and none has
                // a matching total in THFPT0TL. In that case message 433 is asked; a Yes answer
                // shows message 434 and stops the close, and any other answer goes on to the save.
                if (!ComprobarVivHabitual())
                {
                    if (Hapf00UtilFunciones.MsgError(433) == DialogResult.Yes)
                    {
                        Hapf00UtilFunciones.MsgError(434);
                        return;
                    }
                }

                // The close dialog opens only if GuardarCancelar reports success. The menu is
                // locked and GuardarSalir gets false first; the dialog is modal, owned by
                // FormLlamante, and disposed once it returns.
                if (Hapf00UtilPuente.GuardarCancelar(this, 0, false, "", false, false))
                {
                    Hapf00UtilFunciones.BloqMenu(this, true);
                    Hapf00UtilFunciones.GuardarSalir(this, false);
                    HapfFrm13CerrarDeclaracion frm = new HapfFrm13CerrarDeclaracion(FormLlamante);
                    frm.ShowDialog(FormLlamante);
                    frm.Dispose();
                }
            }
            catch (Exception ex)
            {
                Utilidades.HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        #endregion

        #region eventos del grid del lado izquierdo de los activos
        /// <summary>
        /// Evento del DataGridView 01. 
        /// Indicamos que aparece mientras se rellena el formulario.
        /// Comprobamos que no está visible el botón para no modificar los datos.
        /// </summary>
        private void DgvLiqPatrIzqCellFormatting(object sender,
                                                DataGridViewCellFormattingEventArgs e)
        {
            // Runs whenever the grid formats a cell for display, so the colours, button state and
            // ReadOnly flags are reapplied from the row's indice each time rather than set once.
            try
            {
                // The importe column is DarkGray and the others LightGray, matching the selection
                // colours the click and enter handlers give the same positions.
                if (dgv0LiqPatrIzq.Columns[e.ColumnIndex].Name == "importe")
                    dgv0LiqPatrIzq.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = Color.DarkGray;
                    
                else
                    dgv0LiqPatrIzq.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = Color.LightGray;

                if (dgv0LiqPatrIzq.Columns[e.ColumnIndex].Name == "boton")
                {
                    // Types 4, 7 and 10 get a flat, disabled, read-only button. The comparison
                    // uses the string form of indice, as stored by InicializarGridLiqPatrIzq.
                    // These three types are also left out of the switch in DgvLiqPatrIzqCellClick,
                    // so their rows never navigate.
                    if (dgv0LiqPatrIzq.Rows[e.RowIndex].Cells["indice"].Value.ToString() == "4" ||
                        dgv0LiqPatrIzq.Rows[e.RowIndex].Cells["indice"].Value.ToString() == "7" ||
                        dgv0LiqPatrIzq.Rows[e.RowIndex].Cells["indice"].Value.ToString() == "10")

                    {
                        // The type check means a cell of any other type is left as it is instead
                        // of being disabled.
                        if (dgv0LiqPatrIzq.Rows[e.RowIndex].Cells[e.ColumnIndex] is DataGridViewDisableButtonCell)
                        {
                            DataGridViewDisableButtonCell cell = (DataGridViewDisableButtonCell)dgv0LiqPatrIzq.Rows[e.RowIndex].Cells[e.ColumnIndex];
                            cell.FlatStyle = FlatStyle.Flat;
                            cell.Enabled = false;
                            dgv0LiqPatrIzq.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = cell.Value;
                            dgv0LiqPatrIzq.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = true;
                        }
                    }
                    else
                    {
                        // Every other row gets an enabled standard button showing '>' in an
                        // editable cell. This includes the three hidden rows, whose indice is an
                        // empty string.
                        DataGridViewDisableButtonCell cell = (DataGridViewDisableButtonCell)dgv0LiqPatrIzq.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        cell.FlatStyle = FlatStyle.Standard;
                        cell.Enabled = true;
                        dgv0LiqPatrIzq.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = cell.Value;
                        dgv0LiqPatrIzq.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = ">";
                        dgv0LiqPatrIzq.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = false;
                    }
                }
                else
                    dgv0LiqPatrIzq.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = true;
            }
            catch (Exception ex)
            {
                Utilidades.HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Evento del DataGridView 01. 
        /// Indicamos lo que sucede al hacer click en dicho mismo DataGridView 
        /// - si es el botón > lleva a la subpantalla indicada por el nº de tipo
        ///   correspondiente según lo indicado en el manual del diseño de registro.
        /// </summary>
        private void DgvLiqPatrIzqCellClick(object sender,
                                                DataGridViewCellEventArgs e)
        {
            try
            {
                //para resaltar en gris la fila seleccionada
                dgv0LiqPatrIzq.Rows[e.RowIndex].Cells[0].Style.SelectionBackColor = Color.LightGray;
                dgv0LiqPatrIzq.Rows[e.RowIndex].Cells[1].Style.SelectionBackColor = Color.LightGray;
                dgv0LiqPatrIzq.Rows[e.RowIndex].Cells[2].Style.SelectionBackColor = Color.LightGray;
                // Index 3 is the importe column, so it keeps the DarkGray it has when unselected.
                // These positions follow the column order added in InicializarGridLiqPatrIzq, and
                // reordering those columns would colour the wrong cells.
                dgv0LiqPatrIzq.Rows[e.RowIndex].Cells[3].Style.SelectionBackColor = Color.DarkGray;
                //para que el texto quede en negro cuando está seleccionado
                dgv0LiqPatrIzq.Rows[e.RowIndex].Cells[0].Style.SelectionForeColor = Color.Black;
                dgv0LiqPatrIzq.Rows[e.RowIndex].Cells[1].Style.SelectionForeColor = Color.Black;
                dgv0LiqPatrIzq.Rows[e.RowIndex].Cells[2].Style.SelectionForeColor = Color.Black;
                dgv0LiqPatrIzq.Rows[e.RowIndex].Cells[3].Style.SelectionForeColor = Color.Black;

                // Only the boton column navigates; a click anywhere else in the row only applies
                // the selection colours above.
                if (dgv0LiqPatrIzq.Columns[e.ColumnIndex].Name == "boton")
                {
                    // Secuencia is reset to 0 on every button click, even when the type matches no
                    // case below.
                    Hapf00Declaraciones.Secuencia = 0;
                    // indice holds the type as a string: Convert.ToInt16 turns "12" into 12, which
                    // selects the case and becomes SubPantalla.
                    Int16 nSubPantalla = Convert.ToInt16(dgv0LiqPatrIzq.Rows[e.RowIndex].Cells["indice"].Value);
                    switch (nSubPantalla)
                    {
                        case 1:
                        case 2:
                        case 3:
                        case 5:
                        case 6:
                        case 8:
                        case 9:
                        case 11:
                        case 12:
                        case 13:
                        case 14:
                        case 15:
                        case 16:
                        case 17:
                        case 18:
                        case 19:
                            // HapfFrm05SeleccionDetalle is built without arguments, so the shared
                            // SubPantalla is the only place the chosen type is passed in this
                            // code. GuardarSalir(this, false) runs before the switch of forms, as
                            // on every other navigation from this screen.
                            Hapf00Declaraciones.SubPantalla = nSubPantalla;
                            Hapf00UtilFunciones.GuardarSalir(this, false);
                            Hapf00UtilFunciones.IraSubPantalla(FormLlamante, this, new HapfFrm05SeleccionDetalle(), false);
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                Utilidades.HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Evento de entrada en cada una de las rows del DataGridView. 
        /// Cuando se entra una columna resaltamos la fila en la que está en color 
        /// gris.
        /// </summary>
        private void DgvLiqPatrIzqCellEnter(object sender,
                                                DataGridViewCellEventArgs e)
        {
            // Uses the same selection colours as DgvLiqPatrIzqCellClick, so moving between cells
            // with the keyboard highlights a row the same way a click does.
            try
            {
                //para resaltar en gris la fila seleccionada
                dgv0LiqPatrIzq.Rows[e.RowIndex].Cells[0].Style.SelectionBackColor = Color.LightGray;
                dgv0LiqPatrIzq.Rows[e.RowIndex].Cells[1].Style.SelectionBackColor = Color.LightGray;
                dgv0LiqPatrIzq.Rows[e.RowIndex].Cells[2].Style.SelectionBackColor = Color.LightGray;
                dgv0LiqPatrIzq.Rows[e.RowIndex].Cells[3].Style.SelectionBackColor = Color.DarkGray;
                //para que el texto quede en negro cuando está seleccionado
                dgv0LiqPatrIzq.Rows[e.RowIndex].Cells[0].Style.SelectionForeColor = Color.Black;
                dgv0LiqPatrIzq.Rows[e.RowIndex].Cells[1].Style.SelectionForeColor = Color.Black;
                dgv0LiqPatrIzq.Rows[e.RowIndex].Cells[2].Style.SelectionForeColor = Color.Black;
                dgv0LiqPatrIzq.Rows[e.RowIndex].Cells[3].Style.SelectionForeColor = Color.Black;
            }
            catch (Exception ex)
            {
                Utilidades.HAPF00UtilErrores.TratamientoError(ex);
            }
        }
        #endregion

        #region eventos del grid del lado derecho de los pasivos
        /// <summary>
        /// Evento del DataGridView 01. 
        /// Indicamos que aparece mientras se rellena el formulario.
        /// Comprobamos que no está visible el botón para no modificar los datos.
        /// </summary>
        private void DgvLiqPatrDerCellFormatting(object sender,
                                                DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // The same colouring rule as the left grid: importe DarkGray, everything else
                // LightGray.
                if (dgv0LiqPatrDer.Columns[e.ColumnIndex].Name == "importe")
                    dgv0LiqPatrDer.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = Color.DarkGray;
                    
                else
                    dgv0LiqPatrDer.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = Color.LightGray;

                if (dgv0LiqPatrDer.Columns[e.ColumnIndex].Name == "boton")
                {
                    // Types 24, 26 to 31, 51, 61, 62 and 63 get a disabled, read-only button.
                    // Unlike the left grid, the flat style is left unchanged and Value is not set,
                    // so these cells keep the empty string their row was added with.
                    if (dgv0LiqPatrDer.Rows[e.RowIndex].Cells["indice"].Value.ToString() == "24" ||
                        dgv0LiqPatrDer.Rows[e.RowIndex].Cells["indice"].Value.ToString() == "26" ||
                        dgv0LiqPatrDer.Rows[e.RowIndex].Cells["indice"].Value.ToString() == "27" ||
                        dgv0LiqPatrDer.Rows[e.RowIndex].Cells["indice"].Value.ToString() == "28" ||
                        dgv0LiqPatrDer.Rows[e.RowIndex].Cells["indice"].Value.ToString() == "29" ||
                        dgv0LiqPatrDer.Rows[e.RowIndex].Cells["indice"].Value.ToString() == "30" ||
                        dgv0LiqPatrDer.Rows[e.RowIndex].Cells["indice"].Value.ToString() == "31" ||
                        dgv0LiqPatrDer.Rows[e.RowIndex].Cells["indice"].Value.ToString() == "51" ||
                        dgv0LiqPatrDer.Rows[e.RowIndex].Cells["indice"].Value.ToString() == "61" ||
                        dgv0LiqPatrDer.Rows[e.RowIndex].Cells["indice"].Value.ToString() == "62" ||
                        dgv0LiqPatrDer.Rows[e.RowIndex].Cells["indice"].Value.ToString() == "63")
                    {
                        // The type check means a cell of any other type is left enabled.
                        if (dgv0LiqPatrDer.Rows[e.RowIndex].Cells[e.ColumnIndex] is DataGridViewDisableButtonCell)
                        {
                            DataGridViewDisableButtonCell cell = (DataGridViewDisableButtonCell)dgv0LiqPatrDer.Rows[e.RowIndex].Cells[e.ColumnIndex];
                            cell.Enabled = false;
                            dgv0LiqPatrDer.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = true;
                        }
                    }
                    else
                    {
                        // Type 50 and every other type end in the same state: an enabled button
                        // showing '>' in an editable cell.
                        if (dgv0LiqPatrDer.Rows[e.RowIndex].Cells["indice"].Value.ToString() == "50")
                        {
                            DataGridViewDisableButtonCell cell = (DataGridViewDisableButtonCell)dgv0LiqPatrDer.Rows[e.RowIndex].Cells[e.ColumnIndex];
                            cell.Enabled = true;
                            dgv0LiqPatrDer.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = ">";
                            dgv0LiqPatrDer.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = false;
                        }
                        else
                        {
                            DataGridViewDisableButtonCell cell = (DataGridViewDisableButtonCell)dgv0LiqPatrDer.Rows[e.RowIndex].Cells[e.ColumnIndex];
                            cell.Enabled = true;
                            dgv0LiqPatrDer.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = ">";
                            dgv0LiqPatrDer.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = false;
                        }
                    }

                }
                else
                    dgv0LiqPatrDer.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = true;

            }
            catch (Exception ex)
            {
                Utilidades.HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Evento del DataGridView 01. 
        /// Indicamos lo que sucede al hacer click en dicho mismo DataGridView 
        /// - si es el botón > lleva a la subpantalla indicada por el nº de tipo
        ///   correspondiente según lo indicado en el manual del diseño de registro.
        /// </summary>
        private void DgvLiqPatrDerCellClick(object sender,
                                                DataGridViewCellEventArgs e)
        {
            try
            {
                //para resaltar en gris la fila seleccionada
                dgv0LiqPatrDer.Rows[e.RowIndex].Cells[0].Style.SelectionBackColor = Color.LightGray;
                dgv0LiqPatrDer.Rows[e.RowIndex].Cells[1].Style.SelectionBackColor = Color.LightGray;
                dgv0LiqPatrDer.Rows[e.RowIndex].Cells[2].Style.SelectionBackColor = Color.LightGray;
                // Index 3 is importe, as in the left grid; these positions depend on the column
                // order from InicializarGridLiqPatrDer.
                dgv0LiqPatrDer.Rows[e.RowIndex].Cells[3].Style.SelectionBackColor = Color.DarkGray;
                //para que el texto quede en negro cuando está seleccionado
                dgv0LiqPatrDer.Rows[e.RowIndex].Cells[0].Style.SelectionForeColor = Color.Black;
                dgv0LiqPatrDer.Rows[e.RowIndex].Cells[1].Style.SelectionForeColor = Color.Black;
                dgv0LiqPatrDer.Rows[e.RowIndex].Cells[2].Style.SelectionForeColor = Color.Black;
                dgv0LiqPatrDer.Rows[e.RowIndex].Cells[3].Style.SelectionForeColor = Color.Black;


                if (dgv0LiqPatrDer.Columns[e.ColumnIndex].Name == "boton")
                {
                    // Secuencia is cleared on every click in the boton column, before the type is
                    // checked.
                    Hapf00Declaraciones.Secuencia = 0;
                    Int16 nSubPantalla = Convert.ToInt16(dgv0LiqPatrDer.Rows[e.RowIndex].Cells["indice"].Value);

                    // Types 20 to 23, 25, 90 and 91 open HapfFrm05SeleccionDetalle, 50 opens
                    // HapfFrm08Minoracion, and 57 opens HapfFrm09ImpuestosExtranjeros. Among the
                    // rows this grid holds, these are exactly the types whose button
                    // DgvLiqPatrDerCellFormatting enables.
                    switch (nSubPantalla)
                    {
                        case 20:
                        case 21:
                        case 22:
                        case 23:
                        case 25:
                        case 90:
                        case 91:
                            Hapf00Declaraciones.SubPantalla = nSubPantalla;
                            Hapf00UtilFunciones.GuardarSalir(this, false);
                            Hapf00UtilFunciones.IraSubPantalla(FormLlamante, this, new HapfFrm05SeleccionDetalle(), false);
                            break;
                        case 50:
                            // Only type 50 rechecks the button's Enabled flag before leaving; the
                            // cell is looked up by the column name boton rather than by
                            // e.ColumnIndex.
                            DataGridViewDisableButtonCell cell = (DataGridViewDisableButtonCell)dgv0LiqPatrDer.Rows[e.RowIndex].Cells["boton"];
                            if (cell.Enabled)
                            {
                                Hapf00Declaraciones.SubPantalla = nSubPantalla;
                                Hapf00UtilFunciones.GuardarSalir(this, false);
                                Hapf00UtilFunciones.IraSubPantalla(FormLlamante, this, new HapfFrm08Minoracion(), false);
                            }
                            break;

                        case 57:
                            Hapf00Declaraciones.SubPantalla = nSubPantalla;
                            Hapf00UtilFunciones.GuardarSalir(this, false);
                            Hapf00UtilFunciones.IraSubPantalla(FormLlamante, this, new HapfFrm09ImpuestosExtranjeros(), false);
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                Utilidades.HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Evento de entrada en cada una de las rows del DataGridView. 
        /// Cuando se entra una columna resaltamos la fila en la que está en color 
        /// gris.
        /// </summary>
        private void DgvLiqPatrDerCellEnter(object sender,
                                                DataGridViewCellEventArgs e)
        {
            try
            {
                //para resaltar en gris la fila seleccionada
                dgv0LiqPatrDer.Rows[e.RowIndex].Cells[0].Style.SelectionBackColor = Color.LightGray;
                dgv0LiqPatrDer.Rows[e.RowIndex].Cells[1].Style.SelectionBackColor = Color.LightGray;
                dgv0LiqPatrDer.Rows[e.RowIndex].Cells[2].Style.SelectionBackColor = Color.LightGray;
                dgv0LiqPatrDer.Rows[e.RowIndex].Cells[3].Style.SelectionBackColor = Color.DarkGray;
                //para que el texto quede en negro cuando está seleccionado
                dgv0LiqPatrDer.Rows[e.RowIndex].Cells[0].Style.SelectionForeColor = Color.Black;
                dgv0LiqPatrDer.Rows[e.RowIndex].Cells[1].Style.SelectionForeColor = Color.Black;
                dgv0LiqPatrDer.Rows[e.RowIndex].Cells[2].Style.SelectionForeColor = Color.Black;
                dgv0LiqPatrDer.Rows[e.RowIndex].Cells[3].Style.SelectionForeColor = Color.Black;
            }
            catch (Exception ex)
            {
                Utilidades.HAPF00UtilErrores.TratamientoError(ex);
            }
        }
        #endregion

        /// <summary>
        /// Salida del campo de importe 62.
        /// </summary>
        private void Txt1IMPOR62Leave(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                Utilidades.HAPF00UtilErrores.TratamientoError(ex);
            }
        }


        /// <summary>
        /// Dispara Guardar y cargar la pantalla correspondiente, según los diferentes casos
        /// </summary>
        private void GuardarDatosPantalla()
        {
            try
            {
                // The out-of-period button's visibility is re-evaluated only after GuardarCancelar
                // reports success, so a failed save leaves the button as it was.
                if (Hapf00UtilPuente.GuardarCancelar(this, 0, false, "", false, false)) VisualizarFueraPlazoComp();
            }
            catch (Exception ex)
            {
                Utilidades.HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        #region Metodos       
        /// <summary>
        /// Prepara la pantalla en función de lo que llega
        /// </summary>
        private void PreparaPantalla()
        {
            try
            {
                // The declarant's NIF and name are display-only on this screen; CargarDeclarante
                // fills them below.
                txt0CodNIFD.ReadOnly = true;
                txt0NombreD.ReadOnly = true;
                // Consulting mode disables duplication.
                if (Hapf00Declaraciones.ParametrosGenerales.ESConsulta)
                {
                    btnDuplicar.Enabled = false;
                }
                // OrigenValvator hides the duplicate button altogether, even in consulta mode, where
                // the line above has just disabled it.
                if (Hapf00Declaraciones.OrigenValvator) { btnDuplicar.Visible = false; }

                Hapf00UtilFunciones.CargarDeclarante(txt0CodNIFD, txt0NombreD);
                // VisualizarFueraPlazoComp may hide btnFueraPlazoComp. The provisional rename that
                // follows changes the button's text whether or not it stays visible.
                VisualizarFueraPlazoComp();

                //si es Prov renombrar el boton
                if (Hapf00Declaraciones.LiquidacionProvisional) btnFueraPlazoComp.Text = FensaFen.Utilidades.HAPFUtilFunciones.ObtenerLiteral("HAPFFRM04_t02", Hapf00Declaraciones.ParametrosGenerales.Recursos);

                // The designer's IMPOR62 amount box is hidden on load, so its Leave handler can
                // only run if something makes the box visible again.
                txt1IMPOR62.Visible = false;
                // The literal for btnCerrar replaces the designer text and depends only on
                // OrigenValvator.
                if (Hapf00Declaraciones.OrigenValvator)
                    btnCerrar.Text = FensaFen.Utilidades.HAPFUtilFunciones.ObtenerLiteral("btnCerrarDeclaracion", Hapf00Declaraciones.ParametrosGenerales.Recursos);
                else
                    btnCerrar.Text = FensaFen.Utilidades.HAPFUtilFunciones.ObtenerLiteral("btnFinalizarDeclaracion", Hapf00Declaraciones.ParametrosGenerales.Recursos);

            }
            catch (Exception ex)
            {
                Utilidades.HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Inicializa la rejilla de activo de resumen
        /// </summary>
        private void InicializarGridLiqPatrIzq()
        {
            try
            {
                // ConfigurarGrid applies the shared grid settings before the row and column
                // headers are hidden and the columns added.
                Hapf00UtilFunciones.ConfigurarGrid(dgv0LiqPatrIzq);
                dgv0LiqPatrIzq.RowHeadersVisible = false;
                dgv0LiqPatrIzq.ColumnHeadersVisible = false;

                // Columns are added in the order texto, boton, indice, importe, nombre. The
                // handlers rely on this order when they colour cells by positions 0 to 3. boton is
                // a TipoButtonDisable column, whose cells the formatting and click handlers cast
                // to DataGridViewDisableButtonCell.
                Hapf00UtilFunciones.AddColumnRejilla(dgv0LiqPatrIzq, "", 322, true, true,
                                                    DataGridViewContentAlignment.MiddleLeft,
                                                    "texto", Hapf00UtilFunciones.TipoColumna.TipoTextBox);

                Hapf00UtilFunciones.AddColumnRejilla(dgv0LiqPatrIzq, "", 25, true, true,
                                                    DataGridViewContentAlignment.MiddleCenter,
                                                    "boton", Hapf00UtilFunciones.TipoColumna.TipoButtonDisable);

                Hapf00UtilFunciones.AddColumnRejilla(dgv0LiqPatrIzq, "", 25, true, true,
                                                    DataGridViewContentAlignment.MiddleLeft,
                                                    "indice", Hapf00UtilFunciones.TipoColumna.TipoTextBox);

                Hapf00UtilFunciones.AddColumnRejilla(dgv0LiqPatrIzq, "", 113, true, true,
                                                    DataGridViewContentAlignment.MiddleRight,
                                                    "importe", Hapf00UtilFunciones.TipoColumna.TipoTextBoxConFormato);

                // nombre gets width 0 and false where the other columns pass true; it pairs each
                // row with a name of the form txt1IMPORnn.
                Hapf00UtilFunciones.AddColumnRejilla(dgv0LiqPatrIzq, "", 0, false, true,
                                                DataGridViewContentAlignment.MiddleLeft,
                                                "nombre", Hapf00UtilFunciones.TipoColumna.TipoTextBox);

                // Row height is set on the template before any row is added, so every row added
                // below takes it.
                dgv0LiqPatrIzq.RowTemplate.Height = 24;

                //estas 3 rows estan invisibles
                dgv0LiqPatrIzq.Rows.Add(new object[] { "", "", "", "", "" });
                dgv0LiqPatrIzq.Rows.Add(new object[] { "", "", "", "", "" });
                dgv0LiqPatrIzq.Rows.Add(new object[] { "", "", "", "", "" });

                // Each visible row holds the type's literal, an empty button cell, the type number
                // as a string, an empty amount and the matching name. For example, type 5 becomes
                // (literal Tipo05, "", "5", "", "txt1IMPOR05").
                dgv0LiqPatrIzq.Rows.Add(new object[] { HAPF00.Logica.Hapf00Puente.ObtenerLiteral("Tipo01"), "", "1", "", "txt1IMPOR01" });
                dgv0LiqPatrIzq.Rows.Add(new object[] { HAPF00.Logica.Hapf00Puente.ObtenerLiteral("Tipo02"), "", "2", "", "txt1IMPOR02" });
                dgv0LiqPatrIzq.Rows.Add(new object[] { HAPF00.Logica.Hapf00Puente.ObtenerLiteral("Tipo03"), "", "3", "", "txt1IMPOR03" });
                dgv0LiqPatrIzq.Rows.Add(new object[] { HAPF00.Logica.Hapf00Puente.ObtenerLiteral("Tipo04"), "", "4", "", "txt1IMPOR04" });
                dgv0LiqPatrIzq.Rows.Add(new object[] { HAPF00.Logica.Hapf00Puente.ObtenerLiteral("Tipo05"), "", "5", "", "txt1IMPOR05" });
                dgv0LiqPatrIzq.Rows.Add(new object[] { HAPF00.Logica.Hapf00Puente.ObtenerLiteral("Tipo06"), "", "6", "", "txt1IMPOR06" });
                dgv0LiqPatrIzq.Rows.Add(new object[] { HAPF00.Logica.Hapf00Puente.ObtenerLiteral("Tipo07"), "", "7", "", "txt1IMPOR07" });
                dgv0LiqPatrIzq.Rows.Add(new object[] { HAPF00.Logica.Hapf00Puente.ObtenerLiteral("Tipo08"), "", "8", "", "txt1IMPOR08" });
                dgv0LiqPatrIzq.Rows.Add(new object[] { HAPF00.Logica.Hapf00Puente.ObtenerLiteral("Tipo09"), "", "9", "", "txt1IMPOR09" });
                dgv0LiqPatrIzq.Rows.Add(new object[] { HAPF00.Logica.Hapf00Puente.ObtenerLiteral("Tipo10"), "", "10", "", "txt1IMPOR10" });
                dgv0LiqPatrIzq.Rows.Add(new object[] { HAPF00.Logica.Hapf00Puente.ObtenerLiteral("Tipo11"), "", "11", "", "txt1IMPOR11" });
                dgv0LiqPatrIzq.Rows.Add(new object[] { HAPF00.Logica.Hapf00Puente.ObtenerLiteral("Tipo12"), "", "12", "", "txt1IMPOR12" });
                dgv0LiqPatrIzq.Rows.Add(new object[] { HAPF00.Logica.Hapf00Puente.ObtenerLiteral("Tipo13"), "", "13", "", "txt1IMPOR13" });
                dgv0LiqPatrIzq.Rows.Add(new object[] { HAPF00.Logica.Hapf00Puente.ObtenerLiteral("Tipo14"), "", "14", "", "txt1IMPOR14" });
                dgv0LiqPatrIzq.Rows.Add(new object[] { HAPF00.Logica.Hapf00Puente.ObtenerLiteral("Tipo15"), "", "15", "", "txt1IMPOR15" });
                dgv0LiqPatrIzq.Rows.Add(new object[] { HAPF00.Logica.Hapf00Puente.ObtenerLiteral("Tipo16"), "", "16", "", "txt1IMPOR16" });
                dgv0LiqPatrIzq.Rows.Add(new object[] { HAPF00.Logica.Hapf00Puente.ObtenerLiteral("Tipo17"), "", "17", "", "txt1IMPOR17" });
                dgv0LiqPatrIzq.Rows.Add(new object[] { HAPF00.Logica.Hapf00Puente.ObtenerLiteral("Tipo18"), "", "18", "", "txt1IMPOR18" });
                dgv0LiqPatrIzq.Rows.Add(new object[] { HAPF00.Logica.Hapf00Puente.ObtenerLiteral("Tipo19"), "", "19", "", "txt1IMPOR19" });

                // The three placeholder rows at positions 0 to 2 are hidden, so the first visible
                // row is type 1 at position 3.
                dgv0LiqPatrIzq.Rows[0].Visible = false;
                dgv0LiqPatrIzq.Rows[1].Visible = false;
                dgv0LiqPatrIzq.Rows[2].Visible = false;

            }
            catch (Exception ex)
            {
                Utilidades.HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Inicializa la rejilla de pasivo de resumen
        /// </summary>
        private void InicializarGridLiqPatrDer()
        {
            try
            {
                Hapf00UtilFunciones.ConfigurarGrid(dgv0LiqPatrDer);
                dgv0LiqPatrDer.RowHeadersVisible = false;
                dgv0LiqPatrDer.ColumnHeadersVisible = false;

                // The same five columns in the same order as the left grid, so the position-based
                // colouring in the right-hand handlers lines up too.
                Hapf00UtilFunciones.AddColumnRejilla(dgv0LiqPatrDer, "", 322, true, true,
                                                    DataGridViewContentAlignment.MiddleLeft,
                                                    "texto", Hapf00UtilFunciones.TipoColumna.TipoTextBox);

                Hapf00UtilFunciones.AddColumnRejilla(dgv0LiqPatrDer, "", 25, true, true,
                                                    DataGridViewContentAlignment.MiddleCenter,
                                                    "boton", Hapf00UtilFunciones.TipoColumna.TipoButtonDisable);

                Hapf00UtilFunciones.AddColumnRejilla(dgv0LiqPatrDer, "", 25, true, true,
                                                    DataGridViewContentAlignment.MiddleLeft,
                                                    "indice", Hapf00UtilFunciones.TipoColumna.TipoTextBox);

                Hapf00UtilFunciones.AddColumnRejilla(dgv0LiqPatrDer, "", 113, true, true,
                                                    DataGridViewContentAlignment.MiddleRight,
                                                    "importe", Hapf00UtilFunciones.TipoColumna.TipoTextBoxConFormato);

                Hapf00UtilFunciones.AddColumnRejilla(dgv0LiqPatrDer, "", 0, false, true,
                                                DataGridViewContentAlignment.MiddleLeft,
                                                "nombre", Hapf00UtilFunciones.TipoColumna.TipoTextBox);



                dgv0LiqPatrDer.RowTemplate.Height = 24;

                // Three blank rows take positions 0 to 2 here as well, and are hidden at the end.
                dgv0LiqPatrDer.Rows.Add(new object[] { "", "", "", "", "" });
                dgv0LiqPatrDer.Rows.Add(new object[] { "", "", "", "", "" });
                dgv0LiqPatrDer.Rows.Add(new object[] { "", "", "", "", "" });

                // Rows follow display order, not numeric order: types 90 and 91 sit between 25 and
                // 26.
                dgv0LiqPatrDer.Rows.Add(new object[] { HAPF00.Logica.Hapf00Puente.ObtenerLiteral("Tipo20"), "", "20", "", "txt1IMPOR20" });
                dgv0LiqPatrDer.Rows.Add(new object[] { HAPF00.Logica.Hapf00Puente.ObtenerLiteral("Tipo21"), "", "21", "", "txt1IMPOR21" });
                dgv0LiqPatrDer.Rows.Add(new object[] { HAPF00.Logica.Hapf00Puente.ObtenerLiteral("Tipo22"), "", "22", "", "txt1IMPOR22" });
                dgv0LiqPatrDer.Rows.Add(new object[] { HAPF00.Logica.Hapf00Puente.ObtenerLiteral("Tipo23"), "", "23", "", "txt1IMPOR23" });
                dgv0LiqPatrDer.Rows.Add(new object[] { HAPF00.Logica.Hapf00Puente.ObtenerLiteral("Tipo24"), "", "24", "", "txt1IMPOR24" });
                dgv0LiqPatrDer.Rows.Add(new object[] { HAPF00.Logica.Hapf00Puente.ObtenerLiteral("Tipo25"), "", "25", "", "txt1IMPOR25" });
                dgv0LiqPatrDer.Rows.Add(new object[] { HAPF00.Logica.Hapf00Puente.ObtenerLiteral("Tipo90"), "", "90", "", "txt1IMPOR90" });
                dgv0LiqPatrDer.Rows.Add(new object[] { HAPF00.Logica.Hapf00Puente.ObtenerLiteral("Tipo91"), "", "91", "", "txt1IMPOR91" });
                dgv0LiqPatrDer.Rows.Add(new object[] { HAPF00.Logica.Hapf00Puente.ObtenerLiteral("Tipo26"), "", "26", "", "txt1IMPOR26" });
                dgv0LiqPatrDer.Rows.Add(new object[] { HAPF00.Logica.Hapf00Puente.ObtenerLiteral("Tipo27"), "", "27", "", "txt1IMPOR27" });
                dgv0LiqPatrDer.Rows.Add(new object[] { HAPF00.Logica.Hapf00Puente.ObtenerLiteral("Tipo28"), "", "28", "", "txt1IMPOR28" });
                dgv0LiqPatrDer.Rows.Add(new object[] { HAPF00.Logica.Hapf00Puente.ObtenerLiteral("Tipo29"), "", "29", "", "txt1IMPOR29" });
                dgv0LiqPatrDer.Rows.Add(new object[] { HAPF00.Logica.Hapf00Puente.ObtenerLiteral("Tipo30"), "", "30", "", "txt1IMPOR30" });
                dgv0LiqPatrDer.Rows.Add(new object[] { HAPF00.Logica.Hapf00Puente.ObtenerLiteral("Tipo31"), "", "31", "", "txt1IMPOR31" });
                dgv0LiqPatrDer.Rows.Add(new object[] { HAPF00.Logica.Hapf00Puente.ObtenerLiteral("Tipo50"), "", "50", "", "txt1IMPOR50" });
                dgv0LiqPatrDer.Rows.Add(new object[] { HAPF00.Logica.Hapf00Puente.ObtenerLiteral("Tipo51"), "", "51", "", "txt1IMPOR51" });
                dgv0LiqPatrDer.Rows.Add(new object[] { HAPF00.Logica.Hapf00Puente.ObtenerLiteral("Tipo57"), "", "57", "", "txt1IMPOR57" });
                dgv0LiqPatrDer.Rows.Add(new object[] { HAPF00.Logica.Hapf00Puente.ObtenerLiteral("Tipo61"), "", "61", "", "txt1IMPOR61" });
                dgv0LiqPatrDer.Rows[0].Visible = false;
                dgv0LiqPatrDer.Rows[1].Visible = false;
                dgv0LiqPatrDer.Rows[2].Visible = false;

            }
            catch (Exception ex)
            {
                Utilidades.HAPF00UtilErrores.TratamientoError(ex);
            }
        }


        /// <summary>
        /// Función de calculo.
        /// </summary>
        public override bool CalculaPantalla()
        {
            // Overrides the base form's calculation method and reports whether CalculaPatrimonio
            // succeeded; after an exception it returns false once TratamientoError has run.
            try
            {
                if (CalculaPatrimonio()) return true;
                return false;
            }
            catch (Exception ex)
            {
                Utilidades.HAPF00UtilErrores.TratamientoError(ex);
                return false;
            }
        }


        /// <summary>
        /// Si hay datos de vivienda habitual sin cerrar se avisa.
        /// </summary>
        /// <returns></returns>
        private bool ComprobarVivHabitual()
        {
            // Starts true, so an empty THFPTBIE result means there is nothing to warn about.
            bool bResultado = true;
            // The current Carpeta00 state is copied aside before any query changes it. The finally
            // block copies it back, so callers get the state unchanged whether the method returns
            // inside the loop, falls through, or fails.
            FensaFen.Negocio.Estado _estadoAux = new FensaFen.Negocio.Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(_estadoAux);
            try
            {
                // Each query clears the shared state and rebuilds only what it needs, keeping
                // numCar from the saved copy; this one selects tipo 1 records of THFPTBIE.
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.numCar = _estadoAux.numCar;
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THFPTBIE";
                Hapf00Declaraciones.Carpeta00.estado.tipo = 1;
                Dictionary<string, object>[] tabla = Logica.Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thfptBIE);
                // Any THFPTBIE record makes the result false until some record finds a tipo 24
                // THFPT0TL row with the same NUMSEC, which returns true at once. Example: records
                // with NUMSEC 1 and 2 and one total with NUMSEC 2 return true on the second pass;
                // with no matching total the result is false.
                foreach (Dictionary<string, object> reg in tabla)
                {
                    //se han introducido los datos, pues ya lo he avisado
                    bResultado = false;

                    Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                    Hapf00Declaraciones.Carpeta00.estado.numCar = _estadoAux.numCar;
                    Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THFPT0TL";
                    Hapf00Declaraciones.Carpeta00.estado.tipo = 24;
                    // The totals query runs again for each THFPTBIE record, overwriting the shared
                    // state each time.
                    Dictionary<string, object>[] tablatot = Logica.Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thfpt0TL);
                    Int16 num = Convert.ToInt16(reg["NUMSEC"].ToString());
                    foreach (Dictionary<string, object> regtot in tablatot)
                    {
                        if (Convert.ToInt16(regtot["NUMSEC"].ToString()) == num)
                        { bResultado = true; return bResultado; }
                    }
                }

                return bResultado;
            }
            catch (Exception ex)
            {
                Utilidades.HAPF00UtilErrores.TratamientoError(ex);
            }
            finally
            {
                _estadoAux.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
            // Reached only after an exception, returning whatever bResultado held when it was
            // raised.
            return bResultado;
        }

        /// <summary>
        /// Calcula el patrimonio
        /// </summary>
        private bool CalculaPatrimonio()
        {
            // Stays false unless the calculation reports error 0; an exception also leaves it
            // false.
            bool bResultado = false;
            try
            {
                string sDatosCalculo = "";
                int nError = 0;
                // HAPFPatrimonio receives the shared parameters, data folder and quotas, and
                // through the ref arguments it can replace TablaActual, nError and sDatosCalculo.
                VelreLor.Presentacion.HAPFPatrimonio hc0001 = new VelreLor.Presentacion.HAPFPatrimonio();
                hc0001.CalculaPatrimonio(Hapf00Declaraciones.ParametrosGenerales, Hapf00Declaraciones.Carpeta00,
                       Hapf00Declaraciones.Cuotas, ref Hapf00Declaraciones.TablaActual, ref nError, ref sDatosCalculo);
                // A nonzero nError is shown as the message with that code, and the method then
                // reports failure.
                if (nError != 0) Hapf00UtilFunciones.MsgError(nError);
                else bResultado = true;
            }
            catch (Exception ex)
            {
                Utilidades.HAPF00UtilErrores.TratamientoError(ex);
            }
            return bResultado;
        }


        /// <summary>
        /// Decide si visualizar o no el boton de fueraplaso y compentarios
        /// </summary>
        private void VisualizarFueraPlazoComp()
        {
            try
            {
                // Starts hidden; the branches below decide whether the out-of-period button shows.
                bool bPasa = false;

                // In consulting mode the button shows if any THFPT0DE record has STTCOM "S" or a
                // nonzero IMPOR62, IMPOR64 or IMPOR65; empty amounts are skipped before
                // conversion. Example: STTCOM "N", IMPOR62 "0", IMPOR64 "" and IMPOR65 "0" leave
                // it hidden unless the liquidation is provisional.
                if (Hapf00Declaraciones.ParametrosGenerales.ESConsulta)
                {
                    //si tiene los atributos con valores
                    Dictionary<string, object>[] tabla = (Dictionary<string, object>[])FensaFen.Utilidades.HAPFUtilDiccionario.TablaCorrespondiente(Hapf00Declaraciones.Carpeta00.thfpt0DE);
                    foreach (Dictionary<string, object> reg in tabla)
                    {

                        if (reg["STTCOM"].ToString() == "S" ||
                        (reg["IMPOR62"].ToString() != "" && Convert.ToDecimal(reg["IMPOR62"].ToString()) != 0 ) ||
                        (reg["IMPOR64"].ToString() != "" && Convert.ToDecimal(reg["IMPOR64"].ToString()) != 0) ||
                        (reg["IMPOR65"].ToString() != "" && Convert.ToDecimal(reg["IMPOR65"].ToString()) != 0))
                        { bPasa = true; break; }
                    }

                    // In consulting mode a provisional liquidation shows the button whatever the
                    // records hold.
                    if (Hapf00Declaraciones.LiquidacionProvisional) bPasa = true;
                }
                else if (Hapf00Declaraciones.Fechas.STCamp != "S")
                {
                    // Outside consulting mode the button shows whenever Fechas.STCamp is anything
                    // other than "S", including an empty value.
                    bPasa = true;
                }
                else
                {
                    // With STCamp equal to "S", only a provisional liquidation shows it; together
                    // with the branches above, a provisional liquidation sees the button in every
                    // case.
                    if (Hapf00Declaraciones.LiquidacionProvisional) bPasa = true;
                }
                btnFueraPlazoComp.Visible = bPasa;
            }
            catch (Exception ex)
            {
                Utilidades.HAPF00UtilErrores.TratamientoError(ex);
            }
        }




        #endregion

        /// <summary>
        /// Llama a la pantalla de  Fuera de Plazo y Comentarios
        /// </summary>
        private void BtnFueraPlazoCompClick(object sender, EventArgs e)
        {
            try
            {
                // SubPantalla is set to 3 here, rather than to a row's type as on the grid paths.
                // The out-of-period form is modal, owned by FormLlamante, and disposed after it
                // closes.
                Hapf00Declaraciones.SubPantalla = 3;
                Hapf00UtilFunciones.GuardarSalir(this, false);
                HAPFFrm30FueraCampania frm = new HAPFFrm30FueraCampania(FormLlamante, null);
                frm.ShowDialog(FormLlamante);
                frm.Dispose();
            }
            catch(Exception ex)
            {
                Utilidades.HAPF00UtilErrores.TratamientoError(ex);
            }
        }


        /// <summary>
        /// Consulta de la declaración: muestra el aviso de proceso mientras dura.
        /// </summary>
        private void BtnConsultaClick(object sender, EventArgs e)
        {
            try
            {
                // The label is shown and repainted at once, because the handler runs on the UI
                // thread and the form would not otherwise repaint until it returns. The finally
                // block hides the label and restores the cursor even after an error.
                lblProceso.Visible = true;
                lblProceso.Refresh();
                Hapf00UtilFunciones.CursorEspera();
            }
            catch (Exception ex)
            {
                Utilidades.HAPF00UtilErrores.TratamientoError(ex);
            }
            finally
            {
                lblProceso.Visible = false;
                Hapf00UtilFunciones.CursorDefecto();
            }
        }

        /// <summary>
        /// Duplica la declaración
        /// </summary>
        private void BtnDuplicarClick(object sender, EventArgs e)
        {
            try
            {
                // This handler is reached only while btnDuplicar is enabled and visible;
                // PreparaPantalla rules that out in consulting mode and for OrigenValvator.
                // GuardarSalir(this, false) runs before HapfFrm35Duplicar takes over, as on the
                // other navigation paths.
                Hapf00UtilFunciones.GuardarSalir(this, false);
                Hapf00UtilFunciones.IraSubPantalla(FormLlamante, this, new HapfFrm35Duplicar(), false);
            }
            catch (Exception ex)
            {
                Utilidades.HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Proceso de botón datos del declarante.
        /// </summary>
        private void BtnDatosDeclaranteClick(object sender, EventArgs e)
        {
            try
            {
                // GuardarSalir runs before FormLlamante takes over and opens the declarant screen.
                Hapf00UtilFunciones.GuardarSalir(this, false);
                FormLlamante.IRPantallaDatosDeclarante();
            }
            catch (Exception ex)
            {
                Utilidades.HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        #region Iconos

        /// <summary>
        /// Inicio.
        /// </summary>
        private void RellenarDatosCarga()
        {
            try
            {
                // Selects THFPT0DE with tipo 0 and numSec 0 in the shared state and leaves numCar
                // as it is. The load handler calls this before CalculaPatrimonio and
                // CargarPantalla, which both work from this state.
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THFPT0DE";
                Hapf00Declaraciones.Carpeta00.estado.tipo = 0;
                Hapf00Declaraciones.Carpeta00.estado.numSec = 0;
            }
            catch (Exception ex)
            {
                Utilidades.HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        #endregion

    }
}
