namespace HAPF00.Presentacion
{
    using System.Windows.Forms;

    /// <summary>
    /// Columna de la tabla para abrir un registro
    /// </summary>
    public class ColumnaAbrir : DataGridViewButtonColumn
    {
        /// <summary>
        /// Constructor de la columna
        /// </summary>
        public ColumnaAbrir()
        {
            // Every new row in this column gets a CeldaAbrir cell, which draws the open icon.
            this.CellTemplate = new CeldaAbrir();
            // A width of 25 pixels matches the other icon columns.
            this.Width = 25;
        }
    }
}
