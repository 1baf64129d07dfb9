using LanvoNix.Modbus.A2300;
using LanvoNix.Main.Meas;

using LanvoNix.Properties;

namespace LanvoNix.View.A2300.Measured.Peak {
  /// <summary>
  /// Conversions between generic 'Measured' display properties and specialized 'Setup' data.
  /// </summary>
  public static class _ConstantsMeas {

    /// <summary>
    /// Settable so the demand labels can be replaced at run time; the defaults carry the unit in
    /// brackets.
    /// </summary>
    public static string TextDemandPower { get; set; } = "Demand Power Max [W]";
    public static string TextDemandCurrent { get; set; } = "Demand Current Max [A]";

    /// <summary>
    /// Built in the static constructor, so every user of this class shares one formatter instance
    /// configured once.
    /// </summary>
    static _ConstantsMeas() {
      // The format puts a thin space after the hour colon, e.g. 03-14 09: 05.
      ConvTimespanForPeak = new Parsers.ProviderUint2TimespanForA2300() {
        DisplayPeak = false,
        FormatPeak = "MM-dd HH:\u2009mm", // thin space here
      };
    }

    /// <summary>Common for all the cases that have time spans. </summary>
    public static readonly Parsers.ProviderUint2TimespanForA2300 ConvTimespanForPeak;

    /// <summary>Common for all cases that have Power Factor. </summary>
    public static readonly Parsers.ProviderSinglePf ConvPowerFactor = new Parsers.ProviderSinglePf() { IsDevelop = false };

  }
}
