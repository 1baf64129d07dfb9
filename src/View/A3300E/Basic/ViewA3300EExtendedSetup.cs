/*
 * A WinForms panel for editing the energy display digit setting across a list of A3300E devices
 * over Modbus RTU. The combo box and its label are bound to the EnergyDigit field of the single
 * watched model, so both the selection and the back colour follow it. The Compare, Refresh and
 * Apply actions each disable their button and show the spinner. Each then passes the stored
 * address list, GetLambda and, for Apply, SetLambda to a new WatchableHandlerRtu. Its completion
 * callback writes a footer line and re-enables the button. All three actions and closing take the
 * same lock.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus.A3300E;
using LanvoNix.Modbus;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Parsers;
using System;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;

namespace LanvoNix.View.A3300E.Basic
{
    [ToolboxItem(false)]
    public partial class ViewA3300EExtendedSetup : UserControl, IPollableRtu, IBackup<WatchA3300EExtendedSetup, StuffA3300EExtendedSetup>
    {
        /// <summary>
        /// Shared by the Apply, Refresh and Compare callbacks, so the footer number counts all
        /// operations, for example "#3" after one refresh and two compares.
        /// </summary>
        int _count = 0;
        object _syncObject = new object();

        /// <summary>
        /// 사용자가 종료가능 상태를 지정합니다.
        /// </summary>
        public bool IsUserDisposable
        {
            // Setting this also shows or hides the close button, which the designer starts hidden.
            set { _isUserDisposable = value; ubClose.Visible = value; }
            get { return _isUserDisposable; }
        }
        /// <summary>
        /// Addresses used by Refresh, Compare and by Apply when no list is passed; it is replaced
        /// through AssignMany.
        /// </summary>
        protected List<string> _lastDeviceAddress = new List<string>();
        private Boolean _isUserDisposable = false;

        WatchA3300EExtendedSetup _info = new WatchA3300EExtendedSetup();
        public WatchA3300EExtendedSetup Info
        {
            get { return _info; }
        }

        public ViewA3300EExtendedSetup()
        {
            // Must run first so that comboBox1 and userShape1 exist before they are filled and
            // bound.
            InitializeComponent();
            //
            comboBox1.InitializeEnums<EnergyDisplayDigit>(f => f.ToDisplayString());


            //
            comboBox1.AddBindingWithEvents(f => f.SelectedValue, _info.EnergyDigit, i => i.Parameter);
            comboBox1.AddBindingWithEvents(f => f.BackColor, _info.EnergyDigit, i => i.BackColor);

            userShape1.AddBindingWithEvents(f => f.BackColor, _info.EnergyDigit, i => i.BackColor, null, true);
        }

        /// <summary>
        /// SequenceEqual is order-sensitive, so a stored [A,B] and an incoming [B,A] return true,
        /// and a copy of the incoming list is stored.
        /// </summary>
        public Boolean AssignMany(String deviceAddress, List<String> deviceAddresses)
        {
            // 앞서 갖고 있던 IP 정보와 다를 경우 true, 같을 경우 false
            if (_lastDeviceAddress.SequenceEqual(deviceAddresses))
                return false;

            _lastDeviceAddress = new List<string>(deviceAddresses);
            return true;
        }

        /// <summary>
        /// Unlike the overload above, this stores the caller's list itself rather than a copy.
        /// </summary>
        public void AssignMany(List<string> deviceAddresses)
        {
            _lastDeviceAddress = deviceAddresses;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
            // The task is created but not started; RunSynchronously inside the lock runs these UI
            // changes on the calling thread before the handler starts.
            var task = new Task(() =>
            {
                usApply.Enabled = false;
                userLoading.Visible = true;
            });
            lock (_syncObject)
            {
                var applier = ipAddrApply ?? _lastDeviceAddress;
                // True when the stored list has any address that is not in applier: stored [A,B,C]
                // with a retry of [B] gives true, while the default applier always gives false.
                var hasChanged = _lastDeviceAddress.Except(applier).Count() > 0;

                task.RunSynchronously(); // Waiting...
                WatchableHandlerRtu.Create().ApplyChanges<StuffA3300EExtendedSetup>(applier, _info, GetLambda, SetLambda, hasChanged
                    , (ts, result, isChanged) =>
                    {
                        usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                        usApply.Enabled = true;
                        userLoading.Visible = false;
                        // The button and spinner have already been restored, so an unchanged
                        // result only updates the footer.
                        if (!isChanged) return;
                        if (result.Fail.Count > 0)
                        {
                            var box = new FormPopupBox
                            {
                                Ctrl = new PanelRetryAlter { BatchResult = result },
                                StartPosition = FormStartPosition.CenterParent
                            };
                            // Yes retries with only the failed addresses by calling ApplyMany
                            // again; any other answer re-reads every stored device into _info.
                            if (box.ShowDialog() == DialogResult.Yes)
                            {
                                ApplyMany(result.Fail);
                            }
                            else
                            {
                                WatchableHandlerRtu.Create().Refresh<StuffA3300EExtendedSetup>(_lastDeviceAddress, _info, GetLambda);
                            }
                        }
                        else
                        {
                            WatchableHandlerRtu.Create().Refresh<StuffA3300EExtendedSetup>(_lastDeviceAddress, _info, GetLambda);
                        }
                    }, WatchableDiffType.Changed);
            }
        }

        public void RefreshMany()
        {
            var task = new Task(() =>
            {
                usReset.Enabled = false;
                userLoading.Visible = true;
            });
            lock (_syncObject)
            {
                task.RunSynchronously(); // Waiting...
                WatchableHandlerRtu.Create().Refresh<StuffA3300EExtendedSetup>(_lastDeviceAddress, _info, GetLambda, ts =>
                {
                    // The control may have been closed and disposed before the refresh finished,
                    // so the controls are left untouched.
                    if (IsDisposed) return;
                    usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                    usReset.Enabled = true;
                    userLoading.Visible = false;
                });
            }
        }

        // 기존의 장치들과 새로 선택된 장치를 비교한다.
        public void CompareMany()
        {
            var task = new Task(() =>
            {
                ubCompare.Enabled = false;
                userLoading.Visible = true;
            });
            lock (_syncObject)
            {
                task.RunSynchronously(); // Waiting...
                // The title text is passed to the handler along with the addresses.
                WatchableHandlerRtu.Create().Compare<StuffA3300EExtendedSetup>(_lastDeviceAddress, _info, GetLambda, ts =>
                {
                    usBottom.Text = string.Format("Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                    ubCompare.Enabled = true;
                    userLoading.Visible = false;
                }, usTop.Text);
            }
        }

        StuffA3300EExtendedSetup GetLambda(ModbusRtuClient d)
        {
            // Throws InvalidCastException if the handler supplies a client that is not an
            // A3300EDevice.
            var device = (A3300EDevice)d;
            return device.GetExtendedSetup();
        }

        void SetLambda(ModbusRtuClient d, StuffA3300EExtendedSetup r)
        {
            var device = (A3300EDevice)d;
            // For each device, UnlockSetup is called before the new settings are written.
            device.UnlockSetup();
            device.SetExtendedSetup(r);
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
            // The devices are written only after the warning is answered Yes and the password
            // check returns OK; either refusal returns with nothing changed.
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes)
                return;
            if (UserAuthority.CheckPassword() != DialogResult.OK)
                return;
            ApplyMany();
        }

        private void ubClose_Click(object sender, EventArgs e)
        {
            // Uses the same lock as the three operations, so closing cannot run while one of them
            // is starting.
            lock (_syncObject)
            {
                var parent = Parent as Panel;
                // The control removes and disposes itself only when its direct parent is a Panel;
                // otherwise the click does nothing.
                if (parent == null) return;
                parent.Controls.Remove(this);
                Dispose();
            }
        }

        private void userLoading_Click(object sender, EventArgs e)
        {

        }
    }
}
