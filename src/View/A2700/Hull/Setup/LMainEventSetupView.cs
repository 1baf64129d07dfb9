/*
 * Provides a WinForms panel for editing event-enable switches and AI/AO event deadbands on A2700
 * hull devices, with every editor bound to an LMainEventSetupWatch held in ViewSource. AssignMany
 * sets the list of addresses the panel targets. Apply, Refresh and Compare each take _syncObject,
 * disable their own button, show the spinner, and pass that list, ViewSource and the
 * GetLambda/SetLambda delegates to WatchableHandler. Each completion callback writes a numbered
 * status line and re-enables the button. After an apply that changed something, failures open a
 * retry dialog; otherwise the panel re-reads the devices.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700.Hull;
using LanvoNix.Modbus.A2700.Hull.Setup;
using LanvoNix.Presentation;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.Util;
using A = LanvoNix.Modbus.A2700.Hull.A2700Hull;
using PA2700 = LanvoNix.Presentation.A2700;

namespace LanvoNix.View.A2700.Hull.Setup {
    [ToolboxItem(false)]
    public class LMainEventSetupView : UserControl, IPollable
    {
        /// <summary>
        /// Running count shown in the status line; each completion callback pre-increments it, so
        /// the first finished operation shows #1.
        /// </summary>
        private int _count;
        private bool _isUserDisposable;
        private UserSideDock usLeft;
        private UserSideDock usRight;
        private UserButtonExit ubClose;
        private UserMenuTitle usTop;
        /// <summary>
        /// Setting this shows or hides the close button, which InitializeComponent creates hidden,
        /// so the panel can only be closed after this is set to true.
        /// </summary>
        public bool IsUserDisposable
        {
            get => this._isUserDisposable;
            set
            {
                this._isUserDisposable = value;
                this.ubClose.Visible = value;
            }
        }

        /// <summary>
        /// Addresses stored by AssignMany and used by every operation. It starts empty, so Refresh
        /// or Compare before any assignment run against no devices.
        /// </summary>
        private List<string> _lastIPAddress = new List<string>();
        /// <summary>
        /// Serializes the start of Apply, Refresh and Compare, and the removal done by the close
        /// button.
        /// </summary>
        private readonly object _syncObject = new object();
        public LMainEventSetupWatch ViewSource { get; set; } = new LMainEventSetupWatch();

        private IContainer components = null;

        private PA2700.PanelTrail pBottom;
        private UserButtonTrail usApply;
        private UserLoading userLoading;
        private UserButtonTrail ubCompare;
        private UserButtonTrail usReset;
        private UserLabel usBottom;
        private UserGroupLabel usTitleEventEnable;
        private PA2700.UserButtonToggle ubEventEnableDO;
        private PA2700.UserButtonToggle ubEventEnableDI;
        private PA2700.UserButtonToggle ubEventEnableAI;
        private UserLabel usEventEnableDI;
        private UserLabel usEventEnableDO;
        private UserLabel usEventEnableAI;
        private PA2700.UserButtonToggle ubEventEnableAO;
        private PA2700.UserButtonToggle ubEventEnableSetupChange;
        private PA2700.UserButtonToggle ubEventEnableModuleConnection;
        private UserLabel usEventEnableAO;
        private UserLabel usEventEnableSetupChange;
        private UserLabel usEventEnableModuleConnection;
        private PA2700.UserButtonToggle ubEventEnableRedundancy;
        private PA2700.UserButtonToggle ubEventEnableSelfDiagnosis;
        private PA2700.UserButtonToggle ubEventEnableDataClear;
        private UserLabel usEventEnableRedundancy;
        private UserLabel usEventEnableSelfDiagnosis;
        private UserLabel usEventEnableDataClear;
        private PA2700.UserButtonToggle ubEventEnableModuleManagement;
        private PA2700.UserButtonToggle ubEventEnableControlLogic;
        private UserLabel usEventEnableModuleManagement;
        private UserLabel usEventEnableControlLogic;
        private UserGroupLabel usTitleEventDeadband;
        private UserTextBox utbEventDeadBandAO;
        private UserTextBox utbEventDeadBandAI;
        private UserLabel usEventDeadBandAO;
        private UserLabel usEventDeadBandAI;

        /// <summary>
        /// The order matters: InitializeBinding reads usTitleEventEnable.Text as a label alias, so
        /// the designer controls must exist first.
        /// </summary>
        public LMainEventSetupView() {
            this.InitializeComponent();
            this.InitializeBinding();
        }
        protected void InitializeBinding() {
            // Maps CheckState to EnableState and back. Checked becomes Enable and Unchecked
            // becomes Disable, while Indeterminate or any non-CheckState becomes DBNull.Value. In
            // reverse, Enable gives Checked, any other EnableState gives Unchecked, and a
            // non-EnableState value gives Indeterminate.
            var prvToggle = new Parsers.ProviderViaMethod(e => e is CheckState evt && evt != CheckState.Indeterminate ? (evt == CheckState.Checked ? EnableState.Enable : EnableState.Disable) : DBNull.Value, e => e is EnableState evt ? (evt == EnableState.Enable ? CheckState.Checked : CheckState.Unchecked) : CheckState.Indeterminate);
            // One provider instance is shared by both deadband text boxes.
            var prvThreshold = new Parsers.ProviderUshort(1, 400, 20);

            // Each toggle is bound to its matching ViewSource property through prvToggle. The
            // labels bound further down use the same properties, with no provider and true in the
            // argument where these pass false.
            BizBinding.AddBindings(this.ubEventEnableDI, this.ViewSource.EventEnable_DI, Constants_Hull.ExprToggle, prvToggle, false);
            BizBinding.AddBindings(this.ubEventEnableDO, this.ViewSource.EventEnable_DO, Constants_Hull.ExprToggle, prvToggle, false);
            BizBinding.AddBindings(this.ubEventEnableAI, this.ViewSource.EventEnable_AI, Constants_Hull.ExprToggle, prvToggle, false);
            BizBinding.AddBindings(this.ubEventEnableAO, this.ViewSource.EventEnable_AO, Constants_Hull.ExprToggle, prvToggle, false);
            BizBinding.AddBindings(this.ubEventEnableSetupChange, this.ViewSource.EventEnable_SetupChange, Constants_Hull.ExprToggle, prvToggle, false);
            BizBinding.AddBindings(this.ubEventEnableModuleConnection, this.ViewSource.EventEnable_ModuleConnection, Constants_Hull.ExprToggle, prvToggle, false);
            BizBinding.AddBindings(this.ubEventEnableRedundancy, this.ViewSource.EventEnable_Redundancy, Constants_Hull.ExprToggle, prvToggle, false);
            BizBinding.AddBindings(this.ubEventEnableSelfDiagnosis, this.ViewSource.EventEnable_SelfDiagnosis, Constants_Hull.ExprToggle, prvToggle, false);
            BizBinding.AddBindings(this.ubEventEnableDataClear, this.ViewSource.EventEnable_DataClear, Constants_Hull.ExprToggle, prvToggle, false);
            BizBinding.AddBindings(this.ubEventEnableModuleManagement, this.ViewSource.EventEnable_ModuleManagement, Constants_Hull.ExprToggle, prvToggle, false);
            BizBinding.AddBindings(this.ubEventEnableControlLogic, this.ViewSource.EventEnable_ControlLogic, Constants_Hull.ExprToggle, prvToggle, false);

            BizBinding.AddBindings(this.utbEventDeadBandAI, this.ViewSource.EventDeadBandAI, Constants_Hull.ExprUtb, prvThreshold, false);
            BizBinding.AddBindings(this.utbEventDeadBandAO, this.ViewSource.EventDeadBandAO, Constants_Hull.ExprUtb, prvThreshold, false);

            // Enable labels pass the group title "Event Enable" as alias; the two deadband labels
            // below pass no alias.
            BizBinding.AddBindings(this.usEventEnableDI, this.ViewSource.EventEnable_DI, Constants_Hull.ExprLabel, null, true, alias: this.usTitleEventEnable.Text);
            BizBinding.AddBindings(this.usEventEnableDO, this.ViewSource.EventEnable_DO, Constants_Hull.ExprLabel, null, true, alias: this.usTitleEventEnable.Text);
            BizBinding.AddBindings(this.usEventEnableAI, this.ViewSource.EventEnable_AI, Constants_Hull.ExprLabel, null, true, alias: this.usTitleEventEnable.Text);
            BizBinding.AddBindings(this.usEventEnableAO, this.ViewSource.EventEnable_AO, Constants_Hull.ExprLabel, null, true, alias: this.usTitleEventEnable.Text);
            BizBinding.AddBindings(this.usEventEnableSetupChange, this.ViewSource.EventEnable_SetupChange, Constants_Hull.ExprLabel, null, true, alias: this.usTitleEventEnable.Text);
            BizBinding.AddBindings(this.usEventEnableModuleConnection, this.ViewSource.EventEnable_ModuleConnection, Constants_Hull.ExprLabel, null, true, alias: this.usTitleEventEnable.Text);
            BizBinding.AddBindings(this.usEventEnableRedundancy, this.ViewSource.EventEnable_Redundancy, Constants_Hull.ExprLabel, null, true, alias: this.usTitleEventEnable.Text);
            BizBinding.AddBindings(this.usEventEnableSelfDiagnosis, this.ViewSource.EventEnable_SelfDiagnosis, Constants_Hull.ExprLabel, null, true, alias: this.usTitleEventEnable.Text);
            BizBinding.AddBindings(this.usEventEnableDataClear, this.ViewSource.EventEnable_DataClear, Constants_Hull.ExprLabel, null, true, alias: this.usTitleEventEnable.Text);
            BizBinding.AddBindings(this.usEventEnableModuleManagement, this.ViewSource.EventEnable_ModuleManagement, Constants_Hull.ExprLabel, null, true, alias: this.usTitleEventEnable.Text);
            BizBinding.AddBindings(this.usEventEnableControlLogic, this.ViewSource.EventEnable_ControlLogic, Constants_Hull.ExprLabel, null, true, alias: this.usTitleEventEnable.Text);

            BizBinding.AddBindings(this.usEventDeadBandAI, this.ViewSource.EventDeadBandAI, Constants_Hull.ExprLabel, null, true);
            BizBinding.AddBindings(this.usEventDeadBandAO, this.ViewSource.EventDeadBandAO, Constants_Hull.ExprLabel, null, true);
        }
        /// <summary>
        /// Returns false when the new list matches the stored one element by element in order, so a
        /// reordered list such as [b, a] against [a, b] counts as a change. It stores a new list
        /// rather than the caller's, so the caller can later modify its own list without affecting
        /// the stored one. A null addressList makes SequenceEqual throw.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList) {
            if (this._lastIPAddress.SequenceEqual(addressList)) return false;

            this._lastIPAddress = new List<string>(addressList);
            return true;
        }
        public void ApplyMany(List<string> ipAddrApply = null) {
            lock (this._syncObject) {
                // A null argument means apply to every assigned address.
                var ipToApply = ipAddrApply ?? this._lastIPAddress;
                // True when any assigned address is missing from the target list. Example:
                // assigned [A, B, C] and a retry with [B] leaves A and C from Except, giving true.
                // The default call passes the same list, giving false.
                var isIpListChanged = this._lastIPAddress.Except(ipToApply).Any();

                // RunSynchronously runs this body on the calling thread before the handler call,
                // so the button is disabled and the spinner shown before the work starts.
                new Task(() => {
                    this.usApply.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandler.From(DaldadexType.A2700).ApplyChanges(ipToApply, this.ViewSource,
                    GetLambda, SetLambda, isIpListChanged,
                    onComplete: (ts, result, isChanged) => {
                        // Produces "Apply | #n | HH:mm:ss | elapsed ms", with the elapsed
                        // milliseconds rounded to a whole number.
                        this.usBottom.Text = $"Apply | #{++this._count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                        this.usApply.Enabled = true;
                        this.usApply.Focus();
                        userLoading.Visible = false;
                        // When the handler reports nothing changed, only the UI is restored: no
                        // retry dialog and no refresh.
                        if (!isChanged) return;
                        if (result.Fail.Count > 0)
                        {
                            // The popup is given the whole batch result. Answering Yes re-runs
                            // ApplyMany with only the failed addresses; any other answer re-reads
                            // all assigned addresses so the view shows what the devices now hold.
                            var form = new FormPopupBox() { Ctrl = new PanelRetryAlter() { BatchResult = result }, StartPosition = FormStartPosition.CenterParent};
                            if(form.ShowDialog()==DialogResult.Yes)
                            {
                                // Recursion re-enters the lock; a C# lock is reentrant on the same
                                // thread.
                                this.ApplyMany(result.Fail);
                            }
                            else
                            {
                                // A null callback here means the status line and buttons are left
                                // as the apply callback set them.
                                WatchableHandler.From(DaldadexType.A2700).Refresh(this._lastIPAddress, this.ViewSource, this.GetLambda, null);
                            }
                        }
                        else
                        {
                            WatchableHandler.From(DaldadexType.A2700).Refresh(this._lastIPAddress, this.ViewSource, this.GetLambda, null);
                        }


                    }, WatchableDiffType.Changed);
            }
        }
        /// <summary>
        /// Re-reads every assigned address into ViewSource via GetLambda, discarding edits. The
        /// Refresh button stays disabled until the callback runs.
        /// </summary>
        public void RefreshMany() {
            lock (this._syncObject) {
                new Task(() => {
                    this.usReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandler.From(DaldadexType.A2700).Refresh(this._lastIPAddress, this.ViewSource,
                    GetLambda, (ts) => {
                        this.usBottom.Text = $"Refresh | #{++this._count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                        this.usReset.Enabled = true;
                        this.usReset.Focus();
                        userLoading.Visible = false;
                    });
            }
        }
        /// <summary>
        /// Unlike Apply and Refresh, this obtains the handler with an extra 0 argument and passes
        /// the title text to Compare.
        /// </summary>
        public void CompareMany() {
            lock (this._syncObject) {
                new Task(() => {
                    this.ubCompare.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandler.From(DaldadexType.A2700, 0).Compare(this._lastIPAddress, this.ViewSource,
                     GetLambda, (ts) => {
                         this.usBottom.Text = $"Compare | #{++this._count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                         this.ubCompare.Enabled = true;
                         this.ubCompare.Focus();
                         userLoading.Visible = false;
                     }, this.usTop.Text);
            }
        }

        /// <summary>
        /// Wraps the client in A and reads the event setup record that Refresh and Compare load
        /// into ViewSource.
        /// </summary>
        private StuffLMainEventSetup GetLambda(ModbusTcpClient d) => new A(d).GetLMainEventSetup();
        /// <summary>
        /// The client is cast rather than wrapped as in GetLambda, so it must already be an A or
        /// the cast throws. Control and setup are unlocked in that order before the record is
        /// written.
        /// </summary>
        private void SetLambda(ModbusTcpClient d, StuffLMainEventSetup r)
        {
            var v = (A)d;
            v.UnlockControl();
            v.UnlockSetup();
            v.SetLMainEventSetup(r);
        }
        /// <summary>
        /// Applying needs both a Yes on the warning and an OK from the password check; any other
        /// answer cancels without touching the devices.
        /// </summary>
        private void UsApply_Click(object sender, EventArgs e)
        {
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;
            if (MessageBox2.CheckPassword() != DialogResult.OK) return;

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
        /// Closing works only when the parent is a Panel. Removal and disposal happen under the
        /// lock, so they cannot fall between the start steps of an operation.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            if (!(this.Parent is Panel parent)) return;

            lock (this._syncObject)
            {
                parent.Controls.Remove(this);
                this.Dispose();
            }
        }

        /// <summary>
        /// Disposes the designer container when disposing, then hands off to the base UserControl.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: creates every control, sets position, size, text and toggle glyphs, and
        /// wires the four button click handlers. Layout is suspended around the setup and resumed
        /// at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.usTitleEventEnable = new UserGroupLabel();
            this.usRight = new UserSideDock();
            this.usLeft = new UserSideDock();
            this.ubClose = new UserButtonExit();
            this.usTop = new UserMenuTitle();
            this.pBottom = new PA2700.PanelTrail();
            this.usApply = new UserButtonTrail();
            this.userLoading = new UserLoading();
            this.ubCompare = new UserButtonTrail();
            this.usReset = new UserButtonTrail();
            this.usBottom = new UserLabel();
            this.ubEventEnableDO = new PA2700.UserButtonToggle();
            this.ubEventEnableDI = new PA2700.UserButtonToggle();
            this.ubEventEnableAI = new PA2700.UserButtonToggle();
            this.usEventEnableDI = new UserLabel();
            this.usEventEnableDO = new UserLabel();
            this.usEventEnableAI = new UserLabel();
            this.ubEventEnableAO = new PA2700.UserButtonToggle();
            this.ubEventEnableSetupChange = new PA2700.UserButtonToggle();
            this.ubEventEnableModuleConnection = new PA2700.UserButtonToggle();
            this.usEventEnableAO = new UserLabel();
            this.usEventEnableSetupChange = new UserLabel();
            this.usEventEnableModuleConnection = new UserLabel();
            this.ubEventEnableRedundancy = new PA2700.UserButtonToggle();
            this.ubEventEnableSelfDiagnosis = new PA2700.UserButtonToggle();
            this.ubEventEnableDataClear = new PA2700.UserButtonToggle();
            this.usEventEnableRedundancy = new UserLabel();
            this.usEventEnableSelfDiagnosis = new UserLabel();
            this.usEventEnableDataClear = new UserLabel();
            this.ubEventEnableModuleManagement = new PA2700.UserButtonToggle();
            this.ubEventEnableControlLogic = new PA2700.UserButtonToggle();
            this.usEventEnableModuleManagement = new UserLabel();
            this.usEventEnableControlLogic = new UserLabel();
            this.usTitleEventDeadband = new UserGroupLabel();
            this.utbEventDeadBandAO = new UserTextBox();
            this.utbEventDeadBandAI = new UserTextBox();
            this.usEventDeadBandAO = new UserLabel();
            this.usEventDeadBandAI = new UserLabel();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // usTitleEventEnable
            // 
            this.usTitleEventEnable.Alignment = StringAlignment.Near;
            this.usTitleEventEnable.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitleEventEnable.LineAlignment = StringAlignment.Near;
            this.usTitleEventEnable.Location = new Point(12, 34);
            this.usTitleEventEnable.Margin = new Padding(5);
            this.usTitleEventEnable.Name = "usTitleEventEnable";
            this.usTitleEventEnable.Padding = new Padding(9, 7, 5, 0);
            this.usTitleEventEnable.Size = new Size(576, 114);
            this.usTitleEventEnable.TabIndex = 4;
            this.usTitleEventEnable.Text = "Event Enable";
            // 
            // usRight
            // 
            this.usRight.Dock = DockStyle.Right;
            this.usRight.ForeColor = Color.FromArgb(42, 52, 61);
            this.usRight.Location = new Point(590, 24);
            this.usRight.Margin = new Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new Size(10, 208);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = DockStyle.Left;
            this.usLeft.ForeColor = Color.FromArgb(42, 52, 61);
            this.usLeft.Location = new Point(0, 24);
            this.usLeft.Margin = new Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new Size(10, 208);
            this.usLeft.TabIndex = 2;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.ubClose.BackColor = Color.White;
            this.ubClose.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new Point(581, 4);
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
            this.usTop.Margin = new Padding(0, 0, 0, 5);
            this.usTop.MaximumRatio = 0.95F;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new Point(12, 0);
            this.usTop.Size = new Size(600, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Event Setup — Local Control Unit";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.usApply);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.ubCompare);
            this.pBottom.Controls.Add(this.usReset);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = DockStyle.Bottom;
            this.pBottom.Location = new Point(0, 232);
            this.pBottom.Margin = new Padding(3, 5, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new Padding(12, 1, 12, 1);
            this.pBottom.Size = new Size(600, 48);
            this.pBottom.TabIndex = 32;
            // 
            // usApply
            // 
            this.usApply.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.usApply.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usApply.ForeColor = Color.FromArgb(255, 255, 255);
            this.usApply.Image = null;
            this.usApply.ImagePadding = new Padding(0);
            this.usApply.Location = new Point(452, 7);
            this.usApply.Name = "usApply";
            this.usApply.Size = new Size(65, 22);
            this.usApply.TabIndex = 2;
            this.usApply.Text = "Apply";
            this.usApply.Click += new EventHandler(this.UsApply_Click);
            // 
            // userLoading
            // 
            this.userLoading.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.userLoading.ForeColor = Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new Point(424, 7);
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
            this.ubCompare.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.ubCompare.ForeColor = Color.FromArgb(255, 255, 255);
            this.ubCompare.Image = null;
            this.ubCompare.ImagePadding = new Padding(0);
            this.ubCompare.Location = new Point(12, 7);
            this.ubCompare.Name = "ubCompare";
            this.ubCompare.Size = new Size(65, 22);
            this.ubCompare.TabIndex = 0;
            this.ubCompare.Text = "Compare";
            this.ubCompare.Click += new EventHandler(this.UbCompare_Click);
            // 
            // usReset
            // 
            this.usReset.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.usReset.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.usReset.ForeColor = Color.FromArgb(255, 255, 255);
            this.usReset.Image = null;
            this.usReset.ImagePadding = new Padding(0);
            this.usReset.Location = new Point(523, 7);
            this.usReset.Name = "usReset";
            this.usReset.Size = new Size(65, 22);
            this.usReset.TabIndex = 3;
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
            this.usBottom.Size = new Size(576, 15);
            this.usBottom.TabIndex = 4;
            // 
            // ubEventEnableDO
            // 
            this.ubEventEnableDO.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            this.ubEventEnableDO.Location = new Point(236, 67);
            this.ubEventEnableDO.Margin = new Padding(0);
            this.ubEventEnableDO.Name = "ubEventEnableDO";
            this.ubEventEnableDO.Size = new Size(50, 22);
            this.ubEventEnableDO.TabIndex = 8;
            this.ubEventEnableDO.TextChecked = "O";
            this.ubEventEnableDO.TextUnchecked = "X";
            // 
            // ubEventEnableDI
            // 
            this.ubEventEnableDI.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            this.ubEventEnableDI.Location = new Point(97, 67);
            this.ubEventEnableDI.Margin = new Padding(0);
            this.ubEventEnableDI.Name = "ubEventEnableDI";
            this.ubEventEnableDI.Size = new Size(50, 22);
            this.ubEventEnableDI.TabIndex = 6;
            this.ubEventEnableDI.TextChecked = "O";
            this.ubEventEnableDI.TextUnchecked = "X";
            // 
            // ubEventEnableAI
            // 
            this.ubEventEnableAI.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            this.ubEventEnableAI.Location = new Point(390, 67);
            this.ubEventEnableAI.Margin = new Padding(0);
            this.ubEventEnableAI.Name = "ubEventEnableAI";
            this.ubEventEnableAI.Size = new Size(50, 22);
            this.ubEventEnableAI.TabIndex = 10;
            this.ubEventEnableAI.TextChecked = "O";
            this.ubEventEnableAI.TextUnchecked = "X";
            // 
            // usEventEnableDI
            // 
            this.usEventEnableDI.Alignment = StringAlignment.Near;
            this.usEventEnableDI.AllowNarrowSetWidth = true;
            this.usEventEnableDI.BackColor = Color.FromArgb(235, 240, 247);
            this.usEventEnableDI.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.usEventEnableDI.Location = new Point(21, 67);
            this.usEventEnableDI.Margin = new Padding(0);
            this.usEventEnableDI.MaximumRatio = 0.95F;
            this.usEventEnableDI.Name = "usEventEnableDI";
            this.usEventEnableDI.Padding = new Padding(1, 0, 0, 0);
            this.usEventEnableDI.Size = new Size(76, 22);
            this.usEventEnableDI.TabIndex = 5;
            this.usEventEnableDI.Text = "DI";
            // 
            // usEventEnableDO
            // 
            this.usEventEnableDO.Alignment = StringAlignment.Near;
            this.usEventEnableDO.AllowNarrowSetWidth = true;
            this.usEventEnableDO.BackColor = Color.FromArgb(235, 240, 247);
            this.usEventEnableDO.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.usEventEnableDO.Location = new Point(160, 67);
            this.usEventEnableDO.Margin = new Padding(0);
            this.usEventEnableDO.MaximumRatio = 0.95F;
            this.usEventEnableDO.Name = "usEventEnableDO";
            this.usEventEnableDO.Padding = new Padding(1, 0, 0, 0);
            this.usEventEnableDO.Size = new Size(76, 22);
            this.usEventEnableDO.TabIndex = 7;
            this.usEventEnableDO.Text = "DO";
            // 
            // usEventEnableAI
            // 
            this.usEventEnableAI.Alignment = StringAlignment.Near;
            this.usEventEnableAI.AllowNarrowSetWidth = true;
            this.usEventEnableAI.BackColor = Color.FromArgb(235, 240, 247);
            this.usEventEnableAI.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.usEventEnableAI.Location = new Point(314, 67);
            this.usEventEnableAI.Margin = new Padding(0);
            this.usEventEnableAI.MaximumRatio = 0.95F;
            this.usEventEnableAI.Name = "usEventEnableAI";
            this.usEventEnableAI.Padding = new Padding(1, 0, 0, 0);
            this.usEventEnableAI.Size = new Size(76, 22);
            this.usEventEnableAI.TabIndex = 9;
            this.usEventEnableAI.Text = "AI";
            // 
            // ubEventEnableAO
            // 
            this.ubEventEnableAO.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            this.ubEventEnableAO.Location = new Point(529, 67);
            this.ubEventEnableAO.Margin = new Padding(0);
            this.ubEventEnableAO.Name = "ubEventEnableAO";
            this.ubEventEnableAO.Size = new Size(50, 22);
            this.ubEventEnableAO.TabIndex = 12;
            this.ubEventEnableAO.TextChecked = "O";
            this.ubEventEnableAO.TextUnchecked = "X";
            // 
            // ubEventEnableSetupChange
            // 
            this.ubEventEnableSetupChange.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            this.ubEventEnableSetupChange.Location = new Point(97, 92);
            this.ubEventEnableSetupChange.Margin = new Padding(0);
            this.ubEventEnableSetupChange.Name = "ubEventEnableSetupChange";
            this.ubEventEnableSetupChange.Size = new Size(50, 22);
            this.ubEventEnableSetupChange.TabIndex = 14;
            this.ubEventEnableSetupChange.TextChecked = "O";
            this.ubEventEnableSetupChange.TextUnchecked = "X";
            // 
            // ubEventEnableModuleConnection
            // 
            this.ubEventEnableModuleConnection.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            this.ubEventEnableModuleConnection.Location = new Point(236, 92);
            this.ubEventEnableModuleConnection.Margin = new Padding(0);
            this.ubEventEnableModuleConnection.Name = "ubEventEnableModuleConnection";
            this.ubEventEnableModuleConnection.Size = new Size(50, 22);
            this.ubEventEnableModuleConnection.TabIndex = 16;
            this.ubEventEnableModuleConnection.TextChecked = "O";
            this.ubEventEnableModuleConnection.TextUnchecked = "X";
            // 
            // usEventEnableAO
            // 
            this.usEventEnableAO.Alignment = StringAlignment.Near;
            this.usEventEnableAO.AllowNarrowSetWidth = true;
            this.usEventEnableAO.BackColor = Color.FromArgb(235, 240, 247);
            this.usEventEnableAO.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.usEventEnableAO.Location = new Point(453, 67);
            this.usEventEnableAO.Margin = new Padding(0);
            this.usEventEnableAO.MaximumRatio = 0.95F;
            this.usEventEnableAO.Name = "usEventEnableAO";
            this.usEventEnableAO.Padding = new Padding(1, 0, 0, 0);
            this.usEventEnableAO.Size = new Size(76, 22);
            this.usEventEnableAO.TabIndex = 11;
            this.usEventEnableAO.Text = "AO";
            // 
            // usEventEnableSetupChange
            // 
            this.usEventEnableSetupChange.Alignment = StringAlignment.Near;
            this.usEventEnableSetupChange.AllowNarrowSetWidth = true;
            this.usEventEnableSetupChange.BackColor = Color.FromArgb(235, 240, 247);
            this.usEventEnableSetupChange.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.usEventEnableSetupChange.Location = new Point(21, 92);
            this.usEventEnableSetupChange.Margin = new Padding(0);
            this.usEventEnableSetupChange.MaximumRatio = 0.95F;
            this.usEventEnableSetupChange.Name = "usEventEnableSetupChange";
            this.usEventEnableSetupChange.Padding = new Padding(1, 0, 0, 0);
            this.usEventEnableSetupChange.Size = new Size(76, 22);
            this.usEventEnableSetupChange.TabIndex = 13;
            this.usEventEnableSetupChange.Text = "Setup Change";
            // 
            // usEventEnableModuleConnection
            // 
            this.usEventEnableModuleConnection.Alignment = StringAlignment.Near;
            this.usEventEnableModuleConnection.AllowNarrowSetWidth = true;
            this.usEventEnableModuleConnection.BackColor = Color.FromArgb(235, 240, 247);
            this.usEventEnableModuleConnection.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.usEventEnableModuleConnection.IsSplit = true;
            this.usEventEnableModuleConnection.Location = new Point(160, 92);
            this.usEventEnableModuleConnection.Margin = new Padding(0);
            this.usEventEnableModuleConnection.MaximumRatio = 0.95F;
            this.usEventEnableModuleConnection.Name = "usEventEnableModuleConnection";
            this.usEventEnableModuleConnection.Padding = new Padding(1, 1, 0, 4);
            this.usEventEnableModuleConnection.Size = new Size(76, 25);
            this.usEventEnableModuleConnection.TabIndex = 15;
            this.usEventEnableModuleConnection.Text = "Module Connection";
            // 
            // ubEventEnableRedundancy
            // 
            this.ubEventEnableRedundancy.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            this.ubEventEnableRedundancy.Location = new Point(390, 92);
            this.ubEventEnableRedundancy.Margin = new Padding(0);
            this.ubEventEnableRedundancy.Name = "ubEventEnableRedundancy";
            this.ubEventEnableRedundancy.Size = new Size(50, 22);
            this.ubEventEnableRedundancy.TabIndex = 18;
            this.ubEventEnableRedundancy.TextChecked = "O";
            this.ubEventEnableRedundancy.TextUnchecked = "X";
            // 
            // ubEventEnableSelfDiagnosis
            // 
            this.ubEventEnableSelfDiagnosis.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            this.ubEventEnableSelfDiagnosis.Location = new Point(529, 92);
            this.ubEventEnableSelfDiagnosis.Margin = new Padding(0);
            this.ubEventEnableSelfDiagnosis.Name = "ubEventEnableSelfDiagnosis";
            this.ubEventEnableSelfDiagnosis.Size = new Size(50, 22);
            this.ubEventEnableSelfDiagnosis.TabIndex = 20;
            this.ubEventEnableSelfDiagnosis.TextChecked = "O";
            this.ubEventEnableSelfDiagnosis.TextUnchecked = "X";
            // 
            // ubEventEnableDataClear
            // 
            this.ubEventEnableDataClear.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            this.ubEventEnableDataClear.Location = new Point(97, 117);
            this.ubEventEnableDataClear.Margin = new Padding(0);
            this.ubEventEnableDataClear.Name = "ubEventEnableDataClear";
            this.ubEventEnableDataClear.Size = new Size(50, 22);
            this.ubEventEnableDataClear.TabIndex = 22;
            this.ubEventEnableDataClear.TextChecked = "O";
            this.ubEventEnableDataClear.TextUnchecked = "X";
            // 
            // usEventEnableRedundancy
            // 
            this.usEventEnableRedundancy.Alignment = StringAlignment.Near;
            this.usEventEnableRedundancy.AllowNarrowSetWidth = true;
            this.usEventEnableRedundancy.BackColor = Color.FromArgb(235, 240, 247);
            this.usEventEnableRedundancy.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.usEventEnableRedundancy.Location = new Point(314, 92);
            this.usEventEnableRedundancy.Margin = new Padding(0);
            this.usEventEnableRedundancy.MaximumRatio = 0.95F;
            this.usEventEnableRedundancy.Name = "usEventEnableRedundancy";
            this.usEventEnableRedundancy.Padding = new Padding(1, 0, 0, 0);
            this.usEventEnableRedundancy.Size = new Size(76, 22);
            this.usEventEnableRedundancy.TabIndex = 17;
            this.usEventEnableRedundancy.Text = "Redundancy";
            // 
            // usEventEnableSelfDiagnosis
            // 
            this.usEventEnableSelfDiagnosis.Alignment = StringAlignment.Near;
            this.usEventEnableSelfDiagnosis.AllowNarrowSetWidth = true;
            this.usEventEnableSelfDiagnosis.BackColor = Color.FromArgb(235, 240, 247);
            this.usEventEnableSelfDiagnosis.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.usEventEnableSelfDiagnosis.Location = new Point(453, 92);
            this.usEventEnableSelfDiagnosis.Margin = new Padding(0);
            this.usEventEnableSelfDiagnosis.MaximumRatio = 0.95F;
            this.usEventEnableSelfDiagnosis.Name = "usEventEnableSelfDiagnosis";
            this.usEventEnableSelfDiagnosis.Padding = new Padding(1, 0, 0, 0);
            this.usEventEnableSelfDiagnosis.Size = new Size(76, 22);
            this.usEventEnableSelfDiagnosis.TabIndex = 19;
            this.usEventEnableSelfDiagnosis.Text = "Self Diagnosis";
            // 
            // usEventEnableDataClear
            // 
            this.usEventEnableDataClear.Alignment = StringAlignment.Near;
            this.usEventEnableDataClear.AllowNarrowSetWidth = true;
            this.usEventEnableDataClear.BackColor = Color.FromArgb(235, 240, 247);
            this.usEventEnableDataClear.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.usEventEnableDataClear.Location = new Point(21, 117);
            this.usEventEnableDataClear.Margin = new Padding(0);
            this.usEventEnableDataClear.MaximumRatio = 0.95F;
            this.usEventEnableDataClear.Name = "usEventEnableDataClear";
            this.usEventEnableDataClear.Padding = new Padding(1, 0, 0, 0);
            this.usEventEnableDataClear.Size = new Size(76, 22);
            this.usEventEnableDataClear.TabIndex = 21;
            this.usEventEnableDataClear.Text = "Data Clear";
            // 
            // ubEventEnableModuleManagement
            // 
            this.ubEventEnableModuleManagement.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            this.ubEventEnableModuleManagement.Location = new Point(236, 117);
            this.ubEventEnableModuleManagement.Margin = new Padding(0);
            this.ubEventEnableModuleManagement.Name = "ubEventEnableModuleManagement";
            this.ubEventEnableModuleManagement.Size = new Size(50, 22);
            this.ubEventEnableModuleManagement.TabIndex = 24;
            this.ubEventEnableModuleManagement.TextChecked = "O";
            this.ubEventEnableModuleManagement.TextUnchecked = "X";
            // 
            // ubEventEnableControlLogic
            // 
            this.ubEventEnableControlLogic.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            this.ubEventEnableControlLogic.Location = new Point(390, 117);
            this.ubEventEnableControlLogic.Margin = new Padding(0);
            this.ubEventEnableControlLogic.Name = "ubEventEnableControlLogic";
            this.ubEventEnableControlLogic.Size = new Size(50, 22);
            this.ubEventEnableControlLogic.TabIndex = 26;
            this.ubEventEnableControlLogic.TextChecked = "O";
            this.ubEventEnableControlLogic.TextUnchecked = "X";
            // 
            // usEventEnableModuleManagement
            // 
            this.usEventEnableModuleManagement.Alignment = StringAlignment.Near;
            this.usEventEnableModuleManagement.AllowNarrowSetWidth = true;
            this.usEventEnableModuleManagement.BackColor = Color.FromArgb(235, 240, 247);
            this.usEventEnableModuleManagement.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.usEventEnableModuleManagement.IsSplit = true;
            this.usEventEnableModuleManagement.Location = new Point(160, 117);
            this.usEventEnableModuleManagement.Margin = new Padding(0);
            this.usEventEnableModuleManagement.MaximumRatio = 0.95F;
            this.usEventEnableModuleManagement.Name = "usEventEnableModuleManagement";
            this.usEventEnableModuleManagement.Padding = new Padding(1, 1, 0, 4);
            this.usEventEnableModuleManagement.Size = new Size(76, 25);
            this.usEventEnableModuleManagement.TabIndex = 23;
            this.usEventEnableModuleManagement.Text = "Module Management";
            // 
            // usEventEnableControlLogic
            // 
            this.usEventEnableControlLogic.Alignment = StringAlignment.Near;
            this.usEventEnableControlLogic.AllowNarrowSetWidth = true;
            this.usEventEnableControlLogic.BackColor = Color.FromArgb(235, 240, 247);
            this.usEventEnableControlLogic.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.usEventEnableControlLogic.Location = new Point(314, 117);
            this.usEventEnableControlLogic.Margin = new Padding(0);
            this.usEventEnableControlLogic.MaximumRatio = 0.95F;
            this.usEventEnableControlLogic.Name = "usEventEnableControlLogic";
            this.usEventEnableControlLogic.Padding = new Padding(1, 0, 0, 0);
            this.usEventEnableControlLogic.Size = new Size(76, 22);
            this.usEventEnableControlLogic.TabIndex = 25;
            this.usEventEnableControlLogic.Text = "Control Logic";
            // 
            // usTitleEventDeadband
            // 
            this.usTitleEventDeadband.Alignment = StringAlignment.Near;
            this.usTitleEventDeadband.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitleEventDeadband.LineAlignment = StringAlignment.Near;
            this.usTitleEventDeadband.Location = new Point(12, 158);
            this.usTitleEventDeadband.Margin = new Padding(5);
            this.usTitleEventDeadband.Name = "usTitleEventDeadband";
            this.usTitleEventDeadband.Padding = new Padding(9, 7, 5, 0);
            this.usTitleEventDeadband.Size = new Size(576, 64);
            this.usTitleEventDeadband.TabIndex = 27;
            this.usTitleEventDeadband.Text = "Event Deadband";
            // 
            // utbEventDeadBandAO
            // 
            this.utbEventDeadBandAO.Alignment = StringAlignment.Far;
            this.utbEventDeadBandAO.BackColor = SystemColors.Window;
            this.utbEventDeadBandAO.DefaultText = "";
            this.utbEventDeadBandAO.EditingTextBoxOffset = new Point(0, 1);
            this.utbEventDeadBandAO.Location = new Point(459, 191);
            this.utbEventDeadBandAO.Margin = new Padding(0);
            this.utbEventDeadBandAO.Name = "utbEventDeadBandAO";
            this.utbEventDeadBandAO.ReadOnly = false;
            this.utbEventDeadBandAO.Shape = UserTextBox.ShapeType.Solid;
            this.utbEventDeadBandAO.Size = new Size(120, 22);
            this.utbEventDeadBandAO.TabIndex = 31;
            // 
            // utbEventDeadBandAI
            // 
            this.utbEventDeadBandAI.Alignment = StringAlignment.Far;
            this.utbEventDeadBandAI.BackColor = SystemColors.Window;
            this.utbEventDeadBandAI.DefaultText = "";
            this.utbEventDeadBandAI.EditingTextBoxOffset = new Point(0, 1);
            this.utbEventDeadBandAI.Location = new Point(166, 191);
            this.utbEventDeadBandAI.Margin = new Padding(0);
            this.utbEventDeadBandAI.Name = "utbEventDeadBandAI";
            this.utbEventDeadBandAI.ReadOnly = false;
            this.utbEventDeadBandAI.Shape = UserTextBox.ShapeType.Solid;
            this.utbEventDeadBandAI.Size = new Size(120, 22);
            this.utbEventDeadBandAI.TabIndex = 29;
            // 
            // usEventDeadBandAO
            // 
            this.usEventDeadBandAO.Alignment = StringAlignment.Near;
            this.usEventDeadBandAO.AllowNarrowSetWidth = true;
            this.usEventDeadBandAO.BackColor = Color.FromArgb(235, 240, 247);
            this.usEventDeadBandAO.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.usEventDeadBandAO.Location = new Point(314, 191);
            this.usEventDeadBandAO.Margin = new Padding(0);
            this.usEventDeadBandAO.MaximumRatio = 0.95F;
            this.usEventDeadBandAO.Name = "usEventDeadBandAO";
            this.usEventDeadBandAO.Padding = new Padding(1, 0, 0, 0);
            this.usEventDeadBandAO.Size = new Size(145, 22);
            this.usEventDeadBandAO.TabIndex = 30;
            this.usEventDeadBandAO.Text = "AO Event Deadband";
            // 
            // usEventDeadBandAI
            // 
            this.usEventDeadBandAI.Alignment = StringAlignment.Near;
            this.usEventDeadBandAI.AllowNarrowSetWidth = true;
            this.usEventDeadBandAI.BackColor = Color.FromArgb(235, 240, 247);
            this.usEventDeadBandAI.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.usEventDeadBandAI.Location = new Point(21, 191);
            this.usEventDeadBandAI.Margin = new Padding(0);
            this.usEventDeadBandAI.MaximumRatio = 0.95F;
            this.usEventDeadBandAI.Name = "usEventDeadBandAI";
            this.usEventDeadBandAI.Padding = new Padding(1, 0, 0, 0);
            this.usEventDeadBandAI.Size = new Size(145, 22);
            this.usEventDeadBandAI.TabIndex = 28;
            this.usEventDeadBandAI.Text = "AI Event Deadband";
            // 
            // LMainEventSetupView
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.utbEventDeadBandAO);
            this.Controls.Add(this.utbEventDeadBandAI);
            this.Controls.Add(this.usEventDeadBandAO);
            this.Controls.Add(this.usEventDeadBandAI);
            this.Controls.Add(this.usTitleEventDeadband);
            this.Controls.Add(this.usEventEnableDataClear);
            this.Controls.Add(this.usEventEnableModuleConnection);
            this.Controls.Add(this.usEventEnableAI);
            this.Controls.Add(this.usEventEnableControlLogic);
            this.Controls.Add(this.usEventEnableSelfDiagnosis);
            this.Controls.Add(this.usEventEnableSetupChange);
            this.Controls.Add(this.usEventEnableDO);
            this.Controls.Add(this.usEventEnableModuleManagement);
            this.Controls.Add(this.usEventEnableRedundancy);
            this.Controls.Add(this.usEventEnableAO);
            this.Controls.Add(this.usEventEnableDI);
            this.Controls.Add(this.ubEventEnableDataClear);
            this.Controls.Add(this.ubEventEnableModuleConnection);
            this.Controls.Add(this.ubEventEnableAI);
            this.Controls.Add(this.ubEventEnableControlLogic);
            this.Controls.Add(this.ubEventEnableSelfDiagnosis);
            this.Controls.Add(this.ubEventEnableSetupChange);
            this.Controls.Add(this.ubEventEnableDO);
            this.Controls.Add(this.ubEventEnableModuleManagement);
            this.Controls.Add(this.ubEventEnableRedundancy);
            this.Controls.Add(this.ubEventEnableAO);
            this.Controls.Add(this.ubEventEnableDI);
            this.Controls.Add(this.usTitleEventEnable);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Font = new Font("Segoe UI", 9F);
            this.ForeColor = Color.FromArgb(34, 41, 59);
            this.Name = "LMainEventSetupView";
            this.Size = new Size(600, 280);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
