/*
 * A WinForms control that lets the user pick a display page mode from a drop-down and send it to
 * devices. The constructor binds the combo box to four page values, and its change handler stores
 * the choice in _selectedDisplayPage. Apply disables the button and passes SetLambda to
 * WatchableHandlerRtu's ApplyByBroadcast. The completion callback then writes a status line and
 * re-enables Apply. The close button removes and disposes the control under the same lock that
 * apply uses.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3300E;
using LanvoNix.Presentation;
using LanvoNix.View.Handler;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace LanvoNix.View.A3300E.Basic {
    /// <summary>
    /// Defines the <see cref="ViewA3300EDisplayPage" />
    /// </summary>
    [ToolboxItem(false)]
    public class ViewA3300EDisplayPage : UserControl, IPollableRtu {
        private UserSideDock usRight;
        private UserSideDock usLeft;
        private UserMenuTitle usTop;
        private UserButtonExit ubClose;
        private ComboBox comboBox1;
        private UserLabelUnderline userShape1;
        private UserPanelTrail pBottom;
        private UserButtonTrail usApply;
        private UserLabelUnderline usBottom;

        /// <summary>
        /// Defines the count of messages sent to slave devices.
        /// </summary>
        private int _count = 0;

        /// <summary>
        /// Defines the syncObject.
        /// </summary>
        private object _syncObject = new object();

        /// <summary>
        /// Defines the display page selected by the user.
        /// </summary>
        private DIsplayPage _selectedDisplayPage = DIsplayPage.Normal;

        /// <summary>
        /// Defines the flag that indicates if this instance can be disposed by the user.
        /// </summary>
        private bool _isUserDisposable = false;

        private IContainer components = null;

        /// <summary>
        /// Gets or sets a value indicating whether the user can dispose this control.
        /// </summary>
        public bool IsUserDisposable {
            get { return _isUserDisposable; }
            set {
                _isUserDisposable = value;
                // The close button only shows when the instance is marked user-disposable.
                ubClose.Visible = value;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ViewA3300EDisplayPage"/> class.
        /// </summary>
        public ViewA3300EDisplayPage() {
            InitializeComponent();

            // The array order sets the drop-down order, so Normal is listed last.
            var stabilies = new[] { DIsplayPage.ID, DIsplayPage.Firmware, DIsplayPage.Bootloader, DIsplayPage.Normal }.Select(f => new { Display = f.ToDisplayString(), Value = f });

            _ExtensionsView.InitializeNormal(comboBox1);
            comboBox1.DisplayMember = "Display";
            comboBox1.ValueMember = "Value";
            // DisplayMember and ValueMember are set before DataSource so the binding reads Display
            // for the text and Value for SelectedValue. Selecting Normal then matches the field's
            // default.
            comboBox1.DataSource = stabilies.ToList();
            comboBox1.SelectedValue = DIsplayPage.Normal;
        }

        #region 인터페이스

        public bool AssignMany(string deviceAddress, List<string> deviceAddresses) {
            return false;
        }

        public void AssignMany(List<string> deviceAddresses) {

        }

        public void RefreshMany() {

        }
        /// <summary>
        /// 장치에 설정들을 활성화한다.
        /// </summary>
        /// <param name="ipAddrApply">장치 주소</param>
        public void ApplyMany(List<string> ipAddrApply = null) {
            // ubClose_Click takes the same lock, so an apply cannot start while the control is
            // being removed and disposed.
            lock (_syncObject) {
                // Apply stays disabled until the completion callback turns it back on, which
                // blocks a second press in the meantime.
                new Task(() => usApply.Enabled = false).RunSynchronously();
                WatchableHandlerRtu.Create().ApplyByBroadcast(SetLambda, (TimeSpan ts, XBatchResult result, bool isChanged) => {
                    // _count is pre-incremented, so the first apply shows #1. For example, 123.6
                    // ms becomes "Apply | #1 | 14:05:09 | 124 ms".
                    usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                    usApply.Enabled = true;
                });
            }
        }
        /// <summary>
        /// 장치에 설정들을 활성화하기 위해 MODBUS 명령을 보낸다.
        /// </summary>
        /// <param name="d">MODBUS 객체</param>
        private void SetLambda(ModbusRtuClient d) {
            // Each client passed in must be an A3300EDevice, or the cast throws. The page sent is
            // whatever _selectedDisplayPage holds at the moment of the call.
            var c = (A3300EDevice)d;
            c.SetDisplayPage(_selectedDisplayPage);
        }
        #endregion

        private void usApply_Click(object sender, EventArgs e) {
            ApplyMany();
        }

        private void comboBox1_SelectedValueChanged(object sender, EventArgs e) {
            // With no selection, SelectedIndex is -1 and SelectedValue would not cast to
            // DIsplayPage, so the handler returns early.
            if (comboBox1.SelectedIndex < 0) return;
            _selectedDisplayPage = (DIsplayPage)comboBox1.SelectedValue;
        }

        private void ubClose_Click(object sender, EventArgs e) {
            lock (_syncObject) {
                // Only a Panel parent triggers removal; under any other parent the click does
                // nothing.
                if (!(Parent is Panel p)) return;
                p.Controls.Remove(this);
                Dispose();
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.comboBox1 = new ComboBox();
            this.userShape1 = new UserLabelUnderline();
            this.ubClose = new UserButtonExit();
            this.usRight = new UserSideDock();
            this.usLeft = new UserSideDock();
            this.usTop = new UserMenuTitle();
            this.pBottom = new UserPanelTrail();
            this.usApply = new UserButtonTrail();
            this.usBottom = new UserLabelUnderline();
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
            this.comboBox1.SelectedValueChanged += new EventHandler(this.comboBox1_SelectedValueChanged);
            // 
            // userShape1
            // 
            this.userShape1.Alignment = StringAlignment.Near;
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.BackColorAlternative = SystemColors.Window;
            this.userShape1.Font = new Font("Segoe UI", 9F);
            this.userShape1.Location = new Point(13, 30);
            this.userShape1.Margin = new Padding(3, 1, 3, 1);
            this.userShape1.Name = "userShape1";
            this.userShape1.Offset = new Point(1, 0);
            this.userShape1.Size = new Size(118, 23);
            this.userShape1.TabIndex = 4;
            this.userShape1.Text = "Page Mode";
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
            this.ubClose.Click += new EventHandler(this.ubClose_Click);
            // 
            // usRight
            // 
            this.usRight.Dock = DockStyle.Right;
            this.usRight.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
            this.usRight.Location = new Point(260, 24);
            this.usRight.Margin = new Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new Size(10, 36);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = DockStyle.Left;
            this.usLeft.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
            this.usLeft.Location = new Point(0, 24);
            this.usLeft.Margin = new Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new Size(10, 36);
            this.usLeft.TabIndex = 2;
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
            this.usTop.Text = "Display Page";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.usApply);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = DockStyle.Bottom;
            this.pBottom.Location = new Point(0, 60);
            this.pBottom.Margin = new Padding(3, 7, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new Padding(12, 1, 12, 1);
            this.pBottom.Size = new Size(270, 48);
            this.pBottom.TabIndex = 6;
            // 
            // usApply
            // 
            this.usApply.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.usApply.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usApply.ForeColor = Color.FromArgb(255, 255, 255);
            this.usApply.Image = null;
            this.usApply.ImagePadding = new Padding(0);
            this.usApply.Location = new Point(192, 7);
            this.usApply.Name = "usApply";
            this.usApply.Size = new Size(65, 22);
            this.usApply.TabIndex = 0;
            this.usApply.Text = "Apply";
            this.usApply.Click += new EventHandler(this.usApply_Click);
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
            this.usBottom.TabIndex = 1;
            // 
            // ViewA3300EDisplayPage
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.userShape1);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Font = new Font("Segoe UI", 9F);
            this.Name = "ViewA3300EDisplayPage";
            this.Size = new Size(270, 108);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
