/*
 * Makes a grid button cell that can be switched off or show an image. Clone carries Enabled and
 * ImageButton over, so a template's settings reach the cells copied from it. Paint leaves drawing
 * to the stock button only when the cell is enabled and has no image; otherwise it draws
 * background, border, button face and then the image or gray text itself.
 */
namespace HAPF00.Presentacion
{
    using System.Drawing;
    using System.Windows.Forms;
    using System.Windows.Forms.VisualStyles;

    /// <summary>
    /// Celda de botón que se puede desactivar (se pinta en gris y no responde) y que puede mostrar
    /// una imagen en lugar de texto.
    /// </summary>
    public class DataGridViewDisableButtonCell : DataGridViewButtonCell
    {
        private bool enabled = true;

        /// <summary>Si el botón está activo.</summary>
        public bool Enabled
        {
            get { return this.enabled; }
            set { this.enabled = value; }
        }

        /// <summary>Imagen que muestra el botón.</summary>
        public Image ImageButton { get; set; }

        /// <summary>
        /// The base Clone does not know the two added values, so they are set here; the image is
        /// shared by reference, not duplicated.
        /// </summary>
        public override object Clone()
        {
            DataGridViewDisableButtonCell celda = (DataGridViewDisableButtonCell)base.Clone();
            celda.Enabled = this.enabled;
            celda.ImageButton = this.ImageButton;
            return celda;
        }

        /// <summary>
        /// While disabled the base mouse-down and click handlers are not run, so the button does
        /// not react.
        /// </summary>
        protected override void OnMouseDown(DataGridViewCellMouseEventArgs e)
        {
            if (this.enabled)
                base.OnMouseDown(e);
        }

        protected override void OnClick(DataGridViewCellEventArgs e)
        {
            if (this.enabled)
                base.OnClick(e);
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates elementState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            if (this.enabled && this.ImageButton == null)
            {
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
                return;
            }

            // Fondo y borde de la celda, y el botón (desactivado o con su imagen) dentro.
            if ((paintParts & DataGridViewPaintParts.Background) == DataGridViewPaintParts.Background)
            {
                using (SolidBrush fondo = new SolidBrush(cellStyle.BackColor))
                    graphics.FillRectangle(fondo, cellBounds);
            }
            if ((paintParts & DataGridViewPaintParts.Border) == DataGridViewPaintParts.Border)
                this.PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);

            // The button area is the cell minus its borders: with BorderWidths (0, 0, 1, 1), a
            // 100x22 cell at (10, 5) gives a 99x21 button at the same corner.
            Rectangle boton = cellBounds;
            Rectangle ajuste = this.BorderWidths(advancedBorderStyle);
            boton.X += ajuste.X;
            boton.Y += ajuste.Y;
            boton.Width -= ajuste.Right;
            boton.Height -= ajuste.Bottom;
            // A cell smaller than its borders has no room for a button, so only background and
            // border stay painted.
            if (boton.Width <= 0 || boton.Height <= 0)
                return;

            if (this.FlatStyle == FlatStyle.Flat)
                ControlPaint.DrawBorder(graphics, boton, SystemColors.ControlDark, ButtonBorderStyle.Solid);
            else
                ButtonRenderer.DrawButton(graphics, boton, this.enabled ? PushButtonState.Normal : PushButtonState.Disabled);

            if (this.ImageButton != null)
            {
                // The image side is the smaller of the button's short side minus 2 and the image's
                // long side: a 40x20 button with a 16x16 image gives min(18, 16) = 16, placed at
                // offset (12, 2).
                int lado = System.Math.Min(System.Math.Min(boton.Width, boton.Height) - 2, System.Math.Max(this.ImageButton.Width, this.ImageButton.Height));
                if (lado > 0)
                {
                    Rectangle imagen = new Rectangle(boton.X + (boton.Width - lado) / 2, boton.Y + (boton.Height - lado) / 2, lado, lado);
                    if (this.enabled)
                        graphics.DrawImage(this.ImageButton, imagen);
                    else
                        ControlPaint.DrawImageDisabled(graphics, this.ImageButton, imagen.X, imagen.Y, cellStyle.BackColor);
                }
            }
            else if (formattedValue is string)
            {
                // An enabled cell without an image already returned above, so text here always
                // belongs to a disabled cell and is drawn gray.
                TextRenderer.DrawText(graphics, (string)formattedValue, cellStyle.Font, boton, SystemColors.GrayText);
            }
        }
    }
}
