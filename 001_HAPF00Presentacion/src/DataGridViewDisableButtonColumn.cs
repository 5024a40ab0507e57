namespace HAPF00.Presentacion
{
    using System.Windows.Forms;

    /// <summary>
    /// Columna de botones que se pueden desactivar (DataGridViewDisableButtonCell).
    /// </summary>
    public class DataGridViewDisableButtonColumn : DataGridViewButtonColumn
    {
        public DataGridViewDisableButtonColumn()
        {
            this.CellTemplate = new DataGridViewDisableButtonCell();
        }
    }
}
