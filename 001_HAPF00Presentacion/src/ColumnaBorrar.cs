namespace HAPF00.Presentacion
{
    using System.Windows.Forms;

    /// <summary>
    /// Columna de la tabla para borrar un registro
    /// </summary>
    public class ColumnaBorrar : DataGridViewButtonColumn
    {
        /// <summary>
        /// Constructor de la columna
        /// </summary>
        public ColumnaBorrar()
        {
            // Every new row in this column gets a CeldaBorrar cell cloned from this template.
            this.CellTemplate = new CeldaBorrar();
            // A width of 25 pixels fits a single icon button.
            this.Width = 25;
        }
    }
}
