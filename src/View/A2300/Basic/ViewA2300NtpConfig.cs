/*
 * Edits the NTP settings (server address, sync mode, sync period and maximum drift) of a list of
 * A2300 devices from one panel. The constructor binds each input control, and the label beside it,
 * to a field of one shared WatchA2300NtpConfig model. AssignMany stores the target address list.
 * ApplyMany, RefreshMany and CompareMany pass that list, the model and the GetLambda/SetLambda
 * device accessors to WatchableHandler. Each of the three disables its button under a shared lock,
 * and its completion callback re-enables the button and writes a status line.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using static LanvoNix.Modbus.A2300.EnumsA2300Extensions;

namespace LanvoNix.View.A2300.Basic
{
    [ToolboxItem(false)]
    public class ViewA2300NtpConfig : UserControl, IPollable
    {
        #region Members

        /// <summary>
        /// Run counter shared by the apply, refresh and compare callbacks; each callback
        /// pre-increments it, so the first status line shows #1.
        /// </summary>
        private int _count = 0;

        private bool _isUserDisposable = false;

        public bool IsUserDisposable
        {
            get => _isUserDisposable;
            // The close button starts hidden in InitializeComponent, so the panel offers closing
            // only after this property is set to true.
            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        /// <summary>
        /// Address list last accepted by AssignMany, initially empty. It is the default target of
        /// ApplyMany and the only target of RefreshMany and CompareMany.
        /// </summary>
        protected List<string> _lastIPAddress = new List<string>();

        private readonly object _syncObject = new object();
        /// <summary>
        /// Readonly, so every binding made in the constructor stays attached to this one model
        /// instance.
        /// </summary>
        private readonly WatchA2300NtpConfig _info = new WatchA2300NtpConfig();

        public WatchA2300NtpConfig Info
        {
            get => _info;
        }

        #endregion // Members

        #region Init & Terminate

        public ViewA2300NtpConfig()
        {
            // Must run first, because the bindings below refer to controls created here.
            InitializeComponent();

            // Set 'NtpSyncMode' Display Names
            _ExtensionsView.InitializeEnums<NtpSyncMode>(comboBox2, f => f.ToDisplayString());

            // Set Normal Bindings
            BizBinding.AddBindingWithEvents(userTextBox1, f => f.Text, _info.NtpServer, i => i.Parameter, new ProviderIPAddress());
            BizBinding.AddBindingWithEvents(comboBox2, f => f.SelectedValue, _info.NtpSyncMode, i => i.Parameter);
            // Sync period gets a ushort provider with bounds 60 and 18000, matching the [sec] unit
            // shown on its text box; max drift below uses 20 and 1000 with [msec].
            BizBinding.AddBindingWithEvents(userTextBoxSplit3, f => f.Text, _info.NtpSyncPeriod, i => i.Parameter, new ProviderUshort(60, 18000), false, null, -1, true);
            BizBinding.AddBindingWithEvents(userTextBoxSplit4, f => f.Text, _info.NtpSyncMaxDrift, i => i.Parameter, new ProviderUshort(20, 1000), false, null, -1, true);

            // Set BackColor Bindings
            BizBinding.AddBindingWithEvents(userTextBox1, f => f.BackColor, _info.NtpServer, i => i.BackColor);
            BizBinding.AddBindingWithEvents(comboBox2, f => f.BackColor, _info.NtpSyncMode, i => i.BackColor);
            BizBinding.AddBindingWithEvents(userTextBoxSplit3, f => f.BackColor, _info.NtpSyncPeriod, i => i.BackColor);
            BizBinding.AddBindingWithEvents(userTextBoxSplit4, f => f.BackColor, _info.NtpSyncMaxDrift, i => i.BackColor);
            // The caption labels take the background color of the field they name, so a field's
            // state shows on its label as well.
            BizBinding.AddBindingWithEvents(userShape1, f => f.BackColor, _info.NtpServer, i => i.BackColor, null, true);
            BizBinding.AddBindingWithEvents(userShape2, f => f.BackColor, _info.NtpSyncMode, i => i.BackColor, null, true);
            BizBinding.AddBindingWithEvents(userShape3, f => f.BackColor, _info.NtpSyncPeriod, i => i.BackColor, null, true);
            BizBinding.AddBindingWithEvents(userShape4, f => f.BackColor, _info.NtpSyncMaxDrift, i => i.BackColor, null, true);
        }  

        #endregion // Init & Terminate

        #region Upper Methods

        /// <summary>
        /// Returns false and keeps the stored list when the new list matches it element by element
        /// in order; [a,b] against a stored [b,a] is treated as new. A copy is stored, so later
        /// changes to the caller's list do not reach it.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            // List이 모두 동일하면 추가 작업하지 않음
            if (_lastIPAddress.SequenceEqual(addressList))
                return false;

            // 목록 저장 후
            _lastIPAddress = new List<string>(addressList);
            return true;
        }

        /// <summary>
        /// Passing null applies to the stored list. A retry passes only the failed addresses.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            lock (_syncObject)
            {
                // NULL이면 기본 리스트에 대해 작업한다
                if (ipAddrApply == null)
                    ipAddrApply = _lastIPAddress;

                // Check Remove
                var remove = _lastIPAddress.Except(ipAddrApply).Count();
                // Counts stored addresses missing from the target list. Stored [a,b,c] with target
                // [b] gives 2, so isChanged is true; with null the target is the stored list
                // itself, so the count is 0.
                var isChanged = remove > 0;

                // Disable
                new Task(() =>
                {
                    // RunSynchronously executes this on the calling thread before ApplyChanges
                    // starts, so the button is already disabled and the spinner shown.
                    usApply.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                // Apply
                WatchableHandler.From(DaldadexType.A2300).ApplyChanges<StuffA2300NtpConfig>(ipAddrApply, _info, GetLambda, SetLambda, isChanged, (ts, result, isChanged2) =>
                {
                    // Result
                    usBottom.Text = $"Apply | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";

                    // Enable
                    usApply.Enabled = true;
                    usApply.Focus();
                    userLoading.Visible = false;
                    // The button is re-enabled above even when nothing changed; only the retry
                    // prompt and the reload are skipped.
                    if (!isChanged2)
                        return;

                    // 실패건이 1건 이상이면 확인 후 재시도는 Refresh 없이 Panel로 처리
                    if (result.Fail.Count > 0)
                    {
                        // At least one device failed, so the user chooses between retrying and
                        // restoring the displayed values.
                        var box = new FormPopupBox { Ctrl = new PanelRetryAlter { BatchResult = result }, StartPosition = FormStartPosition.CenterParent };
                        if (box.ShowDialog() == DialogResult.Yes)
                        {
                            // Retries only the failed addresses. The stored list is not replaced,
                            // so later refreshes still cover every device.
                            ApplyMany(result.Fail);
                        }
                        else
                        {
                            //========================================
                            // 실패건에 대해서는 값 복원 처리(Refresh)
                            //========================================
                            WatchableHandler.From(DaldadexType.A2300).Refresh<StuffA2300NtpConfig>(_lastIPAddress, _info, GetLambda, null, true);
                        }
                    }
                    else
                        WatchableHandler.From(DaldadexType.A2300).Refresh<StuffA2300NtpConfig>(_lastIPAddress, _info, GetLambda, null, true);
                }, WatchableDiffType.Changed);
            }
        }

        /// <summary>
        /// Reloads the model from every stored address, then re-enables the Refresh button in the
        /// callback.
        /// </summary>
        public void RefreshMany()
        {
            lock (_syncObject)
            {
                // Disable
                new Task(() =>
                {
                    usReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                // Refresh
                WatchableHandler.From(DaldadexType.A2300).Refresh<StuffA2300NtpConfig>(_lastIPAddress, _info, GetLambda, (ts) =>
                {
                    // Result
                    usBottom.Text = $"Refresh | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";

                    // Enable
                    usReset.Enabled = true;
                    usReset.Focus();
                    userLoading.Visible = false;
                }, true);
            }
        }

        /// <summary>
        /// Compares the stored devices through the model, passing the panel title as the last
        /// argument.
        /// </summary>
        public void CompareMany()
        {
            lock (_syncObject)
            {
                // Disable
                new Task(() =>
                {
                    ubCompare.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                // Compare
                WatchableHandler.From(DaldadexType.A2300).Compare<StuffA2300NtpConfig>(_lastIPAddress, _info, GetLambda, (ts) =>
                {
                    // Result
                    usBottom.Text = $"Compare | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";

                    // Enable
                    ubCompare.Enabled = true;
                    ubCompare.Focus();
                    userLoading.Visible = false;
                }, usTop.Text);
            }
        }

        #endregion // Upper Methods

        #region Private Methods - LaunItems & Events

        private StuffA2300NtpConfig GetLambda(ModbusTcpClient d)
        {
            // Every client handed in must be an A2300Device; any other type makes this cast throw.
            var device = (A2300Device)d;
            return device.GetNtpConfig();
        }

        private void SetLambda(ModbusTcpClient d, StuffA2300NtpConfig r)
        {
            var device = (A2300Device)d;
            // Both unlock calls come before the write, in this order.
            device.UnlockControl();
            device.UnlockSetup();
            device.SetNtpConfig(r);
        }

        /// <summary>
        /// Apply needs two confirmations: the warning dialog answered Yes, then a password check
        /// returning OK. Either refusal leaves the devices untouched.
        /// </summary>
        private void UsApply_Click(object sender, EventArgs e)
        {
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes)
                return;
            if (UserAuthority.CheckPassword() != DialogResult.OK)
                return;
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
            // Closing works only when the panel sits directly in a Panel; under any other parent
            // the click does nothing.
            var p = this.Parent as Panel;
            if (p == null)
                return;

            // Removal and disposal take the same lock as the apply, refresh and compare methods,
            // so they wait while one of those holds it.
            lock (_syncObject)
            {
                p.Controls.Remove(this);
                this.Dispose();
            }
        }

        #endregion // Private Methods - LaunItems & Events

        #region Designer Generated Code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer component container, if any, before the base control cleans up its
        /// child controls.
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
        /// Builds the layout. The close button and the loading spinner start hidden, and the status
        /// label is docked at the bottom of the button panel.
        /// </summary>
        private void InitializeComponent()
        {
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.userTextBox1 = new LanvoNix.Presentation.UserTextBox();
            this.userTextBoxSplit4 = new LanvoNix.Presentation.UserTextBoxSplit();
            this.userTextBoxSplit3 = new LanvoNix.Presentation.UserTextBoxSplit();
            this.userShape4 = new LanvoNix.Presentation.UserLabelUnderline();
            this.userShape3 = new LanvoNix.Presentation.UserLabelUnderline();
            this.userShape2 = new LanvoNix.Presentation.UserLabelUnderline();
            this.userShape1 = new LanvoNix.Presentation.UserLabelUnderline();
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
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboBox2
            // 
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
            // 
            // userTextBox1
            // 
            this.userTextBox1.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox1.DefaultText = "";
            this.userTextBox1.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox1.Location = new System.Drawing.Point(137, 30);
            this.userTextBox1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBox1.Name = "userTextBox1";
            this.userTextBox1.ReadOnly = false;
            this.userTextBox1.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.InnerShadow;
            this.userTextBox1.Size = new System.Drawing.Size(120, 23);
            this.userTextBox1.TabIndex = 5;
            // 
            // userTextBoxSplit4
            // 
            this.userTextBoxSplit4.DefaultText = "";
            this.userTextBoxSplit4.Description = "[msec]";
            this.userTextBoxSplit4.Location = new System.Drawing.Point(137, 105);
            this.userTextBoxSplit4.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBoxSplit4.Name = "userTextBoxSplit4";
            this.userTextBoxSplit4.ReadOnly = false;
            this.userTextBoxSplit4.Shape = LanvoNix.Presentation.UserTextBoxSplit.ShapeType.InnerShadow;
            this.userTextBoxSplit4.Size = new System.Drawing.Size(120, 23);
            this.userTextBoxSplit4.TabIndex = 11;
            // 
            // userTextBoxSplit3
            // 
            this.userTextBoxSplit3.DefaultText = "";
            this.userTextBoxSplit3.Description = "[sec]";
            this.userTextBoxSplit3.Location = new System.Drawing.Point(137, 80);
            this.userTextBoxSplit3.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBoxSplit3.Name = "userTextBoxSplit3";
            this.userTextBoxSplit3.ReadOnly = false;
            this.userTextBoxSplit3.Shape = LanvoNix.Presentation.UserTextBoxSplit.ShapeType.InnerShadow;
            this.userTextBoxSplit3.Size = new System.Drawing.Size(120, 23);
            this.userTextBoxSplit3.TabIndex = 9;
            // 
            // userShape4
            // 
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
            this.userShape4.Text = "Sync Max. Drift";
            // 
            // userShape3
            // 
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
            this.userShape3.Text = "Sync Period";
            // 
            // userShape2
            // 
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
            this.userShape2.Text = "Sync Mode";
            // 
            // userShape1
            // 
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
            this.userShape1.Text = "NTP Server";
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
            this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
            // 
            // pBottom
            // 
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
            // 
            // usApply
            // 
            this.usApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.usApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usApply.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.usApply.Image = null;
            this.usApply.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usApply.Location = new System.Drawing.Point(121, 7);
            this.usApply.Name = "usApply";
            this.usApply.Size = new System.Drawing.Size(65, 22);
            this.usApply.TabIndex = 1;
            this.usApply.Text = "Apply";
            this.usApply.Click += new System.EventHandler(this.UsApply_Click);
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
            this.userLoading.TabIndex = 0;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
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
            this.ubCompare.TabIndex = 3;
            this.ubCompare.Text = "...";
            this.ubCompare.Click += new System.EventHandler(this.UbCompare_Click);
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
            this.usBottom.TabIndex = 4;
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
            this.usTop.Text = "NTP Setup";
            // 
            // ViewA2300NtpConfig
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.userTextBox1);
            this.Controls.Add(this.userTextBoxSplit4);
            this.Controls.Add(this.userTextBoxSplit3);
            this.Controls.Add(this.comboBox2);
            this.Controls.Add(this.userShape4);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.userShape2);
            this.Controls.Add(this.userShape1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "ViewA2300NtpConfig";
            this.Size = new System.Drawing.Size(270, 184);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private UserLabelUnderline userShape1;
        private UserLabelUnderline userShape2;
        private UserLabelUnderline userShape3;
        private UserLabelUnderline userShape4;
        private UserTextBoxSplit userTextBoxSplit3;
        private ComboBox comboBox2;
        private UserTextBoxSplit userTextBoxSplit4;
        private UserTextBox userTextBox1;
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

        #endregion // Designer Generated Code

    }
}
