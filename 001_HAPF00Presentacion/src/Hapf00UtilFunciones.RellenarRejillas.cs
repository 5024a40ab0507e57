/*
 * Fills WinForms grids from record collections, where each record is a dictionary keyed by
 * upper-case field names, and also holds screen helpers for clearing controls, tags, menus,
 * parameters and origin flags. The grids read configuration codes from their own cells: the fourth
 * character of a code must be '1' (bound to a record field) or '0' (ignored), and the text after
 * the first four characters names the field. The horizontal fill reads two configuration rows
 * tagged FILCAM and FILTIP and appends one row per record; the vertical fills write one column per
 * record. NumPaneles and RellenarDataGridViewHorizontal read the shared
 * Hapf00Declaraciones.Carpeta00.estado and hand it back afterwards. Most methods catch their own
 * exceptions and report them through HAPF00UtilErrores.TratamientoError or a message box instead
 * of propagating.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Globalization;
using CorpPanAccesoSede;
using Hapf00Negocio = HAPF00.Negocio.Hapf00Declaraciones;
using HAPF00.Negocio;
using HAPF00.Logica;
using HAPF00.Utilidades;
using FensaFen.Utilidades;

using System.Windows.Forms;
using Microsoft.Office.Interop.Access.Dao;
using HAPF00.Presentacion;



namespace HAPF00.Presentacion
{
    public static partial class Hapf00UtilFunciones
    {
        /// <summary>
        /// Writes each record of tablaGrid into its own grid column, one column after another. Rows
        /// from index 2 down carry a formula in column 1: '+'-separated terms whose values are
        /// looked up in the record and summed. If column 2 is a ColumnaCondicion, its cell in each
        /// row holds a sign condition applied to the sum, and output starts at column 3; otherwise
        /// output starts at column 2.
        /// </summary>
        private static void RellenarDataGridViewVerticalRenta(SortedDataGridView pControl, Collection<Dictionary<string, object>> tablaGrid)
        {
            // Output column for the current record; it is advanced past button columns and then
            // once per record at the end of the outer loop.
            int posColLit = 0;

            try
            {
                ColumnaCondicion ingresos = null;
                // The count check avoids an out-of-range index on narrow grids. The 'as' cast
                // leaves ingresos null when column 2 is some other column type, which turns off
                // every condition step below.
                if (pControl.Columns.Count > 2)
                    ingresos = pControl.Columns[2] as ColumnaCondicion;

                posColLit = (ingresos != null) ? 3 : 2;

                double dImporte = 0;
                for (int indice = 0; indice < tablaGrid.Count; indice++)
                {
                    // Button columns never receive amounts. If this walks past the last column,
                    // the indexer throws and the catch ends the whole fill.
                    while (pControl.Columns[posColLit] is DataGridViewButtonColumn)
                        posColLit++;
                    // Rows 0 and 1 are never read or written by this loop.
                    for (int fila = 2; fila < pControl.Rows.Count; fila++)
                    {
                        if (pControl[1, fila].Value != null)
                        {
                            if (!string.IsNullOrEmpty(pControl[1, fila].Value.ToString()))
                            {
                                // Substring(3, 1) needs at least four characters. A shorter
                                // formula throws ArgumentOutOfRangeException, which ends the fill
                                // for every remaining row and record.
                                if (pControl[1, fila].Value.ToString().Substring(3, 1) == "1")
                                {
                                    dImporte = 0;
                                    // Each term is resolved to a record key and its value is added
                                    // to dImporte, which was reset for this row. For example, two
                                    // terms whose fields hold 100 and 25.5 give 125.5.
                                    foreach (string field in pControl[1, fila].Value.ToString().Split(new string[]{"+"}, StringSplitOptions.RemoveEmptyEntries))
                                    {
                                        string index = string.Empty;
                                        int posColumna = 0;
                                        // Ahora buscamos el nombre del control
                                        ObtenerNombreIndex(field, ref index, ref posColumna);

                                        // nos quedamos solo con el campo de la tabla
                                        index = index.Substring(4).ToUpper(CultureInfo.CurrentCulture);
                                        // The key is the upper-cased name returned in index with
                                        // its first four characters removed. A key missing from
                                        // the record throws KeyNotFoundException, which the outer
                                        // catch handles.
                                        dImporte += HAPFUtilFunciones.Val(tablaGrid[indice][index]);
                                    }

                                    // Condition "1" keeps only non-negative sums, so -40 becomes
                                    // 0. Condition "2" keeps only negative sums and flips their
                                    // sign, so -40 shows as 40 and +40 becomes 0. Any other value
                                    // leaves the sum unchanged.
                                    if (ingresos != null)
                                    {
                                        if (pControl[2, fila].Value != null)
                                        {
                                            switch (pControl[2, fila].Value.ToString())
                                            {
                                                case "1":
                                                        if (HAPFUtilFunciones.Val(dImporte) < 0)
                                                            dImporte = 0;
                                                        break;
                                                case "2":
                                                        if (HAPFUtilFunciones.Val(dImporte) > 0)
                                                            dImporte = 0;
                                                        else
                                                            dImporte *= -1;
                                                        break;
                                                default:
                                                        break;
                                            }
                                        }
                                    }
                                    // A zero result shows as an empty cell, except under condition
                                    // "3", where the literal "0,00" is written. Non-zero results
                                    // use the current culture's group and decimal separators, so
                                    // 1234.5 shows as "1.234,50" under a Spanish culture.
                                    if (dImporte == 0)
                                    {
                                        pControl[posColLit, fila].Value = "";
                                        if (ingresos != null)
                                        {
                                            if (pControl[2, fila].Value != null)
                                            {
                                                if (pControl[2, fila].Value.ToString() == "3")
                                                    pControl[posColLit, fila].Value = "0,00";
                                            }
                                        }
                                    }
                                    else
                                        pControl[posColLit, fila].Value = string.Format("{0:###,###,##0.00}", dImporte);
                                }
                                else if (pControl[1, fila].Value.ToString().Substring(3, 1) != "0")
                                {
                                    // A '0' in the fourth character leaves the row untouched. Any
                                    // other character raises this message once per row, and again
                                    // for every record.
                                    MessageBox.Show(string.Format("El caracter 4 del control '{0}' debe ser 0 o 1", pControl.Name), Hapf00Puente.ObtenerLiteral("litError"), MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, 0);
                                }
                            }
                        }
                    }
                    // The next record goes into the next column to the right.
                    posColLit++;
                }
            }
            catch (System.Exception ex)
            {
                // An exception stops the fill partway, and cells already written keep their
                // values.
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }       

        /// <summary>
        /// Fills column 3 of every row from index 2 down, using the formula held in column 4. It
        /// handles at most two '+'-separated fields. Every record writes into the same column 3
        /// cells, so after the loop each row holds the value from the last record processed.
        /// </summary>
        private static void RellenarDataGridViewVertical(Control pControl, Collection<Dictionary<string, object>> tablaGrid)
        {
            string nom_Col = string.Empty;
            string nom_Col_1 = string.Empty;
            string strSuma = string.Empty;

            try
            {
                // Throws InvalidCastException, which the catch handles, when the control is not a
                // SortedDataGridView.
                System.Windows.Forms.DataGridView Dgv = (HAPF00.Presentacion.SortedDataGridView)pControl;

                if (tablaGrid.Count > 0)
                {
                    for (int i = 0; i < tablaGrid.Count; i++)
                    {
                        for (int j = 2; j <= Dgv.Rows.Count - 1; j++)
                        {
                            // A null cell in column 4 makes ToString throw NullReferenceException.
                            // The catch then stops the fill for all remaining rows.
                            if (Dgv[4, j].Value.ToString().Length != 0)
                            {
                                if (Dgv[4, j].Value.ToString().Substring(3, 1) == "1")
                                {
                                    // The field name is the first '+' part with its first four
                                    // characters removed and upper-cased. For example,
                                    // "ABC1IMPORTE+ABC1RECARGO" gives "IMPORTE".
                                    nom_Col = Dgv[4, j].Value.ToString().Split('+')[0].Substring(4).ToUpper(CultureInfo.CurrentCulture);

                                    // If the expression contains '+', a second field name is taken
                                    // from the part after '+', past its prefix. Each part has a
                                    // 4-character prefix before its name. Only the first two fields
                                    // are added together.
                                    if (Dgv[4, j].Value.ToString().IndexOf('+') != -1)
                                    {
                                        // The sum is turned back into a string with the current
                                        // culture. With values 100 and 25.5 this gives "125.5" or
                                        // "125,5", and that string is parsed again with the same
                                        // culture below.
                                        nom_Col_1 = Dgv[4, j].Value.ToString().Split('+')[1].Substring(4).ToUpper(CultureInfo.CurrentCulture);
                                        strSuma = (HAPFUtilFunciones.Val(tablaGrid[i][nom_Col])
                                            + HAPFUtilFunciones.Val(tablaGrid[i][nom_Col_1])).ToString(CultureInfo.CurrentCulture);
                                    }
                                    else
                                        strSuma = tablaGrid[i][nom_Col].ToString();

                                    // A sum of zero leaves the cell empty rather than showing
                                    // 0.00.
                                    if (HAPFUtilFunciones.Val(strSuma) == 0)
                                        Dgv[3, j].Value = "";
                                    else
                                    {
                                        Dgv[3, j].Value = strSuma;
                                        // Parses the string and writes it with grouping and two
                                        // decimals. For example, "1234,5" under a Spanish culture
                                        // becomes "1.234,50".
                                        Dgv[3, j].Value = string.Format(CultureInfo.CurrentCulture, "{0:###,###,##0.00}", Convert.ToDouble(strSuma, CultureInfo.CurrentCulture));                                        
                                    }

                                }
                                else 
                                    if (Dgv[4, j].Value.ToString().Substring(3, 1) != "0")
                                        MessageBox.Show("El caracter 4 del control '" + pControl.Name + "' debe ser 0 o 1",
                                            Hapf00Puente.ObtenerLiteral("litError"),
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Hand,
                                            MessageBoxDefaultButton.Button1,
                                            0);

                            }

                        }

                    }

                }
            }
            catch (System.Exception Err)
            {
                // Any exception ends the fill, and rows already written stay as they are.
                HAPF00UtilErrores.TratamientoError(Err);
            }
        }

        /// <summary>
        /// Añadir una columna con la fórmula de calculo a un DataSet
        /// </summary>
        public static void AddColumnCalculada(DataTable dataSet, string columnName, Type columnType, string expression)
        {
            // The DataTable computes this column's values from the expression over other columns,
            // so the column is marked read-only. Adding a name that already exists in the table
            // makes Columns.Add throw DuplicateNameException.
            DataColumn column = new DataColumn(columnName, columnType);
            column.Expression = expression;
            column.ReadOnly = true;            
            dataSet.Columns.Add(column);            
        }


        /// <summary>
        /// Da el formato de moneda al valor entregado.
        /// </summary>
        public static string FormatoSegunMoneda(object valor)
        {
            try
            {
                    if (HAPFUtilFunciones.Val(valor) == Convert.ToDouble(0, CultureInfo.CurrentCulture))
                        return "";
                    else
                        return string.Format(CultureInfo.CurrentCulture, "{0:#,###,###,##0.00}", Convert.ToDouble(valor, CultureInfo.CurrentCulture));
            }
            catch(System.Exception Err)
            {
                HAPF00UtilErrores.TratamientoError(Err);
                return "";
            }
        }

        /// <summary>
        /// Appends one grid row per record. Two configuration rows give the meaning of each column:
        /// the row tagged FILCAM holds the field code, and the row tagged FILTIP holds a format
        /// code (F, I, I3, P, E, D or anything else for plain text). Values are also reformatted
        /// for a few fields of the THFPTVAL and THAPF0FA tables.
        /// </summary>
        private static void RellenarDataGridViewHorizontal(SortedDataGridView pGrid, Collection<Dictionary<string, object>> tablaGrid)
        {
            // The shared estado and this local Estado are passed to CopiarEstado in one direction
            // before the fill and in the other inside finally. That second exchange runs on every
            // exit, including the early return and exceptions.
            FensaFen.Negocio.Estado estadoLocal = new FensaFen.Negocio.Estado();
            //
            bool bProcesarCampoCaracteres = true;
            //
            try
            {
                // For this grid only, text values are written without trimming.
                if (pGrid.Name == "sdg1Donativos")
                {
                    bProcesarCampoCaracteres = false;
                }
                Hapf00Negocio.Carpeta00.estado.CopiarEstado(estadoLocal);

                //esta parte del codigo no conviene pintarla más de una vez por eso la sacamos del bucle
                int fCamCR = -1;
                int fTipCH = -1;
                // Locates the two configuration rows by Tag. If several rows carry the same tag,
                // the last one wins.
                for (int i = 0; i < pGrid.Rows.Count;i++)
                 {
                    if (pGrid.Rows[i].Tag != null && pGrid.Rows[i].Tag.ToString() == "FILCAM" )
                        fCamCR = i;

                    if (pGrid.Rows[i].Tag != null && pGrid.Rows[i].Tag.ToString() == "FILTIP" )
                        fTipCH = i;
                 }

                // Both configuration rows are required. Without them nothing is added, although
                // the finally block still runs.
                if (fCamCR == -1 || fTipCH == -1)
                {
                    MessageBox.Show("RellenarDataGridViewHorizontal: Hay algún error con las filas de conriguración del grid.", Hapf00Puente.ObtenerLiteral("litError"), MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, 0);
                    return;
                }
                //

                foreach (Dictionary<string, object> registro in tablaGrid)
                {
                    // The newly added row is the one addressed below as Rows.Count - 1.
                    pGrid.Rows.Add();

                    for (int i = 0; i < pGrid.Columns.Count; i++)
                    {
                        // Button and checkbox columns are skipped, so their FILCAM cells need no
                        // code.
                        if (pGrid.Rows[fCamCR].Cells[i] is DataGridViewButtonCell
                            || pGrid.Rows[fCamCR].Cells[i] is DataGridViewCheckBoxCell)
                        {
                            continue;
                        }

                       
                        // A null FILCAM cell or a code shorter than four characters throws. The
                        // generic catch then reports a missing grid field and stops processing all
                        // remaining records.
                        if (pGrid.Rows[fCamCR].Cells[i].Value.ToString().Substring(3, 1) == "1")
                        {
                            // The record key is the whole code after its first four characters,
                            // upper-cased. For example, "ABC1NUMTIT" gives "NUMTIT".
                            string nom_Columna = pGrid.Rows[fCamCR].Cells[i].Value.ToString().Substring(4).ToUpper(CultureInfo.CurrentCulture);
                           string columna = registro[nom_Columna].ToString();

                            // For THFPTVAL, NUMTIT and VALUNI show up to six decimals with
                            // trailing zeros dropped and no grouping. For example, 12.500000 shows
                            // as "12.5" in the current culture.
                            if (Hapf00Declaraciones.Carpeta00.estado.nomTabla == "THFPTVAL" && (nom_Columna == "NUMTIT" || nom_Columna == "VALUNI"))
                            {
                                columna  = Convert.ToDecimal(registro[nom_Columna], CultureInfo.CurrentCulture).ToString("#0.######", CultureInfo.CurrentCulture);
                            }
                            else if (Hapf00Declaraciones.Carpeta00.estado.nomTabla == "THAPF0FA" && (nom_Columna == "FECNAC" || nom_Columna == "FECFAL"))
                            {
                                // For THAPF0FA, dates that parse are rewritten as yyyy-MM-dd in
                                // Euskera and as dd-MM-yyyy otherwise. DateTime.MinValue counts as
                                // no date and becomes empty, and text that does not parse is left
                                // unchanged.
                                System.DateTime fecha;
                                fecha = new System.DateTime();
                                if (System.DateTime.TryParse(columna, out fecha))
                                {
                                    if (fecha.ToString("dd/MM/yyyy") != "01/01/0001")
                                    {
                                        if (Hapf00Declaraciones.ESEuskera)
                                            columna = Convert.ToDateTime(fecha, CultureInfo.CurrentCulture).ToString("yyyy-MM-dd");
                                        else 
                                            columna = Convert.ToDateTime(fecha, CultureInfo.CurrentCulture).ToString("dd-MM-yyyy");
                                    }
                                    else
                                    {
                                        columna = string.Empty;
                                    }
                                }
                            }
                            else if (Hapf00Declaraciones.Carpeta00.estado.nomTabla == "THFPTVAL" && nom_Columna == "NUMCUEN")
                            { /*codigo 365*/
                                // For THFPTVAL, NUMCUEN is written as digits with no separators or
                                // decimals. For example, 12345 gives "12345", while zero gives an
                                // empty string because every placeholder is '#'.
                                columna = Convert.ToDecimal(registro[nom_Columna], CultureInfo.CurrentCulture).ToString("##########", CultureInfo.CurrentCulture);
                            }

                             //Si el campo de la tabla es de tipo caracteres
                            if (!Numero(columna) || !HAPFUtilFunciones.IsNumeric(columna))
                            {

                                // An "F" column needs text that Convert.ToDateTime can parse with
                                // the current culture; otherwise the exception ends the fill.
                                if (pGrid.Rows[fTipCH].Cells[i].Value.ToString() == "F")
                                {
                                    if (Hapf00Declaraciones.ESEuskera)
                                        pGrid.Rows[pGrid.Rows.Count - 1].Cells[i].Value = Convert.ToDateTime(columna, CultureInfo.CurrentCulture).ToString("yyyy-MM-dd");
                                    else
                                        pGrid.Rows[pGrid.Rows.Count - 1].Cells[i].Value = Convert.ToDateTime(columna, CultureInfo.CurrentCulture).ToString("dd-MM-yyyy");
                                }
                                else
                                {
                                    // Format codes: "I" gives grouping and two decimals (1234.5
                                    // becomes "1,234.50" in an English culture), "I3" three
                                    // decimals, "P" two decimals without grouping, "E" no decimals
                                    // with grouping, and "D" the identifier built by
                                    // CargarCampoDNI.
                                    if (pGrid.Rows[fTipCH].Cells[i].Value.ToString() == "I")
                                        pGrid.Rows[pGrid.Rows.Count - 1].Cells[i].Value = Convert.ToDecimal(columna, CultureInfo.CurrentCulture).ToString("#,##0.00", CultureInfo.CurrentCulture);
                                    else if (pGrid.Rows[fTipCH].Cells[i].Value.ToString() == "I3")
                                        pGrid.Rows[pGrid.Rows.Count - 1].Cells[i].Value = Convert.ToDecimal(columna, CultureInfo.CurrentCulture).ToString("#,##0.000", CultureInfo.CurrentCulture);
                                    else if (pGrid.Rows[fTipCH].Cells[i].Value.ToString() == "P")
                                        pGrid.Rows[pGrid.Rows.Count - 1].Cells[i].Value = Convert.ToDecimal(columna, CultureInfo.CurrentCulture).ToString("##0.00", CultureInfo.CurrentCulture);
                                    else if (pGrid.Rows[fTipCH].Cells[i].Value.ToString() == "E")
                                        pGrid.Rows[pGrid.Rows.Count - 1].Cells[i].Value = Convert.ToDecimal(columna, CultureInfo.CurrentCulture).ToString("#,##0", CultureInfo.CurrentCulture);
                                    else if (pGrid.Rows[fTipCH].Cells[i].Value.ToString() == "D")
                                        pGrid.Rows[pGrid.Rows.Count - 1].Cells[i].Value = CargarCampoDNI(registro, nom_Columna);
                                    else
                                    {
                                        // Plain text is trimmed unless the grid is the one
                                        // excluded above.
                                        if (bProcesarCampoCaracteres) columna = columna.Trim();
                                        pGrid.Rows[pGrid.Rows.Count - 1].Cells[i].Value = columna;
                                    }
                                }
                            }
                            else    //Si el campo de la tabla es num'erico
                            {
                                // A zero value normally shows as empty. It is kept trimmed (for
                                // example "0") when the column is GENERA, or when ImpuestoActual
                                // is "PT" and the value is not blank.
                                if (HAPFUtilFunciones.Val(columna) == 0)
                                {
                                if ((Hapf00Declaraciones.ImpuestoActual != "PT" || columna.Trim().Length == 0) && nom_Columna != "GENERA")
                                        pGrid.Rows[pGrid.Rows.Count - 1].Cells[i].Value = string.Empty;
                                    else
                                        //Permite rellenar las casillas a cero en el programa PT2009
                                        pGrid.Rows[pGrid.Rows.Count - 1].Cells[i].Value = columna.Trim();
                                }
                                else
                                {
                                        // Non-zero numbers use the same format codes as the text
                                        // branch. There is no "F" case here, so a numeric value in
                                        // a date column is written as plain text.
                                        if (pGrid.Rows[fTipCH].Cells[i].Value.ToString() == "I")
                                            pGrid.Rows[pGrid.Rows.Count - 1].Cells[i].Value = Convert.ToDecimal(columna, CultureInfo.CurrentCulture).ToString("#,##0.00", CultureInfo.CurrentCulture);
                                        else if (pGrid.Rows[fTipCH].Cells[i].Value.ToString() == "I3")
                                            pGrid.Rows[pGrid.Rows.Count - 1].Cells[i].Value = Convert.ToDecimal(columna, CultureInfo.CurrentCulture).ToString("#,##0.000", CultureInfo.CurrentCulture);
                                        else if (pGrid.Rows[fTipCH].Cells[i].Value.ToString() == "P")
                                            pGrid.Rows[pGrid.Rows.Count - 1].Cells[i].Value = Convert.ToDecimal(columna, CultureInfo.CurrentCulture).ToString("##0.00", CultureInfo.CurrentCulture);
                                        else if (pGrid.Rows[fTipCH].Cells[i].Value.ToString() == "E")
                                            pGrid.Rows[pGrid.Rows.Count - 1].Cells[i].Value = Convert.ToDecimal(columna, CultureInfo.CurrentCulture).ToString("#,##0", CultureInfo.CurrentCulture);
                                        else if (pGrid.Rows[fTipCH].Cells[i].Value.ToString() == "D")
                                            pGrid.Rows[pGrid.Rows.Count - 1].Cells[i].Value = CargarCampoDNI(registro, nom_Columna);
                                        else
                                        {
                                            if (bProcesarCampoCaracteres) columna = columna.Trim();
                                            pGrid.Rows[pGrid.Rows.Count - 1].Cells[i].Value = columna;
                                        }
                                }

                            }
                        }
                        else
                        {
                            // Columns whose code has '0' in the fourth character are skipped
                            // silently. Any other character raises this message once per column
                            // for every record.
                            if (pGrid.Rows[fCamCR].Cells[i].Value.ToString().Substring(3, 1) != "0")
                                MessageBox.Show("El caracter 4 de la columna '" + pGrid.Rows[fCamCR].Cells[i].Value.ToString() + "' debe ser 0 o 1.",
                                    Hapf00Puente.ObtenerLiteral("litError"),
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Hand,
                                    MessageBoxDefaultButton.Button1,
                                    0);
                        }
                    }
                }
            }
            catch (System.Exception)
            {
                // Any failure (a missing record key, a null configuration cell or a failed
                // conversion) ends the fill with this single message, and rows already added
                // remain in the grid.
                MessageBox.Show("RellenarDataGridViewHorizontal: No existe el campo del Grid.",
                                   Hapf00Puente.ObtenerLiteral("litError"),
                                   MessageBoxButtons.OK,
                                   MessageBoxIcon.Hand,
                                   MessageBoxDefaultButton.Button1,
                                   0);
            }
            finally
            {
                estadoLocal.CopiarEstado(Hapf00Declaraciones.Carpeta00.estado);
            }
        }

        /// <summary>
        /// Returns true only when every character is a digit, '.' or ','. For example, "1.234,5"
        /// passes, but "-5" and "1e3" fail. An empty string passes because the loop never runs, and
        /// a null string throws inside the try and returns false after being reported.
        /// </summary>
        private static bool Numero(string pValor)
        {
            try
            {
                for (int i = 0; i < pValor.Length; i++)
                {
                    // Each one-character substring is looked up in the allowed set using a
                    // culture-sensitive comparison.
                    if ("1234567890.,".IndexOf(pValor.Substring(i, 1), StringComparison.CurrentCulture) < 0)
                    {
                        return false;
                    }
                }
                return true;
            }
            catch (System.Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex, HAPFUtilTratamientoErrores.Error(pValor));
                return false;
            }
        }


        /// <summary>
        /// Resets each control in the list according to its type. Types on the known list of
        /// containers and display controls are skipped; any other type raises a message, and the
        /// loop carries on with the next control.
        /// </summary>
        public static void LimpiarPantalla(Collection<Control> controles)
        {
            string nombreControl = "";
            try
            {
                foreach (Control control in controles)
                {
                    if (control is TextBoxConFormato)
                    {
                        nombreControl = ((TextBoxConFormato)control).Nombre;
                        // These two named text boxes keep their contents when the screen is
                        // cleared.
                        if (nombreControl != "txt0CodNIFD" && nombreControl != "txt0NombreD")
                            control.Text = "";
                    }
                    else if (control is ControlFecha)
                        ((ControlFecha)control).Text = "";
                    else if (control is CheckBoxConFormato)
                        ((CheckBoxConFormato)control).Checked = false;
                    else if (control is RadioButtonConFormato)
                        ((RadioButtonConFormato)control).Checked = false;
                    else if (control is ComboBoxConFormato)
                    {
                        ComboBoxConFormato local = (ComboBoxConFormato)control;
                        // The combo is refilled through its RellenarCombo delegate, when one is
                        // set, before being positioned on "-1".
                        if (local.RellenarCombo != null)
                            local.RellenarCombo();
                        local.PosicionarEN("-1");
                    }
                    else if (control is SortedDataGridView)
                    {
                        SortedDataGridView localDG = (SortedDataGridView)control;
                        
                        // Only grids whose name has '1' as the fourth character are cleared. A
                        // name shorter than four characters throws, and the catch stops the
                        // clearing of every remaining control.
                        if (localDG.Name.Substring(3, 1) == "1")
                        {
                            //Des-seleccionamos
                            localDG.CurrentCell = null;

                            int i = 0;

                            // RemoveAt shifts later rows up, so i moves on only when a row is
                            // kept. Rows tagged FILCAM or FILTIP survive, and every other row is
                            // removed.
                            while (i < localDG.Rows.Count)
                            {
                                if (localDG.Rows[i].Tag == null || (localDG.Rows[i].Tag.ToString() != "FILCAM" && localDG.Rows[i].Tag.ToString() != "FILTIP"))
                                    localDG.Rows.RemoveAt(i);
                                else
                                    i++;
                            }
                        }
                    }
                    else if (control is Infragistics.Win.UltraWinGrid.UltraGrid ||
                         control is BotonConFormato ||
                         control is Panel ||
                         control is Label ||
                         control.Parent is ControlFecha ||
                         control is TabControl ||
                         control is LabelDesplegable ||
                         control.Parent is SortedDataGridView ||
                         control is PictureBox || 
                         control is ProgressBar ||
                         control is TabControlPaneles ||
                         control is TabControlContribuyentes ||
                         control is GroupBox ||
                         control is ControlDatosContables ||
                         control is ListView ||
                         control is Hapfc1200SociedadCivil ||
                         control is Hapfc2000DatosEconomicos ||
                         control is Hapfc3000RendimientoNeto ||
                         control is HapfC3200Libros ||
                         control is HapfJ1910DeduccionActividadesEconomicas ||
                         control is ControlLiquidacionProvisional)
                        continue;
                    else
                    {
                        // Shown once for each control whose type is neither handled nor on the
                        // skip list.
                        System.Windows.Forms.MessageBox.Show(control.Name + " no es un tipo de control soportado.",
                                                             Hapf00Puente.ObtenerLiteral("litError"),
                                                             System.Windows.Forms.MessageBoxButtons.OK,
                                                             System.Windows.Forms.MessageBoxIcon.Hand,
                                                             System.Windows.Forms.MessageBoxDefaultButton.Button1,
                                                             0);
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception leaves the rest of the controls in the list uncleared.
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        public static bool CampoDETabla(Control pControl)
        {
            try
            {
                // For data-entry control types, the fourth character of the name decides: '1'
                // gives true, '0' gives false, and anything else shows a message and gives false.
                // Every other control type gives false.
                if (pControl is TextBoxConFormato || pControl is ControlFecha ||  pControl is ComboBoxConFormato || pControl is CheckBoxConFormato || pControl is RadioButtonConFormato || pControl is DataGridView || pControl is SortedDataGridView) 
                {
                    if (pControl.Name.Substring(3, 1) == "1")
                        return true;
                    else if (pControl.Name.Substring(3, 1) == "0")
                        return false;
                    else
                    {
                        MessageBox.Show("El caracter 4 del control '" + pControl.Name + "' debe ser 0 o 1",
                                        Hapf00Puente.ObtenerLiteral("litError"),
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Hand,
                                        MessageBoxDefaultButton.Button1,
                                        0);
                        return false;
                    }
                }
                
                return false;
            }
            catch (System.Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
                return false;
            }
        }

        /// <summary>
        /// Returns true for any grid whose name has '0' or '1' as the fourth character, so the
        /// result depends only on the type and a valid marker, not on which marker it is.
        /// </summary>
        private static bool EsDataGridView(Control pControl)
        {
            try
            {
                if (pControl is System.Windows.Forms.DataGridView || pControl is SortedDataGridView ) 
                {
                    if (pControl.Name.Substring(3, 1) == "1")
                        return true;
                    else if (pControl.Name.Substring(3, 1) == "0")
                        return true;
                    else
                    {
                        MessageBox.Show("El caracter 4 del control '" + pControl.Name + "' debe ser 0 o 1",
                                        Hapf00Puente.ObtenerLiteral("litError"),
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Hand,
                                        MessageBoxDefaultButton.Button1,
                                        0);
                        return false;
                    }
                }

                return false;
            }
            catch (System.Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
                return false;
            }
        }

        /// <summary>
        /// Builds an identifier from three record fields that share a suffix taken from characters
        /// 4 to 6 of the field name. For example, "DNICON" gives keys NIFCON, DNICON and CTRCON.
        /// The result is the NIF value, the trimmed DNI value and the CTR value joined together.
        /// </summary>
        private static string CargarCampoDNI(Dictionary<string, object> pRegistro, string pNomCampo)
        {
            try
            {
                string sCorV = "";
                string tNIFC = "";
                string tDNIC = "";
                string tCTRC = "";

                // A field name shorter than six characters throws here, and the method then
                // returns "".
                sCorV = pNomCampo.Substring(3, 3).ToUpper(CultureInfo.CurrentCulture);
                tNIFC = "NIF" + sCorV;
                tDNIC = "DNI" + sCorV;
                tCTRC = "CTR" + sCorV;

                // A missing key, or a null DNI value (through ToString), throws and yields "".
                // Null NIF or CTR values become empty text in Concat.
                return string.Concat(pRegistro[tNIFC], pRegistro[tDNIC].ToString().Trim(), pRegistro[tCTRC]);
            }
            catch (System.Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex, HAPFUtilTratamientoErrores.Error(pRegistro) + "@" + HAPFUtilTratamientoErrores.Error(pNomCampo));
                return "";
            }
        }

        public static void InicializarTag(PantallaMarco pForm)
        {
            try
            {
                // Sets "0" on the parent form and on each control listed in Controles. A null
                // ParentForm throws before any control is marked.
                pForm.ParentForm.Tag = "0";
                foreach (Control linea in pForm.Controles)
                {
                    linea.Tag = "0";
                }
            }
            catch (System.Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        public static void InicializarTag(Form pForm)
        {
            try
            {
                pForm.Tag = "0";
                // Throws InvalidCastException, which the catch reports, when the form is not a
                // FormBase. In that case the form's own Tag has already been set.
                foreach (Control linea in ((FormBase)pForm).Controles)
                {
                    linea.Tag = "0";
                }
            }
            catch (System.Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }
        // Devuelve el número de paneles que hay que tratar 
        public static int NumPaneles()
        {
            // Counts the records of the current table that Hapf00Puente.ComprobarEstado accepts.
            // When numEle is 0, each accepted record counts and the check runs with numAct set to
            // 0. Otherwise, consecutive accepted records with the same NUMELE count once; for
            // example, NUMELE values 1, 1, 2 all accepted give 2.
            try
            {
                Dictionary<string, object>[] tDicPturL;
                int nContAct = 0;
                short actAct = 0;
                int nContAux = 0;

                nContAct = 0;
                // numAct is saved here so that it can be restored after the count, which may set
                // it to 0.
                actAct = Hapf00Declaraciones.Carpeta00.estado.numAct;

                if (Hapf00Declaraciones.Carpeta00.estado.numEle == 0)
                    Hapf00Declaraciones.Carpeta00.estado.numAct = 0;

                // Sentinel for the last counted NUMELE. A first record whose NUMELE is 99 is
                // therefore never counted.
                nContAux = 99;
                tDicPturL = HAPFUtilDiccionario.TablaCorrespondiente(Hapf00Declaraciones.Carpeta00.GetTabla(Hapf00Declaraciones.Carpeta00.estado.nomTabla));

                for (int i = 0; i < tDicPturL.Length; i++)
                {
                    if (Hapf00Declaraciones.Carpeta00.estado.numEle == 0)
                    {
                        if (Hapf00Puente.ComprobarEstado(tDicPturL[i], true))
                            nContAct++;
                    }
                    else
                    {
                        if (Convert.ToInt32(tDicPturL[i]["NUMELE"]) != nContAux)
                        {
                            if (Hapf00Puente.ComprobarEstado(tDicPturL[i], true))
                            {
                                nContAct++;
                                // Updated only when a record is counted, so a rejected record does
                                // not reset the comparison.
                                nContAux = Convert.ToInt32(tDicPturL[i]["NUMELE"]);
                            }
                        }
                    }
                }

                // Restores numAct on the normal path. The catch returns 0 without restoring it.
                Hapf00Declaraciones.Carpeta00.estado.numAct = actAct;
                return nContAct;
            }
            catch (System.Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
                return 0;
            }
        }


        // Poner el cursor del ratón a modo reloj mientras tratamos
        public static void CursorEspera()
        {
            try
            {
                // Only sets the wait cursor; nothing in this method restores the previous cursor.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            }
            catch (System.Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        public static void InicializarMenu(Form frmMdi)
        {
            try
            {
                // Each menu item's text is the literal keyed by the item's name, except mnuNImg,
                // which reads the key "mnuImagen".
                foreach (ToolStripMenuItem tem in ((HAPF00.Presentacion.FormBase)frmMdi).Menus.Values)
                {
                    if (tem.Name == "mnuNImg")
                        tem.Text = Hapf00Puente.ObtenerLiteral("mnuImagen");
                    else if (tem.Name == "mnuVersion")
                    {
                        tem.Text = Hapf00Puente.ObtenerLiteral("mnuVersion");                        
                    }
                    else
                        tem.Text = Hapf00Puente.ObtenerLiteral(tem.Name);
                }
            }
            catch (System.Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
        }

        public static bool GuardarParametro(short codigo, string nuevoValor)
        {
            bool bOk = false;
            try
            {
                // A one-entry dictionary maps the parameter code to its new value and is passed to
                // ParametrosDAO.Modificar.
                Dictionary<short, string> nuevoParametro = new Dictionary<short, string>();
                nuevoParametro.Add(codigo, nuevoValor);

                FensaFen.Logica.HAPFopLocator.GetInstance().ParametrosDAO.Modificar(nuevoParametro, "A");
                
                // Returns true only when Modificar completes without throwing; errors are reported
                // and give false.
                bOk = true;
            }
            catch (System.Exception ex)
            {
                HAPF00UtilErrores.TratamientoError(ex);
            }
            return bOk;
        }

        public static bool InicializarParam()
        {
            try
            {
                // A non-empty BancoGest takes precedence over Origen. "G" sets only
                // OrigenGestoria, "B" sets only OrigenBanco, and any other value clears all four
                // flags.
                if (!string.IsNullOrEmpty(FensaFen.Negocio.HAPFParametros.BancoGest))
                {
                    Hapf00Declaraciones.OrigenValvator = false;
                    Hapf00Declaraciones.OrigenUsuario = false;

                    Hapf00Declaraciones.OrigenGestoria = (FensaFen.Negocio.HAPFParametros.BancoGest == "G");
                    Hapf00Declaraciones.OrigenBanco = (FensaFen.Negocio.HAPFParametros.BancoGest == "B");
                }
                else if (FensaFen.Negocio.HAPFParametros.Origen == 3 || FensaFen.Negocio.HAPFParametros.Origen == 4) //VALVATOR. XML ó MDB VALVATOR
                {
                    Hapf00Declaraciones.OrigenValvator = true;
                    Hapf00Declaraciones.OrigenGestoria = false;
                    Hapf00Declaraciones.OrigenBanco = false;
                    Hapf00Declaraciones.OrigenUsuario = false;
                }
                else if (FensaFen.Negocio.HAPFParametros.Origen == 999) // Usuario final
                {
                    Hapf00Declaraciones.OrigenValvator = false;
                    Hapf00Declaraciones.OrigenGestoria = false;

                    Hapf00Declaraciones.OrigenBanco = false;
                    Hapf00Declaraciones.OrigenUsuario = true;
                }
                 
                return true;
            }
            catch (System.Exception Err)
            {
                // The exception text is shown together with the method name, and false is
                // returned.
                MessageBox.Show(Err.Message + Environment.NewLine + "HAPFUtilFunciones.InicializarParam",
                            Hapf00Puente.ObtenerLiteral("litError"),
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Hand,
                            MessageBoxDefaultButton.Button1,
                            0);
                return false;

            }
        }
    }
}
