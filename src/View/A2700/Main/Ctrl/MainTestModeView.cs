/*
 * Edits a demo or test mode and an exit timeout on A2700 units at a list of IP addresses. OnLoad
 * binds the combo box, timeout text box and their labels to the fields of a MainTestModeWatch.
 * AssignMany stores the target addresses, and the Apply, Refresh and Compare buttons pass those
 * addresses, the watch object and GetLambda or SetLambda to WatchableHandler. Each operation takes
 * _syncObject, disables its button and shows the spinner. Its completion callback re-enables the
 * button, hides the spinner and writes a status line with a running count and the elapsed
 * milliseconds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700;
using LanvoNix.Modbus.A2700.Main;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2700.Main.Ctrl
{
    [ToolboxItem(false)]
    public partial class MainTestModeView : UserControl, IPollable
    {
        private bool _isUserDisposable;

        /// <summary>
        /// When set to true, the close button is shown, which lets the user remove and dispose this
        /// control.
        /// </summary>
        public bool IsUserDisposable
        {
            get => _isUserDisposable;
            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        //============================================================================
        // POLLABLE
        private List<string> _lastIPAddress = new List<string>();
        /// <summary>
        /// Taken by ApplyMany, RefreshMany, CompareMany and UbClose_Click, so that closing and the
        /// device operations do not interleave.
        /// </summary>
        private readonly object _syncObject = new object();
        /// <summary>
        /// Shared by all three operations and pre-incremented in each callback, so the first status
        /// line reads #1.
        /// </summary>
        private int _count;
        /// <summary>
        /// Passed to every WatchableHandler call; the controls are bound to its ExitTimeout and
        /// DemoMode members.
        /// </summary>
        private readonly MainTestModeWatch _info = new MainTestModeWatch();

        //============================================================================
        // CONSTRUCTOR
        public MainTestModeView()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            // The combo box items are the MainDemoMode values, and each item shows the text from
            // ToDisplayString.
            cboTestMode.InitializeEnums<MainDemoMode>(f => f.ToDisplayString());
            // Text edits are converted through ProviderUshort, which is given the bounds 1 and
            // 10000.
            utbTimeout.AddBindingsAlter(_info.ExitTimeout, c => c.Text, i => i.Parameter, new ProviderUshort(1, 10000));
            utbTimeout.AddBindingsAlter(_info.ExitTimeout, c => c.BackColor, i => i.BackColor, useTooltip: false);
            // The label takes its BackColor from the same field as the text box beside it, so both
            // change colour together.
            usTimeout.AddBindingsAlter(_info.ExitTimeout, c => c.BackColor, i => i.BackColor, null, true, useTooltip: false);
            cboTestMode.AddBindingsAlter(_info.DemoMode, c => c.SelectedValue, i => i.Parameter, useTooltip: false);
            cboTestMode.AddBindingsAlter(_info.DemoMode, c => c.BackColor, i => i.BackColor, useTooltip: false);
            usTestMode.AddBindingsAlter(_info.DemoMode, c => c.BackColor, i => i.BackColor, null, true, useTooltip: false);

            base.OnLoad(e);
        }

        /// <summary>
        /// Copies the list, so later changes to the caller's list do not alter the stored targets.
        /// </summary>
        public void AssignMany(List<string> ipAddresses)
        {
            _lastIPAddress = new List<string>(ipAddresses);
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
            lock (_syncObject)
            {
                // A null argument applies to every stored address. A retry passes a subset, for
                // example stored [A, B, C] with retry [B]: Except leaves A and C, so
                // isFromOverwrite is true.
                var myIPAddress = ipAddrApply ?? _lastIPAddress;
                var isFromOverwrite = _lastIPAddress.Except(myIPAddress).Any();

                // RunSynchronously runs this body on the calling thread before ApplyChanges
                // starts, so the button is disabled first.
                new System.Threading.Tasks.Task(() =>
                {
                    usApply.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandler
                    .From(DaldadexType.A2700, 0)
                    .ApplyChanges
                    (
                        myIPAddress,
                        _info,
                        GetLambda,
                        SetLambda,
                        isFromOverwrite,

                        (ts, result, isChanged) =>
                        {
                            usBottom.Text = $"Apply | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                            usApply.Enabled = true;
                            usApply.Focus();
                            userLoading.Visible = false;

                            // The button and spinner are restored before this check, so they
                            // recover even when nothing changed.
                            if (!isChanged)
                                return;

                            if (result.Fail.Count > 0)
                            {
                                // The popup shows the batch result. Yes re-runs ApplyMany with
                                // only the failed addresses; any other answer waits 200 ms and
                                // then force-refreshes every stored address.
                                var fpb = new FormPopupBox { Ctrl = new PanelRetryAlter { BatchResult = result }, StartPosition = FormStartPosition.CenterParent };
                                if (fpb.ShowDialog() == DialogResult.Yes)
                                    ApplyMany(result.Fail);

                                else
                                {
                                    System.Threading.Thread.Sleep(200);
                                    WatchableHandler
                                        .From(DaldadexType.A2700, 0)
                                        .Refresh(_lastIPAddress, _info, GetLambda, forceRefresh: true);
                                }
                            }
                            else
                            {
                                // Once all addresses succeed, waits 200 ms and then re-reads every
                                // stored address with a forced refresh.
                                System.Threading.Thread.Sleep(200);
                                WatchableHandler
                                    .From(DaldadexType.A2700, 0)
                                    .Refresh(_lastIPAddress, _info, GetLambda, forceRefresh: true);
                            }
                        },

                        WatchableDiffType.Changed
                    );
            }
        }

        /// <summary>
        /// Re-reads every stored address with forceRefresh set, and restores the Refresh button in
        /// the callback.
        /// </summary>
        public void RefreshMany()
        {
            lock (_syncObject)
            {
                new System.Threading.Tasks.Task(() =>
                {
                    usReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandler
                    .From(DaldadexType.A2700, 0)
                    .Refresh
                    (
                        _lastIPAddress,
                        _info,
                        GetLambda,
                        ts =>
                        {
                            usBottom.Text = $"Refresh | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                            usReset.Enabled = true;
                            usReset.Focus();
                            userLoading.Visible = false;
                        },
                        forceRefresh: true
                    );
            }
        }

        /// <summary>
        /// Compares values across the stored addresses, passing the title text usTop.Text as the
        /// last argument.
        /// </summary>
        public void CompareMany()
        {
            lock (_syncObject)
            {
                new System.Threading.Tasks.Task(() =>
                {
                    ubCompare.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandler
                    .From(DaldadexType.A2700, 0)
                    .Compare
                    (
                        _lastIPAddress,
                        _info,
                        GetLambda,
                        ts =>
                        {
                            usBottom.Text = $"Compare | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                            ubCompare.Enabled = true;
                            ubCompare.Focus();
                            userLoading.Visible = false;
                        },
                        usTop.Text
                    );
            }
        }

        /// <summary>
        /// Returns false and keeps the stored list when addressList matches it element by element
        /// in the same order; otherwise stores a copy and returns true.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (addressList.SequenceEqual(_lastIPAddress))
                return false;

            _lastIPAddress = new List<string>(addressList);
            return true;
        }

        //============================================================================
        // ACTIONS
        private StuffMainDemoMode GetLambda(ModbusTcpClient d)
        {
            // Wraps the client in a new A2700Main and unlocks both control and setup before the
            // read.
            var y = new A2700Main(d);
            y.UnlockControl();
            y.UnlockSetup();
            return y.GetMainDemoMode();
        }

        private void SetLambda(ModbusTcpClient d, StuffMainDemoMode r)
        {
            // Casts the client to A2700Main instead of wrapping it as GetLambda does, then unlocks
            // control and setup before writing.
            var y = (A2700Main)d;
            y.UnlockControl();
            y.UnlockSetup();
            y.SetMainDemoMode(r);
        }

        //============================================================================
        // EVENTS
        private void UsApply_Click(object sender, EventArgs e)
        {
            // An apply runs only after the warning is answered Yes and the password check returns
            // OK.
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes)
                return;

            if (MessageBox2.CheckPassword() != DialogResult.OK)
                return;

            ApplyMany();
        }

        private void UsReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        private void UbCompare_Click(object sender, EventArgs e)
        {
            CompareMany();
        }

        private void UbClose_Click(object sender, EventArgs e)
        {
            // Closes only when the parent is a Panel; in any other container the click does
            // nothing.
            if (!(Parent is Panel pnl))
                return;

            lock (_syncObject)
            {
                // The control is removed from the panel before it is disposed, and both steps
                // happen while the lock is held.
                pnl.Controls.Remove(this);
                Dispose();
            }
        }

        //============================================================================
        // DISPOSABLE
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }
    }
}
