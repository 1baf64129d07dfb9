/*
 * Holds one ELD measurement module's readings as XObject properties on a Watchable<StuffMeasELD>:
 * a module ID, six leakage currents with six matching overflags, and one DO channel. The
 * constructor attaches shared _ConstantsMeas converters. ConvDigit2 goes to the leakage currents,
 * ConvOverFlagStatus to the overflags and ConvContactStatus to the DO physical value.
 */
using LanvoNix.Modbus.A3700N.Measure;

namespace LanvoNix.View.A3700N.Measure {
  
  public class MeasModuleELDWatch : Watchable<StuffMeasELD> {
    public XObject ModuleID { get; set; }
    public XObject LeakageCurrent1 { get; set; }
    public XObject LeakageCurrent2 { get; set; }
    public XObject LeakageCurrent3 { get; set; }
    public XObject LeakageCurrent4 { get; set; }
    public XObject LeakageCurrent5 { get; set; }
    public XObject LeakageCurrent6 { get; set; }
    public XObject Overflag1 { get; set; }
    public XObject Overflag2 { get; set; }
    public XObject Overflag3 { get; set; }
    public XObject Overflag4 { get; set; }
    public XObject Overflag5 { get; set; }
    public XObject Overflag6 { get; set; }
    public XObject DO_LogicalValue1 { get; set; }
    public XObject DO_PhysicalValue1 { get; set; }
    public XObject DO_PulseCount1 { get; set; }


    /// <summary>
    /// This body only sets Converter, so every property it touches must already hold an XObject
    /// when the base constructor finishes. ModuleID, DO_LogicalValue1 and DO_PulseCount1 are left
    /// unchanged.
    /// </summary>
    public MeasModuleELDWatch() {
      var convDigit2 = _ConstantsMeas.ConvDigit2;
      var convContactStatus = _ConstantsMeas.ConvContactStatus;
      var convOverFlagStatus = _ConstantsMeas.ConvOverFlagStatus;

      this.LeakageCurrent1.Converter = convDigit2;
      this.LeakageCurrent2.Converter = convDigit2;
      this.LeakageCurrent3.Converter = convDigit2;
      this.LeakageCurrent4.Converter = convDigit2;
      this.LeakageCurrent5.Converter = convDigit2;
      this.LeakageCurrent6.Converter = convDigit2;
      this.Overflag1.Converter = convOverFlagStatus;
      this.Overflag2.Converter = convOverFlagStatus;
      this.Overflag3.Converter = convOverFlagStatus;
      this.Overflag4.Converter = convOverFlagStatus;
      this.Overflag5.Converter = convOverFlagStatus;
      this.Overflag6.Converter = convOverFlagStatus;

      this.DO_PhysicalValue1.Converter = convContactStatus;
    }


  }
}
