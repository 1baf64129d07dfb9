/*
 * Sends one of three commands (external trigger, measurement event alarm clear, measurement event
 * data clear) to a batch of A3700 devices from a small WinForms panel. AssignMany stores the
 * target address list in _lastIPAddress. Each button click must pass a warning prompt and a
 * password check before an ApplyMany* method disables the button and hands the addresses and a
 * per-device action to WatchableHandler. The completion callback writes a status line, re-enables
 * the button and offers to retry only the failed addresses. The apply methods and the close
 * handler share the lock on _syncObject.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700;
using LanvoNix.Presentation;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.Util;

namespace LanvoNix.View.A3700.Basic
{
    /// <summary>
    /// Keeps the control out of the designer toolbox.
    /// </summary>
    [ToolboxItem(false)]
    public class ViewEventControl : UserControl, IPollable
    {
        private UserButtonExit ubClose;
        private UserMenuTitle usTop;
        private UserSideDock usRight;
        private UserSideDock usLeft;
        private UserButton usExternalTrigger;
        private UserButton usEventAlarmClear;
        private UserButton usEventDataClear;
        private UserPanelTrail pBottom;
        private UserLabelUnderline usBottom;

        /// <summary>
        /// Setting this also shows or hides the close button; both start false/hidden, so they
        /// agree until the property is first set.
        /// </summary>
        public bool IsUserDisposable { get { return _isUserDisposable; }
            set { _isUserDisposable = value; ubClose.Visible = value; }
        }
        private readonly object _syncObject = new object();
        /// <summary>
        /// One counter shared by all three commands, so status numbers run in a single sequence
        /// whichever button was used.
        /// </summary>
        private int _count = 0;
        private bool _isUserDisposable = false;
        /// <summary>
        /// Default target list for the apply methods when no explicit list is given.
        /// </summary>
        protected List<string> _lastIPAddress = new List<string>();
        private IContainer components = null;

        public ViewEventControl()
        {
            InitializeComponent();
        }

        #region Helpers
        /// <summary>
        /// Returns false when the new list matches the stored one element by element in the same
        /// order, so ["a","b"] against ["b","a"] counts as a change; otherwise it stores a copy, so
        /// later edits to the caller's list have no effect. singleAddress is not read, and a null
        /// addressList makes SequenceEqual throw.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (addressList.SequenceEqual(_lastIPAddress)) return false;
            _lastIPAddress = new List<string>(addressList);
            return true; }
        public void ApplyMany(List<string> ipAddrApply = null)
        {
        }
        public void RefreshMany()
        {
        }

        /// <summary>
        /// The three ApplyMany* methods differ only in their status label and the device action
        /// passed to Apply.
        /// </summary>
        private void ApplyManySetExternalTrigger(UserButton ub, List<string> ipAddrApply = null)
        {
            lock (_syncObject)
            {
                // A null argument means a fresh run against the assigned list; a retry passes just
                // the failed addresses.
                var ipAddr = ipAddrApply ?? _lastIPAddress;
                // RunSynchronously runs the lambda before Apply is called, so the button is
                // already disabled when the batch starts and stays so until the callback
                // re-enables it.
                var t = new Task(() => ub.Enabled = false);
                t.RunSynchronously();

                WatchableHandler.From(DaldadexType.A3700).Apply(ipAddr, SetLambdaExternalTrigger,
                    delegate (TimeSpan ts, XBatchResult result, bool isChanged)
                    {
                        // Produces text such as "Set Event | #3 | 14:05:09 | 120 ms"; f0 rounds
                        // the elapsed time, so 119.6 ms shows as 120.
                        usBottom.Text = string.Format("Set Event | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                        ub.Enabled = true;
                        if (result.Fail.Count > 0)
                        {
                            var dialog = new FormPopupBox
                            {
                                Ctrl = new PanelRetryAlter { BatchResult = result },
                                StartPosition = FormStartPosition.CenterParent
                            };
                            // Yes re-runs the method with result.Fail, so with five addresses and
                            // two failures only those two are retried; this repeats while failures
                            // remain and the user keeps agreeing.
                            if (dialog.ShowDialog() == DialogResult.Yes)
                                ApplyManySetExternalTrigger(ub, result.Fail);
                        }
                    });
            }
        }

        private void ApplyManySetMeasurementEventAlarmClear(UserButton ub, List<string> ipAddrApply = null)
        {
            lock (_syncObject)
            {
                var ipAddr = ipAddrApply ?? _lastIPAddress;
                var t = new Task(() => ub.Enabled = false);
                t.RunSynchronously();

                WatchableHandler.From(DaldadexType.A3700).Apply(ipAddr, SetLambdaMeasurementEventAlarmClear,
                    delegate (TimeSpan ts, XBatchResult result, bool isChanged)
                    {
                        usBottom.Text = string.Format("Alarm Clear | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                        ub.Enabled = true;
                        if (result.Fail.Count > 0)
                        {
                            var dialog = new FormPopupBox
                            {
                                Ctrl = new PanelRetryAlter { BatchResult = result },
                                StartPosition = FormStartPosition.CenterParent
                            };
                            if (dialog.ShowDialog() == DialogResult.Yes)
                                ApplyManySetMeasurementEventAlarmClear(ub, result.Fail);
                        }
                    });
            }
        }

        private void ApplyManySetMeasurementEventDataClear(UserButton ub, List<string> ipAddrApply = null)
        {
            lock (_syncObject)
            {
                var ipAddr = ipAddrApply ?? _lastIPAddress;
                var t = new Task(() => ub.Enabled = false);
                t.RunSynchronously();

                WatchableHandler.From(DaldadexType.A3700).Apply(ipAddr, SetLambdaMeasurementEventDataClear,
                    delegate (TimeSpan ts, XBatchResult result, bool isChanged)
                    {
                        usBottom.Text = string.Format("Data Clear | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                        ub.Enabled = true;
                        if (result.Fail.Count > 0)
                        {
                            var dialog = new FormPopupBox
                            {
                                Ctrl = new PanelRetryAlter { BatchResult = result },
                                StartPosition = FormStartPosition.CenterParent
                            };
                            if (dialog.ShowDialog() == DialogResult.Yes)
                                ApplyManySetMeasurementEventDataClear(ub, result.Fail);
                        }
                    });
            }
        }

        /// <summary>
        /// Each device action casts the client to A3700Device, so any other client type throws
        /// InvalidCastException.
        /// </summary>
        private void SetLambdaExternalTrigger(ModbusTcpClient d)
        {
            var da = (A3700Device)d;
            da.SetExternalTrigger();
        }

        private void SetLambdaMeasurementEventAlarmClear(ModbusTcpClient d)
        {
            var da = (A3700Device)d;
            // The clear commands send UnlockControl before the clear itself; the external trigger
            // sends no unlock.
            da.UnlockControl();
            da.SetMeasurementEventAlarmClear();
        }

        private void SetLambdaMeasurementEventDataClear(ModbusTcpClient d)
        {
            var da = (A3700Device)d;
            da.UnlockControl();
            da.SetMeasurementEventDataClear();
        }
        #endregion

        #region Event Handler
        /// <summary>
        /// Three gates in order: the sender must be a UserButton, the warning must return Yes and
        /// the password check must return OK; failing any of them drops the click without
        /// contacting a device.
        /// </summary>
        private void UsExternalTrigger_Click(object sender, EventArgs e)
        {
            var ub = sender as UserButton; if (ub == null) return;
            if (MessageBox2.ShowWarning(true) != DialogResult.Yes) return;
            if (UserAuthority.CheckPassword() != DialogResult.OK) return;
            ApplyManySetExternalTrigger(ub);
        }

        private void UsEventAlarmClear_Click(object sender, EventArgs e)
        {
            var ub = sender as UserButton; if (ub == null) return;
            if (MessageBox2.ShowWarning(true) != DialogResult.Yes) return;
            if (UserAuthority.CheckPassword() != DialogResult.OK) return;
            ApplyManySetMeasurementEventAlarmClear(ub);
        }

        private void UsEventDataClear_Click(object sender, EventArgs e)
        {
            var ub = sender as UserButton; if (ub == null) return;
            if (MessageBox2.ShowWarning(true) != DialogResult.Yes) return;
            if (UserAuthority.CheckPassword() != DialogResult.OK) return;
            ApplyManySetMeasurementEventDataClear(ub);
        }

        /// <summary>
        /// Runs under the same lock as the apply methods. It does nothing unless the parent is a
        /// Panel; otherwise it detaches the control and disposes it.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            lock (_syncObject)
            {
                var p = Parent as Panel; if (p == null) return;
                p.Controls.Remove(this);
                this.Dispose();
            }
        }
        #endregion

        #region Designer
        /// <summary>
        /// components is never assigned in this class, so only the base disposal does any work.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// On screen the buttons run top to bottom as trigger (y 34), data clear (y 65), alarm
        /// clear (y 96), and their tab indexes follow that order, not the field order; usBottom is
        /// the status label the callbacks write to.
        /// </summary>
        private void InitializeComponent()
        {
            this.ubClose = new UserButtonExit();
            this.usTop = new UserMenuTitle();
            this.usRight = new UserSideDock();
            this.usLeft = new UserSideDock();
            this.usExternalTrigger = new UserButton();
            this.usEventAlarmClear = new UserButton();
            this.usEventDataClear = new UserButton();
            this.pBottom = new UserPanelTrail();
            this.usBottom = new UserLabelUnderline();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            //
            // ubClose
            //
            this.ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubClose.BackColor = Color.White;
            this.ubClose.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new Point(251, 5);
            this.ubClose.Margin = new Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Visible = false;
            this.ubClose.Click += new EventHandler(this.UbClose_Click);
            //
            // usTop
            //
            this.usTop.Alignment = StringAlignment.Near;
            this.usTop.BackColor = Color.White;
            this.usTop.Dock = DockStyle.Top;
            this.usTop.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            this.usTop.Location = new Point(0, 0);
            this.usTop.Margin = new Padding(0, 0, 0, 7);
            this.usTop.Name = "usTop";
            this.usTop.Offset = new Point(8, 0);
            this.usTop.Size = new Size(270, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Event Control";
            //
            // usRight
            //
            this.usRight.Dock = DockStyle.Right;
            this.usRight.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
            this.usRight.Location = new Point(260, 24);
            this.usRight.Margin = new Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new Size(10, 105);
            this.usRight.TabIndex = 3;
            //
            // usLeft
            //
            this.usLeft.Dock = DockStyle.Left;
            this.usLeft.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
            this.usLeft.Location = new Point(0, 24);
            this.usLeft.Margin = new Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new Size(10, 105);
            this.usLeft.TabIndex = 2;
            //
            // usExternalTrigger
            //
            this.usExternalTrigger.BorderCorner = 4;
            this.usExternalTrigger.Font = new Font("Segoe UI", 9F);
            this.usExternalTrigger.Location = new Point(13, 34);
            this.usExternalTrigger.Name = "usExternalTrigger";
            this.usExternalTrigger.Size = new Size(244, 25);
            this.usExternalTrigger.TabIndex = 4;
            this.usExternalTrigger.Text = "External Trigger Set Command";
            this.usExternalTrigger.UseMnemonic = false;
            this.usExternalTrigger.Click += new EventHandler(this.UsExternalTrigger_Click);
            //
            // usEventAlarmClear
            //
            this.usEventAlarmClear.BorderCorner = 4;
            this.usEventAlarmClear.Font = new Font("Segoe UI", 9F);
            this.usEventAlarmClear.Location = new Point(13, 96);
            this.usEventAlarmClear.Name = "usEventAlarmClear";
            this.usEventAlarmClear.Padding = new Padding(0, 0, 13, 0);
            this.usEventAlarmClear.Size = new Size(244, 25);
            this.usEventAlarmClear.TabIndex = 6;
            this.usEventAlarmClear.Text = "Measurement Event Alarm Clear";
            this.usEventAlarmClear.UseMnemonic = false;
            this.usEventAlarmClear.Click += new EventHandler(this.UsEventAlarmClear_Click);
            //
            // usEventDataClear
            //
            this.usEventDataClear.BorderCorner = 4;
            this.usEventDataClear.Font = new Font("Segoe UI", 9F);
            this.usEventDataClear.Location = new Point(13, 65);
            this.usEventDataClear.Name = "usEventDataClear";
            this.usEventDataClear.Padding = new Padding(0, 0, 13, 0);
            this.usEventDataClear.Size = new Size(244, 25);
            this.usEventDataClear.TabIndex = 5;
            this.usEventDataClear.Text = "Measurement Event Data Clear";
            this.usEventDataClear.UseMnemonic = false;
            this.usEventDataClear.Click += new EventHandler(this.UsEventDataClear_Click);
            //
            // pBottom
            //
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = DockStyle.Bottom;
            this.pBottom.Location = new Point(0, 129);
            this.pBottom.Margin = new Padding(3, 7, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new Padding(12, 4, 12, 1);
            this.pBottom.Size = new Size(270, 24);
            this.pBottom.TabIndex = 13;
            //
            // usBottom
            //
            this.usBottom.Alignment = StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BackColorAlternative = Color.FromArgb(88, 115, 144);
            this.usBottom.Dock = DockStyle.Bottom;
            this.usBottom.Font = new Font("Segoe UI", 8F);
            this.usBottom.ForeColor = Color.White;
            this.usBottom.Location = new Point(12, 8);
            this.usBottom.Margin = new Padding(0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new Point(-1, 1);
            this.usBottom.Size = new Size(246, 15);
            this.usBottom.TabIndex = 4;
            //
            // ViewEventControl
            //
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.usEventDataClear);
            this.Controls.Add(this.usEventAlarmClear);
            this.Controls.Add(this.usExternalTrigger);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Name = "ViewEventControl";
            this.Size = new Size(270, 153);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
