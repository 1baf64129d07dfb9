using System;
using System.Collections.Generic;

namespace LanvoNix.Main
{
    /// <summary>
    /// MyAddr class
    /// </summary>
    public class MyAddr
    {
        /// <summary>
        /// IP Address
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("Addr")]
        public UInt32 IPAddress { get; set; }
        /// <summary>
        /// IP line alias
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("Name")]
        public string Alias { get; set; }
        /// <summary>
        /// IP line group level 1
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("L1")]
        public string Level1 { get; set; }
        /// <summary>
        /// IP line group level 2
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("L2")]
        public string Level2 { get; set; }
        /// <summary>
        /// IP line group level 3
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("L3")]
        public string Level3 { get; set; }
        /// <summary>
        /// IP line group level 4
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("L4")]
        public string Level4 { get; set; }
        /// <summary>
        /// Constructor
        /// </summary>
        public MyAddr()
        {
            // Every text field starts as an empty string rather than null, so ToString and XML
            // serialization get a value on a fresh entry. An entry with empty levels is not placed
            // in any group.
            Level1 = string.Empty;
            Level2 = string.Empty;
            Level3 = string.Empty;
            Level4 = string.Empty;
            Alias = string.Empty;
            // Zero is the unset address; it is stored in the XML attribute "Addr" as an unsigned
            // 32-bit number.
            IPAddress = 0;
        }
        /// <summary>
        /// Convert to string method
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Produces a comma-separated line in field order: address, alias, then levels 1 to 4.
            // A comma inside the alias or a level name shifts the later fields, so a reader that
            // splits on commas cannot recover them. The address is written as its unsigned decimal
            // value.
            return string.Format("{0},{1},{2},{3},{4},{5}", IPAddress, Alias, Level1, Level2, Level3, Level4);
        }
    }
    /// <summary>
    /// SettingData class
    /// </summary>
    [System.Xml.Serialization.XmlRoot("SettingData")]
    public class SettingDataA3700
    {
        /// <summary>
        /// General view auto refresh
        /// </summary>
        public bool AutoRefresh { get; set; }
        /// <summary>
        /// Address view collapsed
        /// </summary>
        public bool AddrCollapsed { get; set; }
        /// <summary>
        /// Tree view collapsed
        /// </summary>
        public bool TreeCollapsed { get; set; }
        /// <summary>
        /// Menu strip collapsed
        /// </summary>
        public bool MenuCollapsed { get; set; }
        /// <summary>
        /// Address view shrinked
        /// </summary>
        public bool AddrShrinked { get; set; }
        /// <summary>
        /// IP address lock
        /// </summary>
        public bool AddrEditLock { get; set; }
        /// <summary>
        /// Use save always
        /// </summary>
        public bool UseSaveAlways { get; set; }
        /// <summary>
        /// Tree view item list.
        /// </summary>
        public List<uint> ViewList { get; set; }
        /// <summary>
        /// Collapsed tree view item list.
        /// </summary>
        public List<uint> ViewListCollapsed { get; set; }
        /// <summary>
        /// Invisible tree view item list.
        /// </summary>
        public List<uint> ViewListInvisible { get; set; }
        /// <summary>
        /// Address setting list.
        /// </summary>
        public List<MyAddr> AddrList { get; set; }
        /// <summary>
        /// Last used node list
        /// </summary>
        public List<string> NodeList { get; set; }
        /// <summary>
        /// Read address search list
        /// </summary>
        public List<byte[]> IPAddressSearch { get; set; }
        /// <summary>
        /// Current  recorder path
        /// </summary>
        public string MeasRecorder { get; set; }

        /// <summary>
        /// Has no default content; it starts as an empty list.
        /// </summary>
        public List<byte> Range { get; set; }

        /// <summary>
        /// False by default.
        /// </summary>
        public bool Append { get; set; }

        /// <summary>
        /// Get default setting
        /// </summary>
        /// <returns>Default setting</returns>
        public static SettingDataA3700 GetDefaultSetting()
        {
            // Every list is created here, so code that starts from the defaults can add to them
            // without a null check. An instance made with the plain constructor has all lists
            // null.
            // A new object on each call, so changing one default set never affects another caller.
            return new SettingDataA3700
            {
                AutoRefresh = true,
                AddrCollapsed = false,
                MenuCollapsed = false,
                TreeCollapsed = true,
                AddrShrinked = true,
                AddrEditLock = false,
                UseSaveAlways = false,
                ViewList = new List<uint>(),
                ViewListCollapsed = new List<uint>
                    {
                        (uint)Menu.MenuTypeA3700.TopMeasurementData, (uint)Menu.MenuTypeA3700.TopSetupGeneral,
                        (uint)Menu.MenuTypeA3700.TopSetupEvent, (uint)Menu.MenuTypeA3700.TopControl,
                        (uint)Menu.MenuTypeA3700.TopInformation,
                    },
                ViewListInvisible = new List<uint>(),
                AddrList = new List<MyAddr>(),
                NodeList = new List<string>(),
                IPAddressSearch = new List<byte[]>(),
                Range = new List<byte>(),
                Append=false,
                MeasRecorder = string.Empty,
            };
        }
    }
}
