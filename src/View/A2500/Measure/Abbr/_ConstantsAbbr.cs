/*
 * Builds module titles for display and paints fault and none status text in a multi-part label.
 * Both title helpers pick a layout by module type. The IO type gets an R-prefixed one-digit ID,
 * other listed types get a two-digit ID, and any other type gets a fallback marked unknown.
 * PaintFault is a paint handler that draws only those label sections whose text equals one of the
 * four status constants, with fault in red and none in green.
 */
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Measure.Abbr;
using System;
using System.Drawing;
using LanvoNix.Presentation;
using System.Drawing.Drawing2D;

namespace LanvoNix.View.A2500.Measure.Abbr
{
    public static class _ConstantsAbbr
    {
        public const string TEXT_FAULT = "Fault";

        public const string TEXT_NONE = "None";

        public const string TEXT_FAULT_SHORT = "F";

        public const string TEXT_NONE_SHORT = "-";

        #region Titles
        /// <summary>
        /// A null module gives an empty string here, while GetTitle gives null. A module with ID 5
        /// shows as "[05]" followed by its short model name, and an IO module with ID 3 shows as
        /// "[R3]".
        /// </summary>
        public static string GetTitleShort(this IStuffAbbr meas)
        {
            if (meas == null) return string.Empty;
            switch (meas.ModuleType)
            {
                case ModuleType.MCU: return "Main";
                case ModuleType.CM1P:
                case ModuleType.CM3P:
                case ModuleType.CM1P3F:
                case ModuleType.CM1P2F:
                case ModuleType.CM3P4W:
                case ModuleType.TEMP:
                case ModuleType.GW:
                case ModuleType.DCM:
                case ModuleType.SAL:
                case ModuleType.MVM:
                case ModuleType.VOL: return $"[{meas.ModuleID:D2}] {meas.ModelNameShort}";
                case ModuleType.IO: return $"[R{meas.ModuleID:D1}] {meas.ModelNameShort}";
            }
            // Types that are not listed fall through to here, so ID 7 gives "[07] UNKNOWN".
            return $"[{meas.ModuleID:D2}] UNKNOWN";
        }

        public static string GetTitle(IStuffAbbr meas)
        {
            if (meas == null) return null;
            switch (meas.ModuleType)
            {
                case ModuleType.MCU: return $"Accura 2500 Main";
                case ModuleType.CM1P:
                case ModuleType.CM3P:
                case ModuleType.CM1P3F:
                case ModuleType.CM1P2F:
                case ModuleType.CM3P4W:
                case ModuleType.TEMP:
                case ModuleType.GW:
                case ModuleType.DCM:
                case ModuleType.SAL:
                case ModuleType.MVM:
                // The model name is appended directly after the fixed prefix, with no separator.
                case ModuleType.VOL: return $"[{meas.ModuleID:D2}] Accura 2550{meas.ModelName}";
                case ModuleType.IO: return $"[R{meas.ModuleID:D1}] Accura 2550{meas.ModelName}";
            }
            return $"[{meas.ModuleID:D2}] UNKNOWN TYPE";
        }
        #endregion

        public static void PaintFault(object sender, UserLabelQuintuple.UserPaintEventArgs e)
        {
            var lbl = sender as UserLabelQuintuple; if (lbl == null) return;
            // Section 0 and any non-positive index are skipped. Text other than the four constants
            // also returns before anything is drawn.
            if (!(e.Index > 0)) return;
            Color fore;
            switch (e.Text)
            {
                case TEXT_FAULT: case TEXT_FAULT_SHORT: fore = Color.Red; break;
                case TEXT_NONE: case TEXT_NONE_SHORT: fore = Color.Green; break;
                default: return;
            }
            using (var bru = new SolidBrush(e.BackColor))
            {
                using (var str = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip))
                {
                    str.Alignment = StringAlignment.Center;
                    str.LineAlignment = StringAlignment.Center;
                    bru.Color = e.BackColor;
                    e.Graphics.FillRectangle(bru, e.ClipRectangle);
                    bru.Color = fore;
                    UserShapeEx.DrawString(e.Graphics, e.Text, lbl.FontSub ?? lbl.Font, bru, e.ClipRectangle, str
                        , lbl.AllowNarrowSetWidth, lbl.MaxRatioSub, false, false);
                    // A marker strip 4 units wide sits against the right edge and is inset by 1 at
                    // the top, bottom and right. A clip rectangle from x 0 to 100 and y 0 to 20
                    // gives x 95 to 99 and y 1 to 19, filled in the status colour at half opacity.
                    var rcFrame = RectangleFEx.CeilingEx(RectangleF.FromLTRB(e.ClipRectangle.Right - 5f, e.ClipRectangle.Top + 1f, e.ClipRectangle.Right - 1f, e.ClipRectangle.Bottom - 1f));
                    bru.Color = Color.FromArgb(128, fore);
                    e.Graphics.FillRectangle(bru, rcFrame);
                }
            }
        }
    }
}
