/*
 * Cells paint an integer as a filled bar with its percentage centred on top. The column hands a
 * DataGridViewProgressCell to its base as the template, so each row gets one. The cell lets the
 * text-box base paint the background and borders, then draws the bar and the label itself.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PDFSIGNMAN_lite
{
    /// <summary>
    /// A grid column whose cells draw their value, a percentage from 0 to 100, as a bar.
    /// </summary>
    public class DataGridViewProgressColumn : DataGridViewColumn
    {
        public DataGridViewProgressColumn() : base(new DataGridViewProgressCell())
        {
        }
    }

    public class DataGridViewProgressCell : DataGridViewTextBoxCell
    {
        public override Type ValueType => typeof(int);

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState,
            object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            // Passing "" as the formatted value keeps the base from printing the raw number under
            // the "%" label.
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, "", errorText, cellStyle, advancedBorderStyle, paintParts);
            int progress = value == null ? 0 : Convert.ToInt32(value);
            // The bar's width scales with progress inside a 2-pixel inset: a 204-pixel cell at 50
            // gives (204 - 4) * 50 / 100 = 100 pixels, and a null value draws no bar.
            Rectangle bar = new Rectangle(cellBounds.X + 2, cellBounds.Y + 2, (cellBounds.Width - 4) * progress / 100, cellBounds.Height - 5);
            graphics.FillRectangle(Brushes.SeaGreen, bar);
            TextRenderer.DrawText(graphics, progress + "%", cellStyle.Font, cellBounds, Color.Black, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
