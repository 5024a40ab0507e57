namespace HAPF00.Presentacion
{
    using System.Windows.Forms;
    using HAPF00.Negocio;

    /// <summary>
    /// Columna en la tabla de modificar
    /// </summary>
    public class ColumnaModificar : DataGridViewButtonColumn
    {
        /// <summary>
        /// Constructor de la columna
        /// </summary>
        public ColumnaModificar()
        {
            // Every new row in this column gets a CeldaModificar cell cloned from this template.
            this.CellTemplate = new CeldaModificar();
            // A width of 25 pixels fits a single icon button.
            this.Width = 25;
        }
    }
}
