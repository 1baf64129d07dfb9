/*
 * Shows the GAS settings of every subunit of a set of A2300 devices in one grid, and writes the
 * user's edits back to those devices. AssignMany stores the address list. RefreshMany reads each
 * device through GetLambda, and FillGridView rebuilds _configs as the grid's data source. Cell
 * edits and the two popup menus go through TryParse and then CellValueChanged, which marks the
 * edited property in _helper. ApplyMany has GetChangesLambda and SetLambda build and write only
 * the marked rows, then refreshes after a pause. Apply, refresh and close take _syncObject around
 * their own steps, not around the full device round trip.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.A2300.Config;
using LanvoNix.Presentation;
using LanvoNix.View.A2300.Popups;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using LanvoNix.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
namespace LanvoNix.View.A2300.Wide
{
    [ToolboxItem(false)]
    public partial class ViewA2300GASSetup : UserControl, IPollable
    {
        /// <summary>
        /// Rows bound to the grid. FillGridView replaces the whole list, and _helper reads it when
        /// building changes and write data for a device.
        /// </summary>
        private BindingList<ConfigGAS> _configs;
        private readonly DataGridViewCellStyle _styleDefault, _styleEditable, _styleChanged;
        private readonly ComparerIPAddressWithPort _comparer;
        /// <summary>
        /// Holds which properties of which rows were edited. It is the only source for what
        /// ApplyMany sends, and FillGridView clears it.
        /// </summary>
        private readonly WatchableHelperMark<ConfigGAS> _helper;

        /// <summary>
        /// Popup that puts one typed value into every selected cell of an editable column.
        /// </summary>
        private readonly ContextMenu<PopupSameValue> _menuSameValue;
        /// <summary>
        /// Popup that picks an EnableState value for the read-only Event Enable cells.
        /// </summary>
        private readonly ContextMenu<PopupEnableState> _menuEventEnable;

        /// <summary>
        /// Setting this also shows or hides the close button, so the value and the button stay in
        /// step.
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
        /// Shared counter shown in the status line by both apply and refresh, so each result line
        /// gets a new number.
        /// </summary>
        private int _count = 0;
        private bool _isUserDisposable = false;
        /// <summary>
        /// Last address list from AssignMany. Refresh always uses it. Apply uses it unless it is
        /// given a smaller retry list.
        /// </summary>
        private List<string> _lastIPAddress = new List<string>();
        private readonly object _syncObject = new object();

        /// <summary>
        /// Menus, styles and the helper are created after InitializeComponent, so the designer's
        /// columns already exist when their styles are set.
        /// </summary>
        public ViewA2300GASSetup()
        {
            InitializeComponent();
            _menuSameValue = new ContextMenu<PopupSameValue>();
            _menuSameValue.Closing += MenuSameValue_Closing;

            _menuEventEnable = new ContextMenu<PopupEnableState>();
            _menuEventEnable.InnerControl.Title = "Event Enable";
            _menuEventEnable.Closing += MenuEventEnable_Closing;

            _styleEditable = ViewConstant.StyleEditable;
            _styleDefault = ViewConstant.StyleDefault;
            _styleChanged = ViewConstant.StyleChanged;
            _comparer = new ComparerIPAddressWithPort();

            // https://msdn.microsoft.com/en-us/library/system.windows.forms.datagridview%28v=vs.110%29.aspx
            _MyExtensions.InitializeForDefault(dvSetup, DataGridViewContentAlignment.MiddleRight, DataGridViewTriState.True);
            dvSetup.DefaultCellStyle.ApplyStyle(_styleDefault);

            dvSetup.EnableHeadersVisualStyles = false;
            dvSetup.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
            dvSetup.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;

            // Header cells of the three editable columns use an 8-point font of the grid's family,
            // smaller than the 9-point control font.
            Font colFont = new Font(dvSetup.Font.FontFamily, 8);
            colGas.HeaderCell.Style.Font = colFont;
            colEventEnable.HeaderCell.Style.Font = colFont;
            colHysteresis.HeaderCell.Style.Font = colFont;

            colIPAddr.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colSubunitID.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colEventEnable.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // Event Enable cannot be typed into. Its value changes only through _menuEventEnable,
            // which Common_CellMouseClick opens only for read-only columns holding EnableState.
            colEventEnable.ReadOnly = true;

            colGas.DefaultCellStyle.ApplyStyle(_styleEditable);
            colEventEnable.DefaultCellStyle.ApplyStyle(_styleEditable);
            colHysteresis.DefaultCellStyle.ApplyStyle(_styleEditable);

            // Each device's rows are read with GetLambda, ordered by SubunitID and matched by
            // IPAddress and SubunitID when changes are collected.
            _helper = new WatchableHelperMark<ConfigGAS>()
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
        /// Setting the property names before DataSource is assigned lets the existing designer
        /// columns bind to the ConfigGAS properties.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // Workaround for Designer Load event cannot Binding.
            colGas.DataPropertyName = nameof(ConfigGAS.GasThreshold);
            colEventEnable.DataPropertyName = nameof(ConfigGAS.EventEnable);
            colHysteresis.DataPropertyName = nameof(ConfigGAS.Hysteresis);
            colIPAddr.DataPropertyName = nameof(ConfigGAS.IPAddress);
            colSubunitID.DataPropertyName = nameof(ConfigGAS.SubunitID);

            // Prevent set dv Rows.Count = 0
            _configs = new BindingList<ConfigGAS>();
            dvSetup.DataSource = _configs;

            base.OnLoad(e);
        }

        /// <summary>
        /// Hides any range tooltip so it does not stay on screen after the control's window is
        /// gone.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            BizBinding.HideToolTip();
            base.OnHandleDestroyed(e);
        }

        /// <summary>
        /// Returns true only when the list differs in content or order. For example, [a, b] after
        /// [b, a] counts as a change. A copy is stored, so later changes to the caller's list have
        /// no effect here.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (addressList.SequenceEqual(_lastIPAddress)) return false;
            _lastIPAddress = new List<string>(addressList);
            return true;
        }

        /// <summary>
        /// Writes marked edits to ipAddrApply when given, or else to every address from AssignMany.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            lock (_syncObject)
            {
                List<string> ipAddrs = ipAddrApply ?? _lastIPAddress;

                // RunSynchronously runs the lambda on the calling thread before going on, so Apply
                // is disabled before ApplyChanges starts.
                new Task(() =>
                {
                    usApply.Enabled = false;
                    userLoading.Enabled = true; // SpinWait.SpinUntil == Blocking
                }).RunSynchronously();

                // The callback gets the elapsed time, the per-address batch result and whether
                // anything was changed. Buttons are restored first, so the control recovers even
                // on the early return.
                WatchableHandler.From(DaldadexType.A2300).ApplyChanges(ipAddrs, GetChangesLambda, SetLambda, false, (ts, result, isChanged) =>
                {
                    // Produces text such as "Apply | #3 | 14:05:09 | 812 ms".
                    usBottom.Text = $"Apply | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                    usApply.Enabled = true; usApply.Focus();
                    userLoading.Enabled = false;

                    if (!isChanged) return; // AfterChanges method check changes and if there no changes returns false

                    // On any failure the user can retry. Yes calls ApplyMany again with only the
                    // failed addresses, and marks still held in _helper supply the same changes.
                    if (result.Fail.Count > 0)
                    {
                        FormPopupBox f = new FormPopupBox { Ctrl = new PanelRetryAlter { BatchResult = result }, StartPosition = FormStartPosition.CenterParent };
                        if (f.ShowDialog() == DialogResult.Yes) ApplyMany(result.Fail);
                    }
                    else
                    {
                        // Frist Attempt > 500 ms (A2300), second refresh take around 400-500 ms
                        Thread.Sleep(1000); // moderate magic number to make rest
                        // The refresh reloads all known addresses, not just ipAddrs. FillGridView
                        // then clears the marks and changed-cell styling.
                        WatchableHandler.From(DaldadexType.A2300).Refresh(_lastIPAddress, GetLambda, CancellationToken.None, (tts, data) => FillGridView(data));
                    }
                });
            }
        }

        /// <summary>
        /// Reloads every address from AssignMany and rebuilds the grid. The Refresh button and
        /// spinner stay disabled until the callback runs.
        /// </summary>
        public void RefreshMany()
        {
            lock (_syncObject)
            {
                new Task(() =>
                {
                    usReset.Enabled = false;
                    userLoading.Visible = true; // Isolated event, UI update neccessary // No reason to SpinWait for Loading
                }).RunSynchronously();

                WatchableHandler.From(DaldadexType.A2300).Refresh(_lastIPAddress, GetLambda, CancellationToken.None, (ts, data) =>
                {
                    usBottom.Text = $"Refresh | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                    // FillGridView runs through AResult.Try before the button and spinner are
                    // restored.
                    AResult.Try(() => FillGridView(data));

                    usReset.Enabled = true; usReset.Focus();
                    userLoading.Visible = false;
                });
            }
        }

        /// <summary>
        /// Every client passed here must be an A2300Device, or the cast throws
        /// InvalidCastException.
        /// </summary>
        private List<ConfigGAS> GetLambda(ModbusTcpClient d, CancellationToken token)
        {
            A2300Device a2300 = (A2300Device)d;
            return a2300.GetConfigGASList();
        }

        /// <summary>
        /// Asks the helper for this device's marked changes among the current _configs rows.
        /// </summary>
        private List<XChangesCore> GetChangesLambda(ModbusTcpClient d, List<Parsers.IParseProvider> providers)
        {
            return _helper.MakeChanges(d, _configs);
        }

        /// <summary>
        /// Gets this device's rows from the helper, unlocks control and then setup, and writes each
        /// row to its own subunit.
        /// </summary>
        private void SetLambda(ModbusTcpClient d)
        {
            List<ConfigGAS> datas = _helper.MakeData(d, _configs);

            A2300Device a2300 = (A2300Device)d;
            a2300.UnlockControl();
            a2300.UnlockSetup();

            foreach (ConfigGAS data in datas)
                a2300.SetConfigGAS(data.SubunitID, data);
        }

        private void FillGridView(List<Wrapper<List<ConfigGAS>>> data)
        {
            foreach (Wrapper<List<ConfigGAS>> wrap in data)
            {
                foreach (ConfigGAS single in wrap.Data)
                    single.IPAddress = wrap.IPAddress;
            }

            List<ConfigGAS> values = data.SelectMany(f => f.Data).Where(f => f != null)
                .OrderBy(f => f.IPAddress, _comparer)
                .ThenBy(f => f.SubunitID).ToList();

            // Marks are cleared before rebinding, so edits on the old rows cannot reach a later
            // apply.
            _helper.UnmarkAll();
            _configs = new BindingList<ConfigGAS>(values);
            dvSetup.DataSource = _configs;
            dvSetup.ClearSelection();
        }

        /// <summary>
        /// Narrows the selection before a popup. If the clicked cell is outside the selection, it
        /// alone is selected. Otherwise only the selected cells in the clicked column stay
        /// selected. Example: rows 0–2 selected in columns 3 and 4, right-click at row 1, column 3,
        /// leaves rows 0–2 of column 3.
        /// </summary>
        private static void ReselectRow(DataGridView dv, int rowIndex, int columnIndex)
        {
            DataGridViewCell cell = dv[columnIndex, rowIndex];

            bool onPkSelected = dv.SelectedCells.Contains(cell);
            if (!onPkSelected)
            {
                dv.ClearSelection();
                dv.CurrentCell = cell;
                cell.Selected = true;
            }
            else
            {
                DataGridViewSelectedCellCollection f = dv.SelectedCells;
                dv.ClearSelection();

                foreach (DataGridViewCell col in f)
                    col.Selected = col.ColumnIndex == columnIndex;
            }
        }

        /// <summary>
        /// C# has no octal literals, so the leading zeros do not change the values: 0110 is one
        /// hundred ten and 0010 is ten.
        /// </summary>
        private static readonly ProviderUshort _convThr = new ProviderUshort(0110, 9990) { ParseMode = ProviderParseType.Digits_UseDefault };
        private static readonly ProviderUshort _convHys = new ProviderUshort(0010, 0999) { ParseMode = ProviderParseType.Digits_UseDefault };

        /// <summary>
        /// Only threshold and hysteresis are converted. Any other property returns false with the
        /// value unchanged, so the grid's own parsing applies.
        /// </summary>
        private static bool TryParse(ConfigGAS config, string propName, object src, out object dest)
        {
            switch (propName)
            {
                case nameof(ConfigGAS.GasThreshold):
                    dest = _convThr.ParseHandler(src);
                    return true;

                case nameof(ConfigGAS.Hysteresis):
                    dest = _convHys.ParseHandler(src);
                    return true;

                default:
                    dest = src;
                    return false;
            }
        }

        /// <summary>
        /// Always returns false with the value untouched, so both the grid and the helper use
        /// default formatting.
        /// </summary>
        private static bool TryFormat(ConfigGAS config, string propName, object src, out object dest)
        {
            dest = src;
            return false;
        }

        /// <summary>
        /// Gives the tooltip its range for the two numeric columns. Null means CellEnter shows no
        /// tooltip.
        /// </summary>
        private static IParseProviderRange GetRange(ConfigGAS config, string propName)
        {
            switch (propName)
            {
                case nameof(ConfigGAS.GasThreshold):
                    return _convThr;
                case nameof(ConfigGAS.Hysteresis):
                    return _convHys;

                default:
                    return null;
            }
        }

        #region Event Handler

        #region General

        private void UsReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        /// <summary>
        /// A write needs both a Yes to the warning and a passing password check.
        /// </summary>
        private void UsApply_Click(object sender, EventArgs e)
        {
            if (MessageBox2.ShowWarning() != DialogResult.Yes) return;
            if (UserAuthority.CheckPassword() != DialogResult.OK) return;
            ApplyMany();
        }

        /// <summary>
        /// Only a control hosted in a Panel can close itself. The lock keeps removal out of the
        /// locked part of an apply or refresh.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            Panel d = Parent as Panel;
            if (d == null) return;

            lock (_syncObject)
            {
                d.Controls.Remove(this);
                Dispose();
            }
        }

        #endregion

        #region DataGridView

        private void DvSetup_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            BizBinding.HideToolTip();
        }

        /// <summary>
        /// result stays true on every early return, so the finally block hides any old tooltip. It
        /// becomes false only once a tooltip is about to be shown.
        /// </summary>
        private void DvSetup_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dv = sender as DataGridView;
            if (dv == null) return;

            bool result = true;
            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
                // More than one selected cell means a drag selection, and no tooltip is shown
                // then.
                if (dv.SelectedCells.Count != 1) return; // selection by drag
                DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];

                if (cell.ReadOnly) return;

                ConfigGAS config = cell.OwningRow.DataBoundItem as ConfigGAS;
                if (config == null) return;
                IParseProviderRange range = GetRange(config, cell.OwningColumn.DataPropertyName);

                if (range == null) return;

                result = false;

                Rectangle rect = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                // The grid sits inside panel1, so the grid's offset turns grid coordinates into
                // panel1 coordinates for the tooltip.
                rect.Offset(dv.Left, dv.Top);
                BizBinding.ShowToolTipWithRangeManual(panel1, rect, range);
            }
            finally
            {
                if (result)
                    BizBinding.HideToolTip();
            }
        }

        /// <summary>
        /// Hands each data cell to TryFormat. Because that returns false, the grid's default
        /// formatting is kept.
        /// </summary>
        private void DvSetup_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // CellFormatting is already WAY occurs at Adding Row

            // When first generated by Adding, ColumnIndex = RowIndex = -1
            // Whenever adding, ColumnIndex != -1 but RowIndex = -1 (if explicitly call custom Refresh)

            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;

            DataGridView dv = sender as DataGridView;
            if (dv == null) return;

            ConfigGAS data = dv.Rows[e.RowIndex].DataBoundItem as ConfigGAS;
            if (data == null) return; // ConfigIP is dummy

            bool result;
            object dest;
            result = TryFormat(data, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out dest);
            e.Value = dest;
            e.FormattingApplied = result;
        }

        /// <summary>
        /// A right-click opens a popup. Editable columns get the same-value menu and Event Enable
        /// gets the state menu.
        /// </summary>
        private void DvSetup_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Right) return;

            DataGridView dv = sender as DataGridView;
            if (dv == null) return;

            Common_CellMouseClick(dv, e, false);
        }

        /// <summary>
        /// A left double-click reaches only the Event Enable menu. Editable columns ignore it and
        /// keep normal editing.
        /// </summary>
        private void DvSetup_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Left) return;

            DataGridView dv = sender as DataGridView;
            if (dv == null) return;

            Common_CellMouseClick(dv, e, true);
        }

        /// <summary>
        /// Header cells are drawn in layers: background, then the custom header graphic, then text
        /// and borders over it.
        /// </summary>
        private void DvSetup_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            DataGridView dv = sender as DataGridView;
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
                // Body cells paint normally. Enum values, such as Event Enable, also get a combo
                // marker.
                e.Paint(e.ClipBounds, e.PaintParts);
                e.Handled = true;

                DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
                if (cell.Value == null) return;

                if (cell.Value.GetType().IsEnum)
                {
                    ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
                }
            }
        }

        /// <summary>
        /// Lets TryParse convert typed text for the two numeric properties before the value reaches
        /// the bound ConfigGAS.
        /// </summary>
        private void DvSetup_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            // Reason about ColumnIndex, RowIndex = -1 is same as CellFormatting.

            // CellValidating is not needed when not edit, but only parsing!
            // Format => Parsing => Validating

            // Inside parsing, also called by writing cell values.
            // Due that it receives argument as the type of DataGridView.
            // However, it can convert argument to the type of control by TryParse
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;

            DataGridView dv = sender as DataGridView;
            if (dv == null) return;

            ConfigGAS data = dv.Rows[e.RowIndex].DataBoundItem as ConfigGAS;
            if (data == null) return; // ConfigIP is dummy

            bool result;
            object dest;
            result = TryParse(data, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out dest);
            e.Value = dest;
            e.ParsingApplied = result;
        }

        /// <summary>
        /// Runs for typed edits and for values set by either popup, so every change path marks the
        /// property and highlights the cell.
        /// </summary>
        private void DvSetup_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;

            DataGridView dv = sender as DataGridView;
            if (dv == null) return;

            DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
            ConfigGAS data = cell.OwningRow.DataBoundItem as ConfigGAS;
            if (data == null) return;

            _helper.MarkForChanges(data, cell.OwningColumn.DataPropertyName);
            cell.Style.ApplyStyle(_styleChanged);
        }

        /// <summary>
        /// Replaces the edit box's own context menu with an empty one, so a right-click while
        /// editing shows nothing.
        /// </summary>
        private void DvSetup_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.ContextMenuStrip = cmsEmpty;
        }

        #endregion

        #region ContextMenu

        /// <summary>
        /// Cells in edit mode, cells with no value, and read-only cells without an enum value open
        /// no popup.
        /// </summary>
        private void Common_CellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
            if (cell.IsInEditMode) return;
            if (cell.Value == null || !cell.Value.GetType().IsEnum && cell.ReadOnly) return;

            object cellData = cell.Value;
            // MousePosition is in screen coordinates and e.X/e.Y are relative to the cell, so
            // their difference is the cell's screen top-left.
            Rectangle colRect = new Rectangle(Control.MousePosition.X - e.X, Control.MousePosition.Y - e.Y, dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);
            ReselectRow(dv, e.RowIndex, e.ColumnIndex);

            Type valueType = cell.Value.GetType();
            List<DataGridViewCell> srcs = dv.SelectedCells.OfType<DataGridViewCell>().ToList();

            if (!dv.Columns[e.ColumnIndex].ReadOnly)
            {
                if (isDoubleClick) return;

                _menuSameValue.InnerControl.Source = srcs;
                _menuSameValue.InnerControl.Value = cell.FormattedValue;
                _menuSameValue.InnerControl.ValueTitle = dv.Columns[e.ColumnIndex].HeaderText; // others are not designed to show purely property name
                _menuSameValue.Show(colRect);
            }
            else if (valueType == typeof(EnableState))
            {
                _menuEventEnable.InnerControl.Source = srcs;
                _menuEventEnable.InnerControl.Value = (EnableState)cellData;
                _menuEventEnable.Show(colRect);
            }
        }

        /// <summary>
        /// Values apply only when the menu closes through an item click. Other close reasons leave
        /// the cells as they were.
        /// </summary>
        private void MenuSameValue_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            List<DataGridViewCell> dvCells = _menuSameValue.InnerControl.Source as List<DataGridViewCell>;
            if (dvCells == null) return;

            foreach (DataGridViewCell col in dvCells)
            {
                if (col.ReadOnly) continue;
                ConfigGAS config = col.OwningRow.DataBoundItem as ConfigGAS;
                if (config == null) continue;

                object parsed;
                // The popup value starts as the cell's formatted text, so TryParse turns it back
                // into a numeric value. The return value is ignored, so other properties receive
                // the raw value.
                TryParse(config, col.OwningColumn.DataPropertyName, _menuSameValue.InnerControl.Value, out parsed);
                col.Value = parsed;
            }
        }

        /// <summary>
        /// There is no ReadOnly check here: the Event Enable column is read-only, and ReadOnly
        /// blocks only user edits, not setting Value in code.
        /// </summary>
        private void MenuEventEnable_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            List<DataGridViewCell> dvCells = _menuEventEnable.InnerControl.Source as List<DataGridViewCell>;
            if (dvCells == null) return;

            foreach (DataGridViewCell cell in dvCells)
                cell.Value = _menuEventEnable.InnerControl.Value;
        }

        #endregion

        #endregion
    }
}
