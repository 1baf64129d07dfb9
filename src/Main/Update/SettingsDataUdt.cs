/*
 * Defines the XML-serializable settings sections that UpdaterLauncher writes for the external
 * updater. The per-model sections hold a last file path plus either a serial port list or a list
 * of IP address strings. A shared section holds UI options, and a starter section's LastLayoutPage
 * picks the layout page to open. UpdaterLauncher loads these through an outer SettingDataUdtMaster
 * object, changes the starter and one model section, and saves the whole object back.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.NetworkInformation;
using System.IO.Ports;
using System.Xml.Serialization;
using LanvoNix.Modbus;
using LanvoNix.Util;

namespace LanvoNix.Main.Update
{
    /// <summary>
    /// The XmlType and XmlRoot strings fix the element name in the file, not the class name, so
    /// changing them stops files already saved from loading into this type.
    /// </summary>
    [Serializable, XmlType("SettingA3300EN"), XmlRoot(ElementName = "SettingA3300EN")]
    public class SettingDataUdt_A3300EN
    {
        public string LastFilePath { get; set; } = string.Empty;

        public List<SettingDataUdt_PortEntry> PortList { get; set; } = new List<SettingDataUdt_PortEntry>();

        public bool IsFactoryUpdate { get; set; } = true;
    }

    // A3500E LAN format
    [Serializable, XmlType("SettingA3500E"), XmlRoot(ElementName = "SettingA3500E")]
    public class SettingDataUdt_A3500E
    {
        public string LastFilePath { get; set; } = string.Empty;

        /// <summary>
        /// Addresses are kept as plain strings with no parsing or validation here; UpdaterLauncher
        /// replaces the whole list only when it is given a non-empty one.
        /// </summary>
        public List<string> IPAddressList { get; set; } = new List<string>();
    }

    // A3700 LAN format
    [Serializable, XmlType("SettingA3700"), XmlRoot(ElementName = "SettingA3700")]
    public class SettingDataUdt_A3700
    {
        public string LastFilePath { get; set; } = string.Empty;

        public List<string> IPAddressList { get; set; } = new List<string>();
    }

    // A3700N LAN format
    [Serializable, XmlType("SettingA3700N"), XmlRoot(ElementName = "SettingA3700N")]
    public class SettingDataUdt_A3700N
    {
        public string LastFilePath { get; set; } = string.Empty;

        public List<string> IPAddressList { get; set; } = new List<string>();
    }

    /// <summary>
    /// The initializers supply the values used when an element is missing from a loaded file,
    /// because XmlSerializer keeps constructor-set values for absent elements.
    /// </summary>
    [Serializable, XmlType("SettingCommon"), XmlRoot(ElementName = "SettingCommon")]
    public class SettingDataUdt_Common
    {
        public bool CollapsedUpdateFile { get; set; } = false;

        public bool CollapsedPortConnection { get; set; } = false;

        public bool ShowUpdateFileDetails { get; set; } = false;

        public bool AutoRefresh { get; set; } = true;

        public bool AutoCloseUpdateFile { get; set; } = true;

        public bool AutoClosePortConnection { get; set; } = true;

        public bool ReleaseComp { get; set; } = false;
    }

    /// <summary>
    /// The serial settings and the network fields sit side by side in one record; UpdaterLauncher
    /// fills only PortName through StopBits with PortType.Serial, so EthernetPort and IPAddress
    /// stay null and PortNumber stays zero.
    /// </summary>
    [Serializable, XmlType("PortEntry"), XmlRoot(ElementName = "PortEntry")]
    public class SettingDataUdt_PortEntry
    {
        public PortType PortType { get; set; }

        public string PortName { get; set; }

        public int BitRate { get; set; }

        public int DataBits { get; set; }

        public System.IO.Ports.Parity Parity { get; set; }

        public System.IO.Ports.StopBits StopBits { get; set; }

        public string EthernetPort { get; set; }

        public UInt16 PortNumber { get; set; }

        public string IPAddress { get; set; }
    }

    [Serializable, XmlType("SettingStarter"), XmlRoot(ElementName = "SettingStarter")]
    public class SettingDataUdt_Starter
    {
        /// <summary>
        /// These constants are the strings stored in LastLayoutPage; as const fields, XmlSerializer
        /// does not write them, and Dummy is the value kept until a launch sets a real page.
        /// </summary>
        public const string Dummy = @"Dummy";
        public const string A2300 = @"A2300";
        public const string A2300N = @"A2300N";
        public const string A2500 = @"A2500";
        public const string A2700 = @"A2700";
        public const string A2750LM = @"A2750LM";
        public const string A3000F = @"A3000F";
        public const string A3300E = @"A3300E";
        public const string A3300EN = @"A3300EN";
        public const string A3300E_Auto = @"A3300E_Auto";
        public const string A3500E = @"A3500E";
        public const string A3700 = @"A3700";
        public const string A3700N = @"A3700N";

        public bool ShowProductImage { get; set; } = true;
        public bool JumpStartLayoutPage { get; set; } = false;
        public string LastLayoutPage { get; set; } = Dummy;
    }
}
