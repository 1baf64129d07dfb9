/*
 * A WinForms control that reads, edits and writes digital I/O setup rows (DI/DO polarity, DO type,
 * pulse period and on-time, DO control) for modules across a list of device IP addresses.
 * AssignMany stores the addresses, and RefreshMany reads each device through WatchableHandler with
 * GetLambda. FillSpread then turns the results into UnitTempDigitalIOSetupWatch rows bound to
 * dvMain. Users change cells through typed-value popups or by editing the pulse columns directly.
 * ApplyMany diffs the rows against each device (GetChangesLambda), writes through SetLambda, then
 * refreshes or offers a retry for failed addresses. Refresh must have filled _configs before Apply
 * has anything to compare.
 */
using System; using System.Collections.Generic; using System.Drawing; using System.Linq; using System.Text; using System.Threading; using System.Threading.Tasks; using System.Windows.Forms; using System.ComponentModel; using LanvoNix.Presentation; using LanvoNix.View.Handler; using LanvoNix.Modbus; using LanvoNix.Modbus.Common; using LanvoNix.Modbus.A2500; using LanvoNix.View.A2500.Popups; using LanvoNix.Modbus.A2500.Module; using LanvoNix.View.Borderless; using LanvoNix.Util;
using LanvoNix.Modbus.A3500E;
namespace LanvoNix.View.A2500.Module {
    /// <summary>
    /// Alias picks both the WatchableHandler instance and the TamperedModbus wrapper used for every
    /// device read and write.
    /// </summary>
    [ToolboxItem(false)] public class UnitTempDigitalIOSetupTable : UserControl, IPollableAlias, IPollable {
        /// <summary>
        /// Guards the start of apply and refresh and the swap of _configs and dvMain.DataSource in
        /// FillSpread.
        /// </summary>
        private readonly object _syncObject = new object();
        /// <summary>
        /// Orders rows by IP address when FillSpread rebuilds the grid.
        /// </summary>
        private readonly ComparerIPAddress _comparer = null;
        /// <summary>
        /// Grid rows bound to dvMain; FillSpread replaces the whole list, and the diff and write
        /// lambdas work on copies of it.
        /// </summary>
        private BindingList<UnitTempDigitalIOSetupWatch> _configs = null;
        /// <summary>
        /// Addresses set by AssignMany; RefreshMany always reads all of them, and ApplyMany uses
        /// them when no subset is given.
        /// </summary>
        private List<string> _ipList = null;
        /// <summary>
        /// Shared by the apply and refresh status lines; it is pre-incremented, so the first status
        /// shows #1.
        /// </summary>
        private int _count = 0;
        private bool _isUserDisposable = false;
        /// <summary>
        /// Popups for enum-valued cells; each one's Closing handler writes the chosen value into
        /// the cells it was shown for.
        /// </summary>
        private ContextMenu<PopupPolarity> _cmPolarity = null;
        private ContextMenu<PopupDOType> _cmDOType = null;
        private ContextMenu<PopupDOOperate> _cmControl = null;
        /// <summary>
        /// Popup that copies one typed value into every selected editable cell.
        /// </summary>
        private ContextMenu<PopupDitto> _cmDitto = null;
        private System.ComponentModel.IContainer components = null;
        private UserSideDock usLeft;
        private UserSideDock usRight;
        private UserButtonExit ubClose;
        private UserMenuTitle usTop;
        private UserPanelTrail pBottom;
        private UserLoading userLoading;
        private UserButtonTrail ubReset;
        private UserShape usBottom;
        private DataGridView dvMain;
        private UserButtonTrail ubApply;
        private DataGridView dvMainHeader;
        private UserGroupLabel userGroupLabel1;
        private DataGridViewTextBoxColumn colhBase;
        private DataGridViewTextBoxColumn colhDI;
        private DataGridViewTextBoxColumn colhDO;
        private DataGridViewTextBoxColumn colIPAddr;
        private DataGridViewTextBoxColumn colModuleID;
        private DataGridViewTextBoxColumn colDIPolarity;
        private DataGridViewTextBoxColumn colDOPolarity;
        private DataGridViewTextBoxColumn colDOType;
        private DataGridViewTextBoxColumn colDOPulsePeriod;
        private DataGridViewTextBoxColumn colDOPulseOnTime;
        private DataGridViewTextBoxColumn colControl;
        public DaldadexType Alias{ get; set; }
        /// <summary>
        /// Setting this also shows or hides the close button, which is hidden by default.
        /// </summary>
        public Boolean IsUserDisposable {
            get { return _isUserDisposable; }
            set { _isUserDisposable = value; ubClose.Visible = value; }
        }
        /// <summary>
        /// Fields are created before InitializeComponent, because InitializeBindings binds _configs
        /// to the designer's columns.
        /// </summary>
        public UnitTempDigitalIOSetupTable() : base() {
            _ipList = new List<String>();
            _configs = new BindingList<UnitTempDigitalIOSetupWatch>();
            _comparer = new ComparerIPAddress();
            InitializeComponent();
            InitializeBindings();
            InitializePopups();
        }
        /// <summary>
        /// Hides the shared range tooltip that DvMain_CellEnter may have left open.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e) { BizBinding.HideToolTip(); base.OnHandleDestroyed(e); }
        /// <summary>
        /// singleAddress is not used; the list is copied, so later changes to the caller's list do
        /// not affect this control, and the result is always true.
        /// </summary>
        public Boolean AssignMany(String singleAddress, List<String> addressList) { _ipList = addressList.ToList(); return true; }
        /// <summary>
        /// A null argument applies to every assigned address; the retry path passes only the
        /// addresses that failed.
        /// </summary>
        public void ApplyMany(List<String> ipAddrApply = null) {
            List<String> ipAddresses = (ipAddrApply ?? _ipList).ToList();
            // True when some assigned address is left out, e.g. assigned {A,B,C} and retrying {B}
            // gives true; the flag is passed on to ApplyChanges.
            Boolean unpayable = _ipList.Except(ipAddresses).Any();
            lock (_syncObject) {
                // Disables Apply and shows the spinner on the calling thread before the handler
                // starts.
                new Task(() => { ubApply.Enabled = false; userLoading.Visible = true; }).RunSynchronously();
                WatchableHandler.From(Alias).ApplyChanges(ipAddresses, 
                    (d, p, diff) => GetChangesLambda(d, p, diff), 
                    (d, diff) => SetLambda(d, diff), 
                    unpayable,
                    (ts, result, isChanged) => {
                        // Status line such as "Apply | #4 | <time> | 812 ms", where f0 rounds the
                        // elapsed milliseconds to a whole number.
                        usBottom.Text = String.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                        ubApply.Enabled = true;
                        ubApply.Focus();
                        userLoading.Visible = false;
                        // Nothing was written, so the grid keeps its current rows and no refresh
                        // runs.
                        if (!isChanged) return;
                        if (result.Fail.Count > 0) { // 적용에 실패해서 후속처리가 필요함
                            var form = new FormPopupBox { Ctrl = new PanelRetryAlter { BatchResult = result }, StartPosition = FormStartPosition.CenterParent };
                            // Yes re-runs ApplyMany with only the failed addresses, which sets
                            // unpayable to true whenever some address succeeded; any other answer
                            // reloads every address.
                            if (form.ShowDialog() == DialogResult.Yes) { ApplyMany(result.Fail); } else { RefreshMany(); }
                        }
                        else {
                           RefreshMany(); // 적용에 성공했으면 Refresh로 갱신
                        }
                    }, 
                    WatchableDiffType.Changed);
            }
        }
        /// <summary>
        /// Reloads every assigned address and rebuilds the grid, discarding unapplied edits.
        /// </summary>
        public void RefreshMany() {
            List<String> ipAddresses = new List<String>(_ipList);
            lock (_syncObject) {
                new Task(() => { ubReset.Enabled = false; userLoading.Visible = true; }).RunSynchronously();
                WatchableHandler.From(Alias).Refresh(ipAddresses, GetLambda, CancellationToken.None, (ts, data) => {
                    usBottom.Text = String.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                    AResult.Try(Application.DoEvents, false);
                    // Rebuilds the rows from the per-address results before the spinner is hidden
                    // and Refresh is re-enabled.
                    AResult.Try(() => FillSpread(data), true);
                    userLoading.Visible = false;
                    ubReset.Enabled = true;
                    ubReset.Focus();
                });
            }
        }
        /// <summary>
        /// Diffs one device's current entries against the grid rows for the same IP. Entries are
        /// paired by ModuleID, and device entries with no matching row are dropped. Example: the
        /// device reports modules 1, 2 and 3 and the grid holds rows for 1 and 3, so only modules 1
        /// and 3 yield changes. A null provider list becomes an empty one.
        /// </summary>
        internal static List<XChangesCore> GetChangesFrom(string ipCurr, List<StuffUnitTempDigitalIOSetup> list, List<UnitTempDigitalIOSetupWatch> configs, List<Parsers.IParseProvider> provider, WatchableDiffType diffType) {
            provider = provider ?? new List<Parsers.IParseProvider>();
            var vList = configs.Where(f => f.IPAddress.Parameter.Equals(ipCurr)).ToList();
            // IsNotUsedConverter is passed so that the row's diff can treat cells carrying the
            // not-used converter separately.
            var rList = list.Select(f => new { Config = f, View = vList.FirstOrDefault(g => f.ModuleID.Equals(g.ModuleID.Parameter)) }).Where(f => f.View != null).Select(f => new { ModuleID = f.Config.ModuleID, Changes = f.View.GetChangesFrom(new[] { f.Config }, provider, diffType, true, IsNotUsedConverter).ToList() }).ToList();
            // Stamps each change with its module, so the flattened result still tells which module
            // it belongs to.
            foreach (var item in rList) { foreach (var c in item.Changes) c.ModuleID = item.ModuleID; }
            return rList.SelectMany(f => f.Changes).ToList();
        }
        /// <summary>
        /// A null XObject yields a null converter through ?. rather than throwing.
        /// </summary>
        internal static bool IsNotUsedConverter(XObject xo) {
            return Object.Equals(UnitTempDigitalIOSetupWatch.ConvNotUsed, xo?.Converter);
        }
        private void InitializeBindings() {
            dvMainHeader.InitializeSpreadForSetup();
            dvMain.InitializeSpreadForSetup();
            BizBinding.AddEventCellFormatting_XObject(dvMain);
            BizBinding.AddEventCellParsing_XObject(dvMain);
            // 그리드 설정
            dvMain.AutoGenerateColumns = false;
            dvMain.DataSource = _configs;
            dvMain.DefaultCellStyle.ApplyStyle(ViewMethods.StyleDefault);
            // These property names must match UnitTempDigitalIOSetupWatch properties;
            // GetDisplayName, the popup switch and the painting code compare against the same
            // strings.
            colIPAddr.DataPropertyName = "IPAddress";
            colModuleID.DataPropertyName = "ModuleID";
            colDIPolarity.DataPropertyName = "DIPolarity";
            colDOPolarity.DataPropertyName = "DOPolarity";
            colDOType.DataPropertyName = "DOType";
            colDOPulsePeriod.DataPropertyName = "DOPeriod";
            colDOPulseOnTime.DataPropertyName = "DOOnTime";
            colControl.DataPropertyName = "DOControl";
            Font fh = new Font(dvMain.Font.FontFamily, 9F);
            foreach (DataGridViewColumn dvc in dvMainHeader.Columns) dvc.DefaultCellStyle.Font = fh;
            DataGridViewTextBoxColumn[] gorups1 = { colIPAddr, colModuleID };
            DataGridViewTextBoxColumn[] gorups2 = { colDOPulsePeriod, colDOPulseOnTime };
            // Every column starts read-only. gorups1 (IP and ID) stays plain. All other columns
            // get the editable style, but only gorups2 (pulse period and on-time) is made writable
            // for in-place typing; the rest change only through popups.
            foreach (DataGridViewColumn dvc in dvMain.Columns) {
                dvc.ReadOnly = true;
                if (gorups1.Contains(dvc)) dvc.DefaultCellStyle.Font = fh;
                else {
                    dvc.DefaultCellStyle.ApplyStyle(ViewMethods.StyleEditable);
                    if (gorups2.Contains(dvc)) { dvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight; dvc.DefaultCellStyle.Font = fh; dvc.ReadOnly = false; }
                }
            }
        }
        private void InitializePopups() {
            _cmPolarity = new ContextMenu<PopupPolarity>();
            _cmDOType = new ContextMenu<PopupDOType>();
            _cmControl = new ContextMenu<PopupDOOperate>();
            // The generic type must match the value type of the popup's inner control.
            _cmPolarity.Closing += (ss, ee) => this.HandlePopupCloseWithRow<ModulePolarity>(_cmPolarity.InnerControl, ee);
            _cmDOType.Closing += (ss, ee) => this.HandlePopupCloseWithRow<ModuleDOMode>(_cmDOType.InnerControl, ee);
            _cmControl.Closing += (ss, ee) => this.HandlePopupCloseWithRow<ModuleDOOperate>(_cmControl.InnerControl, ee);
            _cmDitto = new ContextMenu<PopupDitto>();
            _cmDitto.Closing += (ss, ee) => {
                // Only a click on a menu item commits; closing the popup any other way leaves the
                // cells unchanged.
                if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
                var source = _cmDitto.InnerControl.Source as List<DataGridViewCell>; if (source == null) return;
                foreach (DataGridViewCell dvc in source) {
                    // Skips read-only cells, so the popup-only columns are never set by a copied
                    // value.
                    if (dvc.ReadOnly) continue;
                    var value = dvc.Value as XObject;
                    if (value == null) continue;
                    if (value.Converter != null) {
                        var nValue = value.Converter.ParseHandler(_cmDitto.InnerControl.Value); // 컨버터를 이용해서 변환해야 함
                        // The parsed value is kept only when its runtime type equals the existing
                        // parameter's type; a null or differently typed result leaves that cell as
                        // it was.
                        if (nValue != null && nValue.GetType() == value.Parameter.GetType()) value.Parameter = nValue;
                    }
                    // Assigning Value back routes the change through the grid and the bound row.
                    dvc.Value = value;
                }
                // Invalidates each affected row once, even when several of its cells were
                // selected.
                var list = source.Select(f => f.OwningRow).Distinct().ToList(); foreach (var dvr in list) { dvr.DataGridView.InvalidateRow(dvr.Index); }
            };
        }
        /// <summary>
        /// Reads the device's setup entries through TamperedModbus; the token argument is not
        /// passed on.
        /// </summary>
        private List<StuffUnitTempDigitalIOSetup> GetLambda(ModbusTcpClient d, CancellationToken token) {
            A2500Module mio = new TamperedModbus(Alias, d);
            return mio.GetUnitTempDigitalIOSetup();
        }
        /// <summary>
        /// Compares a fresh device read against a snapshot copy of the grid rows; when there are no
        /// rows, the snapshot is empty and no changes result.
        /// </summary>
        private List<XChangesCore> GetChangesLambda(ModbusTcpClient d, List<Parsers.IParseProvider> provider, WatchableDiffType diff) {
            var list = GetLambda(d, CancellationToken.None); string ipCurr = d.IpEndpoint.ToAddressString();
            List<UnitTempDigitalIOSetupWatch> configs = new List<UnitTempDigitalIOSetupWatch>(); if (_configs != null && _configs.Any()) configs.AddRange(_configs);
            return GetChangesFrom(ipCurr, list, configs, provider, diff);
        }
        /// <summary>
        /// Reads the device's current entries and overlays the edited rows for this IP onto them.
        /// Only entries that actually changed are sent, each with the row's filter. Control and
        /// setup are unlocked before the write, and the method pauses 200 ms before returning.
        /// </summary>
        private void SetLambda(ModbusTcpClient d, WatchableDiffType diff) {
            A2500Module mio = new TamperedModbus(Alias, d);
            string ipCurr = d.IpEndpoint.ToAddressString();
            var listPrev = mio.GetUnitTempDigitalIOSetup();
            List<UnitTempDigitalIOSetupWatch> configs = new List<UnitTempDigitalIOSetupWatch>(); if (_configs != null && _configs.Any()) configs.AddRange(_configs);
            List<Applicable<StuffUnitTempDigitalIOSetup>> apply =
                configs.Where(f => f.IPAddress.Parameter.Equals(ipCurr))
                        .Select(f => {
                            // A row whose module the device no longer reports is skipped.
                            var value = listPrev.FirstOrDefault(h => f.ModuleID.Parameter.Equals(h.ModuleID));
                            if (value == null) return null;
                            // WriteChangesTo changes the device entry in place; rows with no
                            // change become null and are filtered out below.
                            Boolean changed; f.WriteChangesTo(value, diff, out changed); if (!changed) return null;
                            return Applicable.From(value, f.GetFilter());
                        }).Where(f => f != null).ToList();
            mio.UnlockControl(); mio.UnlockSetup(); mio.SetUnitTempDigitalIOSetup(apply); Thread.Sleep(200);
        }
        /// <summary>
        /// Device entries carry no address, so each one is stamped with its wrapper's IP before
        /// flattening. Then nulls are dropped, rows are sorted by IP with _comparer, and each entry
        /// is copied into a new watch row.
        /// </summary>
        private void FillSpread(List<Wrapper<List<StuffUnitTempDigitalIOSetup>>> data) {
            foreach (var wrap in data) { foreach (var value in wrap.Data) value.IPAddress = wrap.IPAddress; }
            var nList = data.SelectMany(f => f.Data).Where(f => f != null).OrderBy(f => f.IPAddress, _comparer).Select(f => { UnitTempDigitalIOSetupWatch w = new UnitTempDigitalIOSetupWatch(); w.ApplyChanges(f); return w; }).ToList();
            // Swapping the list and the DataSource together under the lock keeps the lambdas'
            // _configs reads from seeing a list the grid is not showing.
            lock (_syncObject) { _configs = new BindingList<UnitTempDigitalIOSetupWatch>(nList); dvMain.DataSource = _configs; }
            dvMain.ClearSelection();
        }
        /// <summary>
        /// Handles both right clicks and left double-clicks; isDoubleClick makes the editable pulse
        /// columns keep normal in-place editing.
        /// </summary>
        private void HandleCellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, Boolean isDoubleClick) {
            DataGridViewCell dvc = dv[e.ColumnIndex, e.RowIndex]; if (dvc.IsInEditMode) return;
            // Cells styled with StyleDefault (no converter, per DvMain_CellFormatting) take no
            // action.
            if (Object.Equals(dvc.InheritedStyle.Tag, ViewMethods.StyleDefault.Tag)) return;
            XObject value = dvc.Value as XObject; if (value == null) return;
            DataGridViewColumn dvCol = dv.Columns[e.ColumnIndex];
            if (!dvCol.ReadOnly && isDoubleClick) return; //isDoubleClick 1종 편집일 때 사용
            // Narrows the selection to the clicked column, e.g. DIPolarity rows 1–3 plus DOType
            // row 2 selected, then right-click DIPolarity row 1, leaves only the three DIPolarity
            // cells.
            if (!dv.SelectedCells.Contains(dvc)) { dv.ClearSelection(); dv.CurrentCell = dvc; dvc.Selected = true; } // 우측 마우스 버튼 클릭할 때 선택되지 않은 경우
            else { var curr = dv.SelectedCells; dv.ClearSelection(); foreach (DataGridViewCell dvcCore in curr) dvcCore.Selected = dvcCore.ColumnIndex == dvc.ColumnIndex; }
            // Not-used cells get the selection change but no popup.
            if (Object.Equals(value.Converter, UnitTempDigitalIOSetupWatch.ConvNotUsed)) return;
            String cap = GetDisplayName(dvCol);
            // Subtracting the in-cell mouse offset from the screen position gives the cell's
            // top-left in screen coordinates.
            Rectangle rect = new Rectangle(Control.MousePosition.X - e.X, Control.MousePosition.Y - e.Y, dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);
            List<DataGridViewCell> list = dv.SelectedCells.OfType<DataGridViewCell>().ToList();
            // Writable columns get the copy-value popup on right click. Their property names match
            // no case in the switch below, so nothing else opens.
            if (!dv.Columns[e.ColumnIndex].ReadOnly) { if (isDoubleClick) return; //isDoubleClick 1종 편집일 때 사용
                var title = (dvCol.DataPropertyName == "DOPeriod" || dvCol.DataPropertyName == "DOOnTime") ? cap : dvCol.HeaderText;
                _cmDitto.InnerControl.Source = list; _cmDitto.InnerControl.Value = dvc.FormattedValue; _cmDitto.InnerControl.ValueTitle = title; _cmDitto.Show(rect); }
            switch (dvCol.DataPropertyName) {
                case "DIPolarity":
                    if (value.Parameter is ModulePolarity) {
                        var aValue = (ModulePolarity)value.Parameter;
                        _cmPolarity.InnerControl.Title = cap; _cmPolarity.InnerControl.Source = list; _cmPolarity.InnerControl.Value = aValue;
                        _cmPolarity.Show(rect); return; }
                    break;
                case "DOPolarity":
                    if (value.Parameter is ModulePolarity) {
                        var aValue = (ModulePolarity)value.Parameter;
                        _cmPolarity.InnerControl.Title = cap; _cmPolarity.InnerControl.Source = list; _cmPolarity.InnerControl.Value = aValue;
                        _cmPolarity.Show(rect); return; }
                    break;
                case "DOType":
                    if (value.Parameter is ModuleDOMode) {
                        var dValue = (ModuleDOMode)value.Parameter;
                        _cmDOType.InnerControl.Source = list; _cmDOType.InnerControl.Value = dValue;
                        _cmDOType.Show(rect); return; }
                    break;
                case "DOControl":
                    if (value.Parameter is ModuleDOOperate) {
                        var pValue = (ModuleDOOperate)value.Parameter;
                        _cmControl.InnerControl.Source = list; _cmControl.InnerControl.Value = pValue;
                        _cmControl.Show(rect); return; }
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Unlike the copy-value popup, this writes the chosen value into every listed cell's
        /// XObject without a type or read-only check, then repaints the affected rows.
        /// </summary>
        private void HandlePopupCloseWithRow<T>(IMenuData<T> inner, ToolStripDropDownClosingEventArgs ee) {
            if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            var source = inner.Source as List<DataGridViewCell>; if (source == null) return;
            foreach (DataGridViewCell dvc in source) {
                XObject value = dvc.Value as XObject;
                if (value != null) value.Parameter = inner.Value;
            }
            var list = source.Select(f => f.OwningRow).Distinct().ToList(); foreach (var dvr in list) UpdateRowStyle(dvr.DataGridView, dvr.Index);
        }
        /// <summary>
        /// Uses the bound property's DisplayNameAttribute when it has one; otherwise it falls back
        /// to the column header text.
        /// </summary>
        private static String GetDisplayName(DataGridViewColumn dvc) {
            return typeof(UnitTempDigitalIOSetupWatch).GetProperty(dvc.DataPropertyName).GetCustomAttributes(true).OfType<DisplayNameAttribute>().FirstOrDefault()?.DisplayName ?? dvc.HeaderText;
        }
        /// <summary>
        /// Repainting the row makes DvMain_CellFormatting re-apply colors after a value change.
        /// </summary>
        private void UpdateRowStyle(DataGridView dv, Int32 rowIndex) {
            if (dv == null || dv.IsDisposed) return;
            dv.InvalidateRow(rowIndex);
        }
        /// <summary>
        /// Writes only after the warning is answered Yes and the password check returns OK.
        /// </summary>
        private void UbApply_Click(object sender, EventArgs e) {
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;
            if (UserAuthority.CheckPassword() != DialogResult.OK) return;
            ApplyMany();
        }
        private void UbReset_Click(object sender, EventArgs e) {
            RefreshMany();
        }
        /// <summary>
        /// Removes itself only when hosted directly in a Panel; any other parent leaves the control
        /// in place.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e) {
            lock (_syncObject) { Panel panel = this.Parent as Panel; if (panel == null) return; panel.Controls.Remove(this); base.Dispose(); }
        }
        /// <summary>
        /// Stops in-place editing of cells that carry the not-used converter.
        /// </summary>
        private void DvMain_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e) {
            if (e.RowIndex < 0) return; DataGridView dv = sender as DataGridView; if (dv == null) return;
            XObject value = dv[e.ColumnIndex, e.RowIndex].Value as XObject;
            if (value != null && Object.Equals(value.Converter, UnitTempDigitalIOSetupWatch.ConvNotUsed)) e.Cancel = true;
        }
        /// <summary>
        /// The range tooltip shows only when exactly one cell is selected and its converter exposes
        /// a range. Every early return leaves hide true, so the finally block closes any tooltip
        /// left open.
        /// </summary>
        private void DvMain_CellEnter(object sender, DataGridViewCellEventArgs e) {
            DataGridView dv = sender as DataGridView; if (dv == null) return;
            Boolean hide = true;
            try {
                if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
                if (dv.SelectedCells.Count != 1) return;
                XObject value = dv[e.ColumnIndex, e.RowIndex].Value as XObject; if (value == null) return;
                var converter = value.Converter as Parsers.IParseProviderRange; if (converter == null) return;
                hide = false;
                Rectangle rt = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                // Cell rectangles are grid-relative, so they are shifted by the grid's position
                // into this control's coordinates.
                rt.Offset(dv.Left, dv.Top);
                BizBinding.ShowToolTipWithRangeManual(this, rt, converter);
            }
            finally { if (hide) BizBinding.HideToolTip(); }
        }
        private void DvMain_CellEndEdit(object sender, DataGridViewCellEventArgs e) {
            UpdateRowStyle(sender as DataGridView, e.RowIndex);
        }
        /// <summary>
        /// Picks the style from the converter: none gives StyleDefault (whose Tag
        /// HandleCellMouseClick uses to ignore the cell), ConvNotUsed gives the disabled style, and
        /// anything else gives the editable style with the value's own background.
        /// </summary>
        private void DvMain_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {
            XObject value = e.Value as XObject; if (value == null) return;
            // Tag == StyleDefault.Tag로 설정하면 Readonly으로 설정한 상황 => Background만 Readonly로 설정해도 무방할 수 있음 (2019.08.09)
            if (value.Converter == null) { e.CellStyle.ApplyStyle(ViewMethods.StyleDefault); }
            else if (Object.Equals(value.Converter, UnitTempDigitalIOSetupWatch.ConvNotUsed)) { e.CellStyle.ApplyStyle(ViewMethods.StyleDefaultDisabled); }
            else { e.CellStyle.ApplyStyle(ViewMethods.StyleEditable); // 이 설정 후 Default Style을 제대로 설정해줘야 함
                // The selection color is a 50 blend with the value's color, so selected cells
                // still show that color.
                if (e.CellStyle.BackColor != value.BackColor) { e.CellStyle.BackColor = value.BackColor; e.CellStyle.SelectionBackColor = e.CellStyle.SelectionBackColor.BlendWith(value.BackColor, 50); }
            }
        }
        private void DvMain_CellLeave(object sender, DataGridViewCellEventArgs e) {
            BizBinding.HideToolTip();
        }
        private void DvMain_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e) {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Right) return;
            DataGridView dv = sender as DataGridView; if (dv == null) return;
            HandleCellMouseClick(dv, e, false);
        }
        private void DvMain_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e) {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Left) return;
            DataGridView dv = sender as DataGridView; if (dv == null) return;
            HandleCellMouseClick(dv, e, true);
        }
        /// <summary>
        /// Paints the cell normally, then adds guide borders on the ModuleID and DIPolarity
        /// columns. This runs before the row check, so the column headers get them too.
        /// Enum-converter cells get a combo marker.
        /// </summary>
        private void DvMain_CellPainting(object sender, DataGridViewCellPaintingEventArgs e) {
            if (e.ColumnIndex < 0) return;
            DataGridView dv = sender as DataGridView; if (dv == null) return;
            e.Paint(e.ClipBounds, e.PaintParts); e.Handled = true;
            String dp = dv.Columns[e.ColumnIndex].DataPropertyName;
            switch (dp) {
                case "ModuleID": ViewMethods.DrawGuideBorder(e.Graphics, e.CellBounds); break;
                case "DIPolarity": ViewMethods.DrawGuideBorder(e.Graphics, e.CellBounds); break;
            }
            if (e.RowIndex < 0) return;
            DataGridViewCell dvc = dv[e.ColumnIndex, e.RowIndex];
            XObject value = dvc.Value as XObject;
            if (value != null && value.Converter is Parsers.IParseEnum) ViewMethods.DrawComboMarker(e.Graphics, e.CellBounds, dvc.Selected);
        }
        /// <summary>
        /// colIPAddr fills the spare width, so each time it resizes, the "Base Information" group
        /// header is set to IP plus ID width to stay aligned over both columns.
        /// </summary>
        private void DvMain_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e) {
            if (e.Column == colIPAddr) colhBase.Width = colIPAddr.Width + colModuleID.Width;
        }
        private void DvMainHeader_CellPainting(object sender, DataGridViewCellPaintingEventArgs e) {
            DataGridView dv = sender as DataGridView; if (dv == null) return;
            if (e.ColumnIndex < 0) return;
            // All header cells except the last get a guide border; with three columns, indices 0
            // and 1 are bordered and index 2 paints as usual.
            if (e.ColumnIndex < dv.ColumnCount - 1) {
                e.Paint(e.ClipBounds, e.PaintParts); e.Handled = true; ViewMethods.DrawGuideBorder(e.Graphics, e.CellBounds);
            }
        }
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }
        /// <summary>
        /// dvMainHeader (22 px high at y 68) sits directly above dvMain (at y 89), so its three
        /// group headings appear as a band over dvMain's own column headers.
        /// </summary>
        private void InitializeComponent() {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.dvMainHeader = new System.Windows.Forms.DataGridView();
            this.colhBase = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colhDI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colhDO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dvMain = new System.Windows.Forms.DataGridView();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
            this.ubApply = new LanvoNix.Presentation.UserButtonTrail();
            this.userLoading = new LanvoNix.Presentation.UserLoading();
            this.ubReset = new LanvoNix.Presentation.UserButtonTrail();
            this.usBottom = new LanvoNix.Presentation.UserShape();
            this.userGroupLabel1 = new LanvoNix.Presentation.UserGroupLabel();
            this.colIPAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colModuleID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDIPolarity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDOPolarity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDOType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDOPulsePeriod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDOPulseOnTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colControl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dvMainHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvMain)).BeginInit();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // dvMainHeader
            // 
            this.dvMainHeader.AllowUserToAddRows = false;
            this.dvMainHeader.AllowUserToDeleteRows = false;
            this.dvMainHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dvMainHeader.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dvMainHeader.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.dvMainHeader.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvMainHeader.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(236)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(236)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvMainHeader.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dvMainHeader.ColumnHeadersHeight = 22;
            this.dvMainHeader.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvMainHeader.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colhBase,
            this.colhDI,
            this.colhDO});
            this.dvMainHeader.EnableHeadersVisualStyles = false;
            this.dvMainHeader.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.dvMainHeader.Location = new System.Drawing.Point(21, 68);
            this.dvMainHeader.Name = "dvMainHeader";
            this.dvMainHeader.ReadOnly = true;
            this.dvMainHeader.RowHeadersVisible = false;
            this.dvMainHeader.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvMainHeader.RowTemplate.Height = 25;
            this.dvMainHeader.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvMainHeader.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvMainHeader.Size = new System.Drawing.Size(618, 22);
            this.dvMainHeader.TabIndex = 11;
            this.dvMainHeader.TabStop = false;
            this.dvMainHeader.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DvMainHeader_CellPainting);
            // 
            // colhBase
            // 
            this.colhBase.HeaderText = "Base Information";
            this.colhBase.Name = "colhBase";
            this.colhBase.ReadOnly = true;
            this.colhBase.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhBase.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhBase.Width = 157;
            // 
            // colhDI
            // 
            this.colhDI.HeaderText = "Digital Input";
            this.colhDI.Name = "colhDI";
            this.colhDI.ReadOnly = true;
            this.colhDI.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhDI.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhDI.Width = 80;
            // 
            // colhDO
            // 
            this.colhDO.HeaderText = "Digital Output";
            this.colhDO.Name = "colhDO";
            this.colhDO.ReadOnly = true;
            this.colhDO.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhDO.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhDO.Width = 545;
            // 
            // dvMain
            // 
            this.dvMain.AllowUserToAddRows = false;
            this.dvMain.AllowUserToDeleteRows = false;
            this.dvMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dvMain.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.dvMain.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvMain.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(236)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(236)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvMain.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dvMain.ColumnHeadersHeight = 35;
            this.dvMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIPAddr,
            this.colModuleID,
            this.colDIPolarity,
            this.colDOPolarity,
            this.colDOType,
            this.colDOPulsePeriod,
            this.colDOPulseOnTime,
            this.colControl});
            this.dvMain.EnableHeadersVisualStyles = false;
            this.dvMain.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.dvMain.Location = new System.Drawing.Point(21, 89);
            this.dvMain.Name = "dvMain";
            this.dvMain.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dvMain.RowHeadersVisible = false;
            this.dvMain.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvMain.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dvMain.Size = new System.Drawing.Size(618, 443);
            this.dvMain.TabIndex = 6;
            this.dvMain.TabStop = false;
            this.dvMain.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.DvMain_CellBeginEdit);
            this.dvMain.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvMain_CellEndEdit);
            this.dvMain.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvMain_CellEnter);
            this.dvMain.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.DvMain_CellFormatting);
            this.dvMain.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvMain_CellLeave);
            this.dvMain.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DvMain_CellMouseClick);
            this.dvMain.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DvMain_CellMouseDoubleClick);
            this.dvMain.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DvMain_CellPainting);
            this.dvMain.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.DvMain_ColumnWidthChanged);
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(641, 4);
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
            this.usRight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usRight.Location = new System.Drawing.Point(650, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 528);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usLeft.Location = new System.Drawing.Point(0, 24);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new System.Drawing.Size(10, 528);
            this.usLeft.TabIndex = 2;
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
            this.usTop.Size = new System.Drawing.Size(660, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Digital IO Setup — Module TEMP";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.ubApply);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.ubReset);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 552);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(660, 48);
            this.pBottom.TabIndex = 7;
            // 
            // ubApply
            // 
            this.ubApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubApply.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ubApply.Image = null;
            this.ubApply.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ubApply.Location = new System.Drawing.Point(512, 7);
            this.ubApply.Name = "ubApply";
            this.ubApply.Size = new System.Drawing.Size(65, 22);
            this.ubApply.TabIndex = 1;
            this.ubApply.Text = "Apply";
            this.ubApply.Click += new System.EventHandler(this.UbApply_Click);
            // 
            // userLoading
            // 
            this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.userLoading.ForeColor = System.Drawing.Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new System.Drawing.Point(484, 7);
            this.userLoading.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new System.Drawing.Size(25, 22);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 0;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
            // 
            // ubReset
            // 
            this.ubReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubReset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ubReset.Image = null;
            this.ubReset.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ubReset.Location = new System.Drawing.Point(583, 7);
            this.ubReset.Name = "ubReset";
            this.ubReset.Size = new System.Drawing.Size(65, 22);
            this.ubReset.TabIndex = 2;
            this.ubReset.Text = "Refresh";
            this.ubReset.Click += new System.EventHandler(this.UbReset_Click);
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
            this.usBottom.Size = new System.Drawing.Size(636, 15);
            this.usBottom.TabIndex = 3;
            // 
            // userGroupLabel1
            // 
            this.userGroupLabel1.Alignment = System.Drawing.StringAlignment.Near;
            this.userGroupLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.userGroupLabel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userGroupLabel1.LineAlignment = System.Drawing.StringAlignment.Near;
            this.userGroupLabel1.Location = new System.Drawing.Point(12, 35);
            this.userGroupLabel1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 8);
            this.userGroupLabel1.Name = "userGroupLabel1";
            this.userGroupLabel1.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.userGroupLabel1.Size = new System.Drawing.Size(636, 506);
            this.userGroupLabel1.TabIndex = 8;
            this.userGroupLabel1.Text = "Digital IO";
            // 
            // colIPAddr
            // 
            this.colIPAddr.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colIPAddr.HeaderText = "IP Address";
            this.colIPAddr.Name = "colIPAddr";
            this.colIPAddr.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colIPAddr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colModuleID
            // 
            this.colModuleID.HeaderText = "ID";
            this.colModuleID.Name = "colModuleID";
            this.colModuleID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colModuleID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colModuleID.Width = 45;
            // 
            // colDIPolarity
            // 
            this.colDIPolarity.HeaderText = "DI Polarity";
            this.colDIPolarity.Name = "colDIPolarity";
            this.colDIPolarity.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDIPolarity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDIPolarity.Width = 80;
            // 
            // colDOPolarity
            // 
            this.colDOPolarity.HeaderText = "DO Polarity";
            this.colDOPolarity.Name = "colDOPolarity";
            this.colDOPolarity.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDOPolarity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDOPolarity.Width = 80;
            // 
            // colDOType
            // 
            this.colDOType.HeaderText = "DO Type";
            this.colDOType.Name = "colDOType";
            this.colDOType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDOType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDOType.Width = 70;
            // 
            // colDOPulsePeriod
            // 
            this.colDOPulsePeriod.HeaderText = "Pulse Period [sec]";
            this.colDOPulsePeriod.Name = "colDOPulsePeriod";
            this.colDOPulsePeriod.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDOPulsePeriod.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDOPulsePeriod.Width = 70;
            // 
            // colDOPulseOnTime
            // 
            this.colDOPulseOnTime.HeaderText = "Pulse\u2009On-Time\u2009[sec]";
            this.colDOPulseOnTime.Name = "colDOPulseOnTime";
            this.colDOPulseOnTime.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDOPulseOnTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDOPulseOnTime.Width = 80;
            // 
            // colControl
            // 
            this.colControl.HeaderText = "DO Control";
            this.colControl.Name = "colControl";
            this.colControl.ReadOnly = true;
            this.colControl.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colControl.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colControl.Width = 80;
            // 
            // UnitTempDigitalIOSetupTable
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.dvMainHeader);
            this.Controls.Add(this.dvMain);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.userGroupLabel1);
            this.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.Name = "UnitTempDigitalIOSetupTable";
            this.Size = new System.Drawing.Size(660, 600);
            ((System.ComponentModel.ISupportInitialize)(this.dvMainHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvMain)).EndInit();
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
