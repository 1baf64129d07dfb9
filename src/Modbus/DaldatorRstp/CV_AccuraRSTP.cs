/*
 * RSTP port and partner codes: detection state, port role and port state, plus two flag sets that
 * are tested against their masks.
 */
using System;

namespace LanvoNix.Modbus.DaldatorRstp {
    public enum BridgeDetectionState : ushort {
        Detecting = 0,
        Edge = 1,
        PointToPoint = 2,
        MultiPoint = 3,
        Unknown = 4
    }

    [Flags]
    public enum PartnerType : int {
        NoRstp = 0,
        PointToPointRstp = 0x00000010,
        MultiPointRstp = 0x00000020,
        Stp = 0x00000100,
        /// <summary>
        /// Mask 0x70000130 includes the three partner bits (0x130), so value &amp; Mask keeps them
        /// and drops the other low bits.
        /// </summary>
        Mask = 0x70000130,
    }
    [Flags()]
    public enum PartnerValidityState : int {
        None = 0x00,
        Valid = 0x01,
        IPValid = 0x02,
        Mask = 0x70000003,
    }

    
    public enum PortRole : ushort {
        Disabled = 0,
        Connected = 1,
        Root = 2,
        Alternative = 3,
        Designated = 4,
        Backup = 5,
    }
    public enum PortState : ushort {
        Discarding = 0,
        Learning = 1,
        Forwarding = 2,
        Unknown = 3
    }
}
