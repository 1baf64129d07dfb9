/*
 * Analog subunit kinds for events, with fixed codes: IDC is 3, VDC is 5 and DCM is 6.
 */
namespace LanvoNix.Modbus.A2300.Event
{
  public enum EventAnalogSubunitType : ushort
  {
    IDC = 3,
    VDC = 5,
    DCM = 6,
  }
}
