/*
 * Sets up the formatting converters for the main unit's supercapacitor watch entries: the
 * capacitance readings, the discharging times and the timestamp of each.
 */
using LanvoNix.Modbus.A2700.Main;
using LanvoNix.View.Parsers;
using System.Windows.Forms;
using System;

namespace LanvoNix.View.A2700.Common.Measure
{
  public class SupercapWatchMain : Watchable<StuffMainSupercapData>
  {
    public XObject CapacitanceInit { get; set; }
    public XObject CapacitanceLast { get; set; }
    public XObject DischargingTimeInit { get; set; }
    public XObject DischargingTimeLast { get; set; }
    public XObject CapacitanceInit_Utc { get; set; }
    public XObject CapacitanceLast_Utc { get; set; }
    public XObject DischargingTimeInit_Utc { get; set; }
    public XObject DischargingTimeLast_Utc { get; set; }

    public SupercapWatchMain()
    {
      // One instance of each converter is created and shared by every entry assigned to it;
      // capacitance entries use the exponent form, discharging times the plain ushort form.
      var conv4 = new ProviderUshortExponent( 3 );
      var conv2 = new ProviderUshort();
      // All four _Utc timestamp entries format through this one date-time converter.
      var conv1 = new ProviderUint2Datetime( null );

      // supercap
      CapacitanceInit.Converter = conv4;
      CapacitanceLast.Converter = conv4;
      DischargingTimeInit.Converter = conv2;
      DischargingTimeLast.Converter = conv2;
      CapacitanceInit_Utc.Converter = conv1;
      CapacitanceLast_Utc.Converter = conv1;
      DischargingTimeInit_Utc.Converter = conv1;
      DischargingTimeLast_Utc.Converter = conv1;
    }
  }
}
