/*
 * Derives from Watchable<StuffMeasDIO> and holds one DIO measurement module's readings as XObject
 * properties. There is a module ID, eight DI channels (logical value, physical value, duality
 * error, rising hold, falling hold and pulse count) and two DO channels (logical value, physical
 * value and pulse count). The constructor is the only logic here. It attaches display converters
 * from _ConstantsMeas to the status-like properties and shares one converter instance per kind
 * across all channels. Properties it does not touch keep whatever Converter they already hold.
 */
using LanvoNix.Modbus.A3700N.Measure;

namespace LanvoNix.View.A3700N.Measure {

  /// <summary>
  /// Property names pair a kind with a channel index: DI_ sets run 1 to 8 and DO_ sets run 1 to 2.
  /// Adding a channel means a new property, plus a matching Converter line in the constructor if
  /// the kind is a status kind.
  /// </summary>
  public class MeasModuleDIOWatch : Watchable<StuffMeasDIO> {

    public XObject ModuleID { get; set; }
    public XObject DI_LogicalValue1 { get; set; }
    public XObject DI_LogicalValue2 { get; set; }
    public XObject DI_LogicalValue3 { get; set; }
    public XObject DI_LogicalValue4 { get; set; }
    public XObject DI_LogicalValue5 { get; set; }
    public XObject DI_LogicalValue6 { get; set; }
    public XObject DI_LogicalValue7 { get; set; }
    public XObject DI_LogicalValue8 { get; set; }
    public XObject DI_PhysicalValue1 { get; set; }
    public XObject DI_PhysicalValue2 { get; set; }
    public XObject DI_PhysicalValue3 { get; set; }
    public XObject DI_PhysicalValue4 { get; set; }
    public XObject DI_PhysicalValue5 { get; set; }
    public XObject DI_PhysicalValue6 { get; set; }
    public XObject DI_PhysicalValue7 { get; set; }
    public XObject DI_PhysicalValue8 { get; set; }
    public XObject DI_DualityError1 { get; set; }
    public XObject DI_DualityError2 { get; set; }
    public XObject DI_DualityError3 { get; set; }
    public XObject DI_DualityError4 { get; set; }
    public XObject DI_DualityError5 { get; set; }
    public XObject DI_DualityError6 { get; set; }
    public XObject DI_DualityError7 { get; set; }
    public XObject DI_DualityError8 { get; set; }
    public XObject DI_RisingHold1 { get; set; }
    public XObject DI_RisingHold2 { get; set; }
    public XObject DI_RisingHold3 { get; set; }
    public XObject DI_RisingHold4 { get; set; }
    public XObject DI_RisingHold5 { get; set; }
    public XObject DI_RisingHold6 { get; set; }
    public XObject DI_RisingHold7 { get; set; }
    public XObject DI_RisingHold8 { get; set; }
    public XObject DI_FallingHold1 { get; set; }
    public XObject DI_FallingHold2 { get; set; }
    public XObject DI_FallingHold3 { get; set; }
    public XObject DI_FallingHold4 { get; set; }
    public XObject DI_FallingHold5 { get; set; }
    public XObject DI_FallingHold6 { get; set; }
    public XObject DI_FallingHold7 { get; set; }
    public XObject DI_FallingHold8 { get; set; }
    public XObject DI_PulseCount1 { get; set; }
    public XObject DI_PulseCount2 { get; set; }
    public XObject DI_PulseCount3 { get; set; }
    public XObject DI_PulseCount4 { get; set; }
    public XObject DI_PulseCount5 { get; set; }
    public XObject DI_PulseCount6 { get; set; }
    public XObject DI_PulseCount7 { get; set; }
    public XObject DI_PulseCount8 { get; set; }
    public XObject DO_LogicalValue1 { get; set; }
    public XObject DO_LogicalValue2 { get; set; }
    public XObject DO_PhysicalValue1 { get; set; }
    public XObject DO_PhysicalValue2 { get; set; }
    public XObject DO_PulseCount1 { get; set; }
    public XObject DO_PulseCount2 { get; set; }
    
    /// <summary>
    /// Runs after the Watchable&lt;StuffMeasDIO&gt; base constructor. The body only assigns
    /// Converter and never creates an XObject, so every property it touches must already hold one
    /// at this point, or the assignment throws NullReferenceException.
    /// </summary>
    public MeasModuleDIOWatch() {
      // Each converter is read from _ConstantsMeas once, and that same instance is handed to every
      // channel of its kind rather than one per channel.
      var convErrorStatus = _ConstantsMeas.ConvDualityErrorStatus;
      var convHoldingStatus = _ConstantsMeas.ConvHoldingStatus;
      var convContactStatus = _ConstantsMeas.ConvContactStatus;
      // convResultStatus takes the same ConvContactStatus value as convContactStatus, so the DO
      // physical values get the same converter as the DI physical values.
      var convResultStatus = _ConstantsMeas.ConvContactStatus;

      this.DI_PhysicalValue1.Converter = convContactStatus;
      this.DI_PhysicalValue2.Converter = convContactStatus;
      this.DI_PhysicalValue3.Converter = convContactStatus;
      this.DI_PhysicalValue4.Converter = convContactStatus;
      this.DI_PhysicalValue5.Converter = convContactStatus;
      this.DI_PhysicalValue6.Converter = convContactStatus;
      this.DI_PhysicalValue7.Converter = convContactStatus;
      this.DI_PhysicalValue8.Converter = convContactStatus;
      this.DI_DualityError1.Converter = convErrorStatus;
      this.DI_DualityError2.Converter = convErrorStatus;
      this.DI_DualityError3.Converter = convErrorStatus;
      this.DI_DualityError4.Converter = convErrorStatus;
      this.DI_DualityError5.Converter = convErrorStatus;
      this.DI_DualityError6.Converter = convErrorStatus;
      this.DI_DualityError7.Converter = convErrorStatus;
      this.DI_DualityError8.Converter = convErrorStatus;
      // Rising and falling holds both use convHoldingStatus, so this one converter ends up on 16
      // properties.
      this.DI_RisingHold1.Converter = convHoldingStatus;
      this.DI_RisingHold2.Converter = convHoldingStatus;
      this.DI_RisingHold3.Converter = convHoldingStatus;
      this.DI_RisingHold4.Converter = convHoldingStatus;
      this.DI_RisingHold5.Converter = convHoldingStatus;
      this.DI_RisingHold6.Converter = convHoldingStatus;
      this.DI_RisingHold7.Converter = convHoldingStatus;
      this.DI_RisingHold8.Converter = convHoldingStatus;
      this.DI_FallingHold1.Converter = convHoldingStatus;
      this.DI_FallingHold2.Converter = convHoldingStatus;
      this.DI_FallingHold3.Converter = convHoldingStatus;
      this.DI_FallingHold4.Converter = convHoldingStatus;
      this.DI_FallingHold5.Converter = convHoldingStatus;
      this.DI_FallingHold6.Converter = convHoldingStatus;
      this.DI_FallingHold7.Converter = convHoldingStatus;
      this.DI_FallingHold8.Converter = convHoldingStatus;
      // Among the DO properties only the physical values get a converter; DO logical values and
      // pulse counts are left as they are.
      this.DO_PhysicalValue1.Converter = convResultStatus;
      this.DO_PhysicalValue2.Converter = convResultStatus;
    }
  }
}
