/*
 * Shows and edits the digital output settings of every module at a set of network addresses in a
 * grid, then writes the edits back. AssignMany stores the address list. RefreshMany reads each
 * address through WatchableHandler with GetLambda, and FillSpread turns the results into the row
 * list bound to dvSub. The Apply button calls ApplyMany after a warning and a password check.
 * ApplyMany diffs the rows against fresh device values through GetChangesLambda and
 * GetChangesFrom, writes them with SetLambda, then refreshes or offers a retry for the addresses
 * that failed. Right-clicks and double-clicks on cells open popups that write one value into every
 * selected cell of the clicked column.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Module;
using LanvoNix.Modbus.Common;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.A2500.Popups;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using LanvoNix.Modbus.A3500E;

namespace LanvoNix.View.A2500.Module
{
    /// <summary>
    /// Kept out of the designer toolbox, so the control is only created in code.
    /// </summary>
    [ToolboxItem(false)]
    public class UnitDcmDigitalOutputSetupTable : UserControl, IPollableAlias, IPollable
    {
        /// <summary>
        /// Orders rows by IP address in FillSpread.
        /// </summary>
        readonly ComparerIPAddress _comparer;
        /// <summary>
        /// Rows bound to dvSub. FillSpread replaces the whole list instead of editing it, and
        /// GetChangesLambda and SetLambda copy it before reading.
        /// </summary>
        BindingList<UnitDcmDigitalOutputSetupWatch> _configs;
        /// <summary>
        /// Shared counter shown in the status line; both apply and refresh completions increment
        /// it.
        /// </summary>
        int _count;
        bool _isUserDisposable;
        /// <summary>
        /// Addresses set by AssignMany; the default target of ApplyMany and the source of
        /// RefreshMany.
        /// </summary>
        List<string> _ipList;

        /// <summary>
        /// One popup per enum column (type, polarity, hold mode, control); each writes its picked
        /// value through HandlePopupCloseWithRow.
        /// </summary>
        ContextMenu<PopupDOType> _cmMode;
        ContextMenu<PopupPolarity> _cmPolarity;
        ContextMenu<PopupDOHoldMode> _cmHoldMode;
        ContextMenu<PopupDOOperate> _cmControl;
        /// <summary>
        /// Value-entry popup for the in-place editable numeric columns; it can fill many cells at
        /// once.
        /// </summary>
        ContextMenu<PopupDitto> _cmDitto;

        UserSideDock usLeft;
        UserSideDock usRight;
        UserButtonExit ubClose;
        UserMenuTitle usTop;
        UserPanelTrail pBottom;
        UserLoading userLoading;
        UserButtonTrail ubReset;
        UserShape usBottom;
        UserButtonTrail ubApply;
        DataGridView dvSub;
        DataGridView dvMainHeader;
        UserGroupLabel usTitle;
        DataGridViewTextBoxColumn colhBase;
        DataGridViewTextBoxColumn colhDO;
        DataGridViewTextBoxColumn colAddr;
        DataGridViewTextBoxColumn colModuleID;
        DataGridViewTextBoxColumn colModel;
        DataGridViewTextBoxColumn colPolarity;
        DataGridViewTextBoxColumn colMode;
        DataGridViewTextBoxColumn colPeriod;
        DataGridViewTextBoxColumn colOnTime;
        DataGridViewTextBoxColumn colHoldMode;
        DataGridViewTextBoxColumn colHoldTime;
        DataGridViewTextBoxColumn colControl;

        /// <summary>
        /// Passed to WatchableHandler.From and to TamperedModbus on every read and write.
        /// </summary>
        public DaldadexType Alias { get; set; }

        /// <summary>
        /// Setting this also shows or hides the close button, so a removable control has a visible
        /// way to close.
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

        /// <summary>
        /// Taken by ApplyMany, RefreshMany, FillSpread and UbClose_Click around UI-state changes,
        /// the swap of _configs and disposal.
        /// </summary>
        readonly object _syncObject = new object();
        IContainer components = null;

        /// <summary>
        /// The lists are created before InitializeComponent, because InitializeBindings binds
        /// _configs to the grid it builds.
        /// </summary>
        public UnitDcmDigitalOutputSetupTable()
        {
            _ipList = new List<string>();
            _configs = new BindingList<UnitDcmDigitalOutputSetupWatch>();
            _comparer = new ComparerIPAddress();

            InitializeComponent();
            InitializeBindings();
            InitializePopups();
        }

        /// <summary>
        /// Hides the shared range tooltip so one shown by DvSub_CellEnter does not stay up after
        /// the control's handle is gone.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            BizBinding.HideToolTip();
            base.OnHandleDestroyed(e);
        }

        /// <summary>
        /// Copies addressList so later changes to the caller's list do not affect this control.
        /// singleAddress is ignored, and the method returns true whenever addressList is not null;
        /// a null list throws from ToList.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            _ipList = addressList.ToList();

            return true;
        }

        /// <summary>
        /// Applies to ipAddrApply, or to all assigned addresses when it is null. hasExcept is true
        /// when some assigned address is left out. For example, with assigned {A, B, C} and a retry
        /// of only {B}, it is passed to ApplyChanges as true.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            var addrApply = (ipAddrApply ?? _ipList).ToList();
            var hasExcept = (_ipList.Except(addrApply)).Any();
            lock (_syncObject)
            {
                // Disables Apply and shows the spinner synchronously, before ApplyChanges starts.
                new Task(() =>
                {
                    ubApply.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                // ApplyChanges gets the diff function, the write function and a completion
                // callback, and writes only changed values.
                WatchableHandler
                    .From(Alias, 0)
                    .ApplyChanges
                    (
                        addrApply,
                        GetChangesLambda,
                        SetLambda,
                        hasExcept,
                        (ts, result, isChanged) =>
                        {
                            // The status line shows the operation, the running count, the clock
                            // time and the elapsed milliseconds rounded to whole numbers.
                            usBottom.Text = $@"Apply | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                            ubApply.Enabled = true;
                            ubApply.Focus();
                            userLoading.Visible = false;
                            // When nothing was changed, no refresh follows, so the grid keeps its
                            // current values.
                            if (!isChanged) return;
                            if (result.Fail.Count > 0)
                            {
                                // Lets the user choose whether to retry the failed addresses.
                                var frm = new FormPopupBox { Ctrl = new PanelRetryAlter { BatchResult = result }, StartPosition = FormStartPosition.CenterParent };
                                if (frm.ShowDialog() == DialogResult.Yes)
                                {
                                    // Retries only the failed addresses. Because that list is a
                                    // subset of _ipList, hasExcept is true on the retry.
                                    ApplyMany(result.Fail);
                                }
                                else
                                {
                                    RefreshMany();
                                }
                            }
                            else
                            {
                                RefreshMany();
                            }
                        },
                        WatchableDiffType.Changed
                    );
            }
        }

        public void RefreshMany()
        {
            // 재시도시 UI에 재요청 없으므로 백업
            var addrBackup = new List<string>(_ipList);
            // The lock covers the UI disabling and the start of Refresh.
            lock (_syncObject)
            {
                // 이벤트의 재진입을 막음
                new Task(() =>
                {
                    dvSub.Enabled = false;
                    dvMainHeader.Enabled = false;

                    ubReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                // Reads every backed-up address with GetLambda. The callback rebuilds the grid and
                // then restores the controls that were disabled above.
                WatchableHandler
                    .From(Alias, 0)
                    .Refresh
                    (
                        addrBackup,
                        GetLambda,
                        CancellationToken.None,
                        (ts, data) =>
                        {
                            usBottom.Text = $"Refresh | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                            // FillSpread runs before the grids and Refresh are re-enabled, so the
                            // user cannot interact with rows that are about to be replaced.
                            AResult.Try(() => FillSpread(data), true);

                            userLoading.Visible = false;
                            ubReset.Enabled = true;
                            ubReset.Focus();

                            dvSub.Enabled = true;
                            dvMainHeader.Enabled = true;
                        }
                    );
            }
        }

        /// <summary>
        /// Binds the detail columns to the row properties and sets their editing rules. Every
        /// column starts read-only. The three base columns (address, ID, model) keep the grid's
        /// default style, which HandleCellMouseClick detects by Tag and ignores. All other columns
        /// get the editable style. Only Period, OnTime and HoldTime become in-place editable; the
        /// enum columns stay read-only and change through popups.
        /// </summary>
        void InitializeBindings()
        {
            dvMainHeader.InitializeSpreadForSetup();
            dvSub.InitializeSpreadForSetup();

            // Lets BizBinding format and parse the XObject cell values of dvSub.
            BizBinding.AddEventCellFormatting_XObject(dvSub);
            BizBinding.AddEventCellParsing_XObject(dvSub);

            // Prevents extra columns from appearing for other properties of the row type.
            dvSub.AutoGenerateColumns = false;

            dvSub.DataSource = _configs;
            dvSub.DefaultCellStyle.ApplyStyle(ViewMethods.StyleDefault);

            colAddr.DataPropertyName = nameof(UnitDcmDigitalOutputSetupWatch.IPAddress);
            colModuleID.DataPropertyName = nameof(UnitDcmDigitalOutputSetupWatch.ModuleID);
            colModel.DataPropertyName = nameof(UnitDcmDigitalOutputSetupWatch.Model);

            // A 9-point font of the grid's family, for the base columns and the numeric columns.
            var fontEx = new Font(dvSub.Font.FontFamily, 9);

            colPolarity.DataPropertyName = nameof(UnitDcmDigitalOutputSetupWatch.Polarity);
            colMode.DataPropertyName = nameof(UnitDcmDigitalOutputSetupWatch.Mode);
            colPeriod.DataPropertyName = nameof(UnitDcmDigitalOutputSetupWatch.Period);
            colOnTime.DataPropertyName = nameof(UnitDcmDigitalOutputSetupWatch.OnTime);
            colHoldTime.DataPropertyName = nameof(UnitDcmDigitalOutputSetupWatch.HoldTime);
            colHoldMode.DataPropertyName = nameof(UnitDcmDigitalOutputSetupWatch.HoldMode);
            colControl.DataPropertyName = nameof(UnitDcmDigitalOutputSetupWatch.DOControl);

            var _cs1 = new[] { colAddr, colModuleID, colModel };
            var _cs2 = new[] { colPeriod, colOnTime, colHoldTime };

            foreach (DataGridViewColumn col in dvSub.Columns)
            {
                col.ReadOnly = true;

                if (_cs1.Contains(col))
                {
                    col.DefaultCellStyle.Font = fontEx;
                    continue;
                }

                col.DefaultCellStyle.ApplyStyle(ViewMethods.StyleEditable);

                if (_cs2.Contains(col))
                {
                    col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    col.DefaultCellStyle.Font = fontEx;
                    col.ReadOnly = false;
                }
            }
        }

        /// <summary>
        /// Creates the popups. Each Closing handler passes the popup's inner control to
        /// HandlePopupCloseWithRow, typed to the enum that popup edits.
        /// </summary>
        void InitializePopups()
        {
            _cmMode = new ContextMenu<PopupDOType>();
            _cmMode.Closing += delegate (object ss, ToolStripDropDownClosingEventArgs ee) { HandlePopupCloseWithRow<ModuleDOMode>(_cmMode.InnerControl, ee); };

            _cmPolarity = new ContextMenu<PopupPolarity>();
            _cmPolarity.Closing += delegate (object ss, ToolStripDropDownClosingEventArgs ee) { HandlePopupCloseWithRow<ModulePolarity>(_cmPolarity.InnerControl, ee); };

            _cmHoldMode = new ContextMenu<PopupDOHoldMode>();
            _cmHoldMode.Closing += delegate (object ss, ToolStripDropDownClosingEventArgs ee) { HandlePopupCloseWithRow<ModuleDOHoldMode>(_cmHoldMode.InnerControl, ee); };

            _cmControl = new ContextMenu<PopupDOOperate>();
            _cmControl.Closing += delegate (object ss, ToolStripDropDownClosingEventArgs ee) { HandlePopupCloseWithRow<ModuleDOOperate>(_cmControl.InnerControl, ee); };

            _cmDitto = new ContextMenu<PopupDitto>();
            // The ditto popup acts only when an item was clicked. It fills each non-read-only
            // XObject cell it was opened with.
            _cmDitto.Closing += delegate (object ss, ToolStripDropDownClosingEventArgs ee)
            {
                if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
                var src = _cmDitto.InnerControl.Source as List<DataGridViewCell>;
                if (src == null) return;

                foreach (var cell in src)
                {
                    if (cell.ReadOnly) continue;
                    var vv = cell.Value as XObject;
                    if (vv == null) continue;

                    if (vv.Converter != null)
                    {
                        // Parses the popup value with the cell's own converter. The result is kept
                        // only when it is not null and has the same runtime type as the current
                        // parameter, so a value of another type leaves the cell unchanged.
                        var parsed = vv.Converter.ParseHandler(_cmDitto.InnerControl.Value);
                        if (parsed != null && parsed.GetType() == vv.Parameter.GetType())
                            vv.Parameter = parsed;
                    }

                    // Writes the object back through the cell whether or not parsing was accepted.
                    cell.Value = vv;
                }

                // Each affected row is repainted once, even when several of its cells changed.
                var rows = src.Select(f => f.OwningRow).Distinct().ToList();
                foreach (var row in rows)
                {
                    row.DataGridView.InvalidateRow(row.Index);
                }
            };
        }

        /// <summary>
        /// Reads the digital output setup of every module behind one client. TamperedModbus is
        /// built from Alias and cast to A2500Module.
        /// </summary>
        List<StuffUnitDcmDigitalOutputSetup> GetLambda(ModbusTcpClient d, CancellationToken token)
        {
            var tamper = (A2500Module)new TamperedModbus(Alias, d);
            return tamper.GetUnitDcmDigitalOutputSetup();
        }

        /// <summary>
        /// Compares fresh device values for one client with a snapshot of the grid rows.
        /// </summary>
        List<XChangesCore> GetChangesLambda(ModbusTcpClient d, List<IParseProvider> provider, WatchableDiffType diff)
        {
            var data = GetLambda(d, CancellationToken.None);
            var ipCurr = d.IpEndpoint.ToAddressString();
            var configs = new List<UnitDcmDigitalOutputSetupWatch>();
            // Copies the current rows so a FillSpread swap during the diff cannot change the list
            // being read; a null or empty _configs yields an empty copy.
            if (_configs?.Any() == true) configs.AddRange(_configs);
            return GetChangesFrom(ipCurr, data, configs, provider, diff);
        }

        /// <summary>
        /// For one client, reads the current setup and merges each grid row for this address into
        /// the device record with the same ModuleID. Rows with no match, or with no change under
        /// diff, are dropped. It then unlocks control and setup, writes the remaining records, and
        /// blocks for 200 ms.
        /// </summary>
        void SetLambda(ModbusTcpClient d, WatchableDiffType diff)
        {
            var swi = (A2500Module)new TamperedModbus(Alias, d);
            var ipCurr = d.IpEndpoint.ToAddressString();
            var listPrev = swi.GetUnitDcmDigitalOutputSetup();
            var configs = new List<UnitDcmDigitalOutputSetupWatch>();
            if (_configs?.Any() == true) configs.AddRange(_configs);
            var listPost = configs
                .Where(f => f.IPAddress.Parameter.Equals(ipCurr))
                .Select
                (
                    f =>
                    {
                        // Matching is by ModuleID only, within rows already filtered to this
                        // address.
                        var prev = listPrev.FirstOrDefault(h => f.ModuleID.Parameter.Equals(h.ModuleID));
                        if (prev == null) return null;

                        bool chgd;
                        f.WriteChangesTo(prev, diff, out chgd);
                        if (!chgd) return null;

                        // Pairs the merged record with the row's filter from GetFilter before
                        // writing.
                        return Applicable.From(prev, f.GetFilter());
                    }
                )
                .Where(f => f != null)
                .ToList();

            // The unlocks and the write happen even when listPost is empty.
            swi.UnlockControl();
            swi.UnlockSetup();
            swi.SetUnitDcmDigitalOutputSetup(listPost);
            Thread.Sleep(200);
        }

        /// <summary>
        /// Turns per-address read results into grid rows. Each record is stamped with its wrapper's
        /// address, null records are dropped, and the rest are sorted by address. OrderBy is
        /// stable, so modules at one address keep the order the device returned. Each record is
        /// copied into a new watch row through ApplyChanges.
        /// </summary>
        void FillSpread(List<Wrapper<List<StuffUnitDcmDigitalOutputSetup>>> data)
        {
            foreach (var wr in data)
            {
                // The stamped address is what GetChangesFrom and SetLambda later filter rows by.
                foreach (var item in wr.Data)
                    if (item != null) item.IPAddress = wr.IPAddress;
            }

            var items = data
                .SelectMany(f => f.Data)
                .Where(f => f != null)
                .OrderBy(f => f.IPAddress, _comparer)
                .Select
                (
                    f =>
                    {
                        var obj = new UnitDcmDigitalOutputSetupWatch();
                        obj.ApplyChanges(f);
                        return obj;
                    }
                )
                .ToList();

            // SetLambda()는 _configs를 직접 참조하지 않음으로 동시에 수정해도 문제 없음
            lock (_syncObject)
            {
                _configs = new BindingList<UnitDcmDigitalOutputSetupWatch>(items);
                dvSub.DataSource = _configs;
            }

            // Starts with no selected cell after rebinding.
            dvSub.ClearSelection();
        }

        /// <summary>
        /// Handles right-clicks (isDoubleClick false) and left double-clicks (true). Clicks are
        /// ignored on cells being edited, on non-XObject values and on default-styled cells. On an
        /// in-place editable column, a double-click is left to the grid's own editing and a
        /// right-click opens the ditto popup. On a read-only enum column, either click opens that
        /// column's popup.
        /// </summary>
        void HandleCellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            // 편집 중에는 popup 아님
            var cell = dv[e.ColumnIndex, e.RowIndex];
            if (cell.IsInEditMode) return;

            var xo = cell.Value as XObject;
            if (xo == null) return;

            if (Equals(cell.InheritedStyle.Tag, ViewMethods.StyleDefault.Tag))
                return;

            var col = dv.Columns[e.ColumnIndex];
            if (!col.ReadOnly && isDoubleClick) return;

            // Screen rectangle of the clicked cell: the mouse's screen position minus its offset
            // inside the cell. For a mouse at (500, 300) with e.X = 20 and e.Y = 5, the origin is
            // (480, 295), sized to the cell.
            var pt = new Rectangle
            (
                Control.MousePosition.X - e.X,
                Control.MousePosition.Y - e.Y,
                dv.Columns[e.ColumnIndex].Width,
                dv.Rows[e.RowIndex].Height
            );

            // 기본 동작 잘못된 것을 수정
            if (!dv.SelectedCells.Contains(cell))
            {
                // A click outside the selection selects just the clicked cell.
                dv.ClearSelection();
                dv.CurrentCell = cell;
                cell.Selected = true;
            }
            else
            {
                // A click inside the selection keeps only the selected cells in the clicked
                // column, so a popup edits one property. For example, with Mode in rows 1 and 2
                // and Period in row 1 selected, a click on Mode in row 2 keeps both Mode cells.
                var selected = dv.SelectedCells;
                dv.ClearSelection();
                foreach (DataGridViewCell c in selected) c.Selected = c.ColumnIndex == cell.ColumnIndex;
            }

            // Cells marked ConvNotUsed still update the selection but get no popup.
            if (Equals(xo.Converter, UnitDcmDigitalOutputSetupWatch.ConvNotUsed)) return;

            // popup
            var src = dv.SelectedCells.OfType<DataGridViewCell>().ToList();

            if (!dv.Columns[e.ColumnIndex].ReadOnly)
            {
                if (isDoubleClick) return;

                string title;
                // For the three numeric columns, the popup title comes from the property's
                // DisplayName attribute when it has one; otherwise it is the column header text.
                switch (col.DataPropertyName)
                {
                    case nameof(UnitDcmDigitalOutputSetupWatch.Period):
                    case nameof(UnitDcmDigitalOutputSetupWatch.OnTime):
                    case nameof(UnitDcmDigitalOutputSetupWatch.HoldTime):
                        var att = typeof(UnitDcmDigitalOutputSetupWatch)
                            .GetProperty(col.DataPropertyName)
                            .GetCustomAttributes(true)
                            .OfType<DisplayNameAttribute>()
                            .FirstOrDefault();
                        title = att?.DisplayName ?? col.HeaderText;
                        break;

                    default:
                        title = col.HeaderText;
                        break;
                }

                // The selected cells are stored as Source, and the ditto Closing handler reads
                // them back.
                _cmDitto.InnerControl.Source = src;
                _cmDitto.InnerControl.Value = cell.FormattedValue;
                _cmDitto.InnerControl.ValueTitle = title;
                _cmDitto.Show(pt);

                return;
            }

            // An enum popup opens only when the cell's parameter is that column's enum type. Other
            // columns get no popup.
            var modeOld = xo.Parameter;
            switch (col.DataPropertyName)
            {
                case nameof(UnitDcmDigitalOutputSetupWatch.Mode):
                    if (modeOld is ModuleDOMode)
                    {
                        var value = (ModuleDOMode)modeOld;
                        _cmMode.InnerControl.Source = src;
                        _cmMode.InnerControl.Value = value;
                        _cmMode.Show(pt);
                        return;
                    }
                    return;

                case nameof(UnitDcmDigitalOutputSetupWatch.Polarity):
                    if (modeOld is ModulePolarity)
                    {
                        var value = (ModulePolarity)modeOld;
                        _cmPolarity.InnerControl.Source = src;
                        _cmPolarity.InnerControl.Value = value;
                        _cmPolarity.Show(pt);
                        return;
                    }
                    return;

                case nameof(UnitDcmDigitalOutputSetupWatch.HoldMode):
                    if (modeOld is ModuleDOHoldMode)
                    {
                        var value = (ModuleDOHoldMode)modeOld;
                        _cmHoldMode.InnerControl.Source = src;
                        _cmHoldMode.InnerControl.Value = value;
                        _cmHoldMode.Show(pt);
                        return;
                    }
                    return;

                case nameof(UnitDcmDigitalOutputSetupWatch.DOControl):
                    if (modeOld is ModuleDOOperate)
                    {
                        var value = (ModuleDOOperate)modeOld;
                        _cmControl.InnerControl.Source = src;
                        _cmControl.InnerControl.Value = value;
                        _cmControl.Show(pt);
                        return;
                    }
                    return;
            }
        }

        /// <summary>
        /// Writes the picked value into the parameter of every XObject cell in the popup's Source,
        /// only after an item click. Unlike the ditto handler, it does not check read-only state or
        /// the value's type.
        /// </summary>
        void HandlePopupCloseWithRow<T>(IMenuData<T> inner, ToolStripDropDownClosingEventArgs ee)
        {
            if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            var src = inner.Source as List<DataGridViewCell>;
            if (src == null) return;

            foreach (var cell in src)
            {
                var vv = cell.Value as XObject;
                if (vv != null) vv.Parameter = inner.Value;
            }

            var rows = src.Select(f => f.OwningRow).Distinct().ToList();
            foreach (var row in rows)
            {
                // The null check covers rows that no longer belong to a grid.
                row.DataGridView?.InvalidateRow(row.Index);
            }
        }

        /// <summary>
        /// Applying needs a Yes on the warning and then an OK from the password check.
        /// </summary>
        void UbApply_Click(object sender, EventArgs e)
        {
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;
            if (UserAuthority.CheckPassword() != DialogResult.OK) return;

            ApplyMany();
        }

        void UbReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        /// <summary>
        /// Closes only when the parent is a Panel. Removal and disposal happen under _syncObject,
        /// so they wait for any section that holds the lock.
        /// </summary>
        void UbClose_Click(object sender, EventArgs e)
        {
            var ctrlP = Parent as Panel;
            if (ctrlP == null) return;

            lock (_syncObject)
            {
                ctrlP.Controls.Remove(this);
                Dispose();
            }
        }

        #region DvSub Events

        /// <summary>
        /// Stops in-place editing of cells whose converter is ConvNotUsed.
        /// </summary>
        void DvSub_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.RowIndex < 0) return;

            var dv = sender as DataGridView;
            if (dv == null) return;

            var xo = dv[e.ColumnIndex, e.RowIndex].Value as XObject;
            if (xo != null && ReferenceEquals(xo.Converter, UnitDcmDigitalOutputSetupWatch.ConvNotUsed))
                e.Cancel = true;
        }

        /// <summary>
        /// Shows the range tooltip only when exactly one cell is selected and its converter is an
        /// IParseProviderRange. Every early return goes through finally, which hides the tooltip.
        /// The offset turns grid coordinates into this control's coordinates.
        /// </summary>
        void DvSub_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null) return;

            var needHide = true;
            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
                if (dv.SelectedCells.Count != 1) return;

                var xo = dv[e.ColumnIndex, e.RowIndex].Value as XObject;
                if (xo == null) return;

                var parser = xo.Converter as IParseProviderRange;
                if (parser == null) return;

                needHide = false;
                var pt = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                pt.Offset(dv.Left, dv.Top);

                BizBinding.ShowToolTipWithRangeManual(this, pt, parser);
            }
            finally
            {
                if (needHide) BizBinding.HideToolTip();
            }
        }

        /// <summary>
        /// Repaints the row so formatting based on the edited value, such as its background color,
        /// is redone.
        /// </summary>
        void DvSub_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null) return;

            dv.InvalidateRow(e.RowIndex);
        }

        /// <summary>
        /// Chooses the cell style from the XObject's converter. No converter gives the default
        /// style, ConvNotUsed gives the disabled style, and anything else gives the editable style.
        /// The object's BackColor is applied and blended at 50 into the selection color.
        /// </summary>
        void DvSub_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var xo = e.Value as XObject;
            if (xo == null) return;

            if (xo.Converter == null)
            {
                e.CellStyle.ApplyStyle(ViewMethods.StyleDefault);
                return;
            }

            if (Equals(xo.Converter, UnitDcmDigitalOutputSetupWatch.ConvNotUsed))
            {
                e.CellStyle.ApplyStyle(ViewMethods.StyleDefaultDisabled);
            }
            else
            {
                e.CellStyle.ApplyStyle(ViewMethods.StyleEditable);

                if (e.CellStyle.BackColor != xo.BackColor)
                {
                    e.CellStyle.BackColor = xo.BackColor;
                    e.CellStyle.SelectionBackColor = e.CellStyle.SelectionBackColor.BlendWith(xo.BackColor, 50);
                }
            }
        }

        void DvSub_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            BizBinding.HideToolTip();
        }

        /// <summary>
        /// Only right-clicks on body cells are passed on.
        /// </summary>
        void DvSub_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Right) return;

            var dv = sender as DataGridView;
            if (dv == null) return;

            HandleCellMouseClick(dv, e, false);
        }

        /// <summary>
        /// Only left double-clicks on body cells are passed on.
        /// </summary>
        void DvSub_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Left) return;
            var dv = sender as DataGridView;
            if (dv == null) return;

            HandleCellMouseClick(dv, e, true);
        }

        /// <summary>
        /// Paints each cell normally, then draws overlays. The Model column, header included, gets
        /// a guide border. Body cells whose converter is an IParseEnum get a combo marker. Header
        /// cells (row −1) stop before the cell lookup.
        /// </summary>
        void DvSub_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex < 0) return;

            var dv = sender as DataGridView;
            if (dv == null) return;

            e.Paint(e.ClipBounds, e.PaintParts);
            e.Handled = true;

            string colName = dv.Columns[e.ColumnIndex].DataPropertyName;
            switch (colName)
            {
                case nameof(UnitDcmDigitalOutputSetupWatch.Model):
                    ViewMethods.DrawGuideBorder(e.Graphics, e.CellBounds);
                    break;
            }

            if (e.RowIndex < 0) return;

            var cell = dv[e.ColumnIndex, e.RowIndex];
            var obj = cell.Value as XObject;
            if (obj != null && obj.Converter is IParseEnum)
                ViewMethods.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
        }

        /// <summary>
        /// Keeps the Base Information group header exactly over the three base columns. With ID 45
        /// and Model 110, a filled address width of 112 gives 267.
        /// </summary>
        void DvSub_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (e.Column == colAddr)
                colhBase.Width = colAddr.Width + colModuleID.Width + colModel.Width;
        }

        /// <summary>
        /// With two header columns, ColumnCount − 1 is 1, so only the first group header gets the
        /// guide border.
        /// </summary>
        void DvMainHeader_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null) return;

            if (e.ColumnIndex < 0) return;
            if (e.ColumnIndex >= dv.ColumnCount - 1) return;

            e.Paint(e.ClipBounds, e.PaintParts);
            e.Handled = true;

            ViewMethods.DrawGuideBorder(e.Graphics, e.CellBounds);
        }
        #endregion

        /// <summary>
        /// Builds change records for one address. A null provider becomes an empty list. Device
        /// records are paired with the grid row that has the same ModuleID, and records without a
        /// row are dropped. Each row's changes are computed with a predicate that is true for
        /// XObjects whose converter is ConvNotUsed, and each change is then stamped with its module
        /// ID.
        /// </summary>
        internal static List<XChangesCore> GetChangesFrom(string ipCurr, List<StuffUnitDcmDigitalOutputSetup> data, List<UnitDcmDigitalOutputSetupWatch> configs, List<IParseProvider> provider, WatchableDiffType diffType)
        {
            provider = provider ?? new List<IParseProvider>();
            var vList = configs
                .Where(f => f.IPAddress.Parameter.Equals(ipCurr))
                .ToList();

            // If two rows share an address and ModuleID, FirstOrDefault takes the first.
            var zippedChanges = data
                .Select
                (
                    f => new
                    {
                        Config = f,
                        View = vList.FirstOrDefault(g => f.ModuleID.Equals(g.ModuleID.Parameter)),
                    }
                )
                .Where(f => f.View != null)
                .Select
                (
                    f => new
                    {
                        f.Config.ModuleID,
                        Changes = f.View.GetChangesFrom(new[] { f.Config }, provider, diffType, true, x => Equals(UnitDcmDigitalOutputSetupWatch.ConvNotUsed, x?.Converter)).ToList(),
                    }
                )
                .ToList();

            foreach (var grp in zippedChanges)
            {
                foreach (var row in grp.Changes)
                    row.ModuleID = grp.ModuleID;
            }

            return zippedChanges.SelectMany(f => f.Changes).ToList();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. dvMainHeader is a one-row grid of two group headers above dvSub, and
        /// the dvSub event handlers are wired here.
        /// </summary>
        void InitializeComponent()
        {
            var headerStyleMain = new DataGridViewCellStyle();
            var headerStyleSub = new DataGridViewCellStyle();
            ubClose = new UserButtonExit();
            usRight = new UserSideDock();
            usLeft = new UserSideDock();
            usTop = new UserMenuTitle();
            pBottom = new UserPanelTrail();
            ubApply = new UserButtonTrail();
            userLoading = new UserLoading();
            ubReset = new UserButtonTrail();
            usBottom = new UserShape();
            dvMainHeader = new DataGridView();
            colhBase = new DataGridViewTextBoxColumn();
            colhDO = new DataGridViewTextBoxColumn();
            dvSub = new DataGridView();
            colAddr = new DataGridViewTextBoxColumn();
            colModuleID = new DataGridViewTextBoxColumn();
            colModel = new DataGridViewTextBoxColumn();
            colPolarity = new DataGridViewTextBoxColumn();
            colMode = new DataGridViewTextBoxColumn();
            colPeriod = new DataGridViewTextBoxColumn();
            colOnTime = new DataGridViewTextBoxColumn();
            colHoldMode = new DataGridViewTextBoxColumn();
            colHoldTime = new DataGridViewTextBoxColumn();
            colControl = new DataGridViewTextBoxColumn();
            usTitle = new UserGroupLabel();
            pBottom.SuspendLayout();
            ((ISupportInitialize)dvMainHeader).BeginInit();
            ((ISupportInitialize)dvSub).BeginInit();
            SuspendLayout();
            //
            // ubClose
            //
            ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubClose.Font = new Font("Segoe UI", 8F, FontStyle.Bold);
            ubClose.IsContents = true;
            ubClose.Location = new Point(836, 4);
            ubClose.Margin = new Padding(3, 5, 3, 5);
            ubClose.Name = "ubClose";
            ubClose.Size = new Size(16, 16);
            ubClose.TabIndex = 1;
            ubClose.TabStop = false;
            ubClose.Visible = false;
            ubClose.Click += UbClose_Click;
            //
            // usRight
            //
            usRight.Dock = DockStyle.Right;
            usRight.ForeColor = Color.FromArgb(42, 52, 61);
            usRight.Location = new Point(845, 24);
            usRight.Margin = new Padding(0);
            usRight.Name = "usRight";
            usRight.Size = new Size(10, 528);
            usRight.TabIndex = 3;
            //
            // usLeft
            //
            usLeft.Dock = DockStyle.Left;
            usLeft.ForeColor = Color.FromArgb(42, 52, 61);
            usLeft.Location = new Point(0, 24);
            usLeft.Margin = new Padding(0);
            usLeft.Name = "usLeft";
            usLeft.Size = new Size(10, 528);
            usLeft.TabIndex = 2;
            //
            // usTop
            //
            usTop.Alignment = StringAlignment.Near;
            usTop.BackColor = Color.White;
            usTop.Dock = DockStyle.Top;
            usTop.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            usTop.Location = new Point(0, 0);
            usTop.Margin = new Padding(0, 0, 0, 3);
            usTop.MaximumRatio = 0.95F;
            usTop.Name = "usTop";
            usTop.Offset = new Point(12, 0);
            usTop.Size = new Size(855, 24);
            usTop.TabIndex = 0;
            usTop.Text = "Digital Output Setup — Module DCM";
            //
            // pBottom
            //
            pBottom.Controls.Add(ubApply);
            pBottom.Controls.Add(userLoading);
            pBottom.Controls.Add(ubReset);
            pBottom.Controls.Add(usBottom);
            pBottom.Dock = DockStyle.Bottom;
            pBottom.Location = new Point(0, 552);
            pBottom.Name = "pBottom";
            pBottom.Padding = new Padding(12, 1, 12, 1);
            pBottom.Size = new Size(855, 48);
            pBottom.TabIndex = 7;
            //
            // ubApply
            //
            ubApply.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubApply.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            ubApply.ForeColor = Color.FromArgb(255, 255, 255);
            ubApply.Image = null;
            ubApply.ImagePadding = new Padding(0);
            ubApply.Location = new Point(707, 7);
            ubApply.Name = "ubApply";
            ubApply.Size = new Size(65, 22);
            ubApply.TabIndex = 1;
            ubApply.Text = "Apply";
            ubApply.Click += UbApply_Click;
            //
            // userLoading
            //
            userLoading.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            userLoading.ForeColor = Color.White;
            userLoading.IsActive = true;
            userLoading.Location = new Point(679, 7);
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
            //
            // ubReset
            //
            ubReset.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubReset.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            ubReset.ForeColor = Color.FromArgb(255, 255, 255);
            ubReset.Image = null;
            ubReset.ImagePadding = new Padding(0);
            ubReset.Location = new Point(778, 7);
            ubReset.Name = "ubReset";
            ubReset.Size = new Size(65, 22);
            ubReset.TabIndex = 2;
            ubReset.Text = "Refresh";
            ubReset.Click += UbReset_Click;
            //
            // usBottom
            //
            usBottom.Alignment = StringAlignment.Far;
            usBottom.AllowNarrowSetWidth = true;
            usBottom.BorderCorner = 0;
            usBottom.CustomObject = null;
            usBottom.DefaultText = "";
            usBottom.Dock = DockStyle.Bottom;
            usBottom.Font = new Font("Segoe UI", 8F);
            usBottom.ForeColor = Color.White;
            usBottom.Location = new Point(12, 32);
            usBottom.Margin = new Padding(0);
            usBottom.Name = "usBottom";
            usBottom.Offset = new Point(-1, 1);
            usBottom.Shape = UserShape.ShapeType.Label;
            usBottom.Size = new Size(831, 15);
            usBottom.TabIndex = 3;
            //
            // dvMainHeader
            //
            dvMainHeader.AllowUserToAddRows = false;
            dvMainHeader.AllowUserToDeleteRows = false;
            dvMainHeader.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            dvMainHeader.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dvMainHeader.BackgroundColor = Color.FromArgb(235, 240, 247);
            dvMainHeader.BorderStyle = BorderStyle.None;
            dvMainHeader.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            headerStyleMain.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyleMain.BackColor = Color.FromArgb(214, 223, 236);
            headerStyleMain.Font = new Font("Segoe UI", 8F);
            headerStyleMain.ForeColor = SystemColors.WindowText;
            headerStyleMain.SelectionBackColor = Color.FromArgb(214, 223, 236);
            headerStyleMain.SelectionForeColor = SystemColors.WindowText;
            headerStyleMain.WrapMode = DataGridViewTriState.True;
            dvMainHeader.ColumnHeadersDefaultCellStyle = headerStyleMain;
            dvMainHeader.ColumnHeadersHeight = 22;
            dvMainHeader.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dvMainHeader.Columns.AddRange(new DataGridViewColumn[] { colhBase, colhDO });
            dvMainHeader.EnableHeadersVisualStyles = false;
            dvMainHeader.GridColor = Color.FromArgb(235, 240, 247);
            dvMainHeader.Location = new Point(21, 68);
            dvMainHeader.Name = "dvMainHeader";
            dvMainHeader.ReadOnly = true;
            dvMainHeader.RowHeadersVisible = false;
            dvMainHeader.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dvMainHeader.RowTemplate.Height = 25;
            dvMainHeader.RowTemplate.Resizable = DataGridViewTriState.False;
            dvMainHeader.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dvMainHeader.Size = new Size(813, 22);
            dvMainHeader.TabIndex = 12;
            dvMainHeader.TabStop = false;
            dvMainHeader.CellPainting += DvMainHeader_CellPainting;
            //
            // colhBase
            //
            colhBase.HeaderText = "Base Information";
            colhBase.Name = "colhBase";
            colhBase.ReadOnly = true;
            colhBase.Resizable = DataGridViewTriState.False;
            colhBase.SortMode = DataGridViewColumnSortMode.NotSortable;
            colhBase.Width = 267;
            //
            // colhDO
            //
            colhDO.HeaderText = "Digital Output";
            colhDO.Name = "colhDO";
            colhDO.ReadOnly = true;
            colhDO.Resizable = DataGridViewTriState.False;
            colhDO.SortMode = DataGridViewColumnSortMode.NotSortable;
            colhDO.Width = 545;
            //
            // dvSub
            //
            dvSub.AllowUserToAddRows = false;
            dvSub.AllowUserToDeleteRows = false;
            dvSub.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dvSub.BackgroundColor = Color.FromArgb(235, 240, 247);
            dvSub.BorderStyle = BorderStyle.None;
            dvSub.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            headerStyleSub.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyleSub.BackColor = Color.FromArgb(214, 223, 236);
            headerStyleSub.Font = new Font("Segoe UI", 8F);
            headerStyleSub.ForeColor = SystemColors.WindowText;
            headerStyleSub.SelectionBackColor = Color.FromArgb(214, 223, 236);
            headerStyleSub.SelectionForeColor = SystemColors.WindowText;
            headerStyleSub.WrapMode = DataGridViewTriState.True;
            dvSub.ColumnHeadersDefaultCellStyle = headerStyleSub;
            dvSub.ColumnHeadersHeight = 35;
            dvSub.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dvSub.Columns.AddRange(new DataGridViewColumn[] { colAddr, colModuleID, colModel, colPolarity, colMode, colPeriod, colOnTime, colHoldMode, colHoldTime, colControl });
            dvSub.EnableHeadersVisualStyles = false;
            dvSub.GridColor = Color.FromArgb(235, 240, 247);
            dvSub.Location = new Point(21, 89);
            dvSub.Name = "dvSub";
            dvSub.RowHeadersVisible = false;
            dvSub.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dvSub.RowTemplate.Resizable = DataGridViewTriState.False;
            dvSub.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dvSub.Size = new Size(813, 443);
            dvSub.TabIndex = 9;
            dvSub.TabStop = false;
            dvSub.CellBeginEdit += DvSub_CellBeginEdit;
            dvSub.CellEndEdit += DvSub_CellEndEdit;
            dvSub.CellEnter += DvSub_CellEnter;
            dvSub.CellFormatting += DvSub_CellFormatting;
            dvSub.CellLeave += DvSub_CellLeave;
            dvSub.CellMouseClick += DvSub_CellMouseClick;
            dvSub.CellMouseDoubleClick += DvSub_CellMouseDoubleClick;
            dvSub.CellPainting += DvSub_CellPainting;
            dvSub.ColumnWidthChanged += DvSub_ColumnWidthChanged;
            //
            // colAddr
            //
            colAddr.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colAddr.HeaderText = "IP Address";
            colAddr.Name = "colAddr";
            colAddr.Resizable = DataGridViewTriState.False;
            colAddr.SortMode = DataGridViewColumnSortMode.NotSortable;
            //
            // colModuleID
            //
            colModuleID.HeaderText = "ID";
            colModuleID.Name = "colModuleID";
            colModuleID.Resizable = DataGridViewTriState.False;
            colModuleID.SortMode = DataGridViewColumnSortMode.NotSortable;
            colModuleID.Width = 45;
            //
            // colModel
            //
            colModel.HeaderText = "Model";
            colModel.Name = "colModel";
            colModel.Resizable = DataGridViewTriState.False;
            colModel.SortMode = DataGridViewColumnSortMode.NotSortable;
            colModel.Width = 110;
            //
            // colPolarity
            //
            colPolarity.HeaderText = "DO Polarity";
            colPolarity.Name = "colPolarity";
            colPolarity.ReadOnly = true;
            colPolarity.Resizable = DataGridViewTriState.False;
            colPolarity.SortMode = DataGridViewColumnSortMode.NotSortable;
            colPolarity.Width = 75;
            //
            // colMode
            //
            colMode.HeaderText = "DO Type";
            colMode.Name = "colMode";
            colMode.ReadOnly = true;
            colMode.Resizable = DataGridViewTriState.False;
            colMode.SortMode = DataGridViewColumnSortMode.NotSortable;
            colMode.Width = 70;
            //
            // colPeriod
            //
            colPeriod.HeaderText = "Pulse Period [sec]";
            colPeriod.Name = "colPeriod";
            colPeriod.ReadOnly = true;
            colPeriod.Resizable = DataGridViewTriState.False;
            colPeriod.SortMode = DataGridViewColumnSortMode.NotSortable;
            colPeriod.Width = 70;
            //
            // colOnTime
            //
            colOnTime.HeaderText = "Pulse On-Time [sec]";
            colOnTime.Name = "colOnTime";
            colOnTime.ReadOnly = true;
            colOnTime.Resizable = DataGridViewTriState.False;
            colOnTime.SortMode = DataGridViewColumnSortMode.NotSortable;
            colOnTime.Width = 85;
            //
            // colHoldMode
            //
            colHoldMode.HeaderText = "Hold Mode";
            colHoldMode.Name = "colHoldMode";
            colHoldMode.ReadOnly = true;
            colHoldMode.Resizable = DataGridViewTriState.False;
            colHoldMode.SortMode = DataGridViewColumnSortMode.NotSortable;
            colHoldMode.Width = 95;
            //
            // colHoldTime
            //
            colHoldTime.HeaderText = "Hold Time [sec]";
            colHoldTime.Name = "colHoldTime";
            colHoldTime.ReadOnly = true;
            colHoldTime.Resizable = DataGridViewTriState.False;
            colHoldTime.SortMode = DataGridViewColumnSortMode.NotSortable;
            colHoldTime.Width = 70;
            //
            // colControl
            //
            colControl.HeaderText = "DO Control";
            colControl.Name = "colControl";
            colControl.ReadOnly = true;
            colControl.Resizable = DataGridViewTriState.False;
            colControl.SortMode = DataGridViewColumnSortMode.NotSortable;
            colControl.Width = 80;
            //
            // usTitle
            //
            usTitle.Alignment = StringAlignment.Near;
            usTitle.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            usTitle.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usTitle.LineAlignment = StringAlignment.Near;
            usTitle.Location = new Point(12, 35);
            usTitle.Margin = new Padding(2, 3, 2, 8);
            usTitle.Name = "usTitle";
            usTitle.Padding = new Padding(9, 7, 5, 0);
            usTitle.Size = new Size(831, 506);
            usTitle.TabIndex = 9;
            usTitle.Text = "Digital Output";
            //
            // UnitDcmDigitalOutputSetupTable
            //
            AutoScaleMode = AutoScaleMode.None;
            BackColor = SystemColors.Window;
            Controls.Add(dvMainHeader);
            Controls.Add(dvSub);
            Controls.Add(ubClose);
            Controls.Add(usRight);
            Controls.Add(usLeft);
            Controls.Add(usTop);
            Controls.Add(pBottom);
            Controls.Add(usTitle);
            Font = new Font("Segoe UI", 8F);
            ForeColor = Color.FromArgb(34, 41, 59);
            Name = "UnitDcmDigitalOutputSetupTable";
            Size = new Size(855, 600);
            pBottom.ResumeLayout(false);
            ((ISupportInitialize)dvMainHeader).EndInit();
            ((ISupportInitialize)dvSub).EndInit();
            ResumeLayout(false);
        }
    }
}
