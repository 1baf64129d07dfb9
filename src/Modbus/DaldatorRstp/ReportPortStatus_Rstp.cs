/*
 * Models RSTP status read from a device and renders parts of it as text. ReportPortState holds one
 * port's raw report and ReportRstpError holds error counters and inconsistency flags. StateRstp
 * condenses a bridge report and an error report into a bridge MAC and two StateRstpPort partner
 * summaries, built from the bridge report's two port states. The extension methods turn the
 * partner flag enums into labels joined by a separator the caller chooses.
 */
using System;

using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.Modbus.DaldatorRstp
{
    public static class ReportPortStateEx
    {
        /// <summary>
        /// Returns "Invalid" for None, and otherwise the labels of the set flags in a fixed order;
        /// for example, Valid plus IPValid with ", " gives "Valid, IP Valid". A value other than
        /// None with neither flag set yields an empty string.
        /// </summary>
        public static string ToDisplayString(this PartnerValidityState it, string seperator)
        {
            if (it == PartnerValidityState.None)
                return "Invalid";

            var result = new List<string>();
            if (it.HasFlag(PartnerValidityState.Valid)) result.Add("Valid");
            if (it.HasFlag(PartnerValidityState.IPValid)) result.Add("IP Valid");
            // This count check is needed because Aggregate without a seed throws on an empty list.
            if (result.Count <= 0)
                return String.Empty;
            else
                return result.Aggregate((f, g) => f + seperator + g);
        }

        /// <summary>
        /// Works like the validity overload: NoRstp gives "None", and set flags are listed in the
        /// order point-to-point, multipoint, Stp. For example, MultiPointRstp plus Stp with " / "
        /// renders "Rstp (MultiPoint) / Stp".
        /// </summary>
        public static string ToDisplayString(this PartnerType it, string seperator)
        {
            if (it == PartnerType.NoRstp)
                return "None";

            var result = new List<string>();
            if (it.HasFlag(PartnerType.PointToPointRstp)) result.Add("Rstp (PointToPoint)");
            if (it.HasFlag(PartnerType.MultiPointRstp)) result.Add("Rstp (MultiPoint)");
            if (it.HasFlag(PartnerType.Stp)) result.Add("Stp");
            if (result.Count <= 0)
                return String.Empty;
            else
                return result.Aggregate((f, g) => f + seperator + g);
        }
    }

    public class ReportPortState
    {
        public bool Connected { get; set; }
        public PortRole Role { get; set; }
        public PortState PortState { get; set; }
        public BridgeDetectionState BridgeDetectionState { get; set; }
        /// <summary>
        /// The raw partner state word is kept beside the decoded PartnerValididy and PartnerType
        /// flags, and nothing in this class keeps them in step.
        /// </summary>
        public UInt16 PartnerState { get; set; }
        public byte[] PartnerMac { get; set; }
        public byte[] PartnerIpAddr { get; set; }
        public UInt16 PartnerPort { get; set; }
        public PriorityVector PortPriority { get; set; }
        public TimeInfoRstp PortTimes { get; set; }

        public PartnerValidityState PartnerValididy { get; set; }
        public PartnerType PartnerType { get; set; }

        /// <summary>
        /// Sizes the MAC to 6 bytes and the IP to 4, and creates the nested vectors, so a freshly
        /// built report holds no nulls in these members.
        /// </summary>
        public ReportPortState()
        {
            this.PartnerMac = new byte[6];
            this.PartnerIpAddr = new byte[4];
            this.PortPriority = new PriorityVector();
            this.PortTimes = new TimeInfoRstp();
        }
    }
    public class ReportRstpError
    {
        public UInt32 MacChangeReportCount { get; set; }
        public UInt32 RegisterInconsistencyCount { get; set; }
        public UInt16 BridgeInconsistencyFlags { get; set; }
        public UInt16 PortInconsistencyFlags1 { get; set; }
        public UInt16 PortInconsistencyFlags2 { get; set; }
        public UInt32 RxErrorCount1 { get; set; }
        public UInt32 RxErrorCount2 { get; set; }
        public UInt32 TxErrorCount1 { get; set; }
        public UInt32 TxErrorCount2 { get; set; }
    }

    public class StateRstp
    {
        public string Model { get; set; }
        public string UserArea { get; set; }
        public byte[] MacAddress { get; set; }
        public byte[] IPAddress { get; set; }
        public UInt16 Port { get; set; }
        public StateRstpPort Partner1 { get; set; }
        public StateRstpPort Partner2 { get; set; }
        public ReportBridgeState BridgeStateReport { get; set; }
        public ReportRstpError RstpErrorReport { get; set; }

        /// <summary>
        /// Leaves the addresses and both partners null; only the two nested reports are created.
        /// </summary>
        public StateRstp()
        {
            this.BridgeStateReport = new ReportBridgeState();
            this.RstpErrorReport = new ReportRstpError();
        }
        /// <summary>
        /// Takes the MAC by skipping the first two bytes of the bridge ID. With a standard 8-byte
        /// bridge identifier (2-byte priority, then 6-byte MAC), that leaves exactly the MAC. The
        /// given reports are stored as passed, and Model, UserArea and IPAddress stay null.
        /// </summary>
        public StateRstp(ReportBridgeState state, ReportRstpError error)
        {
            // MAC                
            this.MacAddress = state.BridgeID.Skip(2).ToArray(); // Embedded Bridge PV Identifier
            this.Port = 2;

            this.Partner1 = new StateRstpPort(state.PortState1);
            this.Partner2 = new StateRstpPort(state.PortState2);

            this.BridgeStateReport = state;
            this.RstpErrorReport = error;
        }
    }

    public class StateRstpPort
    {
        public bool Connected { get; set; }
        public PortRole Role { get; set; }
        public bool BpduDuplication { get; set; }
        public byte[] MacAddress { get; set; }
        public byte[] IPAddress { get; set; }
        public UInt16 Port { get; set; }

        public StateRstpPort() { }
        /// <summary>
        /// Copies one port report into a summary. The MAC and IP arrays are shared with the source
        /// rather than copied, so later writes to the source bytes show up here too.
        /// </summary>
        public StateRstpPort(ReportPortState src) : this()
        {
            this.Connected = src.Connected;
            this.Role = src.Role;
            // True only when the partner detection state is MultiPoint; every other state maps to
            // false.
            this.BpduDuplication = src.BridgeDetectionState == BridgeDetectionState.MultiPoint;
            this.MacAddress = src.PartnerMac;
            this.IPAddress = src.PartnerIpAddr;
            this.Port = src.PartnerPort;
        }
    }

    public class TimeInfoRstp
    {
        public UInt16 ForwardDelay { get; set; }
        public UInt16 HelloTime { get; set; }
        public UInt16 MaxAge { get; set; }
        public UInt16 MessageAge { get; set; }
    }
}
