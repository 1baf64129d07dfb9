/*
 * Holds one shared settings object, loaded on first access from an XML file in application data
 * named by SettingFileExtension and replaced with defaults when loading fails; callers can save it
 * back or delete the file.
 */
using System.IO;
using LanvoNix.Util;

namespace LanvoNix.Main
{
    /// <summary>
    /// Settings For DradaNix
    /// </summary>
    public class SettingsA3700
    {
        private static SettingDataA3700 _data;
        public static SettingDataA3700 Data
        {
            get
            {
                // The first read triggers the load, and later reads reuse the cached object.
                if (_data == null)
                    LoadSettings();
                return _data;
            }
        }
        public static string SettingFileExtension { get; set; } = ".A3700.xml";

        public static void LoadSettings()
        {
            string configDataFile = UserFileSystemAccess.GetApplicationData(SettingFileExtension);
            if (XmlSerializer<SettingDataA3700>.TryLoadData(configDataFile, out _data) == true && _data != null)
                return;
            else
                _data = SettingDataA3700.GetDefaultSetting();
        }
        public static void SaveSettings()
        {
            string configDataFile = UserFileSystemAccess.GetApplicationData(SettingFileExtension);
            XmlSerializer<SettingDataA3700>.TrySaveData(configDataFile, _data);
        }
        public static void RemoveSettings()
        {
            string configDataFile = UserFileSystemAccess.GetApplicationData(SettingFileExtension);
            try
            {
                // Errors are ignored and the cached _data is kept, so Data keeps its values until
                // LoadSettings runs again.
                File.Delete(configDataFile);
            }
            catch { }
        }
    }
}
