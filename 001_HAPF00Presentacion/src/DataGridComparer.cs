using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;
using System.Globalization;
using FensaFen.Utilidades;
using FensaFen.Negocio;

namespace HAPF00.Presentacion
{
    /// <summary>
    /// Comparer for a single DataGridColumn sort
    /// This Compare method performs a similar function to the UltraGridSortManager
    /// in Infragistics grid control.
    /// </summary>
    public class DataGridComparer : IComparer
    {
        //ODS5089
        private struct SortColDefn
        {
            /// <summary>
            /// Stored as a short, so a column index above 32767 makes the Convert.ToInt16 in the
            /// constructor throw OverflowException.
            /// </summary>
            internal short colNum;
            internal bool ascending;

            internal SortColDefn(int columnNum, SortOrder sortOrder)
            {
                colNum = Convert.ToInt16(columnNum, CultureInfo.CurrentCulture);
                // Anything other than Descending, including None, is stored as ascending.
                ascending = !(sortOrder == SortOrder.Descending);
            }
        }
        

        private DataGridView grid;
        private List<SortColDefn> sortedColumns;    //ODS5089
        private int maxSortColumns;

        /// <summary>
        /// Construct the comparer and attach it to the specified grid
        /// </summary>
        /// <param name="datagrid">grid will use this compare object to sort columns</param>
        public DataGridComparer(DataGridView datagrid)
        {
            grid = datagrid;

            // With maxSortColumns left at 0 here, the "make room" branch in SetSortColumn never
            // runs, so the list grows without limit even after MaxSortColumns is set.
            maxSortColumns = 0;
            sortedColumns = new List<SortColDefn>(maxSortColumns);
        }


        /// <summary>
        /// The maximum number of columns that will be saved for sorting.
        /// </summary>
        public int MaxSortColumns
        {
            // The limit is kept as the list's Capacity, which List<T> may round up when it grows,
            // so the getter can report more than was set.
            get { return sortedColumns.Capacity; }
            set
            {
                // Dropping the lowest priority sorts first is required: setting Capacity below
                // Count throws ArgumentOutOfRangeException.
                if (sortedColumns.Count > value)
                    sortedColumns.RemoveRange(value, sortedColumns.Count - value);

                sortedColumns.Capacity = value;
            }
        }


        /// <summary>
        /// The order that will be used to sort the column
        /// HACEMOS QUE ORDENE A LA INVERSA
        /// Y CON CONTROL MANTIENE LAS COLUMNAS SELECCIONADAS
        /// </summary>
        public SortOrder SetSortColumn(int columnIndex, Keys modifierKeys, bool ordenarInicio)
        {
            bool keepSamePriority;

            // Programmatic sorting always behaves as if Control were held, so each column is
            // appended as a lower priority instead of replacing the primary one.
            if (ordenarInicio)
                keepSamePriority = true;
            else
                keepSamePriority = ((modifierKeys & Keys.Control) == Keys.Control);   // mantener misma columna

            // si no se ha pulsado Control, la columna por la que
            // ordenábamos antes quedará sin estilo seleccionado
            if ((sortedColumns.Count > 0) && !keepSamePriority)
            {
                // Only the primary column shows a glyph, so clearing the old primary is enough
                // before a new one takes its place.
                SortColDefn lastDefn = (SortColDefn)sortedColumns[0];
                grid.Columns[lastDefn.colNum].HeaderCell.SortGlyphDirection = SortOrder.None;
            }

            // find existing column for sorting list
            int sortPriority = sortedColumns.FindIndex(cd => cd.colNum == columnIndex);

            // A column already in the list is never added twice; clicking it again reverses or
            // promotes it instead.
            if (sortPriority != -1)
                return ReverseSort(keepSamePriority, sortPriority, ordenarInicio);   // column already being sorted, reverse order
            else
            {
                // is the list full, and if so should we make room?
                if ((maxSortColumns > 0) && (sortedColumns.Count == sortedColumns.Capacity))
                    sortedColumns.RemoveAt(sortedColumns.Count - 1);

                SortColDefn newColDefn = new SortColDefn(columnIndex, SortOrder.Ascending);

                // With Control held, a new column is appended as a lower priority; only when it is
                // the first entry does it get a header glyph.
                if (keepSamePriority)
                {
                    sortedColumns.Add(newColDefn);
                    if (sortedColumns.Count > 1)
                        return SortOrder.Ascending;
                }
                else
                    sortedColumns.Insert(0, newColDefn);


                grid.Columns[newColDefn.colNum].HeaderCell.SortGlyphDirection = SortOrder.Ascending;
                return SortOrder.Ascending;
            }

        }


        /// <summary>
        /// It's a bit of work, but because we can sort multiple columns, to keep the column
        /// header sort glyph up-to-date we need to do two frigs one for case priority column was 0
        /// and one for all other priorities masks.
        /// </summary>
        /// <param name="keepSamePriority"></param>
        /// <param name="sortPriority"></param>
        private SortOrder ReverseSort(bool keepSamePriority, int sortPriority, bool ordenarInicio)
        {
            SortColDefn oldDefn = (SortColDefn)sortedColumns[sortPriority];


            SortOrder new_SortOrder;


            // The primary column, or any column clicked with Control, is reversed in place;
            // programmatic calls keep its current direction.
            if (sortPriority == 0 || keepSamePriority)
            {
                if (!ordenarInicio)
                    oldDefn.ascending = !oldDefn.ascending;
                sortedColumns[sortPriority] = oldDefn;
                new_SortOrder = oldDefn.ascending
                    ? SortOrder.Ascending : SortOrder.Descending;

                // A non-primary column changes direction silently, since only the primary column's
                // glyph is shown.
                if (sortPriority != 0)
                    return new_SortOrder;
            }
            else
            {
                // move previous sorted columns up a level 
                for (int i = sortPriority; i > 0; i--)
                {
                    sortedColumns[i] = sortedColumns[i - 1];
                }
                oldDefn.ascending = true;
                sortedColumns[0] = oldDefn;
                new_SortOrder = SortOrder.Ascending;
            }

            grid.Columns[oldDefn.colNum].HeaderCell.SortGlyphDirection = new_SortOrder;
            return new_SortOrder;
        }


        /// <summary>
        /// A text version of the sort(s) that have been applied to the grid.
        /// This is for debugging only, and is subject to change based on requirements.
        /// </summary>
        public string SortOrderDescription
        {
            // With an empty list the 2-character trim cuts "Sorted by " to "Sorted b".
            get
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder("Sorted by ");
                foreach (SortColDefn cd in sortedColumns)
                {
                    sb.Append(grid.Columns[cd.colNum].HeaderText);
                    sb.Append(cd.ascending ? " ASC, " : " DESC, ");
                }

                // trim last comma space
                sb.Length -= 2;

                return sb.ToString();
            }
        }

        /// <summary>
        /// Return a value indicating the sort order
        /// This is an implementation of the Comparer class's Compare method,
        /// and will be used by grid.Sort to evaluate rows
        /// </summary>
        /// <param name="lhs">DataGridCellCollection object that represents the left hand cell being evaluated</param>
        /// <param name="rhs">DataGridCellCollection object that represents the right hand cell being evaluated</param>
        /// <returns></returns>
        public int Compare(DataGridViewCellCollection lhs, DataGridViewCellCollection rhs)
        {
            Object lhsCellValue = null;
            Object rhsCellValue = null;

            // Columns are compared in priority order; the first that differs decides, and later
            // columns only break ties.
            foreach (SortColDefn cd in sortedColumns)
            {
                // Null cells are treated as empty strings so a missing value can be compared
                // against a real one.
                rhsCellValue = rhs[cd.colNum].Value == null ? string.Empty : rhs[cd.colNum].Value;

                lhsCellValue = lhs[cd.colNum].Value == null ? string.Empty : lhs[cd.colNum].Value;

                // When one side is empty, it is replaced with a value of the other side's type so
                // Comparer.Default never compares a string with a non-string.
                if (lhsCellValue.Equals(string.Empty) || rhsCellValue.Equals(string.Empty))
                {
                    if (lhsCellValue.Equals(string.Empty))
                    {
                        if (HAPFUtilFunciones.IsDate(rhsCellValue.ToString()))
                        {
                            // Empty cells facing a date take HAPFDeclaraciones.FechaNula, so they
                            // sort as that date.
                            lhsCellValue = HAPFDeclaraciones.FechaNula;
                        }
                        else
                        {
                            // For other non-string types the empty side becomes the type's default
                            // instance, e.g. 0 for an int column.
                            string type = rhsCellValue.GetType().FullName;
                            if (type != "System.String")
                                lhsCellValue = Assembly.GetAssembly(Type.GetType(rhsCellValue.GetType().FullName)).CreateInstance(type);
                        }
                    }
                    if (rhsCellValue.Equals(string.Empty))
                    {
                        if (HAPFUtilFunciones.IsDate(lhsCellValue.ToString()))
                        {
                            rhsCellValue = HAPFDeclaraciones.FechaNula;
                        }
                        else
                        {
                            string type = lhsCellValue.GetType().FullName;
                            if (type != "System.String")
                                rhsCellValue = Assembly.GetAssembly(Type.GetType(lhsCellValue.GetType().FullName)).CreateInstance(type);
                        }
                    }
                }
                else
                {
                    // Both strings must look like dates before converting, otherwise text such as
                    // "10/02" would sort alphabetically against real dates.
                    if (HAPFUtilFunciones.IsDate(rhsCellValue.ToString()) && HAPFUtilFunciones.IsDate(lhsCellValue.ToString()))
                    {
                        rhsCellValue = Convert.ToDateTime(rhsCellValue, CultureInfo.CurrentCulture);
                        lhsCellValue = Convert.ToDateTime(lhsCellValue, CultureInfo.CurrentCulture);
                    }
                }

                // Comparer.Default uses the values' IComparable; mixed types that are not both
                // dates can throw ArgumentException.
                int result = Comparer.Default.Compare(lhsCellValue, rhsCellValue);
                if (result != 0)
                    return cd.ascending ? result : -result;

            }
            return 0;
        }

        /// <summary>
        /// Perform the sort based on two objects (left and right)
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        public int Compare(Object x, Object y)
        {
            DataGridViewRow dataGridViewRow1 = x as DataGridViewRow;
            DataGridViewRow dataGridViewRow2 = y as DataGridViewRow;

            // Only DataGridViewRow objects are expected; any other argument gives null and a
            // NullReferenceException.
            return Compare(dataGridViewRow1.Cells, dataGridViewRow2.Cells);
        }
    }
}
