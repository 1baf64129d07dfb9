/*
 * Holds the result of generating a device's MAC address: its IP address, the generation state and
 * the MAC bytes. Unlisted state values show as their quoted name.
 */
namespace LanvoNix.Modbus.A2300 {
  public static class StuffGeneratedAddressInfoEx {
    public static string ToDisplayString(this AddressGeneratedState it) {
      switch(it) {
        case AddressGeneratedState.NotSupport:    return "Not Supported";
        case AddressGeneratedState.Success:       return "Success";
        case AddressGeneratedState.Fail:          return "Fail";
      }
      return string.Format("'{0}'", it);
    }
  }
  public sealed class StuffA2300RandomMacInfo {
    public string IPAddress { get; set; }
    public AddressGeneratedState AddressState { get; set; }
    public byte[] EthernetMacAddress { get; set; }


    /// <summary>
    /// A new instance starts as NotSupport with no MAC bytes.
    /// </summary>
    public StuffA2300RandomMacInfo() {
      AddressState = AddressGeneratedState.NotSupport;
      EthernetMacAddress = null;
    }
  }
}
