using LanvoNix.Modbus.A2700.Unit;

namespace LanvoNix.View.A2700.Unit.Setup
{
    /// <summary>
    /// The RS-485 settings of one DC-485 unit in UnitDC485View.
    /// </summary>
    public class UnitDC485Subview : UnitSubviewPlain<StuffUnitDC485Setup, UnitDC485Watch>
    {
        public UnitDC485Subview() : base("Daldadex 2750DC-485[ ID:{0} ]") { }
    }
}
