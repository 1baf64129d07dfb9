/*
 * A Windows Forms control that shows, edits and writes back per-module setup records (load name,
 * location, user-defined info) for a list of device IP addresses. RefreshMany reads every address
 * through WatchableHandler with GetLambda, and FillSpread flattens the results into watch rows
 * that become the grid's data source. ApplyMany has the handler call GetChangesLambda for each
 * address to diff the grid rows against a fresh read, then SetLambda to write them, and afterwards
 * either refreshes or offers to retry failed addresses. Until AssignMany supplies addresses,
 * _ipList is empty, so refresh and apply have no targets. The grid rows in _configs and the
 * _syncObject lock are shared by refresh, apply, FillSpread and closing.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Module;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.A2500.Popups;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus.A3500E;

namespace LanvoNix.View.A2500.Module
{
    /// <summary>
    /// Kept out of the designer toolbox; it is created in code with a chosen menu detail.
    /// </summary>
    [ToolboxItem(false)]
    public class UnitTypicalSystemSetupTable : UserControl, IPollableAlias
    {
        /// <summary>
        /// Orders rows by IP address in FillSpread.
        /// </summary>
        private readonly ComparerIPAddress _comparer;
        /// <summary>
        /// Fixed at construction; it picks the module types GetLambda reads and the text shown in
        /// the title.
        /// </summary>
        private readonly MenuDetailType _menuDetail;

        /// <summary>
        /// Row indexes from ViewMethods.GetAlternatingRows over the sorted list;
        /// DvMain_CellPainting uses them to switch cells to the "Diff" style variants.
        /// </summary>
        private List<int> _alternatingRows;
        /// <summary>
        /// Overwritten by every GetLambda call, including the reads made during an apply.
        /// </summary>
        private List<StuffUnitTypicalSystemSetupMerged> _master;

        /// <summary>
        /// Grid data source. FillSpread replaces the whole list, and GetChangesFrom and SetLambda
        /// search it for the edited rows of one address.
        /// </summary>
        private BindingList<UnitTypicalSystemSetupWatch> _configs;
        /// <summary>
        /// Increases once per completed refresh or apply and is shown in the status text.
        /// </summary>
        private int _count;
        /// <summary>
        /// Held while a refresh or apply starts, while FillSpread swaps the data source, and while
        /// the control closes.
        /// </summary>
        private readonly object _syncObject = new object();
        private List<string> _ipList;

        private IContainer components = null;

        /// <summary>
        /// Passed to WatchableHandler.From and to every TamperedModbus wrapper, so it must be set
        /// before a refresh or apply.
        /// </summary>
        public DaldadexType Alias { get; set; }

        private bool _isUserDisposable;
        /// <summary>
        /// Also shows or hides the close button, which the designer starts hidden.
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


        private ContextMenu<PopupDitto> _cmDitto;
        private ContextMenu<PopupEnableState> _cmPageSelection;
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
        private DataGridViewTextBoxColumn colIPAddr;
        private DataGridViewTextBoxColumn colModuleID;
        private DataGridViewTextBoxColumn colModel;
        private DataGridViewTextBoxColumn colFeeder;
        private DataGridViewTextBoxColumn colName;
        private DataGridViewTextBoxColumn colDescription;
        private DataGridViewTextBoxColumn colLocation;
        public UnitTypicalSystemSetupTable() : this(MenuDetailType.Module_Any)
        {

        }
        /// <summary>
        /// InitializeComponent must run first, because the binding and popup setup configure
        /// controls it creates. The title set last replaces the designer's placeholder text.
        /// </summary>
        protected UnitTypicalSystemSetupTable(MenuDetailType detail)
        {

            _ipList = new List<string>();
            _configs = new BindingList<UnitTypicalSystemSetupWatch>();
            _comparer = new ComparerIPAddress();
            _menuDetail = detail;


            InitializeComponent();

            InitializeBindings();
            InitializePopups();

            usTop.Text = $@"System Setup — Module {_menuDetail.ToDisplayString()}";
        }

        /// <summary>
        /// Hides any range tooltip opened by DvMain_CellEnter so it does not outlive the control's
        /// window.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            BizBinding.HideToolTip();

            base.OnHandleDestroyed(e);
        }
        /// <summary>
        /// singleAddress is ignored. ToList stores a separate list, so later edits to the caller's
        /// list have no effect, and the method returns true in every case.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            _ipList = addressList.ToList();
            return true;
        }
        /// <summary>
        /// Null means every assigned address. isRefresh is true when the apply covers only part of
        /// _ipList. For example, with {A,B,C} assigned and a retry of {B}, Except leaves {A,C}, so
        /// it is true.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            var iplist = (ipAddrApply ?? _ipList).ToList();
            var isRefresh = _ipList.Except(iplist).Any();

            lock (_syncObject)
            {
                // RunSynchronously runs this on the calling thread before the handler is started,
                // so Apply is disabled and the spinner is visible first.
                new Task(() =>
                {

                    ubApply.Enabled = false;
                    userLoading.Visible = true;

                }).RunSynchronously();


                // GetChangesLambda and SetLambda are called per device client; the final lambda
                // receives the elapsed time, the batch result and whether anything changed.
                WatchableHandler.From(Alias, 0).ApplyChanges(
                    iplist,
                    GetChangesLambda, SetLambda, isRefresh, (ts, result, isChanged) =>
                    {
                        usBottom.Text = $@"Apply | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";

                        ubApply.Enabled = true;
                        ubApply.Focus();

                        userLoading.Visible = false;

                        // With no changes there is no retry prompt and no refresh.
                        if (!isChanged) return;

                        // On failures, Yes re-applies only the failed addresses through this
                        // method, which then sees a subset and passes isRefresh true. Any other
                        // answer reloads every address.
                        if (result.Fail.Count > 0)
                        {
                            var formPopupBox = new FormPopupBox { Ctrl = new PanelRetryAlter { BatchResult = result }, StartPosition = FormStartPosition.CenterParent };

                            if (formPopupBox.ShowDialog() == DialogResult.Yes)
                                ApplyMany(result.Fail);
                            else
                                RefreshMany();
                        }
                        else
                        {
                            RefreshMany();
                        }
                    }, WatchableDiffType.Changed);
            }
        }
        /// <summary>
        /// Works on a copy of the address list taken before the lock.
        /// </summary>
        public void RefreshMany()
        {
            var iplist = new List<string>(_ipList);

            lock (_syncObject)
            {
                new Task(() =>
                {
                    ubReset.Enabled = false;
                    userLoading.Visible = true;

                }).RunSynchronously();

                WatchableHandler.From(Alias, 0).Refresh(iplist, GetLambda, CancellationToken.None, (ts, data) =>
                {
                    usBottom.Text = $@"Refresh | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";

                    // Pending UI messages are processed before the grid is rebuilt from the new
                    // data.
                    AResult.Try(Application.DoEvents, false);
                    AResult.Try(() => FillSpread(data), true);

                    ubReset.Enabled = true;
                    ubReset.Focus();

                    userLoading.Visible = false;
                });
            }
        }
        #region public handlers

        /// <summary>
        /// Keeps only the grid rows of ipCurr and pairs each device record with the row that has
        /// the same ModuleID and FeederType. Records without a row are dropped, and each pair is
        /// diffed by the row's own GetChangesFrom. Each change is stamped with its ModuleID.
        /// Changes on Feeder1 to Feeder3 rows are renamed "&lt;Feeder x&gt; name", where x is the
        /// feeder's display string. Location changes and changes on other feeder types keep their
        /// name.
        /// </summary>
        internal static List<XChangesCore> GetChangesFrom(string ipCurr, IEnumerable<StuffUnitTypicalSystemSetup> list, IEnumerable<UnitTypicalSystemSetupWatch> configs, List<IParseProvider> provider, WatchableDiffType diffType)
        {
            var configList = configs.Where(f => f.IPAddress.Parameter.Equals(ipCurr)).ToList();
            var changes = list.Select(f => new { View = configList.FirstOrDefault(g => f.ModuleID.Equals(g.ModuleID.Parameter) && f.FeederType.Equals(g.FeederType.Parameter)), Config = f }).Where(ff => ff.View != null).Select(g =>
                    new
                    {
                        g.Config.ModuleID,
                        g.Config.FeederType,
                        Changes = g.View.GetChangesFrom<StuffUnitTypicalSystemSetup>(new[] { g.Config }, provider, diffType).ToList()
                    }).ToList();


            // Location changes are recognised by the property's DisplayName, or by its property
            // name when it has none.
            var prop = typeof(UnitTypicalSystemSetupWatch).GetProperty(nameof(UnitTypicalSystemSetupWatch.Location));
            var nameLocation = prop.GetCustomAttributes(true).OfType<DisplayNameAttribute>().FirstOrDefault()?.DisplayName ?? nameof(UnitTypicalSystemSetupWatch.Location);
            foreach (var ff in changes)
            {
                foreach (var changesCore in ff.Changes)
                {
                    changesCore.ModuleID = ff.ModuleID;

                    // Location changes are left unprefixed.
                    if (changesCore.Name == nameLocation)
                    {

                    }
                    else switch (ff.FeederType)
                        {
                            case ModuleFeederType.Feeder1:
                            case ModuleFeederType.Feeder2:
                            case ModuleFeederType.Feeder3:
                                changesCore.Name = $"<Feeder {ff.FeederType.ToDisplayString()}> {changesCore.Name}";
                                break;
                        }
                }
            }

            return changes.SelectMany(f => f.Changes).ToList();
        }

        #endregion
        #region private binding/popup

        /// <summary>
        /// Every column is first made read-only. The four identity columns keep the plain style,
        /// and the three text columns get the editable style, wrapping and left alignment, and are
        /// the only ones made writable again.
        /// </summary>
        private void InitializeBindings()
        {
            dvMain.InitializeSpreadForSetup();

            dvMain.AddEventCellFormatting_XObject();
            dvMain.AddEventCellParsing_XObject();

            // Only the designer columns are shown, each mapped to a watch property by
            // DataPropertyName below.
            dvMain.AutoGenerateColumns = false;
            dvMain.DataSource = _configs;
            dvMain.DefaultCellStyle.ApplyStyle(ViewMethods.StyleDefault);
            dvMain.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            dvMain.RowTemplate.MinimumHeight = 23;

            colIPAddr.DataPropertyName = nameof(UnitTypicalSystemSetupWatch.IPAddress);
            colModuleID.DataPropertyName = nameof(UnitTypicalSystemSetupWatch.ModuleID);
            colModel.DataPropertyName = nameof(UnitTypicalSystemSetupWatch.Model);
            colFeeder.DataPropertyName = nameof(UnitTypicalSystemSetupWatch.FeederType);
            colName.DataPropertyName = nameof(UnitTypicalSystemSetupWatch.Name);
            colLocation.DataPropertyName = nameof(UnitTypicalSystemSetupWatch.Location);
            colDescription.DataPropertyName = nameof(UnitTypicalSystemSetupWatch.Description);


            // One 9-point font in the grid's family is shared by all seven columns.
            var fontMain = new Font(dvMain.Font.FontFamily, 9f);
            var readOnlyCols = new[] { colIPAddr, colModuleID, colModel, colFeeder };
            var writableCols = new[] { colName, colLocation, colDescription };
            foreach (DataGridViewColumn col in dvMain.Columns)
            {
                col.ReadOnly = true;

                if (readOnlyCols.Contains(col))
                {
                    col.DefaultCellStyle.Font = fontMain;
                    continue;
                }


                col.DefaultCellStyle.ApplyStyle(ViewMethods.StyleEditable);

                if (writableCols.Contains(col))
                {
                    col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

                    col.DefaultCellStyle.Font = fontMain;

                    col.ReadOnly = false;
                }
            }
        }
        /// <summary>
        /// Both menus act only when closed by an item click. Their Source must hold the
        /// List&lt;DataGridViewCell&gt; that was set before the menu was shown.
        /// </summary>
        private void InitializePopups()
        {
            _cmPageSelection = new ContextMenu<PopupEnableState>();
            _cmPageSelection.Closing += (ss, ee) =>
            {
                if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

                var cells = _cmPageSelection.InnerControl.Source as List<DataGridViewCell>;
                if (cells == null) return;
                foreach (var cell in cells)
                {
                    // The chosen value is written straight into each XObject's Parameter. The
                    // owning columns are then invalidated so the grid repaints them.
                    if (cell.Value is XObject) ((XObject)cell.Value).Parameter = _cmPageSelection.InnerControl.Value;
                }

                var columns = cells.Select(f => f.OwningColumn).Distinct().ToList();
                foreach (var col in columns)
                {
                    col.DataGridView.InvalidateColumn(col.Index);
                }
            };

            _cmDitto = new ContextMenu<PopupDitto>();
            _cmDitto.Closing += (ss, ee) =>
            {
                if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

                var cells = _cmDitto.InnerControl.Source as List<DataGridViewCell>;
                if (cells == null) return;
                foreach (var cell in cells)
                {
                    // Read-only cells and cells without an XObject are skipped. The text is parsed
                    // by the cell's converter and stored only when the result is non-null and has
                    // the same runtime type as the current Parameter. A value that parses to
                    // another type is dropped.
                    if (cell.ReadOnly) continue;

                    var xObject = cell.Value as XObject;
                    if (xObject == null) continue;
                    if (xObject.Converter != null)
                    {
                        var newValue = xObject.Converter.ParseHandler(_cmDitto.InnerControl.Value);
                        if (newValue != null && newValue.GetType() == xObject.Parameter.GetType()) xObject.Parameter = newValue;
                    }
                    cell.Value = xObject;
                }

                // Each affected row is invalidated once, however many of its cells changed.
                var rows = cells.Select(f => f.OwningRow).Distinct().ToList();
                foreach (var row in rows)
                {
                    row.DataGridView.InvalidateRow(row.Index);
                }
            };
        }

        #endregion
        #region lambda

        /// <summary>
        /// Reads the merged setup for the menu's module types, keeps it in _master, and flattens
        /// each merged item into its non-null Single, Feeder1, Feeder2 and Feeder3 records. For
        /// example, an item with no Single and three feeders gives three rows.
        /// </summary>
        private List<StuffUnitTypicalSystemSetup> GetLambda(ModbusTcpClient d, CancellationToken token)
        {
            var modbus = (A2500Module)new TamperedModbus(Alias, d);

            _master = modbus.GetUnitTypicalSystemSetup(_menuDetail.GetModuleTypes());

            return _master.SelectMany(f => new[] { f.Single, f.Feeder1, f.Feeder2, f.Feeder3 }).Where(f => f != null).ToList();
        }
        /// <summary>
        /// Reads the device's current state and diffs it against the grid rows of the same address,
        /// so the changes are computed against live values.
        /// </summary>
        private List<XChangesCore> GetChangesLambda(ModbusTcpClient d, List<IParseProvider> provider, WatchableDiffType diff)
        {
            var ipCurr = d.IpEndpoint.ToAddressString();
            var list = GetLambda(d, CancellationToken.None);

            return GetChangesFrom(ipCurr, list, _configs, provider, diff);
        }
        /// <summary>
        /// Reads with a null module type filter, unlike GetLambda. Each grid row of this address
        /// writes its changes into the flattened record with the same ModuleID and FeederType, and
        /// rows without a match are skipped. The two unlock calls are made in this order before the
        /// merged data is written back.
        /// </summary>
        private void SetLambda(ModbusTcpClient d, WatchableDiffType diff)
        {
            var modbus = (A2500Module)new TamperedModbus(Alias, d);
            var ipCurr = d.IpEndpoint.ToAddressString();
            var master = modbus.GetUnitTypicalSystemSetup(null);
            var list = master.SelectMany(f => new[] { f.Single, f.Feeder1, f.Feeder2, f.Feeder3 }).Where(f => f != null).ToList();

            // Iterates over a snapshot of the rows.
            foreach (var f in _configs.ToList())
            {
                if (!f.IPAddress.Parameter.Equals(ipCurr)) continue;

                var element = list.FirstOrDefault(h => f.ModuleID.Parameter.Equals(h.ModuleID) && f.FeederType.Parameter.Equals(h.FeederType));
                if (element == null) continue;

                f.WriteChangesTo(element, diff);
            }

            modbus.UnlockControl();
            modbus.UnlockSetup();
            modbus.SetUnitTypicalSystemSetup(master);
        }
        #endregion
        #region refill
        /// <summary>
        /// Stamps each record with the address it was read from. It then flattens and sorts all
        /// records by IP and computes the alternating rows from that same order, so the row indexes
        /// match the grid. Finally it swaps in a new binding list under the lock.
        /// </summary>
        void FillSpread(List<Wrapper<List<StuffUnitTypicalSystemSetup>>> data)
        {
            foreach (var d in data)
            {
                foreach (var f in d.Data) f.IPAddress = d.IPAddress;
            }
            var list = data.SelectMany(f => f.Data).Where(f => f != null).OrderBy(f => f.IPAddress, _comparer).ToList();
            _alternatingRows = ViewMethods.GetAlternatingRows(list);
            var items = list.Select(ToWatch).ToList();

            lock (_syncObject)
            {
                _configs = new BindingList<UnitTypicalSystemSetupWatch>(items);

                foreach (var item in _configs)
                {
                    // Only Feeder1 rows get the handler that copies their Location to the Feeder2
                    // and Feeder3 rows of the same module.
                    if (item.FeederType.Parameter is ModuleFeederType && (ModuleFeederType)item.FeederType.Parameter == ModuleFeederType.Feeder1)
                        HandlePropertyChanged(dvMain, item);
                }
                // Binding the new list raises DvMain_RowsAdded for the new rows, which locks the
                // Location cells of Feeder2 and Feeder3.
                dvMain.DataSource = _configs;
            }

            dvMain.ClearSelection();
        }

        /// <summary>
        /// Builds a watch row by applying the record's values to a new, empty watch.
        /// </summary>
        internal static UnitTypicalSystemSetupWatch ToWatch(StuffUnitTypicalSystemSetup f)
        {
            var watch = new UnitTypicalSystemSetupWatch();
            watch.ApplyChanges(f);
            return watch;
        }
        #endregion
        #region private handlers

        /// <summary>
        /// Ignores cells being edited and cells without an XObject, and a double-click on a
        /// writable column does nothing. A click on an unselected cell selects only that cell. A
        /// click inside the selection narrows it to the clicked column. Only a right-click on a
        /// writable column opens the ditto menu, prefilled with the clicked cell's formatted value.
        /// </summary>
        private void HandleCellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            var cell = dv[e.ColumnIndex, e.RowIndex];
            if (cell.IsInEditMode) return;
            if (!(cell.Value is XObject)) return;

            var col = dv.Columns[e.ColumnIndex];
            if (!col.ReadOnly && isDoubleClick) return;

            // MousePosition is in screen coordinates and e.X/e.Y are relative to the cell, so the
            // difference is the cell's screen corner. For example, a mouse at (500,300) with e at
            // (20,5) gives (480,295).
            var cl = new Rectangle(MousePosition.X - e.X, MousePosition.Y - e.Y, dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);


            if (!dv.SelectedCells.Contains(cell))
            {
                dv.ClearSelection();

                dv.CurrentCell = cell;
                cell.Selected = true;
            }
            else
            {
                var selected = dv.SelectedCells;
                dv.ClearSelection();
                // For example, if cells in columns 4 and 5 are selected and a column 5 cell is
                // clicked, only the column 5 cells stay selected.
                foreach (DataGridViewCell f in selected) f.Selected = f.ColumnIndex == cell.ColumnIndex;
            }


            var list = dv.SelectedCells.OfType<DataGridViewCell>().ToList();

            if (!dv.Columns[e.ColumnIndex].ReadOnly)
            {
                if (isDoubleClick) return;

                _cmDitto.InnerControl.Source = list;
                _cmDitto.InnerControl.Value = cell.FormattedValue;
                _cmDitto.InnerControl.ValueTitle = col.HeaderText;
                _cmDitto.Show(cl);
            }
        }
        /// <summary>
        /// Runs when a Feeder1 row's Location changes. It copies the bytes into each Feeder2 and
        /// Feeder3 row of the current data source that has the same ModuleID and ModuleType, and
        /// marks those copies display-only without comparison. Each row gets its own array from
        /// ToArray, and the Location column is repainted.
        /// </summary>
        private static void HandlePropertyChanged(DataGridView dv, UnitTypicalSystemSetupWatch item)
        {
            item.Location.PropertyChanged += (ss, ee) =>
            {
                // The data source is read when the event fires, so rows from an older list find
                // nothing once FillSpread has replaced it.
                var dataSource = dv?.DataSource as BindingList<UnitTypicalSystemSetupWatch>;
                if (dataSource == null) return;

                var location = item.Location.Parameter as byte[];
                if (location == null) return;
                if (!(item.FeederType.Parameter is ModuleFeederType)) return;

                var feeders = new[] { ModuleFeederType.Feeder2, ModuleFeederType.Feeder3 };

                var list = dataSource
                    .Where(f => f.ModuleID.Parameter is ushort && (ushort)f.ModuleID.Parameter == (ushort)item.ModuleID.Parameter)
                    .Where(f => f.ModuleType.Parameter is ModuleType && (ModuleType)f.ModuleType.Parameter == (ModuleType)item.ModuleType.Parameter)
                    .Where(f => f.FeederType.Parameter is ModuleFeederType && feeders.Contains((ModuleFeederType)f.FeederType.Parameter))
                    .ToList();
                if (!list.Any()) return;

                foreach (var element in list)
                {
                    element.Location.SetValue(location.ToArray());
                    element.Location.DisplayOnly = true;
                    element.Location.ShowComparison = false;
                }

                var colIndex = dv?.Columns.OfType<DataGridViewColumn>().FirstOrDefault(f => f.DataPropertyName == BizBinding.GetPropertyName<UnitTypicalSystemSetupWatch>(g => g.Location))?.Index;
                if (colIndex != null) dv?.InvalidateColumn(colIndex.Value);
            };
        }
        /// <summary>
        /// A write runs only after the user confirms the warning and then passes the password
        /// check, and it applies every assigned address.
        /// </summary>
        private void UbApply_Click(object sender, EventArgs e)
        {

            if (MessageBox2.ShowWarning(default(bool)) != DialogResult.Yes) return;
            if (UserAuthority.CheckPassword() != DialogResult.OK) return; //비밀 번호 창 띄우기
            ApplyMany();
        }
        /// <summary>
        /// Closes only when hosted in a Panel. Removal and disposal take the same lock that refresh
        /// and apply hold while starting.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            var parent = Parent as Panel;
            if (parent == null) return;
            lock (_syncObject)
            {
                parent.Controls.Remove(this);
                Dispose();
            }
        }
        private void UbReset_Click(object sender, EventArgs e) => RefreshMany();


        /// <summary>
        /// Shows the range tooltip only when exactly one cell is selected and its XObject has a
        /// range parser. On every other path the finally block hides any open tooltip.
        /// </summary>
        private void DvMain_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null) return;

            bool hideTooltip = true;

            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
                if (dv.SelectedCells.Count != 1) return;

                var element = dv[e.ColumnIndex, e.RowIndex].Value as XObject;
                if (element == null) return;

                var parser = element.Converter as IParseProviderRange;
                if (parser == null) return;

                hideTooltip = false;

                // The rectangle is relative to the grid, so it is shifted by the grid's position
                // to place the tooltip relative to this control.
                var cl = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                cl.Offset(dv.Left, dv.Top);

                BizBinding.ShowToolTipWithRangeManual(this, cl, parser);
            }
            finally
            {
                if (hideTooltip) BizBinding.HideToolTip();
            }
        }
        private void DvMain_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            BizBinding.HideToolTip();
        }
        /// <summary>
        /// Right-clicks on data cells open the ditto menu through HandleCellMouseClick.
        /// </summary>
        private void DvMain_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Right) return;

            var dv = sender as DataGridView;
            if (dv == null) return;

            HandleCellMouseClick(dv, e, false);
        }
        /// <summary>
        /// Left double-clicks only adjust the selection; on writable columns they leave editing to
        /// the grid.
        /// </summary>
        private void DvMain_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Left) return;

            var dv = sender as DataGridView;
            if (dv == null) return;

            HandleCellMouseClick(dv, e, true);
        }


        /// <summary>
        /// Paints the cell itself, then adds overlays. The Feeder column's header and cells get a
        /// guide border, and enum cells get a combo marker. Odd alternating rows swap their style
        /// for the Diff variants. A horizontal separator marks the end of each module group: after
        /// Feeder2 for CM1P2F, after Feeder3 for CM1P3F, and under every row for other types. The
        /// last row gets no separator.
        /// </summary>
        private void DvMain_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null) return;

            if (e.ColumnIndex < 0) return;

            e.Paint(e.ClipBounds, e.PaintParts);
            e.Handled = true;

            var prop = dv.Columns[e.ColumnIndex].DataPropertyName;

            if (prop == BizBinding.GetPropertyName<UnitTypicalSystemSetupWatch>(t => t.FeederType))
                ViewMethods.DrawGuideBorder(e.Graphics, e.CellBounds);


            // Header cells stop here, after the Feeder guide border.
            if (e.RowIndex < 0) return;

            var cell = dv[e.ColumnIndex, e.RowIndex];
            var xObject = cell.Value as XObject;
            if (xObject == null) return;

            if (xObject.Converter is IParseEnum)
                ViewMethods.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);

            var dataItem = dv.Rows[e.RowIndex].DataBoundItem as UnitTypicalSystemSetupWatch;
            if (dataItem == null) return;

            var ipAddr = dataItem.IPAddress?.Parameter as string;
            if (ipAddr == null) return;

            if (!(dataItem.ModuleID?.Parameter is ushort)) return;
            var moduleID = (ushort)dataItem.ModuleID.Parameter;
            var isOdd = _alternatingRows.Contains(e.RowIndex);
            var cellTag = e.CellStyle.Tag as string;

            // The style tag tells which base style the cell has, so it gets the matching Diff
            // variant.
            if (cellTag != null && isOdd)
            {
                if (Equals(cellTag, ViewMethods.StyleDefault.Tag)) cell.Style.ApplyStyle(ViewMethods.StyleDefaultDiff);
                if (Equals(cellTag, ViewMethods.StyleEditable.Tag)) cell.Style.ApplyStyle(ViewMethods.StyleEditableDiff);
            }

            if (dataItem.Equals(_configs.LastOrDefault())) return;
            if (!(dataItem.ModuleType.Parameter is ModuleType)) return;
            if (!(dataItem.FeederType.Parameter is ModuleFeederType)) return;

            var moduleType = (ModuleType)dataItem.ModuleType.Parameter;
            var feederType = (ModuleFeederType)dataItem.FeederType.Parameter;

            switch (moduleType)
            {
                case ModuleType.CM1P2F:
                    if (feederType == ModuleFeederType.Feeder2)
                        ViewMethods.DrawGuideBorderHoriz(e.Graphics, e.CellBounds);
                    break;
                case ModuleType.CM1P3F:
                    if (feederType == ModuleFeederType.Feeder3)
                        ViewMethods.DrawGuideBorderHoriz(e.Graphics, e.CellBounds);
                    break;
                default:
                    ViewMethods.DrawGuideBorderHoriz(e.Graphics, e.CellBounds);
                    break;
            }
        }

        private void DvMain_KeyDown(object sender, KeyEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null) return;

            // Masking drops modifier bits, so Delete is handled with or without Shift or Ctrl.
            var keyCode = (e.KeyCode & Keys.KeyCode);
            if (keyCode != Keys.Delete) return;


            var cells = dv.SelectedCells.OfType<DataGridViewCell>().ToList();
            // Nothing is cleared while any selected cell is being edited.
            if (cells.Any(f => f.IsInEditMode)) return;

            var listProp = new[]
            {
                BizBinding.GetPropertyName<UnitTypicalSystemSetupWatch>(f => f.Name),
                BizBinding.GetPropertyName<UnitTypicalSystemSetupWatch>(f => f.Location),
                BizBinding.GetPropertyName<UnitTypicalSystemSetupWatch>(f => f.Description)
            };
            // Only the Name, Location and Description cells are affected.
            var residentXObjects = cells.Where(f => listProp.Contains(f.OwningColumn.DataPropertyName)).ToList();

            foreach (var cell in residentXObjects)
            {
                var xobj = cell.Value as XObject;
                if (xobj == null) continue;

                var rawValue = xobj.Parameter as byte[];
                if (rawValue == null) continue;

                // Values that are already empty or all zero bytes are left as they are; others
                // become an empty array.
                if (rawValue.Length == 0 || rawValue.All(f => f == 0)) continue;
                xobj.Parameter = new byte[] { };
            }

            var cols = residentXObjects.Select(f => f.ColumnIndex).Distinct();
            foreach (var col in cols) dv.InvalidateColumn(col);
        }

        /// <summary>
        /// The Location cells of Feeder2 and Feeder3 rows are made read-only with the plain style,
        /// because HandlePropertyChanged fills them from Feeder1.
        /// </summary>
        private void DvMain_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null) return;

            for (var i = 0; i < e.RowCount; i++)
            {
                var row = dv.Rows[e.RowIndex + i];

                var item = row.DataBoundItem as UnitTypicalSystemSetupWatch;
                if (item == null) continue;


                ModuleFeederType feiderType;
                if (item.FeederType.Parameter is ModuleFeederType) feiderType = (ModuleFeederType)item.FeederType.Parameter; else continue;
                switch (feiderType)
                {
                    case ModuleFeederType.Feeder2:
                    case ModuleFeederType.Feeder3:
                        row.Cells[colLocation.Index].Style.ApplyStyle(ViewMethods.StyleDefault);
                        row.Cells[colLocation.Index].ReadOnly = true;
                        break;
                }
            }
        }

        #endregion
        #region designer

        /// <summary>
        /// Disposes designer components such as the tooltip before the base control.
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
        /// Designer layout that creates the grid, its seven columns, the docked side and top
        /// strips, and the bottom panel with the Apply and Refresh buttons, spinner and status
        /// label. It also wires the grid and button events. Layout is suspended during setup and
        /// resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            this.dvMain = new DataGridView();
            this.toolTip1 = new ToolTip(this.components);
            this.ubClose = new UserButtonExit();
            this.usRight = new UserSideDock();
            this.usLeft = new UserSideDock();
            this.usTop = new UserMenuTitle();
            this.pBottom = new UserPanelTrail();
            this.ubApply = new UserButtonTrail();
            this.userLoading = new UserLoading();
            this.ubReset = new UserButtonTrail();
            this.usBottom = new UserShape();
            this.usTitle = new UserGroupLabel();
            this.colIPAddr = new DataGridViewTextBoxColumn();
            this.colModuleID = new DataGridViewTextBoxColumn();
            this.colModel = new DataGridViewTextBoxColumn();
            this.colFeeder = new DataGridViewTextBoxColumn();
            this.colName = new DataGridViewTextBoxColumn();
            this.colDescription = new DataGridViewTextBoxColumn();
            this.colLocation = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)(this.dvMain)).BeginInit();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // dvMain
            // 
            this.dvMain.AllowUserToAddRows = false;
            this.dvMain.AllowUserToDeleteRows = false;
            this.dvMain.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dvMain.BackgroundColor = Color.FromArgb(235, 240, 247);
            this.dvMain.BorderStyle = BorderStyle.None;
            this.dvMain.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = Color.FromArgb(214, 223, 236);
            headerStyle.Font = new Font("Segoe UI", 8f);
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = Color.FromArgb(214, 223, 236);
            headerStyle.SelectionForeColor = SystemColors.WindowText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.dvMain.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dvMain.ColumnHeadersHeight = 25;
            this.dvMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvMain.Columns.AddRange(new DataGridViewColumn[] {
                this.colIPAddr,
                this.colModuleID,
                this.colModel,
                this.colFeeder,
                this.colName,
                this.colDescription,
                this.colLocation});
            this.dvMain.EnableHeadersVisualStyles = false;
            this.dvMain.GridColor = Color.FromArgb(235, 240, 247);
            this.dvMain.Location = new Point(21, 68);
            this.dvMain.Name = "dvMain";
            this.dvMain.RowHeadersVisible = false;
            this.dvMain.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvMain.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dvMain.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dvMain.Size = new Size(678, 464);
            this.dvMain.TabIndex = 6;
            this.dvMain.TabStop = false;
            this.dvMain.CellEnter += new DataGridViewCellEventHandler(this.DvMain_CellEnter);
            this.dvMain.CellLeave += new DataGridViewCellEventHandler(this.DvMain_CellLeave);
            this.dvMain.CellMouseClick += new DataGridViewCellMouseEventHandler(this.DvMain_CellMouseClick);
            this.dvMain.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.DvMain_CellMouseDoubleClick);
            this.dvMain.CellPainting += new DataGridViewCellPaintingEventHandler(this.DvMain_CellPainting);
            this.dvMain.RowsAdded += new DataGridViewRowsAddedEventHandler(this.DvMain_RowsAdded);
            this.dvMain.KeyDown += new KeyEventHandler(this.DvMain_KeyDown);
            // 
            // ubClose
            // 
            this.ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubClose.Font = new Font("Segoe UI", 8f, FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new Point(701, 4);
            this.ubClose.Margin = new Padding(3, 5, 3, 5);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Visible = false;
            this.ubClose.Click += new EventHandler(this.UbClose_Click);
            // 
            // usRight
            // 
            this.usRight.Dock = DockStyle.Right;
            this.usRight.ForeColor = Color.FromArgb(42, 52, 61);
            this.usRight.Location = new Point(710, 24);
            this.usRight.Margin = new Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new Size(10, 528);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = DockStyle.Left;
            this.usLeft.ForeColor = Color.FromArgb(42, 52, 61);
            this.usLeft.Location = new Point(0, 24);
            this.usLeft.Margin = new Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new Size(10, 528);
            this.usLeft.TabIndex = 2;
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
            this.usTop.Size = new Size(720, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "System Setup — Module {detailType}";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.ubApply);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.ubReset);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = DockStyle.Bottom;
            this.pBottom.Location = new Point(0, 552);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new Padding(12, 1, 12, 1);
            this.pBottom.Size = new Size(720, 48);
            this.pBottom.TabIndex = 7;
            // 
            // ubApply
            // 
            this.ubApply.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubApply.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            this.ubApply.ForeColor = Color.FromArgb(255, 255, 255);
            this.ubApply.Image = null;
            this.ubApply.ImagePadding = new Padding(0);
            this.ubApply.Location = new Point(572, 7);
            this.ubApply.Name = "ubApply";
            this.ubApply.Size = new Size(65, 22);
            this.ubApply.TabIndex = 1;
            this.ubApply.Text = "Apply";
            this.ubApply.Click += new EventHandler(this.UbApply_Click);
            // 
            // userLoading
            // 
            this.userLoading.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.userLoading.ForeColor = Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new Point(544, 7);
            this.userLoading.Margin = new Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new Size(25, 22);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 0;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
            // 
            // ubReset
            // 
            this.ubReset.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubReset.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            this.ubReset.ForeColor = Color.FromArgb(255, 255, 255);
            this.ubReset.Image = null;
            this.ubReset.ImagePadding = new Padding(0);
            this.ubReset.Location = new Point(643, 7);
            this.ubReset.Name = "ubReset";
            this.ubReset.Size = new Size(65, 22);
            this.ubReset.TabIndex = 2;
            this.ubReset.Text = "Refresh";
            this.ubReset.Click += new EventHandler(this.UbReset_Click);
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
            this.usBottom.Size = new Size(696, 15);
            this.usBottom.TabIndex = 3;
            // 
            // usTitle
            // 
            this.usTitle.Alignment = StringAlignment.Near;
            this.usTitle.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.usTitle.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            this.usTitle.LineAlignment = StringAlignment.Near;
            this.usTitle.Location = new Point(12, 35);
            this.usTitle.Margin = new Padding(2, 3, 2, 8);
            this.usTitle.Name = "usTitle";
            this.usTitle.Padding = new Padding(9, 7, 5, 0);
            this.usTitle.Size = new Size(696, 506);
            this.usTitle.TabIndex = 4;
            this.usTitle.Text = "Description";
            // 
            // colIPAddr
            // 
            this.colIPAddr.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colIPAddr.HeaderText = "IP Address";
            this.colIPAddr.Name = "colIPAddr";
            this.colIPAddr.Resizable = DataGridViewTriState.False;
            this.colIPAddr.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colModuleID
            // 
            this.colModuleID.HeaderText = "ID";
            this.colModuleID.Name = "colModuleID";
            this.colModuleID.Resizable = DataGridViewTriState.False;
            this.colModuleID.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colModuleID.Width = 45;
            // 
            // colModel
            // 
            this.colModel.HeaderText = "Model";
            this.colModel.Name = "colModel";
            this.colModel.Resizable = DataGridViewTriState.False;
            this.colModel.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colModel.Width = 110;
            // 
            // colFeeder
            // 
            this.colFeeder.HeaderText = "Feeder";
            this.colFeeder.Name = "colFeeder";
            this.colFeeder.Resizable = DataGridViewTriState.False;
            this.colFeeder.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colFeeder.Width = 50;
            // 
            // colName
            // 
            this.colName.HeaderText = "Load Name";
            this.colName.Name = "colName";
            this.colName.Resizable = DataGridViewTriState.False;
            this.colName.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colName.Width = 120;
            // 
            // colDescription
            // 
            this.colDescription.HeaderText = "User-Defined Info";
            this.colDescription.Name = "colDescription";
            this.colDescription.Resizable = DataGridViewTriState.False;
            this.colDescription.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colDescription.Width = 120;
            // 
            // colLocation
            // 
            this.colLocation.HeaderText = "Location";
            this.colLocation.Name = "colLocation";
            this.colLocation.Resizable = DataGridViewTriState.False;
            this.colLocation.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colLocation.Width = 120;
            // 
            // UnitTypicalSystemSetupTable
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.dvMain);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.usTitle);
            this.Font = new Font("Segoe UI", 8f);
            this.ForeColor = Color.FromArgb(34, 41, 59);
            this.Name = "UnitTypicalSystemSetupTable";
            this.Size = new Size(720, 600);
            ((ISupportInitialize)(this.dvMain)).EndInit();
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
