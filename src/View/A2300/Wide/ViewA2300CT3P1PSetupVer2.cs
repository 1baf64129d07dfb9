/*
 * Shows the current-transformer settings of A2300 subunits, gathered from several device
 * addresses, in one grid that the user can edit, and writes the edited values back to the devices.
 * AssignMany stores the address list. RefreshMany reads every address through GetLambda, and
 * FillGridView rebuilds the bound list, which fires DvSource_DataSourceChanged to restyle each row
 * by its subunit type and mode. Typed edits go through TryParse, picks from the popup menus assign
 * cell values, and DvSource_CellValueChanged records each changed property in _helper. ApplyMany,
 * started from the Apply button after a confirmation and a password check, asks GetChangesLambda
 * what to send and SetLambda how to send it. It then offers a retry for failed addresses, or
 * re-reads the whole list. The static parsers are shared by every instance, and their Maximum is
 * rewritten from the current row's rated current before each use.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.A2300.Config;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View;
using LanvoNix.View.A2300.Popups;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2300.Wide
{
    [ToolboxItem(false)]
    public class ViewA2300CT3P1PSetupVer2 : UserControl, IPollable
    {
        /// <summary>
        /// Drawn in the top-left corner of a Leakage Current Threshold cell by
        /// DvSource_CellPainting, only when that row's threshold is exactly 0.
        /// </summary>
        public static readonly String LEAKAGE_THRESHOLD_SUFFIX_IF_ZERO = "Off";
        /// <summary>
        /// Size of one raw step of the minimum measured current. It is passed to _convMinCurrent
        /// and used again in DvSource_CellPainting to turn the raw value into milliamps.
        /// </summary>
        public static readonly float MIN_MEASURED_CURRENT_UNIT = 0.02f;
        /// <summary>
        /// Numeric format string handed to _convMinCurrent together with the unit above.
        /// </summary>
        public static readonly String MIN_MEASURED_CURRENT_FORMAT = "F2";

        /// <summary>
        /// <para>Single instance only.</para>
        /// <para>Just pre-constructs a set of parsers, does not logically bind to data grid view.</para>
        /// </summary>
        private static readonly ProviderUshort _convCtRatio = new ProviderUshort(1, 1999) { ParseMode = ProviderParseType.Digits_UseDefault };
        /// <summary>
        /// <para>Single instance only.</para>
        /// <para>Just pre-constructs a set of parsers, does not logically bind to data grid view.</para>
        /// </summary>
        private static readonly ProviderUshort _convRating = new ProviderUshort(1, 65535) { ParseMode = ProviderParseType.Digits_UseDefault };
        /// <summary>
        /// <para>Single instance only.</para>
        /// <para>Just pre-constructs a set of parsers, does not logically bind to data grid view.</para>
        /// </summary>
        private static readonly ProviderUshort _convTddNominal = new ProviderUshort(1, 65535) { ParseMode = ProviderParseType.Digits_UseDefault };
        /// <summary>
        /// <para>Single instance only.</para>
        /// <para>Just pre-constructs a set of parsers, does not logically bind to data grid view.</para>
        /// </summary>
        private static readonly ProviderUshortLevel _convMinCurrent = new ProviderUshortLevel(1, 50, MIN_MEASURED_CURRENT_UNIT, MIN_MEASURED_CURRENT_FORMAT);
        /// <summary>
        /// <para>Single instance only.</para>
        /// <para>Just pre-constructs a set of parsers, does not logically bind to data grid view.</para>
        /// </summary>
        private static readonly ProviderUshort _convLeakage = new ProviderUshort(0, 999) { ParseMode = ProviderParseType.Digits_UseDefault };

        /// <summary>
        /// Lets the host decide whether the user may close this view. The setter also shows or
        /// hides the close button, which starts hidden in InitializeComponent.
        /// </summary>
        public Boolean IsUserDisposable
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

        /// <summary>
        /// Counts every completed Apply and Refresh. It is incremented inside their callbacks and
        /// shown as "#n" in the status line.
        /// </summary>
        private Int32 _count = 0;
        /// <summary>
        /// The grid's data source. FillGridView replaces it with a new list, so GetChangesLambda
        /// and SetLambda always read whichever list is current when they run.
        /// </summary>
        private BindingList<ConfigCTInterimVer2> _configs;
        private Boolean _isUserDisposable = false;
        /// <summary>
        /// Addresses last accepted by AssignMany. RefreshMany reads all of them, ApplyMany writes
        /// to them by default, and the re-read after a successful apply also uses them.
        /// </summary>
        private List<String> _lastIPAddress = new List<String>();
        /// <summary>
        /// Locked while an apply or refresh is being started and while the control closes itself,
        /// so closing cannot interleave with starting a batch.
        /// </summary>
        private readonly Object _syncObject = new Object();

        /// <summary>
        /// Cell styles are taken once from ViewConstant. Cells switch between editable, default and
        /// changed appearance by applying one of these three.
        /// </summary>
        private readonly DataGridViewCellStyle _styleDefault;
        private readonly DataGridViewCellStyle _styleEditable;
        private readonly DataGridViewCellStyle _styleChanged;

        /// <summary>
        /// Orders rows by device address in FillGridView before they are ordered by subunit ID.
        /// </summary>
        private readonly ComparerIPAddressWithPort _comparer;

        /// <summary>
        /// Holds per-row marks of which properties were edited. DvSource_CellValueChanged sets and
        /// clears the marks, and FillGridView wipes them all. The same helper builds the change
        /// list and the data sent on apply.
        /// </summary>
        private readonly WatchableHelperMark<ConfigCTInterimVer2> _helper;

        /// <summary>
        /// One popup per enum-valued column type. Common_CellMouseClick fills a popup's Source with
        /// the selected cells and its Value with the clicked cell's value before showing it, and
        /// the matching Closing handler writes the picked value back.
        /// </summary>
        private readonly ContextMenu<PopupTddSource> _menuTddSource;
        private readonly ContextMenu<PopupPhaseOrderCT1P> _menuPhase1p;
        private readonly ContextMenu<PopupPhaseOrderCT3P> _menuPhase3p;
        private readonly ContextMenu<PopupCurrentDirection> _menuDirection;
        private readonly ContextMenu<PopupModeCT3P> _menuMode;
        private readonly ContextMenu<PopupPhaseCT3P> _menuPhase;
        private readonly ContextMenu<PopupEnableState> _menuLeakageAlarm;
        private readonly ContextMenu<PopupZctImpedance> _menuZctImpedance;
        /// <summary>
        /// Used for columns that are not read-only, where the user types a value. Its Closing
        /// handler re-parses the shown value into every selected cell.
        /// </summary>
        private readonly ContextMenu<PopupSameValue> _menuSameValue;

        public ViewA2300CT3P1PSetupVer2()
        {
            InitializeComponent();

            // Each menu gets its Closing handler once here. Because the menus are reused for every
            // click, only Source and Value change between uses.
            _menuTddSource = new ContextMenu<PopupTddSource>();
            _menuTddSource.Closing += MenuTddSource_Closing;
            _menuPhase1p = new ContextMenu<PopupPhaseOrderCT1P>();
            _menuPhase1p.Closing += MenuPhase1p_Closing;
            _menuPhase3p = new ContextMenu<PopupPhaseOrderCT3P>();
            _menuPhase3p.Closing += MenuPhase3p_Closing;
            _menuDirection = new ContextMenu<PopupCurrentDirection>();
            _menuDirection.Closing += MenuDirection_Closing;
            _menuMode = new ContextMenu<PopupModeCT3P>();
            _menuMode.Closing += MenuMode_Closing;
            _menuPhase = new ContextMenu<PopupPhaseCT3P>();
            _menuPhase.Closing += MenuPhase_Closing;
            _menuLeakageAlarm = new ContextMenu<PopupEnableState>();
            // PopupEnableState carries no column-specific title of its own, so the title is set
            // here. The other popups are built without one.
            _menuLeakageAlarm.InnerControl.Title = "Leakage Alarm";
            _menuLeakageAlarm.Closing += MenuLeakageAlarm_Closing;
            _menuZctImpedance = new ContextMenu<PopupZctImpedance>();
            _menuZctImpedance.Closing += MenuZctImpedance_Closing;
            _menuSameValue = new ContextMenu<PopupSameValue>();
            _menuSameValue.Closing += MenuSameValue_Closing;

            // These styles are copied into fields so every handler applies the same instances.
            _styleEditable = ViewConstant.StyleEditable;
            _styleDefault = ViewConstant.StyleDefault;
            _styleChanged = ViewConstant.StyleChanged;

            _comparer = new ComparerIPAddressWithPort();

            _MyExtensions.InitializeForDefault(
                dvSource,
                DataGridViewContentAlignment.MiddleCenter,
                DataGridViewTriState.True
            );

            // Applied before the per-column styles below, so the column styles override it for
            // editable columns.
            dvSource.DefaultCellStyle.ApplyStyle(_styleDefault);

            // With header visual styles left on, the grid ignores ColumnHeadersDefaultCellStyle
            // colours. Turning them off lets the header back colour and fore colour take effect.
            dvSource.EnableHeadersVisualStyles = false;
            dvSource.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
            dvSource.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;
            // One 8-point font in the grid's own family is shared by every header cell and by the
            // two narrow enum columns below.
            var font = new Font(dvSource.Font.FontFamily, 8f);
            colIPAddr.HeaderCell.Style.Font = font;
            colModel.HeaderCell.Style.Font = font;
            colSubunitID.HeaderCell.Style.Font = font;
            colCTRatio.HeaderCell.Style.Font = font;
            colRatingCurrent.HeaderCell.Style.Font = font;
            colTddSource.HeaderCell.Style.Font = font;
            colTddNominalCurrent.HeaderCell.Style.Font = font;
            colLeakageCurrentThreshold.HeaderCell.Style.Font = font;
            colMinimumMeasuredCurrent.HeaderCell.Style.Font = font;
            colMinimumMeasuredPower.HeaderCell.Style.Font = font;
            colPhaseSequence.HeaderCell.Style.Font = font;
            colCurrentDirection.HeaderCell.Style.Font = font;
            colMode.HeaderCell.Style.Font = font;
            colPhase1.HeaderCell.Style.Font = font;
            colPhase2.HeaderCell.Style.Font = font;
            colLeakageAlarm.HeaderCell.Style.Font = font;
            colZctImpedance.HeaderCell.Style.Font = font;

            colCurrentDirection.DefaultCellStyle.Font = font; // custom for 'shorter than ViewConstant.GetCtrlWidth(enum)'.
            colTddSource.DefaultCellStyle.Font = font; // custom for 'shorter than ViewConstant.GetCtrlWidth(enum)'.

            // Numeric columns are right-aligned. Enum and text columns keep the grid default set
            // above.
            colCTRatio.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            colRatingCurrent.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            colTddNominalCurrent.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            colLeakageCurrentThreshold.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            colMinimumMeasuredCurrent.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            colMinimumMeasuredPower.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            // These enum columns are read-only so the user cannot type into them.
            // Common_CellMouseClick treats a read-only column as one edited through a popup
            // picker, and a writable column as one edited by typing or through the same-value
            // menu.
            colTddSource.ReadOnly = true;
            colPhaseSequence.ReadOnly = true;
            colCurrentDirection.ReadOnly = true;
            colMode.ReadOnly = true;
            colPhase1.ReadOnly = true;
            colPhase2.ReadOnly = true;
            colLeakageAlarm.ReadOnly = true;
            colZctImpedance.ReadOnly = true;

            // Has same unique rule of CellStyle.
            colCTRatio.DefaultCellStyle.ApplyStyle(_styleEditable);
            colRatingCurrent.DefaultCellStyle.ApplyStyle(_styleEditable);
            colTddSource.DefaultCellStyle.ApplyStyle(_styleEditable);
            colTddNominalCurrent.DefaultCellStyle.ApplyStyle(_styleEditable);
            colLeakageCurrentThreshold.DefaultCellStyle.ApplyStyle(_styleEditable);
            colMinimumMeasuredCurrent.DefaultCellStyle.ApplyStyle(_styleEditable);
            colMinimumMeasuredPower.DefaultCellStyle.ApplyStyle(_styleEditable);
            colPhaseSequence.DefaultCellStyle.ApplyStyle(_styleEditable);
            colCurrentDirection.DefaultCellStyle.ApplyStyle(_styleEditable);
            colMode.DefaultCellStyle.ApplyStyle(_styleEditable);
            colPhase1.DefaultCellStyle.ApplyStyle(_styleEditable);
            colPhase2.DefaultCellStyle.ApplyStyle(_styleEditable);
            colLeakageAlarm.DefaultCellStyle.ApplyStyle(_styleEditable);
            colZctImpedance.DefaultCellStyle.ApplyStyle(_styleEditable);

            // GetData is the same reader used by Refresh, and TryFormat is the same formatter the
            // grid uses. The helper therefore sees rows and display text the same way the grid
            // does. Rows are ordered by subunit ID within an address.
            _helper = new WatchableHelperMark<ConfigCTInterimVer2>
            {
                GetData = GetLambda,
                GetOrder = f => new WatchableHelper.InnerOrder(f.SubunitID),
                GetAddress = f => f.IPAddress,
                GetSubSection = f => f.SubunitID,
                GetAlias = f => SubunitTypeTranslater.GetProductType(f.SubunitType).ToDisplayString(),
                TryFormat = TryFormat
            };
        }

        /// <summary>
        /// Column-to-property names are set before the data source is assigned, so that binding the
        /// list fills these existing columns. Every handler below finds its column by these same
        /// strings, so renaming a property means changing it here and in TryParse, TryFormat,
        /// GetRange and the painting code.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            colCTRatio.DataPropertyName = "CTRatio";
            colModel.DataPropertyName = "ModelName";
            colRatingCurrent.DataPropertyName = "RatingCurrent";
            colTddSource.DataPropertyName = "TddSource";
            colTddNominalCurrent.DataPropertyName = "TddNominalCurrent";
            colLeakageCurrentThreshold.DataPropertyName = "LeakageCurrentThreshold";
            colMinimumMeasuredCurrent.DataPropertyName = "MinimumCurrent";
            colMinimumMeasuredPower.DataPropertyName = "MinimumPower";
            colCurrentDirection.DataPropertyName = "CurrentDirection";
            colPhaseSequence.DataPropertyName = "PhaseOrder";
            colMode.DataPropertyName = "Mode";
            colPhase1.DataPropertyName = "Phase1";
            colPhase2.DataPropertyName = "Phase2";
            colLeakageAlarm.DataPropertyName = "LeakageAlarmEnable";
            colZctImpedance.DataPropertyName = "ZctImpedance";

            colIPAddr.DataPropertyName = "IPAddress";
            colSubunitID.DataPropertyName = "SubunitID";

            // The grid starts bound to an empty list. Rows only appear once RefreshMany calls
            // FillGridView.
            _configs = new BindingList<ConfigCTInterimVer2>();
            dvSource.DataSource = _configs;
        }
        /// <summary>
        /// The range tooltip is shown on panel1 by DvSource_CellEnter, so it is hidden here before
        /// the handle goes away.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            BizBinding.HideToolTip();
            base.OnHandleDestroyed(e);
        }

        /// <summary>
        /// Returns true only when the new list differs from the stored one, element by element and
        /// in order. For example, [A, B] followed by [B, A] counts as a change, while the same list
        /// again returns false and leaves the stored copy untouched.
        /// </summary>
        public Boolean AssignMany(
            String singleAddress,
            List<String> addressList
        )
        {
            if (addressList.SequenceEqual(_lastIPAddress)) return false;
            else
            {
                // A copy is stored, so later changes to the caller's list do not change what
                // Refresh and Apply target.
                _lastIPAddress = new List<String>(addressList);
                return true;
            }
        }

        /// <summary>
        /// Writes marked edits to the given addresses, or to all of _lastIPAddress when called with
        /// null. The retry path calls it again with only the addresses that failed.
        /// </summary>
        public void ApplyMany(
            List<String> ipAddrApply = null
        )
        {
            lock (_syncObject)
            {
                var target = ipAddrApply;
                if (target == null) target = _lastIPAddress;

                // RunSynchronously executes this action on the calling thread at once. The Apply
                // button is disabled and the spinner shown before ApplyChanges begins.
                new Task(() =>
                {
                    usApply.Enabled = false;
                    userLoading.Visible = true;
                })
                .RunSynchronously();

                // GetChangesLambda supplies the changes for each device and SetLambda performs the
                // write. The callback receives the elapsed time, the batch result and whether
                // anything was changed.
                WatchableHandler
                    .From(AccuraType.A2300, 0)
                    .ApplyChanges(target, GetChangesLambda, SetLambda, false, (ts, result, isChanged) =>
                    {
                        // Status line example: fifth run, finished at 14:05:09 after 842.4 ms,
                        // reads "Apply | #5 | 14:05:09 | 842 ms". The button and spinner are
                        // restored whatever the outcome.
                        usBottom.Text = String.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                        usApply.Enabled = true;
                        usApply.Focus();
                        userLoading.Visible = false;

                        // When nothing was changed, no retry dialog and no re-read happen, and the
                        // edit marks stay as they were.
                        if (!isChanged) return;

                        // On any failure a dialog lists the batch result. Answering Yes re-runs
                        // ApplyMany for result.Fail only, so devices that succeeded are not
                        // written twice.
                        if (result.Fail.Count > 0)
                        {
                            var popup = new FormPopupBox
                            {
                                Ctrl = new PanelRetryAlter { BatchResult = result },
                                StartPosition = FormStartPosition.CenterParent,
                            };
                            if (popup.ShowDialog() == DialogResult.Yes) ApplyMany(result.Fail);
                        }
                        else
                        {
                            // After a fully successful apply, the code waits two seconds on the
                            // callback's thread. It then re-reads every stored address, and
                            // FillGridView replaces the rows and clears all marks.
                            Thread.Sleep(2000);
                            WatchableHandler.From(AccuraType.A2300, 0).Refresh(_lastIPAddress, GetLambda, CancellationToken.None, (tts, data) => FillGridView(data));
                        }
                    });
            }
        }
        /// <summary>
        /// Reads all stored addresses and replaces the grid contents. Any unapplied edits are
        /// dropped, because FillGridView builds a new list and unmarks everything.
        /// </summary>
        public void RefreshMany()
        {
            lock (_syncObject)
            {
                new Task(() =>
                {
                    usReset.Enabled = false;
                    userLoading.Visible = true;
                })
                .RunSynchronously();

                WatchableHandler
                    .From(AccuraType.A2300, 0)
                    .Refresh(_lastIPAddress, GetLambda, CancellationToken.None, (ts, data) =>
                    {
                        // Same status format as Apply, for example "Refresh | #6 | 14:07:12 | 310
                        // ms", sharing the one counter with Apply.
                        usBottom.Text = String.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);

                        AResult.Try(() => FillGridView(data), true);

                        // The Refresh button and spinner are restored only after the grid has been
                        // refilled.
                        usReset.Enabled = true;
                        usReset.Focus();
                        userLoading.Visible = false;
                    });
            }
        }

        /// <summary>
        /// For parameter, only {iter | address in <see cref="_lastIPAddress"/>} is used.
        /// </summary>
        private List<ConfigCTInterimVer2> GetLambda(ModbusTcpClient d, CancellationToken token)
        {
            // Reads the CT configuration list from one device. Entries that
            // ConfigCTInterimVer2.From turns into null are dropped, so a device may contribute
            // fewer rows than it reports. The rows carry no address; FillGridView stamps it on
            // afterwards.
            var client = (A2300Device)d;
            return client
                .GetConfigCTList()
                .Select(e => ConfigCTInterimVer2.From(e))
                .Where(e => e != null)
                .ToList();
        }
        /// <summary>
        /// The change list comes entirely from _helper's marks on the current _configs for this
        /// device.
        /// </summary>
        private List<XChangesCore> GetChangesLambda(ModbusTcpClient d, List<IParseProvider> providers)
        {
            return _helper.MakeChanges(d, _configs);
        }
        private void SetLambda(ModbusTcpClient d)
        {
            // _helper picks out this device's edited rows from _configs. Make converts each one to
            // the device configuration type, and any result that is null is skipped.
            var interims = _helper.MakeData(d, _configs);

            var configs = interims
                .Select(f => f.Make())
                .Where(f => (Object)f != null)
                .ToList();

            var client = (A2300Device)d;
            // Both unlock calls run before UpdateCTConfigs, in this order, on the same client that
            // receives the update.
            client.UnlockControl();
            client.UnlockSetup();
            client.UpdateCTConfigs(configs);
        }

        private void FillGridView(List<Wrapper<List<ConfigCTInterimVer2>>> data)
        {
            // Rows from GetLambda carry no address, so each one is given the address of the device
            // it was read from before sorting.
            foreach (var box in data)
                foreach (var e in box.Data)
                    e.IPAddress = box.IPAddress;

            // Rows are grouped by address in the comparer's order and then ordered by SubunitID.
            // For example, subunits 3, 1 and 2 of one address display as 1, 2, 3.
            var source = data
                .SelectMany(f => f.Data)
                .Where(f => f != null)
                .OrderBy(f => f.IPAddress, _comparer)
                .ThenBy(f => f.SubunitID)
                .ToList();

            // Marks from the previous list are cleared, because the new objects replace the rows
            // they referred to.
            _helper.UnmarkAll();

            // Assigning a new list fires DvSource_DataSourceChanged, which resets every row's
            // editability and styles. ClearSelection then leaves no cell highlighted.
            _configs = new BindingList<ConfigCTInterimVer2>(source);
            dvSource.DataSource = _configs;
            dvSource.ClearSelection();
        }

        /// <summary>
        /// When the clicked cell is not already selected, it becomes the only selected cell.
        /// Otherwise the current selection is narrowed to cells the clicked popup can change.
        /// Narrowing keeps only cells that hold an enum value or are editable, and of those only
        /// cells that match the clicked one.
        /// </summary>
        private static void ReselectRow(DataGridView dv, Int32 rowIndex, Int32 columnIndex)
        {
            var clicked = dv[columnIndex, rowIndex];
            var isSelected = dv.SelectedCells.Contains(clicked);
            if (!isSelected)
            {
                dv.ClearSelection();
                dv.CurrentCell = clicked;
                clicked.Selected = true;
            }
            else
            {
                // Read-only cells that do not hold an enum value, such as IP address and ID, are
                // dropped from the candidates.
                var candidates = dv.SelectedCells
                    .OfType<DataGridViewCell>()
                    .Where(f => (f.Value != null && f.Value.GetType().IsEnum) || !f.ReadOnly)
                    .ToList();

                dv.ClearSelection();
                // Phase cells may span both Phase columns: a candidate is kept when it holds a
                // PhaseCT3P and its row has the same Mode as the clicked row. For example, with
                // Phase1 and Phase2 selected on two _1P2F rows and one _2Load row, clicking a
                // _1P2F Phase1 cell keeps only the cells on the two _1P2F rows.
                if (clicked.Value.GetType() == typeof(PhaseCT3P))
                {
                    foreach (var cell in candidates)
                        cell.Selected = IsSamePhaseMode(clicked, cell);
                }
                else
                {
                    // Every other column keeps only candidates in the clicked column whose value
                    // has the same runtime type. For example, Mode cells on rows 0 to 3 stay
                    // selected when row 1's Mode is clicked, but any CT Ratio cells in the
                    // selection are deselected.
                    foreach (var cell in candidates)
                    {
                        var isSameColumn = cell.ColumnIndex == columnIndex;
                        var isSameType = IsSameValueType(clicked.Value, cell.Value);
                        cell.Selected = isSameColumn & isSameType;
                    }
                }
            }
        }

        #region UserControl Event

        private void UsReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }
        private void UsApply_Click(object sender, EventArgs e)
        {
            // Both the warning dialog and the password prompt must be accepted before anything is
            // written.
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;
            if (UserAuthority.CheckPassword() != DialogResult.OK) return;
            ApplyMany();
        }

        private void UbClose_Click(object sender, EventArgs e)
        {
            // Closing only works when the parent is a Panel. Under the lock, the control removes
            // itself from the parent and then disposes.
            var parent = this.Parent as Panel;
            if (parent == null) return;

            lock (_syncObject)
            {
                parent.Controls.Remove(this);
                base.Dispose();
            }
        }

        #region Grid Event

        private void DvSource_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            BizBinding.HideToolTip();
        }
        /// <summary>
        /// Shows the allowed range for one selected editable cell that has a range provider. The
        /// flag starts true and is cleared only just before the tooltip is shown, so every early
        /// return hides the tooltip in the finally block.
        /// </summary>
        private void DvSource_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null) return;

            var flag = true;
            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
                // With several cells selected the tooltip is hidden, because a range depends on
                // the single row and column being edited.
                if (dv.SelectedCells.Count != 1) return;

                var cell = dv[e.ColumnIndex, e.RowIndex];
                if (cell.ReadOnly) return;

                var owner = cell.OwningRow.DataBoundItem as ConfigCTInterimVer2;
                if (owner == null) return;

                var provider = GetRange(owner, cell.OwningColumn.DataPropertyName);
                if (provider == null) return;

                flag = false;
                var rect = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                // The cell rectangle is relative to the grid. Adding the grid's position inside
                // panel1 places the tooltip in panel1's coordinates.
                rect.Offset(dv.Left, dv.Top);
                BizBinding.ShowToolTipWithRangeManual(panel1, rect, provider);
            }
            finally
            {
                if (flag) BizBinding.HideToolTip();
            }
        }

        /// <summary>
        /// Formatting is delegated to TryFormat. FormattingApplied is set only when TryFormat
        /// produced display text, and otherwise the grid formats the raw value itself.
        /// </summary>
        private void DvSource_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;

            var dv = sender as DataGridView;
            if (dv == null) return;

            var config = dv.Rows[e.RowIndex].DataBoundItem as ConfigCTInterimVer2;
            if (config == null) return;

            Boolean done;
            Object value;
            done = TryFormat(config, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out value);
            e.Value = value;
            e.FormattingApplied = done;
        }

        private void DvSource_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            // Only a right click opens a menu here. Left double clicks are handled separately
            // below.
            if (e.Button != MouseButtons.Right) return;

            var dv = sender as DataGridView;
            if (dv == null) return;

            Common_CellMouseClick(dv, e, false);
        }
        private void DvSource_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            // A left double click reaches the same code. On an editable column it returns early,
            // so the grid's normal editing goes ahead; on an enum column it opens the picker.
            if (e.Button != MouseButtons.Left) return;

            var dv = sender as DataGridView;
            if (dv == null) return;

            Common_CellMouseClick(dv, e, true);
        }

        private void DvSource_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null) return;

            // Header cells paint their background first, then the ViewConstant header drawing,
            // then everything except the background, so the custom header sits between the two.
            if (e.RowIndex < 0)
            {
                e.Paint(e.ClipBounds, e.PaintParts & DataGridViewPaintParts.Background);
                ViewConstant.DrawHeader(e.Graphics, e.CellBounds);
                e.Paint(e.ClipBounds, e.PaintParts & ~DataGridViewPaintParts.Background); // ~DataGridViewPaintParts.Background
                e.Handled = true;
            }
            else
            {
                // Body cells are painted in full first, and the extras below are drawn on top.
                e.Paint(e.ClipBounds, e.PaintParts);
                e.Handled = true;

                var cell = dv[e.ColumnIndex, e.RowIndex];
                if (cell.Value == null) return;
                // Every enum-valued cell gets a combo marker, which changes with the cell's
                // selection state.
                if (cell.Value.GetType().IsEnum)
                    ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);

                var propName = dv.Columns[e.ColumnIndex].DataPropertyName;
                if (propName == "MinimumCurrent")
                {
                    var owner = dv.Rows[e.RowIndex].DataBoundItem as ConfigCTInterimVer2;
                    if (owner == null) return;

                    // Converts the raw minimum-current value to milliamps for the row's rated
                    // current. For example, rated 5 A and raw 10 give 5 × 10 × 0.02 / 100 × 1000 =
                    // 10 mA, drawn as "10 mA" in the cell's top-left corner.
                    var ratedCurrent = SubunitTypeTranslater.GetRatedCurrent(owner.SubunitType);
                    var formula = ratedCurrent * owner.MinimumCurrent * MIN_MEASURED_CURRENT_UNIT / 100 * 1000;
                    var remark = String.Format("{0:F0}\u2009mA", formula); // thin-space char.

                    using (var brush = new SolidBrush(ViewConstant.CellRemarkColor))
                    using (var stringFormat = new StringFormat()
                    {
                        Alignment = StringAlignment.Near,
                        LineAlignment = StringAlignment.Near
                    })
                    using (var font = new Font(dv.Font.FontFamily, 8f))
                    {
                        e.Graphics.DrawString(remark, font, brush, e.CellBounds, stringFormat);
                    }
                }
                else if (propName == "LeakageCurrentThreshold")
                {
                    var owner = dv.Rows[e.RowIndex].DataBoundItem as ConfigCTInterimVer2;
                    if (owner == null) return;
                    // The "Off" remark is drawn only for a zero threshold. Any non-zero value
                    // shows just the number.
                    if (owner.LeakageCurrentThreshold != 0) return;

                    using (var brush = new SolidBrush(ViewConstant.CellRemarkColor))
                    using (var stringFormat = new StringFormat()
                    {
                        Alignment = StringAlignment.Near,
                        LineAlignment = StringAlignment.Near
                    })
                    using (var font = new Font(dv.Font.FontFamily, 8f))
                    {
                        e.Graphics.DrawString(LEAKAGE_THRESHOLD_SUFFIX_IF_ZERO, font, brush, e.CellBounds, stringFormat);
                    }
                }
            }
        }

        /// <summary>
        /// Converts typed text through TryParse for the row's subunit. ParsingApplied is set only
        /// for the columns TryParse handles, and the others fall back to the grid's own parsing.
        /// </summary>
        private void DvSource_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;

            var dv = sender as DataGridView;
            if (dv == null) return;

            var config = dv.Rows[e.RowIndex].DataBoundItem as ConfigCTInterimVer2;
            if (config == null) return;

            Boolean done;
            Object value;
            done = TryParse(config, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out value);
            e.Value = value;
            e.ParsingApplied = done;
        }

        private void DvSource_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;

            var dv = sender as DataGridView;
            if (dv == null) return;

            var cell = dv[e.ColumnIndex, e.RowIndex];
            var owner = cell.OwningRow.DataBoundItem as ConfigCTInterimVer2;
            if (owner == null) return;

            // The edited property is always marked and highlighted first. The second block adds
            // cascading changes only when the Mode column changed.
            var propName = dv.Columns[e.ColumnIndex].DataPropertyName;
            // First.
            {
                _helper.MarkForChanges(owner, propName);
                cell.Style.ApplyStyle(_styleChanged);
            }
            // Second.
            {
                if (cell.OwningColumn.DataPropertyName != "Mode") return;

                var cMode = "Mode";
                var cPhase1 = "Phase1";
                var cPhase2 = "Phase2";
                var cZct = "ZctImpedance";
                // The four columns are looked up by name. If any is missing, the cascade stops
                // after the first step.
                var mode = BizBinding.GetColumn(dv.Columns, cMode);
                var phase1 = BizBinding.GetColumn(dv.Columns, cPhase1);
                var phase2 = BizBinding.GetColumn(dv.Columns, cPhase2);
                var zct = BizBinding.GetColumn(dv.Columns, cZct);
                var columns = new[] { mode, phase1, phase2, zct };
                if (columns.Any(f => f == null)) return;

                var productType = SubunitTypeTranslater.GetProductType(owner.SubunitType);
                // Only CT3P and CT1P2F subunits have a mode. For them, the mode decides which of
                // Phase1, Phase2 and ZCT impedance are sent with the next apply.
                if (productType == ManagedSubunitType.CT3P || productType == ManagedSubunitType.CT1P2F)
                {
                    var row = cell.OwningRow;
                    row.Cells[mode.Name].Style.ApplyStyle(_styleChanged);

                    switch (owner.Mode.GetValueOrDefault())
                    {
                        // Magic enumeration of MODE: values.
                        case ModeCT3P._1P2F:
                            owner.ZctImpedance = null;
                            _helper.MarkForChanges(owner, cPhase1, cPhase2);
                            _helper.UnmarkForChanges(owner, cZct);

                            row.Cells[phase1.Name].Style.ApplyStyle(_styleChanged);
                            row.Cells[phase2.Name].Style.ApplyStyle(_styleChanged);
                            row.Cells[zct.Name].Style.ApplyStyle(_styleDefault);
                            break;

                        case ModeCT3P._2Load:
                        case ModeCT3P._1LoadLN:
                        case ModeCT3P._1LoadLL:
                            // A missing impedance becomes the enum default, so there is a value to
                            // send. Phase1 and the impedance are marked and Phase2 is unmarked.
                            owner.ZctImpedance = owner.ZctImpedance.GetValueOrDefault();
                            _helper.MarkForChanges(owner, cPhase1, cZct);
                            _helper.UnmarkForChanges(owner, cPhase2);

                            row.Cells[phase1.Name].Style.ApplyStyle(_styleChanged);
                            row.Cells[phase2.Name].Style.ApplyStyle(_styleDefault);
                            row.Cells[zct.Name].Style.ApplyStyle(_styleChanged);
                            break;

                        case ModeCT3P._3Load:
                        default:
                            // _3Load, an unrecognised value, or no mode at all (which reads as the
                            // default) uses only the ZCT impedance. Both phases are unmarked.
                            owner.ZctImpedance = owner.ZctImpedance.GetValueOrDefault();
                            _helper.MarkForChanges(owner, cZct);
                            _helper.UnmarkForChanges(owner, cPhase1, cPhase2);

                            row.Cells[phase1.Name].Style.ApplyStyle(_styleDefault);
                            row.Cells[phase2.Name].Style.ApplyStyle(_styleDefault);
                            row.Cells[zct.Name].Style.ApplyStyle(_styleChanged);
                            break;
                    }
                }
                else
                {
                    // Other subunit types have no mode or phases, so only the impedance is marked.
                    // The mode cell is shown in the default style.
                    var row = cell.OwningRow;
                    owner.ZctImpedance = owner.ZctImpedance.GetValueOrDefault();
                    _helper.MarkForChanges(owner, cZct);
                    _helper.UnmarkForChanges(owner, cPhase1, cPhase2);

                    row.Cells[mode.Name].Style.ApplyStyle(_styleDefault);
                    row.Cells[phase1.Name].Style.ApplyStyle(_styleDefault);
                    row.Cells[phase2.Name].Style.ApplyStyle(_styleDefault);
                    row.Cells[zct.Name].Style.ApplyStyle(_styleChanged);
                }

                // These four cells are redrawn because their styles changed and because
                // TryFormat's Phase text depends on the row's Mode.
                dv.InvalidateCell(mode.Index, cell.RowIndex);
                dv.InvalidateCell(phase1.Index, cell.RowIndex);
                dv.InvalidateCell(phase2.Index, cell.RowIndex);
                dv.InvalidateCell(zct.Index, cell.RowIndex);
            }
        }
        /// <summary>
        /// Runs whenever a new list is bound and sets each row's look from its subunit without
        /// marking anything. The CT ratio cell is editable only for a 5 A rating. The mode cell is
        /// editable only for CT3P and CT1P2F, and the phase and impedance cells follow the same
        /// mode table used in DvSource_CellValueChanged.
        /// </summary>
        private void DvSource_DataSourceChanged(object sender, EventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null) return;

            var ctRatio = BizBinding.GetColumn<ConfigCTInterimVer2>(dv.Columns, g => g.CTRatio);
            var mode = BizBinding.GetColumn<ConfigCTInterimVer2>(dv.Columns, g => g.Mode);
            var phase1 = BizBinding.GetColumn<ConfigCTInterimVer2>(dv.Columns, g => g.Phase1);
            var phase2 = BizBinding.GetColumn<ConfigCTInterimVer2>(dv.Columns, g => g.Phase2);
            var zct = BizBinding.GetColumn<ConfigCTInterimVer2>(dv.Columns, g => g.ZctImpedance);
            var columns = new[] { ctRatio, mode, phase1, phase2, zct };
            if (columns.Any(f => f == null)) return;

            foreach (DataGridViewRow row in dv.Rows)
            {
                var data = row.DataBoundItem as ConfigCTInterimVer2;
                if (data == null) continue;

                // 5A.
                var rating = SubunitTypeTranslater.GetRatedCurrent(data.SubunitType);
                // For example, a subunit rated 5 A gets an editable CT ratio. A subunit with any
                // other rating gets a read-only cell in the default style.
                if (rating == 5)
                {
                    row.Cells[ctRatio.Name].ReadOnly = false;
                    row.Cells[ctRatio.Name].Style.ApplyStyle(_styleEditable);
                }
                else
                {
                    row.Cells[ctRatio.Name].ReadOnly = true;
                    row.Cells[ctRatio.Name].Style.ApplyStyle(_styleDefault);
                }

                // 3P or 1P2F.
                var productType = SubunitTypeTranslater.GetProductType(data.SubunitType);
                if (productType == ManagedSubunitType.CT3P || productType == ManagedSubunitType.CT1P2F)
                {
                    row.Cells[mode.Name].Style.ApplyStyle(_styleEditable);

                    switch (data.Mode.GetValueOrDefault())
                    {
                        // Magic enumeration of MODE: values.
                        case ModeCT3P._1P2F:
                            row.Cells[phase1.Name].Style.ApplyStyle(_styleEditable);
                            row.Cells[phase2.Name].Style.ApplyStyle(_styleEditable);
                            row.Cells[zct.Name].Style.ApplyStyle(_styleDefault);
                            break;

                        case ModeCT3P._2Load:
                        case ModeCT3P._1LoadLN:
                        case ModeCT3P._1LoadLL:
                            row.Cells[phase1.Name].Style.ApplyStyle(_styleEditable);
                            row.Cells[phase2.Name].Style.ApplyStyle(_styleDefault);
                            row.Cells[zct.Name].Style.ApplyStyle(_styleEditable);
                            break;

                        case ModeCT3P._3Load:
                        default:
                            row.Cells[phase1.Name].Style.ApplyStyle(_styleDefault);
                            row.Cells[phase2.Name].Style.ApplyStyle(_styleDefault);
                            row.Cells[zct.Name].Style.ApplyStyle(_styleEditable);
                            break;
                    }
                }
                else
                {
                    row.Cells[mode.Name].Style.ApplyStyle(_styleDefault);
                    row.Cells[phase1.Name].Style.ApplyStyle(_styleDefault);
                    row.Cells[phase2.Name].Style.ApplyStyle(_styleDefault);
                    row.Cells[zct.Name].Style.ApplyStyle(_styleEditable);
                }
            }
        }
        private void DvSource_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The editing control gets the empty menu, so right-clicking while typing shows no
            // default text-box menu.
            e.Control.ContextMenuStrip = cmsEmpty; // CellMouseOver
        }

        private void Common_CellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, Boolean isDoubleClick)
        {
            var cell = dv[e.ColumnIndex, e.RowIndex];
            if (cell.IsInEditMode) return;
            // Cells being edited, empty cells, and read-only cells without an enum value (IP
            // address, ID, Model) open no menu.
            if (cell.Value == null || (!cell.Value.GetType().IsEnum && cell.ReadOnly)) return;

            var value = cell.Value;
            // The mouse position on screen minus the click offset inside the cell gives the cell's
            // top-left corner on screen. The popup is placed over a rectangle the size of the
            // cell.
            var rect = new Rectangle(Control.MousePosition.X - e.X, Control.MousePosition.Y - e.Y, dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);

            // The selection is narrowed before it is read, so the menu acts on the cells
            // ReselectRow kept.
            ReselectRow(dv, e.RowIndex, e.ColumnIndex);

            #region AccuraDevice Cast Calss

            var type = cell.Value.GetType();

            var cells = dv.SelectedCells.OfType<DataGridViewCell>().ToList();
            // Writable columns get the same-value menu, seeded with the clicked cell's display
            // text and column title. Read-only enum columns get the picker that matches the
            // value's runtime type.
            if (!dv.Columns[e.ColumnIndex].ReadOnly)
            {
                if (isDoubleClick) return;

                _menuSameValue.InnerControl.Source = cells;
                _menuSameValue.InnerControl.Value = cell.FormattedValue;
                _menuSameValue.InnerControl.ValueTitle = dv.Columns[e.ColumnIndex].HeaderText;
                _menuSameValue.Show(rect);
            }
            else
            {
                if (type == typeof(CurrentDirection))
                {
                    _menuDirection.InnerControl.Source = cells;
                    _menuDirection.InnerControl.Value = (CurrentDirection)value;
                    _menuDirection.Show(rect);
                }
                else if (type == typeof(TddSource))
                {
                    _menuTddSource.InnerControl.Source = cells;
                    _menuTddSource.InnerControl.Value = (TddSource)value;
                    _menuTddSource.Show(rect);
                }
                else if (type == typeof(PhaseOrderCT3P))
                {
                    _menuPhase3p.InnerControl.Source = cells;
                    _menuPhase3p.InnerControl.Value = (PhaseOrderCT3P)value;
                    _menuPhase3p.Show(rect);
                }
                else if (type == typeof(PhaseOrderCT1P))
                {
                    _menuPhase1p.InnerControl.Source = cells;
                    _menuPhase1p.InnerControl.Value = (PhaseOrderCT1P)value;
                    _menuPhase1p.Show(rect);
                }
                else if (type == typeof(ModeCT3P))
                {
                    _menuMode.InnerControl.Source = cells;
                    _menuMode.InnerControl.Value = (ModeCT3P)value;
                    _menuMode.Show(rect);
                }
                else if (type == typeof(PhaseCT3P))
                {
                    // The phase picker also needs the row's mode, because the phases offered
                    // depend on it. A row not bound to a config opens nothing.
                    var owner = cell.OwningRow.DataBoundItem as ConfigCTInterimVer2;
                    if (owner == null) return;

                    _menuPhase.InnerControl.Source = cells;
                    _menuPhase.InnerControl.Value = (PhaseCT3P)value;
                    _menuPhase.InnerControl.Mode = owner.Mode.GetValueOrDefault();
                    _menuPhase.Show(rect);
                }
                else if (type == typeof(EnableState))
                {
                    _menuLeakageAlarm.InnerControl.Source = cells;
                    _menuLeakageAlarm.InnerControl.Value = (EnableState)value;
                    _menuLeakageAlarm.Show(rect);
                }
                else if (type == typeof(ZctImpedanceCT))
                {
                    _menuZctImpedance.InnerControl.Source = cells;
                    _menuZctImpedance.InnerControl.Value = (ZctImpedanceCT)value;
                    _menuZctImpedance.Show(rect);
                }
            }

            #endregion AccuraDevice Cast Calss
        }

        #region ContextMenu Closing EventHandler

        private void MenuTddSource_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            // The value is written only when the user clicked an item. Closing by any other means
            // leaves the cells unchanged. Each assignment raises DvSource_CellValueChanged, which
            // marks the property and highlights the cell.
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            var source = _menuTddSource.InnerControl.Source as List<DataGridViewCell>;
            if (source == null) return;

            foreach (var cell in source)
                cell.Value = _menuTddSource.InnerControl.Value; // invoke CellParsing.
        }
        private void MenuPhase3p_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            // Same pattern as above, for the three-phase phase sequence picker.
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            var source = _menuPhase3p.InnerControl.Source as List<DataGridViewCell>;
            if (source == null) return;

            foreach (var cell in source)
                cell.Value = _menuPhase3p.InnerControl.Value; // invoke CellParsing.
        }
        private void MenuPhase1p_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            // Same pattern, for the single-phase phase sequence picker.
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            var source = _menuPhase1p.InnerControl.Source as List<DataGridViewCell>;
            if (source == null) return;

            foreach (var cell in source)
                cell.Value = _menuPhase1p.InnerControl.Value; // invoke CellParsing.
        }
        private void MenuDirection_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            // Same pattern, for the current direction picker.
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            var source = _menuDirection.InnerControl.Source as List<DataGridViewCell>;
            if (source == null) return;

            foreach (var cell in source)
                cell.Value = _menuDirection.InnerControl.Value; // invoke CellParsing.
        }
        private void MenuMode_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            // Each Mode assignment triggers the mode cascade in DvSource_CellValueChanged for that
            // row.
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            var source = _menuMode.InnerControl.Source as List<DataGridViewCell>;
            if (source == null) return;

            foreach (var cell in source)
                cell.Value = _menuMode.InnerControl.Value; // invoke CellParsing.
        }
        private void MenuPhase_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            // Source may hold cells from both Phase columns, as kept by ReselectRow, and all of
            // them receive the same picked phase.
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            var source = _menuPhase.InnerControl.Source as List<DataGridViewCell>;
            if (source == null) return;

            foreach (var cell in source)
                cell.Value = _menuPhase.InnerControl.Value; // invoke CellParsing.
        }
        private void MenuLeakageAlarm_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            // Same pattern, for the leakage alarm enable state.
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            var source = _menuLeakageAlarm.InnerControl.Source as List<DataGridViewCell>;
            if (source == null) return;

            foreach (var cell in source)
                cell.Value = _menuLeakageAlarm.InnerControl.Value; // invoke CellParsing.
        }
        private void MenuZctImpedance_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            // Same pattern, for the ZCT impedance picker.
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            var source = _menuZctImpedance.InnerControl.Source as List<DataGridViewCell>;
            if (source == null) return;

            foreach (var cell in source)
                cell.Value = _menuZctImpedance.InnerControl.Value; // invoke CellParsing.
        }
        private void MenuSameValue_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            // Unlike the enum pickers, the shown value is parsed again for every target cell. Each
            // cell therefore gets a value clamped to its own column and row, for example a Maximum
            // taken from that row's rated current. Read-only cells and unbound rows are skipped.
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            var source = _menuSameValue.InnerControl.Source as List<DataGridViewCell>;
            if (source == null) return;

            foreach (var cell in source)
            {
                if (cell.ReadOnly) continue;

                var config = cell.OwningRow.DataBoundItem as ConfigCTInterimVer2;
                if (config == null) continue;

                Object finalized;
                TryParse(config, cell.OwningColumn.DataPropertyName, _menuSameValue.InnerControl.Value, out finalized);
                cell.Value = finalized; // invoke CellParsing.
            }
        }

        #endregion ContextMenu Closing EventHandler

        #endregion Grid Event

        #endregion UserControl Event

        #region SPECIAL LAMBDA

        /// <summary>
        /// <para>1. <see cref="ViewA2300CT3P1PSetupVer2.DvSource_CellParsing"/></para>
        /// <para>2. <see cref="ViewA2300CT3P1PSetupVer2.MenuSameValue_Closing"/></para>
        /// </summary>
        private static Boolean TryParse(ConfigCTInterimVer2 config, String propName, Object src, out Object dest)
        {
            // The row's rated current sets the upper bound for the rating and TDD nominal current
            // columns, and decides whether the CT ratio can be set at all.
            var rating = SubunitTypeTranslater.GetRatedCurrent(config.SubunitType);
            switch (propName)
            {
                // Input is parsed only for CT3P or CT1P2F subunits rated 5 A. For any other
                // subunit the result is forced to the parser's Minimum, so the CT ratio cannot
                // move away from it.
                case "CTRatio":
                    var productType = SubunitTypeTranslater.GetProductType(config.SubunitType);
                    if ((productType == ManagedSubunitType.CT3P || productType == ManagedSubunitType.CT1P2F) && rating == 5)
                    {
                        dest = _convCtRatio.ParseHandler(src);
                        return true;
                    }
                    else
                    {
                        dest = _convCtRatio.Minimum;
                        return true;
                    }

                case "RatingCurrent":
                    // The shared static parser's Maximum is overwritten with this row's rated
                    // current just before parsing. Any earlier call for another row therefore no
                    // longer affects the limit.
                    _convRating.Maximum = (UInt16)rating;
                    dest = _convRating.ParseHandler(src);
                    return true;

                case "TddNominalCurrent":
                    _convTddNominal.Maximum = (UInt16)rating;
                    dest = _convTddNominal.ParseHandler(src);
                    return true;

                case "MinimumCurrent":
                    dest = _convMinCurrent.ParseHandler(src);
                    return true;

                case "LeakageCurrentThreshold":
                    dest = _convLeakage.ParseHandler(src);
                    return true;

                // Columns without a parser return false, which leaves the value to the grid's
                // default parsing.
                default:
                    dest = src;
                    return false;
            }
        }

        /// <summary>
        /// <para>1. <see cref="ViewA2300CT3P1PSetupVer2.DvSource_CellFormatting"/></para>
        /// </summary>
        private static Boolean TryFormat(ConfigCTInterimVer2 config, String propName, Object src, out Object dest)
        {
            // Enum values become display text. A value that is not a CurrentDirection shows as the
            // ToRight text.
            if (propName == "CurrentDirection")
            {
                dest = (src as CurrentDirection?).GetValueOrDefault(CurrentDirection.ToRight).ToDisplayString();
                return true;
            }
            else if (propName == "TddSource")
            {
                dest = (src as TddSource?).GetValueOrDefault(TddSource.SourceCurrent).ToDisplayString();
                return true;
            }
            else if (propName == "PhaseOrder")
            {
                // Phase sequence text depends on the subunit type, so a missing config or an
                // unlisted type falls through to the raw value.
                if (config == null) { dest = src; return false; }

                var productType = SubunitTypeTranslater.GetProductType(config.SubunitType);
                switch (productType)
                {
                    case ManagedSubunitType.CT3P:
                    case ManagedSubunitType.CT1P2F:
                        dest = (src as PhaseOrderCT3P?).GetValueOrDefault(PhaseOrderCT3P.ABC).ToString();
                        return true;

                    case ManagedSubunitType.CT1P:
                    case ManagedSubunitType.CT1P3:
                        dest = (src as PhaseOrderCT1P?).GetValueOrDefault(PhaseOrderCT1P.AN).ToString();
                        return true;
                }
            }
            else if (propName == "Mode")
            {
                // Only CT3P and CT1P2F rows show a mode label. A missing mode shows the _3Load
                // label.
                if (config == null) { dest = src; return false; }

                var productType = SubunitTypeTranslater.GetProductType(config.SubunitType);
                switch (productType)
                {
                    case ManagedSubunitType.CT3P:
                    case ManagedSubunitType.CT1P2F:
                        dest = (src as ModeCT3P?).GetValueOrDefault(ModeCT3P._3Load).ToDisplayString();
                        return true;
                }
            }
            else if (propName == "Phase1")
            {
                if (config == null) { dest = src; return false; }

                var productType = SubunitTypeTranslater.GetProductType(config.SubunitType);
                // NOTE Phase N/A when CT1P or CT1P3
                if (productType == ManagedSubunitType.CT3P || productType == ManagedSubunitType.CT1P2F)
                {
                    switch (config.Mode.GetValueOrDefault())
                    {
                        // Magic enumeration of MODE: values.
                        case ModeCT3P._1LoadLN:
                        case ModeCT3P._1LoadLL:
                        case ModeCT3P._1P2F:
                        case ModeCT3P._2Load:
                            dest = (src as PhaseCT3P?).GetValueOrDefault(PhaseCT3P.A).ToDisplayString(config.Mode.GetValueOrDefault());
                            return true;
                    }
                }
            }
            else if (propName == "Phase2")
            {
                if (config == null) { dest = src; return false; }

                var productType = SubunitTypeTranslater.GetProductType(config.SubunitType);
                // NOTE Phase N/A when CT1P or CT1P3
                if (productType == ManagedSubunitType.CT3P || productType == ManagedSubunitType.CT1P2F)
                {
                    switch (config.Mode.GetValueOrDefault())
                    {
                        // Magic enumeration of MODE: values.
                        case ModeCT3P._1P2F:
                            dest = (src as PhaseCT3P?).GetValueOrDefault(PhaseCT3P.A).ToDisplayString(config.Mode.GetValueOrDefault());
                            return true;
                    }
                }
            }
            else if (propName == "MinimumCurrent")
            {
                // The raw level is formatted by the same parser that reads it back, keeping the
                // shown and parsed values in step.
                dest = _convMinCurrent.FormatHandler(src);
                return true;
            }
            else if (propName == "ZctImpedance")
            {
                ZctImpedanceCT zct;
                // A null impedance, which _1P2F mode produces, is not a ZctImpedanceCT and falls
                // through to the raw value.
                if (src is ZctImpedanceCT)
                {
                    zct = (ZctImpedanceCT)src;
                    dest = zct.ToDisplayString();
                    return true;
                }
            }

            // Unhandled columns return false, and the grid formats the value itself.
            dest = src;
            return false;
        }

        private static IParseProviderRange GetRange(ConfigCTInterimVer2 config, String propName)
        {
            // Gives the range shown in the tooltip for a cell, using the same rules as TryParse. A
            // CT ratio that cannot be edited returns null, which makes DvSource_CellEnter hide the
            // tooltip.
            if (propName == "CTRatio")
            {
                var rating = SubunitTypeTranslater.GetRatedCurrent(config.SubunitType);
                var productType = SubunitTypeTranslater.GetProductType(config.SubunitType);
                if ((productType == ManagedSubunitType.CT3P || productType == ManagedSubunitType.CT1P2F) && rating == 5)
                    return _convCtRatio;
            }
            else if (propName == "RatingCurrent")
            {
                // Maximum is set from this row's rated current here too, so the tooltip shows the
                // same bound that parsing will apply.
                _convRating.Maximum = (UInt16)SubunitTypeTranslater.GetRatedCurrent(config.SubunitType);
                return _convRating;
            }
            else if (propName == "TddNominalCurrent")
            {
                _convTddNominal.Maximum = (UInt16)SubunitTypeTranslater.GetRatedCurrent(config.SubunitType);
                return _convTddNominal;
            }
            else if (propName == "MinimumCurrent")
            {
                return _convMinCurrent;
            }
            else if (propName == "LeakageCurrentThreshold")
            {
                return _convLeakage;
            }

            return null;
        }

        /// <summary>
        /// <para>1. <see cref="ViewA2300CT3P1PSetupVer2.ReselectRow"/></para>
        /// </summary>
        internal static Boolean IsSameValueType(Object a, Object b)
        {
            // Two nulls count as the same type. A single null never matches. Otherwise the runtime
            // types must be equal, so two different enums never match.
            if (a == null && b == null) return true;
            else if (a == null || b == null) return false;

            else return Object.Equals(a.GetType(), b.GetType());
        }

        /// <summary>
        /// <para>1. <see cref="ViewA2300CT3P1PSetupVer2.ReselectRow"/></para>
        /// </summary>
        internal static Boolean IsSamePhaseMode(DataGridViewCell a, DataGridViewCell b)
        {
            // Cells match when their values have the same runtime type and both rows are bound
            // configs with a Mode set to the same value. A row without a mode never matches, not
            // even another row without one.
            if (a.Value == null && b.Value == null) return true;
            else if (a.Value == null || b.Value == null) return false;

            else if (!Object.Equals(a.Value.GetType(), b.Value.GetType())) return false; // type unmatched.
            else
            {
                var x = a.OwningRow.DataBoundItem as ConfigCTInterimVer2;
                if (x == null) return false;

                var y = b.OwningRow.DataBoundItem as ConfigCTInterimVer2;
                if (y == null) return false;
                if (!x.Mode.HasValue) return false;
                if (!y.Mode.HasValue) return false;

                return x.Mode.Value == y.Mode.Value;
            }
        }

        #endregion SPECIAL LAMBDA

        #region Component Designer generated code

        /// <summary>
        /// Designer container. It owns cmsEmpty and is disposed in Dispose.
        /// </summary>
        private IContainer components = null;

        private DataGridView dvSource;
        private ContextMenuStrip cmsEmpty;
        private Panel panel1;
        private DataGridViewTextBoxColumn colIPAddr;
        private DataGridViewTextBoxColumn colSubunitID;
        private DataGridViewTextBoxColumn colModel;
        private DataGridViewTextBoxColumn colCTRatio;
        private DataGridViewTextBoxColumn colRatingCurrent;
        private DataGridViewTextBoxColumn colTddSource;
        private DataGridViewTextBoxColumn colTddNominalCurrent;
        private DataGridViewTextBoxColumn colLeakageCurrentThreshold;
        private DataGridViewTextBoxColumn colMinimumMeasuredCurrent;
        private DataGridViewTextBoxColumn colMinimumMeasuredPower;
        private DataGridViewTextBoxColumn colPhaseSequence;
        private DataGridViewTextBoxColumn colCurrentDirection;
        private DataGridViewTextBoxColumn colMode;
        private DataGridViewTextBoxColumn colPhase1;
        private DataGridViewTextBoxColumn colPhase2;
        private DataGridViewTextBoxColumn colZctImpedance;
        private DataGridViewTextBoxColumn colLeakageAlarm;
        private UserSideDock usLeft;
        private UserButtonExit ubClose;
        private UserSideDock usRight;
        private UserPanelTrail pBottom;
        private UserLabelUnderline usBottom;
        private UserButtonTrail usApply;
        private UserButtonTrail usReset;
        private UserLoading userLoading;
        private UserMenuTitle usTop;

        /// <summary>
        /// Disposes the designer container when disposing is true, then lets the base class dispose
        /// the control and its children.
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
        /// Builds the layout. The order of the AddRange call sets the displayed column order, and
        /// Minimum Measured Power is bound but hidden. All columns are fixed width and not
        /// sortable, and the grid uses cell selection with no row headers. Every grid event used
        /// above is wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.dvSource = new DataGridView();
            this.colIPAddr = new DataGridViewTextBoxColumn();
            this.colSubunitID = new DataGridViewTextBoxColumn();
            this.colModel = new DataGridViewTextBoxColumn();
            this.colCTRatio = new DataGridViewTextBoxColumn();
            this.colRatingCurrent = new DataGridViewTextBoxColumn();
            this.colTddSource = new DataGridViewTextBoxColumn();
            this.colTddNominalCurrent = new DataGridViewTextBoxColumn();
            this.colLeakageCurrentThreshold = new DataGridViewTextBoxColumn();
            this.colMinimumMeasuredCurrent = new DataGridViewTextBoxColumn();
            this.colMinimumMeasuredPower = new DataGridViewTextBoxColumn();
            this.colPhaseSequence = new DataGridViewTextBoxColumn();
            this.colCurrentDirection = new DataGridViewTextBoxColumn();
            this.colMode = new DataGridViewTextBoxColumn();
            this.colPhase1 = new DataGridViewTextBoxColumn();
            this.colPhase2 = new DataGridViewTextBoxColumn();
            this.colZctImpedance = new DataGridViewTextBoxColumn();
            this.colLeakageAlarm = new DataGridViewTextBoxColumn();
            this.cmsEmpty = new ContextMenuStrip(this.components);
            this.panel1 = new Panel();
            this.usLeft = new UserSideDock();
            this.ubClose = new UserButtonExit();
            this.usRight = new UserSideDock();
            this.pBottom = new UserPanelTrail();
            this.usBottom = new UserLabelUnderline();
            this.usApply = new UserButtonTrail();
            this.usReset = new UserButtonTrail();
            this.userLoading = new UserLoading();
            this.usTop = new UserMenuTitle();
            ((ISupportInitialize)(this.dvSource)).BeginInit();
            this.panel1.SuspendLayout();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // dvSource
            // 
            this.dvSource.AllowUserToAddRows = false;
            this.dvSource.AllowUserToDeleteRows = false;
            this.dvSource.BackgroundColor = SystemColors.Window;
            this.dvSource.BorderStyle = BorderStyle.None;
            this.dvSource.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvSource.Columns.AddRange(new DataGridViewColumn[] {
                this.colIPAddr,
                this.colSubunitID,
                this.colModel,
                this.colCTRatio,
                this.colRatingCurrent,
                this.colTddSource,
                this.colTddNominalCurrent,
                this.colLeakageCurrentThreshold,
                this.colMinimumMeasuredCurrent,
                this.colMinimumMeasuredPower,
                this.colPhaseSequence,
                this.colCurrentDirection,
                this.colMode,
                this.colPhase1,
                this.colPhase2,
                this.colZctImpedance,
                this.colLeakageAlarm});
            this.dvSource.Dock = DockStyle.Fill;
            this.dvSource.Location = new Point(1, 1);
            this.dvSource.Name = "dvSource";
            this.dvSource.RowHeadersVisible = false;
            this.dvSource.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvSource.RowTemplate.Height = 25;
            this.dvSource.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dvSource.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dvSource.Size = new Size(1092, 506);
            this.dvSource.TabIndex = 0;
            this.dvSource.TabStop = false;
            this.dvSource.DataSourceChanged += new EventHandler(this.DvSource_DataSourceChanged);
            this.dvSource.CellEndEdit += new DataGridViewCellEventHandler(this.DvSource_CellEndEdit);
            this.dvSource.CellEnter += new DataGridViewCellEventHandler(this.DvSource_CellEnter);
            this.dvSource.CellFormatting += new DataGridViewCellFormattingEventHandler(this.DvSource_CellFormatting);
            this.dvSource.CellMouseClick += new DataGridViewCellMouseEventHandler(this.DvSource_CellMouseClick);
            this.dvSource.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.DvSource_CellMouseDoubleClick);
            this.dvSource.CellPainting += new DataGridViewCellPaintingEventHandler(this.DvSource_CellPainting);
            this.dvSource.CellParsing += new DataGridViewCellParsingEventHandler(this.DvSource_CellParsing);
            this.dvSource.RaiseCellParsingUnderMono();
            this.dvSource.CellValueChanged += new DataGridViewCellEventHandler(this.DvSource_CellValueChanged);
            this.dvSource.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.DvSource_EditingControlShowing);
            // 
            // colIPAddr
            // 
            this.colIPAddr.HeaderText = "IP address";
            this.colIPAddr.Name = "colIPAddr";
            this.colIPAddr.ReadOnly = true;
            this.colIPAddr.Resizable = DataGridViewTriState.False;
            this.colIPAddr.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colIPAddr.Width = 105;
            // 
            // colSubunitID
            // 
            this.colSubunitID.HeaderText = "ID";
            this.colSubunitID.Name = "colSubunitID";
            this.colSubunitID.ReadOnly = true;
            this.colSubunitID.Resizable = DataGridViewTriState.False;
            this.colSubunitID.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colSubunitID.Width = 30;
            // 
            // colModel
            // 
            this.colModel.HeaderText = "Model";
            this.colModel.Name = "colModel";
            this.colModel.ReadOnly = true;
            this.colModel.Resizable = DataGridViewTriState.False;
            this.colModel.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colModel.Width = 85;
            // 
            // colCTRatio
            // 
            this.colCTRatio.HeaderText = "CT Ratio";
            this.colCTRatio.Name = "colCTRatio";
            this.colCTRatio.Resizable = DataGridViewTriState.False;
            this.colCTRatio.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colCTRatio.Width = 45;
            // 
            // colRatingCurrent
            // 
            this.colRatingCurrent.HeaderText = "Rating Current [A]";
            this.colRatingCurrent.Name = "colRatingCurrent";
            this.colRatingCurrent.Resizable = DataGridViewTriState.False;
            this.colRatingCurrent.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colRatingCurrent.Width = 50;
            // 
            // colTddSource
            // 
            this.colTddSource.HeaderText = "TDD Reference Mode";
            this.colTddSource.Name = "colTddSource";
            this.colTddSource.Resizable = DataGridViewTriState.False;
            this.colTddSource.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colTddSource.Width = 125;
            // 
            // colTddNominalCurrent
            // 
            this.colTddNominalCurrent.HeaderText = "TDD Nominal Current [A]";
            this.colTddNominalCurrent.Name = "colTddNominalCurrent";
            this.colTddNominalCurrent.Resizable = DataGridViewTriState.False;
            this.colTddNominalCurrent.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colTddNominalCurrent.Width = 55;
            // 
            // colLeakageCurrentThreshold
            // 
            this.colLeakageCurrentThreshold.HeaderText = "Leakage Current Threshold [mA]";
            this.colLeakageCurrentThreshold.Name = "colLeakageCurrentThreshold";
            this.colLeakageCurrentThreshold.Resizable = DataGridViewTriState.False;
            this.colLeakageCurrentThreshold.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colLeakageCurrentThreshold.Width = 65;
            // 
            // colMinimumMeasuredCurrent
            // 
            this.colMinimumMeasuredCurrent.HeaderText = "Minimum Level of Measured Current [%]";
            this.colMinimumMeasuredCurrent.Name = "colMinimumMeasuredCurrent";
            this.colMinimumMeasuredCurrent.Resizable = DataGridViewTriState.False;
            this.colMinimumMeasuredCurrent.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colMinimumMeasuredCurrent.Width = 75;
            // 
            // colMinimumMeasuredPower
            // 
            this.colMinimumMeasuredPower.HeaderText = "Minimum Measured Power [mW]";
            this.colMinimumMeasuredPower.Name = "colMinimumMeasuredPower";
            this.colMinimumMeasuredPower.Resizable = DataGridViewTriState.False;
            this.colMinimumMeasuredPower.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colMinimumMeasuredPower.Visible = false;
            this.colMinimumMeasuredPower.Width = 65;
            // 
            // colPhaseSequence
            // 
            this.colPhaseSequence.HeaderText = "Phase Sequence";
            this.colPhaseSequence.Name = "colPhaseSequence";
            this.colPhaseSequence.Resizable = DataGridViewTriState.False;
            this.colPhaseSequence.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colPhaseSequence.Width = 60;
            // 
            // colCurrentDirection
            // 
            this.colCurrentDirection.HeaderText = "Current Direction";
            this.colCurrentDirection.Name = "colCurrentDirection";
            this.colCurrentDirection.Resizable = DataGridViewTriState.False;
            this.colCurrentDirection.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colCurrentDirection.Width = 55;
            // 
            // colMode
            // 
            this.colMode.HeaderText = "Mode";
            this.colMode.Name = "colMode";
            this.colMode.Resizable = DataGridViewTriState.False;
            this.colMode.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colMode.Width = 60;
            // 
            // colPhase1
            // 
            this.colPhase1.HeaderText = "Phase";
            this.colPhase1.Name = "colPhase1";
            this.colPhase1.Resizable = DataGridViewTriState.False;
            this.colPhase1.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colPhase1.Width = 50;
            // 
            // colPhase2
            // 
            this.colPhase2.HeaderText = "Phase 2nd";
            this.colPhase2.Name = "colPhase2";
            this.colPhase2.Resizable = DataGridViewTriState.False;
            this.colPhase2.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colPhase2.Width = 50;
            // 
            // colZctImpedance
            // 
            this.colZctImpedance.HeaderText = "ZCT Selection";
            this.colZctImpedance.Name = "colZctImpedance";
            this.colZctImpedance.Resizable = DataGridViewTriState.False;
            this.colZctImpedance.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colZctImpedance.Width = 110;
            // 
            // colLeakageAlarm
            // 
            this.colLeakageAlarm.HeaderText = "Leakage Alarm";
            this.colLeakageAlarm.Name = "colLeakageAlarm";
            this.colLeakageAlarm.Resizable = DataGridViewTriState.False;
            this.colLeakageAlarm.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colLeakageAlarm.Width = 55;
            // 
            // cmsEmpty
            // 
            this.cmsEmpty.Name = "cmsEmpty";
            this.cmsEmpty.Size = new Size(61, 4);
            // 
            // panel1
            // 
            this.panel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panel1.BackColor = SystemColors.AppWorkspace;
            this.panel1.Controls.Add(this.dvSource);
            this.panel1.Location = new Point(13, 34);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new Padding(1);
            this.panel1.Size = new Size(1094, 508);
            this.panel1.TabIndex = 4;
            // 
            // usLeft
            // 
            this.usLeft.Dock = DockStyle.Left;
            this.usLeft.Font = new Font("Segoe UI", 15f, FontStyle.Bold);
            this.usLeft.Location = new Point(0, 24);
            this.usLeft.Margin = new Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new Size(10, 528);
            this.usLeft.TabIndex = 2;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubClose.BackColor = Color.White;
            this.ubClose.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new Point(1101, 5);
            this.ubClose.Margin = new Padding(3, 1, 1, 1);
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
            this.usRight.Font = new Font("Segoe UI", 15f, FontStyle.Bold);
            this.usRight.Location = new Point(1110, 24);
            this.usRight.Margin = new Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new Size(10, 528);
            this.usRight.TabIndex = 3;
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Controls.Add(this.usApply);
            this.pBottom.Controls.Add(this.usReset);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Dock = DockStyle.Bottom;
            this.pBottom.Location = new Point(0, 552);
            this.pBottom.Margin = new Padding(3, 7, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new Padding(12, 1, 12, 1);
            this.pBottom.Size = new Size(1120, 48);
            this.pBottom.TabIndex = 5;
            // 
            // usBottom
            // 
            this.usBottom.Alignment = StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BackColorAlternative = Color.FromArgb(88, 115, 144);
            this.usBottom.Dock = DockStyle.Bottom;
            this.usBottom.Font = new Font("Segoe UI", 8f);
            this.usBottom.ForeColor = Color.White;
            this.usBottom.Location = new Point(12, 32);
            this.usBottom.Margin = new Padding(0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new Point(-1, 1);
            this.usBottom.Size = new Size(1096, 15);
            this.usBottom.TabIndex = 3;
            // 
            // usApply
            // 
            this.usApply.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.usApply.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            this.usApply.ForeColor = Color.FromArgb(255, 255, 255);
            this.usApply.Image = null;
            this.usApply.ImagePadding = new Padding(0);
            this.usApply.Location = new Point(971, 7);
            this.usApply.Name = "usApply";
            this.usApply.Size = new Size(65, 22);
            this.usApply.TabIndex = 1;
            this.usApply.Text = "Apply";
            this.usApply.Click += new EventHandler(this.UsApply_Click);
            // 
            // usReset
            // 
            this.usReset.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.usReset.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            this.usReset.ForeColor = Color.FromArgb(255, 255, 255);
            this.usReset.Image = null;
            this.usReset.ImagePadding = new Padding(0);
            this.usReset.Location = new Point(1042, 7);
            this.usReset.Name = "usReset";
            this.usReset.Size = new Size(65, 22);
            this.usReset.TabIndex = 2;
            this.usReset.Text = "Refresh";
            this.usReset.Click += new EventHandler(this.UsReset_Click);
            // 
            // userLoading
            // 
            this.userLoading.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.userLoading.ForeColor = Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new Point(943, 7);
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
            // usTop
            // 
            this.usTop.Alignment = StringAlignment.Near;
            this.usTop.BackColor = Color.White;
            this.usTop.Dock = DockStyle.Top;
            this.usTop.Font = new Font("Segoe UI", 11f, FontStyle.Bold);
            this.usTop.Location = new Point(0, 0);
            this.usTop.Margin = new Padding(0, 0, 0, 7);
            this.usTop.MaximumRatio = 0.95f;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new Point(8, 0);
            this.usTop.Size = new Size(1120, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "3P/1P Setup";
            // 
            // ViewA2300CT3P1PSetupVer2
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.panel1);
            this.Font = new Font("Segoe UI", 9f);
            this.Name = "ViewA2300CT3P1PSetupVer2";
            this.Size = new Size(1120, 600);
            ((ISupportInitialize)(this.dvSource)).EndInit();
            this.panel1.ResumeLayout(false);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
