/*
 * Setup for an A4D2 module: the constructor sets ModuleType and starts the AO and DO channel lists
 * empty rather than null.
 */
using System.Collections.Generic;

using LanvoNix.Modbus.A3500E.Module;
using LanvoNix.Modbus.A3700N;
using StuffChannelAO = LanvoNix.Modbus.A3700N.Module.StuffChannelAO;

namespace LanvoNix.View.A3500E.Module {
	public sealed class StuffModuleSetupA4D2 : StuffModuleSetup {
		/// <summary>
		/// The attribute hides only the AO list from property browsing; the DO list below stays
		/// visible.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public List<StuffChannelAO> Channels_AO { get; set; }

		public List<StuffChannelDO> Channels_DO { get; set; }

		public StuffModuleSetupA4D2() {
			ModuleType = Modbus.A3700N.ModuleType.A4D2;
			Channels_AO = new List<StuffChannelAO>();
			Channels_DO = new List<StuffChannelDO>();
		}
	}
}
