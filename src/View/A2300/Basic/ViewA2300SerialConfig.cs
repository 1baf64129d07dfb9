/*
 * A WinForms panel that edits the RS-485 serial settings (device address, bit rate, parity, stop
 * bits) of a set of A2300 devices. The constructor binds each input and its caption label to a
 * field of `_info`. `AssignMany` chooses the target addresses. Apply, Refresh and Compare each
 * take `_syncObject`, disable their button and show the spinner. They then hand the address list,
 * `_info` and the `GetLambda`/`SetLambda` accessors to `WatchableHandler`. Its `onComplete`
 * callback restores the button and writes a status line. When an apply fails on some devices, a
 * retry dialog can call `ApplyMany` again with just those addresses.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using LanvoNix.View.Borderless;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace LanvoNix.View.A2300.Basic
{
    [ToolboxItem(false)]
    public class ViewA2300SerialConfig : UserControl, IPollable
    {
        #region Components

        private UserLabelUnderline userShape1;
        private UserLabelUnderline userShape2;
        private UserLabelUnderline userShape3;
        private UserLabelUnderline userShape4;
        private ComboBox comboBox2;
        private UserTextBox userTextBox1;
        private ComboBox comboBox3;
        private ComboBox comboBox4;
        private UserSideDock usRight;
        private UserSideDock usLeft;
        private UserButtonExit ubClose;
        private UserPanelTrail pBottom;
        private UserButtonTrail usApply;
        private UserLoading userLoading;
        private UserButtonTrail ubCompare;
        private UserButtonTrail usReset;
        private UserLabelUnderline usBottom;
        private UserMenuTitle usTop;

        #endregion

        /// <summary>
        /// Shared by Apply, Refresh and Compare, so the number in the status line counts every
        /// completed operation in order, whatever its kind.
        /// </summary>
        private int _count = 0;
        /// <summary>
        /// Addresses from the last successful `AssignMany`; Refresh, Compare and a default Apply
        /// all act on this list.
        /// </summary>
        protected List<string> _lastIPAddress = new List<string>();
        private bool _isUserDisposable = false;
        /// <summary>
        /// Setting this also shows or hides the close button, which starts hidden.
        /// </summary>
        public bool IsUserDisposable
        {
            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
            get { return _isUserDisposable; }
        }

        /// <summary>
        /// Held by each operation while it starts, and by the close handler while it removes and
        /// disposes the control.
        /// </summary>
        private readonly object _syncObject = new object();
        private readonly WatchA2300SerialConfig _info = new WatchA2300SerialConfig();
        public WatchA2300SerialConfig Info { get { return _info; } }

        private IContainer components = null;

        public ViewA2300SerialConfig()
        {
            InitializeComponent();

            comboBox2.InitializeEnums<BaudRate>(f => f.ToDisplayString());
            comboBox3.InitializeEnums<Parity>(f => f.ToString());
            comboBox4.InitializeEnums<StopBits>(f => f.ToString());


            // The device address text box converts through a ushort provider bounded by 0 and 247.
            // The lines after it bind each selector's value, then each control's background
            // colour, to the matching `_info` field.
            userTextBox1.AddBindingWithEvents(f => f.Text, _info.DeviceAddr, i => i.Parameter,
                new ProviderUshort(0,
                                   247), false, null, -1, true);
            comboBox2.AddBindingWithEvents(f => f.SelectedValue, _info.BaudRate, i => i.Parameter);
            comboBox3.AddBindingWithEvents(f => f.SelectedValue, _info.Parity, i => i.Parameter);
            comboBox4.AddBindingWithEvents(f => f.SelectedValue, _info.StopBits, i => i.Parameter);
            userTextBox1.AddBindingWithEvents(f => f.BackColor, _info.DeviceAddr, i => i.BackColor);
            comboBox2.AddBindingWithEvents(f => f.BackColor, _info.BaudRate, i => i.BackColor);
            comboBox3.AddBindingWithEvents(f => f.BackColor, _info.Parity, i => i.BackColor);
            comboBox4.AddBindingWithEvents(f => f.BackColor, _info.StopBits, i => i.BackColor);

            // The caption labels bind with `useLink: true` to the same colour property, so each
            // caption's background follows the state of its field.
            userShape1.AddBindingWithEvents(f => f.BackColor, _info.DeviceAddr, i => i.BackColor, useLink: true);
            userShape2.AddBindingWithEvents(f => f.BackColor, _info.BaudRate, i => i.BackColor, useLink: true);
            userShape3.AddBindingWithEvents(f => f.BackColor, _info.Parity, i => i.BackColor, useLink: true);
            userShape4.AddBindingWithEvents(f => f.BackColor, _info.StopBits, i => i.BackColor, useLink: true);
        }

        #region Read, Write from Device Backend

        /// <summary>
        /// With no argument, applies to every assigned address. The retry path passes only the
        /// failed addresses.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            lock (_syncObject)
            {
                if (ipAddrApply == null) ipAddrApply = _lastIPAddress;
                // True when an assigned address is missing from the apply list. Example: assigned
                // [A,B,C], apply [B] leaves [A,C], so true. A null argument makes both lists the
                // same, so false.
                var anyDiff = _lastIPAddress.Except(ipAddrApply).Count() > 0;

                var t = new Task(() =>
                {
                    usApply.Enabled = false;
                    userLoading.Visible = true;
                });
                // `RunSynchronously` runs the UI changes on the calling thread, so the button is
                // disabled and the spinner shown before `ApplyChanges` is called.
                t.RunSynchronously();

                WatchableHandler.From(AccuraType.A2300).ApplyChanges<StuffA2300SerialConfig>(
                    ipAddrApply, _info, GetLambda, SetLambda,
                    anyDiff,
                    onComplete: (ts, result, isChanged) =>
                    {
                        // Produces text such as "Apply | #3 | HH:mm:ss | 120 ms", where the
                        // milliseconds are the elapsed time rounded to a whole number.
                        usBottom.Text = $"Apply | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                        usApply.Enabled = true;
                        usApply.Focus();
                        userLoading.Visible = false;

                        // If nothing was changed, the UI is restored but no dialog or refresh
                        // follows.
                        if (!isChanged) return;
                        // Apply
                        if (result.Fail.Count > 0)
                        {
                            var fd = new FormPopupBox()
                            {
                                Ctrl = new PanelRetryAlter()
                                {
                                    BatchResult = result,
                                },
                                StartPosition = FormStartPosition.CenterParent
                            };

                            // Yes retries only the failed addresses, which recurses through
                            // `ApplyMany`. Any other answer reloads every assigned device so the
                            // fields show the real device state.
                            if (fd.ShowDialog() == DialogResult.Yes)
                            {
                                ApplyMany(result.Fail);
                            }
                            else
                            {
                                WatchableHandler.From(AccuraType.A2300).Refresh<StuffA2300SerialConfig>(
                                    _lastIPAddress, _info, GetLambda, forceRefresh: true);
                            }
                        }
                        else
                        {
                            // Refresh all only
                            WatchableHandler.From(AccuraType.A2300).Refresh<StuffA2300SerialConfig>(
                                _lastIPAddress, _info, GetLambda, forceRefresh: true);
                        }
                    }, diff: WatchableDiffType.Changed);
            }

        }

        /// <summary>
        /// Forces a fresh read of all assigned devices into `_info`, discarding unapplied edits
        /// shown in the fields.
        /// </summary>
        public void RefreshMany()
        {
            lock (_syncObject)
            {
                var t = new Task(() =>
                {
                    usReset.Enabled = false;
                    userLoading.Visible = true;
                });
                t.RunSynchronously();

                WatchableHandler.From(AccuraType.A2300).Refresh<StuffA2300SerialConfig>(_lastIPAddress, _info, GetLambda,
                    onComplete: ts =>
                    {
                        usBottom.Text = $"Refresh | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                        usReset.Enabled = true;
                        usReset.Focus();
                        userLoading.Visible = false;
                    }, forceRefresh: true);
            }
        }

        /// <summary>
        /// Passes the panel title as a further argument to `Compare`, after the callback.
        /// </summary>
        public void CompareMany()
        {
            lock (_syncObject)
            {
                var t = new Task(() =>
                {
                    ubCompare.Enabled = false;
                    userLoading.Visible = true;
                });
                t.RunSynchronously();

                WatchableHandler.From(AccuraType.A2300).Compare<StuffA2300SerialConfig>(_lastIPAddress, _info, GetLambda,
                    onComplete: ts =>
                    {
                        usBottom.Text = $"Compare | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                        ubCompare.Enabled = true;
                        ubCompare.Focus();
                        userLoading.Visible = false;
                    }, usTop.Text);
            }
        }

        /// <summary>
        /// Reader used by all three operations. It throws `InvalidCastException` if the client is
        /// not an `A2300Device`.
        /// </summary>
        private StuffA2300SerialConfig GetLambda(ModbusTcpClient d)
        {
            var a = (A2300Device)d;
            return a.GetSerialConfig();
        }

        /// <summary>
        /// Unlocks control and then setup before writing the new serial configuration.
        /// </summary>
        private void SetLambda(ModbusTcpClient d, StuffA2300SerialConfig r)
        {
            var a = (A2300Device)d;
            a.UnlockControl();
            a.UnlockSetup();
            a.SetSerialConfig(r);
        }

        #endregion

        /// <summary>
        /// Returns false and keeps the current list when the new list has the same addresses in the
        /// same order. Otherwise it stores a copy, so later changes to the caller's list have no
        /// effect here.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (addressList.SequenceEqual(_lastIPAddress)) return false;

            _lastIPAddress = new List<string>(addressList);
            return true;
        }

        private void UsApply_Click(object sender, EventArgs e)
        {
            // Apply proceeds only after the user answers Yes to the warning and then passes the
            // password check.
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;
            if (UserAuthority.CheckPassword() != DialogResult.OK) return;
            this.ApplyMany();
        }

        private void UsReset_Click(object sender, EventArgs e)
        {
            this.RefreshMany();
        }

        private void UbCompare_Click(object sender, EventArgs e)
        {
            this.CompareMany();
        }

        /// <summary>
        /// Does nothing unless the control sits directly in a `Panel`. Removal and disposal happen
        /// while holding the lock the operations take when they start.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            var parent = this.Parent as Panel;
            if (parent == null) return;

            lock (_syncObject)
            {
                parent.Controls.Remove(this);
                this.Dispose();
            }

        }
        
        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out three rows of caption and selector under the address row, and the bottom bar of
        /// buttons and status line. The spinner and close button start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
            this.usApply = new LanvoNix.Presentation.UserButtonTrail();
            this.userLoading = new LanvoNix.Presentation.UserLoading();
            this.ubCompare = new LanvoNix.Presentation.UserButtonTrail();
            this.usReset = new LanvoNix.Presentation.UserButtonTrail();
            this.usBottom = new LanvoNix.Presentation.UserLabelUnderline();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.userTextBox1 = new LanvoNix.Presentation.UserTextBox();
            this.userShape4 = new LanvoNix.Presentation.UserLabelUnderline();
            this.userShape3 = new LanvoNix.Presentation.UserLabelUnderline();
            this.userShape2 = new LanvoNix.Presentation.UserLabelUnderline();
            this.userShape1 = new LanvoNix.Presentation.UserLabelUnderline();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();

            this.comboBox2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.ItemHeight = 17;
            this.comboBox2.Location = new System.Drawing.Point(137, 55);
            this.comboBox2.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(120, 23);
            this.comboBox2.TabIndex = 7;

            this.comboBox3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.ItemHeight = 17;
            this.comboBox3.Location = new System.Drawing.Point(137, 80);
            this.comboBox3.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(120, 23);
            this.comboBox3.TabIndex = 9;

            this.comboBox4.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.ItemHeight = 17;
            this.comboBox4.Location = new System.Drawing.Point(137, 105);
            this.comboBox4.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new System.Drawing.Size(120, 23);
            this.comboBox4.TabIndex = 11;

            this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.usRight.Font = new System.Drawing.Font("Segoe UI", 15f, System.Drawing.FontStyle.Bold);
            this.usRight.Location = new System.Drawing.Point(260, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 112);
            this.usRight.TabIndex = 3;

            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.Font = new System.Drawing.Font("Segoe UI", 15f, System.Drawing.FontStyle.Bold);
            this.usLeft.Location = new System.Drawing.Point(0, 24);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new System.Drawing.Size(10, 112);
            this.usLeft.TabIndex = 2;

            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BackColor = System.Drawing.Color.White;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(251, 5);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Visible = false;
            this.ubClose.Click += new System.EventHandler(this.UbClose_Click);

            this.pBottom.Controls.Add(this.usApply);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.ubCompare);
            this.pBottom.Controls.Add(this.usReset);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 136);
            this.pBottom.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(270, 48);
            this.pBottom.TabIndex = 12;

            this.usApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.usApply.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Bold);
            this.usApply.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.usApply.Image = null;
            this.usApply.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usApply.Location = new System.Drawing.Point(121, 7);
            this.usApply.Name = "usApply";
            this.usApply.Size = new System.Drawing.Size(65, 22);
            this.usApply.TabIndex = 1;
            this.usApply.Text = "Apply";

            this.usApply.Click += new System.EventHandler(this.UsApply_Click);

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
            this.userLoading.TabIndex = 0;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;

            this.ubCompare.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Bold);
            this.ubCompare.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ubCompare.Image = null;
            this.ubCompare.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ubCompare.Location = new System.Drawing.Point(13, 7);
            this.ubCompare.Name = "ubCompare";
            this.ubCompare.Size = new System.Drawing.Size(25, 22);
            this.ubCompare.TabIndex = 3;
            this.ubCompare.Text = "...";

            this.ubCompare.Click += new System.EventHandler(this.UbCompare_Click);

            this.usReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.usReset.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Bold);
            this.usReset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.usReset.Image = null;
            this.usReset.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usReset.Location = new System.Drawing.Point(192, 7);
            this.usReset.Name = "usReset";
            this.usReset.Size = new System.Drawing.Size(65, 22);
            this.usReset.TabIndex = 2;
            this.usReset.Text = "Refresh";

            this.usReset.Click += new System.EventHandler(this.UsReset_Click);

            this.usBottom.Alignment = System.Drawing.StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(115)))), ((int)(((byte)(144)))));
            this.usBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.usBottom.Font = new System.Drawing.Font("Segoe UI", 8f);
            this.usBottom.ForeColor = System.Drawing.Color.White;
            this.usBottom.Location = new System.Drawing.Point(12, 32);
            this.usBottom.Margin = new System.Windows.Forms.Padding(0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new System.Drawing.Point(-1, 1);
            this.usBottom.Size = new System.Drawing.Size(246, 15);
            this.usBottom.TabIndex = 4;

            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.BackColor = System.Drawing.Color.White;
            this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 11f, System.Drawing.FontStyle.Bold);
            this.usTop.Location = new System.Drawing.Point(0, 0);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 7);
            this.usTop.MaximumRatio = 0.95F;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(8, 0);
            this.usTop.Size = new System.Drawing.Size(270, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "RS-485 Setup";

            this.userTextBox1.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox1.DefaultText = "";
            this.userTextBox1.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox1.Location = new System.Drawing.Point(137, 30);
            this.userTextBox1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBox1.Name = "userTextBox1";
            this.userTextBox1.ReadOnly = false;
            this.userTextBox1.Shape = Presentation.UserTextBox.ShapeType.InnerShadow;
            this.userTextBox1.Size = new System.Drawing.Size(120, 23);
            this.userTextBox1.TabIndex = 5;

            this.userShape4.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape4.AllowNarrowSetWidth = true;
            this.userShape4.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userShape4.Location = new System.Drawing.Point(13, 105);
            this.userShape4.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape4.MaximumRatio = 0.9F;
            this.userShape4.Name = "userShape4";
            this.userShape4.Offset = new System.Drawing.Point(1, 0);
            this.userShape4.Size = new System.Drawing.Size(118, 23);
            this.userShape4.TabIndex = 10;
            this.userShape4.Text = "Stop Bits";

            this.userShape3.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userShape3.Location = new System.Drawing.Point(13, 80);
            this.userShape3.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape3.MaximumRatio = 0.9F;
            this.userShape3.Name = "userShape3";
            this.userShape3.Offset = new System.Drawing.Point(1, 0);
            this.userShape3.Size = new System.Drawing.Size(118, 23);
            this.userShape3.TabIndex = 8;
            this.userShape3.Text = "Parity";

            this.userShape2.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape2.AllowNarrowSetWidth = true;
            this.userShape2.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userShape2.Location = new System.Drawing.Point(13, 55);
            this.userShape2.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape2.MaximumRatio = 0.9F;
            this.userShape2.Name = "userShape2";
            this.userShape2.Offset = new System.Drawing.Point(1, 0);
            this.userShape2.Size = new System.Drawing.Size(118, 23);
            this.userShape2.TabIndex = 6;
            this.userShape2.Text = "Bit Rate";

            this.userShape1.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userShape1.Location = new System.Drawing.Point(13, 30);
            this.userShape1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape1.MaximumRatio = 0.9F;
            this.userShape1.Name = "userShape1";
            this.userShape1.Offset = new System.Drawing.Point(1, 0);
            this.userShape1.Size = new System.Drawing.Size(118, 23);
            this.userShape1.TabIndex = 4;
            this.userShape1.Text = "Device Address";

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.comboBox4);
            this.Controls.Add(this.comboBox3);
            this.Controls.Add(this.userTextBox1);
            this.Controls.Add(this.comboBox2);
            this.Controls.Add(this.userShape4);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.userShape2);
            this.Controls.Add(this.userShape1);
            this.Font = new System.Drawing.Font("Segoe UI", 9f);
            this.Name = "ViewA2300SerialConfig";
            this.Size = new System.Drawing.Size(270, 184);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
