using System.Drawing;

namespace LanvoNix.Presentation
{
  /// <summary>
  /// RectangleF is a struct: each helper works on a copy and returns it, the caller's rectangle
  /// stays as it was.
  /// </summary>
  public static class RectangleFEx
  {
    /// <summary>
    /// Moves each edge outward by its own amount; a negative amount moves it inward. For example,
    /// (0, 0, 10, 10).InflateLTRB(-2, 0, 3, 1) gives left 2, top 0, right 13, bottom 11.
    /// </summary>
    public static RectangleF InflateLTRB(this RectangleF it, float left, float top, float right, float bottom)
    {
      return RectangleF.FromLTRB(it.Left - left, it.Top - top, it.Right + right, it.Bottom + bottom);
    }

    /// <summary>
    /// RectangleF.Inflate on a copy: x is added on the left and the right, y on the top and the
    /// bottom.
    /// </summary>
    public static RectangleF InflateEx(this RectangleF it, float x, float y)
    {
      var result = it;
      result.Inflate(x, y);
      return result;
    }

    /// <summary>
    /// Cuts the rectangle from left to right into parts as wide as the weights say, each the
    /// full height. For example, weights 2, 3, 3, 2 on a 100-wide rectangle give parts 20, 30,
    /// 30 and 20 wide. Weights summing to zero or less give parts of zero width.
    /// </summary>
    public static RectangleF[] Slice(this RectangleF it, float[] weights)
    {
      var total = 0f;
      foreach (var w in weights) total += w;
      var result = new RectangleF[weights.Length];
      var left = it.Left;
      for (int i = 0; i < weights.Length; i++)
      {
        var width = total > 0f ? it.Width * weights[i] / total : 0f;
        result[i] = new RectangleF(left, it.Top, width, it.Height);
        left += width;
      }
      return result;
    }

    /// <summary>
    /// The smallest whole-pixel values at or above each of location and size.
    /// </summary>
    public static Rectangle CeilingEx(this RectangleF it)
    {
      return Rectangle.Ceiling(it);
    }
  }
}
