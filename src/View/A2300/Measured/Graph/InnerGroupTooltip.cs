/*
 * Shows one shared owner-drawn tooltip for any number of controls, with an icon, a bold title and
 * a right-aligned message on a white background. SetToolTip sets the title and the text for a
 * control, measures both with the same fonts that drawing uses, and stores the resulting size. The
 * Popup handler hands that size to the tooltip, and the Draw handler paints inside it. Title and
 * size are static, so the latest SetToolTip call decides them for whichever control shows its tip
 * next. RemoveAll clears the texts of every control.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Properties;

namespace LanvoNix.View.A2300.Measured.Graph
{
    public static class InnerGroupTooltip
    {
        #region Constants

        /// <summary>
        /// Side of the square icon box in pixels; text begins to its right.
        /// </summary>
        private const int ThicknessIcon = 20;
        private const int Margin = 3;
        private const int Padding = 1;
        private const int DistanceX = 0;
        private const int DistanceY = 15;
        private const string FontName = "Segoe UI";
        private const float FontSize = 9f;

        private static readonly Color ColorBack;
        private static readonly Color ColorFore;

        #endregion

        #region Private Variables

        private static readonly ToolTip _ttRange;
        private static Control _lastFocus;
        private static Size _lastSize;
        private static readonly object _syncObject;
        #endregion

        #region Constructor

        static InnerGroupTooltip()
        {
            ColorBack = Color.White;
            ColorFore = Color.DimGray;

            // AutoPopDelay of 500000 ms keeps the tip up for about 500 seconds. OwnerDraw hands
            // painting to the Draw handler, which is why Popup must supply the size.
            _ttRange = new ToolTip
            {
                AutoPopDelay = 500000,
                InitialDelay = 500,
                ReshowDelay = 500,
                ShowAlways = true,
                ToolTipIcon = ToolTipIcon.Info,
                ToolTipTitle = "Value Range",
                UseFading = false,
                UseAnimation = false,
                OwnerDraw = true
            };
            _ttRange.Popup += _ttRange_Popup;
            _ttRange.Draw += _ttRange_Draw;

            _lastFocus = null;
            _syncObject = new object();
        }

        #endregion

        #region Private Methods

        private static void _ttRange_Popup(object sender, PopupEventArgs e)
        {
            // Before any SetToolTip call, _lastSize is still the default 0 by 0.
            e.ToolTipSize = _lastSize;
        }

        private static void _ttRange_Draw(object sender, DrawToolTipEventArgs e)
        {
            // Icon box is a ThicknessIcon square placed Margin pixels in from the top-left corner.
            Rectangle irc = e.Bounds;
            irc.X += Margin;
            irc.Y += Margin;
            irc.Width = ThicknessIcon;
            irc.Height = ThicknessIcon;
            var icon = Resources._Tooltip;
            var sx = irc.Width - icon.Width;
            // Shrinks the box by half the gap on each side to center the icon. A 16-pixel icon
            // gives a gap of 4, so Inflate(-2, -2) leaves a 16 by 16 box at offset 5. The width
            // gap is used for both axes.
            irc.Inflate(-sx / 2, -sx / 2);

            // The brush starts with Color.Empty and is recolored before each fill or draw.
            using (SolidBrush brush = new SolidBrush(Color.Empty))
            {
                using (StringFormat sf = new StringFormat())
                {
                    using (Font fontTitle = new Font(FontName, FontSize, FontStyle.Bold))
                    {
                        using (Font fontMsg = new Font(FontName, FontSize, FontStyle.Regular))
                        {
                            using (Font fontAlert = new Font(FontName, FontSize - 1, FontStyle.Regular))
                            {
                                // Draw Tip Background
                                brush.Color = ColorBack;
                                e.Graphics.FillRectangle(brush, e.Bounds);

                                // Draw Tip Border
                                e.DrawBorder();

                                // Draw Tip Icon
                                e.Graphics.DrawImage(icon, irc);

                                // Compute Draw Bounds
                                Rectangle rcText = e.Bounds;
                                // Text area starts past the icon box and is inset by Margin on
                                // every side.
                                rcText.X += ThicknessIcon + Margin;
                                rcText.Y += Margin;
                                rcText.Width -= ThicknessIcon + Margin * 2;
                                rcText.Height -= Margin * 2;

                                // Calculate Title Text Actual Bounds
                                Size sizeTitle = e.Graphics.MeasureString(_ttRange.ToolTipTitle, fontTitle, rcText.Size).ToSize();

                                // Draw Title Text
                                Rectangle rcTitle = rcText;
                                rcTitle.Height = sizeTitle.Height;

                                brush.Color = ColorFore;
                                sf.Alignment = StringAlignment.Near;
                                e.Graphics.DrawString(_ttRange.ToolTipTitle, fontTitle, brush, rcTitle, sf);

                                // Draw Message Text
                                Rectangle rcMsg = rcText;
                                // Message sits below the title and takes the remaining height.
                                rcMsg.Y += sizeTitle.Height;
                                rcMsg.Height -= sizeTitle.Height;

                                sf.LineAlignment = StringAlignment.Near;
                                // Message is top-aligned and right-aligned inside its area.
                                sf.Alignment = StringAlignment.Far;
                                e.Graphics.DrawString(e.ToolTipText, fontMsg, brush, rcMsg, sf);
                            }
                        }
                    }
                }
            }
        }

        internal static void SetToolTip(Control ctrl, string title, string message)
        {
            // Null title or message becomes an empty string before it is handed to the tooltip.
            _ttRange.ToolTipTitle = title ?? string.Empty;
            _ttRange.SetToolTip(ctrl, message ?? string.Empty);
            Size sizeText = new Size();
            Rectangle screen;
            using (Graphics mg = ctrl.CreateGraphics())
            {
                using (Font fontTitle = new Font(FontName, FontSize, FontStyle.Bold))
                {
                    using (Font fontMsg = new Font(FontName, FontSize, FontStyle.Regular))
                    {
                        using (Font fontAlert = new Font(FontName, FontSize - 1, FontStyle.Regular))
                        {
                            Size sizeTitle = mg.MeasureString(title, fontTitle).ToSize();
                            Size sizeMsg = mg.MeasureString(message, fontMsg).ToSize();
                            Size[] list = { sizeTitle, sizeMsg };
                            // Width is the wider of title and message plus margins, padding and
                            // icon. Height is their sum plus margins and padding. A 60x15 title
                            // and a 100x15 message give 100+6+1+20 = 127 by 30+6+1 = 37.
                            sizeText.Width = list.Max(f => f.Width) + Margin * 2 + Padding + ThicknessIcon;
                            sizeText.Height = list.Sum(f => f.Height) + Margin * 2 + Padding;
                        }
                    }
                }
            }
            screen = Screen.FromPoint(Control.MousePosition).WorkingArea;

            // Control and size are written together under the lock.
            lock (_syncObject)
            {
                _lastFocus = ctrl;
                _lastSize = sizeText;
            }
        }
        #endregion

        internal static void RemoveAll()
        {
            // Clears the tooltip text from every control set through SetToolTip.
            _ttRange.RemoveAll();
        }
    }
}
