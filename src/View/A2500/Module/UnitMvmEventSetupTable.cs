/*
 * Shows and edits the over-voltage, under-voltage and over-deviation event settings of MVM modules
 * for a list of device addresses, with one grid row per module. AssignMany stores the addresses.
 * RefreshMany reads each device through GetLambda, which also caches that device's IO info in
 * _listIO, and FillSpread rebuilds _configs, the binding list behind dvMain. The user edits values
 * in cells or through four context popups, which change the XObject parameters held by the rows.
 * ApplyMany diffs the rows against fresh device data (GetChangesLambda), writes them back
 * (SetLambda), and then offers a retry for failed addresses or reloads. _syncObject guards
 * starting these runs, swapping _configs and removing the control.
 */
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
    public partial class UnitMvmEventSetupTable : UserControl, IPollableAlias
    {
        #region Properties

        /// <summary>
        /// Passed to WatchableHandler.From and to every TamperedModbus built in the lambdas, so it
        /// must be set before RefreshMany or ApplyMany runs.
        /// </summary>
        public AccuraType Alias { get; set; }

        /// <summary>
        /// Setting this also shows or hides the close button, which the designer creates hidden, so
        /// a host must opt in before the user can remove the table.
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

        #endregion

        #region Fields

        /// <summary>
        /// Target size in pixels of the red "!" badge drawn in notification cells;
        /// DvMain_CellPainting derives its inflate offsets from this value.
        /// </summary>
        private const int RADIUS = 11;

        /// <summary>
        /// Taken when a refresh or apply starts, when FillSpread swaps _configs and rebinds the
        /// grid, and when the close button removes the control.
        /// </summary>
        private readonly object _syncObject = new object();

        /// <summary>
        /// Orders the flattened module list by IP address in FillSpread, so all modules of one
        /// device end up next to each other.
        /// </summary>
        private readonly ComparerIPAddress _comparer = new ComparerIPAddress();

        private readonly ProviderSingleStdPrefix _iRating = new ProviderSingleStdPrefix();

        /// <summary>
        /// IO info per device address string. GetLambda fills it during a refresh, and AssignMany
        /// and RefreshMany clear it. Notification cells read it for their error padding and badge,
        /// and the notification popup gets it as ListIO. Being concurrent, it can be written from
        /// the lambdas without taking _syncObject.
        /// </summary>
        private readonly ConcurrentDictionary<string, List<StuffUnitInfoIO>> _listIO = new ConcurrentDictionary<string, List<StuffUnitInfoIO>>();

        /// <summary>
        /// Row indexes that get the "Diff" styles in CellFormatting. It stays null until the first
        /// FillSpread; before that the grid is bound to an empty list, so no cell is formatted.
        /// </summary>
        private List<int> _alternatingRows;

        /// <summary>
        /// Data source of dvMain. FillSpread replaces it with a new list rather than changing it in
        /// place, and the apply lambdas read it as the set of values the user wants written.
        /// </summary>
        private BindingList<UnitMvmEventSetupWatch> _configs = new BindingList<UnitMvmEventSetupWatch>();

        /// <summary>
        /// Set by AssignMany. RefreshMany works on a copy, and ApplyMany uses it as the default
        /// address set.
        /// </summary>
        private List<string> _ipList = new List<string>();

        /// <summary>
        /// Shared sequence number in the status line; it grows by one on each finished apply and
        /// each finished refresh.
        /// </summary>
        private int _count;

        private bool _isUserDisposable;

        /// <summary>
        /// Copies one typed value into all selected cells of an editable column; see
        /// HandleCellMouseClick for how that selection is narrowed.
        /// </summary>
        private ContextMenu<PopupDitto> _cmDitto;

        /// <summary>
        /// Copies all editable values of one row onto the selected rows; it opens on a right-click
        /// of a ModuleID cell.
        /// </summary>
        private ContextMenu<PopupSameAll<StuffUnitMvmEventSetup, UnitMvmEventSetupWatch>> _cmSameAll;

        /// <summary>
        /// Sets the EnableState of the three trigger columns, which are read-only and change only
        /// through this popup.
        /// </summary>
        private ContextMenu<PopupEnableState> _cmTrigger;

        /// <summary>
        /// Chooses the DO module and channel of a notification cell; CmNotification_Closing applies
        /// the choice.
        /// </summary>
        private ContextMenu<PopupNotificationDO> _cmNotification;

        #endregion

        /// <summary>
        /// The order matters: InitializeBindings configures the columns that InitializeComponent
        /// creates, and the popups are built last.
        /// </summary>
        public UnitMvmEventSetupTable()
        {
            InitializeComponent();
            InitializeBindings();
            InitializePopups();
        }

        #region Event Handlers

        /// <summary>
        /// Hides the range tooltip that DvMain_CellEnter may have left open, so it does not stay on
        /// screen after the grid's handle is gone.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            BizBinding.HideToolTip();
            base.OnHandleDestroyed(e);
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// The first argument is ignored. The method keeps a copy of the list, drops IO info cached
        /// for earlier addresses, and always returns true. It reads nothing from devices;
        /// RefreshMany does that.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            _listIO.Clear();

            _ipList = addressList.ToList();

            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
            // On a retry this holds only the failed addresses; otherwise it holds every assigned
            // address.
            var ipCurr = (ipAddrApply ?? _ipList).ToList();

            // True when some assigned address is left out of this run. For example, with _ipList
            // {A, B, C} and a retry of {B}, A and C are missing, so the value is true; it is
            // passed to ApplyChanges.
            bool shrinkNeeded = _ipList.Except(ipCurr).Any();

            lock (_syncObject)
            {
                // RunSynchronously runs this on the calling thread, so the Apply button is
                // disabled and the spinner shown before the handler starts.
                new Task(() =>
                {
                    ubApply.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                // background process
                // get all configurations
                WatchableHandler
                    .From(Alias, 0)
                    .ApplyChanges(ipCurr, GetChangesLambda, SetLambda,
                        shrinkNeeded, (ts, result, isChanged) =>
                        {
                            // Status text such as "Apply | #3 | hh:mm:ss | 812 ms", where ts is
                            // the elapsed time reported by the handler.
                            usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                            // The button and spinner are restored before any early return, so they
                            // recover whatever the outcome.
                            ubApply.Enabled = true;
                            ubApply.Focus();
                            userLoading.Visible = false;

                            // When nothing was changed, the grid keeps the user's current values
                            // and no reload follows.
                            if (!isChanged)
                            {
                                return;
                            }

                            // When some addresses failed, a dialog lists the batch result. Yes
                            // calls ApplyMany again with only the failed addresses, which makes
                            // shrinkNeeded true; any other answer reloads everything from the
                            // devices.
                            if (result.Fail.Count > 0)
                            {
                                var formDiff = new FormPopupBox { Ctrl = new PanelRetryAlter { BatchResult = result }, StartPosition = FormStartPosition.CenterParent };

                                if (formDiff.ShowDialog() == DialogResult.Yes)
                                {
                                    ApplyMany(result.Fail);
                                }
                                else
                                {
                                    RefreshMany();
                                }
                            }
                            else
                            {
                                // Reloads after a full success, so the grid shows what the devices
                                // now hold.
                                RefreshMany();
                            }
                        }, WatchableDiffType.Changed);
            }
        }

        public void RefreshMany()
        {
            // Copied so that an AssignMany during the refresh does not change the set being read.
            var ipCurr = new List<string>(_ipList);

            lock (_syncObject)
            {
                // reset _WrapperList
                _listIO.Clear();

                // Runs on the calling thread, as in ApplyMany, so the Refresh button is disabled
                // before the handler starts.
                new Task(() =>
                {
                    ubReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                // background process.
                // get all configurations
                WatchableHandler
                    .From(Alias, 0)
                    .Refresh(ipCurr, GetLambda, CancellationToken.None, (ts, data) =>
                    {
                        // Shares _count with the apply status, so the numbers keep increasing
                        // across both kinds of run.
                        usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);

                        // process to form ui
                        AResult.Try(Application.DoEvents, false);
                        AResult.Try(() => FillSpread(data), true);
                        // Restored after the fill attempt, whether or not FillSpread succeeded
                        // inside AResult.Try.
                        ubReset.Enabled = true;
                        userLoading.Visible = false;
                    });
            }
        }

        #endregion

        #region Static Methods

        /// <summary>
        /// Builds the list of pending edits for one device. It keeps only the rows of ipCurr and
        /// pairs each device item with the row that has the same ModuleID; device items without a
        /// row are dropped. Each row then diffs itself against its device item, and every change is
        /// stamped with its module ID before the lists are flattened.
        /// </summary>
        internal static List<XChangesCore> GetChangesFrom(string ipCurr,
            IEnumerable<StuffUnitMvmEventSetup> list,
            IEnumerable<UnitMvmEventSetupWatch> configs,
            List<IParseProvider> provider,
            WatchableDiffType diffType)
        {
            // A null provider list becomes an empty one, so the row diff always gets a list.
            provider = provider ?? new List<IParseProvider>();

            // The row's address parameter is compared with the address string through Equals, so a
            // row whose address is stored in another form never matches.
            var viewsSubset = configs
                .Where(f => f.IPAddress.Parameter.Equals(ipCurr))
                .ToList();

            // FirstOrDefault takes the first row with a matching ModuleID, so if two rows share a
            // module only the first is diffed. The last lambda passed to GetChangesFrom matches
            // XObjects whose converter is ConvNotUsed.
            var diffList = list
                .Select(f => new
                {
                    Config = f,
                    View = viewsSubset.FirstOrDefault(g => f.ModuleID.Equals(g.ModuleID.Parameter)),
                })
                .Where(f => f.View != null)
                .Select(f => new
                {
                    f.Config.ModuleID,
                    Changes = f.View
                        .GetChangesFrom(new[] { f.Config }, provider, diffType, true, xo => Equals(UnitMvmEventSetupWatch.ConvNotUsed, xo?.Converter))
                        .ToList()
                })
                .ToList();

            // Names of the three DO notification properties; the same strings are the
            // DataPropertyName of the notification columns.
            string[] listDN =
            {
                "OverVoltNotification", "UnderVoltNotification", "OverDevnNotification"
            };

            // Turns each property name into its DisplayName attribute text, falling back to the
            // property name when it has none, since changes report display names.
            var listDNFlash = listDN
                .Select(prop => typeof(UnitMvmEventSetupWatch)
                    .GetProperty(prop)
                    .GetCustomAttributes(true)
                    .OfType<DisplayNameAttribute>()
                    .FirstOrDefault()?.DisplayName ?? prop)
                .ToList();

            // Stamps each change with the module it came from; the flattened result no longer
            // shows which row produced it.
            foreach (var d in diffList)
            {
                foreach (var g in d.Changes)
                {
                    g.ModuleID = d.ModuleID;

                    if (!listDNFlash.Contains(g.Name))
                    {
                        continue;
                    }
                }
            }

            return diffList
                .SelectMany(f => f.Changes)
                .ToList();
        }

        #endregion

        #region Initializers

        /// <summary>
        /// Configures both grids and binds dvMain's columns to UnitMvmEventSetupWatch properties.
        /// Columns start read-only, and only the numeric threshold, hysteresis and delay columns
        /// become writable.
        /// </summary>
        private void InitializeBindings()
        {
            dvHeader.InitializeSpreadForSetup();
            dvMain.InitializeSpreadForSetup();
            dvMain.AddEventCellFormatting_XObject();
            dvMain.AddEventCellParsing_XObject();
            // Only the designer's columns are shown; their DataPropertyName values below do the
            // binding.
            dvMain.AutoGenerateColumns = false;
            // Binds the initial empty list; FillSpread rebinds to a new list later.
            dvMain.DataSource = _configs;
            dvMain.DefaultCellStyle.ApplyStyle(ViewMethods.StyleDefault);
            dvMain.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            dvMain.RowTemplate.MinimumHeight = 23;

            // bind properties
            colIPAddr.DataPropertyName = "IPAddress";
            // These property names also drive the switch statements in the click, paint and popup
            // handlers, so renaming one means changing every matching string literal.
            colModuleID.DataPropertyName = "ModuleID";
            colTriggerOv.DataPropertyName = "OverVoltTrigger";
            colDelayOv.DataPropertyName = "OverVoltTimeDelay";
            colThrOv.DataPropertyName = "OverVoltThreshold";
            colHysOv.DataPropertyName = "OverVoltHysteresis";
            colNotiOv.DataPropertyName = "OverVoltNotification";
            colTriggerUv.DataPropertyName = "UnderVoltTrigger";
            colDelayUv.DataPropertyName = "UnderVoltTimeDelay";
            colThrUv.DataPropertyName = "UnderVoltThreshold";
            colHysUv.DataPropertyName = "UnderVoltHysteresis";
            colNotiUv.DataPropertyName = "UnderVoltNotification";
            colTriggerOd.DataPropertyName = "OverDevnTrigger";
            colDelayOd.DataPropertyName = "OverDevnTimeDelay";
            colThrOd.DataPropertyName = "OverDevnThreshold";
            colHysOd.DataPropertyName = "OverDevnHysteresis";
            colNotiOd.DataPropertyName = "OverDevnNotification";

            // One 9-point font from the grid's own family, shared by the base columns and the
            // numeric columns.
            var dvFont = new Font(dvMain.Font.FontFamily, 9);

            // set stytles
            var baseColumns = new[]
            {
                colIPAddr,
                colModuleID
            };

            var monoFontColumns = new[]
            {
                colDelayOv, colThrOv, colHysOv,
                colDelayUv, colThrUv, colHysUv,
                colDelayOd, colThrOd, colHysOd
            };

            // Column-level ReadOnly is only a default: DvMain_CellFormatting sets ReadOnly on each
            // cell again from its converter.
            foreach (DataGridViewColumn column in dvMain.Columns)
            {
                // assume all are disabled, change to enable individually
                column.ReadOnly = true;

                if (baseColumns.Contains(column))
                {
                    // IP and ID columns keep the non-editable look and only get the larger font.
                    column.DefaultCellStyle.Font = dvFont;
                }
                else
                {
                    column.DefaultCellStyle.ApplyStyle(ViewMethods.StyleEditable);

                    if (monoFontColumns.Contains(column))
                    {
                        // Numeric columns are right-aligned and become the only columns the user
                        // can type into.
                        column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        column.DefaultCellStyle.Font = dvFont;

                        // enable after adjusting alignment and font
                        column.ReadOnly = false;
                    }
                }
            }

            // Notification cells change only through the notification popup, never by typing.
            colNotiOv.ReadOnly = true;
            colNotiUv.ReadOnly = true;
            colNotiOd.ReadOnly = true;
        }

        private void InitializePopups()
        {
            _cmTrigger = new ContextMenu<PopupEnableState>();
            // Trigger values go through the shared handler, which writes the popup value into
            // every target cell.
            _cmTrigger.Closing += (ss, ee) => HandlePopupCloseWithRow(_cmTrigger.InnerControl, ee);

            _cmNotification = new ContextMenu<PopupNotificationDO>();
            _cmNotification.Closing += CmNotification_Closing;

            _cmDitto = new ContextMenu<PopupDitto>();
            // Acts only when the user picked an item, not when the popup is dismissed.
            _cmDitto.Closing += (ss, ee) =>
            {
                if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                {
                    return;
                }

                // Source is the narrowed selection that HandleCellMouseClick stored before opening
                // the popup.
                var cells = _cmDitto.InnerControl.Source as List<DataGridViewCell>;

                if (cells == null)
                {
                    return;
                }

                // apply new values
                foreach (var cell in cells)
                {
                    // Read-only cells are skipped, so the ditto value never reaches triggers,
                    // notifications or cells that formatting made read-only.
                    if (cell.ReadOnly)
                    {
                        continue;
                    }

                    var xo = cell.Value as XObject;

                    if (xo == null)
                    {
                        continue;
                    }

                    // The popup value is text, so each cell's own converter parses it. The result
                    // is kept only when it is non-null and of the same runtime type as the current
                    // parameter, so a failed or mistyped parse leaves the cell as it was. Cells
                    // without a converter keep their value.
                    if (xo.Converter != null)
                    {
                        // value stored as string
                        var newParam = xo.Converter.ParseHandler(_cmDitto.InnerControl.Value);

                        if (newParam != null && newParam.GetType() == xo.Parameter.GetType())
                        {
                            xo.Parameter = newParam;
                        }
                    }

                    // Assigning the XObject back to the cell passes it through the grid's value
                    // path again.
                    cell.Value = xo;
                }

                // Each affected row is repainted once, even when several of its cells changed.
                var rows = cells
                    .Select(f => f.OwningRow)
                    .Distinct()
                    .ToList();

                // redraw changed rows
                foreach (var row in rows)
                {
                    row.DataGridView.InvalidateRow(row.Index);
                }
            };

            // Value is the right-clicked row and Targets are the selected rows. Each target copies
            // from the source, filtered to XObjects with a converter other than ConvNotUsed, with
            // FitToRange given as a callback.
            _cmSameAll = new ContextMenu<PopupSameAll<StuffUnitMvmEventSetup, UnitMvmEventSetupWatch>>();
            _cmSameAll.Closing += (ss, ee) =>
            {
                if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                {
                    return;
                }

                // apply new values
                var src = _cmSameAll.InnerControl.Value;

                foreach (var dst in _cmSameAll.InnerControl.Targets)
                {
                    dst.ApplyChanges(src, f => f.Converter != null && UnitMvmEventSetupWatch.ConvNotUsed != f.Converter, f => f.FitToRange());
                }


                // Targets can be anywhere in the grid, so every row is repainted.
                var rows = dvMain.Rows.OfType<DataGridViewRow>().ToList();

                // redraw changed rows
                foreach (var row in rows)
                {
                    row.DataGridView.InvalidateRow(row.Index);
                }
            };
        }

        #endregion

        #region Lambdas

        /// <summary>
        /// Called by the refresh handler once per device. It reads that device's event setup list
        /// and caches its IO info under the device's address string. The returned list reaches
        /// FillSpread inside a Wrapper.
        /// </summary>
        private List<StuffUnitMvmEventSetup> GetLambda(ModbusTcpClient d, CancellationToken token)
        {
            var ipStr = IPEndPointEx.ToAddressString(d.IpEndpoint);
            A2500Module modbus = new TamperedModbus(Alias, d);
            var resultMvm = modbus.GetUnitMvmEventSetup();
            var resultIO = modbus.GetUnitInfoIO();
            _listIO[ipStr] = modbus.GetUnitInfoIO();

            return resultMvm;
        }

        /// <summary>
        /// Reads the current device state again and diffs the edited rows of this device against
        /// it, so the changes reflect what is on the device now.
        /// </summary>
        private List<XChangesCore> GetChangesLambda(ModbusTcpClient d, List<IParseProvider> provider, WatchableDiffType diff)
        {
            var ipStr = IPEndPointEx.ToAddressString(d.IpEndpoint);
            A2500Module modbus = new TamperedModbus(Alias, d);
            var list = modbus.GetUnitMvmEventSetup();

            return GetChangesFrom(ipStr, list, _configs, provider, diff);
        }

        /// <summary>
        /// Reads the device's current list, overwrites each item that matches a row of this address
        /// by ModuleID with the row's values, then unlocks control and setup and writes the whole
        /// list. Device items without a matching row are written back as they were read.
        /// </summary>
        private void SetLambda(ModbusTcpClient d, WatchableDiffType diff)
        {
            A2500Module modbus = new TamperedModbus(Alias, d);
            var ipStr = IPEndPointEx.ToAddressString(d.IpEndpoint);
            var list = modbus.GetUnitMvmEventSetup();

            foreach (var f in _configs.ToList())
            {
                if (!f.IPAddress.Parameter.Equals(ipStr))
                {
                    continue;
                }

                // getting new value from each rows
                var src = list.FirstOrDefault(h => f.ModuleID.Parameter.Equals(h.ModuleID));

                if (src == null)
                {
                    continue;
                }

                f.WriteChangesTo(src, diff);
            }

            modbus.UnlockControl();
            modbus.UnlockSetup();
            modbus.SetUnitMvmEventSetup(list);
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Rebuilds the grid from refresh results. Each item is tagged with its wrapper's address,
        /// sorted by address, and wrapped in a new watch object before _configs is replaced.
        /// </summary>
        private void FillSpread(List<Wrapper<List<StuffUnitMvmEventSetup>>> data)
        {
            foreach (var b in data)
            {
                foreach (var c in b.Data)
                {
                    // The address is copied onto each item so rows can display it and be matched
                    // by address in later lookups.
                    c.IPAddress = b.IPAddress;
                }
            }

            // OrderBy is stable, so modules of one device keep the order in which the device
            // returned them.
            var listBase = data
                .SelectMany(f => f.Data)
                .Where(f => f != null)
                .OrderBy(f => f.IPAddress, _comparer)
                .ToList();

            // Computed from the same sorted list that becomes the rows, so the indexes line up
            // with grid rows.
            _alternatingRows = listBase.GetAlternatingRows();

            var configNew = listBase
                .Select(f =>
                {
                    var cfg = new UnitMvmEventSetupWatch();
                    cfg.ApplyChanges(f);
                    return cfg;
                })
                .ToList();

            // The swap and the rebind happen together under the lock, so the list field and the
            // grid's source are changed as one step.
            lock (_syncObject)
            {
                _configs = new BindingList<UnitMvmEventSetupWatch>(configNew);
                dvMain.DataSource = _configs;
            }

            // Clears the selection the grid makes when it is rebound, so no cell looks chosen
            // after a refresh.
            dvMain.ClearSelection();
        }

        /// <summary>
        /// Handles a right-click on a ModuleID cell by opening the same-all popup and returns true
        /// when it did, so HandleCellMouseClick is skipped. It returns false while a cell is being
        /// edited, for non-XObject or ConvNotUsed cells, for other columns, and when the first
        /// selected row is the clicked row. For example, with rows 2 and 3 selected, a right-click
        /// on row 0's ID copies row 0 onto rows 2 and 3.
        /// </summary>
        private bool PreviewCellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e)
        {
            var cell = dv[e.ColumnIndex, e.RowIndex];

            if (cell.IsInEditMode)
            {
                return false;
            }

            var xo = cell.Value as XObject;

            if (xo == null)
            {
                return false;
            }

            if (xo.Converter == UnitMvmEventSetupWatch.ConvNotUsed)
            {
                return false;
            }

            var colView = dv.Columns[e.ColumnIndex];

            switch (colView.DataPropertyName)
            {
                case "ModuleID":
                    break;

                default:
                    return false;
            }

            var memberThis = cell.OwningRow.DataBoundItem as UnitMvmEventSetupWatch;

            var memberAffecteds = dv.SelectedCells.OfType<DataGridViewCell>()
                .Select(f => f.OwningRow.DataBoundItem)
                .OfType<UnitMvmEventSetupWatch>()
                .Distinct()
                .ToList();

            if (memberAffecteds.FirstOrDefault() == memberThis)
            {
                return false;
            }

            var mvm = memberThis?.ToData(WatchableDiffType.All);

            // Screen rectangle of the clicked cell: the mouse's screen position minus its offset
            // inside the cell gives the cell's corner. With the mouse at (500, 300) and e at (12,
            // 7), the corner is (488, 293).
            var popupLocation = new Rectangle(
                Control.MousePosition.X - e.X,
                Control.MousePosition.Y - e.Y,
                dv.Columns[e.ColumnIndex].Width,
                dv.Rows[e.RowIndex].Height);

            // The module ID is padded to two digits, so ID 3 shows as "[03] MVM".
            var valueTitle = string.Format("[{0:00}] MVM", mvm.ModuleID);
            _cmSameAll.InnerControl.Targets = memberAffecteds;
            _cmSameAll.InnerControl.Value = memberThis;
            _cmSameAll.InnerControl.ValueTitle = valueTitle;
            _cmSameAll.Show(popupLocation);

            return true;
        }

        /// <summary>
        /// Shared by right-click (isDoubleClick false) and left double-click. It narrows the
        /// selection and opens the popup that fits the column: ditto for writable columns, trigger
        /// or notification for read-only ones. Cells being edited, non-XObject cells, ConvNotUsed
        /// cells and cells styled as non-editable are ignored.
        /// </summary>
        private void HandleCellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            var cell = dv[e.ColumnIndex, e.RowIndex];

            if (cell.IsInEditMode)
            {
                return;
            }

            var xo = cell.Value as XObject;

            if (xo == null)
            {
                return;
            }

            if (xo.Converter == UnitMvmEventSetupWatch.ConvNotUsed)
            {
                return;
            }

            // CellFormatting gives cells without a usable converter the StyleDefault style, so a
            // matching tag marks a cell that must not open any popup.
            if (Equals(cell.InheritedStyle.Tag, ViewMethods.StyleDefault.Tag))
            {
                return;
            }

            var col = dv.Columns[e.ColumnIndex];

            // A double-click on a writable column is left to the grid's own edit mode.
            if (!col.ReadOnly && isDoubleClick)
            {
                return;
            }

            var popupLocation = new Rectangle(
                Control.MousePosition.X - e.X,
                Control.MousePosition.Y - e.Y,
                dv.Columns[e.ColumnIndex].Width,
                dv.Rows[e.RowIndex].Height);

            // If the clicked cell is outside the selection, only it is selected. Otherwise the
            // selection shrinks to cells in the same column whose converter is equivalent. For
            // example, with threshold cells of rows 1–3 and a trigger cell selected, a right-click
            // on row 2's threshold drops the trigger cell.
            if (!dv.SelectedCells.Contains(cell))
            {
                dv.ClearSelection();
                dv.CurrentCell = cell;
                cell.Selected = true;
            }
            else
            {
                // Kept before ClearSelection so the earlier selection can be filtered back in.
                var ssCells = dv.SelectedCells;

                dv.ClearSelection();

                foreach (DataGridViewCell ssCell in ssCells)
                {
                    var didDittoClicked = ssCell.ColumnIndex == cell.ColumnIndex;
                    var xoEqui = IsEquivalent(xo, ssCell.Value as XObject);
                    ssCell.Selected = didDittoClicked & xoEqui;
                }
            }

            var ssCellsNew = dv.SelectedCells.OfType<DataGridViewCell>().ToList();

            // On a writable column a right-click opens the ditto popup with the clicked cell's
            // displayed text. The switch below matches only read-only trigger and notification
            // columns, so no second popup opens.
            if (!dv.Columns[e.ColumnIndex].ReadOnly)
            {
                if (isDoubleClick)
                {
                    return;
                }

                _cmDitto.InnerControl.Source = ssCellsNew;
                _cmDitto.InnerControl.Value = cell.FormattedValue;
                _cmDitto.InnerControl.ValueTitle = col.HeaderText;
                _cmDitto.Show(popupLocation);
            }

            // The three trigger cases behave the same; a popup opens only when the parameter
            // really is an EnableState.
            switch (col.DataPropertyName)
            {
                case "OverVoltTrigger":
                {
                    var prm = xo.Parameter as EnableState?;

                    if (prm != null)
                    {
                        _cmTrigger.InnerControl.Source = ssCellsNew;
                        _cmTrigger.InnerControl.Value = prm.Value;
                        _cmTrigger.Show(popupLocation);
                    }
                }
                    break;

                case "UnderVoltTrigger":
                {
                    var prm = xo.Parameter as EnableState?;

                    if (prm != null)
                    {
                        _cmTrigger.InnerControl.Source = ssCellsNew;
                        _cmTrigger.InnerControl.Value = prm.Value;
                        _cmTrigger.Show(popupLocation);
                    }
                }
                    break;

                case "OverDevnTrigger":
                {
                    var prm = xo.Parameter as EnableState?;

                    if (prm != null)
                    {
                        _cmTrigger.InnerControl.Source = ssCellsNew;
                        _cmTrigger.InnerControl.Value = prm.Value;
                        _cmTrigger.Show(popupLocation);
                    }
                }
                    break;

                case "OverVoltNotification":
                case "UnderVoltNotification":
                case "OverDevnNotification":
                {
                    var prm = xo.Parameter as ModuleDONotification;

                    if (prm == null)
                    {
                        return;
                    }

                     // Distinct device addresses of the rows behind the selected cells.
                     var ipListDistinct = ssCellsNew
                        .Select(f => f.OwningRow.DataBoundItem)
                        .OfType<UnitMvmEventSetupWatch>()
                        .Select(f => f.IPAddress.Parameter)
                        .OfType<string>()
                        .Distinct()
                        .ToList();

                    // IO info is passed only when all selected cells belong to one device and that
                    // device's IO is cached. Cells from two devices give a count of 2, so ListIO
                    // is null.
                    List<StuffUnitInfoIO> paramIO = null;

                    if (ipListDistinct.Count == 1 && _listIO.ContainsKey(ipListDistinct[0]))
                    {
                        paramIO = _listIO[ipListDistinct[0]];
                    }

                    _cmNotification.InnerControl.Source = ssCellsNew;
                    _cmNotification.InnerControl.Value = prm;
                    _cmNotification.InnerControl.ListIO = paramIO;
                    _cmNotification.Show(popupLocation);

                }
                    break;
            }
        }

        /// <summary>
        /// Writes inner.Value straight into every XObject cell in Source. Read-only cells are
        /// included, because trigger cells are read-only by design, and there is no type check.
        /// Each affected row is repainted afterwards.
        /// </summary>
        private void HandlePopupCloseWithRow<T>(IMenuData<T> inner, ToolStripDropDownClosingEventArgs ee)
        {
            if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
            {
                return;
            }

            var cells = inner.Source as List<DataGridViewCell>;

            if (cells == null)
            {
                return;
            }

            // apply new values
            foreach (var cell in cells)
            {
                var xo = cell.Value as XObject;

                if (xo == null)
                {
                    continue;
                }

                xo.Parameter = inner.Value;
            }

            var rows = cells
                .Select(f => f.OwningRow)
                .Distinct()
                .ToList();

            // redraw changed rows
            foreach (var row in rows)
            {
                row.DataGridView.InvalidateRow(row.Index);
            }
        }

        /// <summary>
        /// Decides whether two cells may share one ditto value. Either value null gives false. When
        /// neither converter is one of the watch's providers, converters of the same type count as
        /// equivalent. Otherwise both must be the same converter by Equals, so for example a
        /// threshold cell and a hysteresis cell with different providers are not equivalent.
        /// </summary>
        private bool IsEquivalent(XObject xoSrc, XObject xoDst)
        {
            if (xoSrc == null || xoDst == null)
            {
                return false;
            }

            var providers = UnitMvmEventSetupWatch.GetProviders();

            if (providers.All(f => !Equals(f, xoSrc.Converter))
                && providers.All(f => !Equals(f, xoDst.Converter)))
            {
                return Equals(xoSrc.Converter?.GetType(), xoDst.Converter?.GetType());
            }

            return Equals(xoSrc.Converter, xoDst.Converter);
        }

        /// <summary>
        /// Changes each selected ModuleDONotification in place to the chosen module and channel,
        /// marks the XObject Changed and refreshes it. It then recomputes the error padding of the
        /// notification columns over every row of the grid and repaints those columns.
        /// </summary>
        private void CmNotification_Closing(object ss, ToolStripDropDownClosingEventArgs ee)
        {
            if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
            {
                return;
            }

            var cells = _cmNotification.InnerControl.Source as List<DataGridViewCell>;

            if (cells == null)
            {
                return;
            }

            // apply new values
            foreach (var cell in cells)
            {
                var xo = cell.Value as XObject;
                var param = xo?.Parameter as ModuleDONotification;

                if (param != null)
                {
                    param.ModuleID = _cmNotification.InnerControl.Value.ModuleID;
                    param.ChannelID = _cmNotification.InnerControl.Value.ChannelID;

                    // Marks the value as changed, so the apply diff picks up the in-place change
                    // to the notification.
                    xo.State = XObjectState.Changed;
                    xo.RefreshParameter();
                }
            }

            var cols = cells
                .Select(f => f.OwningColumn)
                .Distinct()
                .ToList();

            // Takes all rows of the grid, not only the selected ones, so every notification cell
            // in the affected columns has its padding recomputed.
            var rows = cells
                .Select(f => f.DataGridView)
                .Distinct()
                .SelectMany(f => f.Rows.OfType<DataGridViewRow>());

            foreach (var row in rows)
            {
                var cfg = row.DataBoundItem as UnitMvmEventSetupWatch;

                if (cfg == null)
                {
                    continue;
                }

                var ip = cfg.IPAddress.Parameter as string;

                if (ip == null)
                {
                    continue;
                }

                List<StuffUnitInfoIO> listIO =  null;

                if (_listIO.ContainsKey(ip))
                {
                    listIO = _listIO[ip];
                }

                foreach (var col in cols)
                {
                    switch (col.DataPropertyName)
                    {
                        case "OverVoltNotification":
                        case "UnderVoltNotification":
                        case "OverDevnNotification":
                            {
                                var cell = row.Cells[col.Index];

                                // A null result from the check counts as no error.
                                bool isError = listIO.CheckDONotification(cell.Value as XObject) ?? false;

                                // A 7-pixel left padding leaves room for the badge
                                // DvMain_CellPainting draws at the cell's left edge.
                                var padding = isError
                                    ? new Padding(7, 0, 0, 0)
                                    : new Padding(0, 0, 0, 0);

                                cell.Style.Padding = padding;
                            }
                            break;
                    }
                }
            }

            foreach (var col in cols)
            {
                col.DataGridView.InvalidateColumn(col.Index);
            }
        }

        #endregion

        #region UI Event Handlers

        /// <summary>
        /// Needs both the warning confirmation and the password check before anything is written;
        /// then all assigned addresses are applied.
        /// </summary>
        private void UbApply_Click(object sender, EventArgs e)
        {
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes)
            {
                return;
            }

            if (UserAuthority.CheckPassword() != DialogResult.OK)
            {
                return;
            }

            ApplyMany();
        }

        private void UbReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        /// <summary>
        /// Acts only when the direct parent is a Panel; removal and disposal happen under the lock
        /// shared with refresh and apply.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            var p = Parent as Panel;

            if (p == null)
            {
                return;
            }

            lock (_syncObject)
            {
                p.Controls.Remove(this);
                Dispose();
            }
        }

        /// <summary>
        /// Shows the allowed-range tooltip when exactly one cell is selected and its converter
        /// provides a range. Every other path, early returns included, ends in the finally block,
        /// which hides any open tooltip.
        /// </summary>
        private void DvMain_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            var dv = sender as DataGridView;

            if (dv == null)
            {
                return;
            }

            bool doHideIfError = true;

            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0)
                {
                    return;
                }

                var selectedCells = dv.SelectedCells;

                // omit multi selection
                if (selectedCells.Count != 1)
                {
                    return;
                }

                var cell = dv[e.ColumnIndex, e.RowIndex];
                var xo = cell.Value as XObject;

                if (xo == null)
                {
                    return;
                }

                var model = xo.Converter as IParseProviderRange;

                if (model == null)
                {
                    return;
                }

                doHideIfError = false;

                var cellRect = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                // The cell rectangle is in grid coordinates, so it is shifted by the grid's
                // position to place the tooltip relative to this control.
                cellRect.Offset(dv.Left, dv.Top);
                BizBinding.ShowToolTipWithRangeManual(this, cellRect, model);
            }
            finally
            {
                if (doHideIfError)
                {
                    BizBinding.HideToolTip();
                }
            }
        }

        /// <summary>
        /// Sets per-cell read-only state and colors from each XObject's converter. Cells with no
        /// converter or with ConvNotUsed become read-only with the default style. Enum and
        /// notification cells become read-only but editable-looking, since popups edit them.
        /// </summary>
        private void DvMain_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var dv = sender as DataGridView;

            if (dv == null)
            {
                return;
            }

            var xo = e.Value as XObject;

            if (xo == null)
            {
                return;
            }

            // Alternating device groups get the "Diff" variants of each style.
            var isAlterRow = _alternatingRows.Contains(e.RowIndex);
            var cell = dv[e.ColumnIndex, e.RowIndex];

            if (xo.Converter == null || xo.Converter == UnitMvmEventSetupWatch.ConvNotUsed)
            {
                cell.ReadOnly = true;
                e.CellStyle.ApplyStyle(isAlterRow ? ViewMethods.StyleDefaultDiff : ViewMethods.StyleDefault);
            }
            else
            {
                cell.ReadOnly = xo.Converter is IParseEnum || xo.Converter == UnitMvmEventSetupWatch.ConvNotification;
                e.CellStyle.ApplyStyle(isAlterRow ? ViewMethods.StyleEditableDiff : ViewMethods.StyleEditable);

                // replace background and selection bg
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
        /// Handles right-clicks on data cells only. The same-all preview gets the first chance;
        /// when it does not handle the click, the general handler runs.
        /// </summary>
        private void DvMain_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
            {
                return;
            }

            if (e.Button != MouseButtons.Right)
            {
                return;
            }

            var dv = sender as DataGridView;

            if (dv == null)
            {
                return;
            }

            if (!PreviewCellMouseClick(dv, e))
            {
                HandleCellMouseClick(dv, e, false);
            }
        }

        /// <summary>
        /// Left double-clicks on data cells only; read-only columns open their popup, writable ones
        /// keep normal editing.
        /// </summary>
        private void DvMain_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
            {
                return;
            }

            if (e.Button != MouseButtons.Left)
            {
                return;
            }

            var dv = sender as DataGridView;

            if (dv == null)
            {
                return;
            }

            HandleCellMouseClick(dv, e, true);
        }

        /// <summary>
        /// Paints the cell normally, then adds overlays. ModuleID cells, header included, get a
        /// guide border. Enum and notification cells get a combo marker. Notification cells whose
        /// DO setting fails the IO check get a red "!" badge and left padding.
        /// </summary>
        private void DvMain_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dv = sender as DataGridView;

            if (dv == null)
            {
                return;
            }

            if (e.ColumnIndex < 0)
            {
                return;
            }

            // firstly, paint cell with all features
            e.Paint(e.ClipBounds, e.PaintParts);
            e.Handled = true;

            // secondly, add additional features

            var cp = dv.Columns[e.ColumnIndex].DataPropertyName;

            switch (cp)
            {
                case "ModuleID":
                    ViewMethods.DrawGuideBorder(e.Graphics, e.CellBounds);
                    break;
            }

            if (e.RowIndex < 0)
            {
                return;
            }

            // skip, if it was new row
            var cell = dv[e.ColumnIndex, e.RowIndex];

            var xo = cell.Value as XObject;

            if (xo == null)
            {
                return;
            }

            if (xo.Converter is IParseEnum)
            {
                ViewMethods.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
            }

            if (xo.Converter == UnitMvmEventSetupWatch.ConvNotification)
            {
                ViewMethods.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
            }

            switch (cp)
            {
                case "OverVoltNotification":
                case "UnderVoltNotification":
                case "OverDevnNotification":
                    break;

                default:
                    return;
            }

            var cfg = dv.Rows[e.RowIndex].DataBoundItem as UnitMvmEventSetupWatch;

            if (cfg == null)
            {
                return;
            }

            var ip = cfg.IPAddress.Parameter as string;

            if (ip == null)
            {
                return;
            }

            List<StuffUnitInfoIO> listIO = null;

            if (_listIO.ContainsKey(ip))
            {
                listIO = _listIO[ip];
            }

            bool? isError = listIO.CheckDONotification(xo);

            if (isError == true)
            {
                using (var fontTrail = new Font("Segoe UI", 8, FontStyle.Bold))
                using (var brushOrange = new SolidBrush(Color.Red))
                using (var brushLine = new SolidBrush(Color.White))
                using (var stringFormat = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip)
                {
                    LineAlignment = StringAlignment.Center,
                    Alignment = StringAlignment.Center
                })
                {
                    // The graphics state is saved and restored so the smoothing settings used for
                    // the badge do not affect later painting.
                    var state = e.Graphics.Save();

                    e.Graphics.InterpolationMode = InterpolationMode.Bicubic;
                    e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
                    e.Graphics.PixelOffsetMode = PixelOffsetMode.Half;

                    // shrink a little, clip effect
                    var cellBounds = (RectangleF)e.CellBounds;
                    cellBounds.Inflate(-2, -2);

                    // Differences between RADIUS and the shrunken cell size. For a 90×23 cell
                    // shrunk to 86×19, offsetX is 11−86 = −75 and offsetY is 11−19 = −8, so −4
                    // goes to the top and bottom.
                    float offsetX = RADIUS - cellBounds.Width;
                    float offsetY = RADIUS - cellBounds.Height;
                    cellBounds = cellBounds.InflateLTRB(0, offsetY * 0.5f, offsetX, offsetY * 0.5f);

                    e.Graphics.FillEllipse(brushOrange, cellBounds);
                    e.Graphics.DrawString("!", fontTrail, brushLine, cellBounds, stringFormat, true, true, false);

                    e.Graphics.Restore(state);
                }
            }

            // Keeps the padding in step with the badge on each paint, matching what RowsAdded and
            // the notification popup set.
            cell.Style.Padding = isError == true
                ? new Padding(7, 0, 0, 0)
                : new Padding(0, 0, 0, 0);
        }

        /// <summary>
        /// Keeps the "Base Information" header as wide as the IP and ID columns together. The IP
        /// column fills leftover space and changes width on resize; for example, 112 + 45 gives
        /// 157.
        /// </summary>
        private void DvMain_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (e.Column == colIPAddr)
            {
                colhBase.Width = colIPAddr.Width + colModuleID.Width;
            }
        }

        /// <summary>
        /// Sets the error padding of notification cells as rows arrive, which happens each time
        /// FillSpread rebinds the grid.
        /// </summary>
        private void DvMain_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // update DO colors
            var dv = sender as DataGridView;

            if (dv == null)
            {
                return;
            }

            string[] list =
            {
                "OverVoltNotification", "UnderVoltNotification", "OverDevnNotification"
            };

            var cols = dv.Columns
                .OfType<DataGridViewColumn>()
                .Where(f => list.Contains(f.DataPropertyName))
                .ToList();

            for (int i = 0; i < e.RowCount; i++)
            {
                var row = dv.Rows[e.RowIndex + i];

                var cfg = row.DataBoundItem as UnitMvmEventSetupWatch;

                if (cfg == null)
                {
                    continue;
                }

                var ip = cfg.IPAddress.Parameter as string;

                if (ip == null)
                {
                    continue;
                }

                List<StuffUnitInfoIO> listIO = null;

                if (_listIO.ContainsKey(ip))
                {
                    listIO = _listIO[ip];
                }

                foreach (var col in cols)
                {
                    var cell = row.Cells[col.Index];

                    bool isError = listIO.CheckDONotification(cell.Value as XObject) ?? false;

                    var padding = isError
                        ? new Padding(7, 0, 0, 0)
                        : new Padding(0, 0, 0, 0);

                    cell.Style.Padding = padding;
                }
            }
        }

        private void DvHeader_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dv = sender as DataGridView;

            if (dv == null)
            {
                return;
            }

            if (e.ColumnIndex < 0)
            {
                return;
            }

            // The last header column, counted among hidden columns too, keeps the grid's default
            // painting with no guide border.
            if (e.ColumnIndex >= dv.ColumnCount - 1)
            {
                return;
            }

            // firstly, paint cell with all features
            e.Paint(e.ClipBounds, e.PaintParts);
            e.Handled = true;

            ViewMethods.DrawGuideBorder(e.Graphics, e.CellBounds);
        }

        #endregion
    }
}
