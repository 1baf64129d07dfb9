/*
 * A WinForms panel that edits measurement-control settings (demo mode, demo timeout and four
 * sync/reset flags) for the list of device addresses held in `_lastDeviceAddress`. `OnLoad` binds
 * each input to a parameter of the one watch object `_info`. Apply, Refresh and Compare hand that
 * address list, `_info` and the `GetLambda`/`SetLambda` delegates to `WatchableHandlerRtu`. Each
 * operation first disables its button and shows the spinner, and its completion callback writes a
 * numbered status line and undoes both. Starting any operation and closing the panel each take the
 * same `_syncObject` lock.
 */
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3300E;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace LanvoNix.View.A3300E.Basic {
    /// <summary>
    /// Multiple devices
    /// </summary>
    [ToolboxItem(false)]
    public partial class ViewA3300EMeasurementControl : UserControl, IPollableRtu {
        /// <summary>
        /// Setting this also shows or hides the close button, which the designer creates hidden.
        /// </summary>
        public bool IsUserDisposable {
            get {
                return _isUserDisposable;
            }
            set {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        private bool _isUserDisposable = false;
        /// <summary>
        /// One counter shared by the Apply, Refresh and Compare callbacks, so the `#n` in the
        /// status line counts all three together.
        /// </summary>
        private int _count = 0;
        private object _syncObject = new object();

        /// <summary>
        /// The only settings model, shared by every binding and every operation, so values read
        /// from devices appear in the bound controls.
        /// </summary>
        private WatchA3300EMeasurementControl _info = new WatchA3300EMeasurementControl();

        /// <summary>
        /// Always replaced by a fresh copy, so later changes to the caller's list do not reach it.
        /// </summary>
        protected List<string> _lastDeviceAddress = new List<string>();

        /// <summary>
        /// Constructors
        /// </summary>
        public ViewA3300EMeasurementControl() {
            InitializeComponent();
        }


        protected override void OnLoad(EventArgs e) {

            // The combo is filled with the enum values before binding, so the `SelectedValue`
            // binding has items to select.
            comboBox1.InitializeEnums<DemoModeA3300EType>(f => f.ToDisplayString(), null, null);
            comboBox1.AddBindingWithEvents(f => f.SelectedValue, _info.DemoMode, f => f.Parameter);
            // The timeout is bound through a `ProviderUshort` limited to 0–1440.
            userTextBoxSplit2.AddBindingWithEvents(f => f.Text, _info.DemoModeTimeout, f => f.Parameter, new ProviderUshort(0, 1440), false, null, -1, true);

            comboBox1.AddBindingWithEvents(f => f.BackColor, _info.DemoMode, f => f.BackColor);
            userTextBoxSplit2.AddBindingWithEvents(f => f.BackColor, _info.DemoModeTimeout, f => f.BackColor);
            userShape1.AddBindingWithEvents(f => f.BackColor, _info.DemoMode, f => f.BackColor, null, true);
            userShape2.AddBindingWithEvents(f => f.BackColor, _info.DemoModeTimeout, f => f.BackColor, null, true);

            // One provider instance is shared by all four checkbox bindings.
            var pb = new ProviderBoolean();
            checkBox1.AddBindingWithEvents(f => f.Checked, _info.SubDemandSyncCommand, f => f.Parameter, pb, true);
            checkBox2.AddBindingWithEvents(f => f.Checked, _info.DemandReset, f => f.Parameter, pb, true);
            checkBox3.AddBindingWithEvents(f => f.Checked, _info.MinMaxReset, f => f.Parameter, pb, true);
            checkBox4.AddBindingWithEvents(f => f.Checked, _info.EnergyReset, f => f.Parameter, pb, true);

            base.OnLoad(e);
        }

        /// <summary>
        /// Interfaces
        /// </summary>
        public bool AssignMany(string deviceAddress, List<string> deviceAddresses) {
            // Order counts: a stored [A,B] against a new [B,A] is not equal, so the list is
            // replaced and the method returns true.
            if (_lastDeviceAddress.SequenceEqual(deviceAddresses)) {
                return false;
            }
            else {
                _lastDeviceAddress = new List<string>(deviceAddresses);
                return true;
            }
        }

        /// <summary>
        /// Interfaces
        /// </summary>
        public void AssignMany(List<string> deviceAddresses) {
            _lastDeviceAddress = new List<string>(deviceAddresses);
        }

        /// <summary>
        /// Writes data to devices
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null) {
            Action preA = () => {
                usApply.Enabled = false;
                userLoading.Visible = true;
            };

            lock (_syncObject) {
                var addresses = ipAddrApply ?? _lastDeviceAddress;
                // True only when the target is a strict part of the stored list. Stored [A,B,C]
                // with a retry of [B] leaves [A,C], so the value is true. With a null argument
                // both lists are the same, so it is false.
                var isNeedStatusChange = _lastDeviceAddress.Except(addresses).Count() > 0; // to change enable

                // `RunSynchronously` runs `preA` on the calling thread, so the button is disabled
                // and the spinner shown before `ApplyChanges` begins.
                new Task(preA).RunSynchronously();
                WatchableHandlerRtu.Create().ApplyChanges(addresses, _info, GetLambda, SetLambda, isNeedStatusChange,
                (ts, result, isChanged) => {
                    // Stops the callback if the panel was closed while the apply was running.
                    if (IsDisposed) return;
                    usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                    usApply.Enabled = true;
                    userLoading.Visible = false;

                    // When nothing was applied, no retry prompt and no read-back follow.
                    if (!isChanged) return;
                    if (result.Fail.Count > 0) {
                        var fpb = new FormPopupBox() { Ctrl = new PanelRetryAlter() { BatchResult = result }, StartPosition = FormStartPosition.CenterParent };
                        if (fpb.ShowDialog() == DialogResult.Yes) {// retry
                            // Retries only the failed addresses, which makes `isNeedStatusChange`
                            // true in that call.
                            ApplyMany(result.Fail);
                        }
                        else {// refresh failed so just read only, not write
                            // Reads back every stored device with no completion callback, so this
                            // refresh does not update the status line.
                            WatchableHandlerRtu.Create().Refresh(_lastDeviceAddress, _info, GetLambda, null);
                        }
                    }
                    else {// refresh write success so just read only, not write
                        WatchableHandlerRtu.Create().Refresh(_lastDeviceAddress, _info, GetLambda, null);
                    }
                }, WatchableDiffType.ChangedAndDifferent);
            }
        }
        /// <summary>
        /// Gets data of a device
        /// </summary>
        public void RefreshMany() {
            Action preA = () => {
                usReset.Enabled = false;
                userLoading.Visible = true;
            };

            lock (_syncObject) {
                new Task(preA).RunSynchronously();
                WatchableHandlerRtu.Create().Refresh(_lastDeviceAddress, _info, GetLambda, (ts) => {
                    usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                    usReset.Enabled = true;
                    userLoading.Visible = false;
                });
            }
        }

        /// <summary>
        /// Compare data of batch device
        /// </summary>
        public void CompareMany() {
            Action preA = () => {
                ubCompare.Enabled = false;
                userLoading.Visible = true;
            };

            lock (_syncObject) {
                new Task(preA).RunSynchronously();
                // The title text is passed to the compare step as its last argument.
                WatchableHandlerRtu.Create().Compare(_lastDeviceAddress, _info, GetLambda, (ts) => {
                    usBottom.Text = string.Format("Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                    ubCompare.Enabled = true;
                    userLoading.Visible = false;
                }, usTop.Text);
            }
        }

        private StuffA3300EMeasurementControl GetLambda(ModbusRtuClient d) {
            // Wraps the client in a new `A3300EDevice` on each call.
            return new A3300EDevice(d).GetMeasurementControl();
        }
        private void SetLambda(ModbusRtuClient d, StuffA3300EMeasurementControl r) {
            // Unlocks control and then setup before the write. The cast requires the client passed
            // here to be an `A3300EDevice`.
            var a = (A3300EDevice)d;
            a.UnlockControl();
            a.UnlockSetup();
            a.SetMeasurementControl(r);
        }

        #region Events
        private void ubCompare_Click(object sender, EventArgs e) {
            CompareMany();
        }
        private void usReset_Click(object sender, EventArgs e) {
            RefreshMany();
        }
        private void usApply_Click(object sender, EventArgs e) {
            // Writing needs a Yes on the warning and an OK from the password check. Any other
            // answer returns without applying.
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;
            if (UserAuthority.CheckPassword() != DialogResult.OK) return;
            ApplyMany();
        }

        private void ubClose_Click(object sender, EventArgs e) {
            lock (_syncObject) {
                // Closes only when the parent is a `Panel`, and removes the panel from it before
                // disposing.
                var pnl = base.Parent as Panel;
                if (pnl == null) return;
                pnl.Controls.Remove(this);
                base.Dispose();
            }
        }
        #endregion
    }
}
