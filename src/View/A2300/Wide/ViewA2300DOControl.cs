/*
 * Shows the digital output channels of a list of A2300 devices in a grid, lets the user choose a
 * command and a counter clear for selected cells through popup menus, and writes the marked
 * choices back to the devices. AssignMany stores the address list. RefreshMany reads every device
 * through GetLambda, and FillGridView rebuilds _configs from the result. The menu handlers mark
 * the edited channels in _helper. ApplyMany hands GetChangesLambda and SetLambda to the A2300
 * handler, then reads the devices again. _configs, _lastIPAddress and _helper are shared by all
 * these paths, and _syncObject serialises refresh, apply and close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.A2300.Config;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.A2300.Popups;
using LanvoNix.View.A2300.Wide;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2300.Wide
{
    /// <summary>
    /// Represents the dialog of DO control (2350).
    /// </summary>
    /// <threadsafety static="false" instance="false"/>
    [ToolboxItem(false)]
    public partial class ViewA2300DOControl : UserControl, IPollable
    {
        /// <summary>
        /// Rows bound to dvSetup. FillGridView replaces this list, so other code must reread the
        /// field rather than keep a reference.
        /// </summary>
        private BindingList<ControlDOChannel> _configs;  
        private readonly DataGridViewCellStyle _styleDefault;
        private readonly DataGridViewCellStyle _styleEditable;
        private readonly DataGridViewCellStyle _styleChanged;   
        private readonly ComparerIPAddressWithPort _comparer;
        private readonly WatchableHelperMark<ControlDOChannel> _helper;
        private readonly ContextMenu<PopupDigitalOutputCommand> _menuCommand;
        private readonly ContextMenu<PopupClearType> _menuCounterReset;
        /// <summary>
        /// Run counter shared by refresh and apply, shown after the "#" in the status line.
        /// </summary>
        private int _count = 0;
        private bool _isUserDisposable = false;
        /// <summary>
        /// Addresses used by refresh and by apply when no list is given. Only AssignMany replaces
        /// it.
        /// </summary>
        private List<string> _lastIPAddress = new List<string>();
        /// <summary>
        /// Taken by ApplyMany, RefreshMany and UbClose_Click, so closing cannot interleave with
        /// starting a refresh or apply on another thread.
        /// </summary>
        private readonly object _syncObject = new object();

        /// <summary>
        /// Gets or sets a value indicating whether allow users to close itself.
        /// </summary>
        public bool IsUserDisposable 
        { 
            get { return _isUserDisposable; } 
            set
            {
                // Only shows or hides the close button; UbClose_Click still checks the parent
                // itself.
                _isUserDisposable = value;
                ubClose.Visible = value;
            } 
        }

        /// <summary>
        /// Initializes a new instance of <see cref="ViewA2300DOControl"/> class.
        /// </summary>
        public ViewA2300DOControl()
        {
            InitializeComponent();

            // Both popups are created once and reused. Common_CellMouseClick fills their Source
            // and Value before each Show.
            _menuCommand = new ContextMenu<PopupDigitalOutputCommand>();
            _menuCommand.InnerControl.Title = "DO ― Command";
            _menuCommand.Closing += MenuCommand_Closing;

            _menuCounterReset = new ContextMenu<PopupClearType>();
            _menuCounterReset.InnerControl.Title = "DO ― Counter Clear";
            _menuCounterReset.Closing += MenuCounterReset_Closing;

            // Cells start with the editable style. The menu handlers switch a cell to
            // _styleChanged once it holds a pending change.
            _styleEditable = ViewConstant.StyleEditable;
            _styleDefault = ViewConstant.StyleDefault;
            _styleChanged = ViewConstant.StyleChanged;

            _comparer = new ComparerIPAddressWithPort();

            _MyExtensions.InitializeForDefault(dvHeaderA,
                DataGridViewContentAlignment.MiddleCenter,
                DataGridViewTriState.True);
            dvHeaderA.DefaultCellStyle.ApplyStyle(_styleDefault);
            dvHeaderA.EnableHeadersVisualStyles = false;
            dvHeaderA.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
            dvHeaderA.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;
            // Only the two-column banner grid above the column headers gets the smaller 8 pt font.
            var newFont = new Font(dvSetup.Font.FontFamily, 8.0f);
            dvHeaderA.Font = newFont;

            _MyExtensions.InitializeForDefault(dvSetup,
                DataGridViewContentAlignment.MiddleRight,
                DataGridViewTriState.True);
            dvSetup.DefaultCellStyle.ApplyStyle(_styleDefault);
            dvSetup.EnableHeadersVisualStyles = false;
            dvSetup.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
            dvSetup.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;

            colIPAddr.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colSubunitID.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colChannel.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colCommand.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colTotalPulseReset.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            
            // Command and ResetPulse cannot be typed into. Their values change only through the
            // popup menus, which receive the clicks because their values are enums.
            colCommand.ReadOnly = true;
            colTotalPulseReset.ReadOnly = true;

            colCommand.DefaultCellStyle.ApplyStyle(_styleEditable);
            colTotalPulseReset.DefaultCellStyle.ApplyStyle(_styleEditable);

            // Orders changes by subunit then channel, groups them by IP address and subunit, and
            // labels each channel by number, for example "Chnl 3" for ChannelID 3. GetData reuses
            // GetLambda to read the current device values.
            _helper = new WatchableHelperMark<ControlDOChannel>()
            {
                Option = WatchableOption.OmitPreviousValue,
                GetData = GetLambda,
                GetOrder = (f) => new WatchableHelper.InnerOrder(f.SubunitID, f.ChannelID),
                GetAddress = (f) => f.IPAddress,
                GetSubSection = (f) => f.SubunitID,
                GetAlias = (f) => string.Format("Chnl {0}", f.ChannelID),
                TryFormat = null
            };
        }

        /// <summary>
        /// Raises the <see cref="UserControl.Load"/> event.
        /// </summary>
        /// <param name="e">An <see cref="EventArgs"/> that contains no event data.</param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Binding names are set here rather than in the designer. TryFormat and
            // Common_CellMouseClick branch on the names "Command" and "ResetPulse".
            colIPAddr.DataPropertyName = "IPAddress";
            colSubunitID.DataPropertyName = "SubunitID";
            colChannel.DataPropertyName = "ChannelID";
            colCommand.DataPropertyName = "Command";
            colTotalPulseReset.DataPropertyName = "ResetPulse";

            // The grid stays empty until RefreshMany fills it.
            _configs = new BindingList<ControlDOChannel>();
            dvSetup.DataSource = _configs;
        }

        /// <summary>
        /// Determines whether this instance have changed IP address or not.
        /// </summary>
        /// <param name="singleAddress">The single address, not used here.</param>
        /// <param name="addressList">The address list.</param>
        /// <returns><see langword="true" /> if have changed IP address; otherwise, <see langword="false" />.</returns>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            // The comparison is order-sensitive. Stored ["a","b"] against a new ["b","a"] returns
            // true and replaces the stored list.
            if (addressList.SequenceEqual(_lastIPAddress)) 
                return false;

            // A copy is kept, so later changes to the caller's list do not alter the stored
            // addresses.
            _lastIPAddress = new List<string>(addressList);
            return true;
        }
        
        /// <summary>
        /// Applies DO control data to the device.
        /// </summary>
        /// <param name="ipAddrApply">Optional. The specified IP list; 
        /// if <see langword="null" />, the last IP list will be used.</param>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            lock (_syncObject)
            {
                // A null argument means every address from the last AssignMany. A retry passes
                // only the addresses that failed.
                var ipAddr = ipAddrApply ?? _lastIPAddress;

                // RunSynchronously executes the delegate on the calling thread, so the controls
                // are locked before the handler starts.
                new Task(delegate
                {
                    usApply.Enabled = false;
                    userLoading.Enabled = true;
                }).RunSynchronously();
            
                WatchableHandler.From(DaldadexType.A2300)
                    .ApplyChanges(ipAddr, GetChangesLambda, SetLambda, false, (ts, result, isChanged) =>
                {
                    // Example line: "Apply | #4 | 14:05:09 | 250 ms". The {2:f0} format rounds
                    // 249.6 ms to 250. The same counter advances on refresh.
                    usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                    usApply.Enabled = true;
                    usApply.Focus();
                    userLoading.Enabled = false;

                    // With nothing applied, the buttons are restored but no retry prompt or
                    // read-back follows.
                    if (!isChanged)
                        return;

                    if (result.Fail.Count > 0)
                    {
                        var box = new FormPopupBox
                        {
                            Ctrl = new PanelRetryAlter { BatchResult = result }, 
                            StartPosition = FormStartPosition.CenterParent
                        };

                        // Answering Yes recurses with only result.Fail, so successful devices are
                        // not written twice.
                        if (box.ShowDialog() == DialogResult.Yes)
                            ApplyMany(result.Fail);
                    }
                    else
                    {
                        // Waits one second before reading back. The refresh then uses usePrevious
                        // true, so the commands just chosen stay visible.
                        Thread.Sleep(1000);

                        WatchableHandler.From(DaldadexType.A2300)
                            .Refresh(_lastIPAddress, GetLambda, CancellationToken.None, (tts, data) => FillGridView(data, true));
                    }
                });
            }
        }

        /// <summary>
        /// Refresh all configs for a multiple device environment.
        /// </summary>
        public void RefreshMany()
        {
            lock (_syncObject)
            {
                new Task(delegate
                {
                    // Unlike ApplyMany, which toggles userLoading.Enabled, refresh shows and hides
                    // the spinner through Visible.
                    usReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandler.From(DaldadexType.A2300)
                    .Refresh(_lastIPAddress, GetLambda, CancellationToken.None, (ts, data) =>
                {
                    usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                    // A FillGridView failure goes through AResult.Try, so the lines below still
                    // restore the button and hide the spinner.
                    AResult.Try(() => FillGridView(data, false));

                    usReset.Enabled = true;
                    usReset.Focus();
                    userLoading.Visible = false;
                });
            }
        }

        /// <summary>
        /// Gets the binary data of config from earch device.
        /// </summary>
        /// <param name="d">A connected ModbusTcpClient.</param>
        /// <param name="token">The CancellationToken.</param>
        /// <returns>Returns the list of DO channels.</returns>
        private List<ControlDOChannel> GetLambda(ModbusTcpClient d, CancellationToken token)
        {
            // The cast assumes the handler passes A2300Device instances; any other client type
            // throws InvalidCastException.
            var device = (A2300Device)d;

            var rawData = device.GetControlDOChannelList();

            // Device values are replaced with Low and None, so each row shows no pending command
            // or clear whatever the device reports.
            foreach (var channel in rawData)
            {
                channel.Command = DigitalOutputCommand.Low;
                channel.ResetPulse = ClearType.None;
            }

            return rawData;
        }

        /// <summary>
        /// Gets changes from specified connected device.
        /// </summary>
        /// <param name="d">A connected ModbusTcpClient.</param>
        /// <param name="provider">Unused.</param>
        /// <returns>Returns array of data.</returns>
        private List<XChangesCore> GetChangesLambda(ModbusTcpClient d, List<IParseProvider> provider)
        {
            // Changes come from the marks that the menu handlers placed on _configs.
            return _helper.MakeChanges(d, _configs);
        }

        private void SetLambda(ModbusTcpClient d)
        {
            // Groups the formatted rows by subunit and sorts each group by channel. Rows for
            // subunit 2 channel 1, then subunit 1 channels 3 and 0, give subunit 2 [1], then
            // subunit 1 [0, 3]. Group order follows first appearance.
            var formattedData = _helper.MakeData(d, _configs);
            
            var temp = (from f in formattedData
                let subunit = f.SubunitID
                group f by subunit into g
                select new
                {
                    SubunitID = g.Key,
                    Configs = (from h in g orderby h.ChannelID select h).ToList()
                }).ToList();

            var device = (A2300Device)d;

            // Set to setup mode
            device.UnlockControl();
            // Both unlocks run before any channel list is written.
            device.UnlockSetup();

            foreach (var obj in temp)
                device.SetControlDOChannelList(obj.SubunitID, obj.Configs);
        }

        /// <summary>
        /// usePrevious is true after an apply and false after a plain refresh, which shows the Low
        /// and None defaults from GetLambda.
        /// </summary>
        private void FillGridView(List<Wrapper<List<ControlDOChannel>>> data, bool usePrevious)
        {
            // Assigns the device address to each channel.
            foreach (var obj in data)
            {
                // The wrapper carries the address. Copying it onto each channel lets the sort and
                // the previous-row lookup match by IP address.
                foreach (var item in obj.Data)
                    item.IPAddress = obj.IPAddress;
            }
           
            // Sorted by address through the port-aware comparer, then by subunit, then by channel,
            // so rows from one device and subunit stay together.
            var ordered = data.SelectMany(f => f.Data).OfType<ControlDOChannel>()
                 .Where(f => null != f)
                 .OrderBy(f => f.IPAddress, _comparer)
                 .ThenBy(f => f.SubunitID)
                 .ThenBy(f => f.ChannelID).ToList();

            if (usePrevious)
            {
                // Keeps the previous command and resets the flags.
                foreach (var item in ordered)
                {
                    // Matches on IP address, subunit and channel. A new channel with no earlier
                    // row keeps the values set in GetLambda.
                    var before = _configs
                        .Where(f => f.IPAddress == item.IPAddress)
                        .Where(f => f.SubunitID == item.SubunitID)
                        .Where(f => f.ChannelID == item.ChannelID)
                        .FirstOrDefault();
                    
                    if (null == before)
                        continue;

                    item.Command = before.Command;
                    item.ResetPulse = ClearType.None;
                    item.FlagCommand = false;
                    item.FlagClear = false;
                }
            }

            // Clears all pending marks before the new list replaces the old one, so a later apply
            // sends nothing until the user edits again.
            _helper.UnmarkAll();

            _configs = new BindingList<ControlDOChannel>(ordered);
            // Rebinding is needed because _configs is a new list object. ClearSelection removes
            // the default selection from the first cell.
            dvSetup.DataSource = _configs;
            dvSetup.ClearSelection();
        }

        /// <summary>
        /// Prepares the multi-cell target of a popup. If the clicked cell was not selected, it
        /// becomes the only selection and the current cell. Otherwise the selection is reduced to
        /// its cells in the clicked column: selected A1, B1, A2 plus a click on A2 leaves A1 and
        /// A2.
        /// </summary>
        private static void ReselectRow(DataGridView dv, int rowIndex, int columnIndex)
        {
            var which = dv[columnIndex, rowIndex];
            var found = dv.SelectedCells.Contains(which);
            
            if (!found)
            {
                // reselect
                dv.ClearSelection();
                dv.CurrentCell = which;
                which.Selected = true;
            }
            else
            {
                // The selected cells are read before ClearSelection. The loop then reselects only
                // those in the clicked column.
                var tempAll = dv.SelectedCells;
                dv.ClearSelection();

                foreach (DataGridViewCell item in tempAll)
                    item.Selected = item.ColumnIndex == columnIndex;
            }
        }

        /// <summary>
        /// Performs no conversion and returns false, so the grid's default parsing still runs.
        /// </summary>
        private static bool TryParse(ControlDOChannel config, string propName, object src, out object dest)
        {
            dest = src;
            return false;
        }

        private static bool TryFormat(ControlDOChannel config, string propName, object src, out object dest)
        {
            if (propName == "Command")
            {
                // A value that is null or not a DigitalOutputCommand shows as Low. The ResetPulse
                // branch uses None the same way.
                var value = (src as DigitalOutputCommand?) ?? DigitalOutputCommand.Low;
                dest = value.ToDisplayString();
                return true;
            }
            else if (propName == "ResetPulse")
            {
                var value = (src as ClearType?) ?? ClearType.None;
                dest = value.ToDisplayString();
                return true;
            }
            else
            {
                // Returns false for other columns, so their values keep the grid's default
                // formatting.
                dest = src;
                return false;
            }
        }

        private void UsReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        private void UsApply_Click(object sender, EventArgs e)
        {
            // Apply needs two confirmations, a Yes on the warning and then an OK from the password
            // check. Either refusal sends nothing.
            var q = MessageBox2.ShowWarning();
            if (q != DialogResult.Yes)
                return;

            var pass = UserAuthority.CheckPassword();
            if (pass != DialogResult.OK)
                return;

            ApplyMany();
        }

        private void UbClose_Click(object sender, EventArgs e)
        {
            // Closing works only when the control sits directly in a Panel. Under any other parent
            // the click does nothing.
            var panel = Parent as Panel;
            if (null == panel)
                return;

            lock (_syncObject)
            {
                panel.Controls.Remove(this);
                Dispose();
            }
        }

        private void MenuCommand_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            // Dismissal by click outside or Escape leaves the cells unchanged.
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;

            // Source holds the cells selected when the menu was opened, from
            // Common_CellMouseClick.
            var list = _menuCommand.InnerControl.Source as List<DataGridViewCell>;
            if (null == list)
                return;

            foreach (var cell in list)
            {
                var config = cell.OwningRow.DataBoundItem as ControlDOChannel;
                if (null == config)
                    continue;

                // Every pick counts as a change, even one equal to the current value.
                config.FlagCommand = true;
                _helper.MarkForChanges(config, cell.OwningColumn.DataPropertyName, "FlagCommand");

                cell.Value = _menuCommand.InnerControl.Value;
                cell.Style.ApplyStyle(_styleChanged);
            }
        }

        private void MenuCounterReset_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;

            var list = _menuCounterReset.InnerControl.Source as List<DataGridViewCell>;
            if (null == list)
                return;

            var selected = _menuCounterReset.InnerControl.Value;

            foreach (var cell in list)
            {
                var config = cell.OwningRow.DataBoundItem as ControlDOChannel;
                if (null == config)
                    continue;
                
                // Only Clear marks the channel. Picking None removes an earlier Clear mark and
                // restores the editable style, which undoes the pending clear.
                config.FlagClear = selected == ClearType.Clear;
                cell.Value = _menuCounterReset.InnerControl.Value;

                if (selected == ClearType.Clear)
                {
                    _helper.MarkForChanges(config, cell.OwningColumn.DataPropertyName, "FlagClear");
                    cell.Style.ApplyStyle(_styleChanged);
                }
                else
                {
                    _helper.UnmarkForChanges(config, cell.OwningColumn.DataPropertyName, "FlagClear");
                    cell.Style.ApplyStyle(_styleEditable);
                }
            }
        }
        
        private void DvSetup_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Ignores header.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;

            var dv = sender as DataGridView;
            if (null == dv)
                return;

            var config = dv.Rows[e.RowIndex].DataBoundItem as ControlDOChannel;
            if (null == config)
                return;

            bool isFormatted;
            object dest;
            // Only Command and ResetPulse set FormattingApplied. Other columns fall back to
            // default formatting of the unchanged value.
            isFormatted = TryFormat(config, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out dest);
            e.Value = dest;

            e.FormattingApplied = isFormatted;
        }

        private void DvSetup_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;

            // Right single-clicks and left double-clicks, handled below, both open the same popup
            // path.
            if (e.Button != MouseButtons.Right)
                return;

            var dv = sender as DataGridView;
            if (null == dv)
                return;

            Common_CellMouseClick(dv, e, false);
        }

        private void DvSetup_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;

            if (e.Button != MouseButtons.Left)
                return;

            var dv = sender as DataGridView;
            if (null == dv)
                return;

            Common_CellMouseClick(dv, e, true);
        }

        private void DvSetup_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dv = sender as DataGridView;
            if (null == dv)
                return;

            // Header cells are drawn in three steps: the background, the custom header over it,
            // then the text and borders, so the drawing sits under the text.
            if (e.RowIndex < 0)
            {
                // background
                e.Paint(e.ClipBounds, e.PaintParts & DataGridViewPaintParts.Background);

                // header
                ViewConstant.DrawHeader(e.Graphics, e.CellBounds);

                // other parts
                e.Paint(e.ClipBounds, e.PaintParts & ~DataGridViewPaintParts.Background);

                e.Handled = true;
            }
            else
            {
                // other rows
                e.Paint(e.ClipBounds, e.PaintParts);
                // After default painting, cells holding an enum value get a combo marker. Only
                // Command and ResetPulse hold enum values, and the marker follows the selection
                // state.
                e.Handled = true;

                var cell = dv[e.ColumnIndex, e.RowIndex];
                if (cell.Value == null)
                    return;

                if (cell.Value.GetType().IsEnum)
                {
                    ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
                }
            }
        }

        private void DvSetup_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            // Ignores header.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;

            var dv = sender as DataGridView;
            if (null == dv)
                return;

            var config = dv.Rows[e.RowIndex].DataBoundItem as ControlDOChannel;
            if (null == config)
                return;

            bool isParsed;
            object dest;
            // TryParse always returns false, so ParsingApplied stays false and default parsing
            // applies.
            isParsed = TryParse(config, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out dest);
            e.Value = dest;
            
            e.ParsingApplied = isParsed;
        }

        private void DvSetup_DataSourceChanged(object sender, EventArgs e)
        {
        }

        private void DvSetup_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The editor gets cmsEmpty, which has no items, instead of its own context menu.
            e.Control.ContextMenuStrip = cmsEmpty;
        }

        #region COMMON
        private void Common_CellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            var cell = dv[e.ColumnIndex, e.RowIndex];

            if (cell.IsInEditMode)
                return;

            // Read-only cells are rejected unless they hold an enum. That admits Command and
            // ResetPulse but excludes IP address and ID. Channel passes this check and only
            // changes the selection, because neither branch below matches it.
            if (cell.Value == null || (!cell.Value.GetType().IsEnum && cell.ReadOnly))
                return;

            var previous = cell.Value;
            // MousePosition is in screen coordinates and e.X/e.Y are relative to the cell, so
            // their difference is the cell's top-left corner on screen. Mouse (500,300) minus
            // (10,5) gives (490,295). The popup opens over the cell.
            var rect = new Rectangle(
                MousePosition.X - e.X, MousePosition.Y - e.Y,
                dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);

            ReselectRow(dv, e.RowIndex, e.ColumnIndex);
            // The list is captured after ReselectRow, so the menu acts on the cells of the clicked
            // column only.
            var selectedCells = dv.SelectedCells.OfType<DataGridViewCell>().ToList();

            if (cell.OwningColumn.DataPropertyName == "Command")
            {
                _menuCommand.InnerControl.Source = selectedCells;
                _menuCommand.InnerControl.Value = (DigitalOutputCommand)previous;
                _menuCommand.Show(rect);
            }
            else if (cell.OwningColumn.DataPropertyName == "ResetPulse")
            {
                _menuCounterReset.InnerControl.Source = selectedCells;
                _menuCounterReset.InnerControl.Value = (ClearType) previous;
                _menuCounterReset.Show(rect);
            }
        }
        #endregion
    }
}
