namespace LanvoNix.Modbus.A2500
{
  // JSON comes correct. (DON'T adjust)
  public enum EventMethod : ushort
  {
    Over = 1,
    Under = 2,
  }
}
