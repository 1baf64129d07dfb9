/*
 * Trend kinds: VoltageRms is 0 and DcmTrend is 1, with the default int backing.
 */
namespace LanvoNix.Modbus.A2300.Measured.Rms
{
  public enum EventTrendType
  {
    VoltageRms,
    DcmTrend,
  }
}
