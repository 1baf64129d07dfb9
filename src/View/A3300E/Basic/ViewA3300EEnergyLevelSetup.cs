/*
 * A WinForms panel that edits fifteen energy counters on A3300E devices over Modbus RTU: received
 * and delivered kWh, positive and negative kVARh, and kVAh, each for phases A, B and C. The
 * constructor binds every text box's Text and BackColor, and every row label's BackColor, to a
 * matching field of the shared _info object. The Refresh, Compare and Apply buttons pass _info and
 * the current device list to WatchableHandlerRtu, which reads devices through GetLambda and writes
 * them through SetLambda. After an Apply that reports changes, the panel offers a retry for failed
 * addresses or re-reads all devices. All three operations take _syncObject while they start and
 * share the _count counter shown in the status line.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Threading.Tasks;
using System.ComponentModel;
using System.Drawing;

using LanvoNix.Modbus;
using LanvoNix.Modbus.A3300E;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3300E.Basic
{
    /// <summary>
    /// Hidden from the designer toolbox. The class serves IPollableRtu, which supplies the device
    /// list, and IBackup, which reads, compares and writes one StuffA3300EEnergyLevelSetup record
    /// per device.
    /// </summary>
    [ToolboxItem(false)]
    public class ViewA3300EEnergyLevelSetup : UserControl, IPollableRtu, IBackup<WatchA3300EEnergyLevelSetup, StuffA3300EEnergyLevelSetup>
    {
        #region ==================== Members ====================

        /// <summary>
        /// Designer-created controls. userShapeN and userTextBoxSplitN with the same N form one row
        /// and bind to the same _info field in the constructor.
        /// </summary>
        private UserSideDock usRight;
        private UserSideDock usLeft;
        private UserMenuTitle usTop;
        private UserLabelUnderline userShape1;
        private UserLabelUnderline userShape2;
        private UserLabelUnderline userShape3;
        private UserLabelUnderline userShape5;
        private UserLabelUnderline userShape6;
        private UserLabelUnderline userShape7;
        private UserLabelUnderline userShape8;
        private UserLabelUnderline userShape9;
        private UserLabelUnderline userShape10;
        private UserLabelUnderline userShape11;
        private UserLabelUnderline userShape12;
        private UserLabelUnderline userShape13;
        private UserLabelUnderline userShape14;
        private UserLabelUnderline userShape15;
        private UserLabelUnderline userShape4;
        private UserTextBox userTextBoxSplit2;
        private UserTextBox userTextBoxSplit3;
        private UserTextBox userTextBoxSplit4;
        private UserTextBox userTextBoxSplit5;
        private UserTextBox userTextBoxSplit6;
        private UserTextBox userTextBoxSplit7;
        private UserTextBox userTextBoxSplit8;
        private UserTextBox userTextBoxSplit9;
        private UserTextBox userTextBoxSplit10;
        private UserTextBox userTextBoxSplit11;
        private UserTextBox userTextBoxSplit12;
        private UserTextBox userTextBoxSplit13;
        private UserTextBox userTextBoxSplit14;
        private UserTextBox userTextBoxSplit15;
        private UserButtonExit ubClose;
        private UserTextBox userTextBoxSplit1;
        private UserPanelTrail pBottom;
        private UserButtonTrail usApply;
        private UserLoading userLoading;
        private UserButtonTrail ubCompare;
        private UserButtonTrail usReset;
        private UserLabelUnderline usBottom;
        /// <summary>
        /// Section headers above each block of three phase rows.
        /// </summary>
        private UserShape usTitle1;
        private UserShape usTitle2;
        private UserShape usTitle3;
        private UserShape usTitle4;
        private UserShape usTitle5;

        /// <summary>
        /// Shared by the Apply, Refresh and Compare callbacks, so the status line numbers all
        /// operations together; for example, a Refresh followed by a Compare shows #1 and then #2.
        /// </summary>
        private int _count = 0;
        /// <summary>
        /// Taken while an operation starts and during close, so those steps do not interleave on
        /// this control.
        /// </summary>
        private object _syncObject = new object();
        /// <summary>
        /// The devices every operation targets by default; the AssignMany overloads replace it.
        /// </summary>
        protected List<string> _lastDeviceAddress = new List<string>();
        bool _isUserDisposable = false;
        /// <summary>
        /// The single model object that all 45 bindings observe and that the handler reads into and
        /// writes from.
        /// </summary>
        WatchA3300EEnergyLevelSetup _info = new WatchA3300EEnergyLevelSetup();
        private IContainer components = null;
        public WatchA3300EEnergyLevelSetup Info { get { return _info; } }

        /// <summary>
        /// Setting this also shows or hides the close button, which the designer starts hidden.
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

        #endregion
        #region ==================== Creator ====================

        /// <summary>
        /// InitializeComponent must run first so the controls exist before they are bound.
        /// </summary>
        public ViewA3300EEnergyLevelSetup()
        {
            InitializeComponent();

            // One value provider with the range 0 to 999999999, shared by all fifteen Text
            // bindings.
            ProviderIntComma ipc = new ProviderIntComma(0, 999999999);

            // Text bindings, one per counter. They are the only bindings given the provider and
            // the final argument true.
            BizBinding.AddBindingWithEvents<UserTextBox>(userTextBoxSplit1, c => c.Text, _info.KWhRecA, i => i.Parameter, ipc, false, null, -1, true);
            BizBinding.AddBindingWithEvents<UserTextBox>(userTextBoxSplit2, c => c.Text, _info.KWhRecB, i => i.Parameter, ipc, false, null, -1, true);
            BizBinding.AddBindingWithEvents<UserTextBox>(userTextBoxSplit3, c => c.Text, _info.KWhRecC, i => i.Parameter, ipc, false, null, -1, true);
            BizBinding.AddBindingWithEvents<UserTextBox>(userTextBoxSplit4, c => c.Text, _info.KWhDelA, i => i.Parameter, ipc, false, null, -1, true);
            BizBinding.AddBindingWithEvents<UserTextBox>(userTextBoxSplit5, c => c.Text, _info.KWhDelB, i => i.Parameter, ipc, false, null, -1, true);
            BizBinding.AddBindingWithEvents<UserTextBox>(userTextBoxSplit6, c => c.Text, _info.KWhDelC, i => i.Parameter, ipc, false, null, -1, true);
            BizBinding.AddBindingWithEvents<UserTextBox>(userTextBoxSplit7, c => c.Text, _info.KVARhPositiveA, i => i.Parameter, ipc, false, null, -1, true);
            BizBinding.AddBindingWithEvents<UserTextBox>(userTextBoxSplit8, c => c.Text, _info.KVARhPositiveB, i => i.Parameter, ipc, false, null, -1, true);
            BizBinding.AddBindingWithEvents<UserTextBox>(userTextBoxSplit9, c => c.Text, _info.KVARhPositiveC, i => i.Parameter, ipc, false, null, -1, true);
            BizBinding.AddBindingWithEvents<UserTextBox>(userTextBoxSplit10, c => c.Text, _info.KVARhNegativeA, i => i.Parameter, ipc, false, null, -1, true);
            BizBinding.AddBindingWithEvents<UserTextBox>(userTextBoxSplit11, c => c.Text, _info.KVARhNegativeB, i => i.Parameter, ipc, false, null, -1, true);
            BizBinding.AddBindingWithEvents<UserTextBox>(userTextBoxSplit12, c => c.Text, _info.KVARhNegativeC, i => i.Parameter, ipc, false, null, -1, true);
            BizBinding.AddBindingWithEvents<UserTextBox>(userTextBoxSplit13, c => c.Text, _info.KVAhRecA, i => i.Parameter, ipc, false, null, -1, true);
            BizBinding.AddBindingWithEvents<UserTextBox>(userTextBoxSplit14, c => c.Text, _info.KVAhRecB, i => i.Parameter, ipc, false, null, -1, true);
            BizBinding.AddBindingWithEvents<UserTextBox>(userTextBoxSplit15, c => c.Text, _info.KVAhRecC, i => i.Parameter, ipc, false, null, -1, true);

            // Each text box's BackColor follows its field's BackColor, with no provider.
            BizBinding.AddBindingWithEvents<UserTextBox>(userTextBoxSplit1, c => c.BackColor, _info.KWhRecA, i => i.BackColor, null, false, null, -1, false);
            BizBinding.AddBindingWithEvents<UserTextBox>(userTextBoxSplit2, c => c.BackColor, _info.KWhRecB, i => i.BackColor, null, false, null, -1, false);
            BizBinding.AddBindingWithEvents<UserTextBox>(userTextBoxSplit3, c => c.BackColor, _info.KWhRecC, i => i.BackColor, null, false, null, -1, false);
            BizBinding.AddBindingWithEvents<UserTextBox>(userTextBoxSplit4, c => c.BackColor, _info.KWhDelA, i => i.BackColor, null, false, null, -1, false);
            BizBinding.AddBindingWithEvents<UserTextBox>(userTextBoxSplit5, c => c.BackColor, _info.KWhDelB, i => i.BackColor, null, false, null, -1, false);
            BizBinding.AddBindingWithEvents<UserTextBox>(userTextBoxSplit6, c => c.BackColor, _info.KWhDelC, i => i.BackColor, null, false, null, -1, false);
            BizBinding.AddBindingWithEvents<UserTextBox>(userTextBoxSplit7, c => c.BackColor, _info.KVARhPositiveA, i => i.BackColor, null, false, null, -1, false);
            BizBinding.AddBindingWithEvents<UserTextBox>(userTextBoxSplit8, c => c.BackColor, _info.KVARhPositiveB, i => i.BackColor, null, false, null, -1, false);
            BizBinding.AddBindingWithEvents<UserTextBox>(userTextBoxSplit9, c => c.BackColor, _info.KVARhPositiveC, i => i.BackColor, null, false, null, -1, false);
            BizBinding.AddBindingWithEvents<UserTextBox>(userTextBoxSplit10, c => c.BackColor, _info.KVARhNegativeA, i => i.BackColor, null, false, null, -1, false);
            BizBinding.AddBindingWithEvents<UserTextBox>(userTextBoxSplit11, c => c.BackColor, _info.KVARhNegativeB, i => i.BackColor, null, false, null, -1, false);
            BizBinding.AddBindingWithEvents<UserTextBox>(userTextBoxSplit12, c => c.BackColor, _info.KVARhNegativeC, i => i.BackColor, null, false, null, -1, false);
            BizBinding.AddBindingWithEvents<UserTextBox>(userTextBoxSplit13, c => c.BackColor, _info.KVAhRecA, i => i.BackColor, null, false, null, -1, false);
            BizBinding.AddBindingWithEvents<UserTextBox>(userTextBoxSplit14, c => c.BackColor, _info.KVAhRecB, i => i.BackColor, null, false, null, -1, false);
            BizBinding.AddBindingWithEvents<UserTextBox>(userTextBoxSplit15, c => c.BackColor, _info.KVAhRecC, i => i.BackColor, null, false, null, -1, false);

            // Row labels follow the same field BackColor and carry a bracketed group tag.
            // userShape4, declared out of order among the fields, is the Delivered kWh phase A
            // row.
            BizBinding.AddBindingWithEvents<UserLabelUnderline>(userShape1, c => c.BackColor, _info.KWhRecA, i => i.BackColor, null, true, "[KWh Rec.]", -1, false);
            BizBinding.AddBindingWithEvents<UserLabelUnderline>(userShape2, c => c.BackColor, _info.KWhRecB, i => i.BackColor, null, true, "[KWh Rec.]", -1, false);
            BizBinding.AddBindingWithEvents<UserLabelUnderline>(userShape3, c => c.BackColor, _info.KWhRecC, i => i.BackColor, null, true, "[KWh Rec.]", -1, false);
            BizBinding.AddBindingWithEvents<UserLabelUnderline>(userShape4, c => c.BackColor, _info.KWhDelA, i => i.BackColor, null, true, "[KWh Del.]", -1, false);
            BizBinding.AddBindingWithEvents<UserLabelUnderline>(userShape5, c => c.BackColor, _info.KWhDelB, i => i.BackColor, null, true, "[KWh Del.]", -1, false);
            BizBinding.AddBindingWithEvents<UserLabelUnderline>(userShape6, c => c.BackColor, _info.KWhDelC, i => i.BackColor, null, true, "[KWh Del.]", -1, false);
            BizBinding.AddBindingWithEvents<UserLabelUnderline>(userShape7, c => c.BackColor, _info.KVARhPositiveA, i => i.BackColor, null, true, "[KVARh Rec.]", -1, false);
            BizBinding.AddBindingWithEvents<UserLabelUnderline>(userShape8, c => c.BackColor, _info.KVARhPositiveB, i => i.BackColor, null, true, "[KVARh Rec.]", -1, false);
            BizBinding.AddBindingWithEvents<UserLabelUnderline>(userShape9, c => c.BackColor, _info.KVARhPositiveC, i => i.BackColor, null, true, "[KVARh Rec.]", -1, false);
            BizBinding.AddBindingWithEvents<UserLabelUnderline>(userShape10, c => c.BackColor, _info.KVARhNegativeA, i => i.BackColor, null, true, "[KVARh Del.]", -1, false);
            BizBinding.AddBindingWithEvents<UserLabelUnderline>(userShape11, c => c.BackColor, _info.KVARhNegativeB, i => i.BackColor, null, true, "[KVARh Del.]", -1, false);
            BizBinding.AddBindingWithEvents<UserLabelUnderline>(userShape12, c => c.BackColor, _info.KVARhNegativeC, i => i.BackColor, null, true, "[KVARh Del.]", -1, false);
            BizBinding.AddBindingWithEvents<UserLabelUnderline>(userShape13, c => c.BackColor, _info.KVAhRecA, i => i.BackColor, null, true, "[KVAh]", -1, false);
            BizBinding.AddBindingWithEvents<UserLabelUnderline>(userShape14, c => c.BackColor, _info.KVAhRecB, i => i.BackColor, null, true, "[KVAh]", -1, false);
            BizBinding.AddBindingWithEvents<UserLabelUnderline>(userShape15, c => c.BackColor, _info.KVAhRecC, i => i.BackColor, null, true, "[KVAh]", -1, false);
        }
        #endregion
        #region ==================== IPollableRtu Members ====================

        /// <summary>
        /// Returns false when the new list equals the stored one element by element and in the same
        /// order, so ["1","2"] against ["2","1"] counts as a change. On a change it stores a copy,
        /// so later edits to the caller's list do not affect this control.
        /// </summary>
        public bool AssignMany(string deviceAddress, List<string> deviceAddresses)
        {
            if (_lastDeviceAddress.SequenceEqual(deviceAddresses)) return false;

            _lastDeviceAddress = new List<string>(deviceAddresses);
            return true;
        }

        /// <summary>
        /// Stores the caller's list itself rather than a copy, with no comparison.
        /// </summary>
        public void AssignMany(List<string> deviceAddresses)
        {
            _lastDeviceAddress = deviceAddresses;
        }

        #endregion
        #region ==================== IBackup Members ====================

        /// <summary>
        /// A null argument writes to every stored device. The retry path passes only the addresses
        /// that failed.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            Action action = () =>
            {
                usApply.Enabled = false;
                userLoading.Visible = true;
            };
            lock (_syncObject)
            {
                List<string> targetAddress = ipAddrApply;
                // When the argument is null, target and stored list are the same, so isChanged
                // below comes out false.
                if (targetAddress == null) targetAddress = _lastDeviceAddress;
                // True when some stored address is missing from the target. For example, stored
                // [1,2,3] with a retry target of [2] leaves [1,3], so the count is 2 and the
                // result is true.
                bool isChanged = _lastDeviceAddress.Except(targetAddress).Count() > 0;
                // Disables Apply and shows the spinner synchronously, before ApplyChanges is
                // called.
                new Task(action).RunSynchronously();
                WatchableHandlerRtu.Create().ApplyChanges(targetAddress, _info, GetLambda, SetLambda, isChanged, (ts, result, changed) =>
                {
                    // The completion callback first restores the button and spinner and writes the
                    // status line. This happens even when nothing changed.
                    usBottom.Text = $"Apply | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                    usApply.Enabled = true;
                    userLoading.Visible = false;
                    // When the handler reports no changes, it returns without the retry prompt or
                    // the refresh.
                    if (!changed) return;
                    if (result.Fail.Count > 0)
                    {
                        FormPopupBox fpb = new FormPopupBox { Ctrl = new PanelRetryAlter { BatchResult = result }, StartPosition = FormStartPosition.CenterParent };
                        // Yes reruns ApplyMany on only the failed addresses and skips the refresh
                        // here; the nested call's own callback handles the refresh later.
                        if (fpb.ShowDialog() == DialogResult.Yes)
                        {
                            ApplyMany(ipAddrApply: result.Fail);
                            return;
                        }
                    }
                    // Re-reads every stored device after a completed Apply, so the boxes show what
                    // the devices now hold.
                    WatchableHandlerRtu.Create().Refresh(_lastDeviceAddress, _info, GetLambda, null);
                }, WatchableDiffType.Changed);
            }
        }

        /// <summary>
        /// Reads every stored device into _info through GetLambda. Refresh is disabled until the
        /// callback re-enables it.
        /// </summary>
        public void RefreshMany()
        {
            Action action = () =>
            {
                usReset.Enabled = false;
                userLoading.Visible = true;
            };
            lock (_syncObject)
            {
                new Task(action).RunSynchronously();
                WatchableHandlerRtu.Create().Refresh(_lastDeviceAddress, _info, GetLambda, ts =>
                {
                    usBottom.Text = $"Refresh | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                    usReset.Enabled = true;
                    userLoading.Visible = false;
                });
            }
        }

        /// <summary>
        /// Compares the stored devices against _info. The header text usTop.Text is passed to the
        /// handler along with the callback.
        /// </summary>
        public void CompareMany()
        {
            Action action = () =>
            {
                ubCompare.Enabled = false;
                userLoading.Visible = true;
            };
            lock (_syncObject)
            {
                new Task(action).RunSynchronously();
                WatchableHandlerRtu.Create().Compare(_lastDeviceAddress, _info, GetLambda, ts =>
                {
                    usBottom.Text = $"Compare | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                    ubCompare.Enabled = true;
                    userLoading.Visible = false;
                }, this.usTop.Text);
            }
        }

        /// <summary>
        /// Casts the client to A3300EDevice, so a client of any other type throws
        /// InvalidCastException here.
        /// </summary>
        StuffA3300EEnergyLevelSetup GetLambda(ModbusRtuClient d)
        {
            A3300EDevice dev = (A3300EDevice)d;
            return dev.GetEnergyLevelSetup();
        }
        /// <summary>
        /// UnlockSetup is called before SetEnergyLevelSetup on each device, in that order, as part
        /// of every write.
        /// </summary>
        void SetLambda(ModbusRtuClient d, StuffA3300EEnergyLevelSetup r)
        {
            A3300EDevice dev = (A3300EDevice)d;
            dev.UnlockSetup();
            dev.SetEnergyLevelSetup(r);
        }
        #endregion
        #region ==================== Event ====================

        private void ubCompare_Click(object sender, EventArgs e)
        {
            CompareMany();
        }
        private void usReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }
        /// <summary>
        /// Apply needs both a confirmed warning and an accepted password. Cancelling either returns
        /// before any device is touched.
        /// </summary>
        private void usApply_Click(object sender, EventArgs e)
        {
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;
            if (UserAuthority.CheckPassword() != DialogResult.OK) return;
            ApplyMany();
        }
        /// <summary>
        /// Under the lock, this does nothing unless the parent is a Panel; otherwise the control
        /// removes itself from that panel and then disposes.
        /// </summary>
        private void ubClose_Click(object sender, EventArgs e)
        {
            lock (_syncObject)
            {
                if (!(Parent is Panel)) return;
                (Parent as Panel).Controls.Remove(this);
                Dispose();
            }
        }
        #endregion

        /// <summary>
        /// Disposes the components container when it exists, then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region ==================== Designer ====================

        /// <summary>
        /// Builds a fixed 270 by 573 layout. Each section has a header followed by three phase rows
        /// 25 pixels apart, with a label on the left and its text box on the right. The bottom
        /// panel holds the Compare, Apply and Refresh buttons, the spinner and the status line.
        /// </summary>
        private void InitializeComponent()
        {
            this.usTitle5 = new UserShape();
            this.usTitle4 = new UserShape();
            this.usTitle3 = new UserShape();
            this.usTitle2 = new UserShape();
            this.usTitle1 = new UserShape();
            this.ubClose = new UserButtonExit();
            this.userTextBoxSplit15 = new UserTextBox();
            this.userShape15 = new UserLabelUnderline();
            this.userTextBoxSplit14 = new UserTextBox();
            this.userShape14 = new UserLabelUnderline();
            this.userTextBoxSplit13 = new UserTextBox();
            this.userShape13 = new UserLabelUnderline();
            this.userTextBoxSplit12 = new UserTextBox();
            this.userShape12 = new UserLabelUnderline();
            this.userTextBoxSplit11 = new UserTextBox();
            this.userShape11 = new UserLabelUnderline();
            this.userTextBoxSplit10 = new UserTextBox();
            this.userShape10 = new UserLabelUnderline();
            this.userTextBoxSplit9 = new UserTextBox();
            this.userShape9 = new UserLabelUnderline();
            this.userTextBoxSplit8 = new UserTextBox();
            this.userShape8 = new UserLabelUnderline();
            this.userTextBoxSplit7 = new UserTextBox();
            this.userShape7 = new UserLabelUnderline();
            this.userTextBoxSplit6 = new UserTextBox();
            this.userShape6 = new UserLabelUnderline();
            this.userTextBoxSplit5 = new UserTextBox();
            this.userShape5 = new UserLabelUnderline();
            this.userTextBoxSplit4 = new UserTextBox();
            this.userShape4 = new UserLabelUnderline();
            this.userTextBoxSplit3 = new UserTextBox();
            this.userShape3 = new UserLabelUnderline();
            this.userTextBoxSplit2 = new UserTextBox();
            this.userShape2 = new UserLabelUnderline();
            this.userTextBoxSplit1 = new UserTextBox();
            this.userShape1 = new UserLabelUnderline();
            this.usLeft = new UserSideDock();
            this.usRight = new UserSideDock();
            this.usTop = new UserMenuTitle();
            this.pBottom = new UserPanelTrail();
            this.usApply = new UserButtonTrail();
            this.userLoading = new UserLoading();
            this.ubCompare = new UserButtonTrail();
            this.usReset = new UserButtonTrail();
            this.usBottom = new UserLabelUnderline();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // usTitle5
            // 
            this.usTitle5.Alignment = StringAlignment.Near;
            this.usTitle5.AllowNarrowSetWidth = true;
            this.usTitle5.BackColor = Color.FromArgb(216, 225, 238);
            this.usTitle5.BorderCorner = 0;
            this.usTitle5.CustomObject = null;
            this.usTitle5.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitle5.ForeColor = Color.FromArgb(14, 38, 62);
            this.usTitle5.Location = new Point(12, 424);
            this.usTitle5.Margin = new Padding(5);
            this.usTitle5.Name = "usTitle5";
            this.usTitle5.Padding = new Padding(2);
            this.usTitle5.Shape = UserShape.ShapeType.Label;
            this.usTitle5.Size = new Size(244, 14);
            this.usTitle5.TabIndex = 32;
            this.usTitle5.Text = "kVAh";
            this.usTitle5.UseGraphicPath = true;
            // 
            // usTitle4
            // 
            this.usTitle4.Alignment = StringAlignment.Near;
            this.usTitle4.AllowNarrowSetWidth = true;
            this.usTitle4.BackColor = Color.FromArgb(216, 225, 238);
            this.usTitle4.BorderCorner = 0;
            this.usTitle4.CustomObject = null;
            this.usTitle4.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitle4.ForeColor = Color.FromArgb(14, 38, 62);
            this.usTitle4.Location = new Point(12, 325);
            this.usTitle4.Margin = new Padding(5);
            this.usTitle4.Name = "usTitle4";
            this.usTitle4.Padding = new Padding(2);
            this.usTitle4.Shape = UserShape.ShapeType.Label;
            this.usTitle4.Size = new Size(244, 14);
            this.usTitle4.TabIndex = 25;
            this.usTitle4.Text = "Negative kVARh";
            this.usTitle4.UseGraphicPath = true;
            // 
            // usTitle3
            // 
            this.usTitle3.Alignment = StringAlignment.Near;
            this.usTitle3.AllowNarrowSetWidth = true;
            this.usTitle3.BackColor = Color.FromArgb(216, 225, 238);
            this.usTitle3.BorderCorner = 0;
            this.usTitle3.CustomObject = null;
            this.usTitle3.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitle3.ForeColor = Color.FromArgb(14, 38, 62);
            this.usTitle3.Location = new Point(13, 226);
            this.usTitle3.Margin = new Padding(5);
            this.usTitle3.Name = "usTitle3";
            this.usTitle3.Padding = new Padding(2);
            this.usTitle3.Shape = UserShape.ShapeType.Label;
            this.usTitle3.Size = new Size(244, 14);
            this.usTitle3.TabIndex = 18;
            this.usTitle3.Text = "Positive kVARh ";
            this.usTitle3.UseGraphicPath = true;
            // 
            // usTitle2
            // 
            this.usTitle2.Alignment = StringAlignment.Near;
            this.usTitle2.AllowNarrowSetWidth = true;
            this.usTitle2.BackColor = Color.FromArgb(216, 225, 238);
            this.usTitle2.BorderCorner = 0;
            this.usTitle2.CustomObject = null;
            this.usTitle2.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitle2.ForeColor = Color.FromArgb(14, 38, 62);
            this.usTitle2.Location = new Point(13, 127);
            this.usTitle2.Margin = new Padding(5);
            this.usTitle2.Name = "usTitle2";
            this.usTitle2.Padding = new Padding(2);
            this.usTitle2.Shape = UserShape.ShapeType.Label;
            this.usTitle2.Size = new Size(244, 14);
            this.usTitle2.TabIndex = 11;
            this.usTitle2.Text = "Delivered kWh";
            this.usTitle2.UseGraphicPath = true;
            // 
            // usTitle1
            // 
            this.usTitle1.Alignment = StringAlignment.Near;
            this.usTitle1.AllowNarrowSetWidth = true;
            this.usTitle1.BackColor = Color.FromArgb(216, 225, 238);
            this.usTitle1.BorderCorner = 0;
            this.usTitle1.CustomObject = null;
            this.usTitle1.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitle1.ForeColor = Color.FromArgb(14, 38, 62);
            this.usTitle1.Location = new Point(13, 30);
            this.usTitle1.Margin = new Padding(5, 1, 5, 5);
            this.usTitle1.Name = "usTitle1";
            this.usTitle1.Padding = new Padding(2);
            this.usTitle1.Shape = UserShape.ShapeType.Label;
            this.usTitle1.Size = new Size(244, 12);
            this.usTitle1.TabIndex = 4;
            this.usTitle1.Text = "Received kWh";
            this.usTitle1.UseGraphicPath = true;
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
            // userTextBoxSplit15
            // 
            this.userTextBoxSplit15.Alignment = StringAlignment.Far;
            this.userTextBoxSplit15.BackColor = SystemColors.Window;
            this.userTextBoxSplit15.DefaultText = "";
            this.userTextBoxSplit15.Location = new Point(137, 494);
            this.userTextBoxSplit15.Margin = new Padding(3, 1, 3, 1);
            this.userTextBoxSplit15.Name = "userTextBoxSplit15";
            this.userTextBoxSplit15.ReadOnly = false;
            this.userTextBoxSplit15.Shape = UserTextBox.ShapeType.InnerShadow;
            this.userTextBoxSplit15.Size = new Size(120, 23);
            this.userTextBoxSplit15.TabIndex = 38;
            // 
            // userShape15
            // 
            this.userShape15.Alignment = StringAlignment.Near;
            this.userShape15.AllowNarrowSetWidth = true;
            this.userShape15.BackColorAlternative = SystemColors.Window;
            this.userShape15.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.userShape15.Location = new Point(13, 494);
            this.userShape15.Margin = new Padding(3, 1, 3, 1);
            this.userShape15.Name = "userShape15";
            this.userShape15.Offset = new Point(1, 0);
            this.userShape15.Size = new Size(118, 23);
            this.userShape15.TabIndex = 37;
            this.userShape15.Text = "Phase  C";
            // 
            // userTextBoxSplit14
            // 
            this.userTextBoxSplit14.Alignment = StringAlignment.Far;
            this.userTextBoxSplit14.BackColor = SystemColors.Window;
            this.userTextBoxSplit14.DefaultText = "";
            this.userTextBoxSplit14.Location = new Point(137, 469);
            this.userTextBoxSplit14.Margin = new Padding(3, 1, 3, 1);
            this.userTextBoxSplit14.Name = "userTextBoxSplit14";
            this.userTextBoxSplit14.ReadOnly = false;
            this.userTextBoxSplit14.Shape = UserTextBox.ShapeType.InnerShadow;
            this.userTextBoxSplit14.Size = new Size(120, 23);
            this.userTextBoxSplit14.TabIndex = 36;
            // 
            // userShape14
            // 
            this.userShape14.Alignment = StringAlignment.Near;
            this.userShape14.AllowNarrowSetWidth = true;
            this.userShape14.BackColorAlternative = SystemColors.Window;
            this.userShape14.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.userShape14.Location = new Point(13, 469);
            this.userShape14.Margin = new Padding(3, 1, 3, 1);
            this.userShape14.Name = "userShape14";
            this.userShape14.Offset = new Point(1, 0);
            this.userShape14.Size = new Size(118, 23);
            this.userShape14.TabIndex = 35;
            this.userShape14.Text = "Phase  B";
            // 
            // userTextBoxSplit13
            // 
            this.userTextBoxSplit13.Alignment = StringAlignment.Far;
            this.userTextBoxSplit13.BackColor = SystemColors.Window;
            this.userTextBoxSplit13.DefaultText = "";
            this.userTextBoxSplit13.Location = new Point(137, 444);
            this.userTextBoxSplit13.Margin = new Padding(3, 1, 3, 1);
            this.userTextBoxSplit13.Name = "userTextBoxSplit13";
            this.userTextBoxSplit13.ReadOnly = false;
            this.userTextBoxSplit13.Shape = UserTextBox.ShapeType.InnerShadow;
            this.userTextBoxSplit13.Size = new Size(120, 23);
            this.userTextBoxSplit13.TabIndex = 34;
            // 
            // userShape13
            // 
            this.userShape13.Alignment = StringAlignment.Near;
            this.userShape13.AllowNarrowSetWidth = true;
            this.userShape13.BackColorAlternative = SystemColors.Window;
            this.userShape13.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.userShape13.Location = new Point(13, 444);
            this.userShape13.Margin = new Padding(3, 1, 3, 1);
            this.userShape13.Name = "userShape13";
            this.userShape13.Offset = new Point(1, 0);
            this.userShape13.Size = new Size(118, 23);
            this.userShape13.TabIndex = 33;
            this.userShape13.Text = "Phase  A";
            // 
            // userTextBoxSplit12
            // 
            this.userTextBoxSplit12.Alignment = StringAlignment.Far;
            this.userTextBoxSplit12.BackColor = SystemColors.Window;
            this.userTextBoxSplit12.DefaultText = "";
            this.userTextBoxSplit12.Location = new Point(136, 395);
            this.userTextBoxSplit12.Margin = new Padding(3, 1, 3, 1);
            this.userTextBoxSplit12.Name = "userTextBoxSplit12";
            this.userTextBoxSplit12.ReadOnly = false;
            this.userTextBoxSplit12.Shape = UserTextBox.ShapeType.InnerShadow;
            this.userTextBoxSplit12.Size = new Size(120, 23);
            this.userTextBoxSplit12.TabIndex = 31;
            // 
            // userShape12
            // 
            this.userShape12.Alignment = StringAlignment.Near;
            this.userShape12.AllowNarrowSetWidth = true;
            this.userShape12.BackColorAlternative = SystemColors.Window;
            this.userShape12.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.userShape12.Location = new Point(13, 395);
            this.userShape12.Margin = new Padding(3, 1, 3, 1);
            this.userShape12.Name = "userShape12";
            this.userShape12.Offset = new Point(1, 0);
            this.userShape12.Size = new Size(118, 23);
            this.userShape12.TabIndex = 30;
            this.userShape12.Text = "Phase  C";
            // 
            // userTextBoxSplit11
            // 
            this.userTextBoxSplit11.Alignment = StringAlignment.Far;
            this.userTextBoxSplit11.BackColor = SystemColors.Window;
            this.userTextBoxSplit11.DefaultText = "";
            this.userTextBoxSplit11.Location = new Point(136, 370);
            this.userTextBoxSplit11.Margin = new Padding(3, 1, 3, 1);
            this.userTextBoxSplit11.Name = "userTextBoxSplit11";
            this.userTextBoxSplit11.ReadOnly = false;
            this.userTextBoxSplit11.Shape = UserTextBox.ShapeType.InnerShadow;
            this.userTextBoxSplit11.Size = new Size(120, 23);
            this.userTextBoxSplit11.TabIndex = 29;
            // 
            // userShape11
            // 
            this.userShape11.Alignment = StringAlignment.Near;
            this.userShape11.AllowNarrowSetWidth = true;
            this.userShape11.BackColorAlternative = SystemColors.Window;
            this.userShape11.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.userShape11.Location = new Point(13, 370);
            this.userShape11.Margin = new Padding(3, 1, 3, 1);
            this.userShape11.Name = "userShape11";
            this.userShape11.Offset = new Point(1, 0);
            this.userShape11.Size = new Size(118, 23);
            this.userShape11.TabIndex = 28;
            this.userShape11.Text = "Phase  B";
            // 
            // userTextBoxSplit10
            // 
            this.userTextBoxSplit10.Alignment = StringAlignment.Far;
            this.userTextBoxSplit10.BackColor = SystemColors.Window;
            this.userTextBoxSplit10.DefaultText = "";
            this.userTextBoxSplit10.Location = new Point(136, 345);
            this.userTextBoxSplit10.Margin = new Padding(3, 1, 3, 1);
            this.userTextBoxSplit10.Name = "userTextBoxSplit10";
            this.userTextBoxSplit10.ReadOnly = false;
            this.userTextBoxSplit10.Shape = UserTextBox.ShapeType.InnerShadow;
            this.userTextBoxSplit10.Size = new Size(120, 23);
            this.userTextBoxSplit10.TabIndex = 27;
            // 
            // userShape10
            // 
            this.userShape10.Alignment = StringAlignment.Near;
            this.userShape10.AllowNarrowSetWidth = true;
            this.userShape10.BackColorAlternative = SystemColors.Window;
            this.userShape10.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.userShape10.Location = new Point(13, 345);
            this.userShape10.Margin = new Padding(3, 1, 3, 1);
            this.userShape10.Name = "userShape10";
            this.userShape10.Offset = new Point(1, 0);
            this.userShape10.Size = new Size(118, 23);
            this.userShape10.TabIndex = 26;
            this.userShape10.Text = "Phase  A";
            // 
            // userTextBoxSplit9
            // 
            this.userTextBoxSplit9.Alignment = StringAlignment.Far;
            this.userTextBoxSplit9.BackColor = SystemColors.Window;
            this.userTextBoxSplit9.DefaultText = "";
            this.userTextBoxSplit9.Location = new Point(136, 296);
            this.userTextBoxSplit9.Margin = new Padding(3, 1, 3, 1);
            this.userTextBoxSplit9.Name = "userTextBoxSplit9";
            this.userTextBoxSplit9.ReadOnly = false;
            this.userTextBoxSplit9.Shape = UserTextBox.ShapeType.InnerShadow;
            this.userTextBoxSplit9.Size = new Size(120, 23);
            this.userTextBoxSplit9.TabIndex = 24;
            // 
            // userShape9
            // 
            this.userShape9.Alignment = StringAlignment.Near;
            this.userShape9.AllowNarrowSetWidth = true;
            this.userShape9.BackColorAlternative = SystemColors.Window;
            this.userShape9.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.userShape9.Location = new Point(13, 296);
            this.userShape9.Margin = new Padding(3, 1, 3, 1);
            this.userShape9.Name = "userShape9";
            this.userShape9.Offset = new Point(1, 0);
            this.userShape9.Size = new Size(118, 23);
            this.userShape9.TabIndex = 23;
            this.userShape9.Text = "Phase  C";
            // 
            // userTextBoxSplit8
            // 
            this.userTextBoxSplit8.Alignment = StringAlignment.Far;
            this.userTextBoxSplit8.BackColor = SystemColors.Window;
            this.userTextBoxSplit8.DefaultText = "";
            this.userTextBoxSplit8.Location = new Point(136, 271);
            this.userTextBoxSplit8.Margin = new Padding(3, 1, 3, 1);
            this.userTextBoxSplit8.Name = "userTextBoxSplit8";
            this.userTextBoxSplit8.ReadOnly = false;
            this.userTextBoxSplit8.Shape = UserTextBox.ShapeType.InnerShadow;
            this.userTextBoxSplit8.Size = new Size(120, 23);
            this.userTextBoxSplit8.TabIndex = 22;
            // 
            // userShape8
            // 
            this.userShape8.Alignment = StringAlignment.Near;
            this.userShape8.AllowNarrowSetWidth = true;
            this.userShape8.BackColorAlternative = SystemColors.Window;
            this.userShape8.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.userShape8.Location = new Point(13, 271);
            this.userShape8.Margin = new Padding(3, 1, 3, 1);
            this.userShape8.Name = "userShape8";
            this.userShape8.Offset = new Point(1, 0);
            this.userShape8.Size = new Size(118, 23);
            this.userShape8.TabIndex = 21;
            this.userShape8.Text = "Phase  B";
            // 
            // userTextBoxSplit7
            // 
            this.userTextBoxSplit7.Alignment = StringAlignment.Far;
            this.userTextBoxSplit7.BackColor = SystemColors.Window;
            this.userTextBoxSplit7.DefaultText = "";
            this.userTextBoxSplit7.Location = new Point(136, 246);
            this.userTextBoxSplit7.Margin = new Padding(3, 1, 3, 1);
            this.userTextBoxSplit7.Name = "userTextBoxSplit7";
            this.userTextBoxSplit7.ReadOnly = false;
            this.userTextBoxSplit7.Shape = UserTextBox.ShapeType.InnerShadow;
            this.userTextBoxSplit7.Size = new Size(120, 23);
            this.userTextBoxSplit7.TabIndex = 20;
            // 
            // userShape7
            // 
            this.userShape7.Alignment = StringAlignment.Near;
            this.userShape7.AllowNarrowSetWidth = true;
            this.userShape7.BackColorAlternative = SystemColors.Window;
            this.userShape7.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.userShape7.Location = new Point(13, 246);
            this.userShape7.Margin = new Padding(3, 1, 3, 1);
            this.userShape7.Name = "userShape7";
            this.userShape7.Offset = new Point(1, 0);
            this.userShape7.Size = new Size(118, 23);
            this.userShape7.TabIndex = 19;
            this.userShape7.Text = "Phase  A";
            // 
            // userTextBoxSplit6
            // 
            this.userTextBoxSplit6.Alignment = StringAlignment.Far;
            this.userTextBoxSplit6.BackColor = SystemColors.Window;
            this.userTextBoxSplit6.DefaultText = "";
            this.userTextBoxSplit6.Location = new Point(137, 197);
            this.userTextBoxSplit6.Margin = new Padding(3, 1, 3, 1);
            this.userTextBoxSplit6.Name = "userTextBoxSplit6";
            this.userTextBoxSplit6.ReadOnly = false;
            this.userTextBoxSplit6.Shape = UserTextBox.ShapeType.InnerShadow;
            this.userTextBoxSplit6.Size = new Size(120, 23);
            this.userTextBoxSplit6.TabIndex = 17;
            // 
            // userShape6
            // 
            this.userShape6.Alignment = StringAlignment.Near;
            this.userShape6.AllowNarrowSetWidth = true;
            this.userShape6.BackColorAlternative = SystemColors.Window;
            this.userShape6.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.userShape6.Location = new Point(13, 197);
            this.userShape6.Margin = new Padding(3, 1, 3, 1);
            this.userShape6.Name = "userShape6";
            this.userShape6.Offset = new Point(1, 0);
            this.userShape6.Size = new Size(118, 23);
            this.userShape6.TabIndex = 16;
            this.userShape6.Text = "Phase  C";
            // 
            // userTextBoxSplit5
            // 
            this.userTextBoxSplit5.Alignment = StringAlignment.Far;
            this.userTextBoxSplit5.BackColor = SystemColors.Window;
            this.userTextBoxSplit5.DefaultText = "";
            this.userTextBoxSplit5.Location = new Point(137, 172);
            this.userTextBoxSplit5.Margin = new Padding(3, 1, 3, 1);
            this.userTextBoxSplit5.Name = "userTextBoxSplit5";
            this.userTextBoxSplit5.ReadOnly = false;
            this.userTextBoxSplit5.Shape = UserTextBox.ShapeType.InnerShadow;
            this.userTextBoxSplit5.Size = new Size(120, 23);
            this.userTextBoxSplit5.TabIndex = 15;
            // 
            // userShape5
            // 
            this.userShape5.Alignment = StringAlignment.Near;
            this.userShape5.AllowNarrowSetWidth = true;
            this.userShape5.BackColorAlternative = SystemColors.Window;
            this.userShape5.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.userShape5.Location = new Point(13, 172);
            this.userShape5.Margin = new Padding(3, 1, 3, 1);
            this.userShape5.Name = "userShape5";
            this.userShape5.Offset = new Point(1, 0);
            this.userShape5.Size = new Size(118, 23);
            this.userShape5.TabIndex = 14;
            this.userShape5.Text = "Phase  B";
            // 
            // userTextBoxSplit4
            // 
            this.userTextBoxSplit4.Alignment = StringAlignment.Far;
            this.userTextBoxSplit4.BackColor = SystemColors.Window;
            this.userTextBoxSplit4.DefaultText = "";
            this.userTextBoxSplit4.Location = new Point(137, 147);
            this.userTextBoxSplit4.Margin = new Padding(3, 1, 3, 1);
            this.userTextBoxSplit4.Name = "userTextBoxSplit4";
            this.userTextBoxSplit4.ReadOnly = false;
            this.userTextBoxSplit4.Shape = UserTextBox.ShapeType.InnerShadow;
            this.userTextBoxSplit4.Size = new Size(120, 23);
            this.userTextBoxSplit4.TabIndex = 13;
            // 
            // userShape4
            // 
            this.userShape4.Alignment = StringAlignment.Near;
            this.userShape4.AllowNarrowSetWidth = true;
            this.userShape4.BackColorAlternative = SystemColors.Window;
            this.userShape4.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.userShape4.Location = new Point(13, 147);
            this.userShape4.Margin = new Padding(3, 1, 3, 1);
            this.userShape4.Name = "userShape4";
            this.userShape4.Offset = new Point(1, 0);
            this.userShape4.Size = new Size(118, 23);
            this.userShape4.TabIndex = 12;
            this.userShape4.Text = "Phase  A";
            // 
            // userTextBoxSplit3
            // 
            this.userTextBoxSplit3.Alignment = StringAlignment.Far;
            this.userTextBoxSplit3.BackColor = SystemColors.Window;
            this.userTextBoxSplit3.DefaultText = "";
            this.userTextBoxSplit3.Location = new Point(137, 98);
            this.userTextBoxSplit3.Margin = new Padding(3, 1, 3, 1);
            this.userTextBoxSplit3.Name = "userTextBoxSplit3";
            this.userTextBoxSplit3.ReadOnly = false;
            this.userTextBoxSplit3.Shape = UserTextBox.ShapeType.InnerShadow;
            this.userTextBoxSplit3.Size = new Size(120, 23);
            this.userTextBoxSplit3.TabIndex = 10;
            // 
            // userShape3
            // 
            this.userShape3.Alignment = StringAlignment.Near;
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.BackColorAlternative = SystemColors.Window;
            this.userShape3.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.userShape3.Location = new Point(13, 98);
            this.userShape3.Margin = new Padding(3, 1, 3, 1);
            this.userShape3.Name = "userShape3";
            this.userShape3.Offset = new Point(1, 0);
            this.userShape3.Size = new Size(118, 23);
            this.userShape3.TabIndex = 9;
            this.userShape3.Text = "Phase C";
            // 
            // userTextBoxSplit2
            // 
            this.userTextBoxSplit2.Alignment = StringAlignment.Far;
            this.userTextBoxSplit2.BackColor = SystemColors.Window;
            this.userTextBoxSplit2.DefaultText = "";
            this.userTextBoxSplit2.Location = new Point(137, 73);
            this.userTextBoxSplit2.Margin = new Padding(3, 1, 3, 1);
            this.userTextBoxSplit2.Name = "userTextBoxSplit2";
            this.userTextBoxSplit2.ReadOnly = false;
            this.userTextBoxSplit2.Shape = UserTextBox.ShapeType.InnerShadow;
            this.userTextBoxSplit2.Size = new Size(120, 23);
            this.userTextBoxSplit2.TabIndex = 8;
            // 
            // userShape2
            // 
            this.userShape2.Alignment = StringAlignment.Near;
            this.userShape2.AllowNarrowSetWidth = true;
            this.userShape2.BackColorAlternative = SystemColors.Window;
            this.userShape2.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.userShape2.Location = new Point(13, 73);
            this.userShape2.Margin = new Padding(3, 1, 3, 1);
            this.userShape2.Name = "userShape2";
            this.userShape2.Offset = new Point(1, 0);
            this.userShape2.Size = new Size(118, 23);
            this.userShape2.TabIndex = 7;
            this.userShape2.Text = "Phase B";
            // 
            // userTextBoxSplit1
            // 
            this.userTextBoxSplit1.Alignment = StringAlignment.Far;
            this.userTextBoxSplit1.BackColor = SystemColors.Window;
            this.userTextBoxSplit1.DefaultText = "";
            this.userTextBoxSplit1.Location = new Point(137, 48);
            this.userTextBoxSplit1.Margin = new Padding(3, 1, 3, 1);
            this.userTextBoxSplit1.Name = "userTextBoxSplit1";
            this.userTextBoxSplit1.ReadOnly = false;
            this.userTextBoxSplit1.Shape = UserTextBox.ShapeType.InnerShadow;
            this.userTextBoxSplit1.Size = new Size(120, 23);
            this.userTextBoxSplit1.TabIndex = 6;
            // 
            // userShape1
            // 
            this.userShape1.Alignment = StringAlignment.Near;
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.BackColorAlternative = SystemColors.Window;
            this.userShape1.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.userShape1.Location = new Point(13, 48);
            this.userShape1.Margin = new Padding(3, 1, 3, 1);
            this.userShape1.Name = "userShape1";
            this.userShape1.Offset = new Point(1, 0);
            this.userShape1.Size = new Size(118, 23);
            this.userShape1.TabIndex = 5;
            this.userShape1.Text = "Phase A";
            // 
            // usLeft
            // 
            this.usLeft.Dock = DockStyle.Left;
            this.usLeft.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
            this.usLeft.Location = new Point(0, 24);
            this.usLeft.Margin = new Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new Size(10, 501);
            this.usLeft.TabIndex = 2;
            // 
            // usRight
            // 
            this.usRight.Dock = DockStyle.Right;
            this.usRight.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
            this.usRight.Location = new Point(260, 24);
            this.usRight.Margin = new Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new Size(10, 501);
            this.usRight.TabIndex = 3;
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
            this.usTop.Text = "Energy Level Setup";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.usApply);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.ubCompare);
            this.pBottom.Controls.Add(this.usReset);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = DockStyle.Bottom;
            this.pBottom.Location = new Point(0, 525);
            this.pBottom.Margin = new Padding(3, 7, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new Padding(12, 1, 12, 1);
            this.pBottom.Size = new Size(270, 48);
            this.pBottom.TabIndex = 39;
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
            this.usApply.TabIndex = 2;
            this.usApply.Text = "Apply";
            this.usApply.Click += new EventHandler(this.usApply_Click);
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
            this.usReset.TabIndex = 3;
            this.usReset.Text = "Refresh";
            this.usReset.Click += new EventHandler(this.usReset_Click);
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
            // ViewA3300EEnergyLevelSetup
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.usTitle5);
            this.Controls.Add(this.usTitle4);
            this.Controls.Add(this.usTitle3);
            this.Controls.Add(this.usTitle2);
            this.Controls.Add(this.usTitle1);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.userTextBoxSplit15);
            this.Controls.Add(this.userShape15);
            this.Controls.Add(this.userTextBoxSplit14);
            this.Controls.Add(this.userShape14);
            this.Controls.Add(this.userTextBoxSplit13);
            this.Controls.Add(this.userShape13);
            this.Controls.Add(this.userTextBoxSplit12);
            this.Controls.Add(this.userShape12);
            this.Controls.Add(this.userTextBoxSplit11);
            this.Controls.Add(this.userShape11);
            this.Controls.Add(this.userTextBoxSplit10);
            this.Controls.Add(this.userShape10);
            this.Controls.Add(this.userTextBoxSplit9);
            this.Controls.Add(this.userShape9);
            this.Controls.Add(this.userTextBoxSplit8);
            this.Controls.Add(this.userShape8);
            this.Controls.Add(this.userTextBoxSplit7);
            this.Controls.Add(this.userShape7);
            this.Controls.Add(this.userTextBoxSplit6);
            this.Controls.Add(this.userShape6);
            this.Controls.Add(this.userTextBoxSplit5);
            this.Controls.Add(this.userShape5);
            this.Controls.Add(this.userTextBoxSplit4);
            this.Controls.Add(this.userShape4);
            this.Controls.Add(this.userTextBoxSplit3);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.userTextBoxSplit2);
            this.Controls.Add(this.userShape2);
            this.Controls.Add(this.userTextBoxSplit1);
            this.Controls.Add(this.userShape1);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Font = new Font("Segoe UI", 9F);
            this.Name = "ViewA3300EEnergyLevelSetup";
            this.Size = new Size(270, 573);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
