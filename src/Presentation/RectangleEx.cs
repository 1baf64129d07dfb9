using System.Drawing;
using System.Windows.Forms;

namespace LanvoNix.Presentation
{
  public static class RectangleEx
  {
    public static Rectangle Pad(this Rectangle it, Padding p)
    {
      // Negative padding grows the rectangle; padding larger than its size gives a negative width
      // or height.
      return Rectangle.FromLTRB(it.Left + p.Left, it.Top + p.Top, it.Right - p.Right, it.Bottom - p.Bottom);
    }

    /// <summary>
    /// Moves each edge outward by its own amount, as RectangleFEx.InflateLTRB does for RectangleF.
    /// </summary>
    public static Rectangle InflateLTRB(this Rectangle it, int left, int top, int right, int bottom)
    {
      return Rectangle.FromLTRB(it.Left - left, it.Top - top, it.Right + right, it.Bottom + bottom);
    }

    public static Rectangle OffsetEx(this Rectangle it, int x, int y)
    {
      var result = it;
      result.Offset(x, y);
      return result;
    }
  }
}
