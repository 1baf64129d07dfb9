/*
 * A user control that shows and edits CM module measurement settings in two grids, one for AC
 * modules and one for DC modules, for a list of device IP addresses. RefreshMany reads every
 * device through GetLambda and picks the grid layout from the voltage types held in shared data.
 * It then rebuilds the binding lists of watch rows in FillSpread. Cells are edited in place,
 * through enum popups or through a ditto menu that copies one value to many selected cells.
 * ApplyMany then diffs and writes the rows through GetChangesLambda and SetLambda. _syncObject
 * serialises the apply, refresh, list swap and close steps.
 */
using LanvoNix.Modbus.A3500E;
namespace LanvoNix.View.A2500.Module
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Linq;
    using System.Net;
    using System.Reflection;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    using LanvoNix;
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

    [ToolboxItem(false)]
    public partial class UnitCmMeasSetupTable : UserControl, IPollableAlias
    {
        /// <summary>
        /// True when the XObject's converter is the same object as ConvNotUsed. It is passed to the
        /// watch diff as a filter predicate, and the click and edit handlers use the same test to
        /// leave such cells alone.
        /// </summary>
        internal static bool IsNotUsed(XObject xo) => object.Equals((object)UnitCmMeasSetupWatch.ConvNotUsed, (object)xo?.Converter);

        /// <summary>
        /// Wraps one device record in a fresh watch row. ApplyChanges seeds the row from the
        /// record, so the grid starts from what the device reported.
        /// </summary>
        internal static UnitCmMeasSetupWatch CreateWatch(_Prev.StuffUnitCmMeasSetup f)
        {
            UnitCmMeasSetupWatch watch = new UnitCmMeasSetupWatch();
            watch.ApplyChanges(f);
            return watch;
        }

        // -------------------------------------------------------------------------------------
        #region IPollable

        public DaldadexType Alias { get; set; }

        #endregion
        #region IChangeable

        /// <summary>
        /// Only addressList is used. A copy is stored, so later changes to the caller's list don't
        /// reach _ipList, which both ApplyMany and RefreshMany read.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            _ipList = addressList.ToList();
            return true;
        }

        /// <summary>
        /// With no argument, every assigned address is applied. When a retry passes the failed
        /// subset, ipAddrList_IsSingle turns true because _ipList then holds addresses missing from
        /// ipAddrList. For example, _ipList {A,B,C} with a retry list {B} gives true.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            var ipAddrList = (ipAddrApply ?? _ipList).ToList();
            var ipAddrList_IsSingle = _ipList.Except(ipAddrList).Any();

            // If another apply or refresh holds the lock for longer than 500 ms, the call returns
            // silently and does nothing.
            if (!Monitor.TryEnter(_syncObject, _lockTimeout))
                return;

            try
            {
                // RunSynchronously runs the body on the calling thread, so the spinner is shown
                // before the apply starts.
                new Task(() =>
                    {
                        userLoading.Visible = true;
                    })
                    .RunSynchronously();

                // Changes are built by GetChangesLambda and written by SetLambda for each address.
                // Only differences of type Changed are taken into account.
                WatchableHandler.From(Alias, 0).ApplyChanges(
                    ipAddrList,
                    GetChangesLambda, SetLambda,
                    ipAddrList_IsSingle,
                    (ts, result, isChanged) =>
                    {
                        // _count is shared with RefreshMany, so the status line numbers every
                        // apply and refresh in one sequence.
                        usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);

                        userLoading.Visible = false;

                        // If nothing differed, the grids are left as they are and no re-read
                        // happens.
                        if (!isChanged)
                            return;

                        if (result.Fail.Count > 0)
                        {
                            var form = new FormPopupBox
                            {
                                Ctrl = new PanelRetryAlter { BatchResult = result },
                                StartPosition = FormStartPosition.CenterParent,
                            };

                            // Yes retries only the failed addresses by calling ApplyMany again.
                            // Any other answer re-reads all devices, so the grid drops the edits
                            // that were not written.
                            if (form.ShowDialog() == DialogResult.Yes)
                                ApplyMany(result.Fail);
                            else
                                RefreshMany();
                        }
                        else
                        {
                            // After a fully successful apply, all devices are re-read so the grid
                            // shows what they now hold.
                            RefreshMany();
                        }
                    },
                    WatchableDiffType.Changed);
            }
            finally
            {
                Monitor.Exit(_syncObject);
            }
        }

        /// <summary>
        /// Re-reads every assigned address. The grid is disabled while this runs so no edit lands
        /// in rows that are about to be replaced.
        /// </summary>
        public void RefreshMany()
        {
            var ipAddrList = _ipList.ToList();

            if (!Monitor.TryEnter(_syncObject, _lockTimeout))
                return;

            try
            {
                new Task(() =>
                    {
                        scMain.Enabled = false;
                        userLoading.Visible = true;
                    })
                    .RunSynchronously();

                WatchableHandler.From(Alias, 0).Refresh(
                    ipAddrList,
                    GetLambda,
                    CancellationToken.None,
                    (ts, data) =>
                    {
                        usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);

                        // The voltage type comes from shared data kept per IP address, not from
                        // the records just read. A device with no A2500 shared data yields null
                        // here.
                        var voltages = data
                            .Select(f => (SharedAlias.GetData(Alias, f.IPAddress) as SharedDataA2500)?.VoltageType)
                            .ToList();

                        Nullable<VoltageType> voltage;

                        // All returns true on an empty list, so a refresh that returns no data
                        // picks the AC layout. Any mix of types, or any null, gives null, and both
                        // grids are shown.
                        if (voltages.All(f => f == VoltageType.AC))
                            voltage = VoltageType.AC;
                        else if (voltages.All(f => f == VoltageType.DC))
                            voltage = VoltageType.DC;
                        else
                            voltage = null;

                        // Each step has its own empty catch, so a failure in layout, message
                        // pumping or filling cannot keep the spinner visible or leave the grid
                        // disabled.
                        try
                        {
                            Transform(voltage);
                        }
                        catch
                        {
                        }

                        try
                        {
                            Application.DoEvents();
                        }
                        catch
                        {
                        }

                        try
                        {
                            FillSpread(data);
                        }
                        catch
                        {
                        }

                        userLoading.Visible = false;
                        scMain.Enabled = true;
                    });
            }
            finally
            {
                Monitor.Exit(_syncObject);
            }
        }

        #endregion
        #region static

        /// <summary>
        /// Builds the change list for one device. The rows of the view are filtered to ipCurr. Each
        /// record read from the device is paired with the view row that has the same ModuleID and
        /// FeederType, and records without a match are dropped. Each pair is diffed with IsNotUsed
        /// as the filter. Every change is stamped with its module, and feeder rows get a feeder
        /// prefix on their name.
        /// </summary>
        internal static List<XChangesCore> GetChangesFrom(string ipCurr,
            List<_Prev.StuffUnitCmMeasSetup> list,
            List<UnitCmMeasSetupWatch> config,
            List<IParseProvider> provider,
            WatchableDiffType diffType
            )
        {
            // A null provider list becomes empty, so the diff call never receives null.
            provider = provider ?? new List<IParseProvider>();

            var vList = config
                .Where(f => f.IPAddress.Parameter.Equals(ipCurr))
                .ToList();

            var warpList = list
                .Select(f => new
                {
                    Config = f,
                    View = vList.FirstOrDefault(
                        g => f.ModuleID.Equals(g.ModuleID.Parameter) && f.FeederType.Equals(g.FeederType.Parameter))
                })
                .Where(f => f.View != null)
                .Select(f => new
                {
                    f.Config.ModuleID,
                    f.Config.FeederType,
                    f.Config.ModuleVoltage,
                    Changes = ((Watchable<_Prev.StuffUnitCmMeasSetup>)f.View).GetChangesFrom(new[] { f.Config }, provider, diffType, true, IsNotUsed)
                        .ToList(),
                })
                .ToList();

            foreach (var entry in warpList)
            {
                foreach (var xChanges in entry.Changes)
                {
                    xChanges.ModuleID = entry.ModuleID;

                    // Only the three feeder rows are prefixed. A Single row keeps its plain name,
                    // so "CT Ratio" stays as it is for a single-feeder module but reads "<Feeder
                    // …> CT Ratio" for a feeder row.
                    switch (entry.FeederType)
                    {
                        case ModuleFeederType.Feeder1:
                        case ModuleFeederType.Feeder2:
                        case ModuleFeederType.Feeder3:
                            xChanges.Name = "<Feeder " + entry.FeederType.ToDisplayString() + "> " + xChanges.Name;
                            break;
                    }
                }
            }

            return warpList
                .SelectMany(f => f.Changes)
                .ToList();
        }

        #endregion
        #region constructor

        /// <summary>
        /// Guards ApplyMany, RefreshMany, the swap of the binding lists in FillSpread, and removal
        /// in UbClose_Click.
        /// </summary>
        private readonly object _syncObject = new object();
        /// <summary>
        /// Timeout in milliseconds for the Monitor.TryEnter calls in ApplyMany and RefreshMany.
        /// </summary>
        private static readonly int _lockTimeout = 500;

        /// <summary>
        /// Set once in the constructor and read by Transform to size the control, or its popup
        /// form, for the AC, DC or mixed layout.
        /// </summary>
        private readonly int _widthOrig;
        private readonly int _widthDeltaUpper;
        private readonly int _widthDeltaLower;

        private readonly ComparerIPAddress _comparer = new ComparerIPAddress();

        /// <summary>
        /// Formats the ampere values drawn under the min-measure cells.
        /// </summary>
        private readonly ProviderSingleStdPrefix _iRating = new ProviderSingleStdPrefix();

        /// <summary>
        /// Row indices that get the alternate shading in the AC grid. It is rebuilt from the AC
        /// list on every fill.
        /// </summary>
        private List<int> _alternatingRows;

        /// <summary>
        /// The merged records from the most recent GetLambda read. Each record holds up to four
        /// entries, Single and Feeder1 to Feeder3.
        /// </summary>
        private List<_Prev.StuffUnitCmMeasSetupMerged> _master;
        /// <summary>
        /// These lists are bound to the grids and replaced on every refresh. SetLambda and
        /// GetChangesLambda read the edits from them.
        /// </summary>
        private BindingList<UnitCmMeasSetupWatch> _configsAc = new BindingList<UnitCmMeasSetupWatch>();
        private BindingList<UnitCmMeasSetupWatch> _configsDc = new BindingList<UnitCmMeasSetupWatch>();
        private List<string> _ipList = new List<string>();
        private int _count;

        private bool _isUserDisposable = false;

        /// <summary>
        /// Setting this also shows or hides the close button, so a host that makes the control
        /// disposable gets a way to remove it.
        /// </summary>
        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            set { _isUserDisposable = value; ubClose.Visible = value; }
        }

        //  popups

        private ContextMenu<PopupLoadDirection> _cmDirection;
        private ContextMenu<PopupTddReference> _cmTddReference;
        private ContextMenu<PopupAcPhaseSequence> _cmPhaseSeq;
        private ContextMenu<PopupAcFeeder> _cmFeederAc;
        private ContextMenu<PopupDcFeeder> _cmFeederDc;
        private ContextMenu<PopupCmOperatingMode> _cmOperMode;
        private ContextMenu<PopupEnableState> _cmCapEstimation;
        private ContextMenu<PopupAcZctSubtrend> _cmSubtrend;
        private ContextMenu<PopupDitto> _cmDitto;

        /// <summary>
        /// AutoGenerateColumns is off, so only the designer columns appear. Each one is mapped to a
        /// watch property by name.
        /// </summary>
        private void InitializeBindingsAc()
        {
            dvMeasAcHeader.InitializeSpreadForSetup();
            dvMeasAc.InitializeSpreadForSetup();
            dvMeasAc.AddEventCellFormatting_XObject();
            dvMeasAc.AddEventCellParsing_XObject();

            dvMeasAc.AutoGenerateColumns = false;
            dvMeasAc.DataSource = _configsAc;

            dvMeasAc.DefaultCellStyle.ApplyStyle(ViewMethods.StyleDefault);

            colIPAddr.DataPropertyName = "IPAddress";
            colModuleID.DataPropertyName = "ModuleID";
            colModel.DataPropertyName = "Model";
            colFeeder.DataPropertyName = "FeederType";
            colCtRatio.DataPropertyName = "CtRatio";

            colCurrentRated.DataPropertyName = "CurrentRated";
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

            var fontDisabled = new Font(dvMeasAc.Font.FontFamily, 9f);

            var colsFixed = new[] { colIPAddr, colModuleID, colModel, colFeeder };
            var colsEditable = new[] { colCtRatio, colCurrentRated, colMinMeasure, colZctMinMeasure, colTddNominalCurrent };

            // Every column starts read-only. The identity columns keep the default look. The rest
            // get the editable style, but only the numeric ones in colsEditable become typable and
            // right-aligned. Enum columns stay read-only and change only through popups.
            foreach (DataGridViewColumn column in dvMeasAc.Columns)
            {
                column.ReadOnly = true;

                if (colsFixed.Contains(column))
                {
                    column.DefaultCellStyle.Font = fontDisabled;
                    continue;
                }

                column.DefaultCellStyle.ApplyStyle(ViewMethods.StyleEditable);

                if (colsEditable.Contains(column))
                {
                    column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    column.DefaultCellStyle.Font = fontDisabled;
                    column.ReadOnly = false;
                }
            }
        }

        private void InitializeBindingsDc()
        {
            dvMeasDcHeader.InitializeSpreadForSetup();
            dvMeasDc.InitializeSpreadForSetup();
            dvMeasDc.AddEventCellFormatting_XObject();
            dvMeasDc.AddEventCellParsing_XObject();

            dvMeasDc.AutoGenerateColumns = false;
            dvMeasDc.DataSource = _configsDc;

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

            var fontDisabled = new Font(dvMeasDc.Font.FontFamily, 9f);

            var colsFixed = new[] { colDcIPAddr, colDcModuleID, colDcModel };
            var colsEditable = new[] { colDcCurrentRating, colDcCurrentMinMeasure, colDcCapVThr, colDcCapIThr };

            foreach (DataGridViewColumn column in dvMeasDc.Columns)
            {
                column.ReadOnly = true;

                if (colsFixed.Contains(column))
                {
                    column.DefaultCellStyle.Font = fontDisabled;
                    continue;
                }

                column.DefaultCellStyle.ApplyStyle(ViewMethods.StyleEditable);

                if (colsEditable.Contains(column))
                {
                    column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    column.DefaultCellStyle.Font = fontDisabled;
                    column.ReadOnly = false;
                }
            }
        }

        /// <summary>
        /// Each enum popup writes its chosen value back to the cells it was opened for when it
        /// closes. The ditto popup copies one formatted value to many cells.
        /// </summary>
        private void InitializePopups()
        {
            _cmPhaseSeq = new ContextMenu<PopupAcPhaseSequence>();
            _cmFeederAc = new ContextMenu<PopupAcFeeder>();
            _cmFeederDc = new ContextMenu<PopupDcFeeder>();
            _cmDirection = new ContextMenu<PopupLoadDirection>();
            _cmOperMode = new ContextMenu<PopupCmOperatingMode>();
            _cmTddReference = new ContextMenu<PopupTddReference>();
            _cmCapEstimation = new ContextMenu<PopupEnableState>();
            _cmSubtrend = new ContextMenu<PopupAcZctSubtrend>();

            _cmPhaseSeq.Closing += (ss, ee) => HandlePopupCloseWithRow(_cmPhaseSeq.InnerControl, ee);
            _cmFeederAc.Closing += (ss, ee) => HandlePopupCloseWithRow(_cmFeederAc.InnerControl, ee);
            _cmFeederDc.Closing += (ss, ee) => HandlePopupCloseWithRow(_cmFeederDc.InnerControl, ee);
            _cmDirection.Closing += (ss, ee) => HandlePopupCloseWithRow(_cmDirection.InnerControl, ee);
            _cmOperMode.Closing += (ss, ee) => HandlePopupCloseWithRow(_cmOperMode.InnerControl, ee);
            _cmTddReference.Closing += (ss, ee) => HandlePopupCloseWithRow(_cmTddReference.InnerControl, ee);
            _cmCapEstimation.Closing += (ss, ee) => HandlePopupCloseWithRow(_cmCapEstimation.InnerControl, ee);
            _cmSubtrend.Closing += (ss, ee) => HandlePopupCloseWithRow(_cmSubtrend.InnerControl, ee);

            _cmDitto = new ContextMenu<PopupDitto>();
            _cmDitto.Closing += (ss, ee) =>
            {
                // Menus closed by clicking away or by pressing Escape change nothing. Only picking
                // an item applies the value.
                if (!(ee.CloseReason == ToolStripDropDownCloseReason.ItemClicked))
                    return;

                var list = _cmDitto.InnerControl.Source as List<DataGridViewCell>;

                if (list == null)
                    return;

                foreach (var cell in list)
                {
                    // Read-only cells are skipped, so a ditto opened over mixed cells touches only
                    // the typable ones.
                    if (cell.ReadOnly)
                        continue;

                    var xObject = cell.Value as XObject;

                    if (xObject == null)
                        continue;

                    if (xObject.Converter != null)
                    {
                        var parsed = xObject.Converter.ParseHandler(_cmDitto.InnerControl.Value);

                        // The parsed value is kept only when its runtime type matches the current
                        // parameter. Text the converter cannot parse, or that parses to another
                        // type, leaves the cell as it was.
                        if (parsed != null && parsed.GetType() == xObject.Parameter.GetType())
                            xObject.Parameter = parsed;
                    }

                    cell.Value = xObject;
                }

                // Each affected row is repainted once, even when several of its cells changed.
                var rows = list.Select(f => f.OwningRow).Distinct().ToList();

                foreach (var row in rows)
                {
                    row.DataGridView.InvalidateRow(row.Index);
                }
            };
        }

        /// <summary>
        /// InitializeComponent must run first, because the binding and popup setup use the
        /// designer's grids and columns.
        /// </summary>
        public UnitCmMeasSetupTable()
        {
            this.InitializeComponent();

            this.InitializeBindingsAc();
            this.InitializeBindingsDc();
            this.InitializePopups();

            {
                // colDummy is hidden. Its designer width of 290 sets how much narrower the DC
                // layout is than the full control.
                var cols_Ac = new[] { colDummy };
                var cols_Dc = new DataGridViewTextBoxColumn[] { };

                foreach (var col in cols_Ac)
                {
                    col.Visible = false;
                }

                foreach (var col2 in cols_Dc)
                {
                    col2.Visible = false;
                }

                var widthOrig = cols_Ac.Sum(f => f.Width);
                var widthDelt = cols_Dc.Sum(f => f.Width);

                // With cols_Ac at 290 and cols_Dc at 0, the else branch runs. Right after
                // InitializeComponent, Width is 1245, so _widthOrig = 1245, _widthDeltaUpper = 0
                // and _widthDeltaLower = 290.
                if (widthDelt > widthOrig)
                {
                    _widthOrig = Width - widthOrig;
                    _widthDeltaUpper = widthDelt - widthOrig;
                    _widthDeltaLower = 0;
                }
                else
                {
                    _widthOrig = Width - widthDelt;
                    _widthDeltaUpper = 0;
                    _widthDeltaLower = widthOrig - widthDelt;
                }
            }
        }

        /// <summary>
        /// Hides the shared range tooltip so it does not stay on screen after the control's window
        /// is gone.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            BizBinding.HideToolTip();
            base.OnHandleDestroyed(e);
        }

        #endregion
        #region DataGridView

        /// <summary>
        /// Handles right clicks and left double clicks on AC cells. Ditto applies to typable
        /// columns on right click, and enum popups to read-only columns. Double clicks on typable
        /// columns return early, so normal in-place editing takes over there.
        /// </summary>
        private void HandleCellMouseClick_MeasAc(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            var cell = dv[e.ColumnIndex, e.RowIndex];

            if (cell.IsInEditMode)
                return;

            if (!(cell.Value is XObject xo))
                return;

            // Cells drawn in the plain default style are the fixed identity columns, and they open
            // no menu.
            if (Equals(cell.InheritedStyle.Tag, ViewMethods.StyleDefault.Tag))
                return;

            var column = dv.Columns[e.ColumnIndex];

            if (!column.ReadOnly & isDoubleClick)
                return;

            // Clicking outside the current selection selects only that cell. Clicking inside it
            // narrows the selection to cells in the same column whose converter is equivalent, so
            // one popup never covers mixed kinds of values.
            if (dv.SelectedCells.Contains(cell).Not())
            {
                dv.ClearSelection();
                dv.CurrentCell = cell;
                cell.Selected = true;
            }
            else
            {
                var previous = dv.SelectedCells;

                dv.ClearSelection();

                foreach (DataGridViewCell prevCell in previous)
                {
                    var c1 = prevCell.ColumnIndex == cell.ColumnIndex;
                    var c2 = IsEquivalent(xo, prevCell.Value as XObject);
                    prevCell.Selected = c1 & c2;
                }
            }

            if (Equals(xo.Converter, UnitCmMeasSetupWatch.ConvNotUsed))
                return;

            var list = dv.SelectedCells.OfType<DataGridViewCell>().ToList();

            // MousePosition is in screen coordinates and e.X, e.Y are offsets inside the cell.
            // Subtracting them gives the cell's top-left corner on screen, where the popup opens.
            Rectangle rectMouse = new Rectangle(
                MousePosition.X - e.X,
                MousePosition.Y - e.Y,
                dv.Columns[e.ColumnIndex].Width,
                dv.Rows[e.RowIndex].Height);

            if (!dv.Columns[e.ColumnIndex].ReadOnly)
            {
                if (isDoubleClick)
                    return;

                // Cells with a fixed provider get no ditto menu.
                if (UnitCmMeasSetupWatch.IsFixedProvider(xo.Converter))
                    return;

                _cmDitto.InnerControl.Source = list;
                _cmDitto.InnerControl.Value = cell.FormattedValue;
                _cmDitto.InnerControl.ValueTitle = column.HeaderText;

                _cmDitto.Show(rectMouse);
            }

            // The enum columns are read-only, so they reach this switch. A cell whose parameter is
            // not the expected enum type opens no popup.
            switch (column.DataPropertyName)
            {
                case "TddReference":
                    {
                        if (!(xo.Parameter is ModuleTddReference tddReference))
                            break;

                        _cmTddReference.InnerControl.Source = list;
                        _cmTddReference.InnerControl.Value = tddReference;
                        _cmTddReference.Show(rectMouse);
                        break;
                    }

                case "LoadDirection":
                    {
                        if (!(xo.Parameter is ModuleLoadDirection direction))
                            break;

                        _cmDirection.InnerControl.Source = list;
                        _cmDirection.InnerControl.Value = direction;
                        _cmDirection.Show(rectMouse);
                        break;
                    }

                case "Phase1Selection":
                case "Phase2Selection":
                case "Phase3Selection":
                    {
                        if (!(xo.Parameter is ModuleAcFeeder feeder))
                            break;

                        _cmFeederAc.InnerControl.Source = list;
                        _cmFeederAc.InnerControl.Value = feeder;
                        _cmFeederAc.Show(rectMouse);
                        break;
                    }

                case "LoadMode":
                    {
                        if (!(xo.Parameter is ModuleCmOperatingMode operMode))
                            break;

                        _cmOperMode.InnerControl.Source = list;
                        _cmOperMode.InnerControl.Value = operMode;
                        _cmOperMode.Show(rectMouse);
                        break;
                    }

                case "PhaseSequence":
                    {
                        if (!(xo.Parameter is ModuleAcPhaseSequence phaseSeq))
                            break;

                        _cmPhaseSeq.InnerControl.Source = list;
                        _cmPhaseSeq.InnerControl.Value = phaseSeq;
                        _cmPhaseSeq.Show(rectMouse);
                        break;
                    }

                case "ZctSubtrendType":
                    {
                        if (!(xo.Parameter is ModuleAcZctSubTrend subtrend))
                            break;

                        _cmSubtrend.InnerControl.Source = list;
                        _cmSubtrend.InnerControl.Value = subtrend;
                        _cmSubtrend.Show(rectMouse);
                        break;
                    }
            }
        }

        /// <summary>
        /// Same flow as the AC handler, for DC columns. Unlike the AC version, it makes no
        /// fixed-provider check before showing the ditto menu, and it computes the popup rectangle
        /// before it changes the selection.
        /// </summary>
        private void HandleCellMouseClick_MeasDc(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            var cell = dv[e.ColumnIndex, e.RowIndex];

            if (cell.IsInEditMode)
                return;

            if (!(cell.Value is XObject xo))
                return;

            if (Equals(cell.InheritedStyle.Tag, ViewMethods.StyleDefault.Tag))
                return;

            var column = dv.Columns[e.ColumnIndex];

            if (!column.ReadOnly & isDoubleClick)
                return;

            Rectangle rectMouse = new Rectangle(
                MousePosition.X - e.X,
                MousePosition.Y - e.Y,
                dv.Columns[e.ColumnIndex].Width,
                dv.Rows[e.RowIndex].Height);

            if (dv.SelectedCells.Contains(cell).Not())
            {
                dv.ClearSelection();
                dv.CurrentCell = cell;
                cell.Selected = true;
            }
            else
            {
                var previous = dv.SelectedCells;

                dv.ClearSelection();

                foreach (DataGridViewCell prevCell in previous)
                {
                    var c1 = prevCell.ColumnIndex == cell.ColumnIndex;
                    var c2 = IsEquivalent(xo, prevCell.Value as XObject);
                    prevCell.Selected = c1 & c2;
                }
            }

            if (Equals(xo.Converter, UnitCmMeasSetupWatch.ConvNotUsed))
                return;

            var list = dv.SelectedCells.OfType<DataGridViewCell>().ToList();

            if (!dv.Columns[e.ColumnIndex].ReadOnly)
            {
                if (isDoubleClick)
                    return;

                _cmDitto.InnerControl.Source = list;
                _cmDitto.InnerControl.Value = cell.FormattedValue;
                _cmDitto.InnerControl.ValueTitle = column.HeaderText;

                _cmDitto.Show(rectMouse);
            }

            switch (column.DataPropertyName)
            {
                case "LineDirection":
                    {
                        if (!(xo.Parameter is ModuleLoadDirection direction))
                            break;

                        _cmDirection.InnerControl.Source = list;
                        _cmDirection.InnerControl.Value = direction;
                        _cmDirection.Show(rectMouse);
                        break;
                    }

                case "Line1Selection":
                case "Line2Selection":
                case "Line3Selection":
                    {
                        if (!(xo.Parameter is ModuleDcFeeder feeder))
                            break;

                        _cmFeederDc.InnerControl.Source = list;
                        _cmFeederDc.InnerControl.Value = feeder;
                        _cmFeederDc.Show(rectMouse);
                        break;
                    }

                // The enable-state popup is generic, so its title is set on each open.
                case "CapEstimation":
                    {
                        if (!(xo.Parameter is EnableState state))
                            break;

                        _cmCapEstimation.InnerControl.Title = "Capacitor Estimation";
                        _cmCapEstimation.InnerControl.Source = list;
                        _cmCapEstimation.InnerControl.Value = state;
                        _cmCapEstimation.Show(rectMouse);
                        break;
                    }
            }
        }

        /// <summary>
        /// Assigns the popup's value to every XObject cell it was opened for. There is no type
        /// check here, because the popup was opened only after its parameter matched the popup's
        /// enum type.
        /// </summary>
        private void HandlePopupCloseWithRow<T>(IMenuData<T> inner, ToolStripDropDownClosingEventArgs ee)
        {
            if (!(ee.CloseReason == ToolStripDropDownCloseReason.ItemClicked))
                return;

            var cells = inner.Source as List<DataGridViewCell>;

            if (cells == null)
                return;

            foreach (var item in cells)
            {
                if (item.Value is XObject xo)
                    xo.Parameter = inner.Value;
            }

            var rows = cells.Select(f => f.OwningRow).Distinct().ToList();

            foreach (var row in rows)
                row.DataGridView?.InvalidateRow(row.Index);
        }

        /// <summary>
        /// Two values are equivalent when both are non-null and have matching converters. If
        /// neither converter is one of the shared providers from GetProviders, the converter types
        /// are compared. So two instances of the same converter class match, while shared providers
        /// must be the same instance.
        /// </summary>
        private bool IsEquivalent(XObject xoSrc, XObject xoDst)
        {
            if (xoSrc == null || xoDst == null)
                return false;

            var providers = UnitCmMeasSetupWatch.GetProviders();

            if (providers.All(f => !Equals(f, xoSrc.Converter)) && providers.All(f => !Equals(f, xoDst.Converter)))
                return Equals(xoSrc.Converter?.GetType(), xoDst.Converter?.GetType());
            else
                return Equals(xoSrc.Converter, xoDst.Converter);
        }

        #endregion
        #region XGet / XSet

        /// <summary>
        /// Reads the setup through the wrapped client and keeps the merged result in _master. It
        /// flattens each record into its non-null Single and Feeder entries, so one module yields
        /// one to four grid rows.
        /// </summary>
        private List<_Prev.StuffUnitCmMeasSetup> GetLambda(ModbusTcpClient d, CancellationToken token)
        {
            A2500Module Module = new TamperedModbus(Alias, d);
            _master = Module.GetUnitCmMeasuSetup_Alter();

            return _master
                .SelectMany(f => new[] { f.Single, f.Feeder1, f.Feeder2, f.Feeder3 })
                .Where(f => f != null)
                .ToList();
        }

        /// <summary>
        /// Re-reads the device instead of using _master, so the write builds on the device's
        /// current values. Only view rows for this client's IP with a matching module and feeder
        /// write their changes, and rows without a match are skipped.
        /// </summary>
        private void SetLambda(ModbusTcpClient d, WatchableDiffType diff)
        {
            A2500Module Module = new TamperedModbus(Alias, d);

            var ipAddr = d.IpEndpoint.ToAddressString();

            var master = Module.GetUnitCmMeasuSetup_Alter();

            var res = master
                .SelectMany(f => new[] { f.Single, f.Feeder1, f.Feeder2, f.Feeder3 })
                .Where(f => f != null)
                .ToList();

            var configs = new List<UnitCmMeasSetupWatch>();

            if (_configsAc != null && _configsAc.Any()) configs.AddRange(_configsAc);
            if (_configsDc != null && _configsDc.Any()) configs.AddRange(_configsDc);

            foreach (var config in configs)
            {
                if (!config.IPAddress.Parameter.Equals(ipAddr))
                    continue;

                // Rows are paired on both ModuleID and FeederType, because one module can supply
                // several rows.
                var master2 = res.FirstOrDefault(
                    h => config.ModuleID.Parameter.Equals(h.ModuleID) &&
                         config.FeederType.Parameter.Equals(h.FeederType));

                if (master2 == null)
                    continue;

                config.WriteChangesTo(master2, diff);
            }

            // The two unlock calls come before the merged records, now holding the written
            // changes, are sent back.
            Module.UnlockControl();
            Module.UnlockSetup();

            Module.SetUnitCmMeasuSetup_Alter(master);
        }

        /// <summary>
        /// Diffs against a fresh read, not against cached data. AC and DC rows are passed together,
        /// and GetChangesFrom filters them by IP address.
        /// </summary>
        private List<XChangesCore> GetChangesLambda(ModbusTcpClient d, List<IParseProvider> provider, WatchableDiffType diff)
        {
            var list = GetLambda(d, CancellationToken.None);
            var ipAddrCurr = d.IpEndpoint.ToAddressString();

            var config = new List<UnitCmMeasSetupWatch>();

            if (_configsAc != null && _configsAc.Any()) config.AddRange(_configsAc);
            if (_configsDc != null && _configsDc.Any()) config.AddRange(_configsDc);

            return GetChangesFrom(ipAddrCurr, list, config, provider, diff);
        }

        #endregion
        #region

        /// <summary>
        /// Shows one grid panel or both, then sizes the control. With the constructor values, AC
        /// gives 1245 and DC gives 1245 − 290 = 955. Mixed gives 1245 and widens the lower margin
        /// panel by 290.
        /// </summary>
        private void Transform(Nullable<VoltageType> mode)
        {
            int width;

            switch (mode)
            {
                case VoltageType.AC:
                    scMain.Panel1Collapsed = false;
                    scMain.Panel2Collapsed = true;
                    pVerticalMarginUpper.Width = 0;
                    width = _widthOrig - _widthDeltaUpper;
                    break;

                case VoltageType.DC:
                    scMain.Panel2Collapsed = false;
                    scMain.Panel1Collapsed = true;
                    pVerticalMarginLower.Width = 0;
                    width = _widthOrig - _widthDeltaLower;
                    break;

                default:
                    scMain.Panel1Collapsed = false;
                    scMain.Panel2Collapsed = false;
                    pVerticalMarginUpper.Width = _widthDeltaUpper;
                    pVerticalMarginLower.Width = _widthDeltaLower;
                    width = _widthOrig;
                    break;
            }

            // Inside a popup form, the form's extra width over the control is kept. A form 16 px
            // wider than the control becomes 971 wide for the DC layout.
            if (this.ParentForm is IPopupView)
            {
                var diff = this.ParentForm.Width - this.Width;
                this.ParentForm.Width = width + diff;
            }
            else
            {
                this.Width = width;
            }
        }

        private void FillSpread(List<Wrapper<List<_Prev.StuffUnitCmMeasSetup>>> data)
        {
            // The IP address is taken from each per-device wrapper and stamped onto every record,
            // because the row binding and sorting depend on it.
            foreach (var item in data)
            {
                foreach (var item2 in item.Data)
                    item2.IPAddress = item.IPAddress;
            }

            List<_Prev.StuffUnitCmMeasSetup> list_AC;
            {
                // Records are split by ModuleVoltage and ordered by IP address with the address
                // comparer. Records of any other voltage go into neither grid.
                list_AC = data
                    .SelectMany(f => f.Data)
                    .Where(f => f != null)
                    .Where(f => f.ModuleVoltage == VoltageType.AC)
                    .OrderBy(f => f.IPAddress, _comparer)
                    .ToList();
            }

            List<_Prev.StuffUnitCmMeasSetup> list_DC;
            {
                list_DC = data
                    .SelectMany(f => f.Data)
                    .Where(f => f != null)
                    .Where(f => f.ModuleVoltage == VoltageType.DC)
                    .OrderBy(f => f.IPAddress, _comparer)
                    .ToList();
            }

            _alternatingRows = list_AC.GetAlternatingRows();

            var configs_AC = list_AC.Select(CreateWatch).ToList();
            var configs_DC = list_DC.Select(CreateWatch).ToList();

            // The binding lists are swapped and rebound under the lock, so SetLambda and
            // GetChangesLambda, which read these fields, see a whole list.
            lock (_syncObject)
            {
                _configsAc = new BindingList<UnitCmMeasSetupWatch>(configs_AC);
                _configsDc = new BindingList<UnitCmMeasSetupWatch>(configs_DC);

                dvMeasAc.DataSource = _configsAc;
                dvMeasDc.DataSource = _configsDc;
            }

            // Clears the selection left by the rebinding, so no cell shows as selected after a
            // reload.
            dvMeasAc.ClearSelection();
            dvMeasDc.ClearSelection();
        }

        #endregion
        #region DataGridView Event

        // ----------------------------------------------------------------------------------

        // AC

        private void DvMeasAc_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Cancels editing of cells marked not used, so they keep their value even in typable
            // columns.
            if (e.RowIndex < 0)
                return;

            var dv = sender as DataGridView;

            if (dv == null)
                return;

            var o = dv[e.ColumnIndex, e.RowIndex].Value as XObject;

            if (o != null && o.Converter == UnitCmMeasSetupWatch.ConvNotUsed)
                e.Cancel = true;
        }

        /// <summary>
        /// Wired by the designer. No action is needed when an AC edit ends.
        /// </summary>
        private void DvMeasAc_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Shows the range tooltip only when exactly one cell is selected and its converter carries
        /// a range and is not fixed. Every early return leaves showNeeded true, so the finally
        /// block hides any tooltip that is still shown.
        /// </summary>
        private void DvMeasAc_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            var dv = sender as DataGridView;

            if (dv == null)
                return;

            var showNeeded = true;

            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0)
                    return;

                if (dv.SelectedCells.Count != 1)
                    return;

                if (!(dv[e.ColumnIndex, e.RowIndex].Value is XObject o))
                    return;

                if (UnitCmMeasSetupWatch.IsFixedProvider(o.Converter))
                    return;
                
                if (!(o.Converter is IParseProviderRange rng))
                    return;

                showNeeded = false;

                var rect = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                // The tooltip is anchored to pMeasAc, which contains the grid, so the cell
                // rectangle is moved by the grid's position inside that panel.
                rect.Offset(dv.Left, dv.Top);

                BizBinding.ShowToolTipWithRangeManual(pMeasAc, rect, rng);
            }
            finally
            {
                if (showNeeded)
                    BizBinding.HideToolTip();
            }
        }

        private void DvMeasAc_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var xo = e.Value as XObject;

            if (xo == null)
                return;

            // The style is picked twice over: by shading (alternate or normal) and by kind (no
            // converter or fixed provider gives default, otherwise editable).
            var alt = _alternatingRows.Contains(e.RowIndex);

            if (xo.Converter == null)
            {
                e.CellStyle.ApplyStyle(alt ? ViewMethods.StyleDefaultDiff : ViewMethods.StyleDefault);
                return;
            }

            if (UnitCmMeasSetupWatch.IsFixedProvider(xo.Converter))
            {
                e.CellStyle.ApplyStyle(alt ? ViewMethods.StyleDefaultDiff : ViewMethods.StyleDefault);
                return;
            }

            e.CellStyle.ApplyStyle(alt ? ViewMethods.StyleEditableDiff : ViewMethods.StyleEditable);

            // A per-value back color, when set, replaces the style color. The selection color
            // becomes a 50 blend of the two, so selected cells still show it.
            if (e.CellStyle.BackColor != xo.BackColor)
            {
                e.CellStyle.BackColor = xo.BackColor;
                e.CellStyle.SelectionBackColor = e.CellStyle.SelectionBackColor.BlendWith(xo.BackColor, 50);
            }
        }

        private void DvMeasAc_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            BizBinding.HideToolTip();
        }

        private void DvMeasAc_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;

            if (e.Button != MouseButtons.Right)
                return;

            var dv = sender as DataGridView;

            if (dv == null)
                return;

            HandleCellMouseClick_MeasAc(dv, e, false);
        }

        private void DvMeasAc_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;

            if (e.Button != MouseButtons.Left)
                return;

            var dv = sender as DataGridView;

            if (dv == null)
                return;

            HandleCellMouseClick_MeasAc(dv, e, true);
        }

        /// <summary>
        /// Draws the cell normally first and marks the event handled. Then it adds group borders,
        /// combo markers, derived current text and horizontal separators between modules.
        /// </summary>
        private void DvMeasAc_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dv = sender as DataGridView;

            if (dv == null)
                return;

            if (e.ColumnIndex < 0)
                return;

            // 1
            e.Paint(e.ClipBounds, e.PaintParts);
            e.Handled = true;

            // 2
            var prop = dv.Columns[e.ColumnIndex].DataPropertyName;

            // These are the last columns of the header groups. Current spans 45+70+90+90+90 = 385
            // and Load Wiring 6×60 = 360, matching colhCurrent and colhLoadWiring. The border
            // drawn here lines up with the header grid's own borders.
            if (prop == "FeederType" || prop == "TddCurrentNominal" || prop == "Phase3Selection")
                ViewMethods.DrawGuideBorder(e.Graphics, e.CellBounds);

            // 3
            if (e.RowIndex < 0)
                return;

            var cell = dv[e.ColumnIndex, e.RowIndex];

            if (!(cell.Value is XObject xo))
                return;

            if (xo.Converter is IParseEnum)
                ViewMethods.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);

            if (prop == "CurrentMinMeasure")
            {
                if (!(xo.Parameter is ushort di))
                    return;

                // 다른 컬럼(Base Information)의 Rating 값을 구해야함
                var col = dv.Columns.GetColumn("CurrentRated");

                if (col == null)
                    return;

                var dv2 = dv[col.Index, e.RowIndex];

                if (!(dv2.Value is XObject o3))
                    return;

                if (!(o3.Parameter is ushort snap))
                    return;

                var rectText = e.CellBounds;
                rectText.Inflate(-3, 0);

                // The text shows the minimum current in amperes derived from the same row's
                // rating. A rating of 100 with a value of 500 gives 100 × 500 × 0.0001 = 5,
                // formatted as "5 [A]".
                var amps = snap * di * 0.0001f;
                var text = $"{_iRating.FormatHandler(amps)} [A]";

                using (SolidBrush br = new SolidBrush(ViewMethods.CellRemarkColor))
                using (StringFormat fm = new StringFormat { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near })
                using (Font ft = new Font(dv.Font.FontFamily, 8f))
                {
                    e.Graphics.DrawString(text, ft, br, rectText, fm);
                }
            }
            else if (prop == "TddCurrentNominal")
            {
                if (!(xo.Parameter is ushort u))
                    return;

                // A remark is drawn only when the value equals the RatedCurrent annotation's
                // value.
                var rmk = new[] { AnnotationRemark.RatedCurrent }.FirstOrDefault(f => f.Value == u);

                if (rmk == null)
                    return;

                var rectText = e.CellBounds;
                rectText.Inflate(-3, 0);

                using (SolidBrush br = new SolidBrush(ViewMethods.CellRemarkColor))
                using (StringFormat fm = new StringFormat { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near })
                using (Font ft = new Font(dv.Font.FontFamily, 8f))
                {
                    e.Graphics.DrawString(AnnotationRemark.RatedCurrent.Remark, ft, br, rectText, fm);
                }
            }

            // 4
            if (e.RowIndex >= dv.RowCount - 1)
                return;

            if (!(dv.Rows[e.RowIndex].DataBoundItem is UnitCmMeasSetupWatch watch))
                return;

            if (!(watch.ModuleType.Parameter is ModuleType mt))
                return;

            if (!(watch.FeederType.Parameter is ModuleFeederType mft))
                return;

            switch (mt)
            {
                case ModuleType.CM1P2F:
                    if (mft != ModuleFeederType.Feeder2)
                        return;
                    break;

                case ModuleType.CM1P3F:
                    if (mft != ModuleFeederType.Feeder3)
                        return;
                    break;

                case ModuleType.CM3P4W:
                    if (mft != ModuleFeederType.Single)
                        return;
                    break;

                case ModuleType.CM3P:
                    if (mft != ModuleFeederType.Single)
                        return;
                    break;

                case ModuleType.CM1P:
                    if (mft != ModuleFeederType.Single)
                        return;
                    break;

                default:
                    return;
            }

            ViewMethods.DrawGuideBorderHoriz(e.Graphics, e.CellBounds);
        }

        /// <summary>
        /// colIPAddr fills the remaining width, so its width follows the grid size. The Base header
        /// is kept equal to the sum of the base columns: with IP at 112, 112+45+110+45 = 312.
        /// </summary>
        private void DvMeasAc_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (e.Column == colIPAddr)
                colhBase.Width = colIPAddr.Width + colModuleID.Width + colModel.Width + colFeeder.Width;
        }

        /// <summary>
        /// Wired by the designer. No action is needed when the AC data source changes.
        /// </summary>
        private void DvMeasAc_DataSourceChanged(object sender, EventArgs e)
        {
        }

        // dvMeasAcHeader

        private void DvMeasAcHeader_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dv = sender as DataGridView;

            if (dv == null)
                return;

            if (e.ColumnIndex < 0)
                return;

            // The last header column gets no custom painting, so ZCT in the AC header keeps the
            // default look.
            if (e.ColumnIndex >= dv.ColumnCount - 1)
                return;

            e.Paint(e.ClipBounds, e.PaintParts);
            e.Handled = true;

            ViewMethods.DrawGuideBorder(e.Graphics, e.CellBounds);
        }

        // DC

        private void DvMeasDc_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Repaints the row so values drawn from other cells, such as the ampere text from the
            // rating, refresh after an edit.
            var dv = sender as DataGridView;

            dv?.InvalidateRow(e.RowIndex);
        }

        private void DvMeasDc_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            var dv = sender as DataGridView;

            if (dv == null)
                return;

            var showNeeded = true;

            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0)
                    return;

                if (dv.SelectedCells.Count != 1)
                    return;

                if (!(dv[e.ColumnIndex, e.RowIndex].Value is XObject o))
                    return;

                // Unlike the AC handler, there is no fixed-provider check here. Any range
                // converter shows the tooltip.
                if (!(o.Converter is IParseProviderRange rng))
                    return;

                showNeeded = false;

                var rect = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                rect.Offset(dv.Left, dv.Top);

                BizBinding.ShowToolTipWithRangeManual(pMeasDc, rect, rng);
            }
            finally
            {
                if (showNeeded)
                    BizBinding.HideToolTip();
            }
        }

        /// <summary>
        /// The DC grid has no alternate-row shading. Fixed-provider cells use the disabled style
        /// here, where the AC grid uses the default style.
        /// </summary>
        private void DvMeasDc_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var xo = e.Value as XObject;

            if (xo == null)
                return;

            if (xo.Converter == null)
            {
                e.CellStyle.ApplyStyle(ViewMethods.StyleDefault);
                return;
            }

            if (UnitCmMeasSetupWatch.IsFixedProvider(xo.Converter))
            {
                e.CellStyle.ApplyStyle(ViewMethods.StyleDefaultDisabled);
                return;
            }

            e.CellStyle.ApplyStyle(ViewMethods.StyleEditable);

            if (e.CellStyle.BackColor != xo.BackColor)
            {
                e.CellStyle.BackColor = xo.BackColor;
                e.CellStyle.SelectionBackColor = e.CellStyle.SelectionBackColor.BlendWith(xo.BackColor, 50);
            }
        }

        private void DvMeasDc_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            BizBinding.HideToolTip();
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

            HandleCellMouseClick_MeasDc(dv, e, false);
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

            HandleCellMouseClick_MeasDc(dv, e, true);
        }

        private void DvMeasDc_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dv = sender as DataGridView;

            if (dv == null)
                return;

            if (e.ColumnIndex < 0)
                return;

            // 1
            e.Paint(e.ClipBounds, e.PaintParts);
            e.Handled = true;

            // 2
            var prop = dv.Columns[e.ColumnIndex].DataPropertyName;

            // Last columns of the DC groups. Base is 112+45+110 = 267 and Current is 70+90 = 160,
            // matching the widths of colhDcBase and colhDcCurrent.
            if (prop == "Model" || prop == "CurrentMinMeasure" || prop == "Line3Selection")
                ViewMethods.DrawGuideBorder(e.Graphics, e.CellBounds);

            // 3
            if (e.RowIndex < 0)
                return;

            var cell = dv[e.ColumnIndex, e.RowIndex];

            if (!(cell.Value is XObject xo))
                return;

            if (xo.Converter is IParseEnum)
                ViewMethods.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);

            if (prop == "CurrentMinMeasure")
            {
                // 다른 컬럼(Base Information)의 Rating 값을 구해야함
                var col = dv.Columns.GetColumn<UnitCmMeasSetupWatch>(f => f.CurrentRated);

                if (col == null)
                    return;

                var dv2 = dv[col.Index, e.RowIndex];

                if (!(dv2.Value is XObject o3))
                    return;

                if (!(xo.Parameter is ushort di))
                    return;

                if (!(o3.Parameter is ushort snap))
                    return;

                var rectText = e.CellBounds;
                rectText.Inflate(-3, 0);

                var amps = snap * di * 0.0001f;
                var text = $"{_iRating.FormatHandler(amps)} [A]";

                using (SolidBrush br = new SolidBrush(ViewMethods.CellRemarkColor))
                using (StringFormat fm = new StringFormat { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near })
                using (Font ft = new Font(dv.Font.FontFamily, 8f))
                {
                    e.Graphics.DrawString(text, ft, br, rectText, fm);
                }
            }
        }

        private void DvMeasDc_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Keeps the DC Base header equal to IP + ID + Model. With IP at 112, that is
            // 112+45+110 = 267.
            if (e.Column == colDcIPAddr)
                colhDcBase.Width = colDcIPAddr.Width + colDcModuleID.Width + colDcModel.Width;
        }

        // dvMeasDcHeader

        private void DvMeasDcHeader_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dv = sender as DataGridView;

            if (dv == null)
                return;

            if (e.ColumnIndex < 0)
                return;

            // The last header column, Capacitor, is left to default painting.
            if (e.ColumnIndex >= dv.ColumnCount - 1)
                return;

            e.Paint(e.ClipBounds, e.PaintParts);
            e.Handled = true;

            ViewMethods.DrawGuideBorder(e.Graphics, e.CellBounds);
        }

        #endregion

        // ----------------------------------------------------------------------------------
        #region Button Events

        private void UbApply_Click(object sender, EventArgs e)
        {
            // Two steps come before anything is written: the warning must be answered Yes, then
            // the password check must pass.
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes)
                return;

            if (UserAuthority.CheckPassword() != DialogResult.OK)
                return;

            ApplyMany();
        }

        private void UbReset_Click(object sender, EventArgs e)
        {
            // Re-reads all assigned addresses and drops any edits that have not been applied.
            RefreshMany();
        }

        private void UbClose_Click(object sender, EventArgs e)
        {
            // Only a control hosted directly in a Panel can close itself. Any other parent leaves
            // the button with no effect.
            var panel = this.Parent as Panel;

            if (panel == null)
                return;


            // Waits for the lock without a timeout, so the control is not removed and disposed
            // while an apply or refresh holds it.
            lock (_syncObject)
            {
                panel.Controls.Remove(this);
                this.Dispose();
            }
        }

        #endregion
    }
}
