/*
 * Shared constants for the module views and a title builder that returns null for a null setup.
 * For any other setup it returns the module ID padded to two digits, followed by the module type.
 */
using LanvoNix.Modbus.A3500E.Module;
using LanvoNix.Modbus.A3700N;

namespace LanvoNix.View.A3500E.Module {
	public static class _ConstantsModule {
		public static readonly System.Drawing.Color Boarder = System.Drawing.Color.FromArgb(213, 222, 235);
		public const string TagShowHideAll = "jhoira.ShowHideAll";


		public static string GetTitle(StuffModuleSetup setup, DaldadexType Alias) {
			if (setup == null)
				return null;

			// For example, ModuleID 3 gives a title starting with "[03]", and IDs of three or more
			// digits print in full.
			return $"[{setup.ModuleID:D2}] {setup.ModuleType} Module";
		}
	}
}
