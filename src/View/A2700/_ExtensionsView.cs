using System;
using System.Drawing;
using System.Windows.Forms;

namespace LanvoNix.View.A2700
{
    /// <summary>
    /// Combo box and grid helpers of the A2700 screens.
    /// </summary>
    public static class _ExtensionsView
    {
        public static void InitializeNormal(ComboBox it, TextFormatFlags flags = TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter)
        {
            it.InitializeNormal(align: (flags & TextFormatFlags.HorizontalCenter) != 0 ? StringAlignment.Center : StringAlignment.Near);
        }

        /// <summary>
        /// A normal combo box whose text is drawn with its font scaled by ratio; paint, when given,
        /// draws over the box after it is painted.
        /// </summary>
        public static void InitializeNarrow(this ComboBox it, float ratio, Action<ComboBox, PaintEventArgs> paint = null)
        {
            it.InitializeNormal();
            it.Font = new Font(it.Font.FontFamily, it.Font.Size * ratio, it.Font.Style);
            if (paint != null)
                it.Paint += (s, pe) => paint(it, pe);
        }

        public static void InitializeEnums<T>(ComboBox it, Func<T, string> toDisplayString, Action<T> onValueChanged = null) where T : struct, IConvertible
        {
            it.InitializeEnums(toDisplayString, onValueChanged);
        }

        /// <summary>
        /// The grid style of the popup panels: the spread style of the setup grids.
        /// </summary>
        public static void InitializeSpreadPopup(this DataGridView dv)
        {
            dv.InitializeSpread();
        }

        /// <summary>
        /// Outlines a selected row after it is painted.
        /// </summary>
        public static void DrawSelectionOutline(this DataGridView dv, DataGridViewRowPostPaintEventArgs e)
        {
            if (e.RowIndex < 0 || !(e.RowIndex < dv.RowCount) || !dv.Rows[e.RowIndex].Selected)
                return;

            using (var pen = new Pen(Color.FromArgb(149, 163, 183)))
            {
                var r = e.RowBounds;
                e.Graphics.DrawRectangle(pen, r.X, r.Y, r.Width - 2, r.Height - 2);
            }
        }
    }
}
