/*
 * Defines a small settings record, with address and port collapse flags, device addresses, port
 * entries, a byte range and an append flag, and a static holder that loads it lazily from XML.
 * Data calls LoadSettings on first read. The loader reads from a path derived by
 * UserFileSystemAccess from the extension and falls back to GetDefaultSetting on failure or null.
 * SaveSettings writes back to that path, and RemoveSettings deletes it.
 */
namespace LanvoNix.Main
{
    using System.Collections.Generic;
    using System.Xml.Serialization;

    using LanvoNix.Modbus;
    using LanvoNix.Util;

    /// <summary>
    /// The root element name is fixed as SettingData.
    /// </summary>
    [XmlRoot("SettingData")]
    public class SettingDataDaldadexTools
    {
        public bool AddrCollapsed { get; set; }

        public bool PortCollapsed { get; set; }

        public bool UseSaveAlways { get; set; }

        public List<uint> DeviceAddressList { get; set; }

        public List<PortEntry> ConnectionList { get; set; }

        public List<byte> Range { get; set; }

        public bool Append { get; set; }

        /// <summary>
        /// Range is not assigned, so it starts null. The two lists start empty rather than null.
        /// </summary>
        public static SettingDataDaldadexTools GetDefaultSetting()
        {
            return new SettingDataDaldadexTools
            {
                AddrCollapsed = false,
                PortCollapsed = false,
                UseSaveAlways = false,
                DeviceAddressList = new List<uint>(),
                ConnectionList = new List<PortEntry>(),
                Append = false
            };
        }
    }

    public class SettingsDaldadexTools
    {
        public static string SettingFileExtension { get; set; } = ".DaldadexTools.xml";

        private static SettingDataDaldadexTools _data;

        public static SettingDataDaldadexTools Data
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
            var appData = UserFileSystemAccess.GetApplicationData(SettingFileExtension);
            // This tries to load without checking that the file exists. A false result or a null
            // object sends control to the defaults.
            if (XmlSerializer<SettingDataDaldadexTools>.TryLoadData(appData, out _data) && _data != null)
            {
                return;
            }

            _data = SettingDataDaldadexTools.GetDefaultSetting();
        }

        public static void SaveSettings()
        {
            var appData = UserFileSystemAccess.GetApplicationData(SettingFileExtension);
            // This writes the field as is, so it has to follow a load through Data or LoadSettings
            // to have an object to save.
            XmlSerializer<SettingDataDaldadexTools>.TrySaveData(appData, _data);
        }

        public static void RemoveSettings()
        {
            var appData = UserFileSystemAccess.GetApplicationData(SettingFileExtension);
            try
            {
                // Any failure to delete is ignored, and the in-memory settings remain until the
                // next LoadSettings.
                System.IO.File.Delete(appData);
            }
            catch
            {
                /*do nothing */
            }
        }
    }
}
