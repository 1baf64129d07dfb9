/*
 * Provides a setup panel for A3500E main units. It binds a test mode and a test timeout to a watch
 * object and sends apply, refresh, compare, reset and demand-sync commands to a list of device
 * addresses. AssignMany sets the addresses, and the click handlers ask for a warning confirmation
 * and a password before any write. Every operation first disables its buttons and shows the
 * spinner. It then hands the work to WatchableHandler for the current Alias and re-enables the
 * controls in a completion callback, which also writes a numbered status line. Failed addresses
 * can be retried, which runs the same operation again on only those addresses.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3500E;
using LanvoNix.Modbus.Common;
using LanvoNix.Modbus.SharedV2;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.A3700N;
using LanvoNix.View.Borderless;
using LanvoNix.View.Common;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using StuffMainControlSetup = LanvoNix.Modbus.A3500E.Main.StuffMainControlSetup;
using MainTestMode = LanvoNix.Modbus.A3500E.MainTestMode;
using MainTestModeEx = LanvoNix.Modbus.A3500E.MainTestModeEx;

namespace LanvoNix.View.A3500E.Main
{
    [ToolboxItem(false)]
    public partial class MainControlSetupView : UserControl, IPollableAlias, IPollable, IReporterAlias
    {
        /// <summary>
        /// Captions the designer puts on the buttons; Reset and Sync are also the value column of
        /// the rows built in DoResetMany and DoSyncMany, and AllReset is the status prefix for the
        /// four-part reset.
        /// </summary>
        private const string Reset = "Reset";
        private const string Sync = "Sync.";
        private const string AllReset = "All";

        /// <summary>
        /// Holds the bound test timeout and test mode values; it is passed to ApplyChangesSmart,
        /// Refresh and Compare, and PaintTimeout reads it.
        /// </summary>
        private readonly MainControlSetupWatch _watch;
        /// <summary>
        /// Apply, refresh, compare, reset, sync and the close-and-dispose step each take this lock,
        /// so only one of them starts at a time.
        /// </summary>
        private readonly object _syncObject = new object();
        /// <summary>
        /// Running operation number shown as #n in the status line; each completion callback raises
        /// it by one.
        /// </summary>
        private int _count;
        /// <summary>
        /// Current target addresses; only AssignMany replaces it, and operations use it whenever no
        /// retry list is passed.
        /// </summary>
        private List<string> _ipList;
        private bool _isUserDisposable;

        public MainControlSetupView()
        {
            _watch = new MainControlSetupWatch();
            _ipList = new List<string>();

            // Must run before InitializeBinding, because the bindings attach to controls the
            // designer creates.
            InitializeComponent();
            InitializeBinding();
        }

        /// <summary>
        /// Raised after event-log resets that carry a category, with the addresses that succeeded.
        /// </summary>
        public event EventHandler<SharedAliasEventArgs> OnReporting;

        public bool IsUserDisposable
        {
            get => _isUserDisposable;
            set
            {
                _isUserDisposable = value;
                // The close button is what lets the user remove this view from its host panel.
                ubClose.Visible = value;
            }
        }

        #region IPollableAlias
        public DaldadexType Alias { get; set; }
        #endregion

        private void InitializeBinding()
        {
            // Fills the combo with each MainTestMode value, showing each by its display string.
            cboTestMode.InitializeEnums<MainTestMode>(f => f.ToDisplayString());

            var testTimeout = new List<ExpressionPair<UserTextBox>>
            {
                new ExpressionPair<UserTextBox>(c => c.Text, i => i.Parameter, true, true),
                new ExpressionPair<UserTextBox>(c => c.BackColor, i => i.BackColor, false, false)
            };
            // Binds the timeout text and back colour to TestTimeout through a ushort provider
            // built with 0, 1440 and 60, whose annotation describes the no-timeout value that
            // PaintTimeout draws.
            _watch.TestTimeout.AddBindings(testTimeout, utbTestTimeout, uslTestTimeout, usTitleTest.Text, new ProviderUshort(0, 1440, 60) {Annotation = AnnotationRemark.NoTimeout.Desc});

            var testMode = new List<ExpressionPair<ComboBox>>
            {
                new ExpressionPair<ComboBox>(c => c.SelectedValue, i => i.Parameter, true, true),
                new ExpressionPair<ComboBox>(c => c.BackColor, i => i.BackColor, false, false)
            };
            // Same binding pattern for the test mode, with the combo's SelectedValue as the bound
            // value.
            _watch.TestMode.AddBindings(testMode, cboTestMode, uslTestMode, usTitleTest.Text, new ProviderEnum<MainTestMode>());

            // Lets the text box draw the no-timeout remark over itself when painted.
            utbTestTimeout.PaintDescription = PaintTimeout;
        }

        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            // Order matters: {A,B} against {B,A} counts as a change. An equal sequence returns
            // false so the caller can skip further work.
            if (addressList.SequenceEqual(_ipList)) return false;
            // Copies the list, so later edits to the caller's list do not change the targets.
            _ipList = new List<string>(addressList);
            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
            var watch = _watch;
            var temp = ipAddrApply ?? _ipList;
            // True only when temp leaves out some current address, as on a retry. With _ipList
            // {A,B,C} and temp {B}, Except yields {A,C}, so the value is true; on a normal apply
            // temp is _ipList and the value is false.
            var isConcat = _ipList.Except(temp).Any();
            lock (_syncObject)
            {
                // RunSynchronously runs the body on the calling thread before continuing, so the
                // controls are disabled before the handler starts.
                new Task(() =>
                {
                    usApply.Enabled = false;
                    usTitleReset.Enabled = false;
                    usTitleDemandSync.Enabled = false; 
                    userLoading.Visible = true;
                }).RunSynchronously();

                // The callback receives the elapsed time, the per-address result and whether
                // anything was changed; WatchableDiffType.Changed is passed as the diff mode.
                WatchableHandler.From(Alias).ApplyChangesSmart<StuffMainControlSetup, SectionType>(temp, watch, GetLambda, SetLambda, isConcat, (ts, result, isChanged) => 
                {
                    usBottom.Text = "Apply | #{1} | {0:HH:mm:ss} | {2:f0} ms".FormatValue(DateTime.Now, ++_count, ts.TotalMilliseconds); 
                    usApply.Enabled = true;
                    usApply.Focus();
                    usTitleReset.Enabled = true;
                    usTitleDemandSync.Enabled = true;
                    userLoading.Visible = false;
                    
                    // With nothing changed there is no failure dialog and no refresh.
                    if (!isChanged)
                        return;

                    // The nested ApplyMany does its own refresh in its own callback, so this pass
                    // returns without one when the user accepts the retry.
                    if (result.Fail.Count > 0)
                    {
                        var view = new PanelRetryAlter { BatchResult = result };
                        var form = new FormPopupBox { Ctrl = view, StartPosition = FormStartPosition.CenterParent };
                        if (form.ShowDialog() == DialogResult.Yes)
                        {
                            ApplyMany(result.Fail);
                            return;
                        }
                    }
                    // Re-reads the applied addresses so the view shows device values after the
                    // write. This is also reached when the retry dialog is declined.
                    WatchableHandler.From(Alias).Refresh(temp, watch, GetLambda);
                }, WatchableDiffType.Changed);
            }
        }

        public void RefreshMany()
        {
            lock (_syncObject)
            {
                new Task(() =>
                {
                    usReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                // Reads every current address back into the watch; unlike apply, it takes no retry
                // path.
                WatchableHandler.From(Alias).Refresh(_ipList, _watch, GetLambda, ts =>
                {
                    usBottom.Text = "Refresh | #{1} | {0:HH:mm:ss} | {2:f0} ms".FormatValue(DateTime.Now, ++_count, ts.TotalMilliseconds);
                    usReset.Enabled = true;
                    userLoading.Visible = false;
                });
            }
        }

        private void CompareMany()
        {
            lock (_syncObject)
            {
                new Task(() =>
                {
                    ubCompare.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                // Passes the view title along with the comparison.
                WatchableHandler.From(Alias).Compare(_ipList, _watch, GetLambda, ts =>
                {
                    usBottom.Text = "Compare | #{1} | {0:HH:mm:ss} | {2:f0} ms".FormatValue(DateTime.Now, ++_count, ts.TotalMilliseconds);
                    ubCompare.Enabled = true;
                    userLoading.Visible = false;
                }, usTop.Text);
            }
        }

        /// <summary>
        /// names are label captions and each becomes one change row. setLambda performs the command
        /// on each device. When cate is set, the successful addresses are reported through
        /// OnReporting. ipAddrApply narrows the run to a retry subset.
        /// </summary>
        private void DoResetMany(string[] names, OnSetData setLambda, SharedCategory? cate = null, List<string> ipAddrApply = null)
        {
            // An empty name list sends nothing and leaves the controls untouched.
            if (names.Count() == 0) return;
            var temp = ipAddrApply ?? _ipList;
            var isConcat = _ipList.Except(temp).Any();
            // Example: {"Demand"} becomes {"Reset ― Demand"}.
            var textArr = names.Select(f => "Reset ― " + f).ToArray();
            lock (_syncObject)
            {
                new Task(() =>
                {
                    usApply.Enabled = false;
                    usTitleReset.Enabled = false;
                    usTitleDemandSync.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                // The change list is built from textArr, not from device reads, so the device and
                // parser arguments go unused and each row carries Reset as its value.
                WatchableHandler.From(Alias).ApplyChanges(temp,

                    (d, parsers) => textArr.Select(f => new XChangesCore(null, f, null, Reset)).ToList(),
                    setLambda,
                    isConcat, (ts, result, isChanged) =>
                    {
                        // Only ubResetAll passes four names, so a length of 4 shows "All";
                        // otherwise the first row is shown, e.g. "Reset ― Energy | #5 | 10:02:11 |
                        // 340 ms".
                        usBottom.Text = "{0} | #{1} | {2:HH:mm:ss} | {3:f0} ms".FormatValue(textArr.Length == 4 ? AllReset : textArr.FirstOrDefault(), ++_count, DateTime.Now, ts.TotalMilliseconds);
                        usApply.Enabled = true;
                        usTitleReset.Enabled = true;
                        usTitleDemandSync.Enabled = true;
                        userLoading.Visible = false;

                        // Nothing changed means no dialog and no report.
                        if (!isChanged)
                            return;

                        if (result.Fail.Count > 0)
                        {
                            var view = new PanelRetryAlter { BatchResult = result };
                            var form = new FormPopupBox { Ctrl = view, StartPosition = FormStartPosition.CenterParent };
                            if (form.ShowDialog() == DialogResult.Yes)
                            {
                                // This pass is reported first; the retry reports in its own callback.
                                if (cate != null)
                                    OnReporting?.Invoke(this, new SharedAliasEventArgs(Alias, (SharedCategory)cate, result.Successful));
                                // The retry covers only the failed addresses and keeps the same
                                // category, so its successes are reported again from its own
                                // callback.
                                DoResetMany(names, setLambda, cate, result.Fail);
                            }
                            else
                            {
                                // A declined retry still reports the addresses that succeeded in
                                // this pass.
                                if (cate != null)
                                {
                                    OnReporting?.Invoke(this, new SharedAliasEventArgs(Alias, (SharedCategory)cate, result.Successful));
                                }
                            }
                        }
                        else
                        {
                            // With no failures, all successes are reported at once.
                            if (cate != null)
                            {
                                OnReporting?.Invoke(this, new SharedAliasEventArgs(Alias, (SharedCategory)cate, result.Successful));
                            }
                        }
                    });
            }
        }

        /// <summary>
        /// Follows the DoResetMany flow for one sync command, but with no empty-input check and no
        /// reporting.
        /// </summary>
        private void DoSyncMany(string name, OnSetData setLambda, List<string> ipAddrApply = null)
        {
            var temp = ipAddrApply ?? _ipList;
            var isConcat = _ipList.Except(temp).Any();
            var text = "{0} ― {1}".FormatValue(Sync, name);
            lock (_syncObject)
            {
                new Task(() =>
                {
                    usApply.Enabled = false;
                    usTitleReset.Enabled = false;
                    usTitleDemandSync.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandler.From(Alias).ApplyChanges(temp,

                    (d, parsers) => new[] { new XChangesCore(null, text, null, Sync) }.ToList(),
                    setLambda,
                    isConcat, (ts, result, isChanged) =>
                    {
                        // The status shows the whole "Sync. ― name" text.
                        usBottom.Text = "{0} | #{1} | {2:HH:mm:ss} | {3:f0} ms".FormatValue(text, ++_count, DateTime.Now, ts.TotalMilliseconds);
                        usApply.Enabled = true;
                        usTitleReset.Enabled = true;
                        usTitleDemandSync.Enabled = true;
                        userLoading.Visible = false;

                        if (!isChanged)
                            return;

                        // Accepting the dialog repeats the sync on only the failed addresses;
                        // declining ends the operation.
                        if (result.Fail.Count > 0)
                        {
                            var view = new PanelRetryAlter { BatchResult = result };
                            var form = new FormPopupBox { Ctrl = view, StartPosition = FormStartPosition.CenterParent };
                            if (form.ShowDialog() == DialogResult.Yes)
                                DoSyncMany(name, setLambda, result.Fail);
                        }
                    });
            }
        }

        /// <summary>
        /// Reads the full control setup from one device through a wrapper bound to this view's
        /// Alias and the given client.
        /// </summary>
        private StuffMainControlSetup GetLambda(ModbusTcpClient d)
        {
            A3500EMain method = new TamperedModbus(Alias, d);
            return method.GetMainControlSetup();
        }

        private void SetLambda(ModbusTcpClient d, StuffMainControlSetup r, List<SectionType> filter)
        {
            A3500EMain method = new TamperedModbus(Alias, d);
            // Control and setup are unlocked before the write; every write and command method
            // below keeps this same order.
            method.UnlockControl();
            method.UnlockSetup();
            // filter limits the write to the sections chosen by ApplyChangesSmart.
            method.SetMainControlSetup(r, filter);
        }

        private void ResetMeasuredAll(ModbusTcpClient d)
        {
            A3500EMain method = new TamperedModbus(Alias, d);
            method.UnlockControl();
            method.UnlockSetup();
            // Used by the All button in place of the four single resets.
            method.ResetMeasuredAll();
        }

        private void ResetDemand(ModbusTcpClient d)
        {
            A3500EMain method = new TamperedModbus(Alias, d);
            method.UnlockControl();
            method.UnlockSetup();
            method.ResetDemand();
        }

        private void ResetPeakDemand(ModbusTcpClient d)
        {
            A3500EMain method = new TamperedModbus(Alias, d);
            method.UnlockControl();
            method.UnlockSetup();
            method.ResetPeakDemand();
        }

        private void ResetMeasurementEvent(ModbusTcpClient d)
        {
            A3500EMain method = new TamperedModbus(Alias, d);
            method.UnlockControl();
            method.UnlockSetup();
            method.ResetMeasurementEvent();
        }

        private void ResetSystemLog(ModbusTcpClient d)
        {
            A3500EMain method = new TamperedModbus(Alias, d);
            method.UnlockControl();
            method.UnlockSetup();
            method.ResetSystemLog();
        }

        private void ResetEnergy(ModbusTcpClient d)
        {
            A3500EMain method = new TamperedModbus(Alias, d);
            method.UnlockControl();
            method.UnlockSetup();
            method.ResetEnergy();
        }

        private void ResetPeak(ModbusTcpClient d)
        {
            A3500EMain method = new TamperedModbus(Alias, d);
            method.UnlockControl();
            method.UnlockSetup();
            // Wired to the Max/Min button, not to a peak-demand button.
            method.ResetPeak();
        }

        private void SyncDemand(ModbusTcpClient d)
        {
            A3500EMain method = new TamperedModbus(Alias, d);
            method.UnlockControl();
            method.UnlockSetup();
            // Used by the Demand Sync button.
            method.SetSyncDemand();
        }

        #region Event Handlers
        private void UsApply_Click(object sender, EventArgs e)
        {
            // Apply passes false to the warning, while the reset and sync buttons pass true;
            // either way Yes and then an accepted password are required.
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;
            if (MessageBox2.CheckPassword() != DialogResult.OK) return;
            ApplyMany();
        }

        private void UsReset_Click(object sender, EventArgs e)
        {
            // Reloads the device values, discarding unsaved edits in the view.
            RefreshMany();
        }

        private void UbCompare_Click(object sender, EventArgs e)
        {
            CompareMany();
        }

        private void UbClose_Click(object sender, EventArgs e)
        {
            // The view only removes itself when hosted directly in a Panel; otherwise the click
            // does nothing.
            if (!(Parent is Panel p)) return;

            lock (_syncObject)
            {
                // The view is detached from the parent before Dispose, all under the lock so no
                // operation starts in between.
                p.Controls.Remove(this);
                Dispose();
            }
        }

        private void UbResetDemand_Click(object sender, EventArgs e)
        {
            if (MessageBox2.ShowWarning(true) != DialogResult.Yes) return;
            if (MessageBox2.CheckPassword() != DialogResult.OK) return;
            DoResetMany(new[] { uslResetDemand.Text }, ResetDemand);
        }

        private void UbResetDemandPeak_Click(object sender, EventArgs e)
        {
            if (MessageBox2.ShowWarning(true) != DialogResult.Yes) return;
            if (MessageBox2.CheckPassword() != DialogResult.OK) return;
            DoResetMany(new[] { uslResetPeakDemand.Text }, ResetPeakDemand);
        }

        private void UbResetMaxMin_Click(object sender, EventArgs e)
        {
            if (MessageBox2.ShowWarning(true) != DialogResult.Yes) return;
            if (MessageBox2.CheckPassword() != DialogResult.OK) return;
            DoResetMany(new[] { uslResetMaxMin.Text }, ResetPeak);
        }

        private void UbResetEnergy_Click(object sender, EventArgs e)
        {
            if (MessageBox2.ShowWarning(true) != DialogResult.Yes) return;
            if (MessageBox2.CheckPassword() != DialogResult.OK) return;
            DoResetMany(new[] { uslResetEnergy.Text }, ResetEnergy);
        }

        private void ubResetAll_Click(object sender, EventArgs e)
        {
            if (MessageBox2.ShowWarning(true) != DialogResult.Yes) return;
            if (MessageBox2.CheckPassword() != DialogResult.OK) return;
            // Four names in this order; the count of four is what DoResetMany checks to show
            // "All".
            var names = new[] { uslResetDemand.Text, uslResetPeakDemand.Text, uslResetMaxMin.Text, uslResetEnergy.Text };
            DoResetMany(names, ResetMeasuredAll);
        }

        private void UbSetSyncDemand_Click(object sender, EventArgs e)
        {
            if (MessageBox2.ShowWarning(true) != DialogResult.Yes) return;
            if (MessageBox2.CheckPassword() != DialogResult.OK) return;
            DoSyncMany(uslSetSyncDemand.Text, SyncDemand);
        }

        private void UbResetMeasurementEvent_Click(object sender, EventArgs e)
        {
            if (MessageBox2.ShowWarning(true) != DialogResult.Yes) return;
            if (MessageBox2.CheckPassword() != DialogResult.OK) return;
            // Event resets pass a category so that OnReporting fires; measured-data resets pass
            // none.
            DoResetMany(new[] { uslResetMeasurementEvent.Text }, ResetMeasurementEvent, SharedCategory.EventClearMeasurement);
        }

        private void UbResetSystemLog_Click(object sender, EventArgs e)
        {
            if (MessageBox2.ShowWarning(true) != DialogResult.Yes) return;
            if (MessageBox2.CheckPassword() != DialogResult.OK) return;
            DoResetMany(new[] { uslResetSystemLog.Text }, ResetSystemLog, SharedCategory.EventClearSystem);
        }
        #endregion

        #region Annotation
        private void PaintTimeout(UserTextBox utb, PaintEventArgs e)
        {
            // Paint can arrive after disposal or before the value is a ushort; any of these cases
            // draws nothing.
            if (utb == null || utb.IsDisposed) return;
            if (_watch == null) return;
            var x = _watch.TestTimeout;
            if (x == null || !(x.Parameter is ushort)) return;

            var tag = (ushort)x.Parameter;
            // Only the no-timeout value gets the remark; other values show just their text.
            if (tag != AnnotationRemark.NoTimeout.Value) return;
            var s = AnnotationRemark.NoTimeout.Remark;

            // The remark is drawn at 8 points in the box's own font family, top-left aligned in
            // the text rectangle, in the remark colour.
            var rect = UserTextBox.GetRectText(utb);
            using (var b = new SolidBrush(ViewMethods.CellRemarkColor))
            using (var sf = new StringFormat { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near })
            using (var f = new Font(utb.Font.FontFamily, 8))
            {
                e.Graphics.DrawString(s, f, b, rect, sf);
            }
        }
        #endregion
    }
}
