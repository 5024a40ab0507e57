namespace HAPF00.Presentacion
{
    using System.Windows.Forms;

    /// <summary>
    /// Columna de la tabla que contiene el botón de ver 
    /// </summary>
    public class ColumnaVer : DataGridViewButtonColumn
    {
        /// <summary>
        /// Constructor de la columna
        /// </summary>
        public ColumnaVer()
        {
            // Every new row in this column gets a CeldaVer cell cloned from this template.
            this.CellTemplate = new CeldaVer();
            // A width of 25 pixels fits a single icon button.
            this.Width = 25;
        }
    }
}
