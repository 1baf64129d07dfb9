/*
 * Stores the network-based settings of this model, with IP address lists, search entries, view
 * lists and a recorder string, and keeps one static copy that is loaded lazily. The first read of
 * Data calls LoadSettings, which reads XML from a path that UserFileSystemAccess derives from the
 * extension, but only if the file exists. Otherwise, or on failure, it uses GetDefaultSetting.
 * SaveSettings and RemoveSettings write and delete the same file.
 */
namespace LanvoNix.Main
{
    using System.Collections.Generic;
    using System.Linq;

    using LanvoNix.Util;

    using System.Xml.Serialization;

    /// <summary>
    /// The root element name SettingData is fixed, so it does not depend on the class name.
    /// </summary>
    [XmlRoot("SettingData")]
    public class SettingDataA3500E
    {
        public bool AutoRefresh { get; set; }

        public bool MenuCollapsed { get; set; }

        public bool AddrCollapsed { get; set; }

        public bool UseSaveAlways { get; set; }

        public List<uint> IPAddressList { get; set; }

        public List<byte[]> IPAddressSearch { get; set; }

        public List<uint> ViewList { get; set; }

        public List<uint> ViewListCollapsed { get; set; }

        public string MeasRecorder { get; set; }

        public List<byte> Range { get; set; }

        public bool Append { get; set; }

        public static SettingDataA3500E GetDefaultSetting()
        {
            // This collects every member of the A3500E menu enum whose numeric value is strictly
            // greater than TopMask's. A member equal to TopMask is not included. The members
            // collected become the initial collapsed list.
            var hiddenTree = System.Enum.GetValues(typeof(Menu.MenuTypeA3500E)).Cast<uint>().Where(f => f > (uint)Menu.MenuTypeA3500E.TopMask).ToList();
            // Range and Append are not assigned, so a default object has a null Range and Append
            // false. ViewList starts empty.
            return new SettingDataA3500E
                        {
                            AutoRefresh = true,
                            MenuCollapsed = false,
                            AddrCollapsed = false,
                            UseSaveAlways = false,
                            IPAddressList = new List<uint>(),
                            IPAddressSearch = new List<byte[]>(),
                            ViewList = new List<uint>(),
                            ViewListCollapsed = hiddenTree,
                            MeasRecorder = string.Empty
                        };
        }
    }

    public class SettingsA3500E
    {
        public static string SettingFileExtension { get; set; } = ".A3500E.xml";

        private static SettingDataA3500E _data;

        public static SettingDataA3500E Data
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
            // The loader runs only when the file is present. A missing file leaves success false
            // and leads to the defaults.
            if (System.IO.File.Exists(appData))
            {
                success = XmlSerializer<SettingDataA3500E>.TryLoadData(appData, out _data);
            }

            if (success && _data != null)
            {
                return;
            }

            _data = SettingDataA3500E.GetDefaultSetting();
        }

        public static void SaveSettings()
        {
            var appData = UserFileSystemAccess.GetApplicationData(SettingFileExtension);
            // This writes the field without loading first, so it relies on Data or LoadSettings
            // having run.
            XmlSerializer<SettingDataA3500E>.TrySaveData(appData, _data);
        }

        public static void RemoveSettings()
        {
            var appData = UserFileSystemAccess.GetApplicationData(SettingFileExtension);
            try
            {
                // Delete errors are ignored, and the cached settings stay in memory until
                // LoadSettings is called again.
                System.IO.File.Delete(appData);
            }
            catch
            {
                /*do nothing */
            }
        }
    }
}
