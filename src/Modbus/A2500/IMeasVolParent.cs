using System.Collections.Generic;
using LanvoNix.Modbus.A2500.Module;

namespace LanvoNix.Modbus.A2500
{
  /// <summary>
  /// A module with a 16-bit ID and a list of StuffSubunitInfoVol children, which is set as a whole
  /// list.
  /// </summary>
  public interface IMeasVolParent
  {
    ushort ModuleID { get; set; }
    List<StuffSubunitInfoVol> ModuleChildren { get; set; }
  }
}
