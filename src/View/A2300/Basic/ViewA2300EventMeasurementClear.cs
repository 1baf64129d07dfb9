/*
 * Shows two buttons that clear either the measurement event list or the system event list on the
 * A2300 devices in the last assigned address list. Each button passes the same warning, password
 * and confirmation gates. It then calls its own apply method, which disables the button and gives
 * WatchableHandler a per-device lambda for that clear. The completion callback writes a status
 * line, re-enables the button and offers a retry over the failed addresses only. Both operations
 * share the address list, the batch counter and the lock that the close handler also takes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;


using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;

namespace LanvoNix.View.A2300.Basic {
    [ToolboxItem(false)]
    public class ViewA2300EventMeasurementClear : UserControl, IPollable {
        public static readonly string CAPTION = "Confirm";
        public static readonly string MESSAGE_1 = "Are you sure you want to clear the list of measurement events?";
        public static readonly string MESSAGE_2 = "Are you sure you want to clear the list of system events?";

        /// <summary>
        /// Setting this only shows or hides the close button, which starts hidden.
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

        /// <summary>
        /// Both operations share one counter, so their numbers interleave: a measurement clear
        /// followed by a system clear shows #1 and then #2.
        /// </summary>
        private int _count = 0;
        private bool _isUserDisposable = false;
        protected List<string> _lastIPAddress = new List<string>();
        private readonly Object _syncObject = new Object();

        public ViewA2300EventMeasurementClear() {
            InitializeComponent();
        }

        #region IPollable

        /// <summary>
        /// SequenceEqual is order-sensitive, so a reordered list counts as changed, is copied and
        /// returns true; a null addressList throws.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList) {
            bool isUpdated = false;

            // 장비추가/삭제이면 true리턴
            if (Enumerable.SequenceEqual(addressList, _lastIPAddress)) return false;
            else isUpdated = true;

            _lastIPAddress = new List<string>(addressList);

            return isUpdated;
        }

        public void ApplyMany(List<string> ipAddrApply = null) {
        }

        public void RefreshMany() {
        }

        #endregion

        #region function

        private void ApplyManyClearEventDataMeas(UserButton ub, List<string> ipAddrApply = null) {
            lock (_syncObject) {
                // A null argument means the whole assigned list; retries pass result.Fail instead.
                List<string> ipAddrs = ipAddrApply ?? _lastIPAddress;
                // RunSynchronously disables the button on the calling thread before Apply starts,
                // so it cannot be clicked again mid-batch.
                new Task(() => ub.Enabled = false).RunSynchronously();
                WatchableHandler.From(AccuraType.A2300).Apply(ipAddrs, SetLambdaClearEventDataMeas, OnCompleteApply: (ts, result, isChanged) => {
                    // Example: the third batch, finishing at 14:05:09 after 119.6 ms, reads
                    // "Mesurement Event Data Clear | #3 | 14:05:09 | 120 ms", because f0 rounds to
                    // a whole number.
                    usBottom.Text = string.Format("Mesurement Event Data Clear | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                    ub.Enabled = true;
                    ub.Focus();
                    if (result.Fail.Count > 0) {
                        FormPopupBox popup = new FormPopupBox() {
                            Ctrl = new PanelRetryAlter() { BatchResult = result },
                            StartPosition = FormStartPosition.CenterParent
                        };
                        // A Yes retries with result.Fail only, and each retry can open its own
                        // popup if addresses fail again.
                        if (popup.ShowDialog() == DialogResult.Yes)
                            ApplyManyClearEventDataMeas(ub, result.Fail);
                    }
                });
            }
        }

        /// <summary>
        /// The flow matches ApplyManyClearEventDataMeas; only the lambda and the status label
        /// differ, and both use the same counter and lock.
        /// </summary>
        private void ApplyManyClearEventDataSystem(UserButton ub, List<string> ipAddrApply = null) {
            lock (_syncObject) {
                List<string> ipAddrs = ipAddrApply ?? _lastIPAddress;
                new Task(() => ub.Enabled = false).RunSynchronously();
                WatchableHandler.From(AccuraType.A2300).Apply(ipAddrs, SetLambdaClearEventDataSystem, OnCompleteApply: (ts, result, isChanged) => {
                    usBottom.Text = string.Format("System Event Data Clear | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                    ub.Enabled = true;
                    ub.Focus();
                    if (result.Fail.Count > 0) {
                        FormPopupBox popup = new FormPopupBox() {
                            Ctrl = new PanelRetryAlter() { BatchResult = result },
                            StartPosition = FormStartPosition.CenterParent
                        };
                        if (popup.ShowDialog() == DialogResult.Yes)
                            ApplyManyClearEventDataSystem(ub, result.Fail);
                    }
                });
            }
        }

        #endregion

        #region lamdba

        /// <summary>
        /// Runs once per device: the cast throws InvalidCastException for any other client type,
        /// then both unlocks run before the measurement clear.
        /// </summary>
        private void SetLambdaClearEventDataMeas(ModbusTcpClient d) {
            A2300Device device = (A2300Device)d;
            device.UnlockControl();
            device.UnlockSetup();
            device.SetEventMeasurementClear();
        }

        /// <summary>
        /// Uses the same unlock sequence as the measurement lambda, but ends with the system-event
        /// clear.
        /// </summary>
        private void SetLambdaClearEventDataSystem(ModbusTcpClient d) {
            A2300Device device = (A2300Device)d;
            device.UnlockControl();
            device.UnlockSetup();
            device.SetEventSystemClear();
        }

        #endregion

        #region event

        private void UbClearEventDataMeas_Click(object sender, EventArgs e) {
            var ub = sender as UserButton;
            if (ub == null) return;

            // Warning, password and confirmation are checked in that order, and any other answer
            // returns before a device is contacted.
            if (MessageBox2.ShowWarning() != DialogResult.Yes) return;
            if (UserAuthority.CheckPassword() != DialogResult.OK) return;

            DialogResult dr = MessageBox2.Show(MESSAGE_1, CAPTION, MessageBoxButtons.YesNoCancel, MessageBoxDefaultButton.Button1);
            if (dr == DialogResult.Yes)
                ApplyManyClearEventDataMeas(ub);
        }

        /// <summary>
        /// Uses the same gates as the measurement handler, but shows MESSAGE_2 and starts the
        /// system clear.
        /// </summary>
        private void UbClearEventDataSystem_Click(object sender, EventArgs e) {
            var ub = sender as UserButton;
            if (ub == null) return;

            if (MessageBox2.ShowWarning() != DialogResult.Yes) return;
            if (UserAuthority.CheckPassword() != DialogResult.OK) return;

            DialogResult dr = MessageBox2.Show(MESSAGE_2, CAPTION, MessageBoxButtons.YesNoCancel, MessageBoxDefaultButton.Button1);
            if (dr == DialogResult.Yes)
                ApplyManyClearEventDataSystem(ub);
        }

        private void UbClose_Click(object sender, EventArgs e) {
            var p = Parent as Panel;
            if (p == null) return;
            // Uses the same lock as both apply methods, so removal waits while either batch is
            // being started.
            lock (_syncObject) {
                p.Controls.Remove(this);
                Dispose();
            }
        }

        #endregion

        #region designer

        private UserButton ubClearEventDataMeas;
        private UserButton ubClearEventDataSystem;
        private UserSideDock usRight;
        private UserSideDock usLeft;
        private UserButtonExit ubClose;
        private UserMenuTitle usTop;
        private UserPanelTrail pBottom;
        private UserLabelUnderline usBottom;
        private IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The measurement button sits at y 34 and the system button 27 px lower at y 61, both 244
        /// px wide from x 13; pBottom docks to the bottom of the 270×116 control.
        /// </summary>
        private void InitializeComponent() {
            this.usRight = new UserSideDock();
            this.usLeft = new UserSideDock();
            this.ubClose = new UserButtonExit();
            this.usTop = new UserMenuTitle();
            this.ubClearEventDataSystem = new UserButton();
            this.ubClearEventDataMeas = new UserButton();
            this.pBottom = new UserPanelTrail();
            this.usBottom = new UserLabelUnderline();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // usRight
            // 
            this.usRight.Dock = DockStyle.Right;
            this.usRight.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.usRight.Location = new System.Drawing.Point(260, 24);
            this.usRight.Margin = new Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 72);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = DockStyle.Left;
            this.usLeft.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.usLeft.Location = new System.Drawing.Point(0, 24);
            this.usLeft.Margin = new Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new System.Drawing.Size(10, 72);
            this.usLeft.TabIndex = 2;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubClose.BackColor = System.Drawing.Color.White;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(251, 5);
            this.ubClose.Margin = new Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Visible = false;
            this.ubClose.Click += new EventHandler(this.UbClose_Click);
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.BackColor = System.Drawing.Color.White;
            this.usTop.Dock = DockStyle.Top;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usTop.Location = new System.Drawing.Point(0, 0);
            this.usTop.Margin = new Padding(0, 0, 0, 7);
            this.usTop.MaximumRatio = 0.95F;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(8, 0);
            this.usTop.Size = new System.Drawing.Size(270, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Event Data Clear";
            // 
            // ubClearEventDataSystem
            // 
            this.ubClearEventDataSystem.BorderCorner = 4;
            this.ubClearEventDataSystem.Location = new System.Drawing.Point(13, 61);
            this.ubClearEventDataSystem.Name = "ubClearEventDataSystem";
            this.ubClearEventDataSystem.Size = new System.Drawing.Size(244, 25);
            this.ubClearEventDataSystem.TabIndex = 6;
            this.ubClearEventDataSystem.Text = "System Event Data Clear";
            this.ubClearEventDataSystem.UseMnemonic = false;
            this.ubClearEventDataSystem.Click += new EventHandler(this.UbClearEventDataSystem_Click);
            // 
            // ubClearEventDataMeas
            // 
            this.ubClearEventDataMeas.BorderCorner = 4;
            this.ubClearEventDataMeas.Location = new System.Drawing.Point(13, 34);
            this.ubClearEventDataMeas.Name = "ubClearEventDataMeas";
            this.ubClearEventDataMeas.Size = new System.Drawing.Size(244, 25);
            this.ubClearEventDataMeas.TabIndex = 5;
            this.ubClearEventDataMeas.Text = "Measurement Event Data Clear";
            this.ubClearEventDataMeas.UseMnemonic = false;
            this.ubClearEventDataMeas.Click += new EventHandler(this.UbClearEventDataMeas_Click);
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 96);
            this.pBottom.Margin = new Padding(3, 7, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(270, 20);
            this.pBottom.TabIndex = 4;
            // 
            // usBottom
            // 
            this.usBottom.Alignment = System.Drawing.StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BackColorAlternative = System.Drawing.Color.FromArgb(88, 115, 144);
            this.usBottom.Dock = DockStyle.Bottom;
            this.usBottom.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usBottom.ForeColor = System.Drawing.Color.White;
            this.usBottom.Location = new System.Drawing.Point(12, 4);
            this.usBottom.Margin = new Padding(0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new System.Drawing.Point(-1, 1);
            this.usBottom.Size = new System.Drawing.Size(246, 15);
            this.usBottom.TabIndex = 0;
            // 
            // ViewA2300EventMeasurementClear
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.ubClearEventDataSystem);
            this.Controls.Add(this.ubClearEventDataMeas);
            this.Controls.Add(this.pBottom);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "ViewA2300EventMeasurementClear";
            this.Size = new System.Drawing.Size(270, 116);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
