/*
 * A WinForms setup view lists the 1P3F CT settings of every subunit on a set of A2300 devices,
 * lets the user edit them in a grid, and writes the marked edits back. Addresses are first stored
 * by AssignMany. RefreshMany reads each device through WatchableHandler and GetLambda, and
 * FillGridView flattens, sorts and binds the result. Grid edits, whether typed or picked from a
 * popup, raise CellValueChanged, which marks the property in the shared WatchableHelperMark.
 * ApplyMany then asks that helper for the changes and data per device (GetChangesLambda,
 * SetLambda), writes them, and reloads the grid on success. One set of property-name strings ties
 * the column bindings, parsing, formatting, range tooltips and painting together.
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
using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.A2300.Config;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.A2300.Popups;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2300.Wide
{
    [ToolboxItem(false)]
    public partial class ViewA2300CT1P3FSetup : UserControl, IPollable
    {
        /// <summary>
        /// Drawn as a small remark in a leakage-threshold cell whose value is 0; the number itself
        /// is still shown.
        /// </summary>
        public static readonly string LEAKAGE_THRESHOLD_SUFFIX_IF_ZERO = "Off";

        /// <summary>
        /// Step of one minimum-current level, shared by the level provider below and the mA remark
        /// drawn in CellPainting, so both stay consistent if it changes.
        /// </summary>
        public static readonly float MIN_MEASURED_CURRENT_UNIT = 0.02f;
        public static readonly string MIN_MEASURED_CURRENT_FORMAT = "F2";

        /// <summary>
        /// Its range starts at 1..65535, but TryParse and GetRange overwrite Maximum with the rated
        /// current of the row's subunit type before each use. Because the provider is static and
        /// shared, every caller must set Maximum first.
        /// </summary>
        private static readonly ProviderUshort _convRating = new ProviderUshort(1, 65535) { ParseMode = ProviderParseType.Digits_UseDefault };
        /// <summary>
        /// Level provider for MinimumCurrent: levels 1..50 with a unit of 0.02 and "F2" formatting;
        /// it serves TryParse, TryFormat and the range tooltip.
        /// </summary>
        private static readonly ProviderUshortLevel _convMinCurrent = new ProviderUshortLevel(1, 50, MIN_MEASURED_CURRENT_UNIT, MIN_MEASURED_CURRENT_FORMAT);
        /// <summary>
        /// Accepted range 20..40 for the MinimumZctCurrent column.
        /// </summary>
        private static readonly ProviderUshort _convMinZCurrent = new ProviderUshort(20, 40) { ParseMode = ProviderParseType.Digits_UseDefault };
        /// <summary>
        /// Accepted range 0..999 for the three leakage thresholds; 0 is painted with the "Off"
        /// remark.
        /// </summary>
        private static readonly ProviderUshort _convLeakage = new ProviderUshort(0, 999) { ParseMode = ProviderParseType.Digits_UseDefault };

        /// <summary>
        /// Stored in a column's Tag so the three feeder columns of one quantity act as a group.
        /// Columns without a Tag read as None through GetValueOrDefault.
        /// </summary>
        private enum InnerSelection : byte
        {
            None = 0,
            NominalCurrent = 1,
            LeakageCurrent = 2,
            Phase = 3,
        }

        /// <summary>
        /// Running counter shown in the status line; it is incremented each time an apply or
        /// refresh completes.
        /// </summary>
        private int _count = 0;
        private bool _isUserDisposable = false;
        private BindingList<ConfigCTInterim1P3F> _configs;
        /// <summary>
        /// Addresses the view works on, replaced by AssignMany and used by Apply, Refresh and the
        /// reload after a successful apply.
        /// </summary>
        private List<string> _lastIPAddress = new List<string>();
        private readonly DataGridViewCellStyle _styleDefault;
        private readonly DataGridViewCellStyle _styleEditable;
        private readonly DataGridViewCellStyle _styleChanged;
        private readonly ComparerIPAddressWithPort _comparer;
        /// <summary>
        /// Guards the start of apply and refresh and the close-and-dispose step so they do not
        /// interleave.
        /// </summary>
        private readonly object _syncObject = new object();
        /// <summary>
        /// Tracks which properties of which row were edited, and builds the per-device change list
        /// and write data from _configs.
        /// </summary>
        private readonly WatchableHelperMark<ConfigCTInterim1P3F> _helper;

        private readonly ContextMenu<PopupSameValue> _menuSameValue;
        private readonly ContextMenu<PopupTddSource> _menuTddSource;
        private readonly ContextMenu<PopupEnableState> _menuLeakageAlarm;
        private readonly ContextMenu<PopupPolarity> _menuPolarity;
        private readonly ContextMenu<PopupDigitalInputEvent> _menuEvent;
        private readonly ContextMenu<PopupLoadDirection> _menuDirection;
        private readonly ContextMenu<PopupLoadConnection> _menuConnection;
        private readonly ContextMenu<PopupPhaseOrderCT1P3F> _menuPhase;

        /// <summary>
        /// Compares runtime types: two nulls count as the same, and one null against a non-null
        /// does not. ReselectRow uses it on row Tags.
        /// </summary>
        internal static bool IsSameType(object a, object b)
        {
            if (a == null && b == null) return true;
            if (a == null || b == null) return false;
            return a.GetType().Equals(b.GetType());
        }

        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            // Setting this also shows or hides the close button, which the designer creates
            // hidden.
            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        /// <summary>
        /// Builds one popup per editable kind of value and hooks its Closing handler, which writes
        /// the chosen value back into the selected cells. It then styles both grids, tags the
        /// feeder columns, and wires the change helper.
        /// </summary>
        public ViewA2300CT1P3FSetup()
        {
            InitializeComponent();
            _menuSameValue = new ContextMenu<PopupSameValue>();
            _menuSameValue.Closing += MenuSameValue_Closing;
            _menuTddSource = new ContextMenu<PopupTddSource>();
            _menuTddSource.Closing += MenuTddSource_Closing;
            _menuLeakageAlarm = new ContextMenu<PopupEnableState>();
            _menuLeakageAlarm.InnerControl.Title = "Leakage Event Alarm";
            _menuLeakageAlarm.Closing += MenuLeakageAlarm_Closing;
            _menuPolarity = new ContextMenu<PopupPolarity>();
            _menuPolarity.InnerControl.Title = "DI Polarity";
            _menuPolarity.Closing += MenuPolarity_Closing;
            _menuEvent = new ContextMenu<PopupDigitalInputEvent>();
            _menuEvent.Closing += MenuEvent_Closing;
            _menuDirection = new ContextMenu<PopupLoadDirection>();
            _menuDirection.Closing += MenuDirection_Closing;
            _menuConnection = new ContextMenu<PopupLoadConnection>();
            _menuConnection.Closing += MenuConnection_Closing;
            _menuPhase = new ContextMenu<PopupPhaseOrderCT1P3F>();
            _menuPhase.Closing += MenuPhase_Closing;

            _styleEditable = ViewConstant.StyleEditable;
            _styleDefault = ViewConstant.StyleDefault;
            _styleChanged = ViewConstant.StyleChanged;
            _comparer = new ComparerIPAddressWithPort();

            // The setup grid aligns numbers to the right by default; the centred columns are
            // overridden below.
            dvSetup.InitializeForDefault(DataGridViewContentAlignment.MiddleRight, DataGridViewTriState.True);
            dvSetup.DefaultCellStyle.ApplyStyle(_styleDefault);
            dvSetup.EnableHeadersVisualStyles = false;
            dvSetup.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
            dvSetup.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;

            dvHeaderA.InitializeForDefault(DataGridViewContentAlignment.MiddleCenter, DataGridViewTriState.True);
            dvHeaderA.DefaultCellStyle.ApplyStyle(_styleDefault);
            dvHeaderA.EnableHeadersVisualStyles = false;
            dvHeaderA.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
            dvHeaderA.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;

            // These Tags let ReselectRow and Common_CellMouseClick treat Fd.1..Fd.3 of one
            // quantity as a single group.
            colNominalCurrent1st.Tag = InnerSelection.NominalCurrent;
            colNominalCurrent2nd.Tag = InnerSelection.NominalCurrent;
            colNominalCurrent3rd.Tag = InnerSelection.NominalCurrent;
            colLeakageThreshold1st.Tag = InnerSelection.LeakageCurrent;
            colLeakageThreshold2nd.Tag = InnerSelection.LeakageCurrent;
            colLeakageThreshold3rd.Tag = InnerSelection.LeakageCurrent;
            colPhase1st.Tag = InnerSelection.Phase;
            colPhase2nd.Tag = InnerSelection.Phase;
            colPhase3rd.Tag = InnerSelection.Phase;

            Font _smallFont = new Font(dvSetup.Font.FontFamily, 8F);
            colModel.HeaderCell.Style.Font = _smallFont;
            colNominalCurrent1st.HeaderCell.Style.Font = _smallFont;
            colNominalCurrent2nd.HeaderCell.Style.Font = _smallFont;
            colNominalCurrent3rd.HeaderCell.Style.Font = _smallFont;
            colTddSource.HeaderCell.Style.Font = _smallFont;
            colLeakageThreshold1st.HeaderCell.Style.Font = _smallFont;
            colLeakageThreshold2nd.HeaderCell.Style.Font = _smallFont;
            colLeakageThreshold3rd.HeaderCell.Style.Font = _smallFont;
            colAlarm.HeaderCell.Style.Font = _smallFont;
            colPolarity.HeaderCell.Style.Font = _smallFont;
            colEvent.HeaderCell.Style.Font = _smallFont;
            colMinimumCurrent.HeaderCell.Style.Font = _smallFont;
            colMinimumZCTCurrent.HeaderCell.Style.Font = _smallFont;
            colLoadDirection.HeaderCell.Style.Font = _smallFont;
            colLoadConnection.HeaderCell.Style.Font = _smallFont;
            colPhase1st.HeaderCell.Style.Font = _smallFont;
            colPhase2nd.HeaderCell.Style.Font = _smallFont;
            colPhase3rd.HeaderCell.Style.Font = _smallFont;
            colTddSource.DefaultCellStyle.Font = _smallFont;

            colIPAddr.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colSubunitID.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colModel.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colTddSource.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colAlarm.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colPolarity.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colEvent.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colLoadDirection.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colLoadConnection.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colPhase1st.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colPhase2nd.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colPhase3rd.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // Enum-valued columns are read-only for typing; they change only through the popups
            // opened in Common_CellMouseClick.
            colTddSource.ReadOnly = true;
            colAlarm.ReadOnly = true;
            colPolarity.ReadOnly = true;
            colEvent.ReadOnly = true;
            colLoadDirection.ReadOnly = true;
            colLoadConnection.ReadOnly = true;
            colPhase1st.ReadOnly = true;
            colPhase2nd.ReadOnly = true;
            colPhase3rd.ReadOnly = true;

            // The editable style marks every column the user can change, whether by typing or
            // through a popup.
            colNominalCurrent1st.DefaultCellStyle.ApplyStyle(_styleEditable);
            colNominalCurrent2nd.DefaultCellStyle.ApplyStyle(_styleEditable);
            colNominalCurrent3rd.DefaultCellStyle.ApplyStyle(_styleEditable);
            colTddSource.DefaultCellStyle.ApplyStyle(_styleEditable);
            colLeakageThreshold1st.DefaultCellStyle.ApplyStyle(_styleEditable);
            colLeakageThreshold2nd.DefaultCellStyle.ApplyStyle(_styleEditable);
            colLeakageThreshold3rd.DefaultCellStyle.ApplyStyle(_styleEditable);
            colAlarm.DefaultCellStyle.ApplyStyle(_styleEditable);
            colPolarity.DefaultCellStyle.ApplyStyle(_styleEditable);
            colEvent.DefaultCellStyle.ApplyStyle(_styleEditable);
            colMinimumCurrent.DefaultCellStyle.ApplyStyle(_styleEditable);
            colMinimumZCTCurrent.DefaultCellStyle.ApplyStyle(_styleEditable);
            colLoadDirection.DefaultCellStyle.ApplyStyle(_styleEditable);
            colLoadConnection.DefaultCellStyle.ApplyStyle(_styleEditable);
            colPhase1st.DefaultCellStyle.ApplyStyle(_styleEditable);
            colPhase2nd.DefaultCellStyle.ApplyStyle(_styleEditable);
            colPhase3rd.DefaultCellStyle.ApplyStyle(_styleEditable);

            // GetData reads a device, rows are ordered by subunit ID, and rows are keyed by IP
            // address and subunit ID. TryFormat supplies the display text for each property.
            _helper = new WatchableHelperMark<ConfigCTInterim1P3F>
            {
                GetData = GetLambda,
                GetOrder = (f) => new WatchableHelper.InnerOrder(f.SubunitID),
                GetAddress = (f) => f.IPAddress,
                GetSubSection = (f) => f.SubunitID,
                GetAlias = null,
                TryFormat = TryFormat,
            };
        }

        /// <summary>
        /// Binding names must match ConfigCTInterim1P3F properties and the literal names tested in
        /// TryParse, TryFormat, GetRange and DvSetup_CellPainting. Renaming one side without the
        /// others silently drops that column's parsing, formatting or painting.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            colNominalCurrent1st.DataPropertyName = "NominalCurrent1st";
            colNominalCurrent2nd.DataPropertyName = "NominalCurrent2nd";
            colNominalCurrent3rd.DataPropertyName = "NominalCurrent3rd";
            colTddSource.DataPropertyName = "TddSource";
            colLeakageThreshold1st.DataPropertyName = "LeakageCurrentThreshold1st";
            colLeakageThreshold2nd.DataPropertyName = "LeakageCurrentThreshold2nd";
            colLeakageThreshold3rd.DataPropertyName = "LeakageCurrentThreshold3rd";
            colMinimumCurrent.DataPropertyName = "MinimumCurrent";
            colMinimumZCTCurrent.DataPropertyName = "MinimumZctCurrent";
            colAlarm.DataPropertyName = "LeakageAlarmEnable";
            colPolarity.DataPropertyName = "DIPolarity";
            colEvent.DataPropertyName = "DIEvent";
            colLoadDirection.DataPropertyName = "LoadDirection";
            colLoadConnection.DataPropertyName = "LoadConnection";
            colPhase1st.DataPropertyName = "PhaseSelection1st";
            colPhase2nd.DataPropertyName = "PhaseSelection2nd";
            colPhase3rd.DataPropertyName = "PhaseSelection3rd";
            colIPAddr.DataPropertyName = "IPAddress";
            colSubunitID.DataPropertyName = "SubunitID";
            colModel.DataPropertyName = "ModelName";

            // Starts with an empty list, so the grid shows no rows until the first refresh.
            _configs = new BindingList<ConfigCTInterim1P3F>();
            dvSetup.DataSource = _configs;
        }

        /// <summary>
        /// Hides any range tooltip still open, so it does not outlive the view.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            BizBinding.HideToolTip();
            base.OnHandleDestroyed(e);
        }

        /// <summary>
        /// Returns false and keeps the old list when the new one has the same addresses in the same
        /// order. Otherwise it stores a copy, so later changes to the caller's list do not affect
        /// this view.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (addressList.SequenceEqual(_lastIPAddress)) return false;
            _lastIPAddress = new List<string>(addressList);
            return true;
        }

        /// <summary>
        /// With no argument it applies to every stored address; the retry path passes only the
        /// failed addresses.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            lock (_syncObject)
            {
                var ipAddrList = ipAddrApply ?? _lastIPAddress;
                // RunSynchronously runs these control updates at once on the calling thread,
                // before the handler is asked to apply.
                new Task(() =>
                {
                    usApply.Enabled = false;
                    userLoading.Enabled = true;
                }).RunSynchronously();

                // The completion callback writes the status line, re-enables Apply and stops the
                // loading indicator in every case, including when there was nothing to change.
                WatchableHandler.From(AccuraType.A2300, 0).ApplyChanges(ipAddrList, GetChangesLambda, SetLambda, false, (ts, result, isChanged) =>
                {
                    usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                    usApply.Enabled = true;
                    usApply.Focus();
                    userLoading.Enabled = false;

                    // If nothing was changed, the grid is left as it is and no reload happens.
                    if (!isChanged) return;
                    // When some devices failed, a retry box lists them; answering Yes calls
                    // ApplyMany again with only result.Fail, and this can repeat.
                    if (result.Fail.Count > 0)
                    {
                        var box = new FormPopupBox { Ctrl = new PanelRetryAlter { BatchResult = result }, StartPosition = FormStartPosition.CenterParent };
                        if (box.ShowDialog() == DialogResult.Yes)
                            ApplyMany(result.Fail);
                    }
                    else
                    {
                        // On full success it waits one second, then reads every stored address
                        // again and rebinds the grid, which also clears the change marks.
                        Thread.Sleep(1000);
                        WatchableHandler.From(AccuraType.A2300, 0).Refresh(_lastIPAddress, GetLambda, CancellationToken.None, (tts, data) => FillGridView(data));
                    }
                });
            }
        }

        /// <summary>
        /// Reloads every stored address; the grid is rebuilt inside AResult.Try, and the buttons
        /// and indicator are reset after that call.
        /// </summary>
        public void RefreshMany()
        {
            lock (_syncObject)
            {
                new Task(() =>
                {
                    usReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandler.From(AccuraType.A2300, 0).Refresh(_lastIPAddress, GetLambda, CancellationToken.None, (ts, data) =>
                {
                    // Example status text: "Refresh | #3 | 14:05:09 | 420 ms", with the counter
                    // shared with Apply.
                    usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                    AResult.Try(() => FillGridView(data), true);
                    usReset.Enabled = true;
                    usReset.Focus();
                    userLoading.Visible = false;
                });
            }
        }

        /// <summary>
        /// The client must be an A2300Device or the cast throws. Each raw CT1P3F entry goes through
        /// ConfigCTInterim1P3F.From, and any null results are dropped.
        /// </summary>
        private List<ConfigCTInterim1P3F> GetLambda(ModbusTcpClient d, CancellationToken token)
        {
            return ((A2300Device)d).GetConfigCT1P3FList().Select(ConfigCTInterim1P3F.From).Where(f => f != null).ToList();
        }

        /// <summary>
        /// The change list for one device comes only from the helper's marks on _configs.
        /// </summary>
        private List<XChangesCore> GetChangesLambda(ModbusTcpClient d, List<IParseProvider> providers)
        {
            return _helper.MakeChanges(d, _configs);
        }

        /// <summary>
        /// Builds the marked rows for this device and converts each with Make(), skipping nulls. It
        /// unlocks control and setup on the device before sending the updates one by one.
        /// </summary>
        private void SetLambda(ModbusTcpClient d)
        {
            var configs = _helper.MakeData(d, _configs);
            var array = configs.Select(f => f.Make()).Where(f => f != null).ToList();

            var device = ((A2300Device)d);
            device.UnlockControl();
            device.UnlockSetup();
            foreach (var config in array) device.UpdateCT1P3FConfig(config);
        }

        /// <summary>
        /// Each config is first stamped with the address of the device it came from, because the
        /// helper keys rows by IPAddress.
        /// </summary>
        private void FillGridView(List<Wrapper<List<ConfigCTInterim1P3F>>> data)
        {
            foreach (var box in data)
            {
                foreach (var config in box.Data) config.IPAddress = box.IPAddress;
            }

            var series = data.SelectMany(f => f.Data).Where(f => f != null).OrderBy(f => f.IPAddress, _comparer).ThenBy(f => f.SubunitID).ToList();
            // Marks are cleared before rebinding. Replacing the data source rebuilds the rows, so
            // the changed-cell styles set earlier go away together with the marks.
            _helper.UnmarkAll();
            _configs = new BindingList<ConfigCTInterim1P3F>(series);
            dvSetup.DataSource = _configs;
            dvSetup.ClearSelection();
        }

        private void UsReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        /// <summary>
        /// Applies only after the warning box returns Yes and the password check returns OK; either
        /// refusal leaves the grid and its marks untouched.
        /// </summary>
        private void UsApply_Click(object sender, EventArgs e)
        {
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;
            if (UserAuthority.CheckPassword() != DialogResult.OK) return;
            ApplyMany();
        }

        /// <summary>
        /// Only acts when hosted directly in a Panel. The view removes itself and disposes under
        /// the lock, so it cannot overlap the start of an apply or refresh.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            if (Parent as Panel == null) return;

            lock (_syncObject)
            {
                ((Panel)Parent).Controls.Remove(this);
                Dispose();
            }
        }

        private void DvSetup_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            BizBinding.HideToolTip();
        }

        /// <summary>
        /// Shows the range tooltip only when one editable cell is selected and GetRange knows its
        /// property. Any early return hides the tooltip through the finally block.
        /// </summary>
        private void DvSetup_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null) return;

            var showing = true;
            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
                if (dv.SelectedCells.Count != 1) return;
                var cell = dv[e.ColumnIndex, e.RowIndex];
                if (cell.ReadOnly) return;

                var data = cell.OwningRow.DataBoundItem as ConfigCTInterim1P3F;
                if (data == null) return;
                var range = GetRange(data, cell.OwningColumn.DataPropertyName);
                if (range == null) return;

                // Clearing the flag is what keeps the finally block from hiding the tooltip just
                // shown.
                showing = false;
                var rect = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                // The cell rectangle is relative to the grid; the grid's offset moves it into
                // panel1 coordinates, where the tooltip is placed.
                rect.Offset(dv.Left, dv.Top);
                BizBinding.ShowToolTipWithRangeManual(panel1, rect, range);
            }
            finally
            {
                if (showing) BizBinding.HideToolTip();
            }
        }

        /// <summary>
        /// When TryFormat returns false, the value passes through unchanged and FormattingApplied
        /// stays false, so the grid's own formatting still runs.
        /// </summary>
        private void DvSetup_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var dv = sender as DataGridView;
            if (dv == null) return;
            var data = dv.Rows[e.RowIndex].DataBoundItem as ConfigCTInterim1P3F;
            if (data == null) return;

            object dest;
            var result = TryFormat(data, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out dest);
            e.Value = dest;
            e.FormattingApplied = result;
        }

        /// <summary>
        /// A right-click on a data cell opens the same-value popup or the enum popup.
        /// </summary>
        private void DvSetup_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return; // 머릿글
            if (e.Button != MouseButtons.Right) return;
            var dv = sender as DataGridView;
            if (dv == null) return;

            Common_CellMouseClick(dv, e, false);
        }

        /// <summary>
        /// A left double-click opens only the enum popups, because Common_CellMouseClick returns
        /// early for editable columns so normal editing can begin.
        /// </summary>
        private void DvSetup_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return; // 머릿글
            if (e.Button != MouseButtons.Left) return;
            var dv = sender as DataGridView;
            if (dv == null) return;

            Common_CellMouseClick(dv, e, true);
        }

        /// <summary>
        /// Header cells get the shared header drawing between the background and the remaining
        /// parts. Data cells are painted normally first, then extra marks are drawn on top.
        /// </summary>
        private void DvSetup_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null) return;

            if (e.RowIndex < 0)
            {
                e.Paint(e.ClipBounds, e.PaintParts & DataGridViewPaintParts.Background);
                ViewConstant.DrawHeader(e.Graphics, e.CellBounds);
                e.Paint(e.ClipBounds, e.PaintParts & ~DataGridViewPaintParts.Background);
                e.Handled = true;
            }
            else
            {
                e.Paint(e.ClipBounds, e.PaintParts);
                e.Handled = true;

                var cell = dv[e.ColumnIndex, e.RowIndex];
                if (cell.Value == null) return;
                // Any enum value gets a combo marker, hinting that a popup picks the value.
                if (cell.Value.GetType().IsEnum)
                {
                    ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
                }

                var dataProperty = dv.Columns[e.ColumnIndex].DataPropertyName;
                if (dataProperty == "MinimumCurrent")
                {
                    var data = dv.Rows[e.RowIndex].DataBoundItem as ConfigCTInterim1P3F;
                    if (data == null) return;

                    // Remark in mA = rated current × level × 0.02 ÷ 100 × 1000. For a rated
                    // current of 100 and level 10: 100×10×0.02 = 20, ÷100 = 0.2, ×1000 = 200,
                    // drawn as "200 mA".
                    var rating = SubunitTypeTranslater.GetRatedCurrent(data.SubunitType);
                    var measuredCurrent = rating * data.MinimumCurrent
                        * MIN_MEASURED_CURRENT_UNIT / 100f //% → 백분율로 바꿔준다. 3 % ⇒ 0.03, threshold가 아니다.
                        * 1000f; // 3.0mA

                    // Drawn at the cell's top-left in a smaller font and the remark colour, next
                    // to the right-aligned value.
                    var suffix = string.Format("{0:F0}\u2009mA", measuredCurrent);
                    using (var brush = new SolidBrush(ViewConstant.CellRemarkColor))
                    using (var fmt = new StringFormat { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near })
                    using (var font = new Font(dv.Font.FontFamily, 8f))
                    {
                        e.Graphics.DrawString(suffix, font, brush, e.CellBounds, fmt);
                    }
                }
                else if (dataProperty == "LeakageCurrentThreshold1st")
                {
                    var data = dv.Rows[e.RowIndex].DataBoundItem as ConfigCTInterim1P3F;
                    if (data == null) return;
                    // The remark appears only when this feeder's threshold is exactly 0.
                    if (data.LeakageCurrentThreshold1st != 0) return;
                    using (var brush = new SolidBrush(ViewConstant.CellRemarkColor))
                    using (var fmt = new StringFormat { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near })
                    using (var font = new Font(dv.Font.FontFamily, 8f))
                    {
                        e.Graphics.DrawString(LEAKAGE_THRESHOLD_SUFFIX_IF_ZERO, font, brush, e.CellBounds, fmt);
                    }
                }
                else if (dataProperty == "LeakageCurrentThreshold2nd")
                {
                    var data = dv.Rows[e.RowIndex].DataBoundItem as ConfigCTInterim1P3F;
                    if (data == null) return;
                    if (data.LeakageCurrentThreshold2nd != 0) return;
                    using (var brush = new SolidBrush(ViewConstant.CellRemarkColor))
                    using (var fmt = new StringFormat { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near })
                    using (var font = new Font(dv.Font.FontFamily, 8f))
                    {
                        e.Graphics.DrawString(LEAKAGE_THRESHOLD_SUFFIX_IF_ZERO, font, brush, e.CellBounds, fmt);
                    }
                }
                else if (dataProperty == "LeakageCurrentThreshold3rd")
                {
                    var data = dv.Rows[e.RowIndex].DataBoundItem as ConfigCTInterim1P3F;
                    if (data == null) return;
                    if (data.LeakageCurrentThreshold3rd != 0) return;
                    using (var brush = new SolidBrush(ViewConstant.CellRemarkColor))
                    using (var fmt = new StringFormat { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near })
                    using (var font = new Font(dv.Font.FontFamily, 8f))
                    {
                        e.Graphics.DrawString(LEAKAGE_THRESHOLD_SUFFIX_IF_ZERO, font, brush, e.CellBounds, fmt);
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors CellFormatting: TryParse either supplies a range-checked value or leaves the
        /// grid to parse the text itself.
        /// </summary>
        private void DvSetup_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var dv = sender as DataGridView;
            if (dv == null) return;
            var data = dv.Rows[e.RowIndex].DataBoundItem as ConfigCTInterim1P3F;
            if (data == null) return;

            object dest;
            var result = TryParse(data, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out dest);
            e.Value = dest;
            e.ParsingApplied = result;
        }

        /// <summary>
        /// Fires for typed edits and for values written by the popups, so both kinds are marked for
        /// Apply and coloured as changed.
        /// </summary>
        private void DvSetup_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            var dv = sender as DataGridView;
            if (dv == null) return;
            var data = dv.Rows[e.RowIndex].DataBoundItem as ConfigCTInterim1P3F;
            if (data == null) return;

            var propName = dv.Columns[e.ColumnIndex].DataPropertyName;
            // Marks only this property of this row, so Apply sends only the edited fields.
            _helper.MarkForChanges(data, new[] { propName });

            var cell = dv[e.ColumnIndex, e.RowIndex];
            cell.Style.ApplyStyle(_styleChanged);
        }

        /// <summary>
        /// The item-less strip replaces the editing text box's own context menu while a cell is
        /// being edited.
        /// </summary>
        private void DvSetup_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.ContextMenuStrip = cmsEmpty;
        }

        /// <summary>
        /// Only the header row of this grid is custom painted; its data rows keep default painting.
        /// </summary>
        private void DvHeaderA_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if ((sender as DataGridView) == null) return;

            if (e.RowIndex < 0)
            {
                e.Paint(e.ClipBounds, e.PaintParts & DataGridViewPaintParts.Background);
                ViewConstant.DrawHeader(e.Graphics, e.CellBounds);
                e.Paint(e.ClipBounds, e.PaintParts & ~DataGridViewPaintParts.Background);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Cells in edit mode are ignored, as are null values and read-only cells whose value is
        /// not an enum. Read-only enum cells therefore still reach their popups.
        /// </summary>
        private void Common_CellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            var cell = dv[e.ColumnIndex, e.RowIndex];
            if (cell.IsInEditMode) return;
            if (cell.Value == null || (!cell.Value.GetType().IsEnum && cell.ReadOnly)) return;

            var value = cell.Value;
            var column = dv.Columns[e.ColumnIndex];
            var select = (column.Tag as InnerSelection?).GetValueOrDefault();

            // The mouse position minus the offset inside the cell gives the cell's top-left on
            // screen, which becomes the popup anchor.
            var location = new Rectangle(Control.MousePosition.X - e.X, Control.MousePosition.Y - e.Y, dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);
            // Selection is narrowed before the cells are captured, so the popup only writes to
            // cells compatible with the clicked one.
            ReselectRow(dv, e.RowIndex, e.ColumnIndex, select);

            var valueType = cell.Value.GetType();
            var selectedCells = dv.SelectedCells.OfType<DataGridViewCell>().ToList();
            if (!dv.Columns[e.ColumnIndex].ReadOnly)
            {
                if (isDoubleClick) return;

                // Grouped columns use the group header as the popup title. For example, Fd.2 under
                // leakage shows "Leakage Current Threshold [mA]" instead of "Fd.2".
                var title = column.HeaderText;
                switch (select)
                {
                    case InnerSelection.NominalCurrent:
                        title = colhRating.HeaderText;
                        break;
                    case InnerSelection.LeakageCurrent:
                        title = colhLeak.HeaderText;
                        break;
                    case InnerSelection.Phase:
                        title = colhPhase.HeaderText;
                        break;
                }

                _menuSameValue.InnerControl.Source = selectedCells;
                _menuSameValue.InnerControl.Value = cell.FormattedValue;
                _menuSameValue.InnerControl.ValueTitle = title;
                _menuSameValue.Show(location);
            }
            else if (valueType == typeof(TddSource))
            {
                _menuTddSource.InnerControl.Source = selectedCells;
                _menuTddSource.InnerControl.Value = (TddSource)value;
                _menuTddSource.Show(location);
            }
            else if (valueType == typeof(EnableState))
            {
                _menuLeakageAlarm.InnerControl.Source = selectedCells;
                _menuLeakageAlarm.InnerControl.Value = (EnableState)value;
                _menuLeakageAlarm.Show(location);
            }
            else if (valueType == typeof(Polarity))
            {
                _menuPolarity.InnerControl.Source = selectedCells;
                _menuPolarity.InnerControl.Value = (Polarity)value;
                _menuPolarity.Show(location);
            }
            else if (valueType == typeof(DigitalInputEvent))
            {
                _menuEvent.InnerControl.Source = selectedCells;
                _menuEvent.InnerControl.Value = (DigitalInputEvent)value;
                _menuEvent.Show(location);
            }
            else if (valueType == typeof(LoadDirection))
            {
                _menuDirection.InnerControl.Source = selectedCells;
                _menuDirection.InnerControl.Value = (LoadDirection)value;
                _menuDirection.Show(location);
            }
            else if (valueType == typeof(LoadConnection))
            {
                _menuConnection.InnerControl.Source = selectedCells;
                _menuConnection.InnerControl.Value = (LoadConnection)value;
                _menuConnection.Show(location);
            }
            else if (valueType == typeof(PhaseOrderCT1P3F))
            {
                _menuPhase.InnerControl.Source = selectedCells;
                _menuPhase.InnerControl.Value = (PhaseOrderCT1P3F)value;
                _menuPhase.Show(location);
            }
        }

        /// <summary>
        /// Only a close caused by clicking an item applies the value; closing the popup in any
        /// other way discards it.
        /// </summary>
        private void MenuSameValue_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            var cells = _menuSameValue.InnerControl.Source as List<DataGridViewCell>;
            if (cells == null) return;

            foreach (var cell in cells)
            {
                if (cell.ReadOnly) continue;
                var data = cell.OwningRow.DataBoundItem as ConfigCTInterim1P3F;
                if (data == null) continue;

                object result;
                // The popup value is parsed separately for each cell's property, so one value is
                // range-checked against each row's own limits. For properties TryParse does not
                // handle, it is assigned as given.
                TryParse(data, cell.OwningColumn.DataPropertyName, _menuSameValue.InnerControl.Value, out result);
                cell.Value = result;
            }
        }

        /// <summary>
        /// Writes the picked value into every captured cell without a read-only check; ReadOnly
        /// only blocks typing, not assignment from code.
        /// </summary>
        private void MenuTddSource_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            var cells = _menuTddSource.InnerControl.Source as List<DataGridViewCell>;
            if (cells == null) return;
            foreach (var cell in cells) cell.Value = _menuTddSource.InnerControl.Value;
        }

        private void MenuLeakageAlarm_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            var cells = _menuLeakageAlarm.InnerControl.Source as List<DataGridViewCell>;
            if (cells == null) return;
            foreach (var cell in cells) cell.Value = _menuLeakageAlarm.InnerControl.Value;
        }

        private void MenuPolarity_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            var cells = _menuPolarity.InnerControl.Source as List<DataGridViewCell>;
            if (cells == null) return;
            foreach (var cell in cells) cell.Value = _menuPolarity.InnerControl.Value;
        }

        private void MenuEvent_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            var cells = _menuEvent.InnerControl.Source as List<DataGridViewCell>;
            if (cells == null) return;
            foreach (var cell in cells) cell.Value = _menuEvent.InnerControl.Value;
        }

        private void MenuDirection_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            var cells = _menuDirection.InnerControl.Source as List<DataGridViewCell>;
            if (cells == null) return;
            foreach (var cell in cells) cell.Value = _menuDirection.InnerControl.Value;
        }

        private void MenuConnection_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            var cells = _menuConnection.InnerControl.Source as List<DataGridViewCell>;
            if (cells == null) return;
            foreach (var cell in cells) cell.Value = _menuConnection.InnerControl.Value;
        }

        private void MenuPhase_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            var cells = _menuPhase.InnerControl.Source as List<DataGridViewCell>;
            if (cells == null) return;
            foreach (var cell in cells) cell.Value = _menuPhase.InnerControl.Value;
        }

        /// <summary>
        /// If the clicked cell is outside the selection, the selection becomes that cell alone and
        /// the current cell. Otherwise the current selection is captured, cleared and then
        /// filtered.
        /// </summary>
        private static void ReselectRow(DataGridView dv, int rowIndex, int columnIndex, InnerSelection selection)
        {
            var cell = dv[columnIndex, rowIndex];
            var isSelected = dv.SelectedCells.Contains(cell);

            if (!isSelected)
            {
                dv.ClearSelection();
                dv.CurrentCell = cell;
                cell.Selected = true;
            }
            else
            {
                var source = dv.SelectedCells;
                dv.ClearSelection();

                // For ungrouped columns, only cells in the clicked column stay selected.
                if (selection == InnerSelection.None)
                {
                    foreach (DataGridViewCell c in source)
                    {
                        c.Selected = (c.ColumnIndex == columnIndex);
                    }
                }
                else
                {
                    // For grouped columns, a cell stays selected if its column has the same group
                    // and its row Tag has the same type. A selection across Model and leakage
                    // Fd.1..Fd.3 therefore keeps only the leakage cells when a leakage cell is
                    // clicked.
                    foreach (DataGridViewCell c in source)
                    {
                        var same = IsSameType(cell.OwningRow.Tag, c.OwningRow.Tag);
                        var same2 =
                            (c.OwningColumn.Tag as InnerSelection?).GetValueOrDefault() == selection;
                        c.Selected = same2 && same;
                    }
                }
            }
        }

        /// <summary>
        /// Returns true with a value from the matching provider for the four range-checked property
        /// groups. For other properties it returns false and src unchanged.
        /// </summary>
        private static bool TryParse(ConfigCTInterim1P3F config, string propName, object src, out object dest)
        {
            if (propName == "NominalCurrent1st" || propName == "NominalCurrent2nd" || propName == "NominalCurrent3rd")
            {
                // Upper limit of the nominal current is the rated current of this row's subunit
                // type, cast to ushort.
                _convRating.Maximum = (ushort)SubunitTypeTranslater.GetRatedCurrent(config.SubunitType);
                dest = _convRating.ParseHandler(src);
                return true;
            }
            if (propName == "LeakageCurrentThreshold1st" || propName == "LeakageCurrentThreshold2nd" || propName == "LeakageCurrentThreshold3rd")
            {
                dest = _convLeakage.ParseHandler(src);
                return true;
            }
            if (propName == "MinimumCurrent")
            {
                dest = _convMinCurrent.ParseHandler(src);
                return true;
            }
            if (propName == "MinimumZctCurrent")
            {
                dest = _convMinZCurrent.ParseHandler(src);
                return true;
            }

            dest = src;
            return false;
        }

        /// <summary>
        /// Enum properties are converted to display strings, with a fixed fallback when the value
        /// is null or not of the expected enum. Phase uses the enum name. MinimumCurrent goes
        /// through the level provider; any other property returns false with its value unchanged.
        /// </summary>
        private static bool TryFormat(ConfigCTInterim1P3F config, string propName, object src, out object dest)
        {
            if (propName == "LoadConnection")
            {
                dest = ((src as LoadConnection?) ?? LoadConnection.VoltageLN).ToDisplayString();
                return true;
            }
            if (propName == "TddSource")
            {
                dest = ((src as TddSource?) ?? TddSource.SourceCurrent).ToDisplayString();
                return true;
            }
            if (propName == "LoadDirection")
            {
                dest = ((src as LoadDirection?) ?? LoadDirection.ToRight).ToDisplayString();
                return true;
            }
            if (propName == "PhaseSelection1st" || propName == "PhaseSelection2nd" || propName == "PhaseSelection3rd")
            {
                dest = ((src as PhaseOrderCT1P3F?) ?? PhaseOrderCT1P3F.AN).ToString();
                return true;
            }
            if (propName == "MinimumCurrent")
            {
                dest = _convMinCurrent.FormatHandler(src);
                return true;
            }
            if (propName == "DIPolarity")
            {
                dest = ((src as Polarity?) ?? Polarity.Normal).ToDisplayString();
                return true;
            }
            if (propName == "DIEvent")
            {
                dest = ((src as DigitalInputEvent?) ?? DigitalInputEvent.Off).ToDisplayString();
                return true;
            }
            if (propName == "LeakageAlarmEnable")
            {
                dest = ((src as EnableState?) ?? EnableState.Disable).ToDisplayString();
                return true;
            }

            dest = src;
            return false;
        }

        /// <summary>
        /// Returns the provider as the range shown in the cell tooltip, or null for properties that
        /// get no tooltip. Its groups match those in TryParse.
        /// </summary>
        private static IParseProviderRange GetRange(ConfigCTInterim1P3F config, string propName)
        {
            if (propName == "NominalCurrent1st" || propName == "NominalCurrent2nd" || propName == "NominalCurrent3rd")
            {
                // Maximum is set here too because the shared provider keeps whatever limit the
                // last caller left.
                _convRating.Maximum = (ushort)SubunitTypeTranslater.GetRatedCurrent(config.SubunitType);
                return _convRating;
            }
            if (propName == "LeakageCurrentThreshold1st" || propName == "LeakageCurrentThreshold2nd" || propName == "LeakageCurrentThreshold3rd")
            {
                return _convLeakage;
            }
            if (propName == "MinimumCurrent")
            {
                return _convMinCurrent;
            }
            if (propName == "MinimumZctCurrent")
            {
                return _convMinZCurrent;
            }
            return null;
        }
    }
}
