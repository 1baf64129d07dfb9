/*
 * Defines the A3700N menu as an ordered, flat list in which each header entry opens a group and
 * the view entries that follow belong to it. The groups are Measurement, Information, Setup and
 * Control. Each leaf pairs a view class with a MenuTypeA3700N value and OR-combined option flags,
 * and the same title text can appear under more than one group. GetA3700NMenu yields lazily.
 * MenuInitializerA3700N copies it into a list, so the list order is exactly the yield order.
 */
using LanvoNix.View.A3700N.Event;
using LanvoNix.View.A3700N.Event.Custom;
using LanvoNix.View.A3700N.Main;
using LanvoNix.View.A3700N.Measure;
using LanvoNix.View.A3700N.Measure.Abbr;
using LanvoNix.View.A3700N.Measure.Graph;
using LanvoNix.View.A3700N.Measure.Recorder;
using System.Collections.Generic;
using LanvoNix.View.A3700N.DataBackup;
using LanvoNix.View.A3700N.Module;


namespace LanvoNix.Menu
{
	public class MenuConfigA3700N : AMenuConfig<MenuTypeA3700N>
	{
		/// <summary>
		/// Gives a header: no view type and MenuOption.None.
		/// </summary>
		public MenuConfigA3700N(string title, MenuTypeA3700N menuName) : this(title, null, menuName, MenuOption.None) { }	// Collapse Type
		/// <summary>
		/// Gives a leaf with a view and no option flags.
		/// </summary>
		public MenuConfigA3700N(string title, System.Type type, MenuTypeA3700N menuName) : this(title, type, menuName, MenuOption.None) { }	// Leaf Type
		/// <summary>
		/// Sets the title, view type, menu value and options, and starts every entry expanded with
		/// ParentMenu set to None; IsFavorite is not assigned here.
		/// </summary>
		public MenuConfigA3700N(string title, System.Type type, MenuTypeA3700N menuName, MenuOption options)
		{
			Title = title;
			Control = type;
			Menu = menuName;
			Options = options;
			IsCollapsed = false;
			ParentMenu = MenuTypeA3700N.None;
		}

		/// <summary>
		/// Reordering lines moves entries between groups, because groups follow order alone.
		/// </summary>
		public static IEnumerable<MenuConfigA3700N> GetA3700NMenu()
		{
			yield return new MenuConfigA3700N("Measurement", MenuTypeA3700N.TopMeasure);
			yield return new MenuConfigA3700N("Measured Data", typeof(MeasView), MenuTypeA3700N.MeasuredData);
			// The leading thin space and bar make Recorder look nested under Measured Data.
			yield return new MenuConfigA3700N("\u2009― Recorder", typeof(MeasRecorder), MenuTypeA3700N.MeasuredDataRecorder, MenuOption.FixedHeight);
			yield return new MenuConfigA3700N("Measured Data [Max/Min]", typeof(View.A3700N.Measure.Peak.MeasViewPeak), MenuTypeA3700N.MeasuredDataPeak);
			yield return new MenuConfigA3700N("Phasor", typeof(View.A3700N.Measure.PhasorView), MenuTypeA3700N.PhasorData);
			yield return new MenuConfigA3700N("Harmonics", typeof(ViewHarmonicsV2), MenuTypeA3700N.HarmonicsData);
			yield return new MenuConfigA3700N("Waveform", typeof(ViewWaveform), MenuTypeA3700N.WaveformData);
			// The one-cycle RMS view is the only Measurement entry flagged Developer alone.
			yield return new MenuConfigA3700N("RMS [1-cycle]", typeof(ViewRms), MenuTypeA3700N.RmsDataCycle, MenuOption.Developer);
			// The event entries use the "3" versions of the event views, except System Events.
			yield return new MenuConfigA3700N("Measurement Events", typeof(EventMeasurementView3), MenuTypeA3700N.MainEvent);
			yield return new MenuConfigA3700N("Power Quality Events", typeof(EventPowerQualityView3), MenuTypeA3700N.MainPQEvent);
			yield return new MenuConfigA3700N("System Events", typeof(EventSystemView), MenuTypeA3700N.MainSystemLog);
			yield return new MenuConfigA3700N("Abbreviation Data", typeof(MeasViewAbbr), MenuTypeA3700N.MeasuredDataAbbr);
			// DI Fault is the only entry in this menu flagged SingleIPAddr.
			yield return new MenuConfigA3700N("DI Fault", typeof(MeasDIFaultData), MenuTypeA3700N.DIFaultData, MenuOption.SingleIPAddr);
			// Four flags OR-ed together: FixedHeight, Administrator, Distributor and Developer.
			yield return new MenuConfigA3700N("DI Fault Export", typeof(MeasDIFaultExport), MenuTypeA3700N.DIFaultExport, MenuOption.FixedHeight | MenuOption.Administrator | MenuOption.Distributor | MenuOption.Developer);

			yield return new MenuConfigA3700N("Information", MenuTypeA3700N.TopInfo);
			yield return new MenuConfigA3700N("Accura 3700 Main", typeof(MainInfoView), MenuTypeA3700N.MainInfo, MenuOption.FixedHeight);
			yield return new MenuConfigA3700N("Accura 3700 Module", typeof(ModuleInfoTable2), MenuTypeA3700N.ModuleInfo, MenuOption.FixedHeight);
			// Written as a full View.A3700N.Main type even though that namespace is already
			// imported.
			yield return new MenuConfigA3700N("Ring Diagram", typeof(View.A3700N.Main.MainRstpRingDiagramView), MenuTypeA3700N.RingDiagram);

			yield return new MenuConfigA3700N("Setup", MenuTypeA3700N.TopSetup);
			yield return new MenuConfigA3700N("Measurement", typeof(MainMeasurementSetupView), MenuTypeA3700N.MainMeasurementSetup, MenuOption.FixedHeight | MenuOption.CanPopupFixed);
			yield return new MenuConfigA3700N("Event", typeof(MainEventSetupView), MenuTypeA3700N.MainEventSetup, MenuOption.FixedHeight | MenuOption.CanPopupFixed);
			// The custom event table carries CanPopupFixed without FixedHeight, unlike its Event
			// parent.
			yield return new MenuConfigA3700N("\u2009― Custom Event", typeof(CustomEventSetupTable), MenuTypeA3700N.MainCustomEventSetup, MenuOption.CanPopupFixed);
			yield return new MenuConfigA3700N("Network", typeof(MainNetworkSetupView), MenuTypeA3700N.MainNetworkSetup, MenuOption.FixedHeight | MenuOption.CanPopupFixed);
			yield return new MenuConfigA3700N("\u2009― RSTP", typeof(MainRstpSetupView), MenuTypeA3700N.MainRstpSetup, MenuOption.FixedHeight | MenuOption.CanPopupFixed);
			yield return new MenuConfigA3700N("Control", typeof(MainControlSetupView), MenuTypeA3700N.MainControlSetup, MenuOption.FixedHeight | MenuOption.CanPopupFixed);
			yield return new MenuConfigA3700N("System", typeof(MainSystemSetupView), MenuTypeA3700N.MainSystemSetup, MenuOption.FixedHeight | MenuOption.CanPopupFixed);
            yield return new MenuConfigA3700N("\u2009― System Time", typeof(MainTimeSetupView), MenuTypeA3700N.MainTimeSetup, MenuOption.FixedHeight | MenuOption.CanPopupFixed);
			// Energy, Module and Module ID use the three-argument leaf form, so they carry no
			// options.
			yield return new MenuConfigA3700N("Energy", typeof(MainEnergySetupTable), MenuTypeA3700N.MainEnergySetup);
			yield return new MenuConfigA3700N("Module", typeof(ModuleSetupView), MenuTypeA3700N.ModuleSetup);
			yield return new MenuConfigA3700N("Module ID", typeof(ModuleIDSetupTable), MenuTypeA3700N.ModuleIdSetup);
			// Carries five flags, the most of any entry in this list.
			yield return new MenuConfigA3700N("Data Backup", typeof(DataBackupView), MenuTypeA3700N.SetupBackup, MenuOption.FixedHeight | MenuOption.CanPopupFixed | MenuOption.Administrator | MenuOption.Distributor | MenuOption.Developer);


			// This "Control" header (TopControl) is a different entry from the MainControlSetup
			// leaf under Setup.
			yield return new MenuConfigA3700N("Control", MenuTypeA3700N.TopControl);
			yield return new MenuConfigA3700N("Module", typeof(ModuleControlTable), MenuTypeA3700N.ModuleControl, MenuOption.CanPopupFixed);
            // Shown under Module by its title prefix only, and carries CanPopupFixed like Module.
            yield return new MenuConfigA3700N("\u2009― Pulse Counter", typeof(ModuleControlPulseCounter), MenuTypeA3700N.ModulePulseCounter, MenuOption.CanPopupFixed);
        }
	}
}
