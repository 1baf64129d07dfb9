/*
 * Draws a thin separator: the control clears to its BackColor and draws a one-pixel ForeColor line
 * along the edge on the side it is docked to. With Dock set to Fill or None, only the background
 * is painted.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;

namespace LanvoNix.Presentation
{
    /// <summary>
    /// UserSideDock class
    /// </summary>
    [DefaultProperty("Text")]
    [DesignerCategory("code")]
    public class UserSideDock : Control
    {
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public UserSideDock()
        {
            // All drawing is left to OnPaint, and ResizeRedraw repaints on resize so the line
            // keeps spanning the full edge.
            SetStyle(
                ControlStyles.UserPaint |
                ControlStyles.ResizeRedraw |
                ControlStyles.AllPaintingInWmPaint |
                ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.Selectable, false);

            this.TabStop = false;
        }
        #endregion

        #region Override

        #region TabStop - Override
        /// <summary>
        /// disable
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DefaultValue(false)]
        [Browsable(false)]
        public new bool TabStop
        {
            get
            {
                return base.TabStop;
            }
            set
            {
                base.TabStop = value;
            }
        }
        #endregion

        #region OnPaint - Override
        /// <summary>
        /// paint
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(this.BackColor);
            // One less than the size gives the last pixel column and row, so lines on the right
            // and bottom edges land inside the client area.
            int height = this.Height - 1, width = this.Width - 1;
            using (Pen draw = new Pen(this.ForeColor, 1f))
            {
                // The line lies on the side the control is docked to; for example, a Right-docked
                // control 5 pixels wide gets a vertical line at x = 4.
                if (this.Dock == DockStyle.Left)
                    e.Graphics.DrawLine(draw, 0, 0, 0, height);
                else if (this.Dock == DockStyle.Right)
                    e.Graphics.DrawLine(draw, width, 0, width, height);
                else if (this.Dock == DockStyle.Top)
                    e.Graphics.DrawLine(draw, 0, 0, width, 0);
                else if (this.Dock == DockStyle.Bottom)
                    e.Graphics.DrawLine(draw, 0, height, width, height);
            }

            base.OnPaint(e);
        }
        #endregion

        #endregion
    }
}
