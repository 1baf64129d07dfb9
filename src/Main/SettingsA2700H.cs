/*
 * Defines the saved settings for this model and a static holder that keeps one lazily loaded copy
 * in an XML file, whose path UserFileSystemAccess derives from the extension. The data class holds
 * panel collapse flags, view lists, device addresses and port entries, and GetDefaultSetting
 * supplies starting values. The first read of Data runs LoadSettings. SaveSettings writes the held
 * copy back, and RemoveSettings deletes the file but leaves the held copy in memory.
 */
namespace LanvoNix.Main
{
    using System.Collections.Generic;
    using System.IO;
    using System.Xml.Serialization;

    using LanvoNix.Modbus;
    using LanvoNix.Util;

    /// <summary>
    /// The root element is named SettingData, so the file's root tag does not follow the class
    /// name.
    /// </summary>
    [XmlRoot("SettingData")]
    public class SettingDataA2700H
    {
        public bool AutoRefresh { get; set; }

        public bool MenuCollapsed { get; set; }

        public bool AddrCollapsed { get; set; }

        public bool PortCollapsed { get; set; }

        public bool UseSaveAlways { get; set; }

        public List<uint> DeviceAddressList { get; set; }

        public List<uint> ViewList { get; set; }

        public List<uint> ViewListCollapsed { get; set; }

        public List<uint> ViewListInvisible { get; set; }

        public List<PortEntry> ConnectionList { get; set; }

        public List<byte> Range { get; set; }

        public bool Append { get; set; }

        /// <summary>
        /// Range is not set here, so a default object has a null Range. The view list starts with
        /// just the main entry layer, and the other lists start empty rather than null.
        /// </summary>
        public static SettingDataA2700H GetDefaultSetting()
        {
            return new SettingDataA2700H
            {
                AutoRefresh = true,
                MenuCollapsed = false,
                AddrCollapsed = false,
                PortCollapsed = false,
                UseSaveAlways = false,
                DeviceAddressList = new List<uint>(),
                ViewList = new List<uint> { (uint)Menu.MenuTypeA2700.LayerEntryMain },
                ViewListCollapsed = new List<uint>(),
                ViewListInvisible = new List<uint>(),
                ConnectionList = new List<PortEntry>(),
                Append = false
            };
        }
    }

    public class SettingsA2700H
    {
        public static string SettingFileExtension { get; set; } = ".A2700H.xml";

        private static SettingDataA2700H _data;

        public static SettingDataA2700H Data
        {
            get
            {
                if (_data == null)
                {
                    LoadSettings();
                }

                return _data;
            }
        }

        public static void LoadSettings()
        {
            var success = false;
            var appData = UserFileSystemAccess.GetApplicationData(SettingFileExtension);
            // A load is tried only when the file exists. Otherwise success stays false and the
            // defaults below are used.
            if (File.Exists(appData))
            {
                success = XmlSerializer<SettingDataA2700H>.TryLoadData(appData, out _data);
            }

            // Both tests are needed, because a reported success can still leave _data null.
            if (success && _data != null)
            {
                return;
            }

            _data = SettingDataA2700H.GetDefaultSetting();
        }

        public static void SaveSettings()
        {
            var appData = UserFileSystemAccess.GetApplicationData(SettingFileExtension);
            // This writes the field as it stands, so callers go through Data or LoadSettings first
            // to make sure an object exists.
            XmlSerializer<SettingDataA2700H>.TrySaveData(appData, _data);
        }

        public static void RemoveSettings()
        {
            var appData = UserFileSystemAccess.GetApplicationData(SettingFileExtension);
            try
            {
                // Delete errors are ignored. _data keeps its current value until LoadSettings is
                // called again.
                System.IO.File.Delete(appData);
            }
            catch
            {
                /*do nothing */
            }
        }
    }
}
