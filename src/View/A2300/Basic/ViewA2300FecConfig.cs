/*
 * Edits one storm-control mode and five numeric limits for a list of A2300 devices, shown as a
 * fixed-size WinForms panel. The constructor binds each editor's value and back color, and each
 * label's back color, to a matching watchable in _info. AssignMany records the target addresses.
 * ApplyMany, RefreshMany and CompareMany pass those addresses, _info and the device read/write
 * delegates to the A2300 WatchableHandler, which reports back through a callback. Each operation
 * disables its button and shows the spinner first, and its callback restores them and writes a
 * numbered status line to usBottom.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.View.A3700;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2300.Basic
{
    [ToolboxItem(false)]
    public class ViewA2300FecConfig : UserControl, IPollable
    {
        /// <summary>
        /// Labels and editors pair by row number: userShape1 goes with comboBox1, and userShape2 to
        /// userShape6 go with userTextBox2 to userTextBox6.
        /// </summary>
        private UserLabelUnderline userShape1;
        private UserLabelUnderline userShape2;
        private UserTextBox userTextBox2;
        private UserLabelUnderline userShape3;
        private UserTextBox userTextBox3;
        private UserLabelUnderline userShape4;
        private UserTextBox userTextBox4;
        private UserLabelUnderline userShape5;
        private UserTextBox userTextBox5;
        private UserLabelUnderline userShape6;
        private UserTextBox userTextBox6;
        private ComboBox comboBox1;
        private UserButtonExit ubClose;
        private UserSideDock usRight;
        private UserSideDock usLeft;
        private UserPanelTrail pBottom;
        private UserButtonTrail usApply;
        private UserLoading userLoading;
        private UserButtonTrail ubCompare;
        private UserButtonTrail usReset;
        private UserLabelUnderline usBottom;
        private UserMenuTitle usTop;

        private IContainer components = null;

        public WatchA2300FecConfig Info => _info;

        /// <summary>
        /// One counter is shared by apply, refresh and compare, so status lines run #1, #2, #3
        /// across all three kinds of operation.
        /// </summary>
        private int _count = 0;

        private bool _isUserDisposable = false;

        /// <summary>
        /// The close button starts hidden, and setting this property is the only way the code shows
        /// it.
        /// </summary>
        public bool IsUserDisposable
        {
            get
            {
                return _isUserDisposable;
            }
            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        /// <summary>
        /// This single instance is the source for every binding and every handler call in this
        /// control.
        /// </summary>
        private readonly WatchA2300FecConfig _info = new WatchA2300FecConfig();

        /// <summary>
        /// Guards the start of each device operation and the close sequence, so a close waits for
        /// any operation start still inside the lock.
        /// </summary>
        private readonly object _syncObject = new object();

        public ViewA2300FecConfig()
        {
            InitializeComponent();

            // Fills the combo box with the EnableState values, using the Modbus display strings as
            // their text.
            comboBox1.InitializeEnums<EnableState>(f => _EnumModbus.ToDisplayString(f), default(Color?), default(Color?));

            comboBox1.AddBindingWithEvents(f => f.SelectedValue, _info.StormControlEnable, i => i.Parameter);
            // Each numeric field gets its own provider: ushort for rows 2, 4 and 5, and int for
            // rows 3 and 6. Each provider is built from two numbers, for example 200 and 500 for
            // row 2.
            userTextBox2.AddBindingWithEvents(f => f.Text, _info.RxDetectionTimeInMsec, i => i.Parameter, new ProviderUshort(200, 500), false, null, -1, true);
            userTextBox3.AddBindingWithEvents(f => f.Text, _info.RxDetectionCount, i => i.Parameter, new ProviderInt(1024, 100000), false, null, -1, true);
            userTextBox4.AddBindingWithEvents(f => f.Text, _info.MaxRxTimeInMsec, i => i.Parameter, new ProviderUshort(500, 5000), false, null, -1, true);
            userTextBox5.AddBindingWithEvents(f => f.Text, _info.AllowedViolationCount, i => i.Parameter, new ProviderUshort(1, 10), false, null, -1, true);
            userTextBox6.AddBindingWithEvents(f => f.Text, _info.AllowedRxPer100msec, i => i.Parameter, new ProviderInt(100, 100000), false, null, -1, true);

            // Labels bind only their back color, so the row's label and editor both take the color
            // the watchable reports.
            userShape1.AddBindingWithEvents(f => f.BackColor, _info.StormControlEnable, i => i.BackColor, null, true);
            userShape2.AddBindingWithEvents(f => f.BackColor, _info.RxDetectionTimeInMsec, i => i.BackColor, null, true);
            userShape3.AddBindingWithEvents(f => f.BackColor, _info.RxDetectionCount, i => i.BackColor, null, true);
            userShape4.AddBindingWithEvents(f => f.BackColor, _info.MaxRxTimeInMsec, i => i.BackColor, null, true);
            userShape5.AddBindingWithEvents(f => f.BackColor, _info.AllowedViolationCount, i => i.BackColor, null, true);
            userShape6.AddBindingWithEvents(f => f.BackColor, _info.AllowedRxPer100msec, i => i.BackColor, null, true);

            comboBox1.AddBindingWithEvents(f => f.BackColor, _info.StormControlEnable, i => i.BackColor);
            userTextBox2.AddBindingWithEvents(f => f.BackColor, _info.RxDetectionTimeInMsec, i => i.BackColor);
            userTextBox3.AddBindingWithEvents(f => f.BackColor, _info.RxDetectionCount, i => i.BackColor);
            userTextBox4.AddBindingWithEvents(f => f.BackColor, _info.MaxRxTimeInMsec, i => i.BackColor);
            userTextBox5.AddBindingWithEvents(f => f.BackColor, _info.AllowedViolationCount, i => i.BackColor);
            userTextBox6.AddBindingWithEvents(f => f.BackColor, _info.AllowedRxPer100msec, i => i.BackColor);
        }

        /// <summary>
        /// Holds the last list accepted by AssignMany. RefreshMany and CompareMany always target
        /// it, and ApplyMany uses it when no list is passed.
        /// </summary>
        protected List<String> _lastIPAddress = new List<String>();

        /// <summary>
        /// Uses SequenceEqual, so order matters: after [A,B], assigning [B,A] returns true and
        /// replaces the list. A copy is stored, so later edits to the caller's list do not change
        /// it.
        /// </summary>
        public Boolean AssignMany(String singleAddress, List<String> addressList)
        {
            if (addressList.SequenceEqual(_lastIPAddress))
                return false;

            _lastIPAddress = new List<String>(addressList);
            return true;
        }

        /// <summary>
        /// A null argument applies to every stored address. The retry path passes only the
        /// addresses that failed.
        /// </summary>
        public void ApplyMany(List<String> ipAddrApply = null)
        {
            lock (_syncObject)
            {
                var ipList = ipAddrApply ?? _lastIPAddress;
                // This is true when the target is a strict subset of the stored list. For example,
                // stored {A,B,C} and retry {B} leave {A,C}, so the count is 2 and the result is
                // true. With a null argument the lists match, so the result is false.
                var isDetectChange = _lastIPAddress.Except(ipList).Count() > 0;

                // RunSynchronously runs this body before the handler call below, so the button is
                // disabled and the spinner is visible before any device work begins.
                new Task(() =>
                {
                    usApply.Enabled = false;
                    userLoading.Visible = true;

                }).RunSynchronously();

                WatchableHandler.From(DaldadexType.A2300).ApplyChanges(ipList, _info, GetLambda, SetLambda, isDetectChange, (ts, result, isChanged) =>
                {
                    usBottom.Text = String.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                    usApply.Enabled = true;
                    usApply.Focus();
                    userLoading.Visible = false;

                    // If the handler reports no change, nothing further happens after the UI is
                    // restored.
                    if (!isChanged)
                        return;

                    if (result.Fail.Count > 0)
                    {
                        // Answering Yes retries only the failed addresses by calling ApplyMany
                        // again. Any other answer rereads all stored addresses, so the fields show
                        // what the devices now hold.
                        var ctrl = new FormPopupBox() { Ctrl = new PanelRetryAlter { BatchResult = result }, StartPosition = FormStartPosition.CenterParent };
                        if (ctrl.ShowDialog() == DialogResult.Yes)
                        {
                            ApplyMany(result.Fail);
                        }
                        else
                        {
                            WatchableHandler.From(DaldadexType.A2300).Refresh(_lastIPAddress, _info, GetLambda, null, true);
                        }
                    }
                    else
                    {
                        WatchableHandler.From(DaldadexType.A2300).Refresh(_lastIPAddress, _info, GetLambda, null, true);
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

                // Reads the configuration from every stored address with GetLambda. The callback
                // only restores the Refresh button and writes the status line.
                WatchableHandler.From(DaldadexType.A2300).Refresh(_lastIPAddress, _info, GetLambda, (ts) =>
                {
                    usBottom.Text = String.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                    usReset.Enabled = true;
                    usReset.Focus();
                    userLoading.Visible = false;
                }, true);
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

                // Passes the panel title as the last argument, which here is "Storm Control
                // Setup".
                WatchableHandler.From(DaldadexType.A2300).Compare(_lastIPAddress, _info, GetLambda, (ts) =>
                {
                    usBottom.Text = String.Format("Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                    ubCompare.Enabled = true;
                    ubCompare.Focus();
                    userLoading.Visible = false;
                }, usTop.Text);
            }
        }

        private StuffA2300FecConfig GetLambda(ModbusTcpClient d)
        {
            // The handler is taken for DaldadexType.A2300; any other client type makes this cast
            // throw.
            var device = (A2300Device)d;
            return device.GetFecConfig();
        }

        private void SetLambda(ModbusTcpClient d, StuffA2300FecConfig r)
        {
            // Unlocks control, then unlocks setup, then writes the configuration, in that order,
            // for each device the handler writes to.
            var device = (A2300Device)d;
            device.UnlockControl();
            device.UnlockSetup();
            device.SetFecConfig(r);
        }

        private void UsApply_Click(object sender, EventArgs e)
        {
            // Applying needs a Yes on the warning and then an OK from the password check. Failing
            // either returns without touching any device.
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;
            if (UserAuthority.CheckPassword() != DialogResult.OK) return;

            ApplyMany();
        }

        private void UsReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        private void UbCompare_Click(object sender, EventArgs e)
        {
            CompareMany();
        }

        private void UbClose_Click(object sender, EventArgs e)
        {
            // Closing works only when the control is hosted directly in a Panel. In any other
            // parent the click does nothing.
            var parent = Parent as Panel;
            if (parent == null) return;

            lock (_syncObject)
            {
                // Removes the control from its parent before disposing it, both under the
                // operation lock.
                parent.Controls.Remove(this);
                this.Dispose();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a 270 by 234 panel. Labels sit at x=13 and editors at x=157, with rows 25
        /// pixels apart starting at y=30 (30, 55, 80, up to 155), above a bottom bar holding the
        /// buttons and status line.
        /// </summary>
        private void InitializeComponent()
        {
            this.comboBox1 = new ComboBox();
            this.ubClose = new UserButtonExit();
            this.usRight = new UserSideDock();
            this.usLeft = new UserSideDock();
            this.pBottom = new UserPanelTrail();
            this.usApply = new UserButtonTrail();
            this.userLoading = new UserLoading();
            this.ubCompare = new UserButtonTrail();
            this.usReset = new UserButtonTrail();
            this.usBottom = new UserLabelUnderline();
            this.usTop = new UserMenuTitle();
            this.userTextBox6 = new UserTextBox();
            this.userShape6 = new UserLabelUnderline();
            this.userTextBox5 = new UserTextBox();
            this.userShape5 = new UserLabelUnderline();
            this.userTextBox4 = new UserTextBox();
            this.userShape4 = new UserLabelUnderline();
            this.userTextBox3 = new UserTextBox();
            this.userShape3 = new UserLabelUnderline();
            this.userTextBox2 = new UserTextBox();
            this.userShape2 = new UserLabelUnderline();
            this.userShape1 = new UserLabelUnderline();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            //
            // comboBox1
            //
            this.comboBox1.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.ItemHeight = 17;
            this.comboBox1.Location = new Point(157, 30);
            this.comboBox1.Margin = new Padding(3, 1, 3, 1);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new Size(100, 23);
            this.comboBox1.TabIndex = 5;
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
            // usRight
            //
            this.usRight.Dock = DockStyle.Right;
            this.usRight.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
            this.usRight.Location = new Point(260, 24);
            this.usRight.Margin = new Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new Size(10, 162);
            this.usRight.TabIndex = 3;
            //
            // usLeft
            //
            this.usLeft.Dock = DockStyle.Left;
            this.usLeft.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
            this.usLeft.Location = new Point(0, 24);
            this.usLeft.Margin = new Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new Size(10, 162);
            this.usLeft.TabIndex = 2;
            //
            // pBottom
            //
            this.pBottom.Controls.Add(this.usApply);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.ubCompare);
            this.pBottom.Controls.Add(this.usReset);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = DockStyle.Bottom;
            this.pBottom.Location = new Point(0, 186);
            this.pBottom.Margin = new Padding(3, 7, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new Padding(12, 1, 12, 1);
            this.pBottom.Size = new Size(270, 48);
            this.pBottom.TabIndex = 16;
            //
            // usApply
            //
            this.usApply.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.usApply.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usApply.ForeColor = Color.FromArgb(255, 255, 255);
            this.usApply.Image = null;
            this.usApply.ImagePadding = new Padding(0);
            this.usApply.Location = new Point(121, 7);
            this.usApply.Name = "usApply";
            this.usApply.Size = new Size(65, 22);
            this.usApply.TabIndex = 1;
            this.usApply.Text = "Apply";
            this.usApply.Click += new EventHandler(this.UsApply_Click);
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
            this.userLoading.TabIndex = 0;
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
            this.ubCompare.TabIndex = 3;
            this.ubCompare.Text = "...";
            this.ubCompare.Click += new EventHandler(this.UbCompare_Click);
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
            this.usReset.Click += new EventHandler(this.UsReset_Click);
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
            this.usTop.Text = "Storm Control Setup";
            //
            // userTextBox6
            //
            this.userTextBox6.BackColor = SystemColors.Window;
            this.userTextBox6.DefaultText = "";
            this.userTextBox6.EditingTextBoxOffset = new Point(0, 1);
            this.userTextBox6.Location = new Point(157, 155);
            this.userTextBox6.Margin = new Padding(3, 1, 3, 1);
            this.userTextBox6.Name = "userTextBox6";
            this.userTextBox6.ReadOnly = false;
            this.userTextBox6.Shape = UserTextBox.ShapeType.InnerShadow;
            this.userTextBox6.Size = new Size(100, 23);
            this.userTextBox6.TabIndex = 15;
            //
            // userShape6
            //
            this.userShape6.Alignment = StringAlignment.Near;
            this.userShape6.AllowNarrowSetWidth = true;
            this.userShape6.BackColorAlternative = SystemColors.Window;
            this.userShape6.Location = new Point(13, 155);
            this.userShape6.Margin = new Padding(3, 1, 3, 1);
            this.userShape6.MaximumRatio = 0.9F;
            this.userShape6.Name = "userShape6";
            this.userShape6.Offset = new Point(1, 0);
            this.userShape6.Size = new Size(138, 23);
            this.userShape6.TabIndex = 14;
            this.userShape6.Text = "Allowed Rx Per 100 msec";
            //
            // userTextBox5
            //
            this.userTextBox5.BackColor = SystemColors.Window;
            this.userTextBox5.DefaultText = "";
            this.userTextBox5.EditingTextBoxOffset = new Point(0, 1);
            this.userTextBox5.Location = new Point(157, 130);
            this.userTextBox5.Margin = new Padding(3, 1, 3, 1);
            this.userTextBox5.Name = "userTextBox5";
            this.userTextBox5.ReadOnly = false;
            this.userTextBox5.Shape = UserTextBox.ShapeType.InnerShadow;
            this.userTextBox5.Size = new Size(100, 23);
            this.userTextBox5.TabIndex = 13;
            //
            // userShape5
            //
            this.userShape5.Alignment = StringAlignment.Near;
            this.userShape5.AllowNarrowSetWidth = true;
            this.userShape5.BackColorAlternative = SystemColors.Window;
            this.userShape5.Location = new Point(13, 130);
            this.userShape5.Margin = new Padding(3, 1, 3, 1);
            this.userShape5.MaximumRatio = 0.9F;
            this.userShape5.Name = "userShape5";
            this.userShape5.Offset = new Point(1, 0);
            this.userShape5.Size = new Size(138, 23);
            this.userShape5.TabIndex = 12;
            this.userShape5.Text = "Allowed Violation Count";
            //
            // userTextBox4
            //
            this.userTextBox4.BackColor = SystemColors.Window;
            this.userTextBox4.DefaultText = "";
            this.userTextBox4.EditingTextBoxOffset = new Point(0, 1);
            this.userTextBox4.Location = new Point(157, 105);
            this.userTextBox4.Margin = new Padding(3, 1, 3, 1);
            this.userTextBox4.Name = "userTextBox4";
            this.userTextBox4.ReadOnly = false;
            this.userTextBox4.Shape = UserTextBox.ShapeType.InnerShadow;
            this.userTextBox4.Size = new Size(100, 23);
            this.userTextBox4.TabIndex = 11;
            //
            // userShape4
            //
            this.userShape4.Alignment = StringAlignment.Near;
            this.userShape4.AllowNarrowSetWidth = true;
            this.userShape4.BackColorAlternative = SystemColors.Window;
            this.userShape4.Location = new Point(13, 105);
            this.userShape4.Margin = new Padding(3, 1, 3, 1);
            this.userShape4.MaximumRatio = 0.9F;
            this.userShape4.Name = "userShape4";
            this.userShape4.Offset = new Point(1, 0);
            this.userShape4.Size = new Size(138, 23);
            this.userShape4.TabIndex = 10;
            this.userShape4.Text = "Max Rx Time In msec";
            //
            // userTextBox3
            //
            this.userTextBox3.BackColor = SystemColors.Window;
            this.userTextBox3.DefaultText = "";
            this.userTextBox3.EditingTextBoxOffset = new Point(0, 1);
            this.userTextBox3.Location = new Point(157, 80);
            this.userTextBox3.Margin = new Padding(3, 1, 3, 1);
            this.userTextBox3.Name = "userTextBox3";
            this.userTextBox3.ReadOnly = false;
            this.userTextBox3.Shape = UserTextBox.ShapeType.InnerShadow;
            this.userTextBox3.Size = new Size(100, 23);
            this.userTextBox3.TabIndex = 9;
            //
            // userShape3
            //
            this.userShape3.Alignment = StringAlignment.Near;
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.BackColorAlternative = SystemColors.Window;
            this.userShape3.Location = new Point(13, 80);
            this.userShape3.Margin = new Padding(3, 1, 3, 1);
            this.userShape3.MaximumRatio = 0.9F;
            this.userShape3.Name = "userShape3";
            this.userShape3.Offset = new Point(1, 0);
            this.userShape3.Size = new Size(138, 23);
            this.userShape3.TabIndex = 8;
            this.userShape3.Text = "Rx Detection Count";
            //
            // userTextBox2
            //
            this.userTextBox2.BackColor = SystemColors.Window;
            this.userTextBox2.DefaultText = "";
            this.userTextBox2.EditingTextBoxOffset = new Point(0, 1);
            this.userTextBox2.Location = new Point(157, 55);
            this.userTextBox2.Margin = new Padding(3, 1, 3, 1);
            this.userTextBox2.Name = "userTextBox2";
            this.userTextBox2.ReadOnly = false;
            this.userTextBox2.Shape = UserTextBox.ShapeType.InnerShadow;
            this.userTextBox2.Size = new Size(100, 23);
            this.userTextBox2.TabIndex = 7;
            //
            // userShape2
            //
            this.userShape2.Alignment = StringAlignment.Near;
            this.userShape2.AllowNarrowSetWidth = true;
            this.userShape2.BackColorAlternative = SystemColors.Window;
            this.userShape2.Location = new Point(13, 55);
            this.userShape2.Margin = new Padding(3, 1, 3, 1);
            this.userShape2.MaximumRatio = 0.9F;
            this.userShape2.Name = "userShape2";
            this.userShape2.Offset = new Point(1, 0);
            this.userShape2.Size = new Size(138, 23);
            this.userShape2.TabIndex = 6;
            this.userShape2.Text = "Rx Detection Time In msec";
            //
            // userShape1
            //
            this.userShape1.Alignment = StringAlignment.Near;
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.BackColorAlternative = SystemColors.Window;
            this.userShape1.Location = new Point(13, 30);
            this.userShape1.Margin = new Padding(3, 1, 3, 1);
            this.userShape1.MaximumRatio = 0.9F;
            this.userShape1.Name = "userShape1";
            this.userShape1.Offset = new Point(1, 0);
            this.userShape1.Size = new Size(138, 23);
            this.userShape1.TabIndex = 4;
            this.userShape1.Text = "Storm Control Mode";
            //
            // ViewA2300FecConfig
            //
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.userTextBox6);
            this.Controls.Add(this.userShape6);
            this.Controls.Add(this.userTextBox5);
            this.Controls.Add(this.userShape5);
            this.Controls.Add(this.userTextBox4);
            this.Controls.Add(this.userShape4);
            this.Controls.Add(this.userTextBox3);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.userTextBox2);
            this.Controls.Add(this.userShape2);
            this.Controls.Add(this.userShape1);
            this.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Name = "ViewA2300FecConfig";
            this.Size = new Size(270, 234);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
