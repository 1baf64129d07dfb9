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
  }
}
