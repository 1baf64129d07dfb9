using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace LanvoNix.Presentation
{
    /// <summary>
    /// Command button of the bottom trail (UserPanelTrail) of the popups: a dark blue box with a
    /// light caption and an optional image at its left, set in by ImagePadding.
    /// </summary>
    [DefaultProperty("Text")]
    [DesignerCategory("code")]
    public class UserButtonTrail : UserButtonBase
    {
        private static readonly Color DefaultTrailBackColor = Color.FromArgb(55, 82, 110);
        private static readonly Color ForeColorDisabled = Color.FromArgb(150, 165, 182);

        private Padding _imagePadding = new Padding(0);
        private bool _useFocusCues;

        public UserButtonTrail()
        {
            BackColor = DefaultTrailBackColor;
        }

        [DefaultValue(typeof(Color), "55, 82, 110")]
        public override Color BackColor
        {
            get { return base.BackColor; }
            set { base.BackColor = value; }
        }

        /// <summary>Space around Image; the caption starts right of the image and its padding.</summary>
        [Category("Appearance"), DefaultValue(typeof(Padding), "0, 0, 0, 0")]
        public Padding ImagePadding
        {
            get { return _imagePadding; }
            set { _imagePadding = value; Invalidate(); }
        }

        /// <summary>Draws a focus rectangle inside the box while the button has keyboard focus.</summary>
        [Category("Appearance"), DefaultValue(false)]
        public bool UseFocusCues
        {
            get { return _useFocusCues; }
            set { _useFocusCues = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            var g = pe.Graphics;
            var gs = g.Save();
            g.InterpolationMode = InterpolationMode.Bicubic;
            g.SmoothingMode = SmoothingMode.HighQuality;

            var backColor = !Enabled ? BackColor : IsDown ? BackColor.Darken(15) : IsOver ? BackColor.Lighten(15) : BackColor;
            g.Clear(backColor);
            using (var pen = new Pen(Focused && Enabled ? BackColor.Lighten(40) : BackColor.Lighten(20), 1f))
                g.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);

            // The image sits left, vertically centred inside its padding, at its own size.
            var area = new RectangleF(Padding.Left, Padding.Top, Width - Padding.Horizontal, Height - Padding.Vertical);
            if (Image != null)
            {
                var imageArea = new Rectangle(ImagePadding.Left, ImagePadding.Top + (Height - ImagePadding.Vertical - Image.Height) / 2, Image.Width, Image.Height);
                if (Enabled) g.DrawImage(Image, imageArea);
                else ControlPaint.DrawImageDisabled(g, Image, imageArea.X, imageArea.Y, backColor);
                var left = imageArea.Right + ImagePadding.Right;
                area = RectangleF.FromLTRB(left, area.Top, area.Right, area.Bottom);
            }

            using (var brush = new SolidBrush(Enabled ? ForeColor : ForeColorDisabled))
            using (var sf = CreateStringFormat(StringAlignment.Center, StringAlignment.Center))
                g.DrawString(Text ?? string.Empty, Font, brush, area, sf, true);

            if (UseFocusCues && Focused && ShowFocusCues)
            {
                var focus = new Rectangle(2, 2, Width - 5, Height - 5);
                ControlPaint.DrawFocusRectangle(g, focus, ForeColor, backColor);
            }

            g.Restore(gs);
        }
    }
}
