using System;
using System.Windows.Forms;

namespace LanvoNix.View.A3700
{
    /// <summary>
    /// Layout helpers of the A3700 screens.
    /// </summary>
    public static class _MyMethods
    {
        /// <summary>
        /// Lets the user drag the grip (the view's right edge) to make the target wider or
        /// narrower, never below minWidth nor, when maxWidth is above zero, beyond it.
        /// </summary>
        public static void SetResizerWE(this Control grip, Control target, int minWidth = 0, int maxWidth = 0)
        {
            var startX = 0;
            var startWidth = 0;
            grip.Cursor = Cursors.SizeWE;
            grip.MouseDown += (s, e) =>
            {
                if (e.Button != MouseButtons.Left) return;
                startX = Control.MousePosition.X;
                startWidth = target.Width;
            };
            grip.MouseMove += (s, e) =>
            {
                if (e.Button != MouseButtons.Left) return;
                var width = Math.Max(minWidth, startWidth + Control.MousePosition.X - startX);
                if (maxWidth > 0) width = Math.Min(maxWidth, width);
                target.Width = width;
            };
        }
    }
}
