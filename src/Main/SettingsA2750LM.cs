/*
 * Holds the saved settings for this model, with collapse flags, view lists, device addresses and
 * port entries, along with a static holder for one lazily created copy. The first read of Data
 * calls LoadSettings, which reads an XML file located through UserFileSystemAccess by the
 * extension and falls back to GetDefaultSetting. SaveSettings writes the held copy to the same
 * path, and RemoveSettings deletes that file.
 */
namespace LanvoNix.Main
{
    using System.Collections.Generic;
    using System.Xml.Serialization;

    using LanvoNix.Modbus;
    using LanvoNix.Util;

    /// <summary>
    /// The fixed root name SettingData keeps the XML root tag independent of the class name.
    /// </summary>
    [XmlRoot("SettingData")]
    public class SettingDataA2750LM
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
        /// Range is left unset, so it is null in a fresh default. The view list opens with only the
        /// main entry layer of this model's menu.
        /// </summary>
        public static SettingDataA2750LM GetDefaultSetting()
        {
            return new SettingDataA2750LM
                        {
                            AutoRefresh = true,
                            MenuCollapsed = false,
                            AddrCollapsed = false,
                            PortCollapsed = false,
                            UseSaveAlways = false,
                            DeviceAddressList = new List<uint>(),
                            ViewList = new List<uint> { (uint)Menu.MenuTypeA2750LM.LayerEntryMain },
                            ViewListCollapsed = new List<uint>(),
                            ViewListInvisible = new List<uint>(),
                            ConnectionList = new List<PortEntry>(),
                            Append = false
                        };
        }
    }

    public class SettingsA2750LM
    {
        public static string SettingFileExtension { get; set; } = ".A2750LM.xml";

        private static SettingDataA2750LM _data;

        public static SettingDataA2750LM Data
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
            // TryLoadData is called with no prior existence check. A false result or a null object
            // both fall through to the defaults.
            if (XmlSerializer<SettingDataA2750LM>.TryLoadData(appData, out _data) && _data != null)
            {
                return;
            }

            _data = SettingDataA2750LM.GetDefaultSetting();
        }

        public static void SaveSettings()
        {
            var appData = UserFileSystemAccess.GetApplicationData(SettingFileExtension);
            // The field is saved directly, so it holds an object only once Data or LoadSettings
            // has run.
            XmlSerializer<SettingDataA2750LM>.TrySaveData(appData, _data);
        }

        public static void RemoveSettings()
        {
            var appData = UserFileSystemAccess.GetApplicationData(SettingFileExtension);
            try
            {
                // Failures while deleting are swallowed. The held object survives, so Data keeps
                // returning it until the next LoadSettings.
                System.IO.File.Delete(appData);
            }
            catch
            {
                /*do nothing */
            }
        }
    }
}
