/*
 * Describes the persisted settings for this model and keeps one static, lazily loaded copy of
 * them. Data triggers LoadSettings on first use. The loader reads XML from a path that
 * UserFileSystemAccess builds from the extension, and when that fails or produces null it uses
 * GetDefaultSetting instead. SaveSettings writes the copy back to that path, and RemoveSettings
 * deletes the file without touching the copy in memory.
 */
namespace LanvoNix.Main
{
    using System.Collections.Generic;
    using System.Xml.Serialization;

    using LanvoNix.Modbus;
    using LanvoNix.Util;

    /// <summary>
    /// The root element is always SettingData, whatever the class is called.
    /// </summary>
    [XmlRoot("SettingData")]
    public class SettingDataA3000F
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
        /// Two layers start visible, the main entry and the output data layers. Range is not
        /// assigned, so it starts null, and the other lists start empty.
        /// </summary>
        public static SettingDataA3000F GetDefaultSetting()
        {
            return new SettingDataA3000F
                        {
                            AutoRefresh = true,
                            MenuCollapsed = false,
                            AddrCollapsed = false,
                            PortCollapsed = false,
                            UseSaveAlways = false,
                            DeviceAddressList = new List<uint>(),
                            ViewList = new List<uint>
                                           {
                                               (uint)Menu.MenuTypeA3000F.LayerEntryMain,
                                               (uint)Menu.MenuTypeA3000F.LayerOutputData
                                           },
                            ViewListCollapsed = new List<uint>(),
                            ViewListInvisible = new List<uint>(),
                            ConnectionList = new List<PortEntry>(),
                            Append = false
                        };
        }
    }

    public class SettingsA3000F
    {
        public static string SettingFileExtension { get; set; } = ".A3000F.xml";

        private static SettingDataA3000F _data;

        public static SettingDataA3000F Data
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
            // The file is not checked for existence first, so whatever TryLoadData reports decides
            // the path taken. On false or a null object, the defaults are used.
            if (XmlSerializer<SettingDataA3000F>.TryLoadData(appData, out _data) && _data != null)
            {
                return;
            }

            _data = SettingDataA3000F.GetDefaultSetting();
        }

        public static void SaveSettings()
        {
            var appData = UserFileSystemAccess.GetApplicationData(SettingFileExtension);
            // This writes _data directly and does not trigger a load. Call Data or LoadSettings
            // beforehand.
            XmlSerializer<SettingDataA3000F>.TrySaveData(appData, _data);
        }

        public static void RemoveSettings()
        {
            var appData = UserFileSystemAccess.GetApplicationData(SettingFileExtension);
            try
            {
                // Exceptions from the delete are discarded. The cached object remains, and Data
                // returns it until LoadSettings reloads.
                System.IO.File.Delete(appData);
            }
            catch
            {
                /*do nothing */
            }
        }
    }
}
