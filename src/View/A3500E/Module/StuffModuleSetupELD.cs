/*
 * Setup for an ELD module: the constructor sets ModuleType and starts the ELD and DO lists empty
 * rather than null, and only the ELD list is hidden from property browsing.
 */
using System.Collections.Generic;

using LanvoNix.Modbus.A3500E.Module;
using LanvoNix.Modbus.A3700N;

namespace LanvoNix.View.A3500E.Module {
	public sealed class StuffModuleSetupELD : StuffModuleSetup {
		[System.ComponentModel.Browsable(false)]
		public List<StuffChannelELD> Channels_ELD { get; set; }

		public List<StuffChannelDO> Channels_DO { get; set; }

		public StuffModuleSetupELD() {
			ModuleType = Modbus.A3700N.ModuleType.ELD;
			Channels_ELD = new List<StuffChannelELD>();
			Channels_DO = new List<StuffChannelDO>();
		}
	}
}
