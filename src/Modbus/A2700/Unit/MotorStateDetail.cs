/*
 * 32-bit motor state flags: run steps, event and fault bits, location, inverter and heater bits,
 * with masks that group the run steps and two whole-word sentinels.
 */
using System;
namespace LanvoNix.Modbus.A2700.Unit
{
    [Flags]
    public enum MotorStateDetail : uint
    {
        /// <summary>
        /// Bit 2 (0x4) has no member; the Step3 bits come first, then Step1 and Step2.
        /// </summary>
        Run1Step3               = 0x0000_0001,
        Run2Step3               = 0x0000_0002,
        Run1Step1               = 0x0000_0008,
        Run2Step1               = 0x0000_0010,
        Run1Step2               = 0x0000_0020,
        Run2Step2               = 0x0000_0040,
        Lock                    = 0x0000_0080,
        Event                   = 0x0000_0100,
        Alarm                   = 0x0000_0200,
        Fault                   = 0x0000_0400,
        FaultInv                = 0x0000_0800,
        MccbTrip                = 0x0000_1000,
        MccbTripInv             = 0x0000_2000,
        Remote                  = 0x0000_4000,
        Local                   = 0x0000_8000,
        Inverter                = 0x0001_0000,
        Bypass                  = 0x0002_0000,
        Auto                    = 0x0004_0000,
        Manual                  = 0x0008_0000,
        [Obsolete]
        RemoteLC                = 0x0010_0000,
        [Obsolete]
        LocalLC                 = 0x0020_0000,
        Source                  = 0x0040_0000,
        Standby                 = 0x0080_0000,
        Abnormal                = 0x0100_0000,
        HeaterOn                = 0x0200_0000,
        HeaterOnStep1           = 0x0400_0000,
        HeaterOff               = 0x0800_0000,

        [Obsolete]
        AutoDCH                 = 0x1000_0000,
        [Obsolete]
        ManaualDCH              = 0x2000_0000,

        /// <summary>
        /// Run1Mask is 0x29 and Run2Mask is 0x52, so RunMask is 0x7B, and (value &amp; RunMask) !=
        /// 0 means some run step is set.
        /// </summary>
        Run1Mask                = Run1Step3 | Run1Step1 | Run1Step2,
        Run2Mask                = Run2Step3 | Run2Step1 | Run2Step2,
        RunMask                 = Run1Mask | Run2Mask,

        /// <summary>
        /// Invalid sets the low 16 bits and InvalidAlter all 32, so either tests true for every
        /// flag inside it; compare for equality before testing bits.
        /// </summary>
        Invalid                 = 0xFFFF,
        InvalidAlter            = 0xFFFF_FFFF,
    }
}
