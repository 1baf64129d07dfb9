/*
 * A WinForms panel that edits a device's main system setup (description, locale, summer time, NTP,
 * LED, LCD/buzzer and circuit-breaker lamp and DI settings) for one or more target IP addresses.
 * InitializeBinding ties each control to a field of the Watch object through BizBinding, with a
 * provider per field that limits the range or formats the value. AssignMany sets the targets, and
 * RefreshMany, ApplyMany and CompareMany each disable their button, show the spinner, run the
 * WatchableHandler operation and restore the UI in its completion callback. GetLambda reads each
 * device and also caches its connected-module list in _info. UpdateVariable, CheckNotificationDI
 * and the DI popup menu use that list to validate and pick the CB ON/OFF DI inputs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Main;
using LanvoNix.Modbus.A3700N.Module;
using LanvoNix.Modbus.Common;
using LanvoNix.Modbus.SharedV2;
using LanvoNix.Presentation;
using LanvoNix.Presentation.A3700N;
using UserButtonThree = LanvoNix.Presentation.UserButtonThree;
using LanvoNix.Util;
using LanvoNix.View.Borderless;
using LanvoNix.View.Common;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using LanvoNix.View.A3700N.Popups;

namespace LanvoNix.View.A3700N.Main
{
    /// <summary>
    /// Kept out of the designer toolbox. Implements the polling, reporting and view interfaces the
    /// host uses to drive it.
    /// </summary>
    [ToolboxItem(false)]
    public class MainSystemSetupView :
         UserControl, IPollableAlias, IPollable, IReporterAlias, IView<StuffMainSystemSetup, MainSystemSetupWatch>
    {
        /// <summary>
        /// Lock taken by ApplyMany, RefreshMany, CompareMany and UbClose_Click, so that starting an
        /// operation and removing the view do not interleave.
        /// </summary>
        private readonly object _syncObject = new object();
        /// <summary>
        /// Running operation counter shown as "#n" in the status line. Each completion callback
        /// pre-increments it.
        /// </summary>
        private int _count;
        /// <summary>
        /// Current target addresses. Only AssignMany replaces it, with a copy. Its count decides
        /// whether the DI buttons are enabled.
        /// </summary>
        private List<string> _ipList;
        private bool _isUserDisposable;
        /// <summary>
        /// Module ID setup read by the last GetLambda call. It is null before any read or when that
        /// read threw. A null here makes UslCommon_Click and CheckNotificationDI do nothing.
        /// </summary>
        private List<StuffModuleIdSetup> _info;
        /// <summary>
        /// Pairs each DI caption label with its value button. Used to enable the buttons together
        /// and to find which label's exclamation mark to clear after a menu pick.
        /// </summary>
        private readonly List<Tuple<UserLabelExclamation, UserButtonThree>> _notification;
        /// <summary>
        /// Module types accepted as a DI source, DIO and DI. CheckNotificationDI requires both the
        /// stored type and the actual module type to be in this list.
        /// </summary>
        private readonly List<NotificationModuleType> _surpports;
        /// <summary>
        /// One popup shared by both DI buttons. InnerControl.Source records which button opened it,
        /// so the Closing handler knows where to write the choice.
        /// </summary>
        private readonly ContextMenu<PopupNotificationDI> _menuNotifyDI;

        private IContainer components = null;
        private UserSideDock usLeft;
        private UserSideDock usRight;
        private UserButtonExit ubClose;
        private UserMenuTitle usTop;
        private UserPanelTrail pBottom;
        private UserButtonTrail ubApply;
        private UserLoading userLoading;
        private UserButtonTrail ubCompare;
        private UserButtonTrail ubReset;
        private UserLabel usBottom;
        private UserLabel uslLocation;
        private UserTextBox utbName;
        private UserTextBox utbLocation;
        private UserLabel uslName;
        private UserLabel uslInstall;
        private UserTextBox utbInstall;
        private UserTextBox utbDesc;
        private UserLabel uslDesc;
        private UserTextBox utbTimezoneOffset;
        private UserLabel uslTimezoneOffset;
        private UserLabel uslStartMonth;
        private ComboBox cboStartMonth;
        private ComboBox cboSummerTimeEnable;
        private UserLabel uslSummerTimeEnable;
        private ComboBox cboStartDayOfWeek;
        private UserLabel uslStartDayOfWeek;
        private ComboBox cboEndMonth;
        private UserLabel uslEndMonth;
        private UserLabel uslEndDayOfWeek;
        private UserTextBox utbEndMinuteOfDay;
        private UserLabel uslEndMinuteOfDay;
        private UserTextBox utbStartMinuteOfDay;
        private ComboBox cboEndWeek;
        private UserLabel uslEndWeek;
        private ComboBox cboEndDayOfWeek;
        private UserLabel uslStartMinuteOfDay;
        private ComboBox cboStartWeek;
        private UserLabel uslStartWeek;
        private UserLabel uslSummerTimeOffset;
        private UserTextBox utbSummerTimeOffset;
        private UserLabel uslNtpServer;
        private UserLabel uslNtpSyncMode;
        private UserTextBox utbNtpSyncMaxDrift;
        private UserTextBox utbNtpSyncPeriod;
        private UserTextBox utbNtpServer;
        private ComboBox cboNtpSyncMode;
        private UserLabel uslNtpSyncPeriod;
        private UserLabel uslNtpSyncMaxDrift;
        private UserLabel uslEventLedPeriod;
        private UserTextBox utbEventLedPeriod;
        private UserLabel uslEthernetLedPeriod;
        private UserTextBox utbEthernetLedPeriod;
        private UserLabel uslRS485LedPeriod;
        private UserTextBox utbModuleLedPeriod;
        private UserTextBox utbBacklightTimeout;
        private UserLabel uslBacklightTimeout;
        private UserLabel uslBuzzerButton;
        private UserLabel uslRS485LedOnTime;
        private UserTextBox utbModuleLedOnTime;
        private UserLabel uslEthernetLedOnTime;
        private UserTextBox utbEthernetLedOnTime;
        private UserLabel uslEventLedOnTime;
        private UserTextBox utbEventLedOnTime;
        private UserLabel uslBacklightLowLevel;
        private UserTextBox utbBacklightLowLevel;
        private ComboBox cboBuzzerButton;
        private UserShape usSubLocale;
        private UserShape usSubSummerTime;
        private UserShape usLed;
        private UserShape usLcd;
        private UserShape usSubNtp;
        private UserGroupLabel userGroupLabel1;
        private UserShape usTitleDesc;
        private UserLabel uslEventLedHoldTim;
        private UserTextBox utbEventLedHoldTime;
        private UserLabel uslTempUnit;
        private ComboBox cboTempUnit;
        private UserLabel uslEnergyUnit;
        private ComboBox cboEnergyUnit;
        private ComboBox cboMeasurementUnit;
        private UserLabel uslMeasurementUnit;
        private UserShape usCb;
        private UserLabel uslCbOnLamp;
        private ComboBox cboCbOnLamp;
        private UserLabel uslCbOffLamp;
        private ComboBox cboCbOffLamp;
        private UserLabelExclamation uslCbOnDi;
        private UserLabelExclamation uslCbOffDi;
        private UserButtonThree uslCbOnDiValue;
        private UserButtonThree uslCbOffDiValue;

        /// <summary>
        /// InitializeComponent must run before InitializeBinding because the bindings reference the
        /// controls. Watch must exist before both, because every binding takes one of its members.
        /// </summary>
        public MainSystemSetupView()
        {
            Watch = new MainSystemSetupWatch();

            _ipList = new List<string>();

            InitializeComponent();
            InitializeBinding();

            // Closing is the only place a DI selection from the popup is written back to Watch.
            _menuNotifyDI = new ContextMenu<PopupNotificationDI>();
            _menuNotifyDI.Closing += MenuNotifyDI_Closing;

            _surpports = new List<NotificationModuleType>()
            {
                NotificationModuleType.DIO, NotificationModuleType.DI
            };

            // Built after InitializeComponent so the tuples hold the real controls rather than
            // nulls.
            _notification = new List<Tuple<UserLabelExclamation, UserButtonThree>>()
            {
                new Tuple<UserLabelExclamation, UserButtonThree>(uslCbOnDi, uslCbOnDiValue),
                new Tuple<UserLabelExclamation, UserButtonThree>(uslCbOffDi, uslCbOffDiValue)
            };
        }

        /// <summary>
        /// Identifies the device family. It is passed to WatchableHandler.From, to every
        /// TamperedModbus wrapper and into each OnReporting event.
        /// </summary>
        public DaldadexType Alias { get; set; }
        /// <summary>
        /// Raised twice after an apply that is not retried, once for the time offset category and
        /// once for the temperature unit category, carrying result.Successful.
        /// </summary>
        public event EventHandler<SharedAliasEventArgs> OnReporting;

        /// <summary>
        /// Setting this also shows or hides the close button, which starts hidden in
        /// InitializeComponent.
        /// </summary>
        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        public MainSystemSetupWatch Watch { get; set; }

        /// <summary>
        /// First fills each combo box with its enum values and display text. It then binds every
        /// Watch field to its edit control, caption label, section title and value provider.
        /// </summary>
        private void InitializeBinding()
        {
            cboSummerTimeEnable.InitializeEnums<EnableState>(f => _EnumModbus.ToDisplayString(f));
            cboStartMonth.InitializeEnums<SummerTimeMonth>(f => f.ToDisplayString());
            cboStartWeek.InitializeEnums<SummerTimeWeek>(f => f.ToDisplayString());
            cboStartDayOfWeek.InitializeEnums<SummerTimeDayOfWeek>(f => f.ToString());
            cboEndMonth.InitializeEnums<SummerTimeMonth>(f => f.ToDisplayString());
            cboEndWeek.InitializeEnums<SummerTimeWeek>(f => f.ToDisplayString());
            cboEndDayOfWeek.InitializeEnums<SummerTimeDayOfWeek>(f => f.ToString());
            cboNtpSyncMode.InitializeEnums<NtpSyncMode>(f => f.ToDisplayString());
            cboBuzzerButton.InitializeEnums<EnableState>(f => _EnumModbus.ToDisplayString(f));
            cboTempUnit.InitializeEnums<TempUnit>(f => f.ToDisplayString());
            cboEnergyUnit.InitializeEnums<EnergyUnit>(f => f.ToString());
            cboMeasurementUnit.InitializeEnums<MeasurementUnit>(f => f.ToDisplayString());
            cboCbOnLamp.InitializeEnums<CbLampColor>(f => f.ToString());
            cboCbOffLamp.InitializeEnums<CbLampColor>(f => f.ToString());

            // Each pair maps a control property to a property of the bound Watch item: Text to
            // Parameter and BackColor to BackColor.
            var expControl = new List<ExpressionPair<UserTextBox>>
                {
                    new ExpressionPair<UserTextBox>(c => c.Text, i => i.Parameter, true, true),
                    new ExpressionPair<UserTextBox>(c => c.BackColor, i => i.BackColor, false, false)
                };

            var expComboBox = new List<ExpressionPair<ComboBox>>
                {
                    new ExpressionPair<ComboBox>(c => c.SelectedValue, i => i.Parameter, true, true),
                    new ExpressionPair<ComboBox>(c => c.BackColor, i => i.BackColor, false, false)
                };

            var expUserButtonThree = new List<ExpressionPair<UserButtonThree>>
                {
                    new ExpressionPair<UserButtonThree>(c => c.Text, i => i.Parameter, true, true),
                    new ExpressionPair<UserButtonThree>(c => c.BackColor, i => i.BackColor, false, false)
                };

            var ipProvider = new ProviderIPAddress();
            var dateProvider = new ProviderUserDate();
            var encProvider = new ProviderEncoding();
            // 0 to 1439 covers every minute of a day (24 × 60 − 1). It is shared by the summer
            // time offset and the start/end minute fields.
            var fnProvider = new ProviderUshort(0, 1439);
            // Hold time accepts 0 to 60000. Its annotation text comes from the InfinityHoldTime
            // remark, which PaintAlarm also draws inside the box.
            var calTimeout = new ProviderUshort(0, 60000, 60000)
            {
                Annotation = string.Join(Environment.NewLine, AnnotationRemark.InfinityHoldTime.Desc)
            };

            var eStyleBackColor = new ProviderEnum<CbLampColor>(
                format: f => f.ToString());

            var eStyleDIType = new ProviderEnum<NotificationDI>(
                format: f => f.ToDisplayString());

            BizBinding.AddBindings(Watch.Name, expControl, utbName, uslName, usTitleDesc.Text, encProvider);
            BizBinding.AddBindings(Watch.Location, expControl, utbLocation, uslLocation, usTitleDesc.Text, encProvider);
            BizBinding.AddBindings(Watch.Install, expControl, utbInstall, uslInstall, usTitleDesc.Text, dateProvider);
            BizBinding.AddBindings(Watch.Description, expControl, utbDesc, uslDesc, usTitleDesc.Text, encProvider);
            // The range -720 to 840 minutes is −12 h to +14 h.
            BizBinding.AddBindings(Watch.TimezoneOffset, expControl, utbTimezoneOffset, uslTimezoneOffset, usSubLocale.Text, new ProviderShort(-720, 840, 540));
            BizBinding.AddBindings(Watch.TemperatureUnit, expComboBox, cboTempUnit, uslTempUnit, usSubLocale.Text, new ProviderEnum<TempUnit>(format: f => f.ToDisplayString()));
            BizBinding.AddBindings(Watch.MeasurementUnit, expComboBox, cboMeasurementUnit, uslMeasurementUnit, usSubLocale.Text, new ProviderEnum<MeasurementUnit>(@default: MeasurementUnit.Auto, format: f => f.ToDisplayString()));
            BizBinding.AddBindings(Watch.EnergyUnit, expComboBox, cboEnergyUnit, uslEnergyUnit, usSubLocale.Text, new ProviderEnum<EnergyUnit>(format: f => f.ToString()));

            BizBinding.AddBindings(Watch.SummerTimeEnable, expComboBox, cboSummerTimeEnable, uslSummerTimeEnable, usSubSummerTime.Text, new ProviderEnum<EnableState>(format: f => _EnumModbus.ToDisplayString(f)));
            BizBinding.AddBindings(Watch.SummerTimeOffset, expControl, utbSummerTimeOffset, uslSummerTimeOffset, usSubSummerTime.Text, fnProvider);
            BizBinding.AddBindings(Watch.StartMonth, expComboBox, cboStartMonth, uslStartMonth, usSubSummerTime.Text, new ProviderEnum<SummerTimeMonth>(format: f => f.ToDisplayString()));
            BizBinding.AddBindings(Watch.StartWeek, expComboBox, cboStartWeek, uslStartWeek, usSubSummerTime.Text, new ProviderEnum<SummerTimeWeek>(format: f => f.ToDisplayString()));
            BizBinding.AddBindings(Watch.StartDayOfWeek, expComboBox, cboStartDayOfWeek, uslStartDayOfWeek, usSubSummerTime.Text, new ProviderEnum<SummerTimeDayOfWeek>());
            BizBinding.AddBindings(Watch.StartMinuteOfDay, expControl, utbStartMinuteOfDay, uslStartMinuteOfDay, usSubSummerTime.Text, fnProvider);
            BizBinding.AddBindings(Watch.EndMonth, expComboBox, cboEndMonth, uslEndMonth, usSubSummerTime.Text, new ProviderEnum<SummerTimeMonth>(format: f => f.ToDisplayString()));
            BizBinding.AddBindings(Watch.EndWeek, expComboBox, cboEndWeek, uslEndWeek, usSubSummerTime.Text, new ProviderEnum<SummerTimeWeek>(format: f => f.ToDisplayString()));
            BizBinding.AddBindings(Watch.EndDayOfWeek, expComboBox, cboEndDayOfWeek, uslEndDayOfWeek, usSubSummerTime.Text, new ProviderEnum<SummerTimeDayOfWeek>(format: f => f.ToString()));
            BizBinding.AddBindings(Watch.EndMinuteOfDay, expControl, utbEndMinuteOfDay, uslEndMinuteOfDay, usSubSummerTime.Text, fnProvider);

            BizBinding.AddBindings(Watch.NtpServer, expControl, utbNtpServer, uslNtpServer, usSubNtp.Text, ipProvider);
            BizBinding.AddBindings(Watch.NtpSyncMode, expComboBox, cboNtpSyncMode, uslNtpSyncMode, usSubNtp.Text, new ProviderEnum<NtpSyncMode>(format: f => f.ToDisplayString()));
            // NTP period is limited to 60–999 and max drift to 1–1000.
            BizBinding.AddBindings(Watch.NtpSyncPeriod, expControl, utbNtpSyncPeriod, uslNtpSyncPeriod, usSubNtp.Text, new ProviderUshort(60, 999, 600));
            BizBinding.AddBindings(Watch.NtpSyncMaxDrift, expControl, utbNtpSyncMaxDrift, uslNtpSyncMaxDrift, usSubNtp.Text, new ProviderUshort(1, 1000, 1));

            // The LED period and on-time bindings pass no provider and rely on the default
            // AddBindings behaviour.
            BizBinding.AddBindings(Watch.EventLedPeriod, expControl, utbEventLedPeriod, uslEventLedPeriod, usLed.Text);
            BizBinding.AddBindings(Watch.EventLedOnTime, expControl, utbEventLedOnTime, uslEventLedOnTime, usLed.Text);
            BizBinding.AddBindings(Watch.EthernetLedPeriod, expControl, utbEthernetLedPeriod, uslEthernetLedPeriod, usLed.Text);
            BizBinding.AddBindings(Watch.EthernetLedOnTime, expControl, utbEthernetLedOnTime, uslEthernetLedOnTime, usLed.Text);
            BizBinding.AddBindings(Watch.RS485LedPeriod, expControl, utbModuleLedPeriod, uslRS485LedPeriod, usLed.Text);
            BizBinding.AddBindings(Watch.RS485LedOnTime, expControl, utbModuleLedOnTime, uslRS485LedOnTime, usLed.Text);
            BizBinding.AddBindings(Watch.EventLedHoldTime, expControl, utbEventLedHoldTime, uslEventLedHoldTim, usLed.Text, calTimeout);
            // The description is painted only when the bound value matches the InfinityHoldTime
            // remark (see PaintAlarm).
            utbEventLedHoldTime.PaintDescription = (utb, pe) => PaintAlarm(utb, pe, Watch?.EventLedHoldTime);

            BizBinding.AddBindings(Watch.BacklightTimeout, expControl, utbBacklightTimeout, uslBacklightTimeout, usLcd.Text, new ProviderUshort(10, 999, 300));
            BizBinding.AddBindings(Watch.BacklightLowLevel, expControl, utbBacklightLowLevel, uslBacklightLowLevel, usLcd.Text, new ProviderUshort(0, 30, 10));
            BizBinding.AddBindings(Watch.BuzzerButton, expComboBox, cboBuzzerButton, uslBuzzerButton, usLcd.Text, new ProviderEnum<EnableState>(format: f => _EnumModbus.ToDisplayString(f)));
            BizBinding.AddBindings(Watch.CbOnLamp, expComboBox, cboCbOnLamp, uslCbOnLamp, usCb.Text, eStyleBackColor);
            // The CB DI buttons get a plain enum provider here. UpdateVariable rebinds them with a
            // provider built from the connected modules once _info is known.
            BizBinding.AddBindings(Watch.CbOnDi, expUserButtonThree, uslCbOnDiValue, uslCbOnDi, usCb.Text, eStyleDIType);
            BizBinding.AddBindings(Watch.CbOffLamp, expComboBox, cboCbOffLamp, uslCbOffLamp, usCb.Text, eStyleBackColor);
            BizBinding.AddBindings(Watch.CbOffDi, expUserButtonThree, uslCbOffDiValue, uslCbOffDi, usCb.Text, eStyleDIType);

            // The Tag carries the Watch item so UslCommon_Click and MenuNotifyDI_Closing can read
            // and write the selected DI without knowing which button fired.
            uslCbOnDiValue.Tag = Watch.CbOnDi;
            uslCbOffDiValue.Tag = Watch.CbOffDi;
        }

        /// <summary>
        /// Returns false, changing nothing, when the new list equals the current one element by
        /// element in order. For example, ["A","B"] against ["B","A"] counts as a change. Otherwise
        /// it stores a copy and re-evaluates DI button enablement.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (addressList.SequenceEqual(_ipList))
                return false;

            _ipList = new List<string>(addressList);
            EnableModuleControl();
            return true;
        }

        /// <summary>
        /// With no argument, it applies to all targets. When given a subset, usually result.Fail
        /// from a retry, it applies only to those addresses.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            var temp = ipAddrApply ?? _ipList;
            // True only when some current target is missing from temp. With targets {A,B,C} and a
            // retry of {B}, Except yields {A,C}, so this is true. With a null argument, temp is
            // _ipList itself, so this is false.
            var isChanged = _ipList.Except(temp).Any();

            lock (_syncObject)
            {
                // RunSynchronously executes the UI changes on the calling thread before the apply
                // starts.
                new Task(() =>
                {
                    ubApply.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                // Only fields that differ are written (WatchableDiffType.Changed), using GetLambda
                // to read and SetLambda to write. The callback receives elapsed time, the
                // per-address result and a change flag.
                WatchableHandlerEx.ApplyChangesSmart(WatchableHandler.From(Alias),
                    temp, Watch, GetLambda, SetLambda, isChanged, (ts, result, isChanged_) =>
                    {
                        usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                        ubApply.Enabled = true;
                        ubApply.Focus();
                        userLoading.Visible = false;

                        // When the handler reports no change, only the buttons and status line are
                        // restored: no refresh, popup or report.
                        if (!isChanged_)
                            return;

                        // Any failed address opens a retry dialog. Yes re-enters ApplyMany with
                        // only the failed addresses, which disables Apply again. Any other answer
                        // re-reads the devices and reports as in the all-successful branch.
                        if (result.Fail.Count > 0)
                        {
                            var frm = new FormPopupBox
                                {
                                    Ctrl = new PanelRetryAlter
                                        {
                                            BatchResult = result
                                        }, StartPosition = FormStartPosition.CenterParent
                                };

                            if (frm.ShowDialog() == DialogResult.Yes)
                            {
                                ApplyMany(result.Fail);
                            }
                            else
                            {
                                // Re-reading after the write reloads Watch and _info.
                                // UpdateVariable then rebinds and re-validates the DI fields.
                                WatchableHandler.From(Alias)
                                    .Refresh(temp, Watch, GetLambda, t =>
                                    {
                                        UpdateVariable();
                                    }, true);

                                OnReporting?.Invoke(this, new SharedAliasEventArgs(Alias, SharedCategory.MainTimeOffset, result.Successful));
                                OnReporting?.Invoke(this, new SharedAliasEventArgs(Alias, SharedCategory.MainTemperatureUnit, result.Successful));
                            }
                        }
                        else
                        {
                            WatchableHandler.From(Alias)
                                .Refresh(temp, Watch, GetLambda, t =>
                                {
                                    UpdateVariable();
                                }, true);

                            OnReporting?.Invoke(this, new SharedAliasEventArgs(Alias, SharedCategory.MainTimeOffset, result.Successful));
                            OnReporting?.Invoke(this, new SharedAliasEventArgs(Alias, SharedCategory.MainTemperatureUnit, result.Successful));
                        }
                    }, WatchableDiffType.Changed);
            }
        }

        /// <summary>
        /// Reads every current target into Watch. UpdateVariable has to run after the read because
        /// GetLambda is what refreshes _info.
        /// </summary>
        public void RefreshMany()
        {
            lock (_syncObject)
            {
                new Task(() =>
                {
                    ubReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandler.From(Alias)
                    .Refresh(_ipList, Watch, GetLambda, ts =>
                    {
                        UpdateVariable();

                        usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                        ubReset.Enabled = true;
                        userLoading.Visible = false;

                    }, true);
            }
        }

        /// <summary>
        /// Runs the handler's Compare over all targets, passing the view title (usTop.Text) along.
        /// </summary>
        public void CompareMany()
        {
            lock (_syncObject)
            {
                new Task(() =>
                {
                    ubCompare.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandler.From(Alias)
                    .Compare(_ipList, Watch, GetLambda, ts =>
                    {
                        usBottom.Text = string.Format("Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                        ubCompare.Enabled = true;
                        userLoading.Visible = false;
                    }, usTop.Text);
            }
        }

        /// <summary>
        /// The DI value buttons are enabled only when exactly one address is targeted. Zero or
        /// several targets disable both.
        /// </summary>
        private void EnableModuleControl()
        {
            var isEnable = _ipList.Count == 1;
            var notifications = _notification.Select(f => f.Item2).ToList();

            if (!IsDisposed && notifications != null)
                notifications.ForEach(f => f.Enabled = isEnable);
        }

        /// <summary>
        /// The DI provider is rebuilt from the current _info on every call, so the selectable
        /// inputs follow the modules found in the latest read. Both DI fields are then checked and
        /// decorated.
        /// </summary>
        private void UpdateVariable()
        {
            var expDI = new List<ExpressionPair<UserButtonThree>>
                {
                    new ExpressionPair<UserButtonThree>(c => c.Text, i => i.Parameter, true, true),
                    new ExpressionPair<UserButtonThree>(c => c.BackColor, i => i.BackColor, false, false)
                };

            var ePDI = new ProviderConnectedModuleDI(_info);
            BizBinding.AddBindings(Watch.CbOnDi, expDI, uslCbOnDiValue, uslCbOnDi, usCb.Text, ePDI);
            BizBinding.AddBindings(Watch.CbOffDi, expDI, uslCbOffDiValue, uslCbOffDi, usCb.Text, ePDI);

            CheckNotificationDI(uslCbOnDi, uslCbOnDiValue, Watch?.CbOnDi, Watch?.CbOnDiType);
            CheckNotificationDI(uslCbOffDi, uslCbOffDiValue, Watch?.CbOffDi, Watch?.CbOffDiType);
        }

        /// <summary>
        /// One TamperedModbus wrapper is cast to both the module and main interfaces. A failing
        /// module read is swallowed and leaves _info null, but the main setup is still read and
        /// returned. Each call overwrites _info.
        /// </summary>
        private StuffMainSystemSetup GetLambda(ModbusTcpClient d)
        {
            var m = new TamperedModbus(Alias, d);

            try
            {
                var c = (A3700NModule)m;
                _info = c.GetModuleIdSetup();
            }
            catch
            {
                _info = null;
            }

            var a = (A3700NMain)m;
            return a.GetMainSystemSetup();
        }

        /// <summary>
        /// Control and setup are unlocked, in that order, before writing. filter limits which
        /// sections SetMainSystemSetup writes.
        /// </summary>
        private void SetLambda(ModbusTcpClient d, StuffMainSystemSetup r, List<SectionType> filter)
        {
            var a = (A3700NMain)new TamperedModbus(Alias, d);
            a.UnlockControl();
            a.UnlockSetup();
            a.SetMainSystemSetup(r, filter);
        }

        /// <summary>
        /// Only acts when hosted directly in a Panel. The view removes itself from the parent and
        /// then disposes, both under the lock.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            var pnl = Parent as Panel;

            if (pnl == null)
                return;

            lock (_syncObject)
            {
                pnl.Controls.Remove(this);
                Dispose();
            }
        }

        /// <summary>
        /// Applying needs a confirmed warning and then a correct password. Any other answer to
        /// either cancels.
        /// </summary>
        private void UbApply_Click(object sender, EventArgs e)
        {
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes)
                return;

            if (MessageBox2.CheckPassword() != DialogResult.OK)
                return;

            ApplyMany();
        }

        private void UbReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        private void UbCompare_Click(object sender, EventArgs e)
        {
            CompareMany();
        }

        /// <summary>
        /// Paints the remark text in small type inside the box. This happens only when the bound
        /// value is a ushort equal to the InfinityHoldTime remark's value. A non-ushort or null
        /// parameter, or a disposed box, draws nothing.
        /// </summary>
        private static void PaintAlarm(UserTextBox utb, PaintEventArgs e, XObject xo)
        {
            ushort value;

            if (utb == null || utb.IsDisposed)
                return;

            switch (xo?.Parameter)
            {
                case ushort v:
                    value = v;
                    break;
                default:
                    return;
            }

            // A one-entry array lookup, so remark stays null for any other value and painting
            // stops.
            var remark = new[] { AnnotationRemark.InfinityHoldTime }
                .FirstOrDefault(f => f.Value == value);

            if (remark == null)
                return;

            var rectA = UserTextBox.GetRectText(utb);
            using (var brush = new SolidBrush(ViewMethods.CellRemarkColor))
            {
                using (var sft = new StringFormat { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near })
                {
                    using (var font = new Font(utb.Font.FontFamily, 8f))
                    {
                        e.Graphics.DrawString(remark.Remark, font, brush, rectA, sft);
                    }
                }
            }
        }

        /// <summary>
        /// Opens the DI picker under the clicked button, 5 px in from its bottom-right corner.
        /// Nothing happens without a module list, a UserButtonThree sender or an XObject in its
        /// Tag.
        /// </summary>
        private void UslCommon_Click(object sender, EventArgs e)
        {
            if (_info == null)
                return;

            var ub = sender as UserButtonThree;

            if (ub == null)
                return;

            var usp = ub.Tag as XObject;

            if (usp == null)
                return;

            var pt = new Point(ub.Width - 5, ub.Height - 5);
            // A parameter that is not a NotificationDI, including null, is shown as
            // NotificationDI.Unknown.
            var eValue = (usp.Parameter as NotificationDI?).GetValueOrDefault(NotificationDI.Unknown);

            _menuNotifyDI.InnerControl.ConnectedModule = _info;
            _menuNotifyDI.InnerControl.Value = eValue;
            _menuNotifyDI.InnerControl.Source = ub;

            _menuNotifyDI.Show(ub, pt);
        }

        /// <summary>
        /// Commits only when the menu closes because an item was clicked. Closing by focus loss or
        /// Escape leaves the value untouched.
        /// </summary>
        private void MenuNotifyDI_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;

            var uslDrop = _menuNotifyDI.InnerControl.Source as UserButtonThree;

            if (uslDrop == null)
                return;

            if (uslDrop.Tag == null)
                return;

            var xo = (XObject)uslDrop.Tag;

            // Clears the invalid-module overlay that CheckNotificationDI may have set, since the
            // new choice has not been checked yet.
            uslDrop.Offset = new Point(0, 0);
            uslDrop.PaintCustom = null;
            uslDrop.Invalidate();

            xo.Parameter = _menuNotifyDI.InnerControl.Value;

            // Also hides the matching label's exclamation mark. It stays hidden until the next
            // CheckNotificationDI call.
            var sender_ = _notification.FirstOrDefault(f => uslDrop.Equals(f.Item2));

            if (sender_ != null)
            {
                sender_.Item1.DrawExclamation = false;
            }
        }

        /// <summary>
        /// Flags a CB DI setting whose module does not fit the connected hardware. It returns early
        /// without a module list, with a disposed control or when either parameter has the wrong
        /// type, clearing the exclamation in the last case.
        /// </summary>
        private void CheckNotificationDI(UserLabelExclamation usl, UserButtonThree ub, XObject xo1, XObject xo2)
        {
            if (_info == null)
                return;

            if (usl == null || usl.IsDisposed)
                return;

            if (ub == null || ub.IsDisposed)
                return;

            NotificationDI eDI;
            NotificationModuleType eModuleType;

            switch (xo1?.Parameter)
            {
                case NotificationDI v:
                    eDI = v;
                    break;
                default:
                    usl.DrawExclamation = false;
                    return;
            }

            switch (xo2?.Parameter)
            {
                case NotificationModuleType v:
                    eModuleType = v;
                    break;
                default:
                    usl.DrawExclamation = false;
                    return;
            }

            // The DI value packs the module ID in the high byte and the channel in the low byte.
            // For example, 0x0305 means module 3, channel 5.
            var mId = (ushort)eDI >> 8;
            var sModuleInfo = _info.FirstOrDefault(f => (ushort)f.ModuleID == mId);
            var cType = sModuleInfo?.ModuleType ?? ModuleType.Unknown;
            var eType = ToNotificationModuleType(cType);
            // Valid when the stored module type is not Invalid and equals the type of the module
            // with that ID in _info. An ID not found gives Unknown, which maps to Invalid and so
            // never matches.
            var isValid = eModuleType != NotificationModuleType.Invalid && eType == eModuleType;

            if (isValid)
            {
                // On a type match, both types must also be DI or DIO.
                isValid = _surpports.Contains(eModuleType) && _surpports.Contains(eType);
            }
            else
            {
                // On a mismatch, only M0C0 is still treated as valid.
                if (eDI == NotificationDI.M0C0)
                    isValid = true;
            }

            if (isValid)
            {
                ub.Offset = new Point(0, 0);
                ub.PaintCustom = null;
                ub.Invalidate();

                var maxSize = 0;

                // Channel limits per module type: 8 for DIO and 12 for DI. Any other type gets 0.
                switch (cType)
                {
                    case ModuleType.DIO:
                        maxSize = 8;
                        break;
                    case ModuleType.DI:
                        maxSize = 12;
                        break;
                    default:
                        maxSize = 0;
                        break;
                }

                var cid = (ushort)eDI & 0xff;
                // The channel must not exceed the limit. A DI module with channel 13 fails (12 ≥
                // 13 is false) and shows the exclamation mark.
                isValid = maxSize >= cid;
            }
            else
            {
                // Shifts the button text 8 px and paints the actual module type beside it so the
                // mismatch is visible.
                ub.Offset = new Point(8, 0);
                ub.PaintCustom = (ss, ee) => PaintModuleType(ss, ee, cType);
            }

            // Assigns only when the flag actually changes.
            if (usl.DrawExclamation != !isValid)
                usl.DrawExclamation = !isValid;

            // A null display string becomes empty text.
            ub.Text = EnumsEx.ToDisplayString(eDI, eModuleType) ?? "";
        }

        /// <summary>
        /// Draws the connected module type name, or "N/A" when no module was found for the ID, in
        /// the invalid-remark colour.
        /// </summary>
        private void PaintModuleType(UserButtonThree ctrl, PaintEventArgs pe, ModuleType cType)
        {
            var currentModule = cType == ModuleType.Unknown
                ? "N/A"
                : $"{cType}";

            var rectA = UserButtonThree.GetRectText(ctrl);
            using (var brush = new SolidBrush(ViewMethods.CellInvalidRemarkColor))
            {
                using (var sft = new StringFormat { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near })
                {
                    using (var font = new Font(ctrl.Font.FontFamily, 8f))
                    {
                        pe.Graphics.DrawString(currentModule, font, brush, rectA, sft);
                    }
                }
            }
        }

        /// <summary>
        /// Maps the eleven listed module types one to one onto notification module types. Every
        /// other value, including Unknown, becomes Invalid.
        /// </summary>
        internal static NotificationModuleType ToNotificationModuleType(ModuleType moduleType)
        {
            switch (moduleType)
            {
                case ModuleType.DIO:
                    return NotificationModuleType.DIO;
                case ModuleType.DI:
                    return NotificationModuleType.DI;
                case ModuleType.DO:
                    return NotificationModuleType.DO;
                case ModuleType.AI:
                    return NotificationModuleType.AI;
                case ModuleType.AO:
                    return NotificationModuleType.AO;
                case ModuleType.A4D2:
                    return NotificationModuleType.A4D2;
                case ModuleType.A2D4:
                    return NotificationModuleType.A2D4;
                case ModuleType.DC:
                    return NotificationModuleType.DC;
                case ModuleType.RTD:
                    return NotificationModuleType.RTD;
                case ModuleType.ELD:
                    return NotificationModuleType.ELD;
                case ModuleType.TEMP:
                    return NotificationModuleType.TEMP;
                default:
                    return NotificationModuleType.Invalid;
            }
        }

        /// <summary>
        /// Disposes the designer component container when disposing managed resources, then the
        /// base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out every control at fixed positions in a 541 × 794 view and wires the
        /// click handlers. Both DI value buttons share UslCommon_Click. The close button and
        /// loading spinner start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.cboStartMonth = new ComboBox();
            this.cboSummerTimeEnable = new ComboBox();
            this.cboStartDayOfWeek = new ComboBox();
            this.cboEndMonth = new ComboBox();
            this.cboEndWeek = new ComboBox();
            this.cboEndDayOfWeek = new ComboBox();
            this.cboStartWeek = new ComboBox();
            this.cboNtpSyncMode = new ComboBox();
            this.cboBuzzerButton = new ComboBox();
            this.cboTempUnit = new ComboBox();
            this.cboEnergyUnit = new ComboBox();
            this.cboMeasurementUnit = new ComboBox();
            this.cboCbOnLamp = new ComboBox();
            this.cboCbOffLamp = new ComboBox();
            this.uslCbOffDiValue = new UserButtonThree();
            this.uslCbOnDiValue = new UserButtonThree();
            this.uslCbOffDi = new UserLabelExclamation();
            this.uslCbOnDi = new UserLabelExclamation();
            this.uslCbOffLamp = new UserLabel();
            this.uslCbOnLamp = new UserLabel();
            this.usCb = new UserShape();
            this.uslMeasurementUnit = new UserLabel();
            this.uslEnergyUnit = new UserLabel();
            this.uslTempUnit = new UserLabel();
            this.uslEventLedHoldTim = new UserLabel();
            this.utbEventLedHoldTime = new UserTextBox();
            this.usTitleDesc = new UserShape();
            this.usSubNtp = new UserShape();
            this.usLcd = new UserShape();
            this.usLed = new UserShape();
            this.usSubSummerTime = new UserShape();
            this.usSubLocale = new UserShape();
            this.utbBacklightLowLevel = new UserTextBox();
            this.uslBacklightLowLevel = new UserLabel();
            this.uslRS485LedOnTime = new UserLabel();
            this.utbModuleLedOnTime = new UserTextBox();
            this.uslEthernetLedOnTime = new UserLabel();
            this.utbEthernetLedOnTime = new UserTextBox();
            this.uslEventLedOnTime = new UserLabel();
            this.utbEventLedOnTime = new UserTextBox();
            this.uslRS485LedPeriod = new UserLabel();
            this.utbModuleLedPeriod = new UserTextBox();
            this.uslBuzzerButton = new UserLabel();
            this.uslEthernetLedPeriod = new UserLabel();
            this.utbEthernetLedPeriod = new UserTextBox();
            this.uslBacklightTimeout = new UserLabel();
            this.uslEventLedPeriod = new UserLabel();
            this.utbBacklightTimeout = new UserTextBox();
            this.utbEventLedPeriod = new UserTextBox();
            this.uslNtpSyncMaxDrift = new UserLabel();
            this.uslNtpSyncPeriod = new UserLabel();
            this.uslNtpServer = new UserLabel();
            this.uslNtpSyncMode = new UserLabel();
            this.utbNtpSyncMaxDrift = new UserTextBox();
            this.utbNtpSyncPeriod = new UserTextBox();
            this.utbNtpServer = new UserTextBox();
            this.uslSummerTimeOffset = new UserLabel();
            this.utbSummerTimeOffset = new UserTextBox();
            this.uslEndMinuteOfDay = new UserLabel();
            this.utbStartMinuteOfDay = new UserTextBox();
            this.uslEndWeek = new UserLabel();
            this.uslStartMinuteOfDay = new UserLabel();
            this.uslStartWeek = new UserLabel();
            this.uslEndDayOfWeek = new UserLabel();
            this.utbEndMinuteOfDay = new UserTextBox();
            this.uslEndMonth = new UserLabel();
            this.uslStartDayOfWeek = new UserLabel();
            this.uslSummerTimeEnable = new UserLabel();
            this.utbTimezoneOffset = new UserTextBox();
            this.uslTimezoneOffset = new UserLabel();
            this.utbDesc = new UserTextBox();
            this.uslDesc = new UserLabel();
            this.uslStartMonth = new UserLabel();
            this.uslName = new UserLabel();
            this.utbInstall = new UserTextBox();
            this.utbLocation = new UserTextBox();
            this.utbName = new UserTextBox();
            this.uslInstall = new UserLabel();
            this.uslLocation = new UserLabel();
            this.usRight = new UserSideDock();
            this.usLeft = new UserSideDock();
            this.ubClose = new UserButtonExit();
            this.usTop = new UserMenuTitle();
            this.pBottom = new UserPanelTrail();
            this.ubApply = new UserButtonTrail();
            this.userLoading = new UserLoading();
            this.ubCompare = new UserButtonTrail();
            this.ubReset = new UserButtonTrail();
            this.usBottom = new UserLabel();
            this.userGroupLabel1 = new UserGroupLabel();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();

            this.cboStartMonth.DrawMode = DrawMode.OwnerDrawFixed;
            this.cboStartMonth.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboStartMonth.FlatStyle = FlatStyle.System;
            this.cboStartMonth.ForeColor = Color.FromArgb(34, 41, 59);
            this.cboStartMonth.FormattingEnabled = true;
            this.cboStartMonth.ItemHeight = 16;
            this.cboStartMonth.Location = new Point(146, 300);
            this.cboStartMonth.Margin = new Padding(0);
            this.cboStartMonth.Name = "cboStartMonth";
            this.cboStartMonth.Size = new Size(115, 22);
            this.cboStartMonth.TabIndex = 29;

            this.cboSummerTimeEnable.DrawMode = DrawMode.OwnerDrawFixed;
            this.cboSummerTimeEnable.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboSummerTimeEnable.FlatStyle = FlatStyle.System;
            this.cboSummerTimeEnable.ForeColor = Color.FromArgb(34, 41, 59);
            this.cboSummerTimeEnable.FormattingEnabled = true;
            this.cboSummerTimeEnable.ItemHeight = 16;
            this.cboSummerTimeEnable.Location = new Point(146, 275);
            this.cboSummerTimeEnable.Margin = new Padding(0);
            this.cboSummerTimeEnable.Name = "cboSummerTimeEnable";
            this.cboSummerTimeEnable.Size = new Size(115, 22);
            this.cboSummerTimeEnable.TabIndex = 25;

            this.cboStartDayOfWeek.DrawMode = DrawMode.OwnerDrawFixed;
            this.cboStartDayOfWeek.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboStartDayOfWeek.FlatStyle = FlatStyle.System;
            this.cboStartDayOfWeek.ForeColor = Color.FromArgb(34, 41, 59);
            this.cboStartDayOfWeek.FormattingEnabled = true;
            this.cboStartDayOfWeek.ItemHeight = 16;
            this.cboStartDayOfWeek.Location = new Point(146, 325);
            this.cboStartDayOfWeek.Margin = new Padding(0);
            this.cboStartDayOfWeek.Name = "cboStartDayOfWeek";
            this.cboStartDayOfWeek.Size = new Size(115, 22);
            this.cboStartDayOfWeek.TabIndex = 33;

            this.cboEndMonth.DrawMode = DrawMode.OwnerDrawFixed;
            this.cboEndMonth.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboEndMonth.FlatStyle = FlatStyle.System;
            this.cboEndMonth.ForeColor = Color.FromArgb(34, 41, 59);
            this.cboEndMonth.FormattingEnabled = true;
            this.cboEndMonth.ItemHeight = 16;
            this.cboEndMonth.Location = new Point(146, 350);
            this.cboEndMonth.Margin = new Padding(0);
            this.cboEndMonth.Name = "cboEndMonth";
            this.cboEndMonth.Size = new Size(115, 22);
            this.cboEndMonth.TabIndex = 37;

            this.cboEndWeek.DrawMode = DrawMode.OwnerDrawFixed;
            this.cboEndWeek.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboEndWeek.FlatStyle = FlatStyle.System;
            this.cboEndWeek.ForeColor = Color.FromArgb(34, 41, 59);
            this.cboEndWeek.FormattingEnabled = true;
            this.cboEndWeek.ItemHeight = 16;
            this.cboEndWeek.Location = new Point(404, 350);
            this.cboEndWeek.Margin = new Padding(0);
            this.cboEndWeek.Name = "cboEndWeek";
            this.cboEndWeek.Size = new Size(115, 22);
            this.cboEndWeek.TabIndex = 39;

            this.cboEndDayOfWeek.DrawMode = DrawMode.OwnerDrawFixed;
            this.cboEndDayOfWeek.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboEndDayOfWeek.FlatStyle = FlatStyle.System;
            this.cboEndDayOfWeek.ForeColor = Color.FromArgb(34, 41, 59);
            this.cboEndDayOfWeek.FormattingEnabled = true;
            this.cboEndDayOfWeek.ItemHeight = 16;
            this.cboEndDayOfWeek.Location = new Point(146, 375);
            this.cboEndDayOfWeek.Margin = new Padding(0);
            this.cboEndDayOfWeek.Name = "cboEndDayOfWeek";
            this.cboEndDayOfWeek.Size = new Size(115, 22);
            this.cboEndDayOfWeek.TabIndex = 41;

            this.cboStartWeek.DrawMode = DrawMode.OwnerDrawFixed;
            this.cboStartWeek.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboStartWeek.FlatStyle = FlatStyle.System;
            this.cboStartWeek.ForeColor = Color.FromArgb(34, 41, 59);
            this.cboStartWeek.FormattingEnabled = true;
            this.cboStartWeek.ItemHeight = 16;
            this.cboStartWeek.Location = new Point(404, 300);
            this.cboStartWeek.Margin = new Padding(0);
            this.cboStartWeek.Name = "cboStartWeek";
            this.cboStartWeek.Size = new Size(115, 22);
            this.cboStartWeek.TabIndex = 31;

            this.cboNtpSyncMode.DrawMode = DrawMode.OwnerDrawFixed;
            this.cboNtpSyncMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboNtpSyncMode.FlatStyle = FlatStyle.System;
            this.cboNtpSyncMode.ForeColor = Color.FromArgb(34, 41, 59);
            this.cboNtpSyncMode.FormattingEnabled = true;
            this.cboNtpSyncMode.ItemHeight = 16;
            this.cboNtpSyncMode.Location = new Point(404, 420);
            this.cboNtpSyncMode.Margin = new Padding(0);
            this.cboNtpSyncMode.Name = "cboNtpSyncMode";
            this.cboNtpSyncMode.Size = new Size(115, 22);
            this.cboNtpSyncMode.TabIndex = 48;

            this.cboBuzzerButton.DrawMode = DrawMode.OwnerDrawFixed;
            this.cboBuzzerButton.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboBuzzerButton.FlatStyle = FlatStyle.System;
            this.cboBuzzerButton.ForeColor = Color.FromArgb(34, 41, 59);
            this.cboBuzzerButton.FormattingEnabled = true;
            this.cboBuzzerButton.ItemHeight = 16;
            this.cboBuzzerButton.Location = new Point(166, 635);
            this.cboBuzzerButton.Margin = new Padding(0);
            this.cboBuzzerButton.Name = "cboBuzzerButton";
            this.cboBuzzerButton.Size = new Size(95, 22);
            this.cboBuzzerButton.TabIndex = 73;

            this.cboTempUnit.DrawMode = DrawMode.OwnerDrawFixed;
            this.cboTempUnit.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboTempUnit.FlatStyle = FlatStyle.System;
            this.cboTempUnit.ForeColor = Color.FromArgb(34, 41, 59);
            this.cboTempUnit.FormattingEnabled = true;
            this.cboTempUnit.ItemHeight = 16;
            this.cboTempUnit.Location = new Point(404, 205);
            this.cboTempUnit.Margin = new Padding(0);
            this.cboTempUnit.Name = "cboTempUnit";
            this.cboTempUnit.Size = new Size(115, 22);
            this.cboTempUnit.TabIndex = 18;

            this.cboEnergyUnit.DrawMode = DrawMode.OwnerDrawFixed;
            this.cboEnergyUnit.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboEnergyUnit.FlatStyle = FlatStyle.System;
            this.cboEnergyUnit.ForeColor = Color.FromArgb(34, 41, 59);
            this.cboEnergyUnit.FormattingEnabled = true;
            this.cboEnergyUnit.ItemHeight = 16;
            this.cboEnergyUnit.Location = new Point(404, 230);
            this.cboEnergyUnit.Margin = new Padding(0);
            this.cboEnergyUnit.Name = "cboEnergyUnit";
            this.cboEnergyUnit.Size = new Size(115, 22);
            this.cboEnergyUnit.TabIndex = 22;

            this.cboMeasurementUnit.DrawMode = DrawMode.OwnerDrawFixed;
            this.cboMeasurementUnit.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboMeasurementUnit.FlatStyle = FlatStyle.System;
            this.cboMeasurementUnit.ForeColor = Color.FromArgb(34, 41, 59);
            this.cboMeasurementUnit.FormattingEnabled = true;
            this.cboMeasurementUnit.ItemHeight = 16;
            this.cboMeasurementUnit.Location = new Point(146, 230);
            this.cboMeasurementUnit.Margin = new Padding(0);
            this.cboMeasurementUnit.Name = "cboMeasurementUnit";
            this.cboMeasurementUnit.Size = new Size(115, 22);
            this.cboMeasurementUnit.TabIndex = 20;

            this.cboCbOnLamp.DrawMode = DrawMode.OwnerDrawFixed;
            this.cboCbOnLamp.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboCbOnLamp.FlatStyle = FlatStyle.System;
            this.cboCbOnLamp.ForeColor = Color.FromArgb(34, 41, 59);
            this.cboCbOnLamp.FormattingEnabled = true;
            this.cboCbOnLamp.ItemHeight = 16;
            this.cboCbOnLamp.Location = new Point(166, 680);
            this.cboCbOnLamp.Margin = new Padding(0);
            this.cboCbOnLamp.Name = "cboCbOnLamp";
            this.cboCbOnLamp.Size = new Size(95, 22);
            this.cboCbOnLamp.TabIndex = 77;

            this.cboCbOffLamp.DrawMode = DrawMode.OwnerDrawFixed;
            this.cboCbOffLamp.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboCbOffLamp.FlatStyle = FlatStyle.System;
            this.cboCbOffLamp.ForeColor = Color.FromArgb(34, 41, 59);
            this.cboCbOffLamp.FormattingEnabled = true;
            this.cboCbOffLamp.ItemHeight = 16;
            this.cboCbOffLamp.Location = new Point(424, 680);
            this.cboCbOffLamp.Margin = new Padding(0);
            this.cboCbOffLamp.Name = "cboCbOffLamp";
            this.cboCbOffLamp.Size = new Size(95, 22);
            this.cboCbOffLamp.TabIndex = 79;

            this.uslCbOffDiValue.BackColor = SystemColors.Window;
            this.uslCbOffDiValue.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.uslCbOffDiValue.Location = new Point(424, 705);
            this.uslCbOffDiValue.Name = "uslCbOffDiValue";
            this.uslCbOffDiValue.Size = new Size(95, 22);
            this.uslCbOffDiValue.TabIndex = 85;
            this.uslCbOffDiValue.Click += new EventHandler(this.UslCommon_Click);

            this.uslCbOnDiValue.BackColor = SystemColors.Window;
            this.uslCbOnDiValue.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.uslCbOnDiValue.Location = new Point(166, 705);
            this.uslCbOnDiValue.Name = "uslCbOnDiValue";
            this.uslCbOnDiValue.Size = new Size(95, 22);
            this.uslCbOnDiValue.TabIndex = 84;
            this.uslCbOnDiValue.Click += new EventHandler(this.UslCommon_Click);

            this.uslCbOffDi.Alignment = StringAlignment.Near;
            this.uslCbOffDi.AllowNarrowSetWidth = true;
            this.uslCbOffDi.BackColor = Color.FromArgb(235, 240, 247);
            this.uslCbOffDi.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslCbOffDi.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.uslCbOffDi.Location = new Point(279, 705);
            this.uslCbOffDi.Margin = new Padding(0);
            this.uslCbOffDi.MaximumRatio = 0.95F;
            this.uslCbOffDi.Name = "uslCbOffDi";
            this.uslCbOffDi.Padding = new Padding(1, 0, 0, 0);
            this.uslCbOffDi.PaddingExclamation = new Padding(0, 0, 27, 0);
            this.uslCbOffDi.Size = new Size(145, 22);
            this.uslCbOffDi.TabIndex = 81;
            this.uslCbOffDi.Text = "CB OFF DI";

            this.uslCbOnDi.Alignment = StringAlignment.Near;
            this.uslCbOnDi.AllowNarrowSetWidth = true;
            this.uslCbOnDi.BackColor = Color.FromArgb(235, 240, 247);
            this.uslCbOnDi.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslCbOnDi.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.uslCbOnDi.Location = new Point(21, 705);
            this.uslCbOnDi.Margin = new Padding(0);
            this.uslCbOnDi.MaximumRatio = 0.95F;
            this.uslCbOnDi.Name = "uslCbOnDi";
            this.uslCbOnDi.Padding = new Padding(1, 0, 0, 0);
            this.uslCbOnDi.PaddingExclamation = new Padding(0, 0, 27, 0);
            this.uslCbOnDi.Size = new Size(145, 22);
            this.uslCbOnDi.TabIndex = 80;
            this.uslCbOnDi.Text = "CB ON DI";

            this.uslCbOffLamp.Alignment = StringAlignment.Near;
            this.uslCbOffLamp.AllowNarrowSetWidth = true;
            this.uslCbOffLamp.BackColor = Color.FromArgb(235, 240, 247);
            this.uslCbOffLamp.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslCbOffLamp.Location = new Point(279, 680);
            this.uslCbOffLamp.Margin = new Padding(0);
            this.uslCbOffLamp.MaximumRatio = 0.95F;
            this.uslCbOffLamp.Name = "uslCbOffLamp";
            this.uslCbOffLamp.Padding = new Padding(1, 0, 0, 0);
            this.uslCbOffLamp.Size = new Size(145, 22);
            this.uslCbOffLamp.TabIndex = 78;
            this.uslCbOffLamp.Text = "CB OFF Lamp Color";

            this.uslCbOnLamp.Alignment = StringAlignment.Near;
            this.uslCbOnLamp.AllowNarrowSetWidth = true;
            this.uslCbOnLamp.BackColor = Color.FromArgb(235, 240, 247);
            this.uslCbOnLamp.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslCbOnLamp.Location = new Point(21, 680);
            this.uslCbOnLamp.Margin = new Padding(0);
            this.uslCbOnLamp.MaximumRatio = 0.95F;
            this.uslCbOnLamp.Name = "uslCbOnLamp";
            this.uslCbOnLamp.Padding = new Padding(1, 0, 0, 0);
            this.uslCbOnLamp.Size = new Size(145, 22);
            this.uslCbOnLamp.TabIndex = 76;
            this.uslCbOnLamp.Text = "CB ON Lamp Color";

            this.usCb.Alignment = StringAlignment.Near;
            this.usCb.BackColor = Color.FromArgb(216, 225, 238);
            this.usCb.BorderCorner = 0;
            this.usCb.CustomObject = null;
            this.usCb.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usCb.ForeColor = Color.FromArgb(14, 38, 62);
            this.usCb.Location = new Point(21, 662);
            this.usCb.Margin = new Padding(5);
            this.usCb.Name = "usCb";
            this.usCb.Padding = new Padding(2, 2, 2, 3);
            this.usCb.Shape = UserShape.ShapeType.Label;
            this.usCb.Size = new Size(498, 13);
            this.usCb.TabIndex = 75;
            this.usCb.Text = "CB";
            this.usCb.UseGraphicPath = true;

            this.uslMeasurementUnit.Alignment = StringAlignment.Near;
            this.uslMeasurementUnit.AllowNarrowSetWidth = true;
            this.uslMeasurementUnit.BackColor = Color.FromArgb(235, 240, 247);
            this.uslMeasurementUnit.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslMeasurementUnit.Location = new Point(21, 230);
            this.uslMeasurementUnit.Margin = new Padding(0);
            this.uslMeasurementUnit.MaximumRatio = 0.95F;
            this.uslMeasurementUnit.Name = "uslMeasurementUnit";
            this.uslMeasurementUnit.Padding = new Padding(1, 0, 0, 0);
            this.uslMeasurementUnit.Size = new Size(125, 22);
            this.uslMeasurementUnit.TabIndex = 19;
            this.uslMeasurementUnit.Text = "Measurement Unit";

            this.uslEnergyUnit.Alignment = StringAlignment.Near;
            this.uslEnergyUnit.AllowNarrowSetWidth = true;
            this.uslEnergyUnit.BackColor = Color.FromArgb(235, 240, 247);
            this.uslEnergyUnit.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslEnergyUnit.Location = new Point(279, 230);
            this.uslEnergyUnit.Margin = new Padding(0);
            this.uslEnergyUnit.MaximumRatio = 0.95F;
            this.uslEnergyUnit.Name = "uslEnergyUnit";
            this.uslEnergyUnit.Padding = new Padding(1, 0, 0, 0);
            this.uslEnergyUnit.Size = new Size(125, 22);
            this.uslEnergyUnit.TabIndex = 21;
            this.uslEnergyUnit.Text = "Energy Unit";

            this.uslTempUnit.Alignment = StringAlignment.Near;
            this.uslTempUnit.AllowNarrowSetWidth = true;
            this.uslTempUnit.BackColor = Color.FromArgb(235, 240, 247);
            this.uslTempUnit.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslTempUnit.Location = new Point(279, 205);
            this.uslTempUnit.Margin = new Padding(0);
            this.uslTempUnit.MaximumRatio = 0.95F;
            this.uslTempUnit.Name = "uslTempUnit";
            this.uslTempUnit.Padding = new Padding(1, 0, 0, 0);
            this.uslTempUnit.Size = new Size(125, 22);
            this.uslTempUnit.TabIndex = 17;
            this.uslTempUnit.Text = "Temperature Unit";

            this.uslEventLedHoldTim.Alignment = StringAlignment.Near;
            this.uslEventLedHoldTim.AllowNarrowSetWidth = true;
            this.uslEventLedHoldTim.BackColor = Color.FromArgb(235, 240, 247);
            this.uslEventLedHoldTim.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslEventLedHoldTim.Location = new Point(21, 565);
            this.uslEventLedHoldTim.Margin = new Padding(0);
            this.uslEventLedHoldTim.MaximumRatio = 0.95F;
            this.uslEventLedHoldTim.Name = "uslEventLedHoldTim";
            this.uslEventLedHoldTim.Padding = new Padding(1, 0, 0, 0);
            this.uslEventLedHoldTim.Size = new Size(145, 22);
            this.uslEventLedHoldTim.TabIndex = 65;
            this.uslEventLedHoldTim.Text = "Event LED Hold Time [sec]";

            this.utbEventLedHoldTime.Alignment = StringAlignment.Far;
            this.utbEventLedHoldTime.BackColor = SystemColors.Window;
            this.utbEventLedHoldTime.DefaultText = "";
            this.utbEventLedHoldTime.EditingTextBoxOffset = new Point(0, 1);
            this.utbEventLedHoldTime.Location = new Point(166, 565);
            this.utbEventLedHoldTime.Margin = new Padding(0);
            this.utbEventLedHoldTime.Name = "utbEventLedHoldTime";
            this.utbEventLedHoldTime.ReadOnly = false;
            this.utbEventLedHoldTime.Shape = UserTextBox.ShapeType.Solid;
            this.utbEventLedHoldTime.Size = new Size(95, 22);
            this.utbEventLedHoldTime.TabIndex = 66;

            this.usTitleDesc.Alignment = StringAlignment.Near;
            this.usTitleDesc.BackColor = Color.FromArgb(216, 225, 238);
            this.usTitleDesc.BorderCorner = 0;
            this.usTitleDesc.CustomObject = null;
            this.usTitleDesc.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitleDesc.ForeColor = Color.FromArgb(14, 38, 62);
            this.usTitleDesc.Location = new Point(21, 67);
            this.usTitleDesc.Margin = new Padding(5);
            this.usTitleDesc.Name = "usTitleDesc";
            this.usTitleDesc.Padding = new Padding(2, 2, 2, 3);
            this.usTitleDesc.Shape = UserShape.ShapeType.Label;
            this.usTitleDesc.Size = new Size(498, 13);
            this.usTitleDesc.TabIndex = 5;
            this.usTitleDesc.Text = "Description";
            this.usTitleDesc.UseGraphicPath = true;

            this.usSubNtp.Alignment = StringAlignment.Near;
            this.usSubNtp.BackColor = Color.FromArgb(216, 225, 238);
            this.usSubNtp.BorderCorner = 0;
            this.usSubNtp.CustomObject = null;
            this.usSubNtp.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usSubNtp.ForeColor = Color.FromArgb(14, 38, 62);
            this.usSubNtp.Location = new Point(21, 402);
            this.usSubNtp.Margin = new Padding(5);
            this.usSubNtp.Name = "usSubNtp";
            this.usSubNtp.Padding = new Padding(2, 2, 2, 3);
            this.usSubNtp.Shape = UserShape.ShapeType.Label;
            this.usSubNtp.Size = new Size(498, 13);
            this.usSubNtp.TabIndex = 44;
            this.usSubNtp.Text = "NTP";
            this.usSubNtp.UseGraphicPath = true;

            this.usLcd.Alignment = StringAlignment.Near;
            this.usLcd.BackColor = Color.FromArgb(216, 225, 238);
            this.usLcd.BorderCorner = 0;
            this.usLcd.CustomObject = null;
            this.usLcd.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usLcd.ForeColor = Color.FromArgb(14, 38, 62);
            this.usLcd.Location = new Point(21, 592);
            this.usLcd.Margin = new Padding(5);
            this.usLcd.Name = "usLcd";
            this.usLcd.Padding = new Padding(2, 2, 2, 3);
            this.usLcd.Shape = UserShape.ShapeType.Label;
            this.usLcd.Size = new Size(498, 13);
            this.usLcd.TabIndex = 67;
            this.usLcd.Text = "LCD/Buzzer";
            this.usLcd.UseGraphicPath = true;

            this.usLed.Alignment = StringAlignment.Near;
            this.usLed.BackColor = Color.FromArgb(216, 225, 238);
            this.usLed.BorderCorner = 0;
            this.usLed.CustomObject = null;
            this.usLed.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usLed.ForeColor = Color.FromArgb(14, 38, 62);
            this.usLed.Location = new Point(21, 472);
            this.usLed.Margin = new Padding(5);
            this.usLed.Name = "usLed";
            this.usLed.Padding = new Padding(2, 2, 2, 3);
            this.usLed.Shape = UserShape.ShapeType.Label;
            this.usLed.Size = new Size(498, 13);
            this.usLed.TabIndex = 52;
            this.usLed.Text = "LED";
            this.usLed.UseGraphicPath = true;

            this.usSubSummerTime.Alignment = StringAlignment.Near;
            this.usSubSummerTime.BackColor = Color.FromArgb(216, 225, 238);
            this.usSubSummerTime.BorderCorner = 0;
            this.usSubSummerTime.CustomObject = null;
            this.usSubSummerTime.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usSubSummerTime.ForeColor = Color.FromArgb(14, 38, 62);
            this.usSubSummerTime.Location = new Point(21, 257);
            this.usSubSummerTime.Margin = new Padding(5);
            this.usSubSummerTime.Name = "usSubSummerTime";
            this.usSubSummerTime.Padding = new Padding(2, 2, 2, 3);
            this.usSubSummerTime.Shape = UserShape.ShapeType.Label;
            this.usSubSummerTime.Size = new Size(498, 13);
            this.usSubSummerTime.TabIndex = 23;
            this.usSubSummerTime.Text = "Summer Time";
            this.usSubSummerTime.UseGraphicPath = true;

            this.usSubLocale.Alignment = StringAlignment.Near;
            this.usSubLocale.BackColor = Color.FromArgb(216, 225, 238);
            this.usSubLocale.BorderCorner = 0;
            this.usSubLocale.CustomObject = null;
            this.usSubLocale.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usSubLocale.ForeColor = Color.FromArgb(14, 38, 62);
            this.usSubLocale.Location = new Point(21, 187);
            this.usSubLocale.Margin = new Padding(5);
            this.usSubLocale.Name = "usSubLocale";
            this.usSubLocale.Padding = new Padding(2, 2, 2, 3);
            this.usSubLocale.Shape = UserShape.ShapeType.Label;
            this.usSubLocale.Size = new Size(498, 13);
            this.usSubLocale.TabIndex = 14;
            this.usSubLocale.Text = "Locale";
            this.usSubLocale.UseGraphicPath = true;

            this.utbBacklightLowLevel.Alignment = StringAlignment.Far;
            this.utbBacklightLowLevel.BackColor = SystemColors.Window;
            this.utbBacklightLowLevel.DefaultText = "";
            this.utbBacklightLowLevel.EditingTextBoxOffset = new Point(0, 1);
            this.utbBacklightLowLevel.Location = new Point(424, 610);
            this.utbBacklightLowLevel.Margin = new Padding(0);
            this.utbBacklightLowLevel.Name = "utbBacklightLowLevel";
            this.utbBacklightLowLevel.ReadOnly = false;
            this.utbBacklightLowLevel.Shape = UserTextBox.ShapeType.Solid;
            this.utbBacklightLowLevel.Size = new Size(95, 22);
            this.utbBacklightLowLevel.TabIndex = 71;

            this.uslBacklightLowLevel.Alignment = StringAlignment.Near;
            this.uslBacklightLowLevel.AllowNarrowSetWidth = true;
            this.uslBacklightLowLevel.BackColor = Color.FromArgb(235, 240, 247);
            this.uslBacklightLowLevel.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslBacklightLowLevel.Location = new Point(279, 610);
            this.uslBacklightLowLevel.Margin = new Padding(0);
            this.uslBacklightLowLevel.MaximumRatio = 0.95F;
            this.uslBacklightLowLevel.Name = "uslBacklightLowLevel";
            this.uslBacklightLowLevel.Padding = new Padding(1, 0, 0, 0);
            this.uslBacklightLowLevel.Size = new Size(145, 22);
            this.uslBacklightLowLevel.TabIndex = 70;
            this.uslBacklightLowLevel.Text = "Backlight Low Level [%]";

            this.uslRS485LedOnTime.Alignment = StringAlignment.Near;
            this.uslRS485LedOnTime.AllowNarrowSetWidth = true;
            this.uslRS485LedOnTime.BackColor = Color.FromArgb(235, 240, 247);
            this.uslRS485LedOnTime.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslRS485LedOnTime.Location = new Point(279, 515);
            this.uslRS485LedOnTime.Margin = new Padding(0);
            this.uslRS485LedOnTime.MaximumRatio = 0.95F;
            this.uslRS485LedOnTime.Name = "uslRS485LedOnTime";
            this.uslRS485LedOnTime.Padding = new Padding(1, 0, 0, 0);
            this.uslRS485LedOnTime.Size = new Size(145, 22);
            this.uslRS485LedOnTime.TabIndex = 59;
            this.uslRS485LedOnTime.Text = "RS485 LED On Time [sec]";

            this.utbModuleLedOnTime.Alignment = StringAlignment.Far;
            this.utbModuleLedOnTime.BackColor = SystemColors.Window;
            this.utbModuleLedOnTime.DefaultText = "";
            this.utbModuleLedOnTime.EditingTextBoxOffset = new Point(0, 1);
            this.utbModuleLedOnTime.Location = new Point(424, 515);
            this.utbModuleLedOnTime.Margin = new Padding(0);
            this.utbModuleLedOnTime.Name = "utbModuleLedOnTime";
            this.utbModuleLedOnTime.ReadOnly = false;
            this.utbModuleLedOnTime.Shape = UserTextBox.ShapeType.Solid;
            this.utbModuleLedOnTime.Size = new Size(95, 22);
            this.utbModuleLedOnTime.TabIndex = 60;

            this.uslEthernetLedOnTime.Alignment = StringAlignment.Near;
            this.uslEthernetLedOnTime.AllowNarrowSetWidth = true;
            this.uslEthernetLedOnTime.BackColor = Color.FromArgb(235, 240, 247);
            this.uslEthernetLedOnTime.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslEthernetLedOnTime.Location = new Point(279, 490);
            this.uslEthernetLedOnTime.Margin = new Padding(0);
            this.uslEthernetLedOnTime.MaximumRatio = 0.95F;
            this.uslEthernetLedOnTime.Name = "uslEthernetLedOnTime";
            this.uslEthernetLedOnTime.Padding = new Padding(1, 0, 0, 0);
            this.uslEthernetLedOnTime.Size = new Size(145, 23);
            this.uslEthernetLedOnTime.TabIndex = 55;
            this.uslEthernetLedOnTime.Text = "Ethernet LED On Time [sec]";

            this.utbEthernetLedOnTime.Alignment = StringAlignment.Far;
            this.utbEthernetLedOnTime.BackColor = SystemColors.Window;
            this.utbEthernetLedOnTime.DefaultText = "";
            this.utbEthernetLedOnTime.EditingTextBoxOffset = new Point(0, 1);
            this.utbEthernetLedOnTime.Location = new Point(424, 490);
            this.utbEthernetLedOnTime.Margin = new Padding(0);
            this.utbEthernetLedOnTime.Name = "utbEthernetLedOnTime";
            this.utbEthernetLedOnTime.ReadOnly = false;
            this.utbEthernetLedOnTime.Shape = UserTextBox.ShapeType.Solid;
            this.utbEthernetLedOnTime.Size = new Size(95, 22);
            this.utbEthernetLedOnTime.TabIndex = 56;

            this.uslEventLedOnTime.Alignment = StringAlignment.Near;
            this.uslEventLedOnTime.AllowNarrowSetWidth = true;
            this.uslEventLedOnTime.BackColor = Color.FromArgb(235, 240, 247);
            this.uslEventLedOnTime.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslEventLedOnTime.Location = new Point(279, 540);
            this.uslEventLedOnTime.Margin = new Padding(0);
            this.uslEventLedOnTime.MaximumRatio = 0.95F;
            this.uslEventLedOnTime.Name = "uslEventLedOnTime";
            this.uslEventLedOnTime.Padding = new Padding(1, 0, 0, 0);
            this.uslEventLedOnTime.Size = new Size(145, 22);
            this.uslEventLedOnTime.TabIndex = 63;
            this.uslEventLedOnTime.Text = "Event LED On Time [sec]";

            this.utbEventLedOnTime.Alignment = StringAlignment.Far;
            this.utbEventLedOnTime.BackColor = SystemColors.Window;
            this.utbEventLedOnTime.DefaultText = "";
            this.utbEventLedOnTime.EditingTextBoxOffset = new Point(0, 1);
            this.utbEventLedOnTime.Location = new Point(424, 540);
            this.utbEventLedOnTime.Margin = new Padding(0);
            this.utbEventLedOnTime.Name = "utbEventLedOnTime";
            this.utbEventLedOnTime.ReadOnly = false;
            this.utbEventLedOnTime.Shape = UserTextBox.ShapeType.Solid;
            this.utbEventLedOnTime.Size = new Size(95, 22);
            this.utbEventLedOnTime.TabIndex = 64;

            this.uslRS485LedPeriod.Alignment = StringAlignment.Near;
            this.uslRS485LedPeriod.AllowNarrowSetWidth = true;
            this.uslRS485LedPeriod.BackColor = Color.FromArgb(235, 240, 247);
            this.uslRS485LedPeriod.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslRS485LedPeriod.Location = new Point(21, 515);
            this.uslRS485LedPeriod.Margin = new Padding(0);
            this.uslRS485LedPeriod.MaximumRatio = 0.95F;
            this.uslRS485LedPeriod.Name = "uslRS485LedPeriod";
            this.uslRS485LedPeriod.Padding = new Padding(1, 0, 0, 0);
            this.uslRS485LedPeriod.Size = new Size(145, 22);
            this.uslRS485LedPeriod.TabIndex = 57;
            this.uslRS485LedPeriod.Text = "RS485 LED Period [sec]";

            this.utbModuleLedPeriod.Alignment = StringAlignment.Far;
            this.utbModuleLedPeriod.BackColor = SystemColors.Window;
            this.utbModuleLedPeriod.DefaultText = "";
            this.utbModuleLedPeriod.EditingTextBoxOffset = new Point(0, 1);
            this.utbModuleLedPeriod.Location = new Point(166, 515);
            this.utbModuleLedPeriod.Margin = new Padding(0);
            this.utbModuleLedPeriod.Name = "utbModuleLedPeriod";
            this.utbModuleLedPeriod.ReadOnly = false;
            this.utbModuleLedPeriod.Shape = UserTextBox.ShapeType.Solid;
            this.utbModuleLedPeriod.Size = new Size(95, 22);
            this.utbModuleLedPeriod.TabIndex = 58;

            this.uslBuzzerButton.Alignment = StringAlignment.Near;
            this.uslBuzzerButton.AllowNarrowSetWidth = true;
            this.uslBuzzerButton.BackColor = Color.FromArgb(235, 240, 247);
            this.uslBuzzerButton.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslBuzzerButton.Location = new Point(21, 635);
            this.uslBuzzerButton.Margin = new Padding(0);
            this.uslBuzzerButton.MaximumRatio = 0.95F;
            this.uslBuzzerButton.Name = "uslBuzzerButton";
            this.uslBuzzerButton.Padding = new Padding(1, 0, 0, 0);
            this.uslBuzzerButton.Size = new Size(145, 22);
            this.uslBuzzerButton.TabIndex = 72;
            this.uslBuzzerButton.Text = "Buzzer for Button";

            this.uslEthernetLedPeriod.Alignment = StringAlignment.Near;
            this.uslEthernetLedPeriod.AllowNarrowSetWidth = true;
            this.uslEthernetLedPeriod.BackColor = Color.FromArgb(235, 240, 247);
            this.uslEthernetLedPeriod.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslEthernetLedPeriod.Location = new Point(21, 490);
            this.uslEthernetLedPeriod.Margin = new Padding(0);
            this.uslEthernetLedPeriod.MaximumRatio = 0.95F;
            this.uslEthernetLedPeriod.Name = "uslEthernetLedPeriod";
            this.uslEthernetLedPeriod.Padding = new Padding(1, 0, 0, 0);
            this.uslEthernetLedPeriod.Size = new Size(145, 22);
            this.uslEthernetLedPeriod.TabIndex = 53;
            this.uslEthernetLedPeriod.Text = "Ethernet LED Period [sec]";

            this.utbEthernetLedPeriod.Alignment = StringAlignment.Far;
            this.utbEthernetLedPeriod.BackColor = SystemColors.Window;
            this.utbEthernetLedPeriod.DefaultText = "";
            this.utbEthernetLedPeriod.EditingTextBoxOffset = new Point(0, 1);
            this.utbEthernetLedPeriod.Location = new Point(166, 490);
            this.utbEthernetLedPeriod.Margin = new Padding(0);
            this.utbEthernetLedPeriod.Name = "utbEthernetLedPeriod";
            this.utbEthernetLedPeriod.ReadOnly = false;
            this.utbEthernetLedPeriod.Shape = UserTextBox.ShapeType.Solid;
            this.utbEthernetLedPeriod.Size = new Size(95, 22);
            this.utbEthernetLedPeriod.TabIndex = 54;

            this.uslBacklightTimeout.Alignment = StringAlignment.Near;
            this.uslBacklightTimeout.AllowNarrowSetWidth = true;
            this.uslBacklightTimeout.BackColor = Color.FromArgb(235, 240, 247);
            this.uslBacklightTimeout.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslBacklightTimeout.Location = new Point(21, 610);
            this.uslBacklightTimeout.Margin = new Padding(0);
            this.uslBacklightTimeout.MaximumRatio = 0.95F;
            this.uslBacklightTimeout.Name = "uslBacklightTimeout";
            this.uslBacklightTimeout.Padding = new Padding(1, 0, 0, 0);
            this.uslBacklightTimeout.Size = new Size(145, 22);
            this.uslBacklightTimeout.TabIndex = 68;
            this.uslBacklightTimeout.Text = "Backlight Timeout [sec]";

            this.uslEventLedPeriod.Alignment = StringAlignment.Near;
            this.uslEventLedPeriod.AllowNarrowSetWidth = true;
            this.uslEventLedPeriod.BackColor = Color.FromArgb(235, 240, 247);
            this.uslEventLedPeriod.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslEventLedPeriod.Location = new Point(21, 540);
            this.uslEventLedPeriod.Margin = new Padding(0);
            this.uslEventLedPeriod.MaximumRatio = 0.95F;
            this.uslEventLedPeriod.Name = "uslEventLedPeriod";
            this.uslEventLedPeriod.Padding = new Padding(1, 0, 0, 0);
            this.uslEventLedPeriod.Size = new Size(145, 22);
            this.uslEventLedPeriod.TabIndex = 61;
            this.uslEventLedPeriod.Text = "Event LED Period [sec]";

            this.utbBacklightTimeout.Alignment = StringAlignment.Far;
            this.utbBacklightTimeout.BackColor = SystemColors.Window;
            this.utbBacklightTimeout.DefaultText = "";
            this.utbBacklightTimeout.EditingTextBoxOffset = new Point(0, 1);
            this.utbBacklightTimeout.Location = new Point(166, 610);
            this.utbBacklightTimeout.Margin = new Padding(0);
            this.utbBacklightTimeout.Name = "utbBacklightTimeout";
            this.utbBacklightTimeout.ReadOnly = false;
            this.utbBacklightTimeout.Shape = UserTextBox.ShapeType.Solid;
            this.utbBacklightTimeout.Size = new Size(95, 22);
            this.utbBacklightTimeout.TabIndex = 69;

            this.utbEventLedPeriod.Alignment = StringAlignment.Far;
            this.utbEventLedPeriod.BackColor = SystemColors.Window;
            this.utbEventLedPeriod.DefaultText = "";
            this.utbEventLedPeriod.EditingTextBoxOffset = new Point(0, 1);
            this.utbEventLedPeriod.Location = new Point(166, 540);
            this.utbEventLedPeriod.Margin = new Padding(0);
            this.utbEventLedPeriod.Name = "utbEventLedPeriod";
            this.utbEventLedPeriod.ReadOnly = false;
            this.utbEventLedPeriod.Shape = UserTextBox.ShapeType.Solid;
            this.utbEventLedPeriod.Size = new Size(95, 22);
            this.utbEventLedPeriod.TabIndex = 62;

            this.uslNtpSyncMaxDrift.Alignment = StringAlignment.Near;
            this.uslNtpSyncMaxDrift.AllowNarrowSetWidth = true;
            this.uslNtpSyncMaxDrift.BackColor = Color.FromArgb(235, 240, 247);
            this.uslNtpSyncMaxDrift.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslNtpSyncMaxDrift.Location = new Point(279, 445);
            this.uslNtpSyncMaxDrift.Margin = new Padding(0);
            this.uslNtpSyncMaxDrift.MaximumRatio = 0.95F;
            this.uslNtpSyncMaxDrift.Name = "uslNtpSyncMaxDrift";
            this.uslNtpSyncMaxDrift.Padding = new Padding(1, 0, 0, 0);
            this.uslNtpSyncMaxDrift.Size = new Size(125, 22);
            this.uslNtpSyncMaxDrift.TabIndex = 51;
            this.uslNtpSyncMaxDrift.Text = "Sync Max Drift [msec]";

            this.uslNtpSyncPeriod.Alignment = StringAlignment.Near;
            this.uslNtpSyncPeriod.AllowNarrowSetWidth = true;
            this.uslNtpSyncPeriod.BackColor = Color.FromArgb(235, 240, 247);
            this.uslNtpSyncPeriod.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslNtpSyncPeriod.Location = new Point(21, 445);
            this.uslNtpSyncPeriod.Margin = new Padding(0);
            this.uslNtpSyncPeriod.MaximumRatio = 0.95F;
            this.uslNtpSyncPeriod.Name = "uslNtpSyncPeriod";
            this.uslNtpSyncPeriod.Padding = new Padding(1, 0, 0, 0);
            this.uslNtpSyncPeriod.Size = new Size(125, 22);
            this.uslNtpSyncPeriod.TabIndex = 49;
            this.uslNtpSyncPeriod.Text = "Sync Period [sec]";

            this.uslNtpServer.Alignment = StringAlignment.Near;
            this.uslNtpServer.AllowNarrowSetWidth = true;
            this.uslNtpServer.BackColor = Color.FromArgb(235, 240, 247);
            this.uslNtpServer.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslNtpServer.Location = new Point(21, 420);
            this.uslNtpServer.Margin = new Padding(0);
            this.uslNtpServer.MaximumRatio = 0.95F;
            this.uslNtpServer.Name = "uslNtpServer";
            this.uslNtpServer.Padding = new Padding(1, 0, 0, 0);
            this.uslNtpServer.Size = new Size(125, 22);
            this.uslNtpServer.TabIndex = 45;
            this.uslNtpServer.Text = "Server IP Address";

            this.uslNtpSyncMode.Alignment = StringAlignment.Near;
            this.uslNtpSyncMode.AllowNarrowSetWidth = true;
            this.uslNtpSyncMode.BackColor = Color.FromArgb(235, 240, 247);
            this.uslNtpSyncMode.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslNtpSyncMode.Location = new Point(279, 420);
            this.uslNtpSyncMode.Margin = new Padding(0);
            this.uslNtpSyncMode.MaximumRatio = 0.95F;
            this.uslNtpSyncMode.Name = "uslNtpSyncMode";
            this.uslNtpSyncMode.Padding = new Padding(1, 0, 0, 0);
            this.uslNtpSyncMode.Size = new Size(125, 22);
            this.uslNtpSyncMode.TabIndex = 47;
            this.uslNtpSyncMode.Text = "Sync Mode";

            this.utbNtpSyncMaxDrift.Alignment = StringAlignment.Far;
            this.utbNtpSyncMaxDrift.BackColor = SystemColors.Window;
            this.utbNtpSyncMaxDrift.DefaultText = "";
            this.utbNtpSyncMaxDrift.EditingTextBoxOffset = new Point(0, 2);
            this.utbNtpSyncMaxDrift.Location = new Point(404, 445);
            this.utbNtpSyncMaxDrift.Margin = new Padding(0);
            this.utbNtpSyncMaxDrift.Name = "utbNtpSyncMaxDrift";
            this.utbNtpSyncMaxDrift.ReadOnly = false;
            this.utbNtpSyncMaxDrift.Shape = UserTextBox.ShapeType.Solid;
            this.utbNtpSyncMaxDrift.Size = new Size(115, 22);
            this.utbNtpSyncMaxDrift.TabIndex = 52;

            this.utbNtpSyncPeriod.Alignment = StringAlignment.Far;
            this.utbNtpSyncPeriod.BackColor = SystemColors.Window;
            this.utbNtpSyncPeriod.DefaultText = "";
            this.utbNtpSyncPeriod.EditingTextBoxOffset = new Point(0, 2);
            this.utbNtpSyncPeriod.Location = new Point(146, 445);
            this.utbNtpSyncPeriod.Margin = new Padding(0);
            this.utbNtpSyncPeriod.Name = "utbNtpSyncPeriod";
            this.utbNtpSyncPeriod.ReadOnly = false;
            this.utbNtpSyncPeriod.Shape = UserTextBox.ShapeType.Solid;
            this.utbNtpSyncPeriod.Size = new Size(115, 22);
            this.utbNtpSyncPeriod.TabIndex = 50;

            this.utbNtpServer.BackColor = SystemColors.Window;
            this.utbNtpServer.DefaultText = "";
            this.utbNtpServer.EditingTextBoxOffset = new Point(0, 1);
            this.utbNtpServer.Location = new Point(146, 420);
            this.utbNtpServer.Margin = new Padding(0);
            this.utbNtpServer.Name = "utbNtpServer";
            this.utbNtpServer.ReadOnly = false;
            this.utbNtpServer.Shape = UserTextBox.ShapeType.Solid;
            this.utbNtpServer.Size = new Size(115, 22);
            this.utbNtpServer.TabIndex = 46;

            this.uslSummerTimeOffset.Alignment = StringAlignment.Near;
            this.uslSummerTimeOffset.AllowNarrowSetWidth = true;
            this.uslSummerTimeOffset.BackColor = Color.FromArgb(235, 240, 247);
            this.uslSummerTimeOffset.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslSummerTimeOffset.Location = new Point(279, 275);
            this.uslSummerTimeOffset.Margin = new Padding(0);
            this.uslSummerTimeOffset.MaximumRatio = 0.95F;
            this.uslSummerTimeOffset.Name = "uslSummerTimeOffset";
            this.uslSummerTimeOffset.Padding = new Padding(1, 0, 0, 0);
            this.uslSummerTimeOffset.Size = new Size(125, 22);
            this.uslSummerTimeOffset.TabIndex = 26;
            this.uslSummerTimeOffset.Text = "Time Offset [min]";

            this.utbSummerTimeOffset.Alignment = StringAlignment.Far;
            this.utbSummerTimeOffset.BackColor = SystemColors.Window;
            this.utbSummerTimeOffset.DefaultText = "";
            this.utbSummerTimeOffset.EditingTextBoxOffset = new Point(0, 1);
            this.utbSummerTimeOffset.Location = new Point(404, 275);
            this.utbSummerTimeOffset.Margin = new Padding(0);
            this.utbSummerTimeOffset.Name = "utbSummerTimeOffset";
            this.utbSummerTimeOffset.ReadOnly = false;
            this.utbSummerTimeOffset.Shape = UserTextBox.ShapeType.Solid;
            this.utbSummerTimeOffset.Size = new Size(115, 22);
            this.utbSummerTimeOffset.TabIndex = 27;

            this.uslEndMinuteOfDay.Alignment = StringAlignment.Near;
            this.uslEndMinuteOfDay.AllowNarrowSetWidth = true;
            this.uslEndMinuteOfDay.BackColor = Color.FromArgb(235, 240, 247);
            this.uslEndMinuteOfDay.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslEndMinuteOfDay.Location = new Point(279, 375);
            this.uslEndMinuteOfDay.Margin = new Padding(0);
            this.uslEndMinuteOfDay.MaximumRatio = 0.95F;
            this.uslEndMinuteOfDay.Name = "uslEndMinuteOfDay";
            this.uslEndMinuteOfDay.Padding = new Padding(1, 0, 0, 0);
            this.uslEndMinuteOfDay.Size = new Size(125, 22);
            this.uslEndMinuteOfDay.TabIndex = 42;
            this.uslEndMinuteOfDay.Text = "End Minute";

            this.utbStartMinuteOfDay.Alignment = StringAlignment.Far;
            this.utbStartMinuteOfDay.BackColor = SystemColors.Window;
            this.utbStartMinuteOfDay.DefaultText = "";
            this.utbStartMinuteOfDay.EditingTextBoxOffset = new Point(0, 1);
            this.utbStartMinuteOfDay.Location = new Point(404, 325);
            this.utbStartMinuteOfDay.Margin = new Padding(0);
            this.utbStartMinuteOfDay.Name = "utbStartMinuteOfDay";
            this.utbStartMinuteOfDay.ReadOnly = false;
            this.utbStartMinuteOfDay.Shape = UserTextBox.ShapeType.Solid;
            this.utbStartMinuteOfDay.Size = new Size(115, 22);
            this.utbStartMinuteOfDay.TabIndex = 35;

            this.uslEndWeek.Alignment = StringAlignment.Near;
            this.uslEndWeek.AllowNarrowSetWidth = true;
            this.uslEndWeek.BackColor = Color.FromArgb(235, 240, 247);
            this.uslEndWeek.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslEndWeek.Location = new Point(279, 350);
            this.uslEndWeek.Margin = new Padding(0);
            this.uslEndWeek.MaximumRatio = 0.95F;
            this.uslEndWeek.Name = "uslEndWeek";
            this.uslEndWeek.Padding = new Padding(1, 0, 0, 0);
            this.uslEndWeek.Size = new Size(125, 22);
            this.uslEndWeek.TabIndex = 38;
            this.uslEndWeek.Text = "End Nth Weekday";

            this.uslStartMinuteOfDay.Alignment = StringAlignment.Near;
            this.uslStartMinuteOfDay.AllowNarrowSetWidth = true;
            this.uslStartMinuteOfDay.BackColor = Color.FromArgb(235, 240, 247);
            this.uslStartMinuteOfDay.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslStartMinuteOfDay.Location = new Point(279, 325);
            this.uslStartMinuteOfDay.Margin = new Padding(0);
            this.uslStartMinuteOfDay.MaximumRatio = 0.95F;
            this.uslStartMinuteOfDay.Name = "uslStartMinuteOfDay";
            this.uslStartMinuteOfDay.Padding = new Padding(1, 0, 0, 0);
            this.uslStartMinuteOfDay.Size = new Size(125, 22);
            this.uslStartMinuteOfDay.TabIndex = 34;
            this.uslStartMinuteOfDay.Text = "Start Minute";

            this.uslStartWeek.Alignment = StringAlignment.Near;
            this.uslStartWeek.AllowNarrowSetWidth = true;
            this.uslStartWeek.BackColor = Color.FromArgb(235, 240, 247);
            this.uslStartWeek.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslStartWeek.Location = new Point(279, 300);
            this.uslStartWeek.Margin = new Padding(0);
            this.uslStartWeek.MaximumRatio = 0.95F;
            this.uslStartWeek.Name = "uslStartWeek";
            this.uslStartWeek.Padding = new Padding(1, 0, 0, 0);
            this.uslStartWeek.Size = new Size(125, 22);
            this.uslStartWeek.TabIndex = 30;
            this.uslStartWeek.Text = "Start Nth Weekday";

            this.uslEndDayOfWeek.Alignment = StringAlignment.Near;
            this.uslEndDayOfWeek.AllowNarrowSetWidth = true;
            this.uslEndDayOfWeek.BackColor = Color.FromArgb(235, 240, 247);
            this.uslEndDayOfWeek.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslEndDayOfWeek.Location = new Point(21, 375);
            this.uslEndDayOfWeek.Margin = new Padding(0);
            this.uslEndDayOfWeek.MaximumRatio = 0.95F;
            this.uslEndDayOfWeek.Name = "uslEndDayOfWeek";
            this.uslEndDayOfWeek.Padding = new Padding(1, 0, 0, 0);
            this.uslEndDayOfWeek.Size = new Size(125, 22);
            this.uslEndDayOfWeek.TabIndex = 40;
            this.uslEndDayOfWeek.Text = "End Weekday";

            this.utbEndMinuteOfDay.Alignment = StringAlignment.Far;
            this.utbEndMinuteOfDay.BackColor = SystemColors.Window;
            this.utbEndMinuteOfDay.DefaultText = "";
            this.utbEndMinuteOfDay.EditingTextBoxOffset = new Point(0, 1);
            this.utbEndMinuteOfDay.Location = new Point(404, 375);
            this.utbEndMinuteOfDay.Margin = new Padding(0);
            this.utbEndMinuteOfDay.Name = "utbEndMinuteOfDay";
            this.utbEndMinuteOfDay.ReadOnly = false;
            this.utbEndMinuteOfDay.Shape = UserTextBox.ShapeType.Solid;
            this.utbEndMinuteOfDay.Size = new Size(115, 22);
            this.utbEndMinuteOfDay.TabIndex = 43;

            this.uslEndMonth.Alignment = StringAlignment.Near;
            this.uslEndMonth.AllowNarrowSetWidth = true;
            this.uslEndMonth.BackColor = Color.FromArgb(235, 240, 247);
            this.uslEndMonth.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslEndMonth.Location = new Point(21, 350);
            this.uslEndMonth.Margin = new Padding(0);
            this.uslEndMonth.MaximumRatio = 0.95F;
            this.uslEndMonth.Name = "uslEndMonth";
            this.uslEndMonth.Padding = new Padding(1, 0, 0, 0);
            this.uslEndMonth.Size = new Size(125, 22);
            this.uslEndMonth.TabIndex = 36;
            this.uslEndMonth.Text = "End Month";

            this.uslStartDayOfWeek.Alignment = StringAlignment.Near;
            this.uslStartDayOfWeek.AllowNarrowSetWidth = true;
            this.uslStartDayOfWeek.BackColor = Color.FromArgb(235, 240, 247);
            this.uslStartDayOfWeek.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslStartDayOfWeek.Location = new Point(21, 325);
            this.uslStartDayOfWeek.Margin = new Padding(0);
            this.uslStartDayOfWeek.MaximumRatio = 0.95F;
            this.uslStartDayOfWeek.Name = "uslStartDayOfWeek";
            this.uslStartDayOfWeek.Padding = new Padding(1, 0, 0, 0);
            this.uslStartDayOfWeek.Size = new Size(125, 22);
            this.uslStartDayOfWeek.TabIndex = 32;
            this.uslStartDayOfWeek.Text = "Start Weekday";

            this.uslSummerTimeEnable.Alignment = StringAlignment.Near;
            this.uslSummerTimeEnable.AllowNarrowSetWidth = true;
            this.uslSummerTimeEnable.BackColor = Color.FromArgb(235, 240, 247);
            this.uslSummerTimeEnable.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslSummerTimeEnable.Location = new Point(21, 275);
            this.uslSummerTimeEnable.Margin = new Padding(0);
            this.uslSummerTimeEnable.MaximumRatio = 0.95F;
            this.uslSummerTimeEnable.Name = "uslSummerTimeEnable";
            this.uslSummerTimeEnable.Padding = new Padding(1, 0, 0, 0);
            this.uslSummerTimeEnable.Size = new Size(125, 22);
            this.uslSummerTimeEnable.TabIndex = 24;
            this.uslSummerTimeEnable.Text = "Summer Time";

            this.utbTimezoneOffset.Alignment = StringAlignment.Far;
            this.utbTimezoneOffset.BackColor = SystemColors.Window;
            this.utbTimezoneOffset.DefaultText = "";
            this.utbTimezoneOffset.EditingTextBoxOffset = new Point(0, 1);
            this.utbTimezoneOffset.Location = new Point(146, 205);
            this.utbTimezoneOffset.Margin = new Padding(0);
            this.utbTimezoneOffset.Name = "utbTimezoneOffset";
            this.utbTimezoneOffset.ReadOnly = false;
            this.utbTimezoneOffset.Shape = UserTextBox.ShapeType.Solid;
            this.utbTimezoneOffset.Size = new Size(115, 22);
            this.utbTimezoneOffset.TabIndex = 16;

            this.uslTimezoneOffset.Alignment = StringAlignment.Near;
            this.uslTimezoneOffset.AllowNarrowSetWidth = true;
            this.uslTimezoneOffset.BackColor = Color.FromArgb(235, 240, 247);
            this.uslTimezoneOffset.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslTimezoneOffset.Location = new Point(21, 205);
            this.uslTimezoneOffset.Margin = new Padding(0);
            this.uslTimezoneOffset.MaximumRatio = 0.95F;
            this.uslTimezoneOffset.Name = "uslTimezoneOffset";
            this.uslTimezoneOffset.Padding = new Padding(1, 0, 0, 0);
            this.uslTimezoneOffset.Size = new Size(125, 22);
            this.uslTimezoneOffset.TabIndex = 15;
            this.uslTimezoneOffset.Text = "Timezone Offset [min]";

            this.utbDesc.Alignment = StringAlignment.Far;
            this.utbDesc.BackColor = SystemColors.Window;
            this.utbDesc.DefaultText = "";
            this.utbDesc.EditingTextBoxOffset = new Point(0, 1);
            this.utbDesc.Location = new Point(146, 160);
            this.utbDesc.Margin = new Padding(0);
            this.utbDesc.Name = "utbDesc";
            this.utbDesc.ReadOnly = false;
            this.utbDesc.Shape = UserTextBox.ShapeType.Solid;
            this.utbDesc.Size = new Size(373, 22);
            this.utbDesc.TabIndex = 13;

            this.uslDesc.Alignment = StringAlignment.Near;
            this.uslDesc.AllowNarrowSetWidth = true;
            this.uslDesc.BackColor = Color.FromArgb(235, 240, 247);
            this.uslDesc.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslDesc.Location = new Point(21, 160);
            this.uslDesc.Margin = new Padding(0);
            this.uslDesc.MaximumRatio = 0.95F;
            this.uslDesc.Name = "uslDesc";
            this.uslDesc.Padding = new Padding(1, 0, 0, 0);
            this.uslDesc.Size = new Size(125, 22);
            this.uslDesc.TabIndex = 12;
            this.uslDesc.Text = "Description";

            this.uslStartMonth.Alignment = StringAlignment.Near;
            this.uslStartMonth.AllowNarrowSetWidth = true;
            this.uslStartMonth.BackColor = Color.FromArgb(235, 240, 247);
            this.uslStartMonth.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslStartMonth.Location = new Point(21, 300);
            this.uslStartMonth.Margin = new Padding(0);
            this.uslStartMonth.MaximumRatio = 0.95F;
            this.uslStartMonth.Name = "uslStartMonth";
            this.uslStartMonth.Padding = new Padding(1, 0, 0, 0);
            this.uslStartMonth.Size = new Size(125, 22);
            this.uslStartMonth.TabIndex = 28;
            this.uslStartMonth.Text = "Start Month";

            this.uslName.Alignment = StringAlignment.Near;
            this.uslName.AllowNarrowSetWidth = true;
            this.uslName.BackColor = Color.FromArgb(235, 240, 247);
            this.uslName.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslName.Location = new Point(21, 85);
            this.uslName.Margin = new Padding(0);
            this.uslName.MaximumRatio = 0.95F;
            this.uslName.Name = "uslName";
            this.uslName.Padding = new Padding(1, 0, 0, 0);
            this.uslName.Size = new Size(125, 22);
            this.uslName.TabIndex = 6;
            this.uslName.Text = "Device Name";

            this.utbInstall.Alignment = StringAlignment.Far;
            this.utbInstall.BackColor = SystemColors.Window;
            this.utbInstall.DefaultText = "";
            this.utbInstall.EditingTextBoxOffset = new Point(0, 1);
            this.utbInstall.Location = new Point(146, 135);
            this.utbInstall.Margin = new Padding(0);
            this.utbInstall.Name = "utbInstall";
            this.utbInstall.ReadOnly = false;
            this.utbInstall.Shape = UserTextBox.ShapeType.Solid;
            this.utbInstall.Size = new Size(373, 22);
            this.utbInstall.TabIndex = 11;

            this.utbLocation.Alignment = StringAlignment.Far;
            this.utbLocation.BackColor = SystemColors.Window;
            this.utbLocation.DefaultText = "";
            this.utbLocation.EditingTextBoxOffset = new Point(0, 1);
            this.utbLocation.Location = new Point(146, 110);
            this.utbLocation.Margin = new Padding(0);
            this.utbLocation.Name = "utbLocation";
            this.utbLocation.ReadOnly = false;
            this.utbLocation.Shape = UserTextBox.ShapeType.Solid;
            this.utbLocation.Size = new Size(373, 22);
            this.utbLocation.TabIndex = 9;

            this.utbName.Alignment = StringAlignment.Far;
            this.utbName.BackColor = SystemColors.Window;
            this.utbName.DefaultText = "";
            this.utbName.EditingTextBoxOffset = new Point(0, 1);
            this.utbName.Location = new Point(146, 85);
            this.utbName.Margin = new Padding(0);
            this.utbName.Name = "utbName";
            this.utbName.ReadOnly = false;
            this.utbName.Shape = UserTextBox.ShapeType.Solid;
            this.utbName.Size = new Size(373, 22);
            this.utbName.TabIndex = 7;

            this.uslInstall.Alignment = StringAlignment.Near;
            this.uslInstall.AllowNarrowSetWidth = true;
            this.uslInstall.BackColor = Color.FromArgb(235, 240, 247);
            this.uslInstall.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslInstall.IsSplit = true;
            this.uslInstall.Location = new Point(21, 135);
            this.uslInstall.Margin = new Padding(0);
            this.uslInstall.MaximumRatio = 0.95F;
            this.uslInstall.Name = "uslInstall";
            this.uslInstall.Padding = new Padding(1, 0, 0, 0);
            this.uslInstall.Size = new Size(125, 24);
            this.uslInstall.TabIndex = 10;
            this.uslInstall.Text = "Installation Date (YYYY-MM-DD)";

            this.uslLocation.Alignment = StringAlignment.Near;
            this.uslLocation.AllowNarrowSetWidth = true;
            this.uslLocation.BackColor = Color.FromArgb(235, 240, 247);
            this.uslLocation.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslLocation.Location = new Point(21, 110);
            this.uslLocation.Margin = new Padding(0);
            this.uslLocation.MaximumRatio = 0.95F;
            this.uslLocation.Name = "uslLocation";
            this.uslLocation.Padding = new Padding(1, 0, 0, 0);
            this.uslLocation.Size = new Size(125, 22);
            this.uslLocation.TabIndex = 8;
            this.uslLocation.Text = "Location";

            this.usRight.Dock = DockStyle.Right;
            this.usRight.ForeColor = Color.FromArgb(42, 52, 61);
            this.usRight.Location = new Point(531, 24);
            this.usRight.Margin = new Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new Size(10, 722);
            this.usRight.TabIndex = 3;

            this.usLeft.Dock = DockStyle.Left;
            this.usLeft.ForeColor = Color.FromArgb(42, 52, 61);
            this.usLeft.Location = new Point(0, 24);
            this.usLeft.Margin = new Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new Size(10, 722);
            this.usLeft.TabIndex = 2;

            this.ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubClose.BackColor = Color.White;
            this.ubClose.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new Point(522, 4);
            this.ubClose.Margin = new Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Visible = false;
            this.ubClose.Click += new EventHandler(this.UbClose_Click);

            this.usTop.Alignment = StringAlignment.Near;
            this.usTop.BackColor = Color.White;
            this.usTop.Dock = DockStyle.Top;
            this.usTop.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            this.usTop.Location = new Point(0, 0);
            this.usTop.Margin = new Padding(0, 0, 0, 5);
            this.usTop.MaximumRatio = 0.95F;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new Point(12, 0);
            this.usTop.Size = new Size(541, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "System Setup";

            this.pBottom.Controls.Add(this.ubApply);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.ubCompare);
            this.pBottom.Controls.Add(this.ubReset);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = DockStyle.Bottom;
            this.pBottom.Location = new Point(0, 746);
            this.pBottom.Margin = new Padding(3, 5, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new Padding(12, 1, 12, 1);
            this.pBottom.Size = new Size(541, 48);
            this.pBottom.TabIndex = 74;

            this.ubApply.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubApply.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.ubApply.ForeColor = Color.FromArgb(255, 255, 255);
            this.ubApply.Image = null;
            this.ubApply.ImagePadding = new Padding(0);
            this.ubApply.Location = new Point(393, 7);
            this.ubApply.Name = "ubApply";
            this.ubApply.Size = new Size(65, 22);
            this.ubApply.TabIndex = 2;
            this.ubApply.Text = "Apply";
            this.ubApply.Click += new EventHandler(this.UbApply_Click);

            this.userLoading.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.userLoading.ForeColor = Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new Point(365, 7);
            this.userLoading.Margin = new Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new Size(25, 22);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 1;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;

            this.ubCompare.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.ubCompare.ForeColor = Color.FromArgb(255, 255, 255);
            this.ubCompare.Image = null;
            this.ubCompare.ImagePadding = new Padding(0);
            this.ubCompare.Location = new Point(12, 7);
            this.ubCompare.Name = "ubCompare";
            this.ubCompare.Size = new Size(65, 22);
            this.ubCompare.TabIndex = 0;
            this.ubCompare.Text = "Compare";
            this.ubCompare.Click += new EventHandler(this.UbCompare_Click);

            this.ubReset.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubReset.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.ubReset.ForeColor = Color.FromArgb(255, 255, 255);
            this.ubReset.Image = null;
            this.ubReset.ImagePadding = new Padding(0);
            this.ubReset.Location = new Point(464, 7);
            this.ubReset.Name = "ubReset";
            this.ubReset.Size = new Size(65, 22);
            this.ubReset.TabIndex = 3;
            this.ubReset.Text = "Refresh";
            this.ubReset.Click += new EventHandler(this.UbReset_Click);

            this.usBottom.Alignment = StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BackColorAlternative = Color.FromArgb(88, 115, 144);
            this.usBottom.Dock = DockStyle.Bottom;
            this.usBottom.Font = new Font("Segoe UI", 8F);
            this.usBottom.ForeColor = Color.White;
            this.usBottom.Location = new Point(12, 32);
            this.usBottom.Margin = new Padding(0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new Point(-1, 1);
            this.usBottom.Size = new Size(517, 15);
            this.usBottom.TabIndex = 4;

            this.userGroupLabel1.Alignment = StringAlignment.Near;
            this.userGroupLabel1.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.userGroupLabel1.LineAlignment = StringAlignment.Near;
            this.userGroupLabel1.Location = new Point(12, 34);
            this.userGroupLabel1.Margin = new Padding(5);
            this.userGroupLabel1.Name = "userGroupLabel1";
            this.userGroupLabel1.Padding = new Padding(9, 7, 5, 0);
            this.userGroupLabel1.Size = new Size(516, 702);
            this.userGroupLabel1.TabIndex = 63;
            this.userGroupLabel1.Text = "System Setup";

            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.uslCbOffDiValue);
            this.Controls.Add(this.uslCbOnDiValue);
            this.Controls.Add(this.uslCbOffDi);
            this.Controls.Add(this.uslCbOnDi);
            this.Controls.Add(this.cboCbOffLamp);
            this.Controls.Add(this.uslCbOffLamp);
            this.Controls.Add(this.cboCbOnLamp);
            this.Controls.Add(this.uslCbOnLamp);
            this.Controls.Add(this.usCb);
            this.Controls.Add(this.cboMeasurementUnit);
            this.Controls.Add(this.uslMeasurementUnit);
            this.Controls.Add(this.cboEnergyUnit);
            this.Controls.Add(this.cboTempUnit);
            this.Controls.Add(this.uslEnergyUnit);
            this.Controls.Add(this.uslTempUnit);
            this.Controls.Add(this.uslEventLedHoldTim);
            this.Controls.Add(this.utbEventLedHoldTime);
            this.Controls.Add(this.usTitleDesc);
            this.Controls.Add(this.usSubNtp);
            this.Controls.Add(this.usLcd);
            this.Controls.Add(this.usLed);
            this.Controls.Add(this.usSubSummerTime);
            this.Controls.Add(this.usSubLocale);
            this.Controls.Add(this.utbBacklightLowLevel);
            this.Controls.Add(this.uslBacklightLowLevel);
            this.Controls.Add(this.uslRS485LedOnTime);
            this.Controls.Add(this.utbModuleLedOnTime);
            this.Controls.Add(this.uslEthernetLedOnTime);
            this.Controls.Add(this.utbEthernetLedOnTime);
            this.Controls.Add(this.uslEventLedOnTime);
            this.Controls.Add(this.utbEventLedOnTime);
            this.Controls.Add(this.uslRS485LedPeriod);
            this.Controls.Add(this.utbModuleLedPeriod);
            this.Controls.Add(this.uslBuzzerButton);
            this.Controls.Add(this.uslEthernetLedPeriod);
            this.Controls.Add(this.utbEthernetLedPeriod);
            this.Controls.Add(this.uslBacklightTimeout);
            this.Controls.Add(this.uslEventLedPeriod);
            this.Controls.Add(this.utbBacklightTimeout);
            this.Controls.Add(this.utbEventLedPeriod);
            this.Controls.Add(this.uslNtpSyncMaxDrift);
            this.Controls.Add(this.uslNtpSyncPeriod);
            this.Controls.Add(this.uslNtpServer);
            this.Controls.Add(this.uslNtpSyncMode);
            this.Controls.Add(this.utbNtpSyncMaxDrift);
            this.Controls.Add(this.utbNtpSyncPeriod);
            this.Controls.Add(this.utbNtpServer);
            this.Controls.Add(this.cboNtpSyncMode);
            this.Controls.Add(this.uslSummerTimeOffset);
            this.Controls.Add(this.utbSummerTimeOffset);
            this.Controls.Add(this.uslEndMinuteOfDay);
            this.Controls.Add(this.utbStartMinuteOfDay);
            this.Controls.Add(this.cboEndWeek);
            this.Controls.Add(this.uslEndWeek);
            this.Controls.Add(this.cboEndDayOfWeek);
            this.Controls.Add(this.uslStartMinuteOfDay);
            this.Controls.Add(this.cboStartWeek);
            this.Controls.Add(this.uslStartWeek);
            this.Controls.Add(this.uslEndDayOfWeek);
            this.Controls.Add(this.utbEndMinuteOfDay);
            this.Controls.Add(this.cboEndMonth);
            this.Controls.Add(this.uslEndMonth);
            this.Controls.Add(this.cboStartDayOfWeek);
            this.Controls.Add(this.uslStartDayOfWeek);
            this.Controls.Add(this.cboSummerTimeEnable);
            this.Controls.Add(this.uslSummerTimeEnable);
            this.Controls.Add(this.utbTimezoneOffset);
            this.Controls.Add(this.uslTimezoneOffset);
            this.Controls.Add(this.utbDesc);
            this.Controls.Add(this.uslDesc);
            this.Controls.Add(this.cboStartMonth);
            this.Controls.Add(this.uslStartMonth);
            this.Controls.Add(this.uslName);
            this.Controls.Add(this.utbInstall);
            this.Controls.Add(this.utbLocation);
            this.Controls.Add(this.utbName);
            this.Controls.Add(this.uslInstall);
            this.Controls.Add(this.uslLocation);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.cboBuzzerButton);
            this.Controls.Add(this.userGroupLabel1);
            this.Font = new Font("Segoe UI", 9F);
            this.ForeColor = Color.FromArgb(34, 41, 59);
            this.Name = "MainSystemSetupView";
            this.Size = new Size(541, 794);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
