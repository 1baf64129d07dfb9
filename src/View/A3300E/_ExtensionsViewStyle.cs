/*
 * Gives three-part header labels fixed per-phase colours taken from the default ColorPalette.
 */
using LanvoNix.Presentation;
using LanvoNix.View.Common;

namespace LanvoNix.View.A3300E
{
    public static partial class _ExtensionsView
    {
        private static readonly ColorPalette _palette = ColorPalette.Default;

        /// <summary>
        /// เปลี่ยนสีหัวเรื่องเฟส แบบ 3 เฟส
        /// </summary>
        public static void SetHeaderColor3Phase(params UserLabelQuintuple[] list)
        {
            foreach (var it in list)
            {
                // Null and disposed labels are skipped; every other label gets VA, VB and VC as
                // back colours and white text in all three slots.
                if (it == null)
                    continue;
                if (it.IsDisposed)
                    continue;
                it.BackColor1 = _palette.VA;
                it.BackColor2 = _palette.VB;
                it.BackColor3 = _palette.VC;
                it.ForeColor1 =
                it.ForeColor2 =
                it.ForeColor3 = System.Drawing.Color.White;
            }
        }
    }
}
