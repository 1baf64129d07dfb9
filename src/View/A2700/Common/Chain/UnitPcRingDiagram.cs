/*
 * Shows a ring diagram of the module chain reported by one Accura 2700 device and keeps it current
 * through manual, timed or save-triggered reads. AssignMany picks the device address, RefreshMany
 * and SavedView read its connection info through WatchableHandler, and their callbacks pass the
 * first result to DiagramRendererP. That renderer keeps the data and draws it when the diagram
 * panel paints. A lock shared by the refresh, save and close paths keeps the start of a refresh
 * from running at the same time as removal.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700;
using LanvoNix.Presentation;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;

namespace LanvoNix.View.A2700.Common.Chain
{
    [ToolboxItem(false)]
    public class UnitPcRingDiagram : UserControl, IPollable, IPopupSupport
    {
        /// <summary>
        /// Counts finished refresh and save callbacks, including failed ones, and is shown in the
        /// bottom status line.
        /// </summary>
        private int _count = 0;
        private bool _isUserDisposable = false;
        /// <summary>
        /// Accura 2700에 의해 결정됩니다(몇 개가 연결되어있고 어떤 식으로 연결되어 있는 지에 따라 결정).
        /// </summary>
        private ConnectionInfoP _data = null;
        /// <summary>
        /// After AssignMany this holds exactly one address, and Refresh reads only that device.
        /// </summary>
        private List<string> _lastIPAddress = new List<string>();
        /// <summary>
        /// Taken by RefreshMany, SavedView and the close button, so a refresh cannot start while
        /// the control is being removed and disposed.
        /// </summary>
        private readonly object _syncObject = new object();
        /// <summary>
        /// Holds the data being drawn; UpdatePanel replaces it and PRingDiagram_Paint draws from
        /// it.
        /// </summary>
        private readonly DiagramRendererP _biz = new DiagramRendererP();
        /// <summary>
        /// Setting the flag also shows or hides the close button, so the user can only remove the
        /// control when it is true.
        /// </summary>
        public bool IsUserDisposable { get { return _isUserDisposable; } set { _isUserDisposable = value; ubClose.Visible = value; } }
        #region Lifecycle
        public UnitPcRingDiagram()
        {
            InitializeComponent();

            // User painting with double buffering and redraw on resize lets the diagram be drawn
            // fully in PRingDiagram_Paint without flicker.
            pRingDiagram.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            pRingDiagram.Paint += PRingDiagram_Paint;
            // The designer checks the auto-refresh box, so the timer starts enabled and the panel
            // holding the Refresh button starts disabled.
            timUpdate.Enabled = cbAutoRefresh.Checked;
            pAuto.Enabled = !cbAutoRefresh.Checked;
            InitialData();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }
        #endregion

        #region IPollable
        /// <summary>
        /// Only singleAddress is compared and stored. It returns false when the same single address
        /// is already assigned, so a caller can skip work, and true after switching devices.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            string[] _tempArr = new string[] { singleAddress };
            if (_tempArr.SequenceEqual(_lastIPAddress) == true) { return false; }

            _lastIPAddress = _tempArr.ToList();
            usCurrIPAddr.Text = _lastIPAddress.FirstOrDefault() ?? string.Empty;
            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
        }

        public void RefreshMany()
        {
            lock (_syncObject)
            {
                // RunSynchronously runs the task on the calling thread, so the Refresh button is
                // disabled before the read starts.
                new Task(() => { usReset.Enabled = false; }).RunSynchronously();
                WatchableHandler.From(AccuraType.A2700).Refresh(
                  _lastIPAddress, GetLambda
                , (ts, list) =>
                {
                    try
                    {
                        // Only the first result is used. An empty list leads to the null branch,
                        // which clears the diagram instead of leaving stale modules.
                        ConnectionInfoP r = list.ElementAtOrDefault(0);
                        if (r == null)
                        {
                            _data = null;
                            _biz.ClearData();
                            pRingDiagram.Invalidate();
                        }
                        else
                        {
                            _data = r;
                            UpdatePanel(_data);
                        }
                    }
                    catch
                    {
                        // The diagram is cleared before the exception is rethrown, so a failed
                        // read never leaves old data on screen.
                        _biz.ClearData();
                        pRingDiagram.Invalidate();
                        throw;
                    }
                    finally
                    {
                        // This runs on success and on failure, so the counter advances and the
                        // Refresh button is enabled again either way.
                        _count++;
                        usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", _count, DateTime.Now, ts.TotalMilliseconds);
                        usReset.Enabled = true;
                        usReset.Focus();
                    }
                }
                );
            }
        }

        /// <summary>
        /// Same flow as RefreshMany, but GetLambda2 saves the module connection info before reading
        /// it. The status line is labelled Save.
        /// </summary>
        public void SavedView()
        {
            lock (_syncObject)
            {
                new Task(() => { usReset.Enabled = false; }).RunSynchronously();
                WatchableHandler.From(AccuraType.A2700).Refresh(
                  _lastIPAddress, GetLambda2
                , (ts, list) =>
                {
                    try
                    {
                        ConnectionInfoP r = list.ElementAtOrDefault(0);
                        if (r == null)
                        {
                            _data = null;
                            _biz.ClearData();
                            pRingDiagram.Invalidate();
                        }
                        else
                        {
                            _data = r;
                            UpdatePanel(_data);
                        }
                    }
                    catch
                    {
                        _biz.ClearData();
                        pRingDiagram.Invalidate();
                        throw;
                    }
                    finally
                    {
                        _count++;
                        usBottom.Text = string.Format("Save | #{0} | {1:HH:mm:ss} | {2:f0} ms", _count, DateTime.Now, ts.TotalMilliseconds);
                        usReset.Enabled = true;
                        usReset.Focus();
                    }
                }
                );
            }
        }

        private void TimUpdate_Tick(object sender, EventArgs e)
        {
            RefreshMany();
        }

        private void CbAutoRefresh_CheckedChanged(object sender, EventArgs e)
        {
            timUpdate.Enabled = cbAutoRefresh.Checked;
            pAuto.Enabled = !cbAutoRefresh.Checked;
        }
        #endregion

        #region 데이터 처리
        private ConnectionInfoP GetLambda(ModbusTcpClient d)
        {
            A2700View v = new A2700View(d);
            return v.GetModuleConnectionInfo();
        }

        /// <summary>
        /// The setup is unlocked before saving, and the info is read again after saving, so the
        /// returned data shows the device state after the save.
        /// </summary>
        private ConnectionInfoP GetLambda2(ModbusTcpClient d)
        {
            A2700View v = new A2700View(d);
            v.UnlockSetup();
            v.SaveModuleConnectionInfo();
            return v.GetModuleConnectionInfo();
        }

        #endregion

        /// <summary>
        /// Builds a sample ConnectionInfoP. For the saved view, Unit1Count 0 and Unit2Count 40 mean
        /// the first loop adds nothing and the second runs i from 1 to 40, adding 40 modules.
        /// </summary>
        void InitialData()
        {
            ConnectionInfoP r = new ConnectionInfoP() { };
            r.Validity = 1;
            r.DifferFlag_Chain = 0;
            r.DifferentFlag_LC = 0;
            r.CurrentView.RingType = RingTypeP.Ring;
            r.CurrentView.Unit1Count = 0;
            r.CurrentView.Unit2Count = 0;
            r.CurrentView.UnitTotalCount = (ushort)(r.CurrentView.Unit1Count + r.CurrentView.Unit2Count);
            r.CurrentView.Modules = new List<ChainInfoP>();
            for (ushort i = 1; i <= r.CurrentView.Unit1Count; i++) r.CurrentView.Modules.Add(new ChainInfoP(0, i));
            int iEach2 = r.CurrentView.Unit1Count + r.CurrentView.Unit2Count;
            for (ushort i = (ushort)(r.CurrentView.Unit1Count + 1); i <= iEach2; i++) r.CurrentView.Modules.Add(new ChainInfoP(0, i));
            r.SavedView.RingType = RingTypeP.Ring;
            r.SavedView.Unit1Count = 0;
            r.SavedView.Unit2Count = 40;
            r.SavedView.UnitTotalCount = (ushort)(r.SavedView.Unit1Count + r.SavedView.Unit2Count);
            r.SavedView.Modules = new List<ChainInfoP>();
            for (ushort i = 1; i <= r.SavedView.Unit1Count; i++) r.SavedView.Modules.Add(new ChainInfoP(0, i));
            int iEach = r.SavedView.Unit1Count + r.SavedView.Unit2Count;
            for (ushort i = (ushort)(r.SavedView.Unit1Count + 1); i <= iEach; i++) r.SavedView.Modules.Add(new ChainInfoP(0, i));
        }

        /// <summary>
        /// Clearing first means a null argument leaves an empty diagram rather than the previous
        /// one. Invalidate then queues a repaint.
        /// </summary>
        void UpdatePanel(ConnectionInfoP r)
        {
            _biz.ClearData();
            if (r != null) { _biz.SetData(r); }
            pRingDiagram.Invalidate();
        }

        #region UI 이벤트 처리
        private void UsReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        private void UbClose_Click(object sender, EventArgs e)
        {
            // Closing works only when the host is a Panel; any other parent leaves the control in
            // place.
            Panel pn = Parent as Panel;
            if (pn == null) { return; }

            lock (_syncObject)
            {
                pn.Controls.Remove(this);
                Dispose();
            }
        }

        private void UsSave_Click(object sender, EventArgs e)
        {
            SavedView();
        }

        private void PRingDiagram_Paint(object sender, PaintEventArgs e)
        {
            Control c = sender as Control;
            // A paint can arrive after UbClose_Click has disposed the control, so a disposed
            // sender is skipped.
            if ((c == null) || (c.IsDisposed)) { return; }
            try
            {
                _biz.DrawDiagram(c, e.Graphics);
            }
            catch
            {
                // Any drawing failure is replaced by the renderer's error drawing, so the
                // exception never leaves the paint handler.
                _biz.DrawException(c, e.Graphics);
            }
        }

        private void PRingDiagram_Resize(object sender, EventArgs e)
        {
        }
        #endregion

        #region IPopupSupport
        public string Title { get { return usTop.Text ?? string.Empty; } }
        public bool Resizable { get { return true; } }
        public bool IgnoreEscape { get { return true; } }
        /// <summary>
        /// The side docks and the bottom panel get one fore colour, which is reused as the title
        /// bar border colour.
        /// </summary>
        public void DoPrerequisites()
        {
            Color _borderColor;
            usRight.ForeColor = pBottom.ForeColor = Color.FromArgb(197, 210, 229);
            usLeft.ForeColor = _borderColor = usRight.ForeColor;
            usTop.BorderColor = _borderColor;
        }
        #endregion

        #region Component Designer generated code
        private System.ComponentModel.IContainer components = null;
        private LanvoNix.Presentation.UserButtonExit ubClose;
        private LanvoNix.Presentation.UserShape usBottom;
        private LanvoNix.Presentation.A2700.PanelTrail pBottom;
        private System.Windows.Forms.CheckBox cbAutoRefresh;
        private System.Windows.Forms.Panel pAuto;
        private LanvoNix.Presentation.UserButtonTrail usReset;
        private LanvoNix.Presentation.UserSideDock usRight;
        private LanvoNix.Presentation.UserSideDock usLeft;
        private System.Windows.Forms.Panel pRingDiagram;
        private LanvoNix.Presentation.UserTextBox usCurrIPAddr;
        private LanvoNix.Presentation.UserShape userShape3;
        private System.Windows.Forms.Timer timUpdate;
        private LanvoNix.Presentation.UserButtonTrail usSave;
        private LanvoNix.Presentation.UserMenuTitle usTop;

        /// <summary>
        /// The 1000 ms timer interval matches the auto-polling checkbox text. The checkbox starts
        /// checked, so polling is on by default.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pRingDiagram = new System.Windows.Forms.Panel();
            this.timUpdate = new System.Windows.Forms.Timer(this.components);
            this.usCurrIPAddr = new LanvoNix.Presentation.UserTextBox();
            this.userShape3 = new LanvoNix.Presentation.UserShape();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.pBottom = new LanvoNix.Presentation.A2700.PanelTrail();
            this.pAuto = new System.Windows.Forms.Panel();
            this.usReset = new LanvoNix.Presentation.UserButtonTrail();
            this.usSave = new LanvoNix.Presentation.UserButtonTrail();
            this.cbAutoRefresh = new System.Windows.Forms.CheckBox();
            this.usBottom = new LanvoNix.Presentation.UserShape();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.pBottom.SuspendLayout();
            this.pAuto.SuspendLayout();
            this.SuspendLayout();
            // 
            // pRingDiagram
            // 
            this.pRingDiagram.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pRingDiagram.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.pRingDiagram.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.pRingDiagram.Location = new System.Drawing.Point(12, 59);
            this.pRingDiagram.Margin = new System.Windows.Forms.Padding(6);
            this.pRingDiagram.Name = "pRingDiagram";
            this.pRingDiagram.Padding = new System.Windows.Forms.Padding(1);
            this.pRingDiagram.Size = new System.Drawing.Size(976, 484);
            this.pRingDiagram.TabIndex = 6;
            this.pRingDiagram.Resize += new System.EventHandler(this.PRingDiagram_Resize);
            // 
            // timUpdate
            // 
            this.timUpdate.Interval = 1000;
            this.timUpdate.Tick += new System.EventHandler(this.TimUpdate_Tick);
            // 
            // usCurrIPAddr
            // 
            this.usCurrIPAddr.BackColor = System.Drawing.SystemColors.Window;
            this.usCurrIPAddr.DefaultText = "";
            this.usCurrIPAddr.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.usCurrIPAddr.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.usCurrIPAddr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.usCurrIPAddr.Location = new System.Drawing.Point(94, 30);
            this.usCurrIPAddr.Name = "usCurrIPAddr";
            this.usCurrIPAddr.ReadOnly = true;
            this.usCurrIPAddr.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.usCurrIPAddr.Size = new System.Drawing.Size(110, 23);
            this.usCurrIPAddr.TabIndex = 5;
            // 
            // userShape3
            // 
            this.userShape3.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.CustomObject = null;
            this.userShape3.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userShape3.Location = new System.Drawing.Point(13, 30);
            this.userShape3.Name = "userShape3";
            this.userShape3.Offset = new System.Drawing.Point(1, 0);
            this.userShape3.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelEmptyBackColor;
            this.userShape3.Size = new System.Drawing.Size(75, 23);
            this.userShape3.TabIndex = 4;
            this.userShape3.Text = "IP Address";
            // 
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.usLeft.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usLeft.Location = new System.Drawing.Point(0, 24);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new System.Drawing.Size(10, 528);
            this.usLeft.TabIndex = 2;
            // 
            // usRight
            // 
            this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.usRight.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.usRight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usRight.Location = new System.Drawing.Point(990, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 528);
            this.usRight.TabIndex = 3;
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.pAuto);
            this.pBottom.Controls.Add(this.usSave);
            this.pBottom.Controls.Add(this.cbAutoRefresh);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 552);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(1000, 48);
            this.pBottom.TabIndex = 7;
            // 
            // pAuto
            // 
            this.pAuto.Controls.Add(this.usReset);
            this.pAuto.Dock = System.Windows.Forms.DockStyle.Right;
            this.pAuto.Location = new System.Drawing.Point(923, 1);
            this.pAuto.Name = "pAuto";
            this.pAuto.Size = new System.Drawing.Size(65, 31);
            this.pAuto.TabIndex = 3;
            // 
            // usReset
            // 
            this.usReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.usReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usReset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.usReset.Image = null;
            this.usReset.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usReset.Location = new System.Drawing.Point(0, 6);
            this.usReset.Name = "usReset";
            this.usReset.Size = new System.Drawing.Size(65, 22);
            this.usReset.TabIndex = 0;
            this.usReset.Text = "Refresh";
            this.usReset.Click += new System.EventHandler(this.UsReset_Click);
            // 
            // usSave
            // 
            this.usSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.usSave.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.usSave.Image = null;
            this.usSave.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usSave.Location = new System.Drawing.Point(852, 7);
            this.usSave.Name = "usSave";
            this.usSave.Size = new System.Drawing.Size(65, 22);
            this.usSave.TabIndex = 2;
            this.usSave.Text = "Save";
            this.usSave.Click += new System.EventHandler(this.UsSave_Click);
            // 
            // cbAutoRefresh
            // 
            this.cbAutoRefresh.Checked = true;
            this.cbAutoRefresh.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAutoRefresh.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.cbAutoRefresh.ForeColor = System.Drawing.Color.White;
            this.cbAutoRefresh.Location = new System.Drawing.Point(12, 7);
            this.cbAutoRefresh.Name = "cbAutoRefresh";
            this.cbAutoRefresh.Size = new System.Drawing.Size(160, 23);
            this.cbAutoRefresh.TabIndex = 0;
            this.cbAutoRefresh.Text = "Auto Polling ( 1000 msec )";
            this.cbAutoRefresh.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.cbAutoRefresh.UseCompatibleTextRendering = true;
            this.cbAutoRefresh.CheckedChanged += new System.EventHandler(this.CbAutoRefresh_CheckedChanged);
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
            this.usBottom.Size = new System.Drawing.Size(976, 15);
            this.usBottom.TabIndex = 4;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(981, 4);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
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
            this.usTop.Size = new System.Drawing.Size(1000, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Chain View [Accura 2750PC]";
            // 
            // UnitPcRingDiagram
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.usCurrIPAddr);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.pRingDiagram);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Name = "ViewRingDiagramP";
            this.Size = new System.Drawing.Size(1000, 600);
            this.pBottom.ResumeLayout(false);
            this.pAuto.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
