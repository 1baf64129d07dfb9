/*
 * Defines the data kept for subunit groups and for subunit status, plus display text for the group
 * mode. A group record carries a group ID, a mode and module IDs for phases A, B and C. Its
 * Enabled and UnitIDPhaseB setters update each other, so the final state depends on the order the
 * two are assigned. The status record collects one subunit's type, ID, state values and a list of
 * extra items.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

using LanvoNix.View.Handler;

namespace LanvoNix.Modbus.A2300 {
  public static class GroupEnableTypeEx {
    /// <summary>
    /// An unlisted value shows as its name, or as its number if undefined, in single quotes.
    /// </summary>
    public static string ToDisplayString(this GroupEnableType it) {
      switch (it) {
        case GroupEnableType.Disable:   return "Disable";
        case GroupEnableType.Enable:    return "Enable (3CT)";
        case GroupEnableType.Enable2CT: return "Enable (2CT)";
      }
      return string.Format("'{0}'", it);
    }
  }

  public class ItemA2300SubunitGroupInfo {
    /// <summary>
    /// XmlIgnore leaves the address out of the serialized group, so it is only set in memory.
    /// </summary>
    [XmlIgnore]
    [WatchableNoWrite]
    [DisplayName("IP Address")]
    public string IPAddress { get; set; }

    [XmlAttribute]
    [WatchableNoWrite]
    [DisplayName("Group ID")]
    public ushort GroupID { get; set; }

    private GroupEnableType _enabled = GroupEnableType.Disable;
    [XmlAttribute]
    [DisplayName("Group Define")]
    public GroupEnableType Enabled {
      get {
        return _enabled;
      }
      // An equal value returns early, so re-assigning Enable keeps phase B. Enable puts 0 in phase
      // B and Enable2CT puts 255. Disable leaves phase B as it is.
      set {
        if(_enabled == value) return;

        _enabled = value;
        switch(value) {
          case GroupEnableType.Enable:
            _unitIDPhaseB = 0;
            break;
          case GroupEnableType.Enable2CT:
            _unitIDPhaseB = 255;
            break;
          case GroupEnableType.Disable:
            // Dummy
            break;
        }
      }
    }

    [XmlAttribute]
    [DisplayName("Module ID of Phase A")]
    public uint UnitIDPhaseA { get; set; }

    private uint _unitIDPhaseB = 0;
    [XmlAttribute]
    [DisplayName("Module ID of Phase B")]
    public uint UnitIDPhaseB {
      get {
        return _unitIDPhaseB;
      }
      // When the group is enabled, 255 turns the mode into Enable2CT and any other value into
      // Enable. The setter writes _enabled directly, so the Enabled setter does not run and
      // overwrite B. While disabled, B=255 is stored and the mode stays Disable; a later
      // Enabled=Enable then resets B to 0.
      set {
        if(_unitIDPhaseB == value) return;
        _unitIDPhaseB = value;
        if(_enabled == GroupEnableType.Disable) return;

        if(value == 255) {
          _enabled = GroupEnableType.Enable2CT;
        } else {
          _enabled = GroupEnableType.Enable;
        }
      }
    }

    [XmlAttribute]
    [DisplayName("Module ID of Phase C")]
    public uint UnitIDPhaseC { get; set; }
  }

  /**
   * Modbus 서브유닛들의 연결 상태 정보
   */
  public class ItemA2300SubunitStateInfo {
    public ushort UnitType { get; set; }
    public ushort UnitID { get; set; }
    public SubunitConnectionState Connection { get; set; }
    public SubunitDataGatheringState DataGathering { get; set; }
    public SubunitSetupChangedState SetupChanged { get; set; }
    public bool? IsManaged { get; set; }
    public bool? IsConnected { get; set; }
    public RJ12PortType? Port { get; set; }
    public object Tag { get; set; }
    public List<ISubunitOptional> Optional { get; set; }
    public ushort? UnitTypeAltered { get; set; }

    /// <summary>
    /// Optional starts as an empty list, so entries can be added without a null check.
    /// </summary>
    public ItemA2300SubunitStateInfo() {
      this.Optional = new List<ISubunitOptional>();
    }
  }
}

namespace LanvoNix.Modbus.A2300 {
  /// <summary>
  /// Extra information attached to a subunit state entry (its CT setup, its group).
  /// </summary>
  public interface ISubunitOptional {
  }
}
