using LanvoNix.Modbus;
using LanvoNix.Modbus.A3500E;
using LanvoNix.Modbus.A3500E.Main;
using LanvoNix.Modbus.Common;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.A3700N;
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

namespace LanvoNix.View.A3500E.Main
{
    [ToolboxItem(false)]
    public class MainPfSignSetupView : UserControl, IPollableAlias, IPollable, IView<StuffMainPfSignSetup, MainPfSignWatch>
    {
        #region Constructor
        int _count;
        protected List<string> _ipList;
        bool _isUserDisposable;

        #endregion Constructor

        #region Method

        public MainPfSignSetupView()
        {
            Watch = new MainPfSignWatch();
            _ipList = new List<string>();
            InitializeComponent();
            InitializeBinding();
        }

        protected void InitializeBinding()
        {
            cboPfStatus.InitializeEnums<PFSignMode>(f => f.ToDisplayString());

            var map = new List<ExpressionPair<ComboBox>>
            {
                new ExpressionPair<ComboBox>(c => c.SelectedValue,  i => i.Parameter,  true,   true ),
                new ExpressionPair<ComboBox>(c => c.BackColor,      i => i.BackColor,   false,  false),
            };

            ProviderEnum<PFSignMode> provider = new ProviderEnum<PFSignMode>(f => f.ToDisplayString());
            BizBinding.AddBindings(Watch.PfSignMode, map, cboPfStatus, uslPfStatus, uslTitlePfStatus.Text, provider, null);
        }

        public bool IsUserDisposable
        {
            get => _isUserDisposable;
            // The close button is shown only when the host allows the user to dispose the view.
            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            // SequenceEqual depends on order, so the same addresses in a new order count as a
            // change. The list is copied, so later edits to the caller's list do not reach this
            // view.
            if (_ipList.SequenceEqual(addressList)) return false;

            _ipList = new List<string>(addressList);
            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
            MainPfSignWatch w = Watch;
            List<string> temp = ipAddrApply ?? _ipList;
            // True only when this call covers fewer addresses than the current selection. For
            // example, with a selection of A, B and C and a retry for B alone, A and C remain, so
            // the flag is true. With no argument the targets are the whole selection, so the flag
            // is false.
            bool isRetryIp = _ipList.Except(temp).Any();

            lock (_syncObject)
            {
                // RunSynchronously runs these UI changes inline on the calling thread, so the
                // button is already disabled before the handler starts.
                new Task(() =>
                {
                    usApply.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandlerEx.ApplyChangesSmart(WatchableHandler.From(Alias, 0), temp, w, GetLambda, SetLambda, isRetryIp,
                    (ts, result, isChanged) =>
                    {
                        // One counter numbers Apply, Refresh and Compare results alike in the
                        // status line.
                        usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                        usApply.Enabled = true;
                        usApply.Focus();
                        userLoading.Visible = false;

                        // When nothing changed, there is no failure popup and no follow-up
                        // refresh.
                        if (!isChanged)
                            return;

                        if (result.Fail.Count > 0)
                        {
                            var frm = new FormPopupBox
                            {
                                Ctrl = new PanelRetryAlter { BatchResult = result },
                                StartPosition = FormStartPosition.CenterParent
                            };

                            // Yes calls ApplyMany again with only the failed addresses, which sets
                            // the retry flag. Any other answer re-reads all targets so the panel
                            // shows what the meters hold.
                            if (frm.ShowDialog() == DialogResult.Yes)
                                ApplyMany(result.Fail); //Retry with failed ipaddress only
                            else
                                WatchableHandler.From(Alias, 0).Refresh(temp, w, GetLambda);
                        }
                        else
                            WatchableHandler.From(Alias, 0).Refresh(temp, w, GetLambda);
                    },
                    WatchableDiffType.Changed);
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

                WatchableHandler.From(Alias, 0).Refresh(_ipList, Watch, GetLambda, (ts) =>
                {
                    usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);

                    usReset.Enabled = true;
                    usReset.Focus();
                    userLoading.Visible = false;
                }, true);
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

                WatchableHandler.From(Alias, 0).Compare(_ipList, Watch, GetLambda, (ts) =>
                {
                    usBottom.Text = string.Format("Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);

                    ubCompare.Enabled = true;
                    ubCompare.Focus();
                    userLoading.Visible = false;
                }, usTop.Text);
            }
        }

        /// <summary>
        /// Builds a new wrapper for every device client, so no state is shared between meters.
        /// </summary>
        StuffMainPfSignSetup GetLambda(ModbusTcpClient d)
        {
            A3500EMain p = new TamperedModbus(Alias, d);
            return p.GetMainPfSignSetup();
        }

        void SetLambda(ModbusTcpClient d, StuffMainPfSignSetup r, List<SectionType> filter)
        {
            A3500EMain p = new TamperedModbus(Alias, d);
            // Both unlock calls come before the write on each device.
            p.UnlockControl();
            p.UnlockSetup();
            p.SetMainPfSignSetup(r, filter);
        }

        #endregion Method

        readonly object _syncObject = new object();

        #region Property

        public DaldadexType Alias { get; set; }

        MainPfSignWatch _watch;
        public MainPfSignWatch Watch { get => _watch; set => _watch = value; }

        #endregion Property

        #region UI_Event

        void UsApply_Click(object sender, EventArgs e)
        {
            // The write runs only after the user accepts the warning and then passes the password
            // check. Declining either one stops it.
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes)
                return;

            if (MessageBox2.CheckPassword() != DialogResult.OK)
                return;

            ApplyMany();
        }

        void UsReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        void UbCompare_Click(object sender, EventArgs e)
        {
            CompareMany();
        }

        void UbClose_Click(object sender, EventArgs e)
        {
            // This only works when the direct parent is a Panel; otherwise the click does nothing.
            // It takes the same lock the three actions hold while they start.
            if (Parent is Panel panel)
            {
                lock (_syncObject)
                {
                    panel.Controls.Remove(this);
                    Dispose();
                }
            }
        }

        #endregion UI_Event

        #region Designer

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
            cboPfStatus = new System.Windows.Forms.ComboBox();
            uslPfStatus = new LanvoNix.Presentation.UserLabel();
            uslTitlePfStatus = new LanvoNix.Presentation.UserGroupLabel();
            usRight = new LanvoNix.Presentation.UserSideDock();
            usLeft = new LanvoNix.Presentation.UserSideDock();
            ubClose = new LanvoNix.Presentation.UserButtonExit();
            usTop = new LanvoNix.Presentation.UserMenuTitle();
            pBottom = new LanvoNix.Presentation.A2700.PanelTrail();
            usApply = new LanvoNix.Presentation.UserButtonTrail();
            userLoading = new LanvoNix.Presentation.UserLoading();
            ubCompare = new LanvoNix.Presentation.UserButtonTrail();
            usReset = new LanvoNix.Presentation.UserButtonTrail();
            usBottom = new LanvoNix.Presentation.UserLabel();
            pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboPfStatus
            // 
            this.cboPfStatus.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboPfStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPfStatus.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboPfStatus.FormattingEnabled = true;
            this.cboPfStatus.ItemHeight = 16;
            this.cboPfStatus.Location = new System.Drawing.Point(146, 67);
            this.cboPfStatus.Margin = new System.Windows.Forms.Padding(0);
            this.cboPfStatus.Name = "cboPfStatus";
            this.cboPfStatus.Size = new System.Drawing.Size(115, 22);
            this.cboPfStatus.TabIndex = 9;
            // 
            // uslPfStatus
            // 
            this.uslPfStatus.Alignment = System.Drawing.StringAlignment.Near;
            this.uslPfStatus.AllowNarrowSetWidth = true;
            this.uslPfStatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslPfStatus.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslPfStatus.Location = new System.Drawing.Point(21, 67);
            this.uslPfStatus.Margin = new System.Windows.Forms.Padding(0);
            this.uslPfStatus.MaximumRatio = 0.95F;
            this.uslPfStatus.Name = "uslPfStatus";
            this.uslPfStatus.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslPfStatus.Size = new System.Drawing.Size(125, 22);
            this.uslPfStatus.TabIndex = 8;
            this.uslPfStatus.Text = "PF Sign Mode";
            // 
            // uslTitlePfStatus
            // 
            this.uslTitlePfStatus.Alignment = System.Drawing.StringAlignment.Near;
            this.uslTitlePfStatus.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.uslTitlePfStatus.LineAlignment = System.Drawing.StringAlignment.Near;
            this.uslTitlePfStatus.Location = new System.Drawing.Point(12, 34);
            this.uslTitlePfStatus.Margin = new System.Windows.Forms.Padding(5);
            this.uslTitlePfStatus.Name = "uslTitlePfStatus";
            this.uslTitlePfStatus.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.uslTitlePfStatus.Size = new System.Drawing.Size(516, 64);
            this.uslTitlePfStatus.TabIndex = 4;
            this.uslTitlePfStatus.Text = "PF Sign Setup";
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
            this.usTop.Text = "PF Sign Setup — Old Map";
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
            // MainPfStatusSetupView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.cboPfStatus);
            this.Controls.Add(this.uslPfStatus);
            this.Controls.Add(this.uslTitlePfStatus);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.Name = "MainPfStatusSetupView";
            this.Size = new System.Drawing.Size(540, 156);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion Designer

        UserLabel uslPfStatus;
        UserGroupLabel uslTitlePfStatus;
        UserSideDock usRight;
        UserSideDock usLeft;
        UserButtonExit ubClose;
        UserMenuTitle usTop;
        ComboBox cboPfStatus;
        LanvoNix.Presentation.A2700.PanelTrail pBottom;
        UserButtonTrail usApply;
        UserLoading userLoading;
        UserButtonTrail ubCompare;
        UserButtonTrail usReset;
        UserLabel usBottom;
    }

    /// <summary>
    /// Holds the bound power-factor sign mode field that the combo box is bound to.
    /// </summary>
    public class MainPfSignWatch : WatchableSmart<StuffMainPfSignSetup>
    {
        public XObject PfSignMode { get; set; }
    }
}
