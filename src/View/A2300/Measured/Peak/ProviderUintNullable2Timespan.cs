using System;
using System.Linq;

using System.Windows.Forms;
using System.ComponentModel;

using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.A2300.Measured;


using LanvoNix.Properties;

using LanvoNix.Main.Meas;

using LanvoNix.View.Parsers;


namespace LanvoNix.View.A2300.Measured.Peak {
  /// <summary>
  /// Optional conversion from 'Peak' value (that could be Null') to string. 
  /// Should not be used with Setup settings, just a readonly peak-level value as a string!
  /// </summary>
  public class ProviderUintNullable2Timespan : Parsers.IParseProvider {

    #region Construction/Destruction

    public ProviderUintNullable2Timespan() {
    }

    #endregion


    public object ParseHandler(object value) {
      return value;
    }

    const uint MSEC_ROUNDING = 50;

    /// <summary>Called from the Designer.</summary>
    public object FormatHandler(object value) {
      // A null uint? arrives boxed as null and any other type fails the test, both giving an empty
      // string.
      uint ms;
      // We know that ..." uint?" could be passed here!
      if (value is uint) {
        ms = (uint)value;
      } else
        return string.Empty;

      // Adding 50 ms rounds to the nearest tenth shown by 'f', e.g. 1249 ms becomes 1.299 s and
      // prints 1.2, 1250 ms prints 1.3.
      TimeSpan ts = TimeSpan.FromMilliseconds(ms + MSEC_ROUNDING);

      // One hour or more selects the hour form; 'h' wraps past 23 hours because days are not
      // printed.
      if (ts.TotalHours >= 1.0)
        return ts.ToString(@"h':'mm':'ss'.'f");
      else if (ts.TotalMinutes >= 1.0)
        return ts.ToString(@"m':'ss'.'f");
      else
        return ts.ToString(@"s'.'f");
    }

  }
}
