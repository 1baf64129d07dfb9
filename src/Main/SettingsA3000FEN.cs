/*
 * Persists this model's settings as XML and keeps one static copy that is loaded lazily. The data
 * class bundles collapse flags, visible, collapsed and hidden view lists, device addresses and
 * port entries, and GetDefaultSetting gives the starting state. Data runs LoadSettings on first
 * read, which loads from a path derived by UserFileSystemAccess from the extension and falls back
 * to the defaults. SaveSettings and RemoveSettings write and delete that same file.
 */
namespace LanvoNix.Main
{
    using System.Collections.Generic;
    using System.Xml.Serialization;

    using LanvoNix.Modbus;
    using LanvoNix.Util;

    /// <summary>
    /// The class name carries A3300EN while this file's name reads A3000FEN. Its saved file uses
    /// the ".A3300EN.xml" extension below.
    /// </summary>
    [XmlRoot("SettingData")]
    public class SettingDataA3300EN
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
        /// Two layers start in the view list, main entry and output data, both taken from the
        /// A3300EN menu enum. Range stays null because it is not set here.
        /// </summary>
        public static SettingDataA3300EN GetDefaultSetting()
        {
            return new SettingDataA3300EN
                        {
                            AutoRefresh = true,
                            MenuCollapsed = false,
                            AddrCollapsed = false,
                            PortCollapsed = false,
                            UseSaveAlways = false,
                            DeviceAddressList = new List<uint>(),
                            ViewList = new List<uint>
                                           {
                                               (uint)Menu.MenuTypeA3300EN.LayerEntryMain,
                                               (uint)Menu.MenuTypeA3300EN.LayerOutputData
                                           },
                            ViewListCollapsed = new List<uint>(),
                            ViewListInvisible = new List<uint>(),
                            ConnectionList = new List<PortEntry>(),
                            Append = false
                        };
        }
    }

    public class SettingsA3300EN
    {
        /// <summary>
        /// The extension names the model, so the file stays apart from the A3300E settings file.
        /// </summary>
        public static string SettingFileExtension { get; set; } = ".A3300EN.xml";

        private static SettingDataA3300EN _data;

        public static SettingDataA3300EN Data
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
            // No existence check comes first. When TryLoadData returns false or leaves _data null,
            // the defaults replace it, so Data never returns null.
            if (XmlSerializer<SettingDataA3300EN>.TryLoadData(appData, out _data) && _data != null)
            {
                return;
            }

            _data = SettingDataA3300EN.GetDefaultSetting();
        }

        public static void SaveSettings()
        {
            var appData = UserFileSystemAccess.GetApplicationData(SettingFileExtension);
            // This saves the field as it currently stands, so a save is meaningful only after Data
            // or LoadSettings has created an object.
            XmlSerializer<SettingDataA3300EN>.TrySaveData(appData, _data);
        }

        public static void RemoveSettings()
        {
            var appData = UserFileSystemAccess.GetApplicationData(SettingFileExtension);
            try
            {
                // Any error while deleting is swallowed on purpose. The object in memory is not
                // cleared, so Data keeps serving it until a new LoadSettings.
                System.IO.File.Delete(appData);
            }
            catch
            {
                /*do nothing */
            }
        }
    }
}
