/*
 * Edits the event-detection settings (reference voltage, dip/swell, power-quality curves,
 * voltage-connection faults) of one or more devices addressed by IP, through a WinForms panel.
 * Each setting lives as an item on Watch, and InitializeBinding ties those items to controls.
 * RefreshMany reads devices through GetLambda, ApplyMany writes through SetLambda, and CompareMany
 * runs a comparison; all three take _syncObject while starting. GetLambda also caches the device's
 * module list in _info, which UpdateVariable, CheckNotificationDO and the DO popup depend on.
 * AssignMany sets the address list, and DO notification buttons are enabled only when exactly one
 * address is assigned.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Presentation;
using LanvoNix.Presentation.A3700N;
using UserButtonThree = LanvoNix.Presentation.UserButtonThree;
using LanvoNix.Modbus.A3700N.Main;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using LanvoNix.Modbus.Common;
using LanvoNix.Modbus.SharedV2;
using static LanvoNix.Modbus._EnumModbus;
using LanvoNix.View.A3700N.Popups;
using LanvoNix.Modbus.A3700N.Module;
using LanvoNix.Util;

namespace LanvoNix.View.A3700N.Main
{
    /// <summary>
    /// The view implements the polling, view and reportee interfaces so a host can assign addresses
    /// and ask it to refresh, apply or compare.
    /// </summary>
    [ToolboxItem(false)]
    public class MainEventSetupView : UserControl, IPollableAlias, IPollable, IView<StuffMainEventSetup, MainEventSetupWatch>, IReporteeAlias
    {
        #region Member variables

        /// <summary>
        /// Counts finished apply, refresh and compare runs; each callback pre-increments it and
        /// shows it as "#n" in the status line.
        /// </summary>
        private int _count = 0;
        /// <summary>
        /// Addresses the view currently works on; AssignMany replaces it with a fresh copy rather
        /// than keeping the caller's list.
        /// </summary>
        private List<string> _ipList = new List<string>();
        private bool _isUserDisposable = false;
        /// <summary>
        /// Held while an operation is started and while the view is removed and disposed on close.
        /// </summary>
        private readonly object _syncObject = new object();
        /// <summary>
        /// Module list read by the last GetLambda call, or null when that read threw; while null,
        /// DO checks and the DO popup do nothing.
        /// </summary>
        private List<StuffModuleIdSetup> _info = null;

        /// <summary>
        /// One label/button pair per DO notification row (nine rows); the button is the one whose
        /// Tag holds the row's Watch item.
        /// </summary>
        private readonly List<Tuple<UserLabelExclamation, UserButtonThree>> _notification = null;
        /// <summary>
        /// Module types the DO check accepts; a stored or fitted type outside this list makes the
        /// row invalid even when the two match.
        /// </summary>
        private readonly List<NotificationModuleType> _surpports = null;
        /// <summary>
        /// Popup used to choose a DO output; its Closing handler writes the choice back.
        /// </summary>
        private readonly ContextMenu<PopupNotificationDO> _menuNotifyDO = null;

        #endregion Member variables


        #region Styles

        public static readonly Color ColorEnabled = Color.FromArgb(34, 41, 59);
        public static readonly Color ColorDisabled = Color.FromArgb(162, 172, 184);
        /// <summary>
        /// Formatter for the voltage hint drawn in the dip/swell text boxes: digits with a "V" unit
        /// in brackets.
        /// </summary>
        public static readonly ProviderSingleAssociated ConvDipSwell = new ProviderSingleAssociated
        {
            DisplayType = ProviderDisplayType.Digits_Prefix_Unit_Brackets,
            Unit = "V"
        };

        #endregion Styles


        #region Properties

        /// <summary>
        /// View Alias
        /// </summary>
        public AccuraType Alias { get; set; }

        /// <summary>
        /// UserDisposable
        /// </summary>
        public bool IsUserDisposable
        {
            get
            {
                return _isUserDisposable;
            }
            // Besides storing the flag, the setter shows or hides the close button, so a view that
            // may not be closed by the user offers no close button.
            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        /// <summary>
        /// Watchable
        /// </summary>
        public MainEventSetupWatch Watch { get; set; }

        #endregion Properties


        #region Constructors

        /// <summary>
        /// Order matters: Watch must exist before InitializeBinding reads its items, and
        /// InitializeComponent must run before it so the controls are not null.
        /// </summary>
        public MainEventSetupView()
        {
            Watch = new MainEventSetupWatch();

            InitializeComponent();
            InitializeBinding();

            // The menu is created after binding, and its Closing handler is the only place a popup
            // choice reaches the Watch item.
            _menuNotifyDO = new ContextMenu<PopupNotificationDO>();
            _menuNotifyDO.Closing += MenuNotifyDO_Closing;

            // Seven accepted types; DO, AI, AO and TEMP, which ToAvailable can also return, are
            // left out.
            _surpports = new List<NotificationModuleType>()
            {
                NotificationModuleType.A2D4,
                NotificationModuleType.A4D2,
                NotificationModuleType.RTD,
                NotificationModuleType.DIO,
                NotificationModuleType.DI,
                NotificationModuleType.ELD,
                NotificationModuleType.DC
            };

            // The list is built after InitializeComponent because it captures the control
            // instances.
            _notification = new List<Tuple<UserLabelExclamation, UserButtonThree>>()
            {
                new Tuple<UserLabelExclamation, UserButtonThree>(uslDipDo, uslDipDoValue),
                new Tuple<UserLabelExclamation, UserButtonThree>(uslDip3Do, uslDip3DoValue),
                new Tuple<UserLabelExclamation, UserButtonThree>(uslSwellDo, uslSwellDoValue),
                new Tuple<UserLabelExclamation, UserButtonThree>(uslSemiF47Do, uslSemiF47DoValue),
                new Tuple<UserLabelExclamation, UserButtonThree>(uslIec61000Do, uslIec61000DoValue),
                new Tuple<UserLabelExclamation, UserButtonThree>(uslIticDo, uslIticDoValue),
                new Tuple<UserLabelExclamation, UserButtonThree>(uslFuseFailDo, uslFuseFailDoValue),
                new Tuple<UserLabelExclamation, UserButtonThree>(uslPhaseOpenDo, uslPhaseOpenDoValue),
                new Tuple<UserLabelExclamation, UserButtonThree>(uslBlackoutDo, uslBlackoutDoValue),
            };
        }

        /// <summary>
        /// Fills the combo boxes with enum items, binds every Watch item to its control and caption
        /// label under a section subject, tags each DO button with its Watch item, and installs
        /// paint hooks that draw a computed voltage inside four text boxes.
        /// </summary>
        private void InitializeBinding()
        {
            // Combo items come from the enum values and show their display strings, centred.
            cboSlidingRefVoltage.InitializeEnums<RefVoltageSelection>(f => f.ToDisplayString(), align: StringAlignment.Center);

            cboDipDetection.InitializeEnums<EnableState>(f => f.ToDisplayString(), align: StringAlignment.Center);
            cboDip3Detection.InitializeEnums<EnableState>(f => f.ToDisplayString(), align: StringAlignment.Center);
            cboSwellDetection.InitializeEnums<EnableState>(f => f.ToDisplayString(), align: StringAlignment.Center);
            cboSemiF47.InitializeEnums<EnableState>(f => f.ToDisplayString(), align: StringAlignment.Center);
            cboItic.InitializeEnums<EnableState>(f => f.ToDisplayString(), align: StringAlignment.Center);
            cboIec61000.InitializeEnums<EnableState>(f => f.ToDisplayString(), align: StringAlignment.Center);
            cboFuseFailDetection.InitializeEnums<EnableState>(f => f.ToDisplayString(), align: StringAlignment.Center);
            cboPhaseOpenDetection.InitializeEnums<EnableState>(f => f.ToDisplayString(), align: StringAlignment.Center);
            cboBlackoutDetection.InitializeEnums<EnableState>(f => f.ToDisplayString(), align: StringAlignment.Center);

            // Each text box gets two bindings: its Text to the item's Parameter and its BackColor
            // to the item's BackColor.
            List<ExpressionPair<UserTextBox>> defaultBindsTextBox = new List<ExpressionPair<UserTextBox>>
            {
                new ExpressionPair<UserTextBox>(c => c.Text, i => i.Parameter, true, true),
                new ExpressionPair<UserTextBox>(c => c.BackColor, i => i.BackColor, false, false)
            };

            // Combo boxes bind SelectedValue instead of Text, so the selected enum value is the
            // Parameter.
            List<ExpressionPair<ComboBox>> defaultBindsComboBox = new List<ExpressionPair<ComboBox>>
            {
                new ExpressionPair<ComboBox>(c => c.SelectedValue, i => i.Parameter, true, true),
                new ExpressionPair<ComboBox>(c => c.BackColor, i => i.BackColor, false, false)
            };

            // DO buttons bind Text like text boxes; UpdateVariable later rebinds them with a
            // provider built from the module list.
            List<ExpressionPair<UserButtonThree>> defaultBindsDO = new List<ExpressionPair<UserButtonThree>>
            {
                new ExpressionPair<UserButtonThree>(c => c.Text, i => i.Parameter, true, true),
                new ExpressionPair<UserButtonThree>(c => c.BackColor, i => i.BackColor, false, false)
            };

            var providerSingleA = new ProviderIPAddress();
            var providerBoolean = new ProviderEnum<EnableState>(f => f.ToDisplayString());
            var providerModDO = new ProviderEnum<NotificationDO>(f => f.ToDisplayString());
            // Used for the three per-phase sliding reference voltages.
            var providerSingle = new ProviderSingle(0);

            // The reference voltage rows share a fixed subject; the other sections pass their
            // section heading's text as the subject.
            var subject = "Reference Voltage";
            BizBinding.AddBindings(Watch.SlidingRefVoltage, defaultBindsComboBox, cboSlidingRefVoltage, uslSlidingRefVoltage, subject, new ProviderEnum<RefVoltageSelection>(f => f.ToDisplayString()));
            // The high and low limits use the default conversion because no provider is passed.
            BizBinding.AddBindings(Watch.SlidingRefVoltageHighLimit, defaultBindsTextBox, utbSlidingRefVoltageHigh, uslSlidingRefVoltageHigh, subject);
            BizBinding.AddBindings(Watch.SlidingRefVoltageLowLimit, defaultBindsTextBox, utbSlidingRefVoltageLow, uslSlidingRefVoltageLow, subject);
            BizBinding.AddBindings(Watch.SlidingRefVoltageA, defaultBindsTextBox, utbSlidingRefVoltageA, uslSlidingRefVoltageA, subject, providerSingle);
            BizBinding.AddBindings(Watch.SlidingRefVoltageB, defaultBindsTextBox, utbSlidingRefVoltageB, uslSlidingRefVoltageB, subject, providerSingle);
            BizBinding.AddBindings(Watch.SlidingRefVoltageC, defaultBindsTextBox, utbSlidingRefVoltageC, uslSlidingRefVoltageC, subject, providerSingle);

            // Detection combos use the EnableState provider so the bound value matches the combo's
            // enum items.
            BizBinding.AddBindings(Watch.DipDetection, defaultBindsComboBox, cboDipDetection, uslDipDetection, uslSubDip.Text, providerBoolean);
            BizBinding.AddBindings(Watch.DipThreshold, defaultBindsTextBox, utbDipThreshold, uslDipThreshold, uslSubDip.Text);
            BizBinding.AddBindings(Watch.DipHysteresis, defaultBindsTextBox, utbDipEndHysteresis, uslDipEndHysteresis, uslSubDip.Text);
            // First binding of the DO row uses the plain NotificationDO provider; it holds until
            // the first refresh calls UpdateVariable.
            BizBinding.AddBindings(Watch.DipDo, defaultBindsDO, uslDipDoValue, uslDipDo, uslSubDip.Text, providerModDO);

            BizBinding.AddBindings(Watch.Dip3Detection, defaultBindsComboBox, cboDip3Detection, uslDip3Detection, uslSubDip3.Text, providerBoolean);
            BizBinding.AddBindings(Watch.Dip3Do, defaultBindsDO, uslDip3DoValue, uslDip3Do, uslSubDip3.Text, providerModDO);

            BizBinding.AddBindings(Watch.SwellDetection, defaultBindsComboBox, cboSwellDetection, uslSwellDetection, uslSubSwell.Text, providerBoolean);
            BizBinding.AddBindings(Watch.SwellThreshold, defaultBindsTextBox, utbSwellThreshold, uslSwellThreshold, uslSubSwell.Text);
            BizBinding.AddBindings(Watch.SwellHysteresis, defaultBindsTextBox, utbSwellEndHysteresis, uslSwellEndHysteresis, uslSubSwell.Text);
            BizBinding.AddBindings(Watch.SwellDo, defaultBindsDO, uslSwellDoValue, uslSwellDo, uslSubSwell.Text, providerModDO);

            BizBinding.AddBindings(Watch.SemiF47Mode, defaultBindsComboBox, cboSemiF47, uslSemiF47, uslSubSemiF47.Text, providerBoolean);
            BizBinding.AddBindings(Watch.SemiF47Do, defaultBindsDO, uslSemiF47DoValue, uslSemiF47Do, uslSubSemiF47.Text, providerModDO);

            BizBinding.AddBindings(Watch.Iec61000Mode, defaultBindsComboBox, cboIec61000, uslIec61000, uslSubIec61000.Text, providerBoolean);
            BizBinding.AddBindings(Watch.Iec61000Do, defaultBindsDO, uslIec61000DoValue, uslIec61000Do, uslSubIec61000.Text, providerModDO);

            BizBinding.AddBindings(Watch.IticMode, defaultBindsComboBox, cboItic, uslItic, uslSubItic.Text, providerBoolean);
            BizBinding.AddBindings(Watch.IticDo, defaultBindsDO, uslIticDoValue, uslIticDo, uslSubItic.Text, providerModDO);

            BizBinding.AddBindings(Watch.FuseFailDetection, defaultBindsComboBox, cboFuseFailDetection, uslFuseFailDetection, uslSubFuseFail.Text, providerBoolean);
            BizBinding.AddBindings(Watch.FuseFailDo, defaultBindsDO, uslFuseFailDoValue, uslFuseFailDo, uslSubFuseFail.Text, providerModDO);

            BizBinding.AddBindings(Watch.PhaseOpenDetection, defaultBindsComboBox, cboPhaseOpenDetection, uslPhaseOpenDetection, uslSubPhaseOpen.Text, providerBoolean);
            BizBinding.AddBindings(Watch.PhaseOpenDo, defaultBindsDO, uslPhaseOpenDoValue, uslPhaseOpenDo, uslSubPhaseOpen.Text, providerModDO);

            BizBinding.AddBindings(Watch.BlackoutDetection, defaultBindsComboBox, cboBlackoutDetection, uslBlackoutDetection, uslSubBlackout.Text, providerBoolean);
            BizBinding.AddBindings(Watch.BlackoutDo, defaultBindsDO, uslBlackoutDoValue, uslBlackoutDo, uslSubBlackout.Text, providerModDO);

            // UslCommon_Click and MenuNotifyDO_Closing read the Watch item back from Tag, so every
            // DO button must carry its own item here.
            uslDipDoValue.Tag = Watch.DipDo;
            uslDip3DoValue.Tag = Watch.Dip3Do;
            uslSwellDoValue.Tag = Watch.SwellDo;
            uslSemiF47DoValue.Tag = Watch.SemiF47Do;
            uslIec61000DoValue.Tag = Watch.Iec61000Do;
            uslIticDoValue.Tag = Watch.IticDo;
            uslFuseFailDoValue.Tag = Watch.FuseFailDo;
            uslPhaseOpenDoValue.Tag = Watch.PhaseOpenDo;
            uslBlackoutDoValue.Tag = Watch.BlackoutDo;

            // The lambdas read Watch when painting, not when created, so the hint follows the
            // latest reference voltage and mode.
            utbDipThreshold.PaintDescription = (utb, e) => PaintRefVoltage(utb, e, Watch.DipThreshold, Watch.RefVoltage, Watch.RefVoltageMode);
            utbDipEndHysteresis.PaintDescription = (utb, e) => PaintRefVoltage(utb, e, Watch.DipHysteresis, Watch.RefVoltage, Watch.RefVoltageMode);
            utbSwellThreshold.PaintDescription = (utb, e) => PaintRefVoltage(utb, e, Watch.SwellThreshold, Watch.RefVoltage, Watch.RefVoltageMode);
            utbSwellEndHysteresis.PaintDescription = (utb, e) => PaintRefVoltage(utb, e, Watch.SwellHysteresis, Watch.RefVoltage, Watch.RefVoltageMode);
        }

        #endregion Constructors


        #region Implementations

        /// <summary>
        /// View Controller
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            // Comparison is order-sensitive: [A,B] then [B,A] counts as a change and rebuilds the
            // list; returning false tells the caller nothing changed.
            if (addressList.SequenceEqual(_ipList)) return false;

            _ipList = new List<string>(addressList);
            // Re-evaluates whether DO buttons are usable, since that depends on the address count.
            EnableModuleControl();

            return true;
        }

        /// <summary>
        /// View Controller
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            // Captures Watch and the target list once so the callback and any refresh use the same
            // objects the apply started with.
            var watch = Watch;
            var temp = ipAddrApply ?? _ipList;
            // True when the apply targets only part of the assigned list. Example: _ipList [A,B,C]
            // retried with [B] leaves A and C, so true; a full apply leaves nothing, so false. The
            // flag is passed on to the apply call.
            bool isForceUpdate = _ipList.Except(temp).Any();

            lock (_syncObject)
            {

                // RunSynchronously runs the lambda on the current thread, so the button is
                // disabled and the spinner shown before the apply starts.
                new Task(() =>
                {
                    ubApply.Enabled = false;
                    userLoading.Visible = true;

                }).RunSynchronously();


                // Writes only items that changed, using GetLambda to read and SetLambda to write;
                // the callback receives elapsed time, per-address results and whether anything
                // changed.
                WatchableHandlerEx.ApplyChangesSmart(
                    WatchableHandler.From(Alias),
                    temp,
                    watch,
                    GetLambda,
                    SetLambda,
                    isForceUpdate,
                    (ts, result, isChanged) =>
                    {
                        // Status text reads like "Apply | #4 | <time> | 120 ms", with elapsed
                        // milliseconds rounded to a whole number.
                        usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", (++_count), DateTime.Now, ts.TotalMilliseconds);

                        ubApply.Enabled = true;
                        ubApply.Focus();
                        userLoading.Visible = false;

                        // With nothing changed there is no popup and no reload; the button and
                        // spinner are already restored above.
                        if (!isChanged) return;

                        if (result.Fail.Count > 0)
                        {
                            var popupBox = new FormPopupBox
                            {
                                Ctrl = new PanelRetryAlter { BatchResult = result },
                                StartPosition = FormStartPosition.CenterParent,
                            };

                            // Yes retries the apply for the failed addresses only, which makes
                            // isForceUpdate true on that run; any other answer reloads the
                            // devices.
                            if (popupBox.ShowDialog() == DialogResult.Yes)
                            {
                                ApplyMany(result.Fail);
                            }
                            else
                            {
                                // This reload rebinds the DO rows only; it does not update the
                                // status line or call TransformItem the way RefreshMany does.
                                WatchableHandler.From(Alias).Refresh(temp, watch, GetLambda, (t) => UpdateVariable(), true);
                            }
                        }
                        else
                        {
                            WatchableHandler.From(Alias).Refresh(temp, watch, GetLambda, (t) => UpdateVariable(), true);
                        }
                    },
                    WatchableDiffType.Changed
                    );
            }
        }

        /// <summary>
        /// View Controller
        /// </summary>
        public void RefreshMany()
        {
            // Reads every assigned address into Watch, then in the callback rebinds DO rows,
            // writes the status line, restores the button and updates the layout.
            lock (_syncObject)
            {
                new Task(() =>
                {
                    ubReset.Enabled = false;
                    userLoading.Visible = true;

                }).RunSynchronously();


                WatchableHandler.From(Alias).Refresh(
                    _ipList,
                    Watch,
                    GetLambda,
                    (ts) =>
                    {
                        // UpdateVariable runs after the read so it sees the module list GetLambda
                        // just cached in _info.
                        UpdateVariable();

                        usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", (++_count), DateTime.Now, ts.TotalMilliseconds);

                        ubReset.Enabled = true;
                        userLoading.Visible = false;

                        // Must follow the read, since the layout depends on
                        // IsValidSlidingReferenceVoltage as just loaded.
                        TransformItem();
                    },
                    true);
            }
        }

        /// <summary>
        /// View Controller
        /// </summary>
        public void CompareMany()
        {
            // Compares devices' settings through GetLambda and passes the panel title for the
            // result display.
            lock (_syncObject)
            {
                new Task(() =>
                {
                    ubCompare.Enabled = false;
                    userLoading.Visible = true;

                }).RunSynchronously();


                WatchableHandler.From(Alias).Compare(_ipList,
                    Watch,
                    GetLambda,
                    (ts) =>
                    {
                        usBottom.Text = string.Format("Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms", (++_count), DateTime.Now, ts.TotalMilliseconds);

                        ubCompare.Enabled = true;
                        userLoading.Visible = false;
                    },
                    title: usTop.Text
                );
            }
        }

        /// <summary>
        /// Renew same control use
        /// </summary>
        public void RenewControl(AccuraType alias, List<string> ipAddresses, SharedCategory cate)
        {
            // Refreshes only for the same alias, the MainMeasurementSetup category, non-empty
            // lists on both sides and at least one shared address. Example: _ipList [A,B] with
            // [B,C] refreshes; with [C] it returns.
            if (Alias != alias) return;
            if (cate != SharedCategory.MainMeasurementSetup) return;

            if (ipAddresses == null || ipAddresses.Count <= 0) return;
            if (_ipList == null || _ipList.Count <= 0) return;
            if (!_ipList.Intersect(ipAddresses).Any()) return;

            RefreshMany();
        }

        /// <summary>
        /// enable-module control button
        /// </summary>
        private void EnableModuleControl()
        {
            // Only a single device enables DO buttons; with two or more addresses they are
            // disabled, which also blocks the popup through the click.
            var isEnable = _ipList.Count == 1;

            // The null-conditional guards a call made before _notification is set; disposed views
            // are skipped so no disposed button is touched.
            var isNull = _notification?.Select(f => f.Item2).ToList();
            if (!IsDisposed && isNull != null) isNull.ForEach(f => f.Enabled = isEnable);
        }

        /// <summary>
        /// Rebinds all nine DO buttons with a provider built from the current module list, then
        /// validates each row against that list.
        /// </summary>
        private void UpdateVariable()
        {
            var bind2 = new List<ExpressionPair<UserButtonThree>>()
            {
                new ExpressionPair<UserButtonThree>(c => c.Text, i => i.Parameter, true, true),
                new ExpressionPair<UserButtonThree>(c => c.BackColor, i => i.BackColor, false, false)
            };

            // _info may be null here when the module read failed; the provider receives it as is.
            var providerConnect = new ProviderConnectedModuleDO(_info);

            BizBinding.AddBindings(Watch.DipDo, bind2, uslDipDoValue, uslDipDo, uslSubDip.Text, providerConnect);
            BizBinding.AddBindings(Watch.Dip3Do, bind2, uslDip3DoValue, uslDip3Do, uslSubDip3.Text, providerConnect);
            BizBinding.AddBindings(Watch.SwellDo, bind2, uslSwellDoValue, uslSwellDo, uslSubSwell.Text, providerConnect);
            BizBinding.AddBindings(Watch.SemiF47Do, bind2, uslSemiF47DoValue, uslSemiF47Do, uslSubSemiF47.Text, providerConnect);
            BizBinding.AddBindings(Watch.Iec61000Do, bind2, uslIec61000DoValue, uslIec61000Do, uslSubIec61000.Text, providerConnect);
            BizBinding.AddBindings(Watch.IticDo, bind2, uslIticDoValue, uslIticDo, uslSubItic.Text, providerConnect);
            BizBinding.AddBindings(Watch.FuseFailDo, bind2, uslFuseFailDoValue, uslFuseFailDo, uslSubFuseFail.Text, providerConnect);
            BizBinding.AddBindings(Watch.PhaseOpenDo, bind2, uslPhaseOpenDoValue, uslPhaseOpenDo, uslSubPhaseOpen.Text, providerConnect);
            BizBinding.AddBindings(Watch.BlackoutDo, bind2, uslBlackoutDoValue, uslBlackoutDo, uslSubBlackout.Text, providerConnect);

            // The second item of each pair is the module type stored with the DO value, which
            // CheckNotificationDO compares with the fitted module.
            CheckNotificationDO(uslDipDo, uslDipDoValue, Watch?.DipDo, Watch?.DipDoType);
            CheckNotificationDO(uslDip3Do, uslDip3DoValue, Watch?.Dip3Do, Watch?.Dip3DoType);
            CheckNotificationDO(uslSwellDo, uslSwellDoValue, Watch?.SwellDo, Watch?.SwellDoType);
            CheckNotificationDO(uslSemiF47Do, uslSemiF47DoValue, Watch?.SemiF47Do, Watch?.SemiF47DoType);
            CheckNotificationDO(uslIec61000Do, uslIec61000DoValue, Watch?.Iec61000Do, Watch?.Iec61000DoType);
            CheckNotificationDO(uslIticDo, uslIticDoValue, Watch?.IticDo, Watch?.IticDoType);
            CheckNotificationDO(uslFuseFailDo, uslFuseFailDoValue, Watch?.FuseFailDo, Watch?.FuseFailDoType);
            CheckNotificationDO(uslPhaseOpenDo, uslPhaseOpenDoValue, Watch?.PhaseOpenDo, Watch?.PhaseOpenDoType);
            CheckNotificationDO(uslBlackoutDo, uslBlackoutDoValue, Watch?.BlackoutDo, Watch?.BlackoutDoType);
        }

        /// <summary>
        /// Runs per device. The module read sits in its own try so a failure there clears _info
        /// without stopping the event setup read, whose errors are not caught and reach the caller.
        /// </summary>
        private StuffMainEventSetup GetLambda(ModbusTcpClient d)
        {
            var t = new TamperedModbus(Alias, d);

            try
            {
                // Each call overwrites _info, so with several devices it keeps the module list of
                // the last one read.
                _info = ((A3700NModule)t).GetModuleIdSetup();
            }
            catch
            {
                _info = null;
            }

            return ((A3700NMain)t).GetMainEventSetup();
        }

        /// <summary>
        /// The control and setup unlocks are issued before the write on every call; only the
        /// sections passed in are written.
        /// </summary>
        private void SetLambda(ModbusTcpClient d, StuffMainEventSetup r, List<SectionType> sections)
        {
            var t = (A3700NMain)new TamperedModbus(Alias, d);

            t.UnlockControl();
            t.UnlockSetup();
            t.SetMainEventSetup4(r, sections);
        }

        /// <summary>
        /// Hides the sliding reference voltage section when devices disagree (state Many) or report
        /// false, and shows it when they report true.
        /// </summary>
        private void TransformItem()
        {
            if (Watch.IsValidSlidingReferenceVoltage.State == XObjectState.Many)
            {
                // With several devices holding different values the section is hidden rather than
                // showing one device's setting.
                DisableSliding();
            }
            else if ((bool)Watch.IsValidSlidingReferenceVoltage.Parameter)
            {
                EnableSliding();
            }
            else
            {
                DisableSliding();
            }
        }

        /// <summary>
        /// Hides the reference voltage panel and moves the other groups up: 158 to 34, 389 to 265,
        /// 571 to 447, with the view height going from 801 to 675.
        /// </summary>
        private void DisableSliding()
        {
            usTitleRefVoltage.Visible = false;
            usTitleDipSwell.Location = new Point(12, 34);
            usTitlePq.Location = new Point(12, 265);
            usTitleVoltageConnection.Location = new Point(12, 447);
            Size = new Size(540, 675);
            // Watch is told the section is hidden as well.
            Watch.SetVisibleSlidingReferenceVoltage(false);
        }

        private void EnableSliding()
        {
            // Restores the designer layout: full height 801 and the groups at their designer
            // positions.
            Size = new Size(540, 801);
            usTitleRefVoltage.Visible = true;
            usTitleDipSwell.Location = new Point(12, 158);
            usTitlePq.Location = new Point(12, 389);
            usTitleVoltageConnection.Location = new Point(12, 571);
            Watch.SetVisibleSlidingReferenceVoltage(true);
        }

        /// <summary>
        /// Maps each module type to the notification type of the same name; any type not listed,
        /// including Unknown, becomes Invalid.
        /// </summary>
        internal static NotificationModuleType ToAvailable(ModuleType type)
        {
            switch (type)
            {
                case ModuleType.DIO: return NotificationModuleType.DIO;
                case ModuleType.DI: return NotificationModuleType.DI;
                case ModuleType.DO: return NotificationModuleType.DO;
                case ModuleType.AI: return NotificationModuleType.AI;
                case ModuleType.AO: return NotificationModuleType.AO;
                case ModuleType.A4D2: return NotificationModuleType.A4D2;
                case ModuleType.A2D4: return NotificationModuleType.A2D4;
                case ModuleType.DC: return NotificationModuleType.DC;
                case ModuleType.RTD: return NotificationModuleType.RTD;
                case ModuleType.ELD: return NotificationModuleType.ELD;
                case ModuleType.TEMP: return NotificationModuleType.TEMP;
                default: return NotificationModuleType.Invalid;
            }
        }

        /// <summary>
        /// An apply needs both the warning confirmed with Yes and the password check to return OK;
        /// cancelling either stops before any write.
        /// </summary>
        private void UbApply_Click(object sender, EventArgs e)
        {
            if (MessageBox2.ShowWarning() != DialogResult.Yes) return;
            if (MessageBox2.CheckPassword() != DialogResult.OK) return;

            ApplyMany();
        }

        private void UbReset_Click(object sender, EventArgs e) => RefreshMany();

        private void UbCompare_Click(object sender, EventArgs e) => CompareMany();

        /// <summary>
        /// Closes only when hosted directly in a Panel; removal and disposal happen under the lock
        /// so no operation starts meanwhile.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            if (!(Parent is Panel p)) return;

            lock (_syncObject)
            {
                p.Controls.Remove(this);
                Dispose();
            }
        }

        /// <summary>
        /// Opens the DO chooser for the clicked row, but only after a module list has been read and
        /// only for a button tagged with an XObject.
        /// </summary>
        private void UslCommon_Click(object sender, EventArgs e)
        {
            if (_info == null) return;

            if (!(sender is UserButtonThree ctrl)) return;
            if (!(ctrl.Tag is XObject xo)) return;

            // Opens the menu 5 px inside the button's bottom-right corner; a 110x22 button gives
            // (105, 17).
            var asd = new Point(ctrl.Width - 5, ctrl.Height - 5);
            // A Parameter that is not a NotificationDO preselects Unknown.
            var meh = (xo.Parameter as NotificationDO?) ?? NotificationDO.Unknown;

            _menuNotifyDO.InnerControl.ConnectedModule = _info;
            _menuNotifyDO.InnerControl.Value = meh;
            _menuNotifyDO.InnerControl.Source = ctrl;
            _menuNotifyDO.Show(ctrl, asd);
        }

        /// <summary>
        /// Only a close caused by clicking an item commits the choice; any other close reason
        /// leaves the Watch item unchanged.
        /// </summary>
        private void MenuNotifyDO_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            switch (e.CloseReason)
            {
                case ToolStripDropDownCloseReason.ItemClicked:

                    var sss = _menuNotifyDO.InnerControl.Source;
                    if (!(sss is UserButtonThree uslDrop)) return;
                    if (uslDrop.Tag == null) return;

                    var xo = (XObject)uslDrop.Tag;
                    // Clears the shift and overlay CheckNotificationDO set for a mismatch, since a
                    // fresh choice is assumed valid.
                    uslDrop.Offset = new Point();
                    uslDrop.PaintCustom = null;
                    uslDrop.Invalidate();
                    xo.Parameter = _menuNotifyDO.InnerControl.Value;

                    // Finds the row's label by button instance to drop its warning mark.
                    var pair = _notification.FirstOrDefault(f => uslDrop.Equals(f.Item2));
                    if (pair != null)
                    {
                        pair.Item1.DrawExclamation = false;
                    }
                    break;
            }
        }

        /// <summary>
        /// Checks one DO row against the fitted modules and sets the label's warning mark and the
        /// button's text. The value packs a module ID in its high byte and a channel in its low
        /// byte; the module is looked up by ID, its type mapped, and the row passes when the stored
        /// and fitted types match and are both supported (or the value is M0C0), then when the
        /// channel is within that module's count.
        /// </summary>
        private void CheckNotificationDO(UserLabelExclamation usl, UserButtonThree ub, XObject xo1, XObject xo2)
        {
            // Without a module list nothing is checked and the current marks stay.
            if (_info == null) return;

            if (usl == null || usl.IsDisposed) return;
            if (ub == null || ub.IsDisposed) return;

            if (xo1 == null || !(xo1.Parameter is NotificationDO dd)) { usl.DrawExclamation = false; return; }
            if (xo2 == null || !(xo2.Parameter is NotificationModuleType storedType)) { usl.DrawExclamation = false; return; }

            // Example: a value of 0x0203 gives module ID 2 here and channel 3 below.
            var MODULEID = (ushort)dd >> 8;
            var module = _info.FirstOrDefault(f => (ushort)f.ModuleID == MODULEID);
            // No module with that ID gives Unknown, which maps to Invalid and so fails the type
            // match.
            var cType = module?.ModuleType ?? ModuleType.Unknown;
            var aType = ToAvailable(cType);

            // An Invalid stored type never matches, even when the fitted type is also Invalid.
            var t1 = storedType != NotificationModuleType.Invalid && aType == storedType;
            if (t1)
            {
                t1 = _surpports.Contains(storedType) && _surpports.Contains(aType);
            }
            else
            {
                // A mismatch is still accepted for M0C0.
                if (dd == NotificationDO.M0C0) t1 = true;
            }

            if (t1)
            {
                ub.Offset = new Point();
                ub.PaintCustom = null;
                ub.Invalidate();

                // Channel limits per fitted type; types not listed keep 0, so only channel 0
                // passes for them.
                int max = 0;

                switch (cType)
                {
                    case ModuleType.DIO: max = 2; break;
                    case ModuleType.DO: max = 6; break;
                    case ModuleType.A4D2: max = 2; break;
                    case ModuleType.A2D4: max = 4; break;
                    case ModuleType.DC: max = 1; break;
                    case ModuleType.ELD: max = 1; break;
                    default: max = 0; break;
                }

                var num = (ushort)dd & 0xFF;
                // Example: module 2 fitted as A2D4 with stored A2D4 gives max 4, so channel 3
                // passes and channel 5 fails.
                t1 = max >= num;
            }
            else
            {
                // On a mismatch, the text shifts right so that the type actually fitted ("N/A"
                // when no module has that ID) can be painted beside it.
                ub.Offset = new Point(8, 0);
                ub.PaintCustom = (ss, ee) => PaintModuleType(ss, ee, cType);
            }

            // Assigns only when the value differs, so an unchanged mark is not reset.
            if (usl.DrawExclamation != (!t1)) usl.DrawExclamation = !t1;
            // The text is built from the stored type, not the fitted one; a null result shows as
            // empty.
            ub.Text = dd.ToDisplayString(storedType) ?? "";
        }

        /// <summary>
        /// Draws the fitted module type, or "N/A" for Unknown, in 8 pt with the invalid-remark
        /// colour inside the button's text area.
        /// </summary>
        private void PaintModuleType(UserButtonThree ctrl, PaintEventArgs pe, ModuleType cType)
        {
            var str = cType == ModuleType.Unknown ? "N/A" : $"{cType}";
            var rect = UserButtonThree.GetRectText(ctrl);

            using (var brush = new SolidBrush(ViewMethods.CellInvalidRemarkColor))
            using (var format = new StringFormat { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near })
            using (var font = new Font(ctrl.Font.FontFamily, 8f))
            {
                pe.Graphics.DrawString(str, font, brush, rect, format);
            }
        }

        /// <summary>
        /// Draws the mode and the voltage the percentage stands for, as reference voltage × value ×
        /// 0.001. Example: 230 V with 900 gives 207, shown with the V unit. Nothing is drawn when
        /// the value is not a ushort, the mode or reference voltage is missing, or the reference
        /// voltage is NaN.
        /// </summary>
        private void PaintRefVoltage(UserTextBox utb, PaintEventArgs e, XObject xoValue, XObject xoRefVolt, XObject xoRefVoltMode)
        {
            if (utb == null || utb.IsDisposed) return;
            if (Watch == null) return;
            if (!(xoValue?.Parameter is ushort a)) return;
            if (!(xoRefVoltMode?.Parameter is RefVoltageMode b)) return;
            if (!(xoRefVolt?.Parameter is float c) || float.IsNaN(c)) return;

            var str = $"{b} {ConvDipSwell.FormatHandler(c * 0.001f * a)}";
            var rect = UserTextBox.GetRectText(utb);

            using (var brush = new SolidBrush(ViewMethods.CellRemarkColor))
            using (var format = new StringFormat { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near })
            using (var font = new Font(utb.Font.FontFamily, 8f))
            {
                e.Graphics.DrawString(str, font, brush, rect, format);
            }
        }

        #endregion Implementations

        /// <summary>
        /// Also disposes the designer component container when disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing) { if (disposing && components != null) { components.Dispose(); } base.Dispose(disposing); }
        private System.ComponentModel.IContainer components = null;
        #region InitializeComponent

        /// <summary>
        /// Builds the four setting groups, the title bar, side docks and the bottom bar with
        /// Compare, Refresh and Apply. The default height of 801 matches EnableSliding, and the 3
        /// Phase Dip DO row starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.usTitleRefVoltage = new LanvoNix.Presentation.UserGroupPanel();
            this.utbSlidingRefVoltageC = new LanvoNix.Presentation.UserTextBox();
            this.uslSlidingRefVoltage = new LanvoNix.Presentation.UserLabel();
            this.uslSlidingRefVoltageC = new LanvoNix.Presentation.UserLabel();
            this.cboSlidingRefVoltage = new System.Windows.Forms.ComboBox();
            this.utbSlidingRefVoltageB = new LanvoNix.Presentation.UserTextBox();
            this.uslSlidingRefVoltageLow = new LanvoNix.Presentation.UserLabel();
            this.uslSlidingRefVoltageB = new LanvoNix.Presentation.UserLabel();
            this.utbSlidingRefVoltageLow = new LanvoNix.Presentation.UserTextBox();
            this.utbSlidingRefVoltageA = new LanvoNix.Presentation.UserTextBox();
            this.uslSlidingRefVoltageHigh = new LanvoNix.Presentation.UserLabel();
            this.uslSlidingRefVoltageA = new LanvoNix.Presentation.UserLabel();
            this.utbSlidingRefVoltageHigh = new LanvoNix.Presentation.UserTextBox();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
            this.ubApply = new LanvoNix.Presentation.UserButtonTrail();
            this.userLoading = new LanvoNix.Presentation.UserLoading();
            this.ubCompare = new LanvoNix.Presentation.UserButtonTrail();
            this.ubReset = new LanvoNix.Presentation.UserButtonTrail();
            this.usBottom = new LanvoNix.Presentation.UserLabel();
            this.usTitlePq = new LanvoNix.Presentation.UserGroupPanel();
            this.uslIticDoValue = new LanvoNix.Presentation.A3700N.UserButtonThree();
            this.uslSubSemiF47 = new LanvoNix.Presentation.UserShape();
            this.uslIec61000DoValue = new LanvoNix.Presentation.A3700N.UserButtonThree();
            this.uslSubIec61000 = new LanvoNix.Presentation.UserShape();
            this.uslSemiF47DoValue = new LanvoNix.Presentation.A3700N.UserButtonThree();
            this.uslSubItic = new LanvoNix.Presentation.UserShape();
            this.uslIticDo = new LanvoNix.Presentation.UserLabelExclamation();
            this.cboSemiF47 = new System.Windows.Forms.ComboBox();
            this.uslIec61000Do = new LanvoNix.Presentation.UserLabelExclamation();
            this.uslSemiF47 = new LanvoNix.Presentation.UserLabel();
            this.uslSemiF47Do = new LanvoNix.Presentation.UserLabelExclamation();
            this.cboItic = new System.Windows.Forms.ComboBox();
            this.uslIec61000 = new LanvoNix.Presentation.UserLabel();
            this.uslItic = new LanvoNix.Presentation.UserLabel();
            this.cboIec61000 = new System.Windows.Forms.ComboBox();
            this.usTitleVoltageConnection = new LanvoNix.Presentation.UserGroupPanel();
            this.uslBlackoutDoValue = new LanvoNix.Presentation.A3700N.UserButtonThree();
            this.uslSubFuseFail = new LanvoNix.Presentation.UserShape();
            this.uslPhaseOpenDoValue = new LanvoNix.Presentation.A3700N.UserButtonThree();
            this.uslSubPhaseOpen = new LanvoNix.Presentation.UserShape();
            this.uslFuseFailDoValue = new LanvoNix.Presentation.A3700N.UserButtonThree();
            this.cboFuseFailDetection = new System.Windows.Forms.ComboBox();
            this.uslBlackoutDo = new LanvoNix.Presentation.UserLabelExclamation();
            this.cboBlackoutDetection = new System.Windows.Forms.ComboBox();
            this.uslSubBlackout = new LanvoNix.Presentation.UserShape();
            this.uslFuseFailDetection = new LanvoNix.Presentation.UserLabel();
            this.uslPhaseOpenDo = new LanvoNix.Presentation.UserLabelExclamation();
            this.uslBlackoutDetection = new LanvoNix.Presentation.UserLabel();
            this.uslFuseFailDo = new LanvoNix.Presentation.UserLabelExclamation();
            this.cboPhaseOpenDetection = new System.Windows.Forms.ComboBox();
            this.uslPhaseOpenDetection = new LanvoNix.Presentation.UserLabel();
            this.usTitleDipSwell = new LanvoNix.Presentation.UserGroupPanel();
            this.uslSwellDoValue = new LanvoNix.Presentation.A3700N.UserButtonThree();
            this.uslSubDip = new LanvoNix.Presentation.UserShape();
            this.uslDip3DoValue = new LanvoNix.Presentation.A3700N.UserButtonThree();
            this.uslSubSwell = new LanvoNix.Presentation.UserShape();
            this.uslDipDoValue = new LanvoNix.Presentation.A3700N.UserButtonThree();
            this.uslSubDip3 = new LanvoNix.Presentation.UserShape();
            this.utbSwellEndHysteresis = new LanvoNix.Presentation.UserTextBox();
            this.cboDipDetection = new System.Windows.Forms.ComboBox();
            this.utbSwellThreshold = new LanvoNix.Presentation.UserTextBox();
            this.cboDip3Detection = new System.Windows.Forms.ComboBox();
            this.uslSwellEndHysteresis = new LanvoNix.Presentation.UserLabel();
            this.uslDipDetection = new LanvoNix.Presentation.UserLabel();
            this.uslSwellThreshold = new LanvoNix.Presentation.UserLabel();
            this.uslDip3Detection = new LanvoNix.Presentation.UserLabel();
            this.uslSwellDetection = new LanvoNix.Presentation.UserLabel();
            this.uslDipDo = new LanvoNix.Presentation.UserLabelExclamation();
            this.cboSwellDetection = new System.Windows.Forms.ComboBox();
            this.uslDip3Do = new LanvoNix.Presentation.UserLabelExclamation();
            this.utbDipEndHysteresis = new LanvoNix.Presentation.UserTextBox();
            this.uslSwellDo = new LanvoNix.Presentation.UserLabelExclamation();
            this.utbDipThreshold = new LanvoNix.Presentation.UserTextBox();
            this.uslDipThreshold = new LanvoNix.Presentation.UserLabel();
            this.uslDipEndHysteresis = new LanvoNix.Presentation.UserLabel();
            this.usTitleRefVoltage.SuspendLayout();
            this.pBottom.SuspendLayout();
            this.usTitlePq.SuspendLayout();
            this.usTitleVoltageConnection.SuspendLayout();
            this.usTitleDipSwell.SuspendLayout();
            this.SuspendLayout();
            // 
            // usTitleRefVoltage
            // 
            this.usTitleRefVoltage.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleRefVoltage.Controls.Add(this.utbSlidingRefVoltageC);
            this.usTitleRefVoltage.Controls.Add(this.uslSlidingRefVoltage);
            this.usTitleRefVoltage.Controls.Add(this.uslSlidingRefVoltageC);
            this.usTitleRefVoltage.Controls.Add(this.cboSlidingRefVoltage);
            this.usTitleRefVoltage.Controls.Add(this.utbSlidingRefVoltageB);
            this.usTitleRefVoltage.Controls.Add(this.uslSlidingRefVoltageLow);
            this.usTitleRefVoltage.Controls.Add(this.uslSlidingRefVoltageB);
            this.usTitleRefVoltage.Controls.Add(this.utbSlidingRefVoltageLow);
            this.usTitleRefVoltage.Controls.Add(this.utbSlidingRefVoltageA);
            this.usTitleRefVoltage.Controls.Add(this.uslSlidingRefVoltageHigh);
            this.usTitleRefVoltage.Controls.Add(this.uslSlidingRefVoltageA);
            this.usTitleRefVoltage.Controls.Add(this.utbSlidingRefVoltageHigh);
            this.usTitleRefVoltage.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleRefVoltage.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleRefVoltage.Location = new System.Drawing.Point(12, 34);
            this.usTitleRefVoltage.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleRefVoltage.Name = "usTitleRefVoltage";
            this.usTitleRefVoltage.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleRefVoltage.Size = new System.Drawing.Size(516, 114);
            this.usTitleRefVoltage.TabIndex = 4;
            this.usTitleRefVoltage.Text = "Reference Voltage / Sliding Reference Voltage";
            this.usTitleRefVoltage.Title = "Reference Voltage / Sliding Reference Voltage";
            // 
            // utbSlidingRefVoltageC
            // 
            this.utbSlidingRefVoltageC.Alignment = System.Drawing.StringAlignment.Far;
            this.utbSlidingRefVoltageC.BackColor = System.Drawing.SystemColors.Window;
            this.utbSlidingRefVoltageC.DefaultText = "";
            this.utbSlidingRefVoltageC.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbSlidingRefVoltageC.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.utbSlidingRefVoltageC.Location = new System.Drawing.Point(397, 83);
            this.utbSlidingRefVoltageC.Margin = new System.Windows.Forms.Padding(0);
            this.utbSlidingRefVoltageC.Name = "utbSlidingRefVoltageC";
            this.utbSlidingRefVoltageC.ReadOnly = false;
            this.utbSlidingRefVoltageC.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbSlidingRefVoltageC.Size = new System.Drawing.Size(110, 22);
            this.utbSlidingRefVoltageC.TabIndex = 11;
            // 
            // uslSlidingRefVoltage
            // 
            this.uslSlidingRefVoltage.Alignment = System.Drawing.StringAlignment.Near;
            this.uslSlidingRefVoltage.AllowNarrowSetWidth = true;
            this.uslSlidingRefVoltage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslSlidingRefVoltage.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslSlidingRefVoltage.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uslSlidingRefVoltage.IsSplit = true;
            this.uslSlidingRefVoltage.Location = new System.Drawing.Point(9, 33);
            this.uslSlidingRefVoltage.Margin = new System.Windows.Forms.Padding(0);
            this.uslSlidingRefVoltage.MaximumRatio = 0.95F;
            this.uslSlidingRefVoltage.Name = "uslSlidingRefVoltage";
            this.uslSlidingRefVoltage.Padding = new System.Windows.Forms.Padding(1, 1, 0, 2);
            this.uslSlidingRefVoltage.Size = new System.Drawing.Size(130, 24);
            this.uslSlidingRefVoltage.TabIndex = 0;
            this.uslSlidingRefVoltage.Text = "Reference Voltage Selection";
            // 
            // uslSlidingRefVoltageC
            // 
            this.uslSlidingRefVoltageC.Alignment = System.Drawing.StringAlignment.Near;
            this.uslSlidingRefVoltageC.AllowNarrowSetWidth = true;
            this.uslSlidingRefVoltageC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslSlidingRefVoltageC.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslSlidingRefVoltageC.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uslSlidingRefVoltageC.IsSplit = true;
            this.uslSlidingRefVoltageC.Location = new System.Drawing.Point(267, 83);
            this.uslSlidingRefVoltageC.Margin = new System.Windows.Forms.Padding(0);
            this.uslSlidingRefVoltageC.MaximumRatio = 0.95F;
            this.uslSlidingRefVoltageC.Name = "uslSlidingRefVoltageC";
            this.uslSlidingRefVoltageC.Padding = new System.Windows.Forms.Padding(1, 1, 0, 2);
            this.uslSlidingRefVoltageC.Size = new System.Drawing.Size(130, 24);
            this.uslSlidingRefVoltageC.SplitOffset = -3;
            this.uslSlidingRefVoltageC.TabIndex = 10;
            this.uslSlidingRefVoltageC.Text = "C Sliding Reference Voltage [V]";
            // 
            // cboSlidingRefVoltage
            // 
            this.cboSlidingRefVoltage.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboSlidingRefVoltage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSlidingRefVoltage.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboSlidingRefVoltage.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSlidingRefVoltage.FormattingEnabled = true;
            this.cboSlidingRefVoltage.ItemHeight = 16;
            this.cboSlidingRefVoltage.Location = new System.Drawing.Point(139, 33);
            this.cboSlidingRefVoltage.Margin = new System.Windows.Forms.Padding(0);
            this.cboSlidingRefVoltage.Name = "cboSlidingRefVoltage";
            this.cboSlidingRefVoltage.Size = new System.Drawing.Size(110, 22);
            this.cboSlidingRefVoltage.TabIndex = 1;
            // 
            // utbSlidingRefVoltageB
            // 
            this.utbSlidingRefVoltageB.Alignment = System.Drawing.StringAlignment.Far;
            this.utbSlidingRefVoltageB.BackColor = System.Drawing.SystemColors.Window;
            this.utbSlidingRefVoltageB.DefaultText = "";
            this.utbSlidingRefVoltageB.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbSlidingRefVoltageB.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.utbSlidingRefVoltageB.Location = new System.Drawing.Point(139, 83);
            this.utbSlidingRefVoltageB.Margin = new System.Windows.Forms.Padding(0);
            this.utbSlidingRefVoltageB.Name = "utbSlidingRefVoltageB";
            this.utbSlidingRefVoltageB.ReadOnly = false;
            this.utbSlidingRefVoltageB.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbSlidingRefVoltageB.Size = new System.Drawing.Size(110, 22);
            this.utbSlidingRefVoltageB.TabIndex = 9;
            // 
            // uslSlidingRefVoltageLow
            // 
            this.uslSlidingRefVoltageLow.Alignment = System.Drawing.StringAlignment.Near;
            this.uslSlidingRefVoltageLow.AllowNarrowSetWidth = true;
            this.uslSlidingRefVoltageLow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslSlidingRefVoltageLow.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslSlidingRefVoltageLow.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uslSlidingRefVoltageLow.IsSplit = true;
            this.uslSlidingRefVoltageLow.Location = new System.Drawing.Point(9, 58);
            this.uslSlidingRefVoltageLow.Margin = new System.Windows.Forms.Padding(0);
            this.uslSlidingRefVoltageLow.MaximumRatio = 0.95F;
            this.uslSlidingRefVoltageLow.Name = "uslSlidingRefVoltageLow";
            this.uslSlidingRefVoltageLow.Padding = new System.Windows.Forms.Padding(1, 1, 0, 2);
            this.uslSlidingRefVoltageLow.Size = new System.Drawing.Size(130, 24);
            this.uslSlidingRefVoltageLow.TabIndex = 4;
            this.uslSlidingRefVoltageLow.Text = "Sliding Reference Voltage Low Limit [%]";
            // 
            // uslSlidingRefVoltageB
            // 
            this.uslSlidingRefVoltageB.Alignment = System.Drawing.StringAlignment.Near;
            this.uslSlidingRefVoltageB.AllowNarrowSetWidth = true;
            this.uslSlidingRefVoltageB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslSlidingRefVoltageB.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslSlidingRefVoltageB.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uslSlidingRefVoltageB.IsSplit = true;
            this.uslSlidingRefVoltageB.Location = new System.Drawing.Point(9, 83);
            this.uslSlidingRefVoltageB.Margin = new System.Windows.Forms.Padding(0);
            this.uslSlidingRefVoltageB.MaximumRatio = 0.95F;
            this.uslSlidingRefVoltageB.Name = "uslSlidingRefVoltageB";
            this.uslSlidingRefVoltageB.Padding = new System.Windows.Forms.Padding(1, 1, 0, 2);
            this.uslSlidingRefVoltageB.Size = new System.Drawing.Size(130, 24);
            this.uslSlidingRefVoltageB.SplitOffset = -3;
            this.uslSlidingRefVoltageB.TabIndex = 8;
            this.uslSlidingRefVoltageB.Text = "B Sliding Reference Voltage [V]";
            // 
            // utbSlidingRefVoltageLow
            // 
            this.utbSlidingRefVoltageLow.Alignment = System.Drawing.StringAlignment.Far;
            this.utbSlidingRefVoltageLow.BackColor = System.Drawing.SystemColors.Window;
            this.utbSlidingRefVoltageLow.DefaultText = "";
            this.utbSlidingRefVoltageLow.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbSlidingRefVoltageLow.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.utbSlidingRefVoltageLow.Location = new System.Drawing.Point(139, 58);
            this.utbSlidingRefVoltageLow.Margin = new System.Windows.Forms.Padding(0);
            this.utbSlidingRefVoltageLow.Name = "utbSlidingRefVoltageLow";
            this.utbSlidingRefVoltageLow.ReadOnly = false;
            this.utbSlidingRefVoltageLow.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbSlidingRefVoltageLow.Size = new System.Drawing.Size(110, 22);
            this.utbSlidingRefVoltageLow.TabIndex = 5;
            // 
            // utbSlidingRefVoltageA
            // 
            this.utbSlidingRefVoltageA.Alignment = System.Drawing.StringAlignment.Far;
            this.utbSlidingRefVoltageA.BackColor = System.Drawing.SystemColors.Window;
            this.utbSlidingRefVoltageA.DefaultText = "";
            this.utbSlidingRefVoltageA.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbSlidingRefVoltageA.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.utbSlidingRefVoltageA.Location = new System.Drawing.Point(397, 58);
            this.utbSlidingRefVoltageA.Margin = new System.Windows.Forms.Padding(0);
            this.utbSlidingRefVoltageA.Name = "utbSlidingRefVoltageA";
            this.utbSlidingRefVoltageA.ReadOnly = false;
            this.utbSlidingRefVoltageA.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbSlidingRefVoltageA.Size = new System.Drawing.Size(110, 22);
            this.utbSlidingRefVoltageA.TabIndex = 7;
            // 
            // uslSlidingRefVoltageHigh
            // 
            this.uslSlidingRefVoltageHigh.Alignment = System.Drawing.StringAlignment.Near;
            this.uslSlidingRefVoltageHigh.AllowNarrowSetWidth = true;
            this.uslSlidingRefVoltageHigh.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslSlidingRefVoltageHigh.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslSlidingRefVoltageHigh.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uslSlidingRefVoltageHigh.IsSplit = true;
            this.uslSlidingRefVoltageHigh.Location = new System.Drawing.Point(267, 33);
            this.uslSlidingRefVoltageHigh.Margin = new System.Windows.Forms.Padding(0);
            this.uslSlidingRefVoltageHigh.MaximumRatio = 0.95F;
            this.uslSlidingRefVoltageHigh.Name = "uslSlidingRefVoltageHigh";
            this.uslSlidingRefVoltageHigh.Padding = new System.Windows.Forms.Padding(1, 1, 0, 2);
            this.uslSlidingRefVoltageHigh.Size = new System.Drawing.Size(130, 24);
            this.uslSlidingRefVoltageHigh.TabIndex = 2;
            this.uslSlidingRefVoltageHigh.Text = "Sliding Reference Voltage High Limit [%]";
            // 
            // uslSlidingRefVoltageA
            // 
            this.uslSlidingRefVoltageA.Alignment = System.Drawing.StringAlignment.Near;
            this.uslSlidingRefVoltageA.AllowNarrowSetWidth = true;
            this.uslSlidingRefVoltageA.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslSlidingRefVoltageA.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslSlidingRefVoltageA.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uslSlidingRefVoltageA.IsSplit = true;
            this.uslSlidingRefVoltageA.Location = new System.Drawing.Point(267, 58);
            this.uslSlidingRefVoltageA.Margin = new System.Windows.Forms.Padding(0);
            this.uslSlidingRefVoltageA.MaximumRatio = 0.95F;
            this.uslSlidingRefVoltageA.Name = "uslSlidingRefVoltageA";
            this.uslSlidingRefVoltageA.Padding = new System.Windows.Forms.Padding(1, 1, 0, 2);
            this.uslSlidingRefVoltageA.Size = new System.Drawing.Size(130, 24);
            this.uslSlidingRefVoltageA.SplitOffset = -3;
            this.uslSlidingRefVoltageA.TabIndex = 6;
            this.uslSlidingRefVoltageA.Text = "A Sliding Reference Voltage [V]";
            // 
            // utbSlidingRefVoltageHigh
            // 
            this.utbSlidingRefVoltageHigh.Alignment = System.Drawing.StringAlignment.Far;
            this.utbSlidingRefVoltageHigh.BackColor = System.Drawing.SystemColors.Window;
            this.utbSlidingRefVoltageHigh.DefaultText = "";
            this.utbSlidingRefVoltageHigh.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbSlidingRefVoltageHigh.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.utbSlidingRefVoltageHigh.Location = new System.Drawing.Point(397, 33);
            this.utbSlidingRefVoltageHigh.Margin = new System.Windows.Forms.Padding(0);
            this.utbSlidingRefVoltageHigh.Name = "utbSlidingRefVoltageHigh";
            this.utbSlidingRefVoltageHigh.ReadOnly = false;
            this.utbSlidingRefVoltageHigh.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbSlidingRefVoltageHigh.Size = new System.Drawing.Size(110, 22);
            this.utbSlidingRefVoltageHigh.TabIndex = 3;
            // 
            // usRight
            // 
            this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.usRight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usRight.Location = new System.Drawing.Point(530, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 729);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usLeft.Location = new System.Drawing.Point(0, 24);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new System.Drawing.Size(10, 729);
            this.usLeft.TabIndex = 2;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BackColor = System.Drawing.Color.White;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(522, 4);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Visible = false;
            this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.BackColor = System.Drawing.Color.White;
            this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usTop.Location = new System.Drawing.Point(0, 0);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.usTop.MaximumRatio = 0.95F;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(12, 0);
            this.usTop.Size = new System.Drawing.Size(540, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Event Setup";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.ubApply);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.ubCompare);
            this.pBottom.Controls.Add(this.ubReset);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 753);
            this.pBottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(540, 48);
            this.pBottom.TabIndex = 8;
            // 
            // ubApply
            // 
            this.ubApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubApply.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ubApply.Image = null;
            this.ubApply.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ubApply.Location = new System.Drawing.Point(392, 7);
            this.ubApply.Name = "ubApply";
            this.ubApply.Size = new System.Drawing.Size(65, 22);
            this.ubApply.TabIndex = 2;
            this.ubApply.Text = "Apply";
            this.ubApply.Click += new System.EventHandler(this.UbApply_Click);
            // 
            // userLoading
            // 
            this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.userLoading.ForeColor = System.Drawing.Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new System.Drawing.Point(364, 7);
            this.userLoading.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new System.Drawing.Size(25, 22);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 1;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
            // 
            // ubCompare
            // 
            this.ubCompare.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubCompare.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ubCompare.Image = null;
            this.ubCompare.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ubCompare.Location = new System.Drawing.Point(12, 7);
            this.ubCompare.Name = "ubCompare";
            this.ubCompare.Size = new System.Drawing.Size(65, 22);
            this.ubCompare.TabIndex = 0;
            this.ubCompare.Text = "Compare";
            this.ubCompare.Click += new System.EventHandler(this.UbCompare_Click);
            // 
            // ubReset
            // 
            this.ubReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubReset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ubReset.Image = null;
            this.ubReset.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ubReset.Location = new System.Drawing.Point(463, 7);
            this.ubReset.Name = "ubReset";
            this.ubReset.Size = new System.Drawing.Size(65, 22);
            this.ubReset.TabIndex = 3;
            this.ubReset.Text = "Refresh";
            this.ubReset.Click += new System.EventHandler(this.UbReset_Click);
            // 
            // usBottom
            // 
            this.usBottom.Alignment = System.Drawing.StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(115)))), ((int)(((byte)(144)))));
            this.usBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.usBottom.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usBottom.ForeColor = System.Drawing.Color.White;
            this.usBottom.Location = new System.Drawing.Point(12, 32);
            this.usBottom.Margin = new System.Windows.Forms.Padding(0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new System.Drawing.Point(-1, 1);
            this.usBottom.Size = new System.Drawing.Size(516, 15);
            this.usBottom.TabIndex = 4;
            // 
            // usTitlePq
            // 
            this.usTitlePq.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitlePq.Controls.Add(this.uslIticDoValue);
            this.usTitlePq.Controls.Add(this.uslSubSemiF47);
            this.usTitlePq.Controls.Add(this.uslIec61000DoValue);
            this.usTitlePq.Controls.Add(this.uslSubIec61000);
            this.usTitlePq.Controls.Add(this.uslSemiF47DoValue);
            this.usTitlePq.Controls.Add(this.uslSubItic);
            this.usTitlePq.Controls.Add(this.uslIticDo);
            this.usTitlePq.Controls.Add(this.cboSemiF47);
            this.usTitlePq.Controls.Add(this.uslIec61000Do);
            this.usTitlePq.Controls.Add(this.uslSemiF47);
            this.usTitlePq.Controls.Add(this.uslSemiF47Do);
            this.usTitlePq.Controls.Add(this.cboItic);
            this.usTitlePq.Controls.Add(this.uslIec61000);
            this.usTitlePq.Controls.Add(this.uslItic);
            this.usTitlePq.Controls.Add(this.cboIec61000);
            this.usTitlePq.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitlePq.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitlePq.Location = new System.Drawing.Point(12, 389);
            this.usTitlePq.Margin = new System.Windows.Forms.Padding(5);
            this.usTitlePq.Name = "usTitlePq";
            this.usTitlePq.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitlePq.Size = new System.Drawing.Size(516, 172);
            this.usTitlePq.TabIndex = 6;
            this.usTitlePq.Text = "Power Quality Curve";
            this.usTitlePq.Title = "Power Quality Curve";
            // 
            // uslIticDoValue
            // 
            this.uslIticDoValue.BackColor = System.Drawing.SystemColors.Window;
            this.uslIticDoValue.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uslIticDoValue.Location = new System.Drawing.Point(397, 141);
            this.uslIticDoValue.Name = "uslIticDoValue";
            this.uslIticDoValue.Size = new System.Drawing.Size(110, 22);
            this.uslIticDoValue.TabIndex = 14;
            this.uslIticDoValue.Click += new System.EventHandler(this.UslCommon_Click);
            // 
            // uslSubSemiF47
            // 
            this.uslSubSemiF47.Alignment = System.Drawing.StringAlignment.Near;
            this.uslSubSemiF47.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.uslSubSemiF47.BorderCorner = 0;
            this.uslSubSemiF47.CustomObject = null;
            this.uslSubSemiF47.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.uslSubSemiF47.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(38)))), ((int)(((byte)(62)))));
            this.uslSubSemiF47.Location = new System.Drawing.Point(9, 33);
            this.uslSubSemiF47.Margin = new System.Windows.Forms.Padding(5);
            this.uslSubSemiF47.Name = "uslSubSemiF47";
            this.uslSubSemiF47.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.uslSubSemiF47.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.uslSubSemiF47.Size = new System.Drawing.Size(498, 13);
            this.uslSubSemiF47.TabIndex = 0;
            this.uslSubSemiF47.Text = "SEMI F47-0706";
            this.uslSubSemiF47.UseGraphicPath = true;
            // 
            // uslIec61000DoValue
            // 
            this.uslIec61000DoValue.BackColor = System.Drawing.SystemColors.Window;
            this.uslIec61000DoValue.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uslIec61000DoValue.Location = new System.Drawing.Point(397, 96);
            this.uslIec61000DoValue.Name = "uslIec61000DoValue";
            this.uslIec61000DoValue.Size = new System.Drawing.Size(110, 22);
            this.uslIec61000DoValue.TabIndex = 9;
            this.uslIec61000DoValue.Click += new System.EventHandler(this.UslCommon_Click);
            // 
            // uslSubIec61000
            // 
            this.uslSubIec61000.Alignment = System.Drawing.StringAlignment.Near;
            this.uslSubIec61000.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.uslSubIec61000.BorderCorner = 0;
            this.uslSubIec61000.CustomObject = null;
            this.uslSubIec61000.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.uslSubIec61000.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(38)))), ((int)(((byte)(62)))));
            this.uslSubIec61000.Location = new System.Drawing.Point(9, 78);
            this.uslSubIec61000.Margin = new System.Windows.Forms.Padding(5);
            this.uslSubIec61000.Name = "uslSubIec61000";
            this.uslSubIec61000.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.uslSubIec61000.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.uslSubIec61000.Size = new System.Drawing.Size(498, 13);
            this.uslSubIec61000.TabIndex = 5;
            this.uslSubIec61000.Text = "IEC 61000-4-11/34 Class 3";
            this.uslSubIec61000.UseGraphicPath = true;
            // 
            // uslSemiF47DoValue
            // 
            this.uslSemiF47DoValue.BackColor = System.Drawing.SystemColors.Window;
            this.uslSemiF47DoValue.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uslSemiF47DoValue.Location = new System.Drawing.Point(397, 51);
            this.uslSemiF47DoValue.Name = "uslSemiF47DoValue";
            this.uslSemiF47DoValue.Size = new System.Drawing.Size(110, 22);
            this.uslSemiF47DoValue.TabIndex = 4;
            this.uslSemiF47DoValue.Click += new System.EventHandler(this.UslCommon_Click);
            // 
            // uslSubItic
            // 
            this.uslSubItic.Alignment = System.Drawing.StringAlignment.Near;
            this.uslSubItic.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.uslSubItic.BorderCorner = 0;
            this.uslSubItic.CustomObject = null;
            this.uslSubItic.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.uslSubItic.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(38)))), ((int)(((byte)(62)))));
            this.uslSubItic.Location = new System.Drawing.Point(9, 123);
            this.uslSubItic.Margin = new System.Windows.Forms.Padding(5);
            this.uslSubItic.Name = "uslSubItic";
            this.uslSubItic.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.uslSubItic.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.uslSubItic.Size = new System.Drawing.Size(498, 13);
            this.uslSubItic.TabIndex = 10;
            this.uslSubItic.Text = "ITIC";
            this.uslSubItic.UseGraphicPath = true;
            // 
            // uslIticDo
            // 
            this.uslIticDo.Alignment = System.Drawing.StringAlignment.Near;
            this.uslIticDo.AllowNarrowSetWidth = true;
            this.uslIticDo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslIticDo.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslIticDo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uslIticDo.Location = new System.Drawing.Point(267, 141);
            this.uslIticDo.Margin = new System.Windows.Forms.Padding(0);
            this.uslIticDo.MaximumRatio = 0.95F;
            this.uslIticDo.Name = "uslIticDo";
            this.uslIticDo.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslIticDo.PaddingExclamation = new System.Windows.Forms.Padding(0, 0, 27, 0);
            this.uslIticDo.Size = new System.Drawing.Size(120, 22);
            this.uslIticDo.TabIndex = 13;
            this.uslIticDo.Text = "DO Notification";
            // 
            // cboSemiF47
            // 
            this.cboSemiF47.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboSemiF47.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSemiF47.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboSemiF47.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSemiF47.FormattingEnabled = true;
            this.cboSemiF47.ItemHeight = 16;
            this.cboSemiF47.Location = new System.Drawing.Point(139, 51);
            this.cboSemiF47.Margin = new System.Windows.Forms.Padding(0);
            this.cboSemiF47.Name = "cboSemiF47";
            this.cboSemiF47.Size = new System.Drawing.Size(110, 22);
            this.cboSemiF47.TabIndex = 2;
            // 
            // uslIec61000Do
            // 
            this.uslIec61000Do.Alignment = System.Drawing.StringAlignment.Near;
            this.uslIec61000Do.AllowNarrowSetWidth = true;
            this.uslIec61000Do.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslIec61000Do.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslIec61000Do.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uslIec61000Do.Location = new System.Drawing.Point(267, 96);
            this.uslIec61000Do.Margin = new System.Windows.Forms.Padding(0);
            this.uslIec61000Do.MaximumRatio = 0.95F;
            this.uslIec61000Do.Name = "uslIec61000Do";
            this.uslIec61000Do.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslIec61000Do.PaddingExclamation = new System.Windows.Forms.Padding(0, 0, 27, 0);
            this.uslIec61000Do.Size = new System.Drawing.Size(120, 22);
            this.uslIec61000Do.TabIndex = 8;
            this.uslIec61000Do.Text = "DO Notification";
            // 
            // uslSemiF47
            // 
            this.uslSemiF47.Alignment = System.Drawing.StringAlignment.Near;
            this.uslSemiF47.AllowNarrowSetWidth = true;
            this.uslSemiF47.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslSemiF47.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslSemiF47.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uslSemiF47.Location = new System.Drawing.Point(9, 51);
            this.uslSemiF47.Margin = new System.Windows.Forms.Padding(0);
            this.uslSemiF47.MaximumRatio = 0.95F;
            this.uslSemiF47.Name = "uslSemiF47";
            this.uslSemiF47.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslSemiF47.Size = new System.Drawing.Size(130, 22);
            this.uslSemiF47.TabIndex = 1;
            this.uslSemiF47.Text = "SEMI F47-0706";
            // 
            // uslSemiF47Do
            // 
            this.uslSemiF47Do.Alignment = System.Drawing.StringAlignment.Near;
            this.uslSemiF47Do.AllowNarrowSetWidth = true;
            this.uslSemiF47Do.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslSemiF47Do.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslSemiF47Do.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uslSemiF47Do.Location = new System.Drawing.Point(267, 51);
            this.uslSemiF47Do.Margin = new System.Windows.Forms.Padding(0);
            this.uslSemiF47Do.MaximumRatio = 0.95F;
            this.uslSemiF47Do.Name = "uslSemiF47Do";
            this.uslSemiF47Do.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslSemiF47Do.PaddingExclamation = new System.Windows.Forms.Padding(0, 0, 27, 0);
            this.uslSemiF47Do.Size = new System.Drawing.Size(120, 22);
            this.uslSemiF47Do.TabIndex = 3;
            this.uslSemiF47Do.Text = "DO Notification";
            // 
            // cboItic
            // 
            this.cboItic.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboItic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboItic.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboItic.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboItic.FormattingEnabled = true;
            this.cboItic.ItemHeight = 16;
            this.cboItic.Location = new System.Drawing.Point(139, 141);
            this.cboItic.Margin = new System.Windows.Forms.Padding(0);
            this.cboItic.Name = "cboItic";
            this.cboItic.Size = new System.Drawing.Size(110, 22);
            this.cboItic.TabIndex = 12;
            // 
            // uslIec61000
            // 
            this.uslIec61000.Alignment = System.Drawing.StringAlignment.Near;
            this.uslIec61000.AllowNarrowSetWidth = true;
            this.uslIec61000.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslIec61000.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslIec61000.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uslIec61000.IsSplit = true;
            this.uslIec61000.Location = new System.Drawing.Point(9, 96);
            this.uslIec61000.Margin = new System.Windows.Forms.Padding(0);
            this.uslIec61000.MaximumRatio = 0.95F;
            this.uslIec61000.Name = "uslIec61000";
            this.uslIec61000.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslIec61000.Size = new System.Drawing.Size(130, 22);
            this.uslIec61000.TabIndex = 6;
            this.uslIec61000.Text = "IEC 61000-4-11/34 Class 3";
            // 
            // uslItic
            // 
            this.uslItic.Alignment = System.Drawing.StringAlignment.Near;
            this.uslItic.AllowNarrowSetWidth = true;
            this.uslItic.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslItic.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslItic.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uslItic.Location = new System.Drawing.Point(9, 141);
            this.uslItic.Margin = new System.Windows.Forms.Padding(0);
            this.uslItic.MaximumRatio = 0.95F;
            this.uslItic.Name = "uslItic";
            this.uslItic.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslItic.Size = new System.Drawing.Size(130, 22);
            this.uslItic.TabIndex = 11;
            this.uslItic.Text = "ITIC";
            // 
            // cboIec61000
            // 
            this.cboIec61000.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboIec61000.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboIec61000.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboIec61000.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboIec61000.FormattingEnabled = true;
            this.cboIec61000.ItemHeight = 16;
            this.cboIec61000.Location = new System.Drawing.Point(139, 96);
            this.cboIec61000.Margin = new System.Windows.Forms.Padding(0);
            this.cboIec61000.Name = "cboIec61000";
            this.cboIec61000.Size = new System.Drawing.Size(110, 22);
            this.cboIec61000.TabIndex = 7;
            // 
            // usTitleVoltageConnection
            // 
            this.usTitleVoltageConnection.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleVoltageConnection.Controls.Add(this.uslBlackoutDoValue);
            this.usTitleVoltageConnection.Controls.Add(this.uslSubFuseFail);
            this.usTitleVoltageConnection.Controls.Add(this.uslPhaseOpenDoValue);
            this.usTitleVoltageConnection.Controls.Add(this.uslSubPhaseOpen);
            this.usTitleVoltageConnection.Controls.Add(this.uslFuseFailDoValue);
            this.usTitleVoltageConnection.Controls.Add(this.cboFuseFailDetection);
            this.usTitleVoltageConnection.Controls.Add(this.uslBlackoutDo);
            this.usTitleVoltageConnection.Controls.Add(this.cboBlackoutDetection);
            this.usTitleVoltageConnection.Controls.Add(this.uslSubBlackout);
            this.usTitleVoltageConnection.Controls.Add(this.uslFuseFailDetection);
            this.usTitleVoltageConnection.Controls.Add(this.uslPhaseOpenDo);
            this.usTitleVoltageConnection.Controls.Add(this.uslBlackoutDetection);
            this.usTitleVoltageConnection.Controls.Add(this.uslFuseFailDo);
            this.usTitleVoltageConnection.Controls.Add(this.cboPhaseOpenDetection);
            this.usTitleVoltageConnection.Controls.Add(this.uslPhaseOpenDetection);
            this.usTitleVoltageConnection.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleVoltageConnection.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleVoltageConnection.Location = new System.Drawing.Point(12, 571);
            this.usTitleVoltageConnection.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleVoltageConnection.Name = "usTitleVoltageConnection";
            this.usTitleVoltageConnection.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleVoltageConnection.Size = new System.Drawing.Size(516, 172);
            this.usTitleVoltageConnection.TabIndex = 7;
            this.usTitleVoltageConnection.Text = "Voltage Connection";
            this.usTitleVoltageConnection.Title = "Voltage Connection";
            // 
            // uslBlackoutDoValue
            // 
            this.uslBlackoutDoValue.BackColor = System.Drawing.SystemColors.Window;
            this.uslBlackoutDoValue.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uslBlackoutDoValue.Location = new System.Drawing.Point(397, 141);
            this.uslBlackoutDoValue.Name = "uslBlackoutDoValue";
            this.uslBlackoutDoValue.Size = new System.Drawing.Size(110, 22);
            this.uslBlackoutDoValue.TabIndex = 14;
            this.uslBlackoutDoValue.Click += new System.EventHandler(this.UslCommon_Click);
            // 
            // uslSubFuseFail
            // 
            this.uslSubFuseFail.Alignment = System.Drawing.StringAlignment.Near;
            this.uslSubFuseFail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.uslSubFuseFail.BorderCorner = 0;
            this.uslSubFuseFail.CustomObject = null;
            this.uslSubFuseFail.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uslSubFuseFail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(38)))), ((int)(((byte)(62)))));
            this.uslSubFuseFail.Location = new System.Drawing.Point(9, 33);
            this.uslSubFuseFail.Margin = new System.Windows.Forms.Padding(5);
            this.uslSubFuseFail.Name = "uslSubFuseFail";
            this.uslSubFuseFail.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.uslSubFuseFail.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.uslSubFuseFail.Size = new System.Drawing.Size(498, 13);
            this.uslSubFuseFail.TabIndex = 0;
            this.uslSubFuseFail.Text = "Fuse Fail";
            this.uslSubFuseFail.UseGraphicPath = true;
            // 
            // uslPhaseOpenDoValue
            // 
            this.uslPhaseOpenDoValue.BackColor = System.Drawing.SystemColors.Window;
            this.uslPhaseOpenDoValue.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uslPhaseOpenDoValue.Location = new System.Drawing.Point(397, 96);
            this.uslPhaseOpenDoValue.Name = "uslPhaseOpenDoValue";
            this.uslPhaseOpenDoValue.Size = new System.Drawing.Size(110, 22);
            this.uslPhaseOpenDoValue.TabIndex = 9;
            this.uslPhaseOpenDoValue.Click += new System.EventHandler(this.UslCommon_Click);
            // 
            // uslSubPhaseOpen
            // 
            this.uslSubPhaseOpen.Alignment = System.Drawing.StringAlignment.Near;
            this.uslSubPhaseOpen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.uslSubPhaseOpen.BorderCorner = 0;
            this.uslSubPhaseOpen.CustomObject = null;
            this.uslSubPhaseOpen.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uslSubPhaseOpen.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(38)))), ((int)(((byte)(62)))));
            this.uslSubPhaseOpen.Location = new System.Drawing.Point(9, 78);
            this.uslSubPhaseOpen.Margin = new System.Windows.Forms.Padding(5);
            this.uslSubPhaseOpen.Name = "uslSubPhaseOpen";
            this.uslSubPhaseOpen.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.uslSubPhaseOpen.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.uslSubPhaseOpen.Size = new System.Drawing.Size(498, 13);
            this.uslSubPhaseOpen.TabIndex = 5;
            this.uslSubPhaseOpen.Text = "Phase Open";
            this.uslSubPhaseOpen.UseGraphicPath = true;
            // 
            // uslFuseFailDoValue
            // 
            this.uslFuseFailDoValue.BackColor = System.Drawing.SystemColors.Window;
            this.uslFuseFailDoValue.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uslFuseFailDoValue.Location = new System.Drawing.Point(397, 51);
            this.uslFuseFailDoValue.Name = "uslFuseFailDoValue";
            this.uslFuseFailDoValue.Size = new System.Drawing.Size(110, 22);
            this.uslFuseFailDoValue.TabIndex = 4;
            this.uslFuseFailDoValue.Click += new System.EventHandler(this.UslCommon_Click);
            // 
            // cboFuseFailDetection
            // 
            this.cboFuseFailDetection.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboFuseFailDetection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFuseFailDetection.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboFuseFailDetection.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFuseFailDetection.FormattingEnabled = true;
            this.cboFuseFailDetection.ItemHeight = 16;
            this.cboFuseFailDetection.Location = new System.Drawing.Point(139, 51);
            this.cboFuseFailDetection.Margin = new System.Windows.Forms.Padding(0);
            this.cboFuseFailDetection.Name = "cboFuseFailDetection";
            this.cboFuseFailDetection.Size = new System.Drawing.Size(110, 22);
            this.cboFuseFailDetection.TabIndex = 2;
            // 
            // uslBlackoutDo
            // 
            this.uslBlackoutDo.Alignment = System.Drawing.StringAlignment.Near;
            this.uslBlackoutDo.AllowNarrowSetWidth = true;
            this.uslBlackoutDo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslBlackoutDo.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslBlackoutDo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uslBlackoutDo.Location = new System.Drawing.Point(267, 141);
            this.uslBlackoutDo.Margin = new System.Windows.Forms.Padding(0);
            this.uslBlackoutDo.MaximumRatio = 0.95F;
            this.uslBlackoutDo.Name = "uslBlackoutDo";
            this.uslBlackoutDo.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslBlackoutDo.PaddingExclamation = new System.Windows.Forms.Padding(0, 0, 27, 0);
            this.uslBlackoutDo.Size = new System.Drawing.Size(120, 22);
            this.uslBlackoutDo.TabIndex = 13;
            this.uslBlackoutDo.Text = "DO Notification";
            // 
            // cboBlackoutDetection
            // 
            this.cboBlackoutDetection.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboBlackoutDetection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBlackoutDetection.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboBlackoutDetection.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBlackoutDetection.FormattingEnabled = true;
            this.cboBlackoutDetection.ItemHeight = 16;
            this.cboBlackoutDetection.Location = new System.Drawing.Point(139, 141);
            this.cboBlackoutDetection.Margin = new System.Windows.Forms.Padding(0);
            this.cboBlackoutDetection.Name = "cboBlackoutDetection";
            this.cboBlackoutDetection.Size = new System.Drawing.Size(110, 22);
            this.cboBlackoutDetection.TabIndex = 12;
            // 
            // uslSubBlackout
            // 
            this.uslSubBlackout.Alignment = System.Drawing.StringAlignment.Near;
            this.uslSubBlackout.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.uslSubBlackout.BorderCorner = 0;
            this.uslSubBlackout.CustomObject = null;
            this.uslSubBlackout.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uslSubBlackout.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(38)))), ((int)(((byte)(62)))));
            this.uslSubBlackout.Location = new System.Drawing.Point(9, 123);
            this.uslSubBlackout.Margin = new System.Windows.Forms.Padding(5);
            this.uslSubBlackout.Name = "uslSubBlackout";
            this.uslSubBlackout.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.uslSubBlackout.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.uslSubBlackout.Size = new System.Drawing.Size(498, 13);
            this.uslSubBlackout.TabIndex = 10;
            this.uslSubBlackout.Text = "Blackout";
            this.uslSubBlackout.UseGraphicPath = true;
            // 
            // uslFuseFailDetection
            // 
            this.uslFuseFailDetection.Alignment = System.Drawing.StringAlignment.Near;
            this.uslFuseFailDetection.AllowNarrowSetWidth = true;
            this.uslFuseFailDetection.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslFuseFailDetection.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslFuseFailDetection.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uslFuseFailDetection.Location = new System.Drawing.Point(9, 51);
            this.uslFuseFailDetection.Margin = new System.Windows.Forms.Padding(0);
            this.uslFuseFailDetection.MaximumRatio = 0.95F;
            this.uslFuseFailDetection.Name = "uslFuseFailDetection";
            this.uslFuseFailDetection.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslFuseFailDetection.Size = new System.Drawing.Size(130, 22);
            this.uslFuseFailDetection.TabIndex = 1;
            this.uslFuseFailDetection.Text = "Fuse Fail";
            // 
            // uslPhaseOpenDo
            // 
            this.uslPhaseOpenDo.Alignment = System.Drawing.StringAlignment.Near;
            this.uslPhaseOpenDo.AllowNarrowSetWidth = true;
            this.uslPhaseOpenDo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslPhaseOpenDo.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslPhaseOpenDo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uslPhaseOpenDo.Location = new System.Drawing.Point(267, 96);
            this.uslPhaseOpenDo.Margin = new System.Windows.Forms.Padding(0);
            this.uslPhaseOpenDo.MaximumRatio = 0.95F;
            this.uslPhaseOpenDo.Name = "uslPhaseOpenDo";
            this.uslPhaseOpenDo.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslPhaseOpenDo.PaddingExclamation = new System.Windows.Forms.Padding(0, 0, 27, 0);
            this.uslPhaseOpenDo.Size = new System.Drawing.Size(120, 22);
            this.uslPhaseOpenDo.TabIndex = 8;
            this.uslPhaseOpenDo.Text = "DO Notification";
            // 
            // uslBlackoutDetection
            // 
            this.uslBlackoutDetection.Alignment = System.Drawing.StringAlignment.Near;
            this.uslBlackoutDetection.AllowNarrowSetWidth = true;
            this.uslBlackoutDetection.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslBlackoutDetection.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslBlackoutDetection.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uslBlackoutDetection.Location = new System.Drawing.Point(9, 141);
            this.uslBlackoutDetection.Margin = new System.Windows.Forms.Padding(0);
            this.uslBlackoutDetection.MaximumRatio = 0.95F;
            this.uslBlackoutDetection.Name = "uslBlackoutDetection";
            this.uslBlackoutDetection.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslBlackoutDetection.Size = new System.Drawing.Size(130, 22);
            this.uslBlackoutDetection.TabIndex = 11;
            this.uslBlackoutDetection.Text = "Blackout";
            // 
            // uslFuseFailDo
            // 
            this.uslFuseFailDo.Alignment = System.Drawing.StringAlignment.Near;
            this.uslFuseFailDo.AllowNarrowSetWidth = true;
            this.uslFuseFailDo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslFuseFailDo.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslFuseFailDo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uslFuseFailDo.Location = new System.Drawing.Point(267, 51);
            this.uslFuseFailDo.Margin = new System.Windows.Forms.Padding(0);
            this.uslFuseFailDo.MaximumRatio = 0.95F;
            this.uslFuseFailDo.Name = "uslFuseFailDo";
            this.uslFuseFailDo.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslFuseFailDo.PaddingExclamation = new System.Windows.Forms.Padding(0, 0, 27, 0);
            this.uslFuseFailDo.Size = new System.Drawing.Size(120, 22);
            this.uslFuseFailDo.TabIndex = 3;
            this.uslFuseFailDo.Text = "DO Notification";
            // 
            // cboPhaseOpenDetection
            // 
            this.cboPhaseOpenDetection.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboPhaseOpenDetection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPhaseOpenDetection.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboPhaseOpenDetection.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPhaseOpenDetection.FormattingEnabled = true;
            this.cboPhaseOpenDetection.ItemHeight = 16;
            this.cboPhaseOpenDetection.Location = new System.Drawing.Point(139, 96);
            this.cboPhaseOpenDetection.Margin = new System.Windows.Forms.Padding(0);
            this.cboPhaseOpenDetection.Name = "cboPhaseOpenDetection";
            this.cboPhaseOpenDetection.Size = new System.Drawing.Size(110, 22);
            this.cboPhaseOpenDetection.TabIndex = 7;
            // 
            // uslPhaseOpenDetection
            // 
            this.uslPhaseOpenDetection.Alignment = System.Drawing.StringAlignment.Near;
            this.uslPhaseOpenDetection.AllowNarrowSetWidth = true;
            this.uslPhaseOpenDetection.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslPhaseOpenDetection.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslPhaseOpenDetection.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uslPhaseOpenDetection.Location = new System.Drawing.Point(9, 96);
            this.uslPhaseOpenDetection.Margin = new System.Windows.Forms.Padding(0);
            this.uslPhaseOpenDetection.MaximumRatio = 0.95F;
            this.uslPhaseOpenDetection.Name = "uslPhaseOpenDetection";
            this.uslPhaseOpenDetection.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslPhaseOpenDetection.Size = new System.Drawing.Size(130, 22);
            this.uslPhaseOpenDetection.TabIndex = 6;
            this.uslPhaseOpenDetection.Text = "Phase Open";
            // 
            // usTitleDipSwell
            // 
            this.usTitleDipSwell.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleDipSwell.Controls.Add(this.uslSwellDoValue);
            this.usTitleDipSwell.Controls.Add(this.uslSubDip);
            this.usTitleDipSwell.Controls.Add(this.uslDip3DoValue);
            this.usTitleDipSwell.Controls.Add(this.uslSubSwell);
            this.usTitleDipSwell.Controls.Add(this.uslDipDoValue);
            this.usTitleDipSwell.Controls.Add(this.uslSubDip3);
            this.usTitleDipSwell.Controls.Add(this.utbSwellEndHysteresis);
            this.usTitleDipSwell.Controls.Add(this.cboDipDetection);
            this.usTitleDipSwell.Controls.Add(this.utbSwellThreshold);
            this.usTitleDipSwell.Controls.Add(this.cboDip3Detection);
            this.usTitleDipSwell.Controls.Add(this.uslSwellEndHysteresis);
            this.usTitleDipSwell.Controls.Add(this.uslDipDetection);
            this.usTitleDipSwell.Controls.Add(this.uslSwellThreshold);
            this.usTitleDipSwell.Controls.Add(this.uslDip3Detection);
            this.usTitleDipSwell.Controls.Add(this.uslSwellDetection);
            this.usTitleDipSwell.Controls.Add(this.uslDipDo);
            this.usTitleDipSwell.Controls.Add(this.cboSwellDetection);
            this.usTitleDipSwell.Controls.Add(this.uslDip3Do);
            this.usTitleDipSwell.Controls.Add(this.utbDipEndHysteresis);
            this.usTitleDipSwell.Controls.Add(this.uslSwellDo);
            this.usTitleDipSwell.Controls.Add(this.utbDipThreshold);
            this.usTitleDipSwell.Controls.Add(this.uslDipThreshold);
            this.usTitleDipSwell.Controls.Add(this.uslDipEndHysteresis);
            this.usTitleDipSwell.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleDipSwell.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleDipSwell.Location = new System.Drawing.Point(12, 158);
            this.usTitleDipSwell.Margin = new System.Windows.Forms.Padding(5, 3, 5, 5);
            this.usTitleDipSwell.Name = "usTitleDipSwell";
            this.usTitleDipSwell.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleDipSwell.Size = new System.Drawing.Size(516, 221);
            this.usTitleDipSwell.TabIndex = 5;
            this.usTitleDipSwell.Text = "Dip / Swell";
            this.usTitleDipSwell.Title = "Dip / Swell";
            // 
            // uslSwellDoValue
            // 
            this.uslSwellDoValue.BackColor = System.Drawing.SystemColors.Window;
            this.uslSwellDoValue.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uslSwellDoValue.Location = new System.Drawing.Point(397, 165);
            this.uslSwellDoValue.Name = "uslSwellDoValue";
            this.uslSwellDoValue.Size = new System.Drawing.Size(110, 22);
            this.uslSwellDoValue.TabIndex = 18;
            this.uslSwellDoValue.Click += new System.EventHandler(this.UslCommon_Click);
            // 
            // uslSubDip
            // 
            this.uslSubDip.Alignment = System.Drawing.StringAlignment.Near;
            this.uslSubDip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.uslSubDip.BorderCorner = 0;
            this.uslSubDip.CustomObject = null;
            this.uslSubDip.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.uslSubDip.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(38)))), ((int)(((byte)(62)))));
            this.uslSubDip.Location = new System.Drawing.Point(9, 33);
            this.uslSubDip.Margin = new System.Windows.Forms.Padding(5);
            this.uslSubDip.Name = "uslSubDip";
            this.uslSubDip.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.uslSubDip.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.uslSubDip.Size = new System.Drawing.Size(498, 13);
            this.uslSubDip.TabIndex = 0;
            this.uslSubDip.Text = "Dip";
            this.uslSubDip.UseGraphicPath = true;
            // 
            // uslDip3DoValue
            // 
            this.uslDip3DoValue.BackColor = System.Drawing.SystemColors.Window;
            this.uslDip3DoValue.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uslDip3DoValue.Location = new System.Drawing.Point(397, 120);
            this.uslDip3DoValue.Name = "uslDip3DoValue";
            this.uslDip3DoValue.Size = new System.Drawing.Size(110, 22);
            this.uslDip3DoValue.TabIndex = 13;
            this.uslDip3DoValue.Visible = false;
            this.uslDip3DoValue.Click += new System.EventHandler(this.UslCommon_Click);
            // 
            // uslSubSwell
            // 
            this.uslSubSwell.Alignment = System.Drawing.StringAlignment.Near;
            this.uslSubSwell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.uslSubSwell.BorderCorner = 0;
            this.uslSubSwell.CustomObject = null;
            this.uslSubSwell.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.uslSubSwell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(38)))), ((int)(((byte)(62)))));
            this.uslSubSwell.Location = new System.Drawing.Point(9, 147);
            this.uslSubSwell.Margin = new System.Windows.Forms.Padding(5);
            this.uslSubSwell.Name = "uslSubSwell";
            this.uslSubSwell.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.uslSubSwell.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.uslSubSwell.Size = new System.Drawing.Size(498, 13);
            this.uslSubSwell.TabIndex = 14;
            this.uslSubSwell.Text = "Swell";
            this.uslSubSwell.UseGraphicPath = true;
            // 
            // uslDipDoValue
            // 
            this.uslDipDoValue.BackColor = System.Drawing.SystemColors.Window;
            this.uslDipDoValue.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uslDipDoValue.Location = new System.Drawing.Point(397, 50);
            this.uslDipDoValue.Name = "uslDipDoValue";
            this.uslDipDoValue.Size = new System.Drawing.Size(110, 22);
            this.uslDipDoValue.TabIndex = 4;
            this.uslDipDoValue.Click += new System.EventHandler(this.UslCommon_Click);
            // 
            // uslSubDip3
            // 
            this.uslSubDip3.Alignment = System.Drawing.StringAlignment.Near;
            this.uslSubDip3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.uslSubDip3.BorderCorner = 0;
            this.uslSubDip3.CustomObject = null;
            this.uslSubDip3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.uslSubDip3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(38)))), ((int)(((byte)(62)))));
            this.uslSubDip3.Location = new System.Drawing.Point(9, 102);
            this.uslSubDip3.Margin = new System.Windows.Forms.Padding(5);
            this.uslSubDip3.Name = "uslSubDip3";
            this.uslSubDip3.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.uslSubDip3.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.uslSubDip3.Size = new System.Drawing.Size(498, 13);
            this.uslSubDip3.TabIndex = 9;
            this.uslSubDip3.Text = "3 Phase Dip";
            this.uslSubDip3.UseGraphicPath = true;
            // 
            // utbSwellEndHysteresis
            // 
            this.utbSwellEndHysteresis.Alignment = System.Drawing.StringAlignment.Far;
            this.utbSwellEndHysteresis.BackColor = System.Drawing.SystemColors.Window;
            this.utbSwellEndHysteresis.DefaultText = "";
            this.utbSwellEndHysteresis.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbSwellEndHysteresis.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.utbSwellEndHysteresis.Location = new System.Drawing.Point(397, 190);
            this.utbSwellEndHysteresis.Margin = new System.Windows.Forms.Padding(0);
            this.utbSwellEndHysteresis.Name = "utbSwellEndHysteresis";
            this.utbSwellEndHysteresis.ReadOnly = false;
            this.utbSwellEndHysteresis.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbSwellEndHysteresis.Size = new System.Drawing.Size(110, 22);
            this.utbSwellEndHysteresis.TabIndex = 22;
            // 
            // cboDipDetection
            // 
            this.cboDipDetection.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboDipDetection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDipDetection.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboDipDetection.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDipDetection.FormattingEnabled = true;
            this.cboDipDetection.ItemHeight = 16;
            this.cboDipDetection.Location = new System.Drawing.Point(139, 50);
            this.cboDipDetection.Margin = new System.Windows.Forms.Padding(0);
            this.cboDipDetection.Name = "cboDipDetection";
            this.cboDipDetection.Size = new System.Drawing.Size(110, 22);
            this.cboDipDetection.TabIndex = 2;
            // 
            // utbSwellThreshold
            // 
            this.utbSwellThreshold.Alignment = System.Drawing.StringAlignment.Far;
            this.utbSwellThreshold.BackColor = System.Drawing.SystemColors.Window;
            this.utbSwellThreshold.DefaultText = "";
            this.utbSwellThreshold.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbSwellThreshold.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.utbSwellThreshold.Location = new System.Drawing.Point(139, 190);
            this.utbSwellThreshold.Margin = new System.Windows.Forms.Padding(0);
            this.utbSwellThreshold.Name = "utbSwellThreshold";
            this.utbSwellThreshold.ReadOnly = false;
            this.utbSwellThreshold.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbSwellThreshold.Size = new System.Drawing.Size(110, 22);
            this.utbSwellThreshold.TabIndex = 20;
            // 
            // cboDip3Detection
            // 
            this.cboDip3Detection.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboDip3Detection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDip3Detection.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboDip3Detection.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDip3Detection.FormattingEnabled = true;
            this.cboDip3Detection.ItemHeight = 16;
            this.cboDip3Detection.Location = new System.Drawing.Point(139, 120);
            this.cboDip3Detection.Margin = new System.Windows.Forms.Padding(0);
            this.cboDip3Detection.Name = "cboDip3Detection";
            this.cboDip3Detection.Size = new System.Drawing.Size(110, 22);
            this.cboDip3Detection.TabIndex = 11;
            // 
            // uslSwellEndHysteresis
            // 
            this.uslSwellEndHysteresis.Alignment = System.Drawing.StringAlignment.Near;
            this.uslSwellEndHysteresis.AllowNarrowSetWidth = true;
            this.uslSwellEndHysteresis.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslSwellEndHysteresis.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslSwellEndHysteresis.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uslSwellEndHysteresis.Location = new System.Drawing.Point(267, 190);
            this.uslSwellEndHysteresis.Margin = new System.Windows.Forms.Padding(0);
            this.uslSwellEndHysteresis.MaximumRatio = 0.95F;
            this.uslSwellEndHysteresis.Name = "uslSwellEndHysteresis";
            this.uslSwellEndHysteresis.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslSwellEndHysteresis.Size = new System.Drawing.Size(130, 22);
            this.uslSwellEndHysteresis.TabIndex = 21;
            this.uslSwellEndHysteresis.Text = "Hysteresis [%]";
            // 
            // uslDipDetection
            // 
            this.uslDipDetection.Alignment = System.Drawing.StringAlignment.Near;
            this.uslDipDetection.AllowNarrowSetWidth = true;
            this.uslDipDetection.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslDipDetection.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslDipDetection.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uslDipDetection.Location = new System.Drawing.Point(9, 50);
            this.uslDipDetection.Margin = new System.Windows.Forms.Padding(0);
            this.uslDipDetection.MaximumRatio = 0.95F;
            this.uslDipDetection.Name = "uslDipDetection";
            this.uslDipDetection.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslDipDetection.Size = new System.Drawing.Size(130, 22);
            this.uslDipDetection.TabIndex = 1;
            this.uslDipDetection.Text = "Dip";
            // 
            // uslSwellThreshold
            // 
            this.uslSwellThreshold.Alignment = System.Drawing.StringAlignment.Near;
            this.uslSwellThreshold.AllowNarrowSetWidth = true;
            this.uslSwellThreshold.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslSwellThreshold.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslSwellThreshold.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uslSwellThreshold.Location = new System.Drawing.Point(9, 190);
            this.uslSwellThreshold.Margin = new System.Windows.Forms.Padding(0);
            this.uslSwellThreshold.MaximumRatio = 0.95F;
            this.uslSwellThreshold.Name = "uslSwellThreshold";
            this.uslSwellThreshold.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslSwellThreshold.Size = new System.Drawing.Size(130, 22);
            this.uslSwellThreshold.TabIndex = 19;
            this.uslSwellThreshold.Text = "Threshold [%]";
            // 
            // uslDip3Detection
            // 
            this.uslDip3Detection.Alignment = System.Drawing.StringAlignment.Near;
            this.uslDip3Detection.AllowNarrowSetWidth = true;
            this.uslDip3Detection.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslDip3Detection.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslDip3Detection.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uslDip3Detection.Location = new System.Drawing.Point(9, 120);
            this.uslDip3Detection.Margin = new System.Windows.Forms.Padding(0);
            this.uslDip3Detection.MaximumRatio = 0.95F;
            this.uslDip3Detection.Name = "uslDip3Detection";
            this.uslDip3Detection.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslDip3Detection.Size = new System.Drawing.Size(130, 22);
            this.uslDip3Detection.TabIndex = 10;
            this.uslDip3Detection.Text = "3 Phase Dip";
            // 
            // uslSwellDetection
            // 
            this.uslSwellDetection.Alignment = System.Drawing.StringAlignment.Near;
            this.uslSwellDetection.AllowNarrowSetWidth = true;
            this.uslSwellDetection.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslSwellDetection.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslSwellDetection.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uslSwellDetection.Location = new System.Drawing.Point(9, 165);
            this.uslSwellDetection.Margin = new System.Windows.Forms.Padding(0);
            this.uslSwellDetection.MaximumRatio = 0.95F;
            this.uslSwellDetection.Name = "uslSwellDetection";
            this.uslSwellDetection.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslSwellDetection.Size = new System.Drawing.Size(130, 22);
            this.uslSwellDetection.TabIndex = 15;
            this.uslSwellDetection.Text = "Swell";
            // 
            // uslDipDo
            // 
            this.uslDipDo.Alignment = System.Drawing.StringAlignment.Near;
            this.uslDipDo.AllowNarrowSetWidth = true;
            this.uslDipDo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslDipDo.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslDipDo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uslDipDo.Location = new System.Drawing.Point(267, 50);
            this.uslDipDo.Margin = new System.Windows.Forms.Padding(0);
            this.uslDipDo.MaximumRatio = 0.95F;
            this.uslDipDo.Name = "uslDipDo";
            this.uslDipDo.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslDipDo.PaddingExclamation = new System.Windows.Forms.Padding(0, 0, 27, 0);
            this.uslDipDo.Size = new System.Drawing.Size(120, 22);
            this.uslDipDo.TabIndex = 3;
            this.uslDipDo.Text = "DO Notification";
            // 
            // cboSwellDetection
            // 
            this.cboSwellDetection.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboSwellDetection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSwellDetection.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboSwellDetection.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSwellDetection.FormattingEnabled = true;
            this.cboSwellDetection.ItemHeight = 16;
            this.cboSwellDetection.Location = new System.Drawing.Point(139, 165);
            this.cboSwellDetection.Margin = new System.Windows.Forms.Padding(0);
            this.cboSwellDetection.Name = "cboSwellDetection";
            this.cboSwellDetection.Size = new System.Drawing.Size(110, 22);
            this.cboSwellDetection.TabIndex = 16;
            // 
            // uslDip3Do
            // 
            this.uslDip3Do.Alignment = System.Drawing.StringAlignment.Near;
            this.uslDip3Do.AllowNarrowSetWidth = true;
            this.uslDip3Do.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslDip3Do.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslDip3Do.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uslDip3Do.Location = new System.Drawing.Point(267, 120);
            this.uslDip3Do.Margin = new System.Windows.Forms.Padding(0);
            this.uslDip3Do.MaximumRatio = 0.95F;
            this.uslDip3Do.Name = "uslDip3Do";
            this.uslDip3Do.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslDip3Do.PaddingExclamation = new System.Windows.Forms.Padding(0, 0, 27, 0);
            this.uslDip3Do.Size = new System.Drawing.Size(120, 22);
            this.uslDip3Do.TabIndex = 12;
            this.uslDip3Do.Text = "DO Notification";
            this.uslDip3Do.Visible = false;
            // 
            // utbDipEndHysteresis
            // 
            this.utbDipEndHysteresis.Alignment = System.Drawing.StringAlignment.Far;
            this.utbDipEndHysteresis.BackColor = System.Drawing.SystemColors.Window;
            this.utbDipEndHysteresis.DefaultText = "";
            this.utbDipEndHysteresis.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbDipEndHysteresis.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.utbDipEndHysteresis.Location = new System.Drawing.Point(397, 75);
            this.utbDipEndHysteresis.Margin = new System.Windows.Forms.Padding(0);
            this.utbDipEndHysteresis.Name = "utbDipEndHysteresis";
            this.utbDipEndHysteresis.ReadOnly = false;
            this.utbDipEndHysteresis.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbDipEndHysteresis.Size = new System.Drawing.Size(110, 22);
            this.utbDipEndHysteresis.TabIndex = 8;
            // 
            // uslSwellDo
            // 
            this.uslSwellDo.Alignment = System.Drawing.StringAlignment.Near;
            this.uslSwellDo.AllowNarrowSetWidth = true;
            this.uslSwellDo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslSwellDo.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslSwellDo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uslSwellDo.Location = new System.Drawing.Point(267, 165);
            this.uslSwellDo.Margin = new System.Windows.Forms.Padding(0);
            this.uslSwellDo.MaximumRatio = 0.95F;
            this.uslSwellDo.Name = "uslSwellDo";
            this.uslSwellDo.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslSwellDo.PaddingExclamation = new System.Windows.Forms.Padding(0, 0, 27, 0);
            this.uslSwellDo.Size = new System.Drawing.Size(120, 22);
            this.uslSwellDo.TabIndex = 17;
            this.uslSwellDo.Text = "DO Notification";
            // 
            // utbDipThreshold
            // 
            this.utbDipThreshold.Alignment = System.Drawing.StringAlignment.Far;
            this.utbDipThreshold.BackColor = System.Drawing.SystemColors.Window;
            this.utbDipThreshold.DefaultText = "";
            this.utbDipThreshold.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbDipThreshold.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.utbDipThreshold.Location = new System.Drawing.Point(139, 75);
            this.utbDipThreshold.Margin = new System.Windows.Forms.Padding(0);
            this.utbDipThreshold.Name = "utbDipThreshold";
            this.utbDipThreshold.ReadOnly = false;
            this.utbDipThreshold.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbDipThreshold.Size = new System.Drawing.Size(110, 22);
            this.utbDipThreshold.TabIndex = 6;
            // 
            // uslDipThreshold
            // 
            this.uslDipThreshold.Alignment = System.Drawing.StringAlignment.Near;
            this.uslDipThreshold.AllowNarrowSetWidth = true;
            this.uslDipThreshold.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslDipThreshold.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslDipThreshold.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uslDipThreshold.Location = new System.Drawing.Point(9, 75);
            this.uslDipThreshold.Margin = new System.Windows.Forms.Padding(0);
            this.uslDipThreshold.MaximumRatio = 0.95F;
            this.uslDipThreshold.Name = "uslDipThreshold";
            this.uslDipThreshold.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslDipThreshold.Size = new System.Drawing.Size(130, 22);
            this.uslDipThreshold.TabIndex = 5;
            this.uslDipThreshold.Text = "Threshold [%]";
            // 
            // uslDipEndHysteresis
            // 
            this.uslDipEndHysteresis.Alignment = System.Drawing.StringAlignment.Near;
            this.uslDipEndHysteresis.AllowNarrowSetWidth = true;
            this.uslDipEndHysteresis.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslDipEndHysteresis.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslDipEndHysteresis.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uslDipEndHysteresis.Location = new System.Drawing.Point(267, 75);
            this.uslDipEndHysteresis.Margin = new System.Windows.Forms.Padding(0);
            this.uslDipEndHysteresis.MaximumRatio = 0.95F;
            this.uslDipEndHysteresis.Name = "uslDipEndHysteresis";
            this.uslDipEndHysteresis.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslDipEndHysteresis.Size = new System.Drawing.Size(130, 22);
            this.uslDipEndHysteresis.TabIndex = 7;
            this.uslDipEndHysteresis.Text = "Hysteresis [%]";
            // 
            // MainEventSetupView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.usTitleRefVoltage);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.usTitlePq);
            this.Controls.Add(this.usTitleVoltageConnection);
            this.Controls.Add(this.usTitleDipSwell);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.Name = "MainEventSetupView";
            this.Size = new System.Drawing.Size(540, 801);
            this.usTitleRefVoltage.ResumeLayout(false);
            this.pBottom.ResumeLayout(false);
            this.usTitlePq.ResumeLayout(false);
            this.usTitleVoltageConnection.ResumeLayout(false);
            this.usTitleDipSwell.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Controls created by InitializeComponent; InitializeBinding, the layout methods and the
        /// DO pair list refer to them by these names.
        /// </summary>
        private LanvoNix.Presentation.UserSideDock usRight;
        private LanvoNix.Presentation.UserButtonExit ubClose;
        private LanvoNix.Presentation.UserMenuTitle usTop;
        private LanvoNix.Presentation.UserPanelTrail pBottom;
        private LanvoNix.Presentation.UserButtonTrail ubApply;
        private LanvoNix.Presentation.UserLoading userLoading;
        private LanvoNix.Presentation.UserButtonTrail ubCompare;
        private LanvoNix.Presentation.UserButtonTrail ubReset;
        private LanvoNix.Presentation.UserLabel usBottom;
        private LanvoNix.Presentation.UserGroupPanel usTitleDipSwell;
        private LanvoNix.Presentation.UserGroupPanel usTitlePq;
        private LanvoNix.Presentation.UserGroupPanel usTitleVoltageConnection;
        private LanvoNix.Presentation.UserGroupPanel usTitleRefVoltage;
        private LanvoNix.Presentation.A3700N.UserButtonThree uslIticDoValue;
        private LanvoNix.Presentation.UserShape uslSubSemiF47;
        private LanvoNix.Presentation.A3700N.UserButtonThree uslIec61000DoValue;
        private LanvoNix.Presentation.UserShape uslSubIec61000;
        private LanvoNix.Presentation.A3700N.UserButtonThree uslSemiF47DoValue;
        private LanvoNix.Presentation.UserShape uslSubItic;
        private LanvoNix.Presentation.UserLabelExclamation uslIticDo;
        private System.Windows.Forms.ComboBox cboSemiF47;
        private LanvoNix.Presentation.UserLabelExclamation uslIec61000Do;
        private LanvoNix.Presentation.UserLabel uslSemiF47;
        private LanvoNix.Presentation.UserLabelExclamation uslSemiF47Do;
        private System.Windows.Forms.ComboBox cboItic;
        private LanvoNix.Presentation.UserLabel uslIec61000;
        private LanvoNix.Presentation.UserLabel uslItic;
        private System.Windows.Forms.ComboBox cboIec61000;
        private LanvoNix.Presentation.A3700N.UserButtonThree uslBlackoutDoValue;
        private LanvoNix.Presentation.UserShape uslSubFuseFail;
        private LanvoNix.Presentation.A3700N.UserButtonThree uslPhaseOpenDoValue;
        private LanvoNix.Presentation.UserShape uslSubPhaseOpen;
        private LanvoNix.Presentation.A3700N.UserButtonThree uslFuseFailDoValue;
        private System.Windows.Forms.ComboBox cboFuseFailDetection;
        private LanvoNix.Presentation.UserLabelExclamation uslBlackoutDo;
        private System.Windows.Forms.ComboBox cboBlackoutDetection;
        private LanvoNix.Presentation.UserShape uslSubBlackout;
        private LanvoNix.Presentation.UserLabel uslFuseFailDetection;
        private LanvoNix.Presentation.UserLabelExclamation uslPhaseOpenDo;
        private LanvoNix.Presentation.UserLabel uslBlackoutDetection;
        private LanvoNix.Presentation.UserLabelExclamation uslFuseFailDo;
        private System.Windows.Forms.ComboBox cboPhaseOpenDetection;
        private LanvoNix.Presentation.UserLabel uslPhaseOpenDetection;
        private LanvoNix.Presentation.A3700N.UserButtonThree uslSwellDoValue;
        private LanvoNix.Presentation.UserShape uslSubDip;
        private LanvoNix.Presentation.A3700N.UserButtonThree uslDip3DoValue;
        private LanvoNix.Presentation.UserShape uslSubSwell;
        private LanvoNix.Presentation.A3700N.UserButtonThree uslDipDoValue;
        private LanvoNix.Presentation.UserShape uslSubDip3;
        private LanvoNix.Presentation.UserTextBox utbSwellEndHysteresis;
        private System.Windows.Forms.ComboBox cboDipDetection;
        private LanvoNix.Presentation.UserTextBox utbSwellThreshold;
        private System.Windows.Forms.ComboBox cboDip3Detection;
        private LanvoNix.Presentation.UserLabel uslSwellEndHysteresis;
        private LanvoNix.Presentation.UserLabel uslDipDetection;
        private LanvoNix.Presentation.UserLabel uslSwellThreshold;
        private LanvoNix.Presentation.UserLabel uslDip3Detection;
        private LanvoNix.Presentation.UserLabel uslSwellDetection;
        private LanvoNix.Presentation.UserLabelExclamation uslDipDo;
        private System.Windows.Forms.ComboBox cboSwellDetection;
        private LanvoNix.Presentation.UserLabelExclamation uslDip3Do;
        private LanvoNix.Presentation.UserTextBox utbDipEndHysteresis;
        private LanvoNix.Presentation.UserLabelExclamation uslSwellDo;
        private LanvoNix.Presentation.UserTextBox utbDipThreshold;
        private LanvoNix.Presentation.UserLabel uslDipThreshold;
        private LanvoNix.Presentation.UserLabel uslDipEndHysteresis;
        private LanvoNix.Presentation.UserTextBox utbSlidingRefVoltageC;
        private LanvoNix.Presentation.UserLabel uslSlidingRefVoltage;
        private LanvoNix.Presentation.UserLabel uslSlidingRefVoltageC;
        private System.Windows.Forms.ComboBox cboSlidingRefVoltage;
        private LanvoNix.Presentation.UserTextBox utbSlidingRefVoltageB;
        private LanvoNix.Presentation.UserLabel uslSlidingRefVoltageLow;
        private LanvoNix.Presentation.UserLabel uslSlidingRefVoltageB;
        private LanvoNix.Presentation.UserTextBox utbSlidingRefVoltageLow;
        private LanvoNix.Presentation.UserTextBox utbSlidingRefVoltageA;
        private LanvoNix.Presentation.UserLabel uslSlidingRefVoltageHigh;
        private LanvoNix.Presentation.UserLabel uslSlidingRefVoltageA;
        private LanvoNix.Presentation.UserTextBox utbSlidingRefVoltageHigh;
        private LanvoNix.Presentation.UserSideDock usLeft;
        #endregion
    }
}
