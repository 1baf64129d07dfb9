/*
 * Defines the enums for a display unit's UI settings, their display-text conversions, and the
 * settings record StuffUnitUISetupD that uses them. Each ToDisplayString maps a named member to a
 * fixed label and formats any other value as the enum's own text in single quotes. That way, a
 * value that matches no member still produces a string instead of failing. The record itself is a
 * set of plain properties with no checks.
 */
using System;

namespace LanvoNix.Modbus.A2700.Unit
{
    /// <summary>
    /// Numbering starts at 1, so the zero value of an unset ModeOfControlD matches no member and
    /// displays as '0'.
    /// </summary>
    public enum ModeTypeD
    {
        Display = 1,       // Display Mode
        Setup = 2,	       // Setup Mode
        Event = 3	       // Event Mode
    }

    /// <summary>
    /// This also starts at 1, and each name carries the column number that ToDisplayString prints.
    /// </summary>
    public enum ColumnTypeD
    {
        Column01 = 1,
        Column02 = 2,
        Column03 = 3,
        Column04 = 4,
        Column05 = 5,
        Column06 = 6,
        Column07 = 7,
        Column08 = 8,
    }

    /// <summary>
    /// Values 1 to 15 map to page numbers of the same value, written without leading zeros, so
    /// Page01 displays as 1.
    /// </summary>
    public enum PageTypeD
    {
        Page01 = 1,
        Page02 = 2,
        Page03 = 3,
        Page04 = 4,
        Page05 = 5,
        Page06 = 6,
        Page07 = 7,
        Page08 = 8,
        Page09 = 9,
        Page10 = 10,
        Page11 = 11,
        Page12 = 12,
        Page13 = 13,
        Page14 = 14,
        Page15 = 15
    }

    /// <summary>
    /// Only two values are named. SelfControl is 0, so an unset LcdDisplayControlD reads as Self
    /// Control, and any other number such as 0x01 falls through to the quoted form.
    /// </summary>
    public enum DisplayControlD
    {
        SelfControl = 0x00,        // IEC61850을 사용하지 않으므로 의미 없음
        RemoteControl = 0x11
    }

    /// <summary>
    /// NoBlink is 0, so it is the value of an unset LcdForcesBlinkD.
    /// </summary>
    public enum BlinkModeD
    {
        NoBlink = 0,
        LCDBacklightBlink = 1
    }

    public enum MotorLEDTypeD
    {
        DOStatus = 1,      // 명령 Confirm
        DIStatus = 2,	     // 상태 Feedback
        MotorStatus = 3,   // 전류 Detect
        Auto = 4,	     // 자동으로 결정
    }

    public static class StuffUnitUISetupDEx
    {
        public static string ToDisplayString(this ModeTypeD it)
        {
            switch (it)
            {
                case ModeTypeD.Display: return "Display Mode";
                case ModeTypeD.Setup: return "Setup Mode";
                case ModeTypeD.Event: return "Event Mode";
                // For example, a ModeTypeD holding 0 matches no case; Enum.ToString gives "0" for
                // an undefined value, so the result is '0' with the quotes.
                default: return String.Format("'{0}'", it);
            }
        }

        public static string ToDisplayString(this ColumnTypeD it)
        {
            switch (it)
            {
                case ColumnTypeD.Column01: return "1";
                case ColumnTypeD.Column02: return "2";
                case ColumnTypeD.Column03: return "3";
                case ColumnTypeD.Column04: return "4";
                case ColumnTypeD.Column05: return "5";
                case ColumnTypeD.Column06: return "6";
                case ColumnTypeD.Column07: return "7";
                case ColumnTypeD.Column08: return "8";
                default: return String.Format("'{0}'", it);
            }
        }

        public static string ToDisplayString(this PageTypeD it)
        {
            switch (it)
            {
                case PageTypeD.Page01: return "1";
                case PageTypeD.Page02: return "2";
                case PageTypeD.Page03: return "3";
                case PageTypeD.Page04: return "4";
                case PageTypeD.Page05: return "5";
                case PageTypeD.Page06: return "6";
                case PageTypeD.Page07: return "7";
                case PageTypeD.Page08: return "8";
                case PageTypeD.Page09: return "9";
                case PageTypeD.Page10: return "10";
                case PageTypeD.Page11: return "11";
                case PageTypeD.Page12: return "12";
                case PageTypeD.Page13: return "13";
                case PageTypeD.Page14: return "14";
                case PageTypeD.Page15: return "15";
                default: return String.Format("'{0}'", it);
            }
        }

        /// <summary>
        /// Here and for BlinkModeD, the fallback sits after the switch rather than in a default
        /// case; the result is the same.
        /// </summary>
        public static string ToDisplayString(this DisplayControlD it)
        {
            switch (it)
            {
                case DisplayControlD.SelfControl: return "Self Control";
                case DisplayControlD.RemoteControl: return "Remote";
            }
            return String.Format("'{0}'", it);
        }

        public static string ToDisplayString(this BlinkModeD it)
        {
            switch (it)
            {
                case BlinkModeD.NoBlink: return "No Blink";
                case BlinkModeD.LCDBacklightBlink: return "Blink";
            }
            return String.Format("'{0}'", it);
        }

        public static string ToDisplayString(this MotorLEDTypeD it)
        {
            switch (it)
            {
                case MotorLEDTypeD.DOStatus: return "Command Confirm";
                case MotorLEDTypeD.DIStatus: return "Status Feedback";
                case MotorLEDTypeD.MotorStatus: return "Current Detect";
                case MotorLEDTypeD.Auto: return "Auto";
                default: return String.Format("'{0}'", it);
            }
        }
    }

    /// <summary>
    /// In an unset instance, ModeOfControlD, ColumnOfModeD, PageOfColumnD and MotorLedD are all 0,
    /// and none of these is a named member.
    /// </summary>
    public class StuffUnitUISetupD : IStuff
    {
        public ushort SubunitID { get; set; }



        public ushort LcdBacklightTimeoutD { get; set; }     // LCD 백라이트 점등 유지 시간[min]

        public ushort LcdBacklightBrightnessD { get; set; }  // LCD 백라이트 밝기

        public ushort LcdBacklightContrastD { get; set; }    // LCD 백라이트 콘트라스트

        public DisplayControlD LcdDisplayControlD { get; set; }

        public ModeTypeD ModeOfControlD { get; set; }			   // 메모리 제어 첫번째 계층

        public ColumnTypeD ColumnOfModeD { get; set; }				   // 메모리 제어 두번째 계층

        public PageTypeD PageOfColumnD { get; set; }				   // 메모리 제어 세번째 계층

        public BlinkModeD LcdForcesBlinkD { get; set; }				   // Blink 모드 동작 방식

        public EnableState BuzzerForButtonD { get; set; }			 // 버튼 동작 부저 사용

        public EnableState BuzzerForFaultAlarmD { get; set; }		   // Fault/Alarm 부저 사용

        /// <summary>
        /// BuzzerPeriodD and BuzzerOnTimeD are stored independently, and nothing here keeps the
        /// on-time within the period.
        /// </summary>
        public ushort BuzzerPeriodD { get; set; }           // 부저 반복 주기[ms]

        public ushort BuzzerOnTimeD { get; set; }	          // 부저 ON 시간[ms]

        public ushort SetupExitTimeoutD { get; set; }			    // SETUP 종료 시간

        public MotorLEDTypeD MotorLedD { get; set; }			     // 전류 운전 LED 동작 방식
    }
}
