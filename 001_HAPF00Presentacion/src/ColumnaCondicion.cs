/*
 * Defines a grid column whose cells are ColumnaCondicionCell and which starts read-only; its
 * CellTemplate setter refuses other cell types.
 */
namespace HAPF00.Presentacion
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Columna de condición de las rejillas de resumen (celdas ColumnaCondicionCell, no editables).
    /// </summary>
    public class ColumnaCondicion : DataGridViewColumn
    {
        public ColumnaCondicion()
            : base(new ColumnaCondicionCell())
        {
            this.ReadOnly = true;
        }

        public override DataGridViewCell CellTemplate
        {
            get
            {
                return base.CellTemplate;
            }
            set
            {
                // Null passes this check; a template of another cell type throws
                // InvalidCastException before the base template is replaced.
                if (value != null && !value.GetType().IsAssignableFrom(typeof(ColumnaCondicionCell)))
                    throw new InvalidCastException("Must be a ColumnaCondicionCell");
                base.CellTemplate = value;
            }
        }
    }
}
