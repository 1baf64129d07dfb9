/*
 * Shows the measurement setup of CM modules read over Modbus from a list of device addresses, in
 * an AC grid and a DC grid, and lets the user edit values in place or through popup menus before
 * writing them back. RefreshMany reads every address through WatchableHandler with GetLambda,
 * picks a layout with Transform from the shared voltage types, then FillSpread rebuilds both
 * binding lists from the records. ApplyMany compares the edited rows with freshly read device data
 * (GetChangesLambda and GetChangesFrom) and writes through SetLambda, then re-reads or offers a
 * retry for failed addresses. Both paths use the address list that AssignMany stores, and they
 * share _syncObject with FillSpread and the close button.
 */
using LanvoNix.Modbus.A3500E;
namespace LanvoNix.View.A2500.Module
{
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
    using LanvoNix.Modbus.SharedV2;
    using LanvoNix.Presentation;
    using LanvoNix.Util;
    using LanvoNix.View.A2500.Popups;
    using LanvoNix.View.Borderless;
    using LanvoNix.View.Common;
    using LanvoNix.View.Handler;
    using LanvoNix.View.Parsers;

    /// <summary>
    /// Keeps the control out of the designer toolbox. Alias chooses the device family passed to
    /// WatchableHandler, SharedAlias and TamperedModbus, so it has to be set before any refresh or
    /// apply.
    /// </summary>
    [ToolboxItem(false)]
    public class UnitCmMeasRevisedSetupTable : UserControl, IPollableAlias, IPollable
    {
        /// <summary>
        /// Control width for the layout that shows both grids; Transform subtracts one of the two
        /// deltas below from it when only one grid is shown.
        /// </summary>
        readonly int _widthOrig;
        /// <summary>
        /// Width removed from _widthOrig when only the AC panel is shown, and the width of the
        /// right-hand margin in the AC panel when both panels are shown.
        /// </summary>
        readonly int _widthDeltaUpper;
        /// <summary>
        /// Width removed from _widthOrig when only the DC panel is shown, and the width of the
        /// right-hand margin in the DC panel when both panels are shown.
        /// </summary>
        readonly int _widthDeltaLower;

        /// <summary>
        /// Milliseconds ApplyMany and RefreshMany wait for _syncObject; if the lock is still held
        /// after that, the call returns and does nothing at all.
        /// </summary>
        static readonly int _lockTimeout = 500;
        /// <summary>
        /// Guards the binding lists and the grids' data sources. ApplyMany, RefreshMany, FillSpread
        /// and UbClose_Click all take it, and Monitor is reentrant, so nested use on one thread
        /// does not block.
        /// </summary>
        readonly object _syncObject = new object();
        /// <summary>
        /// Orders the rows by IP address in FillSpread.
        /// </summary>
        readonly ComparerIPAddress _comparer = new ComparerIPAddress();
        /// <summary>
        /// Formats the computed ampere figure drawn under the minimum-measure cells in both
        /// CellPainting handlers.
        /// </summary>
        readonly ProviderSingleStdPrefix _iRating = new ProviderSingleStdPrefix();
        /// <summary>
        /// Rows of the AC grid, one watch object per AC module. FillSpread replaces the list
        /// instead of changing it, and SetLambda and GetChangesLambda read it as the user's edited
        /// state.
        /// </summary>
        BindingList<UnitCmMeasRevisedSetupWatch> _configsAc = new BindingList<UnitCmMeasRevisedSetupWatch>();
        /// <summary>
        /// Rows of the DC grid, handled the same way as _configsAc.
        /// </summary>
        BindingList<UnitCmMeasRevisedSetupWatch> _configsDc = new BindingList<UnitCmMeasRevisedSetupWatch>();
        /// <summary>
        /// GetLambda overwrites this with the records from the device it read last.
        /// </summary>
        List<StuffUnitCmMeasSetupRevised> _master;
        /// <summary>
        /// Counter shown in the status line, incremented once each time an apply or refresh
        /// callback runs.
        /// </summary>
        int _count;
        bool _isUserDisposable;
        /// <summary>
        /// Addresses that refresh and apply act on. AssignMany replaces it with a copy of the
        /// caller's list.
        /// </summary>
        List<string> _ipList = new List<string>();

        /// <summary>
        /// Each typed popup keeps the selected cells in Source and the chosen value in Value. Its
        /// Closing handler, wired in InitializePopups, writes that value into every selected cell.
        /// </summary>
        ContextMenu<PopupLoadDirection> _cmDirection;
        ContextMenu<PopupTddReference> _cmTddReference;
        ContextMenu<PopupAcPhaseSequence> _cmPhaseSeq;
        ContextMenu<PopupAcFeeder> _cmFeederAc;
        ContextMenu<PopupDcFeeder> _cmFeederDc;
        ContextMenu<PopupCmOperatingMode> _cmOperMode;
        /// <summary>
        /// _cmCapEstimation and _cmExternal are separate instances of the same popup type, so each
        /// one gets its own Title just before it is shown.
        /// </summary>
        ContextMenu<PopupEnableState> _cmCapEstimation;
        ContextMenu<PopupAcZctSubtrend> _cmSubtrend;
        ContextMenu<PopupEnableState> _cmExternal;
        /// <summary>
        /// Copies one value, typed as text, into every selected editable cell; opened by
        /// right-clicking an editable column.
        /// </summary>
        ContextMenu<PopupDitto> _cmDitto;
        /// <summary>
        /// Copies every editable setting of one AC row onto the other selected rows; opened by
        /// right-clicking the Model or ID cell.
        /// </summary>
        ContextMenu<PopupSameAll<StuffUnitCmMeasSetupRevised, UnitCmMeasRevisedSetupWatch>> _cmSameAc;

        UserSideDock usLeft;
        UserSideDock usRight;
        UserButtonExit ubClose;
        UserMenuTitle usTop;
        UserPanelTrail pBottom;
        UserLoading userLoading;
        UserButtonTrail ubReset;
        UserShape usBottom;
        UserButtonTrail ubApply;
        /// <summary>
        /// Header-only grid above dvMeasAc that draws the group captions. Its column widths have to
        /// match the widths of the data columns under them.
        /// </summary>
        DataGridView dvMeasAcHeader;
        UserGroupLabel ugMeasAc;
        DataGridView dvMeasAc;
        Panel pVerticalMarginUpper;
        IContainer components = null;
        SplitContainer scMain;
        Panel pMeasAc;
        private UserGroupLabel ugMeasDc;
        DataGridView dvMeasDcHeader;
        DataGridViewTextBoxColumn colhDcBase;
        DataGridViewTextBoxColumn colhDcCurrent;
        DataGridViewTextBoxColumn colhDcWiring;
        DataGridViewTextBoxColumn colhDcCapacitor;
        DataGridView dvMeasDc;
        DataGridViewTextBoxColumn colDcIPAddr;
        DataGridViewTextBoxColumn colDcModuleID;
        DataGridViewTextBoxColumn colDcModel;
        DataGridViewTextBoxColumn colDcCurrentRating;
        DataGridViewTextBoxColumn colDcCurrentMinMeasure;
        DataGridViewTextBoxColumn colDcLineDirection;
        DataGridViewTextBoxColumn colDcFeeder1;
        DataGridViewTextBoxColumn colDcFeeder2;
        DataGridViewTextBoxColumn colDcFeeder3;
        DataGridViewTextBoxColumn colDcCapEstimation;
        DataGridViewTextBoxColumn colDcCapVThr;
        DataGridViewTextBoxColumn colDcCapIThr;
        Panel pMeasDc;
        Panel pVerticalMarginLower;
        /// <summary>
        /// Column at the end of the DC grid. The constructor hides it and uses its width as the
        /// narrowing applied when only the DC grid is shown.
        /// </summary>
        DataGridViewTextBoxColumn colDummy;
        DataGridViewTextBoxColumn colIPAddr;
        DataGridViewTextBoxColumn colModuleID;
        DataGridViewTextBoxColumn colModel;
        DataGridViewTextBoxColumn colCtRatio;
        DataGridViewTextBoxColumn colCurrentRated;
        DataGridViewTextBoxColumn colCurrentRatedFd1;
        DataGridViewTextBoxColumn colCurrentRatedFd2;
        DataGridViewTextBoxColumn colCurrentRatedFd3;
        DataGridViewTextBoxColumn colMinMeasure;
        DataGridViewTextBoxColumn colTddReference;
        DataGridViewTextBoxColumn colTddNominalCurrent;
        DataGridViewTextBoxColumn colLoadDirection;
        DataGridViewTextBoxColumn colOperMode;
        DataGridViewTextBoxColumn colPhaseSeq;
        DataGridViewTextBoxColumn colPhase1Selection;
        DataGridViewTextBoxColumn colPhase2Selection;
        DataGridViewTextBoxColumn colPhase3Selection;
        DataGridViewTextBoxColumn colZctExternal;
        DataGridViewTextBoxColumn colZctSubtrend;
        DataGridViewTextBoxColumn colZctMinMeasure;
        DataGridViewTextBoxColumn colZctResBurden;
        private DataGridViewTextBoxColumn colZctResInternal;
        DataGridViewTextBoxColumn colhBase;
        DataGridViewTextBoxColumn colhCurrent;
        DataGridViewTextBoxColumn colhLoadWiring;
        DataGridViewTextBoxColumn colhZct;

        /// <summary>
        /// Device family used when reading, writing and looking up shared data; copied into every
        /// handler and module wrapper.
        /// </summary>
        public DaldadexType Alias { get; set; }

        /// <summary>
        /// Showing the close button is what lets the user remove the control through UbClose_Click.
        /// </summary>
        public bool IsUserDisposable { get { return this._isUserDisposable; } set { this._isUserDisposable = value; this.ubClose.Visible = value; } }

        /// <summary>
        /// InitializeComponent has to run first, because the binding and popup setup reads the
        /// columns and grids it creates.
        /// </summary>
        public UnitCmMeasRevisedSetupTable()
        {
            this.InitializeComponent();
            this.InitializeBindingsAc();
            this.InitializeBindingsDc();
            this.InitializePopups();

            // Columns hidden on both sides. Their summed widths decide how much each layout is
            // narrowed when the other grid is collapsed.
            var colsUpper = new[] { this.colDummy };
            var colsLower = new DataGridViewTextBoxColumn[] { };
            foreach (var col in colsUpper)
                col.Visible = false;
            foreach (var col in colsLower)
                col.Visible = false;
            // With the designer width of 435 for colDummy, widthUpper is 435 and widthLower is 0,
            // because the lower array is empty.
            var widthUpper = colsUpper.Sum(f => f.Width);
            var widthLower = colsLower.Sum(f => f.Width);

            // Only the wider hidden set produces a delta. For example, with Width 1390, widthUpper
            // 435 and widthLower 0, the else branch gives _widthOrig 1390, _widthDeltaUpper 0 and
            // _widthDeltaLower 435.
            if (widthLower > widthUpper)
            {
                _widthOrig = this.Width - widthUpper;
                _widthDeltaUpper = widthLower - widthUpper;
                _widthDeltaLower = 0;
            }
            else
            {
                _widthOrig = this.Width - widthLower;
                _widthDeltaUpper = 0;
                _widthDeltaLower = widthUpper - widthLower;
            }
        }

        /// <summary>
        /// Hides the range tooltip that the CellEnter handlers show, so it does not stay on screen
        /// after this control's window is gone.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            BizBinding.HideToolTip();
            base.OnHandleDestroyed(e);
        }

        /// <summary>
        /// Stores a copy of the list, so later changes to the caller's list do not affect it.
        /// Returns true whatever the input is.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            this._ipList = addressList.ToList();
            return true;
        }

        /// <summary>
        /// Writes the user's edits to the devices. With no argument it targets every assigned
        /// address; a retry passes just the failed ones.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            var ipToApply = (ipAddrApply ?? this._ipList).ToList();
            // True when part of the assigned list is left out. For example, if _ipList is {A, B,
            // C} and a retry passes {B}, Except leaves {A, C}, so isLazy is true. The flag is
            // handed to ApplyChanges.
            var isLazy = this._ipList.Except(ipToApply).Any();

            // If another refresh, apply or close holds the lock for longer than 500 ms, the apply
            // is dropped without showing the loading indicator.
            if (Monitor.TryEnter(this._syncObject, _lockTimeout) == false)
                return;
            try
            {
                // RunSynchronously executes the lambda on the current scheduler before the next
                // statement runs, so the spinner is visible before the device work starts.
                new Task(() =>
                {
                    this.userLoading.Visible = true;
                }).RunSynchronously();

                var handler = WatchableHandler.From(this.Alias, 0);
                // GetChangesLambda builds the differences for each client, SetLambda writes them,
                // and the callback receives the elapsed time, the per-address result and whether
                // anything differed. WatchableDiffType.Changed is the diff mode used.
                handler.ApplyChanges(
                ipToApply,
                    this.GetChangesLambda,
                    this.SetLambda,
                    isLazy,
                    (ts, result, isChanged) =>
                    {
                        // Status text, for example "Apply | #3 | 14:05:09 | 812 ms"; _count is
                        // incremented before it is shown.
                        this.usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++this._count, DateTime.Now, ts.TotalMilliseconds);
                        this.userLoading.Visible = false;
                        // When nothing differed, the grid keeps its current values and no refresh
                        // follows.
                        if (isChanged == false)
                            return;
                        // When some addresses failed, the retry dialog gets the batch result. Yes
                        // re-applies only result.Fail; any other answer re-reads all addresses,
                        // which drops the edits that were not written.
                        if (result.Fail.Count > 0)
                        {
                            var popup = new FormPopupBox()
                            {
                                Ctrl = new PanelRetryAlter() { BatchResult = result },
                                StartPosition = System.Windows.Forms.FormStartPosition.CenterParent,
                            };

                            if (popup.ShowDialog() == System.Windows.Forms.DialogResult.Yes)
                                this.ApplyMany(result.Fail);
                            else
                                this.RefreshMany();
                        }
                        else
                        {
                            // After a full success the grids are reloaded, so they show what the
                            // devices now hold.
                            this.RefreshMany();
                        }
                    },
                    WatchableDiffType.Changed);
            }
            finally
            {
                // Released even when ApplyChanges throws, so later refreshes are not locked out.
                Monitor.Exit(this._syncObject);
            }
        }

        /// <summary>
        /// Pairs each device record with the grid row that has the same address and ModuleID, and
        /// collects that row's differences. Records without a row are dropped. For example, if a
        /// device returns modules 1, 2 and 3 and the grid has rows for 1 and 3 at that address,
        /// only 1 and 3 produce changes. The last lambda passed to the row's GetChangesFrom matches
        /// XObjects whose converter is ConvNotUsed.
        /// </summary>
        internal static List<XChangesCore> GetChangesFrom(
            string ipCurr,
            List<StuffUnitCmMeasSetupRevised> list,
            List<UnitCmMeasRevisedSetupWatch> config,
            List<IParseProvider> provider,
            WatchableDiffType diffType)
        {
            // A null provider list is replaced with an empty one, so the per-row diff always
            // receives a list.
            provider = provider ?? new List<IParseProvider>();
            // Compares the IPAddress parameter of each row with the address string built from the
            // client's endpoint; the two formats must match for any row to be picked.
            var vList = config.Where(f => f.IPAddress.Parameter.Equals(ipCurr)).ToList();
            // When several rows share the same ModuleID at this address, FirstOrDefault uses the
            // first of them.
            var vvList = list
                .Select(f => new { data = f, view = vList.FirstOrDefault(g => f.ModuleID.Equals(g.ModuleID.Parameter)) })
                .Where(f => f.view != null)
                .Select(f => new { mod = f.data.ModuleID, volt = f.data.ModuleVoltage, list = f.view.GetChangesFrom(new[] { f.data }, provider, diffType, true, xo => object.Equals(UnitCmMeasRevisedSetupWatch.ConvNotUsed, xo?.Converter)).ToList() })
                .ToList();
            // Stamps every change with the module it came from, so changes from different modules
            // at one address stay distinct after the lists are flattened below.
            foreach (var vv in vvList)
            {
                foreach (var change in vv.list)
                    change.ModuleID = vv.mod;
            }

            return vvList.SelectMany(f => f.list).ToList();
        }

        /// <summary>
        /// Builds the popup menus and their Closing handlers; the constructor calls it once, after
        /// the grids exist. The enum popups all share HandlePopupCloseWithRow, and the generic
        /// argument is the enum type the popup returns.
        /// </summary>
        private void InitializePopups()
        {
            this._cmPhaseSeq = new ContextMenu<PopupAcPhaseSequence>();
            this._cmFeederAc = new ContextMenu<PopupAcFeeder>();
            this._cmFeederDc = new ContextMenu<PopupDcFeeder>();
            this._cmDirection = new ContextMenu<PopupLoadDirection>();
            this._cmOperMode = new ContextMenu<PopupCmOperatingMode>();
            this._cmTddReference = new ContextMenu<PopupTddReference>();
            this._cmCapEstimation = new ContextMenu<PopupEnableState>();
            this._cmSubtrend = new ContextMenu<PopupAcZctSubtrend>();
            this._cmExternal = new ContextMenu<PopupEnableState>();

            // Each handler passes the popup's InnerControl, which carries both the target cells
            // (Source) and the chosen value.
            this._cmPhaseSeq.Closing += (ss, ee) => this.HandlePopupCloseWithRow<ModuleAcPhaseSequence>(this._cmPhaseSeq.InnerControl, ee);
            this._cmFeederAc.Closing += (ss, ee) => this.HandlePopupCloseWithRow<ModuleAcFeeder>(this._cmFeederAc.InnerControl, ee);
            this._cmFeederDc.Closing += (ss, ee) => this.HandlePopupCloseWithRow<ModuleDcFeeder>(this._cmFeederDc.InnerControl, ee);
            this._cmDirection.Closing += (ss, ee) => this.HandlePopupCloseWithRow<ModuleLoadDirection>(this._cmDirection.InnerControl, ee);
            this._cmOperMode.Closing += (ss, ee) => this.HandlePopupCloseWithRow<ModuleCmOperatingMode>(this._cmOperMode.InnerControl, ee);
            this._cmTddReference.Closing += (ss, ee) => this.HandlePopupCloseWithRow<ModuleTddReference>(this._cmTddReference.InnerControl, ee);
            this._cmCapEstimation.Closing += (ss, ee) => this.HandlePopupCloseWithRow<EnableState>(this._cmCapEstimation.InnerControl, ee);
            this._cmSubtrend.Closing += (ss, ee) => this.HandlePopupCloseWithRow<ModuleAcZctSubTrend>(this._cmSubtrend.InnerControl, ee);
            this._cmExternal.Closing += (ss, ee) => this.HandlePopupCloseWithRow<EnableState>(this._cmExternal.InnerControl, ee);

            // Ditto popup: parses the typed text with each cell's own converter and writes the
            // result into the selected cells.
            this._cmDitto = new ContextMenu<PopupDitto>();
            this._cmDitto.Closing += (ss, ee) =>
            {
                // Only a click on an item applies the value; closing the popup any other way, such
                // as clicking outside it, changes nothing.
                if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                    return;
                // Source is set to a List<DataGridViewCell> by the click handlers; anything else
                // leaves the grid untouched.
                var cells = this._cmDitto.InnerControl.Source as List<DataGridViewCell>;
                if (cells == null)
                    return;
                foreach (var cell in cells)
                {
                    // Read-only cells are skipped, so a selection that mixes read-only and
                    // editable cells changes only the editable ones.
                    if (cell.ReadOnly)
                        continue;
                    var xo = cell.Value as XObject;
                    if (xo == null)
                        continue;
                    // A value is stored only when parsing succeeds and gives the same runtime type
                    // as the current Parameter. For example, a ushort parameter accepts only a
                    // parsed ushort; a null or a value of another type leaves the cell as it was.
                    if (xo.Converter != null)
                    {
                        var val = xo.Converter.ParseHandler(this._cmDitto.InnerControl.Value);
                        if (val != null && val.GetType() == xo.Parameter.GetType())
                            xo.Parameter = val;
                    }
                    // Writes the XObject back through the cell, so the bound row receives the
                    // assignment.
                    cell.Value = xo;
                }

                // Each affected row is invalidated once, so formatting and the painted remarks
                // reflect the new values.
                var rows = cells.Select(f => f.OwningRow).Distinct().ToList();
                foreach (var row in rows)
                {
                    row.DataGridView.InvalidateRow(row.Index);
                }
            };

            // Same-all popup: Value is the source row and Targets are the rows it is copied to,
            // both set in PreviewCellMouseClick_MeasAc.
            this._cmSameAc = new ContextMenu<PopupSameAll<StuffUnitCmMeasSetupRevised, UnitCmMeasRevisedSetupWatch>>();
            this._cmSameAc.Closing += (ss, ee) =>
            {
                if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                    return;
                var watch = this._cmSameAc.InnerControl.Value;
                foreach (var cw in this._cmSameAc.InnerControl.Targets)
                {
                    // Only properties with a converter that is not a fixed provider are copied, so
                    // ID, model and fixed fields keep each target's own values. FitToRange(false)
                    // is passed as the action for each copied value.
                    cw.ApplyChanges(watch, f => f.Converter != null && !UnitCmMeasRevisedSetupWatch.IsFixedProvider(f.Converter), f => f.FitToRange(false));
                }

                // Every AC row is invalidated, because the targets can be spread anywhere in the
                // grid.
                var rows = this.dvMeasAc.Rows.OfType<DataGridViewRow>().ToList();
                foreach (var row in rows)
                {
                    row.DataGridView.InvalidateRow(row.Index);
                }
            };
        }

        /// <summary>
        /// Reloads both grids from the devices and throws away unsaved edits. The address list is
        /// copied before the lock is taken.
        /// </summary>
        public void RefreshMany()
        {
            var ipToApply = new List<string>(this._ipList);

            // Like ApplyMany, this gives up silently if the lock cannot be taken within 500 ms.
            if (Monitor.TryEnter(this._syncObject, _lockTimeout) == false)
                return;
            try
            {
                // Disables the split container so the grids cannot be edited while data is
                // loading, and shows the spinner.
                new Task(() =>
                {
                    this.scMain.Enabled = false;
                    this.userLoading.Visible = true;
                }).RunSynchronously();

                var handler = WatchableHandler.From(this.Alias, 0);
                handler.Refresh(
                    ipToApply,
                    this.GetLambda,
                    CancellationToken.None,
                    (ts, data) =>
                    {
                        this.usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++this._count, DateTime.Now, ts.TotalMilliseconds);
                        // One entry per returned address. The entry is null when there is no
                        // SharedDataA2500 for that address under the current alias.
                        var volts = data.Select(f =>
                        {
                            var shared = SharedAlias.GetData(this.Alias, f.IPAddress) as SharedDataA2500;
                            return shared?.VoltageType;
                        }).ToList();
                        VoltageType? ve;
                        // Picks the layout. For example, [AC, AC] gives AC; [AC, DC] or [AC, null]
                        // gives null, which shows both panels. With no data at all, All is true
                        // for the first test, so the AC layout is chosen.
                        if (volts.All(f => f == VoltageType.AC))
                            ve = VoltageType.AC;
                        else if (volts.All(f => f == VoltageType.DC))
                            ve = VoltageType.DC;
                        else
                            ve = null;

                        // Each step has its own catch, so a failing layout change does not stop
                        // the grids from being filled, and the spinner and container are always
                        // restored below.
                        try
                        {
                            this.Transform(ve);
                        }
                        catch
                        {
                            // ignore ...
                        }
                        try
                        {
                            // Processes pending window messages so the new layout and size are
                            // applied before the grids are rebound.
                            Application.DoEvents();
                        }
                        catch
                        {
                            // ignore ...
                        }
                        try
                        {
                            // Rebuilds both binding lists from the records returned for every
                            // address.
                            this.FillSpread(data);
                        }
                        catch
                        {
                            // ignore ...
                        }

                        // Reached whatever the three steps above did, because each of them
                        // swallows its own exceptions.
                        this.userLoading.Visible = false;
                        this.scMain.Enabled = true;
                    });
            }
            finally
            {
                Monitor.Exit(this._syncObject);
            }
        }

        /// <summary>
        /// Binds the AC grid to _configsAc through named property columns. Afterwards only the
        /// numeric columns can be typed into; enum columns stay read-only and are edited through
        /// popups.
        /// </summary>
        private void InitializeBindingsAc()
        {
            dvMeasAcHeader.InitializeSpreadForSetup();
            dvMeasAc.InitializeSpreadForSetup();

            // Hooks shared formatting and parsing for XObject cell values, which hold a Parameter
            // and the Converter that formats it.
            BizBinding.AddEventCellFormatting_XObject(dvMeasAc);
            BizBinding.AddEventCellParsing_XObject(dvMeasAc);

            // Turning off column generation keeps just the designer columns, each mapped by
            // DataPropertyName below.
            dvMeasAc.AutoGenerateColumns = false;
            dvMeasAc.DataSource = this._configsAc;
            dvMeasAc.DefaultCellStyle.ApplyStyle(ViewMethods.StyleDefault);

            // These names must match the watch properties, and the paint and click handlers switch
            // on the same strings, so renaming one means changing all of them.
            colIPAddr.DataPropertyName = "IPAddress";
            colModuleID.DataPropertyName = "ModuleID";
            colModel.DataPropertyName = "Model";
            colCtRatio.DataPropertyName = "CtRatio";
            colCurrentRated.DataPropertyName = "CurrentRated";
            colCurrentRatedFd1.DataPropertyName = "CurrentRatedFd1";
            colCurrentRatedFd2.DataPropertyName = "CurrentRatedFd2";
            colCurrentRatedFd3.DataPropertyName = "CurrentRatedFd3";
            colMinMeasure.DataPropertyName = "CurrentMinMeasure";
            colTddReference.DataPropertyName = "TddReference";
            colTddNominalCurrent.DataPropertyName = "TddCurrentNominal";
            colLoadDirection.DataPropertyName = "LoadDirection";
            colOperMode.DataPropertyName = "LoadMode";
            colPhaseSeq.DataPropertyName = "PhaseSequence";
            colPhase1Selection.DataPropertyName = "Phase1Selection";
            colPhase2Selection.DataPropertyName = "Phase2Selection";
            colPhase3Selection.DataPropertyName = "Phase3Selection";
            colZctSubtrend.DataPropertyName = "ZctSubtrendType";
            colZctMinMeasure.DataPropertyName = "ZctMinMeasure";
            colZctExternal.DataPropertyName = "ZctExternal";
            colZctResBurden.DataPropertyName = "ZctResBurden";
            colZctResInternal.DataPropertyName = "ZctResInternal";

            // Smaller font for the identity columns and the typed numeric columns.
            var miniFont = new Font(dvMeasAc.Font.FontFamily, 9f);
            var roCol = new[] { this.colIPAddr, this.colModuleID, this.colModel, };
            var twCols = new[] { this.colCtRatio, this.colCurrentRated, this.colMinMeasure, this.colZctMinMeasure, this.colZctResBurden, this.colZctResInternal, this.colTddNominalCurrent, this.colCurrentRatedFd1, this.colCurrentRatedFd2, this.colCurrentRatedFd3, };
            // Every column starts read-only. The identity columns keep the grid's default style;
            // every other column gets the editable style; and only the columns in twCols are
            // opened for typing.
            foreach (DataGridViewColumn column in dvMeasAc.Columns)
            {
                column.ReadOnly = true;
                if (roCol.Contains(column))
                {
                    column.DefaultCellStyle.Font = miniFont;
                }
                else
                {
                    column.DefaultCellStyle.ApplyStyle(ViewMethods.StyleEditable);
                    if (twCols.Contains(column))
                    {
                        column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        column.DefaultCellStyle.Font = miniFont;
                        column.ReadOnly = false;
                    }
                }
            }
        }

        /// <summary>
        /// Same setup as InitializeBindingsAc for the DC grid and _configsDc. The DC designer
        /// columns are already read-only, and this loop opens just the four numeric ones for
        /// typing.
        /// </summary>
        private void InitializeBindingsDc()
        {
            this.dvMeasDcHeader.InitializeSpreadForSetup();
            this.dvMeasDc.InitializeSpreadForSetup();

            BizBinding.AddEventCellFormatting_XObject(dvMeasDc);
            BizBinding.AddEventCellParsing_XObject(dvMeasDc);

            dvMeasDc.AutoGenerateColumns = false;
            dvMeasDc.DataSource = this._configsDc;
            dvMeasDc.DefaultCellStyle.ApplyStyle(ViewMethods.StyleDefault);

            colDcIPAddr.DataPropertyName = "IPAddress";
            colDcModuleID.DataPropertyName = "ModuleID";
            colDcModel.DataPropertyName = "Model";
            colDcCurrentRating.DataPropertyName = "CurrentRated";
            colDcCurrentMinMeasure.DataPropertyName = "CurrentMinMeasure";
            colDcLineDirection.DataPropertyName = "LineDirection";
            colDcFeeder1.DataPropertyName = "Line1Selection";
            colDcFeeder2.DataPropertyName = "Line2Selection";
            colDcFeeder3.DataPropertyName = "Line3Selection";
            colDcCapEstimation.DataPropertyName = "CapEstimation";
            colDcCapVThr.DataPropertyName = "CapVThreshold";
            colDcCapIThr.DataPropertyName = "CapIThreshold";

            var miniFont = new Font(dvMeasDc.Font.FontFamily, 9f);
            var roCol = new[] { this.colDcIPAddr, this.colDcModuleID, this.colDcModel, };
            // Rated current, minimum measure and the two capacitor thresholds are the only DC
            // columns the user can type into.
            var twCols = new[] { this.colDcCurrentRating, this.colDcCurrentMinMeasure, this.colDcCapVThr, this.colDcCapIThr, };
            foreach (DataGridViewColumn column in dvMeasDc.Columns)
            {
                column.ReadOnly = true;
                if (roCol.Contains(column))
                {
                    column.DefaultCellStyle.Font = miniFont;
                }
                else
                {
                    column.DefaultCellStyle.ApplyStyle(ViewMethods.StyleEditable);
                    if (twCols.Contains(column))
                    {
                        column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        column.DefaultCellStyle.Font = miniFont;
                        column.ReadOnly = false;
                    }
                }
            }
        }

        /// <summary>
        /// Reads every CM module record through the alias-specific module wrapper, keeps the result
        /// in _master and returns a separate list object. RefreshMany uses it for each address, and
        /// GetChangesLambda uses it for fresh device data.
        /// </summary>
        private List<StuffUnitCmMeasSetupRevised> GetLambda(ModbusTcpClient d, CancellationToken token)
        {
            A2500Module module = (A2500Module)new TamperedModbus(this.Alias, d);
            this._master = module.GetUnitCmMeasuSetup_Revised();
            return this._master.ToList();
        }

        /// <summary>
        /// Reads the current records first, overlays the edits of every grid row with this client's
        /// address and a matching ModuleID, and then writes the whole list back, so records without
        /// a matching row go out exactly as they were read.
        /// </summary>
        private void SetLambda(ModbusTcpClient d, WatchableDiffType diff)
        {
            A2500Module module = (A2500Module)new TamperedModbus(this.Alias, d);
            var ipEqual = d.IpEndpoint.ToAddressString();
            var list = module.GetUnitCmMeasuSetup_Revised();
            // stuffList holds the same record objects as list, so WriteChangesTo on a record from
            // stuffList also changes what SetUnitCmMeasuSetup_Revised sends.
            var stuffList = list.ToList();

            var configs = new List<UnitCmMeasRevisedSetupWatch>();
            // Rows from both grids are searched, so a module is found whether it is shown as AC or
            // DC.
            if (this._configsAc != null && this._configsAc.Any())
                configs.AddRange(this._configsAc);
            if (this._configsDc != null && this._configsDc.Any())
                configs.AddRange(this._configsDc);

            foreach (var config in configs)
            {
                // Rows from other addresses are skipped; the comparison uses the endpoint's
                // address string, as GetChangesLambda does.
                if (config.IPAddress.Parameter.Equals(ipEqual) == false)
                    continue;
                var stuff = stuffList.FirstOrDefault(h => config.ModuleID.Parameter.Equals(h.ModuleID));
                if (stuff == null)
                    continue;

                config.WriteChangesTo(stuff, diff);
            }

            // Control and setup are both unlocked on the module before the full list is written.
            module.UnlockControl();
            module.UnlockSetup();
            module.SetUnitCmMeasuSetup_Revised(list);
        }

        /// <summary>
        /// Fetches fresh records from the device and compares them with the current rows of both
        /// grids for this client's address. Calling GetLambda here also overwrites _master.
        /// </summary>
        private List<XChangesCore> GetChangesLambda(ModbusTcpClient d, List<IParseProvider> provider, WatchableDiffType diff)
        {
            var list = GetLambda(d, CancellationToken.None);

            var config = new List<UnitCmMeasRevisedSetupWatch>();
            if (this._configsAc != null && this._configsAc.Any())
                config.AddRange(this._configsAc);
            if (this._configsDc != null && this._configsDc.Any())
                config.AddRange(this._configsDc);

            var ipEqual = d.IpEndpoint.ToAddressString();
            return GetChangesFrom(ipEqual, list, config, provider, diff);
        }

        private void DvMeasAc_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Stops in-place editing of cells whose converter is ConvNotUsed. Header cells have a
        /// negative row index and are ignored.
        /// </summary>
        private void DvMeasAc_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.RowIndex < 0)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            var cell = dv[e.ColumnIndex, e.RowIndex];
            var xo = cell.Value as XObject;
            if (xo != null)
            {
                if (xo.Converter == UnitCmMeasRevisedSetupWatch.ConvNotUsed)
                    e.Cancel = true;
            }
        }

        /// <summary>
        /// Shows the allowed range of a typed value while exactly one cell is selected. Every early
        /// return leaves notInToolTip true, so the finally block hides any old tooltip.
        /// </summary>
        private void DvMeasAc_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            bool notInToolTip = true;
            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0)
                    return;
                if (dv.SelectedCells.Count != 1)
                    return;
                var cell = dv[e.ColumnIndex, e.RowIndex];
                var xo = cell.Value as XObject;
                if (xo == null)
                    return;
                // Fixed provider cells get no tooltip in the AC grid; the DC handler has no such
                // check.
                if (UnitCmMeasRevisedSetupWatch.IsFixedProvider(xo.Converter))
                    return;
                // Only converters that implement IParseProviderRange can describe a range to show.
                var prov = xo.Converter as IParseProviderRange;
                if (prov == null)
                    return;
                notInToolTip = false;
                var rect = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                // The cell rectangle is relative to the grid, so it is shifted by the grid's
                // position to give coordinates inside pMeasAc, the control the tooltip is anchored
                // to.
                rect.Offset(dv.Left, dv.Top);
                BizBinding.ShowToolTipWithRangeManual(this.pMeasAc, rect, prov);
            }
            finally
            {
                if (notInToolTip)
                    BizBinding.HideToolTip();
            }
        }

        /// <summary>
        /// Chooses the look from the cell's converter: none or a fixed provider gets the default
        /// style; anything else gets the editable style tinted with the XObject's BackColor. The
        /// selection color is blended 50 with that tint, so an edited cell still shows its tint
        /// while selected.
        /// </summary>
        private void DvMeasAc_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var xo = e.Value as XObject;
            if (xo == null)
                return;
            if (xo.Converter == null)
            {
                e.CellStyle.ApplyStyle(ViewMethods.StyleDefault);
            }
            else
            {
                if (UnitCmMeasRevisedSetupWatch.IsFixedProvider(xo.Converter))
                {
                    e.CellStyle.ApplyStyle(ViewMethods.StyleDefault);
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
        }

        private void DvMeasAc_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            BizBinding.HideToolTip();
        }

        /// <summary>
        /// A left double-click goes to the shared click handler with isDoubleClick set. That
        /// handler returns early on typed columns, which leaves them to the grid's normal editing;
        /// read-only enum cells get their popup.
        /// </summary>
        private void DvMeasAc_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            if (e.Button != MouseButtons.Left)
                return;
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            this.HandleCellMouseClick_MeasAc(dv, e, true);
        }

        /// <summary>
        /// A right-click first tries the same-all menu on the Model or ID cell; only if that menu
        /// was not shown does the ordinary cell menu run.
        /// </summary>
        private void DvMeasAc_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            if (e.Button != MouseButtons.Right)
                return;
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            if (this.PreviewCellMouseClick_MeasAc(dv, e) == false)
                this.HandleCellMouseClick_MeasAc(dv, e, false);
        }

        /// <summary>
        /// Returns true only after opening the same-all menu. That needs a right-click on a Model
        /// or ID cell that is not being edited and not ConvNotUsed, and the first selected row must
        /// differ from the clicked row.
        /// </summary>
        private bool PreviewCellMouseClick_MeasAc(DataGridView dv, DataGridViewCellMouseEventArgs e)
        {
            var cell = dv[e.ColumnIndex, e.RowIndex];
            if (cell.IsInEditMode)
                return false;
            var xo = cell.Value as XObject;
            if (xo == null)
                return false;
            if (xo.Converter == UnitCmMeasRevisedSetupWatch.ConvNotUsed)
                return false;

            var column = dv.Columns[e.ColumnIndex];
            switch (column.DataPropertyName)
            {
                case "Model":
                case "ModuleID":
                    break;
                default:
                    return false;
            }

            var row = cell.OwningRow;
            var watch1 = row.DataBoundItem as UnitCmMeasRevisedSetupWatch;
            // The targets are the distinct rows that own any selected cell, whatever column the
            // cell is in.
            var watches = dv.SelectedCells.OfType<DataGridViewCell>().Select(f => f.OwningRow.DataBoundItem).OfType<UnitCmMeasRevisedSetupWatch>().Distinct().ToList();

            // When the first selected row is the clicked row, for example when only that row is
            // selected, the ordinary handler runs instead.
            if (watches.FirstOrDefault() == watch1)
                return false;

            var data = watch1?.ToData(WatchableDiffType.All);
            // MousePosition is in screen coordinates and e.X and e.Y are relative to the cell, so
            // subtracting them gives the cell's top-left corner on screen; the popup opens there
            // with the cell's size.
            var rect = new Rectangle(MousePosition.X - e.X, MousePosition.Y - e.Y, dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);
            // Title such as "[07]" followed by the model, with the module ID padded to two digits.
            var title = string.Format("[{0:00}] {1}", data.ModuleID, data.Model);
            this._cmSameAc.InnerControl.Targets = watches;
            this._cmSameAc.InnerControl.Value = watch1;
            this._cmSameAc.InnerControl.ValueTitle = title;
            this._cmSameAc.Show(rect);
            return true;
        }

        private void DvMeasAc_DataSourceChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The IP column fills the leftover width, so only its resize is tracked. The header group
        /// is kept equal to the first three columns; for example, 112 + 45 + 110 = 267, the
        /// designer width of colhBase.
        /// </summary>
        private void DvMeasAc_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (e.Column == colIPAddr)
                colhBase.Width = colIPAddr.Width + colModuleID.Width + colModel.Width;
        }

        /// <summary>
        /// Paints every AC cell itself and sets e.Handled on every branch. For the three grouped
        /// headers, the first column of each group draws one combined header, given the widths of
        /// all columns in the group. The other headers in a group are marked handled without being
        /// painted, so they do not cover it. Guide borders mark where the groups of the header grid
        /// end.
        /// </summary>
        private void DvMeasAc_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null)
                return;
            if (e.ColumnIndex < 0)
                return;

            switch (dv.Columns[e.ColumnIndex].DataPropertyName)
            {
                case "CurrentRated":
                    if (e.RowIndex < 0)
                    {
                        // Labels and widths are in the same order, so each sub-label is placed
                        // over its own column.
                        var labs = new List<string>() { "Default", "Fd.1", "Fd.2", "Fd.3", };
                        var wdts = new[] { this.colCurrentRated, this.colCurrentRatedFd1, this.colCurrentRatedFd2, this.colCurrentRatedFd3, }.Select(f => f.Width).ToList();
                        InnerColumnRenderer.PaintCurrentRated(dv, e.Graphics, e.CellBounds, "Rated Current [A]", labs, wdts);
                    }
                    else
                    {
                        e.Paint(e.ClipBounds, e.PaintParts);
                    }
                    e.Handled = true;
                    break;
                case "Phase1Selection":
                    if (e.RowIndex < 0)
                    {
                        var labs = new List<string>() { "Fd.1", "Fd.2", "Fd.3", };
                        var wdts = new[] { this.colPhase1Selection, this.colPhase2Selection, this.colPhase3Selection, }.Select(f => f.Width).ToList();
                        InnerColumnRenderer.PaintCurrentRated(dv, e.Graphics, e.CellBounds, "Phase Selection", labs, wdts);
                    }
                    else
                    {
                        e.Paint(e.ClipBounds, e.PaintParts);
                    }
                    e.Handled = true;
                    break;
                case "ZctResBurden":
                    if (e.RowIndex < 0)
                    {
                        var labs = new List<string>() { "Burden", "Internal" };
                        var wdts = new[] { this.colZctResBurden, this.colZctResInternal, }.Select(f => f.Width).ToList();
                        InnerColumnRenderer.PaintCurrentRated(dv, e.Graphics, e.CellBounds, "ZCT Resistor [Ω]", labs, wdts);
                    }
                    else
                    {
                        e.Paint(e.ClipBounds, e.PaintParts);
                    }
                    e.Handled = true;
                    break;
                case "CurrentRatedFd1":
                case "CurrentRatedFd2":
                case "CurrentRatedFd3":
                case "Phase2Selection":
                case "ZctResInternal":
                    if (e.RowIndex >= 0)
                        e.Paint(e.ClipBounds, e.PaintParts);
                    e.Handled = true;
                    break;
                case "Phase3Selection":
                    if (e.RowIndex >= 0)
                        e.Paint(e.ClipBounds, e.PaintParts);
                    ViewMethods.DrawGuideBorder(e.Graphics, e.CellBounds);
                    e.Handled = true;
                    break;
                case "Model":
                case "TddCurrentNominal":
                    e.Paint(e.ClipBounds, e.PaintParts);
                    ViewMethods.DrawGuideBorder(e.Graphics, e.CellBounds);
                    e.Handled = true;
                    break;
                default:
                    e.Paint(e.ClipBounds, e.PaintParts);
                    e.Handled = true;
                    break;
            }

            // Everything below is decoration drawn over data cells after their default painting.
            if (e.RowIndex < 0)
                return;

            var cell = dv[e.ColumnIndex, e.RowIndex];
            var xo = cell.Value as XObject;
            if (xo == null)
                return;

            // Cells with an enum converter get a combo marker, which signals that they are edited
            // through a popup.
            if (xo.Converter is IParseEnum)
            {
                ViewMethods.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
            }

            var dropProp = this.dvMeasAc.Columns[e.ColumnIndex].DataPropertyName;
            // Draws the product of the row's rated current and minimum measure under the value.
            // For example, rated 200 and minimum 50 give 200 × 50 × 0.0001 = 1.0, which is
            // formatted by _iRating and followed by " [A]".
            if (dropProp == "CurrentMinMeasure")
            {
                if (!(xo.Parameter is ushort minMeasure))
                    return;
                var colCurrentRated = BizBinding.GetColumn(dv.Columns, "CurrentRated");
                if (colCurrentRated == null)
                    return;
                var cell2 = dv[colCurrentRated.Index, e.RowIndex];
                var xo2 = cell2.Value as XObject;
                if (xo2 == null)
                    return;
                if (!(xo2.Parameter is ushort rated))
                    return;

                var bounds = e.CellBounds;
                bounds.Inflate(-3, 0);

                float newRating = rated * minMeasure * 0.0001f;
                var format = this._iRating.FormatHandler(newRating) + " [A]";
                using (var brush = new SolidBrush(ViewMethods.CellRemarkColor))
                using (var strf = new StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near, })
                using (var font = new Font(dv.Font.FontFamily, 8f))
                    e.Graphics.DrawString(format, font, brush, bounds, strf);
            }
            else if (dropProp == "TddCurrentNominal")
            {
                // Draws the remark of AnnotationRemark.RatedCurrent only when the cell's ushort
                // value equals that annotation's Value.
                if (!(xo.Parameter is ushort val))
                    return;
                var anno = (new[] { AnnotationRemark.RatedCurrent }).FirstOrDefault(f => f.Value == val);
                if (anno == null)
                    return;

                var bounds = e.CellBounds;
                bounds.Inflate(-3, 0);
                using (var brush = new SolidBrush(ViewMethods.CellRemarkColor))
                using (var strf = new StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near, })
                using (var font = new Font(dv.Font.FontFamily, 8f))
                    e.Graphics.DrawString(AnnotationRemark.RatedCurrent.Remark, font, brush, bounds, strf);
            }
        }

        /// <summary>
        /// Paints the header grid and draws a guide border after every column except the last; the
        /// last column keeps default painting. With the four AC header columns, indexes 0 to 2 get
        /// a border and index 3 does not.
        /// </summary>
        private void DvMeasAcHeader_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null)
                return;
            if (e.ColumnIndex < 0)
                return;

            if (e.ColumnIndex < dv.ColumnCount - 1)
            {
                e.Paint(e.ClipBounds, e.PaintParts);
                e.Handled = true;
                ViewMethods.DrawGuideBorder(e.Graphics, e.CellBounds);
            }
        }

        /// <summary>
        /// Writes the popup's chosen enum value into the Parameter of every XObject cell in Source.
        /// Unlike the ditto handler, it has no read-only or type check. The null-conditional
        /// DataGridView covers rows that are no longer in a grid.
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
                if (xo != null)
                    xo.Parameter = inner.Value;
            }
            var rows = cells.Select(f => f.OwningRow).Distinct().ToList();
            foreach (var row in rows)
            {
                row.DataGridView?.InvalidateRow(row.Index);
            }
        }

        /// <summary>
        /// Decides whether two cells can be edited together. If neither converter is one of the
        /// shared providers, they match when the converters have the same runtime type; otherwise
        /// they must be the same converter object. A null on either side never matches.
        /// </summary>
        private bool IsEquivalent(XObject xoSrc, XObject xoDst)
        {
            if (xoSrc == null || xoDst == null)
                return false;
            var gg = UnitCmMeasRevisedSetupWatch.GetProviders();
            var src = gg.All(f => !Equals(f, xoSrc.Converter));
            var dst = gg.All(f => !Equals(f, xoDst.Converter));
            if (src && dst)
                return Equals(xoSrc.Converter?.GetType(), xoDst.Converter?.GetType());
            return Equals(xoSrc.Converter, xoDst.Converter);
        }

        /// <summary>
        /// Collapses the panel that has no rows and resizes to fit. With the constructor's numbers,
        /// AC gives 1390 − 0 = 1390, DC gives 1390 − 435 = 955, and mixed keeps 1390 with a 0
        /// margin on the AC side and a 435 margin on the DC side.
        /// </summary>
        private void Transform(VoltageType? mode)
        {
            int width;

            switch (mode)
            {
                case VoltageType.AC:
                    this.scMain.Panel1Collapsed = false;
                    this.scMain.Panel2Collapsed = true;
                    this.pVerticalMarginUpper.Width = 0;
                    width = this._widthOrig - this._widthDeltaUpper;
                    break;
                case VoltageType.DC:
                    this.scMain.Panel2Collapsed = false;
                    this.scMain.Panel1Collapsed = true;
                    this.pVerticalMarginLower.Width = 0;
                    width = this._widthOrig - this._widthDeltaLower;
                    break;
                default:
                    this.scMain.Panel1Collapsed = false;
                    this.scMain.Panel2Collapsed = false;
                    this.pVerticalMarginUpper.Width = this._widthDeltaUpper;
                    this.pVerticalMarginLower.Width = this._widthDeltaLower;
                    width = this._widthOrig;
                    break;
            }

            // Inside a popup form the form itself is resized, and the difference between the form
            // and the control is kept. For example, a form of 1406 around a control of 1390 has a
            // delta of 16, so DC mode sets the form to 955 + 16 = 971.
            if (this.ParentForm is IPopupView)
            {
                var delta = this.ParentForm.Width - Width;
                this.ParentForm.Width = width + delta;
            }
            else
            {
                this.Width = width;
            }
        }

        /// <summary>
        /// Shared left double-click and right-click handling for the AC grid. It first narrows the
        /// selection to cells that can be edited together, then opens the ditto popup for typed
        /// columns or the matching enum popup for read-only ones.
        /// </summary>
        private void HandleCellMouseClick_MeasAc(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            var cell0 = dv[e.ColumnIndex, e.RowIndex];
            if (cell0.IsInEditMode)
                return;
            var xo0 = cell0.Value as XObject;
            if (xo0 == null)
                return;
            // Cells whose inherited style carries the Tag of StyleDefault do not respond to
            // clicks.
            if (Equals(cell0.InheritedStyle.Tag, ViewMethods.StyleDefault.Tag))
                return;

            var column = dv.Columns[e.ColumnIndex];
            // A double-click on a typed column is left to the grid's own in-place editing.
            if (column.ReadOnly == false && isDoubleClick)
                return;

            // A click outside the selection selects only the clicked cell. A click inside it keeps
            // only the selected cells in the same column that are equivalent to the clicked one.
            // For example, a selection across columns 4 and 5 with a right-click in column 5 keeps
            // just the matching cells of column 5.
            if (dv.SelectedCells.Contains(cell0) == false)
            {
                dv.ClearSelection();
                dv.CurrentCell = cell0;
                cell0.Selected = true;
            }
            else
            {
                var cells = dv.SelectedCells;
                dv.ClearSelection();
                foreach (DataGridViewCell cell in cells)
                {
                    var colOk = cell.ColumnIndex == cell0.ColumnIndex;
                    var cellOk = this.IsEquivalent(xo0, cell.Value as XObject);
                    cell.Selected = colOk && cellOk;
                }
            }

            // ConvNotUsed cells still change the selection but open no popup.
            if (Equals(xo0.Converter, UnitCmMeasRevisedSetupWatch.ConvNotUsed))
                return;
            var cells2 = dv.SelectedCells.OfType<DataGridViewCell>().ToList();

            var rect = new Rectangle(MousePosition.X - e.X, MousePosition.Y - e.Y, dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);
            // Typed columns open the ditto popup with the clicked cell's formatted text as the
            // starting value.
            if (dv.Columns[e.ColumnIndex].ReadOnly == false)
            {
                if (isDoubleClick)
                    return;
                if (UnitCmMeasRevisedSetupWatch.IsFixedProvider(xo0.Converter))
                    return;
                string dropProp = column.DataPropertyName;
                string name;
                // Columns whose headers are painted as one group get their name from the renderer,
                // because their own HeaderText is not shown on its own.
                switch (dropProp)
                {
                    case "CurrentRated":
                    case "CurrentRatedFd1":
                    case "CurrentRatedFd2":
                    case "CurrentRatedFd3":
                    case "Phase1Selection":
                    case "Phase2Selection":
                    case "Phase3Selection":
                        name = InnerColumnRenderer.GetDisplayName<UnitCmMeasRevisedSetupWatch>(column);
                        break;
                    default:
                        name = column.HeaderText;
                        break;
                }
                this._cmDitto.InnerControl.Source = cells2;
                this._cmDitto.InnerControl.Value = cell0.FormattedValue;
                this._cmDitto.InnerControl.ValueTitle = name;
                this._cmDitto.Show(rect);
            }

            var colProp = column.DataPropertyName;
            switch (colProp)
            {
                case "TddReference":
                    {
                        object obj = xo0.Parameter;
                        if (obj is ModuleTddReference en)
                        {
                            this._cmTddReference.InnerControl.Source = cells2;
                            this._cmTddReference.InnerControl.Value = en;
                            this._cmTddReference.Show(rect);
                        }
                    }
                    break;
                case "LoadDirection":
                    {
                        object obj = xo0.Parameter;
                        if (obj is ModuleLoadDirection en)
                        {
                            this._cmDirection.InnerControl.Source = cells2;
                            this._cmDirection.InnerControl.Value = en;
                            this._cmDirection.Show(rect);
                        }
                    }
                    break;
                case "Phase1Selection":
                case "Phase2Selection":
                case "Phase3Selection":
                    {
                        object obj = xo0.Parameter;
                        if (obj is ModuleAcFeeder en)
                        {
                            // The popup is not opened when the clicked row has no bound watch.
                            var stuff = dv.Rows[e.RowIndex].DataBoundItem as UnitCmMeasRevisedSetupWatch;
                            if (stuff == null)
                                return;
                            // Allows the zero choice only if, for every selected cell, one of its
                            // row's other two phase selections that use ConvFeederAc is a
                            // ModuleAcFeeder other than zero. For example, if Phase1 is 0, Phase2
                            // is 2 and Phase3 is 0, clicking Phase1 allows zero, but clicking
                            // Phase2 does not. An empty selection gives true.
                            var valOff = cells2.Select(f => new { Watch = f.OwningRow.DataBoundItem as UnitCmMeasRevisedSetupWatch, Obj = f.Value as XObject })
                                .Where(f => f.Watch != null && f.Obj != null)
                                .All(f =>
                                {
                                    // Except drops the clicked cell's own XObject, so only the
                                    // row's other two selections are tested.
                                    var exc = new[] { f.Watch.Phase1Selection, f.Watch.Phase2Selection, f.Watch.Phase3Selection }.Except(new[] { f.Obj });
                                    var any = exc.Where(v => Equals(UnitCmMeasRevisedSetupWatch.ConvFeederAc, v.Converter)).Any(v =>
                                    {
                                        ModuleAcFeeder zz;
                                        object ob = v?.Parameter;
                                        if (ob is ModuleAcFeeder)
                                        {
                                            zz = (ModuleAcFeeder)ob;
                                            return (ushort)zz != 0;
                                        }
                                        return false;
                                    });
                                    return any;
                                });

                            this._cmFeederAc.InnerControl.AllowValueOff = valOff;
                            this._cmFeederAc.InnerControl.Source = cells2;
                            this._cmFeederAc.InnerControl.Value = en;
                            this._cmFeederAc.Show(rect);
                        }
                    }
                    break;
                case "LoadMode":
                    {
                        object obj = xo0.Parameter;
                        if (obj is ModuleCmOperatingMode en)
                        {
                            this._cmOperMode.InnerControl.Source = cells2;
                            this._cmOperMode.InnerControl.Value = en;
                            this._cmOperMode.Show(rect);
                        }
                    }
                    break;
                case "PhaseSequence":
                    {
                        object obj = xo0.Parameter;
                        if (obj is ModuleAcPhaseSequence en)
                        {
                            this._cmPhaseSeq.InnerControl.Source = cells2;
                            this._cmPhaseSeq.InnerControl.Value = en;
                            this._cmPhaseSeq.Show(rect);
                        }
                    }
                    break;
                case "ZctSubtrendType":
                    {
                        object obj = xo0.Parameter;
                        if (obj is ModuleAcZctSubTrend en)
                        {
                            this._cmSubtrend.InnerControl.Source = cells2;
                            this._cmSubtrend.InnerControl.Value = en;
                            this._cmSubtrend.Show(rect);
                        }
                    }
                    break;
                case "ZctExternal":
                    {
                        object obj = xo0.Parameter;
                        if (obj is EnableState en)
                        {
                            // Set before every show, because the title is the only visible
                            // difference between this popup and the capacitor-estimation one.
                            this._cmExternal.InnerControl.Title = "External ZCT Enable";
                            this._cmExternal.InnerControl.Source = cells2;
                            this._cmExternal.InnerControl.Value = en;
                            this._cmExternal.Show(rect);
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// DC version of the AC click handler, with the same selection narrowing. It has no
        /// fixed-provider check and no grouped header names, and its right-click is not preceded by
        /// a same-all preview.
        /// </summary>
        private void HandleCellMouseClick_MeasDc(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            var cell0 = dv[e.ColumnIndex, e.RowIndex];
            if (cell0.IsInEditMode)
                return;
            var xo0 = cell0.Value as XObject;
            if (xo0 == null)
                return;
            if (Equals(cell0.InheritedStyle.Tag, ViewMethods.StyleDefault.Tag))
                return;

            var column = dv.Columns[e.ColumnIndex];
            if (column.ReadOnly == false && isDoubleClick)
                return;

            if (dv.SelectedCells.Contains(cell0) == false)
            {
                dv.ClearSelection();
                dv.CurrentCell = cell0;
                cell0.Selected = true;
            }
            else
            {
                var cells = dv.SelectedCells;
                dv.ClearSelection();
                foreach (DataGridViewCell cell in cells)
                {
                    var colOk = cell.ColumnIndex == cell0.ColumnIndex;
                    var cellOk = this.IsEquivalent(xo0, cell.Value as XObject);
                    cell.Selected = colOk && cellOk;
                }
            }

            if (Equals(xo0.Converter, UnitCmMeasRevisedSetupWatch.ConvNotUsed))
                return;
            var cells2 = dv.SelectedCells.OfType<DataGridViewCell>().ToList();

            var rect = new Rectangle(MousePosition.X - e.X, MousePosition.Y - e.Y, dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);
            if (dv.Columns[e.ColumnIndex].ReadOnly == false)
            {
                if (isDoubleClick)
                    return;

                this._cmDitto.InnerControl.Source = cells2;
                this._cmDitto.InnerControl.Value = cell0.FormattedValue;
                this._cmDitto.InnerControl.ValueTitle = column.HeaderText;
                this._cmDitto.Show(rect);
            }

            var colProp = column.DataPropertyName;
            switch (colProp)
            {
                case "LineDirection":
                    {
                        object obj = xo0.Parameter;
                        if (obj is ModuleLoadDirection en)
                        {
                            this._cmDirection.InnerControl.Source = cells2;
                            this._cmDirection.InnerControl.Value = en;
                            this._cmDirection.Show(rect);
                        }
                    }
                    break;
                case "Line1Selection":
                case "Line2Selection":
                case "Line3Selection":
                    {
                        object obj = xo0.Parameter;
                        if (obj is ModuleDcFeeder en)
                        {
                            this._cmFeederDc.InnerControl.Source = cells2;
                            this._cmFeederDc.InnerControl.Value = en;
                            this._cmFeederDc.Show(rect);
                        }
                    }
                    break;
                case "CapEstimation":
                    {
                        object obj = xo0.Parameter;
                        if (obj is EnableState en)
                        {
                            this._cmCapEstimation.InnerControl.Title = "Capacitor Estimation";
                            this._cmCapEstimation.InnerControl.Source = cells2;
                            this._cmCapEstimation.InnerControl.Value = en;
                            this._cmCapEstimation.Show(rect);
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Repaints the row after an edit, so the rated-current remark drawn next to the minimum
        /// measure uses the new value.
        /// </summary>
        private void DvMeasDc_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv != null)
                dv.InvalidateRow(e.RowIndex);
        }

        /// <summary>
        /// Same range tooltip as the AC grid, without the fixed-provider filter and anchored to
        /// pMeasDc.
        /// </summary>
        private void DvMeasDc_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            bool notInToolTip = true;
            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0)
                    return;
                if (dv.SelectedCells.Count != 1)
                    return;
                var cell = dv[e.ColumnIndex, e.RowIndex];
                var xo = cell.Value as XObject;
                if (xo == null)
                    return;

                var prov = xo.Converter as IParseProviderRange;
                if (prov == null)
                    return;
                notInToolTip = false;
                var rect = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                rect.Offset(dv.Left, dv.Top);
                BizBinding.ShowToolTipWithRangeManual(this.pMeasDc, rect, prov);
            }
            finally
            {
                if (notInToolTip)
                    BizBinding.HideToolTip();
            }
        }

        /// <summary>
        /// Same as the AC formatting, except that fixed-provider cells get StyleDefaultDisabled
        /// instead of StyleDefault.
        /// </summary>
        private void DvMeasDc_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var xo = e.Value as XObject;
            if (xo == null)
                return;
            if (xo.Converter == null)
            {
                e.CellStyle.ApplyStyle(ViewMethods.StyleDefault);
            }
            else
            {
                if (UnitCmMeasRevisedSetupWatch.IsFixedProvider(xo.Converter))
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
        }

        private void DvMeasDc_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            BizBinding.HideToolTip();
        }

        private void DvMeasDc_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            if (e.Button != MouseButtons.Left)
                return;
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            this.HandleCellMouseClick_MeasDc(dv, e, true);
        }

        private void DvMeasDc_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            if (e.Button != MouseButtons.Right)
                return;
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            this.HandleCellMouseClick_MeasDc(dv, e, false);
        }

        /// <summary>
        /// Every DC cell is painted normally before any extras, and the handler always marks it
        /// handled.
        /// </summary>
        private void DvMeasDc_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null)
                return;
            if (e.ColumnIndex < 0)
                return;

            e.Paint(e.ClipBounds, e.PaintParts);
            e.Handled = true;

            var dropProp = this.dvMeasDc.Columns[e.ColumnIndex].DataPropertyName;
            // Borders fall at the end of the header groups. Base is 267 = IP column + 45 + 110,
            // Current is 160 = 70 + 90, and Load Wiring is 240 = four columns of 60.
            if (dropProp == "Model" || dropProp == "CurrentMinMeasure" || dropProp == "Line3Selection")
            {
                ViewMethods.DrawGuideBorder(e.Graphics, e.CellBounds);
            }

            if (e.RowIndex < 0)
                return;

            var cell = dv[e.ColumnIndex, e.RowIndex];
            var xo = cell.Value as XObject;
            if (xo == null)
                return;

            if (xo.Converter is IParseEnum)
            {
                ViewMethods.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
            }

            if (dropProp == "CurrentMinMeasure")
            {
                // The rated-current column is found through the property expression rather than a
                // hard-coded column.
                var colCurrentRated = BizBinding.GetColumn<UnitCmMeasRevisedSetupWatch>(dv.Columns, f => f.CurrentRated);
                if (colCurrentRated == null)
                    return;
                var cell2 = dv[colCurrentRated.Index, e.RowIndex];
                var xo2 = cell2.Value as XObject;
                if (xo2 == null)
                    return;
                if (xo.Parameter is ushort == false)
                    return;
                if (xo2.Parameter is ushort == false)
                    return;

                var bounds = e.CellBounds;
                bounds.Inflate(-3, 0);
                // Same product as the AC grid. For example, rated 100 and minimum 25 give 100 × 25
                // × 0.0001 = 0.25 before formatting.
                float newRating = (ushort)xo2.Parameter * (ushort)xo.Parameter * 0.0001f;
                var format = this._iRating.FormatHandler(newRating) + " [A]";
                using (var brush = new SolidBrush(ViewMethods.CellRemarkColor))
                using (var strf = new StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near, })
                using (var font = new Font(dv.Font.FontFamily, 8f))
                    e.Graphics.DrawString(format, font, brush, bounds, strf);
            }
        }

        /// <summary>
        /// Keeps the DC base header equal to the IP, ID and model columns, as the AC handler does
        /// for colhBase.
        /// </summary>
        private void DvMeasDc_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (e.Column == this.colDcIPAddr)
                this.colhDcBase.Width = this.colDcIPAddr.Width + this.colDcModuleID.Width + this.colDcModel.Width;
        }

        /// <summary>
        /// Same border rule as the AC header grid: every column except the last.
        /// </summary>
        private void DvMeasDcHeader_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null)
                return;
            if (e.ColumnIndex < 0)
                return;

            if (e.ColumnIndex < dv.ColumnCount - 1)
            {
                e.Paint(e.ClipBounds, e.PaintParts);
                e.Handled = true;
                ViewMethods.DrawGuideBorder(e.Graphics, e.CellBounds);
            }
        }

        /// <summary>
        /// Builds a fresh watch row and fills it from a device record.
        /// </summary>
        private static UnitCmMeasRevisedSetupWatch ToWatch(StuffUnitCmMeasSetupRevised stuff)
        {
            var watch = new UnitCmMeasRevisedSetupWatch();
            watch.ApplyChanges(stuff);
            return watch;
        }

        /// <summary>
        /// Turns the records of all addresses into rows. Each record is stamped with its wrapper's
        /// address; records are split by ModuleVoltage and sorted by address. OrderBy is stable, so
        /// modules at the same address keep the order in which they were read. Records whose
        /// voltage is neither AC nor DC appear in neither grid.
        /// </summary>
        private void FillSpread(List<Wrapper<List<StuffUnitCmMeasSetupRevised>>> data)
        {
            foreach (var wData in data)
            {
                foreach (var ist in wData.Data)
                    if (ist != null)
                        ist.IPAddress = wData.IPAddress;
            }

            var qList1 = data.SelectMany(f => f.Data).Where(f => f != null).Where(f => f.ModuleVoltage == VoltageType.AC).OrderBy(f => f.IPAddress, this._comparer).ToList();
            var qList2 = data.SelectMany(f => f.Data).Where(f => f != null).Where(f => f.ModuleVoltage == VoltageType.DC).OrderBy(f => f.IPAddress, this._comparer).ToList();
            var listAc = qList1.Select(ToWatch).ToList();
            var listDc = qList2.Select(ToWatch).ToList();

            // The lists are replaced as a whole under the lock, so SetLambda and GetChangesLambda
            // see either the old rows or the new ones.
            Monitor.Enter(this._syncObject);
            try
            {
                this._configsAc = new BindingList<UnitCmMeasRevisedSetupWatch>(listAc);
                this._configsDc = new BindingList<UnitCmMeasRevisedSetupWatch>(listDc);
                dvMeasAc.DataSource = this._configsAc;
                dvMeasDc.DataSource = this._configsDc;
            }
            finally
            {
                Monitor.Exit(this._syncObject);
            }

            // Clears the selection the grids make after rebinding, so no cell looks selected in
            // the new data.
            dvMeasAc.ClearSelection();
            dvMeasDc.ClearSelection();
        }

        /// <summary>
        /// The reset button re-reads the devices; FillSpread then replaces the rows and throws away
        /// unsaved edits.
        /// </summary>
        private void UbReset_Click(object sender, EventArgs e) => this.RefreshMany();

        /// <summary>
        /// The write runs only after the user confirms the warning with Yes and the password check
        /// returns OK; it then applies to every assigned address.
        /// </summary>
        private void UbApply_Click(object sender, EventArgs e)
        {
            var result0 = MessageBox2.ShowWarning(false);
            if (result0 != DialogResult.Yes)
                return;
            var result1 = UserAuthority.CheckPassword();
            if (result1 != DialogResult.OK)
                return;

            this.ApplyMany();
        }

        /// <summary>
        /// Closes only when hosted directly in a Panel. Removal and disposal happen under the lock,
        /// so they wait for any refresh, apply or FillSpread that holds it.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            var parnt = this.Parent as Panel;
            if (parnt == null)
                return;

            Monitor.Enter(this._syncObject);
            try
            {
                parnt.Controls.Remove(this);
                this.Dispose();
            }
            finally
            {
                Monitor.Exit(this._syncObject);
            }
        }

        /// <summary>
        /// Disposes the component container and then the control's own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the grids, columns and buttons. The widths here are what the
        /// constructor and the header sync rely on. In the AC header, Current 475 = 45 + 55 + 3 ×
        /// 35 + 90 + 90 + 90, Load Wiring 285 = 3 × 60 + 3 × 35, and Leakage Current 320 = 75 + 65
        /// + 80 + 50 + 50. The hidden colDummy is 435 and the control is 1390 wide.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dvMeasAcHeader = new System.Windows.Forms.DataGridView();
            this.dvMeasAc = new System.Windows.Forms.DataGridView();
            this.colIPAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colModuleID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colModel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCtRatio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCurrentRated = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCurrentRatedFd1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCurrentRatedFd2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCurrentRatedFd3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMinMeasure = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTddReference = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTddNominalCurrent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLoadDirection = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOperMode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPhaseSeq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPhase1Selection = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPhase2Selection = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPhase3Selection = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colZctExternal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colZctSubtrend = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colZctMinMeasure = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colZctResBurden = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colZctResInternal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pVerticalMarginUpper = new System.Windows.Forms.Panel();
            this.scMain = new System.Windows.Forms.SplitContainer();
            this.pMeasAc = new System.Windows.Forms.Panel();
            this.ugMeasAc = new LanvoNix.Presentation.UserGroupLabel();
            this.pMeasDc = new System.Windows.Forms.Panel();
            this.dvMeasDcHeader = new System.Windows.Forms.DataGridView();
            this.colhDcBase = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colhDcCurrent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colhDcWiring = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colhDcCapacitor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dvMeasDc = new System.Windows.Forms.DataGridView();
            this.colDcIPAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDcModuleID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDcModel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDcCurrentRating = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDcCurrentMinMeasure = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDcLineDirection = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDcFeeder1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDcFeeder2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDcFeeder3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDcCapEstimation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDcCapVThr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDcCapIThr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDummy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ugMeasDc = new LanvoNix.Presentation.UserGroupLabel();
            this.pVerticalMarginLower = new System.Windows.Forms.Panel();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
            this.ubApply = new LanvoNix.Presentation.UserButtonTrail();
            this.userLoading = new LanvoNix.Presentation.UserLoading();
            this.ubReset = new LanvoNix.Presentation.UserButtonTrail();
            this.usBottom = new LanvoNix.Presentation.UserShape();
            this.colhBase = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colhCurrent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colhLoadWiring = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colhZct = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dvMeasAcHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvMeasAc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).BeginInit();
            this.scMain.Panel1.SuspendLayout();
            this.scMain.Panel2.SuspendLayout();
            this.scMain.SuspendLayout();
            this.pMeasAc.SuspendLayout();
            this.pMeasDc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvMeasDcHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvMeasDc)).BeginInit();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // dvMeasAcHeader
            // 
            this.dvMeasAcHeader.AllowUserToAddRows = false;
            this.dvMeasAcHeader.AllowUserToDeleteRows = false;
            this.dvMeasAcHeader.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dvMeasAcHeader.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dvMeasAcHeader.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.dvMeasAcHeader.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvMeasAcHeader.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(236)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(236)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvMeasAcHeader.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dvMeasAcHeader.ColumnHeadersHeight = 22;
            this.dvMeasAcHeader.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvMeasAcHeader.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colhBase,
            this.colhCurrent,
            this.colhLoadWiring,
            this.colhZct});
            this.dvMeasAcHeader.EnableHeadersVisualStyles = false;
            this.dvMeasAcHeader.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.dvMeasAcHeader.Location = new System.Drawing.Point(9, 33);
            this.dvMeasAcHeader.Name = "dvMeasAcHeader";
            this.dvMeasAcHeader.ReadOnly = true;
            this.dvMeasAcHeader.RowHeadersVisible = false;
            this.dvMeasAcHeader.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvMeasAcHeader.RowTemplate.Height = 25;
            this.dvMeasAcHeader.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvMeasAcHeader.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvMeasAcHeader.Size = new System.Drawing.Size(1348, 22);
            this.dvMeasAcHeader.TabIndex = 1;
            this.dvMeasAcHeader.TabStop = false;
            this.dvMeasAcHeader.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DvMeasAcHeader_CellPainting);
            // 
            // dvMeasAc
            // 
            this.dvMeasAc.AllowUserToAddRows = false;
            this.dvMeasAc.AllowUserToDeleteRows = false;
            this.dvMeasAc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dvMeasAc.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.dvMeasAc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvMeasAc.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(236)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(236)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvMeasAc.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dvMeasAc.ColumnHeadersHeight = 45;
            this.dvMeasAc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvMeasAc.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIPAddr,
            this.colModuleID,
            this.colModel,
            this.colCtRatio,
            this.colCurrentRated,
            this.colCurrentRatedFd1,
            this.colCurrentRatedFd2,
            this.colCurrentRatedFd3,
            this.colMinMeasure,
            this.colTddReference,
            this.colTddNominalCurrent,
            this.colLoadDirection,
            this.colOperMode,
            this.colPhaseSeq,
            this.colPhase1Selection,
            this.colPhase2Selection,
            this.colPhase3Selection,
            this.colZctExternal,
            this.colZctSubtrend,
            this.colZctMinMeasure,
            this.colZctResBurden,
            this.colZctResInternal});
            this.dvMeasAc.EnableHeadersVisualStyles = false;
            this.dvMeasAc.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.dvMeasAc.Location = new System.Drawing.Point(9, 54);
            this.dvMeasAc.Name = "dvMeasAc";
            this.dvMeasAc.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dvMeasAc.RowHeadersVisible = false;
            this.dvMeasAc.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvMeasAc.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvMeasAc.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dvMeasAc.Size = new System.Drawing.Size(1348, 184);
            this.dvMeasAc.TabIndex = 2;
            this.dvMeasAc.TabStop = false;
            this.dvMeasAc.DataSourceChanged += new System.EventHandler(this.DvMeasAc_DataSourceChanged);
            this.dvMeasAc.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.DvMeasAc_CellBeginEdit);
            this.dvMeasAc.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvMeasAc_CellEndEdit);
            this.dvMeasAc.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvMeasAc_CellEnter);
            this.dvMeasAc.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.DvMeasAc_CellFormatting);
            this.dvMeasAc.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvMeasAc_CellLeave);
            this.dvMeasAc.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DvMeasAc_CellMouseClick);
            this.dvMeasAc.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DvMeasAc_CellMouseDoubleClick);
            this.dvMeasAc.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DvMeasAc_CellPainting);
            this.dvMeasAc.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.DvMeasAc_ColumnWidthChanged);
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
            // colModel
            // 
            this.colModel.HeaderText = "Model";
            this.colModel.Name = "colModel";
            this.colModel.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colModel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colModel.Width = 110;
            // 
            // colCtRatio
            // 
            this.colCtRatio.HeaderText = "CT Ratio";
            this.colCtRatio.Name = "colCtRatio";
            this.colCtRatio.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colCtRatio.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCtRatio.Width = 45;
            // 
            // colCurrentRated
            // 
            this.colCurrentRated.HeaderText = "Default Rated";
            this.colCurrentRated.Name = "colCurrentRated";
            this.colCurrentRated.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colCurrentRated.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCurrentRated.Width = 55;
            // 
            // colCurrentRatedFd1
            // 
            this.colCurrentRatedFd1.HeaderText = "Fd.1 Rated";
            this.colCurrentRatedFd1.Name = "colCurrentRatedFd1";
            this.colCurrentRatedFd1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colCurrentRatedFd1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCurrentRatedFd1.Width = 35;
            // 
            // colCurrentRatedFd2
            // 
            this.colCurrentRatedFd2.HeaderText = "Fd.2 Rated";
            this.colCurrentRatedFd2.Name = "colCurrentRatedFd2";
            this.colCurrentRatedFd2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colCurrentRatedFd2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCurrentRatedFd2.Width = 35;
            // 
            // colCurrentRatedFd3
            // 
            this.colCurrentRatedFd3.HeaderText = "Fd.3 Rated";
            this.colCurrentRatedFd3.Name = "colCurrentRatedFd3";
            this.colCurrentRatedFd3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colCurrentRatedFd3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCurrentRatedFd3.Width = 35;
            // 
            // colMinMeasure
            // 
            this.colMinMeasure.HeaderText = "Min. Measured Current [%]";
            this.colMinMeasure.Name = "colMinMeasure";
            this.colMinMeasure.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colMinMeasure.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colMinMeasure.Width = 90;
            // 
            // colTddReference
            // 
            this.colTddReference.HeaderText = "TDD Reference Selection";
            this.colTddReference.Name = "colTddReference";
            this.colTddReference.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colTddReference.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTddReference.Width = 90;
            // 
            // colTddNominalCurrent
            // 
            this.colTddNominalCurrent.HeaderText = "TDD Nominal Current [A]";
            this.colTddNominalCurrent.Name = "colTddNominalCurrent";
            this.colTddNominalCurrent.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colTddNominalCurrent.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTddNominalCurrent.Width = 90;
            // 
            // colLoadDirection
            // 
            this.colLoadDirection.HeaderText = "Load Direction";
            this.colLoadDirection.Name = "colLoadDirection";
            this.colLoadDirection.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colLoadDirection.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colLoadDirection.Width = 60;
            // 
            // colOperMode
            // 
            this.colOperMode.HeaderText = "Load Mode";
            this.colOperMode.Name = "colOperMode";
            this.colOperMode.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colOperMode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colOperMode.Width = 60;
            // 
            // colPhaseSeq
            // 
            this.colPhaseSeq.HeaderText = "Phase Sequence";
            this.colPhaseSeq.Name = "colPhaseSeq";
            this.colPhaseSeq.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colPhaseSeq.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPhaseSeq.Width = 60;
            // 
            // colPhase1Selection
            // 
            this.colPhase1Selection.HeaderText = "Fd.1 Phase";
            this.colPhase1Selection.Name = "colPhase1Selection";
            this.colPhase1Selection.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colPhase1Selection.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPhase1Selection.Width = 35;
            // 
            // colPhase2Selection
            // 
            this.colPhase2Selection.HeaderText = "Fd.2 Phase";
            this.colPhase2Selection.Name = "colPhase2Selection";
            this.colPhase2Selection.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colPhase2Selection.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPhase2Selection.Width = 35;
            // 
            // colPhase3Selection
            // 
            this.colPhase3Selection.HeaderText = "Fd.3 Phase";
            this.colPhase3Selection.Name = "colPhase3Selection";
            this.colPhase3Selection.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colPhase3Selection.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPhase3Selection.Width = 35;
            // 
            // colZctExternal
            // 
            this.colZctExternal.HeaderText = "External ZCT Connection";
            this.colZctExternal.Name = "colZctExternal";
            this.colZctExternal.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colZctExternal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colZctExternal.Width = 75;
            // 
            // colZctSubtrend
            // 
            this.colZctSubtrend.HeaderText = "ZCT Trend Data Type";
            this.colZctSubtrend.Name = "colZctSubtrend";
            this.colZctSubtrend.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colZctSubtrend.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colZctSubtrend.Width = 65;
            // 
            // colZctMinMeasure
            // 
            this.colZctMinMeasure.HeaderText = "ZCT Min. Measured Current [mA]";
            this.colZctMinMeasure.Name = "colZctMinMeasure";
            this.colZctMinMeasure.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colZctMinMeasure.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colZctMinMeasure.Width = 80;
            // 
            // colZctResBurden
            // 
            this.colZctResBurden.HeaderText = "Burden [Ω]";
            this.colZctResBurden.Name = "colZctResBurden";
            this.colZctResBurden.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colZctResBurden.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colZctResBurden.Width = 50;
            // 
            // colZctResInternal
            // 
            this.colZctResInternal.HeaderText = "Internal [Ω]";
            this.colZctResInternal.Name = "colZctResInternal";
            this.colZctResInternal.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colZctResInternal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colZctResInternal.Width = 50;
            // 
            // pVerticalMarginUpper
            // 
            this.pVerticalMarginUpper.Dock = System.Windows.Forms.DockStyle.Right;
            this.pVerticalMarginUpper.Location = new System.Drawing.Point(1366, 0);
            this.pVerticalMarginUpper.Name = "pVerticalMarginUpper";
            this.pVerticalMarginUpper.Size = new System.Drawing.Size(0, 247);
            this.pVerticalMarginUpper.TabIndex = 1;
            // 
            // scMain
            // 
            this.scMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.scMain.IsSplitterFixed = true;
            this.scMain.Location = new System.Drawing.Point(12, 35);
            this.scMain.Margin = new System.Windows.Forms.Padding(2, 8, 2, 8);
            this.scMain.Name = "scMain";
            this.scMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scMain.Panel1
            // 
            this.scMain.Panel1.Controls.Add(this.pMeasAc);
            this.scMain.Panel1.Controls.Add(this.pVerticalMarginUpper);
            // 
            // scMain.Panel2
            // 
            this.scMain.Panel2.Controls.Add(this.pMeasDc);
            this.scMain.Panel2.Controls.Add(this.pVerticalMarginLower);
            this.scMain.Size = new System.Drawing.Size(1366, 506);
            this.scMain.SplitterDistance = 247;
            this.scMain.SplitterWidth = 10;
            this.scMain.TabIndex = 4;
            // 
            // pMeasAc
            // 
            this.pMeasAc.Controls.Add(this.dvMeasAcHeader);
            this.pMeasAc.Controls.Add(this.dvMeasAc);
            this.pMeasAc.Controls.Add(this.ugMeasAc);
            this.pMeasAc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pMeasAc.Location = new System.Drawing.Point(0, 0);
            this.pMeasAc.Name = "pMeasAc";
            this.pMeasAc.Size = new System.Drawing.Size(1366, 247);
            this.pMeasAc.TabIndex = 0;
            // 
            // ugMeasAc
            // 
            this.ugMeasAc.Alignment = System.Drawing.StringAlignment.Near;
            this.ugMeasAc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ugMeasAc.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ugMeasAc.LineAlignment = System.Drawing.StringAlignment.Near;
            this.ugMeasAc.Location = new System.Drawing.Point(0, 0);
            this.ugMeasAc.Margin = new System.Windows.Forms.Padding(2, 3, 2, 8);
            this.ugMeasAc.Name = "ugMeasAc";
            this.ugMeasAc.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.ugMeasAc.Size = new System.Drawing.Size(1366, 247);
            this.ugMeasAc.TabIndex = 0;
            this.ugMeasAc.Text = "AC Measurement";
            // 
            // pMeasDc
            // 
            this.pMeasDc.Controls.Add(this.dvMeasDcHeader);
            this.pMeasDc.Controls.Add(this.dvMeasDc);
            this.pMeasDc.Controls.Add(this.ugMeasDc);
            this.pMeasDc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pMeasDc.Location = new System.Drawing.Point(0, 0);
            this.pMeasDc.Name = "pMeasDc";
            this.pMeasDc.Size = new System.Drawing.Size(1366, 249);
            this.pMeasDc.TabIndex = 0;
            // 
            // dvMeasDcHeader
            // 
            this.dvMeasDcHeader.AllowUserToAddRows = false;
            this.dvMeasDcHeader.AllowUserToDeleteRows = false;
            this.dvMeasDcHeader.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dvMeasDcHeader.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dvMeasDcHeader.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.dvMeasDcHeader.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvMeasDcHeader.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(236)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 8F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(236)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvMeasDcHeader.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dvMeasDcHeader.ColumnHeadersHeight = 22;
            this.dvMeasDcHeader.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvMeasDcHeader.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colhDcBase,
            this.colhDcCurrent,
            this.colhDcWiring,
            this.colhDcCapacitor});
            this.dvMeasDcHeader.EnableHeadersVisualStyles = false;
            this.dvMeasDcHeader.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.dvMeasDcHeader.Location = new System.Drawing.Point(9, 33);
            this.dvMeasDcHeader.Name = "dvMeasDcHeader";
            this.dvMeasDcHeader.ReadOnly = true;
            this.dvMeasDcHeader.RowHeadersVisible = false;
            this.dvMeasDcHeader.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvMeasDcHeader.RowTemplate.Height = 25;
            this.dvMeasDcHeader.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvMeasDcHeader.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvMeasDcHeader.Size = new System.Drawing.Size(1348, 22);
            this.dvMeasDcHeader.TabIndex = 1;
            this.dvMeasDcHeader.TabStop = false;
            this.dvMeasDcHeader.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DvMeasDcHeader_CellPainting);
            // 
            // colhDcBase
            // 
            this.colhDcBase.HeaderText = "Base Information";
            this.colhDcBase.Name = "colhDcBase";
            this.colhDcBase.ReadOnly = true;
            this.colhDcBase.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhDcBase.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhDcBase.Width = 267;
            // 
            // colhDcCurrent
            // 
            this.colhDcCurrent.HeaderText = "Current";
            this.colhDcCurrent.Name = "colhDcCurrent";
            this.colhDcCurrent.ReadOnly = true;
            this.colhDcCurrent.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhDcCurrent.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhDcCurrent.Width = 160;
            // 
            // colhDcWiring
            // 
            this.colhDcWiring.HeaderText = "Load Wiring";
            this.colhDcWiring.Name = "colhDcWiring";
            this.colhDcWiring.ReadOnly = true;
            this.colhDcWiring.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhDcWiring.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhDcWiring.Width = 240;
            // 
            // colhDcCapacitor
            // 
            this.colhDcCapacitor.HeaderText = "Capacitor";
            this.colhDcCapacitor.Name = "colhDcCapacitor";
            this.colhDcCapacitor.ReadOnly = true;
            this.colhDcCapacitor.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhDcCapacitor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhDcCapacitor.Width = 245;
            // 
            // dvMeasDc
            // 
            this.dvMeasDc.AllowUserToAddRows = false;
            this.dvMeasDc.AllowUserToDeleteRows = false;
            this.dvMeasDc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dvMeasDc.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.dvMeasDc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvMeasDc.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(236)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 8F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(236)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvMeasDc.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dvMeasDc.ColumnHeadersHeight = 45;
            this.dvMeasDc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvMeasDc.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDcIPAddr,
            this.colDcModuleID,
            this.colDcModel,
            this.colDcCurrentRating,
            this.colDcCurrentMinMeasure,
            this.colDcLineDirection,
            this.colDcFeeder1,
            this.colDcFeeder2,
            this.colDcFeeder3,
            this.colDcCapEstimation,
            this.colDcCapVThr,
            this.colDcCapIThr,
            this.colDummy});
            this.dvMeasDc.EnableHeadersVisualStyles = false;
            this.dvMeasDc.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.dvMeasDc.Location = new System.Drawing.Point(9, 54);
            this.dvMeasDc.Name = "dvMeasDc";
            this.dvMeasDc.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dvMeasDc.RowHeadersVisible = false;
            this.dvMeasDc.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvMeasDc.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvMeasDc.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dvMeasDc.Size = new System.Drawing.Size(1348, 185);
            this.dvMeasDc.TabIndex = 2;
            this.dvMeasDc.TabStop = false;
            this.dvMeasDc.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvMeasDc_CellEndEdit);
            this.dvMeasDc.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvMeasDc_CellEnter);
            this.dvMeasDc.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.DvMeasDc_CellFormatting);
            this.dvMeasDc.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvMeasDc_CellLeave);
            this.dvMeasDc.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DvMeasDc_CellMouseClick);
            this.dvMeasDc.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DvMeasDc_CellMouseDoubleClick);
            this.dvMeasDc.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DvMeasDc_CellPainting);
            this.dvMeasDc.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.DvMeasDc_ColumnWidthChanged);
            // 
            // colDcIPAddr
            // 
            this.colDcIPAddr.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colDcIPAddr.HeaderText = "IP Address";
            this.colDcIPAddr.Name = "colDcIPAddr";
            this.colDcIPAddr.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDcIPAddr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colDcModuleID
            // 
            this.colDcModuleID.HeaderText = "ID";
            this.colDcModuleID.Name = "colDcModuleID";
            this.colDcModuleID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDcModuleID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDcModuleID.Width = 45;
            // 
            // colDcModel
            // 
            this.colDcModel.HeaderText = "Model";
            this.colDcModel.Name = "colDcModel";
            this.colDcModel.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDcModel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDcModel.Width = 110;
            // 
            // colDcCurrentRating
            // 
            this.colDcCurrentRating.HeaderText = "Rated Current [A]";
            this.colDcCurrentRating.Name = "colDcCurrentRating";
            this.colDcCurrentRating.ReadOnly = true;
            this.colDcCurrentRating.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDcCurrentRating.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDcCurrentRating.Width = 70;
            // 
            // colDcCurrentMinMeasure
            // 
            this.colDcCurrentMinMeasure.HeaderText = "Min Measured Current [%]";
            this.colDcCurrentMinMeasure.Name = "colDcCurrentMinMeasure";
            this.colDcCurrentMinMeasure.ReadOnly = true;
            this.colDcCurrentMinMeasure.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDcCurrentMinMeasure.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDcCurrentMinMeasure.Width = 90;
            // 
            // colDcLineDirection
            // 
            this.colDcLineDirection.HeaderText = "Line Direction";
            this.colDcLineDirection.Name = "colDcLineDirection";
            this.colDcLineDirection.ReadOnly = true;
            this.colDcLineDirection.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDcLineDirection.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDcLineDirection.Width = 60;
            // 
            // colDcFeeder1
            // 
            this.colDcFeeder1.HeaderText = "Fd.1 Line Selection";
            this.colDcFeeder1.Name = "colDcFeeder1";
            this.colDcFeeder1.ReadOnly = true;
            this.colDcFeeder1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDcFeeder1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDcFeeder1.Width = 60;
            // 
            // colDcFeeder2
            // 
            this.colDcFeeder2.HeaderText = "Fd.2 Line Selection";
            this.colDcFeeder2.Name = "colDcFeeder2";
            this.colDcFeeder2.ReadOnly = true;
            this.colDcFeeder2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDcFeeder2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDcFeeder2.Width = 60;
            // 
            // colDcFeeder3
            // 
            this.colDcFeeder3.HeaderText = "Fd.3 Line Selection";
            this.colDcFeeder3.Name = "colDcFeeder3";
            this.colDcFeeder3.ReadOnly = true;
            this.colDcFeeder3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDcFeeder3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDcFeeder3.Width = 60;
            // 
            // colDcCapEstimation
            // 
            this.colDcCapEstimation.HeaderText = "Capacitor Estimation";
            this.colDcCapEstimation.Name = "colDcCapEstimation";
            this.colDcCapEstimation.ReadOnly = true;
            this.colDcCapEstimation.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDcCapEstimation.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDcCapEstimation.Width = 75;
            // 
            // colDcCapVThr
            // 
            this.colDcCapVThr.HeaderText = "Voltage Change Threshold [%]";
            this.colDcCapVThr.Name = "colDcCapVThr";
            this.colDcCapVThr.ReadOnly = true;
            this.colDcCapVThr.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDcCapVThr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDcCapVThr.Width = 85;
            // 
            // colDcCapIThr
            // 
            this.colDcCapIThr.HeaderText = "Current Change Threshold [%]";
            this.colDcCapIThr.Name = "colDcCapIThr";
            this.colDcCapIThr.ReadOnly = true;
            this.colDcCapIThr.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDcCapIThr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDcCapIThr.Width = 85;
            // 
            // colDummy
            // 
            this.colDummy.HeaderText = "Dummy";
            this.colDummy.Name = "colDummy";
            this.colDummy.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDummy.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDummy.Width = 435;
            // 
            // ugMeasDc
            // 
            this.ugMeasDc.Alignment = System.Drawing.StringAlignment.Near;
            this.ugMeasDc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ugMeasDc.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ugMeasDc.LineAlignment = System.Drawing.StringAlignment.Near;
            this.ugMeasDc.Location = new System.Drawing.Point(0, 0);
            this.ugMeasDc.Margin = new System.Windows.Forms.Padding(2, 3, 2, 8);
            this.ugMeasDc.Name = "ugMeasDc";
            this.ugMeasDc.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.ugMeasDc.Size = new System.Drawing.Size(1366, 249);
            this.ugMeasDc.TabIndex = 0;
            this.ugMeasDc.Text = "DC Measurement";
            // 
            // pVerticalMarginLower
            // 
            this.pVerticalMarginLower.Dock = System.Windows.Forms.DockStyle.Right;
            this.pVerticalMarginLower.Location = new System.Drawing.Point(1366, 0);
            this.pVerticalMarginLower.Name = "pVerticalMarginLower";
            this.pVerticalMarginLower.Size = new System.Drawing.Size(0, 249);
            this.pVerticalMarginLower.TabIndex = 1;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(1371, 4);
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
            this.usRight.Location = new System.Drawing.Point(1380, 24);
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
            this.usTop.Size = new System.Drawing.Size(1390, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Measurement Setup — Module CM";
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
            this.pBottom.Size = new System.Drawing.Size(1390, 48);
            this.pBottom.TabIndex = 5;
            // 
            // ubApply
            // 
            this.ubApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubApply.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ubApply.Image = null;
            this.ubApply.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ubApply.Location = new System.Drawing.Point(1242, 7);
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
            this.userLoading.Location = new System.Drawing.Point(1214, 7);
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
            this.ubReset.Location = new System.Drawing.Point(1313, 7);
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
            this.usBottom.Size = new System.Drawing.Size(1366, 15);
            this.usBottom.TabIndex = 3;
            // 
            // colhBase
            // 
            this.colhBase.HeaderText = "Base Information";
            this.colhBase.Name = "colhBase";
            this.colhBase.ReadOnly = true;
            this.colhBase.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhBase.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhBase.Width = 267;
            // 
            // colhCurrent
            // 
            this.colhCurrent.HeaderText = "Current";
            this.colhCurrent.Name = "colhCurrent";
            this.colhCurrent.ReadOnly = true;
            this.colhCurrent.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhCurrent.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhCurrent.Width = 475;
            // 
            // colhLoadWiring
            // 
            this.colhLoadWiring.HeaderText = "Load Wiring";
            this.colhLoadWiring.Name = "colhLoadWiring";
            this.colhLoadWiring.ReadOnly = true;
            this.colhLoadWiring.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhLoadWiring.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhLoadWiring.Width = 285;
            // 
            // colhZct
            // 
            this.colhZct.HeaderText = "Leakage Current";
            this.colhZct.Name = "colhZct";
            this.colhZct.ReadOnly = true;
            this.colhZct.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhZct.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhZct.Width = 320;
            // 
            // UnitCmMeasRevisedSetupTable
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.scMain);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.Name = "UnitCmMeasRevisedSetupTable";
            this.Size = new System.Drawing.Size(1390, 600);
            ((System.ComponentModel.ISupportInitialize)(this.dvMeasAcHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvMeasAc)).EndInit();
            this.scMain.Panel1.ResumeLayout(false);
            this.scMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).EndInit();
            this.scMain.ResumeLayout(false);
            this.pMeasAc.ResumeLayout(false);
            this.pMeasDc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvMeasDcHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvMeasDc)).EndInit();
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
