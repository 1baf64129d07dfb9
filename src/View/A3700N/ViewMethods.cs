using System.Drawing;
using System.Windows.Forms;

namespace LanvoNix.View.A3700N
{
    /// <summary>
    /// Grid colours, cell styles and the combo marker of the A3700N setup tables: the same ones as
    /// the A2750LM tables (LanvoNix.View.A2750LM.ViewMethods).
    /// </summary>
    internal static class ViewMethods
    {
        internal static Color CellRemarkColor => A2750LM.ViewMethods.CellRemarkColor;
        internal static Color CellInvalidRemarkColor => A2750LM.ViewMethods.CellInvalidRemarkColor;
        internal static DataGridViewCellStyle StyleDefault => A2750LM.ViewMethods.StyleDefault;
        internal static DataGridViewCellStyle StyleDefaultDisabled => A2750LM.ViewMethods.StyleDefaultDisabled;
        internal static DataGridViewCellStyle StyleEditable => A2750LM.ViewMethods.StyleEditable;

        internal static void DrawComboMarker(Graphics graphics, Rectangle area, bool isSelected)
            => A2750LM.ViewMethods.DrawComboMarker(graphics, area, isSelected);
    }
}
