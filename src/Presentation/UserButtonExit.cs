using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace LanvoNix.Presentation
{
    /// <summary>
    /// Small close button in a view's corner: a cross drawn as two lines, which gets a red ground
    /// under the pointer. On the contents (IsContents) the cross is dark on the light page;
    /// otherwise it is light, for dark title strips.
    /// </summary>
    [DesignerCategory("code")]
    public class UserButtonExit : UserButtonBase
    {
        private static readonly Color HoverBackColor = Color.FromArgb(192, 80, 77);
        private static readonly Color ContentsForeColor = Color.FromArgb(98, 107, 122);

        private bool _isContents;

        /// <summary>The button lies on the contents' light ground rather than on a title strip.</summary>
        [Category("Appearance"), DefaultValue(false)]
        public bool IsContents
        {
            get { return _isContents; }
            set { _isContents = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            var g = pe.Graphics;
            var gs = g.Save();
            var lit = Enabled && (IsOver || IsDown);
            g.Clear(lit ? (IsDown ? HoverBackColor.Darken(15) : HoverBackColor) : BackColor);

            var foreColor = lit ? Color.White : !Enabled ? SystemColors.GrayText : IsContents ? ContentsForeColor : ForeColor;
            // The cross keeps a quarter of the smaller side clear on each edge: 16 × 16 gives a
            // cross from 4 to 11.
            var side = System.Math.Min(Width, Height);
            var inset = side / 4f;
            var left = (Width - side) / 2f + inset;
            var top = (Height - side) / 2f + inset;
            var length = side - 1 - 2 * inset;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            using (var pen = new Pen(foreColor, 1.5f))
            {
                g.DrawLine(pen, left, top, left + length, top + length);
                g.DrawLine(pen, left + length, top, left, top + length);
            }
            g.Restore(gs);
        }
    }
}
