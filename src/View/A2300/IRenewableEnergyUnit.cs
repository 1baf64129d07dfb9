/*
 * Declares a single call that passes a new EnergyUnit to the view.
 */
using LanvoNix.Modbus.A2300;

namespace LanvoNix.View.A2300
{
    public interface IRenewableEnergyUnit
    {
        void RenewEnergyUnit(EnergyUnit energyUnit);
    }
}
