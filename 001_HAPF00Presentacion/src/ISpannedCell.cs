namespace HAPF00.Presentacion
{
    #region Using.
    using System.Windows.Forms;

    #endregion

    /// <summary>
    /// Interfaz que implementa las celdas de las tablas.
    /// </summary>
    public interface ISpannedCell
    {
        #region Propiedades.

        /// <summary>
        /// Number of grid columns this cell covers; OwnerCell is the cell it belongs to.
        /// </summary>
        int ColumnSpan { get; }

        int RowSpan { get; }

        DataGridViewCell OwnerCell { get; }

        #endregion
    }
}
