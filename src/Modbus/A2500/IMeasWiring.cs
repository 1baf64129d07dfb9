namespace LanvoNix.Modbus.A2500
{
  /// <summary>
  /// Exposes a module's wiring setting as a single 16-bit value that can be read and written.
  /// </summary>
  public interface IMeasWiring
  {
    ushort ModuleWiringValue { get; set; }
  }
}
