/*
 * A WinForms panel that edits two lock settings, setup lock and control lock, for a list of
 * A3300EN devices reached over Modbus RTU. Both combo boxes are bound to the Watch model.
 * WatchableHandlerRtu fills that model from the listed devices through GetLambda, writes it back
 * through SetLambda, or compares it. Apply, Refresh and Compare each disable their button and show
 * the spinner first, then undo both and write a timing line in their completion callback.
 * AssignMany supplies the device list these operations use; the list, the counter and the lock
 * object are shared by all three.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3300EN;
using LanvoNix.Modbus.A3300EN.Main;
using LanvoNix.Presentation;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using LanvoNix.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Drawing;


namespace LanvoNix.View.A3300EN.Main
{
    [ToolboxItem(false)]
    public class MainRemoteLockSetupView : UserControl ,IPollableRtu, IView<StuffMainRemoteLockSetup, MainRemoteLockSetupWatch>
    {
        /// <summary>
        /// Setting this also shows or hides the close button, which starts hidden, so only a
        /// user-disposable view offers a way to remove itself.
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
        private bool _isUserDisposable = false;
        /// <summary>
        /// Shared by every operation and incremented in each completion callback, so the status
        /// line numbers operations in the order they finish.
        /// </summary>
        private int _count;
        private readonly object _syncObject = new object();
        /// <summary>
        /// Addresses every operation targets; it stays empty until AssignMany is called.
        /// </summary>
        private List<String> _ipList = new List<string>();
  
        public MainRemoteLockSetupWatch Watch { get; set; } = new MainRemoteLockSetupWatch();
        public MainRemoteLockSetupView()
        {
            InitializeComponent();
            InitializeBinding();
        }
        private void InitializeBinding()
        {
            this.cboSetupLock.InitializeEnums<LockType>(f => f.ToDisplayString());
            this.cboControlLock.InitializeEnums<LockType>(f => f.ToDisplayString());
      
            // One pair list serves both combo boxes: the combo's SelectedValue follows the watched
            // item's Parameter, and its BackColor follows the item's BackColor.
            var pairs = new List<ExpressionPair<ComboBox>>
            {
                new ExpressionPair<ComboBox>(a => a.SelectedValue, i => i.Parameter, true, true),
                new ExpressionPair<ComboBox>(a => a.BackColor, i => i.BackColor,false,false),
            };
            Watch.SetupLock.AddBindings(pairs, cboSetupLock,uslSetup, uglMain.Text, new ProviderEnum<LockType>(LockType.Unlock,  f => f.ToDisplayString()));
            Watch.ControlLock.AddBindings(pairs, cboControlLock,uslControl, uglMain.Text, new ProviderEnum<LockType>(LockType.Unlock,  f => f.ToDisplayString()));
          
        }
        /// <summary>
        /// Returns false and keeps the current list when the addresses match in the same order;
        /// otherwise it stores a copy. For example, [A,B] against [B,A] counts as a change.
        /// </summary>
        public bool AssignMany(String deviceAddress, List<String> deviceAddresses)
        {
            if (_ipList.SequenceEqual(deviceAddresses)) return false;
            _ipList = new List<string>(deviceAddresses);
            return true;
        }
        /// <summary>
        /// Stores the caller's list itself without comparing, so later changes the caller makes to
        /// it are seen here.
        /// </summary>
        public void AssignMany(List<String> deviceAddresses)
        {
            _ipList = deviceAddresses;
        }
        /// <summary>
        /// With no argument it writes to all assigned addresses; the retry path passes only the
        /// addresses that failed.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            var watch = Watch;
            var ipAddresses = ipAddrApply ?? _ipList;

            // For assigned [A,B,C] and a retry of [B], Except leaves [A,C], so the flag is true; a
            // full apply leaves nothing and gives false.
            var isAlreadyExists = _ipList.Except(ipAddresses).Any(); // 기존데이터가 있는지 여부
            lock (_syncObject)
            {
                // RunSynchronously runs this body before the call returns, so the button is
                // disabled before ApplyChanges starts.
                new Task(() =>
                {
                    usApply.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandlerRtu.Create().ApplyChanges<StuffMainRemoteLockSetup>(ipAddresses,
                    watch, GetLambda, SetLambda, isAlreadyExists, (ts, result, isChanged) =>
                    {
                        // Produces text such as "Apply | #3 | 14:05:09 | 120 ms", with the elapsed
                        // time rounded to whole milliseconds.
                        usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count,
                            DateTime.Now, ts.TotalMilliseconds);
                        usApply.Enabled = true;
                        usApply.Focus();
                        userLoading.Visible = false;
                        // Buttons and spinner are already restored above, so an apply with no
                        // changes ends without a re-read.
                        if (!isChanged) return; // 변경된 내역이 없는 경우

                        if (result.Fail.Count > 0)
                        {
                            // retry or alter
                            var f = new FormPopupBox {Ctrl = new PanelRetryAlter {BatchResult = result}, StartPosition = FormStartPosition.CenterParent};
                            // Yes retries with only the failed addresses, which starts the same
                            // flow again; any other answer re-reads all assigned devices.
                            if (f.ShowDialog() == DialogResult.Yes)
                                ApplyMany(result.Fail);
                            else
                                WatchableHandlerRtu.Create().Refresh<StuffMainRemoteLockSetup>(_ipList, watch, GetLambda);

                        }
                        else
                        {
                            // Re-reads all assigned devices so the bound controls show what the
                            // devices now hold.
                            WatchableHandlerRtu.Create().Refresh<StuffMainRemoteLockSetup>(_ipList, watch, GetLambda);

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

                WatchableHandlerRtu.Create().Refresh<StuffMainRemoteLockSetup>(_ipList, Watch, GetLambda, ts =>
                {
                    usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now,
                        ts.TotalMilliseconds);
                    usReset.Enabled = true;
                    userLoading.Visible = false;
                });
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
                // Compare also receives the panel title text.
                WatchableHandlerRtu.Create().Compare<StuffMainRemoteLockSetup>(_ipList, Watch, GetLambda, ts =>
                {
                    usBottom.Text = String.Format("Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now,
                        ts.TotalMilliseconds);
                    ubCompare.Enabled = true;
                    userLoading.Visible = false;
                }, usTop.Text);
            }
        }
        /// <summary>
        /// 장비로부터 읽기
        /// </summary>
        private StuffMainRemoteLockSetup GetLambda(ModbusRtuClient d)
        {
            var k = new A3300ENDevice(d);
            return k.GetRemoteLockSetup();
        }
        /// <summary>
        /// Every write sends two commands, one per lock; any value other than Unlock is written as
        /// a lock.
        /// </summary>
        private void SetLambda(ModbusRtuClient d, StuffMainRemoteLockSetup r)
        {
            var k = new A3300ENDevice(d);
            if (r.SetupLock == LockType.Unlock) k.UnlockSetup();
            else k.LockSetup();  
            if (r.ControlLock == LockType.Unlock) k.UnlockControl();
            else k.LockControl();
        }
        private void UsApply_Click(object sender, EventArgs e)
        {
            // Only Apply asks for a warning confirmation and a password; Refresh and Compare need
            // neither.
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;
            if (MessageBox2.CheckPassword() != DialogResult.OK) return;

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
        /// Does nothing unless the parent is a Panel. Removal and disposal take the same lock as
        /// the operations, so they cannot overlap with any code that holds that lock.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            var p = this.Parent as Panel;
            if (p == null) return;
            lock (_syncObject)
            {
                p.Controls.Remove(this);
                this.Dispose();
            }
        }
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.cboSetupLock = new System.Windows.Forms.ComboBox();
            this.cboControlLock = new System.Windows.Forms.ComboBox();
            this.uslControl = new LanvoNix.Presentation.UserLabel();
            this.uslSetup = new LanvoNix.Presentation.UserLabel();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
            this.usApply = new LanvoNix.Presentation.UserButtonTrail();
            this.userLoading = new LanvoNix.Presentation.UserLoading();
            this.ubCompare = new LanvoNix.Presentation.UserButtonTrail();
            this.usReset = new LanvoNix.Presentation.UserButtonTrail();
            this.usBottom = new LanvoNix.Presentation.UserLabel();
            this.uglMain = new LanvoNix.Presentation.UserGroupLabel();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboSetupLock
            // 
            this.cboSetupLock.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboSetupLock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSetupLock.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboSetupLock.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.cboSetupLock.FormattingEnabled = true;
            this.cboSetupLock.ItemHeight = 16;
            this.cboSetupLock.Location = new System.Drawing.Point(146, 67);
            this.cboSetupLock.Margin = new System.Windows.Forms.Padding(0);
            this.cboSetupLock.Name = "cboSetupLock";
            this.cboSetupLock.Size = new System.Drawing.Size(115, 22);
            this.cboSetupLock.TabIndex = 6;
            // 
            // cboControlLock
            // 
            this.cboControlLock.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboControlLock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboControlLock.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboControlLock.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.cboControlLock.FormattingEnabled = true;
            this.cboControlLock.ItemHeight = 16;
            this.cboControlLock.Location = new System.Drawing.Point(404, 67);
            this.cboControlLock.Margin = new System.Windows.Forms.Padding(0);
            this.cboControlLock.Name = "cboControlLock";
            this.cboControlLock.Size = new System.Drawing.Size(115, 22);
            this.cboControlLock.TabIndex = 8;
            // 
            // uslControl
            // 
            this.uslControl.Alignment = System.Drawing.StringAlignment.Near;
            this.uslControl.AllowNarrowSetWidth = true;
            this.uslControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslControl.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslControl.Location = new System.Drawing.Point(279, 67);
            this.uslControl.Margin = new System.Windows.Forms.Padding(0);
            this.uslControl.MaximumRatio = 0.95F;
            this.uslControl.Name = "uslControl";
            this.uslControl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslControl.Size = new System.Drawing.Size(125, 22);
            this.uslControl.TabIndex = 7;
            this.uslControl.Text = "Control Lock";
            // 
            // uslSetup
            // 
            this.uslSetup.Alignment = System.Drawing.StringAlignment.Near;
            this.uslSetup.AllowNarrowSetWidth = true;
            this.uslSetup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslSetup.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslSetup.Location = new System.Drawing.Point(21, 67);
            this.uslSetup.Margin = new System.Windows.Forms.Padding(0);
            this.uslSetup.MaximumRatio = 0.95F;
            this.uslSetup.Name = "uslSetup";
            this.uslSetup.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslSetup.Size = new System.Drawing.Size(125, 22);
            this.uslSetup.TabIndex = 5;
            this.uslSetup.Text = "Setup Lock";
            // 
            // usRight
            // 
            this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.usRight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usRight.Location = new System.Drawing.Point(530, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 85);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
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
            this.usTop.Text = "Remote Lock Setup";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.usApply);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.ubCompare);
            this.pBottom.Controls.Add(this.usReset);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 109);
            this.pBottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(540, 48);
            this.pBottom.TabIndex = 9;
            // 
            // usApply
            // 
            this.usApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.usApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usApply.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.usApply.Image = null;
            this.usApply.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usApply.Location = new System.Drawing.Point(392, 7);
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
            this.userLoading.Location = new System.Drawing.Point(364, 7);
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
            this.ubCompare.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ubCompare.Image = null;
            this.ubCompare.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ubCompare.Location = new System.Drawing.Point(12, 7);
            this.ubCompare.Name = "ubCompare";
            this.ubCompare.Size = new System.Drawing.Size(65, 22);
            this.ubCompare.TabIndex = 0;
            this.ubCompare.Text = "Compare";
            this.ubCompare.Click += new System.EventHandler(this.UbCompare_Click);
            // 
            // usReset
            // 
            this.usReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.usReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usReset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.usReset.Image = null;
            this.usReset.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usReset.Location = new System.Drawing.Point(463, 7);
            this.usReset.Name = "usReset";
            this.usReset.Size = new System.Drawing.Size(65, 22);
            this.usReset.TabIndex = 3;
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
            this.uglMain.Text = "Remote Lock Setup";
            // 
            // MainRemoteLockSetupView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.cboControlLock);
            this.Controls.Add(this.cboSetupLock);
            this.Controls.Add(this.uslControl);
            this.Controls.Add(this.uslSetup);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.uglMain);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.Name = "MainRemoteLockSetupView";
            this.Size = new System.Drawing.Size(540, 157);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        private ComboBox cboSetupLock;
        private ComboBox cboControlLock;
        private UserLabel usBottom;
        private UserGroupLabel uglMain;
        private UserPanelTrail pBottom; 
        private UserButtonTrail usApply;
        private UserLoading userLoading;
        private UserButtonTrail usReset;
        private UserLabel uslSetup;
        private UserLabel uslControl;
        private UserButtonTrail ubCompare;
        private UserSideDock usLeft;
        private UserSideDock usRight;
        private UserButtonExit ubClose;
        private UserMenuTitle usTop;
    }
}
