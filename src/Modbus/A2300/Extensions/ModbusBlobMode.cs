/*
 * Two blob modes with the default int backing: Read is 0 and Write is 1.
 */
namespace LanvoNix.Modbus.A2300.Extensions
{
  public enum ModbusBlobMode
  {
    Read,
    Write,
  }
}
