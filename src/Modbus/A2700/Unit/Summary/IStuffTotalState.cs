/*
 * Contract for a type whose lock, module, LC matching and lock, motor operating, control mode,
 * motor detail and inverter support states can each be read and set; MotorState uses the 32-bit
 * MotorStateDetail.
 */
namespace LanvoNix.Modbus.A2700.Unit.Summary
{
    public interface IStuffTotalState
    {
        TotalLockState  TotalLockState { get; set; }
        ModuleTypeP     ModuleTypeP { get; set; }
        MatchingStateP  LCMatchingStateP { get; set; }
        EnableState     LCCheckFunc { get; set; }
        LCLockState     LCLockState { get; set; }
        OperatingState  MotorOperatingState { get; set; }
        ModuleTypeLC    ModuleTypeLC { get; set; }
        MotorControlMode MotorControlMode { get; set; }
        MotorStateDetail MotorState { get; set; }
        EnableState     InverterSupport { get; set; }
    }
}
