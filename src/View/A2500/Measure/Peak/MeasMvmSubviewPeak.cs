/*
 * Displays the maximum and minimum peak readings of one measurement module, each with its
 * timestamp, and lets the user switch the control between a full panel and a compact summary
 * panel. The constructor registers one binding per label text, from values held by `_watch` into
 * the multi-labels. `Apply` takes each new peak record, copies the module identity and connection
 * state, updates both title labels and then hands the record to `_watch`. `Shrinking` swaps which
 * panel is shown and raises `ShrinkingChanged`; the title buttons and double-clicks drive it. The
 * constructor must store both panel heights before its first `Shrinking` assignment, because
 * `DoShrink` sizes the control from them.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2500.Measure.Peak
{
    [ToolboxItem(false)]
    public partial class MeasMvmSubviewPeak : UserControl, IMeasSubviewPeak
    {
        /// <summary>
        /// Holds the peak values and timestamps that every binding reads. It is created by the
        /// field initializer, so it already exists when the constructor calls `InitializeBindings`,
        /// and `Apply` refreshes it through `ApplyChanges`.
        /// </summary>
        private readonly MeasMvmWatchPeak _watch = new MeasMvmWatchPeak();

        /// <summary>
        /// Receives `ValidityBits_Diff` of the last MVM record in `Apply`, or 0 when the record is
        /// of another type. The initial value only lasts until the first `Apply`.
        /// </summary>
        private uint _validityBis = 0xffffff;

        /// <summary>
        /// Written by `Apply` from the record, or set to 0xFFFF when the record is not an MVM peak
        /// record.
        /// </summary>
        public ushort ModuleID { get; set; }
        /// <summary>
        /// Fixed at MVM whatever record `Apply` receives; only `ModuleID` and `ModuleVoltage`
        /// follow the data.
        /// </summary>
        public MeasModuleType ModuleType { get { return MeasModuleType.MVM; } }
        /// <summary>
        /// Written by `Apply`; a non-MVM record stores a cast value that may match no named
        /// `VoltageType` member.
        /// </summary>
        public VoltageType ModuleVoltage { get; set; }

        /// <summary>
        /// Reads true until the first `Apply` copies the connection state from the record.
        /// </summary>
        public bool IsConnected { get; private set; } = true;

        /// <summary>
        /// Full-panel height, read once in the constructor so `DoShrink` can restore it after the
        /// control has been resized.
        /// </summary>
        private readonly int _hMain;
        /// <summary>
        /// Summary-panel height, stored the same way and used by `DoShrink` when the control is
        /// shrunk.
        /// </summary>
        private readonly int _hSummary;
        /// <summary>
        /// Backing value for `Shrinking`; `DoShrink` reads it to choose which panel to show.
        /// </summary>
        private bool _shrinking;

        private IContainer components = null;

        /// <summary>
        /// Panel shown when not shrunk; its stored height sets the control height in that state.
        /// </summary>
        private Panel pMain;
        /// <summary>
        /// Title of the full view; `Apply` writes it together with `usTopMin` so both views show
        /// the same text and color.
        /// </summary>
        private UserMenuTitle usTopMax;
        /// <summary>
        /// Panel shown when shrunk, whose stored height sets the control height in that state.
        /// </summary>
        private Panel pSummary;
        private UserMenuTitle usTopMin;
        private UserButtonSide ubMaximize;
        private UserButtonSide ubMinimize;
        private UserButtonSide ubClose;
        private UserButtonSide ubCloseAlter;
        private UserGroupPanel usTitleVdccomVerti;
        private UserLabelQuintupleMulti ulMaxVdccom010509;
        private UserLabelQuintuple uhMaxVdccom010509;
        private UserLabelQuintuple uhMaxVdccom020610;
        private UserLabelQuintupleMulti ulMaxVdccom020610;
        private UserLabelQuintupleMulti ulMaxVdccom030711;
        private UserLabelQuintuple uhMaxVdccom030711;
        private UserLabelQuintuple uhMaxVdccom040812;
        private UserLabelQuintupleMulti ulMaxVdccom040812;
        private UserGroupPanel usTitleVrmsVerti;
        private UserLabelQuintupleMulti ulMaxVrms010509;
        private UserLabelQuintuple uhMaxVrms010509;
        private UserLabelQuintuple uhMaxVrms020610;
        private UserLabelQuintupleMulti ulMaxVrms020610;
        private UserLabelQuintupleMulti ulMaxVrms030711;
        private UserLabelQuintuple uhMaxVrms030711;
        private UserLabelQuintuple uhMaxVrms040812;
        private UserLabelQuintupleMulti ulMaxVrms040812;
        private UserGroupPanel usTitleVdcVerti;
        private UserLabelQuintupleMulti ulMaxVdc010509;
        private UserLabelQuintuple uhMaxVdc010509;
        private UserLabelQuintuple uhMaxVdc020610;
        private UserLabelQuintupleMulti ulMaxVdc020610;
        private UserLabelQuintupleMulti ulMaxVdc030711;
        private UserLabelQuintuple uhMaxVdc030711;
        private UserLabelQuintuple uhMaxVdc040812;
        private UserLabelQuintupleMulti ulMaxVdc040812;
        private UserGroupPanel userGroupPanel2;
        private UserLabelQuintuple uhMaxVdccom131721;
        private UserLabelQuintuple uhMaxVdccom141822;
        private UserLabelQuintuple uhMaxVdccom162024;
        private UserLabelQuintupleMulti ulMaxVdccom141822;
        private UserLabelQuintupleMulti ulMaxVdccom151923;
        private UserLabelQuintuple uhMaxVdccom151923;
        private UserLabelQuintupleMulti ulMaxVdccom131721;
        private UserLabelQuintupleMulti ulMaxVdccom162024;
        private UserGroupPanel userGroupPanel1;
        private UserLabelQuintuple uhMaxVrms131721;
        private UserLabelQuintupleMulti ulMaxVrms141822;
        private UserLabelQuintuple uhMaxVrms141822;
        private UserLabelQuintuple uhMaxVrms162024;
        private UserLabelQuintuple uhMaxVrms151923;
        private UserLabelQuintupleMulti ulMaxVrms131721;
        private UserLabelQuintupleMulti ulMaxVrms162024;
        private UserLabelQuintupleMulti ulMaxVrms151923;
        private UserGroupPanel usTitleAI1;
        private UserLabelQuintuple uhMaxVdc162024;
        private UserLabelQuintuple uhMaxVdc131721;
        private UserLabelQuintupleMulti ulMaxVdc151923;
        private UserLabelQuintuple uhMaxVdc141822;
        private UserLabelQuintupleMulti ulMaxVdc162024;
        private UserLabelQuintupleMulti ulMaxVdc141822;
        private UserLabelQuintuple uhMaxVdc151923;
        private UserLabelQuintupleMulti ulMaxVdc131721;
        private UserGroupPanel userGroupPanel3;
        private UserLabelQuintupleMulti ulMinVrms141822;
        private UserLabelQuintupleMulti ulMinVrms131721;
        private UserLabelQuintupleMulti ulMinVrms162024;
        private UserLabelQuintupleMulti ulMinVrms151923;
        private UserGroupPanel userGroupPanel4;
        private UserLabelQuintupleMulti ulMinVdc151923;
        private UserLabelQuintupleMulti ulMinVdc162024;
        private UserLabelQuintupleMulti ulMinVdc141822;
        private UserLabelQuintupleMulti ulMinVdc131721;
        private UserGroupPanel userGroupPanel5;
        private UserLabelQuintupleMulti ulMinVrms010509;
        private UserLabelQuintupleMulti ulMinVrms020610;
        private UserLabelQuintupleMulti ulMinVrms030711;
        private UserLabelQuintupleMulti ulMinVrms040812;
        private UserGroupPanel userGroupPanel6;
        private UserLabelQuintupleMulti ulMinVdc010509;
        private UserLabelQuintupleMulti ulMinVdc020610;
        private UserLabelQuintupleMulti ulMinVdc030711;
        private UserLabelQuintupleMulti ulMinVdc040812;
        private UserLabelQuintuple uhMinVdc162024;
        private UserLabelQuintuple uhMinVdc131721;
        private UserLabelQuintuple uhMinVdc141822;
        private UserLabelQuintuple uhMinVdc151923;
        private UserLabelQuintuple uhMinVrms131721;
        private UserLabelQuintuple uhMinVrms141822;
        private UserLabelQuintuple uhMinVrms162024;
        private UserLabelQuintuple uhMinVrms151923;
        private UserLabelQuintuple uhMinVrms010509;
        private UserLabelQuintuple uhMinVrms020610;
        private UserLabelQuintuple uhMinVrms030711;
        private UserLabelQuintuple uhMinVrms040812;
        private UserLabelQuintuple uhMinVdc010509;
        private UserLabelQuintuple uhMinVdc020610;
        private UserLabelQuintuple uhMinVdc030711;
        private UserLabelQuintuple uhMinVdc040812;

        /// <summary>
        /// Every assignment runs `DoShrink`, even when the value does not change, so the layout and
        /// the event fire again on repeated sets.
        /// </summary>
        public bool Shrinking
        {
            get { return _shrinking; }
            set
            {
                _shrinking = value;
                DoShrink();
            }
        }

        /// <summary>
        /// Raised at the end of each `DoShrink`. The `?.` call means having no subscriber, as
        /// during construction, is not an error.
        /// </summary>
        public event EventHandler ShrinkingChanged;


        /// <summary>
        /// Builds the controls, wires the bindings, captures the panel heights and then forces the
        /// full view. Moving the height reads after the `Shrinking` assignment would capture sizes
        /// changed by `DoShrink`.
        /// </summary>
        public MeasMvmSubviewPeak()
        {
            InitializeComponent();
            InitializeBindings();
            // Both heights are taken here, before any code sets `Height`, so they keep the panels'
            // initial sizes.
            _hMain = pMain.Height;
            _hSummary = pSummary.Height;
            // Runs `DoShrink` once with the full view, which sets the initial height and docking.
            Shrinking = false;
            // Applies a rounded border with the shared measure constant; this is the last step of
            // construction.
            this.SetStyleRoundedBorder(_ConstantsMeas.Boarder);
        }

        private void InitializeBindings()
        {
            // Each entry ties one multi-label to three channel values and their three timestamps.
            // For example, `ulMaxVdc010509` gets `VDC_01_Max`, `VDC_05_Max` and `VDC_09_Max`, so
            // each label covers channels n, n+4 and n+8 of a block of twelve. There are eight
            // labels each for the VDC max, VDC min, VRms max, VRms min and VDC_Gnd max series, 40
            // entries in all. Every entry passes the same `ValidityBits_Diff` object.
            var set = new[]
            {
                new PeakBinding<XObject, UserLabelQuintupleMulti, XObject, XObject, XObject, XObject, XObject, XObject>(_watch.ValidityBits_Diff, ulMaxVdc010509
                        , _watch.VDC_01_Max, _watch.VDC_05_Max, _watch.VDC_09_Max
                        , _watch.VDC_01_Max_Timestamp, _watch.VDC_05_Max_Timestamp, _watch.VDC_09_Max_Timestamp)
                , new PeakBinding<XObject, UserLabelQuintupleMulti, XObject, XObject, XObject, XObject, XObject, XObject>(_watch.ValidityBits_Diff, ulMaxVdc020610
                        , _watch.VDC_02_Max, _watch.VDC_06_Max, _watch.VDC_10_Max
                        , _watch.VDC_02_Max_Timestamp, _watch.VDC_06_Max_Timestamp, _watch.VDC_10_Max_Timestamp)
                , new PeakBinding<XObject, UserLabelQuintupleMulti, XObject, XObject, XObject, XObject, XObject, XObject>(_watch.ValidityBits_Diff, ulMaxVdc030711
                        , _watch.VDC_03_Max, _watch.VDC_07_Max, _watch.VDC_11_Max
                        , _watch.VDC_03_Max_Timestamp, _watch.VDC_07_Max_Timestamp, _watch.VDC_11_Max_Timestamp)
                , new PeakBinding<XObject, UserLabelQuintupleMulti, XObject, XObject, XObject, XObject, XObject, XObject>(_watch.ValidityBits_Diff, ulMaxVdc040812
                        , _watch.VDC_04_Max, _watch.VDC_08_Max, _watch.VDC_12_Max
                        , _watch.VDC_04_Max_Timestamp, _watch.VDC_08_Max_Timestamp, _watch.VDC_12_Max_Timestamp)
                , new PeakBinding<XObject, UserLabelQuintupleMulti, XObject, XObject, XObject, XObject, XObject, XObject>(_watch.ValidityBits_Diff, ulMaxVdc131721
                        , _watch.VDC_13_Max, _watch.VDC_17_Max, _watch.VDC_21_Max
                        , _watch.VDC_13_Max_Timestamp, _watch.VDC_17_Max_Timestamp, _watch.VDC_21_Max_Timestamp)
                , new PeakBinding<XObject, UserLabelQuintupleMulti, XObject, XObject, XObject, XObject, XObject, XObject>(_watch.ValidityBits_Diff, ulMaxVdc141822
                        , _watch.VDC_14_Max, _watch.VDC_18_Max, _watch.VDC_22_Max
                        , _watch.VDC_14_Max_Timestamp, _watch.VDC_18_Max_Timestamp, _watch.VDC_22_Max_Timestamp)
                , new PeakBinding<XObject, UserLabelQuintupleMulti, XObject, XObject, XObject, XObject, XObject, XObject>(_watch.ValidityBits_Diff, ulMaxVdc151923
                        , _watch.VDC_15_Max, _watch.VDC_19_Max, _watch.VDC_23_Max
                        , _watch.VDC_15_Max_Timestamp, _watch.VDC_19_Max_Timestamp, _watch.VDC_23_Max_Timestamp)
                , new PeakBinding<XObject, UserLabelQuintupleMulti, XObject, XObject, XObject, XObject, XObject, XObject>(_watch.ValidityBits_Diff, ulMaxVdc162024
                        , _watch.VDC_16_Max, _watch.VDC_20_Max, _watch.VDC_24_Max
                        , _watch.VDC_16_Max_Timestamp, _watch.VDC_20_Max_Timestamp, _watch.VDC_24_Max_Timestamp)
                , new PeakBinding<XObject, UserLabelQuintupleMulti, XObject, XObject, XObject, XObject, XObject, XObject>(_watch.ValidityBits_Diff, ulMinVdc010509
                        , _watch.VDC_01_Min, _watch.VDC_05_Min, _watch.VDC_09_Min
                        , _watch.VDC_01_Min_Timestamp, _watch.VDC_05_Min_Timestamp, _watch.VDC_09_Min_Timestamp)
                , new PeakBinding<XObject, UserLabelQuintupleMulti, XObject, XObject, XObject, XObject, XObject, XObject>(_watch.ValidityBits_Diff, ulMinVdc020610
                        , _watch.VDC_02_Min, _watch.VDC_06_Min, _watch.VDC_10_Min
                        , _watch.VDC_02_Min_Timestamp, _watch.VDC_06_Min_Timestamp, _watch.VDC_10_Min_Timestamp)
                , new PeakBinding<XObject, UserLabelQuintupleMulti, XObject, XObject, XObject, XObject, XObject, XObject>(_watch.ValidityBits_Diff, ulMinVdc030711
                        , _watch.VDC_03_Min, _watch.VDC_07_Min, _watch.VDC_11_Min
                        , _watch.VDC_03_Min_Timestamp, _watch.VDC_07_Min_Timestamp, _watch.VDC_11_Min_Timestamp)
                , new PeakBinding<XObject, UserLabelQuintupleMulti, XObject, XObject, XObject, XObject, XObject, XObject>(_watch.ValidityBits_Diff, ulMinVdc040812
                        , _watch.VDC_04_Min, _watch.VDC_08_Min, _watch.VDC_12_Min
                        , _watch.VDC_04_Min_Timestamp, _watch.VDC_08_Min_Timestamp, _watch.VDC_12_Min_Timestamp)
                , new PeakBinding<XObject, UserLabelQuintupleMulti, XObject, XObject, XObject, XObject, XObject, XObject>(_watch.ValidityBits_Diff, ulMinVdc131721
                        , _watch.VDC_13_Min, _watch.VDC_17_Min, _watch.VDC_21_Min
                        , _watch.VDC_13_Min_Timestamp, _watch.VDC_17_Min_Timestamp, _watch.VDC_21_Min_Timestamp)
                , new PeakBinding<XObject, UserLabelQuintupleMulti, XObject, XObject, XObject, XObject, XObject, XObject>(_watch.ValidityBits_Diff, ulMinVdc141822
                        , _watch.VDC_14_Min, _watch.VDC_18_Min, _watch.VDC_22_Min
                        , _watch.VDC_14_Min_Timestamp, _watch.VDC_18_Min_Timestamp, _watch.VDC_22_Min_Timestamp)
                , new PeakBinding<XObject, UserLabelQuintupleMulti, XObject, XObject, XObject, XObject, XObject, XObject>(_watch.ValidityBits_Diff, ulMinVdc151923
                        , _watch.VDC_15_Min, _watch.VDC_19_Min, _watch.VDC_23_Min
                        , _watch.VDC_15_Min_Timestamp, _watch.VDC_19_Min_Timestamp, _watch.VDC_23_Min_Timestamp)
                , new PeakBinding<XObject, UserLabelQuintupleMulti, XObject, XObject, XObject, XObject, XObject, XObject>(_watch.ValidityBits_Diff, ulMinVdc162024
                        , _watch.VDC_16_Min, _watch.VDC_20_Min, _watch.VDC_24_Min
                        , _watch.VDC_16_Min_Timestamp, _watch.VDC_20_Min_Timestamp, _watch.VDC_24_Min_Timestamp)
                , new PeakBinding<XObject, UserLabelQuintupleMulti, XObject, XObject, XObject, XObject, XObject, XObject>(_watch.ValidityBits_Diff, ulMaxVrms010509
                        , _watch.VRms_01_Max, _watch.VRms_05_Max, _watch.VRms_09_Max
                        , _watch.VRms_01_Max_Timestamp, _watch.VRms_05_Max_Timestamp, _watch.VRms_09_Max_Timestamp)
                , new PeakBinding<XObject, UserLabelQuintupleMulti, XObject, XObject, XObject, XObject, XObject, XObject>(_watch.ValidityBits_Diff, ulMaxVrms020610
                        , _watch.VRms_02_Max, _watch.VRms_06_Max, _watch.VRms_10_Max
                        , _watch.VRms_02_Max_Timestamp, _watch.VRms_06_Max_Timestamp, _watch.VRms_10_Max_Timestamp)
                , new PeakBinding<XObject, UserLabelQuintupleMulti, XObject, XObject, XObject, XObject, XObject, XObject>(_watch.ValidityBits_Diff, ulMaxVrms030711
                        , _watch.VRms_03_Max, _watch.VRms_07_Max, _watch.VRms_11_Max
                        , _watch.VRms_03_Max_Timestamp, _watch.VRms_07_Max_Timestamp, _watch.VRms_11_Max_Timestamp)
                , new PeakBinding<XObject, UserLabelQuintupleMulti, XObject, XObject, XObject, XObject, XObject, XObject>(_watch.ValidityBits_Diff, ulMaxVrms040812
                        , _watch.VRms_04_Max, _watch.VRms_08_Max, _watch.VRms_12_Max
                        , _watch.VRms_04_Max_Timestamp, _watch.VRms_08_Max_Timestamp, _watch.VRms_12_Max_Timestamp)
                , new PeakBinding<XObject, UserLabelQuintupleMulti, XObject, XObject, XObject, XObject, XObject, XObject>(_watch.ValidityBits_Diff, ulMaxVrms131721
                        , _watch.VRms_13_Max, _watch.VRms_17_Max, _watch.VRms_21_Max
                        , _watch.VRms_13_Max_Timestamp, _watch.VRms_17_Max_Timestamp, _watch.VRms_21_Max_Timestamp)
                , new PeakBinding<XObject, UserLabelQuintupleMulti, XObject, XObject, XObject, XObject, XObject, XObject>(_watch.ValidityBits_Diff, ulMaxVrms141822
                        , _watch.VRms_14_Max, _watch.VRms_18_Max, _watch.VRms_22_Max
                        , _watch.VRms_14_Max_Timestamp, _watch.VRms_18_Max_Timestamp, _watch.VRms_22_Max_Timestamp)
                , new PeakBinding<XObject, UserLabelQuintupleMulti, XObject, XObject, XObject, XObject, XObject, XObject>(_watch.ValidityBits_Diff, ulMaxVrms151923
                        , _watch.VRms_15_Max, _watch.VRms_19_Max, _watch.VRms_23_Max
                        , _watch.VRms_15_Max_Timestamp, _watch.VRms_19_Max_Timestamp, _watch.VRms_23_Max_Timestamp)
                , new PeakBinding<XObject, UserLabelQuintupleMulti, XObject, XObject, XObject, XObject, XObject, XObject>(_watch.ValidityBits_Diff, ulMaxVrms162024
                        , _watch.VRms_16_Max, _watch.VRms_20_Max, _watch.VRms_24_Max
                        , _watch.VRms_16_Max_Timestamp, _watch.VRms_20_Max_Timestamp, _watch.VRms_24_Max_Timestamp)
                , new PeakBinding<XObject, UserLabelQuintupleMulti, XObject, XObject, XObject, XObject, XObject, XObject>(_watch.ValidityBits_Diff, ulMinVrms010509
                        , _watch.VRms_01_Min, _watch.VRms_05_Min, _watch.VRms_09_Min
                        , _watch.VRms_01_Min_Timestamp, _watch.VRms_05_Min_Timestamp, _watch.VRms_09_Min_Timestamp)
                , new PeakBinding<XObject, UserLabelQuintupleMulti, XObject, XObject, XObject, XObject, XObject, XObject>(_watch.ValidityBits_Diff, ulMinVrms020610
                        , _watch.VRms_02_Min, _watch.VRms_06_Min, _watch.VRms_10_Min
                        , _watch.VRms_02_Min_Timestamp, _watch.VRms_06_Min_Timestamp, _watch.VRms_10_Min_Timestamp)
                , new PeakBinding<XObject, UserLabelQuintupleMulti, XObject, XObject, XObject, XObject, XObject, XObject>(_watch.ValidityBits_Diff, ulMinVrms030711
                        , _watch.VRms_03_Min, _watch.VRms_07_Min, _watch.VRms_11_Min
                        , _watch.VRms_03_Min_Timestamp, _watch.VRms_07_Min_Timestamp, _watch.VRms_11_Min_Timestamp)
                , new PeakBinding<XObject, UserLabelQuintupleMulti, XObject, XObject, XObject, XObject, XObject, XObject>(_watch.ValidityBits_Diff, ulMinVrms040812
                        , _watch.VRms_04_Min, _watch.VRms_08_Min, _watch.VRms_12_Min
                        , _watch.VRms_04_Min_Timestamp, _watch.VRms_08_Min_Timestamp, _watch.VRms_12_Min_Timestamp)
                , new PeakBinding<XObject, UserLabelQuintupleMulti, XObject, XObject, XObject, XObject, XObject, XObject>(_watch.ValidityBits_Diff, ulMinVrms131721
                        , _watch.VRms_13_Min, _watch.VRms_17_Min, _watch.VRms_21_Min
                        , _watch.VRms_13_Min_Timestamp, _watch.VRms_17_Min_Timestamp, _watch.VRms_21_Min_Timestamp)
                , new PeakBinding<XObject, UserLabelQuintupleMulti, XObject, XObject, XObject, XObject, XObject, XObject>(_watch.ValidityBits_Diff, ulMinVrms141822
                        , _watch.VRms_14_Min, _watch.VRms_18_Min, _watch.VRms_22_Min
                        , _watch.VRms_14_Min_Timestamp, _watch.VRms_18_Min_Timestamp, _watch.VRms_22_Min_Timestamp)
                , new PeakBinding<XObject, UserLabelQuintupleMulti, XObject, XObject, XObject, XObject, XObject, XObject>(_watch.ValidityBits_Diff, ulMinVrms151923
                        , _watch.VRms_15_Min, _watch.VRms_19_Min, _watch.VRms_23_Min
                        , _watch.VRms_15_Min_Timestamp, _watch.VRms_19_Min_Timestamp, _watch.VRms_23_Min_Timestamp)
                , new PeakBinding<XObject, UserLabelQuintupleMulti, XObject, XObject, XObject, XObject, XObject, XObject>(_watch.ValidityBits_Diff, ulMinVrms162024
                        , _watch.VRms_16_Min, _watch.VRms_20_Min, _watch.VRms_24_Min
                        , _watch.VRms_16_Min_Timestamp, _watch.VRms_20_Min_Timestamp, _watch.VRms_24_Min_Timestamp)
                , new PeakBinding<XObject, UserLabelQuintupleMulti, XObject, XObject, XObject, XObject, XObject, XObject>(_watch.ValidityBits_Diff, ulMaxVdccom010509
                        , _watch.VDC_Gnd01_Max, _watch.VDC_Gnd05_Max, _watch.VDC_Gnd09_Max
                        , _watch.VDC_Gnd01_Max_Timestamp, _watch.VDC_Gnd05_Max_Timestamp, _watch.VDC_Gnd09_Max_Timestamp)
                , new PeakBinding<XObject, UserLabelQuintupleMulti, XObject, XObject, XObject, XObject, XObject, XObject>(_watch.ValidityBits_Diff, ulMaxVdccom020610
                        , _watch.VDC_Gnd02_Max, _watch.VDC_Gnd06_Max, _watch.VDC_Gnd10_Max
                        , _watch.VDC_Gnd02_Max_Timestamp, _watch.VDC_Gnd06_Max_Timestamp, _watch.VDC_Gnd10_Max_Timestamp)
                , new PeakBinding<XObject, UserLabelQuintupleMulti, XObject, XObject, XObject, XObject, XObject, XObject>(_watch.ValidityBits_Diff, ulMaxVdccom030711
                        , _watch.VDC_Gnd03_Max, _watch.VDC_Gnd07_Max, _watch.VDC_Gnd11_Max
                        , _watch.VDC_Gnd03_Max_Timestamp, _watch.VDC_Gnd07_Max_Timestamp, _watch.VDC_Gnd11_Max_Timestamp)
                , new PeakBinding<XObject, UserLabelQuintupleMulti, XObject, XObject, XObject, XObject, XObject, XObject>(_watch.ValidityBits_Diff, ulMaxVdccom040812
                        , _watch.VDC_Gnd04_Max, _watch.VDC_Gnd08_Max, _watch.VDC_Gnd12_Max
                        , _watch.VDC_Gnd04_Max_Timestamp, _watch.VDC_Gnd08_Max_Timestamp, _watch.VDC_Gnd12_Max_Timestamp)
                , new PeakBinding<XObject, UserLabelQuintupleMulti, XObject, XObject, XObject, XObject, XObject, XObject>(_watch.ValidityBits_Diff, ulMaxVdccom131721
                        , _watch.VDC_Gnd13_Max, _watch.VDC_Gnd17_Max, _watch.VDC_Gnd21_Max
                        , _watch.VDC_Gnd13_Max_Timestamp, _watch.VDC_Gnd17_Max_Timestamp, _watch.VDC_Gnd21_Max_Timestamp)
                , new PeakBinding<XObject, UserLabelQuintupleMulti, XObject, XObject, XObject, XObject, XObject, XObject>(_watch.ValidityBits_Diff, ulMaxVdccom141822
                        , _watch.VDC_Gnd14_Max, _watch.VDC_Gnd18_Max, _watch.VDC_Gnd22_Max
                        , _watch.VDC_Gnd14_Max_Timestamp, _watch.VDC_Gnd18_Max_Timestamp, _watch.VDC_Gnd22_Max_Timestamp)
                , new PeakBinding<XObject, UserLabelQuintupleMulti, XObject, XObject, XObject, XObject, XObject, XObject>(_watch.ValidityBits_Diff, ulMaxVdccom151923
                        , _watch.VDC_Gnd15_Max, _watch.VDC_Gnd19_Max, _watch.VDC_Gnd23_Max
                        , _watch.VDC_Gnd15_Max_Timestamp, _watch.VDC_Gnd19_Max_Timestamp, _watch.VDC_Gnd23_Max_Timestamp)
                , new PeakBinding<XObject, UserLabelQuintupleMulti, XObject, XObject, XObject, XObject, XObject, XObject>(_watch.ValidityBits_Diff, ulMaxVdccom162024
                        , _watch.VDC_Gnd16_Max, _watch.VDC_Gnd20_Max, _watch.VDC_Gnd24_Max
                        , _watch.VDC_Gnd16_Max_Timestamp, _watch.VDC_Gnd20_Max_Timestamp, _watch.VDC_Gnd24_Max_Timestamp)
            };

            // Registers six bindings per entry, 240 for the set. Values go to `Text1` to `Text3`
            // and timestamps to `TextUnder1` to `TextUnder3` in argument order, so swapping
            // arguments in an entry swaps what its columns show.
            foreach (var s in set)
            {
                /*****    ActualValue     *****/
                BizBinding.AddBindings<UserLabelQuintupleMulti>(s.Value1, f => f.Text1, s.Ctrl, null);
                // The second and third values fill the second and third columns, matching the
                // second and third channel named in the label, such as 05 and 09.
                BizBinding.AddBindings<UserLabelQuintupleMulti>(s.Value2, f => f.Text2, s.Ctrl, null);
                BizBinding.AddBindings<UserLabelQuintupleMulti>(s.Value3, f => f.Text3, s.Ctrl, null);

                /*****    Timestamp     *****/
                BizBinding.AddBindings<UserLabelQuintupleMulti>(s.Timestamp1, f => f.TextUnder1, s.Ctrl, null);
                // Timestamps follow the same order as the values, so each timestamp sits under the
                // value it belongs to.
                BizBinding.AddBindings<UserLabelQuintupleMulti>(s.Timestamp2, f => f.TextUnder2, s.Ctrl, null);
                BizBinding.AddBindings<UserLabelQuintupleMulti>(s.Timestamp3, f => f.TextUnder3, s.Ctrl, null);
            }
        }
    

        /// <summary>
        /// Only StuffMeasMvmPeak carries channel data; any other record gives the 0xFFFF sentinels
        /// and clears the values. data must not be null, since IsConnected and the title are read
        /// from it.
        /// </summary>
        public void Apply(Modbus.A2500.Measure.Peak.StuffMeasPeak data)
        {
            // The `as` cast yields null for any record that is not an MVM peak record, and each
            // following line checks that null.
            var stuff = data as Modbus.A2500.Measure.Peak.StuffMeasMvmPeak;
            ModuleID = stuff == null ? (ushort)0xFFFF : stuff.ModuleID;
            ModuleVoltage = stuff == null ? (VoltageType)0xFFFF : stuff.ModuleVoltage;
            // Taken from `data` itself rather than from the cast, so the connection state is kept
            // for any record type.
            IsConnected = data.IsConnected;
            // The `?.` and `?? 0` turn a non-MVM record into a zero validity value instead of
            // throwing.
            _validityBis = stuff?.ValidityBits_Diff ?? 0;

            // The `false` argument is passed as given; a blank or whitespace result leaves the
            // previous title text and color unchanged.
            var text = _ConstantsMeas.GetTitle(data, false);
            if (!string.IsNullOrWhiteSpace(text))
            {
                // Both title labels get the same text, so the text stays the same when the user
                // shrinks or expands. A disconnected module gets ", Disconnected" appended to the
                // title.
                usTopMax.Text = usTopMin.Text = data.IsConnected ? text : text + ", Disconnected";
                // Blue for a connected module, crimson for a disconnected one, applied to both
                // titles.
                usTopMax.ForeColor = usTopMin.ForeColor = data.IsConnected ? System.Drawing.Color.FromArgb(2, 101, 180) : System.Drawing.Color.Crimson;
            }

            // Runs last and receives the cast record, which is null for non-MVM input. The bound
            // labels take their contents from the watch this call updates.
            _watch.ApplyChanges(stuff);
        }

        /// <summary>
        /// Swaps which panel fills the control, as the other peak panels do.
        /// </summary>
        private void DoShrink()
        {
            // In each branch the panel leaving view is hidden and docked to the bottom, and the
            // other is set to `Fill` and shown. The control height becomes that panel's stored
            // height plus the vertical padding. For example, a summary height of 40 with 3 pixels
            // of padding above and below gives 46.
            if (_shrinking)
            {
                pMain.Visible = false;
                pMain.Dock = DockStyle.Bottom;
                pSummary.Dock = DockStyle.Fill;
                pSummary.Visible = true;
                // Uses the height captured in the constructor, not the panel's current height,
                // which docking may have changed.
                Height = _hSummary + Padding.Vertical;
            }
            else
            {
                pSummary.Visible = false;
                pSummary.Dock = DockStyle.Bottom;
                pMain.Dock = DockStyle.Fill;
                pMain.Visible = true;
                // Restores the full-view height from the stored value, plus the vertical padding
                // as in the shrunk branch.
                Height = _hMain + Padding.Vertical;
            }
            // Reset on every call, so a margin changed elsewhere is overwritten each time
            // `Shrinking` is set.
            Margin = new Padding(0, 0, 0, 5);

            // Raised after the size and docking are final, so subscribers can read the new
            // `Height`.
            ShrinkingChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Expands back to the full view through the `Shrinking` setter, so `ShrinkingChanged` is
        /// raised.
        /// </summary>
        private void UbMaximize_Click(object sender, EventArgs e) => Shrinking = false;

        /// <summary>
        /// Switches to the summary view through the same setter.
        /// </summary>
        private void UbMinimize_Click(object sender, EventArgs e) => Shrinking = true;

        /// <summary>
        /// A left double-click on the full-view title shrinks the control; other mouse buttons are
        /// ignored.
        /// </summary>
        private void UsTopMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) Shrinking = true;
        }

        /// <summary>
        /// A left double-click on the summary title expands the control again, mirroring the
        /// handler above.
        /// </summary>
        private void UsTopMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) Shrinking = false;
        }

        /// <summary>
        /// Closing only hides the control. It stays alive, so later `Apply` calls still update it.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e) => Visible = false;

        /// <summary>
        /// Does the same as `UbClose_Click`, so either close button hides the control.
        /// </summary>
        private void UbCloseAlter_Click(object sender, EventArgs e) => Visible = false;
    }
}
