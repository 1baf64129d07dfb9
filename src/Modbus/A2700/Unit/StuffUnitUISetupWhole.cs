/*
 * Holds one subunit's complete UI setup as a single flat set of properties, grouped in regions as
 * a common part and P, D and LC parts. GetCommon, GetP, GetD and GetLC each copy one part's
 * properties, plus SubunitID, into a new part object. The static From does the reverse: it merges
 * four part objects back into one whole, but only after checking that all four exist and share one
 * SubunitID. Between the getters and From, every property here is passed through except
 * ModuleTypeP, ModuleTypeD and ModuleTypeLC, which no getter copies and From never sets.
 */
using System;
using System.Linq;

namespace LanvoNix.Modbus.A2700.Unit
{
    /// <summary>
    /// The properties are plain auto-properties with no range checks, so the defaults and input
    /// ranges noted in the comments are not enforced by this class.
    /// </summary>
    public class StuffUnitUISetupWhole : IStuff
    {
        /// <summary>
        /// Shared key of the four parts: each getter stamps it onto its part, and From accepts only
        /// parts whose SubunitIDs are all equal.
        /// </summary>
        public ushort SubunitID { get; set; }

        #region StuffUnitUISetupCommon

        /// <summary>
        /// The three module types sit in the common region but are left out of every part.
        /// GetCommon does not copy them and From leaves them at their default, so a caller that
        /// needs them after From must set them separately.
        /// </summary>
        public ModuleTypeP ModuleTypeP { get; set; }
        public ModuleTypeD ModuleTypeD { get; set; }
        public ModuleTypeLC ModuleTypeLC { get; set; }

        /// <summary>
        /// 기본 값: 50
        /// 입력 범위: 0 ~ 60000
        /// </summary>
        public ushort EventLedPeriodC { get; set; }
        /// <summary>
        /// 기본 값: 25
        /// 입력 범위: 5 ~ 30000
        /// </summary>
        public ushort EventLedOnTimeC { get; set; }
        /// <summary>
        /// 기본 값: 25
        /// 입력 범위: 5 ~ 30000
        /// </summary>
        public ushort CommLedPeriodC { get; set; }
        /// <summary>
        /// 기본 값: 12
        /// 입력 범위: 2 ~ 30000
        /// </summary>
        public ushort CommLedOnTimeC { get; set; }
        /// <summary>
        /// 기본 값: 50
        /// 입력 범위: 0 ~ 60000
        /// </summary>
        public ushort AlarmLedPeriodC { get; set; }
        /// <summary>
        /// 기본 값: 25
        /// 입력 범위: 5 ~ 30000
        /// </summary>
        public ushort AlarmLedOnTimeC { get; set; }
        /// <summary>
        /// 기본 값: 50
        /// 입력 범위: 0 ~ 60000
        /// </summary>
        public ushort FaultLedPeriodC { get; set; }
        /// <summary>
        /// 기본 값: 25
        /// 입력 범위: 5 ~ 30000
        /// </summary>
        public ushort FaultLedOnTimeC { get; set; }
        /// <summary>
        /// 기본 값: 50
        /// 입력 범위: 0 ~ 60000
        /// </summary>
        public ushort DeviceLedPeriodC { get; set; }
        /// <summary>
        /// 기본 값: 25
        /// 입력 범위: 5 ~ 30000
        /// </summary>
        public ushort DeviceLedOnTimeC { get; set; }
        /// <summary>
        /// 기본 값: 10
        /// 입력 범위: 5 ~ 10000
        /// </summary>
        public ushort ControlButtonTimeDelay { get; set; }
        /// <summary>
        /// 기본 값: 0 - Disable
        /// </summary>
        public EnableState RunConfirmWindow { get; set; }
        /// <summary>
        /// 기본 값: 0 - Disable
        /// </summary>
        public EnableState StopConfirmWindow { get; set; }
        /// <summary>
        /// 기본 값: 100
        /// 입력 범위: 0 ~ 10000
        /// </summary>
        public ushort StopExtensionTime { get; set; }

        #endregion

        #region StuffUnitUISetupP

        /// <summary>
        /// 기본 값: 60
        /// 입력 범위: 0 ~ 10000
        /// </summary>
        public ushort LcdBacklightTimeoutP { get; set; }
        /// <summary>
        /// Copied with the P part by GetP and From; unlike the neighbouring P settings, it carries
        /// no default or range comment.
        /// </summary>
        public ushort SetupExitTimeoutP { get; set; }
        /// <summary>
        /// 기본 값: 0 - Fixed
        /// </summary>
        public SelfRotationP SelfRotationDisplayP { get; set; }
        /// <summary>
        /// 기본 값: 0 - Running Info
        /// </summary>
        public PageTypeP PageOfRemoteControlP { get; set; }

        #endregion

        #region StuffUnitUISetupD

        /// <summary>
        /// 기본 값: 60
        /// 입력 범위: 0 ~ 10000
        /// </summary>
        public ushort LcdBacklightTimeoutD { get; set; }
        /// <summary>
        /// 기본 값: 0
        /// 입력 범위: 0 ~ 10
        /// </summary>
        public ushort LcdBacklightBrightnessD { get; set; }
        /// <summary>
        /// 기본 값: 0
        /// 입력 범위: -7 ~ 3
        /// </summary>
        public ushort LcdBacklightContrastD { get; set; }
        /// <summary>
        /// 기본 값: 0 - High Color Temperature
        /// </summary>
        public DisplayControlD LcdDisplayControlD { get; set; }
        /// <summary>
        /// 기본 값:  0 ~ 2 - Control Mode
        /// </summary>
        public ModeTypeD ModeOfControlD { get; set; }
        /// <summary>
        /// 기본 값: 5 - Cycle Count
        /// </summary>
        public ColumnTypeD ColumnOfModeD { get; set; }
        /// <summary>
        /// 기본 값: 0 - Mode State
        /// </summary>
        public PageTypeD PageOfColumnD { get; set; }
        /// <summary>
        /// 기본 값: 0 - Blink_Unuse
        /// </summary>
        public BlinkModeD LcdForcesBlinkD { get; set; }
        /// <summary>
        /// 기본 값: 0 - Description_2
        /// </summary>
        public EnableState BuzzerForButtonD { get; set; }
        /// <summary>
        /// 기본 값: 0 - Description_2
        /// </summary>
        public EnableState BuzzerForFaultAlarmD { get; set; }
        /// <summary>
        /// 기본 값: 50
        /// 입력 범위: 0 ~ 60000
        /// </summary>
        public ushort BuzzerPeriodD { get; set; }
        /// <summary>
        /// 기본 값: 25
        /// 입력 범위: 5 ~ 30000
        /// </summary>
        public ushort BuzzerOnTimeD { get; set; }
        /// <summary>
        /// Goes with the D part in GetD and From, alongside the D buzzer and LCD settings; no
        /// default or range is given for it here.
        /// </summary>
        public ushort SetupExitTimeoutD { get; set; }
        /// <summary>
        /// 기본 값: 0 - Complete State
        /// </summary>
        public MotorLEDTypeD MotorLedD { get; set; }

        #endregion

        #region StuffUnitUISetupLC

        /// <summary>
        /// The four LC LED colours are copied together by GetLC and set from the LC part by From.
        /// </summary>
        public LedColorLC Run1LedColorLC { get; set; }
        public LedColorLC Run2LedColorLC { get; set; }
        public LedColorLC StopLedColorLC { get; set; }
        public LedColorLC TestResetLedColorLC { get; set; }
        /// <summary>
        /// 기본 값: 0 - Description_2
        /// </summary>
        public EnableState BuzzerForButtonLC { get; set; }
        /// <summary>
        /// 기본 값: 0 - Description_2
        /// </summary>
        public EnableState BuzzerForFaultAlarmLC { get; set; }
        /// <summary>
        /// 기본 값: 50
        /// 입력 범위: 0 ~ 60000
        /// </summary>
        public ushort BuzzerPeriodLC { get; set; }
        /// <summary>
        /// 기본 값: 25
        /// 입력 범위: 5 ~ 30000
        /// </summary>
        public ushort BuzzerOnTimeLC { get; set; }

        #endregion

        /// <summary>
        /// Builds a fresh common part on every call, copying SubunitID and the fourteen common
        /// settings but not the module types. Nothing is validated, so out-of-range values pass
        /// through unchanged.
        /// </summary>
        public StuffUnitUISetupCommon GetCommon()
        {
            return new StuffUnitUISetupCommon() {
                SubunitID               = this.SubunitID              ,

                EventLedPeriodC         = this.EventLedPeriodC        ,
                EventLedOnTimeC         = this.EventLedOnTimeC        ,
                CommLedPeriodC          = this.CommLedPeriodC         ,
                CommLedOnTimeC          = this.CommLedOnTimeC         ,
                AlarmLedPeriodC         = this.AlarmLedPeriodC        ,
                AlarmLedOnTimeC         = this.AlarmLedOnTimeC        ,
                FaultLedPeriodC         = this.FaultLedPeriodC        ,
                FaultLedOnTimeC         = this.FaultLedOnTimeC        ,
                DeviceLedPeriodC        = this.DeviceLedPeriodC       ,
                DeviceLedOnTimeC        = this.DeviceLedOnTimeC       ,
                ControlButtonTimeDelay  = this.ControlButtonTimeDelay ,
                RunConfirmWindow        = this.RunConfirmWindow       ,
                StopConfirmWindow       = this.StopConfirmWindow      ,
                StopExtensionTime       = this.StopExtensionTime      ,
            };
        }

        /// <summary>
        /// Builds a fresh P part holding SubunitID and the four P settings; the result is what From
        /// expects as r2.
        /// </summary>
        public StuffUnitUISetupP GetP()
        {
            return new StuffUnitUISetupP() {
                SubunitID              = this.SubunitID             ,

                LcdBacklightTimeoutP  = this.LcdBacklightTimeoutP ,
                SetupExitTimeoutP      = this.SetupExitTimeoutP     ,
                SelfRotationDisplayP   = this.SelfRotationDisplayP  ,
                PageOfRemoteControlP  = this.PageOfRemoteControlP
            };
        }

        /// <summary>
        /// Builds a fresh D part with SubunitID and all fourteen D settings, from the LCD backlight
        /// values through buzzer timing to MotorLedD; From takes it back as r3.
        /// </summary>
        public StuffUnitUISetupD GetD()
        {
            return new StuffUnitUISetupD() {
                SubunitID                   = this.SubunitID                  ,

                LcdBacklightTimeoutD      = this.LcdBacklightTimeoutD     ,
                LcdBacklightBrightnessD   = this.LcdBacklightBrightnessD  ,
                LcdBacklightContrastD     = this.LcdBacklightContrastD    ,
                LcdDisplayControlD        = this.LcdDisplayControlD       ,
                ModeOfControlD            = this.ModeOfControlD           ,
                ColumnOfModeD             = this.ColumnOfModeD            ,
                PageOfColumnD             = this.PageOfColumnD            ,
                LcdForcesBlinkD           = this.LcdForcesBlinkD          ,
                BuzzerForButtonD          = this.BuzzerForButtonD         ,
                BuzzerForFaultAlarmD      = this.BuzzerForFaultAlarmD     ,
                BuzzerPeriodD             = this.BuzzerPeriodD            ,
                BuzzerOnTimeD             = this.BuzzerOnTimeD            ,
                SetupExitTimeoutD          = this.SetupExitTimeoutD         ,
                MotorLedD                 = this.MotorLedD
            };
        }

        /// <summary>
        /// Builds a fresh LC part with SubunitID, the four LED colours and the four LC buzzer
        /// settings; From takes it back as r4.
        /// </summary>
        public StuffUnitUISetupLC GetLC()
        {
            return new StuffUnitUISetupLC() {
                SubunitID                 = this.SubunitID                ,

                Run1LedColorLC            = this.Run1LedColorLC           ,
                Run2LedColorLC            = this.Run2LedColorLC           ,
                StopLedColorLC            = this.StopLedColorLC           ,
                TestResetLedColorLC       = this.TestResetLedColorLC      ,
                BuzzerForButtonLC         = this.BuzzerForButtonLC        ,
                BuzzerForFaultAlarmLC     = this.BuzzerForFaultAlarmLC    ,
                BuzzerPeriodLC            = this.BuzzerPeriodLC           ,
                BuzzerOnTimeLC            = this.BuzzerOnTimeLC           ,
            };
        }

        /// <summary>
        /// Merges the common, P, D and LC parts, passed in that order as r1 to r4, into a new
        /// whole. It returns null instead of throwing when any part is missing or when the parts
        /// disagree on SubunitID, so callers must check the result for null.
        /// </summary>
        public static StuffUnitUISetupWhole From(StuffUnitUISetupCommon r1, StuffUnitUISetupP r2, StuffUnitUISetupD r3, StuffUnitUISetupLC r4)
        {
            // Every part is dereferenced below, so a missing one ends the merge with null rather
            // than a NullReferenceException.
            if (r1 == null) return null;
            if (r2 == null) return null;
            if (r3 == null) return null;
            if (r4 == null) return null;

            // Counting distinct IDs checks all four at once. IDs 3, 3, 3, 3 give one distinct
            // value and pass, while 3, 3, 3, 4 give two distinct values (3 and 4).
            var distinctCount = new []{r1.SubunitID, r2.SubunitID, r3.SubunitID, r4.SubunitID}.Distinct().Count();
            // The array always holds four IDs, so the count is never 0; any count other than 1
            // means the parts come from different subunits.
            if (distinctCount != 1) return null;

            // SubunitID can come from r1 alone because the check above proved all four IDs equal.
            // Every other property is taken from the part that owns its region.
            return new StuffUnitUISetupWhole() {
                SubunitID               = r1.SubunitID              ,

                EventLedPeriodC         = r1.EventLedPeriodC        ,
                EventLedOnTimeC         = r1.EventLedOnTimeC        ,
                CommLedPeriodC          = r1.CommLedPeriodC         ,
                CommLedOnTimeC          = r1.CommLedOnTimeC         ,
                AlarmLedPeriodC         = r1.AlarmLedPeriodC        ,
                AlarmLedOnTimeC         = r1.AlarmLedOnTimeC        ,
                FaultLedPeriodC         = r1.FaultLedPeriodC        ,
                FaultLedOnTimeC         = r1.FaultLedOnTimeC        ,
                DeviceLedPeriodC        = r1.DeviceLedPeriodC       ,
                DeviceLedOnTimeC        = r1.DeviceLedOnTimeC       ,
                ControlButtonTimeDelay  = r1.ControlButtonTimeDelay ,
                RunConfirmWindow        = r1.RunConfirmWindow       ,
                StopConfirmWindow       = r1.StopConfirmWindow      ,
                StopExtensionTime       = r1.StopExtensionTime      ,

                LcdBacklightTimeoutP    = r2.LcdBacklightTimeoutP   ,
                SetupExitTimeoutP       = r2.SetupExitTimeoutP      ,
                SelfRotationDisplayP    = r2.SelfRotationDisplayP   ,
                PageOfRemoteControlP    = r2.PageOfRemoteControlP   ,

                LcdBacklightTimeoutD    = r3.LcdBacklightTimeoutD   ,
                LcdBacklightBrightnessD = r3.LcdBacklightBrightnessD,
                LcdBacklightContrastD   = r3.LcdBacklightContrastD  ,
                LcdDisplayControlD      = r3.LcdDisplayControlD     ,
                ModeOfControlD          = r3.ModeOfControlD         ,
                ColumnOfModeD           = r3.ColumnOfModeD          ,
                PageOfColumnD           = r3.PageOfColumnD          ,
                LcdForcesBlinkD         = r3.LcdForcesBlinkD        ,
                BuzzerForButtonD        = r3.BuzzerForButtonD       ,
                BuzzerForFaultAlarmD    = r3.BuzzerForFaultAlarmD   ,
                BuzzerPeriodD           = r3.BuzzerPeriodD          ,
                BuzzerOnTimeD           = r3.BuzzerOnTimeD          ,
                SetupExitTimeoutD       = r3.SetupExitTimeoutD      ,
                MotorLedD               = r3.MotorLedD              ,

                Run1LedColorLC          = r4.Run1LedColorLC         ,
                Run2LedColorLC          = r4.Run2LedColorLC         ,
                StopLedColorLC          = r4.StopLedColorLC         ,
                TestResetLedColorLC     = r4.TestResetLedColorLC    ,
                BuzzerForButtonLC       = r4.BuzzerForButtonLC      ,
                BuzzerForFaultAlarmLC   = r4.BuzzerForFaultAlarmLC  ,
                BuzzerPeriodLC          = r4.BuzzerPeriodLC         ,
                BuzzerOnTimeLC          = r4.BuzzerOnTimeLC         ,
            };
        }
    }
}
