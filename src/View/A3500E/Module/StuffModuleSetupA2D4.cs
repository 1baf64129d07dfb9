/*
 * Setup for an A2D4 module: the constructor sets ModuleType and starts the AO and DO channel lists
 * empty rather than null.
 */
using System.Collections.Generic;

using LanvoNix.Modbus.A3500E.Module;
using LanvoNix.Modbus.A3700N;
using StuffChannelAO = LanvoNix.Modbus.A3700N.Module.StuffChannelAO;

namespace LanvoNix.View.A3500E.Module {
	public sealed class StuffModuleSetupA2D4 : StuffModuleSetup {
		/// <summary>
		/// The attribute hides only the AO list from property browsing; the DO list below stays
		/// visible.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public List<StuffChannelAO> Channels_AO { get; set; }

		public List<StuffChannelDO> Channels_DO { get; set; }

		public StuffModuleSetupA2D4() {
			ModuleType = Modbus.A3700N.ModuleType.A2D4;
			Channels_AO = new List<StuffChannelAO>();
			Channels_DO = new List<StuffChannelDO>();
		}
	}
}
