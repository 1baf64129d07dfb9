/*
 * Edits an RS-485 serial setup (device address, bit rate, parity, stop bits) for a list of remote
 * units. Each editor is bound to a field of ViewSource. AssignMany stores the target address list.
 * Apply, Refresh and Compare pass that list and ViewSource to the A2700 WatchableHandler, together
 * with GetLambda and SetLambda as callbacks that read or write the setup on a client cast to
 * A2700Hull. Each operation first disables its button and shows the spinner, runs under
 * _syncObject, and restores the button and writes a status line when its callback fires.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700.Main;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Linq.Expressions;
using System.Threading.Tasks;
using LanvoNix.Modbus.A2700.Hull.Setup;
using LanvoNix.Modbus.A2700.Hull;

namespace LanvoNix.View.A2700.Hull.Setup {
    [ToolboxItem(false)]
    public partial class LMainRS485SetupView : UserControl, IPollable {
        /// <summary>
        /// One run counter shared by all three status lines, so two refreshes followed by an apply
        /// show "#3" on the apply line.
        /// </summary>
        private int _count;
        public LMainRS485SetupWatch ViewSource { get; set; } = new LMainRS485SetupWatch();

        private bool _isUserDisposable;
        public bool IsUserDisposable {
            get => _isUserDisposable;
            // The assignment stores the flag and also sets the close button's visibility, so the
            // button is shown only while the user is allowed to remove the control.
            set => ubClose.Visible = (_isUserDisposable = value);
        }

        /// <summary>
        /// Starts empty, so until AssignMany receives addresses every operation is given an empty
        /// list.
        /// </summary>
        private List<string> _lastIPAddress = new List<string>();
        private readonly object _syncObject = new object();

        public LMainRS485SetupView() {
            InitializeComponent();

            // Must follow InitializeComponent, because the bindings attach to controls created
            // there.
            InitializeBinding();
        }


        protected void InitializeBinding() {
            comboBox2.InitializeEnums((BaudRate f) => f.ToDisplayString());
            comboBox3.InitializeEnums((Parity f) => f.ToString());
            comboBox4.InitializeEnums((StopBits f) => f.ToString());

            userTextBox1.ShowToolTipWithRange(c => c.Text);

            // The address text goes through a ushort provider limited to 0x00..0xF7.
            userTextBox1.AddBindingsAlter(ViewSource.DeviceAddr, c => c.Text, i => i.Parameter, new ProviderUshort(0x00, 0xF7), false, null, -1, true);
            comboBox2.AddBindingsAlter(ViewSource.BaudRate, c => c.SelectedValue, i => i.Parameter);
            comboBox3.AddBindingsAlter(ViewSource.Parity, c => c.SelectedValue, i => i.Parameter);
            comboBox4.AddBindingsAlter(ViewSource.StopBits, c => c.SelectedValue, i => i.Parameter);

            userTextBox1.AddBindingsAlter(ViewSource.DeviceAddr, c => c.BackColor, i => i.BackColor);
            comboBox2.AddBindingsAlter(ViewSource.BaudRate, c => c.BackColor, i => i.BackColor);
            comboBox3.AddBindingsAlter(ViewSource.Parity, c => c.BackColor, i => i.BackColor);
            comboBox4.AddBindingsAlter(ViewSource.StopBits, c => c.BackColor, i => i.BackColor);

            // The value, the editor's back colour and the label's back colour of each field all
            // come from the same ViewSource item.
            userShape1.AddBindingsAlter(ViewSource.DeviceAddr, c => c.BackColor, i => i.BackColor, useLink: true);
            userShape2.AddBindingsAlter(ViewSource.BaudRate, c => c.BackColor, i => i.BackColor, useLink: true);
            userShape3.AddBindingsAlter(ViewSource.Parity, c => c.BackColor, i => i.BackColor, useLink: true);
            userShape4.AddBindingsAlter(ViewSource.StopBits, c => c.BackColor, i => i.BackColor, useLink: true);
        }

        /// <summary>
        /// SequenceEqual is order-sensitive, so [B,A] after [A,B] counts as new and returns true.
        /// The list is copied, so later edits by the caller do not alter the stored list.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList) {
            if (addressList.SequenceEqual(_lastIPAddress)) return false;
            _lastIPAddress = new List<string>(addressList);
            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null) {
            lock (_syncObject) {
                // With no argument, target is the stored list itself, so Except yields nothing and
                // fChanged is false. A retry with [B] after [A,B,C] leaves A and C, so fChanged is
                // true.
                var target = ipAddrApply ?? _lastIPAddress;
                var fChanged = _lastIPAddress.Except(target).Any();

                // RunSynchronously runs these UI changes on the calling thread before ApplyChanges
                // starts.
                new Task(() => {
                    usApply.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandler.From(DaldadexType.A2700).ApplyChanges(target, ViewSource, GetLambda, SetLambda, fChanged, (ts, result, isChanged) => {
                    usBottom.Text = $"Apply | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                    this.usApply.Enabled = true;
                    this.usApply.Focus();
                    this.userLoading.Visible = false;

                    // When nothing changed, both the retry popup and the follow-up refresh are
                    // skipped.
                    if (!isChanged) return;

                    //apply fail then popup retry message
                    if (result.Fail.Count > 0) {
                        var popup = new FormPopupBox {
                            Ctrl = new PanelRetryAlter { BatchResult = result },
                            StartPosition = FormStartPosition.CenterParent,
                        };
                        // Answering Yes re-applies only the failed addresses and returns before
                        // the refresh. The refresh then runs once the retry finishes.
                        if (popup.ShowDialog() == DialogResult.Yes) {
                            ApplyMany(result.Fail);
                            return;
                        }
                    }

                    //apply refresh
                    WatchableHandler.From(DaldadexType.A2700).Refresh(_lastIPAddress, ViewSource, GetLambda, null, true);
                }, WatchableDiffType.Changed);
            }
        }

        public void RefreshMany() {
            lock (_syncObject) {
                new Task(() => {
                    usReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandler.From(DaldadexType.A2700).Refresh(_lastIPAddress, ViewSource, GetLambda, ts => {
                    usBottom.Text = $"Refresh | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                    usReset.Enabled = true;
                    usReset.Focus();
                    userLoading.Visible = false;
                }, true);
            }
        }

        public void CompareMany() {
            lock (_syncObject) {
                new Task(() => {
                    ubCompare.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandler.From(DaldadexType.A2700).Compare(_lastIPAddress, ViewSource, GetLambda, ts => {
                    usBottom.Text = $"Compare | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                    ubCompare.Enabled = true;
                    ubCompare.Focus();
                    userLoading.Visible = false;
                }, usTop.Text);
            }
        }

        /// <summary>
        /// The cast throws if the client is not an A2700Hull.
        /// </summary>
        private StuffLMainModbusSerialSetup GetLambda(ModbusTcpClient d) {
            var cmc = (A2700Hull)d;

            return cmc.GetLMainModbusSerialSetup();
        }

        private void SetLambda(ModbusTcpClient d, StuffLMainModbusSerialSetup r) {
            var cmc = (A2700Hull)d;

            // Both unlock calls come before the write, in this order.
            cmc.UnlockControl();
            cmc.UnlockSetup();

            cmc.SetLMainModbusSerialSetup(r);
        }

        private void UsApply_Click(object sender, EventArgs e) {
            // Two gates: the warning must return Yes and then the password check must return OK.
            // Cancelling either one leaves the devices untouched.
            if (MessageBox2.ShowWarning() != DialogResult.Yes) return;
            if (MessageBox2.CheckPassword() != DialogResult.OK) return;

            ApplyMany();
        }

        private void UsReset_Click(object sender, EventArgs e)
            => this.RefreshMany();

        private void UbCompare_Click(object sender, EventArgs e)
            => CompareMany();

        /// <summary>
        /// CONTROL가 IsUserDisposable=True로, 동적 로딩 되었을때 관리자가 제거하기 전에 메모리 릭이 발생하지 않도록 처리
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e) {
            // The control removes itself only when hosted in a Panel. With any other parent the
            // click does nothing.
            if (!(Parent is Panel parent)) return;
            // Removal and disposal happen under the same lock the operations take, so they cannot
            // interleave with another operation that is entering that lock.
            lock (_syncObject) {
                parent.Controls.Remove(this);
                Dispose();
            }
        }
    }
}
