using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace LanvoNix.Presentation
{
    /// <summary>
    /// Radio button drawn as a page button: checking one unchecks its siblings, as RadioButton
    /// does. The checked button shows BackColor and ForeColor with a bar in OverlayForeColor along
    /// its bottom side; the others show the Inactive colours, and the bar in
    /// InactiveOverlayForeColor under the pointer.
    /// </summary>
    [DefaultProperty("Checked")]
    [DesignerCategory("code")]
    public class UserRadioButton : RadioButton
    {
        public enum ShapeType
        {
            SideButton,
        }

        private static readonly Color DefaultOverlayForeColor = Color.FromArgb(79, 129, 189);

        private ShapeType _shape = ShapeType.SideButton;
        private int _borderCorner;
        private bool _useGraphicPath;
        private bool _allowNarrowSetWidth;
        private Color _overlayForeColor = DefaultOverlayForeColor;
        private Color _inactiveBackColor = SystemColors.Control;
        private Color _inactiveForeColor = SystemColors.GrayText;
        private Color _inactiveOverlayForeColor = DefaultOverlayForeColor;
        private bool _isOver;

        public UserRadioButton()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }

        #region Properties

        [Category("Appearance"), DefaultValue(ShapeType.SideButton)]
        public ShapeType Shape
        {
            get { return _shape; }
            set { _shape = value; Invalidate(); }
        }

        [Category("Appearance"), DefaultValue(0)]
        public int BorderCorner
        {
            get { return _borderCorner; }
            set { _borderCorner = value; Invalidate(); }
        }

        [Category("Appearance"), DefaultValue(false)]
        public bool UseGraphicPath
        {
            get { return _useGraphicPath; }
            set { _useGraphicPath = value; Invalidate(); }
        }

        /// <summary>A caption wider than the button is squeezed to fit instead of clipped.</summary>
        [Category("Appearance"), DefaultValue(false)]
        public bool AllowNarrowSetWidth
        {
            get { return _allowNarrowSetWidth; }
            set { _allowNarrowSetWidth = value; Invalidate(); }
        }

        [Category("Appearance"), DefaultValue(typeof(Color), "79, 129, 189")]
        public Color OverlayForeColor
        {
            get { return _overlayForeColor; }
            set { _overlayForeColor = value; Invalidate(); }
        }

        [Category("Appearance"), DefaultValue(typeof(Color), "Control")]
        public Color InactiveBackColor
        {
            get { return _inactiveBackColor; }
            set { _inactiveBackColor = value; Invalidate(); }
        }

        [Category("Appearance"), DefaultValue(typeof(Color), "GrayText")]
        public Color InactiveForeColor
        {
            get { return _inactiveForeColor; }
            set { _inactiveForeColor = value; Invalidate(); }
        }

        [Category("Appearance"), DefaultValue(typeof(Color), "79, 129, 189")]
        public Color InactiveOverlayForeColor
        {
            get { return _inactiveOverlayForeColor; }
            set { _inactiveOverlayForeColor = value; Invalidate(); }
        }

        #endregion

        protected override void OnMouseEnter(System.EventArgs e)
        {
            _isOver = true;
            Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            _isOver = false;
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            var g = pe.Graphics;
            var gs = g.Save();
            g.InterpolationMode = InterpolationMode.Bicubic;
            g.SmoothingMode = SmoothingMode.HighQuality;
            g.Clear(Parent != null ? Parent.BackColor : BackColor);

            var box = new Rectangle(0, 0, Width - 1, Height - 1);
            using (var path = box.GetRoundRectPathPartial(BorderCorner, true, true, true, true))
            using (var brush = new SolidBrush(Checked ? BackColor : InactiveBackColor))
                g.FillPath(brush, path);

            // The bar along the bottom side marks the checked page, and the one under the pointer.
            if (Checked || (_isOver && Enabled))
                using (var brush = new SolidBrush(Checked ? OverlayForeColor : InactiveOverlayForeColor))
                    g.FillRectangle(brush, 0, Height - 2, Width, 2);

            var foreColor = !Enabled ? SystemColors.GrayText : Checked ? ForeColor : InactiveForeColor;
            var area = new RectangleF(Padding.Left, Padding.Top, Width - Padding.Horizontal, Height - Padding.Vertical - 2);
            using (var brush = new SolidBrush(foreColor))
            using (var sf = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip))
            {
                const ContentAlignment left = ContentAlignment.TopLeft | ContentAlignment.MiddleLeft | ContentAlignment.BottomLeft;
                const ContentAlignment right = ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight;
                const ContentAlignment top = ContentAlignment.TopLeft | ContentAlignment.TopCenter | ContentAlignment.TopRight;
                const ContentAlignment bottom = ContentAlignment.BottomLeft | ContentAlignment.BottomCenter | ContentAlignment.BottomRight;
                sf.Alignment = (TextAlign & left) != 0 ? StringAlignment.Near : (TextAlign & right) != 0 ? StringAlignment.Far : StringAlignment.Center;
                sf.LineAlignment = (TextAlign & top) != 0 ? StringAlignment.Near : (TextAlign & bottom) != 0 ? StringAlignment.Far : StringAlignment.Center;
                sf.HotkeyPrefix = UseMnemonic ? System.Drawing.Text.HotkeyPrefix.Hide : System.Drawing.Text.HotkeyPrefix.None;
                g.DrawString(Text ?? string.Empty, Font, brush, area, sf, AllowNarrowSetWidth, UseGraphicPath);
            }

            g.Restore(gs);
        }
    }
}
