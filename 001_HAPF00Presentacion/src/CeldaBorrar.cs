/*
 * Three DataGridView button cell types that draw a fixed icon over the standard button. In each,
 * the base class paints the button first, and then the cell's resource image is drawn stretched
 * over the whole cell rectangle, covering any button text. Each cell instance gets its image
 * reference from the project resources when the cell object is constructed.
 */
using System.Windows.Forms;
using System.Drawing;
using FensaFen.Negocio;

namespace HAPF00.Presentacion
{
    /// <summary>
    /// Button cell that shows the ico_BorrarGrid resource image in place of the button face.
    /// </summary>
    public class CeldaBorrar : DataGridViewButtonCell
    {
        Image del = Properties.Resources.ico_BorrarGrid;
        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates elementState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            // The base button is painted first so that the icon drawn next lands on top of it;
            // swapping the two calls would hide the icon.
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState , value,
                formattedValue, errorText, cellStyle,advancedBorderStyle, paintParts);
            // Drawing into cellBounds scales the image to the full cell size, whatever the image's
            // own dimensions, and it does not consult paintParts.
            graphics.DrawImage(del, cellBounds);
        }
    }

    /// <summary>
    /// Same painting scheme as CeldaBorrar, using the ico_Editar resource image.
    /// </summary>
    public class CeldaModificar : DataGridViewButtonCell
    {
        Image modificar = Properties.Resources.ico_Editar;
        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates elementState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value,
                formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
            graphics.DrawImage(modificar, cellBounds);
        }
    }

    /// <summary>
    /// Same painting scheme as CeldaBorrar, using the ico_BotonVistaPrevia resource image.
    /// </summary>
    public class CeldaVer : DataGridViewButtonCell
    {
        Image ver = Properties.Resources.ico_BotonVistaPrevia;
        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates elementState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value,
                formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
            graphics.DrawImage(ver, cellBounds);
        }
    }
}
