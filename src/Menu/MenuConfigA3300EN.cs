/*
 * Defines the A3300EN menu as a flat, ordered sequence of headers and view entries. A header is an
 * entry with no view type; each entry after it belongs to that header until the next header. The
 * groups are Measurement, Setup, Control and Information. View entries pair a title with a view
 * class, a MenuTypeA3300EN value and OR-combined options. MenuInitializerA3300EN calls
 * GetA3300ENMenu and copies its result into a list, so the yield order becomes the display order.
 */
using LanvoNix.View.A3300E.Graph;
using LanvoNix.View.A3300EN.DataBackup;
using LanvoNix.View.A3300EN.Main;
using LanvoNix.View.A3300EN.MainDsp;
using LanvoNix.View.A3300EN.Measure;
using System.Collections.Generic;

namespace LanvoNix.Menu
{
	public class MenuConfigA3300EN : AMenuConfig<MenuTypeA3300EN>
	{
		/// <summary>
		/// Header form: uses a null view type and MenuOption.None, so the entry names a group
		/// rather than opening a view.
		/// </summary>
		public MenuConfigA3300EN(string title, MenuTypeA3300EN menuName) : this(title, null, menuName, MenuOption.None) { }
		/// <summary>
		/// Every entry starts expanded, favorite, and with ParentMenu set to None, whatever its
		/// position in the list.
		/// </summary>
		public MenuConfigA3300EN(string title, System.Type type, MenuTypeA3300EN menuName, MenuOption options)
		{
			Title = title;
			Control = type;
			Menu = menuName;
			Options = options;
			IsCollapsed = false;
			ParentMenu = MenuTypeA3300EN.None;
            IsFavorite = true;
        }

		/// <summary>
		/// Headers and their entries are interleaved, so moving a line moves the entry to a
		/// different group.
		/// </summary>
		public static IEnumerable<MenuConfigA3300EN> GetA3300ENMenu()
		{
			yield return new MenuConfigA3300EN("Measurement", MenuTypeA3300EN.TopMeasurementData);
			yield return new MenuConfigA3300EN("Measured Data", typeof(MeasBaseView), MenuTypeA3300EN.MeasuredDataBase, MenuOption.SingleIPAddr);
			yield return new MenuConfigA3300EN("Measured Data [Max/Min]", typeof(MeasNoVolView), MenuTypeA3300EN.MeasuredDataNonvolatilePeak, MenuOption.SingleIPAddr);
            // The phasor, harmonics and waveform entries each use a V2 view class and carry only
            // SingleIPAddr.
            yield return new MenuConfigA3300EN("Phasor Data", typeof(ViewA3300EPhasorV2), MenuTypeA3300EN.Phasor, MenuOption.SingleIPAddr);
            yield return new MenuConfigA3300EN("Harmonics Data", typeof(ViewA3300EHarmonicsV2), MenuTypeA3300EN.Harmonics, MenuOption.SingleIPAddr);
            yield return new MenuConfigA3300EN("Waveform Data", typeof(ViewA3300EWaveformV2), MenuTypeA3300EN.Waveform, MenuOption.SingleIPAddr);

            // The two DSP entries sit before the "Setup" header, so by order they fall in the
            // Measurement group; both are flagged Developer.
            yield return new MenuConfigA3300EN("DSP Test", typeof(ViewDSPTest), MenuTypeA3300EN.DSPTest, MenuOption.SingleIPAddr | MenuOption.Developer);
            yield return new MenuConfigA3300EN("DSP Print Log", typeof(ViewDspPrintLog), MenuTypeA3300EN.DSPPrintLog, MenuOption.SingleIPAddr | MenuOption.Developer);

            // Starts the Setup group, which runs through Remote Lock Setup.
            yield return new MenuConfigA3300EN("Setup", MenuTypeA3300EN.TopSetupGeneral);
			yield return new MenuConfigA3300EN("Measurement Setup", typeof(MainMeasurementSetupView), MenuTypeA3300EN.MeasurementSetup, MenuOption.FixedHeight);
			yield return new MenuConfigA3300EN("Energy Level Setup", typeof(MainEnergyLevelSetupView), MenuTypeA3300EN.EnergyLevelSetup, MenuOption.FixedHeight);
			yield return new MenuConfigA3300EN("Measurement Event Setup", typeof(MainEventSetupView), MenuTypeA3300EN.MeasurementEventSetup, MenuOption.FixedHeight);
			yield return new MenuConfigA3300EN("User Interface Setup", typeof(MainUserInterfaceSetupView), MenuTypeA3300EN.UserInterfaceSetup, MenuOption.FixedHeight);
            // Unlike its neighbours, Aggregation Setup adds the Developer flag to FixedHeight.
            yield return new MenuConfigA3300EN("Aggregation Setup", typeof(MainAggregationSetupView), MenuTypeA3300EN.AggregationSetup, MenuOption.FixedHeight | MenuOption.Developer);
            yield return new MenuConfigA3300EN("RS-485 Setup", typeof(MainSerialSetupView), MenuTypeA3300EN.SerialSetup, MenuOption.FixedHeight);
            yield return new MenuConfigA3300EN("Source Selection Setup", typeof(MainSourceSelectionSetupView), MenuTypeA3300EN.SourceSelectSetup, MenuOption.FixedHeight);
            yield return new MenuConfigA3300EN("Data Backup", typeof(DataBackupView), MenuTypeA3300EN.DataBackup, MenuOption.FixedHeight | MenuOption.Administrator | MenuOption.Developer);
            yield return new MenuConfigA3300EN("Remote Lock Setup", typeof(MainRemoteLockSetupView), MenuTypeA3300EN.RemoteLockSetup, MenuOption.FixedHeight | MenuOption.Administrator | MenuOption.Developer);

            // The Control group holds entries that reuse setup-style views, such as
            // MainControlSetupView under the title "Measurement Control".
            yield return new MenuConfigA3300EN("Control", MenuTypeA3300EN.TopControl);
			yield return new MenuConfigA3300EN("Measurement Control", typeof(MainControlSetupView), MenuTypeA3300EN.MeasurementControl, MenuOption.FixedHeight);
            yield return new MenuConfigA3300EN("Display Page Control", typeof(MainDisplayPageSetupView), MenuTypeA3300EN.DisplayPage, MenuOption.FixedHeight | MenuOption.Developer);
            // Carries three flags at once, the same set that Data Backup and Remote Lock Setup
            // carry.
            yield return new MenuConfigA3300EN("System Control", typeof(MainSystemControlView), MenuTypeA3300EN.SystemControl, MenuOption.FixedHeight | MenuOption.Administrator | MenuOption.Developer);
            
            yield return new MenuConfigA3300EN("Information", MenuTypeA3300EN.TopInformation);
			// This entry's title names the device model rather than a generic "System
			// Information", while it still maps to MenuTypeA3300EN.SystemInfo.
			yield return new MenuConfigA3300EN("Accura 3300E", typeof(MainInfoView), MenuTypeA3300EN.SystemInfo, MenuOption.FixedHeight);
		}
	}
}
