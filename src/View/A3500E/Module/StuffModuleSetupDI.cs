/*
 * Setup for a DI module: the constructor sets ModuleType to DI and starts the hidden channel list
 * empty rather than null.
 */
using System.Collections.Generic;

using LanvoNix.Modbus.A3500E.Module;
using LanvoNix.Modbus.A3700N;

namespace LanvoNix.View.A3500E.Module {
	public sealed class StuffModuleSetupDI : StuffModuleSetup {
		[System.ComponentModel.Browsable(false)]
		public List<StuffChannelDI> Channels { get; set; }

		public StuffModuleSetupDI() {
			ModuleType = Modbus.A3700N.ModuleType.DI;
			Channels = new List<StuffChannelDI>();
		}
	}
}
