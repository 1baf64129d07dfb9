namespace LanvoNix.View.A2700.Hull.Info {
    [global::System.ComponentModel.ToolboxItem(false)]
    public class LUnitInfoViewLIO : System.Windows.Forms.UserControl, IPollable {
#region Accura System Rule

        private int _count;
        private int _currentPage;
        private bool _isUserDisposable;

        private LanvoNix.Presentation.UserSideDock usLeft;
        private LanvoNix.Presentation.UserSideDock usRight;
        private LanvoNix.Presentation.UserButtonExit ubClose;
        private LanvoNix.Presentation.A2700.UserPanel pSubunits;
        private System.Windows.Forms.FlowLayoutPanel flpSubunits;
        private System.Windows.Forms.Panel pBody;
        private System.Windows.Forms.FlowLayoutPanel flpMinimized;
        private LanvoNix.Presentation.UserShape userShape3;
        private LanvoNix.Presentation.UserTextBox usCurrIPAddr;
        private LanvoNix.Presentation.UserMenuTitle usTop;
        private LanvoNix.Presentation.A2700.PanelTrail pBottom;
        private LanvoNix.Presentation.UserLoading userLoading;
        private LanvoNix.Presentation.UserButtonTrail ubCompare;
        private LanvoNix.Presentation.UserButtonTrail usReset;
        private LanvoNix.Presentation.UserShape usBottom;

        /// <summary>
        /// it can be closed by user.<br />
        /// when this is false, it can be closed only by program.
        /// </summary>
        public bool IsUserDisposable {
            get {
                return this._isUserDisposable;
            }
            set {
                this._isUserDisposable = value;
                this.ubClose.Visible = value;
            }
        }

        private readonly object _syncObject = new object();
#endregion

        /// <summary>
        /// it can contain multiple values if multiple ip address is assigned in ethernet config
        /// </summary>
        private System.Collections.Generic.List<string> _lastIPAddress = new System.Collections.Generic.List<string>();

        private System.ComponentModel.IContainer components = null;

        public LUnitInfoViewLIO() {
            this.InitializeComponent();
        }

        public bool AssignMany(string singleAddress, System.Collections.Generic.List<string> addressList) {
            string[] ipAddrLast = new string[] { singleAddress };
            if (System.Linq.Enumerable.SequenceEqual(ipAddrLast, this._lastIPAddress)) {
                return false;
            } else {
                this._lastIPAddress = System.Linq.Enumerable.ToList(ipAddrLast);
                this.usCurrIPAddr.Text = System.Linq.Enumerable.FirstOrDefault(this._lastIPAddress) ?? string.Empty;
                while (flpSubunits.Controls.Count > 0) { this.flpSubunits.Controls[0].Dispose(); }
                while (flpMinimized.Controls.Count > 0) { this.flpMinimized.Controls[0].Dispose(); }
                this.flpSubunits.Controls.Clear();
                this.flpMinimized.Controls.Clear();
                return true;
            }
        }

        public void ApplyMany(System.Collections.Generic.List<string> ipAddrApply = null) {
            // have no data
        }

        public void RefreshMany() {
            System.Collections.Generic.List<string> ipAddrLast = System.Linq.Enumerable.ToList(this._lastIPAddress);
            lock (this._syncObject) {
                new System.Threading.Tasks.Task(() => {
                    this.usReset.Enabled = false;
                    this.userLoading.Visible = true;
                }).RunSynchronously();
                LanvoNix.View.Handler.WatchableHandler.From(LanvoNix.Modbus.AccuraType.A2700)
                    .Refresh(ipAddrLast, this.GetLambda, this.RefreshManyOnComplete_Spread);
            }
        }

        public void CompareMany() {
            System.Collections.Generic.List<string> ipAddrLast = System.Linq.Enumerable.ToList(this._lastIPAddress);

            UnitInfoWatchLIO laTarget = new UnitInfoWatchLIO();
            LUnitInfoSubviewLIO cvSelected = System.Linq.Enumerable.FirstOrDefault(
                System.Linq.Enumerable.OfType<LUnitInfoSubviewLIO>(this.flpSubunits.Controls));
            if (cvSelected is not null) {
                laTarget = cvSelected.ViewSource;
            }

            lock (this._syncObject) {
                new System.Threading.Tasks.Task(() => {
                    this.ubCompare.Enabled = false;
                    this.userLoading.Visible = true;
                }).RunSynchronously();

                LanvoNix.View.Handler.WatchableHandler.From(LanvoNix.Modbus.AccuraType.A2700)
                    .Compare(ipAddrLast, laTarget, this.GetLambda, ts => {
                        this.usBottom.Text = $"Compare | #{++this._count} | {System.DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                        this.ubCompare.Enabled = true;
                        this.ubCompare.Focus();
                        this.userLoading.Visible = false;
                    }, usTop.Text);
            }
        }

        private void RefreshManyOnComplete_Spread(System.TimeSpan ts, System.Collections.Generic.List<System.Collections.Generic.List<LanvoNix.Modbus.A2700.Hull.Info.StuffLUnitInfoLIO>> list) {
            bool completeCanceled = false;
            try {
                System.Windows.Forms.Application.DoEvents();
                if (list is null || list.Count <= 0) {
                    ViewMethods.HidePanel<
                        LanvoNix.Modbus.A2700.Hull.Info.StuffLUnitInfoLIO,
                        LUnitInfoSubviewLIO>(this.flpSubunits);
                    this.flpMinimized.Visible = false;
                    return;
                }

                System.Collections.Generic.List<LanvoNix.Modbus.A2700.Hull.Info.StuffLUnitInfoLIO> listOfA2700LIO
                    = System.Linq.Enumerable.ElementAtOrDefault(list, 0);
                if (listOfA2700LIO is null) {
                    completeCanceled = true;
                    return;
                }

                ViewMethods.UpdatePanelPaging<LanvoNix.Modbus.A2700.Hull.Info.StuffLUnitInfoLIO, LUnitInfoSubviewLIO>(
                    this.flpSubunits,
                    this.flpMinimized,
                    listOfA2700LIO,
                    ref this._currentPage,
                    this.CbCommon_CheckedChanged);
            } catch { } finally {
                this._count++;
                if (!completeCanceled) {
                    this.usBottom.Text = $"Refresh | #{this._count} | {System.DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                }
                this.usReset.Enabled = true;
                this.usReset.Focus();
                this.userLoading.Visible = false;
            }
        }

        private System.Collections.Generic.List<LanvoNix.Modbus.A2700.Hull.Info.StuffLUnitInfoLIO> GetLambda(LanvoNix.Modbus.ModbusTcpClient d) {
            LanvoNix.Modbus.A2700.Hull.A2700Hull a = new LanvoNix.Modbus.A2700.Hull.A2700Hull(d);
            return a.GetUnitInfoLIOListConnected();
        }
        private void UsReset_Click(object sender, System.EventArgs e) => this.RefreshMany();
        private void UbCompare_Click(object sender, System.EventArgs e) => this.CompareMany();
        private void UbClose_Click(object sender, System.EventArgs e) {
            if (this.Parent is not System.Windows.Forms.Panel panel) return;
            lock (this._syncObject) {
                panel.Controls.Remove(this);
                this.Dispose();
            }
        }
        private void CbCommon_CheckedChanged(object sender, System.EventArgs e) {
            if (sender is not LanvoNix.Presentation.UserRadioButton) { return; }
            LanvoNix.Presentation.UserRadioButton radio = (LanvoNix.Presentation.UserRadioButton)sender;
            if (tagW(radio.Tag, out int selectedPn)) {
                if (radio.Checked) {
                    this._currentPage = selectedPn;
                    this.RefreshMany();
                }
            } else return;


            bool tagW(object tag, out int pn) {
                if (tag is int) {
                    pn = (int)tag; return true;
                } else {
                    pn = default; return false;
                }
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && this.components != null) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.pBody = new System.Windows.Forms.Panel();
            this.pSubunits = new LanvoNix.Presentation.A2700.UserPanel();
            this.flpSubunits = new System.Windows.Forms.FlowLayoutPanel();
            this.flpMinimized = new System.Windows.Forms.FlowLayoutPanel();
            this.usCurrIPAddr = new LanvoNix.Presentation.UserTextBox();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.userShape3 = new LanvoNix.Presentation.UserShape();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.pBottom = new LanvoNix.Presentation.A2700.PanelTrail();
            this.userLoading = new LanvoNix.Presentation.UserLoading();
            this.ubCompare = new LanvoNix.Presentation.UserButtonTrail();
            this.usReset = new LanvoNix.Presentation.UserButtonTrail();
            this.usBottom = new LanvoNix.Presentation.UserShape();
            this.pBody.SuspendLayout();
            this.pSubunits.SuspendLayout();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // pBody
            // 
            this.pBody.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pBody.Controls.Add(this.pSubunits);
            this.pBody.Controls.Add(this.flpMinimized);
            this.pBody.Location = new System.Drawing.Point(11, 59);
            this.pBody.Margin = new System.Windows.Forms.Padding(0, 6, 6, 6);
            this.pBody.Name = "pBody";
            this.pBody.Size = new System.Drawing.Size(558, 484);
            this.pBody.TabIndex = 6;
            // 
            // pSubunits
            // 
            this.pSubunits.AutoScroll = true;
            this.pSubunits.Controls.Add(this.flpSubunits);
            this.pSubunits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pSubunits.Location = new System.Drawing.Point(0, 0);
            this.pSubunits.Name = "pSubunits";
            this.pSubunits.Size = new System.Drawing.Size(558, 484);
            this.pSubunits.TabIndex = 1;
            // 
            // flpSubunits
            // 
            this.flpSubunits.AutoSize = true;
            this.flpSubunits.Dock = System.Windows.Forms.DockStyle.Top;
            this.flpSubunits.Location = new System.Drawing.Point(0, 0);
            this.flpSubunits.Name = "flpSubunits";
            this.flpSubunits.Size = new System.Drawing.Size(558, 0);
            this.flpSubunits.TabIndex = 0;
            // 
            // flpMinimized
            // 
            this.flpMinimized.AutoSize = true;
            this.flpMinimized.Dock = System.Windows.Forms.DockStyle.Top;
            this.flpMinimized.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.flpMinimized.Location = new System.Drawing.Point(0, 0);
            this.flpMinimized.Name = "flpMinimized";
            this.flpMinimized.Size = new System.Drawing.Size(558, 0);
            this.flpMinimized.TabIndex = 0;
            // 
            // usCurrIPAddr
            // 
            this.usCurrIPAddr.BackColor = System.Drawing.SystemColors.Window;
            this.usCurrIPAddr.DefaultText = "";
            this.usCurrIPAddr.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.usCurrIPAddr.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usCurrIPAddr.Location = new System.Drawing.Point(94, 30);
            this.usCurrIPAddr.Name = "usCurrIPAddr";
            this.usCurrIPAddr.ReadOnly = true;
            this.usCurrIPAddr.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.usCurrIPAddr.Size = new System.Drawing.Size(110, 23);
            this.usCurrIPAddr.TabIndex = 4;
            this.usCurrIPAddr.TabStop = false;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(561, 4);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Visible = false;
            this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
            // 
            // usRight
            // 
            this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.usRight.ForeColor = System.Drawing.Color.FromArgb(42, 52, 61);
            this.usRight.Location = new System.Drawing.Point(570, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 528);
            this.usRight.TabIndex = 5;
            // 
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.ForeColor = System.Drawing.Color.FromArgb(42, 52, 61);
            this.usLeft.Location = new System.Drawing.Point(0, 24);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new System.Drawing.Size(10, 528);
            this.usLeft.TabIndex = 2;
            // 
            // userShape3
            // 
            this.userShape3.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.CustomObject = null;
            this.userShape3.Location = new System.Drawing.Point(13, 30);
            this.userShape3.Name = "userShape3";
            this.userShape3.Offset = new System.Drawing.Point(1, 0);
            this.userShape3.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelEmptyBackColor;
            this.userShape3.Size = new System.Drawing.Size(75, 23);
            this.userShape3.TabIndex = 3;
            this.userShape3.Text = "IP Address";
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.BackColor = System.Drawing.Color.White;
            this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usTop.Location = new System.Drawing.Point(0, 0);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.usTop.MaximumRatio = 0.95F;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(12, 0);
            this.usTop.Size = new System.Drawing.Size(580, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Accura 2750IO Information — Local Control Unit";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.ubCompare);
            this.pBottom.Controls.Add(this.usReset);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 552);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(580, 48);
            this.pBottom.TabIndex = 7;
            // 
            // userLoading
            // 
            this.userLoading.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.userLoading.ForeColor = System.Drawing.Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new System.Drawing.Point(475, 7);
            this.userLoading.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new System.Drawing.Size(25, 22);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 2;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
            // 
            // ubCompare
            // 
            this.ubCompare.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubCompare.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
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
            this.usReset.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.usReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usReset.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.usReset.Image = null;
            this.usReset.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usReset.Location = new System.Drawing.Point(503, 7);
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
            this.usBottom.BorderCorner = 0;
            this.usBottom.CustomObject = null;
            this.usBottom.DefaultText = "";
            this.usBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.usBottom.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usBottom.ForeColor = System.Drawing.Color.White;
            this.usBottom.Location = new System.Drawing.Point(12, 32);
            this.usBottom.Margin = new System.Windows.Forms.Padding(0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new System.Drawing.Point(-1, 1);
            this.usBottom.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usBottom.Size = new System.Drawing.Size(556, 15);
            this.usBottom.TabIndex = 4;
            // 
            // UnitInfoViewIO
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.usCurrIPAddr);
            this.Controls.Add(this.pBody);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "UnitInfoViewIO";
            this.Size = new System.Drawing.Size(580, 600);
            this.pBody.ResumeLayout(false);
            this.pBody.PerformLayout();
            this.pSubunits.ResumeLayout(false);
            this.pSubunits.PerformLayout();
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
