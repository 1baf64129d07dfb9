/*
 * Panel that paints a one-pixel ForeColor outline on its left, right and bottom edges. The
 * rectangle starts at y -1 with the full Height, so its top edge falls outside the client area and
 * its bottom lands on the last row. The constructor colors match the DefaultValue attributes, so
 * the designer writes them out only when changed.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace LanvoNix.Presentation
{
    [ToolboxItem(false)]
    [DesignerCategory("code")]
    public class UserPanelTrail : Panel
    {
        [DefaultValue(typeof(Color), "42, 52, 61")]
        public override Color ForeColor
        {
            get { return base.ForeColor; }
            set { base.ForeColor = value; }
        }

        [DefaultValue(typeof(Color), "88, 115, 144")]
        public override Color BackColor
        {
            get { return base.BackColor; }
            set { base.BackColor = value; }
        }

        public UserPanelTrail()
        {
            this.BackColor = Color.FromArgb(88, 115, 144);
            this.ForeColor = Color.FromArgb(42, 52, 61);
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            Rectangle r = new Rectangle(0, -1, this.Width - 1, this.Height);
            using (var p = new Pen(this.ForeColor, 1f))
            {
                pe.Graphics.DrawRectangle(p, r);
            }
            base.OnPaint(pe);
        }
    }
}
