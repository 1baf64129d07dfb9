/*
 * Extension methods that derive a related colour by converting to HSVColor, changing its hue,
 * value or saturation with clamping, and converting back, so those results are opaque. BlendWith
 * instead mixes the ARGB channels directly.
 */
using System;
using System.Drawing;

namespace LanvoNix.Presentation
{
  public static class HSVColorEx
  {
    public static Color ShiftHue(this Color color, float hueAngle)
    {
      HSVColor hsvColor = HSVColor.FromRGB(color);
      hsvColor.Hue += hueAngle;
      // Wraps in both directions so the hue stays within 0..360 before ToRGBColor.
      while (hsvColor.Hue >= 360.0)
        hsvColor.Hue -= 360f;
      while (hsvColor.Hue < 0.0)
        hsvColor.Hue += 360f;
      return hsvColor.ToRGBColor();
    }

    public static Color Lighten(this Color color, int percent)
    {
      if (percent > 100)
        percent = 100;
      if (percent < 0)
        percent = 0;
      HSVColor hsvColor = HSVColor.FromRGB(color);
      int num = 1;
      // Value grows by the percent; past 1 it is capped and the saturation cut doubles, so V 0.8
      // with 50 percent gives V 1 and S × (100 - 100) / 100 = 0, which is white.
      float num1 = (float) ((double) hsvColor.Value * (100 + percent) / 100.0);
      if (num1 > 1.0)
      {
        num1 = 1f;
        num = 2;
      }
      float num2 = (float) ((double) hsvColor.Saturation * (100 - percent * num) / 100.0);
      if (num2 < 0.0)
        num2 = 0.0f;
      hsvColor.Value = num1;
      hsvColor.Saturation = num2;
      return hsvColor.ToRGBColor();
    }

    public static Color Darken(this Color color, int percent)
    {
      if (percent > 100)
        percent = 100;
      if (percent < 0)
        percent = 0;
      HSVColor hsvColor = HSVColor.FromRGB(color);
      int num = 1;
      // Value shrinks by the percent while saturation grows by it, capped at 1; 40 percent turns V
      // 0.5, S 0.5 into V 0.3, S 0.7.
      float num1 = (float) ((double) hsvColor.Value * (100 - percent) / 100.0);
      if (num1 < 0.0)
      {
        num1 = 0.0f;
        num = 2;
      }
      float num2 = (float) ((double) hsvColor.Saturation * (100 + percent * num) / 100.0);
      if (num2 > 1.0)
        num2 = 1f;
      hsvColor.Saturation = num2;
      hsvColor.Value = num1;
      return hsvColor.ToRGBColor();
    }

    /// <summary>
    /// Both percents are clamped to -100..100 and scale the value and the saturation, which are
    /// then kept within 0..1; a value percent of -100 gives black, a chroma percent of -100 gives
    /// grey.
    /// </summary>
    public static Color Adjust(this Color color, int valuePercent, int chromaPercent)
    {
      if (valuePercent > 100)
        valuePercent = 100;
      if (valuePercent < -100)
        valuePercent = -100;
      if (chromaPercent > 100)
        chromaPercent = 100;
      if (chromaPercent < -100)
        chromaPercent = -100;
      HSVColor hsvColor = HSVColor.FromRGB(color);
      float num1 = (float) ((double) hsvColor.Value * (100 + valuePercent) / 100.0);
      if (num1 < 0.0)
        num1 = 0.0f;
      if (num1 > 1.0)
        num1 = 1f;
      float num2 = (float) ((double) hsvColor.Saturation * (100 + chromaPercent) / 100.0);
      if (num2 > 1.0)
        num2 = 1f;
      if (num2 < 0.0)
        num2 = 0.0f;
      hsvColor.Saturation = num2;
      hsvColor.Value = num1;
      return hsvColor.ToRGBColor();
    }

    public static Color ToGrayScale(this Color color, float minValue = 0.0f, float maxValue = 1f)
    {
      HSVColor hsvColor = HSVColor.FromRGB(color);
      hsvColor.Saturation = 0.0f;
      Func<float, bool> func = f => 0.0 <= f && f <= 1.0;
      // The range is applied only when both bounds lie in 0..1 and minValue is not above maxValue;
      // otherwise the grey keeps the colour's own value.
      if ((double) minValue <= (double) maxValue && func(minValue) && func(maxValue))
      {
        if ((double) hsvColor.Value < (double) minValue)
          hsvColor.Value = minValue;
        if ((double) hsvColor.Value > (double) maxValue)
          hsvColor.Value = maxValue;
      }
      return hsvColor.ToRGBColor();
    }

    /// <summary>
    /// percent is the weight of other, mixed per ARGB channel with integer division: 25 percent of
    /// red 0 into red 200 gives (200 × 75 + 0 × 25) / 100 = 150. Percents outside 0..100 return one
    /// of the two colours unchanged.
    /// </summary>
    public static Color BlendWith(this Color it, Color other, int percent = 50)
    {
      if (percent < 0)
        return it;
      if (percent > 100)
        return other;
      return Color.FromArgb((it.A * (100 - percent) + other.A * percent) / 100, (it.R * (100 - percent) + other.R * percent) / 100, (it.G * (100 - percent) + other.G * percent) / 100, (it.B * (100 - percent) + other.B * percent) / 100);
    }
  }
}
