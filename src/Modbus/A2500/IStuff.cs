namespace LanvoNix.Modbus.A2500
{
  /// <summary>
  /// Any item that carries a 16-bit ModuleID, which can be read and written.
  /// </summary>
  public interface IStuff
  {
    ushort ModuleID { get; set; }
  }
}
