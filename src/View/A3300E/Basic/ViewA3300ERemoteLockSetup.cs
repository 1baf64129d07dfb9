/*
 * A WinForms user control that shows the control lock and setup lock of A3300E devices as two
 * combo boxes bound to one shared watch object, and reads, writes or compares them across a list
 * of device addresses. AssignMany sets the target list. RefreshMany, ApplyMany and CompareMany
 * each pass that list, _info and GetLambda (plus SetLambda for apply) to WatchableHandlerRtu. Each
 * then re-enables its button and hides the spinner in a completion callback. All three take
 * _syncObject, which ubClose_Click also takes before it removes and disposes the control.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Threading.Tasks;

using LanvoNix.Util;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;

using LanvoNix.Modbus;
using LanvoNix.Modbus.A3300E;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3300E.Basic
{
    [ToolboxItem(false)]
    public partial class ViewA3300ERemoteLockSetup :
        UserControl, IPollableRtu, IBackup<WatchA3300ERemoteLockSetup, StuffA3300ERemoteLockSetup>
    {
        /// <summary>
        /// Shown in the status line and incremented in every completion callback, so it numbers
        /// finished operations of all three kinds together.
        /// </summary>
        int _count = 0;
        object _syncObject = new object();

        /// <summary>
        /// Target addresses for every operation; ApplyMany falls back to it when given no list and
        /// compares it with its argument to decide isForce.
        /// </summary>
        protected List<String> _lastDeviceAddress = new List<String>();

        bool _isUserDisposable = false;
        WatchA3300ERemoteLockSetup _info = new WatchA3300ERemoteLockSetup();

        #region Properties

        /// <summary>
        /// Setting it also shows or hides the close button, the only way the control removes
        /// itself.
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

        public WatchA3300ERemoteLockSetup Info
        {
            get { return _info; }
        }

        #endregion

        #region Constructor

        public ViewA3300ERemoteLockSetup()
        {
            InitializeComponent();

            // Both combos list the LockType values by display string, so SelectedValue is a
            // LockType.
            comboBox1.InitializeEnums<LockType>(f => f.ToDisplayString());
            comboBox2.InitializeEnums<LockType>(f => f.ToDisplayString());

            // Each combo's selection is bound to the Parameter of the matching _info item. Combo
            // and label back colors follow that item's BackColor, so values the handler writes
            // into _info show up in the controls.
            BizBinding.AddBindingWithEvents(comboBox1, f => f.SelectedValue, _info.ControlLock, i => i.Parameter);
            BizBinding.AddBindingWithEvents(comboBox2, f => f.SelectedValue, _info.SetupLock, i => i.Parameter);

            BizBinding.AddBindingWithEvents(comboBox1, f => f.BackColor, _info.ControlLock, i => i.BackColor);
            BizBinding.AddBindingWithEvents(comboBox2, f => f.BackColor, _info.SetupLock, i => i.BackColor);

            BizBinding.AddBindingWithEvents(userShape1, f => f.BackColor, _info.ControlLock, i => i.BackColor, null, true);
            BizBinding.AddBindingWithEvents(userShape2, f => f.BackColor, _info.SetupLock, i => i.BackColor, null, true);
        }

        #endregion

        /// <returns>True로 반환시 변경된것이며을때 Apply를 호출해줘야함.</returns>
        public bool AssignMany(String deviceAddress, List<String> deviceAddresses)
        {
            // Order matters: the same addresses in another order count as a change. deviceAddress
            // is not used.
            if (_lastDeviceAddress.SequenceEqual(deviceAddresses))
                return false;

            // Stores a copy, so later edits to the caller's list do not alter the target.
            _lastDeviceAddress = new List<String>(deviceAddresses);

            return true;
        }

        public void AssignMany(List<String> deviceAddresses)
        {
            // Stores the caller's list itself, with no change check.
            _lastDeviceAddress = deviceAddresses;
        }

        public void ApplyMany(List<String> ipAddrApply = null)
        {
            Action lambda = () =>
            {
                usApply.Enabled = false;
                userLoading.Visible = true;
            };

            lock (_syncObject)
            {
                if (ipAddrApply == null)
                    ipAddrApply = _lastDeviceAddress;

                // True when some stored address is absent from ipAddrApply. For example, stored
                // {A,B,C} with retry list {B} leaves two, so true; with the default list the
                // result is false.
                bool isForce = _lastDeviceAddress.Except(ipAddrApply).Count() > 0;

                // Runs on the calling thread, so Apply is disabled and the spinner shown before
                // the handler starts.
                new Task(lambda).RunSynchronously();

                WatchableHandlerRtu.Create().ApplyChanges<StuffA3300ERemoteLockSetup>(
                ipAddrApply, _info, GetLambda, SetLambda, isForce, (ts, result, isChanged) =>
                    {
                        // Button and spinner are restored before the isChanged check, so they
                        // recover even when nothing was written.
                        usBottom.Text = String.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", (++_count), DateTime.Now, ts.TotalMilliseconds);

                        usApply.Enabled = true;
                        userLoading.Visible = false;

                        if (isChanged == false)
                            return;

                        if (result.Fail.Count > 0)
                        {
                            // A Yes answer re-enters ApplyMany with only the failed addresses. Any
                            // other answer reloads _info from all stored addresses.
                            var box = new FormPopupBox() { Ctrl = new PanelRetryAlter() { BatchResult = result }, StartPosition = FormStartPosition.CenterParent };

                            if (box.ShowDialog() == DialogResult.Yes)
                            {
                                ApplyMany(result.Fail);
                            }
                            else
                            {
                                WatchableHandlerRtu.Create().Refresh(
                                _lastDeviceAddress, _info, GetLambda);
                            }
                        }
                        else
                        {
                            //  이전 상태로 복원. Description 등 복원용.
                            WatchableHandlerRtu.Create().Refresh(
                            _lastDeviceAddress, _info, GetLambda);
                        }
                    }, WatchableDiffType.Changed);
            }
        }

        public void RefreshMany()
        {
            Action lambda = () =>
            {
                usReset.Enabled = false;
                userLoading.Visible = true;
            };

            lock (_syncObject)
            {
                new Task(lambda).RunSynchronously();

                WatchableHandlerRtu.Create().Refresh(
                    _lastDeviceAddress, _info, GetLambda, ts =>
                    {
                        // Skips UI updates if the control was closed before the refresh finished.
                        if (IsDisposed) return;

                        usBottom.Text = String.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", (++_count), DateTime.Now, ts.TotalMilliseconds);

                        usReset.Enabled = true;
                        userLoading.Visible = false;
                    });
            }
        }

        public void CompareMany()
        {
            Action lambda = () =>
            {
                ubCompare.Enabled = false;
                userLoading.Visible = true;
            };

            lock (_syncObject)
            {

                new Task(lambda).RunSynchronously();

                WatchableHandlerRtu.Create().Compare(_lastDeviceAddress, _info, GetLambda, ts =>
                {
                    usBottom.Text = String.Format("Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms", (++_count), DateTime.Now, ts.TotalMilliseconds);

                    ubCompare.Enabled = true;
                    userLoading.Visible = false;
                }, usTop.Text);
            }
        }

        StuffA3300ERemoteLockSetup GetLambda(ModbusRtuClient d)
        {
            // Any client that is not an A3300EDevice throws InvalidCastException here.
            var device = (A3300EDevice)d;

            return device.GetRemoteLockSetup();
        }

        void SetLambda(ModbusRtuClient d, StuffA3300ERemoteLockSetup r)
        {
            var device = (A3300EDevice)d;

            // Only Unlock unlocks; every other LockType value locks. The control lock is written
            // before the setup lock.
            if (r.ControlLock == LockType.Unlock)
                device.UnlockControl();
            else
                device.LockControl();

            if (r.SetupLock == LockType.Unlock)
                device.UnlockSetup();
            else
                device.LockSetup();
        }

        private void ubCompare_Click(object sender, EventArgs e)
        {
            CompareMany();
        }

        private void usReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        private void usApply_Click(object sender, EventArgs e)
        {
            // Writes happen only after the warning gets Yes and the password check returns OK.
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes)
                return;

            if (UserAuthority.CheckPassword() != DialogResult.OK)
                return;

            ApplyMany();
        }

        private void ubClose_Click(object sender, EventArgs e)
        {
            lock (_syncObject)
            {
                // Holding the operations' lock means removal cannot overlap the start of an apply,
                // refresh or compare. The control stays in place if its parent is not a Panel.
                var parent = Parent as Panel;
                if (parent == null)
                    return;

                parent.Controls.Remove(this);
                this.Dispose();
            }
        }
    }
}
