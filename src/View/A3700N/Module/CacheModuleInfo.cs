/*
 * Turns two kinds of module description into one flat record whose properties carry display
 * labels. The record holds the IP address, a text module ID, the type name, the serial number and
 * the version numbers. Each `From` overload copies fields from its source and builds the ID text
 * in its own way, and both return null when the source is null.
 */
using LanvoNix.Modbus.A3700N.Module;
using LanvoNix.View.Parsers;
using System;
using LanvoNix.Modbus.A3700N;
using System.ComponentModel;

namespace LanvoNix.View.A3700N.Module {
	public class CacheModuleInfo {
		[DisplayName("IP Address")]
		public string IPAddress {
			get;
			set;
		}

		[DisplayName("Module ID")]
		public string ModuleIDComplex {
			get;
			set;
		}

		[DisplayName("Module Type")]
		public string ModuleType {
			get;
			set;
		}

		[DisplayName("Serial Number")]
		public string SerialNumber {
			get;
			set;
		}

		[DisplayName("Application Version")]
		public UInt16 ApplicationVersion {
			get;
			set;
		}

		[DisplayName("Bootloader Version")]
		public UInt16 BootloaderVersion {
			get;
			set;
		}

		[DisplayName("Hardware Revision")]
		public UInt16 HardwareRevision {
			get;
			set;
		}

		[Browsable(false)]
		public UInt16? ModuleIDSub { 
			get; 
			set; 
		}

		#region From

		/// <summary>
		/// This static provider is shared by every conversion and formats a module type through its
		/// `ToString`.
		/// </summary>
		private static ProviderEnum<LanvoNix.Modbus.A3700N.ModuleType> _ppEnumModuleType = new ProviderEnum<LanvoNix.Modbus.A3700N.ModuleType>(f => f.ToString());

		public static CacheModuleInfo From(StuffModuleInfo src) {
			if (src == null) return null;

			var rtn = new CacheModuleInfo();
			rtn.IPAddress = src.IPAddress;
			// The ID is just written out as text, so an ID of 5 becomes "5".
			rtn.ModuleIDComplex = String.Format("{0}", src.ModuleID);
			// If the handler returns something that is not a string, `as string` leaves the type
			// name null and does not throw.
			rtn.ModuleType = _ppEnumModuleType.FormatHandler(src.ModuleType) as string;
			rtn.SerialNumber = src.SerialNumber;
			rtn.ApplicationVersion = src.ApplicationVersion;
			rtn.BootloaderVersion = src.BootloaderVersion;
			rtn.HardwareRevision = src.HardwareRevision;

			return rtn;
		}
		
		public static CacheModuleInfo From(ItemTsenInfo src) {
			if (src == null) return null;

			return new CacheModuleInfo {
				IPAddress = src.IPAddress,
				ModuleIDComplex = String.Format("{0}-{1}", src.TempID, src.TsenID),
				ModuleIDSub = src.TsenID,
				ModuleType = src.HardwareType.ToString(),
				SerialNumber = src.SerialNumber,
				ApplicationVersion = src.ApplicationVersion,
				BootloaderVersion = src.BootloaderVersion,
				HardwareRevision = src.HardwareRevision,
			};
		}

		#endregion
	}
}
