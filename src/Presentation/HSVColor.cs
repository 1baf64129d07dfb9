/*
 * Holds a colour as a hue in degrees with saturation and value as fractions from 0 to 1, and
 * converts it to and from System.Drawing colours. Alpha is not carried: FromRGB reads only the
 * red, green and blue channels, and ToRGBColor always returns an opaque Color.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace LanvoNix.Presentation
{
  public class HSVColor
  {
    public float Hue { get; set; }

    public float Saturation { get; set; }

    public float Value { get; set; }

    public Color ToRGBColor()
    {
      // Zero saturation is grey: each channel is Value × 255, truncated, so Value 0.5 gives 127.
      if (this.Saturation == 0.0)
      {
        int num = (int) ((double) this.Value * byte.MaxValue);
        return Color.FromArgb(num, num, num);
      }
      // The hue picks one of six 60-degree sectors and a fraction within it; the sector decides
      // which channel gets the full value and which gets the rising or falling ramp. For hue 90, S
      // 1, V 1: sector 1, fraction 0.5, so red is 0.5 × 255 = 127, green 255 and blue 0.
      float num1 = this.Hue / 60f;
      int num2 = (int) System.Math.Floor(num1);
      float num3 = num1 - num2;
      float num4 = this.Value;
      float num5 = this.Value * (1f - this.Saturation);
      float num6 = this.Value * (1f - this.Saturation * num3);
      float num7 = this.Value * (1f - this.Saturation * (1f - num3));
      float num8;
      float num9;
      float num10;
      switch (num2)
      {
        case 0:
          num8 = num4;
          num9 = num7;
          num10 = num5;
          break;
        case 1:
          num8 = num6;
          num9 = num4;
          num10 = num5;
          break;
        case 2:
          num8 = num5;
          num9 = num4;
          num10 = num7;
          break;
        case 3:
          num8 = num5;
          num9 = num6;
          num10 = num4;
          break;
        case 4:
          num8 = num7;
          num9 = num5;
          num10 = num4;
          break;
        default:
          num8 = num4;
          num9 = num5;
          num10 = num6;
          break;
      }
      return Color.FromArgb((int) ((double) num8 * byte.MaxValue), (int) ((double) num9 * byte.MaxValue), (int) ((double) num10 * byte.MaxValue));
    }

    public static HSVColor FromRGB(int red, int green, int blue)
    {
      HSVColor hsvColor = new HSVColor();
      float num1 = (float) red / byte.MaxValue;
      float num2 = (float) green / byte.MaxValue;
      float num3 = (float) blue / byte.MaxValue;
      // Value is the largest channel and saturation the spread divided by it; the hue comes from
      // whichever channel is largest, with red checked first on ties, offset by 0, 2 or 4 sectors.
      float num4 = new List<float>()
      {
        num1,
        num2,
        num3
      }.Min();
      float num5 = new List<float>()
      {
        num1,
        num2,
        num3
      }.Max();
      float num6 = num5 - num4;
      hsvColor.Value = num5;
      if (num6 != 0.0)
      {
        hsvColor.Saturation = num6 / num5;
        if ((double) num1 == (double) num5)
          hsvColor.Hue = (float) (((double) num2 - (double) num3) / (double) num6);
        else if ((double) num2 == (double) num5)
          hsvColor.Hue = (float) (2.0 + ((double) num3 - (double) num1) / (double) num6);
        else
          hsvColor.Hue = (float) (4.0 + ((double) num1 - (double) num2) / (double) num6);
        hsvColor.Hue *= 60f;
        // A negative result wraps: (255, 0, 128) gives (0 - 0.502) / 1 × 60 ≈ -30.1, which is
        // stored as about 329.9.
        if (hsvColor.Hue < 0.0)
          hsvColor.Hue += 360f;
      }
      else
      {
        // When all channels are equal there is no defined hue, so hue and saturation are both set
        // to zero.
        hsvColor.Saturation = 0.0f;
        hsvColor.Hue = 0.0f;
      }
      return hsvColor;
    }

    public static HSVColor FromRGB(Color color)
    {
      return HSVColor.FromRGB(color.R, color.G, color.B);
    }

    public override string ToString()
    {
      return string.Format("H={0}, S={1}, V={2}", this.Hue, this.Saturation, this.Value);
    }
  }
}
