/*
 * Shows the custom-expression setup rows of one selected device in a grid, lets the user edit them
 * through popup menus, in-cell editing and copying one value to many cells, and writes the edited
 * rows back. AssignMany picks the address. RefreshMany reads the device through GetLambda, and
 * FillSpread splits the rows into enabled ones bound to the grid through _configs and the rest,
 * which wait in _reserved for the Add Setup button. ApplyMany diffs _configs against fresh device
 * rows with GetChangesFrom, writes them with SetLambda, then refreshes. A timer, switched by the
 * checkbox, polls only result values into the Result column, and duplicate unique numbers within a
 * flow type are marked in the grid and disable Apply.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus.A3500E;

namespace LanvoNix.View.A2500.Custom
{
    using Modbus;
    using Modbus.A2500;
    using Modbus.A2500.Custom;
    using Presentation;
    using Util;
    using View.A2500.Popups;
    using View.Borderless;
    using View.Handler;
    using View.Parsers;

    [ToolboxItem(false)]
    public partial class CustomExpressionSetupTable : UserControl, IPollableAlias
    {
        /// <summary>
        /// Fore colour for result cells whose Validity is 1; any other validity is drawn in
        /// _errorColor by DvMain_CellFormatting.
        /// </summary>
        static readonly Color _resultColor = Color.Blue;
        static readonly Color _errorColor = Color.Red;

        /// <summary>
        /// Passed to WatchableHandler.From and to every TamperedModbus built here, so each refresh,
        /// apply, poll and annotation read goes through it.
        /// </summary>
        public DaldadexType Alias { get; set; }

        /// <summary>
        /// Running counter shared by apply, refresh and result polling; each completion bumps it
        /// and shows it in the status line, e.g. "Refresh | #4 | ...".
        /// </summary>
        private int _count;
        /// <summary>
        /// The one device address this control works on; each device path wraps it in a one-element
        /// list. It stays null until AssignMany is called.
        /// </summary>
        private string _ipSelected;
        /// <summary>
        /// Backing field for IsUserDisposable.
        /// </summary>
        private bool _isUserDisposable;
        /// <summary>
        /// Locked around the device calls in ApplyMany, RefreshMany, the timer tick and the
        /// annotation read, around the list swap in FillSpread, and around removal in
        /// UbClose_Click.
        /// </summary>
        private readonly object _syncObject = new object();
        /// <summary>
        /// View-model rows bound to the grid. FillSpread replaces the whole list, and
        /// UbAddEvent_Click inserts into it, so code that keeps a reference to an older list sees
        /// stale rows.
        /// </summary>
        private BindingList<CustomExpressionSetupWatch> _configs = new BindingList<CustomExpressionSetupWatch>();
        /// <summary>
        /// Setup rows read from the device that were not shown, ordered by index; each Add Setup
        /// click moves the front one into _configs.
        /// </summary>
        private Queue<StuffCustomExpressionSetup> _reserved = new Queue<StuffCustomExpressionSetup>();
        /// <summary>
        /// Each menu is created once and reused for every click; Source and Value are set on its
        /// inner control just before it is shown.
        /// </summary>
        private ContextMenu<PopupDitto> _cmDitto;
        private ContextMenu<PopupEnableState> _cmEnableExpr;
        private ContextMenu<PopupEnableState> _cmEnableScale;
        private ContextMenu<PopupCustomExprVoltageType> _cmVoltageType;
        private ContextMenu<PopupCustomExprAggregation> _cmAggregation;
        private ContextMenu<PopupCustomExprFlowType> _cmFlowType;
        /// <summary>
        /// Shared by the Volume Gathered and Volume Integrated columns; HandleCellMouseClick
        /// switches its title before each show.
        /// </summary>
        private ContextMenu<PopupCustomExprVolumeType> _cmVolumeType;
        private ContextMenu<PopupCustomExprResultType> _cmResultType;

        /// <summary>
        /// Setting the flag also shows or hides the close button, whose handler removes the control
        /// from a parent Panel and disposes it.
        /// </summary>
        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            set { _isUserDisposable = value; ubClose.Visible = value; }
        }
        
        /// <summary>
        /// The order matters: InitializeComponent creates the columns that InitializeBindings binds
        /// and styles, and InitializePopups reads their header texts. The timer starts in step with
        /// the checkbox, which the designer sets checked, so polling is on from the start.
        /// </summary>
        public CustomExpressionSetupTable()
        {
            // Designer
            InitializeComponent();

            // Binding
            InitializeBindings();

            // Context-Menu
            InitializePopups();

            // Start Time
            timUpdate.Enabled = cbAutoRefresh.Checked;
        }

        /// <summary>
        /// Hides the range tooltip that DvMain_CellEnter may have left open for this control before
        /// the handle is gone.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            // BugFix: Close Tooltip
            BizBinding.HideToolTip();

            base.OnHandleDestroyed(e);
        }

        // IPolllable

        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            // Assigning the same address again changes nothing and returns false, so the caller
            // can tell that no reload is needed.
            if (_ipSelected == singleAddress) return false;

            _ipSelected = singleAddress;
            // A null address leaves _ipSelected null and shows an empty box instead of throwing.
            usCurrIPAddr.Text = singleAddress ?? string.Empty;
            return true;
        }

        /// <summary>
        /// Disables Apply and shows the spinner, then hands the apply to WatchableHandler: the
        /// first lambda builds the change list for one device, SetLambda writes it, and the last
        /// lambda reports the outcome. With changes and failures it offers a retry dialog;
        /// otherwise it refreshes, so the grid shows what the device now holds.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            // Apply IP
            var applyListAsTiming = new List<string>() { _ipSelected };

            // Sync Context
            lock (_syncObject)
            {
                // RunSynchronously runs these two UI updates inline before the apply starts,
                // rather than queuing them.
                new Task(() =>
                {
                    ubApply.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                // Run
                WatchableHandler.From(Alias, 0)
                .ApplyChanges(
                    applyListAsTiming, // IP Addresses for apply
                    (d, provider, diff) => // Scope is sync-thread
                    {
                        // The device rows are read again at apply time, so the diff compares
                        // against what the device holds now, not what the last refresh showed.
                        var configs = GetLambda(d, default(System.Threading.CancellationToken));
                        var ipCurr = IPEndPointEx.ToAddressString(d.IpEndpoint);
                        // A snapshot of _configs is passed so the diff does not walk the bound
                        // list while the grid may change it.
                        return GetChangesFrom(ipCurr, configs, _configs.ToList(), provider, diff);
                    },
                    SetLambda,
                    false, // IsAsync
                    (ts, result, isChanged) => // Scope is sync-thread
                    {
                        // Action
                        usBottom.Text = $"Apply | #{(++_count)} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                        // The spinner and button are reset before the not-changed return below, so
                        // Apply never stays disabled when nothing was written.
                        userLoading.Visible = false;
                        ubApply.Enabled = true;

                        // Case 1-1: Not Changed
                        if (!isChanged) return;

                        // Case 1-2: Pass Or Fail
                        if (result.Fail.Count > 0)
                        {
                            // Case 1-2-T: Fail
                            var popupBox = new FormPopupBox { Ctrl = new PanelRetryAlter { BatchResult = result }, StartPosition = FormStartPosition.CenterParent };
                            // Yes re-runs ApplyMany with the failed addresses; any other answer
                            // reloads from the device instead.
                            if (popupBox.ShowDialog() == DialogResult.Yes)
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
                            // Case 1-2-F: Pass
                            RefreshMany();
                        }
                    },
                    WatchableDiffType.ChangedOrDifferent);
            }
        }

        /// <summary>
        /// Reads all setup rows of _ipSelected through GetLambda and, on completion, rebuilds the
        /// grid, rechecks duplicate unique numbers and enables Apply only when no unique-number
        /// cell carries an error.
        /// </summary>
        public void RefreshMany()
        {
            // Apply IP
            var applyListAsTiming = new List<string>() { _ipSelected };

            // Sync Context
            lock (_syncObject)
            {
                // Same inline pattern as ApplyMany: disable Refresh and show the spinner before
                // the read begins.
                new Task(() =>
                {
                    ubReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                // Run
                WatchableHandler.From(Alias, 0)
                .Refresh(
                    applyListAsTiming, // IP Addresses for apply
                    GetLambda,
                    default(System.Threading.CancellationToken),
                    (ts, data) => // Complete scope is thread-context
                    {
                        // Action
                        usBottom.Text = $"Refresh | #{(++_count)} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                        // Lets pending window messages run before the grid is rebuilt; any
                        // exception it throws is swallowed.
                        try { Application.DoEvents(); } catch { }
                        try
                        {
                            // Only the first entry is used, matching the one-address list; if
                            // filling throws, the grid is unbound instead.
                            FillSpread(data.FirstOrDefault());
                        }
                        catch { dvMain.DataSource = null; }
                        // Runs after FillSpread so the check sees the new _configs, and Apply
                        // follows its result.
                        CheckErrorUniqueNumber();
                        ubApply.Enabled = !HasErrorText(dvMain, colUniqueNumber.Name);
                        userLoading.Visible = false;
                        // Refresh is re-enabled last, after the grid and Apply state are settled.
                        ubReset.Enabled = true;

                    });
            }
        }

        // Functions

        public static List<XChangesCore> GetChangesFrom(string ipCurr, List<StuffCustomExpressionSetup> list, List<CustomExpressionSetupWatch> configs, List<IParseProvider> provider, WatchableDiffType diff)
        {
            // Builds the write list for one address. Only view rows whose IPAddress equals ipCurr
            // take part; each device row is paired with the view row of the same index, device
            // rows with no view row are dropped, and a clone of each view row is diffed against
            // its device row.
            provider = provider ?? new List<IParseProvider>();

            // New -> Clone -> ChangesFrom -> Spread -> CheckError -> Apply
            var listIpAddr = configs.Where(f => f.IPAddress.Parameter.Equals(ipCurr)).ToList();
            // Example: the device reports indices 0 to 9 and the grid shows 0 and 2 for this
            // address, so only those two pairs produce changes.
            var changesListX = list
                .Select(f => new { Config = f, View = listIpAddr.FirstOrDefault(g => f.Index.Equals(g.Index.Parameter)) })
                .Where(f => f.View != null)
                .Select(f => new { Index = f.Config.Index, Changes = f.View.MakeClone().GetChangesFrom(new[] { f.Config }, provider, diff).ToList() })
                .ToList();
            // Prefixes each change name with its row index, e.g. a change named "Script" on index
            // 3 becomes "<Index 3> Script", so the flat list still tells rows apart.
            foreach (var chg in changesListX) foreach (var XChgToM in chg.Changes) XChgToM.Name = string.Format("<Index {0}> {1}", chg.Index, XChgToM.Name);
            // Flattens the per-row change lists into one list in device-row order.
            var changesList = changesListX.SelectMany(f => f.Changes).ToList();

            // Return
            return changesList;
        }

        /// <summary>
        /// Binds the designer columns to CustomExpressionSetupWatch properties and sets read-only
        /// state and styles; automatic columns are switched off first so only the designer columns
        /// appear.
        /// </summary>
        private void InitializeBindings()
        {
            // Spread
            dvMain.InitializeSpreadForSetup();

            // Parser
            BizBinding.AddEventCellParsing_XObject(dvMain);

            // Data Source
            dvMain.AutoGenerateColumns = false;
            // Bound to the initial empty list; FillSpread later binds a new list on each refresh.
            dvMain.DataSource = _configs;
            dvMain.DefaultCellStyle.ApplyStyle(ViewMethods.StyleDefault);
            // Rows grow with wrapped Script text but never fall below 23 pixels.
            dvMain.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            dvMain.RowTemplate.MinimumHeight = 23;

            // Binding Columns -> Members
            colIndex.DataPropertyName = nameof(CustomExpressionSetupWatch.Index);
            // The switch in HandleCellMouseClick and the checks in DvMain_CellPainting,
            // DvMain_KeyDown and the ditto handler match on these property names, partly as string
            // literals, so renaming a property means updating those too.
            colEnable.DataPropertyName = nameof(CustomExpressionSetupWatch.Enable);
            colVoltageType.DataPropertyName = nameof(CustomExpressionSetupWatch.Voltage);
            colAggregation.DataPropertyName = nameof(CustomExpressionSetupWatch.Aggregation);
            colResultType.DataPropertyName = nameof(CustomExpressionSetupWatch.ResultType);
            colEnableFinalScale.DataPropertyName = nameof(CustomExpressionSetupWatch.EnableFinalScale);
            colFinalScale.DataPropertyName = nameof(CustomExpressionSetupWatch.FinalScale);
            colFlowType.DataPropertyName = nameof(CustomExpressionSetupWatch.FlowType);
            colUniqueNumber.DataPropertyName = nameof(CustomExpressionSetupWatch.UniqueNumber);
            colVolumeGather.DataPropertyName = nameof(CustomExpressionSetupWatch.VolumeGather);
            colVolumeIntegrate.DataPropertyName = nameof(CustomExpressionSetupWatch.VolumeIntegrate);
            colScript.DataPropertyName = nameof(CustomExpressionSetupWatch.Script);
            colResultData.DataPropertyName = nameof(CustomExpressionSetupWatch.ResultData);

            // Style Columns
            var monospaceFont = new Font(dvMain.Font.FontFamily, 9);
            // The font used for these lists is the grid's own family at 9 points.
            var monospaceColumn = new[] { colIndex, colResultData };
            var monospaceEditing = new[] { colFinalScale };
            var textEditing = new[] { colScript };
            // Every column starts read-only and only Final Scale and Script are unlocked below;
            // DvMain_CellFormatting then sets each cell's read-only state from its value's
            // converter.
            foreach (DataGridViewColumn column in dvMain.Columns)
            {
                // Read-Only
                column.ReadOnly = true;

                // Case 1: Index, Result | Monospace, RO
                if (monospaceColumn.Contains(column))
                {
                    // Index and Result keep the default look and stay read-only.
                    column.DefaultCellStyle.Font = monospaceFont;
                    continue;
                }

                // Every other column gets the editable look even while read-only, since its values
                // are changed through the popup menus.
                column.DefaultCellStyle.ApplyStyle(ViewMethods.StyleEditable);

                // Case 2: Final Scale | Monospace, Editable
                if (monospaceEditing.Contains(column))
                {
                    // Final Scale is right-aligned and is one of the two columns the grid itself
                    // lets the user type into.
                    column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    column.DefaultCellStyle.Font = monospaceFont;
                    column.ReadOnly = false;
                    continue;
                }

                // Case 3: Script | Monospace+Multiline, Editable
                if (textEditing.Contains(column))
                {
                    column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    // Wrapping together with AllCellsExceptHeaders row sizing lets a long script
                    // make its row taller.
                    column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                    column.DefaultCellStyle.Font = monospaceFont;
                    column.ReadOnly = false;
                    continue;
                }
            }
        }

        /// <summary>
        /// Creates one menu per editable kind of value. Each Closing handler writes the chosen
        /// value into every cell that was captured as Source when the menu opened, then repaints
        /// the rows.
        /// </summary>
        private void InitializePopups()
        {
            // Popup Creation
            _cmEnableExpr = new ContextMenu<PopupEnableState>();
            _cmEnableScale = new ContextMenu<PopupEnableState>();
            _cmVoltageType = new ContextMenu<PopupCustomExprVoltageType>();
            _cmAggregation = new ContextMenu<PopupCustomExprAggregation>();
            _cmFlowType = new ContextMenu<PopupCustomExprFlowType>();
            _cmVolumeType = new ContextMenu<PopupCustomExprVolumeType>();
            _cmResultType = new ContextMenu<PopupCustomExprResultType>();

            // Popup Title
            _cmEnableExpr.InnerControl.Title = colEnable.HeaderText;
            // The header holds a line break, "Final Scale\nEnable", which is turned into a space
            // for the one-line popup title.
            _cmEnableScale.InnerControl.Title = colEnableFinalScale.HeaderText.Replace("\n", " ");

            // Popup Menu-Clicked
            _cmEnableExpr.Closing += (ss, ee) => this.HandlePopupCloseWithRow<EnableState>(_cmEnableExpr.InnerControl, ee);
            _cmEnableScale.Closing += (ss, ee) => this.HandlePopupCloseWithRow<EnableState>(_cmEnableScale.InnerControl, ee);
            _cmVoltageType.Closing += (ss, ee) => this.HandlePopupCloseWithRow<CustomExprVoltageType>(_cmVoltageType.InnerControl, ee);
            _cmAggregation.Closing += (ss, ee) => this.HandlePopupCloseWithRow<CustomExprAggregation>(_cmAggregation.InnerControl, ee);
            // Duplicates are keyed by flow type and unique number, so changing a flow type can
            // create or clear a duplicate and needs a new check.
            _cmFlowType.Closing += (ss, ee) =>
            {
                // Apply Value
                this.HandlePopupCloseWithRow<CustomExprFlowType>(_cmFlowType.InnerControl, ee);

                // Revalidate
                CheckErrorUniqueNumber();
                ubApply.Enabled = !HasErrorText(dvMain, colUniqueNumber.Name);
            };
            // The volume menu uses the variant that also recomputes the final scale of each
            // touched row.
            _cmVolumeType.Closing += (ss, ee) => this.HandlePopupCloseWithRowForVolume<CustomExprVolumeType>(_cmVolumeType.InnerControl, ee);
            _cmResultType.Closing += (ss, ee) => this.HandlePopupCloseWithRow<CustomExprResultType>(_cmResultType.InnerControl, ee);

            // Popup-Ditto Menu-Clicked
            _cmDitto = new ContextMenu<PopupDitto>();
            // Copies one value to many cells: only an item click counts, read-only and non-XObject
            // cells are skipped, and each remaining cell parses the value with its own converter.
            _cmDitto.Closing += (ss, ee) =>
            {
                // Setter
                if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
                // Source is the list of selected cells that HandleCellMouseClick stored when the
                // menu opened.
                var sourceCell = _cmDitto.InnerControl.Source as List<DataGridViewCell>;
                if (sourceCell == null) return;
                foreach (var cell in sourceCell)
                {
                    // Skip if ReadOnly
                    if (cell.ReadOnly) continue;

                    // Skip if Not XObject
                    var xoDst = cell.Value as XObject;
                    // Cells whose value is not an XObject have nothing to parse into and are left
                    // alone.
                    if (xoDst == null) continue;

                    // Converter
                    if (xoDst.Converter != null)
                    {
                        // The parsed value is taken only when it has exactly the parameter's
                        // runtime type; a null result or a value of another type, such as a number
                        // parsed for an enum cell, leaves the parameter unchanged.
                        object value = xoDst.Converter.ParseHandler(_cmDitto.InnerControl.Value);

                        // Type-converted, add this condition for Enum-Type, Specific-Range
                        if (value != null && value.GetType() == xoDst.Parameter.GetType()) xoDst.Parameter = value;
                    }
                    // The object is assigned back to the cell so the change passes through the
                    // grid's value setter, not only through the shared parameter.
                    cell.Value = xoDst;
                }

                // Invalidate
                var rows = sourceCell.Select(f => f.OwningRow).Distinct().ToList();
                foreach (var row in rows)
                {
                    // Each row is invalidated once, since Distinct removed repeats from the
                    // selected cells.
                    row.DataGridView.InvalidateRow(row.Index);
                }

                // Check Unique-Number
                var cols = sourceCell.Select(f => f.OwningColumn).Distinct().ToList();
                // Duplicates are only rechecked when the unique-number column was among the
                // changed cells.
                if (cols.Any(f => f.DataPropertyName == nameof(CustomExpressionSetupWatch.UniqueNumber)))
                {
                    CheckErrorUniqueNumber();
                    ubApply.Enabled = !HasErrorText(dvMain, colUniqueNumber.Name);
                }
            };
        }

        // Lambda

        private List<StuffCustomExpressionSetup> GetLambda(ModbusTcpClient d, System.Threading.CancellationToken token)
        {
            // Wraps the client with Alias, views it as A2500Custom and reads every setup row of
            // that device.
            var tampered = new TamperedModbus(Alias, d);
            var custom = (A2500Custom)tampered;
            return custom.GetCustomExprSetup();
        }

        /// <summary>
        /// Re-reads the device rows, copies each changed view row of this address onto its device
        /// row, and sends only those rows.
        /// </summary>
        private void SetLambda(ModbusTcpClient d, WatchableDiffType diff)
        {
            var tampered = new TamperedModbus(Alias, d);
            var custom = (A2500Custom)tampered;
            var ipCurr = IPEndPointEx.ToAddressString(d.IpEndpoint);
            var listPrev = custom.GetCustomExprSetup();

            // Write Changes
            var listNext = _configs
                .ToList()
                .Where(f => f.IPAddress.Parameter.Equals(ipCurr))
                .Select(f =>
                {
                    var configPrev = listPrev.FirstOrDefault(h => f.Index.Parameter.Equals(h.Index));
                    // A view row whose index the device no longer reports is skipped.
                    if (configPrev == null) return null;
                    bool isChanged;
                    f.WriteChangesTo(configPrev, diff, out isChanged);
                    // Rows where WriteChangesTo found nothing to change are dropped, so unchanged
                    // rows are never sent.
                    if (!isChanged) return null;
                    return configPrev;
                })
                .Where(f => f != null)
                .ToList();
            // With nothing changed, no unlock, annotation or setup write happens at all.
            if (!listNext.Any()) return;

            // The steps run in this order: unlock control, unlock setup, write the global
            // annotation, then write the changed rows.
            custom.UnlockControl();
            custom.UnlockSetup();
            // The next numbers in the annotation come from the rows just read plus the rows being
            // written, per flow type, as highest unique number plus one.
            custom.SetAnnotationGlobal(MakeAnnotation(listPrev.Concat(listNext).ToList()));
            custom.SetCustomExprSetup(listNext);
        }

        // Helper-Mediator

        private void FillSpread(Wrapper<List<StuffCustomExpressionSetup>> wrapped)
        {
            // Case 1: No Data
            if (wrapped == null)
            {
                // A null wrapper means no data came back, so the grid is unbound and the old
                // _configs stays untouched.
                dvMain.DataSource = null;
                return;
            }

            // Add
            foreach (var item in wrapped.Data) item.IPAddress = wrapped.IPAddress;

            // Separate with Visible
            var listEnable = wrapped.Data.Where(f => f.Enable == EnableState.Enable).OrderBy(f => f.Index).ToList();
            // When no row is enabled, the first row as read is shown anyway so the grid is never
            // empty; e.g. ten disabled rows give one shown row and nine reserved.
            if (!listEnable.Any()) listEnable = wrapped.Data.Take(1).ToList(); // At-Least 1 Item
            // Except removes the shown rows; the rest are ordered by index so Add Setup brings
            // them back lowest index first.
            var listReserved = wrapped.Data.Except(listEnable).OrderBy(f => f.Index).ToList();

            // Wrap as View-Model
            var listView = listEnable.Select(f => { var v = new CustomExpressionSetupWatch(); v.ApplyChanges(f); return v; }).ToList();

            // Fill to UI
            lock (_syncObject)
            {
                // Both lists are replaced under the lock shared with the device paths, then the
                // grid is bound to the new list.
                _configs = new BindingList<CustomExpressionSetupWatch>(listView);
                _reserved = new Queue<StuffCustomExpressionSetup>(listReserved);
                dvMain.DataSource = _configs;
                // Add Setup is enabled only while reserved rows remain.
                ubAddEvent.Enabled = _reserved.Any();
            }
            // Clears the selection the grid makes when it is rebound.
            dvMain.ClearSelection();
        }

        /// <summary>
        /// Next free unique number for one flow type: e.g. PCW rows numbered 3 and 7 give 8; a null
        /// list or no rows of that type give 0.
        /// </summary>
        private static ushort GetMaxUniqueNumber(List<StuffCustomExpressionSetup> listExpr, CustomExprFlowType type)
        {
            // Query
            var listAll = listExpr != null ? listExpr.Where(f => f.FlowType == type).ToList() : null;
            return listAll != null && listAll.Any() ? (ushort)(listAll.Max(f => f.UniqueNumber) + 1) : (ushort)0;
        }

        // Helper

        private void HandleCellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            // Assertion
            var cell = dv[e.ColumnIndex, e.RowIndex];
            // Serves both a right click and a left double-click; a cell in edit mode is ignored so
            // the popups never fight the in-cell editor.
            if (cell.IsInEditMode) return;

            // Column: 1)Check Cell Value Type, 2)isReadOnly, 3)isDoubleClick
            var xo = cell.Value as XObject;
            // Only XObject cells react; plain values get neither selection changes nor popups.
            if (xo == null) return;
            var column = dv.Columns[e.ColumnIndex];
            // A double-click on an editable column returns so the grid's own editing starts
            // instead of a popup.
            if (!column.ReadOnly) // case 1: Editable
            {
                if (isDoubleClick) return; // reject
            }


            // Select All Cells, Same Value Type, Same Attribute (Index 1)
            if (!dv.SelectedCells.Contains(cell))
            {
                // A click outside the current selection selects just that cell. A click inside it
                // keeps only cells in the same column with the same converter, e.g. with Enable
                // and Script cells selected, a right click on an Enable cell leaves only the
                // Enable cells.
                dv.ClearSelection();
                dv.CurrentCell = cell;
                cell.Selected = true;
            }
            else
            {
                // The earlier selection is kept in bkg before it is cleared, then filtered back
                // in.
                var bkg = dv.SelectedCells;
                dv.ClearSelection();
                foreach (DataGridViewCell v in bkg)
                {
                    var sameColumn = v.ColumnIndex == cell.ColumnIndex;
                    var sameConverter = HasSameConverter(xo, v.Value as XObject);
                    v.Selected = sameColumn && sameConverter;
                }
            }
            // Not-used cells can still be selected but never open a popup.
            if (Equals((xo.Converter), CustomExpressionSetupWatch.ConvNotUsed)) return;

            // Column: 2)ID Column
            var dataProp = column.DataPropertyName;

            // Popup
            var left = MousePosition.X - e.X;
            // The event offset is relative to the cell, so subtracting it from the mouse position
            // gives the cell's top-left on screen; the popup rectangle takes the cell's size.
            var top = MousePosition.Y - e.Y;
            var width = dv.Columns[e.ColumnIndex].Width;
            var height = dv.Rows[e.RowIndex].Height;
            var rect = new Rectangle(left, top, width, height);
            // Source is taken after the selection was narrowed above, so a popup writes only to
            // compatible cells.
            var source = dv.SelectedCells.OfType<DataGridViewCell>().ToList();
            // Cases are matched on the column's DataPropertyName as set in InitializeBindings.
            switch (dataProp)
            {
                case "ResultType":
                    {
                        var paraType = xo.Parameter;
                        // If the parameter is not the expected enum, break goes on to the ditto
                        // checks below instead of returning.
                        if (!(paraType is CustomExprResultType)) break;
                        var curr = (CustomExprResultType)paraType;
                        _cmResultType.InnerControl.Source = source;
                        _cmResultType.InnerControl.Value = curr;
                        _cmResultType.Show(rect);
                    }
                    // Returning here keeps a shown popup from also opening the ditto menu.
                    return;
                case "Enable":
                    {
                        var paraType = xo.Parameter;
                        if (!(paraType is EnableState)) break;
                        var curr = (EnableState)paraType;
                        _cmEnableExpr.InnerControl.Source = source;
                        _cmEnableExpr.InnerControl.Value = curr;
                        _cmEnableExpr.Show(rect);
                    }
                    return;
                case "EnableFinalScale":
                    {
                        var paraType = xo.Parameter;
                        if (!(paraType is EnableState)) break;
                        var curr = (EnableState)paraType;
                        _cmEnableScale.InnerControl.Source = source;
                        _cmEnableScale.InnerControl.Value = curr;
                        _cmEnableScale.Show(rect);
                    }
                    return;
                case "Aggregation":
                    {
                        var paraType = xo.Parameter;
                        if (!(paraType is CustomExprAggregation)) break;
                        var curr = (CustomExprAggregation)paraType;
                        _cmAggregation.InnerControl.Source = source;
                        _cmAggregation.InnerControl.Value = curr;
                        _cmAggregation.Show(rect);
                    }
                    return;
                case "Voltage":
                    {
                        var paraType = xo.Parameter;
                        if (!(paraType is CustomExprVoltageType)) break;
                        var curr = (CustomExprVoltageType)paraType;
                        _cmVoltageType.InnerControl.Source = source;
                        _cmVoltageType.InnerControl.Value = curr;
                        _cmVoltageType.Show(rect);
                    }
                    return;
                case "FlowType":
                    {
                        var paraType = xo.Parameter;
                        if (!(paraType is CustomExprFlowType)) break;
                        var curr = (CustomExprFlowType)paraType;
                        _cmFlowType.InnerControl.Source = source;
                        _cmFlowType.InnerControl.Value = curr;
                        _cmFlowType.Show(rect);
                    }
                    return;
                case "VolumeGather":
                    {
                        var paraType = xo.Parameter;
                        if (!(paraType is CustomExprVolumeType)) break;
                        var curr = (CustomExprVolumeType)paraType;
                        // Same menu as Volume Integrated; the title is reset on every show so it
                        // names the clicked column.
                        _cmVolumeType.InnerControl.Title = colVolumeGather.HeaderText;
                        _cmVolumeType.InnerControl.Source = source;
                        _cmVolumeType.InnerControl.Value = curr;
                        _cmVolumeType.Show(rect);
                    }
                    return;
                case "VolumeIntegrate":
                    {
                        var paraType = xo.Parameter;
                        if (!(paraType is CustomExprVolumeType)) break;
                        var curr = (CustomExprVolumeType)paraType;
                        _cmVolumeType.InnerControl.Title = colVolumeIntegrate.HeaderText;
                        _cmVolumeType.InnerControl.Source = source;
                        _cmVolumeType.InnerControl.Value = curr;
                        _cmVolumeType.Show(rect);
                    }
                    return;
                // Script has no popup and never reaches the ditto menu; it is edited in the cell
                // or cleared with Delete.
                case "Script":
                    // Non-Popup
                    return;
            }

            // Case 02: Not Editable Column
            if (dv.Columns[e.ColumnIndex].ReadOnly) return;

            // Case 03: Not Double Click
            if (isDoubleClick) return;

            // Case 04: Ditto
            _cmDitto.InnerControl.Source = source;
            // Reached only for a right click on an editable column the switch did not handle; with
            // the column flags set in InitializeBindings that is Final Scale. The clicked cell's
            // displayed text is offered as the value to copy.
            _cmDitto.InnerControl.Value = cell.FormattedValue;
            _cmDitto.InnerControl.ValueTitle = column.HeaderText;
            _cmDitto.Show(rect);
        }

        /// <summary>
        /// Writes the chosen value only when a menu item was clicked, not when the menu closed in
        /// another way, into every XObject cell in Source, then repaints each touched row once.
        /// </summary>
        private void HandlePopupCloseWithRow<T>(IMenuData<T> inner, ToolStripDropDownClosingEventArgs ee)
        {
            // Setter
            if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            var sourceCell = inner.Source as List<DataGridViewCell>;
            if (sourceCell == null) return;
            foreach (var cell in sourceCell)
            {
                var xo = cell.Value as XObject;
                if (xo != null) xo.Parameter = inner.Value;
            }

            // Invalidate
            var rows = sourceCell.Select(f => f.OwningRow).Distinct().ToList();
            // Rows are deduplicated first, so a row with several selected cells repaints once.
            foreach (var row in rows) UpdateRowStyle(row.DataGridView, row.Index);
        }

        /// <summary>
        /// Same as HandlePopupCloseWithRow, but each touched row's final scale is recomputed from
        /// its two volume types before it is repainted.
        /// </summary>
        private void HandlePopupCloseWithRowForVolume<T>(IMenuData<T> inner, ToolStripDropDownClosingEventArgs ee)
        {
            // Setter
            if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            var sourceCell = inner.Source as List<DataGridViewCell>;
            if (sourceCell == null) return;
            foreach (var cell in sourceCell)
            {
                var xo = cell.Value as XObject;
                if (xo != null) xo.Parameter = inner.Value;
            }

            // Invalidate
            var rows = sourceCell.Select(f => f.OwningRow).Distinct().ToList();
            foreach (var row in rows)
            {
                UpdateFinalScale(row);
                UpdateRowStyle(row.DataGridView, row.Index);
            }
        }

        /// <summary>
        /// Skips a missing or disposed grid, e.g. when the sender passed in was not a DataGridView.
        /// </summary>
        private void UpdateRowStyle(DataGridView dv, int rowIndex)
        {
            // Fuzzy
            if (dv == null || dv.IsDisposed) return;

            // Invalidate
            dv.InvalidateRow(rowIndex);
        }

        /// <summary>
        /// Derives Result Type, Final Scale Enable and Final Scale from the two volume types of the
        /// row's bound item. It does nothing when either parameter is not a CustomExprVolumeType,
        /// and the result type is always reset to the argument, Double64 unless given.
        /// </summary>
        private void UpdateFinalScale(DataGridViewRow row, CustomExprResultType resultType = CustomExprResultType.Double64)
        {
            var config = row.DataBoundItem as CustomExpressionSetupWatch;
            if (config == null) return;
            CustomExprVolumeType volGather;
            {
                var para = config.VolumeGather.Parameter;
                if (!(para is CustomExprVolumeType)) return;
                volGather = (CustomExprVolumeType)para;
            }
            CustomExprVolumeType volIntegrate;
            {
                var para = config.VolumeIntegrate.Parameter;
                if (!(para is CustomExprVolumeType)) return;
                volIntegrate = (CustomExprVolumeType)para;
            }

            // Update Final Scale
            config.EnableFinalScale.Parameter = true;
            // Equal volume types need no scaling: scaling is disabled and the value set to 1.
            if (volGather == volIntegrate)
            {
                config.ResultType.SetValue(resultType, XObjectState.Changed);
                config.EnableFinalScale.SetValue(EnableState.Disable, XObjectState.Changed);
                config.FinalScale.SetValue(1d, XObjectState.Changed);
            }
            else
            {
                // Different types get the ratio of their unit ratios; e.g. unit ratios 1000 and 1
                // give a scale of 1000.
                var unityTypeValue = (float)(StuffCustomExpressionSetupEx.ToUnitRatio(volGather) / StuffCustomExpressionSetupEx.ToUnitRatio(volIntegrate));
                object scaleVal;
                double scaleValF;
                // Going through the float's shortest round-trip text makes the double hold the
                // decimal shown, e.g. 0.001f becomes 0.001 rather than 0.0010000000474974513; the
                // float itself is used if parsing fails.
                scaleVal = double.TryParse(string.Format("{0:R}", unityTypeValue), out scaleValF) ? scaleValF : unityTypeValue;
                config.ResultType.SetValue(resultType, XObjectState.Changed);
                config.EnableFinalScale.SetValue(EnableState.Enable, XObjectState.Changed);
                config.FinalScale.SetValue(scaleVal, XObjectState.Changed);
            }
        }

        /// <summary>
        /// Two cells count as compatible only when both hold XObjects with equal converters; a null
        /// on either side deselects the cell.
        /// </summary>
        private static bool HasSameConverter(XObject xoSrc, XObject xoDst)
        {
            // Compare Type
            if (xoSrc == null || xoDst == null) return false;
            return Equals(xoSrc.Converter, xoDst.Converter);
        }

        /// <summary>
        /// Builds the next free unique number for each of the five flow types; a null list gives a
        /// default annotation.
        /// </summary>
        private static StuffAnnotationGlobal MakeAnnotation(List<StuffCustomExpressionSetup> data)
        {
            if (data == null) return new StuffAnnotationGlobal();
            return new StuffAnnotationGlobal()
            {
                NextNumber_PCW = GetMaxUniqueNumber(data, CustomExprFlowType.PCW),
                NextNumber_CDA = GetMaxUniqueNumber(data, CustomExprFlowType.CDA),
                NextNumber_DI = GetMaxUniqueNumber(data, CustomExprFlowType.DI),
                NextNumber_PN = GetMaxUniqueNumber(data, CustomExprFlowType.PN),
                NextNumber_GN = GetMaxUniqueNumber(data, CustomExprFlowType.GN),
            };
        }

        /// <summary>
        /// Groups rows by flow type and unique number; in each group the row with the lowest index
        /// stays clean and every later row is flagged. E.g. indices 2, 5 and 9 all PCW number 4
        /// flag rows 5 and 9. Rows whose parameters are not the expected types are never flagged.
        /// </summary>
        private void CheckErrorUniqueNumber()
        {
            // Invalidate
            var dv = dvMain;
            var errors = _configs
                .Where(f => f.FlowType.Parameter is CustomExprFlowType)
                .Where(f => f.UniqueNumber.Parameter is ushort)
                .Where(f => f.Index.Parameter is ushort)
                .Select(f => new
                {
                    FlowType = (CustomExprFlowType)f.FlowType.Parameter,
                    UniqueNumber = (ushort)f.UniqueNumber.Parameter,
                    Index = (ushort)f.Index.Parameter,
                    Watch = f,
                })
                .GroupBy(f => new { f.FlowType, f.UniqueNumber }, (f, g) => new { g, h = g.OrderBy(i => i.Index).Skip(1).Select(i => i.Watch) })
                .SelectMany(f => f.h)
                .Select(f => f)
                .ToList();
            // Every bound row's error is set or cleared, so fixing a duplicate also removes its
            // old mark.
            foreach (DataGridViewRow row in dv.Rows)
            {
                var config = row.DataBoundItem as CustomExpressionSetupWatch;
                if (config == null) continue;
                row.Cells[colUniqueNumber.Name].ErrorText = errors.Contains(config) ? "Duplicate Unique Number" : string.Empty;
                // Repaints the cell so the error icon appears or disappears at once.
                dv.UpdateCellErrorText(colUniqueNumber.Index, row.Index);
            }
        }

        private static bool HasErrorText(DataGridView dv, string columnName)
        {
            // A missing or disposed grid counts as an error, so Apply stays disabled.
            if (dv == null) return true;
            if (dv.IsDisposed) return true;

            // Headers [N] | Error Cell >= +1
            foreach (DataGridViewRow item in dv.Rows)
            {
                // One cell with any non-blank error text is enough to return true.
                var cell = item.Cells[columnName];
                if (!string.IsNullOrWhiteSpace(cell.ErrorText)) return true;
            }

            // Headers [Y] | Error Cell == 0
            return false;
        }

        private void UbApply_Click(object sender, EventArgs e)
        {
            // A warning confirmation and then a password check must both pass before anything is
            // written.
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;
            if (UserAuthority.CheckPassword() != DialogResult.OK) return;
            ApplyMany();
        }

        private void UbReset_Click(object sender, EventArgs e) { RefreshMany(); }

        /// <summary>
        /// Only works when the parent is a Panel; otherwise the click does nothing.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            // Assert
            if (!(Parent is Panel)) return;

            // Sync Context
            lock (_syncObject)
            {
                // Only Available When IsUserDisposable (But Its just oversized)
                ((Panel)Parent).Controls.Remove(this);

                // Dispose
                Dispose();
            }
        }

        /// <summary>
        /// The button is disabled first so it stays off when the queue is already empty, and is
        /// turned back on only while reserved rows remain.
        /// </summary>
        private void UbAddEvent_Click(object sender, EventArgs e)
        {
            ubAddEvent.Enabled = false;

            // Check Reserve
            if (!_reserved.Any()) return;

            // Dequeue Reserve
            var configNew = _reserved.Dequeue();
            ubAddEvent.Enabled = _reserved.Any();

            // Insert Into List
            var configView = new CustomExpressionSetupWatch();
            configView.ApplyChanges(configNew);
            // Only the index is set to Changed here; the other fields keep the states ApplyChanges
            // gave them.
            configView.Index.State = XObjectState.Changed;

            // Find Proper Position
            var targetIndex = _configs.Count(f => f.Index.Parameter is ushort && (ushort)f.Index.Parameter < configNew.Index);
            _configs.Insert(targetIndex, configView);

            // Update
            dvMain.Update();
            // An added row can repeat a unique number already in use, so duplicates are checked
            // again.
            CheckErrorUniqueNumber();
            ubApply.Enabled = !HasErrorText(dvMain, colUniqueNumber.Name);
        }

        /// <summary>
        /// Reads the global annotation on a background task under the shared lock and opens the
        /// dialog after the await; any failure gives the panel a null source instead of an
        /// exception.
        /// </summary>
        private async void UbShowAnnotation_Click(object sender, EventArgs e)
        {
            // Background Job
            var src = await Task.Factory.StartNew(() =>
            {
                // Sync Context
                lock (_syncObject)
                {
                    try
                    {
                        var dv = WatchableHandler.From(Alias, 0);
                        var address = _ipSelected;
                        // A missing handler or device leaves d null; whatever the read then throws
                        // is caught below and yields null.
                        var d = dv?.GetDevice(address)?.Device;

                        // Lambda
                        var tampered = new TamperedModbus(Alias, d);
                        var custom = (A2500Custom)tampered;
                        return custom.GetAnnotationGlobal();
                    }
                    catch { return null; }
                }
            });

            // Show Annotation
            var formPopupBox = new FormPopupBox { Ctrl = new PanelAnnotationGlobal { Source = src } };
            formPopupBox.StartPosition = FormStartPosition.CenterParent;
            formPopupBox.ShowDialog(this);
        }

        /// <summary>
        /// Asks for volume types per flow type and applies them to every bound row of that flow
        /// type, recomputing final scale for each row touched.
        /// </summary>
        private void UbUpdateVolume_Click(object sender, EventArgs e)
        {
            var ctrl = new PanelVolumePairApply();
            var form = new FormPopupBox { Ctrl = ctrl };
            form.StartPosition = FormStartPosition.CenterParent;
            if (form.ShowDialog(this) != DialogResult.Yes) return;
            var pairs = ctrl.Result;
            if (pairs == null) return;

            // {new {flow type, volume type}}
            var listIntegr = pairs.ToDictionary(f => f.FlowType, f => f.VolumeIntegrate);
            var listGather = pairs.ToDictionary(f => f.FlowType, f => f.VolumeGather);

            // config(flow type) < volume type
            foreach (var rowView in dvMain.Rows.Cast<DataGridViewRow>())
            {
                var config = rowView.DataBoundItem as CustomExpressionSetupWatch;
                if (config == null) continue; // Placeholder-Row Condition
                // Rows whose flow type parameter is not a CustomExprFlowType are skipped.
                CustomExprFlowType flowType;
                {
                    var para = config.FlowType.Parameter;
                    if (!(para is CustomExprFlowType)) continue;
                    flowType = (CustomExprFlowType)para;
                }

                // config(flow type) <> volume type | Fast-Finish if item not-found
                var sign = false;
                CustomExprVolumeType? volumeType;
                // A flow type missing from the dialog result, or mapped to null, leaves that field
                // as it is; sign records whether either field was set.
                if (listIntegr.TryGetValue(flowType, out volumeType) && volumeType != null)
                {
                    sign = true;
                    config.VolumeGather.SetValue(volumeType.Value, XObjectState.Changed);
                }
                if (listGather.TryGetValue(flowType, out volumeType) && volumeType != null)
                {
                    sign = true;
                    config.VolumeIntegrate.SetValue(volumeType.Value, XObjectState.Changed);
                }

                // flush Changes >> Apply to Style, EnableFinalScale, FinalScale
                if (!sign) continue;
                // Only rows that received a volume type get a new final scale and a repaint.
                UpdateFinalScale(rowView);
                UpdateRowStyle(rowView.DataGridView, rowView.Index);
            }
        }

        /// <summary>
        /// Header rows are ignored; editing a not-used cell is cancelled so its placeholder text
        /// cannot be typed over.
        /// </summary>
        private void DvMain_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.RowIndex < 0) return;
            var dv = sender as DataGridView;
            if (dv == null) return;

            // Cancel if Equals to Not-Used
            var xo = dv[e.ColumnIndex, e.RowIndex].Value as XObject;
            if (xo != null && xo.Converter == CustomExpressionSetupWatch.ConvNotUsed) e.Cancel = true;
        }

        /// <summary>
        /// Repaints the edited row and, when a unique number was edited, rechecks duplicates and
        /// the Apply state.
        /// </summary>
        private void DvMain_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            UpdateRowStyle(sender as DataGridView, e.RowIndex);

            var columnId = dvMain.Columns[e.ColumnIndex].DataPropertyName;
            if (columnId == nameof(CustomExpressionSetupWatch.UniqueNumber))
            {
                CheckErrorUniqueNumber();
                ubApply.Enabled = !HasErrorText(dvMain, colUniqueNumber.Name);
            }
        }

        /// <summary>
        /// Shows the allowed-range tooltip only when exactly one cell is selected and its converter
        /// is an IParseProviderRange. Every earlier return leaves sign true, so the finally block
        /// hides any old tooltip.
        /// </summary>
        private void DvMain_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null) return;

            var sign = true;
            try
            {
                // Assert
                if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
                if (dv.SelectedCells.Count != 1) return;

                // Not Range [V]
                var xo = dv[e.ColumnIndex, e.RowIndex].Value as XObject;
                if (xo == null) return;
                var ipp = xo.Converter as IParseProviderRange;
                if (ipp == null) return;

                // Range [V] => Show Tooltip => Sign=(false)
                sign = false;

                // Bypass Mouse-Clicking
                var pr = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                // The cell rectangle is relative to the grid; offsetting it by the grid's position
                // makes it relative to this control, where the tooltip is placed.
                pr.Offset(dv.Left, dv.Top); // Client -> Parent
                BizBinding.ShowToolTipWithRangeManual(this, pr, ipp);
            }
            finally
            {
                if (sign) BizBinding.HideToolTip();
            }
        }

        /// <summary>
        /// Decides each cell's read-only state and colours from its converter whenever it is
        /// formatted. Cells with no converter or the not-used one are read-only with the default
        /// style; enum cells are read-only in the grid because their values change through popups,
        /// and other parsable cells are editable.
        /// </summary>
        private void DvMain_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Get Data-Grid
            var dv = sender as DataGridView;
            if (dv == null || e.ColumnIndex < 0 || e.RowIndex < 0) return;

            // Not XObject
            var xo = e.Value as XObject;
            if (xo == null) return;
            var cell = dv[e.ColumnIndex, e.RowIndex];

            // Not Parsable or Not-Used
            if (xo.Converter == null || xo.Converter == CustomExpressionSetupWatch.ConvNotUsed)
            {
                cell.ReadOnly = true;
                e.CellStyle.ApplyStyle(ViewMethods.StyleDefault);

                // Parameter Color for Result
                var result = xo.Parameter as StuffCustomExprResult;
                if (result != null)
                {
                    // Validity 1 draws the result blue, anything else red; the selection colour is
                    // blended half-way toward it so selected cells keep the hint.
                    var c = result.Validity == 1 ? _resultColor : _errorColor;
                    if (e.CellStyle.ForeColor != c)
                    {
                        e.CellStyle.ForeColor = c;
                        e.CellStyle.SelectionForeColor = HSVColorEx.BlendWith(e.CellStyle.SelectionForeColor, c, 50);
                    }
                }
                else
                {
                    // BackColor for Data Not Available
                    if (e.CellStyle.BackColor != xo.BackColor)
                    {
                        // Non-result read-only cells take their background from the XObject, and
                        // the selection background is blended toward it.
                        e.CellStyle.BackColor = xo.BackColor;
                        e.CellStyle.SelectionBackColor = HSVColorEx.BlendWith(e.CellStyle.SelectionBackColor, xo.BackColor, 50);
                    }
                }
            }
            // Parsable
            else
            {
                // Combo-Box
                cell.ReadOnly = xo.Converter is IParseEnum;

                // Style
                e.CellStyle.ApplyStyle(ViewMethods.StyleEditable);

                // Hide Data Not-Available
                if (e.CellStyle.BackColor != xo.BackColor)
                {
                    // Editable cells also take the XObject's background, blended into the
                    // selection colour the same way.
                    e.CellStyle.BackColor = xo.BackColor;
                    e.CellStyle.SelectionBackColor = HSVColorEx.BlendWith(e.CellStyle.SelectionBackColor, xo.BackColor, 50);
                }
            }
        }

        /// <summary>
        /// Leaving a cell always hides the range tooltip that DvMain_CellEnter may have shown.
        /// </summary>
        private void DvMain_CellLeave(object sender, DataGridViewCellEventArgs e) { BizBinding.HideToolTip(); }

        private void DvMain_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;

            // Only a right click on a data cell opens a popup through this path.
            if (e.Button != MouseButtons.Right) return;

            var dv = sender as DataGridView;
            if (dv == null) return;

            HandleCellMouseClick(dv, e, false);
        }

        private void DvMain_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;

            // Only a left double-click goes on; HandleCellMouseClick then rejects it on editable
            // columns.
            if (e.Button != MouseButtons.Left) return;

            var dv = sender as DataGridView;
            if (dv == null) return;

            HandleCellMouseClick(dv, e, true);
        }

        private void DvMain_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null || e.ColumnIndex < 0) return;
            // Default painting runs first and the event is marked handled, so the border and
            // marker below are drawn on top.
            e.Paint(e.ClipBounds, e.PaintParts);
            e.Handled = true;

            // e.rowIndex == -1 assert
            var columnId = dv.Columns[e.ColumnIndex].DataPropertyName;
            // The guide border is drawn before the row check, so the header cells of these five
            // columns get it too.
            if (columnId == nameof(CustomExpressionSetupWatch.Enable) ||
                columnId == nameof(CustomExpressionSetupWatch.ResultType) ||
                columnId == nameof(CustomExpressionSetupWatch.VolumeIntegrate) ||
                columnId == nameof(CustomExpressionSetupWatch.FinalScale) ||
                columnId == nameof(CustomExpressionSetupWatch.Script)) ViewMethods.DrawGuideBorder(e.Graphics, e.CellBounds);

            // e.RowIndex == Invalid Assert
            if (e.RowIndex < 0) return;

            // Draw Combo-Marker
            var cell = dv[e.ColumnIndex, e.RowIndex];
            var xo = cell.Value as XObject;
            if (xo == null) return;
            // Enum-converter cells get the combo marker, drawn according to whether the cell is
            // selected.
            if (xo.Converter is IParseEnum) ViewMethods.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
        }

        private void DvMain_DataSourceChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Delete clears the script of each selected Script cell when no selected cell is being
        /// edited; a script that is already empty or all zero bytes is left as it is.
        /// </summary>
        private void DvMain_KeyDown(object sender, KeyEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null) return;
            // Masking off modifier bits makes Shift+Delete or Ctrl+Delete count as Delete too.
            var keyCode = e.KeyCode & Keys.KeyCode;
            if (keyCode != Keys.Delete) return;

            // Bypass if is-edit-mode
            var cells = dv.SelectedCells.OfType<DataGridViewCell>().ToList();
            if (cells.Any(f => f.IsInEditMode)) return;

            // Support Script Column
            var listProp = new[] { nameof(CustomExpressionSetupWatch.Script) };
            var cellScript = cells.Where(f => listProp.Contains(f.OwningColumn.DataPropertyName)).ToList();
            foreach (var cell in cellScript)
            {
                var xo = cell.Value as XObject;
                if (xo == null) continue;

                // Assert XObject Parameter-Type is Special-Type
                var byteArray = xo.Parameter as byte[];
                // Only byte-array scripts with at least one non-zero byte are cleared; anything
                // else is skipped.
                if (byteArray == null || byteArray.Length == 0 || byteArray.All(f => f == 0)) continue;

                // Delete
                xo.Parameter = new byte[0];
            }
            var cols = cellScript.Select(f => f.ColumnIndex).Distinct();
            // Each touched column is repainted once.
            foreach (var idx in cols) dv.InvalidateColumn(idx);
        }

        /// <summary>
        /// Polls only result values, for the indices currently shown for _ipSelected, and stores
        /// each into the ResultData of the row with the same address and index. The spinner is
        /// hidden in finally even if matching throws.
        /// </summary>
        private void TimUpdate_Tick(object sender, EventArgs e)
        {
            // Apply IP
            var applyListAsTiming = new List<string>() { _ipSelected };

            // Sync Context
            lock (_syncObject)
            {
                // The spinner is shown inline before the poll starts, as in RefreshMany.
                new Task(() => userLoading.Visible = true).RunSynchronously();

                // Run
                WatchableHandler.From(Alias, 0)
                .Refresh(
                    applyListAsTiming, // IP Addresses for apply
                    (d, token) =>
                    {
                        var ipAddr = IPEndPointEx.ToAddressString(d.IpEndpoint);
                        // By Address
                        var indice = _configs.Where(f => f.IPAddress.Parameter.Equals(ipAddr)).Select(f => f.Index.Parameter).OfType<ushort>().ToList();
                        var tampered = new TamperedModbus(Alias, d);
                        var custom = (A2500Custom)tampered;
                        var listGet = custom.GetCustomExprResult(indice);

                        // Override IP Address
                        foreach (var item in listGet)
                        {
                            // Each result is stamped with the polled address so the match below
                            // compares like with like.
                            item.IPAddress = ipAddr;
                        }

                        return listGet;
                    },
                    default(System.Threading.CancellationToken),
                    (ts, data) => // Complete scope is thread-context
                    {
                        // Action
                        usBottom.Text = $"Check Result | #{(++_count)} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                        try
                        {
                            // Null data or an empty first entry is treated as an empty list, so
                            // nothing is updated.
                            var all = (data == null ? null : data.FirstOrDefault()?.Data) ?? new List<StuffCustomExprResult>();
                            foreach (var curr in all)
                            {
                                // A row matches when its address string and its index both equal
                                // the result's; an Index that is not a ushort becomes null and
                                // never matches.
                                var rd = _configs.FirstOrDefault(f => curr.IPAddress == (f.IPAddress.Parameter as string) && curr.Index == (f.Index.Parameter as ushort?));
                                if (rd != null) rd.ResultData.Parameter = curr;
                            }
                            // Only the Result column is repainted; other cells keep whatever the
                            // user was editing.
                            dvMain.InvalidateColumn(colResultData.Index);
                        }
                        finally
                        {
                            userLoading.Visible = false;
                        }
                    });
            }
        }

        /// <summary>
        /// Polling runs exactly while the checkbox is checked.
        /// </summary>
        private void CbAutoRefresh_CheckedChanged(object sender, EventArgs e) { timUpdate.Enabled = cbAutoRefresh.Checked; }
    }
}
