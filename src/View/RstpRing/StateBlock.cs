/*
 * Draws one block of a ring diagram into a caller-supplied rectangle. Callers set the properties
 * first and then call PaintCenter. PaintCenter picks a painter by BlockType: a two-port block with
 * role-coloured side panels, a switch with one port panel, or a dashed unknown box. It can then
 * draw a red "Loop" marker on top. Each painter saves and restores the Graphics state, so pen,
 * clip and smoothing changes stay inside the call.
 */
using LanvoNix.Modbus.DaldatorRstp;
using LanvoNix.Presentation;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace LanvoNix.View.RstpRing
{
    public class StateBlock
    {
        public static readonly byte SIDE_VOLUME_MAXIMUM = 50;

        public bool Reverse { get; set; }
        public PortRole RoleLeft { get; set; }
        public PortRole RoleRight { get; set; }
        public String TextSub { get; set; }
        public String Text { get; set; }
        public Color ForeColor { get; set; }
        public String Model { get; set; }
        public StateRstp State { get; set; }
        public Rectangle HitArea { get; set; }

        public DataBlockType BlockType { get; set; }
        public ushort SwitchPort { get; set; }

        /// <summary>
        /// SideVolume is a percentage of the rectangle width. PaintBlock splits it between two side
        /// panels (Width*SideVolume/200 each), while PaintSwitch gives all of it to one port panel
        /// (Width*SideVolume/100). With width 200 and the default 30, each block side is 30 px and
        /// the switch panel is 60 px. No clamping is done here.
        /// </summary>
        public byte SideVolume { get; set; }

        public static readonly String TEXT_SWITCH = "Switch";
        public static readonly String TEXT_UNKNOWN = "Unknown";
        public static readonly String TEXT_DEVICE = "Device";

        /// <summary>
        /// Defaults give black text, a 30 percent side share and the two-port block layout.
        /// </summary>
        public StateBlock()
        {
            ForeColor = Color.Black;
            SideVolume = 30; // 30%
            BlockType = DataBlockType.Daldadex;
        }

        /// <summary>
        /// The reverse argument is XORed with the Reverse property inside each painter, so passing
        /// true flips the stored orientation instead of forcing one.
        /// </summary>
        public void PaintCenter(Graphics g, Rectangle rect, Font font, bool reverse = false, bool duplicated = false)
        {
            switch (BlockType)
            {
                case DataBlockType.Switch:
                    PaintSwitch(g, rect, font, reverse);
                    break;

                case DataBlockType.Unknown:
                    PaintUnknown(g, rect, font, reverse);
                    break;

                case DataBlockType.Daldadex:
                default:
                    PaintBlock(g, rect, font, reverse);
                    break;
            }

            if (duplicated)
            {
                // The overlay is drawn after the block so its translucent fill (alpha 15) tints
                // the block without hiding it.
                GraphicsState gs = g.Save();
                Color warnColor = Color.Red;
                using (Pen pen = new Pen(warnColor))
                using (SolidBrush brush = new SolidBrush(warnColor))
                using (SolidBrush fill = new SolidBrush(Color.FromArgb(15, warnColor)))
                using (StringFormat fmt = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip) { LineAlignment = StringAlignment.Far, Alignment = StringAlignment.Far })
                {
                    // Filling Width+1 by Height+1 covers the same pixels as the one-pixel outline
                    // of rect.
                    Rectangle hitBox = rect;
                    hitBox.Width += 1;
                    hitBox.Height += 1;
                    g.FillRectangle(fill, hitBox);
                    Rectangle overLapTextBox = rect;
                    // This keeps only the middle third of the height, widened by 20 px on each
                    // side; for a rect 60 px high the band runs from Y+20 to Y+40. XOR with the
                    // clip leaves the outer parts drawable, so the warning frame below gets gaps
                    // on its left and right sides inside that band.
                    overLapTextBox.Inflate(20, -rect.Height / 3);
                    g.SetClip(overLapTextBox, CombineMode.Xor);
                    Rectangle warnBox = rect;
                    warnBox.Inflate(2, 2);
                    g.DrawRectangle(pen, warnBox);
                    // "Loop" is right- and bottom-aligned in a 20 px strip just above rect,
                    // outside the clipped band.
                    Rectangle duplicatedTextBox = new Rectangle(rect.X, rect.Top - 20, rect.Width, 20);
                    g.DrawString("Loop", font, brush, duplicatedTextBox, fmt, true);
                }
                // Restoring also removes the XOR clip, so later drawing is not cut.
                g.Restore(gs);
            }
        }

        private void PaintBlock(Graphics g, Rectangle rect, Font font, bool reverse = false)
        {
            Color borderColor = SystemColors.ActiveBorder;
            GraphicsState gs = g.Save();

            // Integer division rounds down, so a width of 150 at 30 percent gives 22 px panels.
            int border = rect.Width * SideVolume / 200;
            Rectangle left = new Rectangle(rect.X, rect.Y, border, rect.Height);
            Rectangle right = new Rectangle(rect.X + rect.Width - border, rect.Y, border, rect.Height);
            Rectangle mid = Rectangle.FromLTRB(rect.X + border, rect.Y, rect.X + rect.Width - border, rect.Y + rect.Height);
            // The prefix puts the port number on a line above the role letter. Roles without a
            // letter return an empty string, so the number is dropped as well.
            String textLeft = GetString(RoleLeft, "1\r\n");
            String textRight = GetString(RoleRight, "2\r\n");
            Color bgColorLeft = GetColor(RoleLeft);
            Color bgColorRight = GetColor(RoleRight);
            // The labels and colours swap when exactly one of the stored flag and the argument is
            // true; when both are true, they cancel.
            if (Reverse ^ reverse)
            {
                var txt = textLeft;
                textLeft = textRight;
                textRight = txt;
                var bgColor = bgColorLeft;
                bgColorLeft = bgColorRight;
                bgColorRight = bgColor;
            }

            using (Pen penBorder = new Pen(borderColor))
            using (SolidBrush brush = new SolidBrush(Color.White))
            {
                // The fills are one pixel larger so that they reach the divider lines and outline
                // drawn afterwards.
                Rectangle hitBoxLeft = left; hitBoxLeft.Width += 1; hitBoxLeft.Height += 1;
                Rectangle hitBoxRight = right; hitBoxRight.Width += 1; hitBoxRight.Height += 1;
                brush.Color = bgColorLeft;
                g.FillRectangle(brush, hitBoxLeft);
                brush.Color = bgColorRight;
                g.FillRectangle(brush, hitBoxRight);
                g.DrawLine(penBorder, left.Right, left.Top, left.Right, left.Bottom);
                g.DrawLine(penBorder, right.Left, right.Top, right.Left, right.Bottom);
                g.DrawRectangle(penBorder, rect);
            }

            using (SolidBrush brush = new SolidBrush(ForeColor))
            using (StringFormat sf = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip) { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Center })
            {
                g.DrawString(textLeft, font, brush, left, sf, true);
                g.DrawString(textRight, font, brush, right, sf, true);

                // The middle column is split vertically: Text fills 10 to 60 percent of the
                // height, and Model fills 60 to 90 percent. For a height of 50, the bands are Y+5
                // to Y+30 and Y+30 to Y+45.
                int y = mid.Top + mid.Height / 10;
                int ym = mid.Top + mid.Height * 6 / 10;
                int y2 = mid.Bottom - mid.Height / 10;
                // The 3 px widening on each side gives centred names a little extra room past the
                // panel dividers.
                Rectangle name = Rectangle.FromLTRB(mid.Left - 3, y, mid.Right + 3, ym);
                g.DrawString(Text ?? String.Empty, font, brush, name, sf, true);
                Rectangle info = Rectangle.FromLTRB(mid.Left - 3, ym, mid.Right + 3, y2);
                g.DrawString(Model ?? String.Empty, font, brush, info, sf, true);
            }

            using (Brush brush = new SolidBrush(ForeColor))
            using (StringFormat sf = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip) { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Center })
            {
                // TextSub sits in a 20 px strip below the block, widened by 20 px on each side.
                Rectangle subTextArea = new Rectangle(rect.X, rect.Bottom, rect.Width, 20);
                subTextArea.Inflate(20, 0);
                g.DrawString(TextSub, font, brush, subTextArea, sf, true);
            }

            g.Restore(gs);
        }

        private void PaintSwitch(Graphics g, Rectangle rect, Font font, bool reverse = false)
        {
            Color borderColor = SystemColors.ActiveBorder;
            GraphicsState gs = g.Save();

            // The switch uses the whole SideVolume share for its single port panel, unlike
            // PaintBlock, which halves it per side.
            int border = rect.Width * SideVolume / 100;

            using (Pen penBorder = new Pen(borderColor))
            using (Brush brush = new SolidBrush(ForeColor))
            using (Brush fill = new SolidBrush(Color.WhiteSmoke))
            using (StringFormat sf = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip) { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Center })
            {
                // When reversed, the port panel sits on the right edge, and the "Switch" label
                // fills the remaining left area.
                if (Reverse ^ reverse)
                {
                    Rectangle swlft = new Rectangle(rect.X + rect.Width - border, rect.Y, border, rect.Height);
                    Rectangle swmid = Rectangle.FromLTRB(rect.X, rect.Y, rect.X + rect.Width - border, rect.Y + rect.Height);
                    g.FillRectangle(fill, rect);
                    g.DrawLine(penBorder, swlft.Left, swlft.Top, swlft.Left, swlft.Bottom);
                    g.DrawRectangle(penBorder, rect);
                    g.DrawString(SwitchPort.ToString(), font, brush, swlft, sf, true);
                    g.DrawString(TEXT_SWITCH, font, brush, swmid, sf, true);
                }
                else
                {
                    Rectangle swlft = new Rectangle(rect.X, rect.Y, border, rect.Height);
                    Rectangle swmid = Rectangle.FromLTRB(rect.X + border, rect.Y, rect.X + rect.Width, rect.Y + rect.Height);
                    g.FillRectangle(fill, rect);
                    g.DrawLine(penBorder, swlft.Right, swlft.Top, swlft.Right, swlft.Bottom);
                    g.DrawRectangle(penBorder, rect);
                    g.DrawString(SwitchPort.ToString(), font, brush, swlft, sf, true);
                    g.DrawString(TEXT_SWITCH, font, brush, swmid, sf, true);
                }
            }
            g.Restore(gs);
        }

        private void PaintUnknown(Graphics g, Rectangle rect, Font font, bool reverse = false)
        {
            Color borderColor = SystemColors.ActiveBorder;
            GraphicsState gs = g.Save();
            // The 3-on, 2-off dash marks the block as unknown; it has no port panels or roles.
            using (Pen penBorder = new Pen(borderColor) { DashStyle = DashStyle.Custom, DashPattern = new float[] { 3.0F, 2.0F } })
            using (Brush brush = new SolidBrush(ForeColor))
            using (Brush fill = new SolidBrush(Color.WhiteSmoke))
            using (StringFormat sf = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip) { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Center })
            {
                g.FillRectangle(fill, rect);
                g.DrawRectangle(penBorder, rect);

                g.DrawString(TEXT_UNKNOWN, font, brush, rect, sf, true);
            }
            g.Restore(gs);
        }

        /// <summary>
        /// Only Root, Alternative and Designated get a letter after the prefix. Every other role
        /// gives an empty label.
        /// </summary>
        private static string GetString(PortRole role, String prefix)
        {
            switch (role)
            {
                case PortRole.Root:
                    return prefix + "R";

                case PortRole.Alternative:
                    return prefix + "A";

                case PortRole.Designated:
                    return prefix + "D";

                case PortRole.Disabled:
                case PortRole.Connected:
                case PortRole.Backup:
                default:
                    return String.Empty;
            }
        }

        /// <summary>
        /// Connected, Backup and any unlisted role map to Transparent, so their side panel fill
        /// shows nothing.
        /// </summary>
        private static Color GetColor(PortRole role)
        {
            switch (role)
            {
                case PortRole.Root:
                    return Color.LightGreen;

                case PortRole.Alternative:
                    return Color.Silver;

                case PortRole.Designated:
                    return Color.Gold;

                case PortRole.Disabled:
                    return Color.Tomato;

                case PortRole.Connected:
                case PortRole.Backup:
                default:
                    return Color.Transparent;
            }
        }
    }
}
