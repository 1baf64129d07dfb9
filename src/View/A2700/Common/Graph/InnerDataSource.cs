/*
 * Pairs a numeric value with the converter that formats it, and computes the formatted Display
 * text once during construction.
 */
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.View.Parsers;
using System;

namespace LanvoNix.View.A2700.Common.Graph
{
  public sealed class InnerDataSource
  {
    public double Value { get; private set; }
    public String Display { get; private set; }
    public ProviderSingleAssociated Converter { get; private set; }

    public InnerDataSource( Double value, ProviderSingleAssociated conv )
    {
      this.Value = value;
      this.Converter = conv;
      this.UpdateDisplay();
    }

    public void UpdateDisplay()
    {
      // Value is narrowed to Single before formatting; with a null Converter the interpolation
      // yields an empty string, and calling again recomputes Display from the current Value and
      // Converter.
      this.Display = $"{this.Converter?.FormatHandler( ( Single )this.Value )}";
    }
  }
}
