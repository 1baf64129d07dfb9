/*
 * Provides a WinForms control that edits one measurement setup across a list of device addresses,
 * covering wiring, PT/CT ratios, reference voltage, demand, power calculation and per-phase
 * polarity and direction. The constructor builds the controls, creates the Watch model and binds
 * each control to a Watch item through BizBinding, passing a range or enum provider for most
 * items. Apply, Refresh and Compare all go through WatchableHandler.From(Alias), which uses
 * GetLambda and SetLambda per device client and then calls back to update the status line,
 * re-enable the button and hide the spinner. The address list set by AssignMany is shared by all
 * three operations, and _syncObject is held while each one is started and while the control
 * removes itself. After a refresh, TransformItem rearranges the voltage section, and a wiring-mode
 * change enables or disables the dependent controls.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Main;
using LanvoNix.Modbus.SharedV2;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Borderless;
using LanvoNix.View.Common;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace LanvoNix.View.A3700N.Main
{
    /// <summary>
    /// MainMeasurementSetup
    /// </summary>
    [ToolboxItem(false)]
    public class MainMeasurementSetupView : UserControl, IPollableAlias, IView<StuffMainMeasurementSetup, MainMeasurementSetupWatch>
    {
        #region Field(s)

        /// <summary>
        /// Running counter shared by Apply, Refresh and Compare; each completion callback
        /// pre-increments it and shows it as "#n" in the status line, so numbering continues across
        /// operation kinds.
        /// </summary>
        private int     _count  ;
        /// <summary>
        /// Current target addresses. AssignMany replaces it with a copy, Refresh and Compare read
        /// it, and ApplyMany uses it when no explicit list is passed.
        /// </summary>
        private List<string> _ipList ;
        /// <summary>
        /// Backing field for IsUserDisposable; the setter also controls whether the close button is
        /// shown.
        /// </summary>
        private bool    _isUserDisposable;

        private UserSideDock      usLeft;
        private UserSideDock      usRight;
        private UserButtonExit    ubClose;
        private UserMenuTitle     usTop;
        private UserPanelTrail    pBottom;
        private UserButtonTrail   ubApply;
        private UserLoading       userLoading;
        private UserButtonTrail   ubCompare;
        private UserButtonTrail   ubReset;
        private UserLabel         usBottom;
        private UserGroupPanel    usPanel;
        private UserLabel         uslWiringMode;
        private ComboBox          cboWiringMode;
        private UserTextBox       utbVoltMinMeas;
        private UserLabel         uslVoltMinMeas;
        private UserTextBox       utbVoltPrimary;
        private UserLabel         uslVoltPrimary;
        private UserTextBox       utbVoltSecondary;
        private UserLabel         uslVoltSecondary;
        private UserLabel         uslRefVoltMode;
        private ComboBox          cboRefVoltMode;
        private UserLabel         uslRefVolt;
        private UserTextBox       utbRefVolt;
        private UserShape         usSubVoltage;
        private ComboBox          cboVoltPhase;
        private UserLabel         uslVoltPhase;
        private ComboBox          cboRotatingSeq;
        private UserLabel         uslRotatingSeq;
        private UserLabel         uslSlidingRefVolt;
        private ComboBox          cboSlidingRefVolt;
        private Panel             pPot;
        private UserShape         usSubPhase;
        private UserShape         usSubCurrent;
        private UserShape         usSubDemand;
        private ComboBox          cboPowerFactorNoLoad;
        private ComboBox          cboCurrDirectionC;
        private UserShape         usSubPower;
        private UserLabel         uslCurrDirectionC;
        private UserLabel         uslCurrDirectionB;
        private UserLabel         uslPowerFactorNoLoad;
        private ComboBox          cboCurrDirectionB;
        private ComboBox          cboReactivePowerSign;
        private ComboBox          cboPowerFactorSign;
        private UserLabel         uslReactivePowerSign;
        private UserLabel         uslPowerFactorSign;
        private UserLabel         uslReferenceCurrent;
        private UserLabel         uslCurrMinMeas;
        private ComboBox          cboTotalPowerCalc;
        private UserTextBox       utbTddNominalCurr;
        private UserTextBox       utbReferenceCurrent;
        private UserTextBox       utbCurrMinMeas;
        private UserLabel         uslTotalPowerCalc;
        private ComboBox          cboPhasePowerCalc;
        private UserLabel         uslPhasePowerCalc;
        private ComboBox          cboVoltPolarityC;
        private ComboBox          cboVoltPolarityB;
        private ComboBox          cboCurrPhase;
        private ComboBox          cboCurrDirectionA;
        private ComboBox          cboVoltPolarityA;
        private ComboBox          cboTddReference;
        private UserLabel         uslVoltPolarityC;
        private UserLabel         uslCurrPhase;
        private UserLabel         uslVoltPolarityB;
        private UserLabel         uslCurrDirectionA;
        private ComboBox          cboDemandSyncMode;
        private ComboBox          cboDemandPowerType;
        private UserLabel         uslVoltPolarityA;
        private UserLabel         uslTddReference;
        private UserLabel         uslTddNominalCurr;
        private UserLabel         uslDemandSyncMode;
        private UserLabel         uslDemandPowerType;
        private UserTextBox       utbCurrSecondary;
        private UserTextBox       utbThermalDemandRespIndex;
        private UserLabel         uslCurrPrimary;
        private UserTextBox       utbDemandSubIntervalNum;
        private UserTextBox       utbCurrPrimary;
        private UserLabel         uslDemandSubInterval;
        private UserTextBox       utbDemandSubInterval;
        private UserLabel         uslCurrSecondary;
        private UserLabel         uslThermalDemandRespIndex;
        private UserLabel         uslDemandSubIntervalNum;

        /// <summary>
        /// Label fore colours used by the Enable helpers; ColorEnabled is the same value the
        /// designer gives the control and combo boxes.
        /// </summary>
        private readonly Color ColorDisabled             = Color.FromArgb(162, 172, 184);
        private readonly Color ColorEnabled              = Color.FromArgb( 34,  41,  59);

        /// <summary>
        /// Lock taken while an Apply, Refresh or Compare is started and while UbClose_Click
        /// detaches and disposes the control.
        /// </summary>
        private readonly object _syncObject   = new object();

        private IContainer components = null;

        #endregion Field(s)

        #region Constructor(s)

        /// <summary>
        /// Constructor
        /// </summary>
        public MainMeasurementSetupView()
        {
            // Must run first: InitializeBinding and the Watch bindings reference the controls
            // created here.
            InitializeComponent();

            // Watch has to exist before InitializeBinding, which passes its items to BizBinding.
            Watch   = new MainMeasurementSetupWatch();
            _ipList = new List<string>();

            // Binds each control to the Watch instance created just above.
            InitializeBinding();
        }

        #endregion Constructor(s)

        #region Properties(s)

        public DaldadexType Alias { get; set; }
        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            // Setting true shows the close button, which the designer leaves hidden, so only
            // user-disposable instances can be closed from the UI.
            set
            {
                _isUserDisposable   = value;
                ubClose.Visible     = value;
            }
        }

        public MainMeasurementSetupWatch Watch { get; set; }

        #endregion Properties(s)

        #region IPollableAlias Interface Implementations

        /// <summary>
        /// Raised after an apply finishes without a retry, carrying only the addresses that
        /// succeeded.
        /// </summary>
        public event System.EventHandler<SharedAliasEventArgs> OnReporting;

        /// <summary>
        /// Returns false and keeps the list when the new addresses match the current ones in the
        /// same order. SequenceEqual is order-sensitive, so [a,b] against [b,a] counts as a change.
        /// The list is copied, so later edits to the caller's list do not affect this control.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (addressList.SequenceEqual(_ipList)) return false;

            _ipList = new List<string>(addressList);
            return true;
        }

        /// <summary>
        /// Writes the Watch values to the target devices. A null argument means all assigned
        /// addresses; the retry path passes only the failed ones.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            // Captured once so the completion callback and follow-up refresh work on the same
            // Watch instance the write started with.
            var            watch = Watch;
            var      targetList  = ipAddrApply ?? _ipList;
            // True when some assigned address is missing from the target list. For example, with
            // _ipList [a,b,c] and a retry on [b], Except leaves [a,c], so the flag is true. A full
            // apply targets _ipList itself, so Except is empty and the flag is false.
            var isRetryOperation = _ipList.Except(targetList).Any();

            lock(_syncObject)
            {
                // RunSynchronously executes the lambda on the calling thread, so Apply is disabled
                // and the spinner is visible before ApplyChanges is started.
                new Task(() =>
                {
                    ubApply.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                // The callback receives the elapsed time, the batch result with its Successful and
                // Fail address lists, and whether anything changed.
                WatchableHandler.From(Alias).ApplyChanges(
                    targetList, watch,
                    GetLambda,
                    SetLambda,
                    isRetryOperation,
                    (ts, result, isChanged) =>
                    {
                        // Produces, for example, "Apply | #4 | 14:05:09 | 842 ms". The f0 format
                        // rounds the elapsed milliseconds to a whole number.
                        usBottom.Text   = string.Format(@"Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                        ubApply.Enabled = true;
                        ubApply.Focus();
                        userLoading.Visible = false;

                        // When nothing changed, the method stops after restoring the buttons. It
                        // does not refresh and does not raise OnReporting.
                        if (!isChanged) return;

                        // When some devices failed, a retry dialog lists them. Yes calls ApplyMany
                        // again with only the failed addresses, which sets isRetryOperation. Any
                        // other answer re-reads the whole target list and reports the successful
                        // addresses.
                        if (result.Fail.Count > 0)
                        {
                            var ctrlPanelAlter = new FormPopupBox
                            {
                                Ctrl = new PanelRetryAlter {
                                    BatchResult = result
                                },
                                StartPosition = FormStartPosition.CenterParent
                            };

                            if (ctrlPanelAlter.ShowDialog() == DialogResult.Yes)
                            {
                                // Recursive call; its own completion callback handles any further
                                // failures in the same way.
                                ApplyMany(result.Fail);
                            }
                            else
                            {
                                // Re-reads the target devices into the same Watch so the controls
                                // show what the devices now hold; null means no completion
                                // callback here.
                                WatchableHandler.From(Alias).Refresh(targetList, watch, GetLambda, null, true);
                                if (OnReporting != null) OnReporting(this, new SharedAliasEventArgs(Alias, SharedCategory.MainMeasurementSetup, result.Successful));
                            }
                        }
                        else
                        {
                            // Every device succeeded: re-read the targets and report them all as
                            // successful.
                            WatchableHandler.From(Alias).Refresh(targetList, watch, GetLambda, null, true);
                            if (OnReporting != null) OnReporting(this, new SharedAliasEventArgs(Alias, SharedCategory.MainMeasurementSetup, result.Successful));
                        }
                    });
            }
        }

        /// <summary>
        /// Reads the setup from every assigned address into Watch, then updates the status line,
        /// re-enables Refresh and relays out the voltage section.
        /// </summary>
        public void RefreshMany()
        {
            lock(_syncObject)
            {
                new Task(() =>
                {
                    ubReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                // Uses _ipList directly, so it always reads every assigned address, unlike
                // ApplyMany, which can target a subset.
                WatchableHandler.From(Alias).Refresh(_ipList, Watch, GetLambda,
                    ts =>
                    {
                        usBottom.Text   = string.Format(@"Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                        ubReset.Enabled = true;
                        userLoading.Visible = false;

                        // Runs after the read so the layout follows the freshly read
                        // sliding-reference-voltage validity.
                        TransformItem();
                    }, true);                
            }
        }

        /// <summary>
        /// Compares the assigned devices' setups. The title text ("Measurement Setup") is passed as
        /// the last argument, and only the Compare button is disabled meanwhile.
        /// </summary>
        public void CompareMany()
        {
            lock(_syncObject)
            {
                new Task(() =>
                    {
                        ubCompare.Enabled = false;
                        userLoading.Visible = true;
                    }).RunSynchronously();

                WatchableHandler.From(Alias).Compare(_ipList, Watch, GetLambda,
                    ts =>
                    {
                        usBottom.Text = string.Format(@"Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                        ubCompare.Enabled = true;
                        userLoading.Visible = false;
                    }, usTop.Text);
            }
        }

        #endregion IPollableAlias Interface Implementations

        #region Method(s)

        /// <summary>
        /// Binds the watch items to the controls
        /// </summary>
        private void InitializeBinding()
        {
            // Fills each combo with its enum values and their text. DemandPowerType, Polarity,
            // PhaseDirection and RotatingSequence use ToString, so they show raw member names.
            cboWiringMode               .InitializeEnums<WiringMode         >(f => f.ToDisplayString  (                     ));
            cboRefVoltMode              .InitializeEnums<RefVoltageMode     >(f => f.ToDisplayString  (                     ));
            cboSlidingRefVolt           .InitializeEnums<EnableState        >(f => f.ToDisplayString  (                     ));

            cboTddReference             .InitializeEnums<TddReference       >(f => f.ToDisplayString  (                     ));
            cboDemandSyncMode           .InitializeEnums<DemandSyncMode     >(f => f.ToDisplayString  (                     ));
            cboDemandPowerType          .InitializeEnums<DemandPowerType    >(f => f.ToString         (                     ));
            cboPhasePowerCalc           .InitializeEnums<PhasePowerCalc     >(f => f.ToDisplayString  (                     ));
            cboTotalPowerCalc           .InitializeEnums<TotalPowerCalc     >(f => f.ToDisplayString  (                     ));
            cboPowerFactorSign          .InitializeEnums<SignType           >(f => f.ToDisplayString  (                     ));
            cboPowerFactorNoLoad        .InitializeEnums<PowerFactorNoLoad  >(f => f.ToDisplayString  (                     ));
            cboReactivePowerSign        .InitializeEnums<SignType           >(f => f.ToDisplayString  (                     ));
            // Voltage and current phase selection share the PhaseSelection enum; the true/false
            // argument to ToDisplayString selects a different text set for each combo.
            cboVoltPhase                .InitializeEnums<PhaseSelection     >(f => f.ToDisplayString  (                 true));
            cboCurrPhase                .InitializeEnums<PhaseSelection     >(f => f.ToDisplayString  (                false));

            cboVoltPolarityA            .InitializeEnums<Polarity           >(f => f.ToString         (                     ));
            cboVoltPolarityB            .InitializeEnums<Polarity           >(f => f.ToString         (                     ));
            cboVoltPolarityC            .InitializeEnums<Polarity           >(f => f.ToString         (                     ));
            cboCurrDirectionA           .InitializeEnums<PhaseDirection     >(f => f.ToString         (                     ));
            cboCurrDirectionB           .InitializeEnums<PhaseDirection     >(f => f.ToString         (                     ));
            cboCurrDirectionC           .InitializeEnums<PhaseDirection     >(f => f.ToString         (                     ));

            cboRotatingSeq              .InitializeEnums<RotatingSequence   >(f => f.ToString         (                     ));

            // Two binding pairs per control kind: the displayed value (Text or SelectedValue)
            // against the item's Parameter, and BackColor against the item's BackColor.
            var ips                     = new List<ExpressionPair<UserTextBox>>{new ExpressionPair<UserTextBox>(   c => c.Text,                       i => i.Parameter, true, true),
                                                                                 new ExpressionPair<UserTextBox>(   c => c.BackColor,                  i => i.BackColor, false, false)};
            var cbo                     = new List<ExpressionPair<ComboBox>>   {new ExpressionPair<ComboBox>   (   c => c.SelectedValue,              i => i.Parameter, true, true),
                                                                                 new ExpressionPair<ComboBox>(      c => c.BackColor,                  i => i.BackColor, false, false)};

            // Each call links a Watch item, the pair list, the input control, its label, the
            // section header text (such as "Voltage") and a value provider. For every numeric
            // provider in this method, the third number lies between the first two.
            BizBinding.AddBindings(Watch.WiringMode,             cbo, cboWiringMode,             uslWiringMode        , usSubVoltage.Text, new ProviderEnum  <WiringMode             >(WiringMode.Wiring3P4W, f => f.ToDisplayString()));
            BizBinding.AddBindings(Watch.VoltageMinMeasure,      ips, utbVoltMinMeas,            uslVoltMinMeas       , usSubVoltage.Text, new ProviderUshort(   1,    10,     5));
            // PT primary and reference voltage use ProviderUint because 999999 is above the ushort
            // maximum of 65535; the smaller fields use ProviderUshort.
            BizBinding.AddBindings(Watch.VoltagePrimary,         ips, utbVoltPrimary,            uslVoltPrimary       , usSubVoltage.Text, new ProviderUint  (   1,999999,   380));
            BizBinding.AddBindings(Watch.VoltageSecondary,       ips, utbVoltSecondary,          uslVoltSecondary     , usSubVoltage.Text, new ProviderUshort(   1,   999,   380));
            // The only binding in this method without a provider argument.
            BizBinding.AddBindings(Watch.RefVoltageMode,         cbo, cboRefVoltMode,            uslRefVoltMode       , usSubVoltage.Text);
            BizBinding.AddBindings(Watch.RefVoltage,             ips, utbRefVolt,                uslRefVolt           , usSubVoltage.Text, new ProviderUint  (   1,999999,   380));
            BizBinding.AddBindings(Watch.SlidingRefVoltage,      cbo, cboSlidingRefVolt,         uslSlidingRefVolt    , usSubVoltage.Text, new ProviderEnum  <EnableState>(EnableState.Disable, f => f.ToDisplayString()));
            BizBinding.AddBindings(Watch.VoltagePhaseSelection,  cbo, cboVoltPhase,              uslVoltPhase         , usSubVoltage.Text, new ProviderEnum  <PhaseSelection>(default(PhaseSelection), f => f.ToDisplayString(true)));
            BizBinding.AddBindings(Watch.RotatingSequence,       cbo, cboRotatingSeq,            uslRotatingSeq       , usSubVoltage.Text, new ProviderEnum  <RotatingSequence>(RotatingSequence.Positive, f => f.ToString()));

            BizBinding.AddBindings(Watch.CurrentReference,       ips, utbReferenceCurrent,       uslReferenceCurrent  , usSubCurrent.Text, new ProviderUint  (   1,  99999,    50));
            BizBinding.AddBindings(Watch.CurrentPrimary,         ips, utbCurrPrimary,            uslCurrPrimary       , usSubCurrent.Text, new ProviderUint  (   1,  99999,    50));
            BizBinding.AddBindings(Watch.CurrentSecondary,       ips, utbCurrSecondary,          uslCurrSecondary     , usSubCurrent.Text, new ProviderUshort(   1,     99,     5));
            BizBinding.AddBindings(Watch.CurrentMinMeasure,      ips, utbCurrMinMeas,            uslCurrMinMeas       , usSubCurrent.Text, new ProviderUshort(   1,    100,    20));
            // TDD nominal current is the one numeric item here whose range starts at 0; its text
            // box also gets the custom remark painting set up at the end of this method.
            BizBinding.AddBindings(Watch.TddNominalCurrent,      ips, utbTddNominalCurr,         uslTddNominalCurr    , usSubCurrent.Text, new ProviderUint  (   0,  99999,     0));
            BizBinding.AddBindings(Watch.TddReferenceSelection,  cbo, cboTddReference,           uslTddReference      , usSubCurrent.Text, new ProviderEnum  <TddReference   >(TddReference.PeakDemandCurrent, f => f.ToDisplayString()));
            BizBinding.AddBindings(Watch.CurrentPhaseSelection,  cbo, cboCurrPhase,              uslCurrPhase         , usSubCurrent.Text, new ProviderEnum  <PhaseSelection>(default(PhaseSelection), f => f.ToDisplayString(false)));

            BizBinding.AddBindings(Watch.DemandSyncMode,         cbo, cboDemandSyncMode,         uslDemandSyncMode    , usSubDemand .Text, new ProviderEnum  <DemandSyncMode>(DemandSyncMode.Hourly, f => f.ToDisplayString()));
            BizBinding.AddBindings(Watch.DemandSubIntervalNum,   ips, utbDemandSubIntervalNum,   uslDemandSubIntervalNum, usSubDemand.Text, new ProviderUshort(   1,    12,     1));
            BizBinding.AddBindings(Watch.DemandSubInterval,      ips, utbDemandSubInterval,      uslDemandSubInterval , usSubDemand .Text, new ProviderUshort(   1,    60,    15));
            BizBinding.AddBindings(Watch.ThermalDemandRespIndex, ips, utbThermalDemandRespIndex, uslThermalDemandRespIndex, usSubDemand.Text, new ProviderUshort(0,    100,    90));
            BizBinding.AddBindings(Watch.DemandPowerType,        cbo, cboDemandPowerType,        uslDemandPowerType   , usSubDemand .Text, new ProviderEnum  <DemandPowerType>(DemandPowerType.Received));

            BizBinding.AddBindings(Watch.PhasePowerCalc,         cbo, cboPhasePowerCalc,         uslPhasePowerCalc    , usSubPower  .Text, new ProviderEnum<PhasePowerCalc  >(PhasePowerCalc.RMS                     , f => f.ToDisplayString()));
            BizBinding.AddBindings(Watch.TotalPowerCalc,         cbo, cboTotalPowerCalc,         uslTotalPowerCalc    , usSubPower  .Text, new ProviderEnum<TotalPowerCalc  >(TotalPowerCalc.Vector                   , f => f.ToDisplayString()));
            BizBinding.AddBindings(Watch.PowerFactorNoLoad,      cbo, cboPowerFactorNoLoad,      uslPowerFactorNoLoad , usSubPower  .Text, new ProviderEnum<PowerFactorNoLoad>(PowerFactorNoLoad.Display1             , f => f.ToDisplayString()));
            BizBinding.AddBindings(Watch.PowerFactorSign,        cbo, cboPowerFactorSign,        uslPowerFactorSign   , usSubPower  .Text, new ProviderEnum<SignType         >(SignType         .Signed                  , f => f.ToDisplayString()));
            BizBinding.AddBindings(Watch.ReactivePowerSign,      cbo, cboReactivePowerSign,      uslReactivePowerSign , usSubPower  .Text, new ProviderEnum<SignType         >(SignType         .Signed                  , f => f.ToDisplayString()));

            BizBinding.AddBindings(Watch.VoltagePolarityA,       cbo, cboVoltPolarityA,          uslVoltPolarityA     , usSubPhase  .Text, new ProviderEnum<Polarity       >(Polarity.Normal                       ));
            BizBinding.AddBindings(Watch.VoltagePolarityB,       cbo, cboVoltPolarityB,          uslVoltPolarityB     , usSubPhase  .Text, new ProviderEnum<Polarity       >(Polarity.Normal                       ));
            BizBinding.AddBindings(Watch.VoltagePolarityC,       cbo, cboVoltPolarityC,          uslVoltPolarityC     , usSubPhase  .Text, new ProviderEnum<Polarity       >(Polarity.Normal                       ));
            BizBinding.AddBindings(Watch.CurrentDirectionA,      cbo, cboCurrDirectionA,         uslCurrDirectionA    , usSubPhase  .Text, new ProviderEnum<PhaseDirection >(PhaseDirection.Normal                 ));
            BizBinding.AddBindings(Watch.CurrentDirectionB,      cbo, cboCurrDirectionB,         uslCurrDirectionB    , usSubPhase  .Text, new ProviderEnum<PhaseDirection >(PhaseDirection.Normal                 ));
            BizBinding.AddBindings(Watch.CurrentDirectionC,      cbo, cboCurrDirectionC,         uslCurrDirectionC    , usSubPhase  .Text, new ProviderEnum<PhaseDirection >(PhaseDirection.Normal                 ));

            // Draws a remark inside the TDD nominal current box when its value matches a known
            // annotation; Watch?. returns null for the item if Watch is null, and PaintAlarm then
            // draws nothing.
            utbTddNominalCurr.PaintDescription = (utb, pe) => PaintAlarm(utb, pe, Watch?.TddNominalCurrent);
        }

        /// <summary>
        /// Reads the measurement setup from a device
        /// </summary>
        private StuffMainMeasurementSetup GetLambda(ModbusTcpClient xClient)
        {
            // Passed to WatchableHandler as the per-device reader: wraps the given Modbus TCP
            // client for the current Alias and returns the device's measurement setup.
            A3700NMain device = new TamperedModbus(Alias, xClient);
            return device.GetMainMeasurementSetup();
        }

        /// <summary>
        /// Writes the measurement setup to a device
        /// </summary>
        private void SetLambda(ModbusTcpClient xClient, StuffMainMeasurementSetup reqPacket)
        {
            // Passed as the per-device writer. Both unlock calls are made on the same wrapper
            // before SetMainMeasurementSetup sends the packet.
            A3700NMain device = new TamperedModbus(Alias, xClient);
            device.UnlockControl();
            device.UnlockSetup();

            device.SetMainMeasurementSetup(reqPacket);
        }

        /// <summary>
        /// Shows or hides the sliding reference voltage item and rearranges the layout
        /// </summary>
        void TransformItem()
        {
            // Slot positions in the voltage section. The first digit is the row (y 126 or 151) and
            // the second is the column (label at x 9 or 267, combo at x 149 or 407). p1 and p2 are
            // the two vertical positions for pPot, which holds the Current, Demand, Power and
            // Phase sections.
            var p11                     = new Point (     9,     126);
            var p12                     = new Point (   149,     126);
            var p21                     = new Point (   267,     126);
            var p22                     = new Point (   407,     126);
            var p31                     = new Point (     9,     151);
            var p32                     = new Point (   149,     151);
            var p1                      = new Point (     0,     176);
            var p2                      = new Point (     0,     148);
            // The two heights differ by 28 px, the same as the pPot shift from 176 to 148, so
            // hiding the sliding row shrinks the control exactly by that amount.
            var s2                      = new Size  (   540,     655);
            var s1                      = new Size  (   540,     683);

            // Hidden layout: the sliding row disappears, Rotating Sequence moves into its slot at
            // row 126 and Voltage Phase moves beside it. That empties row 151, so pPot and the
            // control height move up by 28 px.
            Action toggle1              = () =>
            {
                uslSlidingRefVolt       .Visible    = false;
                cboSlidingRefVolt       .Visible    = false;

                uslRotatingSeq          .Location   = p11;           cboRotatingSeq          .Location   = p12;
                uslVoltPhase            .Location   = p21;           cboVoltPhase            .Location   = p22;

                pPot                    .Location   = p2;
                Size                    = s2;
                Watch.SetVisibleSlidingReferenceVoltage(false);
            };


            // Shown layout, matching the designer: Sliding Reference Voltage on the left of row
            // 126, Rotating Sequence to its right, Voltage Phase on row 151, pPot at y 176 and
            // height 683.
            Action toggle2              = () =>
            {
                Size                    = s1;
                uslSlidingRefVolt       .Visible    = true;
                cboSlidingRefVolt       .Visible    = true;

                uslRotatingSeq          .Location   = p21;           cboRotatingSeq          .Location   = p22;
                uslVoltPhase            .Location   = p31;           cboVoltPhase            .Location   = p32;

                pPot                    .Location   = p1;
                
                Watch.SetVisibleSlidingReferenceVoltage(true);
            };

            
            // A Many state hides the item without reading Parameter. Otherwise Parameter must hold
            // a boxed bool; unboxing null or another type throws.
            if (Watch.IsValidSlidingReferenceVoltage.State == XObjectState.Many)
            {
                toggle1();
            }
            else
            {
                if ((bool)Watch.IsValidSlidingReferenceVoltage.Parameter)
                    toggle2();
                else
                    toggle1();
            }
        }

        /// <summary>
        /// Ub apply click is a event handler
        /// </summary>
        private void UbApply_Click(object sender, EventArgs e)
        {
            // Two gates in order: the warning must return Yes and then the password check must
            // return OK. Declining either returns without writing anything.
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;
            if (MessageBox2.CheckPassword() != DialogResult.OK) return;

            ApplyMany();
        }

        /// <summary>
        /// Ub reset click is a event handler
        /// </summary>
        private void UbReset_Click(object sender, EventArgs e)
        {
            // Moves focus to Apply before RefreshMany disables the Refresh button.
            ubApply.Focus();
            RefreshMany();
        }

        /// <summary>
        /// Ub compare click is a event handler
        /// </summary>
        private void UbCompare_Click(object sender, EventArgs e) => CompareMany();

        /// <summary>
        /// Ub close click is a event handler
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            // Closing only works when the parent is a Panel. Under the lock, the control is
            // removed from the panel first and then disposed.
            var panel = Parent as Panel; if (panel == null) return;
            lock(_syncObject)
            {
                panel.Controls.Remove(this);
                Dispose();
            }
        }

        /// <summary>
        /// Cbo wiring mode selected index changed is a event handler
        /// </summary>
        private void CboWiringMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reads the bound Watch value rather than the combo, and ignores the event unless that
            // value is a WiringMode, for example when it is null.
            WiringMode x;
            if (Watch.WiringMode.Parameter is WiringMode) x = (WiringMode)Watch.WiringMode.Parameter; else return;

            // 3P4W enables everything. 3P3W disables only reference voltage mode. 1P2W leaves
            // phase A alone enabled. 1P3W enables phases A and C and reference voltage mode but
            // not phase selection. Any other value changes nothing.
            switch (x)
            {
                case WiringMode.Wiring3P4W:
                    EnablePhaseSelection(enable:true );
                    EnableRefVoltageMode(enable:true );
                    EnablePhaseItems(phase1:true , phase2:true , phase3:true );
                    break;

                case WiringMode.Wiring3P3W:
                    EnablePhaseSelection(enable:true );
                    EnableRefVoltageMode(enable:false);
                    EnablePhaseItems(phase1:true , phase2:true , phase3:true );
                    break;

                case WiringMode.Wiring1P2W:
                    EnablePhaseSelection(enable:false);
                    EnableRefVoltageMode(enable:false);
                    EnablePhaseItems(phase1:true , phase2:false, phase3:false);
                    break;

                case WiringMode.Wiring1P3W:
                    EnablePhaseSelection(enable:false);
                    EnableRefVoltageMode(enable:true );
                    EnablePhaseItems(phase1:true , phase2:false, phase3:true );
                    break;
            }
        }

        /// <summary>
        /// Paints the remark that matches the value of the item
        /// </summary>
        private static void PaintAlarm(UserTextBox utb, PaintEventArgs e, XObject xo)
        {
            // Draws nothing when the box is null or disposed, when there is no item, or when the
            // value is not a uint.
            uint value;
            if (utb == null || utb.IsDisposed) return;
            if (xo == null) return; else if(xo.Parameter is uint) value = (uint)xo.Parameter; else return;

            // The only candidate is ReferenceCurrent, so a remark appears only when the value
            // equals its Value; otherwise item is null and nothing is drawn.
            var item            = new[] { AnnotationRemark.ReferenceCurrent }
                                         .FirstOrDefault(f => f.Value == value); if (item == null) return;
            // The remark is drawn from the top-left of the box's text rectangle in an 8 pt font of
            // the box's family, in the shared remark colour.
            var rect            = UserTextBox.GetRectText(utb);

            using (var brush    = new SolidBrush(ViewMethods.CellRemarkColor))
            using (var snf      = new StringFormat ()
                                 {
                                     Alignment          = StringAlignment.Near,
                                     LineAlignment      = StringAlignment.Near
                                 })
            using (var font     = new Font (utb.Font.FontFamily, 8f))
            {
                e.Graphics      .DrawString(item.Remark,    font, brush, rect, snf);
            }
        }

        /// <summary>
        /// Disposes the designer container when disposing and it is non-null, then lets the base
        /// class release the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Method(s)

        #region Helper(s)

        /// <summary>
        /// Enables the rotating sequence and phase selection items
        /// </summary>
        private void EnablePhaseSelection(bool enable)
        {
            // Enabled is set on all six controls, but only the three UserLabels get a new
            // ForeColor; the combos keep their own colour.
            var subctrls            = new Control[] { cboRotatingSeq, cboVoltPhase, cboCurrPhase,
                                                      uslRotatingSeq, uslVoltPhase, uslCurrPhase   };

            subctrls.ToList()       .ForEach(f => f.Enabled = enable);
            subctrls.Where(f => f is UserLabel)
                    .ToList()       .ForEach(f => f.ForeColor = enable ? ColorEnabled : ColorDisabled);
        }

        /// <summary>
        /// Enables the reference voltage mode item
        /// </summary>
        private void EnableRefVoltageMode(bool enable)
        {
            // Label and combo for reference voltage mode; only the label is recoloured.
            var subctrls            = new Control[] { uslRefVoltMode, cboRefVoltMode };

            subctrls.ToList()       .ForEach(f => f.Enabled = enable);
            subctrls.Where(f => f is UserLabel)
                    .ToList()       .ForEach(f => f.ForeColor = enable ? ColorEnabled : ColorDisabled);
        }

        /// <summary>
        /// Enables the polarity and direction items of each phase
        /// </summary>
        private void EnablePhaseItems(bool phase1, bool phase2, bool phase3)
        {
            // Each array holds one phase's two labels and two combos, so each flag switches the
            // polarity and direction items of one phase together.
            var phase1ctrls         = new Control[] { uslVoltPolarityA, uslCurrDirectionA, cboVoltPolarityA, cboCurrDirectionA };
            var phase2ctrls         = new Control[] { uslVoltPolarityB, uslCurrDirectionB, cboVoltPolarityB, cboCurrDirectionB };
            var phase3ctrls         = new Control[] { uslVoltPolarityC, uslCurrDirectionC, cboVoltPolarityC, cboCurrDirectionC };

            phase1ctrls.ToList()    .ForEach(f => f.Enabled = phase1);
            phase2ctrls.ToList()    .ForEach(f => f.Enabled = phase2);
            phase3ctrls.ToList()    .ForEach(f => f.Enabled = phase3);

            // Label colours follow the same flags, so a disabled phase's captions turn grey
            // together with its controls.
            phase1ctrls.Where(f => f is UserLabel)
                       .ToList()    .ForEach(f => f.ForeColor = phase1 ? ColorEnabled : ColorDisabled);
            phase2ctrls.Where(f => f is UserLabel)
                       .ToList()    .ForEach(f => f.ForeColor = phase2 ? ColorEnabled : ColorDisabled);
            phase3ctrls.Where(f => f is UserLabel)
                       .ToList()    .ForEach(f => f.ForeColor = phase3 ? ColorEnabled : ColorDisabled);
        }
        #endregion Helper(s)

        #region Component Designer generated code

        /// <summary>
        /// Designer layout. The control starts at 540x683 with pPot at (0,176), which is the layout
        /// TransformItem's shown branch restores. All Current, Demand, Power and Phase controls sit
        /// inside pPot, so moving pPot shifts those four sections together.
        /// </summary>
        private void InitializeComponent()
        {
            usRight = new UserSideDock();
            usLeft = new UserSideDock();
            ubClose = new UserButtonExit();
            usTop = new UserMenuTitle();
            pBottom = new UserPanelTrail();
            ubApply = new UserButtonTrail();
            userLoading = new UserLoading();
            ubCompare = new UserButtonTrail();
            ubReset = new UserButtonTrail();
            usBottom = new UserLabel();
            usPanel = new UserGroupPanel();
            usSubVoltage = new UserShape();
            cboWiringMode = new ComboBox();
            uslWiringMode = new UserLabel();
            cboRotatingSeq = new ComboBox();
            uslVoltMinMeas = new UserLabel();
            uslRotatingSeq = new UserLabel();
            utbVoltMinMeas = new UserTextBox();
            uslVoltPrimary = new UserLabel();
            utbVoltPrimary = new UserTextBox();
            uslVoltSecondary = new UserLabel();
            utbVoltSecondary = new UserTextBox();
            utbRefVolt = new UserTextBox();
            cboVoltPhase = new ComboBox();
            uslSlidingRefVolt = new UserLabel();
            uslRefVoltMode = new UserLabel();
            uslVoltPhase = new UserLabel();
            cboSlidingRefVolt = new ComboBox();
            cboRefVoltMode = new ComboBox();
            uslRefVolt = new UserLabel();
            pPot = new Panel();
            usSubPhase = new UserShape();
            usSubCurrent = new UserShape();
            usSubDemand = new UserShape();
            cboPowerFactorNoLoad = new ComboBox();
            cboCurrDirectionC = new ComboBox();
            usSubPower = new UserShape();
            uslCurrDirectionC = new UserLabel();
            uslCurrDirectionB = new UserLabel();
            uslPowerFactorNoLoad = new UserLabel();
            cboCurrDirectionB = new ComboBox();
            cboReactivePowerSign = new ComboBox();
            cboPowerFactorSign = new ComboBox();
            uslReactivePowerSign = new UserLabel();
            uslPowerFactorSign = new UserLabel();
            uslReferenceCurrent = new UserLabel();
            uslCurrMinMeas = new UserLabel();
            cboTotalPowerCalc = new ComboBox();
            utbTddNominalCurr = new UserTextBox();
            utbReferenceCurrent = new UserTextBox();
            utbCurrMinMeas = new UserTextBox();
            uslTotalPowerCalc = new UserLabel();
            cboPhasePowerCalc = new ComboBox();
            uslPhasePowerCalc = new UserLabel();
            cboVoltPolarityC = new ComboBox();
            cboVoltPolarityB = new ComboBox();
            cboCurrPhase = new ComboBox();
            cboCurrDirectionA = new ComboBox();
            cboVoltPolarityA = new ComboBox();
            cboTddReference = new ComboBox();
            uslVoltPolarityC = new UserLabel();
            uslCurrPhase = new UserLabel();
            uslVoltPolarityB = new UserLabel();
            uslCurrDirectionA = new UserLabel();
            cboDemandSyncMode = new ComboBox();
            cboDemandPowerType = new ComboBox();
            uslVoltPolarityA = new UserLabel();
            uslTddReference = new UserLabel();
            uslTddNominalCurr = new UserLabel();
            uslDemandSyncMode = new UserLabel();
            uslDemandPowerType = new UserLabel();
            utbCurrSecondary = new UserTextBox();
            utbThermalDemandRespIndex = new UserTextBox();
            uslCurrPrimary = new UserLabel();
            utbDemandSubIntervalNum = new UserTextBox();
            utbCurrPrimary = new UserTextBox();
            uslDemandSubInterval = new UserLabel();
            utbDemandSubInterval = new UserTextBox();
            uslCurrSecondary = new UserLabel();
            uslThermalDemandRespIndex = new UserLabel();
            uslDemandSubIntervalNum = new UserLabel();
            pBottom.SuspendLayout();
            usPanel.SuspendLayout();
            pPot.SuspendLayout();
            this.SuspendLayout();
            // 
            // usRight
            // 
            usRight.Dock = DockStyle.Right;
            usRight.ForeColor = Color.FromArgb(42, 52, 61);
            usRight.Location = new Point(530, 24);
            usRight.Margin = new Padding(0);
            usRight.Name = "usRight";
            usRight.Size = new Size(10, 611);
            usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            usLeft.Dock = DockStyle.Left;
            usLeft.ForeColor = Color.FromArgb(42, 52, 61);
            usLeft.Location = new Point(0, 24);
            usLeft.Margin = new Padding(0);
            usLeft.Name = "usLeft";
            usLeft.Size = new Size(10, 611);
            usLeft.TabIndex = 2;
            // 
            // ubClose
            // 
            ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubClose.BackColor = Color.White;
            ubClose.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            ubClose.IsContents = true;
            ubClose.Location = new Point(521, 4);
            ubClose.Margin = new Padding(3, 1, 1, 1);
            ubClose.Name = "ubClose";
            ubClose.Size = new Size(16, 16);
            ubClose.TabIndex = 1;
            ubClose.TabStop = false;
            ubClose.Visible = false;
            ubClose.Click += new EventHandler(UbClose_Click);
            // 
            // usTop
            // 
            usTop.Alignment = StringAlignment.Near;
            usTop.BackColor = Color.White;
            usTop.Dock = DockStyle.Top;
            usTop.Font = new Font("Segoe UI", 11f, FontStyle.Bold);
            usTop.Location = new Point(0, 0);
            usTop.Margin = new Padding(0, 0, 0, 5);
            usTop.MaximumRatio = 0.95f;
            usTop.Name = "usTop";
            usTop.Offset = new Point(12, 0);
            usTop.Size = new Size(540, 24);
            usTop.TabIndex = 0;
            usTop.Text = "Measurement Setup";
            // 
            // pBottom
            // 
            pBottom.Controls.Add(ubApply);
            pBottom.Controls.Add(userLoading);
            pBottom.Controls.Add(ubCompare);
            pBottom.Controls.Add(ubReset);
            pBottom.Controls.Add(usBottom);
            pBottom.Dock = DockStyle.Bottom;
            pBottom.Location = new Point(0, 635);
            pBottom.Margin = new Padding(3, 5, 3, 3);
            pBottom.Name = "pBottom";
            pBottom.Padding = new Padding(12, 1, 12, 1);
            pBottom.Size = new Size(540, 48);
            pBottom.TabIndex = 5;
            // 
            // ubApply
            // 
            ubApply.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubApply.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            ubApply.ForeColor = Color.FromArgb(255, 255, 255);
            ubApply.Image = null;
            ubApply.ImagePadding = new Padding(0);
            ubApply.Location = new Point(392, 7);
            ubApply.Name = "ubApply";
            ubApply.Size = new Size(65, 22);
            ubApply.TabIndex = 2;
            ubApply.Text = "Apply";
            ubApply.Click += new EventHandler(UbApply_Click);
            // 
            // userLoading
            // 
            userLoading.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            userLoading.ForeColor = Color.White;
            userLoading.IsActive = true;
            userLoading.Location = new Point(364, 7);
            userLoading.Margin = new Padding(3, 3, 0, 3);
            userLoading.Name = "userLoading";
            userLoading.RadiusInner = 6;
            userLoading.RadiusOuter = 8;
            userLoading.Size = new Size(25, 22);
            userLoading.SpokeCount = 11;
            userLoading.SpokeThickness = 3;
            userLoading.TabIndex = 1;
            userLoading.Text = "loadingCircle1";
            userLoading.Visible = false;
            // 
            // ubCompare
            // 
            ubCompare.Font = new Font("Segoe UI", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            ubCompare.ForeColor = Color.FromArgb(255, 255, 255);
            ubCompare.Image = null;
            ubCompare.ImagePadding = new Padding(0);
            ubCompare.Location = new Point(12, 7);
            ubCompare.Name = "ubCompare";
            ubCompare.Size = new Size(65, 22);
            ubCompare.TabIndex = 0;
            ubCompare.Text = "Compare";
            ubCompare.Click += new EventHandler(UbCompare_Click);
            // 
            // ubReset
            // 
            ubReset.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubReset.Font = new Font("Segoe UI", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            ubReset.ForeColor = Color.FromArgb(255, 255, 255);
            ubReset.Image = null;
            ubReset.ImagePadding = new Padding(0);
            ubReset.Location = new Point(463, 7);
            ubReset.Name = "ubReset";
            ubReset.Size = new Size(65, 22);
            ubReset.TabIndex = 3;
            ubReset.Text = "Refresh";
            ubReset.Click += new EventHandler(UbReset_Click);
            // 
            // usBottom
            // 
            usBottom.Alignment = StringAlignment.Far;
            usBottom.AllowNarrowSetWidth = true;
            usBottom.BackColorAlternative = Color.FromArgb(88, 115, 144);
            usBottom.Dock = DockStyle.Bottom;
            usBottom.Font = new Font("Segoe UI", 8f);
            usBottom.ForeColor = Color.White;
            usBottom.Location = new Point(12, 32);
            usBottom.Margin = new Padding(0);
            usBottom.Name = "usBottom";
            usBottom.Offset = new Point(-1, 1);
            usBottom.Size = new Size(516, 15);
            usBottom.TabIndex = 4;
            // 
            // usPanel
            // 
            usPanel.Alignment = StringAlignment.Near;
            usPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            usPanel.Controls.Add(usSubVoltage);
            usPanel.Controls.Add(cboWiringMode);
            usPanel.Controls.Add(uslWiringMode);
            usPanel.Controls.Add(cboRotatingSeq);
            usPanel.Controls.Add(uslVoltMinMeas);
            usPanel.Controls.Add(uslRotatingSeq);
            usPanel.Controls.Add(utbVoltMinMeas);
            usPanel.Controls.Add(uslVoltPrimary);
            usPanel.Controls.Add(utbVoltPrimary);
            usPanel.Controls.Add(uslVoltSecondary);
            usPanel.Controls.Add(utbVoltSecondary);
            usPanel.Controls.Add(utbRefVolt);
            usPanel.Controls.Add(cboVoltPhase);
            usPanel.Controls.Add(uslSlidingRefVolt);
            usPanel.Controls.Add(uslRefVoltMode);
            usPanel.Controls.Add(uslVoltPhase);
            usPanel.Controls.Add(cboSlidingRefVolt);
            usPanel.Controls.Add(cboRefVoltMode);
            usPanel.Controls.Add(uslRefVolt);
            usPanel.Controls.Add(pPot);
            usPanel.Font = new Font("Segoe UI", 9f);
            usPanel.FontTitle = new Font("Segoe UI", 9f, FontStyle.Bold);
            usPanel.LineAlignment = StringAlignment.Near;
            usPanel.Location = new Point(12, 34);
            usPanel.Margin = new Padding(5);
            usPanel.Name = "usPanel";
            usPanel.Padding = new Padding(9, 7, 5, 0);
            usPanel.Size = new Size(516, 591);
            usPanel.TabIndex = 4;
            usPanel.Title = "Measurement Setup";
            // 
            // usSubVoltage
            // 
            usSubVoltage.Alignment = StringAlignment.Near;
            usSubVoltage.BackColor = Color.FromArgb(216, 225, 238);
            usSubVoltage.BorderCorner = 0;
            usSubVoltage.CustomObject = null;
            usSubVoltage.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            usSubVoltage.ForeColor = Color.FromArgb(14, 38, 62);
            usSubVoltage.Location = new Point(9, 33);
            usSubVoltage.Margin = new Padding(5);
            usSubVoltage.Name = "usSubVoltage";
            usSubVoltage.Padding = new Padding(2, 2, 2, 3);
            usSubVoltage.Shape = UserShape.ShapeType.Label;
            usSubVoltage.Size = new Size(498, 13);
            usSubVoltage.TabIndex = 0;
            usSubVoltage.Text = "Voltage";
            usSubVoltage.UseGraphicPath = true;
            // 
            // cboWiringMode
            // 
            cboWiringMode.DrawMode = DrawMode.OwnerDrawFixed;
            cboWiringMode.DropDownStyle = ComboBoxStyle.DropDownList;
            cboWiringMode.FlatStyle = FlatStyle.System;
            cboWiringMode.ForeColor = Color.FromArgb(34, 41, 59);
            cboWiringMode.FormattingEnabled = true;
            cboWiringMode.ItemHeight = 16;
            cboWiringMode.Location = new Point(149, 51);
            cboWiringMode.Margin = new Padding(0);
            cboWiringMode.Name = "cboWiringMode";
            cboWiringMode.Size = new Size(100, 22);
            cboWiringMode.TabIndex = 2;
            cboWiringMode.SelectedIndexChanged += new EventHandler(CboWiringMode_SelectedIndexChanged);
            // 
            // uslWiringMode
            // 
            uslWiringMode.Alignment = StringAlignment.Near;
            uslWiringMode.AllowNarrowSetWidth = true;
            uslWiringMode.BackColor = Color.FromArgb(235, 240, 247);
            uslWiringMode.BackColorAlternative = Color.FromArgb(235, 240, 247);
            uslWiringMode.Location = new Point(9, 51);
            uslWiringMode.Margin = new Padding(0);
            uslWiringMode.MaximumRatio = 0.95f;
            uslWiringMode.Name = "uslWiringMode";
            uslWiringMode.Padding = new Padding(5, 0, 0, 0);
            uslWiringMode.Size = new Size(140, 22);
            uslWiringMode.TabIndex = 1;
            uslWiringMode.Text = "Wiring";
            // 
            // cboRotatingSeq
            // 
            cboRotatingSeq.DrawMode = DrawMode.OwnerDrawFixed;
            cboRotatingSeq.DropDownStyle = ComboBoxStyle.DropDownList;
            cboRotatingSeq.FlatStyle = FlatStyle.System;
            cboRotatingSeq.ForeColor = Color.FromArgb(34, 41, 59);
            cboRotatingSeq.FormattingEnabled = true;
            cboRotatingSeq.ItemHeight = 16;
            cboRotatingSeq.Location = new Point(407, 126);
            cboRotatingSeq.Margin = new Padding(0);
            cboRotatingSeq.Name = "cboRotatingSeq";
            cboRotatingSeq.Size = new Size(100, 22);
            cboRotatingSeq.TabIndex = 16;
            // 
            // uslVoltMinMeas
            // 
            uslVoltMinMeas.Alignment = StringAlignment.Near;
            uslVoltMinMeas.AllowNarrowSetWidth = true;
            uslVoltMinMeas.BackColor = Color.FromArgb(235, 240, 247);
            uslVoltMinMeas.BackColorAlternative = Color.FromArgb(235, 240, 247);
            uslVoltMinMeas.IsSplit = true;
            uslVoltMinMeas.Location = new Point(267, 51);
            uslVoltMinMeas.Margin = new Padding(0);
            uslVoltMinMeas.MaximumRatio = 0.95f;
            uslVoltMinMeas.Name = "uslVoltMinMeas";
            uslVoltMinMeas.Padding = new Padding(5, 0, 0, 2);
            uslVoltMinMeas.Size = new Size(140, 24);
            uslVoltMinMeas.TabIndex = 3;
            uslVoltMinMeas.Text = "Min Measured Secondary L-N Voltage [V]";
            // 
            // uslRotatingSeq
            // 
            uslRotatingSeq.Alignment = StringAlignment.Near;
            uslRotatingSeq.AllowNarrowSetWidth = true;
            uslRotatingSeq.BackColor = Color.FromArgb(235, 240, 247);
            uslRotatingSeq.BackColorAlternative = Color.FromArgb(235, 240, 247);
            uslRotatingSeq.Location = new Point(267, 126);
            uslRotatingSeq.Margin = new Padding(0);
            uslRotatingSeq.MaximumRatio = 0.95f;
            uslRotatingSeq.Name = "uslRotatingSeq";
            uslRotatingSeq.Padding = new Padding(5, 0, 0, 0);
            uslRotatingSeq.Size = new Size(140, 22);
            uslRotatingSeq.TabIndex = 15;
            uslRotatingSeq.Text = "Rotating Sequence";
            // 
            // utbVoltMinMeas
            // 
            utbVoltMinMeas.Alignment = StringAlignment.Far;
            utbVoltMinMeas.BackColor = SystemColors.Window;
            utbVoltMinMeas.DefaultText = "";
            utbVoltMinMeas.EditingTextBoxOffset = new Point(0, 1);
            utbVoltMinMeas.Location = new Point(407, 51);
            utbVoltMinMeas.Margin = new Padding(0);
            utbVoltMinMeas.Name = "utbVoltMinMeas";
            utbVoltMinMeas.ReadOnly = false;
            utbVoltMinMeas.Shape = UserTextBox.ShapeType.Solid;
            utbVoltMinMeas.Size = new Size(100, 22);
            utbVoltMinMeas.TabIndex = 4;
            // 
            // uslVoltPrimary
            // 
            uslVoltPrimary.Alignment = StringAlignment.Near;
            uslVoltPrimary.AllowNarrowSetWidth = true;
            uslVoltPrimary.BackColor = Color.FromArgb(235, 240, 247);
            uslVoltPrimary.BackColorAlternative = Color.FromArgb(235, 240, 247);
            uslVoltPrimary.Location = new Point(9, 76);
            uslVoltPrimary.Margin = new Padding(0);
            uslVoltPrimary.MaximumRatio = 0.95f;
            uslVoltPrimary.Name = "uslVoltPrimary";
            uslVoltPrimary.Padding = new Padding(5, 0, 0, 0);
            uslVoltPrimary.Size = new Size(140, 22);
            uslVoltPrimary.TabIndex = 5;
            uslVoltPrimary.Text = "PT Primary L-L Voltage [V]";
            // 
            // utbVoltPrimary
            // 
            utbVoltPrimary.Alignment = StringAlignment.Far;
            utbVoltPrimary.BackColor = SystemColors.Window;
            utbVoltPrimary.DefaultText = "";
            utbVoltPrimary.EditingTextBoxOffset = new Point(0, 1);
            utbVoltPrimary.Location = new Point(149, 76);
            utbVoltPrimary.Margin = new Padding(0);
            utbVoltPrimary.Name = "utbVoltPrimary";
            utbVoltPrimary.ReadOnly = false;
            utbVoltPrimary.Shape = UserTextBox.ShapeType.Solid;
            utbVoltPrimary.Size = new Size(100, 22);
            utbVoltPrimary.TabIndex = 6;
            // 
            // uslVoltSecondary
            // 
            uslVoltSecondary.Alignment = StringAlignment.Near;
            uslVoltSecondary.AllowNarrowSetWidth = true;
            uslVoltSecondary.BackColor = Color.FromArgb(235, 240, 247);
            uslVoltSecondary.BackColorAlternative = Color.FromArgb(235, 240, 247);
            uslVoltSecondary.IsSplit = true;
            uslVoltSecondary.Location = new Point(267, 77);
            uslVoltSecondary.Margin = new Padding(0);
            uslVoltSecondary.MaximumRatio = 0.95f;
            uslVoltSecondary.Name = "uslVoltSecondary";
            uslVoltSecondary.Padding = new Padding(5, 0, 0, 2);
            uslVoltSecondary.Size = new Size(140, 24);
            uslVoltSecondary.TabIndex = 7;
            uslVoltSecondary.Text = "PT Secondary L-L Voltage [V]";
            // 
            // utbVoltSecondary
            // 
            utbVoltSecondary.Alignment = StringAlignment.Far;
            utbVoltSecondary.BackColor = SystemColors.Window;
            utbVoltSecondary.DefaultText = "";
            utbVoltSecondary.EditingTextBoxOffset = new Point(0, 1);
            utbVoltSecondary.Location = new Point(407, 76);
            utbVoltSecondary.Margin = new Padding(0);
            utbVoltSecondary.Name = "utbVoltSecondary";
            utbVoltSecondary.ReadOnly = false;
            utbVoltSecondary.Shape = UserTextBox.ShapeType.Solid;
            utbVoltSecondary.Size = new Size(100, 22);
            utbVoltSecondary.TabIndex = 8;
            // 
            // utbRefVolt
            // 
            utbRefVolt.Alignment = StringAlignment.Far;
            utbRefVolt.BackColor = SystemColors.Window;
            utbRefVolt.DefaultText = "";
            utbRefVolt.EditingTextBoxOffset = new Point(0, 1);
            utbRefVolt.Location = new Point(407, 101);
            utbRefVolt.Margin = new Padding(0);
            utbRefVolt.Name = "utbRefVolt";
            utbRefVolt.ReadOnly = false;
            utbRefVolt.Shape = UserTextBox.ShapeType.Solid;
            utbRefVolt.Size = new Size(100, 22);
            utbRefVolt.TabIndex = 12;
            // 
            // cboVoltPhase
            // 
            cboVoltPhase.DrawMode = DrawMode.OwnerDrawFixed;
            cboVoltPhase.DropDownStyle = ComboBoxStyle.DropDownList;
            cboVoltPhase.FlatStyle = FlatStyle.System;
            cboVoltPhase.ForeColor = Color.FromArgb(34, 41, 59);
            cboVoltPhase.FormattingEnabled = true;
            cboVoltPhase.ItemHeight = 16;
            cboVoltPhase.Location = new Point(149, 151);
            cboVoltPhase.Margin = new Padding(0);
            cboVoltPhase.Name = "cboVoltPhase";
            cboVoltPhase.Size = new Size(100, 22);
            cboVoltPhase.TabIndex = 18;
            // 
            // uslSlidingRefVolt
            // 
            uslSlidingRefVolt.Alignment = StringAlignment.Near;
            uslSlidingRefVolt.AllowNarrowSetWidth = true;
            uslSlidingRefVolt.BackColor = Color.FromArgb(235, 240, 247);
            uslSlidingRefVolt.BackColorAlternative = Color.FromArgb(235, 240, 247);
            uslSlidingRefVolt.Location = new Point(9, 126);
            uslSlidingRefVolt.Margin = new Padding(0);
            uslSlidingRefVolt.MaximumRatio = 0.95f;
            uslSlidingRefVolt.Name = "uslSlidingRefVolt";
            uslSlidingRefVolt.Padding = new Padding(5, 0, 0, 0);
            uslSlidingRefVolt.Size = new Size(140, 22);
            uslSlidingRefVolt.TabIndex = 13;
            uslSlidingRefVolt.Text = "Sliding Reference Voltage";
            // 
            // uslRefVoltMode
            // 
            uslRefVoltMode.Alignment = StringAlignment.Near;
            uslRefVoltMode.AllowNarrowSetWidth = true;
            uslRefVoltMode.BackColor = Color.FromArgb(235, 240, 247);
            uslRefVoltMode.BackColorAlternative = Color.FromArgb(235, 240, 247);
            uslRefVoltMode.Location = new Point(9, 101);
            uslRefVoltMode.Margin = new Padding(0);
            uslRefVoltMode.MaximumRatio = 0.95f;
            uslRefVoltMode.Name = "uslRefVoltMode";
            uslRefVoltMode.Padding = new Padding(5, 0, 0, 0);
            uslRefVoltMode.Size = new Size(140, 22);
            uslRefVoltMode.TabIndex = 9;
            uslRefVoltMode.Text = "Reference Voltage Mode";
            // 
            // uslVoltPhase
            // 
            uslVoltPhase.Alignment = StringAlignment.Near;
            uslVoltPhase.AllowNarrowSetWidth = true;
            uslVoltPhase.BackColor = Color.FromArgb(235, 240, 247);
            uslVoltPhase.BackColorAlternative = Color.FromArgb(235, 240, 247);
            uslVoltPhase.Location = new Point(9, 151);
            uslVoltPhase.Margin = new Padding(0);
            uslVoltPhase.MaximumRatio = 0.95f;
            uslVoltPhase.Name = "uslVoltPhase";
            uslVoltPhase.Padding = new Padding(5, 0, 0, 0);
            uslVoltPhase.Size = new Size(140, 22);
            uslVoltPhase.TabIndex = 17;
            uslVoltPhase.Text = "Voltage Phase Selection";
            // 
            // cboSlidingRefVolt
            // 
            cboSlidingRefVolt.DrawMode = DrawMode.OwnerDrawFixed;
            cboSlidingRefVolt.DropDownStyle = ComboBoxStyle.DropDownList;
            cboSlidingRefVolt.FlatStyle = FlatStyle.System;
            cboSlidingRefVolt.ForeColor = Color.FromArgb(34, 41, 59);
            cboSlidingRefVolt.FormattingEnabled = true;
            cboSlidingRefVolt.ItemHeight = 16;
            cboSlidingRefVolt.Location = new Point(149, 126);
            cboSlidingRefVolt.Margin = new Padding(0);
            cboSlidingRefVolt.Name = "cboSlidingRefVolt";
            cboSlidingRefVolt.Size = new Size(100, 22);
            cboSlidingRefVolt.TabIndex = 14;
            // 
            // cboRefVoltMode
            // 
            cboRefVoltMode.DrawMode = DrawMode.OwnerDrawFixed;
            cboRefVoltMode.DropDownStyle = ComboBoxStyle.DropDownList;
            cboRefVoltMode.FlatStyle = FlatStyle.System;
            cboRefVoltMode.ForeColor = Color.FromArgb(34, 41, 59);
            cboRefVoltMode.FormattingEnabled = true;
            cboRefVoltMode.ItemHeight = 16;
            cboRefVoltMode.Location = new Point(149, 101);
            cboRefVoltMode.Margin = new Padding(0);
            cboRefVoltMode.Name = "cboRefVoltMode";
            cboRefVoltMode.Size = new Size(100, 22);
            cboRefVoltMode.TabIndex = 10;
            // 
            // uslRefVolt
            // 
            uslRefVolt.Alignment = StringAlignment.Near;
            uslRefVolt.AllowNarrowSetWidth = true;
            uslRefVolt.BackColor = Color.FromArgb(235, 240, 247);
            uslRefVolt.BackColorAlternative = Color.FromArgb(235, 240, 247);
            uslRefVolt.Location = new Point(267, 101);
            uslRefVolt.Margin = new Padding(0);
            uslRefVolt.MaximumRatio = 0.95f;
            uslRefVolt.Name = "uslRefVolt";
            uslRefVolt.Padding = new Padding(5, 0, 0, 2);
            uslRefVolt.Size = new Size(140, 24);
            uslRefVolt.TabIndex = 11;
            uslRefVolt.Text = "Reference Voltage [V]";
            // 
            // pPot
            // 
            pPot.Controls.Add(usSubPhase);
            pPot.Controls.Add(usSubCurrent);
            pPot.Controls.Add(usSubDemand);
            pPot.Controls.Add(cboPowerFactorNoLoad);
            pPot.Controls.Add(cboCurrDirectionC);
            pPot.Controls.Add(usSubPower);
            pPot.Controls.Add(uslCurrDirectionC);
            pPot.Controls.Add(uslCurrDirectionB);
            pPot.Controls.Add(uslPowerFactorNoLoad);
            pPot.Controls.Add(cboCurrDirectionB);
            pPot.Controls.Add(cboReactivePowerSign);
            pPot.Controls.Add(cboPowerFactorSign);
            pPot.Controls.Add(uslReactivePowerSign);
            pPot.Controls.Add(uslPowerFactorSign);
            pPot.Controls.Add(uslReferenceCurrent);
            pPot.Controls.Add(uslCurrMinMeas);
            pPot.Controls.Add(cboTotalPowerCalc);
            pPot.Controls.Add(utbTddNominalCurr);
            pPot.Controls.Add(utbReferenceCurrent);
            pPot.Controls.Add(utbCurrMinMeas);
            pPot.Controls.Add(uslTotalPowerCalc);
            pPot.Controls.Add(cboPhasePowerCalc);
            pPot.Controls.Add(uslPhasePowerCalc);
            pPot.Controls.Add(cboVoltPolarityC);
            pPot.Controls.Add(cboVoltPolarityB);
            pPot.Controls.Add(cboCurrPhase);
            pPot.Controls.Add(cboCurrDirectionA);
            pPot.Controls.Add(cboVoltPolarityA);
            pPot.Controls.Add(cboTddReference);
            pPot.Controls.Add(uslVoltPolarityC);
            pPot.Controls.Add(uslCurrPhase);
            pPot.Controls.Add(uslVoltPolarityB);
            pPot.Controls.Add(uslCurrDirectionA);
            pPot.Controls.Add(cboDemandSyncMode);
            pPot.Controls.Add(cboDemandPowerType);
            pPot.Controls.Add(uslVoltPolarityA);
            pPot.Controls.Add(uslTddReference);
            pPot.Controls.Add(uslTddNominalCurr);
            pPot.Controls.Add(uslDemandSyncMode);
            pPot.Controls.Add(uslDemandPowerType);
            pPot.Controls.Add(utbCurrSecondary);
            pPot.Controls.Add(utbThermalDemandRespIndex);
            pPot.Controls.Add(uslCurrPrimary);
            pPot.Controls.Add(utbDemandSubIntervalNum);
            pPot.Controls.Add(utbCurrPrimary);
            pPot.Controls.Add(uslDemandSubInterval);
            pPot.Controls.Add(utbDemandSubInterval);
            pPot.Controls.Add(uslCurrSecondary);
            pPot.Controls.Add(uslThermalDemandRespIndex);
            pPot.Controls.Add(uslDemandSubIntervalNum);
            pPot.Location = new Point(0, 176);
            pPot.Name = "pPot";
            pPot.Size = new Size(516, 415);
            pPot.TabIndex = 1;
            // 
            // usSubPhase
            // 
            usSubPhase.Alignment = StringAlignment.Near;
            usSubPhase.BackColor = Color.FromArgb(216, 225, 238);
            usSubPhase.BorderCorner = 0;
            usSubPhase.CustomObject = null;
            usSubPhase.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            usSubPhase.ForeColor = Color.FromArgb(14, 38, 62);
            usSubPhase.Location = new Point(9, 319);
            usSubPhase.Margin = new Padding(5);
            usSubPhase.Name = "usSubPhase";
            usSubPhase.Padding = new Padding(2, 2, 2, 3);
            usSubPhase.Shape = UserShape.ShapeType.Label;
            usSubPhase.Size = new Size(498, 13);
            usSubPhase.TabIndex = 37;
            usSubPhase.Text = "Phase";
            usSubPhase.UseGraphicPath = true;
            // 
            // usSubCurrent
            // 
            usSubCurrent.Alignment = StringAlignment.Near;
            usSubCurrent.BackColor = Color.FromArgb(216, 225, 238);
            usSubCurrent.BorderCorner = 0;
            usSubCurrent.CustomObject = null;
            usSubCurrent.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            usSubCurrent.ForeColor = Color.FromArgb(14, 38, 62);
            usSubCurrent.Location = new Point(9, 5);
            usSubCurrent.Margin = new Padding(5);
            usSubCurrent.Name = "usSubCurrent";
            usSubCurrent.Padding = new Padding(2, 2, 2, 3);
            usSubCurrent.Shape = UserShape.ShapeType.Label;
            usSubCurrent.Size = new Size(498, 13);
            usSubCurrent.TabIndex = 0;
            usSubCurrent.Text = "Current";
            usSubCurrent.UseGraphicPath = true;
            // 
            // usSubDemand
            // 
            usSubDemand.Alignment = StringAlignment.Near;
            usSubDemand.BackColor = Color.FromArgb(216, 225, 238);
            usSubDemand.BorderCorner = 0;
            usSubDemand.CustomObject = null;
            usSubDemand.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            usSubDemand.ForeColor = Color.FromArgb(14, 38, 62);
            usSubDemand.Location = new Point(9, 125);
            usSubDemand.Margin = new Padding(5);
            usSubDemand.Name = "usSubDemand";
            usSubDemand.Padding = new Padding(2, 2, 2, 3);
            usSubDemand.Shape = UserShape.ShapeType.Label;
            usSubDemand.Size = new Size(498, 13);
            usSubDemand.TabIndex = 15;
            usSubDemand.Text = "Demand";
            usSubDemand.UseGraphicPath = true;
            // 
            // cboPowerFactorNoLoad
            // 
            cboPowerFactorNoLoad.DrawMode = DrawMode.OwnerDrawFixed;
            cboPowerFactorNoLoad.DropDownStyle = ComboBoxStyle.DropDownList;
            cboPowerFactorNoLoad.FlatStyle = FlatStyle.System;
            cboPowerFactorNoLoad.ForeColor = Color.FromArgb(34, 41, 59);
            cboPowerFactorNoLoad.FormattingEnabled = true;
            cboPowerFactorNoLoad.ItemHeight = 16;
            cboPowerFactorNoLoad.Location = new Point(407, 267);
            cboPowerFactorNoLoad.Margin = new Padding(0);
            cboPowerFactorNoLoad.Name = "cboPowerFactorNoLoad";
            cboPowerFactorNoLoad.Size = new Size(100, 22);
            cboPowerFactorNoLoad.TabIndex = 34;
            // 
            // cboCurrDirectionC
            // 
            cboCurrDirectionC.DrawMode = DrawMode.OwnerDrawFixed;
            cboCurrDirectionC.DropDownStyle = ComboBoxStyle.DropDownList;
            cboCurrDirectionC.FlatStyle = FlatStyle.System;
            cboCurrDirectionC.ForeColor = Color.FromArgb(34, 41, 59);
            cboCurrDirectionC.FormattingEnabled = true;
            cboCurrDirectionC.ItemHeight = 16;
            cboCurrDirectionC.Location = new Point(407, 387);
            cboCurrDirectionC.Margin = new Padding(0);
            cboCurrDirectionC.Name = "cboCurrDirectionC";
            cboCurrDirectionC.Size = new Size(100, 22);
            cboCurrDirectionC.TabIndex = 49;
            // 
            // usSubPower
            // 
            usSubPower.Alignment = StringAlignment.Near;
            usSubPower.BackColor = Color.FromArgb(216, 225, 238);
            usSubPower.BorderCorner = 0;
            usSubPower.CustomObject = null;
            usSubPower.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            usSubPower.ForeColor = Color.FromArgb(14, 38, 62);
            usSubPower.Location = new Point(9, 224);
            usSubPower.Margin = new Padding(5);
            usSubPower.Name = "usSubPower";
            usSubPower.Padding = new Padding(2, 2, 2, 3);
            usSubPower.Shape = UserShape.ShapeType.Label;
            usSubPower.Size = new Size(498, 13);
            usSubPower.TabIndex = 26;
            usSubPower.Text = "Power";
            usSubPower.UseGraphicPath = true;
            // 
            // uslCurrDirectionC
            // 
            uslCurrDirectionC.Alignment = StringAlignment.Near;
            uslCurrDirectionC.AllowNarrowSetWidth = true;
            uslCurrDirectionC.BackColor = Color.FromArgb(235, 240, 247);
            uslCurrDirectionC.BackColorAlternative = Color.FromArgb(235, 240, 247);
            uslCurrDirectionC.Location = new Point(267, 387);
            uslCurrDirectionC.Margin = new Padding(0);
            uslCurrDirectionC.MaximumRatio = 0.95f;
            uslCurrDirectionC.Name = "uslCurrDirectionC";
            uslCurrDirectionC.Padding = new Padding(5, 0, 0, 0);
            uslCurrDirectionC.Size = new Size(140, 22);
            uslCurrDirectionC.TabIndex = 48;
            uslCurrDirectionC.Text = "C Current Direction";
            // 
            // uslCurrDirectionB
            // 
            uslCurrDirectionB.Alignment = StringAlignment.Near;
            uslCurrDirectionB.AllowNarrowSetWidth = true;
            uslCurrDirectionB.BackColor = Color.FromArgb(235, 240, 247);
            uslCurrDirectionB.BackColorAlternative = Color.FromArgb(235, 240, 247);
            uslCurrDirectionB.Location = new Point(267, 362);
            uslCurrDirectionB.Margin = new Padding(0);
            uslCurrDirectionB.MaximumRatio = 0.95f;
            uslCurrDirectionB.Name = "uslCurrDirectionB";
            uslCurrDirectionB.Padding = new Padding(5, 0, 0, 0);
            uslCurrDirectionB.Size = new Size(140, 22);
            uslCurrDirectionB.TabIndex = 44;
            uslCurrDirectionB.Text = "B Current Direction";
            // 
            // uslPowerFactorNoLoad
            // 
            uslPowerFactorNoLoad.Alignment = StringAlignment.Near;
            uslPowerFactorNoLoad.AllowNarrowSetWidth = true;
            uslPowerFactorNoLoad.BackColor = Color.FromArgb(235, 240, 247);
            uslPowerFactorNoLoad.BackColorAlternative = Color.FromArgb(235, 240, 247);
            uslPowerFactorNoLoad.Location = new Point(267, 267);
            uslPowerFactorNoLoad.Margin = new Padding(0);
            uslPowerFactorNoLoad.MaximumRatio = 0.95f;
            uslPowerFactorNoLoad.Name = "uslPowerFactorNoLoad";
            uslPowerFactorNoLoad.Padding = new Padding(5, 0, 0, 0);
            uslPowerFactorNoLoad.Size = new Size(140, 22);
            uslPowerFactorNoLoad.TabIndex = 33;
            uslPowerFactorNoLoad.Text = "PF Value at No-Load";
            // 
            // cboCurrDirectionB
            // 
            cboCurrDirectionB.DrawMode = DrawMode.OwnerDrawFixed;
            cboCurrDirectionB.DropDownStyle = ComboBoxStyle.DropDownList;
            cboCurrDirectionB.FlatStyle = FlatStyle.System;
            cboCurrDirectionB.ForeColor = Color.FromArgb(34, 41, 59);
            cboCurrDirectionB.FormattingEnabled = true;
            cboCurrDirectionB.ItemHeight = 16;
            cboCurrDirectionB.Location = new Point(407, 362);
            cboCurrDirectionB.Margin = new Padding(0);
            cboCurrDirectionB.Name = "cboCurrDirectionB";
            cboCurrDirectionB.Size = new Size(100, 22);
            cboCurrDirectionB.TabIndex = 45;
            // 
            // cboReactivePowerSign
            // 
            cboReactivePowerSign.DrawMode = DrawMode.OwnerDrawFixed;
            cboReactivePowerSign.DropDownStyle = ComboBoxStyle.DropDownList;
            cboReactivePowerSign.FlatStyle = FlatStyle.System;
            cboReactivePowerSign.ForeColor = Color.FromArgb(34, 41, 59);
            cboReactivePowerSign.FormattingEnabled = true;
            cboReactivePowerSign.ItemHeight = 16;
            cboReactivePowerSign.Location = new Point(149, 292);
            cboReactivePowerSign.Margin = new Padding(0);
            cboReactivePowerSign.Name = "cboReactivePowerSign";
            cboReactivePowerSign.Size = new Size(100, 22);
            cboReactivePowerSign.TabIndex = 36;
            // 
            // cboPowerFactorSign
            // 
            cboPowerFactorSign.DrawMode = DrawMode.OwnerDrawFixed;
            cboPowerFactorSign.DropDownStyle = ComboBoxStyle.DropDownList;
            cboPowerFactorSign.FlatStyle = FlatStyle.System;
            cboPowerFactorSign.ForeColor = Color.FromArgb(34, 41, 59);
            cboPowerFactorSign.FormattingEnabled = true;
            cboPowerFactorSign.ItemHeight = 16;
            cboPowerFactorSign.Location = new Point(149, 267);
            cboPowerFactorSign.Margin = new Padding(0);
            cboPowerFactorSign.Name = "cboPowerFactorSign";
            cboPowerFactorSign.Size = new Size(100, 22);
            cboPowerFactorSign.TabIndex = 32;
            // 
            // uslReactivePowerSign
            // 
            uslReactivePowerSign.Alignment = StringAlignment.Near;
            uslReactivePowerSign.AllowNarrowSetWidth = true;
            uslReactivePowerSign.BackColor = Color.FromArgb(235, 240, 247);
            uslReactivePowerSign.BackColorAlternative = Color.FromArgb(235, 240, 247);
            uslReactivePowerSign.Location = new Point(9, 292);
            uslReactivePowerSign.Margin = new Padding(0);
            uslReactivePowerSign.MaximumRatio = 0.95f;
            uslReactivePowerSign.Name = "uslReactivePowerSign";
            uslReactivePowerSign.Padding = new Padding(5, 0, 0, 0);
            uslReactivePowerSign.Size = new Size(140, 22);
            uslReactivePowerSign.TabIndex = 35;
            uslReactivePowerSign.Text = "Reactive Power Sign";
            // 
            // uslPowerFactorSign
            // 
            uslPowerFactorSign.Alignment = StringAlignment.Near;
            uslPowerFactorSign.AllowNarrowSetWidth = true;
            uslPowerFactorSign.BackColor = Color.FromArgb(235, 240, 247);
            uslPowerFactorSign.BackColorAlternative = Color.FromArgb(235, 240, 247);
            uslPowerFactorSign.Location = new Point(9, 267);
            uslPowerFactorSign.Margin = new Padding(0);
            uslPowerFactorSign.MaximumRatio = 0.95f;
            uslPowerFactorSign.Name = "uslPowerFactorSign";
            uslPowerFactorSign.Padding = new Padding(5, 0, 0, 0);
            uslPowerFactorSign.Size = new Size(140, 22);
            uslPowerFactorSign.TabIndex = 31;
            uslPowerFactorSign.Text = "PF Sign";
            // 
            // uslReferenceCurrent
            // 
            uslReferenceCurrent.Alignment = StringAlignment.Near;
            uslReferenceCurrent.AllowNarrowSetWidth = true;
            uslReferenceCurrent.BackColor = Color.FromArgb(235, 240, 247);
            uslReferenceCurrent.BackColorAlternative = Color.FromArgb(235, 240, 247);
            uslReferenceCurrent.Location = new Point(9, 48);
            uslReferenceCurrent.Margin = new Padding(0);
            uslReferenceCurrent.MaximumRatio = 0.95f;
            uslReferenceCurrent.Name = "uslReferenceCurrent";
            uslReferenceCurrent.Padding = new Padding(5, 0, 0, 0);
            uslReferenceCurrent.Size = new Size(140, 22);
            uslReferenceCurrent.TabIndex = 5;
            uslReferenceCurrent.Text = "Reference Current [A]";
            // 
            // uslCurrMinMeas
            // 
            uslCurrMinMeas.Alignment = StringAlignment.Near;
            uslCurrMinMeas.AllowNarrowSetWidth = true;
            uslCurrMinMeas.BackColor = Color.FromArgb(235, 240, 247);
            uslCurrMinMeas.BackColorAlternative = Color.FromArgb(235, 240, 247);
            uslCurrMinMeas.Location = new Point(267, 48);
            uslCurrMinMeas.Margin = new Padding(0);
            uslCurrMinMeas.MaximumRatio = 0.95f;
            uslCurrMinMeas.Name = "uslCurrMinMeas";
            uslCurrMinMeas.Padding = new Padding(5, 0, 0, 0);
            uslCurrMinMeas.Size = new Size(140, 22);
            uslCurrMinMeas.TabIndex = 7;
            uslCurrMinMeas.Text = "Min Measured Current [mA]";
            // 
            // cboTotalPowerCalc
            // 
            cboTotalPowerCalc.DrawMode = DrawMode.OwnerDrawFixed;
            cboTotalPowerCalc.DropDownStyle = ComboBoxStyle.DropDownList;
            cboTotalPowerCalc.FlatStyle = FlatStyle.System;
            cboTotalPowerCalc.ForeColor = Color.FromArgb(34, 41, 59);
            cboTotalPowerCalc.FormattingEnabled = true;
            cboTotalPowerCalc.ItemHeight = 16;
            cboTotalPowerCalc.Location = new Point(407, 242);
            cboTotalPowerCalc.Margin = new Padding(0);
            cboTotalPowerCalc.Name = "cboTotalPowerCalc";
            cboTotalPowerCalc.Size = new Size(100, 22);
            cboTotalPowerCalc.TabIndex = 30;
            // 
            // utbTddNominalCurr
            // 
            utbTddNominalCurr.Alignment = StringAlignment.Far;
            utbTddNominalCurr.BackColor = SystemColors.Window;
            utbTddNominalCurr.DefaultText = "";
            utbTddNominalCurr.EditingTextBoxOffset = new Point(0, 1);
            utbTddNominalCurr.Location = new Point(407, 73);
            utbTddNominalCurr.Margin = new Padding(0);
            utbTddNominalCurr.Name = "utbTddNominalCurr";
            utbTddNominalCurr.ReadOnly = false;
            utbTddNominalCurr.Shape = UserTextBox.ShapeType.Solid;
            utbTddNominalCurr.Size = new Size(100, 22);
            utbTddNominalCurr.TabIndex = 12;
            // 
            // utbReferenceCurrent
            // 
            utbReferenceCurrent.Alignment = StringAlignment.Far;
            utbReferenceCurrent.BackColor = SystemColors.Window;
            utbReferenceCurrent.DefaultText = "";
            utbReferenceCurrent.EditingTextBoxOffset = new Point(0, 1);
            utbReferenceCurrent.Location = new Point(149, 48);
            utbReferenceCurrent.Margin = new Padding(0);
            utbReferenceCurrent.Name = "utbReferenceCurrent";
            utbReferenceCurrent.ReadOnly = false;
            utbReferenceCurrent.Shape = UserTextBox.ShapeType.Solid;
            utbReferenceCurrent.Size = new Size(100, 22);
            utbReferenceCurrent.TabIndex = 6;
            // 
            // utbCurrMinMeas
            // 
            utbCurrMinMeas.Alignment = StringAlignment.Far;
            utbCurrMinMeas.BackColor = SystemColors.Window;
            utbCurrMinMeas.DefaultText = "";
            utbCurrMinMeas.EditingTextBoxOffset = new Point(0, 1);
            utbCurrMinMeas.Location = new Point(407, 48);
            utbCurrMinMeas.Margin = new Padding(0);
            utbCurrMinMeas.Name = "utbCurrMinMeas";
            utbCurrMinMeas.ReadOnly = false;
            utbCurrMinMeas.Shape = UserTextBox.ShapeType.Solid;
            utbCurrMinMeas.Size = new Size(100, 22);
            utbCurrMinMeas.TabIndex = 8;
            // 
            // uslTotalPowerCalc
            // 
            uslTotalPowerCalc.Alignment = StringAlignment.Near;
            uslTotalPowerCalc.AllowNarrowSetWidth = true;
            uslTotalPowerCalc.BackColor = Color.FromArgb(235, 240, 247);
            uslTotalPowerCalc.BackColorAlternative = Color.FromArgb(235, 240, 247);
            uslTotalPowerCalc.Location = new Point(267, 242);
            uslTotalPowerCalc.Margin = new Padding(0);
            uslTotalPowerCalc.MaximumRatio = 0.95f;
            uslTotalPowerCalc.Name = "uslTotalPowerCalc";
            uslTotalPowerCalc.Padding = new Padding(5, 0, 0, 0);
            uslTotalPowerCalc.Size = new Size(140, 22);
            uslTotalPowerCalc.TabIndex = 29;
            uslTotalPowerCalc.Text = "Total Power Calculation";
            // 
            // cboPhasePowerCalc
            // 
            cboPhasePowerCalc.DrawMode = DrawMode.OwnerDrawFixed;
            cboPhasePowerCalc.DropDownStyle = ComboBoxStyle.DropDownList;
            cboPhasePowerCalc.FlatStyle = FlatStyle.System;
            cboPhasePowerCalc.ForeColor = Color.FromArgb(34, 41, 59);
            cboPhasePowerCalc.FormattingEnabled = true;
            cboPhasePowerCalc.ItemHeight = 16;
            cboPhasePowerCalc.Location = new Point(149, 242);
            cboPhasePowerCalc.Margin = new Padding(0);
            cboPhasePowerCalc.Name = "cboPhasePowerCalc";
            cboPhasePowerCalc.Size = new Size(100, 22);
            cboPhasePowerCalc.TabIndex = 28;
            // 
            // uslPhasePowerCalc
            // 
            uslPhasePowerCalc.Alignment = StringAlignment.Near;
            uslPhasePowerCalc.AllowNarrowSetWidth = true;
            uslPhasePowerCalc.BackColor = Color.FromArgb(235, 240, 247);
            uslPhasePowerCalc.BackColorAlternative = Color.FromArgb(235, 240, 247);
            uslPhasePowerCalc.Location = new Point(9, 242);
            uslPhasePowerCalc.Margin = new Padding(0);
            uslPhasePowerCalc.MaximumRatio = 0.95f;
            uslPhasePowerCalc.Name = "uslPhasePowerCalc";
            uslPhasePowerCalc.Padding = new Padding(5, 0, 0, 0);
            uslPhasePowerCalc.Size = new Size(140, 22);
            uslPhasePowerCalc.TabIndex = 27;
            uslPhasePowerCalc.Text = "Phase Power Calculation";
            // 
            // cboVoltPolarityC
            // 
            cboVoltPolarityC.DrawMode = DrawMode.OwnerDrawFixed;
            cboVoltPolarityC.DropDownStyle = ComboBoxStyle.DropDownList;
            cboVoltPolarityC.FlatStyle = FlatStyle.System;
            cboVoltPolarityC.ForeColor = Color.FromArgb(34, 41, 59);
            cboVoltPolarityC.FormattingEnabled = true;
            cboVoltPolarityC.ItemHeight = 16;
            cboVoltPolarityC.Location = new Point(149, 387);
            cboVoltPolarityC.Margin = new Padding(0);
            cboVoltPolarityC.Name = "cboVoltPolarityC";
            cboVoltPolarityC.Size = new Size(100, 22);
            cboVoltPolarityC.TabIndex = 47;
            // 
            // cboVoltPolarityB
            // 
            cboVoltPolarityB.DrawMode = DrawMode.OwnerDrawFixed;
            cboVoltPolarityB.DropDownStyle = ComboBoxStyle.DropDownList;
            cboVoltPolarityB.FlatStyle = FlatStyle.System;
            cboVoltPolarityB.ForeColor = Color.FromArgb(34, 41, 59);
            cboVoltPolarityB.FormattingEnabled = true;
            cboVoltPolarityB.ItemHeight = 16;
            cboVoltPolarityB.Location = new Point(149, 362);
            cboVoltPolarityB.Margin = new Padding(0);
            cboVoltPolarityB.Name = "cboVoltPolarityB";
            cboVoltPolarityB.Size = new Size(100, 22);
            cboVoltPolarityB.TabIndex = 43;
            // 
            // cboCurrPhase
            // 
            cboCurrPhase.DrawMode = DrawMode.OwnerDrawFixed;
            cboCurrPhase.DropDownStyle = ComboBoxStyle.DropDownList;
            cboCurrPhase.FlatStyle = FlatStyle.System;
            cboCurrPhase.ForeColor = Color.FromArgb(34, 41, 59);
            cboCurrPhase.FormattingEnabled = true;
            cboCurrPhase.ItemHeight = 16;
            cboCurrPhase.Location = new Point(149, 98);
            cboCurrPhase.Margin = new Padding(0);
            cboCurrPhase.Name = "cboCurrPhase";
            cboCurrPhase.Size = new Size(100, 22);
            cboCurrPhase.TabIndex = 14;
            // 
            // cboCurrDirectionA
            // 
            cboCurrDirectionA.DrawMode = DrawMode.OwnerDrawFixed;
            cboCurrDirectionA.DropDownStyle = ComboBoxStyle.DropDownList;
            cboCurrDirectionA.FlatStyle = FlatStyle.System;
            cboCurrDirectionA.ForeColor = Color.FromArgb(34, 41, 59);
            cboCurrDirectionA.FormattingEnabled = true;
            cboCurrDirectionA.ItemHeight = 16;
            cboCurrDirectionA.Location = new Point(407, 337);
            cboCurrDirectionA.Margin = new Padding(0);
            cboCurrDirectionA.Name = "cboCurrDirectionA";
            cboCurrDirectionA.Size = new Size(100, 22);
            cboCurrDirectionA.TabIndex = 41;
            // 
            // cboVoltPolarityA
            // 
            cboVoltPolarityA.DrawMode = DrawMode.OwnerDrawFixed;
            cboVoltPolarityA.DropDownStyle = ComboBoxStyle.DropDownList;
            cboVoltPolarityA.FlatStyle = FlatStyle.System;
            cboVoltPolarityA.ForeColor = Color.FromArgb(34, 41, 59);
            cboVoltPolarityA.FormattingEnabled = true;
            cboVoltPolarityA.ItemHeight = 16;
            cboVoltPolarityA.Location = new Point(149, 337);
            cboVoltPolarityA.Margin = new Padding(0);
            cboVoltPolarityA.Name = "cboVoltPolarityA";
            cboVoltPolarityA.Size = new Size(100, 22);
            cboVoltPolarityA.TabIndex = 39;
            // 
            // cboTddReference
            // 
            cboTddReference.DrawMode = DrawMode.OwnerDrawFixed;
            cboTddReference.DropDownStyle = ComboBoxStyle.DropDownList;
            cboTddReference.FlatStyle = FlatStyle.System;
            cboTddReference.ForeColor = Color.FromArgb(34, 41, 59);
            cboTddReference.FormattingEnabled = true;
            cboTddReference.ItemHeight = 16;
            cboTddReference.Location = new Point(149, 73);
            cboTddReference.Margin = new Padding(0);
            cboTddReference.Name = "cboTddReference";
            cboTddReference.Size = new Size(100, 22);
            cboTddReference.TabIndex = 10;
            // 
            // uslVoltPolarityC
            // 
            uslVoltPolarityC.Alignment = StringAlignment.Near;
            uslVoltPolarityC.AllowNarrowSetWidth = true;
            uslVoltPolarityC.BackColor = Color.FromArgb(235, 240, 247);
            uslVoltPolarityC.BackColorAlternative = Color.FromArgb(235, 240, 247);
            uslVoltPolarityC.Location = new Point(9, 387);
            uslVoltPolarityC.Margin = new Padding(0);
            uslVoltPolarityC.MaximumRatio = 0.95f;
            uslVoltPolarityC.Name = "uslVoltPolarityC";
            uslVoltPolarityC.Padding = new Padding(5, 0, 0, 0);
            uslVoltPolarityC.Size = new Size(140, 22);
            uslVoltPolarityC.TabIndex = 46;
            uslVoltPolarityC.Text = "C Voltage Polarity";
            // 
            // uslCurrPhase
            // 
            uslCurrPhase.Alignment = StringAlignment.Near;
            uslCurrPhase.AllowNarrowSetWidth = true;
            uslCurrPhase.BackColor = Color.FromArgb(235, 240, 247);
            uslCurrPhase.BackColorAlternative = Color.FromArgb(235, 240, 247);
            uslCurrPhase.Location = new Point(9, 98);
            uslCurrPhase.Margin = new Padding(0);
            uslCurrPhase.MaximumRatio = 0.95f;
            uslCurrPhase.Name = "uslCurrPhase";
            uslCurrPhase.Padding = new Padding(5, 0, 0, 0);
            uslCurrPhase.Size = new Size(140, 22);
            uslCurrPhase.TabIndex = 13;
            uslCurrPhase.Text = "Current Phase Selection";
            // 
            // uslVoltPolarityB
            // 
            uslVoltPolarityB.Alignment = StringAlignment.Near;
            uslVoltPolarityB.AllowNarrowSetWidth = true;
            uslVoltPolarityB.BackColor = Color.FromArgb(235, 240, 247);
            uslVoltPolarityB.BackColorAlternative = Color.FromArgb(235, 240, 247);
            uslVoltPolarityB.Location = new Point(9, 362);
            uslVoltPolarityB.Margin = new Padding(0);
            uslVoltPolarityB.MaximumRatio = 0.95f;
            uslVoltPolarityB.Name = "uslVoltPolarityB";
            uslVoltPolarityB.Padding = new Padding(5, 0, 0, 0);
            uslVoltPolarityB.Size = new Size(140, 22);
            uslVoltPolarityB.TabIndex = 42;
            uslVoltPolarityB.Text = "B Voltage Polarity";
            // 
            // uslCurrDirectionA
            // 
            uslCurrDirectionA.Alignment = StringAlignment.Near;
            uslCurrDirectionA.AllowNarrowSetWidth = true;
            uslCurrDirectionA.BackColor = Color.FromArgb(235, 240, 247);
            uslCurrDirectionA.BackColorAlternative = Color.FromArgb(235, 240, 247);
            uslCurrDirectionA.Location = new Point(267, 337);
            uslCurrDirectionA.Margin = new Padding(0);
            uslCurrDirectionA.MaximumRatio = 0.95f;
            uslCurrDirectionA.Name = "uslCurrDirectionA";
            uslCurrDirectionA.Padding = new Padding(5, 0, 0, 0);
            uslCurrDirectionA.Size = new Size(140, 22);
            uslCurrDirectionA.TabIndex = 40;
            uslCurrDirectionA.Text = "A Current Direction";
            // 
            // cboDemandSyncMode
            // 
            cboDemandSyncMode.DrawMode = DrawMode.OwnerDrawFixed;
            cboDemandSyncMode.DropDownStyle = ComboBoxStyle.DropDownList;
            cboDemandSyncMode.FlatStyle = FlatStyle.System;
            cboDemandSyncMode.ForeColor = Color.FromArgb(34, 41, 59);
            cboDemandSyncMode.FormattingEnabled = true;
            cboDemandSyncMode.ItemHeight = 16;
            cboDemandSyncMode.Location = new Point(407, 168);
            cboDemandSyncMode.Margin = new Padding(0);
            cboDemandSyncMode.Name = "cboDemandSyncMode";
            cboDemandSyncMode.Size = new Size(100, 22);
            cboDemandSyncMode.TabIndex = 23;
            // 
            // cboDemandPowerType
            // 
            cboDemandPowerType.DrawMode = DrawMode.OwnerDrawFixed;
            cboDemandPowerType.DropDownStyle = ComboBoxStyle.DropDownList;
            cboDemandPowerType.FlatStyle = FlatStyle.System;
            cboDemandPowerType.ForeColor = Color.FromArgb(34, 41, 59);
            cboDemandPowerType.FormattingEnabled = true;
            cboDemandPowerType.ItemHeight = 16;
            cboDemandPowerType.Location = new Point(149, 168);
            cboDemandPowerType.Margin = new Padding(0);
            cboDemandPowerType.Name = "cboDemandPowerType";
            cboDemandPowerType.Size = new Size(100, 22);
            cboDemandPowerType.TabIndex = 21;
            // 
            // uslVoltPolarityA
            // 
            uslVoltPolarityA.Alignment = StringAlignment.Near;
            uslVoltPolarityA.AllowNarrowSetWidth = true;
            uslVoltPolarityA.BackColor = Color.FromArgb(235, 240, 247);
            uslVoltPolarityA.BackColorAlternative = Color.FromArgb(235, 240, 247);
            uslVoltPolarityA.Location = new Point(9, 337);
            uslVoltPolarityA.Margin = new Padding(0);
            uslVoltPolarityA.MaximumRatio = 0.95f;
            uslVoltPolarityA.Name = "uslVoltPolarityA";
            uslVoltPolarityA.Padding = new Padding(5, 0, 0, 0);
            uslVoltPolarityA.Size = new Size(140, 22);
            uslVoltPolarityA.TabIndex = 38;
            uslVoltPolarityA.Text = "A Voltage Polarity";
            // 
            // uslTddReference
            // 
            uslTddReference.Alignment = StringAlignment.Near;
            uslTddReference.AllowNarrowSetWidth = true;
            uslTddReference.BackColor = Color.FromArgb(235, 240, 247);
            uslTddReference.BackColorAlternative = Color.FromArgb(235, 240, 247);
            uslTddReference.Location = new Point(9, 73);
            uslTddReference.Margin = new Padding(0);
            uslTddReference.MaximumRatio = 0.95f;
            uslTddReference.Name = "uslTddReference";
            uslTddReference.Padding = new Padding(5, 0, 0, 0);
            uslTddReference.Size = new Size(140, 22);
            uslTddReference.TabIndex = 9;
            uslTddReference.Text = "TDD Reference Selection";
            // 
            // uslTddNominalCurr
            // 
            uslTddNominalCurr.Alignment = StringAlignment.Near;
            uslTddNominalCurr.AllowNarrowSetWidth = true;
            uslTddNominalCurr.BackColor = Color.FromArgb(235, 240, 247);
            uslTddNominalCurr.BackColorAlternative = Color.FromArgb(235, 240, 247);
            uslTddNominalCurr.Location = new Point(267, 73);
            uslTddNominalCurr.Margin = new Padding(0);
            uslTddNominalCurr.MaximumRatio = 0.95f;
            uslTddNominalCurr.Name = "uslTddNominalCurr";
            uslTddNominalCurr.Padding = new Padding(5, 0, 0, 0);
            uslTddNominalCurr.Size = new Size(140, 22);
            uslTddNominalCurr.TabIndex = 11;
            uslTddNominalCurr.Text = "TDD Nominal Current [A]";
            // 
            // uslDemandSyncMode
            // 
            uslDemandSyncMode.Alignment = StringAlignment.Near;
            uslDemandSyncMode.AllowNarrowSetWidth = true;
            uslDemandSyncMode.BackColor = Color.FromArgb(235, 240, 247);
            uslDemandSyncMode.BackColorAlternative = Color.FromArgb(235, 240, 247);
            uslDemandSyncMode.Location = new Point(267, 168);
            uslDemandSyncMode.Margin = new Padding(0);
            uslDemandSyncMode.MaximumRatio = 0.95f;
            uslDemandSyncMode.Name = "uslDemandSyncMode";
            uslDemandSyncMode.Padding = new Padding(5, 0, 0, 0);
            uslDemandSyncMode.Size = new Size(140, 22);
            uslDemandSyncMode.TabIndex = 22;
            uslDemandSyncMode.Text = "Sync Mode";
            // 
            // uslDemandPowerType
            // 
            uslDemandPowerType.Alignment = StringAlignment.Near;
            uslDemandPowerType.AllowNarrowSetWidth = true;
            uslDemandPowerType.BackColor = Color.FromArgb(235, 240, 247);
            uslDemandPowerType.BackColorAlternative = Color.FromArgb(235, 240, 247);
            uslDemandPowerType.Location = new Point(9, 168);
            uslDemandPowerType.Margin = new Padding(0);
            uslDemandPowerType.MaximumRatio = 0.95f;
            uslDemandPowerType.Name = "uslDemandPowerType";
            uslDemandPowerType.Padding = new Padding(5, 0, 0, 0);
            uslDemandPowerType.Size = new Size(140, 22);
            uslDemandPowerType.TabIndex = 20;
            uslDemandPowerType.Text = "Power Type";
            // 
            // utbCurrSecondary
            // 
            utbCurrSecondary.Alignment = StringAlignment.Far;
            utbCurrSecondary.BackColor = SystemColors.Window;
            utbCurrSecondary.DefaultText = "";
            utbCurrSecondary.EditingTextBoxOffset = new Point(0, 1);
            utbCurrSecondary.Location = new Point(407, 23);
            utbCurrSecondary.Margin = new Padding(0);
            utbCurrSecondary.Name = "utbCurrSecondary";
            utbCurrSecondary.ReadOnly = false;
            utbCurrSecondary.Shape = UserTextBox.ShapeType.Solid;
            utbCurrSecondary.Size = new Size(100, 22);
            utbCurrSecondary.TabIndex = 4;
            // 
            // utbThermalDemandRespIndex
            // 
            utbThermalDemandRespIndex.Alignment = StringAlignment.Far;
            utbThermalDemandRespIndex.BackColor = SystemColors.Window;
            utbThermalDemandRespIndex.DefaultText = "";
            utbThermalDemandRespIndex.EditingTextBoxOffset = new Point(0, 1);
            utbThermalDemandRespIndex.Location = new Point(149, 193);
            utbThermalDemandRespIndex.Margin = new Padding(0);
            utbThermalDemandRespIndex.Name = "utbThermalDemandRespIndex";
            utbThermalDemandRespIndex.ReadOnly = false;
            utbThermalDemandRespIndex.Shape = UserTextBox.ShapeType.Solid;
            utbThermalDemandRespIndex.Size = new Size(100, 22);
            utbThermalDemandRespIndex.TabIndex = 25;
            // 
            // uslCurrPrimary
            // 
            uslCurrPrimary.Alignment = StringAlignment.Near;
            uslCurrPrimary.AllowNarrowSetWidth = true;
            uslCurrPrimary.BackColor = Color.FromArgb(235, 240, 247);
            uslCurrPrimary.BackColorAlternative = Color.FromArgb(235, 240, 247);
            uslCurrPrimary.Location = new Point(9, 23);
            uslCurrPrimary.Margin = new Padding(0);
            uslCurrPrimary.MaximumRatio = 0.95f;
            uslCurrPrimary.Name = "uslCurrPrimary";
            uslCurrPrimary.Padding = new Padding(5, 0, 0, 0);
            uslCurrPrimary.Size = new Size(140, 22);
            uslCurrPrimary.TabIndex = 1;
            uslCurrPrimary.Text = "CT Primary Current [A]";
            // 
            // utbDemandSubIntervalNum
            // 
            utbDemandSubIntervalNum.Alignment = StringAlignment.Far;
            utbDemandSubIntervalNum.BackColor = SystemColors.Window;
            utbDemandSubIntervalNum.DefaultText = "";
            utbDemandSubIntervalNum.EditingTextBoxOffset = new Point(0, 1);
            utbDemandSubIntervalNum.Location = new Point(407, 143);
            utbDemandSubIntervalNum.Margin = new Padding(0);
            utbDemandSubIntervalNum.Name = "utbDemandSubIntervalNum";
            utbDemandSubIntervalNum.ReadOnly = false;
            utbDemandSubIntervalNum.Shape = UserTextBox.ShapeType.Solid;
            utbDemandSubIntervalNum.Size = new Size(100, 22);
            utbDemandSubIntervalNum.TabIndex = 19;
            // 
            // utbCurrPrimary
            // 
            utbCurrPrimary.Alignment = StringAlignment.Far;
            utbCurrPrimary.BackColor = SystemColors.Window;
            utbCurrPrimary.DefaultText = "";
            utbCurrPrimary.EditingTextBoxOffset = new Point(0, 1);
            utbCurrPrimary.Location = new Point(149, 23);
            utbCurrPrimary.Margin = new Padding(0);
            utbCurrPrimary.Name = "utbCurrPrimary";
            utbCurrPrimary.ReadOnly = false;
            utbCurrPrimary.Shape = UserTextBox.ShapeType.Solid;
            utbCurrPrimary.Size = new Size(100, 22);
            utbCurrPrimary.TabIndex = 2;
            // 
            // uslDemandSubInterval
            // 
            uslDemandSubInterval.Alignment = StringAlignment.Near;
            uslDemandSubInterval.AllowNarrowSetWidth = true;
            uslDemandSubInterval.BackColor = Color.FromArgb(235, 240, 247);
            uslDemandSubInterval.BackColorAlternative = Color.FromArgb(235, 240, 247);
            uslDemandSubInterval.Location = new Point(9, 143);
            uslDemandSubInterval.Margin = new Padding(0);
            uslDemandSubInterval.MaximumRatio = 0.95f;
            uslDemandSubInterval.Name = "uslDemandSubInterval";
            uslDemandSubInterval.Padding = new Padding(5, 0, 0, 0);
            uslDemandSubInterval.Size = new Size(140, 22);
            uslDemandSubInterval.TabIndex = 16;
            uslDemandSubInterval.Text = "Sub-Interval Time [min]";
            // 
            // utbDemandSubInterval
            // 
            utbDemandSubInterval.Alignment = StringAlignment.Far;
            utbDemandSubInterval.BackColor = SystemColors.Window;
            utbDemandSubInterval.DefaultText = "";
            utbDemandSubInterval.EditingTextBoxOffset = new Point(0, 1);
            utbDemandSubInterval.Location = new Point(149, 143);
            utbDemandSubInterval.Margin = new Padding(0);
            utbDemandSubInterval.Name = "utbDemandSubInterval";
            utbDemandSubInterval.ReadOnly = false;
            utbDemandSubInterval.Shape = UserTextBox.ShapeType.Solid;
            utbDemandSubInterval.Size = new Size(100, 22);
            utbDemandSubInterval.TabIndex = 17;
            // 
            // uslCurrSecondary
            // 
            uslCurrSecondary.Alignment = StringAlignment.Near;
            uslCurrSecondary.AllowNarrowSetWidth = true;
            uslCurrSecondary.BackColor = Color.FromArgb(235, 240, 247);
            uslCurrSecondary.BackColorAlternative = Color.FromArgb(235, 240, 247);
            uslCurrSecondary.Location = new Point(267, 23);
            uslCurrSecondary.Margin = new Padding(0);
            uslCurrSecondary.MaximumRatio = 0.95f;
            uslCurrSecondary.Name = "uslCurrSecondary";
            uslCurrSecondary.Padding = new Padding(5, 0, 0, 0);
            uslCurrSecondary.Size = new Size(140, 22);
            uslCurrSecondary.TabIndex = 3;
            uslCurrSecondary.Text = "CT Secondary Current [A]";
            // 
            // uslThermalDemandRespIndex
            // 
            uslThermalDemandRespIndex.Alignment = StringAlignment.Near;
            uslThermalDemandRespIndex.AllowNarrowSetWidth = true;
            uslThermalDemandRespIndex.BackColor = Color.FromArgb(235, 240, 247);
            uslThermalDemandRespIndex.BackColorAlternative = Color.FromArgb(235, 240, 247);
            uslThermalDemandRespIndex.IsSplit = true;
            uslThermalDemandRespIndex.Location = new Point(9, 193);
            uslThermalDemandRespIndex.Margin = new Padding(0);
            uslThermalDemandRespIndex.MaximumRatio = 0.95f;
            uslThermalDemandRespIndex.Name = "uslThermalDemandRespIndex";
            uslThermalDemandRespIndex.Padding = new Padding(5, 0, 0, 2);
            uslThermalDemandRespIndex.Size = new Size(140, 24);
            uslThermalDemandRespIndex.TabIndex = 24;
            uslThermalDemandRespIndex.Text = "Thermal Response Index [%]";
            // 
            // uslDemandSubIntervalNum
            // 
            uslDemandSubIntervalNum.Alignment = StringAlignment.Near;
            uslDemandSubIntervalNum.AllowNarrowSetWidth = true;
            uslDemandSubIntervalNum.BackColor = Color.FromArgb(235, 240, 247);
            uslDemandSubIntervalNum.BackColorAlternative = Color.FromArgb(235, 240, 247);
            uslDemandSubIntervalNum.Location = new Point(267, 143);
            uslDemandSubIntervalNum.Margin = new Padding(0);
            uslDemandSubIntervalNum.MaximumRatio = 0.95f;
            uslDemandSubIntervalNum.Name = "uslDemandSubIntervalNum";
            uslDemandSubIntervalNum.Padding = new Padding(5, 0, 0, 0);
            uslDemandSubIntervalNum.Size = new Size(140, 22);
            uslDemandSubIntervalNum.TabIndex = 18;
            uslDemandSubIntervalNum.Text = "Number of Sub-Intervals";
            // 
            // MainMeasurementSetupView
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(usRight);
            this.Controls.Add(usLeft);
            this.Controls.Add(ubClose);
            this.Controls.Add(usTop);
            this.Controls.Add(pBottom);
            this.Controls.Add(usPanel);
            this.Font = new Font("Segoe UI", 9f);
            this.ForeColor = Color.FromArgb(34, 41, 59);
            this.Name = "MainMeasurementSetupView";
            this.Size = new Size(540, 683);
            pBottom.ResumeLayout(false);
            usPanel.ResumeLayout(false);
            pPot.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion Component Designer generated code
    }
}
