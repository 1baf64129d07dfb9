/*
 * Edits the serial settings (device address, bit rate, parity, stop bits) of a set of A3300E
 * devices. The constructor fills the combo boxes from enums and binds each control's value and
 * back color to the matching entry of the shared _info object. AssignMany sets which device
 * addresses are targeted, and RefreshMany, CompareMany and ApplyMany pass that list and _info to
 * WatchableHandlerRtu together with OnGetLambda and OnSetLambda, which read or write one device.
 * Each operation disables its button and shows the spinner while holding _syncObject. Its
 * completion callback writes a status line with a running count, the time and the elapsed
 * milliseconds, then re-enables the button.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3300E;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3300E.Basic
{
    [ToolboxItem(false)]
    public partial class ViewA3300ESerialSetup : UserControl, IPollableRtu, IBackup<WatchA3300ESerialSetup, StuffA3300ESerialSetup>
    {
        #region 1. 필드 선언

        /// <summary>
        /// Running number of completed operations; each completion callback increments it and shows
        /// it in usBottom.
        /// </summary>
        private int _count = 0;
        /// <summary>
        /// Taken by ApplyMany, RefreshMany, CompareMany and ubClose_Click, so that starting an
        /// operation and removing the control do not overlap.
        /// </summary>
        private object _syncObject = new object();
        /// <summary>
        /// Target device addresses for refresh, compare and apply; replaced by either AssignMany
        /// overload.
        /// </summary>
        protected List<string> _lastDeviceAddress = new List<string>();        
        private bool _isUserDisposable = false;
        /// <summary>
        /// Instrument 별로 종속적인 Info
        /// </summary>
        private WatchA3300ESerialSetup _info = new WatchA3300ESerialSetup();
        #endregion

        #region 2. 속성
        /// <summary>
        /// The setter also shows or hides the close button, so only a control marked disposable can
        /// be closed by the user.
        /// </summary>
        public bool IsUserDisposable
        {
            set { _isUserDisposable = value; ubClose.Visible = value; }
            get { return _isUserDisposable; }
        }

        public WatchA3300ESerialSetup Info => _info;
        #endregion
        #region 3. 생성자
        public ViewA3300ESerialSetup()
        {
            InitializeComponent();

            comboBox2.InitializeEnums<BaudRate>(f => f.ToDisplayString());
            comboBox3.InitializeEnums<UserParity>(f => f.ToString());
            comboBox4.InitializeEnums<UserStopBits>(f => f.ToString());

            #region parameter
            // The address text goes through ProviderUshort with the bounds 0 and 247.
            userTextBox1.AddBindingWithEvents(f => f.Text, _info.DeviceAddr, i => i.Parameter, new ProviderUshort(0, 247), false, null, -1, true);
            comboBox2.AddBindingWithEvents(f => f.SelectedValue, _info.BaudRate, i => i.Parameter);
            comboBox3.AddBindingWithEvents(f => f.SelectedValue, _info.Parity, i => i.Parameter);
            comboBox4.AddBindingWithEvents(f => f.SelectedValue, _info.StopBits, i => i.Parameter);
            #endregion

            #region backColor
            userTextBox1.AddBindingWithEvents(f => f.BackColor, _info.DeviceAddr, i => i.BackColor);
            comboBox2.AddBindingWithEvents(f => f.BackColor, _info.BaudRate, i => i.BackColor);
            comboBox3.AddBindingWithEvents(f => f.BackColor, _info.Parity, i => i.BackColor);
            comboBox4.AddBindingWithEvents(f => f.BackColor, _info.StopBits, i => i.BackColor);
            // The caption labels follow the same back color as their fields, bound with useLink
            // set.
            userShape1.AddBindingWithEvents(f => f.BackColor, _info.DeviceAddr, i => i.BackColor, useLink: true);
            userShape2.AddBindingWithEvents(f => f.BackColor, _info.BaudRate, i => i.BackColor, useLink: true);
            userShape3.AddBindingWithEvents(f => f.BackColor, _info.Parity, i => i.BackColor, useLink: true);
            userShape4.AddBindingWithEvents(f => f.BackColor, _info.StopBits, i => i.BackColor, useLink: true);
            #endregion
        }
        #endregion

        #region 4. 메서드

        #region 4.1. public 메서드

        /// <summary>
        /// SequenceEqual compares in order. With current [1,2], [1,2] returns false and keeps the
        /// list, while [2,1] stores a copy and returns true.
        /// </summary>
        public bool AssignMany(string deviceAddress, List<string> deviceAddresses)
        {
            if (_lastDeviceAddress.SequenceEqual(deviceAddresses))
                return false;

            _lastDeviceAddress = new List<string>(deviceAddresses);
            return true;
        }

        /// <summary>
        /// Stores the caller's list itself, not a copy, so later changes the caller makes to it
        /// change the targets.
        /// </summary>
        public void AssignMany(List<string> deviceAddresses)
        {
            _lastDeviceAddress = deviceAddresses;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
            Action action = () =>
            {
                usApply.Enabled = false;
                userLoading.Visible = true;
            };

            lock (_syncObject)
            {
                // A null argument means apply to every current target.
                ipAddrApply = ipAddrApply ?? _lastDeviceAddress;
                // True when the apply covers only part of the targets. For example, targets
                // [1,2,3] with a retry of [2] leave [1,3] after Except, so the value is true; a
                // full apply gives false.
                var chgAddrLst = _lastDeviceAddress.Except(ipAddrApply).Count() > 0;

                // RunSynchronously runs the action on the calling thread, so the button is
                // disabled and the spinner shown before ApplyChanges starts.
                new Task(action).RunSynchronously();

                WatchableHandlerRtu.Create().ApplyChanges(ipAddrApply, _info,
                    OnGetLambda, OnSetLambda, chgAddrLst,
                (ts, result, isChanged) =>
                {
                    usBottom.Text = $"Apply | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                    usApply.Enabled = true;
                    userLoading.Visible = false;

                    if (!isChanged) return;

                    #region popup

                    // If any device failed, a popup offers a retry. Yes calls ApplyMany again with
                    // only the failed addresses, and any other answer re-reads every target so the
                    // view shows the devices' actual values.
                    if (result.Fail.Count > 0)
                    {
                        var popup = new FormPopupBox
                        {
                            Ctrl = new PanelRetryAlter { BatchResult = result },
                            StartPosition = FormStartPosition.CenterParent
                        };

                        if (popup.ShowDialog() == DialogResult.Yes)
                            ApplyMany(result.Fail);
                        else
                            WatchableHandlerRtu.Create().Refresh(_lastDeviceAddress, _info, OnGetLambda, null);
                    }
                    else
                    {
                        WatchableHandlerRtu.Create().Refresh(_lastDeviceAddress, _info, OnGetLambda, null);
                    }

                    #endregion
                }, WatchableDiffType.Changed);
            }
        }

        public void RefreshMany()
        {
            Action action = () =>
            {
                usReset.Enabled = false;
                userLoading.Visible = true;
            };

            lock (_syncObject)
            {
                new Task(action).RunSynchronously();

                WatchableHandlerRtu.Create().Refresh(_lastDeviceAddress, _info, OnGetLambda,
                    ts =>
                    {
                        // The control may have been closed and disposed while the refresh ran, so
                        // its controls are not touched then.
                        if (this.IsDisposed) return;

                        usBottom.Text = $"Refresh | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                        usReset.Enabled = true;
                        userLoading.Visible = false;
                    });
            }
        }

        public void CompareMany()
        {
            Action action = () =>
            {
                ubCompare.Enabled = false;
                userLoading.Visible = true;
            };

            lock (_syncObject)
            {
                new Task(action).RunSynchronously();

                WatchableHandlerRtu.Create().Compare(_lastDeviceAddress, _info, OnGetLambda,
                    ts =>
                    {
                        usBottom.Text = $"Compare | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                        ubCompare.Enabled = true;
                        userLoading.Visible = false;
                    }, usTop.Text);
            }
        }
        #endregion

        #region 4.2. private 메서드

        /// <summary>
        /// Throws if the client is not an A3300EDevice.
        /// </summary>
        private StuffA3300ESerialSetup OnGetLambda(ModbusRtuClient d)
        {
            var z1 = ((A3300EDevice)d);
            return z1.GetSerialSetup();
        }

        private void OnSetLambda(ModbusRtuClient d, StuffA3300ESerialSetup r)
        {
            var z1 = ((A3300EDevice)d);
            // UnlockSetup is called before every SetSerialSetup write to a device.
            z1.UnlockSetup();
            z1.SetSerialSetup(r);
        }
        #endregion
        #endregion

        #region 5. Event 핸들러

        #region 5.1. 버튼 이벤트 핸들러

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
            // Nothing is written unless the warning is answered Yes and the password check returns
            // OK.
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;
            if (UserAuthority.CheckPassword() != DialogResult.OK) return;

            ApplyMany();
        }

        private void ubClose_Click(object sender, EventArgs e)
        {
            lock (_syncObject)
            {
                // Only a control hosted directly in a Panel removes and disposes itself; otherwise
                // the click does nothing.
                if (Parent is Panel hl)
                {
                    hl.Controls.Remove(this);
                    Dispose();
                }
            }
        }

        #endregion
        #endregion
    }
}
