/*
 * Gives a WinForms panel that sends a reboot command to A3300E devices by Modbus RTU broadcast.
 * Clicking the button asks for a warning confirmation and then a password. It then disables the
 * button and runs WatchableHandlerRtu's broadcast apply, with SetLambda as the per-device action.
 * The completion callback writes a status line and re-enables the button. Of the IPollableRtu
 * members, only IsUserDisposable does anything, and it also shows or hides the close button.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3300E;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Handler;

namespace LanvoNix.View.A3300E.Basic
{
    [System.ComponentModel.ToolboxItem(false)]
    public class ViewA3300ESystemControl : UserControl, IPollableRtu
    {
        /// <summary>
        /// Raised by one in each broadcast completion callback and shown as "#n" in the status
        /// line.
        /// </summary>
        private int _count = 0;
        private readonly object _syncObject = new object();
        /// <summary>
        /// Nothing in this class reassigns it, so SetLambda always takes the reboot branch.
        /// </summary>
        private SystemCommand _selectedCommand = SystemCommand.Reboot;
        private bool _isUserDisposable = false;

        #region Constructor
        public ViewA3300ESystemControl()
        {
            InitializeComponent();
        }
        #endregion
        #region IPollableRtu

        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            set
            {
                _isUserDisposable = value;
                // The close button is visible only while the user may dispose the control.
                ubClose.Visible = value;
            }
        }
        #endregion
        #region IPollable Implement

        public bool AssignMany(string deviceAddress, List<string> deviceAddresses)
        {
            // Always reports false and assigns nothing.
            return false;
        }

        public void AssignMany(List<string> deviceAddresses)
        {
        }

        public void RefreshMany()
        {
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
        }

        #endregion

        #region Basic Event Handler

        private void ubClose_Click(object sender, EventArgs e)
        {
            // Shares the lock with DoResetManyForBroadcast, so closing cannot interleave with
            // starting a broadcast.
            lock (_syncObject)
            {
                var p = Parent as Panel;
                // If the parent is not a Panel, the control is neither removed nor disposed.
                if (p == null) return;
                p.Controls.Remove(this);
                Dispose();
            }
        }

        private void ubRelease_Click(object sender, EventArgs e)
        {
            var ub = sender as UserButton;
            if (ub == null) return;

            // Both gates must pass before anything is written to a device: a Yes on the warning,
            // then OK on the password check.
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;
            if (UserAuthority.CheckPassword() != DialogResult.OK) return;

            DoResetManyForBroadcast(ub);
        }
        #endregion
        #region ReleaseNote_EventHandler
        private void DoResetManyForBroadcast(UserButton ub)
        {
            lock (_syncObject)
            {
                // RunSynchronously runs on the calling thread, so the button is already disabled
                // when the broadcast starts.
                new Task(() => ub.Enabled = false).RunSynchronously();

                WatchableHandlerRtu.Create().ApplyByBroadcast(d => SetLambda(d), (ts, result, isChanged) =>
                {
                    // Elapsed time is rounded by f0, so 250.6 ms shows as "251 ms".
                    usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms",
                        ++_count, DateTime.Now, ts.TotalMilliseconds);

                    // This is the only place the button is re-enabled.
                    ub.Enabled = true;
                });
            }
        }

        private void SetLambda(ModbusRtuClient d)
        {
            // A client that is not an A3300EDevice throws InvalidCastException here.
            var ed = (A3300EDevice)d;

            if (_selectedCommand == SystemCommand.Reboot)
            {
                // Both reboot setters are called on the same device, one after the other.
                ed.SetSystemCommandReboot();
                ed.SetSystemCommandRebootA3300EN();
            }
        }
        #endregion

        #region Component Designer generated code

        private IContainer components = null;

        private UserSideDock usRight;
        private UserSideDock usLeft;
        private UserMenuTitle usTop;
        private UserButtonExit ubClose;
        private UserLabelUnderline userShape1;
        private UserPanelTrail pBottom;
        private UserLabelUnderline usBottom;
        private UserButton ubRelease;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.userShape1 = new UserLabelUnderline();
            this.ubClose = new UserButtonExit();
            this.usRight = new UserSideDock();
            this.usLeft = new UserSideDock();
            this.usTop = new UserMenuTitle();
            this.pBottom = new UserPanelTrail();
            this.usBottom = new UserLabelUnderline();
            this.ubRelease = new UserButton();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // userShape1
            // 
            this.userShape1.Alignment = StringAlignment.Near;
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.BackColorAlternative = SystemColors.Window;
            this.userShape1.Font = new Font("Segoe UI", 9F);
            this.userShape1.Location = new Point(13, 30);
            this.userShape1.Margin = new Padding(3, 1, 3, 1);
            this.userShape1.Name = "userShape1";
            this.userShape1.Offset = new Point(1, 0);
            this.userShape1.Size = new Size(118, 23);
            this.userShape1.TabIndex = 4;
            this.userShape1.Text = "System Command";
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
            this.ubClose.Click += new EventHandler(this.ubClose_Click);
            // 
            // usRight
            // 
            this.usRight.Dock = DockStyle.Right;
            this.usRight.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
            this.usRight.Location = new Point(260, 24);
            this.usRight.Margin = new Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new Size(10, 39);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = DockStyle.Left;
            this.usLeft.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
            this.usLeft.Location = new Point(0, 24);
            this.usLeft.Margin = new Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new Size(10, 39);
            this.usLeft.TabIndex = 2;
            // 
            // usTop
            // 
            this.usTop.Alignment = StringAlignment.Near;
            this.usTop.BackColor = Color.White;
            this.usTop.Dock = DockStyle.Top;
            this.usTop.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            this.usTop.Location = new Point(0, 0);
            this.usTop.Margin = new Padding(0, 0, 0, 7);
            this.usTop.MaximumRatio = 0.95F;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new Point(8, 0);
            this.usTop.Size = new Size(270, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "System Control";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = DockStyle.Bottom;
            this.pBottom.Location = new Point(0, 63);
            this.pBottom.Margin = new Padding(3, 7, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new Padding(12, 1, 12, 1);
            this.pBottom.Size = new Size(270, 24);
            this.pBottom.TabIndex = 6;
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
            this.usBottom.TabIndex = 1;
            // 
            // ubRelease
            // 
            this.ubRelease.BorderCorner = 4;
            this.ubRelease.Location = new Point(137, 30);
            this.ubRelease.Name = "ubRelease";
            this.ubRelease.Size = new Size(120, 23);
            this.ubRelease.TabIndex = 7;
            this.ubRelease.Text = "Broadcast Reboot";
            this.ubRelease.UseMnemonic = false;
            this.ubRelease.Click += new EventHandler(this.ubRelease_Click);
            // 
            // ViewA3300ESystemControl
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.ubRelease);
            this.Controls.Add(this.userShape1);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Font = new Font("Segoe UI", 9F);
            this.Name = "ViewA3300ESystemControl";
            this.Size = new Size(270, 87);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
