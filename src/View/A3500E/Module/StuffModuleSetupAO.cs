/*
 * Setup for an AO module: the constructor sets ModuleType to AO and starts the channel list empty
 * rather than null, and the list is hidden from property browsing.
 */
using System.Collections.Generic;

using LanvoNix.Modbus.A3500E.Module;
using LanvoNix.Modbus.A3700N;
using StuffChannelAO = LanvoNix.Modbus.A3700N.Module.StuffChannelAO;

namespace LanvoNix.View.A3500E.Module {
	public sealed class StuffModuleSetupAO : StuffModuleSetup {
		[System.ComponentModel.Browsable(false)]
		public List<StuffChannelAO> Channels { get; set; }

		public StuffModuleSetupAO() {
			ModuleType = Modbus.A3700N.ModuleType.AO;
			Channels = new List<StuffChannelAO>();
		}
	}
}
