/*
 * Edits one PCB version value held in a WatchSystemSetup and writes it to, reads it from, or
 * compares it against a list of A3700 device addresses. The host sets the target list with
 * AssignMany. The buttons then run ApplyMany, RefreshMany or CompareMany, each passing GetLambda
 * (and SetLambda for Apply) to a WatchableHandler and writing a timed status line. All three share
 * _syncObject, the _count counter and _lastIPAddress.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using LanvoNix.Util;

namespace LanvoNix.View.A3700.Basic
{
    [ToolboxItem(false)]
    public partial class ViewSystemSetup : UserControl, IPollable, IBackup<WatchSystemSetup, StuffSystemSetup>
    {
        /// <summary>
        /// Run number shown in the status line, shared by Apply, Refresh and Compare and
        /// incremented once per finished callback.
        /// </summary>
        private int _count = 0;
        private object _syncObject = new object();
        /// <summary>
        /// Addresses the panel targets. AssignMany replaces it with a copy, so later changes to the
        /// caller's list do not reach it.
        /// </summary>
        protected List<String> _lastIPAddress = new List<string>();

        private WatchSystemSetup _info = new WatchSystemSetup();
        public WatchSystemSetup Info { get { return _info; } }

        private Boolean _isUserDisposable = false;
        public Boolean IsUserDisposable
        {
            get { return _isUserDisposable; }
            // Also shows or hides the close button, so a panel marked user-disposable gets a
            // visible way to remove itself.
            set { _isUserDisposable = value; ubClose.Visible = value; }
        }

        public ViewSystemSetup()
        {
            InitializeComponent();

            // The text is bound to the PCB version parameter through a ushort provider. The next
            // two bindings copy the parameter's BackColor onto the box and its label, so both show
            // the same state.
            BizBinding.AddBindingWithEvents(userTextBox1, f => f.Text, _info.PcbVersion, i => i.Parameter, new ProviderUshort(0, 15), false, null, -1, true);
            BizBinding.AddBindingWithEvents(userTextBox1, f => f.BackColor, _info.PcbVersion, i => i.BackColor, null, false, null, -1, false);
            BizBinding.AddBindingWithEvents(userShape1, f => f.BackColor, _info.PcbVersion, i => i.BackColor, null, true, null, -1, false);
        }

        public Boolean AssignMany(String singleAddress, List<String> addressList)
        {
            // Returns false when the list matches the last one item by item and in order, telling
            // the caller nothing changed. ["a","b"] after ["b","a"] counts as a change.
            // singleAddress is not used.
            if (addressList.SequenceEqual(_lastIPAddress)) return false;
            _lastIPAddress = new List<string>(addressList);
            return true;
        }

        public void ApplyMany(List<String> ipAddrApply = null)
        {
            lock (_syncObject)
            {
                // With no argument, the apply targets every current address. A retry passes only
                // the failed ones.
                List<String> ipAddrReset = ipAddrApply ?? _lastIPAddress;
                // True when some current address is left out of the target set. For example, with
                // last {A,B,C} and a retry of {B}, A and C are left out, so flush is true. With no
                // argument the sets match and flush is false.
                Boolean flush = _lastIPAddress.Except(ipAddrReset).Count() > 0;

                // RunSynchronously makes these control changes on the calling thread before the
                // apply begins.
                new System.Threading.Tasks.Task(() =>
                {
                    usApply.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandler.From(AccuraType.A3700, 0).ApplyChanges(ipAddrReset, _info, GetLambda, SetLambda, flush, (ts, result, isChanged) =>
                {
                    usBottom.Text = String.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                    usApply.Enabled = true;
                    userLoading.Visible = false;

                    // If nothing changed, no popup or refresh follows. On failures, Yes retries
                    // only the failed addresses through a recursive ApplyMany. Any other answer
                    // reloads every address from the devices.
                    if (!isChanged) return;
                    if (result.Fail.Count > 0)
                    {
                        FormPopupBox f = new FormPopupBox { Ctrl = new PanelRetryAlter { BatchResult = result }, StartPosition = FormStartPosition.CenterParent };
                        if ((f.ShowDialog() == DialogResult.Yes))
                        {
                            ApplyMany(result.Fail);
                        }
                        else
                        {
                            WatchableHandler.From(AccuraType.A3700, 0).Refresh(_lastIPAddress, _info, GetLambda, null, true);
                        }
                    }
                    else
                    {
                        WatchableHandler.From(AccuraType.A3700, 0).Refresh(_lastIPAddress, _info, GetLambda, null, true);
                    }
                },
                WatchableDiffType.Changed);
            }
        }

        public void RefreshMany()
        {
            lock (_syncObject)
            {
                new System.Threading.Tasks.Task(() =>
                {
                    usReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandler.From(AccuraType.A3700, 0).Refresh(_lastIPAddress, _info, GetLambda, (ts) =>
                {
                    usBottom.Text = String.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                    usReset.Enabled = true;
                    userLoading.Visible = false;
                }, true);
            }
        }

        public void CompareMany()
        {
            lock (_syncObject)
            {
                new System.Threading.Tasks.Task(() =>
                {
                    ubCompare.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandler.From(AccuraType.A3700, 0).Compare(_lastIPAddress, _info, GetLambda, (ts) =>
                {
                    usBottom.Text = String.Format("Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                    ubCompare.Enabled = true;
                    userLoading.Visible = false;
                }, usTop.Text);
            }
        }

        /// <summary>
        /// Reads the setup from one device. The cast requires every client passed in to be an
        /// A3700Device.
        /// </summary>
        private StuffSystemSetup GetLambda(ModbusTcpClient d)
        {
            A3700Device c = (A3700Device)d;
            return c.GetSystemSetup();
        }

        private void SetLambda(ModbusTcpClient d, StuffSystemSetup r)
        {
            A3700Device c = (A3700Device)d;
            // The PCB setup is unlocked before the write, and both steps run per device.
            c.UnlockPcbSetup();
            c.SetSystemSetup(r);
        }

        private void usApply_Click(object sender, EventArgs e)
        {
            // Apply needs a warning confirmation and then a password check. Refusing either one
            // cancels before any device traffic.
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;
            if (UserAuthority.CheckPassword() != DialogResult.OK) return;
            ApplyMany();
        }

        private void usReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        private void ubCompare_Click(object sender, EventArgs e)
        {
            CompareMany();
        }

        private void ubClose_Click(object sender, EventArgs e)
        {
            lock (_syncObject)
            {
                // The panel removes and disposes itself only when its parent is a Panel. Otherwise
                // the click does nothing.
                Panel w = this.Parent as Panel;
                if (w == null) return;
                w.Controls.Remove(this);
                this.Dispose();
            }
        }
    }
}
