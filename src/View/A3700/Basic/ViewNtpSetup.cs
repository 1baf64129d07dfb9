/*
 * Edits the NTP settings (server address, sync mode, sync period and maximum drift) of a list of
 * A3700 devices over Modbus TCP. The constructor binds each input's value and back color, and each
 * caption's back color, to the matching parameter of the shared _info object, so device reads and
 * user edits both pass through it. AssignMany stores the target address list. ApplyMany,
 * RefreshMany and CompareMany then hand that list and _info to a WatchableHandler, with GetLambda
 * to read and SetLambda to write a StuffNtpSetup. Each operation disables its button and shows the
 * spinner, and its callback writes a numbered, timed status line and restores them.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Handler;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace LanvoNix.View.A3700.Basic
{
    [ToolboxItem(false)]
    public class ViewNtpSetup : UserControl, IPollable, IBackup<WatchNtpSetup, StuffNtpSetup>
    {
        private UserButtonExit ubClose;
        private UserMenuTitle usTop;
        private UserSideDock usRight;
        private UserSideDock usLeft;
        private UserLabelUnderline usBottom;
        private UserLoading userLoading;
        private UserButtonTrail ubCompare;
        private UserTextBox userTextBox1;
        private UserTextBoxSplit userTextBoxSplit4;
        private UserTextBoxSplit userTextBoxSplit3;
        private ComboBox comboBox2;
        private UserButtonTrail usReset;
        private UserButtonTrail usApply;
        private UserLabelUnderline userShape4;
        private UserLabelUnderline userShape3;
        private UserLabelUnderline userShape2;
        private UserLabelUnderline userShape1;
        private UserPanelTrail pBottom;

        /// <summary>
        /// Returns the instance the constructor's bindings were built on; _info is never
        /// reassigned, so those bindings stay attached to it.
        /// </summary>
        public WatchNtpSetup Info
        {
            get
            {
                return _info;
            }
        }

        public bool IsUserDisposable
        {
            get
            {
                return _isUserDisposable;
            }

            // Also shows or hides the close button, which InitializeComponent starts hidden.
            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        /// <summary>
        /// Numbers the status line; each Apply, Refresh or Compare callback increments it.
        /// </summary>
        private int _count = 0;
        /// <summary>
        /// Serializes Apply, Refresh, Compare and closing within this view.
        /// </summary>
        private object _syncObject = new object();
        /// <summary>
        /// Addresses from the last accepted AssignMany. Refresh and Compare always use it, and
        /// Apply uses it when given no list.
        /// </summary>
        protected List<String> _lastIPAddress = new List<String>();
        private WatchNtpSetup _info = new WatchNtpSetup();
        private bool _isUserDisposable = false;
        private IContainer components = null;


        public ViewNtpSetup()
        {
            InitializeComponent();

            // Fills the combo with the NtpSyncMode values, captioned by ToDisplayString.
            ComboBoxEx.InitializeEnums<NtpSyncMode>(comboBox2, f => f.ToDisplayString(),
               null, null);


            BizBinding.AddBindingWithEvents(comboBox2, f => f.SelectedValue,
               _info.NtpSyncMode, i => i.Parameter);
            BizBinding.AddBindingWithEvents(userTextBox1, f => f.Text,
                _info.NtpServer, i => i.Parameter, new Parsers.ProviderIPAddress());
            // Sync period is parsed as a ushort with bounds 60 and 999 (seconds), and max drift
            // with bounds 1 and 1000 (milliseconds), as the split boxes' descriptions show.
            BizBinding.AddBindingWithEvents(userTextBoxSplit3, f => f.Text,
                _info.NtpSyncPeriod, i => i.Parameter, new Parsers.ProviderUshort(60, 999), false, null, -1, true);
            BizBinding.AddBindingWithEvents(userTextBoxSplit4, f => f.Text,
                _info.NtpSyncMaxDrift, i => i.Parameter, new Parsers.ProviderUshort(1, 1000), false, null, -1, true);


            // Back color bindings let each parameter's state color its input control.
            BizBinding.AddBindingWithEvents(comboBox2, f => f.BackColor,
                _info.NtpSyncMode, i => i.BackColor);
            BizBinding.AddBindingWithEvents(userTextBox1, f => f.BackColor,
                _info.NtpServer, i => i.BackColor);
            BizBinding.AddBindingWithEvents(userTextBoxSplit3, f => f.BackColor,
                _info.NtpSyncPeriod, i => i.BackColor);
            BizBinding.AddBindingWithEvents(userTextBoxSplit4, f => f.BackColor,
                _info.NtpSyncMaxDrift, i => i.BackColor);

            // The captions are bound with useLink so they are colored from the same parameters as
            // the inputs.
            BizBinding.AddBindingWithEvents(userShape1, f => f.BackColor,
                _info.NtpServer, i => i.BackColor, useLink: true);
            BizBinding.AddBindingWithEvents(userShape2, f => f.BackColor,
                _info.NtpSyncMode, i => i.BackColor, useLink: true);
            BizBinding.AddBindingWithEvents(userShape3, f => f.BackColor,
                _info.NtpSyncPeriod, i => i.BackColor, useLink: true);
            BizBinding.AddBindingWithEvents(userShape4, f => f.BackColor,
                _info.NtpSyncMaxDrift, i => i.BackColor, useLink: true);
        }

        /// <summary>
        /// Returns false and keeps the stored list when the new list matches it element by element
        /// in order. Otherwise it stores a copy and returns true. Order counts: stored [A,B] and
        /// new [B,A] returns true.
        /// </summary>
        public bool AssignMany(String singleAddress, List<String> addressList)
        {
            if (addressList.SequenceEqual(_lastIPAddress))
            {
                return false;
            }

            _lastIPAddress = new List<string>(addressList);

            return true;
        }

        public void ApplyMany(List<String> ipAddrApply = null)
        {
            lock (_syncObject)
            {
                List<String> ipAddrInput = ipAddrApply ?? _lastIPAddress;
                // True when a stored address is missing from the input. Example: stored [A,B,C],
                // retry with [B] gives Except [A,C], count 2, so true. With no argument the input
                // is the stored list itself, so false.
                Boolean isChanged = _lastIPAddress.Except(ipAddrInput).Count() > 0;

                // RunSynchronously runs the lambda on the calling thread before the apply starts,
                // so the button is disabled and the spinner shown first.
                new Task(() =>
                {
                    usApply.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();
                
                WatchableHandler.From(DaldadexType.A3700, ModbusProtocol.Tcp).
                    ApplyChanges<StuffNtpSetup>(ipAddrInput, _info, GetLambda, SetLambda,
                    isChanged, (ts, result, isChanged2) =>
                    {
                        usBottom.Text = String.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms",
                            ++_count, DateTime.Now, ts.TotalMilliseconds);
                        usApply.Enabled = true;
                        userLoading.Visible = false;

                        // Once the status line and button are restored, nothing more happens when
                        // the callback's flag is false.
                        if (!isChanged2) return;

                        // When some devices failed, a popup lists the batch result. Yes retries
                        // ApplyMany with only the failed addresses; any other answer re-reads the
                        // full list so the fields show what the devices hold.
                        if (result.Fail.Count > 0)
                        {
                            var testFrm = new Borderless.FormPopupBox();
                            testFrm.Ctrl = new Handler.PanelRetryAlter
                            {
                                BatchResult = result
                            };
                            testFrm.StartPosition = FormStartPosition.CenterParent;

                            if (testFrm.ShowDialog() == DialogResult.Yes)
                            {
                                ApplyMany(result.Fail);
                            }
                            else
                            {
                                WatchableHandler.From(DaldadexType.A3700, ModbusProtocol.Tcp).
                                Refresh<StuffNtpSetup>(_lastIPAddress, _info, GetLambda);
                            }
                        }
                        else
                        {
                            // With no failures the full list is re-read so the fields reflect the
                            // values just written.
                            WatchableHandler.From(DaldadexType.A3700, ModbusProtocol.Tcp).
                                Refresh<StuffNtpSetup>(_lastIPAddress, _info, GetLambda);
                        }

                    }, WatchableDiffType.Changed);
            }
        }

        public void RefreshMany()
        {
            lock (_syncObject)
            {
                new Task(() =>
                {
                    usReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                // Reads each device in the stored list into _info through GetLambda; the callback
                // restores the Refresh button and spinner.
                WatchableHandler.From(DaldadexType.A3700, ModbusProtocol.Tcp).
                    Refresh<StuffNtpSetup>(_lastIPAddress, _info, GetLambda,
                    ts =>
                    {
                        usBottom.Text = String.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms",
                            ++_count, DateTime.Now, ts.TotalMilliseconds);
                        usReset.Enabled = true;
                        userLoading.Visible = false;
                    });
            }
        }

        public void CompareMany()
        {
            lock (_syncObject)
            {
                new Task(() =>
                {
                    ubCompare.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();
                
                // Compares the devices in the stored list through GetLambda, passing the title bar
                // text as a label.
                WatchableHandler.From(DaldadexType.A3700, ModbusProtocol.Tcp).
                    Compare<StuffNtpSetup>(_lastIPAddress, _info, GetLambda,
                    ts =>
                    {
                        usBottom.Text = String.Format("Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms",
                            ++_count, DateTime.Now, ts.TotalMilliseconds);
                        ubCompare.Enabled = true;
                        userLoading.Visible = false;
                    }, usTop.Text);
            }
        }

        private StuffNtpSetup GetLambda(ModbusTcpClient d)
        {
            A3700Device device = (A3700Device)d;
            return device.GetNtpSetup();
        }

        /// <summary>
        /// Both unlock calls are made on the device before SetNtpSetup writes the values.
        /// </summary>
        private void SetLambda(ModbusTcpClient d, StuffNtpSetup r)
        {
            A3700Device device = (A3700Device)d;

            device.UnlockControl();
            device.UnlockSetup();
            
            device.SetNtpSetup(r);
        }

        private void usApply_Click(object sender, EventArgs e)
        {
            // Applying goes ahead only after the warning is answered Yes and the password check
            // returns OK; otherwise nothing is sent.
            if (MessageBox2.ShowWarning() != DialogResult.Yes) return;
            if (UserAuthority.CheckPassword() != DialogResult.OK) return;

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
        /// Closing works only when the parent is a Panel. Removing and disposing under the lock
        /// keeps it from overlapping an operation that holds the same lock.
        /// </summary>
        private void ubClose_Click(object sender, EventArgs e)
        {
            lock (_syncObject)
            {
                var p = Parent as Panel;

                if (p == null) return;

                p.Controls.Remove(this);
                this.Dispose();
            }
        }

        /// <summary>
        /// Disposes the designer container before the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. pBottom holds the Compare, Apply and Refresh buttons, the spinner and
        /// the status label; the captions sit left of their inputs in rows at the same heights.
        /// </summary>
        private void InitializeComponent()
        {
            this.ubClose = new UserButtonExit();
            this.usTop = new UserMenuTitle();
            this.usRight = new UserSideDock();
            this.usLeft = new UserSideDock();
            this.usBottom = new UserLabelUnderline();
            this.userLoading = new UserLoading();
            this.ubCompare = new UserButtonTrail();
            this.userTextBox1 = new UserTextBox();
            this.userTextBoxSplit4 = new UserTextBoxSplit();
            this.userTextBoxSplit3 = new UserTextBoxSplit();
            this.comboBox2 = new ComboBox();
            this.usReset = new UserButtonTrail();
            this.usApply = new UserButtonTrail();
            this.userShape4 = new UserLabelUnderline();
            this.userShape3 = new UserLabelUnderline();
            this.userShape2 = new UserLabelUnderline();
            this.userShape1 = new UserLabelUnderline();
            this.pBottom = new UserPanelTrail();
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
            this.ubClose.Click += new EventHandler(this.ubClose_Click);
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
            this.usTop.Text = "NTP Setup";
            // 
            // usRight
            // 
            this.usRight.Dock = DockStyle.Right;
            this.usRight.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
            this.usRight.Location = new Point(260, 24);
            this.usRight.Margin = new Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new Size(10, 112);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = DockStyle.Left;
            this.usLeft.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
            this.usLeft.Location = new Point(0, 24);
            this.usLeft.Margin = new Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new Size(10, 112);
            this.usLeft.TabIndex = 2;
            // 
            // usBottom
            // 
            this.usBottom.Alignment = StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BackColorAlternative = Color.FromArgb(88, 115, 144);
            this.usBottom.Dock = DockStyle.Bottom;
            this.usBottom.Font = new Font("Segoe UI", 8F);
            this.usBottom.ForeColor = Color.White;
            this.usBottom.Location = new Point(12, 32);
            this.usBottom.Margin = new Padding(0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new Point(-1, 1);
            this.usBottom.Size = new Size(246, 15);
            this.usBottom.TabIndex = 4;
            // 
            // userLoading
            // 
            this.userLoading.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.userLoading.ForeColor = Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new Point(93, 7);
            this.userLoading.Margin = new Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new Size(25, 22);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 1;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
            // 
            // ubCompare
            // 
            this.ubCompare.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.ubCompare.ForeColor = Color.FromArgb(255, 255, 255);
            this.ubCompare.Image = null;
            this.ubCompare.ImagePadding = new Padding(0);
            this.ubCompare.Location = new Point(13, 7);
            this.ubCompare.Name = "ubCompare";
            this.ubCompare.Size = new Size(25, 22);
            this.ubCompare.TabIndex = 0;
            this.ubCompare.Text = "...";
            this.ubCompare.Click += new EventHandler(this.ubCompare_Click);
            // 
            // userTextBox1
            // 
            this.userTextBox1.BackColor = SystemColors.Window;
            this.userTextBox1.DefaultText = "";
            this.userTextBox1.EditingTextBoxOffset = new Point(0, 1);
            this.userTextBox1.Location = new Point(141, 30);
            this.userTextBox1.Margin = new Padding(3, 1, 3, 1);
            this.userTextBox1.Name = "userTextBox1";
            this.userTextBox1.ReadOnly = false;
            this.userTextBox1.Shape = UserTextBox.ShapeType.InnerShadow;
            this.userTextBox1.Size = new Size(116, 23);
            this.userTextBox1.TabIndex = 5;
            // 
            // userTextBoxSplit4
            // 
            this.userTextBoxSplit4.DefaultText = "";
            this.userTextBoxSplit4.Description = "[msec]";
            this.userTextBoxSplit4.Location = new Point(141, 105);
            this.userTextBoxSplit4.Margin = new Padding(3, 1, 3, 1);
            this.userTextBoxSplit4.Name = "userTextBoxSplit4";
            this.userTextBoxSplit4.ReadOnly = false;
            this.userTextBoxSplit4.Shape = UserTextBoxSplit.ShapeType.InnerShadow;
            this.userTextBoxSplit4.Size = new Size(116, 23);
            this.userTextBoxSplit4.TabIndex = 11;
            // 
            // userTextBoxSplit3
            // 
            this.userTextBoxSplit3.DefaultText = "";
            this.userTextBoxSplit3.Description = "[sec]";
            this.userTextBoxSplit3.Location = new Point(141, 80);
            this.userTextBoxSplit3.Margin = new Padding(3, 1, 3, 1);
            this.userTextBoxSplit3.Name = "userTextBoxSplit3";
            this.userTextBoxSplit3.ReadOnly = false;
            this.userTextBoxSplit3.Shape = UserTextBoxSplit.ShapeType.InnerShadow;
            this.userTextBoxSplit3.Size = new Size(116, 23);
            this.userTextBoxSplit3.TabIndex = 9;
            // 
            // comboBox2
            // 
            this.comboBox2.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboBox2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox2.FlatStyle = FlatStyle.System;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.ItemHeight = 17;
            this.comboBox2.Location = new Point(141, 55);
            this.comboBox2.Margin = new Padding(3, 1, 3, 1);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new Size(116, 23);
            this.comboBox2.TabIndex = 7;
            // 
            // usReset
            // 
            this.usReset.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.usReset.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usReset.ForeColor = Color.FromArgb(255, 255, 255);
            this.usReset.Image = null;
            this.usReset.ImagePadding = new Padding(0);
            this.usReset.Location = new Point(192, 7);
            this.usReset.Name = "usReset";
            this.usReset.Size = new Size(65, 22);
            this.usReset.TabIndex = 2;
            this.usReset.Text = "Refresh";
            this.usReset.Click += new EventHandler(this.usReset_Click);
            // 
            // usApply
            // 
            this.usApply.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.usApply.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usApply.ForeColor = Color.FromArgb(255, 255, 255);
            this.usApply.Image = null;
            this.usApply.ImagePadding = new Padding(0);
            this.usApply.Location = new Point(121, 7);
            this.usApply.Margin = new Padding(3, 3, 1, 3);
            this.usApply.Name = "usApply";
            this.usApply.Size = new Size(65, 22);
            this.usApply.TabIndex = 3;
            this.usApply.Text = "Apply";
            this.usApply.UseMnemonic = false;
            this.usApply.Click += new EventHandler(this.usApply_Click);
            // 
            // userShape4
            // 
            this.userShape4.Alignment = StringAlignment.Near;
            this.userShape4.AllowNarrowSetWidth = true;
            this.userShape4.BackColorAlternative = SystemColors.Window;
            this.userShape4.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.userShape4.Location = new Point(13, 105);
            this.userShape4.Margin = new Padding(3, 1, 3, 1);
            this.userShape4.MaximumRatio = 0.9F;
            this.userShape4.Name = "userShape4";
            this.userShape4.Offset = new Point(1, 0);
            this.userShape4.Size = new Size(122, 23);
            this.userShape4.TabIndex = 10;
            this.userShape4.Text = "Sync Max. Drift";
            // 
            // userShape3
            // 
            this.userShape3.Alignment = StringAlignment.Near;
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.BackColorAlternative = SystemColors.Window;
            this.userShape3.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.userShape3.Location = new Point(13, 80);
            this.userShape3.Margin = new Padding(3, 1, 3, 1);
            this.userShape3.MaximumRatio = 0.9F;
            this.userShape3.Name = "userShape3";
            this.userShape3.Offset = new Point(1, 0);
            this.userShape3.Size = new Size(122, 23);
            this.userShape3.TabIndex = 8;
            this.userShape3.Text = "Sync Period";
            // 
            // userShape2
            // 
            this.userShape2.Alignment = StringAlignment.Near;
            this.userShape2.AllowNarrowSetWidth = true;
            this.userShape2.BackColorAlternative = SystemColors.Window;
            this.userShape2.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.userShape2.Location = new Point(13, 55);
            this.userShape2.Margin = new Padding(3, 1, 3, 1);
            this.userShape2.MaximumRatio = 0.9F;
            this.userShape2.Name = "userShape2";
            this.userShape2.Offset = new Point(1, 0);
            this.userShape2.Size = new Size(122, 23);
            this.userShape2.TabIndex = 6;
            this.userShape2.Text = "Sync Mode";
            // 
            // userShape1
            // 
            this.userShape1.Alignment = StringAlignment.Near;
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.BackColorAlternative = SystemColors.Window;
            this.userShape1.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.userShape1.Location = new Point(13, 30);
            this.userShape1.Margin = new Padding(3, 1, 3, 1);
            this.userShape1.MaximumRatio = 0.9F;
            this.userShape1.Name = "userShape1";
            this.userShape1.Offset = new Point(1, 0);
            this.userShape1.Size = new Size(122, 23);
            this.userShape1.TabIndex = 4;
            this.userShape1.Text = "NTP Server";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Controls.Add(this.ubCompare);
            this.pBottom.Controls.Add(this.usApply);
            this.pBottom.Controls.Add(this.usReset);
            this.pBottom.Dock = DockStyle.Bottom;
            this.pBottom.Location = new Point(0, 136);
            this.pBottom.Margin = new Padding(3, 7, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new Padding(12, 4, 12, 1);
            this.pBottom.Size = new Size(270, 48);
            this.pBottom.TabIndex = 12;
            // 
            // ViewNtpSetup
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.userTextBox1);
            this.Controls.Add(this.userTextBoxSplit4);
            this.Controls.Add(this.userTextBoxSplit3);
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
            this.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ViewNtpSetup";
            this.Size = new Size(270, 184);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
