/*
 * Setup for an AI module: the constructor sets ModuleType to AI and starts the channel list empty
 * rather than null, and the list is hidden from property browsing.
 */
using System.Collections.Generic;

using LanvoNix.Modbus.A3500E.Module;
using LanvoNix.Modbus.A3700N;
using StuffChannelAI = LanvoNix.Modbus.A3700N.Module.StuffChannelAI;

namespace LanvoNix.View.A3500E.Module {
	public sealed class StuffModuleSetupAI : StuffModuleSetup {
		[System.ComponentModel.Browsable(false)]
		public List<StuffChannelAI> Channels { get; set; }

		public StuffModuleSetupAI() {
			ModuleType = Modbus.A3700N.ModuleType.AI;
			Channels = new List<StuffChannelAI>();
		}
	}
}
