/*
 * A WinForms panel that reads and writes the digital inputs and output of A2300 devices over
 * Modbus TCP. Bindings set up on load tie four read-only text boxes and their labels to the _info
 * watch model. A host supplies the target address list through AssignMany. Refresh and compare
 * read every device into _info through GetLambda. The two DO buttons gate a write of 0 or 1 behind
 * a warning, a password check and a confirmation. Each operation starts under _syncObject and
 * reports through a callback that updates the status line and, for writes, offers to retry the
 * failed devices.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using LanvoNix.Presentation;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace LanvoNix.View.A2300.Basic
{
    /// <summary>
    /// Hidden from the designer toolbox. It implements IPollable so a host can drive it through
    /// AssignMany, RefreshMany and CompareMany.
    /// </summary>
    [ToolboxItem(false)]
    public class ViewA2300DIDOControl : UserControl, IPollable
    {
        #region Property

        /// <summary>
        /// The setter shows the close button only when the host allows the user to remove this
        /// panel; it starts hidden.
        /// </summary>
        public bool IsUserDisposable
        {
            get => _isUserDisposable;
            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        /// <summary>
        /// Caption and prompts for the last confirmation before a DO write; MESSAGE_1 goes with
        /// writing 0, MESSAGE_2 with writing 1.
        /// </summary>
        public static readonly string CAPTION = "Confirm";
        public static readonly string MESSAGE_1 = $"Are you sure you want to set DO output to 0?";
        public static readonly string MESSAGE_2 = $"Are you sure you want to set DO output to 1?";
        #endregion

        /// <summary>
        /// One counter shared by refresh, compare and both writes, so the status line numbers all
        /// operations in a single sequence.
        /// </summary>
        private int _count = 0;
        private bool _isUserDisposable = false;
        /// <summary>
        /// Current target addresses. Refresh, compare and the default write use this list, and so
        /// does the refresh that follows every write.
        /// </summary>
        protected List<string> _lastIPAddress = new List<string>();
        /// <summary>
        /// Held while an operation is started and while the panel removes and disposes itself.
        /// </summary>
        private readonly object _syncObject = new object();
        /// <summary>
        /// Watch model that GetLambda results are read into; OnLoad binds the displayed values and
        /// colours to its four states.
        /// </summary>
        private readonly WatchA2300DIDOControl _info = new WatchA2300DIDOControl();
        private UserLabelUnderline userShape1;
        private UserLabelUnderline userShape2;
        private UserLabelUnderline userShape3;
        private UserSideDock usLeft;
        private UserTextBox userTextBox1;
        private UserTextBox userTextBox2;
        private UserTextBox userTextBox3;
        private UserTextBox userTextBox4;
        private UserLabelUnderline userShape4;
        private UserSideDock usRight;
        private UserButton ubSetDOControlOff;
        private IContainer components = null;
        private UserButton ubSetDOControlOn;
        private UserMenuTitle usTop;
        private UserPanelTrail pBottom;
        private UserLoading userLoading;
        private UserButtonTrail ubCompare;
        private UserButtonTrail usReset;
        private UserLabelUnderline usBottom;
        private UserButtonExit ubClose;
        private UserLabelUnderline userLabel1;

        public ViewA2300DIDOControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Row pairs map to states in order: DOState, DOPinState, DI1State, DI2State. Each text box
        /// takes both Text and BackColor from its state, and the label beside it takes BackColor.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            BizBinding.AddBindingWithEvents(userTextBox1, f => f.Text, _info.DOState, i => i.Parameter, null, false, null, -1, false);
            BizBinding.AddBindingWithEvents(userTextBox2, f => f.Text, _info.DOPinState, i => i.Parameter, null, false, null, -1, false);
            BizBinding.AddBindingWithEvents(userTextBox3, f => f.Text, _info.DI1State, i => i.Parameter, null, false, null, -1, false);
            BizBinding.AddBindingWithEvents(userTextBox4, f => f.Text, _info.DI2State, i => i.Parameter, null, false, null, -1, false);

            BizBinding.AddBindingWithEvents(userShape1, f => f.BackColor, _info.DOState, i => i.BackColor, null, true, null, -1, false);
            BizBinding.AddBindingWithEvents(userShape2, f => f.BackColor, _info.DOPinState, i => i.BackColor, null, true, null, -1, false);
            BizBinding.AddBindingWithEvents(userShape3, f => f.BackColor, _info.DI1State, i => i.BackColor, null, true, null, -1, false);
            BizBinding.AddBindingWithEvents(userShape4, f => f.BackColor, _info.DI2State, i => i.BackColor, null, true, null, -1, false);

            BizBinding.AddBindingWithEvents(userTextBox1, f => f.BackColor, _info.DOState, i => i.BackColor, null, false, null, -1, false);
            BizBinding.AddBindingWithEvents(userTextBox2, f => f.BackColor, _info.DOPinState, i => i.BackColor, null, false, null, -1, false);
            BizBinding.AddBindingWithEvents(userTextBox3, f => f.BackColor, _info.DI1State, i => i.BackColor, null, false, null, -1, false);
            BizBinding.AddBindingWithEvents(userTextBox4, f => f.BackColor, _info.DI2State, i => i.BackColor, null, false, null, -1, false);

            base.OnLoad(e);
        }

        /// <summary>
        /// Returns false and keeps the old list when the new one holds the same strings in the same
        /// order; ["a","b"] after ["b","a"] counts as a change. A copy is stored, so later edits to
        /// the caller's list don't alter the targets.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (addressList.SequenceEqual(_lastIPAddress))
                return false;

            _lastIPAddress = new List<string>(addressList);
            return true;
        }

        /// <summary>
        /// Writes go only through the DO buttons, so the host's apply call has no effect here.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            // Do Nothing
        }

        /// <summary>
        /// RunSynchronously runs the task on the calling thread. The button is disabled and the
        /// spinner is shown before the refresh is handed off. The completion callback reverses both
        /// and moves focus back to the button.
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
                    .From(DaldadexType.A2300)
                    .Refresh(_lastIPAddress, _info, GetLambda, ts =>
                    {
                        // For example, the third operation taking 119.6 ms shows "Refresh | #3 |
                        // <time> | 120 ms", because f0 rounds to whole milliseconds.
                        usBottom.Text = $"Refresh | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                        usReset.Enabled = true;
                        usReset.Focus();
                        userLoading.Visible = false;
                    }, true);
            }
        }

        /// <summary>
        /// Works like RefreshMany but calls Compare and passes the panel title as its last
        /// argument.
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
                    .From(DaldadexType.A2300)
                    .Compare(_lastIPAddress, _info, GetLambda, ts =>
                    {
                        usBottom.Text = $"Compare | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                        ubCompare.Enabled = true;
                        ubCompare.Focus();
                        userLoading.Visible = false;
                    }, usTop.Text);
            }
        }

        /// <summary>
        /// Writes 0 to the DO of each target. A null ipAddrApply means all current targets, and a
        /// retry passes only the addresses that failed. After the write, the status line is updated
        /// and the button is re-enabled.
        /// </summary>
        private void ApplyManySetDOControlOff(UserButton ub,List<string> ipAddrApply = null)
        {
            lock (_syncObject)
            {
                var ipAddr = ipAddrApply ?? _lastIPAddress;

                new Task(() => ub.Enabled = false).RunSynchronously();

                WatchableHandler
                    .From(DaldadexType.A2300)
                    .Apply(ipAddr, SetLambdaSetDOControlOff, (ts, result, isChanged) =>
                    {
                        usBottom.Text = $"DO Control | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                        ub.Enabled = true;
                        ub.Focus();

                        // When any device failed, a modal retry dialog shows the batch result. Yes
                        // recurses with only result.Fail. Any other answer, or a run with no
                        // failures, ends in a refresh of the whole target list, whose null
                        // callback leaves the spinner and status line alone.
                        if (result.Fail.Count > 0)
                        {
                            var popup = new FormPopupBox
                            {
                                Ctrl = new PanelRetryAlter() { BatchResult = result },
                                StartPosition = FormStartPosition.CenterParent
                            };

                            if (DialogResult.Yes == popup.ShowDialog())
                            {
                                ApplyManySetDOControlOff(ub, result.Fail);
                            }
                            else
                            {
                                WatchableHandler.From(DaldadexType.A2300)
                                .Refresh(_lastIPAddress, _info, GetLambda, null, true);
                            }
                        }
                        else
                        {
                            WatchableHandler.From(DaldadexType.A2300)
                            .Refresh(_lastIPAddress, _info, GetLambda, null, true);
                        }

                    });
            }
        }

        /// <summary>
        /// Same flow as ApplyManySetDOControlOff, including retry of only the failed addresses, but
        /// each device is written 1.
        /// </summary>
        private void ApplyManySetDOControlOn(UserButton ub, List<string> ipAddrApply = null)
        {
            lock (_syncObject)
            {
                var ipAddr = ipAddrApply ?? _lastIPAddress;

                new Task(() => ub.Enabled = false).RunSynchronously();

                WatchableHandler
                    .From(DaldadexType.A2300)
                    .Apply(ipAddr, SetLambdaSetDOControlOn, (ts, result, isChanged) =>
                    {
                        usBottom.Text = $"DO Control | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                        ub.Enabled = true;
                        ub.Focus();

                        if (result.Fail.Count > 0)
                        {
                            var popup = new FormPopupBox
                            {
                                Ctrl = new PanelRetryAlter() { BatchResult = result },
                                StartPosition = FormStartPosition.CenterParent
                            };

                            if (DialogResult.Yes == popup.ShowDialog())
                            {
                                ApplyManySetDOControlOn(ub, result.Fail);
                            }
                            else
                            {
                                WatchableHandler.From(DaldadexType.A2300)
                                .Refresh(_lastIPAddress, _info, GetLambda, null, true);
                            }
                        }
                        else
                        {
                            WatchableHandler.From(DaldadexType.A2300)
                            .Refresh(_lastIPAddress, _info, GetLambda, null, true);
                        }

                    });
            }
        }

        /// <summary>
        /// Per-device reader for refresh and compare. The cast throws InvalidCastException if the
        /// client isn't an A2300Device.
        /// </summary>
        private StuffA2300DIDOControl GetLambda(ModbusTcpClient d)
        {
            var device = (A2300Device)d;
            return device.GetDIDOControlState();
        }

        /// <summary>
        /// Per-device writer: both unlock calls are made, control then setup, before the DO output
        /// is set to 0.
        /// </summary>
        private void SetLambdaSetDOControlOff(ModbusTcpClient d)
        {
            var device = (A2300Device)d;
            device.UnlockControl();
            device.UnlockSetup();
            device.SetDOOutput(0);
        }

        /// <summary>
        /// Same unlock order as the 0 writer, then sets the DO output to 1.
        /// </summary>
        private void SetLambdaSetDOControlOn(ModbusTcpClient d)
        {
            var device = (A2300Device)d;
            device.UnlockControl();
            device.UnlockSetup();
            device.SetDOOutput(1);
        }

        #region Events
        /// <summary>
        /// The "Refresh" button re-reads every target device.
        /// </summary>
        private void UsReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        /// <summary>
        /// The "..." button runs a compare across the targets.
        /// </summary>
        private void UbCompare_Click(object sender, EventArgs e)
        {
            CompareMany();
        }

        /// <summary>
        /// Does nothing unless the parent is a Panel. Removal and disposal happen under the same
        /// lock that guards the start of each operation.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            if (!(Parent is Panel panel))
                return;

            lock (_syncObject)
            {
                panel.Controls.Remove(this);

                Dispose();
            }
        }

        /// <summary>
        /// A DO write needs three answers in turn: Yes to the warning, OK from the password check,
        /// and Yes to MESSAGE_1. Any other answer, including No or Cancel on the last prompt,
        /// leaves the device untouched. The clicked button is passed along so it can be disabled
        /// during the write.
        /// </summary>
        private void UbSetDOControlOff_Click(object sender,EventArgs args)
        {
            if (!(sender is UserButton ub))
                return;


            if (MessageBox2.ShowWarning(true) != DialogResult.Yes)
                return;

            var dilog = UserAuthority.CheckPassword();

            if (dilog != DialogResult.OK)
                return;

            var result = MessageBox2.Show(MESSAGE_1, CAPTION,
                MessageBoxButtons.YesNoCancel, MessageBoxDefaultButton.Button1);

            if (result == DialogResult.Yes)
                ApplyManySetDOControlOff(ub,null);
        }

       

        /// <summary>
        /// Same three-step gate as the 0 button, with MESSAGE_2, and writes 1 on the final Yes.
        /// </summary>
        private void UbSetDOControlOn_Click(object sender, EventArgs args)
        {
            if (!(sender is UserButton ub))
                return;

            if (MessageBox2.ShowWarning(true) != DialogResult.Yes)
                return;

            var dilog = UserAuthority.CheckPassword();

            if (dilog != DialogResult.OK)
                return;

            var result = MessageBox2.Show(MESSAGE_2, CAPTION,
                MessageBoxButtons.YesNoCancel, MessageBoxDefaultButton.Button1);

            if (result == DialogResult.Yes)
                ApplyManySetDOControlOn(ub, null);
        }
        #endregion

        /// <summary>
        /// Disposes the designer container when one exists. The base call then disposes the child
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
        /// Builds the fixed 270x244 layout. Each text box sits right of its label in rows 25 px
        /// apart from y=30. The close button and spinner start hidden. The status bar is docked at
        /// the bottom, and the four buttons are wired to the click handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.ubSetDOControlOn = new LanvoNix.Presentation.UserButton();
            this.ubSetDOControlOff = new LanvoNix.Presentation.UserButton();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.userTextBox4 = new LanvoNix.Presentation.UserTextBox();
            this.userTextBox3 = new LanvoNix.Presentation.UserTextBox();
            this.userTextBox2 = new LanvoNix.Presentation.UserTextBox();
            this.userTextBox1 = new LanvoNix.Presentation.UserTextBox();
            this.userShape4 = new LanvoNix.Presentation.UserLabelUnderline();
            this.userShape3 = new LanvoNix.Presentation.UserLabelUnderline();
            this.userShape2 = new LanvoNix.Presentation.UserLabelUnderline();
            this.userShape1 = new LanvoNix.Presentation.UserLabelUnderline();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
            this.userLoading = new LanvoNix.Presentation.UserLoading();
            this.ubCompare = new LanvoNix.Presentation.UserButtonTrail();
            this.usReset = new LanvoNix.Presentation.UserButtonTrail();
            this.usBottom = new LanvoNix.Presentation.UserLabelUnderline();
            this.userLabel1 = new LanvoNix.Presentation.UserLabelUnderline();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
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
            this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
            // 
            // ubSetDOControlOn
            // 
            this.ubSetDOControlOn.BorderCorner = 4;
            this.ubSetDOControlOn.Location = new System.Drawing.Point(137, 161);
            this.ubSetDOControlOn.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.ubSetDOControlOn.Name = "ubSetDOControlOn";
            this.ubSetDOControlOn.Size = new System.Drawing.Size(120, 25);
            this.ubSetDOControlOn.TabIndex = 14;
            this.ubSetDOControlOn.Text = "Set DO output — 1";
            this.ubSetDOControlOn.UseMnemonic = false;
            this.ubSetDOControlOn.Click += new System.EventHandler(this.UbSetDOControlOn_Click);
            // 
            // ubSetDOControlOff
            // 
            this.ubSetDOControlOff.BorderCorner = 4;
            this.ubSetDOControlOff.Location = new System.Drawing.Point(137, 134);
            this.ubSetDOControlOff.Name = "ubSetDOControlOff";
            this.ubSetDOControlOff.Size = new System.Drawing.Size(120, 25);
            this.ubSetDOControlOff.TabIndex = 13;
            this.ubSetDOControlOff.Text = "Set DO output — 0";
            this.ubSetDOControlOff.UseMnemonic = false;
            this.ubSetDOControlOff.Click += new System.EventHandler(this.UbSetDOControlOff_Click);
            // 
            // usRight
            // 
            this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.usRight.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.usRight.Location = new System.Drawing.Point(260, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 172);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.usLeft.Location = new System.Drawing.Point(0, 24);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new System.Drawing.Size(10, 172);
            this.usLeft.TabIndex = 2;
            // 
            // userTextBox4
            // 
            this.userTextBox4.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox4.DefaultText = "";
            this.userTextBox4.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userTextBox4.Location = new System.Drawing.Point(137, 105);
            this.userTextBox4.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBox4.Name = "userTextBox4";
            this.userTextBox4.ReadOnly = true;
            this.userTextBox4.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.userTextBox4.Size = new System.Drawing.Size(120, 23);
            this.userTextBox4.TabIndex = 11;
            // 
            // userTextBox3
            // 
            this.userTextBox3.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox3.DefaultText = "";
            this.userTextBox3.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userTextBox3.Location = new System.Drawing.Point(137, 80);
            this.userTextBox3.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBox3.Name = "userTextBox3";
            this.userTextBox3.ReadOnly = true;
            this.userTextBox3.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.userTextBox3.Size = new System.Drawing.Size(120, 23);
            this.userTextBox3.TabIndex = 9;
            // 
            // userTextBox2
            // 
            this.userTextBox2.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox2.DefaultText = "";
            this.userTextBox2.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userTextBox2.Location = new System.Drawing.Point(137, 55);
            this.userTextBox2.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBox2.Name = "userTextBox2";
            this.userTextBox2.ReadOnly = true;
            this.userTextBox2.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.userTextBox2.Size = new System.Drawing.Size(120, 23);
            this.userTextBox2.TabIndex = 7;
            // 
            // userTextBox1
            // 
            this.userTextBox1.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox1.DefaultText = "";
            this.userTextBox1.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox1.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userTextBox1.Location = new System.Drawing.Point(137, 30);
            this.userTextBox1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBox1.Name = "userTextBox1";
            this.userTextBox1.ReadOnly = true;
            this.userTextBox1.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.userTextBox1.Size = new System.Drawing.Size(120, 23);
            this.userTextBox1.TabIndex = 5;
            // 
            // userShape4
            // 
            this.userShape4.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape4.AllowNarrowSetWidth = true;
            this.userShape4.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userShape4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userShape4.Location = new System.Drawing.Point(13, 105);
            this.userShape4.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape4.MaximumRatio = 0.9F;
            this.userShape4.Name = "userShape4";
            this.userShape4.Offset = new System.Drawing.Point(1, 0);
            this.userShape4.Size = new System.Drawing.Size(118, 23);
            this.userShape4.TabIndex = 10;
            this.userShape4.Text = "DI/ 2 State";
            // 
            // userShape3
            // 
            this.userShape3.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userShape3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userShape3.Location = new System.Drawing.Point(13, 80);
            this.userShape3.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape3.MaximumRatio = 0.9F;
            this.userShape3.Name = "userShape3";
            this.userShape3.Offset = new System.Drawing.Point(1, 0);
            this.userShape3.Size = new System.Drawing.Size(118, 23);
            this.userShape3.TabIndex = 8;
            this.userShape3.Text = "DI/ 1 State";
            // 
            // userShape2
            // 
            this.userShape2.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape2.AllowNarrowSetWidth = true;
            this.userShape2.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userShape2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userShape2.Location = new System.Drawing.Point(13, 55);
            this.userShape2.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape2.MaximumRatio = 0.9F;
            this.userShape2.Name = "userShape2";
            this.userShape2.Offset = new System.Drawing.Point(1, 0);
            this.userShape2.Size = new System.Drawing.Size(118, 23);
            this.userShape2.TabIndex = 6;
            this.userShape2.Text = "DO Pin State";
            // 
            // userShape1
            // 
            this.userShape1.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userShape1.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userShape1.Location = new System.Drawing.Point(13, 30);
            this.userShape1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape1.MaximumRatio = 0.9F;
            this.userShape1.Name = "userShape1";
            this.userShape1.Offset = new System.Drawing.Point(1, 0);
            this.userShape1.Size = new System.Drawing.Size(118, 23);
            this.userShape1.TabIndex = 4;
            this.userShape1.Text = "DO Logic State";
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.BackColor = System.Drawing.Color.White;
            this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usTop.Location = new System.Drawing.Point(0, 0);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 7);
            this.usTop.MaximumRatio = 0.95F;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(8, 0);
            this.usTop.Size = new System.Drawing.Size(270, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "DI/DO Control [A2300]";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.ubCompare);
            this.pBottom.Controls.Add(this.usReset);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 196);
            this.pBottom.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(270, 48);
            this.pBottom.TabIndex = 15;
            // 
            // userLoading
            // 
            this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.userLoading.ForeColor = System.Drawing.Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new System.Drawing.Point(164, 7);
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
            // ubCompare
            // 
            this.ubCompare.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubCompare.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))); ;
            this.ubCompare.Image = null;
            this.ubCompare.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ubCompare.Location = new System.Drawing.Point(13, 7);
            this.ubCompare.Name = "ubCompare";
            this.ubCompare.Size = new System.Drawing.Size(25, 22);
            this.ubCompare.TabIndex = 0;
            this.ubCompare.Text = "...";
            this.ubCompare.Click += new System.EventHandler(this.UbCompare_Click);
            // 
            // usReset
            // 
            this.usReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.usReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usReset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))); ;
            this.usReset.Image = null;
            this.usReset.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usReset.Location = new System.Drawing.Point(192, 7);
            this.usReset.Name = "usReset";
            this.usReset.Size = new System.Drawing.Size(65, 22);
            this.usReset.TabIndex = 2;
            this.usReset.Text = "Refresh";
            this.usReset.Click += new System.EventHandler(this.UsReset_Click);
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
            this.usBottom.TabIndex = 3;
            // 
            // userLabel1
            // 
            this.userLabel1.Alignment = System.Drawing.StringAlignment.Near;
            this.userLabel1.AllowNarrowSetWidth = true;
            this.userLabel1.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userLabel1.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userLabel1.Location = new System .Drawing.Point(13, 134);
            this.userLabel1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userLabel1.MaximumRatio = 0.9F;
            this.userLabel1.Name = "userLabel1";
            this.userLabel1.Offset = new System.Drawing.Point(1, 0);
            this.userLabel1.Size = new System.Drawing.Size(118, 52);
            this.userLabel1.TabIndex = 12;
            this.userLabel1.Text = "Set DO Output ―";
            // 
            // ViewA2300DIDOControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.ubSetDOControlOn);
            this.Controls.Add(this.ubSetDOControlOff);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.userTextBox4);
            this.Controls.Add(this.userTextBox3);
            this.Controls.Add(this.userTextBox2);
            this.Controls.Add(this.userTextBox1);
            this.Controls.Add(this.userLabel1);
            this.Controls.Add(this.userShape4);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.userShape2);
            this.Controls.Add(this.userShape1);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "ViewA2300DIDOControl";
            this.Size = new System.Drawing.Size(270, 244);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
