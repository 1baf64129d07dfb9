/*
 * Describes the A3700 menu tree as a fixed sequence of MenuConfigA3700 entries, yielded by
 * GetA3700Menu in display order. Each group opens with an entry built by the two-argument
 * constructor, which carries no control type. The entries after it each pair a title with the view
 * Type to show and a set of MenuOption flags. Every entry gets the same defaults from the
 * four-argument constructor, so group membership comes only from position in the sequence, not
 * from ParentMenu.
 */
using LanvoNix.View.A3700.Basic;
using LanvoNix.View.A3700.Measured.Abbr;
using LanvoNix.View.A3700.Measured.Graph;
using LanvoNix.View.A3700.Measured.Rms;
using LanvoNix.View.A3700.Measured.Peak;
using LanvoNix.View.A3700.Measured.Recorder;
using LanvoNix.View.A3700.Module.Ctrl;
using LanvoNix.View.A3700.Module.Setup;
using LanvoNix.View.A3700.Recorder;
using LanvoNix.View.A3700.Wide;
using LanvoNix.View.A3700.Measured;
using System;
using System.Collections.Generic;

namespace LanvoNix.Menu
{
    /// <summary>
    /// Binds the generic base to MenuTypeA3700, so Menu and ParentMenu hold values of that enum.
    /// </summary>
    public class MenuConfigA3700 : AMenuConfig<MenuTypeA3700>
    {
        /// <summary>
        /// Chains to the full constructor with a null control type and MenuOption.None, so Control
        /// gives a caller no view to instantiate.
        /// </summary>
        public MenuConfigA3700(string title, MenuTypeA3700 menuName) :
            this(title, null , menuName, MenuOption.None)
        {
        }

        /// <summary>
        /// Copies the four arguments unchanged without checking them, so a null type or a repeated
        /// menu value is accepted as given.
        /// </summary>
        public MenuConfigA3700(string title, Type type, MenuTypeA3700 menuName, MenuOption options)
        {
            this.Title = title;
            this.Control = type;
            this.Menu = menuName;
            this.Options = options;

            // Whichever constructor runs, every entry starts expanded, with ParentMenu set to None
            // and marked as a favorite. Index, IsOver, Checked, DestPanel and Tag keep their
            // defaults of 0, false and null.
            this.IsCollapsed = false;
            this.ParentMenu = MenuTypeA3700.None;
            this.IsFavorite = true;
        }

        /// <summary>
        /// An iterator: nothing runs until enumeration starts, and each new enumeration re-runs the
        /// body and allocates new instances. State set on entries, such as Checked or IsCollapsed,
        /// is therefore lost unless the caller keeps one materialized list, for example via ToList.
        /// </summary>
        public static IEnumerable<MenuConfigA3700> GetA3700Menu()
        {
            // Group heading from the short constructor: Control is null and Options is None.
            yield return new MenuConfigA3700("Measurement", MenuTypeA3700.TopMeasurementData);
            // MenuOption values are combined with bitwise OR, so one entry can carry several
            // flags, such as SingleIPAddr with Developer below.
            yield return new MenuConfigA3700("Measured Data", typeof(ViewMeasuredData), MenuTypeA3700.MeasuredData, MenuOption.SingleIPAddr);
            // This title begins with a thin space (U+2009) and a horizontal bar, which no other
            // title does; any matching on titles must allow for those characters.
            yield return new MenuConfigA3700("\u2009― Recorder", typeof(MeasRecorder), MenuTypeA3700.MeasuredDataRecorder, MenuOption.FixedHeight | MenuOption.Administrator | MenuOption.Distributor | MenuOption.Developer);
            yield return new MenuConfigA3700("Measured Data [Max/Min]", typeof(ViewMeasuredPeak), MenuTypeA3700.MeasuredPeak, MenuOption.SingleIPAddr);
            yield return new MenuConfigA3700("Voltage RMS Data [1-Cycle]", typeof(ViewMeasuredRms), MenuTypeA3700.MeasuredRms, MenuOption.SingleIPAddr | MenuOption.Developer);
            yield return new MenuConfigA3700("Phasor Data", typeof(ViewPhasorV2), MenuTypeA3700.Phasor, MenuOption.SingleIPAddr);
            yield return new MenuConfigA3700("Harmonics Data", typeof(ViewHarmonicsV2), MenuTypeA3700.Harmonics, MenuOption.SingleIPAddr);
            yield return new MenuConfigA3700("Waveform Data", typeof(ViewWaveformV2), MenuTypeA3700.Waveform, MenuOption.SingleIPAddr);
            yield return new MenuConfigA3700("Measurement Events", typeof(ViewMeasurementEventData), MenuTypeA3700.MeasurementEventData, MenuOption.SingleIPAddr);
            yield return new MenuConfigA3700("System Events", typeof(ViewSystemEventData), MenuTypeA3700.SystemEventData, MenuOption.SingleIPAddr | MenuOption.Distributor | MenuOption.Developer);
            yield return new MenuConfigA3700("Abbreviation Data", typeof(ViewAbbrData), MenuTypeA3700.AbbreviationData, MenuOption.SingleIPAddr);
            yield return new MenuConfigA3700("DI Fault Data", typeof(ViewDIFaultData), MenuTypeA3700.DIFaultData, MenuOption.SingleIPAddr);
            yield return new MenuConfigA3700("DI Fault Export", typeof(ViewDIFaultExport), MenuTypeA3700.DIFaultExport, MenuOption.FixedHeight | MenuOption.Administrator | MenuOption.Distributor | MenuOption.Developer);
            yield return new MenuConfigA3700("Calibration Data", typeof(ViewCalibrationData), MenuTypeA3700.CalibrationData, MenuOption.SingleIPAddr | MenuOption.Developer);

            // Starts the second group; the entries after it belong to it only by position, up to
            // the next short-constructor entry.
            yield return new MenuConfigA3700("Setup [General]", MenuTypeA3700.TopSetupGeneral);
            yield return new MenuConfigA3700("Measurement Setup", typeof(ViewMeasurementSetup), MenuTypeA3700.MeasurementSetup, MenuOption.FixedHeight);
            yield return new MenuConfigA3700("Energy Level Setup", typeof(ViewEnergyLevelSetup), MenuTypeA3700.EnergyLevelSetup, MenuOption.FixedHeight);
            yield return new MenuConfigA3700("Phase Setup", typeof(ViewPhaseSetup), MenuTypeA3700.PhaseSetup, MenuOption.FixedHeight);
            yield return new MenuConfigA3700("Aggregation Setup", typeof(ViewAggregationSetup), MenuTypeA3700.AggregationSetup, MenuOption.FixedHeight | MenuOption.Administrator | MenuOption.Distributor | MenuOption.Developer);
            yield return new MenuConfigA3700("Ethernet Setup", typeof(ViewNetworkSetup), MenuTypeA3700.NetworkSetup, MenuOption.FixedHeight);
            yield return new MenuConfigA3700("Storm Control Setup", typeof(ViewStormControlSetup), MenuTypeA3700.StormControlSetup, MenuOption.FixedHeight | MenuOption.Administrator | MenuOption.Distributor | MenuOption.Developer);
            yield return new MenuConfigA3700("RS-485 Setup", typeof(ViewSerialSetup), MenuTypeA3700.SerialSetup, MenuOption.FixedHeight);
            yield return new MenuConfigA3700("NTP Setup", typeof(ViewNtpSetup), MenuTypeA3700.NtpSetup, MenuOption.FixedHeight);
            yield return new MenuConfigA3700("RSTP Setup", typeof(ViewRstpSetup), MenuTypeA3700.RstpSetup, MenuOption.FixedHeight);
            yield return new MenuConfigA3700("Summer Time Setup", typeof(ViewSummerTimeSetup), MenuTypeA3700.SummerTimeSetup, MenuOption.FixedHeight);
            yield return new MenuConfigA3700("User Interface Setup", typeof(ViewUserInterfaceSetup), MenuTypeA3700.UserInterfaceSetup, MenuOption.FixedHeight);
            yield return new MenuConfigA3700("ETC Setup", typeof(ViewGeneralSetup), MenuTypeA3700.GeneralSetup, MenuOption.FixedHeight);
            yield return new MenuConfigA3700("User Area Setup", typeof(ViewUserAreaSetup), MenuTypeA3700.UserAreaSetup, MenuOption.FixedHeight);
            yield return new MenuConfigA3700("LED Setup", typeof(ViewLedSetup), MenuTypeA3700.LedSetup, MenuOption.FixedHeight);
            yield return new MenuConfigA3700("Module ID Setup", typeof(ViewModuleIDSetup), MenuTypeA3700.ModuleIDSetup, MenuOption.SingleIPAddr);
            // MenuOption.None gives this view entry no flags, the same Options value the group
            // headings have, so only a non-null Control tells the two kinds apart.
            yield return new MenuConfigA3700("Module Setup", typeof(ViewModuleSetup), MenuTypeA3700.ModuleSetup, MenuOption.None);
            yield return new MenuConfigA3700("Modbus Map Setup", typeof(ViewModbusMapSetup), MenuTypeA3700.ModbusMapSetup, MenuOption.FixedHeight | MenuOption.Developer);
            // The type's namespace is written out because no using directive above imports it.
            yield return new MenuConfigA3700("Data Backup", typeof(View.A3700.DataBackup.ViewDataBackup), MenuTypeA3700.DataBackup, MenuOption.FixedHeight | MenuOption.Administrator | MenuOption.Distributor | MenuOption.Developer);
            yield return new MenuConfigA3700("System Setup", typeof(ViewSystemSetup), MenuTypeA3700.SystemSetup, MenuOption.FixedHeight | MenuOption.Administrator | MenuOption.Distributor | MenuOption.Developer);

            yield return new MenuConfigA3700("Setup [Event]", MenuTypeA3700.TopSetupEvent);
            yield return new MenuConfigA3700("Dip/Swell Setup", typeof(ViewDipSwellSetup), MenuTypeA3700.DipSwellSetup, MenuOption.FixedHeight);
            yield return new MenuConfigA3700("Event Setup", typeof(ViewEventSetup), MenuTypeA3700.EventSetup, MenuOption.FixedHeight);
            yield return new MenuConfigA3700("Event Saved Setup", typeof(ViewEventSavedSetup), MenuTypeA3700.EventSavedSetup, MenuOption.FixedHeight | MenuOption.Developer);

            yield return new MenuConfigA3700("Control", MenuTypeA3700.TopControl);
            // The only entry in the list that carries CanPopupFixed.
            yield return new MenuConfigA3700("Measurement Control", typeof(ViewMeasurementControl), MenuTypeA3700.MeasurementControl, MenuOption.FixedHeight | MenuOption.CanPopupFixed);
            yield return new MenuConfigA3700("Module Control", typeof(ViewModuleCtrl), MenuTypeA3700.ModuleControl, MenuOption.SingleIPAddr);
            yield return new MenuConfigA3700("Event Control", typeof(ViewEventControl), MenuTypeA3700.EventControl, MenuOption.FixedHeight);

            yield return new MenuConfigA3700("Information", MenuTypeA3700.TopInformation);
            yield return new MenuConfigA3700("System Information", typeof(ViewSystemInfo), MenuTypeA3700.RingDiagram, MenuOption.FixedHeight);
            yield return new MenuConfigA3700("Module Information", typeof(ViewModuleInfo), MenuTypeA3700.ModuleInfo, MenuOption.None);
            // Refers to a type in the View.A3700N namespace rather than View.A3700, so this entry
            // depends on that other set of views.
            yield return new MenuConfigA3700("Ring Diagram", typeof(View.A3700N.Main.MainRstpRingDiagramView), MenuTypeA3700.SystemInfo, MenuOption.SingleIPAddr);

            yield break;
        }
    }
}
