namespace HAPF00.Presentacion
{
    using System;
    using HAPF00.Presentacion.Properties;
    using System.Drawing;

    /// <summary>
    /// Celda para abrir registros de la base de datos
    /// </summary>
    public class CeldaAbrir : System.Windows.Forms.DataGridViewButtonCell
    {
        /// <summary>
        /// Imagen de la celda
        /// </summary>
        private Image abrir = Resources.ico_Desplegar;

        /// <summary>
        /// Pinta la celda
        /// </summary>
        /// <param name="graphics">Parámetro <see cref="System.Drawing.Graphics"/> que contiene el graphics</param>
        /// <param name="clipBounds">Parámetro <see cref="System.Drawing.Rectangle"/> que contiene el rectángulo sujetador </param>
        /// <param name="cellBounds">Parámetro <see cref="System.Drawing.Rectangle"/>que contiene el rectángulo de la celda</param>
        /// <param name="rowIndex">Parámetro <see cref="System.Int32"/> que contiene la fila del indice</param>
        /// <param name="elementState">Parámetro <see cref="System.Windows.Forms.DataGridViewElementStates"/> que contiene el estado del elemento</param>
        /// <param name="value">Parámetro <see cref="System.Object"/> que contiene el valor</param>
        /// <param name="formattedValue">Parámetro <see cref="System.Object"/> que contiene el valor formateado</param>
        /// <param name="errorText">Parámetro <see cref="System.String"/> que contiene un mensaje de texto</param>
        /// <param name="cellStyle">Parámetro <see cref="System.Windows.Forms.DataGridViewCellStyle"/> que contiene el estilo de la celda</param>
        /// <param name="advancedBorderStyle">Parámetro <see cref="System.Windows.Forms.DataGridViewAdvancedBorderStyle"/> que contiene el estilo de borde</param>
        /// <param name="paintParts">Parámetro <see cref="System.Windows.Forms.DataGridViewPaintParts"/> que contiene las partes de la tabla que son paint</param>
        protected override void
        Paint(System.Drawing.Graphics graphics,
                System.Drawing.Rectangle clipBounds,
                System.Drawing.Rectangle cellBounds,
                int rowIndex,
                System.Windows.Forms.DataGridViewElementStates elementState,
                object value,
                object formattedValue,
                string errorText,
                System.Windows.Forms.DataGridViewCellStyle cellStyle,
                System.Windows.Forms.DataGridViewAdvancedBorderStyle advancedBorderStyle,
                System.Windows.Forms.DataGridViewPaintParts paintParts)
        {
            // The base button is painted first so the icon drawn afterwards sits on top of it
            // instead of being covered.
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState,
                value, formattedValue, errorText, cellStyle,
                advancedBorderStyle, paintParts);            
            // The icon is stretched to the whole cell rectangle, so it scales with the column
            // width and row height rather than keeping its own size.
            graphics.DrawImage(abrir, cellBounds);
        }
    }

}
