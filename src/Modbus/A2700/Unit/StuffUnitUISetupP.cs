/*
 * Defines the P unit's UI setting enums, their display labels and the StuffUnitUISetupP record.
 * Unknown values are shown as the enum text in single quotes rather than throwing. PageTypeP
 * numbers start at 0x10, so an unset PageOfRemoteControlP holds 0 and displays as '0'.
 */
using System;

namespace LanvoNix.Modbus.A2700.Unit
{
    /// <summary>
    /// RemoteControl is 0, so it is the value an unset SelfRotationDisplayP takes.
    /// </summary>
    public enum SelfRotationP
    {
        RemoteControl = 0,
        SelfRotationOn = 1
    }

    /// <summary>
    /// The nine pages are numbered 0x10 through 0x18 in sequence; any value outside that range gets
    /// the quoted fallback from ToDisplayString.
    /// </summary>
    public enum PageTypeP
    {
        ID = 0x10,
        PhaseA = 0x11,
        PhaseB = 0x12,
        PhaseC = 0x13,
        PhaseABC = 0x14,
        Energy = 0x15,
        CurrentZct = 0x16,
        CurrentRate = 0x17,
        TCU = 0x18
    }

    public static class StuffUnitUISetupPEx
    {
        public static string ToDisplayString(this SelfRotationP it)
        {
            switch (it)
            {
                case SelfRotationP.RemoteControl: return "Remote";
                case SelfRotationP.SelfRotationOn: return "Self Rotation";
            }
            return String.Format("'{0}'", it);
        }

        public static string ToDisplayString(this PageTypeP it)
        {
            switch (it)
            {
                case PageTypeP.ID: return "ID";
                case PageTypeP.PhaseA: return "A-Phase";
                case PageTypeP.PhaseB: return "B-Phase";
                case PageTypeP.PhaseC: return "C-Phase";
                case PageTypeP.PhaseABC: return "ABC-Phase";
                case PageTypeP.Energy: return "Energy";
                case PageTypeP.CurrentZct: return "ZCT Current";
                case PageTypeP.CurrentRate: return "Current Rate";
                case PageTypeP.TCU: return "TCU";
                default: return String.Format("'{0}'", it);
            }
        }
    }

    public class StuffUnitUISetupP : IStuff
    {
        public ushort SubunitID { get; set; }



        public ushort LcdBacklightTimeoutP { get; set; }	// LCD 백라이트 점등 유지 시간[min]

        public ushort SetupExitTimeoutP { get; set; }		// SETUP 종료 시간[min]

        public SelfRotationP SelfRotationDisplayP { get; set; }	// Self Rotation 기능 선택

        public PageTypeP PageOfRemoteControlP { get; set; }		// 원격 제어 페이지
    }
}
