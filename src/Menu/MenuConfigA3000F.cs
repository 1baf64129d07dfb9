/*
 * Defines the A3000F menu as a flat, ordered sequence of entries. Each entry's position is its
 * display order, and which group it belongs to follows from that order. Entries built from just a
 * title and menu type have no view type and no options, and act as group headers. The others name
 * the view class to show and carry OR-combined option flags. GetA3000FMenu is a lazy iterator, so
 * it builds new entry objects on every enumeration.
 */
using LanvoNix.View.A3000F;
using LanvoNix.View.A3000F.DataBackup;
using LanvoNix.View.A3000F.Measure.Recorder;
using LanvoNix.View.A3300EN.MainDsp;
using System.Collections.Generic;

namespace LanvoNix.Menu
{
	public class MenuConfigA3000F : AMenuConfig<MenuTypeA3000F>
	{
		/// <summary>
		/// Header form: passes a null view type and MenuOption.None, so entries such as
		/// "Measurement" open a group rather than a view.
		/// </summary>
		public MenuConfigA3000F(string title, MenuTypeA3000F menuName) : this(title, null, menuName, MenuOption.None) { }
		/// <summary>
		/// Every entry starts expanded, favorite, and with ParentMenu set to None; nothing here
		/// links an entry to the header before it.
		/// </summary>
		public MenuConfigA3000F(string title, System.Type type, MenuTypeA3000F menuName, MenuOption options)
		{
			Title = title;
			Control = type;
			Menu = menuName;
			Options = options;
			IsCollapsed = false;
			ParentMenu = MenuTypeA3000F.None;
            IsFavorite = true;
        }

		/// <summary>
		/// Yield order is the menu order, for example "Measurement" followed by its three data
		/// entries, then "Setup".
		/// </summary>
		public static IEnumerable<MenuConfigA3000F> GetA3000FMenu()
		{
			yield return new MenuConfigA3000F("Measurement", MenuTypeA3000F.TopMeasurementData);
			yield return new MenuConfigA3000F("Measured Data", typeof(MeasBaseView), MenuTypeA3000F.MeasuredDataBase, MenuOption.SingleIPAddr);
			// The leading thin space (U+2009) and bar in the title make Recorder look like a child
			// of Measured Data, but it is still a flat entry with its own menu type.
			yield return new MenuConfigA3000F("\u2009― Recorder", typeof(MeasRecorder), MenuTypeA3000F.MeasuredDataRecorder, MenuOption.FixedHeight | MenuOption.SingleIPAddr);
			yield return new MenuConfigA3000F("Measured Data [Max/Min]", typeof(MeasNonVolatileView), MenuTypeA3000F.MeasuredDataNonvolatilePeak, MenuOption.SingleIPAddr);

			yield return new MenuConfigA3000F("Setup", MenuTypeA3000F.TopSetupGeneral);
			yield return new MenuConfigA3000F("Measurement Setup", typeof(MainMeasurementSetupView), MenuTypeA3000F.MeasurementSetup, MenuOption.FixedHeight);
			yield return new MenuConfigA3000F("Energy Level Setup", typeof(MainEnergyLevelSetupView), MenuTypeA3000F.EnergyLevelSetup, MenuOption.FixedHeight);
			yield return new MenuConfigA3000F("User Interface Setup", typeof(MainUserInterfaceSetupView), MenuTypeA3000F.UserInterfaceSetup, MenuOption.FixedHeight);
            yield return new MenuConfigA3000F("RS-485 Setup", typeof(MainSerialSetupView), MenuTypeA3000F.SerialSetup, MenuOption.FixedHeight);
            yield return new MenuConfigA3000F("Control Setup", typeof(MainControlSetupView), MenuTypeA3000F.MeasurementControl, MenuOption.FixedHeight);
            // Flags combine bitwise, so this entry carries FixedHeight, Administrator and
            // Developer together.
            yield return new MenuConfigA3000F("Data Backup", typeof(DataBackupView), MenuTypeA3000F.DataBackup, MenuOption.FixedHeight | MenuOption.Administrator | MenuOption.Developer);
            
            // This entry and the three after it come before the "Information" header, so by order
            // they belong to the Setup group, and each one is flagged Developer.
            yield return new MenuConfigA3000F("DSP Test", typeof(ViewDSPTest), MenuTypeA3000F.DSPTest, MenuOption.SingleIPAddr | MenuOption.Developer);
            yield return new MenuConfigA3000F("DSP Print Log", typeof(ViewDspPrintLog), MenuTypeA3000F.DSPPrintLog, MenuOption.SingleIPAddr | MenuOption.Developer);
            yield return new MenuConfigA3000F("Remote Lock Setup", typeof(MainRemoteLockSetupView), MenuTypeA3000F.RemoteLockSetup, MenuOption.FixedHeight | MenuOption.Developer);
            yield return new MenuConfigA3000F("System Control", typeof(MainSystemControlView), MenuTypeA3000F.SystemControl, MenuOption.FixedHeight | MenuOption.Developer);

			yield return new MenuConfigA3000F("Information", MenuTypeA3000F.TopInformation);
			yield return new MenuConfigA3000F("System Information", typeof(MainInfoView), MenuTypeA3000F.SystemInfo, MenuOption.FixedHeight);
		}
	}
}
