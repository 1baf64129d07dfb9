/*
 * Shows the temperature-event setup of A2300 devices in a grid, one row per subunit per device
 * address, and writes edited values back to the devices. AssignMany stores the address list;
 * RefreshMany reads each device through WatchableHandler with GetLambda and rebinds the grid in
 * FillGridView. Typed edits pass through CellParsing and TryParse, popup edits set cell values
 * directly, and CellValueChanged marks each changed property in _helper. ApplyMany asks _helper
 * for the changes and the data to write, sends them through SetLambda, and re-reads after a pause
 * when every device succeeds. Refresh, apply and close all take _syncObject, and _configs is the
 * shared binding list that each refresh replaces.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.A2300.Config;
using LanvoNix.Modbus.A2300.Measured;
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

namespace LanvoNix.View.A2300.Wide
{
    [ToolboxItem(false)]
    public class ViewA2300TEMPSetup : UserControl, IPollable
    {
        /// <summary>
        /// The setter also shows or hides the close button, so only a view marked user-disposable
        /// can be closed by UbClose_Click.
        /// </summary>
        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            set { _isUserDisposable = value; ubClose.Visible = value; }
        }

        /// <summary>
        /// One counter shared by apply and refresh results; it is pre-incremented in each callback,
        /// so the status text reads #1, #2, and so on across both kinds of run.
        /// </summary>
        private int _count = 0;
        private bool _isUserDisposable = false;

        /// <summary>
        /// Grid data source. OnLoad starts it empty and FillGridView replaces it on every refresh,
        /// so any code holding an old reference sees stale rows.
        /// </summary>
        private BindingList<ConfigTEMP> _configs = null;
        private readonly DataGridViewCellStyle _styleDefault = null;
        private readonly DataGridViewCellStyle _styleEditable = null;
        private readonly DataGridViewCellStyle _styleChanged = null;
        private readonly ComparerIPAddressWithPort _comparer = null;
        /// <summary>
        /// The last list accepted by AssignMany. Refresh always uses it, and ApplyMany uses it
        /// unless it is given a retry list.
        /// </summary>
        private List<String> _lastIPAddress = new List<String>();
        /// <summary>
        /// Remembers which row and property pairs were edited, and turns them into change entries
        /// and write data for the apply step.
        /// </summary>
        private readonly WatchableHelperMarkAndCheck<ConfigTEMP> _helper = null;
        /// <summary>
        /// Taken by ApplyMany, RefreshMany and UbClose_Click, so the view is not removed and
        /// disposed while one of them is inside its lock.
        /// </summary>
        private readonly object _syncObject = new object();

        // contextMenu
        private readonly ContextMenu<PopupSameValue> _menuSameValue = null;
        private readonly ContextMenu<PopupEnableState> _menuEnableState = null;

        private IContainer components = null;
        private DataGridView dvSetup;
        private ContextMenuStrip cmsEmpty;
        private Panel panel1;
        private DataGridViewTextBoxColumn colIPAddr;
        private DataGridViewTextBoxColumn colSubunitID;
        private DataGridViewTextBoxColumn colInChannel;
        private DataGridViewTextBoxColumn colOutChannel;
        private DataGridViewTextBoxColumn colTempThreshold;
        private DataGridViewTextBoxColumn colTempHysteresis;
        private DataGridViewTextBoxColumn colChannelDiff;
        private DataGridViewTextBoxColumn colDiffTempThreshold;
        private DataGridViewTextBoxColumn colDiffTempHysteresis;
        private UserSideDock usLeft;
        private UserButtonExit ubClose;
        private UserSideDock usRight;
        private UserPanelTrail pBottom;
        private UserLabelUnderline usBottom;
        private UserButtonTrail usApply;
        private UserButtonTrail usReset;
        private UserLoading userLoading;
        private UserMenuTitle usTop;

        public ViewA2300TEMPSetup()
        {
            InitializeComponent();

            _menuSameValue = new ContextMenu<PopupSameValue>();
            _menuSameValue.Closing += MenuSameValue_Closing;
            _menuEnableState = new ContextMenu<PopupEnableState>();
            _menuEnableState.InnerControl.Title = "Event Enable";
            _menuEnableState.Closing += MenuEnableState_Closing;

            _styleEditable = ViewConstant.StyleEditable;
            _styleDefault = ViewConstant.StyleDefault;
            _styleChanged = ViewConstant.StyleChanged;
            _comparer = new ComparerIPAddressWithPort();

            _MyExtensions.InitializeForDefault(dvSetup,
                DataGridViewContentAlignment.MiddleRight, DataGridViewTriState.True);

            dvSetup.DefaultCellStyle.ApplyStyle(_styleDefault);
            dvSetup.EnableHeadersVisualStyles = false;
            dvSetup.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
            dvSetup.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;

            Font newFont = new Font(dvSetup.Font.FontFamily, 8);
            colInChannel.HeaderCell.Style.Font = newFont;
            colOutChannel.HeaderCell.Style.Font = newFont;
            colChannelDiff.HeaderCell.Style.Font = newFont;
            colTempHysteresis.HeaderCell.Style.Font = newFont;
            colTempThreshold.HeaderCell.Style.Font = newFont;
            colDiffTempHysteresis.HeaderCell.Style.Font = newFont;
            colDiffTempThreshold.HeaderCell.Style.Font = newFont;

            colIPAddr.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colSubunitID.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colInChannel.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colOutChannel.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colChannelDiff.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // The three event columns cannot be typed into. They stay editable only through the
            // EnableState popup, because Common_CellMouseClick still accepts enum values in
            // read-only cells, which is why they get the editable style.
            colInChannel.ReadOnly = true;
            colOutChannel.ReadOnly = true;
            colChannelDiff.ReadOnly = true;

            colInChannel.DefaultCellStyle.ApplyStyle(_styleEditable);
            colOutChannel.DefaultCellStyle.ApplyStyle(_styleEditable);
            colChannelDiff.DefaultCellStyle.ApplyStyle(_styleEditable);
            colTempHysteresis.DefaultCellStyle.ApplyStyle(_styleEditable);
            colTempThreshold.DefaultCellStyle.ApplyStyle(_styleEditable);
            colDiffTempHysteresis.DefaultCellStyle.ApplyStyle(_styleEditable);
            colDiffTempThreshold.DefaultCellStyle.ApplyStyle(_styleEditable);

            // GetData reads with GetLambdaWithRemote so that CheckAvailability sees each row's
            // RemoteSetupEnable. A row whose device does not report Enable yields a "Remote setup
            // disabled." change entry instead of being written.
            _helper = new WatchableHelperMarkAndCheck<ConfigTEMP>
            {
                GetData = GetLambdaWithRemote,
                GetOrder = (f) => new WatchableHelper.InnerOrder(f.SubunitID),

                GetAddress = (f) => f.IPAddress,
                GetSubSection = (f) => f.SubunitID,
                GetAlias = null,

                TryFormat = TryFormat,

                CheckMethod = WatchableCheckMethod.LastValueOfDevice,
                CheckAvailability = (f) => f.RemoteSetupEnable == EnableType.Enable,

                MakeChangesWhenNotAvailable = (f) => new WatchableHelper.InnerChanges("Remote setup disabled.", null, "X"),
            };
        }

        /// <summary>
        /// Besides moving the bindings here, this gives the grid an empty source before the first
        /// refresh fills it.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // IMPORTANT: 컬럼의 바인딩을 여기로 이동해야 POCO unload 후 다시 열렸을때 바인딩이 정상처리 된다.
            colInChannel.DataPropertyName = "InsideOverTempEvent";
            colOutChannel.DataPropertyName = "OutsideOverTempEvent";
            colChannelDiff.DataPropertyName = "OverDiffTempEvent";
            colTempThreshold.DataPropertyName = "TemperatureThreshold";
            colTempHysteresis.DataPropertyName = "TemperatureHysteresis";
            colDiffTempThreshold.DataPropertyName = "DiffTemperatureThreshold";
            colDiffTempHysteresis.DataPropertyName = "DiffTemperatureHysteresis";
            colIPAddr.DataPropertyName = "IPAddress";
            colSubunitID.DataPropertyName = "SubunitID";

            _configs = new BindingList<ConfigTEMP>();
            dvSetup.DataSource = _configs;

            base.OnLoad(e);
        }

        /// <summary>
        /// Hides any range tooltip left open by DvSetup_CellEnter, so it does not outlive the grid
        /// that showed it.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            BizBinding.HideToolTip();
            base.OnHandleDestroyed(e);
        }

        /// <summary>
        /// Returns false when the new list matches the stored one element by element and in order;
        /// otherwise stores a copy and returns true. For example, ["a","b"] against a stored
        /// ["b","a"] returns true. singleAddress is ignored.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (Enumerable.SequenceEqual(addressList, _lastIPAddress)) return false;

            _lastIPAddress = new List<string>(addressList);
            return true;
        }

        /// <summary>
        /// A null ipAddrApply means all of _lastIPAddress. The retry path passes only the failed
        /// addresses, so a second apply reaches just those devices.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            lock (_syncObject)
            {
                var ipAddresses = ipAddrApply ?? _lastIPAddress;

                // RunSynchronously runs the button and spinner changes on the calling thread
                // before the apply starts.
                new Task(() =>
                {
                    usApply.Enabled = false;
                    userLoading.Enabled = true;
                }).RunSynchronously();

                WatchableHandler.From(DaldadexType.A2300, 0).ApplyChanges(ipAddresses, GetChangesLambda, SetLambda, false, (ts, result, isChanged) =>
                {
                    // {2:f0} prints the elapsed milliseconds with no decimals, so 249.6 is shown
                    // as 250.
                    usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                    usApply.Enabled = true;
                    usApply.Focus();
                    userLoading.Enabled = false;

                    // 변경 사항이 없으면 조회 하지 않는다.
                    if (!isChanged) return;

                    // 적용 실패하면 경고창 띄우기
                    if (result.Fail.Count > 0)
                    {
                        var popup = new FormPopupBox { Ctrl = new PanelRetryAlter { BatchResult = result }, StartPosition = FormStartPosition.CenterParent };
                        if (popup.ShowDialog() == DialogResult.Yes)
                            ApplyMany(result.Fail);
                    }
                    // 적용 finish이고 fail이 0이면
                    else
                    {
                        // 100% 완료되면 1000ms 후에 조회 시작
                        Thread.Sleep(1000);
                        // The refresh after a successful apply covers every stored address, not
                        // only the ones just applied, and it calls FillGridView without the
                        // try/catch that RefreshMany uses.
                        WatchableHandler.From(DaldadexType.A2300, 0).Refresh(_lastIPAddress, GetLambda, CancellationToken.None, (tts, data) => FillGridView(data));
                    }
                });
            }
        }

        /// <summary>
        /// Disables Refresh and shows the spinner, then re-reads every stored address. The callback
        /// restores the button even when FillGridView throws, because that exception is swallowed.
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

                WatchableHandler.From(DaldadexType.A2300, 0).Refresh(_lastIPAddress, GetLambda, CancellationToken.None, (ts, data) =>
                {
                    usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);

                    try
                    {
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
        /// Plain config read used for refresh. It casts the client to A2300Device, so it only works
        /// for A2300 connections.
        /// </summary>
        private List<ConfigTEMP> GetLambda(ModbusTcpClient d, CancellationToken token)
        {
            var device = (A2300Device)d;
            return device.GetConfigTEMPList();
        }

        /// <summary>
        /// Used by the helper for availability checks. It copies Remote_Setup_Enable from the
        /// measured data onto the config with the same SubunitID. A config with no measured match
        /// keeps whatever RemoteSetupEnable value it was read with.
        /// </summary>
        private List<ConfigTEMP> GetLambdaWithRemote(ModbusTcpClient d, CancellationToken token)
        {
            var device = (A2300Device)d;

            var measZI = device.GetMeasuredData_TEMP();
            var list = device.GetConfigTEMPList();

            foreach (var item in list)
            {
                var remote = measZI.FirstOrDefault((f) => f.SubunitID == item.SubunitID);
                if (remote != null) item.RemoteSetupEnable = remote.Remote_Setup_Enable;
            }

            return list;
        }

        /// <summary>
        /// providers is not used; the changes come only from the marks _helper holds against the
        /// current _configs.
        /// </summary>
        private List<XChangesCore> GetChangesLambda(ModbusTcpClient d, List<IParseProvider> providers)
        {
            return _helper.MakeChanges(d, _configs);
        }

        /// <summary>
        /// Builds the write data from the marked rows of this device, unlocks control and then
        /// setup, and only then writes each config to its own SubunitID.
        /// </summary>
        private void SetLambda(ModbusTcpClient d)
        {
            var data = _helper.MakeData(d, _configs);
            var device = (A2300Device)((d));

            device.UnlockControl();
            device.UnlockSetup();

            foreach (var item in data)
                device.SetConfigTEMP(item.SubunitID, item);
        }

        /// <summary>
        /// Each device read returns configs without their address, so the wrapper's address is
        /// stamped onto every config first. Sorting and the helper's GetAddress both depend on that
        /// stamp.
        /// </summary>
        private void FillGridView(List<Wrapper<List<ConfigTEMP>>> data)
        {
            foreach (var item in data)
                foreach (var d in item.Data)
                    d.IPAddress = item.IPAddress;

            // Rows are ordered by address using the port-aware comparer, then by subunit, so a
            // device's subunits stay together in ascending ID order.
            var orderly = data.SelectMany(f => f.Data).Where(f => f != null).OrderBy(f => f.IPAddress, _comparer).ThenBy(f => f.SubunitID).ToList();

            // Marks are cleared before the list is replaced, because they refer to config objects
            // the grid no longer shows.
            _helper.UnmarkAll();
            _configs = new BindingList<ConfigTEMP>(orderly);
            dvSetup.DataSource = _configs;
            dvSetup.ClearSelection();
        }

        /// <summary>
        /// Prepares the selection a popup will act on. If the clicked cell is not selected, the
        /// selection collapses to that cell and it becomes current. If it is already selected, the
        /// earlier selection is walked again and only cells in the clicked column stay selected.
        /// For example, with cells selected in columns 4 and 5, a click in column 4 keeps only the
        /// column-4 cells.
        /// </summary>
        private static void ReselectRow(DataGridView dv, int rowIndex, int columnIndex)
        {
            DataGridViewCell cell = dv[columnIndex, rowIndex];
            bool isSelected = dv.SelectedCells.Contains(cell);

            if (!isSelected)
            {
                dv.ClearSelection();
                dv.CurrentCell = cell;
                cell.Selected = true;
            }
            else
            {
                var oldSelected = dv.SelectedCells;
                dv.ClearSelection();

                foreach (DataGridViewCell item in oldSelected)
                    item.Selected = item.ColumnIndex == columnIndex;
            }
        }

        /// <summary>
        /// Thresholds are limited to -20..100 and hysteresis values to 1..120. The same objects
        /// also give GetRange the bounds shown in the tooltip.
        /// </summary>
        private static readonly ProviderShort _convThr = new ProviderShort(-20, 100) { ParseMode = ProviderParseType.UseDefault };
        private static readonly ProviderUshort _convHys = new ProviderUshort(1, 120) { ParseMode = ProviderParseType.Digits_UseDefault };

        /// <summary>
        /// For the four numeric properties it converts through the matching provider and returns
        /// true, so the grid takes the converted value. Any other property passes through unchanged
        /// with false, which leaves the grid's default parsing in place.
        /// </summary>
        private static bool TryParse(ConfigTEMP config, string propName, object src, out object dest)
        {
            switch (propName)
            {
                case "TemperatureThreshold":
                case "DiffTemperatureThreshold":
                    dest = _convThr.ParseHandler(src);
                    return true;
                case "TemperatureHysteresis":
                case "DiffTemperatureHysteresis":
                    dest = _convHys.ParseHandler(src);
                    return true;
            }

            dest = src;
            return false;
        }

        /// <summary>
        /// Always hands the value back unchanged with false, so CellFormatting and the helper both
        /// fall back to default formatting.
        /// </summary>
        private static bool TryFormat(ConfigTEMP config, string propName, object src, out object dest)
        {
            dest = src;
            return false;
        }

        /// <summary>
        /// Maps the same four properties as TryParse to their providers. Null means the column has
        /// no range, and DvSetup_CellEnter then shows no tooltip.
        /// </summary>
        private static IParseProviderRange GetRange(ConfigTEMP config, string propName)
        {
            // 선형적으로 컬럼명  하드코딩으로 처리함
            switch (propName)
            {
                case "TemperatureThreshold":
                case "DiffTemperatureThreshold":
                    return _convThr;
                case "TemperatureHysteresis":
                case "DiffTemperatureHysteresis":
                    return _convHys;
            }

            return null;
        }

        private void UsReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        /// <summary>
        /// Applying needs both a confirmed warning and a password check; declining either one
        /// leaves the grid and the devices untouched.
        /// </summary>
        private void UsApply_Click(object sender, EventArgs e)
        {
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes)
                return;

            if (UserAuthority.CheckPassword() != DialogResult.OK) return;
            ApplyMany();
        }

        /// <summary>
        /// Does nothing when the parent is not a Panel. Otherwise it detaches the view and disposes
        /// it while holding the same lock that refresh and apply use.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            lock (_syncObject)
            {
                var container = this.Parent as Panel;
                if (container == null) return;

                container.Controls.Remove(this);
                Dispose();
            }
        }

        private void DvSetup_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // 수식 입력후 툴팁이 계속 남는 문제
            BizBinding.HideToolTip();
        }

        /// <summary>
        /// valid starts true and turns false only once a tooltip is about to be shown. The finally
        /// block therefore hides the tooltip on every early return. The tooltip needs exactly one
        /// selected, editable cell with a range. The cell rectangle is offset by the grid's
        /// position because the tooltip is placed relative to panel1.
        /// </summary>
        private void DvSetup_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            var dv = sender as DataGridView; if (dv == null) return;
            var valid = true;

            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
                if (dv.SelectedCells.Count != 1) return;

                var cell = dv[e.ColumnIndex, e.RowIndex];
                if (cell.ReadOnly) return;

                var config = cell.OwningRow.DataBoundItem as ConfigTEMP; if (config == null) return;
                var range = GetRange(config, cell.OwningColumn.DataPropertyName); if (range == null) return;

                valid = false;

                var rect = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                rect.Offset(dv.Left, dv.Top);
                BizBinding.ShowToolTipWithRangeManual(panel1, rect, range);
            }
            finally
            {
                if (valid)
                    BizBinding.HideToolTip();
            }
        }

        /// <summary>
        /// Sends formatting through TryFormat. Since that always returns false, FormattingApplied
        /// stays false and the default formatting is used.
        /// </summary>
        private void DvSetup_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var dv = sender as DataGridView; if (dv == null) return;

            var config = dv.Rows[e.RowIndex].DataBoundItem as ConfigTEMP; if (config == null) return;

            bool valid; object parsed;
            valid = TryFormat(config, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out parsed);
            e.Value = parsed;
            e.FormattingApplied = valid;
        }

        /// <summary>
        /// A right click opens the same-value popup for editable columns or the enable popup for
        /// enum cells.
        /// </summary>
        private void DvSetup_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Right) return;
            var dv = sender as DataGridView; if (dv == null) return;

            Common_CellMouseClick(dv, e, false);
        }

        /// <summary>
        /// A left double click takes the same path, but Common_CellMouseClick returns early for
        /// editable columns, so only enum cells react.
        /// </summary>
        private void DvSetup_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Left) return;
            var dv = sender as DataGridView; if (dv == null) return;

            Common_CellMouseClick(dv, e, true);
        }

        /// <summary>
        /// Header cells draw their background, then the custom header, then every other part, so
        /// the custom drawing sits between the two. Body cells paint normally, and cells holding an
        /// enum value also get a combo marker to show a popup is available.
        /// </summary>
        private void DvSetup_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dv = sender as DataGridView; if (dv == null) return;

            if (e.RowIndex < 0)
            {
                e.Paint(e.ClipBounds, e.PaintParts & DataGridViewPaintParts.Background);
                ViewConstant.DrawHeader(e.Graphics, e.CellBounds);
                e.Paint(e.ClipBounds, e.PaintParts & ~DataGridViewPaintParts.Background); // exclude background for manully drawing
                e.Handled = true; // DON NOT CALL -> base.PaintCellContent
            }
            else
            {
                e.Paint(e.ClipBounds, e.PaintParts);
                e.Handled = true;

                var cell = dv[e.ColumnIndex, e.RowIndex];
                if (cell.Value == null) return;

                if (cell.Value.GetType().IsEnum)
                {
                    ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
                }
            }
        }

        /// <summary>
        /// Typed input for the numeric columns is clamped and converted here before it reaches the
        /// bound ConfigTEMP.
        /// </summary>
        private void DvSetup_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var dv = sender as DataGridView; if (dv == null) return;

            var config = dv.Rows[e.RowIndex].DataBoundItem as ConfigTEMP; if (config == null) return;

            bool valid; object parsed;
            valid = TryParse(config, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out parsed);
            e.Value = parsed;
            e.ParsingApplied = valid;
        }

        /// <summary>
        /// Every value change, whether typed or set from a popup, queues its row and property for
        /// the next apply and colours the cell as changed.
        /// </summary>
        private void DvSetup_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            var dv = sender as DataGridView; if (dv == null) return;

            // Apply 변경 명단에 넣기
            var cell = dv[e.ColumnIndex, e.RowIndex];
            var config = cell.OwningRow.DataBoundItem as ConfigTEMP; if (config == null) return;
            _helper.MarkForChanges(config, cell.OwningColumn.DataPropertyName);

            cell.Style.ApplyStyle(_styleChanged);
        }

        /// <summary>
        /// Replaces the editing box's built-in context menu with an empty one, so a right click
        /// while editing shows nothing.
        /// </summary>
        private void DvSetup_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.ContextMenuStrip = cmsEmpty;
        }

        /// <summary>
        /// Acts only when the popup closes through an item click. It skips read-only cells and
        /// sends the popup value through TryParse. Because setting cell.Value raises
        /// CellValueChanged, each updated cell is marked for apply.
        /// </summary>
        private void MenuSameValue_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;

            var src = _menuSameValue.InnerControl.Source as List<DataGridViewCell>; // Selected Cell만 들어옴
            if (src == null) return;

            foreach (var cell in src)
            {
                if (cell.ReadOnly)
                    continue;

                var box = cell.OwningRow.DataBoundItem as ConfigTEMP;
                if (box == null)
                {
                    continue;
                }

                object parsedValue;
                TryParse(box, cell.OwningColumn.DataPropertyName, _menuSameValue.InnerControl.Value, out parsedValue);
                cell.Value = parsedValue;
            }
        }

        /// <summary>
        /// Writes the chosen state into every collected cell with no read-only check. These event
        /// columns are read-only to the user but can be set in code, and each write is marked
        /// through CellValueChanged.
        /// </summary>
        private void MenuEnableState_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;

            var src = _menuEnableState.InnerControl.Source as List<DataGridViewCell>;
            if (src == null) return;

            foreach (var cell in src)
                cell.Value = _menuEnableState.InnerControl.Value;
        }


        /// <summary>
        /// Ignores cells in edit mode, cells with no value, and read-only cells whose value is not
        /// an enum, such as the address and ID. The popup rectangle takes the cell's screen corner
        /// as the mouse position minus the offset inside the cell. For example, a mouse at
        /// (500,300) with e.X=20 and e.Y=5 gives (480,295).
        /// </summary>
        private void Common_CellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];

            if (cell.IsInEditMode) return;
            if (cell.Value == null || (cell.Value.GetType().IsEnum == false && cell.ReadOnly)) return;

            var value = cell.Value;
            var rect = new Rectangle(
                Control.MousePosition.X - e.X,
                Control.MousePosition.Y - e.Y,
                dv.Columns[e.ColumnIndex].Width,
                dv.Rows[e.RowIndex].Height);

            // The selection is reshaped before it is captured, so the popup receives the
            // reselected cells rather than the raw selection.
            ReselectRow(dv, e.RowIndex, e.ColumnIndex);

            var type = cell.Value.GetType();
            var lst = dv.SelectedCells.OfType<DataGridViewCell>().ToList();

            // 일반 편집 가능 타입
            if (dv.Columns[e.ColumnIndex].ReadOnly == false)
            {
                // 더블클릭일때 SameValue를 띄우지 않음
                if (isDoubleClick) return;
                
                _menuSameValue.InnerControl.Source = lst;
                _menuSameValue.InnerControl.Value = cell.FormattedValue;
                _menuSameValue.InnerControl.ValueTitle = dv.Columns[e.ColumnIndex].HeaderText;
                _menuSameValue.Show(rect);
            }
            // EnableState 타입
            else if (type == typeof(EnableState)) // EnableState
            {
                _menuEnableState.InnerControl.Source = lst;
                _menuEnableState.InnerControl.Value = (EnableState)value;
                _menuEnableState.Show(rect);
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns cmsEmpty, before the base control.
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
        /// Designer layout. The grid columns are added in display order, every grid event handler
        /// above is wired here, and the close button starts hidden until IsUserDisposable is set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.dvSetup = new DataGridView();
            this.colIPAddr = new DataGridViewTextBoxColumn();
            this.colSubunitID = new DataGridViewTextBoxColumn();
            this.colInChannel = new DataGridViewTextBoxColumn();
            this.colOutChannel = new DataGridViewTextBoxColumn();
            this.colTempThreshold = new DataGridViewTextBoxColumn();
            this.colTempHysteresis = new DataGridViewTextBoxColumn();
            this.colChannelDiff = new DataGridViewTextBoxColumn();
            this.colDiffTempThreshold = new DataGridViewTextBoxColumn();
            this.colDiffTempHysteresis = new DataGridViewTextBoxColumn();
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
            ((ISupportInitialize)(this.dvSetup)).BeginInit();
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
                this.colInChannel,
                this.colOutChannel,
                this.colTempThreshold,
                this.colTempHysteresis,
                this.colChannelDiff,
                this.colDiffTempThreshold,
                this.colDiffTempHysteresis});
            this.dvSetup.Dock = DockStyle.Fill;
            this.dvSetup.Location = new Point(1, 1);
            this.dvSetup.Name = "dvSetup";
            this.dvSetup.RowHeadersVisible = false;
            this.dvSetup.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvSetup.RowTemplate.Height = 25;
            this.dvSetup.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dvSetup.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dvSetup.Size = new Size(682, 506);
            this.dvSetup.TabIndex = 0;
            this.dvSetup.TabStop = false;
            this.dvSetup.CellEndEdit += new DataGridViewCellEventHandler(this.DvSetup_CellEndEdit);
            this.dvSetup.CellEnter += new DataGridViewCellEventHandler(this.DvSetup_CellEnter);
            this.dvSetup.CellFormatting += new DataGridViewCellFormattingEventHandler(this.DvSetup_CellFormatting);
            this.dvSetup.CellMouseClick += new DataGridViewCellMouseEventHandler(this.DvSetup_CellMouseClick);
            this.dvSetup.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.DvSetup_CellMouseDoubleClick);
            this.dvSetup.CellPainting += new DataGridViewCellPaintingEventHandler(this.DvSetup_CellPainting);
            this.dvSetup.CellParsing += new DataGridViewCellParsingEventHandler(this.DvSetup_CellParsing);
            this.dvSetup.RaiseCellParsingUnderMono();
            this.dvSetup.CellValueChanged += new DataGridViewCellEventHandler(this.DvSetup_CellValueChanged);
            this.dvSetup.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.DvSetup_EditingControlShowing);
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
            // colInChannel
            // 
            this.colInChannel.HeaderText = "Inside Over Temperature Event";
            this.colInChannel.Name = "colInChannel";
            this.colInChannel.Resizable = DataGridViewTriState.False;
            this.colInChannel.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colInChannel.Width = 75;
            // 
            // colOutChannel
            // 
            this.colOutChannel.HeaderText = "Outside Over Temperature Event";
            this.colOutChannel.Name = "colOutChannel";
            this.colOutChannel.Resizable = DataGridViewTriState.False;
            this.colOutChannel.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colOutChannel.Width = 75;
            // 
            // colTempThreshold
            // 
            this.colTempThreshold.HeaderText = "Temperature Threshold\n[°C]";
            this.colTempThreshold.Name = "colTempThreshold";
            this.colTempThreshold.Resizable = DataGridViewTriState.False;
            this.colTempThreshold.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colTempThreshold.Width = 75;
            // 
            // colTempHysteresis
            // 
            this.colTempHysteresis.HeaderText = "Temperature Hysteresis\n[°C]";
            this.colTempHysteresis.Name = "colTempHysteresis";
            this.colTempHysteresis.Resizable = DataGridViewTriState.False;
            this.colTempHysteresis.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colTempHysteresis.Width = 75;
            // 
            // colChannelDiff
            // 
            this.colChannelDiff.HeaderText = "Over Difference- Temperature Event";
            this.colChannelDiff.Name = "colChannelDiff";
            this.colChannelDiff.Resizable = DataGridViewTriState.False;
            this.colChannelDiff.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colChannelDiff.Width = 75;
            // 
            // colDiffTempThreshold
            // 
            this.colDiffTempThreshold.HeaderText = "Difference Temperature Threshold\n[°C]";
            this.colDiffTempThreshold.Name = "colDiffTempThreshold";
            this.colDiffTempThreshold.Resizable = DataGridViewTriState.False;
            this.colDiffTempThreshold.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colDiffTempThreshold.Width = 75;
            // 
            // colDiffTempHysteresis
            // 
            this.colDiffTempHysteresis.HeaderText = "Difference Temperature Hysteresis\n[°C]";
            this.colDiffTempHysteresis.Name = "colDiffTempHysteresis";
            this.colDiffTempHysteresis.Resizable = DataGridViewTriState.False;
            this.colDiffTempHysteresis.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colDiffTempHysteresis.Width = 75;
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
            this.panel1.Size = new Size(684, 508);
            this.panel1.TabIndex = 4;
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
            // ubClose
            // 
            this.ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubClose.BackColor = Color.White;
            this.ubClose.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new Point(691, 5);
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
            this.usRight.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
            this.usRight.Location = new Point(700, 24);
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
            this.pBottom.Size = new Size(710, 48);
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
            this.usBottom.Size = new Size(686, 15);
            this.usBottom.TabIndex = 3;
            // 
            // usApply
            // 
            this.usApply.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.usApply.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usApply.ForeColor = Color.FromArgb(255, 255, 255);
            this.usApply.Image = null;
            this.usApply.ImagePadding = new Padding(0);
            this.usApply.Location = new Point(561, 7);
            this.usApply.Name = "usApply";
            this.usApply.Size = new Size(65, 22);
            this.usApply.TabIndex = 1;
            this.usApply.Text = "Apply";
            this.usApply.Click += new EventHandler(this.UsApply_Click);
            // 
            // usReset
            // 
            this.usReset.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.usReset.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usReset.ForeColor = Color.FromArgb(255, 255, 255);
            this.usReset.Image = null;
            this.usReset.ImagePadding = new Padding(0);
            this.usReset.Location = new Point(632, 7);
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
            this.userLoading.Location = new Point(533, 7);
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
            this.usTop.Size = new Size(710, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "TEMPS Setup";
            // 
            // ViewA2300TEMPSetup
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pBottom);
            this.Font = new Font("Segoe UI", 9F);
            this.Name = "ViewA2300TEMPSetup";
            this.Size = new Size(710, 600);
            ((ISupportInitialize)(this.dvSetup)).EndInit();
            this.panel1.ResumeLayout(false);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
