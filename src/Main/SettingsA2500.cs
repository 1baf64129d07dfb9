/*
 * Keeps the A2500 settings as an XML-serializable object plus a static holder that loads it lazily
 * from an application-data file. Reading Data calls LoadSettings the first time it is used.
 * LoadSettings falls back to the defaults if the file is missing, the load fails, or the load
 * returns null. SaveSettings writes the current _data to the same path. RemoveSettings deletes
 * that file but leaves the copy in memory as it is.
 */
using LanvoNix.Menu;
using LanvoNix.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using static LanvoNix.Main.SettingsA2500;

namespace LanvoNix.Main
{
    [XmlRoot("SettingData")]
    public class SettingDataA2500
    {
        public bool AutoRefresh { get; set; }
        public bool MenuCollapsed { get; set; }
        public bool AddrCollapsed { get; set; }
        public bool UseSaveAlways { get; set; }
        public List<uint> IPAddressList { get; set; }
        public List<byte[]> IPAddressListAlter { get; set; }
        public List<byte[]> IPAddressSearch { get; set; }
        public List<uint> ViewList { get; set; }
        public List<uint> ViewListCollapsed { get; set; }
        public static SettingDataA2500 GetDefaultSetting()
        {
            // The default collapsed view list holds every MenuTypeA2500 value numerically greater
            // than TopMask, so those entries start collapsed.
            var nAssistListCollapsed = Enum.GetValues(typeof(MenuTypeA2500)).Cast<uint>().Where(f => f > (uint)MenuTypeA2500.TopMask).ToList();
            return new SettingDataA2500
            {
                AutoRefresh = true,
                MenuCollapsed = false,
                AddrCollapsed = false,
                UseSaveAlways = false,
                IPAddressList = new List<uint>(),
                IPAddressListAlter = new List<byte[]>(),
                IPAddressSearch = new List<byte[]>(),
                ViewList = new List<uint>(),
                ViewListCollapsed = nAssistListCollapsed,
                MeasRecorder = string.Empty,
            };
        }

        public string MeasRecorder { get; set; }
    }

    public class SettingsA2500
    {
        public static string SettingFileExtension { get; set; } = ".A2500.xml";

        private static SettingDataA2500 _data;
        public static SettingDataA2500 Data
        {
            get
            {
                // LoadSettings always leaves _data non-null, so this getter never returns null.
                if (_data == null) LoadSettings();
                return _data;
            }
        }

        public static void LoadSettings()
        {
            bool isLoadSuccess = false;
            // Load, save and remove all build the path from SettingFileExtension, so changing that
            // property points all three at a different file.
            string fileName = UserFileSystemAccess.GetApplicationData(SettingsA2500.SettingFileExtension);
            if (System.IO.File.Exists(fileName))
                isLoadSuccess = XmlSerializer<SettingDataA2500>.TryLoadData(fileName, out _data);
            // Both checks are needed because a successful load can still produce a null object.
            if (isLoadSuccess && _data != null)
                return;
            _data = SettingDataA2500.GetDefaultSetting();
        }

        public static void SaveSettings()
        {
            string fileName = UserFileSystemAccess.GetApplicationData(SettingsA2500.SettingFileExtension);
            XmlSerializer<SettingDataA2500>.TrySaveData(fileName, _data);
        }

        public static void RemoveSettings()
        {
            string fileName = UserFileSystemAccess.GetApplicationData(SettingsA2500.SettingFileExtension);
            try
            {
                // Any exception from the delete is swallowed, so callers get no sign of failure.
                System.IO.File.Delete(fileName);
            }
            catch
            {
            }
        }
    }
}
