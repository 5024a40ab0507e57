/*
 * Shows the records of one declaration sub-screen in a grid, with their total, and lets the user
 * add, delete or open a record, or save or cancel. On load, RellenarDatosCarga writes the table
 * name and type into the shared Hapf00Declaraciones.Carpeta00.estado. InicializarGridBienes then
 * builds the columns and two hidden template rows, CargarPantalla fills the grid, and for the two
 * urban types CargarReferenciaCatastral merges in a text column. Each button handler communicates
 * through that same static state, chiefly estado.numSec, before moving to another screen with
 * IraSubPantalla. Two flags keep Msg1BienesRowEnter from changing the buttons while the grid is
 * being filled or reloaded.
 */
#region

using System;
using System.Windows.Forms;
using HAPF00.Logica;
using HAPF00.Negocio;
using HAPF00.Utilidades;
using VelreLor.Presentacion;
using VelreLor.Utilidades;
using FensaFen.Negocio;
using FensaFen.Utilidades;

#endregion

namespace HAPF00.Presentacion
{
    public partial class HapfFrm05SeleccionDetalle : PantallaMarco
    {
        /// <summary>
        /// True only while the Load handler runs, so row-enter events raised as the grid is filled
        /// do not enable or disable the buttons.
        /// </summary>
        private bool bolCargaPantalla;
        /// <summary>
        /// True only while BtnBajaClick clears and reloads the screen, for the same reason as
        /// bolCargaPantalla.
        /// </summary>
        private bool bolBorrarDatos;

        public HapfFrm05SeleccionDetalle()
        {
            try
            {
                // Any exception while building the controls goes to TratamientoError instead of
                // propagating out of the constructor.
                InitializeComponent();
            }
            catch (Exception e)
            {
                HAPF00UtilErrores.TratamientoError(e);
            }
        }

        private void HapfFrm05SeleccionDetalleLoad(object sender, EventArgs e)
        {
            try
            {
                // Set before the grid exists, because building and filling it raises RowEnter
                // events.
                bolCargaPantalla = true;
                // Runs first so that the shared estado already names the table and type when the
                // rest of the load reads it.
                RellenarDatosCarga();
                // Adds the columns and the two hidden rows at indexes 0 and 1, so loaded data rows
                // start at index 2.
                InicializarGridBienes();
                Hapf00UtilFunciones.CargarPantalla(this, true);

                //las pantallas 1 y 7 leen los campos reales de la tabla, pero deben llevar además una Referencia Catastral, lo incluimos
                if (Hapf00UtilFunciones.TipoPantalla() == (int)Hapf00UtilFunciones.TipoPantallaSeleccion.Urbana ||
                    Hapf00UtilFunciones.TipoPantalla() == (int)Hapf00UtilFunciones.TipoPantallaSeleccion.UrbanaComplementaria)
                    CargarReferenciaCatastral();

                // Comes after the grid is filled, because MarcarFila searches the loaded rows for
                // the remembered sequence.
                PreparaPantalla();
                Hapf00UtilFunciones.Inicializar(this);

                // Runs last, so in consultation mode its settings override anything the earlier
                // steps enabled.
                ModoConsulta();

                // From here on, row changes made by the user reach Msg1BienesRowEnter.
                bolCargaPantalla = false;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private void RellenarDatosCarga()
        {
            try
            {
                // estado.tipo takes the sub-screen number; CargarReferenciaCatastral later reads
                // it back as the NUMDEC to match.
                Hapf00Declaraciones.Carpeta00.estado.tipo = Hapf00Declaraciones.SubPantalla;
                // Each listed sub-screen maps to one of two tables. Any other value leaves
                // nomTabla as it already was.
                switch (Hapf00Declaraciones.SubPantalla)
                {
                    case 1:
                    case 2:
                    case 3:
                    case 5:
                    case 6:
                    case 8:
                    case 9:
                    case 17:
                    case 18:
                    case 19:
                    case 20:
                    case 21:
                    case 22:
                    case 23:
                    case 25:
                    case 90:
                    case 91:
                        Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THFPTBIE";
                        break;

                    case 11:
                    case 12:
                    case 13:
                    case 14:
                    case 15:
                    case 16:
                        Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THFPTVAL";
                        break;
                }
                // Zero means no record is chosen yet. The Alta, Baja and Modificacion handlers set
                // numSec before they use it.
                Hapf00Declaraciones.Carpeta00.estado.numSec = 0;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private void PreparaPantalla()
        {
            try
            {
                MarcarFila();
                DeshabilitarCampos();
                // Locks the menu while this screen is open. Only a successful save or cancel
                // unlocks it again.
                Hapf00UtilFunciones.BloqMenu(this, true);
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private void BtnGuardarCancelarClick(object sender, EventArgs e)
        {
            try
            {
                // Both buttons share this handler, and the pressed button's Index is passed to
                // GuardarCancelar.
                var intIndice = (((BotonConFormato)(sender)).Index);
                // Only when GuardarCancelar returns true is the menu unlocked and the summary
                // screen HapfFrm04Resumen opened.
                if (Hapf00UtilPuente.GuardarCancelar(this, intIndice, true, "", true, false))
                {
                    Hapf00UtilFunciones.BloqMenu(this, false);
                    Hapf00UtilFunciones.IraSubPantalla(FormLlamante, this, new HapfFrm04Resumen(), false);
                }

                // Clears SubPantalla for Index 1 whether or not GuardarCancelar succeeded.
                if (intIndice == 1)
                    Hapf00Declaraciones.SubPantalla = 0;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// Solamente si estamos en modo consulta, tenemos que mostrarlo como consulta y que no pueda ir
        /// a ningún sitio
        /// </summary>
        public void ModoConsulta()
        {
            try
            {
                // Add and delete are turned off, but Modificacion stays enabled and is only
                // relabelled. Double-clicking a row therefore still opens the record.
                if (Hapf00Declaraciones.ParametrosGenerales.ESConsulta)
                {
                    btnAlta.Enabled = false;
                    btnBaja.Enabled = false;
                    btnModificacion.Text = Hapf00Puente.ObtenerLiteral("botonConsulta");
                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private void InicializarGridBienes()
        {
            try
            {
                // The shared configuration is applied first; the settings below then override the
                // row header and row height.
                Hapf00UtilFunciones.ConfigurarGrid(msg1Bienes);
                msg1Bienes.RowHeadersVisible = false;
                msg1Bienes.RowTemplate.Height = 18;

                // These four screen types share a six-column layout, and every other type gets
                // eight columns. Later code addresses columns by index, so the order of
                // AddColumnRejilla calls matters.
                if (Hapf00UtilFunciones.TipoPantalla() == (int)Hapf00UtilFunciones.TipoPantallaSeleccion.Urbana ||
                    Hapf00UtilFunciones.TipoPantalla() == (int)Hapf00UtilFunciones.TipoPantallaSeleccion.Rustica ||
                    Hapf00UtilFunciones.TipoPantalla() == (int)Hapf00UtilFunciones.TipoPantallaSeleccion.Fideicomiso ||
                    Hapf00UtilFunciones.TipoPantalla() == (int)Hapf00UtilFunciones.TipoPantallaSeleccion.UrbanaComplementaria)
                {
                    // Column 0, named numsec, holds each record's sequence number. MarcarFila,
                    // BtnBajaClick, BtnModificacionClick and CargarReferenciaCatastral all read
                    // it, even though it is hidden.
                    Hapf00UtilFunciones.AddColumnRejilla(msg1Bienes, "", 50, true, false, DataGridViewContentAlignment.MiddleRight, "numsec", Hapf00UtilFunciones.TipoColumna.TipoTextBox);
                    Hapf00UtilFunciones.AddColumnRejilla(msg1Bienes, "", 50, true, false, DataGridViewContentAlignment.MiddleLeft, "descrip", Hapf00UtilFunciones.TipoColumna.TipoTextBox);
                    Hapf00UtilFunciones.AddColumnRejilla(msg1Bienes, "", 50, true, false, DataGridViewContentAlignment.MiddleLeft, "refcat", Hapf00UtilFunciones.TipoColumna.TipoTextBox);
                    Hapf00UtilFunciones.AddColumnRejilla(msg1Bienes, "", 50, true, false, DataGridViewContentAlignment.MiddleCenter, "feccon", Hapf00UtilFunciones.TipoColumna.TipoTextBox);
                    Hapf00UtilFunciones.AddColumnRejilla(msg1Bienes, "", 50, true, false, DataGridViewContentAlignment.MiddleRight, "portit", Hapf00UtilFunciones.TipoColumna.TipoTextBox);
                    Hapf00UtilFunciones.AddColumnRejilla(msg1Bienes, "", 50, true, false, DataGridViewContentAlignment.MiddleRight, "valpar", Hapf00UtilFunciones.TipoColumna.TipoTextBox);

                    // Fideicomiso is the only type in this layout whose description column gets a
                    // different header.
                    if (Hapf00UtilFunciones.TipoPantalla() == (int)Hapf00UtilFunciones.TipoPantallaSeleccion.Urbana ||
                        Hapf00UtilFunciones.TipoPantalla() == (int)Hapf00UtilFunciones.TipoPantallaSeleccion.Rustica ||
                        Hapf00UtilFunciones.TipoPantalla() == (int)Hapf00UtilFunciones.TipoPantallaSeleccion.UrbanaComplementaria)
                        msg1Bienes.Columns[1].HeaderText = Hapf00Puente.ObtenerLiteral("HAPFFRM05_t01");
                    else
                        msg1Bienes.Columns[1].HeaderText = Hapf00Puente.ObtenerLiteral("HAPFFRM05_t02");
                    msg1Bienes.Columns[2].HeaderText = Hapf00Puente.ObtenerLiteral("HAPFFRM05_t03");
                    msg1Bienes.Columns[3].HeaderText = Hapf00Puente.ObtenerLiteral("HAPFFRM05_t04");
                    msg1Bienes.Columns[4].HeaderText = Hapf00Puente.ObtenerLiteral("HAPFFRM05_t05");
                    msg1Bienes.Columns[5].HeaderText = Hapf00Puente.ObtenerLiteral("HAPFFRM05_t06");

                    // Row 0 holds one field name per column. For the two urban types the refcat
                    // cell is "txt0REFCAT"; for the others it is "txt1REFCAT".
                    if (Hapf00UtilFunciones.TipoPantalla() == (int)Hapf00UtilFunciones.TipoPantallaSeleccion.Urbana ||
                        Hapf00UtilFunciones.TipoPantalla() == (int)Hapf00UtilFunciones.TipoPantallaSeleccion.UrbanaComplementaria)
                        msg1Bienes.Rows.Add("txt1NUMSEC", "txt1DESCRIP", "txt0REFCAT", "txt1FECCON", "txt1PORTIT", "txt1VALPAR");
                    else
                        msg1Bienes.Rows.Add("txt1NUMSEC", "txt1DESCRIP", "txt1REFCAT", "txt1FECCON", "txt1PORTIT", "txt1VALPAR");

                    // The Tag marks row 0 as the field-name row (FILCAM) and row 1 as the type row
                    // (FILTIP). Row 1 carries "P" under portit and "I" under valpar, and is empty
                    // elsewhere.
                    msg1Bienes.Rows[0].Tag = "FILCAM";
                    msg1Bienes.Rows.Add("", "", "", "", "P", "I");
                    msg1Bienes.Rows[1].Tag = "FILTIP";
                }
                else
                {
                    // The eight-column layout keeps numsec and descrip at 0 and 1 and portit and
                    // valpar at 6 and 7, with four extra columns in between.
                    Hapf00UtilFunciones.AddColumnRejilla(msg1Bienes, "", 50, true, false, DataGridViewContentAlignment.MiddleRight, "numsec", Hapf00UtilFunciones.TipoColumna.TipoTextBox);
                    Hapf00UtilFunciones.AddColumnRejilla(msg1Bienes, "", 50, true, false, DataGridViewContentAlignment.MiddleLeft, "descrip", Hapf00UtilFunciones.TipoColumna.TipoTextBox);

                    Hapf00UtilFunciones.AddColumnRejilla(msg1Bienes, "", 50, true, false, DataGridViewContentAlignment.MiddleLeft, "numcuen", Hapf00UtilFunciones.TipoColumna.TipoTextBox);
                    Hapf00UtilFunciones.AddColumnRejilla(msg1Bienes, "", 50, true, false, DataGridViewContentAlignment.MiddleRight, "numtit", Hapf00UtilFunciones.TipoColumna.TipoTextBox);
                    Hapf00UtilFunciones.AddColumnRejilla(msg1Bienes, "", 50, true, false, DataGridViewContentAlignment.MiddleRight, "valuni", Hapf00UtilFunciones.TipoColumna.TipoTextBox);
                    Hapf00UtilFunciones.AddColumnRejilla(msg1Bienes, "", 50, true, false, DataGridViewContentAlignment.MiddleLeft, "numpol", Hapf00UtilFunciones.TipoColumna.TipoTextBox);

                    Hapf00UtilFunciones.AddColumnRejilla(msg1Bienes, "", 50, true, false, DataGridViewContentAlignment.MiddleRight, "portit", Hapf00UtilFunciones.TipoColumna.TipoTextBox);
                    Hapf00UtilFunciones.AddColumnRejilla(msg1Bienes, "", 50, true, false, DataGridViewContentAlignment.MiddleRight, "valpar", Hapf00UtilFunciones.TipoColumna.TipoTextBox);

                    // The description header depends on the type, with three possible literals.
                    if (Hapf00UtilFunciones.TipoPantalla() == (int)Hapf00UtilFunciones.TipoPantallaSeleccion.AclaracionObras)
                        msg1Bienes.Columns[1].HeaderText = Hapf00Puente.ObtenerLiteral("HAPFFRM05_t07");
                    else if (Hapf00UtilFunciones.TipoPantalla() == (int)Hapf00UtilFunciones.TipoPantallaSeleccion.AclaracionPolizaVida)
                        msg1Bienes.Columns[1].HeaderText = Hapf00Puente.ObtenerLiteral("HAPFFRM05_t02");
                    else
                        msg1Bienes.Columns[1].HeaderText = Hapf00Puente.ObtenerLiteral("HAPFFRM05_t11");
                    msg1Bienes.Columns[2].HeaderText = Hapf00Puente.ObtenerLiteral("HAPFFRM05_t08");
                    msg1Bienes.Columns[3].HeaderText = Hapf00Puente.ObtenerLiteral("HAPFFRM05_t09");
                    msg1Bienes.Columns[4].HeaderText = Hapf00Puente.ObtenerLiteral("HAPFFRM05_t10");
                    msg1Bienes.Columns[5].HeaderText = Hapf00Puente.ObtenerLiteral("HAPFFRM05_t12");
                    msg1Bienes.Columns[6].HeaderText = Hapf00Puente.ObtenerLiteral("HAPFFRM05_t05");
                    msg1Bienes.Columns[7].HeaderText = Hapf00Puente.ObtenerLiteral("HAPFFRM05_t06");

                    msg1Bienes.Rows.Add("txt1NUMSEC", "txt1DESCRIP", "txt1NUMCUEN", "txt1NUMTIT", "txt1VALUNI", "txt1NUMPOL", "txt1PORTIT", "txt1VALPAR");
                    msg1Bienes.Rows[0].Tag = "FILCAM";

                    msg1Bienes.Rows.Add("", "", "", "", "", "", "P", "I");
                    msg1Bienes.Rows[1].Tag = "FILTIP";
                }
                // Both template rows stay in the grid but are hidden, so only data rows from index
                // 2 are shown.
                msg1Bienes.Rows[0].Visible = false;
                msg1Bienes.Rows[1].Visible = false;


                // Every branch hides column 0 and sets widths per type. For Urbana the visible
                // columns are 500 + 250 + 80 + 100 = 930 pixels, which fits inside the 965-pixel
                // grid.
                if (Hapf00UtilFunciones.TipoPantalla() == (int)Hapf00UtilFunciones.TipoPantallaSeleccion.Urbana)
                {
                    msg1Bienes.Columns[0].Visible = false;
                    msg1Bienes.Columns[1].Width = 500;
                    msg1Bienes.Columns[2].Width = 250;
                    msg1Bienes.Columns[3].Visible = false;

                    msg1Bienes.Columns[4].Width = 80;
                    msg1Bienes.Columns[5].Width = 100;
                }
                else if (Hapf00UtilFunciones.TipoPantalla() == (int)Hapf00UtilFunciones.TipoPantallaSeleccion.Rustica)
                {
                    msg1Bienes.Columns[0].Visible = false;
                    msg1Bienes.Columns[1].Width = 600;
                    msg1Bienes.Columns[2].Visible = false;
                    msg1Bienes.Columns[3].Width = 150;

                    msg1Bienes.Columns[4].Width = 80;
                    msg1Bienes.Columns[5].Width = 100;
                }
                else if (Hapf00UtilFunciones.TipoPantalla() == (int)Hapf00UtilFunciones.TipoPantallaSeleccion.Fideicomiso)
                {
                    msg1Bienes.Columns[0].Visible = false;
                    msg1Bienes.Columns[1].Width = 750;
                    msg1Bienes.Columns[2].Visible = false;
                    msg1Bienes.Columns[3].Visible = false;

                    msg1Bienes.Columns[4].Width = 80;
                    msg1Bienes.Columns[5].Width = 100;
                }
                else if (Hapf00UtilFunciones.TipoPantalla() == (int)Hapf00UtilFunciones.TipoPantallaSeleccion.AclaracionObras)
                {
                    msg1Bienes.Columns[0].Visible = false;
                    msg1Bienes.Columns[1].Width = 600;
                    msg1Bienes.Columns[2].Width = 150;
                    msg1Bienes.Columns[3].Visible = false;
                    msg1Bienes.Columns[4].Visible = false;
                    msg1Bienes.Columns[5].Visible = false;

                    msg1Bienes.Columns[6].Width = 80;
                    msg1Bienes.Columns[7].Width = 100;
                }
                else if (Hapf00UtilFunciones.TipoPantalla() == (int)Hapf00UtilFunciones.TipoPantallaSeleccion.AclaracionPolizaVida)
                {
                    msg1Bienes.Columns[0].Visible = false;
                    msg1Bienes.Columns[1].Width = 500;
                    msg1Bienes.Columns[2].Visible = false;
                    msg1Bienes.Columns[3].Width = 125;
                    msg1Bienes.Columns[4].Width = 125;
                    msg1Bienes.Columns[5].Visible = false;

                    msg1Bienes.Columns[6].Width = 80;
                    msg1Bienes.Columns[7].Width = 100;
                }
                else if (Hapf00UtilFunciones.TipoPantalla() == (int)Hapf00UtilFunciones.TipoPantallaSeleccion.UrbanaComplementaria)
                {
                    msg1Bienes.Columns[0].Visible = false;
                    msg1Bienes.Columns[1].Width = 500;
                    msg1Bienes.Columns[2].Width = 250;
                    msg1Bienes.Columns[3].Visible = false;

                    msg1Bienes.Columns[4].Width = 80;
                    msg1Bienes.Columns[5].Width = 100;
                }
                else
                {
                    msg1Bienes.Columns[0].Visible = false;
                    msg1Bienes.Columns[1].Width = 600;
                    msg1Bienes.Columns[2].Visible = false;
                    msg1Bienes.Columns[3].Visible = false;
                    msg1Bienes.Columns[4].Visible = false;
                    msg1Bienes.Columns[5].Width = 150;

                    msg1Bienes.Columns[6].Width = 80;
                    msg1Bienes.Columns[7].Width = 100;
                }

                // Sorting is switched off so the two template rows stay at indexes 0 and 1 and
                // data rows start at 2. Code in this form addresses rows by those indexes.
                foreach (DataGridViewColumn oColumn in msg1Bienes.Columns)
                {
                    oColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        /// <summary>
        /// InicializarCamposPantalla
        /// </summary>
        /// <param name="pRegistroCargado">pRegistroCargado</param>
        public override void InicializarCamposPantalla(bool pRegistroCargado)
        {
            try
            {
                // Sums the VALPAR field of the current table for the current estado and formats it
                // with group separators and two decimals. Under an English culture, 1234.5 shows
                // as 1,234.50. TablaActual is passed by reference, so the call may replace it.
                txt0Total.Text = HAPFUtilCalculo.Sumatorio(Hapf00Declaraciones.Carpeta00.GetTabla(Hapf00Declaraciones.Carpeta00.estado.nomTabla), 
                                   Hapf00Declaraciones.Carpeta00.estado, 
                                   "VALPAR", 
                                   Hapf00Declaraciones.ParametrosGenerales, 
                                   ref Hapf00Declaraciones.TablaActual).ToString("#,##0.00");
                Hapf00UtilFunciones.InicializarTag(this);

                // Sets the caption above the grid. The label starts with "..." from the designer.
                lblTipo.Text = Hapf00UtilFunciones.LabelTipo();

                Hapf00UtilFunciones.CargarDeclarante(txt0CodNIFD, txt0NombreD);
            }
            catch (Exception ex)
            {
                // The error report is built from the pRegistroCargado flag.
                HAPF00UtilErrores.TratamientoError(ex, HAPFUtilTratamientoErrores.Error(pRegistroCargado.ToString()));
            }
        }

        /// <summary>
        /// CalculaPantalla
        /// </summary>
        /// <returns>bool</returns>
        public override bool CalculaPantalla()
        {
            try
            {
                // Output slots filled by CalculaPatrimonio through ref.
                var strNomBin = "";
                var intError = 0;

                var ComCalculo = new HAPFPatrimonio();
                ComCalculo.CalculaPatrimonio(Hapf00Declaraciones.ParametrosGenerales, Hapf00Declaraciones.Carpeta00, Hapf00Declaraciones.Cuotas, ref Hapf00Declaraciones.TablaActual, ref intError, ref strNomBin);
                // A non-zero error code only shows a message, and the method still returns true.
                // It returns false only when an exception is thrown.
                if (intError != 0)
                    Hapf00UtilFunciones.MsgError(intError);

                return true;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
                return false;
            }
        }

        private void BtnAltaClick(object sender, EventArgs e)
        {
            try
            {
                var tabla = Hapf00Declaraciones.Carpeta00.GetTabla(Hapf00Declaraciones.Carpeta00.estado.nomTabla);
                // The new record's sequence is the table's record count plus one. With 3 records,
                // numSec becomes 4.
                Hapf00Declaraciones.Carpeta00.estado.numSec = Convert.ToInt16(Hapf00Puente.NumeroRegistrosTabla(tabla) + 1);

                // The four property types open HapfFrm06Detalle, and every other type opens
                // HapfFrm07Detalle, as in BtnModificacionClick.
                if (Hapf00UtilFunciones.TipoPantalla() == (int)Hapf00UtilFunciones.TipoPantallaSeleccion.Urbana ||
                    Hapf00UtilFunciones.TipoPantalla() == (int)Hapf00UtilFunciones.TipoPantallaSeleccion.Rustica ||
                    Hapf00UtilFunciones.TipoPantalla() == (int)Hapf00UtilFunciones.TipoPantallaSeleccion.Fideicomiso ||
                    Hapf00UtilFunciones.TipoPantalla() == (int)Hapf00UtilFunciones.TipoPantallaSeleccion.UrbanaComplementaria)
                    Hapf00UtilFunciones.IraSubPantalla(FormLlamante, this, new HapfFrm06Detalle(), false);
                else
                    Hapf00UtilFunciones.IraSubPantalla(FormLlamante, this, new HapfFrm07Detalle(), false);
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private void BtnBajaClick(object sender, EventArgs e)
        {
            try
            {
                // Needs a selected row. Otherwise it shows message 46 and stops.
                if (msg1Bienes.CurrentRow == null || msg1Bienes.SelectedRows.Count == 0)
                {
                    Hapf00UtilFunciones.MsgError(46); //Es necesario seleccionar un registro
                    return;
                }

                // Stops RowEnter from changing the buttons while the screen is reloaded below.
                bolBorrarDatos = true;
                // Reads the sequence from the hidden column 0 of the first selected row.
                Hapf00Declaraciones.Carpeta00.estado.numSec = Convert.ToInt16(msg1Bienes.SelectedRows[0].Cells[0].Value);
                var dsTabla = Hapf00Declaraciones.Carpeta00.GetTabla(Hapf00Declaraciones.Carpeta00.estado.nomTabla);
                // Only when the table fetched for that numSec reports exactly one record does the
                // screen go through BorrarPanel and a reload. Any other count just resets numSec
                // to 0.
                if (Hapf00Puente.NumeroRegistrosTabla(dsTabla) == 1)
                {
                    Hapf00UtilFunciones.BorrarPanel(this);
                    // Both counters go back to 0, so the reload starts with no record chosen and
                    // MarcarFila selects nothing afterwards.
                    Hapf00Declaraciones.Carpeta00.estado.numSec = 0;
                    Hapf00Declaraciones.Secuencia = 0;
                    // Reloads with false, where the Load handler passes true.
                    Hapf00UtilFunciones.CargarPantalla(this, false);
                    //Si es Urbana o Urbana Complementaria, cargo la referencia Catastral
                    if (Hapf00UtilFunciones.TipoPantalla() == (int)Hapf00UtilFunciones.TipoPantallaSeleccion.Urbana ||
                        Hapf00UtilFunciones.TipoPantalla() == (int)Hapf00UtilFunciones.TipoPantallaSeleccion.UrbanaComplementaria)
                        CargarReferenciaCatastral();
                    // Reapplies the button disabling for whichever row is now selected.
                    DeshabilitarCampos();
                }
                else
                    Hapf00Declaraciones.Carpeta00.estado.numSec = 0;
                // Cleared only on the normal path; an exception skips this line.
                bolBorrarDatos = false;
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private void BtnModificacionClick(object sender, EventArgs e)
        {
            try
            {                
                // Same selection check and message as BtnBajaClick.
                if (msg1Bienes.CurrentRow == null || msg1Bienes.SelectedRows.Count == 0)
                {
                    Hapf00UtilFunciones.MsgError(46); //Es necesario seleccionar un registro
                    return;
                }
                // Takes the sequence from hidden column 0 and leaves it in estado for the detail
                // screen opened below.
                Hapf00Declaraciones.Carpeta00.estado.numSec = Convert.ToInt16(msg1Bienes.SelectedRows[0].Cells[0].Value);
                var dsTabla = Hapf00Declaraciones.Carpeta00.GetTabla(Hapf00Declaraciones.Carpeta00.estado.nomTabla);
                // If the fetched table does not hold exactly one record, numSec is reset and no
                // screen opens.
                if (Hapf00Puente.NumeroRegistrosTabla(dsTabla) != 1)
                {
                    Hapf00Declaraciones.Carpeta00.estado.numSec = 0;
                    return;
                }
                switch (Hapf00UtilFunciones.TipoPantalla())
                {
                    case (int)Hapf00UtilFunciones.TipoPantallaSeleccion.Urbana:
                    case (int)Hapf00UtilFunciones.TipoPantallaSeleccion.Rustica:
                    case (int)Hapf00UtilFunciones.TipoPantallaSeleccion.Fideicomiso:
                    case (int)Hapf00UtilFunciones.TipoPantallaSeleccion.UrbanaComplementaria:
                        Hapf00UtilFunciones.IraSubPantalla(FormLlamante, this, new HapfFrm06Detalle(), false);
                        break;
                    default:
                        Hapf00UtilFunciones.IraSubPantalla(FormLlamante, this, new HapfFrm07Detalle(), false);
                        break;
                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private void Msg1BienesCellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // RowIndex -1 is the column header row.
                if (e.RowIndex == -1) //Cabecera
                    return;
                // Goes through the button's enabled state, so a row whose buttons RowEnter or
                // DeshabilitarCampos turned off cannot be opened by double-click.
                if (btnModificacion.Enabled) BtnModificacionClick(new object(), new EventArgs());
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private void MarcarFila()
        {
            try
            {
                // Secuencia 0 means there is no row to reselect.
                if (Hapf00Declaraciones.Secuencia != 0)
                {
                    foreach (DataGridViewRow dr in msg1Bienes.Rows)
                    {
                        // Compares column 0 as text. The template rows hold "txt1NUMSEC" and "",
                        // so they never match a non-zero sequence. Only the first match is
                        // selected.
                        if (dr.Cells[0].Value.ToString() == Hapf00Declaraciones.Secuencia.ToString())
                        {
                            dr.Selected = true;
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private void Msg1BienesCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // Dates follow the language setting. Under the Euskera flag, 5 March 2020 shows as
                // 2020/03/05, and otherwise as 05/03/2020.
                if (msg1Bienes.Columns[e.ColumnIndex].Name == "feccon")
                {
                    if (Hapf00Declaraciones.ESEuskera)
                        e.Value = Convert.ToDateTime(e.Value).ToString("yyyy/MM/dd");
                    else
                        e.Value = Convert.ToDateTime(e.Value).ToString("dd/MM/yyyy");
                }
                if (msg1Bienes.Columns[e.ColumnIndex].Name == "valuni")
                {
                    // Unit values and numbers of titles both show six decimals, so 12.5 becomes
                    // 12.500000.
                    e.Value = Convert.ToDouble(e.Value).ToString("#,##0.000000");
                }
                if (msg1Bienes.Columns[e.ColumnIndex].Name == "numtit")
                {
                    e.Value = Convert.ToDouble(e.Value).ToString("#,##0.000000");
                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private void Msg1BienesRowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                //Si estamos en modo consulta, salimos
                if (Hapf00Declaraciones.ParametrosGenerales.ESConsulta)
                    return;

                // Skips events raised while the screen is loading or while a delete reloads it.
                if (bolCargaPantalla || bolBorrarDatos)
                    return;

                // Applies only to type 3 in sub-screens 25, 90 and 91. RowIndex above 1 skips the
                // two hidden template rows.
                if (Hapf00UtilFunciones.TipoPantalla() == 3)
                {
                    if ((Hapf00Declaraciones.SubPantalla == 25 ||
                        Hapf00Declaraciones.SubPantalla == 90 ||
                        Hapf00Declaraciones.SubPantalla == 91) && e.RowIndex > 1)
                    {
                        DataGridViewRow dr = msg1Bienes.Rows[e.RowIndex];
                        // An "S" in column 2 disables delete and modify for that row, and any
                        // other value, including null, re-enables them. The buttons therefore
                        // follow the row the user enters.
                        if (dr.Cells[2].Value != null && dr.Cells[2].Value.ToString() == "S")
                        {
                            btnBaja.Enabled = false;
                            btnModificacion.Enabled = false;
                        }
                        else
                        {
                            btnBaja.Enabled = true;
                            btnModificacion.Enabled = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private void DeshabilitarCampos()
        {
            try
            {
                //Si estamos en modo consulta, salimos
                if (Hapf00Declaraciones.ParametrosGenerales.ESConsulta)
                    return;

                // Applies the same rule as Msg1BienesRowEnter to the row selected at load or after
                // a delete, but it only disables and never re-enables.
                if (Hapf00UtilFunciones.TipoPantalla() == 3)
                {
                    if ((Hapf00Declaraciones.SubPantalla == 25 ||
                        Hapf00Declaraciones.SubPantalla == 90) ||
                        Hapf00Declaraciones.SubPantalla == 91)
                    {
                        // More than two rows means at least one data row besides the two hidden
                        // template rows.
                        if (msg1Bienes.Rows.Count > 2)
                        {
                            if (msg1Bienes.SelectedRows.Count > 0)
                            {
                                if (msg1Bienes.SelectedRows[0].Cells[2].Value.ToString() == "S")
                                {
                                    btnBaja.Enabled = false;
                                    btnModificacion.Enabled = false;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        private void CargarReferenciaCatastral()
        {
            // Saves the current estado so it can be put back in the finally block whatever
            // happens.
            var estadoOrigen = new Estado();
            Hapf00Declaraciones.Carpeta00.estado.CopiarEstado(estadoOrigen);

            try
            {
                // Points estado at table THFPT0TL with the type ClaveBien. numCar is kept, and
                // numDec takes the saved tipo, which RellenarDatosCarga set to the sub-screen
                // number.
                Hapf00Declaraciones.Carpeta00.estado.BorrarEstado();
                Hapf00Declaraciones.Carpeta00.estado.nomTabla = "THFPT0TL";
                Hapf00Declaraciones.Carpeta00.estado.numCar = estadoOrigen.numCar;
                Hapf00Declaraciones.Carpeta00.estado.tipo = (int)Hapf00UtilFunciones.TiposTexto.ClaveBien;
                Hapf00Declaraciones.Carpeta00.estado.numDec = estadoOrigen.tipo;

                // Reads the records of the THFPT0TL table through the re-pointed estado.
                var dsTabla = Hapf00Puente.TablaSelect(Hapf00Declaraciones.Carpeta00.thfpt0TL);

                // For each data row from index 2, copies TEXTOC into column 2 from any record
                // whose NUMDEC equals the saved tipo and whose NUMSEC equals the row's column 0.
                // Empty TEXTOC values are skipped, and a later match overwrites an earlier one.
                if (dsTabla.Length != 0)
                    for (int i = 2; i < msg1Bienes.Rows.Count; i++)
                        foreach (var row in dsTabla)
                            if (Convert.ToString(row["NUMDEC"]) == estadoOrigen.tipo.ToString() && 
                                Convert.ToString(row["NUMSEC"]) == msg1Bienes.Rows[i].Cells[0].Value.ToString() && 
                                row["TEXTOC"].ToString().Length != 0)
                                msg1Bienes.Rows[i].Cells[2].Value = row["TEXTOC"].ToString();

            }
            catch (Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            finally
            {
                // Restores the saved estado even after an error, so the callers' table name, type
                // and numSec are unchanged.
                estadoOrigen.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }
    }
}
