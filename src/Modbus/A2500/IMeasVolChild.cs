/*
 * A module with its own 16-bit ModuleID and a parent module ID that may be null.
 */
namespace LanvoNix.Modbus.A2500
{
  public interface IMeasVolChild
  {
    ushort ModuleID { get; set; }
    ushort? ModuleParent { get; set; }
  }
}
