/*
 * Builds a paint handler for a UserShape control that draws a logo image followed by the owning
 * form's title and version string. The handler captures the form, so each repaint reads the form's
 * current IsActive, Text and TextVersion. While drawing, it changes the Graphics quality modes and
 * puts them back with Restore at the end.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using LanvoNix.Presentation;


namespace LanvoNix.Main
{
    public static class _Extensions
    {
        /// <summary>
        /// The constraint lets the handler read IsActive and Text from the form and TextVersion
        /// from IVersion.
        /// </summary>
        public static Action<UserShape, PaintEventArgs> MakeHandlerOfBIAndVersion<T>(T src)
            where T : Form, IVersion
        {
            return (ctrl, pe) =>
            {
                // Saving the state first lets the mode changes below be undone by Restore at the
                // end, so later painting on the same Graphics keeps its own settings.
                var state = pe.Graphics.Save();
                {
                    pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
                    pe.Graphics.SmoothingMode = SmoothingMode.HighQuality;
                    pe.Graphics.PixelOffsetMode = PixelOffsetMode.Half;

                    // The surface is cleared to the parent's colour, then the control's own
                    // rectangle is filled with its BackColor.
                    pe.Graphics.Clear(ctrl.Parent.BackColor);

                    var rect = new Rectangle(0, 0, ctrl.Width, ctrl.Height);
                    using (var br2 = new SolidBrush(ctrl.BackColor))
                    {
                        pe.Graphics.FillRectangle(br2, rect);
                    }

                    // The white logo is used while the form is active and the gray one otherwise.
                    // Because this is decided at paint time, a repaint is needed to show the
                    // change.
                    var bi = src.IsActive
                                 ? Properties.Resources.BI_White
                                 : Properties.Resources.BI_Gray;
                    var r_bi = new Rectangle(
                        ctrl.Padding.Left,
                        ctrl.Padding.Top,
                        ctrl.Width - ctrl.Padding.Horizontal,
                        ctrl.Height - ctrl.Padding.Vertical);
                    r_bi = RectangleEx.InflateLTRB(r_bi, 0, -3, 0, -1);
                    // The width keeps the image's aspect ratio at the adjusted height, using
                    // integer division after the multiply. For example, a height of 21 and a 100
                    // by 40 image give 2100 / 40 = 52, with the half dropped.
                    r_bi.Width = r_bi.Height * bi.Width / bi.Height;
                    pe.Graphics.DrawImage(bi, r_bi);

                    var debugMark = System.Diagnostics.Debugger.IsAttached
                                        ? " **"
                                        : string.Empty;
                    // The title has every occurrence of Program.DradaNix removed and is trimmed,
                    // then the version is appended in brackets. For example, a title of "X Tool"
                    // with version 1.2 becomes "X Tool [1.2]" when "X" is the removed text.
                    var str = src.Text.Replace(Program.DradaNix, string.Empty).Trim()
                              + " [" + src.TextVersion + "]";
                    if (!string.IsNullOrWhiteSpace(str))
                    {
                        using (var br = new SolidBrush(ctrl.ForeColor))
                        {
                            var sf = new StringFormat(
                                StringFormatFlags.NoWrap | StringFormatFlags.NoClip)
                                         {
                                             LineAlignment = StringAlignment.Center,
                                             Alignment = StringAlignment.Near
                                         };
                            using (sf)
                            using (var gp = new GraphicsPath())
                            {
                                var dx = r_bi.Right;

                                // Font.Size is treated as points and converted to device pixels
                                // for GraphicsPath. For example, at 96 DPI a 9-point font gives 96
                                // * 9 / 72 = 12.
                                var size = pe.Graphics.DpiY * ctrl.Font.Size / 72f;
                                // The text area is the whole control with its left edge moved in
                                // to the logo's right edge, then shifted by 2 and 1 through
                                // OffsetEx.
                                var r = RectangleEx.OffsetEx(
                                    RectangleEx.InflateLTRB(rect, -dx, 0, 0, 0),
                                    2,
                                    1);
                                // The debug mark is appended only here, so it shows in the drawn
                                // text while a debugger is attached but is not part of the string
                                // that was tested.
                                gp.AddString(
                                    str + debugMark,
                                    ctrl.Font.FontFamily,
                                    (int)ctrl.Font.Style,
                                    size,
                                    r,
                                    sf);
                                pe.Graphics.FillPath(br, gp);
                                pe.Graphics.FillPath(br, gp);
                            }
                        }
                    }
                }
                // Restore puts back the interpolation, smoothing and pixel-offset modes saved at
                // the start.
                pe.Graphics.Restore(state);
            };
        }
    }
}
