/*
 * A WinForms panel that edits the LED settings of A3700 devices: Ethernet and RS485 LED period and
 * on time, and the event LED blink type, all held in one WatchLedSetup model. The constructor
 * binds the editors and their labels to the model's items. AssignMany stores the device address
 * list, and ApplyMany, RefreshMany and CompareMany pass that list to WatchableHandler together
 * with GetLambda and SetLambda, which read or write a StuffLedSetup on each device. Each operation
 * disables its own button and shows the spinner. Its callback re-enables them and writes a
 * numbered status line.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700;
using LanvoNix.Util;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using LanvoNix.Presentation;
using LanvoNix.View.Borderless;

namespace LanvoNix.View.A3700.Basic
{
    [ToolboxItem(false)]
    public class ViewLedSetup : UserControl, IPollable, IBackup<WatchLedSetup, StuffLedSetup>
    {
        public WatchLedSetup Info { get { return _info; } }
        /// <summary>
        /// Setting this also shows or hides ubClose, so the user can close the panel only while it
        /// is true.
        /// </summary>
        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            set { _isUserDisposable = value; ubClose.Visible = value; }
        }

        /// <summary>
        /// Shared by the Apply, Refresh and Compare callbacks, so the status line numbers all
        /// operations in one sequence.
        /// </summary>
        private int _count = 0;
        /// <summary>
        /// Held by ApplyMany, RefreshMany, CompareMany and the close handler.
        /// </summary>
        private object _syncObject = new object();
        /// <summary>
        /// The address list from the last accepted AssignMany call. It is the default target of
        /// every operation and stays empty until a list is assigned.
        /// </summary>
        protected List<string> _lastIPAddress = new List<string>();
        private WatchLedSetup _info = new WatchLedSetup();
        private Boolean _isUserDisposable = false;

        public ViewLedSetup()
        {
            this.InitializeComponent();

            ComboBoxEx.InitializeEnums<BlinkType>(this.comboBox5, f => f.ToDisplayString());

            // Each text field binds to its item's Parameter through a ProviderUshort. The period
            // fields pass 80 and 10000, and the on-time fields pass 20 and 10000.
            BizBinding.AddBindingWithEvents(userTextBoxSplit1, f => f.Text, _info.EthernetLedPeriod, i => i.Parameter, new ProviderUshort(80, 10000), false, null, -1, true);
            BizBinding.AddBindingWithEvents(userTextBoxSplit2, f => f.Text, _info.EthernetLedOnTime, i => i.Parameter, new ProviderUshort(20, 10000), false, null, -1, true);
            BizBinding.AddBindingWithEvents(userTextBoxSplit3, f => f.Text, _info.RS485LedPeriod, i => i.Parameter, new ProviderUshort(80, 10000), false, null, -1, true);
            BizBinding.AddBindingWithEvents(userTextBoxSplit4, f => f.Text, _info.RS485LedOnTime, i => i.Parameter, new ProviderUshort(20, 10000), false, null, -1, true);
            BizBinding.AddBindingWithEvents(comboBox5, f => f.SelectedValue, _info.EventLedBlink, i => i.Parameter, null, false);

            // Each editor's background follows its item's BackColor.
            BizBinding.AddBindingWithEvents(userTextBoxSplit1, f => f.BackColor, _info.EthernetLedPeriod, i => i.BackColor, null, false);
            BizBinding.AddBindingWithEvents(userTextBoxSplit2, f => f.BackColor, _info.EthernetLedOnTime, i => i.BackColor, null, false);
            BizBinding.AddBindingWithEvents(userTextBoxSplit3, f => f.BackColor, _info.RS485LedPeriod, i => i.BackColor, null, false);
            BizBinding.AddBindingWithEvents(userTextBoxSplit4, f => f.BackColor, _info.RS485LedOnTime, i => i.BackColor, null, false);
            BizBinding.AddBindingWithEvents(comboBox5, f => f.BackColor, _info.EventLedBlink, i => i.BackColor, null, false);

            // The labels follow the same BackColor. These bindings pass true as the last argument,
            // where the editor bindings pass false.
            BizBinding.AddBindingWithEvents(userShape1, f => f.BackColor, _info.EthernetLedPeriod, i => i.BackColor, null, true);
            BizBinding.AddBindingWithEvents(userShape2, f => f.BackColor, _info.EthernetLedOnTime, i => i.BackColor, null, true);
            BizBinding.AddBindingWithEvents(userShape3, f => f.BackColor, _info.RS485LedPeriod, i => i.BackColor, null, true);
            BizBinding.AddBindingWithEvents(userShape4, f => f.BackColor, _info.RS485LedOnTime, i => i.BackColor, null, true);
            BizBinding.AddBindingWithEvents(userShape5, f => f.BackColor, _info.EventLedBlink, i => i.BackColor, null, true);
        }

        #region " BaiscModel implements "

        /// <summary>
        /// Returns false and keeps the stored list when the new list has the same items in the same
        /// order. For example, [A,B] after [A,B] returns false, but [B,A] is a change. Otherwise a
        /// copy is stored, so later edits to the caller's list do not affect it.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (addressList.SequenceEqual(_lastIPAddress)) return false;
            _lastIPAddress = new List<string>(addressList);
            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
            lock (_syncObject)
            {
                List<string> _ipAddrApply = ipAddrApply ?? _lastIPAddress;
                // Retry mode means the target is a subset of the assigned devices. For example,
                // assigned [A,B,C] and target [B] leaves A and C, so the count is 2 and the result
                // is true. With a null argument the target is the same list, so the result is
                // false.
                bool _retryMode = _lastIPAddress.Except(_ipAddrApply).Count() > 0;

                // RunSynchronously runs these UI changes on the calling thread before the handler
                // call starts.
                new Task(() => { usApply.Enabled = false; userLoading.Visible = true; }).RunSynchronously();

                WatchableHandler.From(AccuraType.A3700).
                    ApplyChanges<StuffLedSetup>(_ipAddrApply, _info,
                    GetLambda,
                    SetLambda,
                    _retryMode,
                    (ts, result, isChanged) =>
                    {
                        // Produces text such as "Apply | #3 | 14:05:09 | 120 ms". The number comes
                        // from the shared counter.
                        usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                        usApply.Enabled = true; userLoading.Visible = false;

                        // When nothing changed, no dialog or re-read follows, and the button and
                        // spinner are already restored.
                        if (!isChanged) return;

                        if (result.Fail.Count > 0)
                        {
                            FormPopupBox _pop = new FormPopupBox();
                            _pop.Ctrl = new PanelRetryAlter() { BatchResult = result };
                            _pop.StartPosition = FormStartPosition.CenterParent;
                            // Answering Yes calls ApplyMany again with only the failed addresses,
                            // which puts it in retry mode unless every device failed. Any other
                            // answer re-reads all assigned devices, so the editors show what the
                            // devices actually hold.
                            if (_pop.ShowDialog() == DialogResult.Yes)
                            {
                                ApplyMany(result.Fail);
                            }
                            else
                            {
                                WatchableHandler.From(AccuraType.A3700).
                                    Refresh<StuffLedSetup>(_lastIPAddress, _info, GetLambda, null, true);
                            }
                        }
                        else
                        {
                            // After a fully successful apply, the values are read back from every
                            // assigned device.
                            WatchableHandler.From(AccuraType.A3700).
                                Refresh<StuffLedSetup>(_lastIPAddress, _info, GetLambda, null, true);
                        }
                    },
                    WatchableDiffType.Changed);
            }
        }

        /// <summary>
        /// Reads each assigned device through GetLambda into _info. The callback restores the
        /// Refresh button and hides the spinner.
        /// </summary>
        public void RefreshMany()
        {
            lock (_syncObject)
            {
                new Task(() => { usReset.Enabled = false; userLoading.Visible = true; }).RunSynchronously();

                WatchableHandler.From(AccuraType.A3700).
                    Refresh<StuffLedSetup>(_lastIPAddress, _info, GetLambda,
                    (ts) =>
                    {
                        usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                        usReset.Enabled = true; userLoading.Visible = false;
                    }, true);
            }
        }

        public void CompareMany()
        {
            lock (_syncObject)
            {
                new Task(() => { ubCompare.Enabled = false; userLoading.Visible = true; }).RunSynchronously();

                // The panel title text is passed along with the devices and the reader.
                WatchableHandler.From(AccuraType.A3700).
                    Compare<StuffLedSetup>(_lastIPAddress, _info, GetLambda,
                    (ts) =>
                    {
                        usBottom.Text = string.Format("Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                        ubCompare.Enabled = true; userLoading.Visible = false;
                    }, usTop.Text);
            }
        }

        private StuffLedSetup GetLambda(ModbusTcpClient d)
        {
            // Any client that is not an A3700Device throws InvalidCastException here.
            var dev = (A3700Device)d;
            return dev.GetLedSetup();
        }

        private void SetLambda(ModbusTcpClient d, StuffLedSetup r)
        {
            var dev = (A3700Device)d;
            // Control and setup are unlocked in this order before the LED setup is written.
            dev.UnlockControl();
            dev.UnlockSetup();
            dev.SetLedSetup(r);
        }

        #endregion

        #region " form events "

        private void usApply_Click(object sender, EventArgs e)
        {
            // The apply runs only after a Yes to the warning and then an OK from the password
            // check. Any other answer cancels it.
            if (MessageBox2.ShowWarning(false) != System.Windows.Forms.DialogResult.Yes) return;
            if (UserAuthority.CheckPassword() != System.Windows.Forms.DialogResult.OK) return;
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

        private void ubClose_Click(object sender, EventArgs e)
        {
            lock (_syncObject)
            {
                // Closing works only when the parent is a Panel. Otherwise nothing happens.
                Panel _panel = this.Parent as Panel;
                if (_panel == null) return;

                // The control is removed from the parent before it is disposed.
                _panel.Controls.Remove(this);
                this.Dispose();
            }
        }
        #endregion

        #region " designer "

        private IContainer components = null;

        private UserButtonExit ubClose;
        private UserMenuTitle usTop;
        private UserSideDock usRight;
        private UserSideDock usLeft;
        private UserTextBoxSplit userTextBoxSplit4;
        private UserTextBoxSplit userTextBoxSplit3;
        private ComboBox comboBox5;
        private UserLabelUnderline userShape4;
        private UserLabelUnderline userShape3;
        private UserLabelUnderline userShape5;
        private UserLabelUnderline userShape1;
        private UserLabelUnderline userShape2;
        private UserTextBoxSplit userTextBoxSplit1;
        private UserTextBoxSplit userTextBoxSplit2;
        private UserPanelTrail pBottom;
        private UserLoading userLoading;
        private UserLabelUnderline usBottom;
        private UserButtonTrail ubCompare;
        private UserButtonTrail usApply;
        private UserButtonTrail usReset;

        /// <summary>
        /// Disposes the designer container, if one exists, before the base control.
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
        /// Labels sit at x=13 and editors at x=141, in rows 25 pixels apart starting at y=30. The
        /// bottom panel holds the Compare, Apply and Refresh buttons, the spinner and the status
        /// line.
        /// </summary>
        private void InitializeComponent()
        {
            this.comboBox5 = new ComboBox();
            this.userTextBoxSplit2 = new UserTextBoxSplit();
            this.userTextBoxSplit4 = new UserTextBoxSplit();
            this.userTextBoxSplit1 = new UserTextBoxSplit();
            this.userTextBoxSplit3 = new UserTextBoxSplit();
            this.userShape2 = new UserLabelUnderline();
            this.userShape1 = new UserLabelUnderline();
            this.userShape4 = new UserLabelUnderline();
            this.userShape3 = new UserLabelUnderline();
            this.userShape5 = new UserLabelUnderline();
            this.usRight = new UserSideDock();
            this.usLeft = new UserSideDock();
            this.ubClose = new UserButtonExit();
            this.usTop = new UserMenuTitle();
            this.pBottom = new UserPanelTrail();
            this.userLoading = new UserLoading();
            this.usBottom = new UserLabelUnderline();
            this.ubCompare = new UserButtonTrail();
            this.usApply = new UserButtonTrail();
            this.usReset = new UserButtonTrail();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboBox5
            // 
            this.comboBox5.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboBox5.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox5.FlatStyle = FlatStyle.System;
            this.comboBox5.FormattingEnabled = true;
            this.comboBox5.ItemHeight = 17;
            this.comboBox5.Location = new Point(141, 130);
            this.comboBox5.Margin = new Padding(3, 1, 3, 1);
            this.comboBox5.Name = "comboBox5";
            this.comboBox5.Size = new Size(116, 23);
            this.comboBox5.TabIndex = 13;
            // 
            // userTextBoxSplit2
            // 
            this.userTextBoxSplit2.DefaultText = "";
            this.userTextBoxSplit2.Description = "[msec]";
            this.userTextBoxSplit2.Location = new Point(141, 55);
            this.userTextBoxSplit2.Margin = new Padding(3, 1, 3, 1);
            this.userTextBoxSplit2.Name = "userTextBoxSplit2";
            this.userTextBoxSplit2.ReadOnly = false;
            this.userTextBoxSplit2.Shape = UserTextBoxSplit.ShapeType.InnerShadow;
            this.userTextBoxSplit2.Size = new Size(116, 23);
            this.userTextBoxSplit2.TabIndex = 7;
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
            // userTextBoxSplit1
            // 
            this.userTextBoxSplit1.DefaultText = "";
            this.userTextBoxSplit1.Description = "[msec]";
            this.userTextBoxSplit1.Location = new Point(141, 30);
            this.userTextBoxSplit1.Margin = new Padding(3, 1, 3, 1);
            this.userTextBoxSplit1.Name = "userTextBoxSplit1";
            this.userTextBoxSplit1.ReadOnly = false;
            this.userTextBoxSplit1.Shape = UserTextBoxSplit.ShapeType.InnerShadow;
            this.userTextBoxSplit1.Size = new Size(116, 23);
            this.userTextBoxSplit1.TabIndex = 5;
            // 
            // userTextBoxSplit3
            // 
            this.userTextBoxSplit3.DefaultText = "";
            this.userTextBoxSplit3.Description = "[msec]";
            this.userTextBoxSplit3.Location = new Point(141, 80);
            this.userTextBoxSplit3.Margin = new Padding(3, 1, 3, 1);
            this.userTextBoxSplit3.Name = "userTextBoxSplit3";
            this.userTextBoxSplit3.ReadOnly = false;
            this.userTextBoxSplit3.Shape = UserTextBoxSplit.ShapeType.InnerShadow;
            this.userTextBoxSplit3.Size = new Size(116, 23);
            this.userTextBoxSplit3.TabIndex = 9;
            // 
            // userShape2
            // 
            this.userShape2.Alignment = StringAlignment.Near;
            this.userShape2.AllowNarrowSetWidth = true;
            this.userShape2.BackColorAlternative = SystemColors.Window;
            this.userShape2.Font = new Font("Segoe UI", 9F);
            this.userShape2.Location = new Point(13, 55);
            this.userShape2.Margin = new Padding(3, 1, 3, 1);
            this.userShape2.MaximumRatio = 0.9F;
            this.userShape2.Name = "userShape2";
            this.userShape2.Offset = new Point(1, 0);
            this.userShape2.Size = new Size(122, 23);
            this.userShape2.TabIndex = 6;
            this.userShape2.Text = "Ethernet LED On Time";
            // 
            // userShape1
            // 
            this.userShape1.Alignment = StringAlignment.Near;
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.BackColorAlternative = SystemColors.Window;
            this.userShape1.Font = new Font("Segoe UI", 9F);
            this.userShape1.Location = new Point(13, 30);
            this.userShape1.Margin = new Padding(3, 1, 3, 1);
            this.userShape1.MaximumRatio = 0.9F;
            this.userShape1.Name = "userShape1";
            this.userShape1.Offset = new Point(1, 0);
            this.userShape1.Size = new Size(122, 23);
            this.userShape1.TabIndex = 4;
            this.userShape1.Text = "Ethernet LED Period";
            // 
            // userShape4
            // 
            this.userShape4.Alignment = StringAlignment.Near;
            this.userShape4.AllowNarrowSetWidth = true;
            this.userShape4.BackColorAlternative = SystemColors.Window;
            this.userShape4.Font = new Font("Segoe UI", 9F);
            this.userShape4.Location = new Point(13, 105);
            this.userShape4.Margin = new Padding(3, 1, 3, 1);
            this.userShape4.MaximumRatio = 0.9F;
            this.userShape4.Name = "userShape4";
            this.userShape4.Offset = new Point(1, 0);
            this.userShape4.Size = new Size(122, 23);
            this.userShape4.TabIndex = 10;
            this.userShape4.Text = "RS485 LED On Time";
            // 
            // userShape3
            // 
            this.userShape3.Alignment = StringAlignment.Near;
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.BackColorAlternative = SystemColors.Window;
            this.userShape3.Font = new Font("Segoe UI", 9F);
            this.userShape3.Location = new Point(13, 80);
            this.userShape3.Margin = new Padding(3, 1, 3, 1);
            this.userShape3.MaximumRatio = 0.9F;
            this.userShape3.Name = "userShape3";
            this.userShape3.Offset = new Point(1, 0);
            this.userShape3.Size = new Size(122, 23);
            this.userShape3.TabIndex = 8;
            this.userShape3.Text = "RS485 LED Period";
            // 
            // userShape5
            // 
            this.userShape5.Alignment = StringAlignment.Near;
            this.userShape5.AllowNarrowSetWidth = true;
            this.userShape5.BackColorAlternative = SystemColors.Window;
            this.userShape5.Font = new Font("Segoe UI", 9F);
            this.userShape5.Location = new Point(13, 130);
            this.userShape5.Margin = new Padding(3, 1, 3, 1);
            this.userShape5.MaximumRatio = 0.9F;
            this.userShape5.Name = "userShape5";
            this.userShape5.Offset = new Point(1, 0);
            this.userShape5.Size = new Size(122, 23);
            this.userShape5.TabIndex = 12;
            this.userShape5.Text = "Event LED Blink";
            // 
            // usRight
            // 
            this.usRight.Dock = DockStyle.Right;
            this.usRight.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
            this.usRight.Location = new Point(260, 24);
            this.usRight.Margin = new Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new Size(10, 137);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = DockStyle.Left;
            this.usLeft.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
            this.usLeft.Location = new Point(0, 24);
            this.usLeft.Margin = new Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new Size(10, 137);
            this.usLeft.TabIndex = 2;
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
            this.usTop.Text = "LED Setup";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Controls.Add(this.ubCompare);
            this.pBottom.Controls.Add(this.usApply);
            this.pBottom.Controls.Add(this.usReset);
            this.pBottom.Dock = DockStyle.Bottom;
            this.pBottom.Location = new Point(0, 161);
            this.pBottom.Margin = new Padding(3, 7, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new Padding(12, 4, 12, 1);
            this.pBottom.Size = new Size(270, 48);
            this.pBottom.TabIndex = 14;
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
            // ViewLedSetup
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.userTextBoxSplit2);
            this.Controls.Add(this.userTextBoxSplit4);
            this.Controls.Add(this.userTextBoxSplit1);
            this.Controls.Add(this.userTextBoxSplit3);
            this.Controls.Add(this.comboBox5);
            this.Controls.Add(this.userShape2);
            this.Controls.Add(this.userShape1);
            this.Controls.Add(this.userShape4);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.userShape5);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ViewLedSetup";
            this.Size = new Size(270, 209);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
