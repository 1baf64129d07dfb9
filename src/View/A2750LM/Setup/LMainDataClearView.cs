/*
 * A WinForms control that lets the operator choose which stored data to clear and writes that
 * choice to a set of Modbus RTU devices. The two checkboxes are bound to Watch. The Apply button
 * asks for a warning confirmation and a password, then ApplyMany runs SetLambda against every
 * address through a handler. Its completion callback updates the status line, offers a retry
 * limited to failed addresses, and otherwise loads a new StuffLMainDataClear into Watch. The
 * address list must be set through AssignMany before Apply is used.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2750LM;
using LanvoNix.Modbus.A2750LM.Setup;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace LanvoNix.View.A2750LM.Setup
{
    [ToolboxItem(false)]
    public class LMainDataClearView : UserControl, IPollableRtu, IView<StuffLMainDataClear, LMainDataClearWatch>
    {
        /// <summary>
        /// Counts apply completions and is shown as the "#n" in the status line.
        /// </summary>
        int _count = 0;
        private bool _isUserDisposable;
        private LanvoNix.Presentation.UserSideDock usLeft;
        private LanvoNix.Presentation.UserSideDock usRight;
        private LanvoNix.Presentation.UserButtonExit ubClose;
        private LanvoNix.Presentation.UserMenuTitle usTop;
        private LanvoNix.Presentation.A2700.PanelTrail pBottom;
        private LanvoNix.Presentation.UserButtonTrail usApply;
        private LanvoNix.Presentation.UserLoading userLoading;
        private LanvoNix.Presentation.UserLabel usBottom;
        private LanvoNix.Presentation.UserGroupLabel usTitleDataClear;
        private System.Windows.Forms.CheckBox cbEventLog;
        private System.Windows.Forms.CheckBox cbMaxMin;
        /// <summary>
        /// Setting this also shows or hides the close button, which the designer creates hidden.
        /// </summary>
        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }
        private List<string> _addrList = new List<string>();

        /// <summary>
        /// Taken by both ApplyMany and UbClose_Click, so removing the control cannot interleave
        /// with starting an apply.
        /// </summary>
        private readonly object _syncObject = new object();

        public LMainDataClearWatch Watch { get; set; } = new LMainDataClearWatch();
        private System.ComponentModel.IContainer components = null;
        public LMainDataClearView() { InitializeComponent(); InitializeBinding(); }

        /// <summary>
        /// Watch is loaded from a new StuffLMainDataClear before binding, so both checkboxes start
        /// from that object's values.
        /// </summary>
        protected void InitializeBinding()
        {
            var providerA = new ProviderCheckState();
            Watch.ApplyChanges(new StuffLMainDataClear());
            BizBinding.AddBindings(Watch.ClearMaxMin, _ConstantsA2750LM.ExprCkb, cbMaxMin, null, usTitleDataClear.Text, providerA);
            BizBinding.AddBindings(Watch.ClearEvent, _ConstantsA2750LM.ExprCkb, cbEventLog, null, usTitleDataClear.Text, providerA);
        }

        /// <summary>
        /// Copies the list only when it differs item by item, in order; for example [a,b] against
        /// [b,a] counts as a change and returns true.
        /// </summary>
        public bool AssignMany(string deviceAddress, List<string> deviceAddresses)
        {
            if (_addrList.SequenceEqual(deviceAddresses)) return false;
            _addrList = new List<string>(deviceAddresses);
            return true;
        }

        /// <summary>
        /// Keeps the caller's list itself, without copying, so later edits by the caller are seen
        /// by ApplyMany.
        /// </summary>
        public void AssignMany(List<string> deviceAddresses)
        {
            _addrList = deviceAddresses;
        }

        public void ApplyMany(List<string> deviceAddresses = null)
        {
            lock (_syncObject)
            {
                // A null argument means the stored list; retries pass only the failed addresses.
                var deviceAddrList = deviceAddresses ?? _addrList;
                // RunSynchronously runs on the calling thread, so the button is disabled and the
                // spinner shown before the handler starts.
                new Task(() =>
                {
                    usApply.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();
                var handler = WatchableHandlerRtu.Create();
                handler.Apply(deviceAddrList, SetLambda, (ts, result, isChanged) =>
                {
                    // For example "Apply | #3 | … | 120 ms", with the elapsed time rounded to
                    // whole milliseconds.
                    usBottom.Text = $"Apply | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                    usApply.Enabled = true;
                    usApply.Focus();
                    userLoading.Visible = false;
                    // When nothing changed, only the status line and the controls are reset, and
                    // Watch keeps its values.
                    if (!isChanged) return;
                    if (result.Fail.Count > 0)
                    {
                        var form = new Borderless.FormPopupBox { Ctrl = new PanelRetryAlter { BatchResult = result }, StartPosition = FormStartPosition.CenterParent };
                        if (form.ShowDialog() == DialogResult.Yes)
                        {
                            // Recurses with only the failed addresses, so repeated Yes answers
                            // keep narrowing the set.
                            ApplyMany(result.Fail);
                        }
                        else
                        {
                            Watch.ApplyChanges(new StuffLMainDataClear());
                        }
                    }
                    else
                    {
                        Watch.ApplyChanges(new StuffLMainDataClear());
                    }
                });
            }
        }

        public void RefreshMany() { }

        /// <summary>
        /// Runs once per device; setup and control are unlocked before the write, and only fields
        /// Watch marks as Changed are copied into st.
        /// </summary>
        private void SetLambda(ModbusRtuClient d)
        {
            var st = new StuffLMainDataClear();
            var device = new A2750LMDevice(d);
            device.UnlockSetup();
            device.UnlockControl();
            Watch.WriteChangesTo(st, WatchableDiffType.Changed);
            device.SetlMainDataClear(st);
        }

        private void UsApply_Click(object sender, EventArgs e)
        {
            // Both the warning (Yes) and the password check (OK) must pass before anything is
            // written.
            var result = Util.MessageBox2.ShowWarning(false);
            if (!(result == DialogResult.Yes)) return;
            if (!(Util.MessageBox2.CheckPassword() == DialogResult.OK)) return;
            ApplyMany();
        }

        private void UbClose_Click(object sender, EventArgs e)
        {
            // The control removes and disposes itself only when hosted directly in a Panel.
            if (!(Parent is Panel parent)) return;
            lock (_syncObject)
            {
                parent.Controls.Remove(this);
                Dispose();
            }
        }

        #region .   Handle Dispose   .

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout; cbMaxMin is hidden, so only the event-data checkbox is visible, though
        /// both are bound.
        /// </summary>
        private void InitializeComponent()
        {
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.pBottom = new LanvoNix.Presentation.A2700.PanelTrail();
            this.usApply = new LanvoNix.Presentation.UserButtonTrail();
            this.userLoading = new LanvoNix.Presentation.UserLoading();
            this.usBottom = new LanvoNix.Presentation.UserLabel();
            this.usTitleDataClear = new LanvoNix.Presentation.UserGroupLabel();
            this.cbEventLog = new System.Windows.Forms.CheckBox();
            this.cbMaxMin = new System.Windows.Forms.CheckBox();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // usRight
            // 
            this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.usRight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usRight.Location = new System.Drawing.Point(530, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 91);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usLeft.Location = new System.Drawing.Point(0, 24);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new System.Drawing.Size(10, 91);
            this.usLeft.TabIndex = 2;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BackColor = System.Drawing.Color.White;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(521, 4);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Visible = false;
            this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.BackColor = System.Drawing.Color.White;
            this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usTop.Location = new System.Drawing.Point(0, 0);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.usTop.MaximumRatio = 0.95F;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(12, 0);
            this.usTop.Size = new System.Drawing.Size(540, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Data Clear";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.usApply);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 115);
            this.pBottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(540, 48);
            this.pBottom.TabIndex = 7;
            // 
            // usApply
            // 
            this.usApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.usApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usApply.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.usApply.Image = null;
            this.usApply.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usApply.Location = new System.Drawing.Point(463, 7);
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
            this.userLoading.Location = new System.Drawing.Point(435, 7);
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
            this.usBottom.Size = new System.Drawing.Size(516, 15);
            this.usBottom.TabIndex = 2;
            // 
            // usTitleDataClear
            // 
            this.usTitleDataClear.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleDataClear.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleDataClear.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleDataClear.Location = new System.Drawing.Point(12, 34);
            this.usTitleDataClear.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleDataClear.Name = "usTitleDataClear";
            this.usTitleDataClear.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleDataClear.Size = new System.Drawing.Size(516, 67);
            this.usTitleDataClear.TabIndex = 4;
            this.usTitleDataClear.Text = "Data Clear";
            // 
            // cbEventLog
            // 
            this.cbEventLog.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.cbEventLog.Location = new System.Drawing.Point(22, 67);
            this.cbEventLog.Margin = new System.Windows.Forms.Padding(3, 0, 3, 1);
            this.cbEventLog.Name = "cbEventLog";
            this.cbEventLog.Size = new System.Drawing.Size(239, 23);
            this.cbEventLog.TabIndex = 6;
            this.cbEventLog.Text = "Clear Event Data";
            this.cbEventLog.UseVisualStyleBackColor = false;
            // 
            // cbMaxMin
            // 
            this.cbMaxMin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.cbMaxMin.Location = new System.Drawing.Point(280, 67);
            this.cbMaxMin.Margin = new System.Windows.Forms.Padding(3, 0, 3, 1);
            this.cbMaxMin.Name = "cbMaxMin";
            this.cbMaxMin.Size = new System.Drawing.Size(238, 23);
            this.cbMaxMin.TabIndex = 5;
            this.cbMaxMin.Text = "Clear Max/Min";
            this.cbMaxMin.UseVisualStyleBackColor = false;
            this.cbMaxMin.Visible = false;
            // 
            // LMainDataClearView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.cbEventLog);
            this.Controls.Add(this.cbMaxMin);
            this.Controls.Add(this.usTitleDataClear);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.Name = "LMainDataClearView";
            this.Size = new System.Drawing.Size(540, 163);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
