using System.Windows.Forms;

namespace LanvoNix.View.A3700N
{
    /// <summary>
    /// Layout helpers of the A3700N screens.
    /// </summary>
    public static class _MyMethods
    {
        /// <summary>
        /// Lets the user drag the grip (the view's edge) to resize the target, as the A2300 screens
        /// do (LanvoNix.View.A2300._MyMethods.SetResizerWE).
        /// </summary>
        public static void SetResizerWE(this Control grip, Control target, int minWidth = 0, int maxWidth = 0)
            => A2300._MyMethods.SetResizerWE(grip, target, minWidth, maxWidth);
    }
}
