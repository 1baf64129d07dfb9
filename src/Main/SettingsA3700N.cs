/*
 * Keeps this model's settings, with IP address lists, search entries, view lists and a recorder
 * string, and holds a single static copy that is loaded on first access through Data. LoadSettings
 * reads XML from a path built by UserFileSystemAccess from the extension, and only when that file
 * exists. A missing file, a failed load or a null result gives GetDefaultSetting's values.
 * SaveSettings and RemoveSettings write and delete the same file.
 */
namespace LanvoNix.Main
{
    using System.Collections.Generic;
    using System.Linq;

    using LanvoNix.Util;

    using System.Xml.Serialization;

    /// <summary>
    /// The root element is fixed as SettingData rather than the class name.
    /// </summary>
    [XmlRoot("SettingData")]
    public class SettingDataA3700N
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

        public static SettingDataA3700N GetDefaultSetting()
        {
            // This gathers all members of the A3700N menu enum whose value is greater than
            // TopMask's, and they start out collapsed. A value equal to TopMask is left out
            // because the test is a strict comparison.
            var hiddenTree = System.Enum.GetValues(typeof(Menu.MenuTypeA3700N)).Cast<uint>().Where(f => f > (uint)Menu.MenuTypeA3700N.TopMask).ToList();
            // Range is not set, so it is null in the default object, and Append keeps its default
            // of false. The view list starts empty.
            return new SettingDataA3700N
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

    public class SettingsA3700N
    {
        public static string SettingFileExtension { get; set; } = ".A3700N.xml";

        private static SettingDataA3700N _data;

        public static SettingDataA3700N Data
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
            // TryLoadData is called only for an existing file. Otherwise success stays false and
            // the defaults apply.
            if (System.IO.File.Exists(appData))
            {
                success = XmlSerializer<SettingDataA3700N>.TryLoadData(appData, out _data);
            }

            if (success && _data != null)
            {
                return;
            }

            _data = SettingDataA3700N.GetDefaultSetting();
        }

        public static void SaveSettings()
        {
            var appData = UserFileSystemAccess.GetApplicationData(SettingFileExtension);
            // This saves _data directly, so Data or LoadSettings has to have run first for there
            // to be an object to write.
            XmlSerializer<SettingDataA3700N>.TrySaveData(appData, _data);
        }

        public static void RemoveSettings()
        {
            var appData = UserFileSystemAccess.GetApplicationData(SettingFileExtension);
            try
            {
                // Exceptions from the delete are swallowed. The held object is not reset, so Data
                // keeps returning it.
                System.IO.File.Delete(appData);
            }
            catch
            {
                /*do nothing */
            }
        }
    }
}
