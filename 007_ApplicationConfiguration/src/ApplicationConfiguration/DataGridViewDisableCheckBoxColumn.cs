/*
 * A check box column whose cells each carry their own Enabled flag. The column installs a cell of
 * that kind as its template. When a cell is disabled, it draws its own background, border and a
 * greyed check box glyph, centred in the cell, in place of the stock painting. In this code,
 * Enabled changes only how the cell is painted.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace ApplicationConfiguration
{
    /// <summary>
    /// Check box column whose cells can be shown disabled.
    /// </summary>
    public class DataGridViewDisableCheckBoxColumn : DataGridViewCheckBoxColumn
    {
        public DataGridViewDisableCheckBoxColumn()
        {
            // Setting CellTemplate makes every cell the column creates a
            // DataGridViewDisableCheckBoxCell, so Enabled can be set per cell after a cast.
            this.CellTemplate = new DataGridViewDisableCheckBoxCell();
        }
    }

    /// <summary>
    /// Check box cell that is painted greyed while Enabled is false.
    /// </summary>
    public class DataGridViewDisableCheckBoxCell : DataGridViewCheckBoxCell
    {
        private bool enabledValue;

        public DataGridViewDisableCheckBoxCell()
        {
            // New cells start enabled, so they paint as ordinary check boxes until Enabled is set
            // to false.
            this.enabledValue = true;
        }

        public bool Enabled
        {
            get
            {
                return enabledValue;
            }
            set
            {
                enabledValue = value;
            }
        }

        // The grid creates its cells by cloning the template, so the flag is copied too.
        public override object Clone()
        {
            DataGridViewDisableCheckBoxCell cell = (DataGridViewDisableCheckBoxCell)base.Clone();
            cell.Enabled = this.Enabled;
            return cell;
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates elementState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle,
            DataGridViewPaintParts paintParts)
        {
            // An enabled cell uses the stock painting unchanged and returns early.
            if (this.enabledValue)
            {
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue,
                    errorText, cellStyle, advancedBorderStyle, paintParts);
                return;
            }

            // Each part is painted only when its flag is set in paintParts.
            if ((paintParts & DataGridViewPaintParts.Background) == DataGridViewPaintParts.Background)
            {
                using (SolidBrush cellBackground = new SolidBrush(cellStyle.BackColor))
                {
                    graphics.FillRectangle(cellBackground, cellBounds);
                }
            }

            if ((paintParts & DataGridViewPaintParts.Border) == DataGridViewPaintParts.Border)
            {
                PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);
            }

            // The checked state comes from the text of the formatted value. "True" or "true" gives
            // CheckedDisabled, and any other text, including the empty text from a null value,
            // gives UncheckedDisabled.
            CheckBoxState state = Convert.ToString(formattedValue).ToLower() == "true" ? CheckBoxState.CheckedDisabled : CheckBoxState.UncheckedDisabled;
            Size glyphSize = CheckBoxRenderer.GetGlyphSize(graphics, state);
            // Example: a 100×22 cell at (0,0) with a 13×13 glyph puts the glyph at ((100−13)/2,
            // (22−13)/2) = (43, 4), since integer division drops the half pixel.
            Point glyphLocation = new Point(cellBounds.X + (cellBounds.Width - glyphSize.Width) / 2, cellBounds.Y + (cellBounds.Height - glyphSize.Height) / 2);
            CheckBoxRenderer.DrawCheckBox(graphics, glyphLocation, state);
        }
    }
}
