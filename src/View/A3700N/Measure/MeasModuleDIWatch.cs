/*
 * Holds one DI measurement module's readings as XObject properties on a Watchable<StuffMeasDI>: a
 * module ID plus twelve input channels. Each channel has a logical value, physical value, duality
 * error, rising hold, falling hold and pulse count. The layout matches the DI part of
 * MeasModuleDIOWatch, but with twelve channels instead of eight and no DO properties. Only the
 * constructor carries logic: it attaches shared _ConstantsMeas converters to the status-like
 * properties. Module ID, logical values and pulse counts keep whatever Converter they already
 * hold.
 */
using LanvoNix.Modbus.A3700N.Measure;

namespace LanvoNix.View.A3700N.Measure {

  /// <summary>
  /// Unlike MeasModuleDIOWatch, the properties carry no DI_ prefix; the channel index runs 1 to 12
  /// for every value kind.
  /// </summary>
  public class MeasModuleDIWatch : Watchable<StuffMeasDI> {

    /// <summary>
    /// Module identifier; the constructor gives it no converter.
    /// </summary>
    public XObject ModuleID { get; set; }
    public XObject LogicalValue1 { get; set; }
    public XObject LogicalValue2 { get; set; }
    public XObject LogicalValue3 { get; set; }
    public XObject LogicalValue4 { get; set; }
    public XObject LogicalValue5 { get; set; }
    public XObject LogicalValue6 { get; set; }
    public XObject LogicalValue7 { get; set; }
    public XObject LogicalValue8 { get; set; }
    public XObject LogicalValue9 { get; set; }
    public XObject LogicalValue10 { get; set; }
    public XObject LogicalValue11 { get; set; }
    public XObject LogicalValue12 { get; set; }
    public XObject PhysicalValue1 { get; set; }
    public XObject PhysicalValue2 { get; set; }
    public XObject PhysicalValue3 { get; set; }
    public XObject PhysicalValue4 { get; set; }
    public XObject PhysicalValue5 { get; set; }
    public XObject PhysicalValue6 { get; set; }
    public XObject PhysicalValue7 { get; set; }
    public XObject PhysicalValue8 { get; set; }
    public XObject PhysicalValue9 { get; set; }
    public XObject PhysicalValue10 { get; set; }
    public XObject PhysicalValue11 { get; set; }
    public XObject PhysicalValue12 { get; set; }
    public XObject DualityError1 { get; set; }
    public XObject DualityError2 { get; set; }
    public XObject DualityError3 { get; set; }
    public XObject DualityError4 { get; set; }
    public XObject DualityError5 { get; set; }
    public XObject DualityError6 { get; set; }
    public XObject DualityError7 { get; set; }
    public XObject DualityError8 { get; set; }
    public XObject DualityError9 { get; set; }
    public XObject DualityError10 { get; set; }
    public XObject DualityError11 { get; set; }
    public XObject DualityError12 { get; set; }
    public XObject RisingHold1 { get; set; }
    public XObject RisingHold2 { get; set; }
    public XObject RisingHold3 { get; set; }
    public XObject RisingHold4 { get; set; }
    public XObject RisingHold5 { get; set; }
    public XObject RisingHold6 { get; set; }
    public XObject RisingHold7 { get; set; }
    public XObject RisingHold8 { get; set; }
    public XObject RisingHold9 { get; set; }
    public XObject RisingHold10 { get; set; }
    public XObject RisingHold11 { get; set; }
    public XObject RisingHold12 { get; set; }
    public XObject FallingHold1 { get; set; }
    public XObject FallingHold2 { get; set; }
    public XObject FallingHold3 { get; set; }
    public XObject FallingHold4 { get; set; }
    public XObject FallingHold5 { get; set; }
    public XObject FallingHold6 { get; set; }
    public XObject FallingHold7 { get; set; }
    public XObject FallingHold8 { get; set; }
    public XObject FallingHold9 { get; set; }
    public XObject FallingHold10 { get; set; }
    public XObject FallingHold11 { get; set; }
    public XObject FallingHold12 { get; set; }
    /// <summary>
    /// Pulse counts, like logical values, are never given a converter in the constructor.
    /// </summary>
    public XObject PulseCount1 { get; set; }
    public XObject PulseCount2 { get; set; }
    public XObject PulseCount3 { get; set; }
    public XObject PulseCount4 { get; set; }
    public XObject PulseCount5 { get; set; }
    public XObject PulseCount6 { get; set; }
    public XObject PulseCount7 { get; set; }
    public XObject PulseCount8 { get; set; }
    public XObject PulseCount9 { get; set; }
    public XObject PulseCount10 { get; set; }
    public XObject PulseCount11 { get; set; }
    public XObject PulseCount12 { get; set; }

    /// <summary>
    /// Runs after the Watchable&lt;StuffMeasDI&gt; base constructor. This body only assigns
    /// Converter and never creates XObjects, so all 48 properties it touches (12 each of physical
    /// value, duality error, rising hold and falling hold) must already be non-null here. Otherwise
    /// the first missing one throws NullReferenceException.
    /// </summary>
    public MeasModuleDIWatch() {
      // Each converter is fetched from _ConstantsMeas once, and the same instance goes to every
      // channel of its kind. For example, convHoldingStatus ends up on 24 properties: 12 rising
      // plus 12 falling.
      var convErrorStatus = _ConstantsMeas.ConvDualityErrorStatus;
      var convHoldingStatus = _ConstantsMeas.ConvHoldingStatus;
      var convContactStatus = _ConstantsMeas.ConvContactStatus;

      // Physical values 1 to 12 use the contact-status converter, the same one MeasModuleDIOWatch
      // gives its DI and DO physical values.
      this.PhysicalValue1.Converter = convContactStatus;
      this.PhysicalValue2.Converter = convContactStatus;
      this.PhysicalValue3.Converter = convContactStatus;
      this.PhysicalValue4.Converter = convContactStatus;
      this.PhysicalValue5.Converter = convContactStatus;
      this.PhysicalValue6.Converter = convContactStatus;
      this.PhysicalValue7.Converter = convContactStatus;
      this.PhysicalValue8.Converter = convContactStatus;
      this.PhysicalValue9.Converter = convContactStatus;
      this.PhysicalValue10.Converter = convContactStatus;
      this.PhysicalValue11.Converter = convContactStatus;
      this.PhysicalValue12.Converter = convContactStatus;
      // Duality errors 1 to 12 all share convErrorStatus.
      this.DualityError1.Converter = convErrorStatus;
      this.DualityError2.Converter = convErrorStatus;
      this.DualityError3.Converter = convErrorStatus;
      this.DualityError4.Converter = convErrorStatus;
      this.DualityError5.Converter = convErrorStatus;
      this.DualityError6.Converter = convErrorStatus;
      this.DualityError7.Converter = convErrorStatus;
      this.DualityError8.Converter = convErrorStatus;
      this.DualityError9.Converter = convErrorStatus;
      this.DualityError10.Converter = convErrorStatus;
      this.DualityError11.Converter = convErrorStatus;
      this.DualityError12.Converter = convErrorStatus;
      // Rising holds and the falling holds below share convHoldingStatus, so both kinds are
      // converted the same way.
      this.RisingHold1.Converter = convHoldingStatus;
      this.RisingHold2.Converter = convHoldingStatus;
      this.RisingHold3.Converter = convHoldingStatus;
      this.RisingHold4.Converter = convHoldingStatus;
      this.RisingHold5.Converter = convHoldingStatus;
      this.RisingHold6.Converter = convHoldingStatus;
      this.RisingHold7.Converter = convHoldingStatus;
      this.RisingHold8.Converter = convHoldingStatus;
      this.RisingHold9.Converter = convHoldingStatus;
      this.RisingHold10.Converter = convHoldingStatus;
      this.RisingHold11.Converter = convHoldingStatus;
      this.RisingHold12.Converter = convHoldingStatus;
      // Falling holds 1 to 12 close the list. A channel added past 12 needs its own property and,
      // for these four status kinds, its own Converter line here.
      this.FallingHold1.Converter = convHoldingStatus;
      this.FallingHold2.Converter = convHoldingStatus;
      this.FallingHold3.Converter = convHoldingStatus;
      this.FallingHold4.Converter = convHoldingStatus;
      this.FallingHold5.Converter = convHoldingStatus;
      this.FallingHold6.Converter = convHoldingStatus;
      this.FallingHold7.Converter = convHoldingStatus;
      this.FallingHold8.Converter = convHoldingStatus;
      this.FallingHold9.Converter = convHoldingStatus;
      this.FallingHold10.Converter = convHoldingStatus;
      this.FallingHold11.Converter = convHoldingStatus;
      this.FallingHold12.Converter = convHoldingStatus;

    }
  }
}
