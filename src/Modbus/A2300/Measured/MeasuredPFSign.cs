/*
 * The PF sign with the default int backing: None is 0, Lead is 1 and Lag is 2. MeasuredPFSign2 is
 * the 16-bit variant and adds Invalid.
 */
namespace LanvoNix.Modbus.A2300.Measured
{
  public enum MeasuredPFSign
  {
    None,
    Lead,
    Lag,
  }
}
