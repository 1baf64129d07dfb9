/*
 * Presents a temperature measurement module as a Watchable of StuffMeasTEMP, with one XObject
 * property per channel: TsenCount, six validity, six temperature and six humidity values, and a
 * unit. The constructor then gives the twelve temperature and humidity channels a converter.
 */
using LanvoNix.Modbus.A3700N.Measure;
using System;

namespace LanvoNix.View.A3700N.Measure
{
  public class MeasModuleTEMPWatch : Watchable<StuffMeasTEMP>
  {
    #region XChannel
    public XObject TsenCount { get; set; }

    public XObject Validity1 { get; set; }
    public XObject Validity2 { get; set; }
    public XObject Validity3 { get; set; }
    public XObject Validity4 { get; set; }
    public XObject Validity5 { get; set; }
    public XObject Validity6 { get; set; }

    public XObject Temperature1 { get; set; }
    public XObject Temperature2 { get; set; }
    public XObject Temperature3 { get; set; }
    public XObject Temperature4 { get; set; }
    public XObject Temperature5 { get; set; }
    public XObject Temperature6 { get; set; }

    public XObject Humidity1 { get; set; }
    public XObject Humidity2 { get; set; }
    public XObject Humidity3 { get; set; }
    public XObject Humidity4 { get; set; }
    public XObject Humidity5 { get; set; }
    public XObject Humidity6 { get; set; }

    public XObject Unit { get; set; }
    #endregion

    /// <summary>
    /// Runs after base(). Every Temperature and Humidity property must be non-null by then, or the
    /// assignments below throw NullReferenceException. TsenCount, the Validity channels and Unit
    /// are left as the base set them.
    /// </summary>
    public MeasModuleTEMPWatch() : base()
    {
      // Read once, so each of the twelve channels receives the same converter value.
      var conv = _ConstantsMeas.ConvTemperature;
      Temperature1.Converter = conv;
      Temperature2.Converter = conv;
      Temperature3.Converter = conv;
      Temperature4.Converter = conv;
      Temperature5.Converter = conv;
      Temperature6.Converter = conv;
      Humidity1.Converter = conv;
      Humidity2.Converter = conv;
      Humidity3.Converter = conv;
      Humidity4.Converter = conv;
      Humidity5.Converter = conv;
      Humidity6.Converter = conv;
    }
  }
}
