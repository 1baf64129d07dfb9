/*
 * A WinForms control that reads one device's chain state over Modbus RTU and draws it as a ring
 * diagram on a double-buffered panel. The one-second timer or the Refresh button calls
 * RefreshMany, which passes the stored address list and a read lambda to WatchableHandlerRtu. The
 * Save button takes the same path with a lambda that unlocks control and saves the module chain
 * before reading. Both paths end in RefreshMany_OnComplete, which keeps the first result, feeds
 * the renderer, repaints and updates the status line and buttons. _syncObject is shared by both
 * request paths and the close handler.
 */
using LanvoNix.Modbus.A2700.Hull.Unit.Chain;
namespace LanvoNix.View.A2750LM.Common.Chain {
    using LanvoNix.Modbus;
    using LanvoNix.Modbus.A2750LM;
    using LanvoNix.Modbus.A2750LM.Common.Chain;
    using ChangedStateChainLIO = LanvoNix.Modbus.A2700.Hull.Unit.Chain.ChangedStateChainLIO;
    using RingStateLIO = LanvoNix.Modbus.A2700.Hull.Unit.Chain.RingStateLIO;
    using LanvoNix.Presentation;
    using LanvoNix.View.Borderless;
    using LanvoNix.View.Handler;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    [ToolboxItem(false)]
    public class LUnitRingDiagram : UserControl, IPollableRtu, IPopupSupport {
        /// <summary>
        /// Incremented once per completion, whether it succeeded or not, and shown in the status
        /// line.
        /// </summary>
        private int _count;

        /// <summary>
        /// Address list handed to every refresh and save request; the AssignMany overloads replace
        /// it.
        /// </summary>
        private List<string> _lastAddrList = new List<string>();
        /// <summary>
        /// First result of the latest completion, or null when the list was empty; GetEnableSaved
        /// reads it.
        /// </summary>
        private StuffChainLIO _data;
        private readonly object _syncObject = new object();
        /// <summary>
        /// Holds the data the paint handler draws; UpdatePanel clears it and sets it again.
        /// </summary>
        private readonly ChainRenderLUnit _biz = new ChainRenderLUnit();
        private bool _isUserDisposable;

        private IContainer components = null;
        private UserShape usBottom;
        private UserButtonTrail usReset;
        private System.Windows.Forms.Timer timUpdate;
        private UserSideDock usLeft;
        private UserSideDock usRight;
        private CheckBox cbAutoRefresh;
        private Panel pAuto;
        private UserPanelTrail pBottom;
        private UserButtonExit ubClose;
        private UserMenuTitle usTop;
        private UserButtonTrail usSave;
        private Panel pRingDiagramOuter;
        private Panel pRingDiagram;
        private UserTextBox usDeviceAddress;
        private UserShape userShape3;

        public bool IsUserDisposable {
            get {
                return _isUserDisposable;
            }
            // Also shows or hides the close button, so a control that cannot be closed offers no
            // close action.
            set {
                _isUserDisposable = value;
                this.ubClose.Visible = value;
            }
        }

        public LUnitRingDiagram() {
            InitializeComponent();

            // Double buffering with all painting in WM_PAINT and redraw on resize lets the diagram
            // repaint without flicker.
            this.pRingDiagram.SetStyle(
                ControlStyles.DoubleBuffer |
                ControlStyles.AllPaintingInWmPaint |
                ControlStyles.ResizeRedraw |
                ControlStyles.UserPaint,
                true);

            this.pRingDiagram.Paint += this.PRingDiagram_Paint;

            // The timer and the manual Refresh panel are kept in opposite states; the checkbox
            // starts checked, so polling is on and the panel is disabled.
            this.timUpdate.Enabled = this.cbAutoRefresh.Checked;
            this.pAuto.Enabled = !this.cbAutoRefresh.Checked;

            ChainMakerLUnit.Initialize();
        }

        public bool AssignMany(string singleAddress,
            List<string> addressList) {

            // Only singleAddress is compared and stored. Passing the same address twice returns
            // false the second time and leaves the text box as it was.
            var newAddrList = new[] { singleAddress };

            if (newAddrList.SequenceEqual(_lastAddrList))
                return false;

            _lastAddrList = newAddrList.ToList();

            this.usDeviceAddress.Text = _lastAddrList.FirstOrDefault() ?? string.Empty;

            return true;
        }

        /// <summary>
        /// Stores the given list as it is, with no comparison, and does not update the address text
        /// box.
        /// </summary>
        public void AssignMany(List<string> deviceAddresses) {
            _lastAddrList = deviceAddresses;
        }

        public void ApplyMany(List<string> ipAddrApply = null) {
        }

        public void RefreshMany() {
            lock (_syncObject) {
                // Disables Refresh before the request starts; the completion handler enables it
                // again in its finally block.
                new Task(new Action(() =>
                    this.usReset.Enabled = false)).RunSynchronously();

                WatchableHandlerRtu.Create()
                    .Refresh(_lastAddrList, GetLambda, RefreshMany_OnComplete);
            }
        }

        public void SavedView() {
            lock (_syncObject) {
                new Task(new Action(() => {
                    this.usSave.Enabled = false;
                })).RunSynchronously();

                // Same path as RefreshMany, but each device is written to by GetLambda2 before it
                // is read.
                WatchableHandlerRtu.Create()
                    .Refresh(_lastAddrList, GetLambda2, RefreshMany_OnComplete);
            }
        }

        private void RefreshMany_OnComplete(TimeSpan ts,
            List<StuffChainLIO> list) {

            try {
                // ElementAtOrDefault gives null for an empty list, and only the first device's
                // result is kept.
                var r = list.ElementAtOrDefault(0);
                _data = r;

                if (r == null) {
                    _biz.ClearData();
                    this.pRingDiagram.Invalidate();
                    return;
                }

                if (_data != null || _data.ChangedState == ChangedStateChainLIO.Changed)
                    UpdatePanel(_data);
            }
            catch {
                // Clears the diagram so a failed result is not drawn, then rethrows; the finally
                // block still runs.
                _biz.ClearData();
                this.pRingDiagram.Invalidate();
                throw;
            }
            finally {
                // ts is shown rounded to whole milliseconds, so 120.4 ms prints as "120 ms".
                _count++;
                this.usSave.Enabled = GetEnableSaved();
                this.usBottom.Text = $"Refresh | #{_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                this.usReset.Enabled = true;
                this.usReset.Focus();
            }
        }

        /// <summary>
        /// Save is enabled only when data is present and its current ring state is Ring.
        /// </summary>
        private bool GetEnableSaved() {
            if (_data == null)
                return false;

            if (_data.CurrentRingState != RingStateLIO.Ring)
                return false;

            return true;
        }

        private void TimUpdate_Tick(object sender, EventArgs e) {
            RefreshMany();
        }

        private void CbAutoRefresh_CheckedChanged(object sender, EventArgs e) {
            this.timUpdate.Enabled = this.cbAutoRefresh.Checked;
            this.pAuto.Enabled = !this.cbAutoRefresh.Checked;
        }

        private void UpdatePanel(StuffChainLIO r) {
            // Clearing first means a null result leaves an empty diagram rather than the previous
            // data.
            _biz.ClearData();

            if (r != null)
                _biz.SetData(r);

            this.pRingDiagram.Invalidate();
        }

        private StuffChainLIO GetLambda(ModbusRtuClient d) {
            var device = new A2750LMDevice(d);

            return device.GetChainLIO();
        }

        private StuffChainLIO GetLambda2(ModbusRtuClient d) {
            var device = new A2750LMDevice(d);

            // Control is unlocked before the save, and the chain is read after it, so the returned
            // state follows the save.
            device.UnlockControl();
            device.SaveModuleChain();

            return device.GetChainLIO();
        }

        private void UsReset_Click(object sender, EventArgs e) {
            RefreshMany();
        }

        private void UbClose_Click(object sender, EventArgs e) {
            // Closing works only when the parent is a Panel; the lock keeps removal and disposal
            // from overlapping a request being started.
            var uc = this.Parent as Panel;

            if (uc == null)
                return;

            lock (_syncObject) {
                uc.Controls.Remove(this);
                this.Dispose();
            }
        }

        private void UsSave_Click(object sender, EventArgs e) {
            SavedView();
        }

        private void PRingDiagram_Paint(object sender, PaintEventArgs e) {
            var control = sender as Control;

            // Skips painting once the sender is null or already disposed.
            if (control == null || control.IsDisposed)
                return;

            try {
                _biz.DrawDiagram(control, e.Graphics);
            }
            catch {
                // Any drawing failure is drawn in place by DrawException instead of leaving the
                // paint handler.
                _biz.DrawException(control, e.Graphics);
            }
        }

        private void PRingDiagram_SizeChanged(object sender, EventArgs e) {
            this.pRingDiagram.Invalidate();
        }

        public string Title => this.usTop.Text ?? string.Empty;

        public bool Resizable => true;

        public bool IgnoreEscape => true;

        public void DoPrerequisites() {
            // The chained assignment gives the bottom panel, both side docks and the title border
            // one shared color.
            var color = this.pBottom.ForeColor =
                this.usRight.ForeColor = Color.FromArgb(197, 210, 229);

            this.usLeft.ForeColor = color;
            this.usTop.BorderColor = color;
        }

        protected override void Dispose(bool disposing) {
            // components owns the timer, so disposing it stops the polling ticks.
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new Container();
            this.timUpdate = new System.Windows.Forms.Timer(this.components);
            this.pRingDiagramOuter = new Panel();
            this.pRingDiagram = new Panel();
            this.usLeft = new UserSideDock();
            this.usRight = new UserSideDock();
            this.pBottom = new UserPanelTrail();
            this.pAuto = new Panel();
            this.usReset = new UserButtonTrail();
            this.usSave = new UserButtonTrail();
            this.cbAutoRefresh = new CheckBox();
            this.usBottom = new UserShape();
            this.ubClose = new UserButtonExit();
            this.usTop = new UserMenuTitle();
            this.usDeviceAddress = new UserTextBox();
            this.userShape3 = new UserShape();
            this.pRingDiagramOuter.SuspendLayout();
            this.pBottom.SuspendLayout();
            this.pAuto.SuspendLayout();
            this.SuspendLayout();
            //
            // timUpdate
            //
            this.timUpdate.Interval = 1000;
            this.timUpdate.Tick += new EventHandler(this.TimUpdate_Tick);
            //
            // pRingDiagramOuter
            //
            this.pRingDiagramOuter.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pRingDiagramOuter.AutoScroll = true;
            this.pRingDiagramOuter.BackColor = Color.FromArgb(235, 240, 247);
            this.pRingDiagramOuter.Controls.Add(this.pRingDiagram);
            this.pRingDiagramOuter.Font = new Font("Segoe UI", 8F);
            this.pRingDiagramOuter.Location = new Point(12, 59);
            this.pRingDiagramOuter.Margin = new Padding(6);
            this.pRingDiagramOuter.Name = "pRingDiagramOuter";
            this.pRingDiagramOuter.Size = new Size(896, 483);
            this.pRingDiagramOuter.TabIndex = 12;
            //
            // pRingDiagram
            //
            this.pRingDiagram.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.pRingDiagram.BackColor = Color.FromArgb(235, 240, 247);
            this.pRingDiagram.Font = new Font("Segoe UI", 8F);
            this.pRingDiagram.Location = new Point(6, 6);
            this.pRingDiagram.Margin = new Padding(0);
            this.pRingDiagram.MinimumSize = new Size(884, 471);
            this.pRingDiagram.Name = "pRingDiagram";
            this.pRingDiagram.Padding = new Padding(1);
            this.pRingDiagram.Size = new Size(884, 471);
            this.pRingDiagram.TabIndex = 11;
            this.pRingDiagram.SizeChanged += new EventHandler(this.PRingDiagram_SizeChanged);
            //
            // usLeft
            //
            this.usLeft.Dock = DockStyle.Left;
            this.usLeft.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
            this.usLeft.ForeColor = Color.FromArgb(42, 52, 61);
            this.usLeft.Location = new Point(0, 24);
            this.usLeft.Margin = new Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new Size(10, 528);
            this.usLeft.TabIndex = 2;
            //
            // usRight
            //
            this.usRight.Dock = DockStyle.Right;
            this.usRight.Location = new Point(910, 24);
            this.usRight.Name = "usRight";
            this.usRight.Size = new Size(10, 528);
            this.usRight.TabIndex = 3;
            //
            // pBottom
            //
            this.pBottom.Controls.Add(this.pAuto);
            this.pBottom.Controls.Add(this.usSave);
            this.pBottom.Controls.Add(this.cbAutoRefresh);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = DockStyle.Bottom;
            this.pBottom.Location = new Point(0, 552);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new Padding(12, 1, 12, 1);
            this.pBottom.Size = new Size(920, 48);
            this.pBottom.TabIndex = 11;
            //
            // pAuto
            //
            this.pAuto.Controls.Add(this.usReset);
            this.pAuto.Dock = DockStyle.Right;
            this.pAuto.Location = new Point(843, 1);
            this.pAuto.Name = "pAuto";
            this.pAuto.Size = new Size(65, 31);
            this.pAuto.TabIndex = 3;
            //
            // usReset
            //
            this.usReset.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.usReset.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usReset.ForeColor = Color.FromArgb(255, 255, 255);
            this.usReset.Image = null;
            this.usReset.ImagePadding = new Padding(0);
            this.usReset.Location = new Point(0, 6);
            this.usReset.Name = "usReset";
            this.usReset.Size = new Size(65, 22);
            this.usReset.TabIndex = 0;
            this.usReset.Text = "Refresh";
            this.usReset.Click += new EventHandler(this.UsReset_Click);
            //
            // usSave
            //
            this.usSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.usSave.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usSave.ForeColor = Color.FromArgb(255, 255, 255);
            this.usSave.Image = null;
            this.usSave.ImagePadding = new Padding(0);
            this.usSave.Location = new Point(772, 7);
            this.usSave.Name = "usSave";
            this.usSave.Size = new Size(65, 22);
            this.usSave.TabIndex = 2;
            this.usSave.Text = "Save";
            this.usSave.Click += new EventHandler(this.UsSave_Click);
            //
            // cbAutoRefresh
            //
            this.cbAutoRefresh.Checked = true;
            this.cbAutoRefresh.CheckState = CheckState.Checked;
            this.cbAutoRefresh.Font = new Font("Segoe UI", 8F);
            this.cbAutoRefresh.ForeColor = Color.White;
            this.cbAutoRefresh.Location = new Point(12, 7);
            this.cbAutoRefresh.Name = "cbAutoRefresh";
            this.cbAutoRefresh.Size = new Size(160, 23);
            this.cbAutoRefresh.TabIndex = 0;
            this.cbAutoRefresh.Text = "Auto Polling ( 1000 msec )";
            this.cbAutoRefresh.TextAlign = ContentAlignment.BottomLeft;
            this.cbAutoRefresh.UseCompatibleTextRendering = true;
            this.cbAutoRefresh.CheckedChanged += new EventHandler(this.CbAutoRefresh_CheckedChanged);
            //
            // usBottom
            //
            this.usBottom.Alignment = StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BorderCorner = 0;
            this.usBottom.CustomObject = null;
            this.usBottom.DefaultText = "";
            this.usBottom.Dock = DockStyle.Bottom;
            this.usBottom.Font = new Font("Segoe UI", 8F);
            this.usBottom.ForeColor = Color.White;
            this.usBottom.Location = new Point(12, 32);
            this.usBottom.Margin = new Padding(0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new Point(-1, 1);
            this.usBottom.Shape = UserShape.ShapeType.Label;
            this.usBottom.Size = new Size(896, 15);
            this.usBottom.TabIndex = 4;
            //
            // ubClose
            //
            this.ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubClose.Font = new Font("Segoe UI", 8F, FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new Point(901, 4);
            this.ubClose.Margin = new Padding(3, 5, 3, 5);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.Click += new EventHandler(this.UbClose_Click);
            //
            // usTop
            //
            this.usTop.Alignment = StringAlignment.Near;
            this.usTop.BackColor = Color.White;
            this.usTop.Dock = DockStyle.Top;
            this.usTop.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            this.usTop.Location = new Point(0, 0);
            this.usTop.Margin = new Padding(0, 0, 0, 3);
            this.usTop.MaximumRatio = 0.95F;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new Point(12, 0);
            this.usTop.Size = new Size(920, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Chain View [A2750IO]";
            //
            // usDeviceAddress
            //
            this.usDeviceAddress.BackColor = SystemColors.Window;
            this.usDeviceAddress.DefaultText = "";
            this.usDeviceAddress.EditingTextBoxOffset = new Point(0, 1);
            this.usDeviceAddress.ForeColor = Color.FromArgb(98, 107, 122);
            this.usDeviceAddress.Location = new Point(114, 30);
            this.usDeviceAddress.Name = "usDeviceAddress";
            this.usDeviceAddress.ReadOnly = true;
            this.usDeviceAddress.Shape = UserTextBox.ShapeType.Solid;
            this.usDeviceAddress.Size = new Size(48, 23);
            this.usDeviceAddress.TabIndex = 14;
            //
            // userShape3
            //
            this.userShape3.Alignment = StringAlignment.Near;
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.CustomObject = null;
            this.userShape3.Font = new Font("Segoe UI", 9F);
            this.userShape3.Location = new Point(13, 30);
            this.userShape3.Name = "userShape3";
            this.userShape3.Offset = new Point(1, 0);
            this.userShape3.Shape = UserShape.ShapeType.LabelEmptyBackColor;
            this.userShape3.Size = new Size(95, 23);
            this.userShape3.TabIndex = 13;
            this.userShape3.Text = "Device Address";
            //
            // LUnitRingDiagram
            //
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.usDeviceAddress);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pRingDiagramOuter);
            this.Font = new Font("Segoe UI", 9F);
            this.ForeColor = Color.FromArgb(34, 41, 59);
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "LUnitRingDiagram";
            this.Size = new Size(920, 600);
            this.pRingDiagramOuter.ResumeLayout(false);
            this.pBottom.ResumeLayout(false);
            this.pAuto.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }

    public static class PointFEx {
        /// <summary>
        /// Point.Ceiling rounds each coordinate up, so (1.2, 3.0) becomes (2, 3).
        /// </summary>
        public static Point CeilingEx(this PointF it) {
            return Point.Ceiling(it);
        }
    }

    public static class RectangleFEx {
        public static RectangleF OffsetEx(this RectangleF it, float x, float y) {
            // RectangleF is a struct, so the offset is applied to a copy; (0, 0, 10, 10) offset by
            // (2, 3) gives (2, 3, 10, 10) and the argument is unchanged.
            var f = it;

            f.Offset(x, y);
            return f;
        }
    }
}
