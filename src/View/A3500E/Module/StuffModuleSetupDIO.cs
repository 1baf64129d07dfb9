/*
 * Setup for a DIO module: the constructor sets ModuleType and starts the DI and DO lists empty
 * rather than null, and only the DI list is hidden from property browsing.
 */
using System.Collections.Generic;

using LanvoNix.Modbus.A3500E.Module;
using LanvoNix.Modbus.A3700N;

namespace LanvoNix.View.A3500E.Module {
	public sealed class StuffModuleSetupDIO : StuffModuleSetup {
		[System.ComponentModel.Browsable(false)]
		public List<StuffChannelDI> Channels_DI { get; set; }

		public List<StuffChannelDO> Channels_DO { get; set; }

		public StuffModuleSetupDIO() {
			ModuleType = Modbus.A3700N.ModuleType.DIO;
			Channels_DI = new List<StuffChannelDI>();
			Channels_DO = new List<StuffChannelDO>();
		}
	}
}
