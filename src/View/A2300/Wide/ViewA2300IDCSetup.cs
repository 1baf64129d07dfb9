/*
 * A WinForms control that lists the IDC channel settings of a set of A2300 devices in one grid,
 * lets the user edit them, and writes the edited values back. AssignMany stores the target
 * addresses. RefreshMany hands GetLambda to WatchableHandler, and FillGridView then stamps, sorts
 * and rebinds the returned configs. Grid edits pass through TryParse in CellParsing and are
 * recorded in _helper by CellValueChanged, while the three enum columns are changed only through
 * popup menus. ApplyMany sends GetChangesLambda and SetLambda to the handler and re-reads on full
 * success; _syncObject is taken by apply, refresh and close.
 */
namespace LanvoNix.View.A2300.Wide
{
    using LanvoNix.Modbus;
    using LanvoNix.Modbus.A2300;
    using LanvoNix.Modbus.A2300.Config;
    using LanvoNix.Presentation;
    using LanvoNix.Util;
    using LanvoNix.View.A2300.Popups;
    using LanvoNix.View.Borderless;
    using LanvoNix.View.Handler;
    using LanvoNix.View.Parsers;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    /// <summary>
    /// Kept out of the designer toolbox; the control is created in code and implements IPollable so
    /// a host can drive AssignMany, RefreshMany and ApplyMany.
    /// </summary>
    [ToolboxItem(false)]
    public class ViewA2300IDCSetup : UserControl, IPollable
    {
        /// <summary>
        /// Threshold range 0 to 0.02. TryParse uses it for parsing, and GetRange hands the same
        /// instance to the cell tooltip.
        /// </summary>
        private readonly static ProviderSingleNormal _convThr = new ProviderSingleNormal(0, 0.02F) { ParseMode = ProviderParseType.UseDefault };
        /// <summary>
        /// Hysteresis range starts at 0.0001 rather than 0, unlike threshold, with the same 0.02
        /// upper bound.
        /// </summary>
        private readonly static ProviderSingleNormal _convHys = new ProviderSingleNormal(0.0001F, 0.02F) { ParseMode = ProviderParseType.UseDefault };
        /// <summary>
        /// Averaging interval is a ushort from 1 to 32, with a digits-only parse mode.
        /// </summary>
        private readonly static ProviderUshort _convInterval = new ProviderUshort(1, 32) { ParseMode = ProviderParseType.Digits_UseDefault };
        /// <summary>
        /// Minimum measured ratio is a percentage of full scale, 0 to 100; CellPainting turns it
        /// into milliamps.
        /// </summary>
        private readonly static ProviderSingleNormal _convMinMeasure = new ProviderSingleNormal(0, 100) { ParseMode = ProviderParseType.UseDefault };
        /// <summary>
        /// Shared by both conversion columns and spans the whole float range; GetRange does not
        /// return it, so those columns get no tooltip.
        /// </summary>
        private readonly static ProviderSingleNormal _convConversion = new ProviderSingleNormal(float.MinValue, float.MaxValue) {  ParseMode = ProviderParseType.UseDefault };
        
        /// <summary>
        /// Run counter shown in the status line; each completed apply or refresh increments it
        /// once.
        /// </summary>
        private int _count = 0;
        private bool _isUserDisposable = false;
        /// <summary>
        /// Last distinct address list accepted by AssignMany; refresh reads from it, and apply uses
        /// it when given no list.
        /// </summary>
        private List<string> _lastIPAddress = new List<string>();
        /// <summary>
        /// Shared by ApplyMany, RefreshMany and UbClose_Click, so closing waits while either of the
        /// other two holds it.
        /// </summary>
        private readonly object _syncObject = new object();
        /// <summary>
        /// Rows bound to the grid; FillGridView replaces the whole list, and the apply lambdas read
        /// from it.
        /// </summary>
        private BindingList<ConfigIDCChannel> _configs;
        /// <summary>
        /// Grid styles for ordinary, user-editable, and edited-but-not-applied cells.
        /// </summary>
        private readonly DataGridViewCellStyle _styleDefault, _styleEditable, _styleChanged;
        /// <summary>
        /// Orders rows by device address in FillGridView.
        /// </summary>
        private readonly ComparerIPAddressWithPort _comparer;
        /// <summary>
        /// Tracks which properties of which configs were edited; MakeChanges and MakeData build the
        /// apply payload from these marks.
        /// </summary>
        private readonly WatchableHelperMark<ConfigIDCChannel> _helper;
        /// <summary>
        /// Popup for copying one value to every selected cell of an editable column.
        /// </summary>
        private readonly ContextMenu<PopupSameValue> _menuSameValue;
        /// <summary>
        /// The next three popups pick an enum value for the matching read-only column.
        /// </summary>
        private readonly ContextMenu<PopupAbsoluteValueType> _menuIDCAbsValue;
        private readonly ContextMenu<PopupCurrentRangeType> _menuIDCRange;
        private readonly ContextMenu<PopupEventEdgeType> _menuEventEdge;
        private IContainer components = null;
        private DataGridView dvSetup;
        private DataGridViewTextBoxColumn colIPAddr, colSubunitID, colChannel, colUseAbsoute, colCurrentRange;
        private DataGridViewTextBoxColumn colEvaluation, colConversionLow, colConversionHigh, colThreshold, colHysteresis;
        private DataGridViewTextBoxColumn colMinMeasuredRatio, colEventEdge;
        private UserButtonExit ubClose;
        private UserPanelTrail pBottom;
        private UserLabelUnderline usBottom;
        private UserButtonTrail usApply;
        private UserButtonTrail usReset;
        /// <summary>
        /// An item-less strip that replaces the edit box's own context menu while a cell is being
        /// edited.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cmsEmpty;
        private Panel panel1;
        private UserLoading userLoading;
        private UserMenuTitle usTop;
        private UserSideDock usLeft;
        private UserSideDock usRight;

        /// <summary>
        /// Showing the close button is tied to this flag; the button starts hidden.
        /// </summary>
        public bool IsUserDisposable
        {
            get
                => _isUserDisposable;

            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        /// <summary>
        /// InitializeComponent must run first because the rest of the constructor styles the
        /// controls it creates.
        /// </summary>
        public ViewA2300IDCSetup()
        {
            this.InitializeComponent();
            _menuSameValue = new ContextMenu<PopupSameValue>();
            // Each popup applies its value only in its Closing handler, so the handler must be
            // attached before the popup is first shown.
            _menuSameValue.Closing += MenuSameValue_Closing;
            _menuIDCAbsValue = new ContextMenu<PopupAbsoluteValueType>();
            _menuIDCAbsValue.Closing += MenuIDCAbsValue_Closing;
            _menuIDCRange = new ContextMenu<PopupCurrentRangeType>();
            _menuIDCRange.Closing += MenuIDCRange_Closing;
            _menuEventEdge = new ContextMenu<PopupEventEdgeType>();
            _menuEventEdge.Closing += MenuEventEdge_Closing;
            _styleEditable = ViewConstant.StyleEditable;
            _styleDefault = ViewConstant.StyleDefault;
            _styleChanged = ViewConstant.StyleChanged;
            _comparer = new ComparerIPAddressWithPort();
            dvSetup.InitializeForDefault(DataGridViewContentAlignment.MiddleRight);
            dvSetup.DefaultCellStyle.ApplyStyle(_styleDefault);
            dvSetup.EnableHeadersVisualStyles = false;
            dvSetup.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
            dvSetup.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;
            // Overrides the height of 25 set in InitializeComponent, because this line runs after
            // it.
            dvSetup.RowTemplate.Height = 27;
            // Values sit bottom-right so CellPainting can draw the milliamp remark in the top-left
            // corner of the same cell.
            colMinMeasuredRatio.DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomRight;
            // Long header texts get an 8-point font; the address and ID headers keep the grid
            // font.
            var font = new Font(dvSetup.Font.FontFamily, 8);
            colChannel.HeaderCell.Style.Font = font;
            colUseAbsoute.HeaderCell.Style.Font = font;
            colCurrentRange.HeaderCell.Style.Font = font;
            colEvaluation.HeaderCell.Style.Font = font;
            colConversionLow.HeaderCell.Style.Font = font;
            colConversionHigh.HeaderCell.Style.Font = font;
            colThreshold.HeaderCell.Style.Font = font;
            colHysteresis.HeaderCell.Style.Font = font;
            colMinMeasuredRatio.HeaderCell.Style.Font = font;
            colEventEdge.HeaderCell.Style.Font = font;
            colIPAddr.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colSubunitID.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colChannel.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colUseAbsoute.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colCurrentRange.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colEventEdge.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // These enum columns are read-only, so Common_CellMouseClick opens their typed picker
            // instead of a text editor.
            colUseAbsoute.ReadOnly = true;
            colCurrentRange.ReadOnly = true;
            colEventEdge.ReadOnly = true;
            colUseAbsoute.DefaultCellStyle.ApplyStyle(_styleEditable);
            colCurrentRange.DefaultCellStyle.ApplyStyle(_styleEditable);
            colEvaluation.DefaultCellStyle.ApplyStyle(_styleEditable);
            colConversionLow.DefaultCellStyle.ApplyStyle(_styleEditable);
            colConversionHigh.DefaultCellStyle.ApplyStyle(_styleEditable);
            colThreshold.DefaultCellStyle.ApplyStyle(_styleEditable);
            colHysteresis.DefaultCellStyle.ApplyStyle(_styleEditable);
            colMinMeasuredRatio.DefaultCellStyle.ApplyStyle(_styleEditable);
            colEventEdge.DefaultCellStyle.ApplyStyle(_styleEditable);
            // Rows are ordered by subunit, then channel, and named "Chnl N" by channel; TryFormat
            // gives the enum columns the same display text as the grid.
            _helper = new WatchableHelperMark<ConfigIDCChannel>
            {
                GetData = GetLambda,
                GetOrder = (f) => new WatchableHelper.InnerOrder(f.SubunitID, f.ChannelID),
                GetAddress = (f) => f.IPAddress,
                GetSubSection = (f) => f.SubunitID,
                GetAlias = (f) => $"Chnl {f.ChannelID}",
                TryFormat = TryFormat
            };
        }

        /// <summary>
        /// Column bindings and an empty list are set at load, so the grid has a bound source before
        /// the first refresh.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            colUseAbsoute.DataPropertyName = nameof(ConfigIDCChannel.UseAbsoluteValue);
            colCurrentRange.DataPropertyName = nameof(ConfigIDCChannel.CurrentRange);
            colEvaluation.DataPropertyName = nameof(ConfigIDCChannel.EvaluationInterval);
            colConversionLow.DataPropertyName = nameof(ConfigIDCChannel.ConversionLow);
            colConversionHigh.DataPropertyName = nameof(ConfigIDCChannel.ConversionHigh);
            colThreshold.DataPropertyName = nameof(ConfigIDCChannel.Threshold);
            colHysteresis.DataPropertyName = nameof(ConfigIDCChannel.Hysteresis);
            colMinMeasuredRatio.DataPropertyName = nameof(ConfigIDCChannel.MinMeasuredRatio);
            colEventEdge.DataPropertyName = nameof(ConfigIDCChannel.EventEdge);
            colIPAddr.DataPropertyName = nameof(ConfigIDCChannel.IPAddress);
            colSubunitID.DataPropertyName = nameof(ConfigIDCChannel.SubunitID);
            colChannel.DataPropertyName = nameof(ConfigIDCChannel.ChannelID);
            _configs = new BindingList<ConfigIDCChannel>();
            dvSetup.DataSource = _configs;
        }

        /// <summary>
        /// Hides any range tooltip that CellEnter placed on panel1 so it does not outlive the
        /// control.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            BizBinding.HideToolTip();
            base.OnHandleDestroyed(e);
        }

        /// <summary>
        /// Returns true only when the list differs element by element, order included. For example,
        /// ["a","b"] after ["b","a"] counts as new. A copy is stored so later changes by the caller
        /// do not leak in, and a null list makes SequenceEqual throw ArgumentNullException.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (addressList.SequenceEqual(_lastIPAddress))
                return false;

            _lastIPAddress = new List<string>(addressList);
            return true;
        }

        /// <summary>
        /// A null argument falls back to _lastIPAddress. A retry passes the failed addresses
        /// instead.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            lock (_syncObject)
            {
                ipAddrApply = ipAddrApply ?? _lastIPAddress;
                // The Task runs inline via RunSynchronously, so Apply is disabled before the
                // changes are sent.
                new Task(() =>
                {
                    usApply.Enabled = false;
                    userLoading.Enabled = true;
                }).RunSynchronously();
                WatchableHandler
                    .From(AccuraType.A2300, 0)
                    .ApplyChanges(ipAddrApply, GetChangesLambda, SetLambda, false, (ts, result, isChanged) =>
                    {
                        // Produces a status line such as "Apply | #3 | HH:mm:ss | 842 ms", with
                        // the elapsed time rounded to whole milliseconds.
                        usBottom.Text = $"Apply | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                        usApply.Enabled = true;
                        usApply.Focus();
                        userLoading.Enabled = false;
                        // When nothing was changed the grid is left as it is: no retry prompt and
                        // no re-read.
                        if (!isChanged)
                            return;
                        if (result.Fail.Count > 0)
                        {
                            var alter = new FormPopupBox
                            {
                                Ctrl = new PanelRetryAlter { BatchResult = result },
                                StartPosition = FormStartPosition.CenterParent
                            };
                            // Choosing Yes re-applies only to the failed addresses; the other
                            // devices are not written again.
                            if (alter.ShowDialog() == DialogResult.Yes)
                                ApplyMany(result.Fail);
                        }
                        else
                        {
                            // Blocks for one second before re-reading from every stored address.
                            // FillGridView then clears all change marks and shows the device
                            // values.
                            Thread.Sleep(1000);
                            WatchableHandler
                                .From(AccuraType.A2300, 0)
                                .Refresh<List<ConfigIDCChannel>>(_lastIPAddress, GetLambda, CancellationToken.None, (tts, data) => FillGridView(data));
                        }
                    });
            }
        }

        /// <summary>
        /// Always reads from _lastIPAddress, so AssignMany must have run first for anything to
        /// appear.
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
                WatchableHandler
                    .From(AccuraType.A2300, 0)
                    .Refresh<List<ConfigIDCChannel>>(_lastIPAddress, GetLambda, CancellationToken.None, (ts, data) =>
                    {
                        usBottom.Text = $"Refresh | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                        try
                        {
                            // A failure while filling is swallowed so the button and spinner below
                            // are always restored.
                            FillGridView(data);
                        }
                        catch { }
                        usReset.Enabled = true;
                        usReset.Focus();
                        userLoading.Visible = false;
                    });
            }
        }

        /// <summary>
        /// Casts the client to A2300Device, so any other client type throws InvalidCastException
        /// here.
        /// </summary>
        private List<ConfigIDCChannel> GetLambda(ModbusTcpClient d, CancellationToken token)
        {
            A2300Device device = (A2300Device)d;
            return device.GetConfigIDCChannelList();
        }

        private List<XChangesCore> GetChangesLambda(ModbusTcpClient d, List<IParseProvider> providers)
        {
            // Builds the change list for device d from the edit marks held by _helper over the
            // current rows.
            return _helper.MakeChanges(d, _configs);
        }

        private void SetLambda(ModbusTcpClient d)
        {
            var datas = _helper.MakeData(d, _configs);
            // Groups rows by subunit so each subunit gets one write. For example, rows for subunit
            // 1 channels 1 and 2 and subunit 2 channel 1 lead to two SetConfigIDCChannel calls.
            var group = datas.GroupBy(f => f.SubunitID, (f, g) => new { SubunitID = f, Configs = g.ToList() }).ToList();
            A2300Device device = (A2300Device)d;
            // Both unlock calls come before any write in the loop.
            device.UnlockControl();
            device.UnlockSetup();
            foreach (var item in group)
                device.SetConfigIDCChannel(item.SubunitID, item.Configs);
        }

        private void FillGridView(List<Wrapper<List<ConfigIDCChannel>>> data)
        {
            // Each config is stamped with the address of the device it came from, because the grid
            // and the apply path group rows by that address.
            foreach (var item in data)
            foreach (var item2 in item.Data)
                item2.IPAddress = item.IPAddress;
            // Null configs are dropped. Rows sort by address through the comparer, then by subunit
            // and channel.
            var configs = data
                .SelectMany(f => f.Data)
                .Where(f => f != null)
                .OrderBy(f => f.IPAddress, _comparer)
                .ThenBy(f => f.SubunitID)
                .ThenBy(f => f.ChannelID)
                .ToList();
            // Marks are cleared before rebinding, so edits on the old rows are not applied to the
            // freshly read values.
            _helper.UnmarkAll();
            _configs = new BindingList<ConfigIDCChannel>(configs);
            dvSetup.DataSource = _configs;
            dvSetup.ClearSelection();
        }

        /// <summary>
        /// If the clicked cell is outside the selection, it becomes the only selected and current
        /// cell. Otherwise the selection is trimmed to the clicked column. For example, with
        /// Threshold rows 2 to 4 and Hysteresis row 3 selected, a right-click on Threshold row 3
        /// keeps only Threshold rows 2 to 4.
        /// </summary>
        private static void ReselectRow(DataGridView dv, int rowIndex, int columnIndex)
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
                // Reads the selection before clearing it so the same cells can be reselected.
                var cells = dv.SelectedCells;
                dv.ClearSelection();
                foreach (DataGridViewCell item in cells)
                    item.Selected = item.ColumnIndex == columnIndex;
            }
        }

        /// <summary>
        /// Numeric columns parse through their range provider and return true. Other columns return
        /// the input unchanged and false, which leaves the grid's default parsing in charge.
        /// </summary>
        private static bool TryParse(ConfigIDCChannel config, string propName, object src, out object dest)
        {
            if (propName == nameof(ConfigIDCChannel.Threshold))
            {
                dest = _convThr.ParseHandler(src);
                return true;
            }
            if (propName == nameof(ConfigIDCChannel.Hysteresis))
            {
                dest = _convHys.ParseHandler(src);
                return true;
            }
            if (propName == nameof(ConfigIDCChannel.EvaluationInterval))
            {
                dest = _convInterval.ParseHandler(src);
                return true;
            }
            if (propName == nameof(ConfigIDCChannel.MinMeasuredRatio))
            {
                dest = _convMinMeasure.ParseHandler(src);
                return true;
            }
            if (propName == nameof(ConfigIDCChannel.ConversionHigh))
            {
                dest = _convConversion.ParseHandler(src);
                return true;
            }
            if (propName == nameof(ConfigIDCChannel.ConversionLow))
            {
                dest = _convConversion.ParseHandler(src);
                return true;
            }
            dest = src;
            return false;
        }

        /// <summary>
        /// Null or mismatched values fall back to each enum's default case. EventEdge uses the
        /// plain enum name, while the other two use ToDisplayString.
        /// </summary>
        private static bool TryFormat(ConfigIDCChannel config, string propName, object src, out object dest)
        {
            if (propName == nameof(ConfigIDCChannel.UseAbsoluteValue))
            {
                var enumType = src as AbsoluteValueType? ?? AbsoluteValueType.Disable;
                dest = enumType.ToDisplayString();
                return true;
            }
            if (propName == nameof(ConfigIDCChannel.CurrentRange))
            {
                var enumType = src as CurrentRangeType? ?? CurrentRangeType.FourToTwenty;
                dest = enumType.ToDisplayString();
                return true;
            }
            if (propName == nameof(ConfigIDCChannel.EventEdge))
            {
                var enumType = src as EventEdgeType? ?? EventEdgeType.Off;
                dest = enumType.ToString();
                return true;
            }
            dest = src;
            return false;
        }

        /// <summary>
        /// Returns null for the conversion columns and every non-numeric column; CellEnter then
        /// shows no tooltip.
        /// </summary>
        private static IParseProviderRange GetRange(ConfigIDCChannel config, string propName)
        {
            if (propName == nameof(ConfigIDCChannel.Threshold))
                return _convThr;
            if (propName == nameof(ConfigIDCChannel.Hysteresis))
                return _convHys;
            if (propName == nameof(ConfigIDCChannel.EvaluationInterval))
                return _convInterval;
            if (propName == nameof(ConfigIDCChannel.MinMeasuredRatio))
                return _convMinMeasure;
            return null;
        }

        private void UsReset_Click(object sender, EventArgs e)
        {
            // The Refresh button discards unapplied edits by re-reading every stored address.
            RefreshMany();
        }

        private void UsApply_Click(object sender, EventArgs e)
        {
            // MessageBox
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes)
                return;

            // 비밀번호 체크
            if (UserAuthority.CheckPassword() != DialogResult.OK)
                return;

            // Null means the whole last assigned address list.
            ApplyMany(null);
        }

        private void UbClose_Click(object sender, EventArgs e)
        {
            // Only removes and disposes itself when hosted directly in a Panel; other parents
            // leave the button doing nothing.
            if (this.Parent is Panel panel)
            {
                lock (_syncObject)
                {
                    panel.Controls.Remove(this);
                    this.Dispose();
                }
            }
        }

        private void DvSetup_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // The tooltip is only meant to be visible while the cell is entered and not yet
            // edited.
            BizBinding.HideToolTip();
        }

        private void DvSetup_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            // Starts true so every early return below hides the tooltip in finally; only the path
            // that shows one clears it.
            var isHideCalled = true;
            try
            {
                // Header는 제어하지 않음.
                if (e.RowIndex < 0 || e.ColumnIndex < 0)
                    return;

                // 단일 Selection일 경우만 제어
                if (dv.SelectedCells.Count != 1)
                    return;

                // Cell을 평가함. readonly일 경우 제어하지 않음.
                var cell = dv[e.ColumnIndex, e.RowIndex];
                if (cell.ReadOnly)
                    return;

                // Annotation을 지정
                var db = cell.OwningRow.DataBoundItem as ConfigIDCChannel;
                if (db == null)
                    return;

                // ToolTip에 들어갈 Range를 가져오기
                var range = GetRange(db, cell.OwningColumn.DataPropertyName);
                if (range == null)
                    return;

                // ToolTip이 나타날 위치 평가
                isHideCalled = false;
                var rect = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                // The grid is docked inside panel1 with 1-pixel padding, so a cell at (10, 20) in
                // the grid is placed at (11, 21) in panel1.
                rect.Offset(dv.Left, dv.Top);
                BizBinding.ShowToolTipWithRangeManual(panel1, rect, range);
            }
            finally
            {
                if (isHideCalled)
                    BizBinding.HideToolTip();
            }
        }

        /// <summary>
        /// Enum cells get their display text from TryFormat. Other cells report FormattingApplied
        /// false and use default formatting.
        /// </summary>
        private void DvSetup_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            if (!(sender is DataGridView dv))
                return;
            var item = dv.Rows[e.RowIndex].DataBoundItem as ConfigIDCChannel;
            if (item == null)
                return;
            var success = TryFormat(item, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out object value);
            e.Value = value;
            e.FormattingApplied = success;
        }

        /// <summary>
        /// Right-click opens either the same-value popup or an enum picker.
        /// </summary>
        private void DvSetup_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            if (e.Button != MouseButtons.Right)
                return;
            if (!(sender is DataGridView dv))
                return;
            Common_CellMouseClick(dv, e, false);
        }

        /// <summary>
        /// Double-click reaches only the enum pickers, because Common_CellMouseClick returns on
        /// double-click for editable columns.
        /// </summary>
        private void DvSetup_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            if (e.Button != MouseButtons.Left)
                return;
            if (!(sender is DataGridView dv))
                return;
            Common_CellMouseClick(dv, e, true);
        }

        private void DvSetup_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (!(sender is DataGridView dv))
                return;
            // Header cells draw their background first, then the custom header graphic, then text
            // and borders on top.
            if (e.RowIndex < 0)
            {
                e.Paint(e.ClipBounds, e.PaintParts & DataGridViewPaintParts.Background);
                ViewConstant.DrawHeader(e.Graphics, e.CellBounds);
                e.Paint(e.ClipBounds, e.PaintParts & ~DataGridViewPaintParts.Background);
                e.Handled = true;
                return;
            }
            // Body cells are fully painted first and then decorated, so the marker and remark are
            // drawn over the normal content.
            e.Paint(e.ClipBounds, e.PaintParts);
            e.Handled = true;
            var cell = dv[e.ColumnIndex, e.RowIndex];
            if (cell.Value == null) 
                return;
            // Any enum value gets a combo marker, matching the columns that open a picker.
            if (cell.Value.GetType().IsEnum)
            {
                ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
            }
            var pn = dv.Columns[e.ColumnIndex].DataPropertyName;
            if (pn == nameof(ConfigIDCChannel.MinMeasuredRatio))
            {
                var item = dv.Rows[e.RowIndex].DataBoundItem as ConfigIDCChannel;
                if (item == null)
                    return;
                // 측정 범위를 전류 표현으로 변환한다.
                // [실효전류] = [측정범위 (% F.S)] * 20[mA]            
                var currentRange = 20;
                // For example, a ratio of 25 gives 20 × 25 / 100 = 5.00 mA. A thin space separates
                // the number from the unit.
                var currentCalc = (float)(currentRange * item.MinMeasuredRatio) / 100;
                var text = $"{currentCalc:F2}\u2009mA";
                using (var brush = new SolidBrush(ViewConstant.CellRemarkColor))
                using (var sf = new StringFormat { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near })
                using (var font = new Font(dv.Font.FontFamily, 8))
                    e.Graphics.DrawString(text, font, brush, e.CellBounds, sf);
            }
        }

        /// <summary>
        /// The parsed value sent to the bound property comes from the column's range provider via
        /// TryParse.
        /// </summary>
        private void DvSetup_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            if (!(sender is DataGridView dv))
                return;
            var item = dv.Rows[e.RowIndex].DataBoundItem as ConfigIDCChannel;
            if (item == null)
                return;
            var success = TryParse(item, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out object value);
            e.Value = value;
            e.ParsingApplied = success;
        }

        /// <summary>
        /// Fires for typed edits and popup assignments alike, so both kinds are marked for apply
        /// and highlighted.
        /// </summary>
        private void DvSetup_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            if (!(sender is DataGridView dv))
                return;
            var cell = dv[e.ColumnIndex, e.RowIndex];
            var item = cell.OwningRow.DataBoundItem as ConfigIDCChannel;
            if (item == null)
                return;
            _helper.MarkForChanges(item, cell.OwningColumn.DataPropertyName);
            cell.Style.ApplyStyle(_styleChanged);
        }

        private void DvSetup_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Right-clicking the edit box then shows nothing, and the text box's own menu does not
            // open.
            e.Control.ContextMenuStrip = cmsEmpty;
        }

        private void MenuSameValue_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            // Dismissing the popup without clicking an item leaves every cell unchanged.
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;
            var cells = _menuSameValue.InnerControl.Source as List<DataGridViewCell>;
            if (cells == null)
                return;
            foreach (var cell in cells)
            {
                if (cell.ReadOnly)
                    continue;
                // Each cell is parsed through its own column's provider. ReselectRow keeps the
                // list to one column, so one provider applies.
                var item = cell.OwningRow.DataBoundItem as ConfigIDCChannel;
                if (item == null)
                    continue;
                TryParse(item, cell.OwningColumn.DataPropertyName, _menuSameValue.InnerControl.Value, out object value);
                cell.Value = value;
            }
        }

        private void MenuIDCAbsValue_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;
            var cells = _menuIDCAbsValue.InnerControl.Source as List<DataGridViewCell>;
            if (cells == null)
                return;
            // Values are assigned directly to the read-only enum cells; CellValueChanged still
            // marks them.
            foreach (var cell in cells)
                cell.Value = _menuIDCAbsValue.InnerControl.Value;
        }

        private void MenuIDCRange_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;
            var cells = _menuIDCRange.InnerControl.Source as List<DataGridViewCell>;
            if (cells == null)
                return;
            foreach (var cell in cells)
                cell.Value = _menuIDCRange.InnerControl.Value;
        }

        private void MenuEventEdge_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;
            var cells = _menuEventEdge.InnerControl.Source as List<DataGridViewCell>; 
            if (cells == null)
                return;
            foreach (var cell in cells)
                cell.Value = _menuEventEdge.InnerControl.Value;
        }

        /// <summary>
        /// Gate order matters: cells in edit mode are ignored, and so are null values and read-only
        /// non-enum cells such as address, ID and channel.
        /// </summary>
        private void Common_CellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            var cell = dv[e.ColumnIndex, e.RowIndex];
            if (cell.IsInEditMode)
                return;
            // Because && binds tighter than ||, this reads as null, or non-enum and read-only.
            if (cell.Value == null || !cell.Value.GetType().IsEnum && cell.ReadOnly)
                return;
            var orgValue = cell.Value;
            // Screen position of the cell: mouse position minus the offset inside the cell. With
            // the mouse at (500, 300) and e at (12, 8), the popup anchors at (488, 292), one cell
            // wide and high.
            var rect = new Rectangle(
                Control.MousePosition.X - e.X,
                Control.MousePosition.Y - e.Y,
                dv.Columns[e.ColumnIndex].Width,
                dv.Rows[e.RowIndex].Height);
            ReselectRow(dv, e.RowIndex, e.ColumnIndex);
            var enumType = cell.Value.GetType();
            var cellList = dv.SelectedCells.OfType<DataGridViewCell>().ToList();
            // Editable columns get the same-value popup seeded with the formatted text. Read-only
            // columns pick a popup by the runtime enum type.
            if (!dv.Columns[e.ColumnIndex].ReadOnly)
            {
                if (isDoubleClick)
                    return;
                _menuSameValue.InnerControl.Source = cellList;
                _menuSameValue.InnerControl.Value = cell.FormattedValue;
                _menuSameValue.InnerControl.ValueTitle = dv.Columns[e.ColumnIndex].HeaderText;
                _menuSameValue.Show(rect);
            }
            else if (enumType == typeof(AbsoluteValueType))
            {
                _menuIDCAbsValue.InnerControl.Source = cellList;
                _menuIDCAbsValue.InnerControl.Value = (AbsoluteValueType)orgValue;
                _menuIDCAbsValue.Show(rect);
            }
            else if (enumType == typeof(CurrentRangeType))
            {
                _menuIDCRange.InnerControl.Source = cellList;
                _menuIDCRange.InnerControl.Value = (CurrentRangeType)orgValue;
                _menuIDCRange.Show(rect);
            }
            else if (enumType == typeof(EventEdgeType))
            {
                _menuEventEdge.InnerControl.Source = cellList;
                _menuEventEdge.InnerControl.Value = (EventEdgeType)orgValue;
                _menuEventEdge.Show(rect);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer container, which owns cmsEmpty.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the grid with twelve fixed, unsortable columns inside panel1, a
        /// bottom bar with status, Apply, Refresh and spinner, a title bar and side docks. All grid
        /// event handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.dvSetup = new DataGridView();
            this.colIPAddr = new DataGridViewTextBoxColumn();
            this.colSubunitID = new DataGridViewTextBoxColumn();
            this.colChannel = new DataGridViewTextBoxColumn();
            this.colUseAbsoute = new DataGridViewTextBoxColumn();
            this.colCurrentRange = new DataGridViewTextBoxColumn();
            this.colEvaluation = new DataGridViewTextBoxColumn();
            this.colConversionLow = new DataGridViewTextBoxColumn();
            this.colConversionHigh = new DataGridViewTextBoxColumn();
            this.colThreshold = new DataGridViewTextBoxColumn();
            this.colHysteresis = new DataGridViewTextBoxColumn();
            this.colMinMeasuredRatio = new DataGridViewTextBoxColumn();
            this.colEventEdge = new DataGridViewTextBoxColumn();
            this.cmsEmpty = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.panel1 = new Panel();
            this.ubClose = new UserButtonExit();
            this.pBottom = new UserPanelTrail();
            this.usBottom = new UserLabelUnderline();
            this.usApply = new UserButtonTrail();
            this.usReset = new UserButtonTrail();
            this.userLoading = new UserLoading();
            this.usTop = new UserMenuTitle();
            this.usLeft = new UserSideDock();
            this.usRight = new UserSideDock();
            ((ISupportInitialize)this.dvSetup).BeginInit();
            this.panel1.SuspendLayout();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // dvSetup
            // 
            this.dvSetup.AllowUserToAddRows = false;
            this.dvSetup.AllowUserToDeleteRows = false;
            this.dvSetup.BackgroundColor = SystemColors.Window;
            this.dvSetup.BorderStyle = BorderStyle.None;
            this.dvSetup.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvSetup.Columns.AddRange(new DataGridViewColumn[] {
                this.colIPAddr,
                this.colSubunitID,
                this.colChannel,
                this.colUseAbsoute,
                this.colCurrentRange,
                this.colEvaluation,
                this.colConversionLow,
                this.colConversionHigh,
                this.colThreshold,
                this.colHysteresis,
                this.colMinMeasuredRatio,
                this.colEventEdge});
            this.dvSetup.Dock = DockStyle.Fill;
            this.dvSetup.Location = new Point(1, 1);
            this.dvSetup.Name = "dvSetup";
            this.dvSetup.RowHeadersVisible = false;
            this.dvSetup.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvSetup.RowTemplate.Height = 25;
            this.dvSetup.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dvSetup.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dvSetup.Size = new Size(772, 506);
            this.dvSetup.TabIndex = 0;
            this.dvSetup.TabStop = false;
            this.dvSetup.CellEndEdit += this.DvSetup_CellEndEdit;
            this.dvSetup.CellEnter += this.DvSetup_CellEnter;
            this.dvSetup.CellFormatting += this.DvSetup_CellFormatting;
            this.dvSetup.CellMouseClick += this.DvSetup_CellMouseClick;
            this.dvSetup.CellMouseDoubleClick += this.DvSetup_CellMouseDoubleClick;
            this.dvSetup.CellPainting += this.DvSetup_CellPainting;
            this.dvSetup.CellParsing += this.DvSetup_CellParsing;
            this.dvSetup.RaiseCellParsingUnderMono();
            this.dvSetup.CellValueChanged += this.DvSetup_CellValueChanged;
            this.dvSetup.EditingControlShowing += this.DvSetup_EditingControlShowing;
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
            this.colSubunitID.Width = 35;
            // 
            // colChannel
            // 
            this.colChannel.HeaderText = "Chnl";
            this.colChannel.Name = "colChannel";
            this.colChannel.ReadOnly = true;
            this.colChannel.Resizable = DataGridViewTriState.False;
            this.colChannel.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colChannel.Width = 35;
            // 
            // colUseAbsoute
            // 
            this.colUseAbsoute.HeaderText = "Sign-off";
            this.colUseAbsoute.Name = "colUseAbsoute";
            this.colUseAbsoute.Resizable = DataGridViewTriState.False;
            this.colUseAbsoute.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colUseAbsoute.Width = 60;
            // 
            // colCurrentRange
            // 
            this.colCurrentRange.HeaderText = "Range Type [mA]";
            this.colCurrentRange.Name = "colCurrentRange";
            this.colCurrentRange.Resizable = DataGridViewTriState.False;
            this.colCurrentRange.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colCurrentRange.Width = 60;
            // 
            // colEvaluation
            // 
            this.colEvaluation.HeaderText = "Averaging Time [msec]";
            this.colEvaluation.Name = "colEvaluation";
            this.colEvaluation.Resizable = DataGridViewTriState.False;
            this.colEvaluation.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colEvaluation.Width = 70;
            // 
            // colConversionLow
            // 
            this.colConversionLow.HeaderText = "Low-point Conversion Value";
            this.colConversionLow.Name = "colConversionLow";
            this.colConversionLow.Resizable = DataGridViewTriState.False;
            this.colConversionLow.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colConversionLow.Width = 70;
            // 
            // colConversionHigh
            // 
            this.colConversionHigh.HeaderText = "High-point Conversion Value";
            this.colConversionHigh.Name = "colConversionHigh";
            this.colConversionHigh.Resizable = DataGridViewTriState.False;
            this.colConversionHigh.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colConversionHigh.Width = 70;
            // 
            // colThreshold
            // 
            this.colThreshold.HeaderText = "Threshold [A]";
            this.colThreshold.Name = "colThreshold";
            this.colThreshold.Resizable = DataGridViewTriState.False;
            this.colThreshold.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colThreshold.Width = 60;
            // 
            // colHysteresis
            // 
            this.colHysteresis.HeaderText = "Hysteresis [A]";
            this.colHysteresis.Name = "colHysteresis";
            this.colHysteresis.Resizable = DataGridViewTriState.False;
            this.colHysteresis.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colHysteresis.Width = 60;
            // 
            // colMinMeasuredRatio
            // 
            this.colMinMeasuredRatio.HeaderText = "Minimum Measurement Ratio [% FS]";
            this.colMinMeasuredRatio.Name = "colMinMeasuredRatio";
            this.colMinMeasuredRatio.Resizable = DataGridViewTriState.False;
            this.colMinMeasuredRatio.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colMinMeasuredRatio.Width = 80;
            // 
            // colEventEdge
            // 
            this.colEventEdge.HeaderText = "Event Type";
            this.colEventEdge.Name = "colEventEdge";
            this.colEventEdge.Resizable = DataGridViewTriState.False;
            this.colEventEdge.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colEventEdge.Width = 50;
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
            this.panel1.Controls.Add(this.dvSetup);
            this.panel1.Location = new Point(13, 34);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new Padding(1);
            this.panel1.Size = new Size(774, 508);
            this.panel1.TabIndex = 4;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubClose.BackColor = Color.White;
            this.ubClose.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new Point(781, 5);
            this.ubClose.Margin = new Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Visible = false;
            this.ubClose.Click += this.UbClose_Click;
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
            this.pBottom.Size = new Size(800, 48);
            this.pBottom.TabIndex = 5;
            // 
            // usBottom
            // 
            this.usBottom.Alignment = StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BackColorAlternative = Color.FromArgb(88, 115, 144);
            this.usBottom.Dock = DockStyle.Bottom;
            this.usBottom.Font = new Font("Segoe UI", 8F);
            this.usBottom.ForeColor = Color.White;
            this.usBottom.Location = new Point(12, 32);
            this.usBottom.Margin = new Padding(0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new Point(-1, 1);
            this.usBottom.Size = new Size(776, 15);
            this.usBottom.TabIndex = 3;
            // 
            // usApply
            // 
            this.usApply.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.usApply.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usApply.ForeColor = Color.FromArgb(255, 255, 255);
            this.usApply.Image = null;
            this.usApply.ImagePadding = new Padding(0);
            this.usApply.Location = new Point(651, 7);
            this.usApply.Name = "usApply";
            this.usApply.Size = new Size(65, 22);
            this.usApply.TabIndex = 1;
            this.usApply.Text = "Apply";
            this.usApply.Click += this.UsApply_Click;
            // 
            // usReset
            // 
            this.usReset.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.usReset.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usReset.ForeColor = Color.FromArgb(255, 255, 255);
            this.usReset.Image = null;
            this.usReset.ImagePadding = new Padding(0);
            this.usReset.Location = new Point(722, 7);
            this.usReset.Name = "usReset";
            this.usReset.Size = new Size(65, 22);
            this.usReset.TabIndex = 2;
            this.usReset.Text = "Refresh";
            this.usReset.Click += this.UsReset_Click;
            // 
            // userLoading
            // 
            this.userLoading.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.userLoading.ForeColor = Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new Point(623, 7);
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
            this.usTop.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            this.usTop.Location = new Point(0, 0);
            this.usTop.Margin = new Padding(0, 0, 0, 7);
            this.usTop.MaximumRatio = 0.95F;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new Point(8, 0);
            this.usTop.Size = new Size(800, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "IDC Setup";
            // 
            // usLeft
            // 
            this.usLeft.Dock = DockStyle.Left;
            this.usLeft.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
            this.usLeft.Location = new Point(0, 24);
            this.usLeft.Margin = new Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new Size(10, 528);
            this.usLeft.TabIndex = 2;
            // 
            // usRight
            // 
            this.usRight.Dock = DockStyle.Right;
            this.usRight.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
            this.usRight.Location = new Point(790, 24);
            this.usRight.Margin = new Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new Size(10, 528);
            this.usRight.TabIndex = 3;
            // 
            // ViewA2300IDCSetup
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.panel1);
            this.Font = new Font("Segoe UI", 9F);
            this.Name = "ViewA2300IDCSetup";
            this.Size = new Size(800, 600);
            ((ISupportInitialize)this.dvSetup).EndInit();
            this.panel1.ResumeLayout(false);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
