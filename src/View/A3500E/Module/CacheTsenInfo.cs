/*
 * Copies a module info record from the Modbus layer into a flat object whose properties carry
 * display names, converting the two version fields to text on the way. From is the only shown way
 * to fill it, and it copies each field directly.
 */
using LanvoNix.Modbus.A3700N;
using System;
using System.ComponentModel;

namespace LanvoNix.View.A3500E.Module
{
    public class CacheTsenInfo
	{
        [DisplayName("IP Address")]
        public string IPAddress { get; set; }
        [DisplayName("TEMP ID")]
        public ushort TempID { get; set; }
        [DisplayName("TSEN ID")]
        public ushort TsenID { get; set; }
        [DisplayName("Serial Number")]
        public string SerialNumber { get; set; }
		/// <summary>
		/// One provider instance is shared by every call to From and formats both version fields
		/// alike.
		/// </summary>
		static LanvoNix.View.Parsers.ProviderUshortExponent _ppVersion =
			new LanvoNix.View.Parsers.ProviderUshortExponent(2);
		[DisplayName("Application Version")]
        public string ApplicationVersion { get; set; }
        [DisplayName("Bootloader Version")]
        public string BootloaderVersion { get; set; }
        [DisplayName("Hardware Revision")]
        public ushort HardwareRevision { get; set; }
        [DisplayName("Hardware Type")]
        public TsenType HardwareType { get; set; }
		public static CacheTsenInfo From(Modbus.A3700N.Module.ItemTsenInfo src)
        {
            // A null source yields null, not an empty object, so callers must check the result.
            if (src == null) return null;
            CacheTsenInfo c = new CacheTsenInfo();
            c.IPAddress = src.IPAddress;
            c.TempID = src.TempID;
            c.TsenID = src.TsenID;
            c.SerialNumber = src.SerialNumber;
			// The as-cast leaves the property null if the formatter returns anything but a string.
			c.ApplicationVersion = _ppVersion.FormatHandler(src.ApplicationVersion) as string;
			c.BootloaderVersion = _ppVersion.FormatHandler(src.BootloaderVersion) as string;
            c.HardwareRevision = src.HardwareRevision;
            c.HardwareType = src.HardwareType;
            return c;
        }
	}
}
