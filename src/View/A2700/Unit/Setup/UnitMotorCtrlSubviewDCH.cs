using LanvoNix.Modbus.A2700.Unit;

namespace LanvoNix.View.A2700.Unit.Setup
{
    /// <summary>
    /// The control setup of one DCH unit in UnitMotorCtrlView.
    /// </summary>
    public class UnitMotorCtrlSubviewDCH : UnitSubviewPlain<StuffUnitMotorControlSetup, UnitMotorCtrlWatch>
    {
        public UnitMotorCtrlSubviewDCH() : base(Main._Constants.FORMAT_A2750_DCH) { }
    }
}
