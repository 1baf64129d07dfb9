/*
 * 16-bit flags for NotReady reasons; bit 7 (0x0080) has no member, so LogicUpdate sits at 0x0100.
 */
using System;
namespace LanvoNix.Modbus.A2700.Unit
{
    [Flags]
    public enum NotReadyStatus : ushort
    {
        None                        = 0x0000,
        FaultTrip                   = 0x0001,
        CommandErrorDiagnosisFault  = 0x0002,
        StartInhibit                = 0x0004,
        ControlModeOff              = 0x0008,
        SafetyLock                  = 0x0010,
        CommandOutputNotAssign      = 0x0020,
        LogicParsingError           = 0x0040,
        LogicUpdate                 = 0x0100,
    }
}
