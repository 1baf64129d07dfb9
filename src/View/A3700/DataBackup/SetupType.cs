using System;

namespace LanvoNix.View.A3700.DataBackup
{
    public static class SetupTypeEx
    {
        /// <summary>
        /// The name of a setup group as the menu shows its screen.
        /// </summary>
        public static string ToDisplayString(this SetupType it)
        {
            switch (it)
            {
                case SetupType.Measurement: return "Measurement Setup";
                case SetupType.EnergyLevel: return "Energy Level Setup";
                case SetupType.Aggregation: return "Aggregation Setup";
                case SetupType.Ethernet: return "Ethernet Setup";
                case SetupType.Serial: return "RS-485 Setup";
                case SetupType.Ntp: return "NTP Setup";
                case SetupType.Rstp: return "RSTP Setup";
                case SetupType.SummerTime: return "Summer Time Setup";
                case SetupType.UserInterface: return "User Interface Setup";
                case SetupType.General: return "ETC Setup";
                case SetupType.DipSwell: return "Dip/Swell Setup";
                case SetupType.Event: return "Event Setup";
                case SetupType.Phase: return "Phase Setup";
                case SetupType.Module: return "Module Setup";
                case SetupType.LED: return "LED Setup";
                case SetupType.UserArea: return "User Area Setup";
            }
            return string.Format("'{0}'", it);
        }
    }

    /// <summary>
    /// Flags over 16 single bits, 0x0001 to 0x8000, so the whole set fits in a ushort.
    /// </summary>
    [Flags]
    //0x0000 0000
    public enum SetupType
    {
        None = 0,
        Measurement     = 1 << 0,    //bit0,   value = 0x0001    
        EnergyLevel     = 1 << 1,    //bit1,   value = 0x0002

        /// <summary>
        /// Restore must apply Aggregation only after the settings it depends on, not in bit order.
        /// </summary>
        Aggregation     = 1 << 2,    //bit2,   value = 0x0004    전력량, 통계 4
                                     //중요***SourceSelect, Extended 적용 후 Aggregation 적용해야 함 

        Ethernet        = 1 << 3,    //bit3,   value = 0x0008    IP Address 저장  4
        Serial          = 1 << 4,    //bit4,   value = 0x0010

        Ntp             = 1 << 5,    //bit5,   value = 0x0020
        Rstp            = 1 << 6,    //bit6,   value = 0x0040

        SummerTime      = 1 << 7,    //bit7,   value = 0x0080
        UserInterface   = 1 << 8,    //bit8,   value = 0x0100

        General         = 1 << 9,    //bit9,   value = 0x0200      주파수, CT PRI/SEC, PT Pri/Sec 적용. 
        DipSwell        = 1 << 10,   //bit10,  value = 0x0400      Dip/Swell

        Event           = 1 << 11,   //bit11,  value = 0x0800
        Phase           = 1 << 12,   //bit12,  value = 0x1000      Phase rotation, phase name

        Module          = 1 << 13,   //bit13,  value = 0x2000      단일 모듈 항목

        LED             = 1 << 14,   //bit14,  value = 0x4000      LED 프로그래밍 설정 단일 항목 14

        /// <summary>
        /// 1 &lt;&lt; 15 is 0x8000, the highest bit that still fits a ushort.
        /// </summary>
        UserArea   = 1 << 15           // 7.0. HOA 충돌 문제관련해서 넣어준 항목. 

        // 주의) 밑에 필드값 추가할 경우 
        //       AccuraSetup.View/DialogSetupBackup.cs - SelectedSetupTypeAttr => refresh() 항목 수정 필요함.

    }
}
