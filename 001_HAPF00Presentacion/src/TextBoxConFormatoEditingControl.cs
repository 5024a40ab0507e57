/*
 * Hosts TextBoxConFormato as the edit control of a DataGridView through the grid's editing
 * interface. The grid and TextBoxConFormatoCell set the owning grid, the row and the style. Each
 * text change sets the changed flag and marks the grid's current cell dirty, and the grid reads
 * the text back through EditingControlFormattedValue.
 */
namespace HAPF00.Presentacion
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Control de edición de las celdas TextBoxConFormatoCell: un TextBoxConFormato dentro de la rejilla.
    /// </summary>
    public class TextBoxConFormatoEditingControl : TextBoxConFormato, IDataGridViewEditingControl
    {
        private DataGridView dataGridView;
        private int rowIndex;
        private bool valueChanged;

        public object EditingControlFormattedValue
        {
            get { return this.Text; }
            set
            {
                // Non-string values are ignored and the current text stays.
                if (value is string)
                    this.Text = (string)value;
            }
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return this.EditingControlFormattedValue;
        }

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            // Only the font is taken from the style; colours and alignment are left as the control
            // has them.
            this.Font = dataGridViewCellStyle.Font;
        }

        public int EditingControlRowIndex
        {
            get { return this.rowIndex; }
            set { this.rowIndex = value; }
        }

        public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
        {
            // Las flechas izquierda/derecha y las teclas de inicio/fin se quedan en el texto.
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Left:
                case Keys.Right:
                case Keys.Home:
                case Keys.End:
                    return true;
                default:
                    // Any other key goes to the grid whenever the grid asks for it.
                    return !dataGridViewWantsInputKey;
            }
        }

        public void PrepareEditingControlForEdit(bool selectAll)
        {
            if (selectAll)
                this.SelectAll();
        }

        public bool RepositionEditingControlOnValueChange
        {
            // Tells the grid never to move or resize the control when the value changes.
            get { return false; }
        }

        public DataGridView EditingControlDataGridView
        {
            get { return this.dataGridView; }
            set { this.dataGridView = value; }
        }

        public bool EditingControlValueChanged
        {
            get { return this.valueChanged; }
            set { this.valueChanged = value; }
        }

        public Cursor EditingPanelCursor
        {
            get { return base.Cursor; }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            // The flag is set even before a grid is assigned; only the dirty notice needs the
            // grid.
            this.valueChanged = true;
            if (this.dataGridView != null)
                this.dataGridView.NotifyCurrentCellDirty(true);
        }
    }
}
