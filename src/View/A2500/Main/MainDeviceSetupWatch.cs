/*
 * Adds two XObject properties, AssignmentEnable and AssignmentModuleID, to what WatchableSmart of
 * StuffMainDeviceSetup provides.
 */
using LanvoNix.Modbus.A2500.Main;
using LanvoNix.View.Handler;

namespace LanvoNix.View.A2500.Main
{
    public class MainDeviceSetupWatch : WatchableSmart<StuffMainDeviceSetup>
    {
        public XObject AssignmentEnable { get; set; }
        public XObject AssignmentModuleID { get; set; }
    }
}
