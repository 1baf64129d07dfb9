namespace LanvoNix.Native
{
    /// <summary>
    /// The RECT structure defines the coordinates of the upper-left and lower-right corners of a rectangle.
    /// </summary>
    /// <remarks>
    /// By convention, the right and bottom edges of the rectangle are normally considered exclusive.
    /// In other words, the pixel whose coordinates are (right, bottom) lie immediately outside of the
    /// the rectangle. For example, when RECT is passed to the FillRect function, the rectangle is
    /// filled up to, but not including, the right column and bottom row of pixels. This structure is
    /// identical to the RECTL structure.
    /// </remarks>
    public struct RECT
    {
        /// <summary>
        /// The x-coordinate of the upper-left corner of the rectangle.
        /// </summary>
        public int left;

        /// <summary>
        /// The y-coordinate of the upper-left corner of the rectangle.
        /// </summary>
        public int top;

        /// <summary>
        /// The x-coordinate of the lower-right corner of the rectangle.
        /// </summary>
        public int right;

        /// <summary>
        /// The y-coordinate of the lower-right corner of the rectangle.
        /// </summary>
        public int bottom;

        /// <summary>
        /// Takes corner coordinates, not width and height; use FromXYWH for a position plus size.
        /// </summary>
        public RECT(int left, int top, int right, int bottom)
        {
            this.left   = left;
            this.top    = top;
            this.right  = right;
            this.bottom = bottom;
        }

        /// <summary>
        /// Right and bottom are exclusive, so width equals right minus left. FromXYWH(10, 20, 100,
        /// 50) gives left 10, top 20, right 110, bottom 70.
        /// </summary>
        public static RECT FromXYWH(int x, int y, int width, int height)
        {
            return new RECT(x, y, x + width, y + height);
        }
    }

}
