/*
 * 16-bit codes for motor control command results, feedback, reject causes, control modes and
 * status sources.
 */
namespace LanvoNix.Modbus.A2700.Unit
{
    /// <summary>
    /// Error (3) comes before Done (4) here, unlike FaultResetCommandResult, where Done is 2.
    /// </summary>
    public enum MotorControlCommandResult : ushort
    {
        Empty = 0,
        Received = 1,
        Executing = 2,
        Error = 3,
        Done = 4,
    }

    public enum MotorControlFeedbackCommandType : ushort
    {
        Invalid = 0,
        Stop = 1,
        Run1 = 2,
        Run2 = 3,
    }

    /// <summary>
    /// Causes run 1 to 15 with 0 Invalid; the members with the Inhibit prefix take 8 to 12.
    /// </summary>
    public enum MotorControlFeedbackRejectCause : ushort
    {
        Invalid                 = 0,
        ControlOverload         = 1,
        UnusedRun2Command       = 2,
        NoAssignCommand         = 3,
        ErrorControlLogic       = 4,
        UpdatingLogic           = 5,
        SafetyLock              = 6,
        FaultTrip               = 7,

        InhibitLcNoConnected    = 8,
        InhibitLimitStartNumber = 9,
        InhibitTcuLevel         = 10,
        InhibitControlBlock     = 11,
        InhibitTcuFaultTime     = 12,

        NoPermission            = 13,
        ExecuteLogicTimeout     = 14,
        ControlModeOff          = 15,
    }

    public enum MotorControlFeedbackResult : ushort
    {
        Invalid = 0,
        Received = 1,
        Success = 2,
        Refusal = 3,
        Overlap = 4,
    }

    /// <summary>
    /// Off is 0, and 1 to 4 pair an Mcc setting with a Lop setting, each Loc or Rem.
    /// </summary>
    public enum MotorControlMode : ushort
    {
        Off = 0,
        MccLocLopRem = 1,
        MccRemLopRem = 2,
        MccLocLopLoc = 3,
        MccRemLopLoc = 4,
    }

    /// <summary>
    /// DO_Status 0, DI_Status 1, Motor_Status 2, in the same order as MotorLEDTypeD.
    /// </summary>
    public enum MotorControlSource : ushort
    {
        DO_Status = 0,
        DI_Status = 1,
        Motor_Status = 2,
    }
}
