using LanvoNix.Modbus;
using LanvoNix.Modbus.A3500E;
using LanvoNix.Modbus.A3500E.Main;
using LanvoNix.Modbus.Common;
using LanvoNix.Presentation;
using LanvoNix.Presentation.A2700;
using LanvoNix.View;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Util;

namespace LanvoNix.View.A3500E.Main
{
    [ToolboxItem(false)]
    public class MainTelnetSetupView : UserControl, IPollableAlias, IView<StuffMainTelnetSetup, MainTelnetSetupWatch>
    {
        public MainTelnetSetupWatch ViewSource
        {
            get => Watch;
            set => Watch = value;
        }

        #region Main

        private readonly object _syncObject = new object();
        private int _count;
        private readonly IContainer components = null;
        protected List<string> _ipList;
        private bool _isUserDisposable;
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
        private UserLabel uslTelnet;
        private ComboBox cboTelent;
        private UserGroupLabel uslTitleTelnet;

        public bool IsUserDisposable
        {
            get => _isUserDisposable;
            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        public DaldadexType Alias { get; set; }

        public MainTelnetSetupWatch Watch { get; set; }

        public MainTelnetSetupView()
        {
            Watch = new MainTelnetSetupWatch();
            _ipList = new List<string>();

            InitializeComponent();
            InitializeBinding();
        }

        protected void InitializeBinding()
        {
            #region Enum

            cboTelent.InitializeEnums<EnableState>(f => _EnumModbus.ToDisplayString(f), null);

            #endregion

            #region Normal Parameters

            var cmd = new List<ExpressionPair<ComboBox>>
            {
                new ExpressionPair<ComboBox>(c => c.SelectedValue, i => i.Parameter, true, true),
                new ExpressionPair<ComboBox>(c => c.BackColor, i => i.BackColor, false, false)
            };

            BizBinding.AddBindings(Watch.TelnetEnable, cmd, cboTelent, uslTelnet, uslTitleTelnet.Text, new ProviderEnum<EnableState>(f => _EnumModbus.ToDisplayString(f)));
            #endregion
        }

        #endregion

        #region Assigner

        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (addressList.SequenceEqual(_ipList)) return false;
            _ipList = new List<string>(addressList);
            return true;
        }

        #endregion

        #region Handler

        public void ApplyMany(List<string> ipAddrApply = null)
        {
            var watch = Watch;
            var temp = ipAddrApply ?? _ipList;
            var notContains = _ipList.Except(temp).Any();

            lock (_syncObject)
            {
                new Task(() =>
                {
                    usApply.Enabled = false;
                    userLoading.Visible = true;

                }).RunSynchronously();

                WatchableHandler.From(Alias).ApplyChangesSmart<StuffMainTelnetSetup, SectionType>(temp, watch, GetLambda, SetLambda, notContains, onComplete: (ts, result, isChanged) =>
                {
                    usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                    usApply.Enabled = true;
                    usApply.Focus();
                    userLoading.Visible = false;

                    if (!isChanged) return;

                    if (result.Fail.Count > 0)
                    {
                        var window = new FormPopupBox
                        {
                            Ctrl = new PanelRetryAlter { BatchResult = result },
                            StartPosition = FormStartPosition.CenterParent
                        };
                        if (window.ShowDialog() == DialogResult.Yes)
                            ApplyMany(result.Fail);
                        else
                            WatchableHandler.From(Alias).Refresh(temp, watch, GetLambda, forceRefresh: true);
                    }
                    else
                        WatchableHandler.From(Alias).Refresh(
                            temp, watch, GetLambda, forceRefresh: true);
                },
                diff: WatchableDiffType.Changed);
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

                WatchableHandler.From(Alias).Refresh(_ipList, Watch, GetLambda, (ts) =>
                {
                    usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                    usReset.Enabled = true;
                    usReset.Focus();
                    userLoading.Visible = false;

                }, forceRefresh: true);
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

                WatchableHandler.From(Alias).Compare(_ipList, Watch, GetLambda, (ts) =>
                {
                    usBottom.Text = string.Format("Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                    ubCompare.Enabled = true;
                    ubCompare.Focus();
                    userLoading.Visible = false;

                }, usTop.Text);
            }
        }

        private StuffMainTelnetSetup GetLambda(ModbusTcpClient d)
        {
            var device = (A3500EMain)new TamperedModbus(Alias, d);
            return device.GetMainTelnetSetup();
        }

        private void SetLambda(ModbusTcpClient d, StuffMainTelnetSetup r, List<SectionType> filter)
        {
            var device = (A3500EMain)new TamperedModbus(Alias, d);
            device.UnlockControl();                         // 기존 Firmware 잠금 해제
            device.UnlockSetup();                           // 변경된 Firmware 잠금 해제
            device.SetMainTelnetSetup(r, filter);
        }

        private void UsApply_Click(object sender, EventArgs e)
        {
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;
            if (MessageBox2.CheckPassword() != DialogResult.OK) return;
            ApplyMany();
        }

        private void UsReset_Click(object sender, EventArgs e) => RefreshMany();

        private void UbCompare_Click(object sender, EventArgs e) => CompareMany();

        private void UbClose_Click(object sender, EventArgs e)
        {
            var panel = Parent as Panel;
            if (panel == null) return;
            lock (_syncObject)
            {
                panel.Controls.Remove(this);
                Dispose();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.cboTelent = new System.Windows.Forms.ComboBox();
            this.uslTelnet = new LanvoNix.Presentation.UserLabel();
            this.uslTitleTelnet = new LanvoNix.Presentation.UserGroupLabel();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.pBottom = new LanvoNix.Presentation.A2700.PanelTrail();
            this.usApply = new LanvoNix.Presentation.UserButtonTrail();
            this.userLoading = new LanvoNix.Presentation.UserLoading();
            this.ubCompare = new LanvoNix.Presentation.UserButtonTrail();
            this.usReset = new LanvoNix.Presentation.UserButtonTrail();
            this.usBottom = new LanvoNix.Presentation.UserLabel();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboTelent
            // 
            this.cboTelent.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboTelent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTelent.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboTelent.FormattingEnabled = true;
            this.cboTelent.ItemHeight = 16;
            this.cboTelent.Location = new System.Drawing.Point(146, 67);
            this.cboTelent.Margin = new System.Windows.Forms.Padding(0);
            this.cboTelent.Name = "cboTelent";
            this.cboTelent.Size = new System.Drawing.Size(115, 22);
            this.cboTelent.TabIndex = 9;
            // 
            // uslTelnet
            // 
            this.uslTelnet.Alignment = System.Drawing.StringAlignment.Near;
            this.uslTelnet.AllowNarrowSetWidth = true;
            this.uslTelnet.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslTelnet.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslTelnet.Location = new System.Drawing.Point(21, 67);
            this.uslTelnet.Margin = new System.Windows.Forms.Padding(0);
            this.uslTelnet.MaximumRatio = 0.95F;
            this.uslTelnet.Name = "uslTelnet";
            this.uslTelnet.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslTelnet.Size = new System.Drawing.Size(125, 22);
            this.uslTelnet.TabIndex = 8;
            this.uslTelnet.Text = "Telnet Enable";
            // 
            // uslTitleTelnet
            // 
            this.uslTitleTelnet.Alignment = System.Drawing.StringAlignment.Near;
            this.uslTitleTelnet.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.uslTitleTelnet.LineAlignment = System.Drawing.StringAlignment.Near;
            this.uslTitleTelnet.Location = new System.Drawing.Point(12, 34);
            this.uslTitleTelnet.Margin = new System.Windows.Forms.Padding(5);
            this.uslTitleTelnet.Name = "uslTitleTelnet";
            this.uslTitleTelnet.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.uslTitleTelnet.Size = new System.Drawing.Size(516, 64);
            this.uslTitleTelnet.TabIndex = 4;
            this.uslTitleTelnet.Text = "Telnet Setup";
            // 
            // usRight
            // 
            this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.usRight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usRight.Location = new System.Drawing.Point(530, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 84);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usLeft.Location = new System.Drawing.Point(0, 24);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new System.Drawing.Size(10, 84);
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
            this.usTop.Text = "Telnet Setup — Incoming Unit";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.usApply);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.ubCompare);
            this.pBottom.Controls.Add(this.usReset);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 108);
            this.pBottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(540, 48);
            this.pBottom.TabIndex = 28;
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
            // MainTelnetSetupView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.cboTelent);
            this.Controls.Add(this.uslTelnet);
            this.Controls.Add(this.uslTitleTelnet);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.Name = "MainTelnetSetupView";
            this.Size = new System.Drawing.Size(540, 156);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
