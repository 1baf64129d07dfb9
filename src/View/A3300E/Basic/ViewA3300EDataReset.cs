/*
 * Broadcasts a data reset followed by a reboot command to A3300E devices, then reports the result
 * in the bottom label. A click on the broadcast button goes through a warning prompt and a
 * password check, then calls DoResetManyForBroadcast. That method disables the button and passes
 * ResetUpdate to the broadcast handler, whose callback writes the status text and re-enables the
 * button. AssignMany only records the last address list.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3300E;
using LanvoNix.Util;
using LanvoNix.View.Handler;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace LanvoNix.View.A3300E.Basic
{
    [ToolboxItem(false)]
    public partial class ViewA3300EDataReset : UserControl, IPollableRtu
    {
        /// <summary>
        /// Counts the runs shown as "#n" in the status text, incremented in each broadcast
        /// callback.
        /// </summary>
        private int _count = 0;
        private object _syncObject = new object();
        private bool _isUserDisposable = false;
        protected List<string> _lastIPAddress = new List<string>();

        public ViewA3300EDataReset()
        {
            this.InitializeComponent();
        }

        public bool IsUserDisposable
        {
            get { return this._isUserDisposable; }
            set
            {
                // Also shows or hides the close button.
                this._isUserDisposable = value;
                this.ubClose.Visible = value;
            }
        }
        private const string Reset = "Reset";
        public bool AssignMany(string deviceAddress, List<string> addressList)
        {
            // Returns false when the list matches the stored one element by element in order;
            // otherwise stores a copy and returns true.
            if (addressList.SequenceEqual(this._lastIPAddress))
                return false;

            this._lastIPAddress = new List<string>(addressList);
            return true;
        }

        public void AssignMany(List<string> deviceAddresses)
        { }

        public void RefreshMany()
        { }

        public void ApplyMany(List<string> ipAddrApply = null)
        { }

        private void UbClose_Click(object sender, EventArgs e)
        {
            lock (_syncObject)
            {
                // Removal and disposal happen only when the parent is a Panel.
                var parent = this.Parent as Panel;
                if (parent == null)
                    return;
                parent.Controls.Remove(this);
                this.Dispose();
            }
        }

        private void UbRelease_Click(object sender, EventArgs e)
        {
            var btn = sender as Presentation.UserButton;
            if (btn == null)
                return;

            if (MessageBox2.ShowWarning(false) != DialogResult.Yes)
                return;

            if (UserAuthority.CheckPassword() != DialogResult.OK)
                return;

            this.DoResetManyForBroadcast(btn, ResetUpdate);

        }

        private void DoResetManyForBroadcast(Presentation.UserButton ub, OnSetDataRtu setLambda)
        {
            lock (_syncObject)
            {
                // Disables the button before the broadcast starts, so it stays disabled until the
                // callback runs.
                new Task(() => ub.Enabled = false).RunSynchronously();

                WatchableHandlerRtu.Create().ApplyByBroadcast(ResetUpdate,
                    (ts, result, isChanged) =>
                    {
                        // A third run finishing at 14:05:09 after 412.6 ms shows "Reset | #3 |
                        // 14:05:09 | 413 ms", since f0 rounds to whole milliseconds.
                        this.usBottom.Text
                            = string.Format("{0} | #{1} | {2:HH:mm:ss} | {3:f0} ms",
                                                Reset, ++this._count, DateTime.Now, ts.TotalMilliseconds);

                        ub.Enabled = true;
                        ub.Focus();
                    });
            }
        }


        private void ResetUpdate(ModbusRtuClient d)
        {
            // Each broadcast client must be an A3300EDevice, or this cast throws.
            var dc = (A3300EDevice)d;
            dc.ResetDataUpdate();
            dc.SetSystemCommandRebootA3300EN();
        }
    }
}
