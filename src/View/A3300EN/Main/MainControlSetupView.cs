/*
 * Turns this control into a panel that reads, edits, compares and writes one control-setup record
 * on a list of RTU devices at once, and also sends demand, peak and energy resets and a demand
 * sync command. Each action locks `_syncObject`, disables its own buttons and shows the spinner,
 * then passes the current address list and a per-device delegate to `WatchableHandlerRtu`. The
 * handler's completion callback restores the controls and writes a status line. Failed writes can
 * be retried on just the failed addresses. Edits made in the bound controls flow into `Watch`,
 * which `GetLambda` fills and `SetLambda` writes back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3300EN;
using LanvoNix.Modbus.A3300EN.Main;
using LanvoNix.Modbus.Shared;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Borderless;
using LanvoNix.View.Common;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3300EN.Main
{
    [ToolboxItem(false)]
    public partial class MainControlSetupView : UserControl, IPollableRtu, IView<StuffMainControlSetup, MainControlSetupWatch>, IReporter<SharedTypeA3300>
    {
        #region ::  D E C L A R E  ::

        /// <summary>
        /// Shared by the designer as the caption of all three reset buttons and by `DoResetMany` as
        /// the status and change-entry label.
        /// </summary>
        private const string Reset = "Reset";
        private const string Sync = "Sync.";

        private bool _isUserDisposable;
        /// <summary>
        /// Run counter shared by every operation; each completion callback pre-increments it, so
        /// the status line shows #1, #2 and so on across Apply, Refresh, Compare, Reset and Sync
        /// alike.
        /// </summary>
        private int _count = 0;
        /// <summary>
        /// Target devices for every operation; it is replaced by `AssignMany` and read when no
        /// explicit retry list is passed.
        /// </summary>
        private List<string> _addrList = new List<string>();

        /// <summary>
        /// Raised only from `DoResetMany`, and only when it is given a category.
        /// </summary>
        public event EventHandler<SharedChangedArgs<SharedTypeA3300>> OnReporting;

        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            set
            {
                // Showing the close button is tied to this flag, so a view that is not
                // user-disposable cannot be closed from its own title bar.
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        public DaldadexType Alias { get; set; }
        
        /// <summary>
        /// Starts with a default instance because `InitializeBinding` binds to its members during
        /// construction.
        /// </summary>
        public MainControlSetupWatch Watch { get; set; } = new MainControlSetupWatch();

        /// <summary>
        /// Held while each operation disables its controls and starts its handler call, and while
        /// the control is removed and disposed on close.
        /// </summary>
        private readonly object _syncObject = new object();

        #endregion

        #region ::  I N I T I A L I Z E  ::

        public MainControlSetupView()
        {
            InitializeComponent();
            // Must follow `InitializeComponent`, because the bindings attach to designer-created
            // controls.
            InitializeBinding();
        }

        private void InitializeBinding()
        {
            // Fills the mode list from the enum values, showing each value as text via `ToString`.
            cboTestMode.InitializeEnums<DemoModeA3300ENType>(f => f.ToString(), null,
                StringAlignment.Center, 0);

            // Ties the timeout text box to `Watch.DemoModeTimeout`: its text follows `Parameter`
            // and its back colour follows that item's `BackColor`. The label and group title go in
            // with it, and `ProviderUshort` supplies the value rules together with the NoTimeout
            // annotation.
            BizBinding.AddBindings<UserTextBox>(Watch.DemoModeTimeout,
                new List<ExpressionPair<UserTextBox>>()
                {
                    new ExpressionPair<UserTextBox>(
                        c => c.Text, i => i.Parameter, true, true),
                    new ExpressionPair<UserTextBox>(
                        c => c.BackColor, i => i.BackColor),
                },
                utbTestTimeout,
                uslTestTimeout,
                usTitleTest.Title,
                new ProviderUshort(00, 1440, 60) { Annotation = AnnotationRemark.NoTimeout.Desc });

            // Binds the combo's `SelectedValue` to `Watch.DemoMode.Parameter` in the same way,
            // using an enum provider for the mode type.
            BizBinding.AddBindings<ComboBox>(Watch.DemoMode,
                new List<ExpressionPair<ComboBox>>()
                {
                    new ExpressionPair<ComboBox>(
                        c => c.SelectedValue, i => i.Parameter, true, true),
                    new ExpressionPair<ComboBox>(
                        c => c.BackColor, i => i.BackColor)
                },
                cboTestMode,
                uslTestMode,
                usTitleTest.Title,
                new ProviderEnum<DemoModeA3300ENType>());
            
            // Lets the text box draw the no-timeout remark over itself.
            utbTestTimeout.PaintDescription = PaintTimeout;
        }

        /// <summary>
        /// Returns false and keeps the current list when the new one holds the same addresses in
        /// the same order. The same addresses in a different order count as a change. A copy is
        /// stored so later edits by the caller don't reach this view.
        /// </summary>
        public bool AssignMany(string deviceAddress, List<string> deviceAddresses)
        {
            var e = _addrList.SequenceEqual(deviceAddresses);
            if (e) return false;

            _addrList = new List<string>(deviceAddresses);
            return true;
        }
        
        /// <summary>
        /// Replaces the list without comparing it to the old one.
        /// </summary>
        public void AssignMany(List<string> deviceAddresses)
        {
            _addrList = new List<string>(deviceAddresses);
        }

        #endregion


        #region ::  A P I  ::

        public void ApplyMany(List<string> ipAddrApply = null)
        {
            var vm = Watch;
            // A null argument means all assigned devices; a retry passes only the addresses that
            // failed.
            var addresses = ipAddrApply ?? _addrList;
            // True when any assigned address is missing from this run. For example, with {A,B,C}
            // assigned and a retry on {B}, A and C are missing, so this is true.
            var anylost = _addrList.Except(addresses).Any();

            lock (_syncObject)
            {
                // `RunSynchronously` runs this on the calling thread before the handler call
                // starts. Apply, reset and sync are disabled together so that two writes cannot
                // overlap from this view.
                new Task(() =>
                {
                    usApply.Enabled = false;
                    usTitleReset.Enabled = false;
                    usTitleDemandSync.Enabled = false;

                    userLoading.Visible = true;
                })
                .RunSynchronously();

                // Writes only the items of `Watch` that differ, because
                // `WatchableDiffType.Changed` is passed. It uses `GetLambda` to read and
                // `SetLambda` to write.
                WatchableHandlerRtu.Create()
                .ApplyChanges(addresses, vm, GetLambda, SetLambda, anylost, (ts, result, isChanged) =>
                {
                    // Example status: "Apply | #3 | 14:05:09 | 812 ms"; the elapsed time is
                    // rounded to whole milliseconds.
                    usBottom.Text = $@"Apply | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                    usApply.Enabled = true;
                    usApply.Focus();

                    usTitleReset.Enabled = true;
                    usTitleDemandSync.Enabled = true;

                    userLoading.Visible = false;

                    // Controls are re-enabled before this check, so they are restored even when
                    // nothing was written.
                    if (!isChanged) return;

                    // When devices fail, the popup offers a retry. Yes re-enters `ApplyMany` with
                    // only `result.Fail`, and the view may loop until there are no failures or the
                    // user declines.
                    if (result.Fail.Count > 0)
                    {
                        var inner = new PanelRetryAlter { BatchResult = result };
                        var popup = new FormPopupBox { Ctrl = inner, StartPosition = FormStartPosition.CenterParent };

                        if (popup.ShowDialog() == DialogResult.Yes)
                        {
                            ApplyMany(result.Fail);
                        }
                        else
                        {
                            // On decline, as on full success, all assigned devices are read again
                            // so `Watch` shows what they actually hold.
                            WatchableHandlerRtu.Create()
                                .Refresh(_addrList, Watch, GetLambda);
                        }
                    }
                    else
                    {
                        WatchableHandlerRtu.Create()
                            .Refresh(_addrList, Watch, GetLambda);
                    }
                }, WatchableDiffType.Changed);
            }
        }

        /// <summary>
        /// Reads every assigned device into `Watch`; only the Refresh button is disabled while it
        /// runs.
        /// </summary>
        public void RefreshMany()
        {
            lock (_syncObject)
            {
                new Task(() =>
                {
                    usReset.Enabled = false;
                    userLoading.Visible = true;
                })
                .RunSynchronously();

                WatchableHandlerRtu.Create()
                    .Refresh(_addrList, Watch, GetLambda,
                    ts =>
                    {
                        usBottom.Text = $@"Refresh | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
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
                })
                .RunSynchronously();

                // `usTop.Text` is passed as the heading for the comparison result.
                WatchableHandlerRtu.Create()
                    .Compare(_addrList, Watch, GetLambda,
                    ts =>
                    {
                        usBottom.Text = $@"Compare | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                        ubCompare.Enabled = true;
                        userLoading.Visible = false;
                    },
                    usTop.Text);
            }
        }

        /// <summary>
        /// Shared by the three reset buttons; `setLambdas` picks the device command. The click
        /// handlers pass `default` for `cate`, which is null for this nullable type, so they never
        /// raise `OnReporting`.
        /// </summary>
        private void DoResetMany(string name, OnSetDataRtu setLambdas, SharedTypeA3300? cate = null, List<string> ipAddrApply = null)
        {
            var text = $@"{Reset} ― {name}";
            var addresses = ipAddrApply ?? _addrList;
            var anylost = _addrList.Except(addresses).Any();

            lock (_syncObject)
            {
                new Task(() =>
                {
                    usApply.Enabled = false;
                    usTitleReset.Enabled = false;
                    usTitleDemandSync.Enabled = false;

                    userLoading.Visible = true;
                })
                .RunSynchronously();

                // `Watch` is not diffed here: the change-list delegate always returns one entry
                // named after the reset. `WatchableDiffType.All` is passed, and the lost-device
                // flag is always true.
                WatchableHandlerRtu.Create()
                    .ApplyChanges(addresses,
                    (a, b, c) => new List<XChangesCore> 
                    {
                        new XChangesCore(null, text, null, Reset)
                    },
                    setLambdas, true, (ts, result, isChanged) =>
                    {
                        usBottom.Text = $@"{text} | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                        usApply.Enabled = true;
                        usTitleReset.Enabled = true;
                        usTitleDemandSync.Enabled = true;
                        userLoading.Visible = false;

                        if (!isChanged) return;

                        if (result.Fail.Count > 0)
                        {
                            var inner = new PanelRetryAlter { BatchResult = result };
                            var popup = new FormPopupBox { Ctrl = inner, StartPosition = FormStartPosition.CenterParent };

                            if (popup.ShowDialog() == DialogResult.Yes)
                            {
                                DoResetMany(name, setLambdas, cate, result.Fail);
                            }
                            else
                            {

                                // Reports only the devices that succeeded, so listeners can act on
                                // the reset category for those addresses.
                                if (cate.HasValue) OnReporting?.Invoke(this, new SharedChangedArgs<SharedTypeA3300>(cate.Value, result.Successful));
                            }
                        }
                        else
                        {
                            if (cate.HasValue) OnReporting?.Invoke(this, new SharedChangedArgs<SharedTypeA3300>(cate.Value, result.Successful));
                        }

                    }, WatchableDiffType.All);
            }
        }

        /// <summary>
        /// Works like `DoResetMany` for the demand sync command, but it passes the computed lost
        /// flag. After failures it offers only a retry and raises no event.
        /// </summary>
        private void DoSyncMany(string name, OnSetDataRtu setLambda, List<string> ipAddrApply = null)
        {
            var text = $@"{Sync} ― {name}";
            var addresses = ipAddrApply ?? _addrList;
            var anylost = _addrList.Except(addresses).Any();
                
            lock (_syncObject)
            {
                new Task(() =>
                {
                    usApply.Enabled = false;
                    usTitleReset.Enabled = false;
                    usTitleDemandSync.Enabled = false;

                    userLoading.Visible = true;
                })
                .RunSynchronously();

                WatchableHandlerRtu.Create()
                    .ApplyChanges(addresses,
                    (a, b, c) => new List<XChangesCore>
                    {
                        new XChangesCore(null, text, null, Sync)
                    },
                    setLambda, anylost, (ts, result, isChanged) =>
                    {
                        usBottom.Text = $@"{text} | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                        usApply.Enabled = true;
                        usTitleReset.Enabled = true;
                        usTitleDemandSync.Enabled = true;
                        userLoading.Visible = false;

                        if (!isChanged) return;

                        if (result.Fail.Count > 0)
                        {
                            var inner = new PanelRetryAlter { BatchResult = result };
                            var popup = new FormPopupBox { Ctrl = inner, StartPosition = FormStartPosition.CenterParent };

                            // Declining the retry leaves the failed devices as they are; unlike
                            // Apply, no refresh follows.
                            if (popup.ShowDialog() == DialogResult.Yes)
                            {
                                DoSyncMany(name, setLambda, result.Fail);
                            }
                        }
                    }, WatchableDiffType.All);
            }
        }

        #endregion

        #region ::  M O D B U S  ::

        /// <summary>
        /// Called once per device client by the handler; it wraps the client in a device object and
        /// reads the control-setup record.
        /// </summary>
        private StuffMainControlSetup GetLambda(ModbusRtuClient d)
        {
            var s = new A3300ENDevice(d);
            return s.GetContorlSetup();
        }

        /// <summary>
        /// Control and setup are unlocked in this order before the write; every reset and sync
        /// delegate below follows the same sequence.
        /// </summary>
        private void SetLambda(ModbusRtuClient d, StuffMainControlSetup r)
        {
            var s = new A3300ENDevice(d);
            s.UnlockControl();
            s.UnlockSetup();
            s.SetContorlSetup(r);
        }

        private void ResetDemand(ModbusRtuClient d)
        {
            var s = new A3300ENDevice(d);
            s.UnlockControl();
            s.UnlockSetup();
            s.ResetDemand();
        }

        private void ResetEnergy(ModbusRtuClient d)
        {
            var s = new A3300ENDevice(d);
            s.UnlockControl();
            s.UnlockSetup();
            s.ResetEnergy();
        }

        private void ResetPeak(ModbusRtuClient d)
        {
            var s = new A3300ENDevice(d);
            s.UnlockControl();
            s.UnlockSetup();
            s.ResetPeak();
        }

        private void SyncDemand(ModbusRtuClient d)
        {
            var s = new A3300ENDevice(d);
            s.UnlockControl();
            s.UnlockSetup();
            s.SetSyncDemand();
        }

        #endregion

        #region ::  E V E N T  ::

        private void PaintTimeout(UserTextBox utb, PaintEventArgs e)
        {
            if (utb == null || utb.IsDisposed) return;
            // Returns when `Watch`, the timeout item or its value is null, or when the value is
            // not a `ushort`.
            if (!(Watch?.DemoModeTimeout?.Parameter is ushort t)) return;
            // Draws only when the stored value equals the NoTimeout marker. Any other value shows
            // just the normal text.
            if (t != AnnotationRemark.NoTimeout.Value) return;

            var text = AnnotationRemark.NoTimeout.Remark;
            var rect = UserTextBox.GetRectText(utb);
            var color = Color.FromArgb(91, 155, 213);

            using (SolidBrush b = new SolidBrush(color))
            using (StringFormat f = new StringFormat { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near })
            using (Font l = new Font(utb.Font.FontFamily, 8))
            {
                // Uses an 8-point font in the text box's font family; the brush, format and font
                // are disposed after each paint.
                e.Graphics.DrawString(text, l, b, rect, f);
            }
        }

        private void UsApply_Click(object sender, EventArgs e)
        {
            // Apply passes false to the warning while reset and sync pass true. The password is
            // asked only after the warning is accepted.
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;
            if (MessageBox2.CheckPassword() != DialogResult.OK) return;
            ApplyMany();
        }

        private void UsReset_Click(object sender, EventArgs e) => RefreshMany();

        private void UbCompare_Click(object sender, EventArgs e) => CompareMany();

        private void UbClose_Click(object sender, EventArgs e)
        {
            // Closing does nothing unless the parent is a `Panel`, since that is the container the
            // control is removed from.
            if (!(this.Parent is Panel p)) return;

            lock (_syncObject)
            {
                p.Controls.Remove(this);
                base.Dispose();
            }
        }

        private void UbResetDemand_Click(object sender, EventArgs e)
        {
            if (MessageBox2.ShowWarning(true) != DialogResult.Yes) return;
            if (MessageBox2.CheckPassword() != DialogResult.OK) return;
            // The label text becomes the operation name, so the status line reads "Reset ―
            // Demand".
            DoResetMany(uslResetDemand.Text, ResetDemand, default);
        }

        private void UbResetMaxMin_Click(object sender, EventArgs e)
        {
            if (MessageBox2.ShowWarning(true) != DialogResult.Yes) return;
            if (MessageBox2.CheckPassword() != DialogResult.OK) return;
            DoResetMany(uslResetMaxMin.Text, ResetPeak, default);
        }

        private void UbResetEnergy_Click(object sender, EventArgs e)
        {
            if (MessageBox2.ShowWarning(true) != DialogResult.Yes) return;
            if (MessageBox2.CheckPassword() != DialogResult.OK) return;
            DoResetMany(uslResetEnergy.Text, ResetEnergy, default);
        }

        private void UbSetSyncDemand_Click(object sender, EventArgs e)
        {
            if (MessageBox2.ShowWarning(true) != DialogResult.Yes) return;
            if (MessageBox2.CheckPassword() != DialogResult.OK) return;
            DoSyncMany(uslSetSyncDemand.Text, SyncDemand);
        }

        #endregion

    }
}
