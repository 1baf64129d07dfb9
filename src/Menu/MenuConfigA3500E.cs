/*
 * Defines the A3500E menu as a flat, ordered list of group headers and view entries, grouped by
 * order only. Many views come from the A3700N namespaces, either through the using directives or
 * written out in full as View.A3700N types. The groups come in the order Measurement, Information,
 * Setup and Control. Because titles such as "Control", "Module" and "Measurement" appear more than
 * once, only the MenuTypeA3500E value tells entries apart. MenuInitializerA3500E turns the lazy
 * GetA3500Menu sequence into a list.
 */
using LanvoNix.View.A3500E.DataBackup;
using LanvoNix.View.A3500E.Event;
using LanvoNix.View.A3500E.Main;
using LanvoNix.View.A3500E.Module;
using LanvoNix.View.A3700N.Event;
using LanvoNix.View.A3700N.Event.Custom;
using LanvoNix.View.A3700N.Measure;
using LanvoNix.View.A3700N.Measure.Recorder;
using System.Collections.Generic;

namespace LanvoNix.Menu
{
	public class MenuConfigA3500E : AMenuConfig<MenuTypeA3500E>
	{
		/// <summary>
		/// Gives a header: no view type and no options.
		/// </summary>
		public MenuConfigA3500E(string title, MenuTypeA3500E menuName) : this(title, null, menuName, MenuOption.None) { }	// Collapse Type
		/// <summary>
		/// Gives a leaf with a view but MenuOption.None; most Measurement entries use this form.
		/// </summary>
		public MenuConfigA3500E(string title, System.Type type, MenuTypeA3500E menuName) : this(title, type, menuName, MenuOption.None) { }	// Leaf Type
		/// <summary>
		/// Unlike the A3000F and A3300EN configs, this constructor does not set IsFavorite; it sets
		/// IsCollapsed to false and ParentMenu to None.
		/// </summary>
		public MenuConfigA3500E(string title, System.Type type, MenuTypeA3500E menuName, MenuOption options)
		{
			Title = title;
			Control = type;
			Menu = menuName;
			Options = options;
			IsCollapsed = false;
			ParentMenu = MenuTypeA3500E.None;
		}

		/// <summary>
		/// The yield order is the display order, and each header must come directly before its
		/// entries.
		/// </summary>
		public static IEnumerable<MenuConfigA3500E> GetA3500Menu()
		{
			yield return new MenuConfigA3500E("Measurement", MenuTypeA3500E.TopMeasure);
			yield return new MenuConfigA3500E("Measured Data", typeof(MeasView), MenuTypeA3500E.MeasuredData);
            // The thin space and bar in the title make Recorder look nested under Measured Data,
            // but it is still a flat entry.
            yield return new MenuConfigA3500E("\u2009― Recorder", typeof(MeasRecorder), MenuTypeA3500E.MeasuredDataRecorder, MenuOption.FixedHeight);
            // Written out as a full View.A3700N type, so this peak view comes from the A3700N
            // views rather than an A3500E one.
            yield return new MenuConfigA3500E("Measured Data [Max/Min]", typeof(View.A3700N.Measure.Peak.MeasViewPeak), MenuTypeA3500E.MeasuredDataPeak);
			yield return new MenuConfigA3500E("Waveform", typeof(View.A3700N.Measure.Graph.ViewWaveform), MenuTypeA3500E.WaveformData);
			yield return new MenuConfigA3500E("Harmonics", typeof(View.A3700N.Measure.Graph.ViewHarmonicsV2), MenuTypeA3500E.HarmonicsData);
			yield return new MenuConfigA3500E("Phasor", typeof(View.A3700N.Measure.PhasorView), MenuTypeA3500E.PhasorData);
			yield return new MenuConfigA3500E("Measurement Events", typeof(EventMeasurementView), MenuTypeA3500E.MainEvent);
			yield return new MenuConfigA3500E("System Events", typeof(EventSystemView), MenuTypeA3500E.MainSystemLog);

			yield return new MenuConfigA3500E("Information", MenuTypeA3500E.TopInfo);
			// The Information group comes before Setup here, whereas the A3000F and A3300EN lists
			// put Setup first.
			yield return new MenuConfigA3500E("A3500F/E Main", typeof(MainInfoView), MenuTypeA3500E.MainInfo, MenuOption.FixedHeight);
			yield return new MenuConfigA3500E("A3500F/E Module", typeof(ModuleInfoTable2), MenuTypeA3500E.ModuleInfo, MenuOption.FixedHeight);
            yield return new MenuConfigA3500E("Ring Diagram", typeof(View.A3700N.Main.MainRstpRingDiagramView), MenuTypeA3500E.RingDiagram);

			yield return new MenuConfigA3500E("Setup", MenuTypeA3500E.TopSetup);
			// This title repeats the "Measurement" header's text; MainMeasurementSetup keeps it
			// distinct, and CanPopupFixed is OR-ed with FixedHeight.
			yield return new MenuConfigA3500E("Measurement", typeof(MainMeasurementSetupView), MenuTypeA3500E.MainMeasurementSetup, MenuOption.FixedHeight | MenuOption.CanPopupFixed);
			// PF Sign carries FixedHeight with Developer and, unlike most setup entries, no
			// CanPopupFixed.
			yield return new MenuConfigA3500E("PF Sign", typeof(MainPfSignSetupView), MenuTypeA3500E.MainPfSignSetup, MenuOption.FixedHeight | MenuOption.Developer);
			yield return new MenuConfigA3500E("Event", typeof(MainEventSetupView), MenuTypeA3500E.MainEventSetup, MenuOption.FixedHeight | MenuOption.CanPopupFixed);
			yield return new MenuConfigA3500E("Network", typeof(MainNetworkSetupView), MenuTypeA3500E.MainNetworkSetup, MenuOption.FixedHeight | MenuOption.CanPopupFixed);
            // Shown as a sub-item of Network through the title prefix only.
            yield return new MenuConfigA3500E("\u2009― RSTP", typeof(View.A3700N.Main.MainRstpSetupView), MenuTypeA3500E.MainRstpSetup, MenuOption.FixedHeight | MenuOption.CanPopupFixed);
			yield return new MenuConfigA3500E("Control", typeof(MainControlSetupView), MenuTypeA3500E.MainControlSetup, MenuOption.FixedHeight | MenuOption.CanPopupFixed);
            yield return new MenuConfigA3500E("System", typeof(MainSystemSetupView), MenuTypeA3500E.MainSystemSetup, MenuOption.FixedHeight | MenuOption.CanPopupFixed);
            yield return new MenuConfigA3500E("\u2009― System Time", typeof(View.A3700N.Main.MainTimeSetupView), MenuTypeA3500E.MainTimeSetup, MenuOption.FixedHeight | MenuOption.CanPopupFixed);
            yield return new MenuConfigA3500E("User Interface", typeof(MainUserInterfaceSetupView), MenuTypeA3500E.MainUserInterfaceSetup, MenuOption.FixedHeight | MenuOption.CanPopupFixed);
            yield return new MenuConfigA3500E("Telnet", typeof(MainTelnetSetupView), MenuTypeA3500E.MainTelnetSetup, MenuOption.FixedHeight | MenuOption.Developer);
            // Energy, Module and Module ID use the leaf form, so they carry no options at all.
            yield return new MenuConfigA3500E("Energy", typeof(View.A3700N.Main.MainEnergySetupTable), MenuTypeA3500E.MainEnergySetup);
			yield return new MenuConfigA3500E("Module", typeof(ModuleSetupView), MenuTypeA3500E.ModuleSetup);
			yield return new MenuConfigA3500E("Module ID", typeof(View.A3700N.Module.ModuleIDSetupTable), MenuTypeA3500E.ModuleIdSetup);
			// Combines three flags: FixedHeight, CanPopupFixed and Developer.
			yield return new MenuConfigA3500E("Data Backup", typeof(DataBackupView), MenuTypeA3500E.SetupBackup, MenuOption.FixedHeight | MenuOption.CanPopupFixed | MenuOption.Developer);

			// A second "Control" title, this time as the TopControl header, distinct from the
			// MainControlSetup leaf under Setup.
			yield return new MenuConfigA3500E("Control", MenuTypeA3500E.TopControl);
			yield return new MenuConfigA3500E("Module", typeof(View.A3700N.Module.ModuleControlTable), MenuTypeA3500E.ModuleControl, MenuOption.CanPopupFixed);
            // The last entry; like the Module entry above it, it carries only CanPopupFixed.
            yield return new MenuConfigA3500E("\u2009― Pulse Counter", typeof(View.A3700N.Module.ModuleControlPulseCounter), MenuTypeA3500E.ModulePulseCounter, MenuOption.CanPopupFixed);
        }
	}
}
