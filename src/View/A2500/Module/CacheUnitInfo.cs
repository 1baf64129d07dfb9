/*
 * Turns a whole-module info record or one of two subunit records into one flat row of mostly
 * string values, labelled with DisplayName for a property-grid-style view. Each static From
 * overload returns null for a null source, copies the shared identity and version fields, and
 * turns enum values into display text through static enum providers. The overloads differ in how
 * they fill ModuleIDComplex and ModuleIDSub and in which columns they leave empty.
 */
using System;
using System.ComponentModel;

namespace LanvoNix.View.A2500.Module
{
	using LanvoNix.Modbus.A2500;
	using LanvoNix.Modbus.A2500.Module;
	using LanvoNix.View.Parsers;

	public class CacheUnitInfo
	{
		/// <summary>
		/// Static, so every conversion shares one instance per enum type. The last three are given
		/// ToDisplayString as their formatter; the first two use the provider's default text.
		/// </summary>
		private static readonly ProviderEnum<TsenOperState> _ppEnumTsenOper = new ProviderEnum<TsenOperState>();
		private static readonly ProviderEnum<ModuleOperState> _ppEnumOper = new ProviderEnum<ModuleOperState>();
		private static readonly ProviderEnum<ModuleGroupType> _ppEnumGroup = new ProviderEnum<ModuleGroupType>(f => f.ToDisplayString());
		private static readonly ProviderEnum<ModulePortType> _ppEnumPort = new ProviderEnum<ModulePortType>(f => f.ToDisplayString());
		private static readonly ProviderEnum<ModuleType> _ppEnumModuleType = new ProviderEnum<ModuleType>(f => f.ToDisplayString());

		[DisplayName("IP Address")]
		public string IPAddress { get; set; }

		[DisplayName("Module ID")]
		public string ModuleIDComplex { get; set; }

		[DisplayName("Operation State")]
		public string OperState { get; set; }

		[DisplayName("Group")]
		public string Group { get; set; }

		[DisplayName("Port")]
		public string Port { get; set; }

		[DisplayName("Position ID")]
		public string Position { get; set; }

		[DisplayName("Module Type")]
		public string ModuleType { get; set; }

		[DisplayName("Model")]
		public string Model { get; set; }

		[DisplayName("Serial Number")]
		public string SerialNumber { get; set; }

		[DisplayName("Application Version")]
		public ushort ApplicationVersion { get; set; }

		[DisplayName("Bootloader Version")]
		public ushort BootloaderVersion { get; set; }

		[DisplayName("Hardware Revision")]
		public ushort HardwareRevision { get; set; }

		[DisplayName("PCB Version")]
		public ushort PcbVersion { get; set; }

		[DisplayName("Physical Size [mm]")]
		public ushort? PhysicalSize { get; set; }

		[DisplayName("MCU Type")]
		public string Mcu { get; set; }


		/// <summary>
		/// Hidden from the grid; the numeric ID is kept alongside the formatted ModuleIDComplex
		/// string.
		/// </summary>
		[Browsable(false)]
		public ushort ModuleID { get; set; }

		/// <summary>
		/// Null for a whole module, the TsenID for a Tsen subunit, and always 1 for a ZmRm subunit.
		/// </summary>
		[Browsable(false)]
		public ushort? ModuleIDSub { get; set; }

		
		/// <summary>
		/// Builds a row for a whole module, so ModuleIDSub stays null; for example, ModuleID 5
		/// gives ModuleIDComplex "5".
		/// </summary>
		public static CacheUnitInfo From(StuffUnitInfo src)
		{
			if (src == null) return null;

			var result = new CacheUnitInfo();
			result.IPAddress = src.IPAddress;
			result.ModuleIDComplex = string.Format("{0}", src.ModuleID);
			result.ModuleID = src.ModuleID;
			result.ModuleIDSub = null;
			// The `as string` cast gives null instead of throwing if the formatter returns a value
			// that is not a string.
			result.OperState = _ppEnumOper.FormatHandler(src.OperState) as string;
			result.Group = _ppEnumGroup.FormatHandler(src.Group) as string;
			result.Port = _ppEnumPort.FormatHandler(src.Port) as string;
			result.Position = src.Position.ToString();
			result.ModuleType = _ppEnumModuleType.FormatHandler(src.ModuleType) as string;
			result.Model = src.Model;
			result.SerialNumber = src.SerialNumber;
			result.ApplicationVersion = src.ApplicationVersion;
			result.BootloaderVersion = src.BootloaderVersion;
			result.HardwareRevision = src.HardwareRevision;
			result.PcbVersion = src.PcbVersion;
			result.Mcu = src.FirmwareType.GetMcuForModuleCM();

			// Only StuffUnitInfoCm sources carry a physical size; for any other source
			// PhysicalSize stays null.
			var src_ex = src as StuffUnitInfoCm;
			if (src_ex != null)
			{
				result.PhysicalSize = src_ex.PhysicalSize;
			}

			return result;
		}

		public static CacheUnitInfo From(StuffSubunitInfoTsen src)
		{
			if (src == null) return null;

			var result = new CacheUnitInfo();
			result.IPAddress = src.IPAddress;
			// The subunit ID is appended, so module 5 with Tsen 2 gives "5-2".
			result.ModuleIDComplex = string.Format("{0}-{1}", src.ModuleID, src.TsenID);
			result.ModuleID = src.ModuleID;
			result.ModuleIDSub = src.TsenID;
			// Model also fills the ModuleType column; Group, Port, Position, Mcu and PhysicalSize
			// stay null for this kind of row.
			result.ModuleType = src.Model;
			result.Model = src.Model;
			result.SerialNumber = src.SerialNumber;
			result.ApplicationVersion = src.ApplicationVersion;
			result.BootloaderVersion = src.BootloaderVersion;
			result.HardwareRevision = src.HardwareRevision;
			result.PcbVersion = src.PcbVersion;
			result.OperState = _ppEnumTsenOper.FormatHandler(src.OperState) as string;

			return result;
		}

		public static CacheUnitInfo From(StuffSubunitInfoZmRm src)
		{
			if (src == null) return null;

			// ModuleIDComplex has no suffix even though ModuleIDSub is 1, and OperState, Group,
			// Port, Position, Mcu and PhysicalSize stay null.
			return new CacheUnitInfo()
			{
				IPAddress = src.IPAddress,
				ModuleIDComplex = string.Format("{0}", src.ModuleID),
				ModuleID = src.ModuleID,
				ModuleIDSub = 1,
				ModuleType = src.Model,
				Model = src.Model,
				SerialNumber = src.SerialNumber,
				ApplicationVersion = src.ApplicationVersion,
				BootloaderVersion = src.BootloaderVersion,
				HardwareRevision = src.HardwareRevision,
				PcbVersion = src.PcbVersion,
			};
		}
	}
}
