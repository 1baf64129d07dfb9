/*
 * Shows, edits and writes back the current-event and leakage-event settings of CM modules on a set
 * of devices reached over Modbus TCP, one grid row per module feeder. AssignMany stores the
 * addresses. RefreshMany reads each device through GetLambda, which also caches that device's IO
 * info in _listIO, and FillSpread turns the records into watch rows bound to dvMain. Users change
 * values in place or through right-click popups, whose Closing handlers write the chosen value
 * into the selected cells' XObject. ApplyMany diffs the rows against fresh device data with
 * GetChangesLambda, writes with SetLambda, and then either refreshes or offers a retry for the
 * failed addresses.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Module;
using LanvoNix.Presentation;
using LanvoNix.Properties;
using LanvoNix.Util;
using LanvoNix.View.A2500;
using LanvoNix.View.A2500.Popups;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus.A3500E;

namespace LanvoNix.View.A2500.Module
{
    /// <summary>
    /// Alias picks the device profile passed to WatchableHandler.From and TamperedModbus, so it has
    /// to be set before RefreshMany or ApplyMany runs.
    /// </summary>
    [ToolboxItem(false)]
    public class UnitCmEventSetupTable : UserControl, IPollableAlias
    {
        /// <summary>
        /// Held while apply or refresh starts, while FillSpread swaps the bound list, and while the
        /// control removes and disposes itself on close.
        /// </summary>
        private readonly object _syncObject = new object();
        /// <summary>
        /// Orders rows by IP address in FillSpread, so all feeders of one device stay grouped.
        /// </summary>
        private readonly ComparerIPAddress _comparer = new ComparerIPAddress();
        /// <summary>
        /// Formats the ampere remark drawn under current threshold, hysteresis and low-limit cells.
        /// </summary>
        private readonly ProviderSingleStdPrefix _iRating = new ProviderSingleStdPrefix();
        /// <summary>
        /// IO info per device, keyed by the same address string that rows carry in IPAddress.
        /// GetLambda fills it during a refresh, and AssignMany and RefreshMany clear it. The
        /// notification popup and the "!" warning marker look it up; a missing key yields a null
        /// list.
        /// </summary>
        private readonly ConcurrentDictionary<string, List<StuffUnitInfoIO>> _listIO = new ConcurrentDictionary<string, List<StuffUnitInfoIO>>();
        /// <summary>
        /// Used only as the loading indicator's spoke count in InitializeComponent.
        /// </summary>
        private const int RADIUS = 11;

        /// <summary>
        /// Left padding given to notification cells that carry the warning marker, so their text
        /// starts to the right of the drawn circle.
        /// </summary>
        private static readonly Padding PADDING = new Padding(7, 0, 0, 0);

        /// <summary>
        /// The rows bound to dvMain. FillSpread replaces the whole list on each refresh.
        /// GetChangesLambda and SetLambda read it to find the user's edits for one address.
        /// </summary>
        private BindingList<UnitCmEventSetupWatch> _configs = new BindingList<UnitCmEventSetupWatch>();
        /// <summary>
        /// Addresses from AssignMany; refresh reads all of them and apply defaults to all of them.
        /// </summary>
        private List<string> _ipList = new List<string>();
        /// <summary>
        /// Row indexes that get the "Diff" styles in CellFormatting; FillSpread sets it from the
        /// IP-sorted record list.
        /// </summary>
        private List<int> _alternatingRows;
        /// <summary>
        /// Counter shared by apply and refresh, shown as "#n" in the status line.
        /// </summary>
        private int _count = 0;

        private bool _isUserDisposable = false;

        /// <summary>
        /// Right-click popups; each one's Closing handler acts only when an item was clicked.
        /// </summary>
        private ContextMenu<PopupDitto> _cmDitto;
        private ContextMenu<PopupSameAll<StuffUnitCmEventSetup, UnitCmEventSetupWatch>> _cmSameAll;
        private ContextMenu<PopupEventTrigger> _cmTriggerForCurrent;
        private ContextMenu<PopupEventTriggerOver> _cmTriggerForLeakage;
        private ContextMenu<PopupEventLeakage> _cmTypeForLeakage;
        private ContextMenu<PopupNotificationDO> _cmNotification;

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
        private UserButtonTrail ubApply;
        private DataGridView dvHeader;
        private DataGridViewTextBoxColumn colIPAddr;
        private DataGridViewTextBoxColumn colModuleID;
        private DataGridViewTextBoxColumn colModel;
        private DataGridViewTextBoxColumn colFeeder;
        private DataGridViewTextBoxColumn colTriggerForCurr;
        private DataGridViewTextBoxColumn colThrForCurr;
        private DataGridViewTextBoxColumn colHysForCurr;
        private DataGridViewTextBoxColumn colLimitForCurr;
        private DataGridViewTextBoxColumn colDelayForCurr;
        private DataGridViewTextBoxColumn colNotiForCurr;
        private DataGridViewTextBoxColumn colTriggerForLeak;
        private DataGridViewTextBoxColumn colThrForLeak;
        private DataGridViewTextBoxColumn colHysForLeak;
        private DataGridViewTextBoxColumn colDelayForLeak;
        private DataGridViewTextBoxColumn colLeakageTypeForLeak;
        private DataGridViewTextBoxColumn colNotiForLeak;
        /// <summary>
        /// Setting this also shows or hides the close button, which removes the control from a
        /// parent Panel.
        /// </summary>
        public bool IsUserDisposable
        {
            get
            {
                return _isUserDisposable;
            }
            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        public AccuraType Alias { get; set; }
        private DataGridViewTextBoxColumn colhBase;
        private DataGridViewTextBoxColumn colhEventForCurr;
        private DataGridViewTextBoxColumn colhEventForLeak;

        /// <summary>
        /// InitializeComponent has to run first because the binding and popup setup use the grid
        /// and columns it creates.
        /// </summary>
        public UnitCmEventSetupTable()
        {
            InitializeComponent();

            InitializeBindings();

            InitializePopups();
        }

        /// <summary>
        /// Hides the range tooltip that DvMain_CellEnter may have shown, so it does not stay on
        /// screen after the grid's window is gone.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            BizBinding.HideToolTip();

            base.OnHandleDestroyed(e);
        }

        /// <summary>
        /// Copies the address list and clears the cached IO info of the previous devices. It reads
        /// nothing from the devices; RefreshMany does that. singleAddress is not used, and the
        /// method returns true.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            _listIO.Clear();
            _ipList = addressList.ToList();
            return true;
        }
        /// <summary>
        /// A null argument applies to every assigned address. A retry passes only the failed ones.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            var ipApply = (ipAddrApply ?? _ipList).ToList();
            // True when some assigned address is left out of this apply. Example: _ipList {A, B,
            // C} and a retry with {B} leaves {A, C}, giving true.
            var diffCount = _ipList.Except(ipApply).Any();

            lock (_syncObject)
            {
                // RunSynchronously runs these UI updates on the calling thread before the batch
                // starts, so Apply cannot be pressed again while it runs.
                new Task(() =>
                {
                    ubApply.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                // Each target device goes through GetChangesLambda (diff) and SetLambda (write).
                // The callback gets the elapsed time, the per-address result, and whether anything
                // changed.
                WatchableHandler.From(Alias, 0)
                .ApplyChanges(ipApply, GetChangesLambda, SetLambda, diffCount,
                (TimeSpan ts, XBatchResult result, bool isChanged) =>
                {
                    // Status text such as "Apply | #3 | hh:mm:ss | 812 ms", which shares the
                    // counter with refresh.
                    usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                    ubApply.Enabled = true;
                    ubApply.Focus();
                    userLoading.Visible = false;

                    // With nothing changed there is no popup and no re-read.
                    if (!isChanged) return;

                    // When some addresses fail, Yes in the retry popup re-applies to the failed
                    // addresses only, by calling this method again. Any other answer re-reads all
                    // devices so the grid shows their real state.
                    if (result.Fail.Count > 0)
                    {
                        var popup = new FormPopupBox()
                        {
                            Ctrl = new PanelRetryAlter() { BatchResult = result },
                            StartPosition = FormStartPosition.CenterParent
                        };

                        if (popup.ShowDialog() == DialogResult.Yes)
                            ApplyMany(result.Fail);
                        else
                            RefreshMany();
                    }
                    else
                    {
                        RefreshMany();
                    }
                },
                WatchableDiffType.Changed);
            }
        }
        /// <summary>
        /// Re-reads every assigned device and rebuilds the grid from the result.
        /// </summary>
        public void RefreshMany()
        {
            // Works on a copy, so a later AssignMany does not change the list being read.
            var ipList = new List<string>(_ipList);

            lock (_syncObject)
            {
                // Cleared so that GetLambda rebuilds the IO cache from this read only.
                _listIO.Clear();
                new Task(() =>
                {
                    ubReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                // No cancellation token is given, so the read runs to completion. The callback
                // receives one wrapper of records per address.
                WatchableHandler.From(Alias, 0).Refresh(ipList, GetLambda, CancellationToken.None,
                (TimeSpan ts, List<Wrapper<List<StuffUnitCmEventSetup>>> data) =>
                {
                    usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                    AResult.Try(Application.DoEvents, false);
                    AResult.Try(() => FillSpread(data), true);
                    ubReset.Enabled = true;
                    userLoading.Visible = false;
                });
            }
        }

        /// <summary>
        /// Matches each device record to the row with the same address, ModuleID and FeederType,
        /// and skips records that have no row. It computes that row's changes with
        /// IsNotUsedOrReference passed as the filter predicate, stamps the ModuleID on every
        /// change, and for CM1P3F and CM1P2F modules prefixes the change name with the feeder.
        /// Example: a threshold change on a CM1P3F feeder becomes "&lt;Feeder X&gt; " plus its
        /// name, where X is FeederType.ToDisplayString().
        /// </summary>
        internal static List<XChangesCore> GetChangesFrom(string ipCurr, IEnumerable<StuffUnitCmEventSetup> list, IEnumerable<UnitCmEventSetupWatch> configs, List<IParseProvider> provider, WatchableDiffType diffType)
        {
            // A null provider list is treated as empty.
            provider = provider ?? new List<IParseProvider>();

            var vList = configs.Where(f => f.IPAddress.Parameter.Equals(ipCurr)).ToList();

            var v = (from f in list
                     select new { Config = f, View = vList.FirstOrDefault(g => f.ModuleID.Equals(g.ModuleID.Parameter) && f.FeederType.Equals(g.FeederType.Parameter)) }).Where(f => f.View != null).ToList();
            var changesAll = (from f in v
                              select new { f.Config.ModuleID, f.Config.FeederType, f.Config.ModuleType, Changes = f.View.GetChangesFrom(new[] { f.Config }, provider, diffType, true, IsNotUsedOrReference).ToList() }).ToList();

            var columns = new[] { "CurrentNotification", "LeakageNotification" };
            // Change names hold display names, so the two notification properties are looked up by
            // their DisplayName attribute, falling back to the property name when the attribute is
            // absent.
            var columnNames = (from prop in columns
                               select typeof(UnitCmEventSetupWatch).GetProperty(prop).GetCustomAttributes(true).OfType<DisplayNameAttribute>().FirstOrDefault()?.DisplayName ?? prop).ToList();
            foreach (var changes in changesAll)
                foreach (var change in changes.Changes)
                {
                    change.ModuleID = changes.ModuleID;

                    // Notification changes keep their plain names; only the other columns get the
                    // feeder prefix.
                    if (columnNames.Contains(change.Name))
                        continue;

                    switch (changes.ModuleType)
                    {
                        case ModuleType.CM1P3F:
                        case ModuleType.CM1P2F:
                            change.Name = "<Feeder " + changes.FeederType.ToDisplayString() + "> " + change.Name;
                            break;
                    }
                }
            // All changes are returned as one flat list.
            return changesAll.SelectMany(f => f.Changes).ToList();
        }

        /// <summary>
        /// Columns start read-only. The four identity columns keep a 9 pt font and stay read-only.
        /// The seven numeric columns are right-aligned and typed into directly. Trigger, type and
        /// notification columns get the editable style but stay read-only, because they are changed
        /// through popups.
        /// </summary>
        private void InitializeBindings()
        {
            dvHeader.InitializeSpreadForSetup();
            dvMain.InitializeSpreadForSetup();
            dvMain.AddEventCellFormatting_XObject();
            dvMain.AddEventCellParsing_XObject();

            // Only the designer columns are shown; each is bound to a watch property by
            // DataPropertyName below.
            dvMain.AutoGenerateColumns = false;
            dvMain.DataSource = _configs;
            dvMain.DefaultCellStyle.ApplyStyle(ViewMethods.StyleDefault);
            dvMain.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            dvMain.RowTemplate.MinimumHeight = 23;

            colIPAddr.DataPropertyName = "IPAddress";
            colModuleID.DataPropertyName = "ModuleID";
            colModel.DataPropertyName = "Model";
            colFeeder.DataPropertyName = "FeederType";
            colTriggerForCurr.DataPropertyName = "CurrentTrigger";
            colDelayForCurr.DataPropertyName = "CurrentTimeDelay";
            colThrForCurr.DataPropertyName = "CurrentThreshold";
            colHysForCurr.DataPropertyName = "CurrentHysteresis";
            colLimitForCurr.DataPropertyName = "CurrentLowLimit";
            colNotiForCurr.DataPropertyName = "CurrentNotification";
            colTriggerForLeak.DataPropertyName = "LeakageTrigger";
            colDelayForLeak.DataPropertyName = "LeakageTimeDelay";
            colThrForLeak.DataPropertyName = "LeakageThreshold";
            colHysForLeak.DataPropertyName = "LeakageHysteresis";
            colLeakageTypeForLeak.DataPropertyName = "LeakageCurrentType";
            colNotiForLeak.DataPropertyName = "LeakageNotification";

            var fonts = new Font(dvMain.Font.FontFamily, 9f);
            var columnsLeft = new[] { colIPAddr, colModuleID, colModel, colFeeder };
            var columnsElec = new[] { colDelayForCurr, colThrForCurr, colHysForCurr, colLimitForCurr, colDelayForLeak, colThrForLeak, colHysForLeak };
            // The ReadOnly values set here are a starting point; DvMain_CellFormatting sets
            // ReadOnly again per cell from the value's converter.
            foreach (DataGridViewColumn column in dvMain.Columns)
            {
                column.ReadOnly = true;
                if (columnsLeft.Contains(column))
                {
                    column.DefaultCellStyle.Font = fonts;
                    continue;
                }

                column.DefaultCellStyle.ApplyStyle(ViewMethods.StyleEditable);

                if (columnsElec.Contains(column))
                {
                    column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    column.DefaultCellStyle.Font = fonts;
                    column.ReadOnly = false;
                    continue;
                }
            }

            colNotiForCurr.ReadOnly = true;
            colNotiForLeak.ReadOnly = true;
        }

        private void InitializePopups()
        {
            _cmTriggerForCurrent = new ContextMenu<PopupEventTrigger>();
            _cmTriggerForCurrent.Closing += (ss, ee) => HandlePopupCloseWithRow(_cmTriggerForCurrent.InnerControl, ee);

            _cmTriggerForLeakage = new ContextMenu<PopupEventTriggerOver>();
            _cmTriggerForLeakage.Closing += (ss, ee) => HandlePopupCloseWithRow(_cmTriggerForLeakage.InnerControl, ee);
            _cmTypeForLeakage = new ContextMenu<PopupEventLeakage>();
            _cmTypeForLeakage.Closing += (ss, ee) => HandlePopupCloseWithRow(_cmTypeForLeakage.InnerControl, ee);

            _cmNotification = new ContextMenu<PopupNotificationDO>();
            _cmNotification.Closing += CmNotification_Closing;

            _cmDitto = new ContextMenu<PopupDitto>();
            // Copies the popup's value into each selected writable cell. The text is parsed with
            // that cell's own converter, and the result is stored only when it parses to the same
            // type as the current Parameter; otherwise the cell keeps its old value.
            _cmDitto.Closing += (ss, ee) =>
            {
                if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                    return;

                var cells = _cmDitto.InnerControl.Source as List<DataGridViewCell>;
                if (cells == null)
                    return;

                foreach (var cell in cells)
                {
                    if (cell.ReadOnly)
                        continue;
                    var xo = cell.Value as XObject;
                    if (xo == null)
                        continue;

                    if (xo.Converter != null)
                    {
                        var par = xo.Converter.ParseHandler(_cmDitto.InnerControl.Value);
                        if (par != null && par.GetType() == xo.Parameter.GetType())
                        {
                            xo.Parameter = par;
                        }
                    }

                    // Assigning the value back to the cell pushes the XObject through the grid's
                    // value path.
                    cell.Value = xo;
                }

                // Each affected row is repainted once.
                List<DataGridViewRow> rows = (from f in cells
                                              select f.OwningRow).Distinct().ToList();
                foreach (var row in rows)
                {
                    row.DataGridView.InvalidateRow(row.Index);
                }
            };

            _cmSameAll = new ContextMenu<PopupSameAll<StuffUnitCmEventSetup, UnitCmEventSetupWatch>>();
            // Copies the settings of the source row into every target row through ApplyChanges.
            // Only fields accepted by IsEditable are copied, and each one passes through
            // FitToRange(false). All rows are then repainted.
            _cmSameAll.Closing += (ss, ee) =>
            {
                if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                    return;

                var source = _cmSameAll.InnerControl.Value;
                foreach (var config in _cmSameAll.InnerControl.Targets)
                {
                    config.ApplyChanges(source, IsEditable, (XObject f) => f.FitToRange(false));
                }

                foreach (DataGridViewRow row in dvMain.Rows.OfType<DataGridViewRow>().ToList())
                {
                    row.DataGridView.InvalidateRow(row.Index);
                }
            };
        }

        /// <summary>
        /// Reads one device's event setup and IO info, and caches the IO info under the device's
        /// address. Each module record is flattened into its Single and Feeder1 to Feeder3 entries
        /// with nulls dropped, so one returned item is one grid row.
        /// </summary>
        private List<StuffUnitCmEventSetup> GetLambda(ModbusTcpClient d, CancellationToken token)
        {
            var c = d.IpEndpoint.ToAddressString();
            var mod = (A2500Module)new TamperedModbus(Alias, d);

            var v1 = mod.GetUnitCmEventSetup();
            var vIO = mod.GetUnitInfoIO();
            _listIO[c] = mod.GetUnitInfoIO();
            return (from f in v1
                       from st in new[] { f.Single, f.Feeder1, f.Feeder2, f.Feeder3 }
                       where st != null
                       select st).ToList();
        }
        /// <summary>
        /// Re-reads the device's current setup and diffs it against the rows for that address.
        /// </summary>
        private List<XChangesCore> GetChangesLambda(ModbusTcpClient d, List<IParseProvider> provider, WatchableDiffType diff)
        {
            var ipCurr = d.IpEndpoint.ToAddressString();
            var mod = (A2500Module)new TamperedModbus(Alias, d);

            var v1 = mod.GetUnitCmEventSetup();
            var ListSrc = (from f in v1
                           from st in new[] { f.Single, f.Feeder1, f.Feeder2, f.Feeder3 }
                           where st != null
                           select st).ToList();
            return GetChangesFrom(ipCurr, ListSrc, _configs, provider, diff);
        }
        /// <summary>
        /// Reads the current setup, writes each matching row's changes into the flattened entries,
        /// then unlocks control and setup before writing the setup back. The entries are the same
        /// objects held by data1, so the edits reach the SetUnitCmEventSetup call. Rows with no
        /// matching entry are skipped.
        /// </summary>
        private void SetLambda(ModbusTcpClient d, WatchableDiffType diff)
        {
            var mod = (A2500Module)new TamperedModbus(Alias, d);
            var ipCurr = d.IpEndpoint.ToAddressString();

            var data1 = mod.GetUnitCmEventSetup();
            var dataSrc = (from f in data1
                           from st in new[] { f.Single, f.Feeder1, f.Feeder2, f.Feeder3 }
                           where st != null
                           select st).ToList();

            // Iterates over a copy of the bound list, since FillSpread can replace _configs.
            foreach (var config in _configs.ToList())
            {
                if (!config.IPAddress.Parameter.Equals(ipCurr))
                    continue;

                // A row matches an entry by ModuleID and FeederType; the address was checked
                // above.
                var dat = dataSrc.FirstOrDefault(h => config.ModuleID.Parameter.Equals(h.ModuleID) && config.FeederType.Parameter.Equals(h.FeederType));
                if (dat == null)
                    continue;

                config.WriteChangesTo(dat, diff);
            }

            // The two unlock calls come before the write.
            mod.UnlockControl();
            mod.UnlockSetup();
            mod.SetUnitCmEventSetup(data1);
        }
        /// <summary>
        /// Stamps each record with its device address, sorts by address (OrderBy is stable, so each
        /// device keeps its own record order), marks alternating rows, wraps the records into
        /// watches and rebinds the grid.
        /// </summary>
        private void FillSpread(List<Wrapper<List<StuffUnitCmEventSetup>>> data)
        {
            foreach (var dat in data)
                foreach (var row in dat.Data)
                    row.IPAddress = dat.IPAddress;

            var list = (from f in data
                        from g in f.Data
                        where g != null
                        select g).OrderBy((StuffUnitCmEventSetup f) => f.IPAddress, _comparer).ToList();
            // Computed from the same sorted list that is bound below, so the row indexes line up.
            _alternatingRows = ViewMethods.GetAlternatingRows(list);

            var list2 = (from f in list
                         select CreateWatch(f)).ToList();
            // The new list replaces the old one under the lock that ApplyMany and RefreshMany also
            // take.
            lock (_syncObject)
            {
                _configs = new BindingList<UnitCmEventSetupWatch>(list2);
                dvMain.DataSource = _configs;
            }

            // Clears the selection so no stale popup targets remain from the old rows.
            dvMain.ClearSelection();
        }
        /// <summary>
        /// Creates a watch row filled from one device record.
        /// </summary>
        private static UnitCmEventSetupWatch CreateWatch(StuffUnitCmEventSetup data)
        {
            var watch = new UnitCmEventSetupWatch();
            watch.ApplyChanges(data);
            return watch;
        }
        /// <summary>
        /// A right-click on a Model, ID or Feeder cell opens the "same for all" popup. It copies
        /// the clicked row's settings to the rows of the current selection, and returns true so the
        /// normal cell popup is skipped. Example: with cells in rows 3 and 5 selected,
        /// right-clicking row 1's ID cell makes rows 3 and 5 the targets and row 1 the source.
        /// </summary>
        private bool PreviewCellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e)
        {
            var cell = dv[e.ColumnIndex, e.RowIndex];
            if (cell.IsInEditMode)
                return false;

            var xo = cell.Value as XObject;
            if (xo == null)
                return false;

            // Not-used and reference cells cannot act as a source.
            if (xo.Converter == UnitCmEventSetupWatch.ConvNotUsed)
                return false;

            if (xo.Converter == UnitCmEventSetupWatch.ConvReference)
                return false;

            var column = dv.Columns[e.ColumnIndex];
            switch (column.DataPropertyName)
            {
                case "Model":
                case "ModuleID":
                case "FeederType":
                    break;
                default:
                    return false;
            }


            var config = cell.OwningRow.DataBoundItem as UnitCmEventSetupWatch;
            var listTrg = dv.SelectedCells.OfType<DataGridViewCell>().Select((DataGridViewCell f) => f.OwningRow.DataBoundItem).OfType<UnitCmEventSetupWatch>().Distinct().ToList();
            // When the first selected row is the clicked row itself there is nothing to copy, so
            // the normal handling runs instead.
            if (listTrg.FirstOrDefault() == config)
                return false;

            var setSrc = config?.ToData(WatchableDiffType.All);

            // Screen rectangle of the clicked cell: the mouse position minus the click offset
            // inside the cell, with the cell's width and height.
            var rect = new Rectangle(Control.MousePosition.X - e.X, Control.MousePosition.Y - e.Y, dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);
            // The popup title names the source row. Example: module 3 of model M on a feeder gives
            // "[03] M, Fd." plus the feeder text; a single-feeder module gives "[03] M".
            var title = setSrc.FeederType != ModuleFeederType.Single ? string.Format("[{0:00}] {1}, Fd.{2}", setSrc.ModuleID, setSrc.Model, setSrc.FeederType.ToDisplayString()) : string.Format("[{0:00}] {1}", setSrc.ModuleID, setSrc.Model);

            _cmSameAll.InnerControl.Targets = listTrg;
            _cmSameAll.InnerControl.Value = config;
            _cmSameAll.InnerControl.ValueTitle = title;
            _cmSameAll.Show(rect);
            return true;
        }
        /// <summary>
        /// Shared by right-click and left double-click. It filters out cells that cannot be edited,
        /// narrows the selection to matching cells, and opens the popup that fits the column.
        /// </summary>
        private void HandleCellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            var cell = dv[e.ColumnIndex, e.RowIndex];
            if (cell.IsInEditMode)
                return;

            var xo = cell.Value as XObject;
            if (xo == null)
                return;

            if (xo.Converter == UnitCmEventSetupWatch.ConvNotUsed)
                return;

            if (xo.Converter == UnitCmEventSetupWatch.ConvReference)
                return;
            // Cells formatted with the default (non-editable) style are ignored.
            if (Equals(cell.InheritedStyle.Tag, ViewMethods.StyleDefault.Tag))
                return;

            var column = dv.Columns[e.ColumnIndex];
            // A double-click on a typed column leaves in-place editing to the grid.
            if (!column.ReadOnly & isDoubleClick)
                return;

            var rect = new Rectangle(Control.MousePosition.X - e.X, Control.MousePosition.Y - e.Y, dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);

            // A click outside the selection selects just that cell. A click inside it keeps only
            // the selected cells in the same column whose value has an equivalent converter.
            // Example: a selection spanning Threshold and Trigger cells, right-clicked on a
            // Threshold cell, keeps only the Threshold cells.
            if (!dv.SelectedCells.Contains(cell))
            {
                dv.ClearSelection();
                dv.CurrentCell = cell;
                cell.Selected = true;
            }
            else
            {
                {
                    var cellSelected = dv.SelectedCells;
                    dv.ClearSelection();
                    foreach (DataGridViewCell c in cellSelected)
                    {
                        var columnEquals = c.ColumnIndex == cell.ColumnIndex;
                        var objEquivalent = IsEquivalent(xo, c.Value as XObject);
                        c.Selected = columnEquals && objEquivalent;
                    }
                }
            }

            var cells = dv.SelectedCells.OfType<DataGridViewCell>().ToList();
            // Typed columns get the fill-down popup on right-click. The switch below only matches
            // popup-edited columns, which are read-only, so at most one popup opens.
            if (!dv.Columns[e.ColumnIndex].ReadOnly)
            {
                if (isDoubleClick) return;

                _cmDitto.InnerControl.Source = cells;
                _cmDitto.InnerControl.Value = cell.FormattedValue;
                _cmDitto.InnerControl.ValueTitle = column.HeaderText;
                _cmDitto.Show(rect);
            }
            switch (column.DataPropertyName)
            {
                case "CurrentTrigger":
                    if (!(xo.Parameter is ModuleEventTrigger trigger)) break;

                    _cmTriggerForCurrent.InnerControl.Source = cells;
                    _cmTriggerForCurrent.InnerControl.Value = trigger;
                    _cmTriggerForCurrent.Show(rect);
                    break;
                case "LeakageTrigger":
                    if (!(xo.Parameter is ModuleEventTrigger trigger2)) break;

                    _cmTriggerForLeakage.InnerControl.Source = cells;
                    _cmTriggerForLeakage.InnerControl.Value = trigger2;
                    _cmTriggerForLeakage.Show(rect);
                    break;
                case "LeakageCurrentType":
                    if (!(xo.Parameter is ModuleEventLeakage currType)) break;

                    _cmTypeForLeakage.InnerControl.Source = cells;
                    _cmTypeForLeakage.InnerControl.Value = currType;
                    _cmTypeForLeakage.Show(rect);
                    break;

                case "CurrentNotification":
                case "LeakageNotification":
                    if (!(xo.Parameter is ModuleDONotification notification)) break;

                    // IO info is passed to the notification popup only when every selected cell
                    // belongs to one device; otherwise the popup gets null.
                    var configs = cells.Select((DataGridViewCell f) => f.OwningRow.DataBoundItem).OfType<UnitCmEventSetupWatch>().Select((UnitCmEventSetupWatch f) => f.IPAddress.Parameter).OfType<string>().Distinct().ToList();
                    List<StuffUnitInfoIO> listIO = null;
                    if (configs.Count == 1 && _listIO.ContainsKey(configs[0]))
                        listIO = _listIO[configs[0]];

                    _cmNotification.InnerControl.Source = cells;
                    _cmNotification.InnerControl.Value = notification;
                    _cmNotification.InnerControl.ListIO = listIO;
                    _cmNotification.Show(rect);
                    break;
            }
        }
        /// <summary>
        /// Sets the popup's value as the Parameter of every selected cell that holds an XObject,
        /// with no type or read-only check, then repaints the affected rows.
        /// </summary>
        private void HandlePopupCloseWithRow<T>(IMenuData<T> inner, ToolStripDropDownClosingEventArgs ee)
        {
            if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;

            var cells = inner.Source as List<DataGridViewCell>;
            if (cells == null)
                return;

            foreach (var cell in cells)
            {
                var xo = cell.Value as XObject;
                if (xo != null) xo.Parameter = inner.Value;
            }

            List<DataGridViewRow> rows = (from f in cells
                                          select f.OwningRow).Distinct().ToList();
            foreach (var row in rows) row.DataGridView.InvalidateRow(row.Index);
        }
        /// <summary>
        /// When neither converter is one of the shared providers, cells count as equivalent if
        /// their converters have the same type. Otherwise they must share the same converter
        /// instance. A null value on either side is never equivalent.
        /// </summary>
        private bool IsEquivalent(XObject xoSrc, XObject xoDst)
        {
            if (xoSrc == null || xoDst == null)
                return false;

            var providers = UnitCmEventSetupWatch.GetProviders();
            if (providers.All((IParseProvider f) => !Equals(f, xoSrc.Converter)) && providers.All((IParseProvider f) => !Equals(f, xoDst.Converter)))
                return Equals(xoSrc.Converter?.GetType(), xoDst.Converter?.GetType());

            return Equals(xoSrc.Converter, xoDst.Converter);
        }

        /// <summary>
        /// Changes the selected cells' notification objects in place to the chosen ModuleID and
        /// ChannelID, marks them Changed, and refreshes their parameters. It then re-checks the
        /// warning padding in the touched notification columns for every row of the grid and
        /// repaints those columns.
        /// </summary>
        private void CmNotification_Closing(object ss, ToolStripDropDownClosingEventArgs ee)
        {
            if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;

            var cells = _cmNotification.InnerControl.Source as List<DataGridViewCell>;
            if (cells == null)
                return;

            foreach (var cell in cells)
            {
                var xo = cell.Value as XObject;
                if (xo != null && xo.Parameter is ModuleDONotification notification)
                {
                    notification.ModuleID = _cmNotification.InnerControl.Value.ModuleID;
                    notification.ChannelID = _cmNotification.InnerControl.Value.ChannelID;
                    xo.State = XObjectState.Changed;
                    xo.RefreshParameter();
                }
            }

            var columns = (from f in cells
                           select f.OwningColumn).Distinct().ToList();
            // Every row of each grid is re-checked, not only the edited rows.
            var rows = (from f in cells
                        select f.DataGridView).Distinct().SelectMany((DataGridView f) => f.Rows.OfType<DataGridViewRow>());
            foreach (var row in rows)
            {
                var config = row.DataBoundItem as UnitCmEventSetupWatch;
                if (config == null) continue;
                var addr = config.IPAddress.Parameter as string;
                if (addr == null) continue;
                List<StuffUnitInfoIO> listIO = null;
                if (_listIO.ContainsKey(addr)) listIO = _listIO[addr];

                foreach (var column in columns)
                {
                    switch (column.DataPropertyName)
                    {
                        case "CurrentNotification":
                        case "LeakageNotification":
                            var cell = row.Cells[column.Index];
                            // A null check result counts as no warning.
                            var checkWarn = _ExtensionsModbus.CheckDONotification(listIO, cell.Value as XObject).GetValueOrDefault();
                            cell.Style.Padding = checkWarn ? PADDING : new Padding();
                            break;
                        default:
                            continue;
                    }
                }
            }

            foreach (var column in columns)
                column.DataGridView.InvalidateColumn(column.Index);
        }
        /// <summary>
        /// Apply needs both the warning confirmation and a passed password check; cancelling either
        /// one does nothing.
        /// </summary>
        private void UbApply_Click(object sender, EventArgs e)
        {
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
        /// <summary>
        /// Closes only when hosted directly in a Panel. The control removes itself from it and
        /// disposes under the lock.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            var panel = Parent as Panel;
            if (panel == null)
                return;

            lock (_syncObject)
            {
                panel.Controls.Remove(this);
                Dispose();
            }
        }
        /// <summary>
        /// Shows the range tooltip only when exactly one cell is selected and its converter
        /// provides a range. Every early return leaves the flag true, so the finally block hides
        /// any tooltip still showing.
        /// </summary>
        private void DvMain_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            var tooltip = true;
            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0)
                    return;

                if (dv.SelectedCells.Count != 1)
                    return;

                var xo = dv[e.ColumnIndex, e.RowIndex].Value as XObject;
                if (xo == null)
                    return;

                var conv = xo.Converter as IParseProviderRange;
                if (conv == null)
                    return;

                // Cleared just before showing, so the tooltip just shown is kept.
                tooltip = false;
                var rect = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                rect.Offset(dv.Left, dv.Top);
                BizBinding.ShowToolTipWithRangeManual(this, rect, conv);
            }
            finally
            {
                if (tooltip)
                    BizBinding.HideToolTip();
            }
        }
        /// <summary>
        /// Sets each cell's read-only state and style from its converter. No converter, not-used,
        /// reference and feeder-type cells are read-only with the default style. Enum and
        /// notification cells are read-only but styled as editable, because popups edit them.
        /// Alternating rows use the "Diff" variants.
        /// </summary>
        private void DvMain_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            var xo = e.Value as XObject;
            if (xo == null)
                return;

            var alt = _alternatingRows.Contains(e.RowIndex);
            var cell = dv[e.ColumnIndex, e.RowIndex];
            if (xo.Converter == null || xo.Converter == UnitCmEventSetupWatch.ConvNotUsed
                || xo.Converter == UnitCmEventSetupWatch.ConvReference || xo.Converter == UnitCmEventSetupWatch.ConvFeederType)
            {
                cell.ReadOnly = true;
                e.CellStyle.ApplyStyle(alt ? ViewMethods.StyleDefaultDiff : ViewMethods.StyleDefault);
            }
            else
            {
                cell.ReadOnly = xo.Converter is IParseEnum || xo.Converter == UnitCmEventSetupWatch.ConvNotification;
                e.CellStyle.ApplyStyle(alt ? ViewMethods.StyleEditableDiff : ViewMethods.StyleEditable);
                // The XObject's own back colour wins over the style. The selection colour is
                // blended with it through BlendWith with 50, so selected changed cells still show
                // their colour.
                if (e.CellStyle.BackColor != xo.BackColor)
                {
                    e.CellStyle.BackColor = xo.BackColor;
                    e.CellStyle.SelectionBackColor = e.CellStyle.SelectionBackColor.BlendWith(xo.BackColor, 50);
                }
            }
        }
        private void DvMain_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            BizBinding.HideToolTip();
        }
        /// <summary>
        /// Right-click only: the copy-to-rows popup gets first chance, then the per-cell popups.
        /// </summary>
        private void DvMain_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            if (e.Button != MouseButtons.Right)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            if (!PreviewCellMouseClick(dv, e))
                HandleCellMouseClick(dv, e, false);
        }
        /// <summary>
        /// A left double-click opens a popup only on read-only columns; see HandleCellMouseClick.
        /// </summary>
        private void DvMain_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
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
        /// Paints the cell normally, then adds guide borders, combo markers, ampere remarks, the
        /// notification warning and module separator lines.
        /// </summary>
        private void DvMain_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            if (e.ColumnIndex < 0)
                return;
            e.Paint(e.ClipBounds, e.PaintParts);
            e.Handled = true;

            // The guide borders are drawn for header cells too, because this check comes before
            // the row test.
            switch (dv.Columns[e.ColumnIndex].DataPropertyName)
            {
                case "FeederType":
                case "CurrentNotification":
                    ViewMethods.DrawGuideBorder(e.Graphics, e.CellBounds);
                    break;
            }

            if (e.RowIndex < 0)
                return;

            var cell = dv[e.ColumnIndex, e.RowIndex];
            var xo = cell.Value as XObject;
            if (xo == null)
                return;

            // Enum and notification cells get a combo marker, since they are edited through
            // popups.
            if (xo.Converter is IParseEnum)
                ViewMethods.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
            if (xo.Converter == UnitCmEventSetupWatch.ConvNotification)
                ViewMethods.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);

            if (xo.Converter != UnitCmEventSetupWatch.ConvNotUsed && xo.Converter != UnitCmEventSetupWatch.ConvReference)
            {
                switch (dv.Columns[e.ColumnIndex].DataPropertyName)
                {
                    case "CurrentThreshold":
                    case "CurrentHysteresis":
                    case "CurrentLowLimit":
                        var config = dv.Rows[e.RowIndex].DataBoundItem as UnitCmEventSetupWatch;
                        if (config == null) break;
                        if (!(config.RatingCurrent.Parameter is ushort uh)) break;
                        if (!(xo.Parameter is float r)) break;

                        var bounds = e.CellBounds;
                        bounds.Inflate(-3, 0);
                        // Percent values are converted to amperes using the row's rating current.
                        // Example: rating 100 and threshold 80 give 100 × 80 × 0.01 = 80, shown as
                        // "80 [A]" after _iRating formatting.
                        var v = uh * r * 0.01f;
                        var rem = string.Format("{0} [A]", _iRating.FormatHandler(v));
                        using (SolidBrush solidCell = new SolidBrush(ViewMethods.CellRemarkColor))
                        {
                            var sf = new StringFormat()
                            {
                                Alignment = StringAlignment.Near,
                                LineAlignment = StringAlignment.Near
                            };
                            using (StringFormat format = sf)
                            {
                                using (Font font = new Font(dv.Font.FontFamily, 8f))
                                    e.Graphics.DrawString(rem, font, solidCell, bounds, format);
                            }
                        }
                        break;
                }
            }

            switch (dv.Columns[e.ColumnIndex].DataPropertyName)
            {
                case "CurrentNotification":
                case "LeakageNotification":
                    // Draws the red "!" marker when CheckDONotification reports a problem for this
                    // cell against the device's cached IO info.
                    var config = dv.Rows[e.RowIndex].DataBoundItem as UnitCmEventSetupWatch;
                    if (config == null)
                        break;
                    var addr = config.IPAddress.Parameter as string;
                    if (addr == null)
                        break;

                    List<StuffUnitInfoIO> listIO = null;
                    if (_listIO.ContainsKey(addr)) listIO = _listIO[addr];

                    var checkWarn = _ExtensionsModbus.CheckDONotification(listIO, xo).GetValueOrDefault();
                    if (checkWarn)
                    {
                        using (Font font = new Font("Segoe UI", 8f, FontStyle.Bold))
                        {
                            using (SolidBrush brushBack = new SolidBrush(Color.Red))
                            {
                                using (SolidBrush brushFore = new SolidBrush(Color.White))
                                {
                                    StringFormat format = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip);
                                    format.LineAlignment = StringAlignment.Center;
                                    format.Alignment = StringAlignment.Center;
                                    using (format)
                                    {
                                        // The graphics state is saved and restored around the
                                        // quality settings, so later painting is not affected.
                                        var state = e.Graphics.Save();
                                        e.Graphics.InterpolationMode = InterpolationMode.Bicubic;
                                        e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
                                        e.Graphics.PixelOffsetMode = PixelOffsetMode.Half;
                                        var rectangle = (RectangleF)e.CellBounds;
                                        rectangle.Inflate(-2f, -2f);
                                        // The width and height differences from 11 go to
                                        // InflateLTRB: half the height difference at top and
                                        // bottom, the width difference on the right only. Example:
                                        // a 90×23 cell becomes 86×19 after Inflate(-2), giving wid
                                        // -75 and hei -8, so -4 at top and bottom.
                                        var wid = 11f - rectangle.Width;
                                        var hei = 11f - rectangle.Height;
                                        rectangle = rectangle.InflateLTRB(0f, hei * 0.5f, wid, hei * 0.5f);

                                        e.Graphics.FillEllipse(brushBack, rectangle);
                                        e.Graphics.DrawString("!", font, brushFore, rectangle, format, true, true, false);
                                        e.Graphics.Restore(state);
                                    }
                                }
                            }
                        }
                    }
                    // Padding is kept in step with the marker, so text never sits under the
                    // circle.
                    cell.Style.Padding = checkWarn ? PADDING : new Padding();
                    break;
            }

            // Draws a horizontal separator under the last feeder row of each module: Feeder2 for
            // CM1P2F, Feeder3 for CM1P3F, and Single for the single-feeder types. The grid's last
            // row and other module types get none.
            var left = dv.Rows[e.RowIndex].DataBoundItem as UnitCmEventSetupWatch;
            if (left == null) return;

            if (Equals(left, _configs.LastOrDefault())) return;

            ModuleType type;
            if (left.ModuleType.Parameter is ModuleType) type = (ModuleType)left.ModuleType.Parameter;
            else return;

            ModuleFeederType fdType;
            if (left.FeederType.Parameter is ModuleFeederType) fdType = (ModuleFeederType)left.FeederType.Parameter;
            else return;

            switch (type)
            {
                case ModuleType.CM1P2F: if (fdType != ModuleFeederType.Feeder2) return; break;
                case ModuleType.CM1P3F: if (fdType != ModuleFeederType.Feeder3) return; break;
                case ModuleType.CM1P: if (fdType != ModuleFeederType.Single) return; break;
                case ModuleType.CM3P: if (fdType != ModuleFeederType.Single) return; break;
                case ModuleType.CM3P4W: if (fdType != ModuleFeederType.Single) return; break;
                default: return;
            }

            ViewMethods.DrawGuideBorderHoriz(e.Graphics, e.CellBounds);
        }
        /// <summary>
        /// The IP column fills the leftover width, so a change to it resizes the "Base Information"
        /// header to span all four identity columns.
        /// </summary>
        private void DvMain_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (e.Column == colIPAddr)
                colhBase.Width = colIPAddr.Width + colModuleID.Width + colModel.Width + colFeeder.Width;
        }
        /// <summary>
        /// Sets the initial warning padding of notification cells as rows are bound, before any
        /// painting.
        /// </summary>
        private void DvMain_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            var columns = new[] { "CurrentNotification", "LeakageNotification" };
            var cols = dv.Columns.OfType<DataGridViewColumn>().Where((DataGridViewColumn f) => columns.Contains(f.DataPropertyName)).ToList();
            for (int i = 0; i < e.RowCount; i++)
            {
                var row = dv.Rows[e.RowIndex + i];
                var config = row.DataBoundItem as UnitCmEventSetupWatch;
                if (config == null)
                    continue;
                var addr = config.IPAddress.Parameter as string;
                if (addr == null) continue;

                List<StuffUnitInfoIO> listIO = null;
                if (_listIO.ContainsKey(addr)) listIO = _listIO[addr];

                foreach (var column in cols)
                {
                    var cell = row.Cells[column.Index];
                    var checkWarn = _ExtensionsModbus.CheckDONotification(listIO, cell.Value as XObject).GetValueOrDefault();
                    cell.Style.Padding = checkWarn ? PADDING : new Padding();
                }
            }
        }
        /// <summary>
        /// Draws guide borders on the group header row, except for its last column, which is
        /// painted normally.
        /// </summary>
        private void DvHeader_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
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

        /// <summary>
        /// True when the value uses the not-used or reference converter; a null value is compared
        /// through its null converter.
        /// </summary>
        internal static bool IsNotUsedOrReference(XObject xo)
        {
            return Equals(UnitCmEventSetupWatch.ConvNotUsed, xo?.Converter) || Equals(UnitCmEventSetupWatch.ConvReference, xo?.Converter);
        }

        /// <summary>
        /// Editable means a converter is present and it is neither the not-used nor the reference
        /// converter. f itself must not be null.
        /// </summary>
        internal static bool IsEditable(XObject f)
        {
            return f.Converter != null && UnitCmEventSetupWatch.ConvNotUsed != f.Converter && UnitCmEventSetupWatch.ConvReference != f.Converter;
        }

        /// <summary>
        /// Disposes the designer component container, then the base control.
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
        /// dvHeader is a one-row group header placed just above dvMain (y 68 and 89), and its
        /// widths match the column groups below it. Current Event is 470 = 45+90+90+90+65+90,
        /// Leakage Event is 395 = 45+70+70+65+55+90, and Base Information is 312 = 200 fixed plus
        /// the filled IP column.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.dvMain = new DataGridView();
            this.dvHeader = new DataGridView();
            this.colIPAddr = new DataGridViewTextBoxColumn();
            this.colModuleID = new DataGridViewTextBoxColumn();
            this.colModel = new DataGridViewTextBoxColumn();
            this.colFeeder = new DataGridViewTextBoxColumn();
            this.colTriggerForCurr = new DataGridViewTextBoxColumn();
            this.colThrForCurr = new DataGridViewTextBoxColumn();
            this.colHysForCurr = new DataGridViewTextBoxColumn();
            this.colLimitForCurr = new DataGridViewTextBoxColumn();
            this.colDelayForCurr = new DataGridViewTextBoxColumn();
            this.colNotiForCurr = new DataGridViewTextBoxColumn();
            this.colTriggerForLeak = new DataGridViewTextBoxColumn();
            this.colThrForLeak = new DataGridViewTextBoxColumn();
            this.colHysForLeak = new DataGridViewTextBoxColumn();
            this.colDelayForLeak = new DataGridViewTextBoxColumn();
            this.colLeakageTypeForLeak = new DataGridViewTextBoxColumn();
            this.colNotiForLeak = new DataGridViewTextBoxColumn();
            this.colhBase = new DataGridViewTextBoxColumn();
            this.colhEventForCurr = new DataGridViewTextBoxColumn();
            this.colhEventForLeak = new DataGridViewTextBoxColumn();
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
            ((ISupportInitialize)(this.dvMain)).BeginInit();
            ((ISupportInitialize)(this.dvHeader)).BeginInit();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // dvMain
            // 
            this.dvMain.AllowUserToAddRows = false;
            this.dvMain.AllowUserToDeleteRows = false;
            this.dvMain.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.dvMain.BackgroundColor = Color.FromArgb(235, 240, 247);
            this.dvMain.BorderStyle = BorderStyle.None;
            this.dvMain.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(214, 223, 236);
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 8F);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = Color.FromArgb(214, 223, 236);
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dvMain.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dvMain.ColumnHeadersHeight = 35;
            this.dvMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvMain.Columns.AddRange(new DataGridViewColumn[] {
            this.colIPAddr,
            this.colModuleID,
            this.colModel,
            this.colFeeder,
            this.colTriggerForCurr,
            this.colThrForCurr,
            this.colHysForCurr,
            this.colLimitForCurr,
            this.colDelayForCurr,
            this.colNotiForCurr,
            this.colTriggerForLeak,
            this.colThrForLeak,
            this.colHysForLeak,
            this.colDelayForLeak,
            this.colLeakageTypeForLeak,
            this.colNotiForLeak});
            this.dvMain.EnableHeadersVisualStyles = false;
            this.dvMain.GridColor = Color.FromArgb(235, 240, 247);
            this.dvMain.Location = new Point(21, 89);
            this.dvMain.Name = "dvMain";
            this.dvMain.RowHeadersVisible = false;
            this.dvMain.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvMain.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dvMain.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dvMain.Size = new Size(1178, 443);
            this.dvMain.TabIndex = 6;
            this.dvMain.TabStop = false;
            this.dvMain.CellEnter += new DataGridViewCellEventHandler(this.DvMain_CellEnter);
            this.dvMain.CellFormatting += new DataGridViewCellFormattingEventHandler(this.DvMain_CellFormatting);
            this.dvMain.CellLeave += new DataGridViewCellEventHandler(this.DvMain_CellLeave);
            this.dvMain.CellMouseClick += new DataGridViewCellMouseEventHandler(this.DvMain_CellMouseClick);
            this.dvMain.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.DvMain_CellMouseDoubleClick);
            this.dvMain.CellPainting += new DataGridViewCellPaintingEventHandler(this.DvMain_CellPainting);
            this.dvMain.ColumnWidthChanged += new DataGridViewColumnEventHandler(this.DvMain_ColumnWidthChanged);
            this.dvMain.RowsAdded += new DataGridViewRowsAddedEventHandler(this.DvMain_RowsAdded);
            // 
            // dvHeader
            // 
            this.dvHeader.AllowUserToAddRows = false;
            this.dvHeader.AllowUserToDeleteRows = false;
            this.dvHeader.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.dvHeader.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dvHeader.BackgroundColor = Color.FromArgb(235, 240, 247);
            this.dvHeader.BorderStyle = BorderStyle.None;
            this.dvHeader.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(214, 223, 236);
            dataGridViewCellStyle2.Font = new Font("Segoe UI", 8F);
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(214, 223, 236);
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.dvHeader.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dvHeader.ColumnHeadersHeight = 22;
            this.dvHeader.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvHeader.Columns.AddRange(new DataGridViewColumn[] {
            this.colhBase,
            this.colhEventForCurr,
            this.colhEventForLeak});
            this.dvHeader.EnableHeadersVisualStyles = false;
            this.dvHeader.GridColor = Color.FromArgb(235, 240, 247);
            this.dvHeader.Location = new Point(21, 68);
            this.dvHeader.Name = "dvHeader";
            this.dvHeader.ReadOnly = true;
            this.dvHeader.RowHeadersVisible = false;
            this.dvHeader.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvHeader.RowTemplate.Height = 25;
            this.dvHeader.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dvHeader.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dvHeader.Size = new Size(1178, 22);
            this.dvHeader.TabIndex = 42;
            this.dvHeader.TabStop = false;
            this.dvHeader.CellPainting += new DataGridViewCellPaintingEventHandler(this.DvHeader_CellPainting);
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
            this.colFeeder.Width = 45;
            // 
            // colTriggerForCurr
            // 
            this.colTriggerForCurr.HeaderText = "Trigger";
            this.colTriggerForCurr.Name = "colTriggerForCurr";
            this.colTriggerForCurr.Resizable = DataGridViewTriState.False;
            this.colTriggerForCurr.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colTriggerForCurr.Width = 45;
            // 
            // colThrForCurr
            // 
            this.colThrForCurr.HeaderText = "Threshold [%]";
            this.colThrForCurr.Name = "colThrForCurr";
            this.colThrForCurr.Resizable = DataGridViewTriState.False;
            this.colThrForCurr.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colThrForCurr.Width = 90;
            // 
            // colHysForCurr
            // 
            this.colHysForCurr.HeaderText = "Hysteresis [%]";
            this.colHysForCurr.Name = "colHysForCurr";
            this.colHysForCurr.Resizable = DataGridViewTriState.False;
            this.colHysForCurr.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colHysForCurr.Width = 90;
            // 
            // colLimitForCurr
            // 
            this.colLimitForCurr.HeaderText = "Low Limit [%]";
            this.colLimitForCurr.Name = "colLimitForCurr";
            this.colLimitForCurr.Resizable = DataGridViewTriState.False;
            this.colLimitForCurr.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colLimitForCurr.Width = 90;
            // 
            // colDelayForCurr
            // 
            this.colDelayForCurr.HeaderText = "Time Delay [sec]";
            this.colDelayForCurr.Name = "colDelayForCurr";
            this.colDelayForCurr.Resizable = DataGridViewTriState.False;
            this.colDelayForCurr.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colDelayForCurr.Width = 65;
            // 
            // colNotiForCurr
            // 
            this.colNotiForCurr.HeaderText = "DO Notification";
            this.colNotiForCurr.Name = "colNotiForCurr";
            this.colNotiForCurr.Resizable = DataGridViewTriState.False;
            this.colNotiForCurr.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colNotiForCurr.Width = 90;
            // 
            // colTriggerForLeak
            // 
            this.colTriggerForLeak.HeaderText = "Trigger";
            this.colTriggerForLeak.Name = "colTriggerForLeak";
            this.colTriggerForLeak.Resizable = DataGridViewTriState.False;
            this.colTriggerForLeak.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colTriggerForLeak.Width = 45;
            // 
            // colThrForLeak
            // 
            this.colThrForLeak.HeaderText = "Threshold [mA]";
            this.colThrForLeak.Name = "colThrForLeak";
            this.colThrForLeak.Resizable = DataGridViewTriState.False;
            this.colThrForLeak.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colThrForLeak.Width = 70;
            // 
            // colHysForLeak
            // 
            this.colHysForLeak.HeaderText = "Hysteresis [mA]";
            this.colHysForLeak.Name = "colHysForLeak";
            this.colHysForLeak.Resizable = DataGridViewTriState.False;
            this.colHysForLeak.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colHysForLeak.Width = 70;
            // 
            // colDelayForLeak
            // 
            this.colDelayForLeak.HeaderText = "Time Delay [sec]";
            this.colDelayForLeak.Name = "colDelayForLeak";
            this.colDelayForLeak.Resizable = DataGridViewTriState.False;
            this.colDelayForLeak.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colDelayForLeak.Width = 65;
            // 
            // colLeakageTypeForLeak
            // 
            this.colLeakageTypeForLeak.HeaderText = "Type";
            this.colLeakageTypeForLeak.Name = "colLeakageTypeForLeak";
            this.colLeakageTypeForLeak.Resizable = DataGridViewTriState.False;
            this.colLeakageTypeForLeak.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colLeakageTypeForLeak.Width = 55;
            // 
            // colNotiForLeak
            // 
            this.colNotiForLeak.HeaderText = "DO Notification";
            this.colNotiForLeak.Name = "colNotiForLeak";
            this.colNotiForLeak.Resizable = DataGridViewTriState.False;
            this.colNotiForLeak.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colNotiForLeak.Width = 90;
            // 
            // colhBase
            // 
            this.colhBase.HeaderText = "Base Information";
            this.colhBase.Name = "colhBase";
            this.colhBase.ReadOnly = true;
            this.colhBase.Resizable = DataGridViewTriState.False;
            this.colhBase.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colhBase.Width = 312;
            // 
            // colhEventForCurr
            // 
            this.colhEventForCurr.HeaderText = "Current Event";
            this.colhEventForCurr.Name = "colhEventForCurr";
            this.colhEventForCurr.ReadOnly = true;
            this.colhEventForCurr.Resizable = DataGridViewTriState.False;
            this.colhEventForCurr.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colhEventForCurr.Width = 470;
            // 
            // colhEventForLeak
            // 
            this.colhEventForLeak.HeaderText = "Leakage Event";
            this.colhEventForLeak.Name = "colhEventForLeak";
            this.colhEventForLeak.ReadOnly = true;
            this.colhEventForLeak.Resizable = DataGridViewTriState.False;
            this.colhEventForLeak.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colhEventForLeak.Width = 395;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.ubClose.Font = new Font("Segoe UI", 8F, FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new Point(1201, 4);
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
            this.usRight.Location = new Point(1210, 24);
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
            this.usTop.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            this.usTop.Location = new Point(0, 0);
            this.usTop.Margin = new Padding(0, 0, 0, 3);
            this.usTop.MaximumRatio = 0.95F;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new Point(12, 0);
            this.usTop.Size = new Size(1220, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Event Setup — Module CM";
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
            this.pBottom.Size = new Size(1220, 48);
            this.pBottom.TabIndex = 7;
            // 
            // ubApply
            // 
            this.ubApply.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.ubApply.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.ubApply.ForeColor = Color.FromArgb(255, 255, 255);
            this.ubApply.Image = null;
            this.ubApply.ImagePadding = new Padding(0);
            this.ubApply.Location = new Point(1072, 7);
            this.ubApply.Name = "ubApply";
            this.ubApply.Size = new Size(65, 22);
            this.ubApply.TabIndex = 1;
            this.ubApply.Text = "Apply";
            this.ubApply.Click += new EventHandler(this.UbApply_Click);
            // 
            // userLoading
            // 
            this.userLoading.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.userLoading.ForeColor = Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new Point(1044, 7);
            this.userLoading.Margin = new Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new Size(25, 22);
            this.userLoading.SpokeCount = RADIUS;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 0;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
            // 
            // ubReset
            // 
            this.ubReset.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.ubReset.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.ubReset.ForeColor = Color.FromArgb(255, 255, 255);
            this.ubReset.Image = null;
            this.ubReset.ImagePadding = new Padding(0);
            this.ubReset.Location = new Point(1143, 7);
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
            this.usBottom.Font = new Font("Segoe UI", 8F);
            this.usBottom.ForeColor = Color.White;
            this.usBottom.Location = new Point(12, 32);
            this.usBottom.Margin = new Padding(0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new Point(-1, 1);
            this.usBottom.Shape = UserShape.ShapeType.Label;
            this.usBottom.Size = new Size(1196, 15);
            this.usBottom.TabIndex = 3;
            // 
            // usTitle
            // 
            this.usTitle.Alignment = StringAlignment.Near;
            this.usTitle.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.usTitle.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitle.LineAlignment = StringAlignment.Near;
            this.usTitle.Location = new Point(12, 35);
            this.usTitle.Margin = new Padding(2, 3, 2, 8);
            this.usTitle.Name = "usTitle";
            this.usTitle.Padding = new Padding(9, 7, 5, 0);
            this.usTitle.Size = new Size(1196, 506);
            this.usTitle.TabIndex = 4;
            this.usTitle.Text = "Event";
            // 
            // UnitCmEventSetupTable
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.dvHeader);
            this.Controls.Add(this.dvMain);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.usTitle);
            this.Font = new Font("Segoe UI", 8F);
            this.ForeColor = Color.FromArgb(34, 41, 59);
            this.Name = "UnitCmEventSetupTable";
            this.Size = new Size(1220, 600);
            ((ISupportInitialize)(this.dvMain)).EndInit();
            ((ISupportInitialize)(this.dvHeader)).EndInit();
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
