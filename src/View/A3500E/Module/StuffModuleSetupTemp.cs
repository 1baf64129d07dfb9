/*
 * Setup for a TEMP module: the constructor only sets ModuleType, Common is created by its
 * initializer, and both properties are hidden from property browsing.
 */
using LanvoNix.Modbus.A3500E.Module;
using LanvoNix.Modbus.A3700N;
using StuffTempSetup = LanvoNix.Modbus.A3700N.Module.StuffTempSetup;

namespace LanvoNix.View.A3500E.Module {
	public sealed class StuffModuleSetupTemp : StuffModuleSetup {
		[System.ComponentModel.Browsable(false)]
		public TempUnit TemperatureUnit { get; set; }

		[System.ComponentModel.Browsable(false)]
		public StuffTempSetup Common { get; set; } = new StuffTempSetup();

		public StuffModuleSetupTemp() => ModuleType = Modbus.A3700N.ModuleType.TEMP;
	}
}
