/*
 * Sets up formatting converters for a subunit's supercapacitor watch entries, which come in two
 * parallel groups, P and INV, each holding operating times, values and a timestamp for every
 * reading.
 */
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.View.Parsers;
using System.Windows.Forms;
using System;

namespace LanvoNix.View.A2700.Common.Measure
{
  public class SupercapWatchUnit : Watchable<StuffUnitSupercapData>
  {
    public XObject SubunitID { get; set; }
    public XObject ModuleTypeP { get; set; }
    public XObject OperTimeInitP { get; set; }
    public XObject OperTimeLateP { get; set; }
    public XObject OperTimeInitP_Time { get; set; }
    public XObject OperTimeLateP_Time { get; set; }
    public XObject ValueInitP { get; set; }
    public XObject ValueLateP { get; set; }
    public XObject ValueInitP_Time { get; set; }
    public XObject ValueLateP_Time { get; set; }
    public XObject ModuleTypeINV { get; set; }
    public XObject OperTimeInitINV { get; set; }
    public XObject OperTimeLateINV { get; set; }
    public XObject OperTimeInitINV_Time { get; set; }
    public XObject OperTimeLateINV_Time { get; set; }
    public XObject ValueInitINV { get; set; }
    public XObject ValueLateINV { get; set; }
    public XObject ValueInitINV_Time { get; set; }
    public XObject ValueLateINV_Time { get; set; }

    public SupercapWatchUnit()
    {
      // The same three converter instances serve both groups: operating times use the ushort
      // converter, values the single-precision one, and every _Time entry the date-time one.
      var conv2 = new ProviderUshort();
      var conv3 = new ProviderSingle( 1 );
      var conv1 = new ProviderUint2Datetime( null );

      // supercap
      OperTimeInitP.Converter = conv2;
      OperTimeInitP_Time.Converter = conv1;
      OperTimeLateP.Converter = conv2;
      OperTimeLateP_Time.Converter = conv1;
      ValueInitP.Converter = conv3;
      ValueInitP_Time.Converter = conv1;
      ValueLateP.Converter = conv3;
      ValueLateP_Time.Converter = conv1;

      // The INV group repeats the P group's converter layout entry for entry.
      OperTimeInitINV.Converter = conv2;
      OperTimeInitINV_Time.Converter = conv1;
      OperTimeLateINV.Converter = conv2;
      OperTimeLateINV_Time.Converter = conv1;
      ValueInitINV.Converter = conv3;
      ValueInitINV_Time.Converter = conv1;
      ValueLateINV.Converter = conv3;
      ValueLateINV_Time.Converter = conv1;
    }
  }
}
