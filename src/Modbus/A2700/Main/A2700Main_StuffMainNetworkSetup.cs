/*
 * Holds the network settings and gives display labels for the subnet-mask and network-management
 * enums. Any enum value without its own case falls back to its enum text in single quotes, so
 * building a label does not fail on an unexpected value.
 */
namespace LanvoNix.Modbus.A2700.Main
{
	public static class StuffMainNetworkSetupEx
	{
		/// <summary>
		/// Maps prefix lengths /16 to /30 onto dotted masks; for example, Bit_24 means 24 leading
		/// one bits, which is 255.255.255.0. A value outside that range, such as an undefined 8,
		/// shows as '8'.
		/// </summary>
		public static string ToDisplayString(this CIDRType it)
		{
			switch (it)
			{
				case CIDRType.Bit_16: return "255.255.0.0";
				case CIDRType.Bit_17: return "255.255.128.0";
				case CIDRType.Bit_18: return "255.255.192.0";
				case CIDRType.Bit_19: return "255.255.224.0";
				case CIDRType.Bit_20: return "255.255.240.0";
				case CIDRType.Bit_21: return "255.255.248.0";
				case CIDRType.Bit_22: return "255.255.252.0";
				case CIDRType.Bit_23: return "255.255.254.0";
				case CIDRType.Bit_24: return "255.255.255.0";
				case CIDRType.Bit_25: return "255.255.255.128";
				case CIDRType.Bit_26: return "255.255.255.192";
				case CIDRType.Bit_27: return "255.255.255.224";
				case CIDRType.Bit_28: return "255.255.255.240";
				case CIDRType.Bit_29: return "255.255.255.248";
				case CIDRType.Bit_30: return "255.255.255.252";
				default: return string.Format("'{0}'", it);
			}
		}

		public static string ToDisplayString(this NetworkManagementMode it)
		{
			switch (it)
			{
				case NetworkManagementMode.Normal: return "Normal Switching";
				case NetworkManagementMode.Rstp: return "RSTP";
				case NetworkManagementMode.Teaming: return "Teaming";
				case NetworkManagementMode.Dedicated: return "Dedicated Redun. Port";
				default: return string.Format("'{0}'", it);
			}
		}
	}

	public class StuffMainNetworkSetup
	{
		public byte[] IPAddress { get; set; }
		/// <summary>
		/// Stored as the prefix-length enum rather than as bytes like the address fields; call
		/// ToDisplayString to get the dotted form.
		/// </summary>
		public CIDRType SubnetMask { get; set; }
		public byte[] Gateway { get; set; }
		public ushort ModbusTimeout { get; set; }
		public byte[] MacAddress { get; set; }
		public NetworkManagementMode NetworkManagement { get; set; }
	}
}
