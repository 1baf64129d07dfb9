/*
 * Setup for a DC module with three channel lists, DC, DI and DO, which the constructor starts
 * empty rather than null after setting ModuleType to DC.
 */
using System.Collections.Generic;

using LanvoNix.Modbus.A3500E.Module;
using LanvoNix.Modbus.A3700N;

namespace LanvoNix.View.A3500E.Module {
	public sealed class StuffModuleSetupDC : StuffModuleSetup {
		/// <summary>
		/// Only the DC list is hidden from property browsing; the DI and DO lists stay visible.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public List<StuffChannelDC> Channels_DC { get; set; }

		public List<StuffChannelDI> Channels_DI { get; set; }

		public List<StuffChannelDO> Channels_DO { get; set; }

		public StuffModuleSetupDC() {
			ModuleType = Modbus.A3700N.ModuleType.DC;
			Channels_DC = new List<StuffChannelDC>();
			Channels_DI = new List<StuffChannelDI>();
			Channels_DO = new List<StuffChannelDO>();
		}
	}
}
