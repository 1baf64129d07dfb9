/*
 * Setup for an RTD module with a channel list, a sense setting and a temperature unit; the
 * constructor sets ModuleType and creates the list and the sense object but leaves TemperatureUnit
 * unset. StuffSenseRTDWatch derives from Watchable<StuffSenseRTD> and adds a Type property that is
 * shown as Sense Type.
 */
using System.Collections.Generic;

using LanvoNix.Modbus.A3500E.Module;
using LanvoNix.Modbus.A3700N;
using StuffSenseRTD = LanvoNix.Modbus.A3700N.Module.StuffSenseRTD;

namespace LanvoNix.View.A3500E.Module {
	public sealed class StuffModuleSetupRTD : StuffModuleSetup {
		[System.ComponentModel.Browsable(false)]
		public List<StuffChannelRTD> Channels { get; set; }

		public StuffSenseRTD Sense { get; set; }
		public TempUnit TemperatureUnit { get; set; }

		public StuffModuleSetupRTD() {
			ModuleType = Modbus.A3700N.ModuleType.RTD;
			Channels = new List<StuffChannelRTD>();
			Sense = new StuffSenseRTD();
		}
	}

	public class StuffSenseRTDWatch : Watchable<StuffSenseRTD> {
		[System.ComponentModel.DisplayName("Sense Type")]
		public XObject Type { get; set; }
	}
}
