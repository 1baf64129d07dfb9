/*
 * Reads and writes system time settings (UTC, local time, timezone offset) on a list of A2700
 * devices reached through ModbusTcpClient. The text boxes are bound to a shared watch object, and
 * AssignMany sets which addresses the actions target. Apply, Synchronize, Refresh and Compare each
 * pass the address list, the watch and the GetLambda/SetLambda callbacks to WatchableHandler. Each
 * one first disables its button and shows the spinner, then restores them in the completion
 * callback and writes a numbered status line. After a changing Apply or Synchronize with failures,
 * a popup offers to retry only the failed addresses.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700;
using LanvoNix.Modbus.A2700.Main;
using LanvoNix.Modbus.Shared;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace LanvoNix.View.A2700.Main.SetupAlter
{
    [ToolboxItem(false)]
    public partial class MainSystemTimeSetupView : UserControl, IPollable, IReporter<SharedTypeA2700>
    {
        #region Property

        public AccuraType Alias { get; set; }

        bool _isUserDisposable;
        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        /// <summary>
        /// Raised only from ApplyMany, carrying the successful addresses tagged MainTimeSetup;
        /// SynchronizeMany never raises it.
        /// </summary>
        public event EventHandler<SharedChangedArgs<SharedTypeA2700>> OnReporting;

        #endregion
        #region Fields

        readonly MainSystemTimeSetupWatch _watch;
        readonly object _syncObject = new object();
        readonly ProviderDateTime _convUtc  = new ProviderDateTime("yyyy-MM-dd HH:mm:ss");
        readonly ProviderDateTimeUtc _convLocal = new ProviderDateTimeUtc("yyyy-MM-dd HH:mm:ss");

        /// <summary>
        /// A single counter shared by all four actions, so the number in the status line rises
        /// across actions, not per action.
        /// </summary>
        int _count;
        /// <summary>
        /// Replaced, never modified in place, by AssignMany; every action reads it as the default
        /// target list.
        /// </summary>
        List<string> _ipList;

        #endregion
        #region Common

        public MainSystemTimeSetupView()
        {
            _watch = new MainSystemTimeSetupWatch();
            _ipList = new List<string>();

            // Must run before InitializeBinding, because the bindings reference these controls and
            // read usTitleVoltage.Text.
            InitializeComponent();
            InitializeBinding();
        }

        void InitializeBinding()
        {
            BizBinding.AddBindings(_watch.SystemUtc, _Constants.ExprUtb, utbSystemUtc, uslSystemUtc, usTitleVoltage.Text, _convUtc);
            BizBinding.AddBindings(_watch.SystemTimeLocal, _Constants.ExprUtb, utbSystemLocal, uslSystemLocal, usTitleVoltage.Text, _convLocal);
            // The offset is in minutes; the bounds evaluate to -720 and 840, and the third
            // argument to 540.
            BizBinding.AddBindings(_watch.TimezoneOffset, _Constants.ExprUtb, utbTimezoneOffset, uslTimezoneOffset, usTitleVoltage.Text, new ProviderShort((-12 * 60), (+14 * 60), +9 * 60));
        }

        #endregion
        #region Actions

        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            // The comparison is order-sensitive, so [A, B] against [B, A] counts as a change and
            // replaces the list.
            var eq = _ipList.SequenceEqual(addressList);
            if (eq) return false;

            // Copied so that later edits to the caller's list do not alter the target list.
            _ipList = new List<string>(addressList);
            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
            var watch = _watch;
            var temp = ipAddrApply ?? _ipList;
            // True only when some assigned address is missing from the target, as on a retry:
            // assigned [A, B, C] with retry [B] gives true, while a normal call gives false.
            var diff = _ipList.Except(temp).Any();

            lock (_syncObject)
            {
                // RunSynchronously runs these UI updates on the calling thread before the apply
                // begins.
                new Task(() =>
                {
                    ubApply.Enabled = false;
                    userLoading.Visible = true;

                }).RunSynchronously();

                WatchableHandler
                    .From(AccuraType.A2700, 0)
                    .ApplyChanges(temp, watch, GetLambda, SetLambda, diff, (ts, result, isChanged) =>
                {
                    usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                    ubApply.Enabled = true;
                    ubApply.Focus();
                    userLoading.Visible = false;

                    // When nothing changed, the UI is restored but there is no popup, refresh or
                    // report.
                    if (!isChanged) return;

                    if (result.Fail.Count > 0)
                    {
                        var frm = new FormPopupBox { Ctrl = new PanelRetryAlter { BatchResult = result }, StartPosition = FormStartPosition.CenterParent };
                        var res = frm.ShowDialog();
                        if (res == DialogResult.Yes)
                        {
                            // The retry targets only the failed addresses, and its own callback
                            // restores the UI again; return skips the refresh and report for this
                            // round.
                            ApplyMany(result.Fail);
                            return;
                        }
                        else
                        {
                            // Declining the retry still refreshes the whole target list and
                            // reports the addresses that succeeded.
                            WatchableHandler.From(AccuraType.A2700, 0).Refresh(temp, watch, GetLambda, null, true);
                            OnReporting?.Invoke(this, new SharedChangedArgs<SharedTypeA2700>(SharedTypeA2700.MainTimeSetup, result.Successful));
                        }
                    }
                    else
                    {
                        WatchableHandler.From(AccuraType.A2700, 0).Refresh(temp, watch, GetLambda, null, true);
                        OnReporting?.Invoke(this, new SharedChangedArgs<SharedTypeA2700>(SharedTypeA2700.MainTimeSetup, result.Successful));
                    }
                }, WatchableDiffType.Changed);
            }
        }

        /// <summary>
        /// Writes no watch values: the change list holds one entry built from the label and button
        /// texts, and setLambda is invoked for each client.
        /// </summary>
        void SynchronizeMany(Action<ModbusTcpClient> setLambda, List<string> ipAddrApply = null)
        {
            // Read before the work starts; used for the change entry and as the prefix of the
            // status line.
            var vName = uslUtcSync.Text;
            var vAction = ubUtcSync.Text;

            var watch = _watch;
            var temp = ipAddrApply ?? _ipList;
            var diff = _ipList.Except(temp).Any();

            lock (_syncObject)
            {
                new Task(() =>
                {
                    ubUtcSync.Enabled = false;
                    // Disables the whole synchronization group, not only the button, until the
                    // callback re-enables it.
                    usTitleDemo.Enabled = false;
                    userLoading.Visible = true;

                }).RunSynchronously();

                WatchableHandler
                    .From(AccuraType.A2700, 0)
                    .ApplyChanges(temp, (a, b) => new List<XChangesCore>{ new XChangesCore(null, vName, null, vAction) }, (a) => setLambda(a), diff, (ts, result, isChanged) =>
                    {
                        usBottom.Text = string.Format("{0} | #{1} | {2:HH:mm:ss} | {3:f0} ms", vAction, ++_count, DateTime.Now, ts.TotalMilliseconds);
                        usTitleDemo.Enabled = true;
                        ubUtcSync.Enabled = true;
                        ubUtcSync.Focus();
                        userLoading.Visible = false;

                        if (!isChanged) return;

                        if (result.Fail.Count > 0)
                        {
                            var frm = new FormPopupBox { Ctrl = new PanelRetryAlter { BatchResult = result }, StartPosition = FormStartPosition.CenterParent };
                            var res = frm.ShowDialog();
                            if (res == DialogResult.Yes)
                            {
                                // Passes the same setLambda, so a retry repeats the same device
                                // action on the failed addresses only.
                                SynchronizeMany(setLambda, result.Fail);
                                return;
                            }
                            else
                            {
                                // Unlike ApplyMany, neither branch raises OnReporting after
                                // synchronizing.
                                WatchableHandler.From(AccuraType.A2700, 0).Refresh(temp, watch, GetLambda, null, true);
                            }
                        }
                        else
                        {
                            WatchableHandler.From(AccuraType.A2700, 0).Refresh(temp, watch, GetLambda, null, true);
                        }
                    });
            }
        }

        /// <summary>
        /// Always refreshes the full assigned list; there is no subset form.
        /// </summary>
        public void RefreshMany()
        {
            lock (_syncObject)
            {
                new Task(() =>
                {
                    ubReset.Enabled = false;
                    // Focus moves to Apply while Reset is disabled, and returns to Reset in the
                    // callback.
                    ubApply.Focus();
                    userLoading.Visible = true;

                }).RunSynchronously();

                WatchableHandler
                    .From(AccuraType.A2700, 0)
                    .Refresh(_ipList, _watch, GetLambda, (ts) =>
                    {
                        usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                        ubReset.Enabled = true;
                        ubReset.Focus();
                        userLoading.Visible = false;

                    }, true);
            }
        }

        /// <summary>
        /// usTop.Text is passed to the compare along with the full assigned list.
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

                WatchableHandler
                    .From(AccuraType.A2700, 0)
                    .Compare(_ipList, _watch, GetLambda, (ts) =>
                    {
                        usBottom.Text = string.Format("Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                        ubCompare.Enabled = true;
                        ubCompare.Focus();
                        userLoading.Visible = false;

                    }, usTop.Text);
            }
        }

        StuffMainSystemTimeSetup GetLambda(ModbusTcpClient d)
        {
            // The client must be an A2700Main; any other client type makes this cast throw
            // InvalidCastException.
            var sw = (A2700Main)d;
            return sw.GetMainSystemTimeSetup();
        }

        void SetLambda(ModbusTcpClient d, StuffMainSystemTimeSetup r)
        {
            var sw = (A2700Main)d;
            // Both unlock calls run before the write, in this order, and SetLambdaUtc repeats the
            // same sequence.
            sw.UnlockControl();
            sw.UnlockSetup();
            sw.SetMainSystemTimeSetup(r);
        }

        void SetLambdaUtc(ModbusTcpClient d)
        {
            var sw = (A2700Main)d;
            sw.UnlockControl();
            sw.UnlockSetup();
            sw.SetMainSystemTimeSetupWithUtc();       
        }

        #endregion
        #region Event handler

        void UbApply_Click(object sender, EventArgs e)
        {
            // The warning is shown with false here and with true for synchronization; the password
            // check comes only after Yes.
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;
            if (MessageBox2.CheckPassword() != DialogResult.OK) return;

            ApplyMany();
        }

        void UbUtcSync_Click(object sender, EventArgs e)
        {
            if (MessageBox2.ShowWarning(true) != DialogResult.Yes) return;
            if (MessageBox2.CheckPassword() != DialogResult.OK) return;

            SynchronizeMany(SetLambdaUtc);
        }

        void UbReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        void UbCompare_Click(object sender, EventArgs e)
        {
            CompareMany();
        }

        void UbClose_Click(object sender, EventArgs e)
        {
            // The close action works only when the view is hosted directly in a Panel; otherwise
            // it does nothing.
            var parent = Parent as Panel;
            if (parent == null) return;

            lock (_syncObject)
            {
                // The view is removed from its parent before being disposed, under the same lock
                // the actions use.
                parent.Controls.Remove(this);
                this.Dispose();
            }
        }

        #endregion
    }
}
