/*
 * A WinForms control that shows a ring diagram for one device address and keeps it updated.
 * AssignMany stores the address, and RefreshMany or SavedView fetch connection info for it through
 * WatchableHandler.Refresh. The first result goes into the DiagramRendererLC field, which the
 * diagram panel's Paint handler draws. A 1000 ms timer calls RefreshMany while auto polling is
 * checked, and the manual Refresh button sits in a panel that is disabled during auto polling.
 * Both fetch paths and the close button take the same _syncObject lock.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700;
using LanvoNix.Presentation;
using LanvoNix.Presentation.A2700;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;

namespace LanvoNix.View.A2700.Common.Chain
{
    [ToolboxItem(false)]
    public class UnitLcRingDiagram : UserControl, IPollable, IPopupSupport
    {
        /// <summary>
        /// Incremented in the finally block of every fetch callback, so refreshes, saves and failed
        /// calls all advance the number shown in the status line.
        /// </summary>
        private int _count;
        /// <summary>
        /// Setting this also shows or hides the close button, so only user-disposable instances can
        /// be closed from their header.
        /// </summary>
        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        private bool _isUserDisposable;

        /// <summary>
        /// Empty until AssignMany runs, then always holds exactly one entry; this list is what both
        /// fetch paths pass to Refresh.
        /// </summary>
        private List<string> _lastIPAddress = new List<string>();
        private readonly object _syncObject = new object();
        /// <summary>
        /// Holds the current diagram data and view mode; fetch results clear and refill it, and the
        /// Paint handler reads it.
        /// </summary>
        private readonly DiagramRendererLC _biz = new DiagramRendererLC();

        private ConnectionInfoLCG _data;

        public UnitLcRingDiagram()
        {
            InitializeComponent();

            // The whole panel is drawn in PRingDiagram_Paint, so double buffering and
            // redraw-on-resize keep it from flickering or leaving stale areas.
            pRingDiagram.SetStyle(
                ControlStyles.DoubleBuffer |
                ControlStyles.ResizeRedraw |
                ControlStyles.AllPaintingInWmPaint |
                ControlStyles.UserPaint, true);
            pRingDiagram.Paint += PRingDiagram_Paint;

            // Mirrors CbAutoRefresh_CheckedChanged for the designer default (checked), so polling
            // starts at once and manual Refresh is locked out.
            timUpdate.Enabled = cbAutoRefresh.Checked;
            pAuto.Enabled = !cbAutoRefresh.Checked;
        }

        /// <summary>
        /// Returns false, storing nothing, when singleAddress equals the stored address. Otherwise
        /// it stores it, shows it and returns true. Assigning "A" twice gives true, then false. A
        /// null address is shown as empty text.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            string[] arr = { singleAddress };
            if (arr.SequenceEqual(_lastIPAddress))
            {
                return false;
            }

            _lastIPAddress = arr.ToList();
            usCurrIPAddr.Text = _lastIPAddress.FirstOrDefault() ?? string.Empty;

            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null) { }

        public void RefreshMany()
        {
            lock (_syncObject)
            {
                // Disables Refresh before the request starts; the callback's finally block enables
                // it again.
                Task h = new Task(() => usReset.Enabled = false);
                h.RunSynchronously();

                WatchableHandler.From(Modbus.AccuraType.A2700, 0).Refresh(
                    _lastIPAddress,
                    GetLambda,
                    (t, list) =>
                    {
                        // Only the first result is used. An empty list or a null first entry
                        // blanks the diagram, and the return still runs the finally block. On an
                        // exception the diagram is blanked before rethrowing.
                        try
                        {
                            ConnectionInfoLCG p = list.ElementAtOrDefault(0);
                            if (p == null)
                            {
                                _data = null;
                                _biz.ClearData();
                                pRingDiagram.Invalidate();
                                return;
                            }
                            _data = p;
                            UpdatePanel(_data);
                        }
                        catch { _biz.ClearData(); pRingDiagram.Invalidate(); throw; }
                        finally
                        {
                            _count++;
                            // The elapsed time is printed with no decimals, so 120.4 ms shows as
                            // "120 ms".
                            usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", _count, DateTime.Now, t.TotalMilliseconds);
                            usReset.Enabled = true;
                            usReset.Focus();
                        }
                    },
                    false);
            }
        }

        /// <summary>
        /// Same flow as RefreshMany, but it fetches through GetLambda2 and labels the status line
        /// "Save".
        /// </summary>
        public void SavedView()
        {
            lock (_syncObject)
            {
                Task h = new Task(() => usReset.Enabled = false);
                h.RunSynchronously();

                WatchableHandler.From(Modbus.AccuraType.A2700, 0).Refresh(
                    _lastIPAddress,
                    GetLambda2,
                    (t, list) =>
                    {
                        try
                        {
                            ConnectionInfoLCG p = list.ElementAtOrDefault(0);
                            if (p == null)
                            {
                                _data = null;
                                _biz.ClearData();
                                pRingDiagram.Invalidate();
                                return;
                            }
                            _data = p;
                            UpdatePanel(_data);
                        }
                        catch { _biz.ClearData(); pRingDiagram.Invalidate(); throw; }
                        finally
                        {
                            _count++;
                            usBottom.Text = string.Format("Save | #{0} | {1:HH:mm:ss} | {2:f0} ms", _count, DateTime.Now, t.TotalMilliseconds);
                            usReset.Enabled = true;
                            usReset.Focus();
                        }
                    },
                    false);
            }
        }

        /// <summary>
        /// Runs every 1000 ms while the timer is enabled, that is, while auto polling is checked.
        /// </summary>
        private void TimUpdate_Tick(object sender, EventArgs e)
        {
            RefreshMany();
        }

        private void CbAutoRefresh_CheckedChanged(object sender, EventArgs e)
        {
            timUpdate.Enabled = cbAutoRefresh.Checked;
            pAuto.Enabled = !cbAutoRefresh.Checked;
        }

        /// <summary>
        /// Clearing first means a null result leaves an empty diagram instead of the previous data.
        /// </summary>
        private void UpdatePanel(ConnectionInfoLCG r)
        {
            _biz.ClearData();
            if (r != null) _biz.SetData(r);
            pRingDiagram.Invalidate();
        }

        private ConnectionInfoLCG GetLambda(ModbusTcpClient d)
        {
            A2700View a27 = new A2700View(d);
            return a27.GetLcConnectionInfo();
        }

        /// <summary>
        /// UnlockSetup is issued before the save, and the read comes last, so the returned info is
        /// the state after saving.
        /// </summary>
        private ConnectionInfoLCG GetLambda2(ModbusTcpClient d)
        {
            A2700View a27 = new A2700View(d);
            a27.UnlockSetup();
            a27.SaveModuleConnectionInfo();
            return a27.GetLcConnectionInfo();
        }

        private void UsReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        /// <summary>
        /// Does nothing unless the parent is a Panel. Holding the lock keeps removal and disposal
        /// from overlapping a fetch that holds it.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            Panel p = this.Parent as Panel;
            if (p == null)
                return;

            lock (_syncObject)
            {
                p.Controls.Remove(this);
                base.Dispose();
            }
        }

        private void UsSave_Click(object sender, EventArgs e)
        {
            SavedView();
        }

        /// <summary>
        /// Skips drawing for a disposed sender. The details button is enabled only when the
        /// renderer reports at least one unknown changed entry. If drawing throws, the renderer
        /// draws its exception view instead and the button is disabled.
        /// </summary>
        private void PRingDiagram_Paint(object sender, PaintEventArgs e)
        {
            Control r = sender as Control;
            if (r == null || r.IsDisposed) return;

            try
            {
                _biz.DrawDiagram(r, e.Graphics);
                usDetails.Enabled = _biz.UnknownChangedLcList != null && _biz.UnknownChangedLcList.Count > 0;
            }
            catch
            {
                _biz.DrawException(r, e.Graphics);
                usDetails.Enabled = false;
            }
        }

        private void UrDiff_CheckedChanged(object sender, EventArgs e)
        {
            // Sets the mode that DrawDiagram uses; the other two radio handlers do the same for
            // their modes.
            _biz.ViewMode = ViewModeLC.Smart;
        }

        private void UrCurrent_CheckedChanged(object sender, EventArgs e)
        {
            _biz.ViewMode = ViewModeLC.Now;
        }

        private void UrSaved_CheckedChanged(object sender, EventArgs e)
        {
            _biz.ViewMode = ViewModeLC.Saved;
        }

        private void UsDetails_Click(object sender, EventArgs e)
        {
            if (_biz.UnknownChangedLcList.Count < 0) return;

            // Shows the renderer's data and unknown-changed list in a modal popup centred on the
            // parent.
            PanelUndeterminedDetails pan = new PanelUndeterminedDetails { Data = _biz.Data, UnknownChangedList = _biz.UnknownChangedLcList };
            FormPopupBox pop = new FormPopupBox { Ctrl = pan };
            pop.StartPosition = FormStartPosition.CenterParent;
            pop.ShowDialog();
        }

        private void UsDetails_EnabledChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Resize and SizeChanged both invalidate, so the diagram is redrawn for the new size.
        /// </summary>
        private void PRingDiagram_Resize(object sender, EventArgs e)
        {
            pRingDiagram.Invalidate();
        }

        private void PRingDiagram_SizeChanged(object sender, EventArgs e)
        {
            pRingDiagram.Invalidate();
        }

        /// <summary>
        /// Part of the popup contract: the header text, never null.
        /// </summary>
        public string Title
        {
            get { return usTop.Text ?? string.Empty; }
        }

        public bool Resizable
        {
            get { return true; }
        }

        public bool IgnoreEscape
        {
            get { return true; }
        }

        /// <summary>
        /// Side docks and bottom bar share one colour, and the header border takes the same value.
        /// </summary>
        public void DoPrerequisites()
        {
            usLeft.ForeColor = usRight.ForeColor = pBottom.ForeColor = Color.FromArgb(197, 210, 229);
            usTop.BorderColor = usLeft.ForeColor;
        }

        private IContainer components = null;

        /// <summary>
        /// Disposes designer-owned components such as the timer, then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The initial state is Smart view mode, auto polling checked, details
        /// disabled and a 1000 ms timer interval.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.timUpdate = new Timer(this.components);
            this.pRingDiagram = new Panel();
            this.urCurrent = new RadioButton();
            this.urDiff = new RadioButton();
            this.urSaved = new RadioButton();
            this.usDetails = new UserButton();
            this.usCurrIPAddr = new UserTextBox();
            this.userShape3 = new UserShape();
            this.usLeft = new UserSideDock();
            this.usRight = new UserSideDock();
            this.pBottom = new PanelTrail();
            this.pAuto = new Panel();
            this.usReset = new UserButtonTrail();
            this.usSave = new UserButtonTrail();
            this.cbAutoRefresh = new CheckBox();
            this.usBottom = new UserShape();
            this.ubClose = new UserButtonExit();
            this.usTop = new UserMenuTitle();
            this.userLabel5 = new UserLabelUnderline();
            this.pBottom.SuspendLayout();
            this.pAuto.SuspendLayout();
            this.SuspendLayout();
            // 
            // timUpdate
            // 
            this.timUpdate.Interval = 1000;
            this.timUpdate.Tick += new EventHandler(this.TimUpdate_Tick);
            // 
            // pRingDiagram
            // 
            this.pRingDiagram.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pRingDiagram.BackColor = Color.FromArgb(235, 240, 247);
            this.pRingDiagram.Font = new Font("Segoe UI", 8f);
            this.pRingDiagram.Location = new Point(12, 59);
            this.pRingDiagram.Margin = new Padding(6);
            this.pRingDiagram.Name = "pRingDiagram";
            this.pRingDiagram.Padding = new Padding(1);
            this.pRingDiagram.Size = new Size(976, 484);
            this.pRingDiagram.TabIndex = 10;
            this.pRingDiagram.SizeChanged += new EventHandler(this.PRingDiagram_SizeChanged);
            this.pRingDiagram.Resize += new EventHandler(this.PRingDiagram_Resize);
            // 
            // urCurrent
            // 
            this.urCurrent.Font = new Font("Segoe UI", 9f);
            this.urCurrent.Location = new Point(325, 30);
            this.urCurrent.Name = "urCurrent";
            this.urCurrent.Size = new Size(57, 23);
            this.urCurrent.TabIndex = 8;
            this.urCurrent.Text = "Now";
            this.urCurrent.CheckedChanged += new EventHandler(this.UrCurrent_CheckedChanged);
            // 
            // urDiff
            // 
            this.urDiff.Checked = true;
            this.urDiff.Font = new Font("Segoe UI", 9f);
            this.urDiff.Location = new Point(388, 30);
            this.urDiff.Name = "urDiff";
            this.urDiff.Size = new Size(57, 23);
            this.urDiff.TabIndex = 9;
            this.urDiff.TabStop = true;
            this.urDiff.Text = "Smart";
            this.urDiff.CheckedChanged += new EventHandler(this.UrDiff_CheckedChanged);
            // 
            // urSaved
            // 
            this.urSaved.Font = new Font("Segoe UI", 9f);
            this.urSaved.Location = new Point(262, 30);
            this.urSaved.Name = "urSaved";
            this.urSaved.Size = new Size(57, 23);
            this.urSaved.TabIndex = 7;
            this.urSaved.Text = "Saved";
            this.urSaved.CheckedChanged += new EventHandler(this.UrSaved_CheckedChanged);
            // 
            // usDetails
            // 
            this.usDetails.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.usDetails.BorderCorner = 4;
            this.usDetails.Enabled = false;
            this.usDetails.Font = new Font("Segoe UI", 9f);
            this.usDetails.Location = new Point(872, 30);
            this.usDetails.Name = "usDetails";
            this.usDetails.Size = new Size(116, 23);
            this.usDetails.TabIndex = 12;
            this.usDetails.Text = "Unknown changed";
            this.usDetails.UseMnemonic = false;
            this.usDetails.EnabledChanged += new EventHandler(this.UsDetails_EnabledChanged);
            this.usDetails.Click += new EventHandler(this.UsDetails_Click);
            // 
            // usCurrIPAddr
            // 
            this.usCurrIPAddr.BackColor = SystemColors.Window;
            this.usCurrIPAddr.DefaultText = "";
            this.usCurrIPAddr.EditingTextBoxOffset = new Point(0, 1);
            this.usCurrIPAddr.ForeColor = Color.FromArgb(98, 107, 122);
            this.usCurrIPAddr.Location = new Point(94, 30);
            this.usCurrIPAddr.Name = "usCurrIPAddr";
            this.usCurrIPAddr.ReadOnly = true;
            this.usCurrIPAddr.Shape = UserTextBox.ShapeType.Solid;
            this.usCurrIPAddr.Size = new Size(110, 23);
            this.usCurrIPAddr.TabIndex = 5;
            // 
            // userShape3
            // 
            this.userShape3.Alignment = StringAlignment.Near;
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.CustomObject = null;
            this.userShape3.Location = new Point(13, 30);
            this.userShape3.Name = "userShape3";
            this.userShape3.Offset = new Point(1, 0);
            this.userShape3.Shape = UserShape.ShapeType.LabelEmptyBackColor;
            this.userShape3.Size = new Size(75, 23);
            this.userShape3.TabIndex = 4;
            this.userShape3.Text = "IP Address";
            // 
            // usLeft
            // 
            this.usLeft.Dock = DockStyle.Left;
            this.usLeft.Font = new Font("Segoe UI", 15f, FontStyle.Bold);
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
            this.usRight.Location = new Point(990, 24);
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
            this.pBottom.Size = new Size(1000, 48);
            this.pBottom.TabIndex = 11;
            // 
            // pAuto
            // 
            this.pAuto.Controls.Add(this.usReset);
            this.pAuto.Dock = DockStyle.Right;
            this.pAuto.Location = new Point(923, 1);
            this.pAuto.Name = "pAuto";
            this.pAuto.Size = new Size(65, 31);
            this.pAuto.TabIndex = 3;
            // 
            // usReset
            // 
            this.usReset.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.usReset.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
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
            this.usSave.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            this.usSave.ForeColor = Color.FromArgb(255, 255, 255);
            this.usSave.Image = null;
            this.usSave.ImagePadding = new Padding(0);
            this.usSave.Location = new Point(852, 7);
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
            this.cbAutoRefresh.Font = new Font("Segoe UI", 8f);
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
            this.usBottom.Font = new Font("Segoe UI", 8f);
            this.usBottom.ForeColor = Color.White;
            this.usBottom.Location = new Point(12, 32);
            this.usBottom.Margin = new Padding(0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new Point(-1, 1);
            this.usBottom.Shape = UserShape.ShapeType.Label;
            this.usBottom.Size = new Size(976, 15);
            this.usBottom.TabIndex = 4;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubClose.Font = new Font("Segoe UI", 8f, FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new Point(981, 4);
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
            this.usTop.Font = new Font("Segoe UI", 11f, FontStyle.Bold);
            this.usTop.Location = new Point(0, 0);
            this.usTop.Margin = new Padding(0, 0, 0, 3);
            this.usTop.MaximumRatio = 0.95f;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new Point(12, 0);
            this.usTop.Size = new Size(1000, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Chain View [Accura 2750LC]";
            // 
            // userLabel5
            // 
            this.userLabel5.Alignment = StringAlignment.Near;
            this.userLabel5.AllowNarrowSetWidth = true;
            this.userLabel5.BackColorAlternative = SystemColors.Window;
            this.userLabel5.Font = new Font("Segoe UI", 9f);
            this.userLabel5.ForeColor = SystemColors.ActiveCaptionText;
            this.userLabel5.IsSplit = true;
            this.userLabel5.Location = new Point(216, 30);
            this.userLabel5.Margin = new Padding(9, 3, 3, 3);
            this.userLabel5.MaximumRatio = 0.9f;
            this.userLabel5.Name = "userLabel5";
            this.userLabel5.Offset = new Point(1, 0);
            this.userLabel5.Padding = new Padding(0, 0, 0, 3);
            this.userLabel5.Size = new Size(40, 25);
            this.userLabel5.TabIndex = 30;
            this.userLabel5.Text = "View Mode";
            // 
            // UnitLcRingDiagram
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.userLabel5);
            this.Controls.Add(this.pRingDiagram);
            this.Controls.Add(this.usDetails);
            this.Controls.Add(this.urCurrent);
            this.Controls.Add(this.urDiff);
            this.Controls.Add(this.urSaved);
            this.Controls.Add(this.usCurrIPAddr);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Font = new Font("Segoe UI", 9f);
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "ViewRingDiagramLC";
            this.Size = new Size(1000, 600);
            this.pBottom.ResumeLayout(false);
            this.pAuto.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private UserShape usBottom;
        private UserButtonTrail usReset;
        private UserTextBox usCurrIPAddr;
        private UserShape userShape3;
        private Timer timUpdate;
        private UserSideDock usLeft;
        private UserSideDock usRight;
        private CheckBox cbAutoRefresh;
        private Panel pAuto;
        private PanelTrail pBottom;
        private UserButtonExit ubClose;
        private UserMenuTitle usTop;
        private UserButtonTrail usSave;
        private UserButton usDetails;
        private RadioButton urCurrent;
        private RadioButton urDiff;
        private RadioButton urSaved;
        private Panel pRingDiagram;
        private UserLabelUnderline userLabel5;
    }
}
