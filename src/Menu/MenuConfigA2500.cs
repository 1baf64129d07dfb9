/*
 * Defines the A2500 menu as a flat, ordered sequence of entries, each pairing a display title and
 * a MenuTypeA2500 identifier with an optional view type and MenuOption flags. The two shorter
 * constructors chain into the four-argument one, which sets every property, so each entry starts
 * expanded and with ParentMenu set to None. GetA2500Menu is a lazy iterator that yields one header
 * entry with no view type and then the entries listed under it, section by section. The braces
 * inside the iterator are plain statement blocks and store no hierarchy, so the grouping exists
 * only in the yield order.
 */
using System;
using System.Collections.Generic;

namespace LanvoNix.Menu
{
    /// <summary>
    ///  Accura2500 메뉴 구성
    /// </summary>
    public class MenuConfigA2500 : AMenuConfig<MenuTypeA2500>
    {
        /// <summary>
        /// Menu configuration for A2500
        /// </summary>
        /// <param name="title">Title name</param>
        /// <param name="menuName">Menu Type-Name</param>
        public MenuConfigA2500(string title, MenuTypeA2500 menuName)
            : this(title, null, menuName, MenuOption.None)
        {
        }


        /// <summary>
        ///  Menu configuration for A2500
        /// </summary>
        /// <param name="title">Title name</param>
        /// <param name="type">Control (View, Screen)</param>
        /// <param name="menuName">Menu Type-Name</param>
        public MenuConfigA2500(string title, Type type, MenuTypeA2500 menuName)
            : this(title, type, menuName, MenuOption.None)
        {
        }


        /// <summary>
        ///  Menu configuration for A2500
        /// </summary>
        /// <param name="title">Title name</param>
        /// <param name="type">Control (View, Screen)</param>
        /// <param name="menuName">Menu Type-Name</param>
        /// <param name="options">Menu options</param>
        public MenuConfigA2500(string title, Type type, MenuTypeA2500 menuName, MenuOption options)
        {
            // All four inputs are stored as given, with no null or range checks, so a null title
            // or a null type is kept as it is. The chained constructors pass null for the type and
            // MenuOption.None for the options when the caller leaves them out.
            Title = title;
            Control = type;
            Menu = menuName;
            Options = options;
            //
            IsCollapsed = false;
            // No constructor takes a parent argument, so every entry built here keeps ParentMenu
            // at None and starts with IsCollapsed false.
            ParentMenu = MenuTypeA2500.None;
        }
        

        /// <summary>
        /// Because this is an iterator, nothing runs until the result is enumerated. Each
        /// enumeration builds new MenuConfigA2500 objects, and stopping early builds only the
        /// entries read so far. The order of the yield statements is the display order and also
        /// sets which section each entry falls under, so moving a line moves the entry into another
        /// section.
        /// </summary>
        public static IEnumerable<MenuConfigA2500> GetA2500Menu()
        {
            // Section headers use the two-argument constructor, so Control is null and Options is
            // MenuOption.None. This header entry separates the measurement and event views that
            // follow from the Information section.
            yield return new MenuConfigA2500("Measurement", MenuTypeA2500.TopMeasure);
            {
                // The typeof expression only records the view's Type and creates no view object.
                // Creating the control from that Type is left to whatever code reads Control.
                yield return new MenuConfigA2500("Module Chain View", typeof(View.A2500.ModuleChain.ModuleChainDiagram), MenuTypeA2500.ModuleChain);
                // MenuOption values are joined with bitwise OR elsewhere in this list, so they act
                // as bit flags. This entry sets only Developer, while neighbouring entries carry
                // no flags at all.
                yield return new MenuConfigA2500("Module Status View", typeof(View.A2500.ModuleStatus.StatusView), MenuTypeA2500.ModuleStatus, MenuOption.Developer);

                yield return new MenuConfigA2500("Measured Data", typeof(View.A2500.Measure.MeasView), MenuTypeA2500.MeasuredData);
                yield return new MenuConfigA2500("\u2009― Recorder", typeof(View.A2500.Measure.Recorder.MeasRecorder), MenuTypeA2500.MeasuredDataRecorder, MenuOption.FixedHeight);
                yield return new MenuConfigA2500("Measured Data [Max/Min]", typeof(View.A2500.Measure.Peak.MeasViewPeak), MenuTypeA2500.MeasuredDataPeak);
                
                yield return new MenuConfigA2500("Abbreviation Data", typeof(View.A2500.Measure.Abbr.AbbrView), MenuTypeA2500.AbbreviatedData);

                yield return new MenuConfigA2500("\u2009― DI Fault Data", typeof(View.A2500.Fault.ViewFaultDInput), MenuTypeA2500.FaultDInput);
                yield return new MenuConfigA2500("\u2009― Leakage Event Data", typeof(View.A2500.Fault.ViewFaultLeakage), MenuTypeA2500.FaultLeakage);
                
                yield return new MenuConfigA2500("Phasor", typeof(View.A2500.Measure.TrendPhasorView), MenuTypeA2500.PhasorData);
                yield return new MenuConfigA2500("Harmonics", typeof(View.A2500.Measure.TrendHarmonicsView), MenuTypeA2500.HarmonicsData);
                yield return new MenuConfigA2500("Waveform", typeof(View.A2500.Measure.TrendWaveformView), MenuTypeA2500.WaveformData);
                // Flags combine by OR, so this entry carries both FixedHeight and Developer. Its
                // identifier is MeasuredDataRecorder2, which keeps it apart from the earlier
                // Recorder entry even though both sit under measurement views.
                yield return new MenuConfigA2500("\u2009― Recorder Waveform", typeof(View.A2500.Measure.Recorder.MeasWaveformRecorderV3), MenuTypeA2500.MeasuredDataRecorder2, MenuOption.FixedHeight | MenuOption.Developer);

                yield return new MenuConfigA2500("Measurement Events", typeof(View.A2500.Event.EventMeasurementView), MenuTypeA2500.MainEvent);
                yield return new MenuConfigA2500("Power Quality Events", typeof(View.A2500.Event.EventPowerQualityViewV2), MenuTypeA2500.MainPQEvent);
                yield return new MenuConfigA2500("\u2009― PQ Curves", typeof(View.A2500.Event.PQCurveView), MenuTypeA2500.PQCurveData);
                yield return new MenuConfigA2500("System Events", typeof(View.A2500.Event.EventSystemView), MenuTypeA2500.MainSystemLog);
            }

            // This header starts the information group. It uses the same header form as the
            // others: null Control and no options.
            yield return new MenuConfigA2500("Information", MenuTypeA2500.TopInfo);
            {
                // This is the first entry in the file to use FixedHeight without any other flag.
                // Other information entries here have either no flags or only Developer.
                yield return new MenuConfigA2500("Accura 2500M/D", typeof(View.A2500.Main.MainInfoView), MenuTypeA2500.MainInfo, MenuOption.FixedHeight);
                yield return new MenuConfigA2500("Accura 2550", typeof(View.A2500.Module.UnitInfoTable), MenuTypeA2500.UnitInfo);
                yield return new MenuConfigA2500("Ring Diagram", typeof(View.A2500.Main.MainRstpRingDiagramView), MenuTypeA2500.RstpDiagram);
                yield return new MenuConfigA2500("Production Data", typeof(View.A2500.Production.ProdCalibTable), MenuTypeA2500.ProdInfo, MenuOption.Developer);
            }

            // This header starts the main-unit setup entries. Most of them combine FixedHeight
            // with CanPopupFixed.
            yield return new MenuConfigA2500("Setup [Main]", MenuTypeA2500.TopSetup);
            {
                // Every entry in this section except Custom Expression carries CanPopupFixed.
                // Custom Event sets it without FixedHeight, and Data Backup sets FixedHeight
                // without it.
                yield return new MenuConfigA2500("Measurement", typeof(View.A2500.Main.MainMeasurementSetupView), MenuTypeA2500.MainMeasurementSetup, MenuOption.FixedHeight | MenuOption.CanPopupFixed);
                yield return new MenuConfigA2500("\u2009― Aggregation", typeof(View.A2500.Main.MainAggregationSetupView), MenuTypeA2500.MainAggregationSetup, MenuOption.FixedHeight | MenuOption.CanPopupFixed | MenuOption.Developer);
                yield return new MenuConfigA2500("Event", typeof(View.A2500.Main.MainEventSetupView), MenuTypeA2500.MainEventSetup, MenuOption.FixedHeight | MenuOption.CanPopupFixed);
                yield return new MenuConfigA2500("\u2009― Custom Event", typeof(View.A2500.Custom.CustomEventSetupTable), MenuTypeA2500.CustomEventSetup, MenuOption.CanPopupFixed);

                yield return new MenuConfigA2500("Network", typeof(View.A2500.Main.MainNetworkSetupView), MenuTypeA2500.MainNetworkSetup, MenuOption.FixedHeight | MenuOption.CanPopupFixed);
                yield return new MenuConfigA2500("Device", typeof(View.A2500.Main.MainDeviceSetupView), MenuTypeA2500.MainDeviceSetup, MenuOption.FixedHeight | MenuOption.CanPopupFixed | MenuOption.Developer);
                yield return new MenuConfigA2500("Control", typeof(View.A2500.Main.MainControlSetupView), MenuTypeA2500.MainControlSetup, MenuOption.FixedHeight | MenuOption.CanPopupFixed);
                
                yield return new MenuConfigA2500("System", typeof(View.A2500.Main.MainSystemSetupView), MenuTypeA2500.MainSystemSetup, MenuOption.FixedHeight | MenuOption.CanPopupFixed);
                yield return new MenuConfigA2500("\u2009― System Time", typeof(View.A2500.Main.MainTimeSetupView), MenuTypeA2500.MainTimeSetup, MenuOption.FixedHeight | MenuOption.CanPopupFixed);

                // This entry alone uses MenuOption.AdministratorAbove, a separate flag from the
                // Administrator | Distributor | Developer combination used elsewhere. Swapping one
                // for the other changes which flag bits Options holds.
                yield return new MenuConfigA2500("Custom Expression", typeof(View.A2500.Custom.CustomExpressionSetupTable), MenuTypeA2500.CustomExpressionSetup, MenuOption.AdministratorAbove);

                // Here four flags are ORed together into a single Options value: FixedHeight,
                // Administrator, Distributor and Developer.
                yield return new MenuConfigA2500("Data Backup", typeof(View.A2500.DataBackup.DataBackupView), MenuTypeA2500.DataBackup, MenuOption.FixedHeight | MenuOption.Administrator | MenuOption.Distributor | MenuOption.Developer);
            }

            // This header opens the module setup entries. None of them sets FixedHeight.
            yield return new MenuConfigA2500("Setup [Module]", MenuTypeA2500.TopSetupModule);
            {
                // Several entries in this section join CanPopupFixed with the same three role
                // flags shown here.
                yield return new MenuConfigA2500("Module ID", typeof(View.A2500.Module.UnitIDSetupTable), MenuTypeA2500.UnitIDSetup, MenuOption.CanPopupFixed | MenuOption.Administrator | MenuOption.Distributor | MenuOption.Developer);

                yield return new MenuConfigA2500("CM Measurement", typeof(View.A2500.Module.UnitCmMeasRevisedSetupTable), MenuTypeA2500.UnitCmMeasurementSetup, MenuOption.CanPopupFixed);
                yield return new MenuConfigA2500("CM Event", typeof(View.A2500.Module.UnitCmEventSetupTable), MenuTypeA2500.UnitCmEventSetup, MenuOption.CanPopupFixed);
                yield return new MenuConfigA2500("CM I/O", typeof(View.A2500.Module.UnitCmMccbSetupTable), MenuTypeA2500.UnitCmMccbSetup, MenuOption.CanPopupFixed);
                yield return new MenuConfigA2500("CM Energy", typeof(View.A2500.Module.UnitCmEnergySetupTable), MenuTypeA2500.UnitCmEnergySetup, MenuOption.CanPopupFixed);

                yield return new MenuConfigA2500("DCM Measurement", typeof(View.A2500.Module.UnitDcmMeasurementSetupTable), MenuTypeA2500.UnitDcmMeasurementSetup, MenuOption.CanPopupFixed);
                yield return new MenuConfigA2500("DCM Event", typeof(View.A2500.Module.UnitDcmEventSetupTable), MenuTypeA2500.UnitDcmEventSetup, MenuOption.CanPopupFixed);
                yield return new MenuConfigA2500("DCM Digital Output", typeof(View.A2500.Module.UnitDcmDigitalOutputSetupTable), MenuTypeA2500.UnitDcmDigitalOutputSetup, MenuOption.CanPopupFixed);
                yield return new MenuConfigA2500("DCM Energy", typeof(View.A2500.Module.UnitDcmEnergySetupTable), MenuTypeA2500.UnitDcmEnergySetup, MenuOption.CanPopupFixed);

                yield return new MenuConfigA2500("GW[M]", typeof(View.A2500.ModuleSpecial.UnitGwFlowSetupTable), MenuTypeA2500.UnitGwFlowSetup, MenuOption.CanPopupFixed);
                // The sub-item prefix makes this entry appear to belong to the GW[M] entry above
                // it, which uses a view from the ModuleSpecial namespace while this one uses one
                // from Module. That link exists only in the title text and the yield order.
                yield return new MenuConfigA2500("\u2009― GW[M] RS-485", typeof(View.A2500.Module.UnitGwSerialSetupTable), MenuTypeA2500.UnitGwSerialSetup, MenuOption.CanPopupFixed | MenuOption.Administrator | MenuOption.Distributor | MenuOption.Developer);
                yield return new MenuConfigA2500("\u2009― GW[M] Data Block", typeof(View.A2500.Module.UnitGwDataBlockSetupTableV2), MenuTypeA2500.UnitGwDataBlockSetupV2, MenuOption.CanPopupFixed | MenuOption.Administrator | MenuOption.Distributor | MenuOption.Developer);

                yield return new MenuConfigA2500("IO Digital Input", typeof(View.A2500.Module.IO.UnitDIChannelSetupTable), MenuTypeA2500.UnitIODigitalInputSetup, MenuOption.CanPopupFixed);
                yield return new MenuConfigA2500("IO Digital Output", typeof(View.A2500.Module.IO.UnitDOChannelSetupTable), MenuTypeA2500.UnitIODigitalOutputSetup, MenuOption.CanPopupFixed);
                yield return new MenuConfigA2500("IO Analog Input", typeof(View.A2500.Module.IO.UnitAIChannelSetupTable), MenuTypeA2500.UnitIOAnalogInputSetup, MenuOption.CanPopupFixed);
                yield return new MenuConfigA2500("IO RTD Channel", typeof(View.A2500.Module.IO.UnitRtdChannelSetupTable), MenuTypeA2500.UnitIORtdChannelSetup, MenuOption.CanPopupFixed);

                yield return new MenuConfigA2500("MVM Measurement", typeof(View.A2500.Module.UnitMvmMeasSetupTable), MenuTypeA2500.UnitMvmMeasurementSetup, MenuOption.CanPopupFixed);
                yield return new MenuConfigA2500("MVM Event", typeof(View.A2500.Module.UnitMvmEventSetupTable), MenuTypeA2500.UnitMvmEventSetup, MenuOption.CanPopupFixed);

                yield return new MenuConfigA2500("TEMP", typeof(View.A2500.ModuleSpecial.UnitTempWholeSetupTable), MenuTypeA2500.UnitTempWholeSetup, MenuOption.CanPopupFixed);
                yield return new MenuConfigA2500("\u2009― TEMP Interface", typeof(View.A2500.Module.UnitTempInterfaceSetupTable), MenuTypeA2500.UnitTempInterfaceSetup, MenuOption.CanPopupFixed | MenuOption.Administrator | MenuOption.Distributor | MenuOption.Developer);
                yield return new MenuConfigA2500("\u2009― TEMP Event", typeof(View.A2500.Module.UnitTempEventSetupTable), MenuTypeA2500.UnitTempEventSetup, MenuOption.CanPopupFixed | MenuOption.Administrator | MenuOption.Distributor | MenuOption.Developer);
                yield return new MenuConfigA2500("\u2009― TEMP Digital IO", typeof(View.A2500.Module.UnitTempDigitalIOSetupTable), MenuTypeA2500.UnitTempDigitalIOSetup, MenuOption.CanPopupFixed | MenuOption.Administrator | MenuOption.Distributor | MenuOption.Developer);

                yield return new MenuConfigA2500("VOL Measurement", typeof(View.A2500.Module.UnitVolMeasurementSetupTable), MenuTypeA2500.UnitVolMeasurementSetup, MenuOption.CanPopupFixed);

                yield return new MenuConfigA2500("System", typeof(View.A2500.Module.UnitTypicalSystemSetupTable), MenuTypeA2500.UnitSystemSetup, MenuOption.CanPopupFixed);
            }

            // This is the last header, and the iterator ends after its two child entries. An entry
            // added after the closing brace would still be yielded and would still appear to fall
            // under this section by order.
            yield return new MenuConfigA2500("Control [Module]", MenuTypeA2500.TopControlModule);
            {
                yield return new MenuConfigA2500("DC Zero Adjustment", typeof(View.A2500.Module.UnitTypicalAdjustmentControlTable), MenuTypeA2500.UnitCmAdjustControl, MenuOption.CanPopupFixed);
                // This entry's view type sits in the _Develop namespace, and only its options
                // include Developer. Its sibling entry has CanPopupFixed alone.
                yield return new MenuConfigA2500("SAL Digital Output", typeof(View.A2500.Module._Develop.UnitSalControlTable), MenuTypeA2500.UnitSalControl, MenuOption.CanPopupFixed | MenuOption.Developer);
            }
        }
    }
}
