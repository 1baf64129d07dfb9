/*
 * Turns two kinds of module description records into one display row of strings and numbers, with
 * display names for UI binding that reads the DisplayName and Browsable attributes. Each static
 * From overload copies a source record field by field and returns null for a null source. Only the
 * ItemTsenInfo overload fills ModuleIDSub, so rows built from StuffModuleInfo leave it null.
 * ModuleType becomes text through the shared enum provider in one overload and through ToString in
 * the other.
 */
using System;
using System.ComponentModel;
using LanvoNix.View.Parsers;
using LanvoNix.Modbus.A3700N;

namespace LanvoNix.View.A3500E.Module
{
    public class CacheModuleInfo
    {
        /// <summary>
        /// Built once for all instances with a delegate that gives the enum value's ToString text.
        /// </summary>
        private static readonly ProviderEnum<ModuleType> _ppEnumModuleType = new ProviderEnum<ModuleType>(f => f.ToString());

        [DisplayName("IP Address")]   
        public string IPAddress { get; set; }
        
        [DisplayName("Module ID")]
        public string ModuleIDComplex { get; set; }

        [DisplayName("Module Type")]
        public string ModuleType { get; set; }

        [DisplayName("Serial Number")]
        public string SerialNumber { get; set; }

        [DisplayName("Application Version")]
        public ushort ApplicationVersion { get; set; }

        [DisplayName("Bootloader Version")]
        public ushort BootloaderVersion { get; set; }

        [DisplayName("Hardware Revision")]
        public ushort HardwareRevision { get; set; }

        [Browsable(false)]
        public ushort? ModuleIDSub { get; set; }

        public static CacheModuleInfo From(Modbus.A3500E.Module.StuffModuleInfo src)
        {
            if (src == null) return null;

            var ret = new CacheModuleInfo();

            ret.IPAddress               = src.IPAddress;
            // A single ID shown as plain text, e.g. ModuleID 7 gives "7".
            ret.ModuleIDComplex         = string.Format("{0}", src.ModuleID);
            // The as cast yields null if the handler returns anything other than a string.
            ret.ModuleType              = _ppEnumModuleType.FormatHandler(src.ModuleType) as string;
            ret.SerialNumber            = src.SerialNumber;
            ret.ApplicationVersion      = src.ApplicationVersion;
            ret.BootloaderVersion       = src.BootloaderVersion;
            ret.HardwareRevision        = src.HardwareRevision;

            return ret;
        }

        public static CacheModuleInfo From(Modbus.A3700N.Module.ItemTsenInfo src)
        {
            if (src == null) return null;

            var ret = new CacheModuleInfo();
            ret.IPAddress               = src.IPAddress;
            // Joins the two IDs with a hyphen, e.g. TempID 3 and TsenID 12 give "3-12"; TsenID is
            // also kept on its own in ModuleIDSub.
            ret.ModuleIDComplex         = string.Format("{0}-{1}", src.TempID, src.TsenID);
            ret.ModuleIDSub             = src.TsenID;
            ret.ModuleType              = src.HardwareType.ToString();
            ret.SerialNumber            = src.SerialNumber;
            ret.ApplicationVersion      = src.ApplicationVersion;
            ret.BootloaderVersion       = src.BootloaderVersion;
            ret.HardwareRevision        = src.HardwareRevision;

            return ret;
        }

        public CacheModuleInfo()
        { }     
    }
}
