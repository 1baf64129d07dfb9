/*
 * A WinForms control for editing the RS-485 settings of A3700 devices: device address, bit rate,
 * parity and stop bits. The constructor binds each editor's value and colour, and each label's
 * colour, to one shared WatchSerialSetup. AssignMany stores the target address list. ApplyMany,
 * RefreshMany and CompareMany pass that list and the shared info to WatchableHandler to write,
 * read or compare device settings. Each holds one lock, disables its button and shows the spinner
 * first, and restores both in a completion callback. After an apply, a refresh follows, or a retry
 * of only the failed addresses if the user chooses it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Threading.Tasks;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700;
using LanvoNix.Presentation;
using LanvoNix.View.Handler;
using LanvoNix.View.Borderless;
using LanvoNix.View.Parsers;
using LanvoNix.Util;

namespace LanvoNix.View.A3700.Basic
{
    /// <summary>
    /// Keeps the control out of the designer toolbox; it is placed from code.
    /// </summary>
    [ToolboxItem(false)]
    public class ViewSerialSetup : UserControl, IPollable, IBackup<WatchSerialSetup, StuffSerialSetup>
    {
        /// <summary>
        /// The same instance the constructor binds to the editors, so reading it gives the edited
        /// values.
        /// </summary>
        public WatchSerialSetup Info { get { return _info; } }

        /// <summary>
        /// Shared by all three operations' callbacks, so numbering runs across them: Refresh then
        /// Apply shows "#1" then "#2".
        /// </summary>
        int _count = 0;

        bool _isUserDisposable = false;
        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            // Also toggles the close button, which InitializeComponent creates hidden.
            set { _isUserDisposable = value; ubClose.Visible = value; }
        }
        /// <summary>
        /// Default target list for apply, refresh and compare. AssignMany replaces it with a new
        /// list rather than changing it.
        /// </summary>
        protected List<string> _lastIPAddress = new List<string>();

        /// <summary>
        /// Serialises ApplyMany, RefreshMany, CompareMany and closing.
        /// </summary>
        object _syncObject = new object();

        WatchSerialSetup _info = new WatchSerialSetup();

        public ViewSerialSetup()
        {
            InitializeComponent();

            // Fills the drop-downs from the enums. Bit rate uses ToDisplayString, the others
            // ToString.
            ComboBoxEx.InitializeEnums<BaudRate>(comboBox2, f => f.ToDisplayString(), null, null);
            ComboBoxEx.InitializeEnums<Parity>(comboBox3, f => f.ToString(), null, null);
            ComboBoxEx.InitializeEnums<StopBits>(comboBox4, f => f.ToString(), null, null);

            // The address box goes through a ProviderUshort built with bounds 0 and 247, while the
            // combo boxes pass no provider.
            BizBinding.AddBindingWithEvents(userTextBox1, f => f.Text, _info.DeviceAddr, i => i.Parameter, new ProviderUshort(0, 247), false, null, -1, true);
            BizBinding.AddBindingWithEvents(comboBox2, f => f.SelectedValue, _info.BaudRate, i => i.Parameter, null, false, null, -1, false);
            BizBinding.AddBindingWithEvents(comboBox3, f => f.SelectedValue, _info.Parity, i => i.Parameter, null, false, null, -1, false);
            BizBinding.AddBindingWithEvents(comboBox4, f => f.SelectedValue, _info.StopBits, i => i.Parameter, null, false, null, -1, false);

            // Binds back colours as well as values, so each editor shows the colour its info
            // member reports.
            BizBinding.AddBindingWithEvents(userTextBox1, f => f.BackColor, _info.DeviceAddr, i => i.BackColor, null, false, null, -1, false);
            BizBinding.AddBindingWithEvents(comboBox2, f => f.BackColor, _info.BaudRate, i => i.BackColor, null, false, null, -1, false);
            BizBinding.AddBindingWithEvents(comboBox3, f => f.BackColor, _info.Parity, i => i.BackColor, null, false, null, -1, false);
            BizBinding.AddBindingWithEvents(comboBox4, f => f.BackColor, _info.StopBits, i => i.BackColor, null, false, null, -1, false);

            // The labels mirror the same colours, with the sixth argument true, unlike the editor
            // bindings.
            BizBinding.AddBindingWithEvents(userShape1, f => f.BackColor, _info.DeviceAddr, i => i.BackColor, null, true, null, -1, false);
            BizBinding.AddBindingWithEvents(userShape2, f => f.BackColor, _info.BaudRate, i => i.BackColor, null, true, null, -1, false);
            BizBinding.AddBindingWithEvents(userShape3, f => f.BackColor, _info.Parity, i => i.BackColor, null, true, null, -1, false);
            BizBinding.AddBindingWithEvents(userShape4, f => f.BackColor, _info.StopBits, i => i.BackColor, null, true, null, -1, false);
        }

        // ip-address sub-system
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            // Order matters: [A,B] then [B,A] counts as a change and returns true. An equal list
            // returns false and keeps the stored one.
            if (Enumerable.SequenceEqual(addressList, _lastIPAddress))
                return false;

            // Copied so later changes to the caller's list do not alter the stored targets.
            _lastIPAddress = new List<string>(addressList);
            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
            lock (_syncObject)
            {
                // A null argument means every stored address; a retry passes only the failed ones.
                var currentIPAddress = ipAddrApply ?? _lastIPAddress;
                // True when any stored address is missing from the target list. With stored
                // [A,B,C] and target [B], Except leaves [A,C], so the value is true. With the
                // default target it is always false.
                var isAddressAllChanged = _lastIPAddress.Except(currentIPAddress).Count() > 0;

                // RunSynchronously runs this on the calling thread before the apply starts.
                new Task(() =>
                {
                    usApply.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                // Reads through GetSerialSetup. The write unlocks control, then setup, before
                // SetSerialSetup.
                WatchableHandler
                    .From(DaldadexType.A3700, 0)
                    .ApplyChanges(currentIPAddress,
                            _info,
                            (d) => ((A3700Device)d).GetSerialSetup(),
                            (d, r) =>
                            {
                                var device = (A3700Device)d;
                                device.UnlockControl();
                                device.UnlockSetup();
                                device.SetSerialSetup(r);
                            },
                            isAddressAllChanged,
                            (ts, result, isChanged) =>
                            {
                                // Stops the spinner and re-enables Apply before any early return,
                                // so the control is usable again even when nothing changed.
                                usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++this._count, DateTime.Now, ts.TotalMilliseconds);
                                usApply.Enabled = true;
                                userLoading.Visible = false;

                                // With no change there is nothing to re-read, so no refresh
                                // follows.
                                if (!isChanged)
                                    return;

                                // With any failed address, the user picks between retrying the
                                // failures and re-reading everything.
                                if (result.Fail.Count > 0)
                                {
                                    var form = new FormPopupBox()
                                    {
                                        Ctrl = new PanelRetryAlter() { BatchResult = result },
                                        StartPosition = FormStartPosition.CenterParent,
                                    };

                                    // Yes re-enters ApplyMany with just result.Fail, so only those
                                    // devices are written again.
                                    if (form.ShowDialog() == System.Windows.Forms.DialogResult.Yes)
                                    {
                                        //Refresh current address only
                                        ApplyMany(result.Fail);
                                        return;
                                    }
                                    else
                                    {
                                        //Refresh all
                                        WatchableHandler
                                        .From(DaldadexType.A3700, 0)
                                        .Refresh(_lastIPAddress,
                                                _info,
                                                (d) => ((A3700Device)d).GetSerialSetup(),
                                                null,
                                                true);
                                        return;
                                    }
                                }

                                //Refresh all
                                WatchableHandler
                                .From(DaldadexType.A3700, 0)
                                .Refresh(_lastIPAddress,
                                        _info,
                                        (d) => ((A3700Device)d).GetSerialSetup(),
                                        null,
                                        true);
                            },
                            WatchableDiffType.Changed);
            }
        }

        /// <summary>
        /// Reads settings from every stored address into the shared info. Refresh is re-enabled and
        /// the status updated only in the callback.
        /// </summary>
        public void RefreshMany()
        {
            lock (_syncObject)
            {
                new Task(() =>
                {
                    usReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandler
                    .From(DaldadexType.A3700, 0)
                    .Refresh(_lastIPAddress,
                            _info,
                            (d) => ((A3700Device)d).GetSerialSetup(),
                            (ts) =>
                            {
                                usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++this._count, DateTime.Now, ts.TotalMilliseconds);
                                usReset.Enabled = true;
                                userLoading.Visible = false;
                            },
                            true);
            }
        }

        /// <summary>
        /// Compares the stored addresses' settings against the shared info and passes the title
        /// text to Compare.
        /// </summary>
        public void CompareMany()
        {
            lock (_syncObject)
            {
                new Task(() =>
                {
                    ubCompare.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandler
                    .From(DaldadexType.A3700, 0)
                    .Compare(_lastIPAddress,
                            _info,
                            (d) => ((A3700Device)d).GetSerialSetup(),
                            (ts) =>
                            {
                                usBottom.Text = string.Format("Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++this._count, DateTime.Now, ts.TotalMilliseconds);
                                ubCompare.Enabled = true;
                                userLoading.Visible = false;
                            },
                            usTop.Text);
            }
        }

        private void usApply_Click(object sender, EventArgs e)
        {
            // Applies only after a Yes to the warning and an OK password check. Declining either
            // stops the apply with no device call.
            if (MessageBox2.ShowWarning(false) != System.Windows.Forms.DialogResult.Yes)
                return;

            if (UserAuthority.CheckPassword() != System.Windows.Forms.DialogResult.OK)
                return;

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

        /// <summary>
        /// Closes only when hosted directly in a Panel. Other parents leave the control in place.
        /// </summary>
        private void ubClose_Click(object sender, EventArgs e)
        {
            lock (_syncObject)
            {
                var p = Parent as Panel;
                if (p == null)
                    return;

                // Removed from the panel before disposal so the parent no longer holds a disposed
                // child.
                p.Controls.Remove(this);
                Dispose();
            }
        }

        private UserButtonExit ubClose;
        private UserMenuTitle usTop;
        private UserSideDock usRight;
        private UserSideDock usLeft;
        private ComboBox comboBox4;
        private ComboBox comboBox3;
        private UserTextBox userTextBox1;
        private ComboBox comboBox2;
        private UserLabelUnderline userShape4;
        private UserLabelUnderline userShape3;
        private UserLabelUnderline userShape2;
        private UserLabelUnderline userShape1;
        private UserPanelTrail pBottom;
        private UserLoading userLoading;
        private UserLabelUnderline usBottom;
        private UserButtonTrail ubCompare;
        private UserButtonTrail usApply;
        private UserButtonTrail usReset;

        private IContainer components = null;

        /// <summary>
        /// Disposes the designer container, if one exists, then lets the base release the child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout for a 270×184 control: labels in a left column, editors in a right one,
        /// and buttons, status and spinner in the bottom panel. The spinner and close button start
        /// hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.userTextBox1 = new LanvoNix.Presentation.UserTextBox();
            this.userShape4 = new LanvoNix.Presentation.UserLabelUnderline();
            this.userShape3 = new LanvoNix.Presentation.UserLabelUnderline();
            this.userShape2 = new LanvoNix.Presentation.UserLabelUnderline();
            this.userShape1 = new LanvoNix.Presentation.UserLabelUnderline();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
            this.userLoading = new LanvoNix.Presentation.UserLoading();
            this.usBottom = new LanvoNix.Presentation.UserLabelUnderline();
            this.ubCompare = new LanvoNix.Presentation.UserButtonTrail();
            this.usApply = new LanvoNix.Presentation.UserButtonTrail();
            this.usReset = new LanvoNix.Presentation.UserButtonTrail();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboBox4
            // 
            this.comboBox4.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.ItemHeight = 17;
            this.comboBox4.Location = new System.Drawing.Point(141, 105);
            this.comboBox4.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new System.Drawing.Size(116, 23);
            this.comboBox4.TabIndex = 11;
            // 
            // comboBox3
            // 
            this.comboBox3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.ItemHeight = 17;
            this.comboBox3.Location = new System.Drawing.Point(141, 80);
            this.comboBox3.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(116, 23);
            this.comboBox3.TabIndex = 9;
            // 
            // comboBox2
            // 
            this.comboBox2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.ItemHeight = 17;
            this.comboBox2.Location = new System.Drawing.Point(141, 55);
            this.comboBox2.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(116, 23);
            this.comboBox2.TabIndex = 7;
            // 
            // userTextBox1
            // 
            this.userTextBox1.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox1.DefaultText = "";
            this.userTextBox1.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox1.Location = new System.Drawing.Point(141, 30);
            this.userTextBox1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBox1.Name = "userTextBox1";
            this.userTextBox1.ReadOnly = false;
            this.userTextBox1.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.InnerShadow;
            this.userTextBox1.Size = new System.Drawing.Size(116, 23);
            this.userTextBox1.TabIndex = 5;
            // 
            // userShape4
            // 
            this.userShape4.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape4.AllowNarrowSetWidth = true;
            this.userShape4.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userShape4.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userShape4.Location = new System.Drawing.Point(13, 105);
            this.userShape4.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape4.MaximumRatio = 0.9F;
            this.userShape4.Name = "userShape4";
            this.userShape4.Offset = new System.Drawing.Point(1, 0);
            this.userShape4.Size = new System.Drawing.Size(122, 23);
            this.userShape4.TabIndex = 10;
            this.userShape4.Text = "Stop Bits";
            // 
            // userShape3
            // 
            this.userShape3.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userShape3.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userShape3.Location = new System.Drawing.Point(13, 80);
            this.userShape3.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape3.MaximumRatio = 0.9F;
            this.userShape3.Name = "userShape3";
            this.userShape3.Offset = new System.Drawing.Point(1, 0);
            this.userShape3.Size = new System.Drawing.Size(122, 23);
            this.userShape3.TabIndex = 8;
            this.userShape3.Text = "Parity";
            // 
            // userShape2
            // 
            this.userShape2.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape2.AllowNarrowSetWidth = true;
            this.userShape2.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userShape2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userShape2.Location = new System.Drawing.Point(13, 55);
            this.userShape2.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape2.MaximumRatio = 0.9F;
            this.userShape2.Name = "userShape2";
            this.userShape2.Offset = new System.Drawing.Point(1, 0);
            this.userShape2.Size = new System.Drawing.Size(122, 23);
            this.userShape2.TabIndex = 6;
            this.userShape2.Text = "Bit Rate";
            // 
            // userShape1
            // 
            this.userShape1.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userShape1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userShape1.Location = new System.Drawing.Point(13, 30);
            this.userShape1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape1.MaximumRatio = 0.9F;
            this.userShape1.Name = "userShape1";
            this.userShape1.Offset = new System.Drawing.Point(1, 0);
            this.userShape1.Size = new System.Drawing.Size(122, 23);
            this.userShape1.TabIndex = 4;
            this.userShape1.Text = "Device Address";
            // 
            // usRight
            // 
            this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.usRight.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.usRight.Location = new System.Drawing.Point(260, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 112);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.usLeft.Location = new System.Drawing.Point(0, 24);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new System.Drawing.Size(10, 112);
            this.usLeft.TabIndex = 2;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BackColor = System.Drawing.Color.White;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(251, 5);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Visible = false;
            this.ubClose.Click += new System.EventHandler(this.ubClose_Click);
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.BackColor = System.Drawing.Color.White;
            this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usTop.Location = new System.Drawing.Point(0, 0);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 7);
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(8, 0);
            this.usTop.Padding = new System.Windows.Forms.Padding(0, 0, 28, 0);
            this.usTop.Size = new System.Drawing.Size(270, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "RS-485 Setup";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Controls.Add(this.ubCompare);
            this.pBottom.Controls.Add(this.usApply);
            this.pBottom.Controls.Add(this.usReset);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 136);
            this.pBottom.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 4, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(270, 48);
            this.pBottom.TabIndex = 12;
            // 
            // userLoading
            // 
            this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.userLoading.ForeColor = System.Drawing.Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new System.Drawing.Point(93, 7);
            this.userLoading.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new System.Drawing.Size(25, 22);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 1;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
            // 
            // usBottom
            // 
            this.usBottom.Alignment = System.Drawing.StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(115)))), ((int)(((byte)(144)))));
            this.usBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.usBottom.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usBottom.ForeColor = System.Drawing.Color.White;
            this.usBottom.Location = new System.Drawing.Point(12, 32);
            this.usBottom.Margin = new System.Windows.Forms.Padding(0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new System.Drawing.Point(-1, 1);
            this.usBottom.Size = new System.Drawing.Size(246, 15);
            this.usBottom.TabIndex = 4;
            // 
            // ubCompare
            // 
            this.ubCompare.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubCompare.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ubCompare.Image = null;
            this.ubCompare.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ubCompare.Location = new System.Drawing.Point(13, 7);
            this.ubCompare.Name = "ubCompare";
            this.ubCompare.Size = new System.Drawing.Size(25, 22);
            this.ubCompare.TabIndex = 0;
            this.ubCompare.Text = "...";
            this.ubCompare.Click += new System.EventHandler(this.ubCompare_Click);
            // 
            // usApply
            // 
            this.usApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.usApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usApply.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.usApply.Image = null;
            this.usApply.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usApply.Location = new System.Drawing.Point(121, 7);
            this.usApply.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.usApply.Name = "usApply";
            this.usApply.Size = new System.Drawing.Size(65, 22);
            this.usApply.TabIndex = 3;
            this.usApply.Text = "Apply";
            this.usApply.UseMnemonic = false;
            this.usApply.Click += new System.EventHandler(this.usApply_Click);
            // 
            // usReset
            // 
            this.usReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.usReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usReset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.usReset.Image = null;
            this.usReset.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usReset.Location = new System.Drawing.Point(192, 7);
            this.usReset.Name = "usReset";
            this.usReset.Size = new System.Drawing.Size(65, 22);
            this.usReset.TabIndex = 2;
            this.usReset.Text = "Refresh";
            this.usReset.Click += new System.EventHandler(this.usReset_Click);
            // 
            // ViewSerialSetup
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.comboBox4);
            this.Controls.Add(this.comboBox3);
            this.Controls.Add(this.userTextBox1);
            this.Controls.Add(this.comboBox2);
            this.Controls.Add(this.userShape4);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.userShape2);
            this.Controls.Add(this.userShape1);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ViewSerialSetup";
            this.Size = new System.Drawing.Size(270, 184);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
