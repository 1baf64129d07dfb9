/*
 * Flags that build a total state from groups: mode bits in the low byte, inverter bits 0x100 to
 * 0x400, LC bits 0x1000 to 0x8000, motor bits 0x10000 to 0x80000, and event bits from 0x100000.
 */
using System;
namespace LanvoNix.Modbus.A2700.Unit.Summary
{
    [Flags]
    public enum UnitTotalState
    {
        None = 0x0000,
        Mode_Loc = 0x0001,
        Mode_Rem = 0x0002,
        Mode_MccLoc = 0x0004,
        Mode_MccRem = 0x0008,
        Mode_LopLoc = 0x0010,
        Mode_LopRem = 0x0020,
        /// <summary>
        /// Each combined mode ORs one Mcc bit with one Lop bit, so Mode_MccLocLopRem is 0x0004 |
        /// 0x0020 = 0x0024.
        /// </summary>
        Mode_MccLocLopRem = 0x0024,
        Mode_MccRemLopRem = 0x0028,
        Mode_MccLocLopLoc = 0x0014,
        Mode_MccRemLopLoc = 0x0018,

        Inv_Bypass = 0x0100,
        Inv_Auto = 0x0200,
        Inv_Manual = 0x0400,

        LC_Lock     = 0x01000,
        LC_Unlock   = 0x02000,
        LC_NoNeed   = 0x04000,
        LC_NoLC     = 0x08000,

        Motor_Fault = 0x10000,
        Motor_Stop  = 0x20000,
        Motor_Start = 0x40000,
        Motor_Run   = 0x80000,

        Event_Caution = 0x100000,
        Event_Alarm   = 0x200000,
        Event_Fault   = 0x400000,


        /// <summary>
        /// Each sample takes values from every group; Sample1 is 0x0024 | 0x100 | 0x1000 | 0x40000
        /// | 0x400000 = 0x441124.
        /// </summary>
        Sample1 = Mode_MccLocLopRem | Inv_Bypass | LC_Lock | Motor_Start | Event_Fault,
        Sample2 = Mode_MccRem | Inv_Auto | LC_Unlock | Motor_Stop | Event_Caution | Event_Alarm | Event_Fault,
        Sample3 = Mode_Loc | Inv_Bypass | LC_NoNeed | Motor_Run | Event_Caution,
    }
}
