/*
 * Shows, edits and writes back module event settings for a list of devices reached over Modbus
 * TCP, one grid row per module. AssignMany stores the device addresses. RefreshMany reads every
 * device through GetLambda and hands the records to FillSpread, which rebuilds the bound list
 * _configs. ApplyMany rereads each device, compares it with the matching grid rows
 * (GetChangesLambda, GetChangesFrom) and writes changed records (SetLambda), then refreshes or
 * offers a retry of failed devices. Cells are edited inline or through three popup menus, and
 * _syncObject is the one lock around starting work, rebinding the list and disposing the control.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Module;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.A2500;
using LanvoNix.View.A2500.Module;
using LanvoNix.View.A2500.Popups;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus.A3500E;

namespace LanvoNix.View.A2500.Module
{
    /// <summary>
    /// Alias chooses the device type passed to both WatchableHandler.From and the TamperedModbus
    /// register wrapper, so it must be set before any refresh or apply.
    /// </summary>
    [ToolboxItem(false)]
    public class UnitDcmEventSetupTable : UserControl, IPollableAlias
    {
        /// <summary>
        /// Held while a refresh or apply is started, while FillSpread swaps _configs and the grid
        /// source, and while the control removes and disposes itself; the work started inside the
        /// lock completes later through callbacks.
        /// </summary>
        private readonly Object _syncObject = new Object();
        /// <summary>
        /// Orders rows by IP address in FillSpread.
        /// </summary>
        private readonly ComparerIPAddress _comparer = new ComparerIPAddress();
        /// <summary>
        /// Formats the scaled ampere or volt remark drawn under percentage cells in
        /// DvMain_CellPainting.
        /// </summary>
        private readonly ProviderSingleStdPrefix _iRating = new ProviderSingleStdPrefix();

        /// <summary>
        /// FillSpread replaces this whole list on every refresh instead of editing it, and
        /// GetChangesLambda and SetLambda read it through ToList snapshots.
        /// </summary>
        private BindingList<UnitDcmEventSetupWatch> _configs = new BindingList<UnitDcmEventSetupWatch>();

        /// <summary>
        /// Devices used by RefreshMany and, when no subset is given, by ApplyMany; AssignMany
        /// replaces it with a copy.
        /// </summary>
        private List<string> _ipList = new List<string>();
        /// <summary>
        /// Incremented by each finished apply and each finished refresh and shown in the status
        /// text, so one counter numbers both kinds of run.
        /// </summary>
        private int _count;
        private bool _isUserDisposable = false;

        /// <summary>
        /// The ditto popup copies one typed value into every selected writable cell; the trigger
        /// and notification popups set a chosen value on the selected cells of their column.
        /// </summary>
        private ContextMenu<PopupDitto> _cmDitto;
        private ContextMenu<PopupEventTrigger> _cmTrigger;
        private ContextMenu<PopupEnableState> _cmNotification;

        /// <summary>
        /// InitializeComponent must run first because InitializeBindings and InitializePopups use
        /// the grids and columns it creates.
        /// </summary>
        public UnitDcmEventSetupTable()
        {
            InitializeComponent();
            InitializeBindings();
            InitializePopups();
        }

        #region [Public Members]
        public AccuraType Alias { get; set; }

        /// <summary>
        /// Setting this also shows or hides the close button, which lets the user remove the
        /// control from its parent panel.
        /// </summary>
        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            set { _isUserDisposable = value; ubClose.Visible = value; }
        }

        /// <summary>
        /// Hides the range tooltip that DvMain_CellEnter may have shown, so it is not left on
        /// screen once the handle is gone.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            BizBinding.HideToolTip();
            base.OnHandleDestroyed(e);
        }
        #endregion

        #region [Main Implementations]
        /// <summary>
        /// singleAddress is not used. The list is copied, so later changes to the caller's list do
        /// not reach _ipList. The result is always true.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            _ipList = addressList.ToList();
            return true;
        }

        /// <summary>
        /// A null argument means every assigned device. hasIgnoreItem is true when some assigned
        /// devices are left out, e.g. _ipList {A, B, C} with ipAddrApply {B} gives true, as happens
        /// on a retry of failures.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            List<string> ipAddrList = (ipAddrApply ?? _ipList).ToList();
            bool hasIgnoreItem = _ipList.Except(ipAddrList).Any();

            lock (_syncObject)
            {
                // Disables Apply and shows the spinner on the calling thread before the handler
                // starts.
                new Task(() => { ubApply.Enabled = false; userLoading.Visible = true; }).RunSynchronously();
                // The handler collects differences per device with GetChangesLambda, writes with
                // SetLambda and calls back with the elapsed time, the batch result and whether
                // anything changed.
                WatchableHandler.From(Alias, 0).ApplyChanges(

                    ipAddrList,
                    GetChangesLambda,
                    SetLambda,
                    hasIgnoreItem,
                    (ts, result, isChanged) =>
                    {
                        // Status reads "Apply | #n | time | ms"; the callback then re-enables the
                        // button and hides the spinner even when nothing was written.
                        usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                        ubApply.Enabled = true;
                        ubApply.Focus();
                        userLoading.Visible = false;

                        // When nothing was changed, the grid keeps the user's values and no
                        // refresh runs.
                        if (!isChanged) return;

                        // On failures, Yes on the retry dialog reapplies only the failed
                        // addresses, which re-enters ApplyMany with hasIgnoreItem true; any other
                        // answer reloads all devices. With no failures the grid is always
                        // reloaded.
                        if (result.Fail.Count > 0)
                        {
                            FormPopupBox pb = new FormPopupBox
                            {
                                Ctrl = new PanelRetryAlter { BatchResult = result },
                                StartPosition = FormStartPosition.CenterParent
                            };

                            if (pb.ShowDialog() == DialogResult.Yes) ApplyMany(result.Fail);
                            else RefreshMany();
                        }
                        else
                        {
                            RefreshMany();
                        }
                    }, WatchableDiffType.Changed);
            }
        }

        /// <summary>
        /// Copies _ipList so a later AssignMany cannot change the set being read. Each device is
        /// read with GetLambda and no cancellation, and the combined results go to FillSpread.
        /// </summary>
        public void RefreshMany()
        {
            List<string> ipAddrList = new List<string>(_ipList);

            lock (_syncObject)
            {
                new Task(() => { ubReset.Enabled = false; userLoading.Visible = true; }).RunSynchronously();
                WatchableHandler.From(Alias, 0).Refresh(ipAddrList, GetLambda, CancellationToken.None, (ts, data) =>
                {
                    usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                    // Lets pending window messages run before the grid is rebuilt; both calls go
                    // through AResult.Try.
                    AResult.Try(Application.DoEvents);
                    AResult.Try(() => FillSpread(data), true);
                    ubReset.Enabled = true;
                    ubReset.Focus();
                    userLoading.Visible = false;
                });
            }
        }
        #endregion

        #region [Main Supports]
        /// <summary>
        /// For one device address, pairs each record read from that device with the first grid row
        /// at the same address and module ID; records with no row are dropped. Each pair is diffed
        /// through the row's own GetChangesFrom with IsConvNotUsed as the filter. E.g. the device
        /// reports modules 1, 2, 3 and the grid has rows for 1 and 3, so only those two give
        /// changes. A null provider becomes an empty list.
        /// </summary>
        internal static List<XChangesCore> GetChangesFrom(string ipCurr, List<StuffUnitDcmEventSetup> list, List<UnitDcmEventSetupWatch> config, List<IParseProvider> provider, WatchableDiffType diffType)
        {
            provider = provider ?? new List<IParseProvider>();
            List<UnitDcmEventSetupWatch> cfgFilterRelatedIP = config.Where(f => f.IPAddress.Parameter.Equals(ipCurr)).ToList();
            var temp = list.Select(f => new { Config = f, View = cfgFilterRelatedIP.FirstOrDefault(g => f.ModuleID.Equals(g.ModuleID.Parameter)) })
                            .Where(f => f.View != null)
                            .Select(f => new { f.Config.ModuleID, Changes = f.View.GetChangesFrom(new[] { f.Config }, provider, diffType, true, IsConvNotUsed).ToList() })
                            .ToList();

            foreach (var g in temp)
            {
                foreach (var h in g.Changes)
                {
                    // Stamps the module ID on every change because once SelectMany flattens the
                    // lists, changes from different modules could not be told apart.
                    h.ModuleID = g.ModuleID;
                }
            }

            return temp.SelectMany(f => f.Changes).ToList();
        }
        #endregion

        #region [Initialize UI]
        /// <summary>
        /// Both grids get the setup styling, and dvMain is bound to _configs with hand-made columns
        /// mapped by DataPropertyName to the watch properties.
        /// </summary>
        private void InitializeBindings()
        {
            dvHeader.InitializeSpreadForSetup();
            dvMain.InitializeSpreadForSetup();

            dvMain.AddEventCellFormatting_XObject();
            dvMain.AddEventCellParsing_XObject();
            // Without this the grid would add a column for every public property of the bound
            // items.
            dvMain.AutoGenerateColumns = false;
            dvMain.DataSource = _configs;
            dvMain.DefaultCellStyle.ApplyStyle(ViewMethods.StyleDefault);
            dvMain.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            dvMain.RowTemplate.MinimumHeight = 23;

            colIPAddr.DataPropertyName = "IPAddress";
            colModuleID.DataPropertyName = "ModuleID";
            colModel.DataPropertyName = "Model";
            colTriggerForVolt.DataPropertyName = "VoltageTrigger";
            colDelayForVolt.DataPropertyName = "VoltageTimeDelay";
            colThrForVolt.DataPropertyName = "VoltageThreshold";
            colHysForVolt.DataPropertyName = "VoltageHysteresis";
            colLimitForVolt.DataPropertyName = "VoltageLowLimit";
            colNotificationForVolt.DataPropertyName = "VoltageNotification";
            colTriggerForCurr.DataPropertyName = "CurrentTrigger";
            colDelayForCurr.DataPropertyName = "CurrentTimeDelay";
            colThrForCurr.DataPropertyName = "CurrentThreshold";
            colHysForCurr.DataPropertyName = "CurrentHysteresis";
            colLimitForCurr.DataPropertyName = "CurrentLowLimit";
            colNotificationForCurr.DataPropertyName = "CurrentNotification";

            Font fontReadonly = new Font(dvMain.Font.FontFamily, 9f);
            var readOnlyCols = new[] { colIPAddr, colModuleID, colModel };
            var wrapHighlight = new[] { colDelayForVolt, colThrForVolt, colHysForVolt, colLimitForVolt, colDelayForCurr, colThrForCurr, colHysForCurr, colLimitForCurr };
            // Every column starts read-only. The IP, ID and model columns only get a smaller font.
            // The others get the editable style, but only delay, threshold, hysteresis and
            // low-limit columns become writable in place; trigger and notification stay read-only
            // and are changed through popups. DvMain_CellFormatting adjusts read-only state per
            // cell afterwards.
            foreach (DataGridViewColumn s in dvMain.Columns)
            {
                s.ReadOnly = true;
                if (!readOnlyCols.Contains(s))
                {
                    s.DefaultCellStyle.ApplyStyle(ViewMethods.StyleEditable);

                    if (wrapHighlight.Contains(s))
                    {
                        s.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        s.DefaultCellStyle.Font = fontReadonly;
                        s.ReadOnly = false;
                    }
                }
                else // readOnly
                {
                    s.DefaultCellStyle.Font = fontReadonly;
                }
            }
        }

        /// <summary>
        /// Trigger and notification share HandlePopupCloseWithRow, which assigns the chosen value
        /// directly. Ditto needs its own handler because it parses text through each cell's
        /// converter.
        /// </summary>
        private void InitializePopups()
        {
            _cmTrigger = new ContextMenu<PopupEventTrigger>();
            _cmTrigger.Closing += (ss, ee) => this.HandlePopupCloseWithRow(_cmTrigger.InnerControl, ee);

            _cmNotification = new ContextMenu<PopupEnableState>();
            _cmNotification.Closing += (ss, ee) => this.HandlePopupCloseWithRow(_cmNotification.InnerControl, ee);

            _cmDitto = new ContextMenu<PopupDitto>();
            _cmDitto.Closing += (ss, ee) =>
            {
                // Only a clicked item applies the value; closing the popup any other way leaves
                // the cells unchanged.
                if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

                List<DataGridViewCell> cellsAll = _cmDitto.InnerControl.Source as List<DataGridViewCell>;
                if (cellsAll == null) return;

                foreach (DataGridViewCell s in cellsAll)
                {
                    // Skips read-only cells, including those locked by DvMain_CellFormatting.
                    if (s.ReadOnly) continue;

                    XObject xo = s.Value as XObject;
                    if (xo == null) continue;

                    if (xo.Converter != null)
                    {
                        // Parses the popup text with the cell's own converter and assigns the
                        // result only when it is non-null and of the same runtime type as the
                        // current value, e.g. a Single stays a Single; otherwise the old value
                        // stays.
                        object newVal = xo.Converter.ParseHandler(_cmDitto.InnerControl.Value);
                        if (newVal != null && newVal.GetType() == xo.Parameter.GetType()) xo.Parameter = newVal;
                    }
                    s.Value = xo;
                }

                // Each affected row is invalidated once, so the new values and the remarks drawn
                // under them repaint.
                var cellRows = cellsAll.Select(f => f.OwningRow).Distinct().ToList();
                foreach (DataGridViewRow s in cellRows)
                {
                    s.DataGridView.InvalidateRow(s.Index);
                }
            };
        }
        #endregion

        #region [Helper]
        /// <summary>
        /// Compares the converter with the ConvNotUsed marker of UnitCmEventSetupWatch; the
        /// null-conditional means a null xo compares that marker with null instead of throwing.
        /// Passed to the watch diff in GetChangesFrom.
        /// </summary>
        internal static bool IsConvNotUsed(XObject xo) => Equals(UnitCmEventSetupWatch.ConvNotUsed, xo?.Converter);
        #endregion

        #region [Modbus Worker]
        /// <summary>
        /// Wraps the connected client in the register access for Alias and reads every module's
        /// event setup from that device.
        /// </summary>
        private List<StuffUnitDcmEventSetup> GetLambda(ModbusTcpClient d, CancellationToken token)
        {
            var mx = (A2500Module)new TamperedModbus(Alias, d);

            return mx.GetUnitDcmEventSetup();
        }

        /// <summary>
        /// Rereads the device, so differences are taken against the device's current state and not
        /// against the last refresh.
        /// </summary>
        private List<XChangesCore> GetChangesLambda(ModbusTcpClient d, List<IParseProvider> provider, WatchableDiffType diff)
        {
            List<StuffUnitDcmEventSetup> list = GetLambda(d, CancellationToken.None);
            string ipCurr = d.IpEndpoint.ToAddressString();

            return GetChangesFrom(ipCurr, list, _configs.ToList(), provider, diff);
        }

        /// <summary>
        /// Reads the device's current records and, for each grid row at this address, overlays the
        /// row onto the record with the same module ID. Rows with no matching record and records
        /// with no change are dropped, so only changed modules are written.
        /// </summary>
        private void SetLambda(ModbusTcpClient d, WatchableDiffType diff)
        {
            var mx = (A2500Module)new TamperedModbus(Alias, d);
            string ipCurr = d.IpEndpoint.ToAddressString();

            var listPrev = mx.GetUnitDcmEventSetup();
            var list = _configs.ToList()
                               .Where(f => f.IPAddress.Parameter.Equals(ipCurr))
                               .Select(f =>
                               {
                                   var g = listPrev.FirstOrDefault(h => f.ModuleID.Parameter.Equals(h.ModuleID));
                                   if (g == null) return null;

                                   bool changed;
                                   f.WriteChangesTo(g, diff, out changed);
                                   if (!changed) return null;

                                   return g;
                               })
                               .Where(f => f != null)
                               .ToList();

            // Both unlock calls are made before the write, and they run even when the list to
            // write is empty.
            mx.UnlockControl();
            mx.UnlockSetup();
            mx.SetUnitDcmEventSetup(list);
        }
        #endregion

        #region [Spread Trigger]
        /// <summary>
        /// Stamps every record with the address of the device it came from, drops null records,
        /// sorts by address and turns each record into a new watch row, then swaps the bound list
        /// under the lock.
        /// </summary>
        private void FillSpread(List<Wrapper<List<StuffUnitDcmEventSetup>>> data)
        {
            foreach (var s in data)
            {
                foreach (var t in s.Data) t.IPAddress = s.IPAddress;
            }

            var list = data.SelectMany(f => f.Data).Where(f => f != null).OrderBy(f => f.IPAddress, _comparer)
                           .Select(f =>
                           {
                               UnitDcmEventSetupWatch p = new UnitDcmEventSetupWatch();
                               p.ApplyChanges(f);
                               return p;
                           })
                           .ToList();

            lock (_syncObject)
            {
                _configs = new BindingList<UnitDcmEventSetupWatch>(list);
                dvMain.DataSource = _configs;
            }

            // Clears the selection left over from the previous binding.
            dvMain.ClearSelection();
        }

        /// <summary>
        /// Runs for a right click (isDoubleClick false) or a left double-click (true). Cells being
        /// edited, cells without an XObject and not-used cells are ignored. A double-click on a
        /// writable column returns early so normal in-place editing takes over. Writable columns
        /// open the ditto popup on a right click; trigger and notification columns open their own
        /// popup.
        /// </summary>
        private void HandleCellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, Boolean isDoubleClick)
        {
            DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
            if (cell.IsInEditMode) return;

            XObject xo = cell.Value as XObject;
            if (xo == null) return;
            if (xo.Converter == UnitDcmEventSetupWatch.ConvNotUsed) return;

            DataGridViewColumn col = dv.Columns[e.ColumnIndex];
            if (!col.ReadOnly & isDoubleClick) return;

            // The clicked cell's rectangle in screen coordinates: the mouse position minus the
            // click offset inside the cell, e.g. mouse (500, 300) and offset (20, 5) give a
            // top-left of (480, 295).
            Rectangle rec = new Rectangle(Control.MousePosition.X - e.X, Control.MousePosition.Y - e.Y, dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);
            // A click outside the selection selects only that cell; a click inside it keeps only
            // the selected cells in the clicked column, so a popup always edits a single column.
            if (!dv.SelectedCells.Contains(cell))
            {
                dv.ClearSelection();
                dv.CurrentCell = cell;
                cell.Selected = true;
            }
            else
            {
                var cc = dv.SelectedCells;
                dv.ClearSelection();
                foreach (DataGridViewCell s in cc) s.Selected = (s.ColumnIndex == cell.ColumnIndex);
            }

            List<DataGridViewCell> cells = dv.SelectedCells.OfType<DataGridViewCell>().ToList();
            if (!dv.Columns[e.ColumnIndex].ReadOnly)
            {
                if (isDoubleClick) return;

                _cmDitto.InnerControl.Source = cells;
                _cmDitto.InnerControl.Value = cell.FormattedValue;
                _cmDitto.InnerControl.ValueTitle = col.HeaderText;
                _cmDitto.Show(rec);
            }

            // A popup is shown only when the parameter has the type that popup edits; otherwise
            // nothing opens.
            switch (col.DataPropertyName)
            {
                case "VoltageTrigger":
                case "CurrentTrigger":

                    object valTrigger = xo.Parameter;
                    if (!(valTrigger is ModuleEventTrigger)) return;

                    ModuleEventTrigger me = (ModuleEventTrigger)valTrigger;

                    _cmTrigger.InnerControl.Source = cells;
                    _cmTrigger.InnerControl.Value = me;
                    _cmTrigger.InnerControl.Title = col.HeaderText;
                    _cmTrigger.Show(rec);
                    break;

                case "VoltageNotification":
                case "CurrentNotification":

                    object valNoti = xo.Parameter;
                    if (!(valNoti is EnableState)) return;

                    EnableState ee = (EnableState)valNoti;

                    _cmNotification.InnerControl.Source = cells;
                    _cmNotification.InnerControl.Value = ee;
                    _cmNotification.InnerControl.Title = col.HeaderText;
                    _cmNotification.Show(rec);
                    break;
            }
        }

        /// <summary>
        /// On a clicked item, writes the chosen value into the XObject of every saved cell with no
        /// type or read-only check, then invalidates each affected row once.
        /// </summary>
        private void HandlePopupCloseWithRow<T>(IMenuData<T> inner, ToolStripDropDownClosingEventArgs ee)
        {
            if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            List<DataGridViewCell> cells = inner.Source as List<DataGridViewCell>;
            if (cells == null) return;

            foreach (DataGridViewCell s in cells)
            {
                XObject xo = s.Value as XObject;
                if (xo != null) xo.Parameter = inner.Value;
            }

            var rows = cells.Select(f => f.OwningRow).Distinct().ToList();
            foreach (var s in rows) s.DataGridView.InvalidateRow(s.Index);
        }
        #endregion

        #region [UI Triggers]
        /// <summary>
        /// Writing needs both a Yes on the warning and a confirmed password.
        /// </summary>
        private void UbApply_Click(object sender, EventArgs e)
        {
            if (MessageBox2.ShowWarning() != DialogResult.Yes) return;
            if (UserAuthority.CheckPassword() != DialogResult.OK) return;

            ApplyMany();
        }

        private void UbReset_Click(object sender, EventArgs e) => RefreshMany();

        /// <summary>
        /// Only acts when the parent is a Panel; removal and disposal run under the lock FillSpread
        /// holds while it rebinds.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            Panel pl = this.Parent as Panel;
            if (pl == null) return;

            lock (_syncObject)
            {
                pl.Controls.Remove(this);
                this.Dispose();
            }
        }

        /// <summary>
        /// Shows the range tooltip only when exactly one cell is selected and its converter exposes
        /// a range. The finally block hides the tooltip on every other path, including early
        /// returns and exceptions.
        /// </summary>
        private void DvMain_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dv = sender as DataGridView;
            if (dv == null) return;

            bool hideToolTip = true;
            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
                if (dv.SelectedCells.Count != 1) return;

                XObject xo = dv[e.ColumnIndex, e.RowIndex].Value as XObject;
                if (xo == null) return;

                IParseProviderRange px = xo.Converter as IParseProviderRange;
                if (px == null) return;

                hideToolTip = false;

                Rectangle recInfo = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                // Moves the cell rectangle from grid coordinates into this control's coordinates.
                recInfo.Offset(dv.Left, dv.Top);
                BizBinding.ShowToolTipWithRangeManual(this, recInfo, px);
            }
            finally
            {
                if (hideToolTip) BizBinding.HideToolTip();
            }
        }

        /// <summary>
        /// Sets per-cell editability: a missing or not-used converter makes the cell read-only with
        /// the default style; enum converters stay read-only but get the editable style because
        /// popups change them; any other converter makes the cell writable.
        /// </summary>
        private void DvMain_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            DataGridView dv = sender as DataGridView;
            if (dv == null) return;

            XObject xo = e.Value as XObject;
            if (xo == null) return;

            DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
            if (xo.Converter == null || xo.Converter == UnitDcmEventSetupWatch.ConvNotUsed)
            {
                cell.ReadOnly = true;
                e.CellStyle.ApplyStyle(ViewMethods.StyleDefault);
            }
            else
            {
                cell.ReadOnly = xo.Converter is IParseEnum;
                e.CellStyle.ApplyStyle(ViewMethods.StyleEditable);
                if (e.CellStyle.BackColor != xo.BackColor)
                {
                    e.CellStyle.BackColor = xo.BackColor;
                    // Blends the selection colour with the item's colour so a highlighted cell
                    // stays tinted while selected.
                    e.CellStyle.SelectionBackColor = e.CellStyle.SelectionBackColor.BlendWith(xo.BackColor);
                }
            }
        }

        private void DvMain_CellLeave(object sender, DataGridViewCellEventArgs e) => BizBinding.HideToolTip();

        private void DvMain_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Right) return;

            DataGridView dv = sender as DataGridView;
            if (dv == null) return;

            HandleCellMouseClick(dv, e, false);
        }

        private void DvMain_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Left) return;

            DataGridView dv = sender as DataGridView;
            if (dv == null) return;

            HandleCellMouseClick(dv, e, true);
        }

        /// <summary>
        /// Paints the default cell first and marks the event handled, then draws on top: guide
        /// borders on the Model and VoltageNotification columns, header row included, a combo
        /// marker for enum cells, and a scaled remark in threshold, hysteresis and low-limit cells.
        /// </summary>
        private void DvMain_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            DataGridView dv = sender as DataGridView;
            if (dv == null) return;
            if (e.ColumnIndex < 0) return;

            e.Paint(e.ClipBounds, e.PaintParts);
            e.Handled = true;

            string colHeader = dv.Columns[e.ColumnIndex].DataPropertyName;
            switch (colHeader)
            {
                case "Model":
                case "VoltageNotification":

                    ViewMethods.DrawGuideBorder(e.Graphics, e.CellBounds);
                    break;
            }

            if (e.RowIndex < 0) return;

            DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
            XObject xo = cell.Value as XObject;
            if (xo == null) return;

            if (xo.Converter is IParseEnum) ViewMethods.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
            if (xo.Converter != UnitDcmEventSetupWatch.ConvNotUsed)
            {
                switch (colHeader)
                {
                    case "CurrentThreshold":
                    case "CurrentHysteresis":
                    case "CurrentLowLimit":
                        {
                            UnitDcmEventSetupWatch evn = dv.Rows[e.RowIndex].DataBoundItem as UnitDcmEventSetupWatch;
                            if (evn == null) return;

                            object valRc = evn.RatingCurrent.Parameter;
                            if (!(valRc is UInt16)) return;
                            UInt16 rc = (UInt16)valRc;

                            object valIt = xo.Parameter;
                            if (!(valIt is Single)) return;
                            Single it = (Single)valIt;

                            Rectangle rect = e.CellBounds;
                            rect.Inflate(-3, 0);

                            // The remark is the rating times the percentage over 100, e.g. a
                            // rating of 5 and a value of 80 give 4 [A]; a rating that is not
                            // UInt16 or a value that is not Single draws no remark.
                            Single iScale = rc * it * 0.01f;
                            string remark = string.Format("{0} [A]", _iRating.FormatHandler(iScale));
                            using (SolidBrush sb = new SolidBrush(ViewMethods.CellRemarkColor))
                            using (StringFormat sf = new StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near })
                            using (Font font = new Font(dv.Font.FontFamily, 8f))
                            {
                                e.Graphics.DrawString(remark, font, sb, rect, sf);
                            }
                        }
                        break;
                    case "VoltageThreshold":
                    case "VoltageHysteresis":
                    case "VoltageLowLimit":
                        {
                            UnitDcmEventSetupWatch evn = dv.Rows[e.RowIndex].DataBoundItem as UnitDcmEventSetupWatch;
                            if (evn == null) return;

                            object valRc = evn.RatingVoltage.Parameter;
                            if (!(valRc is UInt16)) return;
                            UInt16 rc = (UInt16)valRc;

                            object valIt = xo.Parameter;
                            if (!(valIt is Single)) return;
                            Single it = (Single)valIt;

                            Rectangle rect = e.CellBounds;
                            rect.Inflate(-3, 0);

                            Single iScale = rc * it * 0.01f;
                            string remark = string.Format("{0} [V]", _iRating.FormatHandler(iScale));
                            using (SolidBrush sb = new SolidBrush(ViewMethods.CellRemarkColor))
                            using (StringFormat sf = new StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near })
                            using (Font font = new Font(dv.Font.FontFamily, 8f))
                            {
                                e.Graphics.DrawString(remark, font, sb, rect, sf);
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Keeps the top header's base column as wide as the three base columns below it when the
        /// IP column changes width. At the designer widths, 45 + 110 leaves 112 for the IP column
        /// to match 267.
        /// </summary>
        private void DvMain_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (!ReferenceEquals(e.Column, colIPAddr)) return;

            colhBase.Width = colIPAddr.Width + colModuleID.Width + colModel.Width;
        }

        /// <summary>
        /// Draws guide borders on every top header column except the last, which uses default
        /// painting only.
        /// </summary>
        private void DvHeader_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            DataGridView dv = sender as DataGridView;
            if (dv == null) return;
            if (e.ColumnIndex < 0) return;

            if (e.ColumnIndex < dv.ColumnCount - 1)
            {
                e.Paint(e.ClipBounds, e.PaintParts);
                e.Handled = true;
                ViewMethods.DrawGuideBorder(e.Graphics, e.CellBounds);
            }
        }
        #endregion

        #region [Designer]
        /// <summary>
        /// Holds the tooltip so that Dispose releases it.
        /// </summary>
        private IContainer components = null;

        private UserSideDock usLeft;
        private UserSideDock usRight;
        private UserButtonExit ubClose;
        private UserMenuTitle usTop;
        private UserPanelTrail pBottom;
        private UserLoading userLoading;
        private UserButtonTrail ubReset;
        private UserShape usBottom;
        private DataGridView dvMain;
        private UserGroupLabel usTitle;
        private ToolTip toolTip1;
        private UserButtonTrail ubApply;
        private DataGridView dvHeader;
        private DataGridViewTextBoxColumn colhBase;
        private DataGridViewTextBoxColumn colhEventForVolt;
        private DataGridViewTextBoxColumn colhEventForCurr;
        private DataGridViewTextBoxColumn colIPAddr;
        private DataGridViewTextBoxColumn colModuleID;
        private DataGridViewTextBoxColumn colModel;
        private DataGridViewTextBoxColumn colTriggerForVolt;
        private DataGridViewTextBoxColumn colThrForVolt;
        private DataGridViewTextBoxColumn colHysForVolt;
        private DataGridViewTextBoxColumn colLimitForVolt;
        private DataGridViewTextBoxColumn colDelayForVolt;
        private DataGridViewTextBoxColumn colNotificationForVolt;
        private DataGridViewTextBoxColumn colTriggerForCurr;
        private DataGridViewTextBoxColumn colThrForCurr;
        private DataGridViewTextBoxColumn colHysForCurr;
        private DataGridViewTextBoxColumn colLimitForCurr;
        private DataGridViewTextBoxColumn colDelayForCurr;
        private DataGridViewTextBoxColumn colNotificationForCurr;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// A width of zero or less leaves the width unchanged, which the IP column uses because its
        /// width comes from Fill.
        /// </summary>
        private static void SetupColumn(DataGridViewTextBoxColumn col, string name, string headerText, int width)
        {
            col.HeaderText = headerText;
            col.Name = name;
            col.Resizable = DataGridViewTriState.False;
            col.SortMode = DataGridViewColumnSortMode.NotSortable;
            if (width > 0) col.Width = width;
        }

        /// <summary>
        /// Returns a new style each call so the two grids never share one style object.
        /// </summary>
        private static DataGridViewCellStyle CreateHeaderStyle()
        {
            return new DataGridViewCellStyle
            {
                Alignment = DataGridViewContentAlignment.MiddleLeft,
                BackColor = Color.FromArgb(214, 223, 236),
                Font = new Font("Segoe UI", 8f),
                ForeColor = SystemColors.WindowText,
                SelectionBackColor = Color.FromArgb(214, 223, 236),
                SelectionForeColor = SystemColors.WindowText,
                WrapMode = DataGridViewTriState.True
            };
        }

        /// <summary>
        /// Property setting is batched between BeginInit or SuspendLayout and EndInit or
        /// ResumeLayout. The AddRange arrays fix the column order. The top grid's widths line up
        /// with the lower groups: voltage 45+85+85+85+65+70 = 435, the current group also 435, and
        /// base 267.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            DataGridViewCellStyle styleMainHeader = CreateHeaderStyle();
            DataGridViewCellStyle styleTopHeader = CreateHeaderStyle();
            dvMain = new DataGridView();
            toolTip1 = new ToolTip(components);
            dvHeader = new DataGridView();
            colhBase = new DataGridViewTextBoxColumn();
            colhEventForVolt = new DataGridViewTextBoxColumn();
            colhEventForCurr = new DataGridViewTextBoxColumn();
            ubClose = new UserButtonExit();
            usRight = new UserSideDock();
            usLeft = new UserSideDock();
            usTop = new UserMenuTitle();
            pBottom = new UserPanelTrail();
            ubApply = new UserButtonTrail();
            userLoading = new UserLoading();
            ubReset = new UserButtonTrail();
            usBottom = new UserShape();
            usTitle = new UserGroupLabel();
            colIPAddr = new DataGridViewTextBoxColumn();
            colModuleID = new DataGridViewTextBoxColumn();
            colModel = new DataGridViewTextBoxColumn();
            colTriggerForVolt = new DataGridViewTextBoxColumn();
            colThrForVolt = new DataGridViewTextBoxColumn();
            colHysForVolt = new DataGridViewTextBoxColumn();
            colLimitForVolt = new DataGridViewTextBoxColumn();
            colDelayForVolt = new DataGridViewTextBoxColumn();
            colNotificationForVolt = new DataGridViewTextBoxColumn();
            colTriggerForCurr = new DataGridViewTextBoxColumn();
            colThrForCurr = new DataGridViewTextBoxColumn();
            colHysForCurr = new DataGridViewTextBoxColumn();
            colLimitForCurr = new DataGridViewTextBoxColumn();
            colDelayForCurr = new DataGridViewTextBoxColumn();
            colNotificationForCurr = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)dvMain).BeginInit();
            ((ISupportInitialize)dvHeader).BeginInit();
            pBottom.SuspendLayout();
            SuspendLayout();

            // dvMain
            dvMain.AllowUserToAddRows = false;
            dvMain.AllowUserToDeleteRows = false;
            dvMain.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dvMain.BackgroundColor = Color.FromArgb(235, 240, 247);
            dvMain.BorderStyle = BorderStyle.None;
            dvMain.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dvMain.ColumnHeadersDefaultCellStyle = styleMainHeader;
            dvMain.ColumnHeadersHeight = 35;
            dvMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dvMain.Columns.AddRange(new DataGridViewColumn[] { colIPAddr, colModuleID, colModel, colTriggerForVolt, colThrForVolt, colHysForVolt, colLimitForVolt, colDelayForVolt, colNotificationForVolt, colTriggerForCurr, colThrForCurr, colHysForCurr, colLimitForCurr, colDelayForCurr, colNotificationForCurr });
            dvMain.EnableHeadersVisualStyles = false;
            dvMain.GridColor = Color.FromArgb(235, 240, 247);
            dvMain.Location = new Point(21, 89);
            dvMain.Name = "dvMain";
            dvMain.RowHeadersVisible = false;
            dvMain.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dvMain.RowTemplate.Resizable = DataGridViewTriState.False;
            dvMain.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dvMain.Size = new Size(1138, 443);
            dvMain.TabIndex = 6;
            dvMain.TabStop = false;
            dvMain.CellEnter += DvMain_CellEnter;
            dvMain.CellFormatting += DvMain_CellFormatting;
            dvMain.CellLeave += DvMain_CellLeave;
            dvMain.CellMouseClick += DvMain_CellMouseClick;
            dvMain.CellMouseDoubleClick += DvMain_CellMouseDoubleClick;
            dvMain.CellPainting += DvMain_CellPainting;
            dvMain.ColumnWidthChanged += DvMain_ColumnWidthChanged;

            // dvHeader
            dvHeader.AllowUserToAddRows = false;
            dvHeader.AllowUserToDeleteRows = false;
            dvHeader.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            dvHeader.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dvHeader.BackgroundColor = Color.FromArgb(235, 240, 247);
            dvHeader.BorderStyle = BorderStyle.None;
            dvHeader.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dvHeader.ColumnHeadersDefaultCellStyle = styleTopHeader;
            dvHeader.ColumnHeadersHeight = 22;
            dvHeader.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dvHeader.Columns.AddRange(new DataGridViewColumn[] { colhBase, colhEventForVolt, colhEventForCurr });
            dvHeader.EnableHeadersVisualStyles = false;
            dvHeader.GridColor = Color.FromArgb(235, 240, 247);
            dvHeader.Location = new Point(21, 68);
            dvHeader.Name = "dvHeader";
            dvHeader.ReadOnly = true;
            dvHeader.RowHeadersVisible = false;
            dvHeader.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dvHeader.RowTemplate.Height = 25;
            dvHeader.RowTemplate.Resizable = DataGridViewTriState.False;
            dvHeader.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dvHeader.Size = new Size(1138, 22);
            dvHeader.TabIndex = 42;
            dvHeader.TabStop = false;
            dvHeader.CellPainting += DvHeader_CellPainting;

            // header columns
            SetupColumn(colhBase, "colhBase", "Base Information", 267);
            colhBase.ReadOnly = true;
            SetupColumn(colhEventForVolt, "colhEventForVolt", "Voltage Event", 435);
            colhEventForVolt.ReadOnly = true;
            SetupColumn(colhEventForCurr, "colhEventForCurr", "Current Event", 435);
            colhEventForCurr.ReadOnly = true;

            // ubClose
            ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubClose.Font = new Font("Segoe UI", 8f, FontStyle.Bold);
            ubClose.IsContents = true;
            ubClose.Location = new Point(1161, 4);
            ubClose.Margin = new Padding(3, 5, 3, 5);
            ubClose.Name = "ubClose";
            ubClose.Size = new Size(16, 16);
            ubClose.TabIndex = 1;
            ubClose.TabStop = false;
            ubClose.Visible = false;
            ubClose.Click += UbClose_Click;

            // usRight
            usRight.Dock = DockStyle.Right;
            usRight.ForeColor = Color.FromArgb(42, 52, 61);
            usRight.Location = new Point(1170, 24);
            usRight.Margin = new Padding(0);
            usRight.Name = "usRight";
            usRight.Size = new Size(10, 528);
            usRight.TabIndex = 3;

            // usLeft
            usLeft.Dock = DockStyle.Left;
            usLeft.ForeColor = Color.FromArgb(42, 52, 61);
            usLeft.Location = new Point(0, 24);
            usLeft.Margin = new Padding(0);
            usLeft.Name = "usLeft";
            usLeft.Size = new Size(10, 528);
            usLeft.TabIndex = 2;

            // usTop
            usTop.Alignment = StringAlignment.Near;
            usTop.BackColor = Color.White;
            usTop.Dock = DockStyle.Top;
            usTop.Font = new Font("Segoe UI", 11f, FontStyle.Bold);
            usTop.Location = new Point(0, 0);
            usTop.Margin = new Padding(0, 0, 0, 3);
            usTop.MaximumRatio = 0.95f;
            usTop.Name = "usTop";
            usTop.Offset = new Point(12, 0);
            usTop.Size = new Size(1180, 24);
            usTop.TabIndex = 0;
            usTop.Text = "Event Setup — Module DCM";

            // pBottom
            pBottom.Controls.Add(ubApply);
            pBottom.Controls.Add(userLoading);
            pBottom.Controls.Add(ubReset);
            pBottom.Controls.Add(usBottom);
            pBottom.Dock = DockStyle.Bottom;
            pBottom.Location = new Point(0, 552);
            pBottom.Name = "pBottom";
            pBottom.Padding = new Padding(12, 1, 12, 1);
            pBottom.Size = new Size(1180, 48);
            pBottom.TabIndex = 7;

            // ubApply
            ubApply.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubApply.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            ubApply.ForeColor = Color.FromArgb(255, 255, 255);
            ubApply.Image = null;
            ubApply.ImagePadding = new Padding(0);
            ubApply.Location = new Point(1032, 7);
            ubApply.Name = "ubApply";
            ubApply.Size = new Size(65, 22);
            ubApply.TabIndex = 1;
            ubApply.Text = "Apply";
            ubApply.Click += UbApply_Click;

            // userLoading
            userLoading.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            userLoading.ForeColor = Color.White;
            userLoading.IsActive = true;
            userLoading.Location = new Point(1004, 7);
            userLoading.Margin = new Padding(3, 3, 0, 3);
            userLoading.Name = "userLoading";
            userLoading.RadiusInner = 6;
            userLoading.RadiusOuter = 8;
            userLoading.Size = new Size(25, 22);
            userLoading.SpokeCount = 11;
            userLoading.SpokeThickness = 3;
            userLoading.TabIndex = 0;
            userLoading.Text = "loadingCircle1";
            userLoading.Visible = false;

            // ubReset
            ubReset.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubReset.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            ubReset.ForeColor = Color.FromArgb(255, 255, 255);
            ubReset.Image = null;
            ubReset.ImagePadding = new Padding(0);
            ubReset.Location = new Point(1103, 7);
            ubReset.Name = "ubReset";
            ubReset.Size = new Size(65, 22);
            ubReset.TabIndex = 2;
            ubReset.Text = "Refresh";
            ubReset.Click += UbReset_Click;

            // usBottom
            usBottom.Alignment = StringAlignment.Far;
            usBottom.AllowNarrowSetWidth = true;
            usBottom.BorderCorner = 0;
            usBottom.CustomObject = null;
            usBottom.DefaultText = "";
            usBottom.Dock = DockStyle.Bottom;
            usBottom.Font = new Font("Segoe UI", 8f);
            usBottom.ForeColor = Color.White;
            usBottom.Location = new Point(12, 32);
            usBottom.Margin = new Padding(0);
            usBottom.Name = "usBottom";
            usBottom.Offset = new Point(-1, 1);
            usBottom.Shape = UserShape.ShapeType.Label;
            usBottom.Size = new Size(1156, 15);
            usBottom.TabIndex = 3;

            // usTitle
            usTitle.Alignment = StringAlignment.Near;
            usTitle.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            usTitle.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            usTitle.LineAlignment = StringAlignment.Near;
            usTitle.Location = new Point(12, 35);
            usTitle.Margin = new Padding(2, 3, 2, 8);
            usTitle.Name = "usTitle";
            usTitle.Padding = new Padding(9, 7, 5, 0);
            usTitle.Size = new Size(1156, 506);
            usTitle.TabIndex = 4;
            usTitle.Text = "Event";

            // data columns
            colIPAddr.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            SetupColumn(colIPAddr, "colIPAddr", "IP Address", 0);
            SetupColumn(colModuleID, "colModuleID", "ID", 45);
            SetupColumn(colModel, "colModel", "Model", 110);
            SetupColumn(colTriggerForVolt, "colTriggerForVolt", "Trigger", 45);
            SetupColumn(colThrForVolt, "colThrForVolt", "Threshold [%]", 85);
            SetupColumn(colHysForVolt, "colHysForVolt", "Hysteresis [%]", 85);
            SetupColumn(colLimitForVolt, "colLimitForVolt", "Low Limit [%]", 85);
            SetupColumn(colDelayForVolt, "colDelayForVolt", "Time Delay [sec]", 65);
            SetupColumn(colNotificationForVolt, "colNotificationForVolt", "DO Notification", 70);
            SetupColumn(colTriggerForCurr, "colTriggerForCurr", "Trigger", 45);
            SetupColumn(colThrForCurr, "colThrForCurr", "Threshold [%]", 85);
            SetupColumn(colHysForCurr, "colHysForCurr", "Hysteresis [%]", 85);
            SetupColumn(colLimitForCurr, "colLimitForCurr", "Low Limit [%]", 85);
            SetupColumn(colDelayForCurr, "colDelayForCurr", "Time Delay [sec]", 65);
            SetupColumn(colNotificationForCurr, "colNotificationForCurr", "DO Notification", 70);

            // UnitDcmEventSetupTable
            AutoScaleMode = AutoScaleMode.None;
            BackColor = SystemColors.Window;
            Controls.Add(dvHeader);
            Controls.Add(dvMain);
            Controls.Add(ubClose);
            Controls.Add(usRight);
            Controls.Add(usLeft);
            Controls.Add(usTop);
            Controls.Add(pBottom);
            Controls.Add(usTitle);
            Font = new Font("Segoe UI", 8f);
            ForeColor = Color.FromArgb(34, 41, 59);
            Name = "UnitDcmEventSetupTable";
            Size = new Size(1180, 600);
            ((ISupportInitialize)dvMain).EndInit();
            ((ISupportInitialize)dvHeader).EndInit();
            pBottom.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion
    }
}
