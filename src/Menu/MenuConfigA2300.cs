/*
 * Builds the fixed, ordered list of A2300 menu entries, each pairing a title with a view type, a
 * MenuTypeA2300 value and a set of MenuOption flags. Group headers such as Measurement or Control
 * use the two-argument constructor, so they carry no view type and no options. The items listed
 * after a header belong to its group only through their position in the sequence.
 * MenuInitializerA2300.GetListMenu turns this sequence into a list and may insert extension
 * entries into it, locating them by each entry's Menu value.
 */
using LanvoNix.View.A2300.Basic;
using LanvoNix.View.A2300.Measured;
using LanvoNix.View.A2300.Measured.Graph;
using LanvoNix.View.A2300.Measured.Other;
using LanvoNix.View.A2300.Measured.Peak;
using LanvoNix.View.A2300.Measured.Recorder;
using LanvoNix.View.A2300.Recorder;
using LanvoNix.View.A2300.Wide;
using LanvoNix.View.A2300.Wide.GWSetup;
using System;
using System.Collections.Generic;

namespace LanvoNix.Menu
{
    #region Menu Setting

    /// <summary>
    /// Menu entry for the A2300 family. Because the base is closed over MenuTypeA2300, the Menu
    /// value and ParentMenu take values of that enum.
    /// </summary>
    public class MenuConfigA2300 : AMenuConfig<MenuTypeA2300>
    {
        #region Constructor

        /// <summary>
        /// Header form: forwards a null view type and MenuOption.None, so Control stays null for
        /// group titles such as "Setup [General]".
        /// </summary>
        public MenuConfigA2300(string title, MenuTypeA2300 menuName)
            : this(title, null, menuName, MenuOption.None) { }

        /// <summary>
        /// Item form without flags: passes MenuOption.None. Module entries such as "Module Setup"
        /// are built this way.
        /// </summary>
        public MenuConfigA2300(string title, Type type, MenuTypeA2300 menuName)
            : this(title, type, menuName, MenuOption.None) { }

        /// <summary>
        /// Every other constructor forwards here, so the defaults set below apply to every entry,
        /// headers included.
        /// </summary>
        public MenuConfigA2300(string title, Type type, MenuTypeA2300 menuName, MenuOption options)
        {
            Title = title;
            Control = type;
            Menu = menuName;
            Options = options;

            // All entries start expanded, with ParentMenu None and IsFavorite true; nothing in
            // this file changes these values afterwards.
            IsCollapsed = false;
            ParentMenu = MenuTypeA2300.None;
            IsFavorite = true;
        }

        #endregion

        /// <summary>
        /// Iterator method: each enumeration builds fresh instances in this exact order, and the
        /// order is the display order. GetListMenu materializes the sequence with ToList because
        /// extension entries are placed by index relative to an existing entry.
        /// </summary>
        public static IEnumerable<MenuConfigA2300> GetA2300Menu()
        {
            // First group header; built with the two-argument constructor, so it has no view and
            // no flags.
            yield return new MenuConfigA2300("Measurement", MenuTypeA2300.TopMeasurementData);

            // Measurement
            yield return new MenuConfigA2300("Measured Data", typeof(ViewA2300MeasuredData), MenuTypeA2300.MeasuredData, MenuOption.SingleIPAddr);
            // The title starts with a thin space and a horizontal bar, unlike its neighbours, and
            // the entry sits directly after "Measured Data". It uses FixedHeight rather than
            // SingleIPAddr.
            yield return new MenuConfigA2300("\u2009― Recorder", typeof(MeasRecorder), MenuTypeA2300.MeasuredDataRecordV2, MenuOption.FixedHeight);
            // Like the entry above it, but with a different view and the MeasuredDataRecord value,
            // plus the Developer flag on top of FixedHeight.
            yield return new MenuConfigA2300("\u2009― Recorder ELD", typeof(ViewA2300RecorderMany), MenuTypeA2300.MeasuredDataRecord, MenuOption.FixedHeight | MenuOption.Developer);
            yield return new MenuConfigA2300("Measured Data [Max/Min]", typeof(ViewA2300MeasuredPeak), MenuTypeA2300.MeasuredPeak, MenuOption.SingleIPAddr);
            yield return new MenuConfigA2300("Measured Data [Panel View]", typeof(ViewA2300PanelView), MenuTypeA2300.MeasuredDataPanel, MenuOption.SingleIPAddr);
            // Flags combine with |, so this entry carries both SingleIPAddr and Developer.
            yield return new MenuConfigA2300("Voltage RMS Data [1-Cycle]", typeof(ViewA2300TrendRmsVoltage), MenuTypeA2300.MeasuredRms, MenuOption.SingleIPAddr | MenuOption.Developer);
            yield return new MenuConfigA2300("RMS Data Trend [0.5s]", typeof(ViewA2300TrendRmsCommon), MenuTypeA2300.TrendRms, MenuOption.SingleIPAddr);
            yield return new MenuConfigA2300("TEMP/TSEN Trend", typeof(ViewA2300TrendTEMP), MenuTypeA2300.TrendTempV2, MenuOption.SingleIPAddr);
            yield return new MenuConfigA2300("Phasor Data", typeof(ViewA2300PhasorV3), MenuTypeA2300.Phasor, MenuOption.SingleIPAddr);
            yield return new MenuConfigA2300("Harmonics Data", typeof(ViewA2300HarmonicsV2), MenuTypeA2300.Harmonics, MenuOption.SingleIPAddr);
            yield return new MenuConfigA2300("Waveform Data", typeof(ViewA2300WaveformV2), MenuTypeA2300.Waveform, MenuOption.SingleIPAddr);
            yield return new MenuConfigA2300("Measurement Events", typeof(ViewA2300EventMeasure), MenuTypeA2300.MeasurementEventData, MenuOption.SingleIPAddr);
            // Carries four flags at once: SingleIPAddr plus the Administrator, Distributor and
            // Developer role flags.
            yield return new MenuConfigA2300("System Events", typeof(ViewA2300EventSystem), MenuTypeA2300.SystemEventData, MenuOption.SingleIPAddr | MenuOption.Administrator | MenuOption.Distributor | MenuOption.Developer);
            yield return new MenuConfigA2300("Calibration Data", typeof(ViewA2300CalibrationData), MenuTypeA2300.CalibrationData, MenuOption.SingleIPAddr | MenuOption.Developer);
            // Unlike the other measurement items, this one uses FixedHeight instead of
            // SingleIPAddr.
            yield return new MenuConfigA2300("Harmonics Recorder", typeof(ViewA2300HarmonicRecorder), MenuTypeA2300.HarmonicsRecord, MenuOption.FixedHeight | MenuOption.Developer);

            // Setup [General]
            yield return new MenuConfigA2300("Setup [General]", MenuTypeA2300.TopSetupGeneral);
            // Nearly every entry in this group uses FixedHeight; some also add role flags.
            yield return new MenuConfigA2300("Measurement Setup", typeof(ViewA2300MeasurementConfig), MenuTypeA2300.MeasurementConfig, MenuOption.FixedHeight);
            yield return new MenuConfigA2300("Aggregation Setup", typeof(ViewA2300AggregationConfig), MenuTypeA2300.AggregationConfig, MenuOption.FixedHeight | MenuOption.Administrator | MenuOption.Distributor | MenuOption.Developer);
            yield return new MenuConfigA2300("DI/DO Setup [A2300]", typeof(ViewA2300DIDOConfig), MenuTypeA2300.DIDOConfig, MenuOption.FixedHeight);
            yield return new MenuConfigA2300("Ethernet Setup", typeof(ViewA2300NetworkConfigV2), MenuTypeA2300.NetworkConfig, MenuOption.FixedHeight);
            yield return new MenuConfigA2300("Storm Control Setup", typeof(ViewA2300FecConfig), MenuTypeA2300.FecSetup, MenuOption.FixedHeight | MenuOption.Administrator | MenuOption.Distributor | MenuOption.Developer);
            yield return new MenuConfigA2300("RS-485 Setup", typeof(ViewA2300SerialConfig), MenuTypeA2300.SerialConfig, MenuOption.FixedHeight);
            yield return new MenuConfigA2300("NTP Setup", typeof(ViewA2300NtpConfig), MenuTypeA2300.NtpConfig, MenuOption.FixedHeight);
            yield return new MenuConfigA2300("Summer Time Setup", typeof(ViewA2300SummerTimeConfig), MenuTypeA2300.SummerTimeConfig, MenuOption.FixedHeight);
            yield return new MenuConfigA2300("User Interface Setup", typeof(ViewA2300UIConfig), MenuTypeA2300.UIConfig, MenuOption.FixedHeight);
            yield return new MenuConfigA2300("LED Setup", typeof(ViewA2300LedControlConfig), MenuTypeA2300.LedControlSetup, MenuOption.FixedHeight);
            yield return new MenuConfigA2300("ETC Setup", typeof(ViewA2300GeneralConfigV3), MenuTypeA2300.GeneralConfig, MenuOption.FixedHeight);
            // The type is written with a partial namespace path because View.A2300.DataBackup is
            // not among the using directives. It resolves through the enclosing LanvoNix
            // namespace.
            yield return new MenuConfigA2300("Data Backup", typeof(View.A2300.DataBackup.ViewA2300DataBackup2), MenuTypeA2300.DataBackup, MenuOption.FixedHeight | MenuOption.Administrator | MenuOption.Distributor | MenuOption.Developer);
            yield return new MenuConfigA2300("RSTP Setup", typeof(ViewA2300RstpConfig), MenuTypeA2300.RstpSetup, MenuOption.FixedHeight | MenuOption.Developer);
            yield return new MenuConfigA2300("System Setup", typeof(ViewA2300SystemConfig), MenuTypeA2300.SystemSetup, MenuOption.FixedHeight | MenuOption.Developer);

            // Setup [Event]
            yield return new MenuConfigA2300("Setup [Event]", MenuTypeA2300.TopSetupEvent);
            yield return new MenuConfigA2300("Dip/Swell Setup", typeof(ViewA2300DipSwellConfig), MenuTypeA2300.DipSwellConfig, MenuOption.FixedHeight);
            yield return new MenuConfigA2300("Event Setup", typeof(ViewA2300EventConfig), MenuTypeA2300.EventConfig, MenuOption.FixedHeight);
            // This is the only event-setup entry built with the three-argument constructor, so it
            // has MenuOption.None.
            yield return new MenuConfigA2300("User Defined Event Setup", typeof(ViewA2300UserEventSetup), MenuTypeA2300.UserDefinedEventConfig);
            yield return new MenuConfigA2300("System Event Setup", typeof(ViewA2300SystemEventConfig), MenuTypeA2300.SystemEventSetup, MenuOption.FixedHeight | MenuOption.Developer);

            // Setup [A2350]
            yield return new MenuConfigA2300("Setup [A2350]", MenuTypeA2300.TopSetupModule);
            // Most entries in the A2350 group carry no flags. The exceptions are the SingleIPAddr
            // and AdministratorAbove items further down.
            yield return new MenuConfigA2300("Module Setup", typeof(ViewA2300SubunitConfig), MenuTypeA2300.SubunitAllConfig);
            yield return new MenuConfigA2300("Advanced Module Setup", typeof(ViewA2300AdvancedSubunitConfig), MenuTypeA2300.AdvancedSubunitConfig, MenuOption.SingleIPAddr);
            yield return new MenuConfigA2300("Module Group Setup", typeof(ViewA2300SubunitGroupConfig), MenuTypeA2300.SubunitGroupConfig);
            yield return new MenuConfigA2300("3P/1P Setup", typeof(ViewA2300CT3P1PSetupVer2), MenuTypeA2300.CT1P3PSetup);
            yield return new MenuConfigA2300("1P3F Setup", typeof(ViewA2300CT1P3FSetup), MenuTypeA2300.CT1P3FSetup);
            yield return new MenuConfigA2300("3P/1P/1P3F Energy Level", typeof(ViewA2300CTBackup), MenuTypeA2300.CTBackup);
            yield return new MenuConfigA2300("DO Setup", typeof(ViewA2300DOSetup), MenuTypeA2300.DOSetup);
            yield return new MenuConfigA2300("IDC Setup", typeof(ViewA2300IDCSetup), MenuTypeA2300.IDCSetup);
            yield return new MenuConfigA2300("VDC Setup", typeof(ViewA2300VDCSetup), MenuTypeA2300.VDCSetup);
            yield return new MenuConfigA2300("GAS Setup", typeof(ViewA2300GASSetup), MenuTypeA2300.GASSetup);
            yield return new MenuConfigA2300("SM Setup", typeof(ViewA2300SMSetup), MenuTypeA2300.SMSetup);
            yield return new MenuConfigA2300("TEMPS Setup", typeof(ViewA2300TEMPSetup), MenuTypeA2300.TEMPSetup);
            yield return new MenuConfigA2300("DCM Setup", typeof(ViewA2300DCMSetupVer2), MenuTypeA2300.DCMSetup);
            yield return new MenuConfigA2300("DCM Energy Level", typeof(ViewA2300DCMBackup), MenuTypeA2300.DCMBackup);
            // There are two GW entries with different views and menu values: this flow view uses
            // SingleIPAddr, and the raw-level view below uses AdministratorAbove.
            yield return new MenuConfigA2300("GW Setup", typeof(ViewA2300GWSetupFlow), MenuTypeA2300.GWSetupAlter, MenuOption.SingleIPAddr);
            yield return new MenuConfigA2300("GW Setup [Raw Level]", typeof(ViewA2300GWSetup), MenuTypeA2300.GWSetup, MenuOption.AdministratorAbove);
            yield return new MenuConfigA2300("User Defined Expression", typeof(ViewA2300UserExprSetup), MenuTypeA2300.UserDefinedExprConfig, MenuOption.AdministratorAbove);
            // This entry is separate from "TEMPS Setup": it has its own view type and its own
            // TEMPNewSetup value, and it is placed last in the group.
            yield return new MenuConfigA2300("TEMP Setup", typeof(ViewA2300TEMPNewSetup), MenuTypeA2300.TEMPNewSetup);

            // Control
            yield return new MenuConfigA2300("Control", MenuTypeA2300.TopControl);
            // This is the only entry that carries CanPopupFixed. It combines that flag with
            // FixedHeight and three role flags.
            yield return new MenuConfigA2300("Measurement Control", typeof(ViewA2300MeasurementControl), MenuTypeA2300.MeasurementControl, MenuOption.FixedHeight | MenuOption.CanPopupFixed | MenuOption.Administrator | MenuOption.Distributor | MenuOption.Developer);
            yield return new MenuConfigA2300("DI/DO Control [A2300]", typeof(ViewA2300DIDOControl), MenuTypeA2300.DIDOControl, MenuOption.FixedHeight);
            // Uses the single DistributorAbove flag rather than listing individual role flags.
            yield return new MenuConfigA2300("DO Control [A2350]", typeof(ViewA2300DOControl), MenuTypeA2300.SubunitControl, MenuOption.DistributorAbove);
            yield return new MenuConfigA2300("DCM Control [A2350]", typeof(ViewA2300DCMControl), MenuTypeA2300.DCMControl);
            yield return new MenuConfigA2300("UI Control [A2350]", typeof(ViewA2300UIControl), MenuTypeA2300.UIControl, MenuOption.FixedHeight | MenuOption.Developer);
            yield return new MenuConfigA2300("System Reboot Control", typeof(ViewA2300SystemResetControl), MenuTypeA2300.SystemResetControl, MenuOption.FixedHeight | MenuOption.Developer);
            yield return new MenuConfigA2300("Event Alarm Clear", typeof(ViewA2300EventDisplayClear), MenuTypeA2300.EventDisplayClear, MenuOption.FixedHeight | MenuOption.Distributor | MenuOption.Developer);
            yield return new MenuConfigA2300("Event Data Clear", typeof(ViewA2300EventMeasurementClear), MenuTypeA2300.EventDataClear, MenuOption.FixedHeight | MenuOption.Developer);
            yield return new MenuConfigA2300("Developer Mode Control", typeof(ViewA2300DevMode), MenuTypeA2300.DevMode, MenuOption.FixedHeight | MenuOption.Developer);

            // Information
            yield return new MenuConfigA2300("Information", MenuTypeA2300.TopInformation);
            yield return new MenuConfigA2300("System Information", typeof(ViewA2300SystemInfo), MenuTypeA2300.SystemInfo, MenuOption.FixedHeight);
            yield return new MenuConfigA2300("A2350 Information", typeof(ViewA2300ModuleInfo), MenuTypeA2300.SubunitInfo, MenuOption.SingleIPAddr);
            yield return new MenuConfigA2300("Ring Diagram", typeof(ViewA2300RingDiagram), MenuTypeA2300.RingDiagram, MenuOption.SingleIPAddr);
            // Final entry; the iterator ends here, and any extension entries are added later by
            // the initializer.
            yield return new MenuConfigA2300("Random MAC Addr. Info.", typeof(ViewA2300RandomMacInfo), MenuTypeA2300.RandomMacInfo, MenuOption.Developer);
        }
    }

    #endregion
}
