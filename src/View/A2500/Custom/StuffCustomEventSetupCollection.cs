/*
 * Holds two lists, custom modules and custom event setups, each initialised empty so callers can
 * add items without a null check.
 */
using System.Collections.Generic;
using LanvoNix.Modbus.A2500.Custom;

namespace LanvoNix.View.A2500.Custom
{
    public class StuffCustomEventSetupCollection
    {
        public List<StuffCustomModule> Modules { get; set; } = new List<StuffCustomModule>();
        public List<StuffCustomEventSetup> Configs { get; set; } = new List<StuffCustomEventSetup>();
    }
}
