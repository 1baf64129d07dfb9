using LanvoNix.Modbus.A2700.Unit;

namespace LanvoNix.View.A2700.Unit.Setup
{
    // The digital IO subviews of UnitDIOView, one per module kind (P, PH, PC alone, PC with an
    // inverter module, PC with a voltage module).

    public class UnitDIOSubviewP : UnitSubviewPlain<StuffUnitDIOSetup, UnitDIOWatch>
    {
        public UnitDIOSubviewP() : base(Main._Constants.FORMAT_A2750P) { }
    }

    public class UnitDIOSubviewPH : UnitSubviewPlain<StuffUnitDIOSetup, UnitDIOWatch>
    {
        public UnitDIOSubviewPH() : base(Main._Constants.FORMAT_A2750PH) { }
    }

    public class UnitDIOSubviewPC : UnitSubviewPlain<StuffUnitDIOSetup, UnitDIOWatch>
    {
        public UnitDIOSubviewPC() : base(Main._Constants.FORMAT_A2750PC) { }
    }

    public class UnitDIOSubviewPCINV : UnitSubviewPlain<StuffUnitDIOSetup, UnitDIOWatch>
    {
        public UnitDIOSubviewPCINV() : base("Daldadex 2750PC-INV[ ID:{0} ]") { }
    }

    public class UnitDIOSubviewPCVOL : UnitSubviewPlain<StuffUnitDIOSetup, UnitDIOWatch>
    {
        public UnitDIOSubviewPCVOL() : base("Daldadex 2750PC-VOL[ ID:{0} ]") { }
    }
}
