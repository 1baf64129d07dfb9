/*
 * Provides a control that edits one system-setup record on a list of Modbus TCP addresses, and
 * also reads it back and compares it. The constructor creates a Watch object, and
 * InitializeBinding ties every text box and combo box to one of its members. The Apply, Refresh
 * and Compare buttons pass the address list, Watch and the GetLambda/SetLambda pair to
 * WatchableHandler, and its completion callbacks restore the buttons and the spinner. AssignMany
 * must supply the addresses first, because every operation works on _ipList and that list starts
 * empty. The operations share _count for the status line and _syncObject around their start.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Main;
using LanvoNix.Modbus.Common;
using LanvoNix.Modbus.SharedV2;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Borderless;
using LanvoNix.View.Common;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using LanvoNix.Modbus.A3500E;

namespace LanvoNix.View.A2500.Main {
    [ToolboxItem(false)]
    public partial class MainSystemSetupView : UserControl, IPollableAlias, IReporterAlias, IView<StuffMainSystemSetup, MainSystemSetupWatch> {
        /// <summary>
        /// Goes up by one each time an apply, refresh or compare finishes, so the status line
        /// numbers every run of all three actions in one series.
        /// </summary>
        private int _count;
        /// <summary>
        /// Holds the target addresses. Only AssignMany replaces it, and it stays empty until then,
        /// so refresh, compare and apply reach no address.
        /// </summary>
        private List<string> _ipList;
        private bool _isUserDisposable;
        /// <summary>
        /// Locked around the start of each apply, refresh and compare, and around removing the
        /// control when it closes.
        /// </summary>
        private readonly object _syncObject = new object();

        /// <summary>
        /// Watch must exist before InitializeBinding, because every binding takes one of its
        /// members. InitializeComponent must run before that, because the bindings use the controls
        /// it creates.
        /// </summary>
        public MainSystemSetupView() {
            Watch = new MainSystemSetupWatch();
            _ipList = new List<string>();
            InitializeComponent();
            InitializeBinding();
        }

        public event EventHandler<SharedAliasEventArgs> OnReporting;
        public DaldadexType Alias { get; set; }
        public MainSystemSetupWatch Watch { get; set; }
        /// <summary>
        /// The close button starts hidden, so this setter alone decides whether the user can remove
        /// the view.
        /// </summary>
        public bool IsUserDisposable {
            get => _isUserDisposable;
            set {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        /// <summary>
        /// Fills each combo box with its enum values first, then binds each control to a Watch
        /// member together with its label, the heading text of its section and a provider for the
        /// input.
        /// </summary>
        private void InitializeBinding() {
            cboTempUnit.InitializeEnums_Alter<TempUnit>(f => f.ToDisplayString());
            cboEnergyUnit.InitializeEnums_Alter<EnergyUnit>(f => f.ToDisplayString());
            cboSummerTimeEnable.InitializeEnums_Alter<EnableState>(f => f.ToDisplayString());
            cboStartMonth.InitializeEnums_Alter<SummerTimeMonth>(f => f.ToDisplayString());
            cboStartWeek.InitializeEnums_Alter<SummerTimeWeek>(f => f.ToDisplayString());
            cboStartDayOfWeek.InitializeEnums_Alter<SummerTimeDayOfWeek>(f => f.ToString());
            cboEndMonth.InitializeEnums_Alter<SummerTimeMonth>(f => f.ToDisplayString());
            cboEndWeek.InitializeEnums_Alter<SummerTimeWeek>(f => f.ToDisplayString());
            cboEndDayOfWeek.InitializeEnums_Alter<SummerTimeDayOfWeek>(f => f.ToString());
            cboNtpSyncMode.InitializeEnums_Alter<NtpSyncMode>(f => f.ToDisplayString());
            cboBuzzerButton.InitializeEnums_Alter<EnableState>(f => f.ToDisplayString());
            cboA2550ScreenSelection.InitializeEnums_Alter<ModuleScreenType>(f => f.ToDisplayString());

            var provideIP = new ProviderIPAddress();
            var provideDate = new ProviderUserDate();
            var provideEncoding = new ProviderEncoding();
            // Allows 0 to 1439, every minute of a day (24 × 60 − 1 = 1439 is 23:59). The
            // summer-time offset, start minute and end minute all share it.
            var provideMinute = new ProviderUshort(0, 1439);
            // The annotation puts the Disable and Infinity descriptions on two lines. This
            // provider is used only for the event LED hold time, which PaintAlarm also marks.
            var provideDisabled = new ProviderUshort(0, 60000, 60000) { Annotation = string.Join(Environment.NewLine, AnnotationRemark.Disable.Desc, AnnotationRemark.Infinity.Desc) };

            utbName.AddBindings(Watch.Name, _ConstantsMain.ExprUtb, uslName, usTitleDesc.Text, provideEncoding);
            utbLocation.AddBindings(Watch.Location, _ConstantsMain.ExprUtb, uslLocation, usTitleDesc.Text, provideEncoding);
            utbInstall.AddBindings(Watch.Install, _ConstantsMain.ExprUtb, uslInstall, usTitleDesc.Text, provideDate);
            utbDesc.AddBindings(Watch.Description, _ConstantsMain.ExprUtb, uslDesc, usTitleDesc.Text, provideEncoding);

            // The range −720 to 840 minutes covers offsets from −12:00 to +14:00.
            utbTimezoneOffset.AddBindings(Watch.TimezoneOffset, _ConstantsMain.ExprUtb, uslTimezoneOffset, usSubLocale.Text, new ProviderShort(-720, 840, 540));
            cboTempUnit.AddBindings(Watch.TempUnit, _ConstantsMain.ExprCbo, uslTempUnit, usSubLocale.Text, new ProviderEnum<TempUnit>(f => f.ToDisplayString()));
            cboEnergyUnit.AddBindings(Watch.EnergyUnit, _ConstantsMain.ExprCbo, uslEnergyUnit, usSubLocale.Text, new ProviderEnum<EnergyUnit>(f => f.ToDisplayString()));

            cboSummerTimeEnable.AddBindings(Watch.SummerTimeEnable, _ConstantsMain.ExprCbo, uslSummerTimeEnable, usSubSummerTime.Text, new ProviderEnum<EnableState>(f => f.ToDisplayString()));
            utbSummerTimeOffset.AddBindings(Watch.SummerTimeOffset, _ConstantsMain.ExprUtb, uslSummerTimeOffset, usSubSummerTime.Text, provideMinute);
            cboStartMonth.AddBindings(Watch.StartMonth, _ConstantsMain.ExprCbo, uslStartMonth, usSubSummerTime.Text, new ProviderEnum<SummerTimeMonth>(f => f.ToDisplayString()));
            cboStartWeek.AddBindings(Watch.StartWeek, _ConstantsMain.ExprCbo, uslStartWeek, usSubSummerTime.Text, new ProviderEnum<SummerTimeWeek>(f => f.ToDisplayString()));
            cboStartDayOfWeek.AddBindings(Watch.StartDayOfWeek, _ConstantsMain.ExprCbo, uslStartDayOfWeek, usSubSummerTime.Text, new ProviderEnum<SummerTimeDayOfWeek>());
            utbStartMinuteOfDay.AddBindings(Watch.StartMinuteOfDay, _ConstantsMain.ExprUtb, uslStartMinuteOfDay, usSubSummerTime.Text, provideMinute);
            cboEndMonth.AddBindings(Watch.EndMonth, _ConstantsMain.ExprCbo, uslEndMonth, usSubSummerTime.Text, new ProviderEnum<SummerTimeMonth>(f => f.ToDisplayString()));
            cboEndWeek.AddBindings(Watch.EndWeek, _ConstantsMain.ExprCbo, uslEndWeek, usSubSummerTime.Text, new ProviderEnum<SummerTimeWeek>(f => f.ToDisplayString()));
            cboEndDayOfWeek.AddBindings(Watch.EndDayOfWeek, _ConstantsMain.ExprCbo, uslEndDayOfWeek, usSubSummerTime.Text, new ProviderEnum<SummerTimeDayOfWeek>(f => f.ToString()));
            utbEndMinuteOfDay.AddBindings(Watch.EndMinuteOfDay, _ConstantsMain.ExprUtb, uslEndMinuteOfDay, usSubSummerTime.Text, provideMinute);

            utbNtpServer.AddBindings(Watch.NtpServer, _ConstantsMain.ExprUtb, uslNtpServer, usSubNtp.Text, provideIP);
            cboNtpSyncMode.AddBindings(Watch.NtpSyncMode, _ConstantsMain.ExprCbo, uslNtpSyncMode, usSubNtp.Text, new ProviderEnum<NtpSyncMode>(f => f.ToDisplayString()));
            utbNtpSyncPeriod.AddBindings(Watch.NtpSyncPeriod, _ConstantsMain.ExprUtb, uslNtpSyncPeriod, usSubNtp.Text, new ProviderUshort(60, 999, 600));
            utbNtpSyncMaxDrift.AddBindings(Watch.NtpSyncMaxDrift, _ConstantsMain.ExprUtb, uslNtpSyncMaxDrift, usSubNtp.Text, new ProviderUshort(1, 1000, 1));

            utbEventLedHoldTime.AddBindings(Watch.EventLedHoldTime, _ConstantsMain.ExprUtb, uslEventLedHoldTim, usSubLed.Text, provideDisabled);
            // These six LED bindings pass no provider, unlike the other bindings here.
            utbEventLedPeriod.AddBindings(Watch.EventLedPeriod, _ConstantsMain.ExprUtb, uslEventLedPeriod, usSubLed.Text);
            utbEventLedOnTime.AddBindings(Watch.EventLedOnTime, _ConstantsMain.ExprUtb, uslEventLedOnTime, usSubLed.Text);
            utbEthernetLedPeriod.AddBindings(Watch.EthernetLedPeriod, _ConstantsMain.ExprUtb, uslEthernetLedPeriod, usSubLed.Text);
            utbEthernetLedOnTime.AddBindings(Watch.EthernetLedOnTime, _ConstantsMain.ExprUtb, uslEthernetLedOnTime, usSubLed.Text);
            utbModuleLedPeriod.AddBindings(Watch.ModuleLedPeriod, _ConstantsMain.ExprUtb, uslModuleLedPeriod, usSubLed.Text);
            utbModuleLedOnTime.AddBindings(Watch.ModuleLedOnTime, _ConstantsMain.ExprUtb, uslModuleLedOnTime, usSubLed.Text);

            utbBacklightTimeout.AddBindings(Watch.BacklightTimeout, _ConstantsMain.ExprUtb, uslBacklightTimeout, usSubLcd.Text, new ProviderUshort(10, 999, 300));
            utbBacklightLowLevel.AddBindings(Watch.BacklightLowLevel, _ConstantsMain.ExprUtb, uslBacklightLowLevel, usSubLcd.Text, new ProviderUshort(0, 30, 10));
            cboBuzzerButton.AddBindings(Watch.BuzzerButton, _ConstantsMain.ExprCbo, uslBuzzerButton, usSubLcd.Text, new ProviderEnum<EnableState>(f => f.ToDisplayString()));

            utbA2550BacklightTimeout.AddBindings(Watch.A2550BacklightTimeout, _ConstantsMain.ExprUtb, uslA2550BacklightTimeout, usSubA2550.Text, new ProviderUshort(10, 999, 60));
            utbA2550SetupExitTimeout.AddBindings(Watch.A2550SetupExitTimeout, _ConstantsMain.ExprUtb, uslA2550SetupExitTimeout, usSubA2550.Text, new ProviderUshort(10, 60, 30));
            cboA2550ScreenSelection.AddBindings(Watch.A2550ScreenSelection, _ConstantsMain.ExprCbo, uslA2550ScreenSelection, usSubA2550.Text, new ProviderEnum<ModuleScreenType>(f => f.ToDisplayString()));

            // Draws a remark inside the hold-time box when its value is one of the Disable or
            // Infinity values. The null check allows Watch to be unset.
            utbEventLedHoldTime.PaintDescription = (utb, pe) => PaintAlarm(utb, pe, Watch?.EventLedHoldTime);
        }

        /// <summary>
        /// Returns false and keeps the current list when the new one holds the same addresses in
        /// the same order. Otherwise it stores a copy, so later changes the caller makes to its
        /// list do not reach this view.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList) {
            if (_ipList.SequenceEqual(addressList)) return false;
            _ipList = new List<string>(addressList);
            return true;
        }

        /// <summary>
        /// Applies the changed Watch values to ipAddrApply when given, or else to every assigned
        /// address. isForced is true only when some assigned address is not in the target. For
        /// example, with {A,B,C} assigned, a retry with {B} leaves {A,C} from Except, so it is
        /// forced. A null argument makes temp the list itself, so it is not forced.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null) {
            // Reads Watch once, so the callback, the refresh and any retry all use the same object
            // even if the property is replaced.
            var watch = Watch;
            var temp = ipAddrApply ?? _ipList;
            var isForced = _ipList.Except(temp).Any();
            lock (_syncObject) {
                // Runs these UI updates on the calling thread before the apply begins.
                new Task(() => {
                    ubApply.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                // Only members marked Changed are written. The callback gets the elapsed time, the
                // batch result and whether anything changed. When nothing changed, it only
                // restores the UI.
                WatchableHandler.From(Alias, 0).ApplyChangesSmart<StuffMainSystemSetup, SectionType>(temp, watch, GetLambda, SetLambda, isForced, (ts, result, isChanged) => {
                    usBottom.Text = $@"Apply | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                    ubApply.Enabled = true;
                    ubApply.Focus();
                    userLoading.Visible = false;
                    if (!isChanged) return;
                    // When some addresses fail, a popup shows the result. Yes runs ApplyMany again
                    // on the failed addresses only. Any other answer falls through to the same
                    // refresh-and-report step as full success.
                    if (result.Fail.Count > 0) {
                        var dlg = new FormPopupBox { Ctrl = new PanelRetryAlter { BatchResult = result }, StartPosition = FormStartPosition.CenterParent, };
                        if (dlg.ShowDialog() == DialogResult.Yes) {
                            ApplyMany(result.Fail);
                        }
                        else {
                            WatchableHandler.From(Alias, 0).Refresh<StuffMainSystemSetup>(temp, watch, GetLambda, null, true);
                            // Reports only the addresses that succeeded, under the time-offset
                            // category.
                            OnReporting?.Invoke(this, new SharedAliasEventArgs(Alias, SharedCategory.MainTimeOffset, result.Successful));
                        }
                    }
                    else {
                        WatchableHandler.From(Alias, 0).Refresh<StuffMainSystemSetup>(temp, watch, GetLambda, null, true);
                        OnReporting?.Invoke(this, new SharedAliasEventArgs(Alias, SharedCategory.MainTimeOffset, result.Successful));
                    }
                }, WatchableDiffType.Changed);
            }
        }

        /// <summary>
        /// Reloads the record from all assigned addresses into Watch, then re-enables Refresh in
        /// the callback.
        /// </summary>
        public void RefreshMany() {
            lock (_syncObject) {
                new Task(() => {
                    ubReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandler.From(Alias, 0).Refresh<StuffMainSystemSetup>(_ipList, Watch, GetLambda, ts => {
                    usBottom.Text = $@"Refresh | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                    ubReset.Enabled = true;
                    ubReset.Focus();
                    userLoading.Visible = false;
                }, true);
            }
        }

        /// <summary>
        /// Compares the record on all assigned addresses against Watch. The view title is passed
        /// along as the heading for the comparison.
        /// </summary>
        public void CompareMany() {
            lock (_syncObject) {
                new Task(() => {
                    ubCompare.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandler.From(Alias, 0).Compare<StuffMainSystemSetup>(_ipList, Watch, GetLambda, ts => {
                    usBottom.Text = $@"Compare | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                    ubCompare.Enabled = true;
                    ubCompare.Focus();
                    userLoading.Visible = false;
                }, usTop.Text);
            }
        }

        /// <summary>
        /// Wraps the client with Alias, casts it to A2500Main and reads the whole setup record.
        /// </summary>
        private StuffMainSystemSetup GetLambda(ModbusTcpClient d) {
            var a2500 = (A2500Main)new TamperedModbus(Alias, d);
            return a2500.GetMainSystemSetup();
        }

        /// <summary>
        /// Unlocks control, then setup, then writes only the sections in filter, in that order, on
        /// the same wrapped client.
        /// </summary>
        private void SetLambda(ModbusTcpClient d, StuffMainSystemSetup r, List<SectionType> filter) {
            var a2500 = (A2500Main)new TamperedModbus(Alias, d);
            a2500.UnlockControl();
            a2500.UnlockSetup();
            a2500.SetMainSystemSetup(r, filter);
        }

        /// <summary>
        /// Both the warning (Yes) and the password check (OK) must pass. Any other answer returns
        /// before any address is contacted.
        /// </summary>
        private void UbApply_Click(object sender, EventArgs e) {
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;
            if (MessageBox2.CheckPassword() != DialogResult.OK) return;
            ApplyMany();
        }

        private void UbReset_Click(object sender, EventArgs e) {
            RefreshMany();
        }

        private void UbCompare_Click(object sender, EventArgs e) {
            CompareMany();
        }

        /// <summary>
        /// Does nothing unless a Panel hosts the view. Otherwise it detaches the view from the
        /// panel and then disposes it, inside the shared lock.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e) {
            if (!(Parent is Panel panel)) return;
            lock (_syncObject) {
                panel.Controls.Remove(this);
                Dispose();
            }
        }

        /// <summary>
        /// Returns early for a disposed box or when the bound value is not a ushort. It looks up
        /// the first remark whose Value equals that value and draws its Remark text in 8-point type
        /// at the top-left of the box's text area.
        /// </summary>
        private static void PaintAlarm(UserTextBox utb, PaintEventArgs e, XObject xo) {
            if (utb == null || utb.IsDisposed) return;

            if (!(xo?.Parameter is ushort val)) return;

            var an = (new[] {
                AnnotationRemark.Disable,
                AnnotationRemark.Infinity,
            }).FirstOrDefault(f => f.Value == val);
            if (an == null) return;

            var rect = UserTextBox.GetRectText(utb);
            using (var brush = new SolidBrush(ViewMethods.CellRemarkColor))
            using (var sf = new StringFormat {
                Alignment = StringAlignment.Near,
                LineAlignment = StringAlignment.Near
            })
            using (var font = new Font(utb.Font.FontFamily, 8)) {
                e.Graphics.DrawString(an.Remark, font, brush, rect, sf);
            }
        }
    }
}
