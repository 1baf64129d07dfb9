/*
 * Shows module temperature event settings read from a list of device addresses in an editable
 * grid, and writes the user's edits back. AssignMany stores the addresses. RefreshMany hands
 * GetLambda to WatchableHandler, and its completion callback runs FillSpread, which rebuilds the
 * bound row list. ApplyMany hands GetChangesLambda and SetLambda to WatchableHandler, and its
 * callback then reloads the grid or offers a retry for the addresses that failed. Both lambdas
 * read _listConfigs, the grid's data source, which FillSpread replaces under _syncObject. The cell
 * event handlers choose styles, popups and borders from each row's ModuleSelection and each cell's
 * converter.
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
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.A2500.Popups;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using LanvoNix.Modbus.A3500E;

namespace LanvoNix.View.A2500.Module
{
    [ToolboxItem(false)]
    public partial class UnitTempEventSetupTable : UserControl, IPollableAlias
    {
        #region Constructors

        /// <summary>
        /// InitializeComponent must run first, because InitializeBindings and InitializePopups
        /// configure the grids and columns it creates.
        /// </summary>
        public UnitTempEventSetupTable()
        {
            InitializeComponent();

            InitializeBindings();
            InitializePopups();
        }

        #endregion Constructors

        /// <summary>
        /// Hides the range tooltip that DvSub_CellEnter may have shown, so it does not stay on
        /// screen after the control's handle is gone.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            BizBinding.HideToolTip();
            base.OnHandleDestroyed(e);
        }

        #region Properties

        /// <summary>
        /// Passed to WatchableHandler.From and to every TamperedModbus, so it must be set before
        /// RefreshMany or ApplyMany runs.
        /// </summary>
        public DaldadexType Alias { get; set; }

        /// <summary>
        /// Shared by the refresh and apply callbacks, which pre-increment it for the status line,
        /// so the third finished operation of either kind shows "#3".
        /// </summary>
        private int _count = 0;

        /// <summary>
        /// 사용자가 이 UI를 강제로 종료할 수 있는지에 대한 여부.
        /// </summary>
        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            // The close button is hidden in the designer and appears only once this is set to
            // true.
            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        /// <summary>
        /// Guards the start of refresh and apply, the data source swap in FillSpread, and the
        /// removal in UbClose_Click.
        /// </summary>
        private readonly object _syncObject = new object();

        /// <summary>
        /// Orders rows by IP address in FillSpread before they are sorted by module ID and
        /// selection.
        /// </summary>
        private readonly ComparerIPAddress _comparer = new ComparerIPAddress();

        /// <summary>
        /// Bound to dvSub. FillSpread replaces it as a whole. GetChangesLambda and SetLambda take a
        /// copy of it as the user's edited values.
        /// </summary>
        private BindingList<UnitTempEventSetupWatch> _listConfigs = new BindingList<UnitTempEventSetupWatch>();
        /// <summary>
        /// Holds the last row of each (IP, module ID, MaxMin-or-not) group, built in FillSpread.
        /// DvSub_CellPainting draws a horizontal separator under these rows.
        /// </summary>
        private List<UnitTempEventSetupWatch> _listSepated = new List<UnitTempEventSetupWatch>();

        #endregion Properties

        #region Fields

        private bool _isUserDisposable;

        /// <summary>
        /// The addresses from AssignMany. RefreshMany always uses this list, and ApplyMany falls
        /// back to it when called without an argument.
        /// </summary>
        private List<string> _ipList = new List<string>();

        /// <summary>
        /// 모든 연속 선택 Diff 셀에 대한 동일 컨트롤 Ctrl+D -> `Selection` 을 복제한다.
        /// </summary>
        ContextMenu<PopupDitto> _cmDitto;

        /// <summary>
        /// Each of these three popups writes its chosen value into all selected cells through
        /// HandlePopupCloseWithRow when it closes.
        /// </summary>
        ContextMenu<PopupEnableState> _cmNotification;
        ContextMenu<PopupTempSelectionForDiff> _cmTsenDiff;
        ContextMenu<PopupEventTriggerOver> _cmTrigger;

        #endregion Fields

        /// <summary>
        /// Stores a copy of addressList and returns true; singleAddress is not read. A null
        /// addressList throws ArgumentNullException from ToList.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            _ipList = addressList.ToList();
            return true;
        }

        /// <summary>
        /// 주어진 주소들에 대한 리스트를 설정한다.
        /// 인자를 누락할 경우 이전 메서드 `AssignMany` 에서 설정한 주소가 사용된다.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            // The flag is true only when _ipList holds addresses outside the apply list. For
            // example, _ipList {A, B, C} retried with {B} gives true, while a call with no
            // argument gives false. The flag is passed on to ApplyChanges.
            List<string> list = (ipAddrApply ?? _ipList).ToList();
            bool has = _ipList.Except(list).Any();

            lock (_syncObject)
            {
                // RunSynchronously runs the lambda before the next statement, so Apply is disabled
                // and the spinner is visible before ApplyChanges starts.
                new Task(() =>
                {
                    ubApply.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                // ApplyChanges receives the address list, the lambdas that collect and write
                // changes, the flag, a completion callback and WatchableDiffType.Changed.
                WatchableHandler
                    .From(Alias)
                    .ApplyChanges(
                        list,
                        GetChangesLambda,
                        SetLambda,
                        has,
                        (ts, result, isChanged) =>
                        {
                            // The "f0" format rounds the elapsed time to whole milliseconds, so
                            // 312.4 ms shows as "312 ms".
                            usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);

                            ubApply.Enabled = true;
                            ubApply.Focus();

                            userLoading.Visible = false;

                            // When nothing changed, the callback stops after restoring the button
                            // and the spinner, without reloading the grid.
                            if (isChanged == false)
                                return;

                            // On any failure a retry dialog opens. Yes re-applies only the failed
                            // addresses, which sets the flag to true whenever _ipList also holds
                            // other addresses. Any other answer reloads the grid from the devices.
                            if (result.Fail.Count > 0)
                            {
                                FormPopupBox fpb = new FormPopupBox
                                {
                                    Ctrl = new PanelRetryAlter
                                    {
                                        BatchResult = result
                                    },
                                    StartPosition = FormStartPosition.CenterParent
                                };
                                if (fpb.ShowDialog() == DialogResult.Yes)
                                    ApplyMany(result.Fail);
                                else
                                    RefreshMany();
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
            // Works on a copy, so later changes to _ipList do not affect this refresh.
            List<string> list = _ipList.ToList();

            lock (_syncObject)
            {
                // Both grids and the Refresh button are disabled before reading, so no edits can
                // be made while the rows are being replaced.
                new Task(() =>
                {
                    dvMainHeader.Enabled = false;
                    dvSub.Enabled = false;

                    ubReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandler
                    .From(Alias)
                    .Refresh(
                        list,
                        GetLambda,

                        CancellationToken.None,

                        (ts, data) =>
                        {
                            usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);

                            // FillSpread runs inside AResult.Try; the controls disabled above are
                            // enabled again only after that call.
                            AResult.Try(() => FillSpread(data), true);

                            userLoading.Visible = false;
                            dvMainHeader.Enabled = true;
                            dvSub.Enabled = true;
                            ubReset.Enabled = true;
                            ubReset.Focus();
                        }
                    );
            }
        }

        /// <summary>
        /// Builds the list of differences for one address. It keeps only the rows whose IPAddress
        /// equals ipCurr, pairs each device event with the row that has the same ModuleID and
        /// ModuleSelection, and asks that row for its changes against the device event. A null
        /// provider becomes an empty list. Device events with no matching row produce no changes.
        /// </summary>
        internal static List<XChangesCore> GetChangesFrom(
            string ipCurr,
            List<StuffUnitTempEventSetup> list,
            List<UnitTempEventSetupWatch> configs,
            List<IParseProvider> provider,
            WatchableDiffType diffType
        )
        {
            provider = provider ?? new List<IParseProvider>();

            // 주소를 비교해서 매치되 것만 설정한다.
            List<UnitTempEventSetupWatch> listWatch = configs
                .Where(f => f.IPAddress.Parameter.Equals(ipCurr))
                .ToList();

            // If several rows share a module ID and selection, FirstOrDefault pairs the device
            // event with the first one only.
            var listBinding = list
                .Select(f => new { Config = f, View = listWatch.FirstOrDefault(h => f.ModuleID.Equals(h.ModuleID.Parameter) && f.ModuleSelection.Equals(h.ModuleSelection.Parameter)) })
                .Where(f => f.View != null)
                .Select(f => new { f.Config.ModuleID, f.Config.ModuleSelection, Changes = f.View.GetChangesFrom(new[] { f.Config }, provider, diffType).ToList() })
                .ToList();

            // Changes the change objects in place: each gets the module ID, and its name is
            // prefixed with the selection's event display string, so a change named N for
            // selection text S becomes "<S> N".
            foreach (var f in listBinding)
            {
                foreach (var one in f.Changes)
                {
                    one.ModuleID = f.ModuleID;
                    one.Name = "<" + f.ModuleSelection.ToDisplayStringForEvent() + "> " + one.Name;
                }
            }

            return listBinding.SelectMany(f => f.Changes).ToList();
        }

        #region Initializations

        private void InitializeBindings()
        {
            // Both grids get the shared setup initialisation. Only dvSub gets the XObject
            // formatting and parsing handlers, because the header grid holds plain text.
            dvMainHeader.InitializeSpreadForSetup();
            dvSub.InitializeSpreadForSetup();

            BizBinding.AddEventCellFormatting_XObject(dvSub);
            BizBinding.AddEventCellParsing_XObject(dvSub);

            // With auto-generation off, only the designer columns appear, each bound through the
            // DataPropertyName set below.
            dvSub.AutoGenerateColumns = false;
            dvSub.DataSource = _listConfigs;
            dvSub.DefaultCellStyle.ApplyStyle(ViewMethods.StyleDefault);

            colAddr.DataPropertyName = "IPAddress";

            colModuleID.DataPropertyName = "ModuleID";
            colModuleSelect.DataPropertyName = "ModuleSelection";

            colFunction.DataPropertyName = "Function";
            colThreshold.DataPropertyName = "Threshold";
            colDelay.DataPropertyName = "TimeDelay";
            colDOTrigger.DataPropertyName = "DOTrigger";
            colSelectA.DataPropertyName = "DiffSelectionA";
            colSelectB.DataPropertyName = "DiffSelectionB";

            Font font = new Font(dvSub.Font.FontFamily, 9f);

            // Every column starts read-only. The address, ID and selection columns get the 9-point
            // font and keep the default style. All other columns get the editable style, and only
            // Threshold and TimeDelay become writable for inline editing. Function, DOTrigger and
            // the two Diff selections look editable but are changed only through popups.
            foreach (DataGridViewColumn one in dvSub.Columns)
            {
                one.ReadOnly = true;

                var arr = new[]
                {
                    colAddr,
                    colModuleID, colModuleSelect
                };

                if (arr.Contains(one))
                {
                    one.DefaultCellStyle.Font = font;
                    continue;
                }

                one.DefaultCellStyle.ApplyStyle(ViewMethods.StyleEditable);

                var arr2 = new[]
                {
                    colThreshold, colDelay
                };

                if (arr2.Contains(one))
                {
                    one.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    one.DefaultCellStyle.Font = font;

                    one.ReadOnly = false;
                    continue;
                }
            }
        }

        private void InitializePopups()
        {
            // The popups are created once and reused by every click; HandleCellMouseClick refills
            // their Source and Value before each Show.
            _cmTrigger = new ContextMenu<PopupEventTriggerOver>();
            _cmNotification = new ContextMenu<PopupEnableState>();
            _cmTsenDiff = new ContextMenu<PopupTempSelectionForDiff>();
            _cmDitto = new ContextMenu<PopupDitto>();

            _cmTrigger.Closing +=
                (ss, ee) => HandlePopupCloseWithRow(_cmTrigger.InnerControl, ee);

            _cmNotification.Closing +=
                (ss, ee) => HandlePopupCloseWithRow(_cmNotification.InnerControl, ee);

            _cmTsenDiff.Closing +=
                (ss, ee) => HandlePopupCloseWithRow(_cmTsenDiff.InnerControl, ee);

            // Only a click on a popup item applies the value. Each writable cell parses the
            // popup's Value through its own converter. The result is used only when it is non-null
            // and has the same runtime type as the current Parameter, so a result of a different
            // type leaves the cell unchanged.
            _cmDitto.Closing +=
                (ss, ee) =>
                {
                    if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                        return;

                    var arr = _cmDitto.InnerControl.Source as List<DataGridViewCell>;
                    if (arr == null)
                        return;

                    foreach (DataGridViewCell cell in arr)
                    {
                        if (cell.ReadOnly)
                            continue;

                        var objSrc = cell.Value as XObject;

                        if (objSrc == null)
                            continue;

                        if (objSrc.Converter != null)
                        {
                            var vv = objSrc.Converter.ParseHandler(_cmDitto.InnerControl.Value);

                            if (vv != null && vv.GetType() == objSrc.Parameter.GetType())
                                objSrc.Parameter = vv;
                        }

                        // Assigns the object back through the cell's Value, so the bound row
                        // receives the edited object.
                        cell.Value = objSrc;
                    }

                    // Distinct repaints each affected row once, even when several of its cells
                    // were selected.
                    var list = arr.Select(f => f.OwningRow).Distinct().ToList();
                    foreach (var row in list)
                    {
                        row.DataGridView.InvalidateRow(row.Index);
                    }
                };
        }

        #endregion Initializations

        /// <summary>
        /// Reads every module's temperature event setup from one device. It then stamps the
        /// endpoint address on each module and the address and module ID on each event, which
        /// GetChangesFrom and FillSpread match against.
        /// </summary>
        private List<StuffUnitTempEventSetupMerged> GetLambda(ModbusTcpClient d, CancellationToken token)
        {
            A2500Module core = new TamperedModbus(Alias, d);

            var ipv4 = $"{d.IpEndpoint.Address}";

            var v = core.GetUnitTempEventSetup();

            foreach (var vv in v)
            {
                vv.IPAddress = ipv4;

                foreach (var h in vv.Events)
                {
                    h.IPAddress = ipv4;
                    h.ModuleID = vv.ModuleID;
                }
            }

            return v;
        }

        /// <summary>
        /// Reads the device's current state, flattens it to events, and compares them with a copy
        /// of the bound rows. A null or empty _listConfigs leaves listWatch empty, so no rows
        /// match.
        /// </summary>
        private List<XChangesCore> GetChangesLambda(ModbusTcpClient d, List<IParseProvider> provider, WatchableDiffType diff)
        {
            var n = GetLambda(d, CancellationToken.None);
            var list = n?.SelectMany(f => f.Events)?.ToList();

            var ipv4 = d.IpEndpoint.ToAddressString();

            List<UnitTempEventSetupWatch> listWatch = new List<UnitTempEventSetupWatch>();

            if (_listConfigs?.Any() == true)
                listWatch.AddRange(_listConfigs);

            return GetChangesFrom(ipv4, list, listWatch, provider, diff);
        }

        /// <summary>
        /// Reads the device's full current setup and overlays each row for this address onto the
        /// event with the same module ID and selection. It then unlocks control and setup and
        /// writes the whole list back. Modules and events with no matching row are written back
        /// with the values just read.
        /// </summary>
        private void SetLambda(ModbusTcpClient d, WatchableDiffType diff)
        {
            A2500Module core = new TamperedModbus(Alias, d);

            var ipv4 = $"{d.IpEndpoint.Address}";

            var list = core.GetUnitTempEventSetup();

            List<UnitTempEventSetupWatch> listWatch = new List<UnitTempEventSetupWatch>();

            if (_listConfigs?.Any() == true)
                listWatch.AddRange(_listConfigs);

            foreach (var one in listWatch)
            {
                // Rows for other addresses are skipped, because each call handles a single device.
                if (one.IPAddress.Parameter.Equals(ipv4) == false)
                    continue;

                var target = list.FirstOrDefault(h => one.ModuleID.Parameter.Equals(h.ModuleID));

                if (target == null)
                    continue;

                var targetEvent =
                    target
                    .Events
                    .FirstOrDefault(h => one.ModuleSelection.Parameter.Equals(h.ModuleSelection))
                    ;

                bool isExceptedForDiff;
                one.WriteChangesTo(targetEvent, diff, out isExceptedForDiff);
            }

            // Both unlock calls come before SetUnitTempEventSetup, which sends the write.
            core.UnlockControl();
            core.UnlockSetup();

            core.SetUnitTempEventSetup(list);
        }

        /// <summary>
        /// Copies each wrapper's IPAddress onto its modules and events, because FillSpread stamps
        /// the address from the wrapper instead of trusting the data. It then builds the sorted
        /// rows, rebuilds _listSepated and rebinds the grid.
        /// </summary>
        private void FillSpread(List<Wrapper<List<StuffUnitTempEventSetupMerged>>> data)
        {
            foreach (var one in data)
            {
                foreach (var v in one.Data)
                {
                    v.IPAddress = one.IPAddress;

                    foreach (var h in v.Events)
                    {
                        h.IPAddress = v.IPAddress;
                        h.ModuleID = v.ModuleID;
                    }
                }
            }

            // Rows are sorted by IP (using _comparer), then module ID, then selection. Each event
            // is copied into a new UnitTempEventSetupWatch through ApplyChanges.
            List<UnitTempEventSetupWatch> list = data
                .SelectMany(f => f.Data)
                .Where(f => f != null)
                .SelectMany(f => f.Events)
                .OrderBy(f => f.IPAddress, _comparer)
                .ThenBy(f => f.ModuleID)
                .ThenBy(f => f.ModuleSelection)
                .Select(f =>
                {
                    var watch = new UnitTempEventSetupWatch();
                    watch.ApplyChanges(f);
                    return watch;
                })
                .ToList();

            lock (_syncObject)
            {
                // The key separates MaxMin rows from the others within each module. The last row
                // of each group is kept, taken in the sorted order. For a module with selections
                // s1, s2 and MaxMin, this keeps the s2 row and the MaxMin row.
                _listSepated = list
                                .GroupBy(f => new { IP = f.IPAddress.Parameter, ID = f.ModuleID.Parameter, Mix = f.ModuleSelection.Parameter.Equals(ModuleTempSelection.MaxMin) }, (f, g) => g.LastOrDefault())
                                .ToList();

                // A new BindingList is bound instead of refilling the old one, and the lambdas
                // read _listConfigs from here on.
                _listConfigs = new BindingList<UnitTempEventSetupWatch>(list);
                dvSub.DataSource = _listConfigs;
            }
            // 그리드뷰 행 선택 실수 방지.
            dvSub.ClearSelection();
        }

        #region Spread Event

        /// <summary>
        /// Shared by right-click (isDoubleClick false) and left double-click (true). It fixes the
        /// selection, then opens the ditto popup or the popup for the column's enum value at the
        /// clicked cell.
        /// </summary>
        private void HandleCellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];

            if (cell.IsInEditMode)
                return;

            var obj = cell.Value as XObject;

            if (obj == null)
                return;

            // Cells whose inherited style carries StyleDefault's Tag are the ones CellFormatting
            // marks as non-editable for non-MaxMin rows, so they get no popup.
            if (object.Equals(cell.InheritedStyle.Tag, ViewMethods.StyleDefault.Tag) == true)
                return;

            var column = dv.Columns[e.ColumnIndex];

            // A double-click on a writable column (Threshold or TimeDelay) opens nothing here.
            if (column.ReadOnly == false && isDoubleClick)
                return;

            {
                // A click outside the current selection selects only the clicked cell. A click
                // inside it keeps only the selected cells in the same column that share the
                // clicked cell's converter. For example, with three Threshold cells and one
                // TimeDelay cell selected, right-clicking a Threshold cell drops the TimeDelay
                // cell.
                if (dv.SelectedCells.Contains(cell) == false)
                {
                    dv.ClearSelection();
                    dv.CurrentCell = cell;
                    cell.Selected = true;
                }
                else
                {
                    var selected = dv.SelectedCells;
                    dv.ClearSelection();

                    foreach (DataGridViewCell c in selected)
                    {
                        c.Selected = c.ColumnIndex == cell.ColumnIndex
                            && c.Value is XObject
                            && ((XObject)c.Value).Converter == obj.Converter;
                    }
                }
            }

            // Cells using ConvNotUsed keep the new selection but open no popup.
            if (obj.Converter == UnitTempEventSetupWatch.ConvNotUsed)
            {
                return;
            }

            List<DataGridViewCell> listSelection = dv
                                                    .SelectedCells
                                                    .OfType<DataGridViewCell>()
                                                    .ToList();

            // Gives the cell's screen position as the mouse's screen position minus the click
            // offset inside the cell. A click at (12, 5) in a cell with the mouse at (500, 300)
            // places the popup rectangle at (488, 295), sized to the cell.
            var b = new Rectangle(Control.MousePosition.X - e.X,
                Control.MousePosition.Y - e.Y,
                dv.Columns[e.ColumnIndex].Width,
                dv.Rows[e.RowIndex].Height);

            // A right-click on a writable column opens the ditto popup with the cell's formatted
            // text. The switch below then reaches its default case for those columns and returns.
            if (dv.Columns[e.ColumnIndex].ReadOnly == false)
            {
                if (isDoubleClick)
                    return;

                _cmDitto.InnerControl.Source = listSelection;
                _cmDitto.InnerControl.Value = cell.FormattedValue;
                _cmDitto.InnerControl.ValueTitle = column.HeaderText;

                _cmDitto.Show(b);
            }

            // Each case opens its popup only when Parameter has the expected enum type. Otherwise
            // it breaks out of the switch and the method ends with nothing shown.
            switch (column.DataPropertyName)
            {
                case "DOTrigger":
                {
                    var value = obj.Parameter;

                    if (value is EnableState)
                    {
                        var p = (EnableState)value;

                        _cmNotification.InnerControl.Source = listSelection;
                        _cmNotification.InnerControl.Value = p;
                        _cmNotification.InnerControl.Title = column.HeaderText;

                        _cmNotification.Show(b);
                        return;
                    }

                    break;
                }

                case "Function":
                {
                    var value = obj.Parameter;

                    if (value is ModuleEventTrigger)
                    {
                        var p = (ModuleEventTrigger)value;

                        _cmTrigger.InnerControl.Source = listSelection;
                        _cmTrigger.InnerControl.Value = p;
                        _cmTrigger.InnerControl.Title = column.HeaderText;

                        _cmTrigger.Show(b);
                        return;
                    }

                    break;
                }

                case "DiffSelectionA":
                {
                    var value = obj.Parameter;

                    if (value is ModuleTempSelection)
                    {
                        var p = (ModuleTempSelection)value;

                        // Gathers the B selections of the selected rows, without MaxMin and
                        // duplicates, as ValueExcept for the A popup. The DiffSelectionB case does
                        // the same with A values and sets IsMax to false.
                        var list =
                            listSelection
                            .Select(f => f.OwningRow.DataBoundItem)
                            .OfType<UnitTempEventSetupWatch>()
                            .Select(f => f.DiffSelectionB.Parameter)
                            .OfType<ModuleTempSelection>()
                            .Where(f => f != ModuleTempSelection.MaxMin)
                            .ToList();

                        _cmTsenDiff.InnerControl.Source = listSelection;
                        _cmTsenDiff.InnerControl.Value = p;

                        _cmTsenDiff.InnerControl.ValueExcept = list.Distinct().ToList();
                        _cmTsenDiff.InnerControl.IsMax = true;

                        _cmTsenDiff.Show(b);
                        return;
                    }

                    break;
                }

                case "DiffSelectionB":
                {
                    var value = obj.Parameter;

                    if (value is ModuleTempSelection)
                    {
                        var p = (ModuleTempSelection)value;

                        var list =
                            listSelection
                            .Select(f => f.OwningRow.DataBoundItem)
                            .OfType<UnitTempEventSetupWatch>()
                            .Select(f => f.DiffSelectionA.Parameter)
                            .OfType<ModuleTempSelection>()
                            .Where(f => f != ModuleTempSelection.MaxMin)
                            .ToList();

                        _cmTsenDiff.InnerControl.Source = listSelection;
                        _cmTsenDiff.InnerControl.Value = p;

                        _cmTsenDiff.InnerControl.ValueExcept = list.Distinct().ToList();
                        _cmTsenDiff.InnerControl.IsMax = false;

                        _cmTsenDiff.Show(b);
                        return;
                    }
                    break;
                }

                default:
                {
                    return;
                }
            }
        }

        /// <summary>
        /// Handles a closing popup: only a click on an item applies it. The popup's Value is
        /// assigned to the Parameter of every XObject cell in the source, with none of the
        /// read-only or type checks the ditto handler makes. Each touched row is then repainted
        /// once.
        /// </summary>
        private void HandlePopupCloseWithRow<T>(IMenuData<T> inner, ToolStripDropDownClosingEventArgs ee)
        {
            if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;

            var arr = inner.Source as List<DataGridViewCell>;
            if (arr == null)
                return;

            foreach (DataGridViewCell c in arr)
            {
                var objSrc = c.Value as XObject;

                if (objSrc != null)
                {
                    objSrc.Parameter = inner.Value;
                }
            }

            var list = arr.Select(f => f.OwningRow).Distinct().ToList();

            foreach (var row in list)
                row.DataGridView.InvalidateRow(row.Index);
        }

        #endregion Spread Event

        /// <summary>
        /// Returns a new empty style for a null base, and the base instance itself for an empty
        /// color. Otherwise it returns a new style with only the selection back, selection fore and
        /// fore colors blended with color, using weights 10, 10 and 50. All other base properties
        /// are left out.
        /// </summary>
        public static DataGridViewCellStyle Convert(DataGridViewCellStyle @base, Color color)
        {
            if (@base == null)
                return new DataGridViewCellStyle();

            if (color.IsEmpty)
                return @base;

            DataGridViewCellStyle t = new DataGridViewCellStyle();

            if (!@base.SelectionBackColor.IsEmpty)
                t.SelectionBackColor = @base.SelectionBackColor.BlendWith(color, 10);

            if (!@base.SelectionForeColor.IsEmpty)
                t.SelectionForeColor = @base.SelectionForeColor.BlendWith(color, 10);

            if (!@base.ForeColor.IsEmpty)
                t.ForeColor = @base.ForeColor.BlendWith(color, 50);

            return t;
        }

        #region UI Event

        private void UbApply_Click(object sender, EventArgs e)
        {
            // Apply needs both the warning confirmation and the password check. It then uses the
            // addresses stored by AssignMany.
            if (LanvoNix.Util.MessageBox2.ShowWarning(false) != DialogResult.Yes)
                return;

            if (UserAuthority.CheckPassword() != DialogResult.OK)
                return;

            ApplyMany();
        }

        private void UbReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        private void UbClose_Click(object sender, EventArgs e)
        {
            // The control removes itself only when its direct parent is a Panel. It is removed and
            // disposed under the same lock FillSpread holds while swapping the data source.
            Panel parent = this.Parent as Panel;
            if (parent == null)
                return;

            lock (_syncObject)
            {
                parent.Controls.Remove(this);
                this.Dispose();
            }
        }

        /// <summary>
        /// The range tooltip appears only when exactly one cell is selected and its converter
        /// implements IParseProviderRange. Every other path, including the early returns, hides the
        /// tooltip through the finally block.
        /// </summary>
        private void DvSub_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            bool hide = true;

            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0)
                    return;

                if (dv.SelectedCells.Count != 1)
                    return;

                var value = dv[e.ColumnIndex, e.RowIndex].Value;

                var obj = value as XObject;

                if (obj == null)
                    return;

                var provider = obj.Converter as IParseProviderRange;

                if (provider == null)
                    return;

                hide = false;

                Rectangle t = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);

                // GetCellDisplayRectangle is relative to the grid, so it is shifted by the grid's
                // Left and Top to place the tooltip relative to this control.
                t.Offset(dv.Left, dv.Top);

                BizBinding.ShowToolTipWithRangeManual(this, t, provider);
            }
            finally
            {
                if (hide)
                    BizBinding.HideToolTip();
            }
        }

        private void DvSub_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            var dv = sender as DataGridView;
            // Repaints the whole row after an edit, so styles and markers that depend on the new
            // value are redrawn.
            dv?.InvalidateRow(e.RowIndex);
        }

        /// <summary>
        /// 지정한 컨버터에 따라서 컨버팅 후 표시.
        /// </summary>
        private void DvSub_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Picks the cell style from the row's mode: MaxMin rows use the Diff variants. Cells
            // with a null converter, ConvNotUsed or ConvSelection get the default style; all
            // others get the editable style. For example, a cell with any other converter in a
            // MaxMin row gets StyleEditableDiff.
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            // 8/31 공통(/ Diff, Max/Min Monitoring 구분 평상시 ReadOnly 효과용).
            var configSource = dv.Rows[e.RowIndex].DataBoundItem as UnitTempEventSetupWatch;
            // Rows not bound to a UnitTempEventSetupWatch, or whose selection is not a
            // ModuleTempSelection, keep whatever style they already had.
            if (configSource == null)
                return;

            ModuleTempSelection mode = default;

            object value = configSource.ModuleSelection.Parameter;
            if (value is ModuleTempSelection)
                mode = (ModuleTempSelection)value;
            else
                return;

            var objTarget = e.Value as XObject;
            if (objTarget == null)
                return;

            if (!(objTarget.Converter != null && objTarget.Converter != UnitTempEventSetupWatch.ConvNotUsed)
                || objTarget.Converter == UnitTempEventSetupWatch.ConvSelection)
            {
                e.CellStyle.ApplyStyle(mode == ModuleTempSelection.MaxMin ? ViewMethods.StyleDefaultDiff : ViewMethods.StyleDefault);
            }
            else
            {
                e.CellStyle.ApplyStyle(mode == ModuleTempSelection.MaxMin ? ViewMethods.StyleEditableDiff : ViewMethods.StyleEditable);
            }
        }

        private void DvSub_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            BizBinding.HideToolTip();
        }

        private void DvSub_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;

            if (e.Button != MouseButtons.Right)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            HandleCellMouseClick(dv, e, false);
        }

        private void DvSub_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;

            if (e.Button != MouseButtons.Left)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            HandleCellMouseClick(dv, e, true);
        }

        /// <summary>
        /// Sel A, Sel B, Max/Min 테두리 선.
        /// Selection 테두리.
        /// </summary>
        private void DvSub_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // The standard cell is painted first and Handled is set so the grid does not paint
            // over it; the extras below are drawn on top. The header row still gets the guide
            // border for the ModuleSelection and DOTrigger columns before the RowIndex check
            // returns.
            if (e.ColumnIndex < 0)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            e.Paint(e.ClipBounds, e.PaintParts);
            e.Handled = true;

            switch (dv.Columns[e.ColumnIndex].DataPropertyName)
            {
                case "ModuleSelection":
                case "DOTrigger":
                {
                    ViewMethods.DrawGuideBorder(e.Graphics, e.CellBounds);
                    break;
                }
            }

            // 우측라인/Sel Marker
            {
                if (e.RowIndex < 0)
                    return;

                var cell = dv[e.ColumnIndex, e.RowIndex];

                var obj = cell.Value as XObject;

                // Draws a combo marker in cells whose converter is an enum parser, passing the
                // cell's selected state.
                if (obj != null && obj.Converter is IParseEnum)
                    ViewMethods.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
            }

            // Guide border
            var item = dv.Rows[e.RowIndex].DataBoundItem;

            var cfg = item as UnitTempEventSetupWatch;

            if (cfg == null)
                return;

            // A separator goes under each row in _listSepated except the last row of the list,
            // which ends the grid anyway.
            var last = _listConfigs
                        .LastOrDefault();

            if (last != cfg && _listSepated.Any(f => f == cfg))
                ViewMethods.DrawGuideBorderHoriz(e.Graphics, e.CellBounds);

            string unit;

            // Only the Threshold column gets a unit suffix, taken from the row's ModuleTempUnit
            // and drawn in brackets at the cell's top-left, inset 3 pixels. All other columns, and
            // rows whose unit is not a TempUnit, stop here.
            switch (dv.Columns[e.ColumnIndex].DataPropertyName)
            {
                case "Threshold":
                {
                    var value = cfg.ModuleTempUnit.Parameter;

                    if (value is TempUnit)
                    {
                        var p = (TempUnit)value;

                        unit = p.GetUnit();
                        break;
                    }

                    return;
                }

                default:
                {
                    return;
                }
            }

            if (string.IsNullOrWhiteSpace(unit))
                return;

            var b = e.CellBounds;
            b.Inflate(-3, 0);

            using (SolidBrush u = new SolidBrush(ViewMethods.CellRemarkColor))
            using (StringFormat tf = new StringFormat  // 8/31, GDI+ 에서 null을 참조할 수 없습니다.
            {
                Alignment = StringAlignment.Near,
                LineAlignment = StringAlignment.Near,
            })
            using (Font font = new Font(dv.Font.FontFamily, 8f))
            {
                e.Graphics.DrawString("[" + unit + "]", font, u, b, tf);
            }
        }

        private void DvSub_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // colAddr fills the remaining width, so its width changes when the control resizes.
            // This keeps the "Base Information" header over the three base columns, so an address
            // width of 112 gives 112 + 45 + 70 = 227, the header's designer width.
            if (e.Column == colAddr)
                colhBase.Width = colAddr.Width + colModuleID.Width + colModuleSelect.Width;
        }

        /// <summary>
        /// Draws the guide border on every header cell except the last one ("Event Setup For
        /// Diff"), which is painted normally, and the row-header column.
        /// </summary>
        private void DvMainHeader_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dv = sender as DataGridView;

            if (dv == null)
                return;

            if (e.ColumnIndex < 0)
                return;

            if (e.ColumnIndex >= dv.ColumnCount - 1)
                return;

            e.Paint(e.ClipBounds, e.PaintParts);
            e.Handled = true;

            ViewMethods.DrawGuideBorder(e.Graphics, e.CellBounds);
        }

        #endregion UI Event
    }
}
