/*
 * Defines a grid column of TextBoxConFormatoCell cells, optionally built with an editing control
 * as template, and limits its CellTemplate to that cell type.
 */
namespace HAPF00.Presentacion
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Columna de celdas TextBoxConFormatoCell; con plantilla, el control de edición toma su formato.
    /// </summary>
    public class ColumnaTextBoxConFormato : DataGridViewColumn
    {
        public ColumnaTextBoxConFormato()
            : base(new TextBoxConFormatoCell())
        {
        }

        /// <summary>
        /// The given control is stored as ObjPlantilla of the template cell handed to the base
        /// constructor.
        /// </summary>
        public ColumnaTextBoxConFormato(TextBoxConFormatoEditingControl pPlantilla)
            : base(new TextBoxConFormatoCell { ObjPlantilla = pPlantilla })
        {
        }

        public override DataGridViewCell CellTemplate
        {
            get
            {
                return base.CellTemplate;
            }
            set
            {
                // Null or a TextBoxConFormatoCell passes; any other cell type throws
                // InvalidCastException.
                if (value != null && !value.GetType().IsAssignableFrom(typeof(TextBoxConFormatoCell)))
                    throw new InvalidCastException("Must be a TextBoxConFormatoCell");
                base.CellTemplate = value;
            }
        }
    }
}
