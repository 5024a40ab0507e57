using System;
using System.ComponentModel;
using System.Windows.Forms;
using FensaFen.Negocio;
using System.Collections;

namespace HAPF00.Presentacion
{
    /// <summary>
    /// DataGridView derived class to support sorting.  This class depends on the DataGridComparer
    /// To use add an instance of this class, then call the MaxSortColumns member with a parameter and
    /// set the grid's Sort member to the Compare method of the DataGridComparer.  Also, set the MaxSortColumns
    /// to 1 if you want to restore prior grid behavior.
    /// </summary>
    public class SortedDataGridView : DataGridView
    {
        DataGridComparer columnSorter;

        /// <summary>
        /// Construct a new column sorter
        /// </summary>
        public SortedDataGridView()
        {
            columnSorter = new DataGridComparer(this);
        }



        /// <summary>
        /// Every index is added with the Control behaviour, so the first entry becomes primary and
        /// the next ones tie-breakers; repeating an index keeps its direction.
        /// </summary>
        public void Ordenar(ArrayList aIndexesColumnas)
        {
            try
            {
                foreach (int indexColumna in aIndexesColumnas)
                {
                    columnSorter.SetSortColumn(indexColumna, Keys.Control, true);

                    // The grid is re-sorted after each column so the header glyph and row order
                    // match the list built so far.
                    Sort(columnSorter);
                    // Programmatic mode stops the base header click from re-sorting these columns
                    // itself.
                    Columns[indexColumna].SortMode = DataGridViewColumnSortMode.Programmatic;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Property to sort by multiple columns.  If this property is set to 1 then simple
        /// single column sorting is enabled.  All columns will be sorted in the opposite order
        /// when the header is clicked repeatedly.
        /// </summary>
        [Category("Behavior"),
        Description("The maximum number of columns that may be sorted by or 0 for no limit"),
        DefaultValue(0),
        Browsable(true)]
        public int MaxSortColumns
        {
            get { return columnSorter.MaxSortColumns; }
            set
            {
                // 0 means no limit, so only negative values are rejected.
                if (value < 0)
                    throw new ArgumentOutOfRangeException("value", value, "Must be >= 0, set to 0 for no limit");

                columnSorter.MaxSortColumns = value;
            }
        }


        /// <summary>
        /// Expose a textual description of the column sort status - useful for debug.
        /// </summary>
        public string SortOrderDescription
        {
            get { return columnSorter.SortOrderDescription; }
        }


        /// <summary>
        /// Determines which scrollbars are visible on the grid
        /// </summary>
        public ScrollBars ScrollBarsVisible
        {
            get
            {
                ScrollBars scrollBars;
                if (VerticalScrollBar.Visible && HorizontalScrollBar.Visible)
                    scrollBars = ScrollBars.Both;
                else if (VerticalScrollBar.Visible)
                    scrollBars = ScrollBars.Vertical;
                else if (HorizontalScrollBar.Visible)
                    scrollBars = ScrollBars.Horizontal;
                else
                    scrollBars = ScrollBars.None;

                return scrollBars;
            }
        }


        /**
         * Devuelve la suma de los anchos de todas las columnas.
         * 
         * @return Suma de los anchos de todas las columnas.
         */
        public int AnchoTotal
        {
            get
            {
                int totalAncho = 0;
                // Hidden columns are skipped because they take no horizontal space.
                foreach (DataGridViewColumn columna in this.Columns)
                    if (columna.Visible)
                        totalAncho += columna.Width;
                return totalAncho;
            }
        }


        /**
         * Called when the user clicks on the column header.  Ordena en la primera columna que le da 
         * (en realidad en la segunda, pues el tab-index empieza en 0)
         * 
         * @param e Event-generated data about the mouse-click.
         */
        protected override void OnColumnHeaderMouseClick(DataGridViewCellMouseEventArgs e)
        {
            // A bound grid cannot use Sort(IComparer), so it falls back to the built-in automatic
            // sort done by the base handler below.
            if (DataSource != null)
            {
                // Impide la ordenación manual, pero si se ordena
                // automáticamente. Este comportamiento es necesario
                // si los datos son vistas, pues los datos son recargados
                // al ordenar, así que no se puede hacer una ordenación
                // manual, ya que los datos estarían en orden inverso.
                this.Columns[e.ColumnIndex].SortMode = DataGridViewColumnSortMode.Automatic;
            }
            else
            {
                // NotSortable columns are skipped so the custom comparer never reorders rows for
                // them.
                if (Columns[e.ColumnIndex].SortMode != DataGridViewColumnSortMode.NotSortable)
                {
                    columnSorter.SetSortColumn(e.ColumnIndex, Control.ModifierKeys, false);
                    Sort(columnSorter);

                    // Para evitar la ordenación automática, la cual
                    // reordena la tabla después de haberla reordenado
                    // artificialmente, lo que da lugar a una ordenación
                    // descendente.
                    this.Columns[e.ColumnIndex].SortMode = DataGridViewColumnSortMode.Programmatic;
                }
            }

            // Runs after the custom sort; it is the Programmatic mode set above that stops it from
            // sorting again.
            base.OnColumnHeaderMouseClick(e);
        }



        /**
         * Called when a key is pressed. Manages the tabbed input across the rows
         * and columns only for those columns that are not ReadOnly.
         * //ODS2207 - NUEVO, SOBREESCRIBIMOS EVENTO DE TABBEAR
         * 
         * @param e Event-generated data about the key down.
        **/
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Tab && this.CurrentCell != null)
            {
                // Without a current cell, Tab is left to the base handler.
                int curColIx = this.CurrentCell.ColumnIndex;
                int currentRow = this.CurrentCell.RowIndex;
                bool isSetCell = true;
                bool isset = false;
                for (int currRow = currentRow; currRow <= (this.Rows.Count - 1); currRow++)
                {
                    for (int currCol = 0; currCol <= (this.Columns.Count - 1); currCol++)
                    {
                        // Only the first pass starts after the current cell; later rows begin at
                        // column 0.
                        if (isSetCell)
                        {
                            if (curColIx < this.Columns.Count - 1)
                            {
                                currCol = curColIx + 1;
                                isSetCell = false;
                            }
                            else if (currentRow < (this.Rows.Count - 1))
                            {
                                // From the last column, the search jumps to column 0 of the next
                                // row. On the last cell of the last row the search stops here and
                                // wraps to the top of the grid below.
                                currRow = currentRow + 1;
                                isSetCell = false;
                            }
                            else
                            {
                                break;
                            }
                        }

                        // Only editable, visible cells take focus; read-only or hidden ones are
                        // passed over.
                        if (!this.Rows[currRow].Cells[currCol].ReadOnly && this.Rows[currRow].Cells[currCol].Visible)
                        {
                            // Suppressing the key stops the base handler from also moving focus.
                            e.SuppressKeyPress = true;            
                            this.CurrentCell = this[currCol, currRow];
                            isset = true;
                            break;
                        }
                    }

                    if (isset)
                        break;
                }
                //ODS1791 - AÑADIDO SI NO SE HA EJECUTADO EL CÓDIGO ANTERIOR QUIERE DECIR QUE YA SE ESTABA EN EL ÚLTIMO CAMPO, POR LO TANTO RECORREMOS DE NUEVO DESDE EL COMIENZO
                if (!isset)
                {
                    // Nothing editable was found after the current cell, so the search wraps to
                    // the top of the grid.
                    for (int currRow = 0; currRow <= (this.Rows.Count - 1); currRow++)
                    {
                        for (int currCol = 0; currCol <= (this.Columns.Count - 1); currCol++)
                        {
                            if (!this.Rows[currRow].Cells[currCol].ReadOnly && this.Rows[currRow].Cells[currCol].Visible)
                            {
                                e.SuppressKeyPress = true;
                                this.CurrentCell = this[currCol, currRow];
                                isset = true;
                                break;
                            }
                        }
                        if (isset)
                            break;
                    }
                }
            }
            base.OnKeyDown(e);
        }


        /// <summary>
        /// Mono's text cells leave out a line of text that does not fit whole in the cell (a
        /// 20-pixel row with a 10-point font shows nothing), where Windows shows it clipped. Under
        /// Mono such a cell is painted here: everything but the text by the cell itself, then the
        /// text, clipped to the cell. Cells painted by a handler, spanning cells and cells that fit
        /// are left to Mono.
        /// </summary>
        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            PintarTextoMono(this, e);
        }

        /// <summary>
        /// The same painting for any DataGridView: call it from the grid's CellPainting handler
        /// (grid.CellPainting += (s, e) => SortedDataGridView.PintarTextoMono((DataGridView)s, e)).
        /// </summary>
        public static void PintarTextoMono(DataGridView grid, DataGridViewCellPaintingEventArgs e)
        {
            if (e.Handled || e.RowIndex < 0 || e.ColumnIndex < 0 || Type.GetType("Mono.Runtime") == null)
                return;
            string texto = e.FormattedValue as string;
            if (string.IsNullOrEmpty(texto) || e.CellStyle == null)
                return;
            DataGridViewCell celda = grid.Rows[e.RowIndex].Cells[e.ColumnIndex];
            if (!(celda is DataGridViewTextBoxCell) || celda.IsInEditMode)
                return;
            TextBoxConFormatoCell celdaFormato = celda as TextBoxConFormatoCell;
            if (celdaFormato != null && (celdaFormato.ColumnSpan > 1 || celdaFormato.OwnerCell != null))
                return;
            System.Drawing.Font fuente = e.CellStyle.Font ?? grid.Font;
            if (fuente.Height + 8 <= e.CellBounds.Height - e.CellStyle.Padding.Vertical)
                return;

            e.Paint(e.ClipBounds, e.PaintParts & ~DataGridViewPaintParts.ContentForeground);
            System.Drawing.Rectangle zona = new System.Drawing.Rectangle(
                e.CellBounds.X + 2 + e.CellStyle.Padding.Left, e.CellBounds.Y + e.CellStyle.Padding.Top,
                e.CellBounds.Width - 4 - e.CellStyle.Padding.Horizontal, e.CellBounds.Height - 1 - e.CellStyle.Padding.Vertical);
            bool seleccionada = (e.State & DataGridViewElementStates.Selected) != 0;
            System.Drawing.Color color = seleccionada ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor;
            TextFormatFlags formato = TextFormatFlags.NoPrefix | TextFormatFlags.PreserveGraphicsClipping;
            int alineacion = (int)e.CellStyle.Alignment;
            if ((alineacion & 0x444) != 0) formato |= TextFormatFlags.Right;
            else if ((alineacion & 0x222) != 0) formato |= TextFormatFlags.HorizontalCenter;
            if ((alineacion & 0x700) != 0) formato |= TextFormatFlags.Bottom;
            else if ((alineacion & 0x070) != 0 || alineacion == 0) formato |= TextFormatFlags.VerticalCenter;
            if (e.CellStyle.WrapMode == DataGridViewTriState.True) formato |= TextFormatFlags.WordBreak;
            else formato |= TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis;

            System.Drawing.Region recorte = e.Graphics.Clip;
            e.Graphics.SetClip(System.Drawing.Rectangle.Intersect(e.CellBounds, e.ClipBounds));
            using (System.Drawing.Brush pincel = new System.Drawing.SolidBrush(color))
            using (System.Drawing.StringFormat sf = new System.Drawing.StringFormat())
            {
                // DrawString with a layout taller than the cell, so libgdiplus draws the line;
                // the clip keeps it inside the cell.
                sf.Alignment = (formato & TextFormatFlags.Right) != 0 ? System.Drawing.StringAlignment.Far
                    : (formato & TextFormatFlags.HorizontalCenter) != 0 ? System.Drawing.StringAlignment.Center : System.Drawing.StringAlignment.Near;
                if ((formato & TextFormatFlags.WordBreak) == 0)
                {
                    sf.FormatFlags |= System.Drawing.StringFormatFlags.NoWrap;
                    sf.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
                }
                float altoTexto = e.Graphics.MeasureString(texto, fuente, zona.Width, sf).Height;
                float y = zona.Y;
                if ((formato & TextFormatFlags.VerticalCenter) != 0) y = zona.Y + (zona.Height - altoTexto) / 2f;
                else if ((formato & TextFormatFlags.Bottom) != 0) y = zona.Bottom - altoTexto;
                e.Graphics.DrawString(texto, fuente, pincel, new System.Drawing.RectangleF(zona.X, y, zona.Width, altoTexto + 2), sf);
            }
            e.Graphics.Clip = recorte;
            e.Handled = true;
        }

        /**
         * Called when an event occur in the scrollbar. 
         *
         * @param e Event-generated data about the scroll.
        **/
        protected override void OnScroll(ScrollEventArgs e)
        {
            // En Mono el DataGridView no deja desplazarse horizontalmente hasta la última
            // columna, así que al desplazarse hacia la derecha se amplía el máximo de la barra.
            if (Type.GetType("Mono.Runtime") != null && e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
            {
                // Example: NewValue 100, Width 500 and a last column of 80 give 680 pixels counted
                // as reached.
                int anchoDesplazado = e.NewValue + Width + this.Columns[ColumnCount - 1].Width;

                //ODS1137 - SE DEJA UN MARGEN DE TOLERANCIA ANTES DE AMPLIAR EL DESPLAZAMIENTO
                if ((e.NewValue == HorizontalScrollBar.SmallChange || e.NewValue - HorizontalScrollBar.Value >= 0)
                    && anchoDesplazado > AnchoTotal && anchoDesplazado < AnchoTotal * 1.6)
                {
                    // The maximum grows by 60% of the column width, but never by less than the
                    // last column's width, so that column can be scrolled fully into view.
                    int newValue = Convert.ToInt32(Math.Round(AnchoTotal * 0.60, 0));

                    if (newValue < this.Columns[ColumnCount - 1].Width)
                        newValue = this.Columns[ColumnCount - 1].Width;
                    HorizontalScrollBar.Maximum += newValue;

                    // The new position is moved by the same amount so the view keeps up with the
                    // larger range.
                    e.NewValue += newValue;
                }
            }

            base.OnScroll(e);
        }


        /**
         * El método devuelve true si, al no haber cabecera y tener borde completo, 
         * es necesario añadirle un borde en el lateral izquierdo al DataGridView.
         * 
         * @return True si es necesario añadir márgenes en el lateral izquierdo 
         * del DataGridView.
        **/
        public bool SingleHorizontalBorderAdded()
        {
            return !this.ColumnHeadersVisible && 
                (this.AdvancedCellBorderStyle.All == DataGridViewAdvancedCellBorderStyle.Single
                || this.CellBorderStyle == DataGridViewCellBorderStyle.SingleHorizontal);
        }


        /**
         * El método devuelve true si, al no haber cabecera y tener borde completo, 
         * es necesario añadirle un borde en el lateral superior al DataGridView.
         * 
         * @return True si es necesario añadir márgenes en el lateral superior 
         * del DataGridView.
        **/
        public bool SingleVerticalBorderAdded()
        {
            return !this.RowHeadersVisible && 
                (this.AdvancedCellBorderStyle.All == DataGridViewAdvancedCellBorderStyle.Single
                || this.CellBorderStyle == DataGridViewCellBorderStyle.SingleVertical);
        }
    }
}
