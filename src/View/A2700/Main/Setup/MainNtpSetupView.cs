/*
 * Shows and edits NTP settings (server address, sync mode, sync period, max drift) for a list of
 * device addresses. At construction the controls are bound to fields of ViewSource. AssignMany
 * stores the target address list. The Apply, Refresh and Compare buttons pass that list, plus the
 * GetLambda/SetLambda accessors, to WatchableHandler, which reports back through callbacks. Each
 * operation first disables its button and shows the spinner; its callback then writes a numbered
 * status line and restores both. _syncObject is locked by every operation and by closing the
 * panel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700;
using LanvoNix.Modbus.A2700.Main;
using LanvoNix.Presentation;
using LanvoNix.Presentation.A2700;
using LanvoNix.Util;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
 
namespace LanvoNix.View.A2700.Main.Setup
{
    [System.ComponentModel.ToolboxItem(false)]
    public class MainNtpSetupView : UserControl, IPollable
    {
        public MainNtpSetupWatch ViewSource { get; set; } = new MainNtpSetupWatch();

        public bool IsUserDisposable
        {
            get => _isUserDisposable;
            // The close button is visible only while the flag is set, so only user-disposable
            // panels can reach UbClose_Click.
            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        private int _count;
        private bool _isUserDisposable;
        /// <summary>
        /// Address list last accepted by AssignMany; Refresh, Compare and a default Apply all
        /// target it. Starts empty.
        /// </summary>
        private List<string> _lastIPAddress = new List<string>();

        private readonly object _syncObject = new object();

        /// <summary>
        /// Both a warning confirmation and a password check must succeed; either refusal returns
        /// before any device call.
        /// </summary>
        private void UsApply_Click(object sender, EventArgs e)
        {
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

        private void UbClose_Click(object sender, EventArgs e)
        {
            // Closing works only when the direct parent is a Panel; otherwise the click is
            // ignored.
            if (!(Parent is Panel panel)) return;
            lock (_syncObject)
            {
                panel.Controls.Remove(this);
                Dispose();
            }
        }

        public MainNtpSetupView()
        {
            InitializeComponent();
            InitializeBinding();
        }

        protected void InitializeBinding()
        {
            // Fills the mode list from the NtpSyncMode enum, using each value's display string.
            comboBox2.InitializeEnums((NtpSyncMode f) => f.ToDisplayString());
            BizBinding.AddBindings(userTextBox1, ViewSource.NtpServer, _Constants.ExprUtb, new ProviderIPAddress(), false, null, -1);
            BizBinding.AddBindings(comboBox2, ViewSource.NtpSyncMode, _Constants.ExprCbo, null, false, null, -1);
            // Period input is limited to 60–18000 by the ushort provider; drift on the next line
            // is limited to 20–1000.
            BizBinding.AddBindings(userTextBox3, ViewSource.NtpSyncPeriod, _Constants.ExprUtb, new ProviderUshort(60, 18000), false, null, -1);
            BizBinding.AddBindings(userTextBox4, ViewSource.NtpSyncMaxDrift, _Constants.ExprUtb, new ProviderUshort(20, 1000), false, null, -1);

            // Label
            BizBinding.AddBindings(userShape1, ViewSource.NtpServer, _Constants.ExprLabel, null, true, null, -1);
            BizBinding.AddBindings(userShape2, ViewSource.NtpSyncMode, _Constants.ExprLabel, null, true, null, -1);
            BizBinding.AddBindings(userShape3, ViewSource.NtpSyncPeriod, _Constants.ExprLabel, null, true, null, -1);
            BizBinding.AddBindings(userShape4, ViewSource.NtpSyncMaxDrift, _Constants.ExprLabel, null, true, null, -1);
        }

        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            // SequenceEqual is order-sensitive, so [A,B] then [B,A] counts as a change and
            // replaces the stored list.
            if (addressList.SequenceEqual(_lastIPAddress)) return false;
            // Stores a copy, so later edits to the caller's list do not change the stored targets.
            _lastIPAddress = new List<string>(addressList);
            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
            lock (_syncObject)
            {
                var ipAddr = ipAddrApply ?? _lastIPAddress;
                // Becomes true only when some stored address is absent from ipAddr. With a null
                // argument both lists are the same, so it is false. A retry of [B] against stored
                // [A,B,C] leaves [A,C], so it is true.
                bool hasChanges = _lastIPAddress.Except(ipAddr).Any();
                // RunSynchronously executes on the current thread, so the button is disabled and
                // the spinner shown before the handler is called.
                new Task(() => { usApply.Enabled = false; userLoading.Visible = true; }).RunSynchronously();
                WatchableHandler
                    .From(AccuraType.A2700, 0)
                    .ApplyChanges(ipAddr, ViewSource, GetLambda, SetLambda, hasChanges,
                        (ts, result, isChanged) =>
                        {
                            // _count is shared by Apply, Refresh and Compare, giving a line such
                            // as "Apply | #3 | 14:05:09 | 812 ms".
                            usBottom.Text = $"Apply | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                            usApply.Enabled = true;
                            usApply.Focus();
                            userLoading.Visible = false;
                            // When isChanged is false, only the UI is restored: no retry popup and
                            // no reload.
                            if (!isChanged) return;

                            if (result.Fail.Count > 0)
                            {
                                var fp = new FormPopupBox { Ctrl = new PanelRetryAlter { BatchResult = result }, StartPosition = FormStartPosition.CenterParent };
                                // Yes re-applies only the failed addresses, recursively, so the
                                // popup can repeat until the apply succeeds or the user declines.
                                if (fp.ShowDialog() == DialogResult.Yes)
                                {
                                    ApplyMany(result.Fail);
                                }
                                else
                                {
                                    // On decline, every stored address is re-read so the view
                                    // reflects the actual device values.
                                    WatchableHandler
                                        .From(AccuraType.A2700, 0)
                                        .Refresh(_lastIPAddress, ViewSource, GetLambda, null, true);
                                }
                            }
                            else
                            {
                                WatchableHandler
                                    .From(AccuraType.A2700, 0)
                                    .Refresh(_lastIPAddress, ViewSource, GetLambda, null, true);
                            }
                        }, WatchableDiffType.Changed
                    );
            }
        }

        public void RefreshMany()
        {
            lock (_syncObject)
            {
                // Reads current settings from all stored addresses into ViewSource.
                new Task(() => { usReset.Enabled = false; userLoading.Visible = true; }).RunSynchronously();
                WatchableHandler
                    .From(AccuraType.A2700, 0)
                    .Refresh(_lastIPAddress, ViewSource, GetLambda,
                        ts =>
                        {
                            usBottom.Text = $"Refresh | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                            usReset.Enabled = true;
                            usReset.Focus();
                            userLoading.Visible = false;
                        }, true
                    );
            }
        }

        public void CompareMany()
        {
            lock (_syncObject)
            {
                new Task(() => { ubCompare.Enabled = false; userLoading.Visible = true; }).RunSynchronously();
                WatchableHandler
                    .From(AccuraType.A2700, 0)
                    .Compare(_lastIPAddress, ViewSource, GetLambda,
                        ts =>
                        {
                            usBottom.Text = $"Compare | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                            ubCompare.Enabled = true;
                            ubCompare.Focus();
                            userLoading.Visible = false;
                        }, usTop.Text
                    );
            }
        }

        /// <summary>
        /// Reads by wrapping the client in a new A2700Main.
        /// </summary>
        private StuffMainNtpSetup GetLambda(ModbusTcpClient d) => new A2700Main(d).GetMainNtpSetup();
        private void SetLambda(ModbusTcpClient d, StuffMainNtpSetup r)
        {
            // Casts the client itself to A2700Main, so the handler must supply that type. Control
            // is unlocked, then setup, before the write.
            A2700Main m = (A2700Main)d;
            m.UnlockControl();
            m.UnlockSetup();
            m.SetMainNtpSetup(r);
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer component container before the base control disposes its
            // children.
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        private UserSideDock usLeft;
        private UserSideDock usRight;
        private UserButtonExit ubClose;
        private UserMenuTitle usTop;
        private PanelTrail pBottom;
        private UserButtonTrail usApply;
        private UserLoading userLoading;
        private UserButtonTrail ubCompare;
        private UserButtonTrail usReset;
        private UserLabel usBottom;
        private UserTextBox userTextBox1;
        private ComboBox comboBox2;
        private UserTextBox userTextBox3;
        private UserTextBox userTextBox4;
        private UserLabel userShape2;
        private UserLabel userShape3;
        private UserLabel userShape4;
        private UserLabel userShape1;
        private UserGroupLabel usTitle;

        /// <summary>
        /// Builds the layout with layout logic suspended until all controls are added, then resumes
        /// it once.
        /// </summary>
        private void InitializeComponent()
        {
            this.pBottom = new PanelTrail();
            this.usApply = new UserButtonTrail();
            this.userLoading = new UserLoading();
            this.ubCompare = new UserButtonTrail();
            this.usReset = new UserButtonTrail();
            this.usBottom = new UserLabel();
            this.comboBox2 = new ComboBox();
            this.userShape1 = new UserLabel();
            this.userShape4 = new UserLabel();
            this.userShape3 = new UserLabel();
            this.userShape2 = new UserLabel();
            this.userTextBox4 = new UserTextBox();
            this.userTextBox3 = new UserTextBox();
            this.userTextBox1 = new UserTextBox();
            this.usRight = new UserSideDock();
            this.usLeft = new UserSideDock();
            this.ubClose = new UserButtonExit();
            this.usTop = new UserMenuTitle();
            this.usTitle = new UserGroupLabel();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.usApply);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.ubCompare);
            this.pBottom.Controls.Add(this.usReset);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 133);
            this.pBottom.Margin = new Padding(3, 5, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(600, 48);
            this.pBottom.TabIndex = 13;
            // 
            // usApply
            // 
            this.usApply.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.usApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usApply.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.usApply.Image = null;
            this.usApply.ImagePadding = new Padding(0);
            this.usApply.Location = new System.Drawing.Point(452, 7);
            this.usApply.Name = "usApply";
            this.usApply.Size = new System.Drawing.Size(65, 22);
            this.usApply.TabIndex = 2;
            this.usApply.Text = "Apply";
            this.usApply.Click += new EventHandler(this.UsApply_Click);
            // 
            // userLoading
            // 
            this.userLoading.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.userLoading.ForeColor = System.Drawing.Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new System.Drawing.Point(424, 7);
            this.userLoading.Margin = new Padding(3, 3, 0, 3);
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
            this.ubCompare.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.ubCompare.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ubCompare.Image = null;
            this.ubCompare.ImagePadding = new Padding(0);
            this.ubCompare.Location = new System.Drawing.Point(12, 7);
            this.ubCompare.Name = "ubCompare";
            this.ubCompare.Size = new System.Drawing.Size(65, 22);
            this.ubCompare.TabIndex = 0;
            this.ubCompare.Text = "Compare";
            this.ubCompare.Click += new EventHandler(this.UbCompare_Click);
            // 
            // usReset
            // 
            this.usReset.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.usReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.usReset.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.usReset.Image = null;
            this.usReset.ImagePadding = new Padding(0);
            this.usReset.Location = new System.Drawing.Point(523, 7);
            this.usReset.Name = "usReset";
            this.usReset.Size = new System.Drawing.Size(65, 22);
            this.usReset.TabIndex = 3;
            this.usReset.Text = "Refresh";
            this.usReset.Click += new EventHandler(this.UsReset_Click);
            // 
            // usBottom
            // 
            this.usBottom.Alignment = System.Drawing.StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BackColorAlternative = System.Drawing.Color.FromArgb(88, 115, 144);
            this.usBottom.Dock = DockStyle.Bottom;
            this.usBottom.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usBottom.ForeColor = System.Drawing.Color.White;
            this.usBottom.Location = new System.Drawing.Point(12, 32);
            this.usBottom.Margin = new Padding(0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new System.Drawing.Point(-1, 1);
            this.usBottom.Size = new System.Drawing.Size(576, 15);
            this.usBottom.TabIndex = 4;
            // 
            // comboBox2
            // 
            this.comboBox2.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboBox2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox2.FlatStyle = FlatStyle.System;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.ItemHeight = 16;
            this.comboBox2.Location = new System.Drawing.Point(459, 67);
            this.comboBox2.Margin = new Padding(0);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(120, 22);
            this.comboBox2.TabIndex = 8;
            // 
            // userShape1
            // 
            this.userShape1.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userShape1.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userShape1.Location = new System.Drawing.Point(21, 67);
            this.userShape1.Margin = new Padding(0);
            this.userShape1.MaximumRatio = 0.95F;
            this.userShape1.Name = "userShape1";
            this.userShape1.Padding = new Padding(1, 0, 0, 0);
            this.userShape1.Size = new System.Drawing.Size(145, 22);
            this.userShape1.TabIndex = 5;
            this.userShape1.Text = "NTP Server Address";
            // 
            // userShape4
            // 
            this.userShape4.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape4.AllowNarrowSetWidth = true;
            this.userShape4.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userShape4.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userShape4.IsSplit = true;
            this.userShape4.Location = new System.Drawing.Point(314, 90);
            this.userShape4.Margin = new Padding(0);
            this.userShape4.MaximumRatio = 0.95F;
            this.userShape4.Name = "userShape4";
            this.userShape4.Padding = new Padding(1, 0, 0, 2);
            this.userShape4.Size = new System.Drawing.Size(145, 24);
            this.userShape4.TabIndex = 11;
            this.userShape4.Text = "NTP Synchronization Max. Drift [msec]";
            // 
            // userShape3
            // 
            this.userShape3.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userShape3.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userShape3.IsSplit = true;
            this.userShape3.Location = new System.Drawing.Point(21, 90);
            this.userShape3.Margin = new Padding(0);
            this.userShape3.MaximumRatio = 0.95F;
            this.userShape3.Name = "userShape3";
            this.userShape3.Padding = new Padding(1, 0, 0, 2);
            this.userShape3.Size = new System.Drawing.Size(145, 24);
            this.userShape3.TabIndex = 9;
            this.userShape3.Text = "NTP Synchronization Period [sec]";
            // 
            // userShape2
            // 
            this.userShape2.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape2.AllowNarrowSetWidth = true;
            this.userShape2.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userShape2.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userShape2.Location = new System.Drawing.Point(314, 67);
            this.userShape2.Margin = new Padding(0);
            this.userShape2.MaximumRatio = 0.95F;
            this.userShape2.Name = "userShape2";
            this.userShape2.Padding = new Padding(1, 0, 0, 0);
            this.userShape2.Size = new System.Drawing.Size(145, 22);
            this.userShape2.TabIndex = 7;
            this.userShape2.Text = "NTP Synchronization Mode";
            // 
            // userTextBox4
            // 
            this.userTextBox4.Alignment = System.Drawing.StringAlignment.Far;
            this.userTextBox4.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox4.DefaultText = "";
            this.userTextBox4.EditingTextBoxOffset = new System.Drawing.Point(0, 2);
            this.userTextBox4.Location = new System.Drawing.Point(459, 92);
            this.userTextBox4.Margin = new Padding(0);
            this.userTextBox4.Name = "userTextBox4";
            this.userTextBox4.ReadOnly = false;
            this.userTextBox4.Shape = UserTextBox.ShapeType.Solid;
            this.userTextBox4.Size = new System.Drawing.Size(120, 22);
            this.userTextBox4.TabIndex = 12;
            // 
            // userTextBox3
            // 
            this.userTextBox3.Alignment = System.Drawing.StringAlignment.Far;
            this.userTextBox3.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox3.DefaultText = "";
            this.userTextBox3.EditingTextBoxOffset = new System.Drawing.Point(0, 2);
            this.userTextBox3.Location = new System.Drawing.Point(166, 92);
            this.userTextBox3.Margin = new Padding(0);
            this.userTextBox3.Name = "userTextBox3";
            this.userTextBox3.ReadOnly = false;
            this.userTextBox3.Shape = UserTextBox.ShapeType.Solid;
            this.userTextBox3.Size = new System.Drawing.Size(120, 22);
            this.userTextBox3.TabIndex = 10;
            // 
            // userTextBox1
            // 
            this.userTextBox1.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox1.DefaultText = "";
            this.userTextBox1.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox1.Location = new System.Drawing.Point(166, 67);
            this.userTextBox1.Margin = new Padding(0);
            this.userTextBox1.Name = "userTextBox1";
            this.userTextBox1.ReadOnly = false;
            this.userTextBox1.Shape = UserTextBox.ShapeType.Solid;
            this.userTextBox1.Size = new System.Drawing.Size(120, 22);
            this.userTextBox1.TabIndex = 6;
            // 
            // usRight
            // 
            this.usRight.Dock = DockStyle.Right;
            this.usRight.ForeColor = System.Drawing.Color.FromArgb(42, 52, 61);
            this.usRight.Location = new System.Drawing.Point(590, 24);
            this.usRight.Margin = new Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 109);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = DockStyle.Left;
            this.usLeft.ForeColor = System.Drawing.Color.FromArgb(42, 52, 61);
            this.usLeft.Location = new System.Drawing.Point(0, 24);
            this.usLeft.Margin = new Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new System.Drawing.Size(10, 109);
            this.usLeft.TabIndex = 2;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubClose.BackColor = System.Drawing.Color.White;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(581, 4);
            this.ubClose.Margin = new Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Visible = false;
            this.ubClose.Click += new EventHandler(this.UbClose_Click);
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.BackColor = System.Drawing.Color.White;
            this.usTop.Dock = DockStyle.Top;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usTop.Location = new System.Drawing.Point(0, 0);
            this.usTop.Margin = new Padding(0, 0, 0, 5);
            this.usTop.MaximumRatio = 0.95F;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(12, 0);
            this.usTop.Size = new System.Drawing.Size(600, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "NTP Setup — Incoming Unit";
            // 
            // usTitle
            // 
            this.usTitle.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitle.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitle.Location = new System.Drawing.Point(12, 34);
            this.usTitle.Margin = new Padding(5);
            this.usTitle.Name = "usTitle";
            this.usTitle.Padding = new Padding(9, 7, 5, 0);
            this.usTitle.Size = new System.Drawing.Size(576, 89);
            this.usTitle.TabIndex = 4;
            this.usTitle.Text = "NTP";
            // 
            // MainNtpSetupView
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.userShape1);
            this.Controls.Add(this.userShape4);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.userShape2);
            this.Controls.Add(this.userTextBox4);
            this.Controls.Add(this.userTextBox3);
            this.Controls.Add(this.userTextBox1);
            this.Controls.Add(this.comboBox2);
            this.Controls.Add(this.usTitle);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.Name = "MainNtpSetupView";
            this.Size = new System.Drawing.Size(600, 181);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
