/*
 * Provides a grid text cell that edits through TextBoxConFormatoEditingControl and can stretch
 * across the following columns of its row. ColumnSpan holds how many columns the cell covers.
 * OwnerCell finds an earlier cell in the row whose span reaches this one. Paint uses both: a
 * covered cell draws nothing, and a spanning cell widens its bounds over the visible columns it
 * covers. InitializeEditingControl takes Format and MaxLength from the ObjPlantilla of the
 * column's CellTemplate, so a template set on a single cell has no effect while editing.
 */
namespace HAPF00.Presentacion
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Celda de texto que se edita con TextBoxConFormatoEditingControl y que puede ocupar varias
    /// columnas (ColumnSpan), como las filas de título de las rejillas.
    /// </summary>
    public class TextBoxConFormatoCell : DataGridViewTextBoxCell, ISpannedCell
    {
        /// <summary>
        /// Counts this cell's own column, so 1 means the cell does not span.
        /// </summary>
        private int columnSpan = 1;

        /// <summary>Plantilla cuyas propiedades de formato toma el control de edición.</summary>
        public TextBoxConFormatoEditingControl ObjPlantilla { get; set; }

        /// <summary>Número de columnas que ocupa la celda.</summary>
        public int ColumnSpan
        {
            get { return this.columnSpan; }
            set
            {
                // Values of 0 or below become 1. The row is repainted because a new span changes
                // which neighbouring cells are covered.
                this.columnSpan = Math.Max(1, value);
                if (this.DataGridView != null && this.RowIndex >= 0)
                    this.DataGridView.InvalidateRow(this.RowIndex);
            }
        }

        public int RowSpan
        {
            get { return 1; }
        }

        public DataGridViewCell OwnerCell
        {
            get
            {
                // La celda queda tapada si una celda anterior de su fila la ocupa.
                if (this.DataGridView == null || this.RowIndex < 0)
                    return null;
                DataGridViewRow fila = this.DataGridView.Rows[this.RowIndex];
                for (int i = this.ColumnIndex - 1; i >= 0; i--)
                {
                    TextBoxConFormatoCell anterior = fila.Cells[i] as TextBoxConFormatoCell;
                    // Example: a cell in column 2 with span 3 covers columns 3 and 4. For a cell
                    // in column 4, i = 2 gives 3 > 2, so the column-2 cell is returned. In column
                    // 5, 3 > 3 fails. The scan goes leftward, so the nearest covering cell wins.
                    if (anterior != null && anterior.ColumnSpan > this.ColumnIndex - i)
                        return anterior;
                }
                return null;
            }
        }

        public override Type EditType
        {
            get { return typeof(TextBoxConFormatoEditingControl); }
        }

        public override object Clone()
        {
            // Derived fields are copied by hand so cells cloned from a template keep the span and
            // the template.
            TextBoxConFormatoCell celda = (TextBoxConFormatoCell)base.Clone();
            celda.ObjPlantilla = this.ObjPlantilla;
            celda.columnSpan = this.columnSpan;
            return celda;
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            TextBoxConFormatoEditingControl control = this.DataGridView.EditingControl as TextBoxConFormatoEditingControl;
            if (control == null)
                return;
            control.EditingControlDataGridView = this.DataGridView;
            // Read from the column's template, not from this cell.
            TextBoxConFormatoCell plantilla = this.OwningColumn.CellTemplate as TextBoxConFormatoCell;
            if (plantilla != null && plantilla.ObjPlantilla != null)
            {
                control.Format = plantilla.ObjPlantilla.Format;
                control.MaxLength = plantilla.ObjPlantilla.MaxLength;
            }
            // A null value opens the editor with empty text.
            control.Text = initialFormattedValue == null ? string.Empty : initialFormattedValue.ToString();
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates cellState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            // Una celda tapada no se pinta: la pinta entera la celda que la ocupa.
            if (this.OwnerCell != null)
                return;
            if (this.columnSpan > 1 && this.DataGridView != null)
            {
                Rectangle ocupada = cellBounds;
                // Example: span 3 in column 2, width 100, next to columns of width 80 and 60,
                // paints 240 wide. Hidden columns add nothing, and the loop stops at the last
                // column.
                for (int i = 1; i < this.columnSpan && this.ColumnIndex + i < this.DataGridView.Columns.Count; i++)
                {
                    if (this.DataGridView.Columns[this.ColumnIndex + i].Visible)
                        ocupada.Width += this.DataGridView.Columns[this.ColumnIndex + i].Width;
                }
                cellBounds = ocupada;
            }
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
        }
    }
}
