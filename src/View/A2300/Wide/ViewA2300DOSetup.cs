/*
 * Shows the digital-output channel settings of A2300 devices in a grid, lets the user edit them,
 * and writes the edits back to the devices. AssignMany records the target addresses. RefreshMany
 * reads every device through WatchableHandler with GetLambda, and FillGridView binds the
 * flattened, sorted result. Edits reach the bound ConfigDOChannel objects through typed-in values
 * (TryParse) or popup menus, and DvSetup_CellValueChanged marks each edited property in _helper.
 * ApplyMany then builds the changes with GetChangesLambda, writes them with SetLambda, and rereads
 * the devices. _configs, _lastIPAddress and _count are shared by these paths, and apply, refresh
 * and close all lock _syncObject.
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
    /// <summary>
    /// ToolboxItem(false) keeps the control out of the designer toolbox; it is only created in
    /// code.
    /// </summary>
    [ToolboxItem(false)]
    public class ViewA2300DOSetup : UserControl, IPollable
    {
        #region Field

        /// <summary>
        /// Setting this also shows or hides the close button. The designer starts that button
        /// hidden, which matches the false default.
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
        /// One step of the period and on-time values is 0.1 second, shown with one decimal by the
        /// F1 format below.
        /// </summary>
        public static readonly float PERIOD_TIME_UNIT = 0.1f;
        public static readonly string PERIOD_TIME_DIGIT_FORMAT = "F1";
        /// <summary>
        /// Static, so every instance shares it. TryParse and GetRange overwrite its Minimum with
        /// the current row's OnTime before each use, so the bound always belongs to the row being
        /// edited. The second argument evaluates to 655 by integer division.
        /// </summary>
        private static readonly ProviderUshortLevel _convPeriod = new ProviderUshortLevel(2, 65500 / 100, PERIOD_TIME_UNIT, PERIOD_TIME_DIGIT_FORMAT);
        /// <summary>
        /// Shared like _convPeriod; its Maximum is overwritten with the current row's Period before
        /// each parse or range lookup.
        /// </summary>
        private static readonly ProviderUshortLevel _convOnTime = new ProviderUshortLevel(1, 65500 / 100, PERIOD_TIME_UNIT, PERIOD_TIME_DIGIT_FORMAT);
        /// <summary>
        /// Bounds the user-defined event number to 0..199, parsed in UseDefault mode.
        /// </summary>
        private static readonly ProviderUshort _convCustomEvent = new ProviderUshort(0, 199) { ParseMode = ProviderParseType.UseDefault };

        /// <summary>
        /// Run counter shown in the status text; each refresh or apply completion increments it.
        /// </summary>
        private int _count = 0;
        /// <summary>
        /// Binding list behind the grid. FillGridView replaces it whole, and GetChangesLambda and
        /// SetLambda read the edited values from it.
        /// </summary>
        private BindingList<ConfigDOChannel> _configs;
        private bool _isUserDisposable = false;
        /// <summary>
        /// Addresses from the last AssignMany call; default target of ApplyMany and the only target
        /// of RefreshMany.
        /// </summary>
        private List<string> _lastIPAddress = new List<string>();
        private readonly DataGridViewCellStyle _styleDefault;
        private readonly DataGridViewCellStyle _styleEditable;
        private readonly DataGridViewCellStyle _styleChanged;
        /// <summary>
        /// Orders rows by device address in FillGridView.
        /// </summary>
        private readonly ComparerIPAddressWithPort _comparer;
        /// <summary>
        /// Held by ApplyMany, RefreshMany and the close handler, so none of them runs alongside
        /// another on this control.
        /// </summary>
        private readonly object _syncObject = new object();
        /// <summary>
        /// Records which properties of which channel rows were edited; configured at the end of the
        /// constructor.
        /// </summary>
        private readonly WatchableHelperMark<ConfigDOChannel> _helper;
        /// <summary>
        /// Popup for typed values: it writes one value to every selected cell of an editable
        /// column.
        /// </summary>
        private readonly ContextMenu<PopupSameValue> _menuSameValue;
        /// <summary>
        /// The remaining popups each edit one enum column whose cells are read-only to the grid.
        /// </summary>
        private readonly ContextMenu<PopupPolarity> _menuPolarity;
        private readonly ContextMenu<PopupDigitalOutputMode> _menuDigitalOutputMode;
        private readonly ContextMenu<PopupDigitalOutputParam> _menuDigitalOutputParam;
        private readonly ContextMenu<PopupEnableState> _menuLedHold;

        #endregion Field

        #region Property

        #endregion Property

        #region Constructor

        /// <summary>
        /// The popups and styles are created before the grid is set up, and the grid before
        /// _helper, whose TryFormat delegate uses the static converters.
        /// </summary>
        public ViewA2300DOSetup()
        {
            InitializeComponent();
            dvSetup.RaiseCellParsingUnderMono();

            _menuSameValue = new ContextMenu<PopupSameValue>();
            _menuSameValue.Closing += MenuSameValue_Closing;

            _menuPolarity = new ContextMenu<PopupPolarity>();
            _menuPolarity.Closing += MenuPolarity_Closing;

            _menuDigitalOutputMode = new ContextMenu<PopupDigitalOutputMode>();
            _menuDigitalOutputMode.Closing += MenuDigitalOutputMode_Closing;

            _menuDigitalOutputParam = new ContextMenu<PopupDigitalOutputParam>();
            _menuDigitalOutputParam.Closing += MenuDigitalOutputParam_Closing;

            _menuLedHold = new ContextMenu<PopupEnableState>();
            // Only this popup gets a title set here.
            _menuLedHold.InnerControl.Title = "LED Hold";
            _menuLedHold.Closing += MenuLedHold_Closing;

            _styleEditable = ViewConstant.StyleEditable;
            _styleDefault = ViewConstant.StyleDefault;
            _styleChanged = ViewConstant.StyleChanged;

            _comparer = new ComparerIPAddressWithPort();

            #region initialize gridview

            _MyExtensions.InitializeForDefault(dvSetup, DataGridViewContentAlignment.MiddleRight, DataGridViewTriState.True);

            dvSetup.DefaultCellStyle.ApplyStyle(_styleDefault);

            dvSetup.EnableHeadersVisualStyles = false;
            dvSetup.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
            dvSetup.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;
            // Header font keeps the grid's font family at size 8.
            Font fontheader = new Font(dvSetup.Font.FontFamily, 8);
            colChannel.HeaderCell.Style.Font = fontheader;
            colPolarity.HeaderCell.Style.Font = fontheader;
            colMode.HeaderCell.Style.Font = fontheader;
            colPeriod.HeaderCell.Style.Font = fontheader;
            colOnTime.HeaderCell.Style.Font = fontheader;
            colPredefined.HeaderCell.Style.Font = fontheader;
            colUserDefined.HeaderCell.Style.Font = fontheader;
            colLedHold.HeaderCell.Style.Font = fontheader;

            colIPAddr.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colSubunitID.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colChannel.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colPolarity.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colMode.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colPredefined.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colUserDefined.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colLedHold.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // These enum columns are read-only to the grid's editor; Common_CellMouseClick still
            // opens their popups because it lets enum cells through, and the popup Closing
            // handlers write cell.Value directly.
            colPolarity.ReadOnly = true;
            colMode.ReadOnly = true;
            colPredefined.ReadOnly = true;
            colLedHold.ReadOnly = true;

            // Editable look for every column the user can change. The per-row read-only state of
            // the user-defined event column is set later in DvSetup_DataSourceChanged.
            colPolarity.DefaultCellStyle.ApplyStyle(_styleEditable);
            colMode.DefaultCellStyle.ApplyStyle(_styleEditable);
            colPeriod.DefaultCellStyle.ApplyStyle(_styleEditable);
            colOnTime.DefaultCellStyle.ApplyStyle(_styleEditable);
            colPredefined.DefaultCellStyle.ApplyStyle(_styleEditable);
            colUserDefined.DefaultCellStyle.ApplyStyle(_styleEditable);
            colLedHold.DefaultCellStyle.ApplyStyle(_styleEditable);
            
            #endregion

            // Rows are ordered by subunit then channel, grouped under their device address and
            // subunit, and labelled by channel, e.g. channel 3 becomes "Chnl 3". Values are
            // displayed through TryFormat.
            _helper = new WatchableHelperMark<ConfigDOChannel>
            {
                GetData = GetLambda,
                GetOrder = (f) => new WatchableHelper.InnerOrder(f.SubunitID, f.ChannelID),
                GetAddress = (f) => f.IPAddress,
                GetSubSection = (f) => f.SubunitID,
                GetAlias = (f) => $"Chnl {f.ChannelID}",
                TryFormat = TryFormat,
            };
        }

        #endregion Constructor

        #region Invokable Method

        /// <summary>
        /// The property names bound here must match the strings tested in TryParse, TryFormat,
        /// GetRange and the value-changed handler, or those columns lose their parsing, formatting
        /// and range tooltips. Binding happens before base.OnLoad.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // Auto bind (intuitive)
            colIPAddr.DataPropertyName = "IPAddress";
            colSubunitID.DataPropertyName = "SubunitID";
            colChannel.DataPropertyName = "ChannelID";
            colPolarity.DataPropertyName = "Polarity";
            colMode.DataPropertyName = "Mode";
            colPeriod.DataPropertyName = "Period";
            colOnTime.DataPropertyName = "OnTime";
            colPredefined.DataPropertyName = "EventTypePredefined";
            colUserDefined.DataPropertyName = "EventTypeUserDefined";
            colLedHold.DataPropertyName = "LEDHold";

            base.OnLoad(e);
        }

        /// <summary>
        /// Hides the range tooltip so it does not stay on screen after the control's handle is
        /// gone.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            BizBinding.HideToolTip();

            base.OnHandleDestroyed(e);
        }

        #endregion Invokable Method

        #region Override to main context

        /// <summary>
        /// Returns false when the list equals the stored one element by element in order. ["a","b"]
        /// after ["b","a"] counts as new. The list is copied so later changes to the caller's list
        /// do not alter the stored targets.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (addressList.SequenceEqual(_lastIPAddress)) return false;

            _lastIPAddress = new List<string>(addressList);
            return true;
        }
        /// <summary>
        /// Without an argument, applies to the last assigned addresses. The completion callback
        /// re-enables the Apply button and returns early when nothing changed. On any failure it
        /// offers a retry dialog that reruns ApplyMany on the failed addresses only. On full
        /// success it waits one second, then rereads all of _lastIPAddress and rebinds the grid.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            lock (_syncObject)
            {
                if (ipAddrApply == null) ipAddrApply = _lastIPAddress;
                // RunSynchronously runs this task on the calling thread before continuing, so the
                // button is disabled before the apply starts.
                new Task(() =>
                {
                    usApply.Enabled = false;
                    userLoading.Enabled = true;
                }).RunSynchronously();

                WatchableHandler.From(AccuraType.A2300).ApplyChanges(
                ipAddrApply,
                GetChangesLambda,
                SetLambda,
                false,
                (ts, result, isChanged) =>
                {
                    // Status text, e.g. "Apply | #4 | 10:15:02 | 230 ms": kind, run count, local
                    // time, elapsed milliseconds.
                    usBottom.Text = $"Apply | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                    usApply.Enabled = true;
                    usApply.Focus();
                    userLoading.Enabled = false;

                    // if nothing to apply, return
                    if (!isChanged) return;

                    if (result.Fail.Count > 0)
                    {
                        FormPopupBox form =
                            new FormPopupBox
                            {
                                Ctrl = new PanelRetryAlter { BatchResult = result },
                                StartPosition = System.Windows.Forms.FormStartPosition.CenterParent
                            };
                        // Only the failed addresses are retried, so devices that already succeeded
                        // are not written twice.
                        if (form.ShowDialog() == DialogResult.Yes)
                            ApplyMany(result.Fail);
                    }
                    else
                    {
                        // Rebinding through FillGridView also clears every change mark, so the
                        // grid then shows what the devices hold.
                        Thread.Sleep(1000);
                        WatchableHandler.From(AccuraType.A2300).Refresh(_lastIPAddress, GetLambda,
                            CancellationToken.None, (tts, data) => FillGridView(data));
                    }
                });
            }
        }
        /// <summary>
        /// Rereads every address from the last AssignMany call and rebinds the grid. Edits not yet
        /// applied are discarded.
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

                WatchableHandler.From(AccuraType.A2300).Refresh(_lastIPAddress, GetLambda,
                CancellationToken.None, (ts, data) =>
                {
                    usBottom.Text = $"Refresh | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                    // The fill runs inside AResult.Try with exception logging requested; the
                    // button and loading indicator are restored after it.
                    AResult.Try(() => FillGridView(data), writeLogAtException: true);

                    usReset.Enabled = true;
                    usReset.Focus();
                    userLoading.Visible = false;
                });
            }
        }

        #endregion Override to main context

        #region Private Method

        /// <summary>
        /// Reads the full DO channel list from one device; the client is cast to A2300Device.
        /// </summary>
        private List<ConfigDOChannel> GetLambda(ModbusTcpClient d, CancellationToken token)
        {
            A2300Device dev = (A2300Device)d;
            return dev.GetConfigDOChannelList();
        }
        /// <summary>
        /// Builds the change list for client d from the current _configs through _helper; the
        /// providers argument is not passed on.
        /// </summary>
        private List<XChangesCore> GetChangesLambda(ModbusTcpClient d, List<IParseProvider> providers)
        {
            return _helper.MakeChanges(d, _configs);
        }

        /// <summary>
        /// Gets the rows to write for device d from _helper and groups them by subunit. It unlocks
        /// control and setup, then writes each group with one SetConfigDOChannel call. Rows in
        /// subunits 1, 1 and 2 give two calls: one with two rows, one with one.
        /// </summary>
        private void SetLambda(ModbusTcpClient d)
        {
            List<ConfigDOChannel> configs = _helper.MakeData(d, _configs);
            var q = from config in configs
                    group config by config.SubunitID into g
                    select new { SubunitID = g.Key, Configs = g.ToList() };

            A2300Device dev = (A2300Device)d;
            dev.UnlockControl();
            dev.UnlockSetup();
            foreach (var f in q)
                dev.SetConfigDOChannel(f.SubunitID, f.Configs);
        }

        /// <summary>
        /// Stamps each channel with the address of its wrapper so the IP column, the address sort
        /// and _helper's GetAddress all have it. Then it flattens, drops null items, and sorts by
        /// address, subunit and channel.
        /// </summary>
        private void FillGridView(List<Wrapper<List<ConfigDOChannel>>> data)
        {
            foreach (var w in data)
                foreach (var item in w.Data)
                    item.IPAddress = w.IPAddress;

            List<ConfigDOChannel> q =
                data.SelectMany(f => f.Data)
                    .Where(item => item != null)
                    .OrderBy(item => item.IPAddress, _comparer)
                    .ThenBy(item => item.SubunitID)
                    .ThenBy(item => item.ChannelID)
                    .ToList();

            // Marks from the previous list are dropped before the new one is bound.
            _helper.UnmarkAll();

            _configs = new BindingList<ConfigDOChannel>(q);
            // Assigning DataSource raises DvSetup_DataSourceChanged, which sets the per-row
            // editability of the user-defined event cells.
            dvSetup.DataSource = _configs;
            dvSetup.ClearSelection();
        }

        /// <summary>
        /// If the clicked cell is not selected, it becomes the only selected cell and the current
        /// cell. Otherwise the selection shrinks to the selected cells in the clicked column. E.g.
        /// with cells selected in Mode and Period, right-clicking a selected Mode cell leaves only
        /// the Mode cells. The collection is captured before the selection is cleared.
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
                DataGridViewSelectedCellCollection cells = dv.SelectedCells;
                dv.ClearSelection();
                foreach (DataGridViewCell c in cells)
                    c.Selected = (c.ColumnIndex == columnIndex);
            }
        }

        /// <summary>
        /// Returns true only for the three numeric columns. Period is parsed with the row's OnTime
        /// as minimum, and OnTime with the row's Period as maximum. A row with OnTime 20 makes 20
        /// the Period minimum. Other columns get the source back unchanged and false.
        /// </summary>
        private static bool TryParse(ConfigDOChannel config, string propName, object src, out object dest)
        {
            if (propName == "Period")
            {
                _convPeriod.Minimum = config.OnTime;
                dest = _convPeriod.ParseHandler(src);
                return true;
            }
            else if (propName == "OnTime")
            {
                _convOnTime.Maximum = config.Period;
                dest = _convOnTime.ParseHandler(src);
                return true;
            }
            else if (propName == "EventTypeUserDefined")
            {
                dest = _convCustomEvent.ParseHandler(src);
                return true;
            }

            dest = src;
            return false;
        }
        /// <summary>
        /// Period and OnTime are formatted by their converters. Mode and the predefined event type
        /// use ToDisplayString; Polarity uses ToString. A null enum falls back to Latch, Normal or
        /// No. LEDHold and all other columns return false and keep the grid's own formatting.
        /// </summary>
        private static bool TryFormat(ConfigDOChannel config, string propName, object src, out object dest)
        {
            if (propName == "Period")
            {
                dest = _convPeriod.FormatHandler(src);
                return true;
            }
            else if (propName == "OnTime")
            {
                dest = _convOnTime.FormatHandler(src);
                return true;
            }
            else if (propName == "Mode")
            {
                dest = (src as DigitalOutputMode? ?? DigitalOutputMode.Latch).ToDisplayString();
                return true;
            }
            else if (propName == "Polarity")
            {
                dest = (src as Polarity? ?? Polarity.Normal).ToString();
                return true;
            }
            else if (propName == "EventTypePredefined")
            {
                dest = (src as DigitalOutputParam? ?? DigitalOutputParam.No).ToDisplayString();
                return true;
            }

            dest = src;
            return false;
        }
        /// <summary>
        /// Uses the same per-row bounds as TryParse. Null means the column has no range, and
        /// DvSetup_CellEnter then shows no tooltip.
        /// </summary>
        private static IParseProviderRange GetRange(ConfigDOChannel config, string propName)
        {
            if (propName == "Period")
            {
                _convPeriod.Minimum = config.OnTime;
                return _convPeriod;
            }
            else if (propName == "OnTime")
            {
                _convOnTime.Maximum = config.Period;
                return _convOnTime;
            }
            else if (propName == "EventTypeUserDefined")
            {
                return _convCustomEvent;
            }

            return null;
        }

        #endregion Private Method

        #region Event Handler

        private void UsReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        /// <summary>
        /// Applies only if the warning is answered Yes and the password check returns OK, in that
        /// order.
        /// </summary>
        private void UsApply_Click(object sender, EventArgs e)
        {
            if (MessageBox2.ShowWarning() != DialogResult.Yes) return;
            if (UserAuthority.CheckPassword() != DialogResult.OK) return;

            ApplyMany();
        }

        /// <summary>
        /// Does nothing unless the parent is a Panel. Removal and disposal take the same lock as
        /// apply and refresh.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            Panel panel = Parent as Panel;
            if (panel == null) return;

            lock (_syncObject)
            {
                panel.Controls.Remove(this);
                this.Dispose();
            }
        }

        #endregion Event Handler

        #region Event Handler: Popup Event

        /// <summary>
        /// Acts only when an item was clicked, not when the popup was dismissed. Read-only cells
        /// are skipped, e.g. user-defined event cells of rows not set to UserDefined. Each value is
        /// parsed with its own row's bounds. The return value of TryParse is ignored, so a column
        /// it does not handle gets the popup value as given.
        /// </summary>
        private void MenuSameValue_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            List<DataGridViewCell> cells = _menuSameValue.InnerControl.Source as List<DataGridViewCell>;
            if (cells == null) return;

            foreach (DataGridViewCell cell in cells)
            {
                if (cell.ReadOnly) continue;

                ConfigDOChannel config = cell.OwningRow.DataBoundItem as ConfigDOChannel;
                if (config == null) continue;

                object dest;
                TryParse(config, cell.OwningColumn.DataPropertyName, _menuSameValue.InnerControl.Value, out dest);
                cell.Value = dest;
            }
        }
        /// <summary>
        /// Writes the chosen polarity to every captured cell. Each write raises
        /// DvSetup_CellValueChanged, which marks the change.
        /// </summary>
        private void MenuPolarity_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            List<DataGridViewCell> cells = _menuPolarity.InnerControl.Source as List<DataGridViewCell>;
            if (cells == null) return;

            foreach (DataGridViewCell cell in cells)
                cell.Value = _menuPolarity.InnerControl.Value;
        }

        /// <summary>
        /// Same pattern as the polarity popup, for the output mode column.
        /// </summary>
        private void MenuDigitalOutputMode_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            List<DataGridViewCell> cells = _menuDigitalOutputMode.InnerControl.Source as List<DataGridViewCell>;
            if (cells == null) return;

            foreach (DataGridViewCell cell in cells)
                cell.Value = _menuDigitalOutputMode.InnerControl.Value;
        }

        /// <summary>
        /// Same pattern, for the predefined event type. Each write also toggles the row's
        /// user-defined event cell in DvSetup_CellValueChanged.
        /// </summary>
        private void MenuDigitalOutputParam_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            List<DataGridViewCell> cells = _menuDigitalOutputParam.InnerControl.Source as List<DataGridViewCell>;
            if (cells == null) return;

            foreach (DataGridViewCell cell in cells)
                cell.Value = _menuDigitalOutputParam.InnerControl.Value;
        }

        /// <summary>
        /// Same pattern, for the LED hold column.
        /// </summary>
        private void MenuLedHold_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            List<DataGridViewCell> cells = _menuLedHold.InnerControl.Source as List<DataGridViewCell>;
            if (cells == null) return;

            foreach (DataGridViewCell cell in cells)
                cell.Value = _menuLedHold.InnerControl.Value;
        }

        #endregion Event Handler: Popup Event

        #region Event Handler: DataGridView Events

        private void DvSetup_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            BizBinding.HideToolTip();
        }
        /// <summary>
        /// The tooltip is shown only for a single selected, writable, bound cell whose column has a
        /// range. The flag starts true so every early return hides the tooltip in finally. The cell
        /// rectangle is offset by the grid's position because the tooltip is placed in panel1,
        /// which contains the grid.
        /// </summary>
        private void DvSetup_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dv = sender as DataGridView;
            if (dv == null) return;

            bool flagToolTip = true;
            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0) return;

                // To make sure, mouse only selected one cell clearly
                if (dv.SelectedCells.Count != 1) return;

                DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
                if (cell.ReadOnly) return;

                ConfigDOChannel config = cell.OwningRow.DataBoundItem as ConfigDOChannel;
                if (config == null) return;

                IParseProviderRange range = GetRange(config, cell.OwningColumn.DataPropertyName);
                if (range == null) return;

                flagToolTip = false;

                Rectangle rect = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                rect.Offset(dv.Left, dv.Top);
                BizBinding.ShowToolTipWithRangeManual(panel1, rect, range);
            }
            finally
            {
                if (flagToolTip) BizBinding.HideToolTip();
            }
        }

        /// <summary>
        /// FormattingApplied follows TryFormat, so unhandled columns fall back to the grid's
        /// formatting of the value.
        /// </summary>
        private void DvSetup_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;

            DataGridView dv = sender as DataGridView;
            if (dv == null) return;

            ConfigDOChannel config = dv.Rows[e.RowIndex].DataBoundItem as ConfigDOChannel;
            if (config == null) return;

            bool ok; object dest;
            ok = TryFormat(config, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out dest);
            e.Value = dest;
            e.FormattingApplied = ok;
        }

        /// <summary>
        /// Right-click path; it can open any popup, including the same-value popup.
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
        /// Left double-click path. Common_CellMouseClick returns early for editable columns here,
        /// so a double-click opens only the enum popups.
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
        /// Header cells paint their background, then the custom header, then everything except the
        /// background. Body cells paint normally, then draw a combo marker on enum values so the
        /// popup columns stand out. Handled is set in both cases.
        /// </summary>
        private void DvSetup_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // if DataGridView is not valid, return
            DataGridView dv = sender as DataGridView;
            if (dv == null) return;

            if (e.RowIndex < 0)
            {
                e.Paint(e.ClipBounds, e.PaintParts & DataGridViewPaintParts.Background);

                // draw with custom color
                ViewConstant.DrawHeader(e.Graphics, e.CellBounds);

                e.Paint(e.ClipBounds, e.PaintParts & ~(DataGridViewPaintParts.Background));

                e.Handled = true;
            }
            else
            {
                e.Paint(e.ClipBounds, e.PaintParts);
                e.Handled = true;

                DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
                if (cell.Value == null) return;

                Type t = cell.Value.GetType();
                if (t.IsEnum)       // DigitalOutputMode, Polarity, DigitalOutputParam, EnableState
                {
                    ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
                }
            }
        }

        /// <summary>
        /// Mirror of the formatting handler: ParsingApplied is true only for the three columns
        /// TryParse converts.
        /// </summary>
        private void DvSetup_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;

            DataGridView dv = sender as DataGridView;
            if (dv == null) return;

            ConfigDOChannel config = dv.Rows[e.RowIndex].DataBoundItem as ConfigDOChannel;
            if (config == null) return;

            bool ok; object dest;
            ok = TryParse(config, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out dest);
            e.Value = dest;
            e.ParsingApplied = ok;
        }

        /// <summary>
        /// Marks the edited property and paints the cell as changed. When the predefined event type
        /// changes to UserDefined, the user-defined number is marked too and its cell unlocked. Any
        /// other type unmarks the number and locks the cell again with the default look.
        /// </summary>
        private void DvSetup_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;

            DataGridView dv = sender as DataGridView;
            if (dv == null) return;

            DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
            ConfigDOChannel config = cell.OwningRow.DataBoundItem as ConfigDOChannel;
            if (config == null) return;

            _helper.MarkForChanges(config, cell.OwningColumn.DataPropertyName);
            cell.Style.ApplyStyle(_styleChanged);

            string propPredefined = "EventTypePredefined";
            if (propPredefined == dv.Columns[e.ColumnIndex].DataPropertyName)
            {
                string propUserDefined = "EventTypeUserDefined";
                DataGridViewColumn col = dv.Columns.OfType<DataGridViewColumn>().Where(f => f.DataPropertyName == propUserDefined).FirstOrDefault();
                if (col == null) return;

                if (config.EventTypePredefined == DigitalOutputParam.UserDefined)
                {
                    _helper.MarkForChanges(config, propUserDefined);

                    dv.Rows[e.RowIndex].Cells[col.Name].ReadOnly = false;
                    dv.Rows[e.RowIndex].Cells[col.Name].Style.ApplyStyle(_styleChanged);
                }
                else
                {
                    _helper.UnmarkForChanges(config, propUserDefined);

                    dv.Rows[e.RowIndex].Cells[col.Name].ReadOnly = true;
                    dv.Rows[e.RowIndex].Cells[col.Name].Style.ApplyStyle(_styleDefault);
                }
            }
        }

        /// <summary>
        /// Because a handler is attached, the grid does not show its default error dialog for
        /// conversion or binding errors.
        /// </summary>
        private void DvSetup_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // do nothing to except naive error.
        }

        /// <summary>
        /// Runs on every rebind. It unlocks the user-defined event cell only in rows whose
        /// predefined type is UserDefined, using the editable look rather than the changed look
        /// because nothing has been edited yet.
        /// </summary>
        private void DvSetup_DataSourceChanged(object sender, EventArgs e)
        {
            DataGridView dv = sender as DataGridView;
            if (dv == null) return;

            string propPredefined = "EventTypePredefined";
            DataGridViewColumn colPredefined = dv.Columns.OfType<DataGridViewColumn>().Where(f => f.DataPropertyName == propPredefined).FirstOrDefault();

            string propUserDefined = "EventTypeUserDefined";
            DataGridViewColumn colUserDefined = dv.Columns.OfType<DataGridViewColumn>().Where(f => f.DataPropertyName == propUserDefined).FirstOrDefault();

            foreach (DataGridViewRow row in dv.Rows)
            {
                ConfigDOChannel config = row.DataBoundItem as ConfigDOChannel;
                if (config == null) continue;

                if (config.EventTypePredefined == DigitalOutputParam.UserDefined)
                {
                    row.Cells[colUserDefined.Name].ReadOnly = false;
                    row.Cells[colUserDefined.Name].Style.ApplyStyle(_styleEditable);
                }
                else
                {
                    row.Cells[colUserDefined.Name].ReadOnly = true;
                    row.Cells[colUserDefined.Name].Style.ApplyStyle(_styleDefault);
                }
            }
        }

        /// <summary>
        /// The editing text box gets an empty strip as its context menu, so right-click during
        /// typing does not show the text box's default menu.
        /// </summary>
        private void DvSetup_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.ContextMenuStrip = cmsEmpty;
        }

        /// <summary>
        /// Returns for cells in edit mode, null values, and read-only non-enum cells such as
        /// address, subunit, channel or a locked user-defined number. The popup rectangle starts at
        /// the cell's screen corner: mouse at screen (500,300) with e.X=20, e.Y=5 gives (480,295),
        /// sized to the cell. The value is read before the selection changes, and the popup gets
        /// every cell left selected in that column.
        /// </summary>
        private void Common_CellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
            if (cell.IsInEditMode) return;
            if (cell.Value == null || (!cell.Value.GetType().IsEnum && cell.ReadOnly)) return;

            object value = cell.Value;
            Rectangle rect = new Rectangle(Control.MousePosition.X - e.X, Control.MousePosition.Y - e.Y, dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);

            ReselectRow(dv, e.RowIndex, e.ColumnIndex);
            Type t = cell.Value.GetType();
            List<DataGridViewCell> cells = dv.SelectedCells.OfType<DataGridViewCell>().ToList();
            if (!dv.Columns[e.ColumnIndex].ReadOnly)
            {
                // All cell in the row have the same value
                if (isDoubleClick) return;

                _menuSameValue.InnerControl.Source = cells;
                _menuSameValue.InnerControl.Value = cell.FormattedValue;
                _menuSameValue.InnerControl.ValueTitle = dv.Columns[e.ColumnIndex].HeaderText;
                _menuSameValue.Show(rect);
            }
            else if (t == typeof(EnableState))
            {
                _menuLedHold.InnerControl.Source = cells;
                _menuLedHold.InnerControl.Value = (EnableState)value;
                _menuLedHold.Show(rect);
            }
            else if (t == typeof(DigitalOutputMode))
            {
                _menuDigitalOutputMode.InnerControl.Source = cells;
                _menuDigitalOutputMode.InnerControl.Value = (DigitalOutputMode)value;
                _menuDigitalOutputMode.Show(rect);
            }
            else if (t == typeof(Polarity))
            {
                _menuPolarity.InnerControl.Source = cells;
                _menuPolarity.InnerControl.Value = (Polarity)value;
                _menuPolarity.Show(rect);
            }
            else if (t == typeof(DigitalOutputParam))
            {
                _menuDigitalOutputParam.InnerControl.Source = cells;
                _menuDigitalOutputParam.InnerControl.Value = (DigitalOutputParam)value;
                _menuDigitalOutputParam.Show(rect);
            }
        }

        #endregion Event Handler: DataGridView Events

        #region Component Designer generated code

        /// <summary>
        /// Owns components such as cmsEmpty and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.DataGridView dvSetup;
        private System.Windows.Forms.ContextMenuStrip cmsEmpty;
        private System.Windows.Forms.Panel panel1;
        private LanvoNix.Presentation.UserSideDock usLeft;
        private LanvoNix.Presentation.UserButtonExit ubClose;
        private LanvoNix.Presentation.UserSideDock usRight;
        private LanvoNix.Presentation.UserPanelTrail pBottom;
        private LanvoNix.Presentation.UserLabelUnderline usBottom;
        private LanvoNix.Presentation.UserButtonTrail usApply;
        private LanvoNix.Presentation.UserButtonTrail usReset;
        private LanvoNix.Presentation.UserLoading userLoading;
        private LanvoNix.Presentation.UserMenuTitle usTop;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIPAddr;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSubunitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colChannel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPolarity;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPeriod;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOnTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPredefined;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUserDefined;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLedHold;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires every grid handler above. The close button and loading
        /// indicator start hidden, and the grid allows cell selection only, with no added or
        /// deleted rows.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dvSetup = new System.Windows.Forms.DataGridView();
            this.colIPAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSubunitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colChannel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPolarity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPeriod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOnTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPredefined = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUserDefined = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLedHold = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmsEmpty = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
            this.usBottom = new LanvoNix.Presentation.UserLabelUnderline();
            this.usApply = new LanvoNix.Presentation.UserButtonTrail();
            this.usReset = new LanvoNix.Presentation.UserButtonTrail();
            this.userLoading = new LanvoNix.Presentation.UserLoading();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            ((System.ComponentModel.ISupportInitialize)(this.dvSetup)).BeginInit();
            this.panel1.SuspendLayout();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // dvSetup
            // 
            this.dvSetup.AllowUserToAddRows = false;
            this.dvSetup.AllowUserToDeleteRows = false;
            this.dvSetup.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dvSetup.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvSetup.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvSetup.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIPAddr,
            this.colSubunitID,
            this.colChannel,
            this.colPolarity,
            this.colMode,
            this.colPeriod,
            this.colOnTime,
            this.colPredefined,
            this.colUserDefined,
            this.colLedHold});
            this.dvSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvSetup.Location = new System.Drawing.Point(1, 1);
            this.dvSetup.Name = "dvSetup";
            this.dvSetup.RowHeadersVisible = false;
            this.dvSetup.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvSetup.RowTemplate.Height = 25;
            this.dvSetup.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvSetup.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dvSetup.Size = new System.Drawing.Size(762, 506);
            this.dvSetup.TabIndex = 0;
            this.dvSetup.TabStop = false;
            this.dvSetup.DataSourceChanged += new System.EventHandler(this.DvSetup_DataSourceChanged);
            this.dvSetup.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvSetup_CellEndEdit);
            this.dvSetup.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvSetup_CellEnter);
            this.dvSetup.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.DvSetup_CellFormatting);
            this.dvSetup.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DvSetup_CellMouseClick);
            this.dvSetup.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DvSetup_CellMouseDoubleClick);
            this.dvSetup.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DvSetup_CellPainting);
            this.dvSetup.CellParsing += new System.Windows.Forms.DataGridViewCellParsingEventHandler(this.DvSetup_CellParsing);
            this.dvSetup.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvSetup_CellValueChanged);
            this.dvSetup.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DvSetup_DataError);
            this.dvSetup.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.DvSetup_EditingControlShowing);
            // 
            // colIPAddr
            // 
            this.colIPAddr.HeaderText = "IP address";
            this.colIPAddr.Name = "colIPAddr";
            this.colIPAddr.ReadOnly = true;
            this.colIPAddr.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colIPAddr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colIPAddr.Width = 105;
            // 
            // colSubunitID
            // 
            this.colSubunitID.HeaderText = "ID";
            this.colSubunitID.Name = "colSubunitID";
            this.colSubunitID.ReadOnly = true;
            this.colSubunitID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colSubunitID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSubunitID.Width = 35;
            // 
            // colChannel
            // 
            this.colChannel.HeaderText = "Chnl";
            this.colChannel.Name = "colChannel";
            this.colChannel.ReadOnly = true;
            this.colChannel.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colChannel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colChannel.Width = 35;
            // 
            // colPolarity
            // 
            this.colPolarity.HeaderText = "DO Polarity";
            this.colPolarity.Name = "colPolarity";
            this.colPolarity.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colPolarity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPolarity.Width = 65;
            // 
            // colMode
            // 
            this.colMode.HeaderText = "DO Mode";
            this.colMode.Name = "colMode";
            this.colMode.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colMode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colMode.Width = 110;
            // 
            // colPeriod
            // 
            dataGridViewCellStyle1.Format = "F1";
            dataGridViewCellStyle1.NullValue = null;
            this.colPeriod.DefaultCellStyle = dataGridViewCellStyle1;
            this.colPeriod.HeaderText = "DO Period Time [sec]";
            this.colPeriod.Name = "colPeriod";
            this.colPeriod.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colPeriod.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPeriod.Width = 70;
            // 
            // colOnTime
            // 
            dataGridViewCellStyle2.Format = "F1";
            dataGridViewCellStyle2.NullValue = null;
            this.colOnTime.DefaultCellStyle = dataGridViewCellStyle2;
            this.colOnTime.HeaderText = "DO on Time [sec]";
            this.colOnTime.Name = "colOnTime";
            this.colOnTime.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colOnTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colOnTime.Width = 70;
            // 
            // colPredefined
            // 
            this.colPredefined.HeaderText = "Event Type";
            this.colPredefined.Name = "colPredefined";
            this.colPredefined.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colPredefined.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colUserDefined
            // 
            this.colUserDefined.HeaderText = "Event Number (User-Defined)";
            this.colUserDefined.Name = "colUserDefined";
            this.colUserDefined.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colUserDefined.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colUserDefined.Width = 90;
            // 
            // colLedHold
            // 
            this.colLedHold.HeaderText = "EVENT LED Hold";
            this.colLedHold.Name = "colLedHold";
            this.colLedHold.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colLedHold.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colLedHold.Width = 65;
            // 
            // cmsEmpty
            // 
            this.cmsEmpty.Name = "cmsEmpty";
            this.cmsEmpty.Size = new System.Drawing.Size(61, 4);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.panel1.Controls.Add(this.dvSetup);
            this.panel1.Location = new System.Drawing.Point(13, 34);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(1);
            this.panel1.Size = new System.Drawing.Size(764, 508);
            this.panel1.TabIndex = 4;
            // 
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.usLeft.Location = new System.Drawing.Point(0, 24);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new System.Drawing.Size(10, 528);
            this.usLeft.TabIndex = 2;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BackColor = System.Drawing.Color.White;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(771, 5);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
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
            this.usRight.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.usRight.Location = new System.Drawing.Point(780, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 528);
            this.usRight.TabIndex = 3;
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Controls.Add(this.usApply);
            this.pBottom.Controls.Add(this.usReset);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 552);
            this.pBottom.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(790, 48);
            this.pBottom.TabIndex = 5;
            // 
            // usBottom
            // 
            this.usBottom.Alignment = System.Drawing.StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BackColorAlternative = System.Drawing.Color.FromArgb(88, 115, 144);
            this.usBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.usBottom.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usBottom.ForeColor = System.Drawing.Color.White;
            this.usBottom.Location = new System.Drawing.Point(12, 32);
            this.usBottom.Margin = new System.Windows.Forms.Padding(0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new System.Drawing.Point(-1, 1);
            this.usBottom.Size = new System.Drawing.Size(766, 15);
            this.usBottom.TabIndex = 3;
            // 
            // usApply
            // 
            this.usApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.usApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usApply.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.usApply.Image = null;
            this.usApply.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usApply.Location = new System.Drawing.Point(641, 7);
            this.usApply.Name = "usApply";
            this.usApply.Size = new System.Drawing.Size(65, 22);
            this.usApply.TabIndex = 1;
            this.usApply.Text = "Apply";
            this.usApply.Click += new System.EventHandler(this.UsApply_Click);
            // 
            // usReset
            // 
            this.usReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.usReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usReset.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.usReset.Image = null;
            this.usReset.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usReset.Location = new System.Drawing.Point(712, 7);
            this.usReset.Name = "usReset";
            this.usReset.Size = new System.Drawing.Size(65, 22);
            this.usReset.TabIndex = 2;
            this.usReset.Text = "Refresh";
            this.usReset.Click += new System.EventHandler(this.UsReset_Click);
            // 
            // userLoading
            // 
            this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.userLoading.ForeColor = System.Drawing.Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new System.Drawing.Point(613, 7);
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
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.BackColor = System.Drawing.Color.White;
            this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usTop.Location = new System.Drawing.Point(0, 0);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 7);
            this.usTop.MaximumRatio = 0.95F;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(8, 0);
            this.usTop.Size = new System.Drawing.Size(790, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "DO Setup";
            // 
            // ViewA2300DOSetup
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "ViewA2300DOSetup";
            this.Size = new System.Drawing.Size(790, 600);
            ((System.ComponentModel.ISupportInitialize)(this.dvSetup)).EndInit();
            this.panel1.ResumeLayout(false);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
