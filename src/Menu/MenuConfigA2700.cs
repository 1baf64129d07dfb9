/*
 * Builds ordered menu definitions for the A2700 device family as two lazily enumerated sequences
 * of MenuConfigA2700 entries. Header entries come from the two-argument constructor and carry no
 * control type and no options. View entries pair a title with a view type, a MenuTypeA2700 value
 * and MenuOption flags. GetA2700Menu_Hull and GetA2700Menu share most entries but differ in their
 * chain, event, information and setup views. Every entry leaves ParentMenu at None and IsCollapsed
 * false, so the only link between a header and the entries after it is their order in the
 * sequence.
 */
using System.Collections.Generic;
using LanvoNix.View.A2700.Common.Chain;
using LanvoNix.View.A2700.Common.Graph;
using LanvoNix.View.A2700.Common.Layout;
using LanvoNix.View.A2700.Common.Measure;
using LanvoNix.View.A2700.Hull.Common.Chain;
using LanvoNix.View.A2700.Hull.Common.Measure;
using LanvoNix.View.A2700.Hull.Info;
using LanvoNix.View.A2700.Hull.Setup;
using LanvoNix.View.A2700.Hull.Summary;
using LanvoNix.View.A2700.Main.Ctrl;
using LanvoNix.View.A2700.Main.Info;
using LanvoNix.View.A2700.Main.Setup;
using LanvoNix.View.A2700.Main.SetupAlter;
using LanvoNix.View.A2700.Main.SetupBackup;
using LanvoNix.View.A2700.Main.UserMap;
using LanvoNix.View.A2700.Summary;
using LanvoNix.View.A2700.Unit.Ctrl;
using LanvoNix.View.A2700.Unit.Info;
using LanvoNix.View.A2700.Unit.Setup;
using LanvoNix.View.A2700.Unit.SetupBackup;

namespace LanvoNix.Menu
{
    /// <summary>
    /// One menu entry for the A2700 family, specialised over MenuTypeA2700. Its state lives in the
    /// base properties Title, Control, Menu, Options, IsCollapsed and ParentMenu, which both
    /// constructors fill. Unlike the A2750LM counterpart, the constructor here never assigns
    /// IsFavorite, so that value is whatever the base class gives it.
    /// </summary>
    public class MenuConfigA2700 : AMenuConfig<MenuTypeA2700>
    {
        /// <summary>
        /// Iterator method, so nothing is built until the caller enumerates, and every enumeration
        /// runs the body again and yields fresh instances; changing IsCollapsed on one pass's
        /// objects does not affect another pass. Compared with GetA2700Menu, this list swaps the LC
        /// chain view for the A2750IO one and uses EventMeasureViewHull. It adds a "Data [Local
        /// Control Unit]" section and a closing "Setup [Local Control Unit]" section. It drops the
        /// Event Record Viewer, the LCG/LC/INV information views, the Data Backup and serial number
        /// entries, DC-RS485 Setup and DCH Detail Type Setup.
        /// </summary>
        public static IEnumerable<MenuConfigA2700> GetA2700Menu_Hull()
        {
            // Header entry: the short constructor sets Control to null and Options to
            // MenuOption.None, and the entries that follow up to the next header make up this
            // section.
            yield return new MenuConfigA2700("Measurement", MenuTypeA2700.TopMeasurementData);
            // View entries name their view through typeof, so the reference is checked when
            // compiled; renaming or moving a view class breaks this line rather than failing when
            // the list is read.
            yield return new MenuConfigA2700("MCC View", typeof(ViewLayoutMixed), MenuTypeA2700.LayoutMixed, MenuOption.SingleIPAddr);
            // Options is a flags value, so several MenuOption members combine with the bitwise OR.
            // In this list only the two chain views add CanPopupSizable.
            yield return new MenuConfigA2700("Chain View [A2750PC]", typeof(UnitPcRingDiagram), MenuTypeA2700.ChainViewP, MenuOption.SingleIPAddr | MenuOption.CanPopupSizable);
            // This A2750IO chain entry, built on LUnitRingDiagram, appears in this list only;
            // GetA2700Menu has an A2750LC chain view built on UnitLcRingDiagram in this position.
            yield return new MenuConfigA2700("Chain View [A2750IO]", typeof(LUnitRingDiagram), MenuTypeA2700.ChainViewLIO, MenuOption.SingleIPAddr | MenuOption.CanPopupSizable);
            yield return new MenuConfigA2700("Summary - Measurement", typeof(SumMeasView), MenuTypeA2700.SummaryMeasure, MenuOption.SingleIPAddr);
            yield return new MenuConfigA2700("Summary - Events", typeof(SumEventView), MenuTypeA2700.SummaryEvents, MenuOption.SingleIPAddr);
            yield return new MenuConfigA2700("Summary - Motor", typeof(SumMotorView), MenuTypeA2700.SummaryMotor, MenuOption.SingleIPAddr);
            yield return new MenuConfigA2700("Measured Data", typeof(MeasureBaseView), MenuTypeA2700.MeasureData, MenuOption.SingleIPAddr);
            yield return new MenuConfigA2700("Measured Data [Max/Min]", typeof(MeasurePeakView), MenuTypeA2700.MeasureDataPeak, MenuOption.SingleIPAddr);
            yield return new MenuConfigA2700("Super Capacitor Data", typeof(SupercapView), MenuTypeA2700.MeasureSupercap, MenuOption.SingleIPAddr);
            // Same title and MenuTypeA2700.EventDataMeasure value as in GetA2700Menu but a
            // different view type, EventMeasureViewHull. The menu value alone therefore does not
            // fix which control is used; it depends on which list supplied the entry.
            yield return new MenuConfigA2700("Measurement Event Data", typeof(EventMeasureViewHull), MenuTypeA2700.EventDataMeasure, MenuOption.SingleIPAddr);
            yield return new MenuConfigA2700("Phasor Data", typeof(ViewPhasor), MenuTypeA2700.MainPhasor, MenuOption.SingleIPAddr);
            yield return new MenuConfigA2700("Harmonics Data", typeof(ViewHarmonics), MenuTypeA2700.MainHarmonics, MenuOption.SingleIPAddr);
            yield return new MenuConfigA2700("Waveform Data", typeof(ViewWaveform), MenuTypeA2700.MainWaveform, MenuOption.SingleIPAddr);
            yield return new MenuConfigA2700("System Event Data", typeof(EventSystemView), MenuTypeA2700.EventDataSystem, MenuOption.SingleIPAddr);
            // Section found only in this list, grouping the summary status, summary control and
            // A2750LM event views.
            yield return new MenuConfigA2700("Data [Local Control Unit]", MenuTypeA2700.TopDataHull);
            yield return new MenuConfigA2700("Summary - Status", typeof(SumStatusView), MenuTypeA2700.SummaryLStatus, MenuOption.SingleIPAddr);
            yield return new MenuConfigA2700("Summary - Control", typeof(SumControlView), MenuTypeA2700.SummaryLControl, MenuOption.SingleIPAddr);
            yield return new MenuConfigA2700("A2750LM Event Data", typeof(LEventView), MenuTypeA2700.LEventData, MenuOption.SingleIPAddr);
            yield return new MenuConfigA2700("Information", MenuTypeA2700.TopInformation);
            // Information entries mix options: the whole-device views use FixedHeight, while the
            // unit-level views use SingleIPAddr.
            yield return new MenuConfigA2700("A2700M/D Information", typeof(MainInfoViewMD), MenuTypeA2700.MainInfoMD, MenuOption.FixedHeight);
            yield return new MenuConfigA2700("A2750PC/DC Information", typeof(UnitInfoViewPDP2), MenuTypeA2700.UnitInfoPD, MenuOption.SingleIPAddr);
            yield return new MenuConfigA2700("A2750LM/LD Information", typeof(LMainInfoViewWhole), MenuTypeA2700.LMainInfo, MenuOption.FixedHeight);
            yield return new MenuConfigA2700("A2750IO Information", typeof(LUnitInfoViewLIO), MenuTypeA2700.LUnitInfo, MenuOption.SingleIPAddr);
            // Header for incoming-unit setup; every entry until the next header carries
            // FixedHeight, and a few of them add further flags.
            yield return new MenuConfigA2700("Setup [Incoming Unit]", MenuTypeA2700.TopSetupMain);
            // In each list this is the only entry that sets CanPopupFixed, as opposed to
            // CanPopupSizable on the chain views.
            yield return new MenuConfigA2700("Meter Setup", typeof(MainMeterSetupView), MenuTypeA2700.MainMeterSetup, MenuOption.FixedHeight | MenuOption.CanPopupFixed);
            yield return new MenuConfigA2700("Ethernet Setup", typeof(MainEthernetSetupView), MenuTypeA2700.MainEthernetSetup, MenuOption.FixedHeight);
            yield return new MenuConfigA2700("RS-485 Setup", typeof(MainRS485SetupView), MenuTypeA2700.MainRS485Setup, MenuOption.FixedHeight);
            yield return new MenuConfigA2700("Event Setup", typeof(MainEventSetupView), MenuTypeA2700.MainEventSetup, MenuOption.FixedHeight);
            yield return new MenuConfigA2700("User Interface Setup", typeof(MainUISetupView), MenuTypeA2700.MainUISetup, MenuOption.FixedHeight);
            yield return new MenuConfigA2700("Data Clear", typeof(MainDataClearView), MenuTypeA2700.MainDataClear, MenuOption.FixedHeight);
            yield return new MenuConfigA2700("Demand Clear", typeof(MainDemandCtrlView), MenuTypeA2700.MainDemandControl, MenuOption.FixedHeight);
            yield return new MenuConfigA2700("Energy Set", typeof(MainEnergySetupView), MenuTypeA2700.MainEnergySetup, MenuOption.FixedHeight);
            // Developer is OR-ed onto the entry's normal flags rather than replacing them, so the
            // entry keeps FixedHeight as well.
            yield return new MenuConfigA2700("Test Mode Control", typeof(MainTestModeView), MenuTypeA2700.MainTestMode, MenuOption.FixedHeight | MenuOption.Developer);
            yield return new MenuConfigA2700("Description Setup", typeof(MainDescSetupView), MenuTypeA2700.MainDescSetup, MenuOption.FixedHeight);
            yield return new MenuConfigA2700("Timezone Setup", typeof(MainTimeSetupView), MenuTypeA2700.MainTimeSetup, MenuOption.FixedHeight);
            // The leading thin space (U+2009) and horizontal-bar character belong to the title
            // string itself. No option or ParentMenu value marks this entry as nested under
            // Timezone Setup.
            yield return new MenuConfigA2700("\u2009― System Time Setup", typeof(MainSystemTimeSetupView), MenuTypeA2700.MainTimeSetupV2, MenuOption.FixedHeight);
            yield return new MenuConfigA2700("NTP Setup", typeof(MainNtpSetupView), MenuTypeA2700.MainNtpSetup, MenuOption.FixedHeight);
            yield return new MenuConfigA2700("Control Logic Setup", typeof(MainControlLogicView), MenuTypeA2700.MainControlLogic, MenuOption.FixedHeight);
            yield return new MenuConfigA2700("S7 Client Setup", typeof(MainS7SetupView), MenuTypeA2700.MainClientS7Setup, MenuOption.FixedHeight | MenuOption.Developer);
            yield return new MenuConfigA2700("Modbus Client Setup", typeof(MainModbusSetupView), MenuTypeA2700.MainClientModbusSetup, MenuOption.FixedHeight | MenuOption.Developer);
            yield return new MenuConfigA2700("RSTP Setup", typeof(MainRstpSetupView), MenuTypeA2700.MainRstpSetup, MenuOption.FixedHeight | MenuOption.Developer);
            yield return new MenuConfigA2700("Telnet Setup", typeof(MainTelnetSetupView), MenuTypeA2700.MainTelnetSetup, MenuOption.FixedHeight | MenuOption.Developer);
            // Redundancy and user-map setup carry three flags at once, FixedHeight, SingleIPAddr
            // and Developer, unlike the other incoming-unit setups, which do not set SingleIPAddr.
            yield return new MenuConfigA2700("Redundancy Setup", typeof(MainRedundancySetupView), MenuTypeA2700.MainRedundancySetup, MenuOption.FixedHeight | MenuOption.SingleIPAddr | MenuOption.Developer);
            yield return new MenuConfigA2700("User Defined Map Setup", typeof(MainUserMapSetupView), MenuTypeA2700.MainUserMapSetup, MenuOption.FixedHeight | MenuOption.SingleIPAddr | MenuOption.Developer);
            // Motor-unit section: several titles here ("Meter Setup", "Data Clear", "Energy Set"
            // and others) repeat titles from the incoming-unit section. Titles are not unique, and
            // only the MenuTypeA2700 value and view type tell these entries apart.
            yield return new MenuConfigA2700("Setup [Motor Unit]", MenuTypeA2700.TopSetupUnit);
            yield return new MenuConfigA2700("Meter Setup", typeof(UnitMeterView), MenuTypeA2700.UnitMeterSetup, MenuOption.SingleIPAddr);
            yield return new MenuConfigA2700("Protection Setup", typeof(UnitProtectionView), MenuTypeA2700.UnitProtectionSetup, MenuOption.SingleIPAddr);
            yield return new MenuConfigA2700("Control Setup", typeof(UnitMotorCtrlView), MenuTypeA2700.UnitMotorControlSetup, MenuOption.SingleIPAddr);
            yield return new MenuConfigA2700("Digital IO Setup", typeof(UnitDIOView), MenuTypeA2700.UnitDIOSetup, MenuOption.SingleIPAddr);
            yield return new MenuConfigA2700("User Interface Setup", typeof(UnitUIView), MenuTypeA2700.UnitUISetup, MenuOption.SingleIPAddr);
            yield return new MenuConfigA2700("Data Clear", typeof(UnitDataClearView), MenuTypeA2700.UnitDataClear, MenuOption.SingleIPAddr);
            yield return new MenuConfigA2700("Energy Set", typeof(ViewUnitEnergySetup), MenuTypeA2700.UnitEnergySetup, MenuOption.SingleIPAddr);
            yield return new MenuConfigA2700("Operation Limit Setup", typeof(UnitMotorOperLimitView), MenuTypeA2700.UnitMotorOperLimitSetup, MenuOption.SingleIPAddr);
            yield return new MenuConfigA2700("Test Mode Control", typeof(UnitTestModeView), MenuTypeA2700.UnitTestMode, MenuOption.SingleIPAddr | MenuOption.Developer);
            yield return new MenuConfigA2700("Description Setup", typeof(UnitDescView), MenuTypeA2700.UnitDescSetup, MenuOption.SingleIPAddr);
            yield return new MenuConfigA2700("System Setup", typeof(UnitSystemView), MenuTypeA2700.UnitSystemSetup, MenuOption.SingleIPAddr);
            // Last section of this list; its setup views use FixedHeight like the incoming-unit
            // ones, not SingleIPAddr like the motor-unit ones.
            yield return new MenuConfigA2700("Setup [Local Control Unit]", MenuTypeA2700.TopSetupHull);
            yield return new MenuConfigA2700("A2750LM Setup", typeof(LMainSystemSetupView), MenuTypeA2700.LMainSystemSetup, MenuOption.FixedHeight);
            yield return new MenuConfigA2700("RS-485 Setup", typeof(LMainRS485SetupView), MenuTypeA2700.LMainRS485Setup, MenuOption.FixedHeight);
            yield return new MenuConfigA2700("Event Setup", typeof(LMainEventSetupView), MenuTypeA2700.LMainEventSetup, MenuOption.FixedHeight);
            yield return new MenuConfigA2700("User Interface Setup", typeof(LMainUISetupView), MenuTypeA2700.LMainUISetup, MenuOption.FixedHeight);
        }

        /// <summary>
        /// Delegates to the four-argument constructor with a null control type and MenuOption.None,
        /// which is how section headers are made.
        /// </summary>
        public MenuConfigA2700(string title, MenuTypeA2700 menuName) : this(title, null, menuName, MenuOption.None) { }

        /// <summary>
        /// Stores the arguments exactly as given with no checks, so a null title, a null type or
        /// any combination of flags passes through unchanged. IsCollapsed starts false and
        /// ParentMenu starts at None for every entry.
        /// </summary>
        public MenuConfigA2700(string title, System.Type type, MenuTypeA2700 menuName, MenuOption options)
        {
            this.Title = title;
            this.Control = type;
            this.Menu = menuName;
            this.Options = options;
            this.IsCollapsed = false;
            this.ParentMenu = MenuTypeA2700.None;
        }

        /// <summary>
        /// Iterator method with the same lazy, re-run-per-enumeration behaviour as
        /// GetA2700Menu_Hull. This list adds the LC chain view, the Event Record Viewer, the LCG,
        /// LC and INV information views, and the DC-RS485 setup. It also adds developer-only
        /// backup, serial number and DCH type entries.
        /// </summary>
        public static IEnumerable<MenuConfigA2700> GetA2700Menu()
        {
            yield return new MenuConfigA2700("Measurement", MenuTypeA2700.TopMeasurementData);
            yield return new MenuConfigA2700("MCC View", typeof(ViewLayoutMixed), MenuTypeA2700.LayoutMixed, MenuOption.SingleIPAddr);
            yield return new MenuConfigA2700("Chain View [A2750PC]", typeof(UnitPcRingDiagram), MenuTypeA2700.ChainViewP, MenuOption.SingleIPAddr | MenuOption.CanPopupSizable);
            // LC chain view in the slot where GetA2700Menu_Hull lists the A2750IO chain view; it
            // keeps the same SingleIPAddr and CanPopupSizable flags.
            yield return new MenuConfigA2700("Chain View [A2750LC]", typeof(UnitLcRingDiagram), MenuTypeA2700.ChainViewLC, MenuOption.SingleIPAddr | MenuOption.CanPopupSizable);
            yield return new MenuConfigA2700("Summary - Measurement", typeof(SumMeasView), MenuTypeA2700.SummaryMeasure, MenuOption.SingleIPAddr);
            yield return new MenuConfigA2700("Summary - Events", typeof(SumEventView), MenuTypeA2700.SummaryEvents, MenuOption.SingleIPAddr);
            yield return new MenuConfigA2700("Summary - Motor", typeof(SumMotorView), MenuTypeA2700.SummaryMotor, MenuOption.SingleIPAddr);
            yield return new MenuConfigA2700("Measured Data", typeof(MeasureBaseView), MenuTypeA2700.MeasureData, MenuOption.SingleIPAddr);
            yield return new MenuConfigA2700("Measured Data [Max/Min]", typeof(MeasurePeakView), MenuTypeA2700.MeasureDataPeak, MenuOption.SingleIPAddr);
            yield return new MenuConfigA2700("Super Capacitor Data", typeof(SupercapView), MenuTypeA2700.MeasureSupercap, MenuOption.SingleIPAddr);
            // Uses EventMeasureView here, whereas GetA2700Menu_Hull maps the same menu value to
            // EventMeasureViewHull.
            yield return new MenuConfigA2700("Measurement Event Data", typeof(EventMeasureView), MenuTypeA2700.EventDataMeasure, MenuOption.SingleIPAddr);
            // Only list with this entry; it sits next to the regular measurement event view under
            // its own EventDataMeasureAlter value.
            yield return new MenuConfigA2700("Event Record Viewer", typeof(EventMeasureViewAlter), MenuTypeA2700.EventDataMeasureAlter, MenuOption.SingleIPAddr);
            yield return new MenuConfigA2700("Phasor Data", typeof(ViewPhasor), MenuTypeA2700.MainPhasor, MenuOption.SingleIPAddr);
            yield return new MenuConfigA2700("Harmonics Data", typeof(ViewHarmonics), MenuTypeA2700.MainHarmonics, MenuOption.SingleIPAddr);
            yield return new MenuConfigA2700("Waveform Data", typeof(ViewWaveform), MenuTypeA2700.MainWaveform, MenuOption.SingleIPAddr);
            yield return new MenuConfigA2700("System Event Data", typeof(EventSystemView), MenuTypeA2700.EventDataSystem, MenuOption.SingleIPAddr);
            yield return new MenuConfigA2700("Information", MenuTypeA2700.TopInformation);
            yield return new MenuConfigA2700("A2700M/D Information", typeof(MainInfoViewMD), MenuTypeA2700.MainInfoMD, MenuOption.FixedHeight);
            // Information views appear only in this list; the LCG view is a whole-device view and
            // takes FixedHeight like the A2700M/D entry above it.
            yield return new MenuConfigA2700("A2750LCG Information", typeof(MainInfoViewLCG), MenuTypeA2700.MainInfoLCG, MenuOption.FixedHeight);
            yield return new MenuConfigA2700("A2750PC/DC Information", typeof(UnitInfoViewPDP2), MenuTypeA2700.UnitInfoPD, MenuOption.SingleIPAddr);
            yield return new MenuConfigA2700("A2750LC Information", typeof(UnitInfoViewLC), MenuTypeA2700.UnitInfoLC, MenuOption.SingleIPAddr);
            yield return new MenuConfigA2700("A2750INV/VOL Information", typeof(UnitInfoViewINV), MenuTypeA2700.UnitInfoINV, MenuOption.SingleIPAddr);
            yield return new MenuConfigA2700("Setup [Incoming Unit]", MenuTypeA2700.TopSetupMain);
            yield return new MenuConfigA2700("Meter Setup", typeof(MainMeterSetupView), MenuTypeA2700.MainMeterSetup, MenuOption.FixedHeight | MenuOption.CanPopupFixed);
            yield return new MenuConfigA2700("Ethernet Setup", typeof(MainEthernetSetupView), MenuTypeA2700.MainEthernetSetup, MenuOption.FixedHeight);
            yield return new MenuConfigA2700("RS-485 Setup", typeof(MainRS485SetupView), MenuTypeA2700.MainRS485Setup, MenuOption.FixedHeight);
            yield return new MenuConfigA2700("Event Setup", typeof(MainEventSetupView), MenuTypeA2700.MainEventSetup, MenuOption.FixedHeight);
            yield return new MenuConfigA2700("User Interface Setup", typeof(MainUISetupView), MenuTypeA2700.MainUISetup, MenuOption.FixedHeight);
            yield return new MenuConfigA2700("Data Clear", typeof(MainDataClearView), MenuTypeA2700.MainDataClear, MenuOption.FixedHeight);
            yield return new MenuConfigA2700("Demand Clear", typeof(MainDemandCtrlView), MenuTypeA2700.MainDemandControl, MenuOption.FixedHeight);
            yield return new MenuConfigA2700("Energy Set", typeof(MainEnergySetupView), MenuTypeA2700.MainEnergySetup, MenuOption.FixedHeight);
            yield return new MenuConfigA2700("Test Mode Control", typeof(MainTestModeView), MenuTypeA2700.MainTestMode, MenuOption.FixedHeight | MenuOption.Developer);
            yield return new MenuConfigA2700("Description Setup", typeof(MainDescSetupView), MenuTypeA2700.MainDescSetup, MenuOption.FixedHeight);
            yield return new MenuConfigA2700("Timezone Setup", typeof(MainTimeSetupView), MenuTypeA2700.MainTimeSetup, MenuOption.FixedHeight);
            yield return new MenuConfigA2700("\u2009― System Time Setup", typeof(MainSystemTimeSetupView), MenuTypeA2700.MainTimeSetupV2, MenuOption.FixedHeight);
            yield return new MenuConfigA2700("NTP Setup", typeof(MainNtpSetupView), MenuTypeA2700.MainNtpSetup, MenuOption.FixedHeight);
            yield return new MenuConfigA2700("Control Logic Setup", typeof(MainControlLogicView), MenuTypeA2700.MainControlLogic, MenuOption.FixedHeight);
            yield return new MenuConfigA2700("S7 Client Setup", typeof(MainS7SetupView), MenuTypeA2700.MainClientS7Setup, MenuOption.FixedHeight | MenuOption.Developer);
            yield return new MenuConfigA2700("Modbus Client Setup", typeof(MainModbusSetupView), MenuTypeA2700.MainClientModbusSetup, MenuOption.FixedHeight | MenuOption.Developer);
            yield return new MenuConfigA2700("RSTP Setup", typeof(MainRstpSetupView), MenuTypeA2700.MainRstpSetup, MenuOption.FixedHeight | MenuOption.Developer);
            yield return new MenuConfigA2700("Telnet Setup", typeof(MainTelnetSetupView), MenuTypeA2700.MainTelnetSetup, MenuOption.FixedHeight | MenuOption.Developer);
            // Data Backup exists in both setup sections of this list, each with its own view type
            // and menu value, and both are marked Developer.
            yield return new MenuConfigA2700("Data Backup", typeof(MainSetupDataBackupView), MenuTypeA2700.MainSetupBackup, MenuOption.FixedHeight | MenuOption.SingleIPAddr | MenuOption.Developer);
            yield return new MenuConfigA2700("Redundancy Setup", typeof(MainRedundancySetupView), MenuTypeA2700.MainRedundancySetup, MenuOption.FixedHeight | MenuOption.SingleIPAddr | MenuOption.Developer);
            yield return new MenuConfigA2700("User Defined Map Setup", typeof(MainUserMapSetupView), MenuTypeA2700.MainUserMapSetup, MenuOption.FixedHeight | MenuOption.SingleIPAddr | MenuOption.Developer);
            // Developer-only serial number setup, added after the user-map entry and before the
            // motor-unit header.
            yield return new MenuConfigA2700("M/D/LCG Serial Number", typeof(MainSNSetupView), MenuTypeA2700.MainSNSetup, MenuOption.FixedHeight | MenuOption.Developer);

            // The blank line above has no effect; this header starts the motor-unit section
            // exactly as in GetA2700Menu_Hull.
            yield return new MenuConfigA2700("Setup [Motor Unit]", MenuTypeA2700.TopSetupUnit);
            yield return new MenuConfigA2700("Meter Setup", typeof(UnitMeterView), MenuTypeA2700.UnitMeterSetup, MenuOption.SingleIPAddr);
            yield return new MenuConfigA2700("Protection Setup", typeof(UnitProtectionView), MenuTypeA2700.UnitProtectionSetup, MenuOption.SingleIPAddr);
            yield return new MenuConfigA2700("Control Setup", typeof(UnitMotorCtrlView), MenuTypeA2700.UnitMotorControlSetup, MenuOption.SingleIPAddr);
            yield return new MenuConfigA2700("Digital IO Setup", typeof(UnitDIOView), MenuTypeA2700.UnitDIOSetup, MenuOption.SingleIPAddr);
            yield return new MenuConfigA2700("User Interface Setup", typeof(UnitUIView), MenuTypeA2700.UnitUISetup, MenuOption.SingleIPAddr);
            yield return new MenuConfigA2700("Data Clear", typeof(UnitDataClearView), MenuTypeA2700.UnitDataClear, MenuOption.SingleIPAddr);
            yield return new MenuConfigA2700("Energy Set", typeof(ViewUnitEnergySetup), MenuTypeA2700.UnitEnergySetup, MenuOption.SingleIPAddr);
            yield return new MenuConfigA2700("Operation Limit Setup", typeof(UnitMotorOperLimitView), MenuTypeA2700.UnitMotorOperLimitSetup, MenuOption.SingleIPAddr);
            // Entry found only in this list; it uses SingleIPAddr like the other motor-unit
            // setups.
            yield return new MenuConfigA2700("DC-RS485 Setup", typeof(UnitDC485View), MenuTypeA2700.UnitDC485Setup, MenuOption.SingleIPAddr);
            yield return new MenuConfigA2700("Test Mode Control", typeof(UnitTestModeView), MenuTypeA2700.UnitTestMode, MenuOption.SingleIPAddr | MenuOption.Developer);
            yield return new MenuConfigA2700("Description Setup", typeof(UnitDescView), MenuTypeA2700.UnitDescSetup, MenuOption.SingleIPAddr);
            yield return new MenuConfigA2700("System Setup", typeof(UnitSystemView), MenuTypeA2700.UnitSystemSetup, MenuOption.SingleIPAddr);
            // From here to the end of the list, every entry is flagged Developer.
            yield return new MenuConfigA2700("Data Backup", typeof(UnitSetupDataBackupView), MenuTypeA2700.UnitSetupBackup, MenuOption.SingleIPAddr | MenuOption.Developer);
            yield return new MenuConfigA2700("PC/DC Serial Number", typeof(UnitSerialViewPD), MenuTypeA2700.UnitSNSetupPD, MenuOption.SingleIPAddr | MenuOption.Developer);
            yield return new MenuConfigA2700("LC Serial Number", typeof(UnitSerialViewLC), MenuTypeA2700.UnitSNSetupLC, MenuOption.SingleIPAddr | MenuOption.Developer);
            // Last entry yielded; enumeration ends after it, and this list has no "Setup [Local
            // Control Unit]" section.
            yield return new MenuConfigA2700("DCH Detail Type Setup", typeof(UnitTypeViewDCH), MenuTypeA2700.UnitTypeSetupDCH, MenuOption.SingleIPAddr | MenuOption.Developer);
        }
    }
}
