/*
 * Lets an object carry a MeasuredDataInfo that callers can both read and replace.
 */
namespace LanvoNix.Modbus.A2300.Measured
{
  public interface IMeasuredDataInfo
  {
    MeasuredDataInfo Info { get; set; }
  }
}
