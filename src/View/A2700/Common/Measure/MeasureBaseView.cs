/*
 * A WinForms control that polls one device address for measured data and shows a main-meter panel
 * plus up to five unit panels per page. AssignMany sets the address and resets the selection to
 * the main meter (ID 0). RefreshMany can be started by a 1-second timer, the Refresh button,
 * toggle, page or focus events, or a change in developer authority. It hands GetLambda to
 * WatchableHandler to read the checked IDs, and RefreshOnComplete then rebuilds the subviews.
 * _listChecked is shared state: toggle events edit it, disposed subviews remove their IDs, and
 * GetLambda sorts it. _isRunning blocks a new refresh until RefreshOnComplete clears it.
 * RenewControl pushes wiring and temperature-unit changes to the existing subviews without
 * polling.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700;
using LanvoNix.Modbus.A2700.Main;
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Modbus.Shared;
using LanvoNix.Presentation;
using LanvoNix.Presentation.A2700;
using LanvoNix.View.Handler;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace LanvoNix.View.A2700.Common.Measure
{
    /// <summary>
    /// 모니터링 - 측정 값 화면 Abstract {유닛만 , 메인만_연결:단상 삼상}
    /// </summary>
    [ToolboxItem(false)]
    public class MeasureBaseView : UserControl, IPollable, ITransformAuthority, IReportee<SharedTypeA2700>
    {
        /// <summary>
        /// Setting this also shows or hides the close button.
        /// </summary>
        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            set { _isUserDisposable = value; ubClose.Visible = value; }
        }

        /// <summary>
        /// Lock shared by RefreshMany, RefreshOnComplete, toggle handling and close; it guards
        /// _listChecked and the toggle and page panels.
        /// </summary>
        private readonly object _syncObject = new object();
        private readonly BizFacade _facade = new BizFacade();
        /// <summary>
        /// IDs of the checked items, where 0 is the main meter. Entries are not kept unique,
        /// because a checked toggle appends its IDs again.
        /// </summary>
        private List<ushort> _listChecked = new List<ushort>() { };
        /// <summary>
        /// Address being watched. AssignMany returns false when the same value is assigned again.
        /// </summary>
        private string _address;
        /// <summary>
        /// Counts finished refresh attempts, including failed ones, for the status line.
        /// </summary>
        private int _count;
        /// <summary>
        /// Zero-based page of non-main units, five per page.
        /// </summary>
        private int _currentPage;
        /// <summary>
        /// True from the start of RefreshMany until RefreshOnComplete's finally block, so
        /// overlapping refreshes are skipped.
        /// </summary>
        private bool _isRunning;
        private bool _isUserDisposable;

        #region Bind View
        private UserMenuTitle usTop;
        private UserSideDock usLeft;
        private UserSideDock usRight;
        private UserButtonExit ubClose;
        private Timer timUpdate;
        private UserPanel pSubunits;
        private FlowLayoutPanel flpSubunits;
        private Panel pBody;
        private UserShape userShape3;
        private UserTextBox usCurrIPAddr;
        private UserShape usPageHeader;
        private FlowLayoutPanel flpPage;
        private PanelTrail pBottom;
        private CheckBox cbAutoRefresh;
        private Panel pAuto;
        private UserButtonTrail usReset;
        private UserShape usBottom;
        private FlowLayoutPanel flpController;
        private UserGroupLabel usTitleDI;
        #endregion Bind View

        #region Initialize

        /// <summary> 
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리 되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timUpdate = new Timer(this.components);
            this.pBody = new Panel();
            this.pSubunits = new UserPanel();
            this.flpSubunits = new FlowLayoutPanel();
            this.flpPage = new FlowLayoutPanel();
            this.usPageHeader = new UserShape();
            this.flpController = new FlowLayoutPanel();
            this.usTitleDI = new UserGroupLabel();
            this.usCurrIPAddr = new UserTextBox();
            this.ubClose = new UserButtonExit();
            this.usRight = new UserSideDock();
            this.usLeft = new UserSideDock();
            this.userShape3 = new UserShape();
            this.pBottom = new PanelTrail();
            this.cbAutoRefresh = new CheckBox();
            this.pAuto = new Panel();
            this.usReset = new UserButtonTrail();
            this.usBottom = new UserShape();
            this.usTop = new UserMenuTitle();
            this.pBody.SuspendLayout();
            this.pSubunits.SuspendLayout();
            this.flpPage.SuspendLayout();
            this.pBottom.SuspendLayout();
            this.pAuto.SuspendLayout();
            this.SuspendLayout();
            // 
            // timUpdate
            // 
            this.timUpdate.Interval = 1000;
            this.timUpdate.Tick += new EventHandler(this.TimUpdate_Tick);
            // 
            // pBody
            // 
            this.pBody.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.pBody.Controls.Add(this.pSubunits);
            this.pBody.Location = new Point(142, 59);
            this.pBody.Margin = new Padding(0, 6, 6, 6);
            this.pBody.Name = "pBody";
            this.pBody.Size = new Size(1068, 484);
            this.pBody.TabIndex = 11;
            // 
            // pSubunits
            // 
            this.pSubunits.AutoScroll = true;
            this.pSubunits.Controls.Add(this.flpSubunits);
            this.pSubunits.Dock = DockStyle.Fill;
            this.pSubunits.Location = new Point(0, 0);
            this.pSubunits.Name = "pSubunits";
            this.pSubunits.Size = new Size(1068, 484);
            this.pSubunits.TabIndex = 0;
            // 
            // flpSubunits
            // 
            this.flpSubunits.AutoSize = true;
            this.flpSubunits.Dock = DockStyle.Top;
            this.flpSubunits.Location = new Point(0, 0);
            this.flpSubunits.Name = "flpSubunits";
            this.flpSubunits.Size = new Size(1068, 0);
            this.flpSubunits.TabIndex = 0;
            // 
            // flpPage
            // 
            this.flpPage.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.flpPage.Controls.Add(this.usPageHeader);
            this.flpPage.FlowDirection = FlowDirection.RightToLeft;
            this.flpPage.Font = new Font("Segoe UI", 8F);
            this.flpPage.Location = new Point(890, 33);
            this.flpPage.Name = "flpPage";
            this.flpPage.Padding = new Padding(0, 0, 18, 0);
            this.flpPage.Size = new Size(320, 20);
            this.flpPage.TabIndex = 6;
            this.flpPage.Visible = false;
            // 
            // usPageHeader
            // 
            this.usPageHeader.AllowNarrowSetWidth = true;
            this.usPageHeader.BorderCorner = 0;
            this.usPageHeader.CustomObject = null;
            this.usPageHeader.Font = new Font("Segoe UI", 8F);
            this.usPageHeader.Location = new Point(256, 1);
            this.usPageHeader.Margin = new Padding(1);
            this.usPageHeader.Name = "usPageHeader";
            this.usPageHeader.Shape = UserShape.ShapeType.Label;
            this.usPageHeader.Size = new Size(45, 18);
            this.usPageHeader.TabIndex = 0;
            this.usPageHeader.Text = "Pages";
            // 
            // flpController
            // 
            this.flpController.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.flpController.BackColor = Color.FromArgb(235, 240, 247);
            this.flpController.Font = new Font("Segoe UI", 8F);
            this.flpController.ForeColor = Color.FromArgb(34, 41, 59);
            this.flpController.Location = new Point(12, 91);
            this.flpController.Margin = new Padding(6, 0, 6, 6);
            this.flpController.Name = "flpController";
            this.flpController.Size = new Size(120, 452);
            this.flpController.TabIndex = 10;
            // 
            // usTitleDI
            // 
            this.usTitleDI.Alignment = StringAlignment.Near;
            this.usTitleDI.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitleDI.LineAlignment = StringAlignment.Near;
            this.usTitleDI.Location = new Point(12, 59);
            this.usTitleDI.Margin = new Padding(6, 6, 6, 0);
            this.usTitleDI.Name = "usTitleDI";
            this.usTitleDI.Padding = new Padding(9, 7, 5, 0);
            this.usTitleDI.Size = new Size(120, 32);
            this.usTitleDI.TabIndex = 7;
            this.usTitleDI.Text = "Units";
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
            // ubClose
            // 
            this.ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubClose.Font = new Font("Segoe UI", 8F, FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new Point(1203, 4);
            this.ubClose.Margin = new Padding(3, 5, 3, 5);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.Visible = false;
            this.ubClose.Click += new EventHandler(this.UbClose_Click);
            // 
            // usRight
            // 
            this.usRight.Dock = DockStyle.Right;
            this.usRight.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
            this.usRight.ForeColor = Color.FromArgb(42, 52, 61);
            this.usRight.Location = new Point(1212, 24);
            this.usRight.Margin = new Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new Size(10, 528);
            this.usRight.TabIndex = 3;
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
            // pBottom
            // 
            this.pBottom.Controls.Add(this.cbAutoRefresh);
            this.pBottom.Controls.Add(this.pAuto);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = DockStyle.Bottom;
            this.pBottom.Location = new Point(0, 552);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new Padding(12, 1, 12, 1);
            this.pBottom.Size = new Size(1222, 48);
            this.pBottom.TabIndex = 12;
            // 
            // cbAutoRefresh
            // 
            this.cbAutoRefresh.Checked = true;
            this.cbAutoRefresh.CheckState = CheckState.Checked;
            this.cbAutoRefresh.Font = new Font("Segoe UI", 8F);
            this.cbAutoRefresh.ForeColor = Color.White;
            this.cbAutoRefresh.Location = new Point(12, 7);
            this.cbAutoRefresh.Name = "cbAutoRefresh";
            this.cbAutoRefresh.Size = new Size(150, 23);
            this.cbAutoRefresh.TabIndex = 0;
            this.cbAutoRefresh.Text = "Auto Polling ( 1000 msec )";
            this.cbAutoRefresh.TextAlign = ContentAlignment.BottomLeft;
            this.cbAutoRefresh.UseCompatibleTextRendering = true;
            this.cbAutoRefresh.CheckedChanged += new EventHandler(this.CbAutoRefresh_CheckedChanged);
            // 
            // pAuto
            // 
            this.pAuto.Controls.Add(this.usReset);
            this.pAuto.Dock = DockStyle.Right;
            this.pAuto.Location = new Point(1042, 1);
            this.pAuto.Name = "pAuto";
            this.pAuto.Size = new Size(168, 31);
            this.pAuto.TabIndex = 2;
            // 
            // usReset
            // 
            this.usReset.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.usReset.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usReset.ForeColor = Color.FromArgb(255, 255, 255);
            this.usReset.Image = null;
            this.usReset.ImagePadding = new Padding(0);
            this.usReset.Location = new Point(103, 6);
            this.usReset.Name = "usReset";
            this.usReset.Size = new Size(65, 22);
            this.usReset.TabIndex = 0;
            this.usReset.Text = "Refresh";
            this.usReset.Click += new EventHandler(this.UbReset_Click);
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
            this.usBottom.Size = new Size(1198, 15);
            this.usBottom.TabIndex = 3;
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
            this.usTop.Size = new Size(1222, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Measured Data";
            // 
            // MeasureBaseView
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.flpController);
            this.Controls.Add(this.flpPage);
            this.Controls.Add(this.usCurrIPAddr);
            this.Controls.Add(this.pBody);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.usTitleDI);
            this.Font = new Font("Segoe UI", 9F);
            this.Name = "MeasureBaseView";
            this.Size = new Size(1222, 600);
            this.pBody.ResumeLayout(false);
            this.pSubunits.ResumeLayout(false);
            this.pSubunits.PerformLayout();
            this.flpPage.ResumeLayout(false);
            this.pBottom.ResumeLayout(false);
            this.pAuto.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Starts with auto polling on, because the checkbox is checked, so the manual Refresh
        /// panel begins disabled.
        /// </summary>
        public MeasureBaseView()
        {
            this.InitializeComponent();

            _facade.PageChanged += Facade_PageChanged;
            _facade.RequestFocus += Facade_RequestFocus;
            _facade.RequestToggle += Facade_RequestToggle;

            _isRunning = false;
            timUpdate.Enabled = cbAutoRefresh.Checked;
            pAuto.Enabled = !cbAutoRefresh.Checked;
        }

        #endregion Initialize

        #region Exclude Handler

        /// <summary>
        /// Returns false and changes nothing if the address is the same. Otherwise it disposes
        /// every unit view and toggle, adds one "all" toggle sized to the controller panel, and
        /// selects only the main meter.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (_address == singleAddress) return false;

            usCurrIPAddr.Text = _address = singleAddress ?? string.Empty;

            #region toggle, unit
            while (flpSubunits.Controls.Count > 0) flpSubunits.Controls[0].Dispose();
            while (flpController.Controls.Count > 0) flpController.Controls[0].Dispose();
            flpSubunits.Controls.Clear();
            flpController.Controls.Clear();

            var all = _facade.CreateToggleAll(flpController.Width);
            flpController.Controls.Add(all);

            // Replaced after the disposals, because each disposed subview's Disposed handler
            // removes its ID from the old list.
            _listChecked = new List<ushort>() { 0 };
            #endregion

            return true;
        }

        /// <summary>
        /// Does nothing in this view.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
        }

        /// <summary>
        /// Returns early while a refresh is running. It marks the view running and disables Refresh
        /// on the calling thread, then starts a one-address refresh: GetLambda reads the data and
        /// RefreshOnComplete receives the results.
        /// </summary>
        public void RefreshMany()
        {
            if (_isRunning) return;
            var ipAddresses = new List<string>() { _address, };

            lock (_syncObject)
            {
                new Task(new Action(() => { _isRunning = true; usReset.Enabled = false; })).RunSynchronously();

                WatchableHandler
                    .From(DaldadexType.A2700, 0)
                    .Refresh<MeasuredData>(ipAddresses,
                        GetLambda, RefreshOnComplete, true);
            }
        }

        /// <summary>
        /// Acts only when developer authority actually changes. It stores the new value in the
        /// power-factor setting and, while polling is off, refreshes once on the UI thread so the
        /// values are read again.
        /// </summary>
        public void Transform(bool authAdmin, bool authDeveloper)
        {
            if (_ConstantsMeas.ConvPowerFactor.IsDevelop == authDeveloper) return;
            _ConstantsMeas.ConvPowerFactor.IsDevelop = authDeveloper;

            if (timUpdate.Enabled) return;

            if (this.InvokeRequired)
                this.Invoke(new Action(RefreshMany));
            else
                RefreshMany();
        }

        /// <summary>
        /// This method is called when all operations are completed.
        /// </summary>
        /// <param name="ts">Elapsed time</param>
        /// <param name="list">The measured data for each IP address that was successfully retrieved.</param>
        private void RefreshOnComplete(TimeSpan ts, List<MeasuredData> list)
        {
            var isError = false;

            try
            {
                Application.DoEvents();
                // An empty or null first result counts as an error. The status text is then left
                // as it was, but the finally block still counts the attempt and re-enables
                // Refresh.
                if (!(list.Count > 0)) { isError = true; return; }

                var dataX = list.ElementAtOrDefault(0);
                if (dataX == null) { isError = true; return; }

                lock (_syncObject)
                {
                    // Rebuilds toggles from the unit IDs the device reported as valid. UpdatePages
                    // takes _currentPage by ref, so it can move the current page.
                    _facade.UpdateToggles(flpController, _listChecked,
                        dataX.UnitIDListValid.ToList(), null, 120, 2);

                    _facade.UpdatePages(flpPage, _listChecked, ref _currentPage);
                }

                #region Combine
                // Views kept this round, each with its subunit ID; they are used below to drop
                // stale views and reorder the rest.
                var listKey = new List<ViewIndex<Control, ushort>>() { }; // (Control, ByteIndex)
                
                var data = SharedA2700.GetData(_address);

                // The main panel is shown only while ID 0 is checked.
                if (_listChecked.Contains(0))
                {
                    var ret = CreateMain(dataX.Main, data);
                    listKey.Add(new ViewIndex<Control, ushort>(ret.Item1, ret.Item2));
                }

                // Takes the current page of sorted non-main IDs. For example, with checked
                // {0,3,7,1,9,4,12,2} and page 1, the sorted list 1,2,3,4,7,9,12 skips 5 and yields
                // 9,12.
                var source = _listChecked
                    .Where(f => f != 0)
                    .OrderBy(f => f)
                    .Skip(_currentPage * 5)
                    .Take(5)
                    .ToList();

                // Counts only units found in the data, so the n-th shown unit reuses the n-th
                // existing unit view. An ID absent from the data uses no slot.
                var fillIndex = 0;
                foreach (var id in source)
                {
                    var unit = dataX
                        .Units
                        .FirstOrDefault(f => f.SubunitID == id);

                    if (unit == null) continue;
                    var ret = CreateModule(
                        fillIndex++, unit, data);
                    listKey.Add(new ViewIndex<Control, ushort>(ret.Item1, ret.Item2));
                }

                // Disposes views not reused this round. Their Disposed handler is detached first
                // so their IDs stay checked.
                var sink = flpSubunits.Controls
                    .OfType<Control>()
                    .Except(listKey.Select(f => f.View))
                    .Reverse()
                    .ToList();
                foreach (var c in sink)
                {
                    c.Disposed -= View_Disposed; // Remove Self
                    c.Dispose();
                }

                // Sorting by subunit ID gives consecutive child indices, so the main view (0)
                // comes first and units follow in ID order.
                var repair = listKey
                    .OrderBy(f => f.Index)
                    .Select((f, i) => new ViewIndexOrder<Control, ushort, int>(
                        f.View, f.Index, i))
                    .ToList();
                foreach (var f in repair)
                    flpSubunits.Controls.SetChildIndex(f.View, f.Order);
                #endregion
            }
            finally
            {
                #region Final
                _count++;
                // Elapsed time and the timestamp appear only when the refresh succeeded.
                if (!isError) usBottom.Text = string.Format(
                    "Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms",
                    _count, DateTime.Now, ts.TotalMilliseconds);

                usReset.Enabled = true;
                usReset.Focus();
                // Clearing this lets the next RefreshMany start.
                _isRunning = false;
                #endregion
            }
        }

        /// <summary>
        /// Reuses the first main subview in the panel, or creates one with the Disposed hook.
        /// Either way it applies the main data and wiring mode, then returns the view with its
        /// SubunitID.
        /// </summary>
        private Tuple<Control, ushort> CreateMain(StuffMainMeasuredData sub, SharedDataA2700 shared)
        {
            var view = flpSubunits.Controls
                .OfType<MeasureBaseSubviewMain>()
                .FirstOrDefault();

            if (view != null)
            {
                view.SubunitID = 0;
                view.Visible = true;
            }
            else
            {
                view = new MeasureBaseSubviewMain();
                view.Disposed += View_Disposed;
                flpSubunits.Controls.Add(view);

                view.Apply(sub);
                view.RenewWiringMode(shared?.Wiring);
            }

            view.Apply(sub);
            view.RenewWiringMode(shared?.Wiring);
            return Tuple.Create<Control, ushort>(view, view.SubunitID);
        }

        // index 0=main, sub 0~4
        private Tuple<Control, ushort> CreateModule(
            int order, StuffUnitMeasuredData sub, SharedDataA2700 shared)
        {
            // Picks the order-th existing unit subview; a new one is created only when fewer than
            // order+1 exist. Data, address, temperature unit and wiring are then applied.
            var view = flpSubunits.Controls
                .OfType<MeasureBaseSubviewUnit>()
                .ElementAtOrDefault(order);

            if (view != null)
            {
                view.Visible = true;
            }
            else
            {
                view = new MeasureBaseSubviewUnit();
                view.Disposed += View_Disposed;
                flpSubunits.Controls.Add(view);
            }

            view.Apply(sub);
            view.Assign(_address);
            view.RenewTemperatureUnit(shared?.TemperatureUnit);
            view.RenewWiringMode(shared?.Wiring);
            return Tuple.Create<Control, ushort>(view, view.SubunitID);
        }

        /// <summary>
        /// Ignores other addresses, missing shared data and changes without the MainMeterSetup
        /// flag. Main views get the wiring mode, and unit views get both wiring and temperature
        /// unit.
        /// </summary>
        public void RenewControl(List<string> ipAddresses, SharedTypeA2700 sharedDataType)
        {
            if (!ipAddresses.Contains(_address)) return; // NOT Related item

            var shared = SharedA2700.GetData(_address);
            if (shared == null) return;

            if (!sharedDataType.HasFlag(SharedTypeA2700.MainMeterSetup))
                return;

            var pool = flpSubunits.Controls
                .OfType<Control>()
                .ToList();

            foreach (Control c in pool)
            {
                var main = c as MeasureBaseSubviewMain;
                if (main != null) { main.RenewWiringMode(shared.Wiring); continue; }

                var unit = c as MeasureBaseSubviewUnit;
                if (unit != null)
                {
                    unit.RenewWiringMode(shared.Wiring);
                    unit.RenewTemperatureUnit(shared.TemperatureUnit);
                }
            }           
        }

        #endregion Exclude Handler

        #region Lamda Handler
        /// <summary>
        /// Called by WatchableHandler with a client. It sorts the checked list in place and passes
        /// a copy, so IDs are requested in ascending order.
        /// </summary>
        private MeasuredData GetLambda(ModbusTcpClient d)
        {
            _listChecked.Sort();
            var list = _listChecked.ToList();

            var summary = new A2700Summary(d);
            return summary.GetMeasuredData(list);
        }
        #endregion Lamda Handler        
        
        #region Event Subscriber
        private void UbReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        /// <summary>
        /// Removes and disposes the view only when its parent is a Panel. The lock keeps this from
        /// running in the middle of a locked refresh step.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            lock (_syncObject)
            {
                var p = this.Parent as Panel;
                if (p == null) return;

                p.Controls.Remove(this);
                this.Dispose();
            }
        }

        private void TimUpdate_Tick(object sender, EventArgs e)
        {
            RefreshMany();
        }

        private void CbAutoRefresh_CheckedChanged(object sender, EventArgs e)
        {
            // Auto polling and the manual Refresh panel exclude each other: Refresh is enabled
            // only while polling is off.
            timUpdate.Enabled = cbAutoRefresh.Checked;
            pAuto.Enabled = !cbAutoRefresh.Checked;
        }

        private void Facade_RequestToggle(object sender, FacadeToggleEventArgs e)
        {
            // Ignores null or empty index sets. Checking appends the IDs and unchecking removes
            // every occurrence. With polling off it refreshes at once; otherwise the next tick
            // picks up the change.
            if (e.Indice == null || !e.Indice.Any()) return;

            lock (_syncObject)
            {
                if (e.Checked) _listChecked.AddRange(e.Indice);
                else _listChecked.RemoveAll(f => e.Indice.Contains(f));
                if (!timUpdate.Enabled) RefreshMany();
            }
        }

        private void Facade_RequestFocus(object sender, FacadeIndexEventArgs e)
        {
            // A negative result means the ID cannot be focused. Otherwise it switches to the
            // reported page and scrolls to that position.
            var flpIndex = _facade.GetOrderOfFocus(e.Index, _listChecked, out int pageIndex);
            if (flpIndex < 0) return;

            _currentPage = pageIndex;
            _facade.DoFocus(pSubunits, flpSubunits, flpIndex);
            if (!timUpdate.Enabled) RefreshMany();
        }

        private void Facade_PageChanged(object sender, FacadeIndexEventArgs e)
        {
            // The new page shows at the next refresh, which happens at once when polling is off.
            _currentPage = e.Index;
            if (!timUpdate.Enabled) RefreshMany();
        }

        /// <summary>
        /// Keeps the checked list in step with views disposed elsewhere, such as when AssignMany
        /// clears the panel. Remove drops only the first matching entry.
        /// </summary>
        private void View_Disposed(object sender, EventArgs e)
        {
            var unit = sender as MeasureBaseSubviewUnit;
            if (unit != null) { _listChecked.Remove(unit.SubunitID); return; }

            var main = sender as MeasureBaseSubviewMain;
            if (main != null) { _listChecked.Remove(main.SubunitID); return; }
        }

        #endregion Event Subscriber
    }
}
