/*
 * Holds user-interface and connection preferences that XmlSerializer reads and writes under the
 * root element SettingData. It also supplies a factory that builds a ready-to-use instance in
 * which every list is created, and all lists except the view list start empty.
 */
using System;
using System.Collections.Generic;

namespace LanvoNix.Main {
    [System.Xml.Serialization.XmlRoot("SettingData")]
    public partial class SettingDataA2300 {
        public bool AutoRefresh { get; set; }
        public bool MenuCollapsed { get; set; }
        public bool AddrCollapsed { get; set; }
        public bool UseSaveAlways { get; set; }
        public List<uint> IPAddressList { get; set; }
        /// <summary>
        /// XmlSerializer writes each byte array in this list and in IPAddressSearch as base64 text.
        /// </summary>
        public List<byte[]> IPAddressListAlter { get; set; }
        public List<byte[]> IPAddressSearch { get; set; }
        /// <summary>
        /// Menu entries are stored as uint values; the default list holds only LayerEntryMain.
        /// </summary>
        public List<uint> ViewList { get; set; }
        public List<uint> ViewListCollapsed { get; set; }
        public List<uint> ViewListInvisible { get; set; }
        public string MeasRecorder { get; set; }
        public List<byte> Range { get; set; }
        public bool Append { get; set; }
        /// <summary>
        /// Builds a new object on each call, so callers can change its lists without affecting
        /// other defaults. AutoRefresh is the only flag set to true, and MeasRecorder starts as an
        /// empty string rather than null.
        /// </summary>
        public static SettingDataA2300 GetDefaultSetting() {
            return new SettingDataA2300() {
                AutoRefresh = true,
                MenuCollapsed = false,
                AddrCollapsed = false,
                PortCollapsed = false,
                UseSaveAlways = false,
                DeviceAddressList = new List<uint>(),
                ConnectionList = new List<LanvoNix.Modbus.PortEntry>(),
                IPAddressList = new List<uint>(),
                IPAddressListAlter = new List<byte[]>(),
                IPAddressSearch = new List<byte[]>(),
                ViewList = new List<uint>() { (uint)Menu.MenuTypeA2300.LayerEntryMain },
                ViewListCollapsed = new List<uint>(),
                ViewListInvisible = new List<uint>(),
                Range = new List<byte>(),
                Append = false,
                MeasRecorder = string.Empty
            };
        }

    }
}
