/*
 * Setup for a DO module: the constructor sets ModuleType to DO and starts the hidden channel list
 * empty rather than null.
 */
using System.Collections.Generic;

using LanvoNix.Modbus.A3500E.Module;
using LanvoNix.Modbus.A3700N;

namespace LanvoNix.View.A3500E.Module {
	public sealed class StuffModuleSetupDO : StuffModuleSetup {
		[System.ComponentModel.Browsable(false)]
		public List<StuffChannelDO> Channels { get; set; }

		public StuffModuleSetupDO() {
			ModuleType = Modbus.A3700N.ModuleType.DO;
			Channels = new List<StuffChannelDO>();
		}
	}
}
