/*
 * Shows and edits the measurement-control settings of A2300 devices for a list of addresses: a
 * demo-mode choice and four one-shot command check boxes, each bound to an item in _info.
 * AssignMany records the target addresses. ApplyMany, RefreshMany and CompareMany each take
 * _syncObject, disable their button, show the spinner, and pass _lastIPAddress, _info and
 * GetLambda to the A2300 WatchableHandler. ApplyMany also passes SetLambda. Each handler callback
 * writes a status line, re-enables the button and hides the spinner. Apply runs only after a
 * warning confirmation and a password check.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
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

namespace LanvoNix.View.A2300.Basic
{
    /// <summary>
    /// 계측 제어에 대해 설명을 기술합니다.
    /// </summary>
    [ToolboxItem(false)]
    public class ViewA2300MeasurementControl : UserControl, IPollable
    {
        private UserLabelUnderline userShape1;
        private ComboBox comboBox1;
        private CheckBox checkBox1;
        private CheckBox checkBox2;
        private CheckBox checkBox3;
        private CheckBox checkBox4;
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

        /// <summary>
        /// 창을 닫을 수 있는 버튼을 포함할지 여부를 받거나 설정합니다.
        /// </summary>
        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            set
            {
                _isUserDisposable = value;
                // The close button starts hidden in InitializeComponent, so this setter is the
                // only place in this file that can show it.
                ubClose.Visible = value;
            }
        }

        /// <summary>
        /// One counter shared by Apply, Refresh and Compare, so the "#n" in the status line numbers
        /// every operation in sequence.
        /// </summary>
        private int _count = 0;
        private bool _isUserDisposable = false;

        /// <summary>
        /// 대상 장비의 IP 주소를 알려줍니다.
        /// </summary>
        protected List<string> _lastIPAddress = new List<string>();
        /// <summary>
        /// Serializes the three device operations and the removal in UbClose_Click.
        /// </summary>
        private readonly object _syncObject = new object();
        /// <summary>
        /// Holds the watchable items bound to the controls in OnLoad and passed to every handler
        /// call.
        /// </summary>
        private readonly WatchA2300MeasurementControl _info = new WatchA2300MeasurementControl();

        private IContainer components = null;

        /// <summary>
        /// 생성자
        /// </summary>
        public ViewA2300MeasurementControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 폼로드
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            // The combo lists DemoModeA2300Type values; its selection and colour, and the label's
            // colour, follow _info.DemoMode.
            comboBox1.InitializeEnums<DemoModeA2300Type>(f => f.ToDisplayString());
            comboBox1.AddBindingWithEvents(f => f.SelectedValue, _info.DemoMode, i => i.Parameter);
            comboBox1.AddBindingWithEvents(f => f.BackColor, _info.DemoMode, i => i.BackColor);
            userShape1.AddBindingWithEvents(f => f.BackColor, _info.DemoMode, i => i.BackColor, null, true);
            // Maps a checked box to Sync, and an unchecked box to None; any value other than Sync
            // reads as unchecked.
            var syncProvider = new Provider<CommandSync, bool>(
                f => f == CommandSync.Sync, f => f ? CommandSync.Sync : CommandSync.None) { ForceDefault = true };
            // One reset provider is shared by the three reset check boxes, each bound to its own
            // item.
            var resetProvider = new Provider<CommandReset, bool>(
                f => f == CommandReset.Reset, f => f ? CommandReset.Reset : CommandReset.None) { ForceDefault = true };
            checkBox1.AddBindingWithEvents(f => f.Checked, _info.SubDemandSyncCommand, i => i.Parameter, syncProvider, true);
            checkBox2.AddBindingWithEvents(f => f.Checked, _info.DemandReset, i => i.Parameter, resetProvider, true);
            checkBox3.AddBindingWithEvents(f => f.Checked, _info.MinMaxReset, i => i.Parameter, resetProvider, true);
            checkBox4.AddBindingWithEvents(f => f.Checked, _info.EnergyReset, i => i.Parameter, resetProvider, true);
            _info.SubDemandSyncCommand.Converter = null;
            _info.DemandReset.Converter = null;
            _info.MinMaxReset.Converter = null;
            _info.EnergyReset.Converter = null;
            base.OnLoad(e);
        }

        /// <summary>
        /// 변경 사항이 발생했는지 조회합니다.
        /// </summary>
        /// <param name="singleAddress"></param>
        /// <param name="addressList"></param>
        /// <returns></returns>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            // SequenceEqual is order-sensitive, so [A,B] after [B,A] counts as a change and
            // returns true.
            if (addressList.SequenceEqual(_lastIPAddress))
            {
                return false;
            }

            // A copy is stored, so later changes to the caller's list do not alter the remembered
            // addresses.
            _lastIPAddress = new List<string>(addressList);
            return true;
        }

        /// <summary>
        /// 여러 개의 주소를 지정하여 작업을 수행합니다.
        /// </summary>
        /// <param name="ipAddrApply">적용트 주소만 별도롤 지정합니다. null인 경우 마지막 주소록.</param>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            lock (_syncObject)
            {
                // With no argument, every remembered address is applied.
                var addrApply = ipAddrApply ?? _lastIPAddress;
                // Partial when some remembered address is outside the apply set: for remembered
                // [A,B,C] and apply [B], Except yields A and C, a count of 2, so isPartial is
                // true.
                var isPartial = _lastIPAddress.Except(addrApply).Count() > 0;

                // RunSynchronously runs the UI changes on the calling thread before the handler
                // starts.
                new Task(() =>
                {
                    usApply.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandler.From(AccuraType.A2300).ApplyChanges(
                   addrApply, _info, GetLambda, SetLambda, isPartial, (ts, result, isChanged) =>
                   {
                       // Gives, for example, "Apply | #3 | 14:05:09 | 820 ms", with the elapsed
                       // time rounded to whole milliseconds.
                       usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                       usApply.Enabled = true;
                       usApply.Focus();
                       userLoading.Visible = false;
                       // When the handler reports no change, no popup or refresh follows.
                       if (!isChanged)
                       {
                           return;
                       }

                       // On failures the user may retry only the failed addresses, which counts as
                       // partial whenever any address succeeded. Otherwise every remembered
                       // address is read again so the view matches the devices.
                       if (result.Fail.Count > 0)
                       {
                           var ctrl = new FormPopupBox() { Ctrl = new PanelRetryAlter() { BatchResult = result }, StartPosition = FormStartPosition.CenterParent };
                           if (ctrl.ShowDialog() == DialogResult.Yes)
                           {
                               ApplyMany(result.Fail);
                           }
                           else
                           {
                               WatchableHandler.From(AccuraType.A2300).Refresh(_lastIPAddress, _info, GetLambda);
                           }
                       }
                       else
                       {
                           WatchableHandler.From(AccuraType.A2300).Refresh(_lastIPAddress, _info, GetLambda);
                       }
                   }, WatchableDiffType.ChangedAndDifferent);
            }
        }

        /// <summary>
        /// 여러 개의 주소를 지정하여 작업을 수행합니다.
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

                // The refresh callback receives only the elapsed time.
                WatchableHandler.From(AccuraType.A2300).Refresh(_lastIPAddress, _info, GetLambda, (ts) =>
                {
                    usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                    usReset.Enabled = true;
                    usReset.Focus();
                    userLoading.Visible = false;
                });
            }
        }

        /// <summary>
        /// 여러 개의 주소를 지정하여 작업을 수행합니다.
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

                // The title text is passed along with the compare request.
                WatchableHandler.From(AccuraType.A2300).Compare(_lastIPAddress, _info, GetLambda, (ts) =>
                {
                    usBottom.Text = string.Format("Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                    ubCompare.Enabled = true;
                    ubCompare.Focus();
                    userLoading.Visible = false;
                }, usTop.Text);
            }
        }
        /// <summary>
        /// Wraps the client in a new A2300Device on each read and returns its measurement-control
        /// values.
        /// </summary>
        private StuffA2300MeasurementControl GetLambda(ModbusTcpClient d)
        {
            return new A2300Device(d).GetMeasurementControl();
        }
        private void SetLambda(ModbusTcpClient d, StuffA2300MeasurementControl r)
        {
            // Casts rather than wraps, so the handler must pass a client that is already an
            // A2300Device, or the cast throws InvalidCastException.
            var device = (A2300Device)d;
            // Control and setup are unlocked first, then the values are written.
            device.UnlockControl();
            device.UnlockSetup();
            device.SetMeasurementControl(r);
        }
        /// <summary>
        /// Two gates must both pass: the warning must return Yes and the password check OK.
        /// Cancelling either leaves the devices untouched.
        /// </summary>
        private void UsApply_Click(object sender, EventArgs e)
        {
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes)
            {
                return;
            }

            if (UserAuthority.CheckPassword() != DialogResult.OK)
            {
                return;
            }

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

        /// <summary>
        /// Closing works only when the host is a Panel. In any other parent the click does nothing.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            // ReSharper disable once PossibleNullReferenceException
            var item = Parent as Panel;
            if (item == null)
            {
                return;
            }

            lock (_syncObject)
            {
                // Done under the same lock as the device operations, so the control is not removed
                // while one of them holds the lock.
                item.Controls.Remove(this);
                Dispose();
            }
        }

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container when disposing, then lets the base class release the
            // child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the combo and check boxes, the title bar, side docks, and a bottom
        /// panel with Compare, the spinner, Apply, Refresh and the status line. The close button
        /// and spinner start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.comboBox1 = new ComboBox();
            this.checkBox1 = new CheckBox();
            this.checkBox2 = new CheckBox();
            this.checkBox3 = new CheckBox();
            this.checkBox4 = new CheckBox();
            this.userShape1 = new UserLabelUnderline();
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
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboBox1
            // 
            this.comboBox1.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox1.FlatStyle = FlatStyle.System;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.ItemHeight = 17;
            this.comboBox1.Location = new Point(137, 30);
            this.comboBox1.Margin = new Padding(3, 1, 3, 1);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new Size(120, 23);
            this.comboBox1.TabIndex = 5;
            // 
            // checkBox1
            // 
            this.checkBox1.Location = new Point(13, 55);
            this.checkBox1.Margin = new Padding(3, 1, 3, 1);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new Size(244, 19);
            this.checkBox1.TabIndex = 6;
            this.checkBox1.Text = "Subdemand Synchronization";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // checkBox2
            // 
            this.checkBox2.Location = new Point(13, 76);
            this.checkBox2.Margin = new Padding(3, 1, 3, 1);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new Size(244, 19);
            this.checkBox2.TabIndex = 7;
            this.checkBox2.Text = "Demand Reset";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // checkBox3
            // 
            this.checkBox3.Location = new Point(13, 97);
            this.checkBox3.Margin = new Padding(3, 1, 3, 1);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new Size(244, 19);
            this.checkBox3.TabIndex = 8;
            this.checkBox3.Text = "Maximum/ Minimum Reset ";
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // checkBox4
            // 
            this.checkBox4.Location = new Point(13, 118);
            this.checkBox4.Margin = new Padding(3, 1, 3, 1);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new Size(244, 19);
            this.checkBox4.TabIndex = 9;
            this.checkBox4.Text = "Energy Reset";
            this.checkBox4.UseVisualStyleBackColor = true;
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
            this.userShape1.Size = new Size(118, 23);
            this.userShape1.TabIndex = 4;
            this.userShape1.Text = "Demo Mode";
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
            this.ubClose.TabIndex = 33;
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
            this.usRight.Size = new Size(10, 121);
            this.usRight.TabIndex = 35;
            // 
            // usLeft
            // 
            this.usLeft.Dock = DockStyle.Left;
            this.usLeft.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
            this.usLeft.Location = new Point(0, 24);
            this.usLeft.Margin = new Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new Size(10, 121);
            this.usLeft.TabIndex = 34;
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.usApply);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.ubCompare);
            this.pBottom.Controls.Add(this.usReset);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = DockStyle.Bottom;
            this.pBottom.Location = new Point(0, 145);
            this.pBottom.Margin = new Padding(3, 7, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new Padding(12, 1, 12, 1);
            this.pBottom.Size = new Size(270, 48);
            this.pBottom.TabIndex = 36;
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
            this.ubCompare.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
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
            this.usReset.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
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
            this.usTop.TabIndex = 32;
            this.usTop.Text = "Measurement Control";
            // 
            // ViewA2300MeasurementControl
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.checkBox4);
            this.Controls.Add(this.checkBox3);
            this.Controls.Add(this.checkBox2);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.userShape1);
            this.Font = new Font("Segoe UI", 9F);
            this.Name = "ViewA2300MeasurementControl";
            this.Size = new Size(270, 193);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
