/*
 * Keeps one process-wide SettingDataA2300 object that is loaded lazily and stored as XML in a file
 * whose path UserFileSystemAccess builds from the extension. Reading Data the first time runs
 * LoadSettings, which takes the file's contents or, when loading reports failure or yields null,
 * the result of GetDefaultSetting. SaveSettings writes the held object back, and RemoveSettings
 * deletes the file.
 */
namespace LanvoNix.Main
{
    using System.Collections.Generic;
    using System.Xml.Serialization;

    using LanvoNix.Modbus;
    using LanvoNix.Util;

    /// <summary>
    /// The connection settings of the serial (RTU) address list, beside the members in
    /// SettingDataA2300.cs.
    /// </summary>
    public partial class SettingDataA2300
    {
        public bool PortCollapsed { get; set; }

        public List<uint> DeviceAddressList { get; set; }

        public List<PortEntry> ConnectionList { get; set; }
    }

    public class SettingsA2300
    {
        public static string SettingFileExtension { get; set; } = ".A2300.xml";

        private static SettingDataA2300 _data;

        public static SettingDataA2300 Data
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
            // The null check is needed because a successful load can still leave _data null, and
            // Data must never hand out null.
            if (XmlSerializer<SettingDataA2300>.TryLoadData(appData, out _data) && _data != null)
            {
                return;
            }

            _data = SettingDataA2300.GetDefaultSetting();
        }

        public static void SaveSettings()
        {
            var appData = UserFileSystemAccess.GetApplicationData(SettingFileExtension);
            // This reads the field rather than Data, so it saves a loaded or defaulted object only
            // after Data or LoadSettings has run.
            XmlSerializer<SettingDataA2300>.TrySaveData(appData, _data);
        }

        public static void RemoveSettings()
        {
            var appData = UserFileSystemAccess.GetApplicationData(SettingFileExtension);
            try
            {
                // Any exception from the delete is swallowed. The in-memory object is kept, so
                // Data goes on returning it until LoadSettings runs again.
                System.IO.File.Delete(appData);
            }
            catch
            {
                /*do nothing */
            }
        }
    }
}
