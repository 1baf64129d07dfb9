/*
 * Lets the user pick a display page and sends it to A3300EN devices over Modbus RTU by broadcast.
 * Changing the combo box selection updates a field. The Apply button asks for a warning
 * confirmation and then a password. ApplyMany then disables the button and hands SetLambda to a
 * broadcast handler, whose callback writes a status line and re-enables the button. The close
 * button removes and disposes the control under the same lock that ApplyMany holds.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3300EN;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Handler;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace LanvoNix.View.A3300EN.Main
{
    /// <summary>
    /// Display Page Control for all connected A3300EN devices, applied by broadcast.
    /// </summary>
    [ToolboxItem(false)]
    public class MainDisplayPageSetupView : UserControl, IPollableRtu
    {
        #region Properties

        private bool _isUserDisposable = false;
        /// <summary>
        /// Counts applies that have finished; the callback increments it and shows it as "#n" in
        /// the status line.
        /// </summary>
        private int _count;
        /// <summary>
        /// Shared by ApplyMany and UbClose_Click so that starting a broadcast and removing and
        /// disposing the control never run at the same time.
        /// </summary>
        private readonly Object _syncObject = new Object();

        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            set
            {
                // Also shows or hides the close button, so this must not be set before
                // InitializeComponent has created ubClose.
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        /// <summary>
        /// SetLambda writes this value; the combo box change handler keeps it in step with the
        /// selection, replacing this initial Normal.
        /// </summary>
        private DIsplayPage _selectedDisplayPage = DIsplayPage.Normal;

        #endregion

        #region Constructor

        public MainDisplayPageSetupView()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();

            // Setup Binding
            InitializeBinding();
        }

        private void InitializeBinding()
        {
            // Enum → ComboBox
            cboPageMode.InitializeEnums<DIsplayPage>(f => f.ToDisplayString(), null, StringAlignment.Center, 0);
            // Picks the fourth item that InitializeEnums lists as the default; reordering the enum
            // changes the default, and an index past the end throws.
            cboPageMode.SelectedIndex = 3;
        }

        public bool AssignMany(string deviceAddress, List<string> deviceAddresses)
        {
            // Reports that nothing was assigned, because this page applies only by broadcast;
            // ipAddrApply in ApplyMany is likewise ignored.
            return false;
        }

        public void AssignMany(List<string> deviceAddresses)
        {
            // Not applicable in broadcast mode
        }

        /// <summary>
        /// Broadcast SET DISPLAY PAGE to all connected A3300EN devices.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            lock (_syncObject)
            {
                // RunSynchronously runs the action on the calling thread, so the button is
                // disabled before the handler is created.
                new Task(() => usApply.Enabled = false).RunSynchronously();

                var handler = WatchableHandlerRtu.Create();
                handler.ApplyByBroadcast(SetLambda,
                    (TimeSpan ts, XBatchResult result, bool isChanged) =>
                    {
                        // The f0 format rounds the elapsed time, so 312.6 ms shows as 313 ms.
                        usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms",
                            ++_count, DateTime.Now, ts.TotalMilliseconds);
                        // Because the button is only re-enabled here, it stays disabled until the
                        // handler calls back.
                        usApply.Enabled = true;
                    });
            }
        }

        public void RefreshMany()
        {
            // Nothing to poll — this page is write-only
        }

        #endregion

        #region Lambda

        private void SetLambda(ModbusRtuClient d)
        {
            // Called by the broadcast handler with each client it passes in; it writes whatever
            // page is selected at that moment.
            var driver = new A3300ENDevice(d);

            driver.SetDisplayPage(_selectedDisplayPage);
        }

        #endregion

        #region EventHandler

        private void UsApply_Click(object sender, EventArgs e)
        {
            // The apply needs Yes on the warning and then OK on the password; cancelling either
            // one sends nothing.
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;
            if (MessageBox2.CheckPassword() != System.Windows.Forms.DialogResult.OK) return;
            ApplyMany();
        }

        private void UbClose_Click(object sender, EventArgs e)
        {
            // With any parent other than a Panel, the click does nothing.
            if (Parent is Panel panel)
            {
                lock (_syncObject)
                {
                    panel.Controls.Remove(this);
                    Dispose();
                }
            }
        }

        private void cboPageMode_SelectedValueChanged(object sender, EventArgs e)
        {
            if (!(sender is ComboBox comboBox)) return;
            // An index of -1 means no selection, and SelectedValue would then not hold a
            // DIsplayPage to cast.
            if (comboBox.SelectedIndex < 0) return;
            _selectedDisplayPage = (DIsplayPage)comboBox.SelectedValue;
        }

        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Designer

        private System.ComponentModel.IContainer components = null;

        private UserSideDock usLeft;
        private UserSideDock usRight;
        private UserButtonExit ubClose;
        private UserMenuTitle usTop;
        private UserPanelTrail pBottom;
        private UserButtonTrail usApply;
        private UserLoading userLoading;
        private UserLabel usBottom;
        private UserGroupLabel uglMain;
        private ComboBox cboPageMode;
        private UserLabel uslPageMode;

        private void InitializeComponent()
        {
            this.cboPageMode = new System.Windows.Forms.ComboBox();
            this.uslPageMode = new LanvoNix.Presentation.UserLabel();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
            this.usApply = new LanvoNix.Presentation.UserButtonTrail();
            this.userLoading = new LanvoNix.Presentation.UserLoading();
            this.usBottom = new LanvoNix.Presentation.UserLabel();
            this.uglMain = new LanvoNix.Presentation.UserGroupLabel();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboPageMode
            // 
            this.cboPageMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboPageMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPageMode.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboPageMode.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.cboPageMode.FormattingEnabled = true;
            this.cboPageMode.ItemHeight = 16;
            this.cboPageMode.Location = new System.Drawing.Point(146, 67);
            this.cboPageMode.Margin = new System.Windows.Forms.Padding(0);
            this.cboPageMode.Name = "cboPageMode";
            this.cboPageMode.Size = new System.Drawing.Size(115, 22);
            this.cboPageMode.TabIndex = 7;
            this.cboPageMode.SelectedValueChanged += new System.EventHandler(this.cboPageMode_SelectedValueChanged);
            // 
            // uslPageMode
            // 
            this.uslPageMode.Alignment = System.Drawing.StringAlignment.Near;
            this.uslPageMode.AllowNarrowSetWidth = true;
            this.uslPageMode.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslPageMode.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslPageMode.Location = new System.Drawing.Point(21, 67);
            this.uslPageMode.Margin = new System.Windows.Forms.Padding(0);
            this.uslPageMode.MaximumRatio = 0.95F;
            this.uslPageMode.Name = "uslPageMode";
            this.uslPageMode.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslPageMode.Size = new System.Drawing.Size(125, 22);
            this.uslPageMode.TabIndex = 6;
            this.uslPageMode.Text = "Page Mode";
            // 
            // usRight
            // 
            this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.usRight.ForeColor = System.Drawing.Color.FromArgb(42, 52, 61);
            this.usRight.Location = new System.Drawing.Point(530, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 85);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.ForeColor = System.Drawing.Color.FromArgb(42, 52, 61);
            this.usLeft.Location = new System.Drawing.Point(0, 24);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new System.Drawing.Size(10, 85);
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
            this.usTop.Text = "Display Page Control";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.usApply);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 109);
            this.pBottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(540, 48);
            this.pBottom.TabIndex = 23;
            // 
            // usApply
            // 
            this.usApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.usApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usApply.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.usApply.Image = null;
            this.usApply.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usApply.Location = new System.Drawing.Point(463, 7);
            this.usApply.Name = "usApply";
            this.usApply.Size = new System.Drawing.Size(65, 22);
            this.usApply.TabIndex = 2;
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
            this.userLoading.TabIndex = 1;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
            // 
            // usBottom
            // 
            this.usBottom.Alignment = System.Drawing.StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BackColorAlternative = System.Drawing.Color.FromArgb(88, 115, 144);
            this.usBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.usBottom.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usBottom.ForeColor = System.Drawing.Color.White;
            this.usBottom.Location = new System.Drawing.Point(12, 32);
            this.usBottom.Margin = new System.Windows.Forms.Padding(0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new System.Drawing.Point(-1, 1);
            this.usBottom.Size = new System.Drawing.Size(516, 15);
            this.usBottom.TabIndex = 4;
            // 
            // uglMain
            // 
            this.uglMain.Alignment = System.Drawing.StringAlignment.Near;
            this.uglMain.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.uglMain.LineAlignment = System.Drawing.StringAlignment.Near;
            this.uglMain.Location = new System.Drawing.Point(12, 34);
            this.uglMain.Margin = new System.Windows.Forms.Padding(5);
            this.uglMain.Name = "uglMain";
            this.uglMain.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.uglMain.Size = new System.Drawing.Size(516, 64);
            this.uglMain.TabIndex = 4;
            this.uglMain.Text = "Display Page Control — Broadcast";
            // 
            // MainDisplayPageSetupView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.cboPageMode);
            this.Controls.Add(this.uslPageMode);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.uglMain);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.Name = "MainDisplayPageSetupView";
            this.Size = new System.Drawing.Size(540, 157);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
