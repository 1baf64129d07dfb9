/*
 * Shows and edits the SM threshold settings of a set of A2300 devices in a grid, with one row per
 * device address and subunit holding a smoke density threshold and five analog input thresholds.
 * The polling host gives the target addresses through AssignMany. RefreshMany reads every device's
 * ConfigSM list, and FillGridView flattens, sorts and binds it. Typed cell values pass through the
 * TryParse/TryFormat converters, and each changed property is marked in the WatchableHelperMark.
 * ApplyMany writes the marked changes device by device, then offers a retry for failed addresses
 * or re-reads the grid after success. _syncObject serializes apply, refresh and closing.
 */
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

namespace LanvoNix.View.A2300.Wide
{
    /// <summary>SM基本設定</summary>
    /// <remarks>MR-3098, MR-3099</remarks>
    [ToolboxItem(false)]
    public class ViewA2300SMSetup : UserControl, IPollable
    {
        /// <summary>ユーザーが閉じてよいか</summary>
        public bool IsUserDisposable { get { return _isUserDisposable; } set { _isUserDisposable = value; ubClose.Visible = value; } }

        #region Props

        /// <summary>
        /// Rows bound to dvSetup; FillGridView replaces the whole list, and
        /// GetChangesLambda/SetLambda read it at apply time, so an apply always uses the rows
        /// currently on screen, edits included.
        /// </summary>
        private BindingList<ConfigSM> _configs;
        private readonly DataGridViewCellStyle _styleDefault;
        private readonly DataGridViewCellStyle _styleEditable;
        private readonly DataGridViewCellStyle _styleChanged;
        private readonly ComparerIPAddressWithPort _comparer;
        /// <summary>
        /// Records which row and property the user changed and turns those marks into change sets
        /// and write data; FillGridView clears every mark before rebinding, so marks never refer to
        /// rows that are gone.
        /// </summary>
        private readonly WatchableHelperMark<ConfigSM> _helper;
        /// <summary>
        /// Popup for copying one value into every selected cell; the value is only written in
        /// MenuSameValue_Closing.
        /// </summary>
        private readonly ContextMenu<PopupSameValue> _menuSameValue;

        /// <summary>
        /// Run counter shared by apply and refresh, incremented inside their callbacks and shown in
        /// the status line.
        /// </summary>
        private int _count = 0;
        private bool _isUserDisposable = false;
        /// <summary>
        /// Addresses from the last AssignMany; it starts empty, so a refresh or apply before any
        /// assignment works on no devices.
        /// </summary>
        private List<string> _lastIPAddress = new List<string>();
        /// <summary>
        /// Held by ApplyMany, RefreshMany and UbClose_Click so the control is not removed and
        /// disposed while a batch call is inside the lock.
        /// </summary>
        private readonly object _syncObject = new object();
        #endregion (Props)

        #region Controls

        private IContainer components = null;
        private DataGridView dvSetup;
        private ContextMenuStrip cmsEmpty;
        private Panel panel1;
        private DataGridViewTextBoxColumn colIPAddr;
        private DataGridViewTextBoxColumn colSubunitID;
        private DataGridViewTextBoxColumn colSmoke;
        private DataGridViewTextBoxColumn colAI1;
        private DataGridViewTextBoxColumn colAI2;
        private DataGridViewTextBoxColumn colAI3;
        private DataGridViewTextBoxColumn colAI4;
        private DataGridViewTextBoxColumn colAI5;
        private UserSideDock usLeft;
        private UserButtonExit ubClose;
        private UserSideDock usRight;
        private UserPanelTrail pBottom;
        private UserLabelUnderline usBottom;
        private UserButtonTrail usApply;
        private UserButtonTrail usReset;
        private UserLoading userLoading;
        private UserMenuTitle usTop;

        #endregion (Controls)

        #region Constructor

        /// <summary>コンストラクタ</summary>
        public ViewA2300SMSetup()
        {
            // Must run first, because every later step styles or reads columns that it creates.
            InitializeComponent();

            _menuSameValue = new ContextMenu<PopupSameValue>();
            _menuSameValue.Closing += MenuSameValue_Closing;

            _styleEditable = ViewConstant.StyleEditable;
            _styleDefault = ViewConstant.StyleDefault;
            _styleChanged = ViewConstant.StyleChanged;

            _comparer = new ComparerIPAddressWithPort();
            // Shared grid defaults come first; the default style is then applied over them so the
            // per-column styles below can override it.
            _MyExtensions.InitializeForDefault(dvSetup,
                DataGridViewContentAlignment.MiddleRight, DataGridViewTriState.True);
            dvSetup.DefaultCellStyle.ApplyStyle(_styleDefault);

            //編集不可領域バックカラー
            dvSetup.EnableHeadersVisualStyles = false;
            // EnableHeadersVisualStyles is turned off just above; with visual styles on, WinForms
            // ignores these header colours.
            dvSetup.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
            dvSetup.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;

            //見出し文字サイズ(2)
            var font = new Font(dvSetup.Font.FontFamily, 8);
            // The six threshold headers have long text, so they get a smaller font than the
            // address and ID headers.
            colSmoke.HeaderCell.Style.Font = font;
            colAI1.HeaderCell.Style.Font = font;
            colAI2.HeaderCell.Style.Font = font;
            colAI3.HeaderCell.Style.Font = font;
            colAI4.HeaderCell.Style.Font = font;
            colAI5.HeaderCell.Style.Font = font;

            //アドレス
            colIPAddr.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colSubunitID.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            //編集可能バックカラー
            colSmoke.DefaultCellStyle.ApplyStyle(_styleEditable);
            // Only the six threshold columns get the editable look; the address and ID columns are
            // ReadOnly in the designer.
            colAI1.DefaultCellStyle.ApplyStyle(_styleEditable);
            colAI2.DefaultCellStyle.ApplyStyle(_styleEditable);
            colAI3.DefaultCellStyle.ApplyStyle(_styleEditable);
            colAI4.DefaultCellStyle.ApplyStyle(_styleEditable);
            colAI5.DefaultCellStyle.ApplyStyle(_styleEditable);

            // GetData reads each device's list, and the order and subsection keys both use
            // SubunitID. GetAddress keys rows by IPAddress, which FillGridView stamps onto each
            // row. TryFormat is shared with the grid so that change sets show values as the grid
            // does.
            _helper = new WatchableHelperMark<ConfigSM>
            {
                GetData = GetLambda,
                GetOrder = f => new WatchableHelper.InnerOrder(f.SubunitID),
                GetAddress = f => f.IPAddress,
                GetSubSection = f => f.SubunitID,
                GetAlias = null,
                TryFormat = TryFormat,
            };
        }

        #endregion (Constructor)

        #region Form Events

        /// <summary>フォーム表示</summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            //カラムの紐づけ
            colSmoke.DataPropertyName = "SmokeDensityThreshold";
            // These names must match both ConfigSM's properties and the switch cases in TryParse,
            // TryFormat and GetRange; a mismatch falls to the default branch, which passes the
            // value through unconverted and shows no range tooltip.
            colAI1.DataPropertyName = "AnalogInput1Threshold";
            colAI2.DataPropertyName = "AnalogInput2Threshold";
            colAI3.DataPropertyName = "AnalogInput3Threshold";
            colAI4.DataPropertyName = "AnalogInput4Threshold";
            colAI5.DataPropertyName = "AnalogInput5Threshold";

            colIPAddr.DataPropertyName = "IPAddress";
            colSubunitID.DataPropertyName = "SubunitID";

            // An empty list is bound at load so the grid has a data source and its columns before
            // the first refresh.
            _configs = new BindingList<ConfigSM>();
            dvSetup.DataSource = _configs;
        }

        /// <summary>フォームの破棄を開始する</summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            //ToolTipを確実に非表示にする
            BizBinding.HideToolTip();
            base.OnHandleDestroyed(e);
        }

        /// <summary>リソースの破棄</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        #endregion (Form Events)

        #region IPollable

        /// <summary>対象IPアドレスの割り当て</summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            // Only stores the list and never starts a refresh. The comparison is order-sensitive,
            // so the same addresses in another order are stored as a new list. The method returns
            // true in both cases.
            if (addressList.SequenceEqual(_lastIPAddress))
                return true;

            // Copied so that later changes to the caller's list do not change the targets of the
            // next apply or refresh.
            _lastIPAddress = new List<string>(addressList);

            return true;
        }

        #endregion (IPollable)

        #region ApplyMany/ RefreshMany

        /// <summary>複数IPアドレスへの設定保存</summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            lock (_syncObject)
            {
                // A retry passes only the failed addresses; with no argument, every assigned
                // address is written.
                var ip = ipAddrApply ?? _lastIPAddress;

                // Run inline before the batch starts, so Apply is disabled before any device is
                // contacted.
                new Task(() =>
                {
                    usApply.Enabled = false;
                    userLoading.Enabled = true;
                }).RunSynchronously();

                // The handler obtains each device's change set through GetChangesLambda and writes
                // it through SetLambda, then calls back with the elapsed time, the batch result
                // and whether anything was changed.
                WatchableHandler.From(AccuraType.A2300, 0).ApplyChanges(ip, GetChangesLambda, SetLambda, false,
                    (ts, result, isChanged) =>
                    {
                        // Example: the third run of the session taking 820.4 ms shows "Apply | #3
                        // | 14:05:09 | 820 ms", with the time of day taken when the callback runs.
                        usBottom.Text = $"Apply | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";

                        usApply.Enabled = true;
                        usApply.Focus();
                        userLoading.Enabled = false;

                        // Nothing was changed, so there is nothing to retry or re-read; the
                        // buttons were already restored above.
                        if (!isChanged)
                            return;

                        // Any failure opens the retry popup with the whole batch result. Answering
                        // Yes calls ApplyMany again with only result.Fail, so devices that
                        // succeeded are not written twice.
                        if (result.Fail.Count > 0)
                        {
                            var popup = new FormPopupBox
                            {
                                Ctrl = new PanelRetryAlter { BatchResult = result },
                                StartPosition = FormStartPosition.CenterParent
                            };

                            if (popup.ShowDialog() == DialogResult.Yes)
                                ApplyMany(result.Fail);
                        }
                        else
                        {
                            // On success the code pauses for a second, then re-reads every
                            // assigned address (not only the ones written). The refill also clears
                            // the change marks and the changed-cell colouring.
                            Thread.Sleep(1000);
                            WatchableHandler.From(AccuraType.A2300, 0).Refresh(_lastIPAddress, GetLambda,
                                CancellationToken.None,
                                (tts, data) => FillGridView(data));
                        }
                    });

            }
        }

        /// <summary>複数IPアドレスからの再取得</summary>
        public void RefreshMany()
        {
            lock (_syncObject)
            {
                // Disables Refresh and shows the spinner before the read starts; the callback
                // below undoes both.
                new Task(() =>
                {
                    usReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                // The same read path as after a successful apply: each device's list comes from
                // GetLambda, and the result is bound through FillGridView.
                WatchableHandler.From(AccuraType.A2300, 0).Refresh(_lastIPAddress, GetLambda, CancellationToken.None, (ts, data) =>
                {
                    usBottom.Text = $"Refresh | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                    // The buttons and spinner are restored after the fill attempt whatever
                    // AResult.Try does with an exception from FillGridView.
                    AResult.Try(() => FillGridView(data));
                    usReset.Enabled = true;
                    usReset.Focus();
                    userLoading.Visible = false;
                });
            }
        }

        /// <summary>
        /// The handler's client is cast to A2300Device, so the handler must supply that type. Null
        /// entries in the returned list are dropped later by FillGridView.
        /// </summary>
        private List<ConfigSM> GetLambda(ModbusTcpClient d, CancellationToken token)
        {
            var dd = (A2300Device)d;
            return dd.GetConfigSMList();
        }
        /// <summary>
        /// The providers argument is not used; changes come from the marks in _helper over the
        /// currently bound rows.
        /// </summary>
        private List<XChangesCore> GetChangesLambda(ModbusTcpClient d, List<IParseProvider> providers)
        {
            return _helper.MakeChanges(d, _configs);
        }
        private void SetLambda(ModbusTcpClient d)
        {
            // MakeData selects from the bound rows the configs that belong to this client.
            var data = _helper.MakeData(d, _configs);

            var dd = (A2300Device)d;

            // Both unlock calls come before any SetConfigSM, so no write is sent to a device that
            // is still locked.
            dd.UnlockControl();
            dd.UnlockSetup();

            // Each config is written under its own SubunitID, one call per row of this device.
            foreach (var config in data)
                dd.SetConfigSM(config.SubunitID, config);
        }
        #endregion (ApplyMany/ RefreshMany)

        #region ComboBox Methods

        /// <summary>取得データをグリッドにバインドする</summary>
        private void FillGridView(List<Wrapper<List<ConfigSM>>> data)
        {
            // Each device's list has no address of its own, so every non-null row is stamped with
            // the address of the wrapper it came from. The IP column, the sort and _helper's
            // GetAddress all depend on it.
            foreach (var f in data)
                foreach (var item in f.Data.Where(x => x != null))
                    item.IPAddress = f.IPAddress;

            // Flattens all devices and drops nulls, then sorts by address with the port-aware
            // comparer and by SubunitID within an address. For example, a device that returns IDs
            // 2 then 1 shows rows 1, 2.
            var main = data.SelectMany(f => f.Data)
                .Where(f => f != null)
                .OrderBy((f) => f.IPAddress, _comparer)
                .ThenBy((f) => f.SubunitID)
                .ToList();

            // Marks are cleared before the rows they refer to are replaced.
            _helper.UnmarkAll();
            // A new list is built rather than the old one refilled, and _configs is reassigned so
            // that later applies read these rows.
            _configs = new BindingList<ConfigSM>(main);
            dvSetup.DataSource = _configs;
            dvSetup.ClearSelection();
        }
        #endregion (ComboBox Methods)

        #region DataGridView Common

        /// <summary>指定された１つのセルを選択する</summary>
        private static void ReselectRow(DataGridView dv, int rowIndex, int columnIndex)
        {
            // If the clicked cell is not selected, the selection collapses to that cell and it
            // becomes current. If it is selected, the selection is kept but narrowed to the
            // clicked column. Example: with B2, B3 and C2 selected, right-clicking B3 leaves B2
            // and B3.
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
                // Captured before ClearSelection so that the loop can still visit the previously
                // selected cells.
                var selectedCells = dv.SelectedCells;
                dv.ClearSelection();

                foreach (DataGridViewCell c in selectedCells)
                    c.Selected = c.ColumnIndex == columnIndex;
            }
        }

        #endregion (DataGridView Common)

        #region Conveter

        /// <summary>
        /// Converter for the smoke threshold; GetRange also returns it for the range tooltip. It is
        /// parse-only here, since TryFormat has no smoke case and that column displays its raw
        /// value.
        /// </summary>
        private static readonly ProviderUshort _convThr = new ProviderUshort(110, 9990)
        {
            ParseMode = ProviderParseType.Digits_UseDefault,
        };
        /// <summary>
        /// One shared converter parses and formats all five analog threshold columns, so they all
        /// accept and show values the same way.
        /// </summary>
        private static readonly ProviderUshortLevel _convThrAnalog = new ProviderUshortLevel(1, 50, 0.1f, "F1");
        /// <summary>
        /// Returns true with a converted value for the six threshold properties. Any other name
        /// passes src through and returns false, which leaves the grid's default parsing in effect.
        /// </summary>
        private static bool TryParse(ConfigSM config, string propName, object src, out object dest)
        {
            switch (propName)
            {
                case "SmokeDensityThreshold":
                    dest = _convThr.ParseHandler(src);
                    return true;

                case "AnalogInput1Threshold":
                case "AnalogInput2Threshold":
                case "AnalogInput3Threshold":
                case "AnalogInput4Threshold":
                case "AnalogInput5Threshold":
                    dest = _convThrAnalog.ParseHandler(src);
                    return true;

                default:
                    dest = src;
                    return false;
            }
        }
        /// <summary>
        /// Used both by CellFormatting and by _helper, so the grid and the change sets show analog
        /// thresholds in the same text form.
        /// </summary>
        private static bool TryFormat(ConfigSM config, string propName, object src, out object dest)
        {
            switch (propName)
            {
                case "AnalogInput1Threshold":
                case "AnalogInput2Threshold":
                case "AnalogInput3Threshold":
                case "AnalogInput4Threshold":
                case "AnalogInput5Threshold":
                    dest = _convThrAnalog.FormatHandler(src);
                    return true;

                default:
                    dest = src;
                    return false;
            }
        }
        /// <summary>
        /// Returns null for the address and ID columns, which makes DvSetup_CellEnter hide the
        /// tooltip.
        /// </summary>
        private static IParseProviderRange GetRange(ConfigSM config, string propName)
        {
            switch (propName)
            {
                case "SmokeDensityThreshold":
                    return _convThr;

                case "AnalogInput1Threshold":
                case "AnalogInput2Threshold":
                case "AnalogInput3Threshold":
                case "AnalogInput4Threshold":
                case "AnalogInput5Threshold":
                    return _convThrAnalog;

                default:
                    return null;
            }
        }
        #endregion (Conveter)

        #region Event
        /// <summary>reset</summary>
        private void UsReset_Click(object sender, EventArgs e)
        {
            // Refresh re-reads every assigned address and discards unapplied edits, because
            // FillGridView clears the marks.
            RefreshMany();
        }

        /// <summary>apply</summary>
        private void UsApply_Click(object sender, EventArgs e)
        {
            //確認Yes
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes)
                return;

            //Pass認証
            if (UserAuthority.CheckPassword() != DialogResult.OK)
                return;

            // Reached only after the warning is answered Yes and the password check returns OK,
            // and then applies to all assigned addresses.
            ApplyMany();
        }

        /// <summary>close</summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            // Closing works only when this control sits directly in a Panel; otherwise the click
            // does nothing.
            var panel = Parent as Panel;
            if (panel == null)
                return;

            // Taking the lock means the removal and Dispose wait until any apply or refresh
            // holding it has left.
            lock (_syncObject)
            {
                panel.Controls.Remove(this);
                Dispose();
            }
        }

        /// <summary>終了</summary>
        private void DvSetup_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // The range tooltip shown in DvSetup_CellEnter is hidden once editing ends.
            BizBinding.HideToolTip();
        }

        /// <summary>セル選択</summary>
        private void DvSetup_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            // Starts as true so the finally block hides the tooltip on every early return. It is
            // cleared only when a single editable threshold cell with a known range is entered.
            var hideToolTip = true;
            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0)
                    return;

                // With several cells selected no range is shown, since their ranges could differ.
                if (dv.SelectedCells.Count != 1)
                    return;

                var cell = dv[e.ColumnIndex, e.RowIndex];

                if (cell.ReadOnly)
                    return;

                var config = cell.OwningRow.DataBoundItem as ConfigSM;
                if (config == null)
                    return;

                var range = GetRange(config, cell.OwningColumn.DataPropertyName);
                if (range == null)
                    return;

                hideToolTip = false;

                // The cell rectangle is relative to dvSetup, so it is offset by the grid's
                // position to give panel1 coordinates, because the tooltip is shown on panel1.
                var r = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                r.Offset(dv.Left, dv.Top);

                BizBinding.ShowToolTipWithRangeManual(panel1, r, range);
            }
            finally
            {
                if (hideToolTip)
                    BizBinding.HideToolTip();
            }
        }

        /// <summary>表示用値変換</summary>
        private void DvSetup_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            //ヘッダ行は除外
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            var config = dv.Rows[e.RowIndex].DataBoundItem as ConfigSM;
            if (config == null)
                return;

            bool f;
            object dst;

            // FormattingApplied = true tells the grid that e.Value is already the display value;
            // false leaves the grid's own formatting in effect.
            f = TryFormat(config, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out dst);
            e.Value = dst;
            e.FormattingApplied = f;
        }

        /// <summary>シングルクリック</summary>
        private void DvSetup_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            //ヘッダ行は除外
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;

            // Single clicks open the same-value menu only for the right button.
            if (e.Button != MouseButtons.Right)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            Common_CellMouseClick(dv, e, false);
        }

        /// <summary>ダブルクリック</summary>
        private void DvSetup_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            //ヘッダ行は除外
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;

            // The double-click path is entered only for the left button and ends in
            // Common_CellMouseClick after reselecting.
            if (e.Button != MouseButtons.Left)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            Common_CellMouseClick(dv, e, true);
        }

        /// <summary>選択範囲の見た目</summary>
        private void DvSetup_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            //ヘッダ描画
            if (e.RowIndex < 0)
            {
                // The header is painted in three passes: background, the custom header drawing,
                // then the remaining parts such as the text on top, so the text is not covered.
                e.Paint(e.ClipBounds, e.PaintParts & DataGridViewPaintParts.Background);
                ViewConstant.DrawHeader(e.Graphics, e.CellBounds);
                e.Paint(e.ClipBounds, e.PaintParts & ~DataGridViewPaintParts.Background);
                e.Handled = true;
                return;
            }

            // Body cells keep the default painting; only an enum-typed value gets the combo marker
            // drawn on top.
            e.Paint(e.ClipBounds, e.PaintParts);
            e.Handled = true;

            var cell = dv[e.ColumnIndex, e.RowIndex];
            if (cell.Value == null)
                return;

            //Comboボタン壁紙追加
            if (cell.Value.GetType().IsEnum)
            {
                ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
            }
        }
        /// <summary>入力値変換</summary>
        private void DvSetup_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            //ヘッダ行は除外
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            var config = dv.Rows[e.RowIndex].DataBoundItem as ConfigSM;
            if (config == null)
                return;

            bool f;
            object dst;

            // ParsingApplied = true makes the grid store the converted value as is; false lets it
            // parse e.Value itself.
            f = TryParse(config, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out dst);
            e.Value = dst;
            e.ParsingApplied = f;
        }

        /// <summary>値が入力確定された時</summary>
        private void DvSetup_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            //ヘッダ行は除外
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            var cell = dv[e.ColumnIndex, e.RowIndex];

            var config = cell.OwningRow.DataBoundItem as ConfigSM;
            if (config == null)
                return;

            // Setting Value from MenuSameValue_Closing also raises this event, so bulk-copied
            // values are marked too. The changed style stays on the cell until the next
            // FillGridView binds new rows.
            _helper.MarkForChanges(config, cell.OwningColumn.DataPropertyName);
            cell.Style.ApplyStyle(_styleChanged);
        }

        /// <summary>MenuStrip×Multi選択×Textを使えない問題を修正する</summary>
        private void DvSetup_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            //ContextMenuStrip置き換え
            e.Control.ContextMenuStrip = cmsEmpty;
        }

        /// <summary>同一値の適用</summary>
        private void MenuSameValue_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            // Only a click on a menu item applies the value; any other way of closing discards it.
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;

            // Common_CellMouseClick sets this to the cells selected when the menu opened.
            var list = _menuSameValue.InnerControl.Source as List<DataGridViewCell>;
            if (list == null)
                return;

            foreach (var f in list)
            {
                // Read-only cells in the selection, such as address or ID cells, are skipped.
                if (f.ReadOnly)
                    continue;

                var config = f.OwningRow.DataBoundItem as ConfigSM;
                if (config == null)
                    continue;

                object ee;

                // The popup value is parsed for each target column; where no converter applies,
                // the raw popup value is assigned.
                TryParse(config, f.OwningColumn.DataPropertyName, _menuSameValue.InnerControl.Value, out ee);
                f.Value = ee;
            }
        }

        /// <summary>
        /// Shared by right-click and left double-click. It does nothing on a cell in edit mode or
        /// with a null value, and for read-only cells it continues only if the value is an enum.
        /// </summary>
        private void Common_CellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            //編集中は何もしない
            var cell = dv[e.ColumnIndex, e.RowIndex];
            if (cell.IsInEditMode)
                return;

            //値なし、またはコンボ以外のReadOnlyなら拡張メニュー非表示
            if (cell.Value == null || !cell.Value.GetType().IsEnum && cell.ReadOnly)
                return;

            //セルの左上を基点とした原点
            var xy = new Rectangle(
                MousePosition.X - e.X, MousePosition.Y - e.Y,
                dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);

            //セル選択
            ReselectRow(dv, e.RowIndex, e.ColumnIndex);

            //選択されてるセル包括のリストを作る
            var list = dv.SelectedCells.OfType<DataGridViewCell>().ToList();

            //ReadOnlyは表示させない
            if (!dv.Columns[e.ColumnIndex].ReadOnly)
            {
                // A double-click stops here after reselecting, so the menu is opened only by a
                // right-click on an editable column.
                if (isDoubleClick)
                    return;

                // The popup gets the selected cells as targets, the clicked cell's displayed text
                // as its starting value and the column header as its title.
                _menuSameValue.InnerControl.Source = list;
                _menuSameValue.InnerControl.Value = cell.FormattedValue;
                _menuSameValue.InnerControl.ValueTitle = dv.Columns[e.ColumnIndex].HeaderText;
                _menuSameValue.Show(xy);
            }
        }
        #endregion (Event)

        #region Designer

        /// <summary>
        /// Builds and lays out the controls and wires the grid events. ubClose starts hidden and
        /// appears only when IsUserDisposable is set.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            dvSetup = new DataGridView();
            colIPAddr = new DataGridViewTextBoxColumn();
            colSubunitID = new DataGridViewTextBoxColumn();
            colSmoke = new DataGridViewTextBoxColumn();
            colAI1 = new DataGridViewTextBoxColumn();
            colAI2 = new DataGridViewTextBoxColumn();
            colAI3 = new DataGridViewTextBoxColumn();
            colAI4 = new DataGridViewTextBoxColumn();
            colAI5 = new DataGridViewTextBoxColumn();
            cmsEmpty = new ContextMenuStrip(components);
            panel1 = new Panel();
            usLeft = new UserSideDock();
            ubClose = new UserButtonExit();
            usRight = new UserSideDock();
            pBottom = new UserPanelTrail();
            usBottom = new UserLabelUnderline();
            usApply = new UserButtonTrail();
            usReset = new UserButtonTrail();
            userLoading = new UserLoading();
            usTop = new UserMenuTitle();
            ((ISupportInitialize)dvSetup).BeginInit();
            panel1.SuspendLayout();
            pBottom.SuspendLayout();
            SuspendLayout();
            //
            // dvSetup
            //
            dvSetup.AllowUserToAddRows = false;
            dvSetup.AllowUserToDeleteRows = false;
            dvSetup.BackgroundColor = SystemColors.Window;
            dvSetup.BorderStyle = BorderStyle.None;
            dvSetup.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dvSetup.Columns.AddRange(new DataGridViewColumn[] { colIPAddr, colSubunitID, colSmoke, colAI1, colAI2, colAI3, colAI4, colAI5 });
            dvSetup.Dock = DockStyle.Fill;
            dvSetup.Location = new Point(1, 1);
            dvSetup.Name = "dvSetup";
            dvSetup.RowHeadersVisible = false;
            dvSetup.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dvSetup.RowTemplate.Height = 25;
            dvSetup.RowTemplate.Resizable = DataGridViewTriState.False;
            dvSetup.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dvSetup.Size = new Size(577, 506);
            dvSetup.TabIndex = 0;
            dvSetup.TabStop = false;
            dvSetup.CellEndEdit += DvSetup_CellEndEdit;
            dvSetup.CellEnter += DvSetup_CellEnter;
            dvSetup.CellFormatting += DvSetup_CellFormatting;
            dvSetup.CellMouseClick += DvSetup_CellMouseClick;
            dvSetup.CellMouseDoubleClick += DvSetup_CellMouseDoubleClick;
            dvSetup.CellPainting += DvSetup_CellPainting;
            dvSetup.CellParsing += DvSetup_CellParsing;
            dvSetup.RaiseCellParsingUnderMono();
            dvSetup.CellValueChanged += DvSetup_CellValueChanged;
            dvSetup.EditingControlShowing += DvSetup_EditingControlShowing;
            //
            // colIPAddr
            //
            colIPAddr.HeaderText = "IP address";
            colIPAddr.Name = "colIPAddr";
            colIPAddr.ReadOnly = true;
            colIPAddr.Resizable = DataGridViewTriState.False;
            colIPAddr.SortMode = DataGridViewColumnSortMode.NotSortable;
            colIPAddr.Width = 105;
            //
            // colSubunitID
            //
            colSubunitID.HeaderText = "ID";
            colSubunitID.Name = "colSubunitID";
            colSubunitID.ReadOnly = true;
            colSubunitID.Resizable = DataGridViewTriState.False;
            colSubunitID.SortMode = DataGridViewColumnSortMode.NotSortable;
            colSubunitID.Width = 35;
            //
            // colSmoke
            //
            colSmoke.HeaderText = "Smoke Density Threshold";
            colSmoke.Name = "colSmoke";
            colSmoke.Resizable = DataGridViewTriState.False;
            colSmoke.SortMode = DataGridViewColumnSortMode.NotSortable;
            colSmoke.Width = 70;
            //
            // colAI1
            //
            colAI1.HeaderText = "Analog Input 1 Threshold";
            colAI1.Name = "colAI1";
            colAI1.Resizable = DataGridViewTriState.False;
            colAI1.SortMode = DataGridViewColumnSortMode.NotSortable;
            colAI1.Width = 70;
            //
            // colAI2
            //
            colAI2.HeaderText = "Analog Input 2 Threshold";
            colAI2.Name = "colAI2";
            colAI2.Resizable = DataGridViewTriState.False;
            colAI2.SortMode = DataGridViewColumnSortMode.NotSortable;
            colAI2.Width = 70;
            //
            // colAI3
            //
            colAI3.HeaderText = "Analog Input 3 Threshold";
            colAI3.Name = "colAI3";
            colAI3.Resizable = DataGridViewTriState.False;
            colAI3.SortMode = DataGridViewColumnSortMode.NotSortable;
            colAI3.Width = 70;
            //
            // colAI4
            //
            colAI4.HeaderText = "Analog Input 4 Threshold";
            colAI4.Name = "colAI4";
            colAI4.Resizable = DataGridViewTriState.False;
            colAI4.SortMode = DataGridViewColumnSortMode.NotSortable;
            colAI4.Width = 70;
            //
            // colAI5
            //
            colAI5.HeaderText = "Analog Input 5 Threshold";
            colAI5.Name = "colAI5";
            colAI5.Resizable = DataGridViewTriState.False;
            colAI5.SortMode = DataGridViewColumnSortMode.NotSortable;
            colAI5.Width = 70;
            //
            // cmsEmpty
            //
            cmsEmpty.Name = "cmsEmpty";
            cmsEmpty.Size = new Size(61, 4);
            //
            // panel1
            //
            panel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            panel1.BackColor = SystemColors.AppWorkspace;
            panel1.Controls.Add(dvSetup);
            panel1.Location = new Point(13, 34);
            panel1.Name = "panel1";
            panel1.Padding = new Padding(1);
            panel1.Size = new Size(579, 508);
            panel1.TabIndex = 4;
            //
            // usLeft
            //
            usLeft.Dock = DockStyle.Left;
            usLeft.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
            usLeft.Location = new Point(0, 24);
            usLeft.Margin = new Padding(0);
            usLeft.Name = "usLeft";
            usLeft.Size = new Size(10, 528);
            usLeft.TabIndex = 2;
            //
            // ubClose
            //
            ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubClose.BackColor = Color.White;
            ubClose.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            ubClose.IsContents = true;
            ubClose.Location = new Point(586, 5);
            ubClose.Margin = new Padding(3, 1, 1, 1);
            ubClose.Name = "ubClose";
            ubClose.Size = new Size(16, 16);
            ubClose.TabIndex = 1;
            ubClose.TabStop = false;
            ubClose.Visible = false;
            ubClose.Click += UbClose_Click;
            //
            // usRight
            //
            usRight.Dock = DockStyle.Right;
            usRight.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
            usRight.Location = new Point(595, 24);
            usRight.Margin = new Padding(0);
            usRight.Name = "usRight";
            usRight.Size = new Size(10, 528);
            usRight.TabIndex = 3;
            //
            // pBottom
            //
            pBottom.Controls.Add(usBottom);
            pBottom.Controls.Add(usApply);
            pBottom.Controls.Add(usReset);
            pBottom.Controls.Add(userLoading);
            pBottom.Dock = DockStyle.Bottom;
            pBottom.Location = new Point(0, 552);
            pBottom.Margin = new Padding(3, 7, 3, 3);
            pBottom.Name = "pBottom";
            pBottom.Padding = new Padding(12, 1, 12, 1);
            pBottom.Size = new Size(605, 48);
            pBottom.TabIndex = 5;
            //
            // usBottom
            //
            usBottom.Alignment = StringAlignment.Far;
            usBottom.AllowNarrowSetWidth = true;
            usBottom.BackColorAlternative = Color.FromArgb(88, 115, 144);
            usBottom.Dock = DockStyle.Bottom;
            usBottom.Font = new Font("Segoe UI", 8F);
            usBottom.ForeColor = Color.White;
            usBottom.Location = new Point(12, 32);
            usBottom.Margin = new Padding(0);
            usBottom.Name = "usBottom";
            usBottom.Offset = new Point(-1, 1);
            usBottom.Size = new Size(581, 15);
            usBottom.TabIndex = 3;
            //
            // usApply
            //
            usApply.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            usApply.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usApply.ForeColor = Color.FromArgb(255, 255, 255);
            usApply.Image = null;
            usApply.ImagePadding = new Padding(0);
            usApply.Location = new Point(456, 7);
            usApply.Name = "usApply";
            usApply.Size = new Size(65, 22);
            usApply.TabIndex = 1;
            usApply.Text = "Apply";
            usApply.Click += UsApply_Click;
            //
            // usReset
            //
            usReset.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            usReset.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usReset.ForeColor = Color.FromArgb(255, 255, 255);
            usReset.Image = null;
            usReset.ImagePadding = new Padding(0);
            usReset.Location = new Point(527, 7);
            usReset.Name = "usReset";
            usReset.Size = new Size(65, 22);
            usReset.TabIndex = 2;
            usReset.Text = "Refresh";
            usReset.Click += UsReset_Click;
            //
            // userLoading
            //
            userLoading.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            userLoading.ForeColor = Color.White;
            userLoading.IsActive = true;
            userLoading.Location = new Point(428, 7);
            userLoading.Margin = new Padding(3, 3, 0, 3);
            userLoading.Name = "userLoading";
            userLoading.RadiusInner = 6;
            userLoading.RadiusOuter = 8;
            userLoading.Size = new Size(25, 22);
            userLoading.SpokeCount = 11;
            userLoading.SpokeThickness = 3;
            userLoading.TabIndex = 0;
            userLoading.Text = "loadingCircle1";
            userLoading.Visible = false;
            //
            // usTop
            //
            usTop.Alignment = StringAlignment.Near;
            usTop.BackColor = Color.White;
            usTop.Dock = DockStyle.Top;
            usTop.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            usTop.Location = new Point(0, 0);
            usTop.Margin = new Padding(0, 0, 0, 7);
            usTop.MaximumRatio = 0.95F;
            usTop.Name = "usTop";
            usTop.Offset = new Point(8, 0);
            usTop.Size = new Size(605, 24);
            usTop.TabIndex = 0;
            usTop.Text = "SM Setup";
            //
            // ViewA2300SMSetup
            //
            AutoScaleMode = AutoScaleMode.None;
            BackColor = SystemColors.Window;
            Controls.Add(usLeft);
            Controls.Add(ubClose);
            Controls.Add(usRight);
            Controls.Add(pBottom);
            Controls.Add(usTop);
            Controls.Add(panel1);
            Font = new Font("Segoe UI", 9F);
            Name = "ViewA2300SMSetup";
            Size = new Size(605, 600);
            ((ISupportInitialize)dvSetup).EndInit();
            panel1.ResumeLayout(false);
            pBottom.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion (Designer)
    }
}
