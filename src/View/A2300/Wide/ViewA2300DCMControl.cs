/*
 * Shows one grid row per DCM control entry, keyed by device address and subunit, and lets the user
 * pick a digital-output command or clear actions for chosen cells, then writes the marked entries
 * back to the devices. AssignMany stores the target addresses. RefreshMany reads them through
 * GetLambda and rebuilds the grid in FillGridView. Clicks on the four action columns open a popup
 * menu, and each menu's Closing handler writes the value into the cells, sets the row flag and
 * marks the entry in _helper. ApplyMany sends the marked entries through GetChangesLambda and
 * SetLambda, then offers a retry for failed addresses or re-reads every address. Refresh, apply
 * and close all take the same lock.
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
    /// <summary>
    /// Keeps the control out of the designer toolbox, so instances are created in code.
    /// </summary>
    [ToolboxItem(false)]
    public class ViewA2300DCMControl : UserControl, IPollable
    {
        /// <summary>
        /// Shared by the refresh and apply callbacks, so the number in the status text counts
        /// completed operations of either kind.
        /// </summary>
        private int _count = 0;
        /// <summary>
        /// Data source of dvSetup and the set that GetChangesLambda and SetLambda read from.
        /// FillGridView replaces it with a new list instead of editing it, so a reference taken
        /// before a refresh no longer matches the grid afterwards.
        /// </summary>
        private BindingList<ControlDCM> _configs;
        /// <summary>
        /// Copied from ViewConstant in the constructor. Default is for plain cells, editable is for
        /// the four menu-driven columns, and changed is for cells whose value has been marked for
        /// writing.
        /// </summary>
        private readonly DataGridViewCellStyle _styleDefault;
        private readonly DataGridViewCellStyle _styleEditable;
        private readonly DataGridViewCellStyle _styleChanged;
        private bool _isUserDisposable = false;
        /// <summary>
        /// Addresses last accepted by AssignMany. RefreshMany uses them, ApplyMany uses them when
        /// it gets no list, and the read-back after a successful apply uses them too.
        /// </summary>
        private List<string> _lastIPAddress = new List<string>();
        private readonly object _syncObject = new object();
        /// <summary>
        /// Orders rows by address in FillGridView before they are sorted by subunit.
        /// </summary>
        private readonly ComparerIPAddressWithPort _comparer;
        /// <summary>
        /// Records which entry and property pairs are marked, and turns them into the change and
        /// data lists used during apply.
        /// </summary>
        private readonly WatchableHelperMark<ControlDCM> _helper;
        /// <summary>
        /// Four popup menus, one per action column, created once and reused. Common_CellMouseClick
        /// loads each one with the target cells and the current value before showing it.
        /// </summary>
        private readonly ContextMenu<PopupDigitalOutputCommand> _menuCommand;
        private readonly ContextMenu<PopupClearType> _menuDOCounter;
        private readonly ContextMenu<PopupClearType> _menuMaxMinData;
        private readonly ContextMenu<PopupClearType> _menuMaxMinCounter;
        /// <summary>
        /// Setting this also shows or hides the close button. The designer starts that button
        /// hidden, so closing is offered only after this is set to true.
        /// </summary>
        public bool IsUserDisposable
        {
            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
            get
            {
                return _isUserDisposable;
            }
        }

        // ---------------------------------------------------------------------------------------------------- //

        public ViewA2300DCMControl()
        {
            // Must run first, because every later step touches grids, columns or buttons that this
            // call creates.
            InitializeComponent();

            // Each menu's Closing handler is the only place where its column's value, flag and
            // mark change.
            _menuCommand = new ContextMenu<PopupDigitalOutputCommand>();
            _menuCommand.InnerControl.Title = "DO ― Command";
            _menuCommand.Closing += MenuCommand_Closing;

            _menuDOCounter = new ContextMenu<PopupClearType>();
            _menuDOCounter.InnerControl.Title = "DO ― Counter Clear";
            _menuDOCounter.Closing += MenuDOCounter_Closing;

            _menuMaxMinData = new ContextMenu<PopupClearType>();
            _menuMaxMinData.InnerControl.Title = "Max/Min ― Data Clear";
            _menuMaxMinData.Closing += MenuMaxMinData_Closing;

            _menuMaxMinCounter = new ContextMenu<PopupClearType>();
            _menuMaxMinCounter.InnerControl.Title = "Max/Min ― Counter Clear";
            _menuMaxMinCounter.Closing += MenuMaxMinCounter_Closing;

            // ------------------------------------------------------------------------------------------------ //

            _styleEditable = ViewConstant.StyleEditable;
            _styleDefault = ViewConstant.StyleDefault;
            _styleChanged = ViewConstant.StyleChanged;

            // dvHeaderA is the one-row caption strip above dvSetup. It is centred and uses the
            // default style but no data.
            _MyExtensions.InitializeForDefault(dvHeaderA, DataGridViewContentAlignment.MiddleCenter, DataGridViewTriState.True);
            dvHeaderA.DefaultCellStyle.ApplyStyle(_styleDefault);
            dvHeaderA.EnableHeadersVisualStyles = false;
            dvHeaderA.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
            dvHeaderA.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.Color.Black;

            // Builds the caption font from dvSetup's font family at 8 points, smaller than the
            // control's 9-point font.
            var newFont = new Font(dvSetup.Font.FontFamily, 8);
            dvHeaderA.Font = newFont;

            // Must exist before FillGridView sorts by address.
            _comparer = new ComparerIPAddressWithPort();

            _MyExtensions.InitializeForDefault(dvSetup, DataGridViewContentAlignment.MiddleRight, DataGridViewTriState.True);
            dvSetup.DefaultCellStyle.ApplyStyle(_styleDefault);
            dvSetup.EnableHeadersVisualStyles = false;
            dvSetup.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
            dvSetup.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.Color.Black;

            // Centres the address and subunit columns. The other data columns stay right-aligned,
            // as set by the InitializeForDefault call above.
            colIPAddr.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colSubunitID.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            colCommand.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colTotalPulseReset.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colMaxMinData.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colMaxMinCounter.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // The action columns are read-only, so the grid never opens a text editor for them.
            // Their values change only through the menus, which Common_CellMouseClick still opens
            // because these cells hold enum values.
            colCommand.ReadOnly = true;
            colTotalPulseReset.ReadOnly = true;
            colMaxMinData.ReadOnly = true;
            colMaxMinCounter.ReadOnly = true;

            // Gives the action columns the editable look. Menu handlers switch single cells to the
            // changed style and back.
            colCommand.DefaultCellStyle.ApplyStyle(_styleEditable);
            colTotalPulseReset.DefaultCellStyle.ApplyStyle(_styleEditable);
            colMaxMinData.DefaultCellStyle.ApplyStyle(_styleEditable);
            colMaxMinCounter.DefaultCellStyle.ApplyStyle(_styleEditable);

            // Keys each entry by IPAddress and SubunitID for marks. Its reads reuse GetLambda, so
            // the helper sees the same baseline values a refresh shows.
            _helper = new WatchableHelperMark<ControlDCM>
            {
                Option = LanvoNix.View.Handler.WatchableOption.OmitPreviousValue,
                GetData = GetLambda,
                GetOrder = (f) => new WatchableHelper.InnerOrder(f.SubunitID),
                GetAddress = (f) => f.IPAddress,
                GetSubSection = (f) => f.SubunitID,
                GetAlias = null,
                TryFormat = null,
            };
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // These property names must match the strings that TryFormat and Common_CellMouseClick
            // compare against. Renaming a bound property here without changing those strings
            // breaks formatting and the menus.
            colIPAddr.DataPropertyName = "IPAddress";
            colSubunitID.DataPropertyName = "SubunitID";
            colCommand.DataPropertyName = "Command";
            colTotalPulseReset.DataPropertyName = "ResetPulse";
            colMaxMinCounter.DataPropertyName = "MaxMinCounter";
            colMaxMinData.DataPropertyName = "MaxMinData";
            // An empty list lets the grid bind before the first refresh, and gives FillGridView
            // and the helper a non-null set to work with.
            _configs = new BindingList<ControlDCM>();
            dvSetup.DataSource = _configs;
        }

        // ---------------------------------------------------------------------------------------------------- //

        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            // Compares item by item in order, so the same addresses in a new order count as a
            // change. For example, ["a","b"] after ["b","a"] returns true and replaces the stored
            // list.
            if (addressList.SequenceEqual(_lastIPAddress))
                return false;

            // Stores a copy, so later changes to the caller's list do not alter the stored
            // targets.
            _lastIPAddress = new List<string>(addressList);
            return true;
        }

        // ---------------------------------------------------------------------------------------------------- //

        #region ApplyMany

        public void ApplyMany(List<string> ipAddrApply = null)
        {
            // Shares the lock with RefreshMany and UbClose_Click, so starting an apply cannot
            // overlap those while the lock is held.
            lock (_syncObject)
            {
                // A null argument means every assigned address. The retry path passes only the
                // failed subset.
                var apply = ipAddrApply;
                if (apply == null)
                    apply = _lastIPAddress;

                // RunSynchronously runs the delegate inline on the calling thread, so the buttons
                // change state before ApplyChanges starts.
                new Task(() =>
                {
                    usApply.Enabled = false;
                    userLoading.Enabled = true;
                }).RunSynchronously();

                // Passes the target addresses, the change builder and the writer. The callback
                // receives the elapsed time, the batch result and whether anything was changed.
                WatchableHandler.From(DaldadexType.A2300)
                    .ApplyChanges(apply, GetChangesLambda, SetLambda, false, (ts, result, isChanged) =>
                {
                    // The counter is incremented before it is shown. For example, with _count at 2
                    // and 812.4 ms elapsed, the text shows "#3" and "812 ms".
                    usBottom.Text = $"Apply | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                    usApply.Enabled = true;
                    usApply.Focus();
                    userLoading.Enabled = false;

                    // The buttons are restored above this check, so an apply with nothing to
                    // change still leaves the panel usable.
                    if (!isChanged)
                        return;

                    // Any failed address opens a modal popup built on the batch result. Answering
                    // Yes calls ApplyMany again with only result.Fail, and this can repeat until
                    // nothing fails or the user declines.
                    if (result.Fail.Count > 0)
                    {
                        var frm = new FormPopupBox
                        {
                            Ctrl = new PanelRetryAlter { BatchResult = result },
                            StartPosition = FormStartPosition.CenterParent
                        };

                        if (frm.ShowDialog() == DialogResult.Yes)
                            ApplyMany(result.Fail);
                    }
                    // Successfully applied; update unit's ...
                    else
                    {
                        // Waits one second before reading back, and blocks whichever thread runs
                        // this callback for that time.
                        System.Threading.Thread.Sleep(1000);

                        // Re-reads every assigned address, not only the applied ones. FillGridView
                        // runs with usePrevious on, so Command values carry over and all marks are
                        // cleared.
                        WatchableHandler.From(DaldadexType.A2300)
                            .Refresh(_lastIPAddress, GetLambda, CancellationToken.None, (tts, data) => FillGridView(data));
                    }
                });
            }
        }

        #endregion

        // ---------------------------------------------------------------------------------------------------- //

        #region RefreshMany

        public void RefreshMany()
        {
            // Uses the same lock as ApplyMany, so a refresh does not start while an apply holds
            // it.
            lock (_syncObject)
            {
                new Task(() =>
                {
                    usReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                // Reads every assigned address with GetLambda. The callback gets the elapsed time
                // and a wrapper per address that holds its entries.
                WatchableHandler.From(DaldadexType.A2300)
                    .Refresh(_lastIPAddress, GetLambda, CancellationToken.None, (ts, data) =>
                    {
                        usBottom.Text = $"Refresh | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";

                        try
                        {
                            // usePrevious is off, so every row shows the freshly read values with
                            // the action columns at GetLambda's baseline. Errors here are
                            // swallowed so the button and indicator below are still restored.
                            FillGridView(data, false);
                        }
                        catch
                        { }

                        usReset.Enabled = true;
                        usReset.Focus();
                        userLoading.Visible = false;
                    });
            }
        }

        #endregion

        // ---------------------------------------------------------------------------------------------------- //

        private List<ControlDCM> GetLambda(ModbusTcpClient d, CancellationToken token)
        {
            // Works only for A2300Device connections; any other client type throws here.
            var a2350 = (A2300Device)d;
            var list = a2350.GetControlDCMList();

            foreach (var item in list)
            {
                // Sets a baseline of no pending action. Command becomes Low and the three clear
                // columns become None, whatever the device reported.
                item.Command = DigitalOutputCommand.Low;
                item.ResetPulse = ClearType.None;
                item.MaxMinCounter = ClearType.None;
                item.MaxMinData = ClearType.None;
            }

            return list;
        }

        private List<XChangesCore> GetChangesLambda(ModbusTcpClient d, List<IParseProvider> provider)
        {
            // Changes come only from the entries marked in the current _configs for device d.
            return _helper.MakeChanges(d, _configs);
        }

        private void SetLambda(ModbusTcpClient d)
        {
            // Selects the marked entries for d, then unlocks control and setup. Both unlocks
            // happen before the first SetControlDCM call.
            var dcm = _helper.MakeData(d, _configs);

            var a2350 = (A2300Device)d;
            a2350.UnlockControl();
            a2350.UnlockSetup();

            // One write per entry, addressed by its SubunitID.
            foreach (var item in dcm)
                a2350.SetControlDCM(item.SubunitID, item);
        }

        // ---------------------------------------------------------------------------------------------------- //

        private void FillGridView(List<Wrapper<List<ControlDCM>>> data, bool usePrevious = true)
        {
            // Fininsh: IPAddress Parsing :p
            foreach (var item in data)
            {
                // Stamps each entry with its wrapper's address. Sorting, the previous-value match
                // and the helper's GetAddress all depend on this value.
                foreach (var item2 in item.Data)
                    item2.IPAddress = item.IPAddress;
            }

            // Flattens all devices, drops null entries, and orders rows by address using the
            // comparer, then by subunit. Rows from one device therefore stay together in subunit
            // order.
            var list = data.SelectMany(f => f.Data).OfType<ControlDCM>()
                .Where(f => f != null)
                .OrderBy(f => f.IPAddress, _comparer)
                .ThenBy(f => f.SubunitID)
                .ToList();

            // When enabled, a row with a matching previous row (same address and subunit) keeps
            // that row's Command. Its clear columns go back to None and all four flags are reset.
            // Rows with no match keep the values just read.
            if (usePrevious)
            {
                foreach (var item in list)
                {
                    var prev = _configs
                        .Where(f => f.IPAddress == item.IPAddress)
                        .Where(f => f.SubunitID == item.SubunitID)
                        .FirstOrDefault();

                    if (prev == null)
                    {
                        continue;
                    }

                    item.Command = prev.Command;
                    item.ResetPulse = ClearType.None;
                    item.MaxMinData = ClearType.None;
                    item.MaxMinCounter = ClearType.None;

                    item.FlagDOCommand = false;
                    item.FlagDOCounter = false;
                    item.FlagMaxMinData = false;
                    item.FlagMaxMinCounter = false;
                }
            }

            // Clears every mark, because the rows bound after this are new objects and old marks
            // would point at entries that are no longer shown.
            _helper.UnmarkAll();

            // Binds a new list instead of editing the old one, then clears selection so no cell is
            // selected at first.
            _configs = new BindingList<ControlDCM>(list);
            dvSetup.DataSource = _configs;
            dvSetup.ClearSelection();
        }

        // ---------------------------------------------------------------------------------------------------- //
        // ---------------------------------------------------------------------------------------------------- //
        // ---------------------------------------------------------------------------------------------------- //

        private void UsReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        private void UsApply_Click(object sender, EventArgs e)
        {
            // Needs both the warning confirmation and a passed password check; either refusal
            // cancels without touching the devices.
            if (MessageBox2.ShowWarning() != System.Windows.Forms.DialogResult.Yes)
                return;

            if (UserAuthority.CheckPassword() != DialogResult.OK)
                return;

            ApplyMany();
        }

        private void UbClose_Click(object sender, EventArgs e)
        {
            // Closes only when hosted directly in a Panel. Removal and disposal happen under the
            // shared lock, so they wait for any refresh or apply that holds it.
            var parent = Parent as Panel;
            if (parent == null)
                return;

            lock (_syncObject)
            {
                parent.Controls.Remove(this);
                this.Dispose();
            }
        }

        // ---------------------------------------------------------------------------------------------------- //

        private void MenuCommand_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            // Only a clicked menu item applies a value. Dismissing the menu any other way leaves
            // the cells and marks unchanged.
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;

            // Common_CellMouseClick sets Source to the selected cells just before showing this
            // menu.
            var cells = _menuCommand.InnerControl.Source as List<DataGridViewCell>;
            if (cells == null)
                return;

            foreach (var cell in cells)
            {
                var model = cell.OwningRow.DataBoundItem as ControlDCM;
                if (model == null)
                    continue;

                // Unlike the clear menus, any chosen command is flagged and styled as changed,
                // including Low.
                model.FlagDOCommand = true;
                _helper.MarkForChanges(model, cell.OwningColumn.DataPropertyName, "FlagDOCommand");
                cell.Value = _menuCommand.InnerControl.Value;
                cell.Style.ApplyStyle(_styleChanged);
            }
        }

        private void MenuDOCounter_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;

            var cells = _menuDOCounter.InnerControl.Source as List<DataGridViewCell>;
            if (cells == null)
                return;

            var option = _menuDOCounter.InnerControl.Value;
            foreach (var cell in cells)
            {
                var model = cell.OwningRow.DataBoundItem as ControlDCM;
                if (model == null)
                    continue;

                // Only Clear marks the cell and shows the changed style. Any other option unmarks
                // it and restores the editable style, so picking None undoes a pending clear. The
                // flag always matches that choice.
                model.FlagDOCounter = (option == ClearType.Clear);
                cell.Value = _menuDOCounter.InnerControl.Value;

                if (option == ClearType.Clear)
                {
                    _helper.MarkForChanges(model, cell.OwningColumn.DataPropertyName, "FlagDOCounter");
                    cell.Style.ApplyStyle(_styleChanged);
                }
                else
                {
                    _helper.UnmarkForChanges(model, cell.OwningColumn.DataPropertyName, "FlagDOCounter");
                    cell.Style.ApplyStyle(_styleEditable);
                }
            }
        }

        /// <summary>
        /// Same mark and unmark pattern as the counter menu, applied to the MaxMinData column and
        /// its flag.
        /// </summary>
        private void MenuMaxMinData_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;

            var cells = _menuMaxMinData.InnerControl.Source as List<DataGridViewCell>;
            if (cells == null)
                return;

            var option = _menuMaxMinData.InnerControl.Value;
            foreach (var cell in cells)
            {
                var model = cell.OwningRow.DataBoundItem as ControlDCM;
                if (model == null)
                    continue;

                model.FlagMaxMinData = (option == ClearType.Clear);
                cell.Value = _menuMaxMinData.InnerControl.Value;

                if (option == ClearType.Clear)
                {
                    _helper.MarkForChanges(model, cell.OwningColumn.DataPropertyName, "FlagMaxMinData");
                    cell.Style.ApplyStyle(_styleChanged);
                }
                else
                {
                    _helper.UnmarkForChanges(model, cell.OwningColumn.DataPropertyName, "FlagMaxMinData");
                    cell.Style.ApplyStyle(_styleEditable);
                }
            }
        }

        /// <summary>
        /// Same mark and unmark pattern again, for the MaxMinCounter column and its flag.
        /// </summary>
        private void MenuMaxMinCounter_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;

            var cells = _menuMaxMinCounter.InnerControl.Source as List<DataGridViewCell>;
            if (cells == null)
                return;

            var option = _menuMaxMinCounter.InnerControl.Value;
            foreach (var cell in cells)
            {
                var model = cell.OwningRow.DataBoundItem as ControlDCM;
                if (model == null)
                    continue;

                model.FlagMaxMinCounter = (option == ClearType.Clear);
                cell.Value = _menuMaxMinCounter.InnerControl.Value;

                if (option == ClearType.Clear)
                {
                    _helper.MarkForChanges(model, cell.OwningColumn.DataPropertyName, "FlagMaxMinCounter");
                    cell.Style.ApplyStyle(_styleChanged);
                }
                else
                {
                    _helper.UnmarkForChanges(model, cell.OwningColumn.DataPropertyName, "FlagMaxMinCounter");
                    cell.Style.ApplyStyle(_styleEditable);
                }
            }
        }

        // ---------------------------------------------------------------------------------------------------- //
        // ---------------------------------------------------------------------------------------------------- //
        // ---------------------------------------------------------------------------------------------------- //

        private static void ReselectRow(DataGridView dv, int rowIndex, int columnIndex)
        {
            // If the clicked cell is outside the selection, it becomes the only selected cell and
            // the current cell. Otherwise the selection shrinks to the cells in the clicked
            // column. For example, with B2, B3 and C2 selected, a click on B3 leaves B2 and B3, so
            // one menu value fits every target.
            var cell = dv[columnIndex, rowIndex];
            var isContains = dv.SelectedCells.Contains(cell);
            if (!isContains)
            {
                dv.ClearSelection();
                dv.CurrentCell = cell;
                cell.Selected = true;
            }
            else
            {
                var lst = dv.SelectedCells;
                dv.ClearSelection();
                foreach (DataGridViewCell item in lst)
                    item.Selected = (item.ColumnIndex == columnIndex);
            }
        }

        // ---------------------------------------------------------------------------------------------------- //
        // ---------------------------------------------------------------------------------------------------- //
        // ---------------------------------------------------------------------------------------------------- //

        #region DataGridView Event Handlers...

        private static bool TryParse(ControlDCM config, string propName, object src, out object dest)
        {
            // Returns false and leaves the value unchanged, so the grid's default parsing applies.
            dest = src;
            return false;
        }

        private static bool TryFormat(ControlDCM config, string propName, object src, out object dest)
        {
            // Turns Command and the three clear columns into display strings. A null or
            // other-typed value falls back to Low or None. Any other column returns false and
            // keeps default formatting.
            if (propName == "Command")
            {
                var def = DigitalOutputCommand.Low;
                dest = (src as DigitalOutputCommand? ?? def).ToDisplayString();
                return true;
            }
            else if (propName == "ResetPulse" || propName == "MaxMinData" || propName == "MaxMinCounter")
            {
                var def = ClearType.None;
                dest = (src as ClearType? ?? def).ToDisplayString();
                return true;
            }

            dest = src;
            return false;
        }

        #endregion

        // ---------------------------------------------------------------------------------------------------- //

        private void DvSetup_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Negative indexes mean header cells, which this handler never formats.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            var config = dv.Rows[e.RowIndex].DataBoundItem as ControlDCM;
            if (config == null)
                return;

            object dest;
            // FormattingApplied is true only when TryFormat handled the column, so other columns
            // still get the grid's own conversion.
            var result = TryFormat(config, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out dest);
            e.Value = dest;
            e.FormattingApplied = result;
        }

        private void DvSetup_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;

            // A single right-click opens the column's menu; left double-clicks are handled below.
            if (e.Button != System.Windows.Forms.MouseButtons.Right)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            Common_CellMouseClick(dv, e);
        }

        private void DvSetup_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;

            if (e.Button != System.Windows.Forms.MouseButtons.Left)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            Common_CellMouseClick(dv, e, true);
        }

        /// <summary>
        /// Always marks the paint as handled, so the grid's own cell drawing is fully replaced
        /// here.
        /// </summary>
        private void DvSetup_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            if (e.RowIndex < 0)
            {
                // Header cells are drawn in three steps: the background, then the custom header
                // over it, then the text and borders on top.
                e.Paint(e.ClipBounds, e.PaintParts & DataGridViewPaintParts.Background);
                ViewConstant.DrawHeader(e.Graphics, e.CellBounds);
                e.Paint(e.ClipBounds, e.PaintParts & ~(DataGridViewPaintParts.Background));
                e.Handled = true;
            }
            else
            {
                // Data cells paint normally first. Cells holding an enum value then get a drop
                // marker, which tracks the selection state; cells with null values get none.
                e.Paint(e.ClipBounds, e.PaintParts);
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
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            var config = dv.Rows[e.RowIndex].DataBoundItem as ControlDCM;
            if (config == null)
                return;

            object dest;
            var result = TryParse(config, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out dest);
            e.Value = dest;
            e.ParsingApplied = result;
        }

        private void DvSetup_DataSourceChanged(object sender, EventArgs e)
        {
        }

        private void DvSetup_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Replaces the text editor's default context menu with an empty one, so right-clicks
            // in an editor show no items.
            e.Control.ContextMenuStrip = cmsEmpty;
        }

        // ---------------------------------------------------------------------------------------------------- //
        // ---------------------------------------------------------------------------------------------------- //
        // ---------------------------------------------------------------------------------------------------- //

        private void Common_CellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick = false)
        {
            // Cancel if already in editing mode; 편집 모드 재진입 방지; on double click
            var cell = dv[e.ColumnIndex, e.RowIndex];
            // Prevents reopening a menu on a cell that is already in edit mode.
            if (cell.IsInEditMode)
                return;
            // Needs a value that is either an enum or in a writable cell. Read-only cells holding
            // enums pass, and these are the action columns.
            if (cell.Value == null || (!cell.Value.GetType().IsEnum && cell.ReadOnly))
                return;

            var value = cell.Value;

            // Converts the cell's top-left corner to screen coordinates by subtracting the offset
            // inside the cell from the mouse position. For example, mouse at (500,300) with e.X=20
            // and e.Y=8 gives (480,292), sized to the column width and row height.
            Rectangle dropDownLocation = new Rectangle(
                Control.MousePosition.X - e.X,
                Control.MousePosition.Y - e.Y,
                dv.Columns[e.ColumnIndex].Width,
                dv.Rows[e.RowIndex].Height);

            // Selection is adjusted before the snapshot, so the menu gets only the cells in the
            // clicked column.
            ReselectRow(dv, e.RowIndex, e.ColumnIndex);
            var source = dv.SelectedCells.OfType<DataGridViewCell>().ToList();

            // Chooses a menu by the bound property. Cells in other columns that pass the checks
            // above open nothing.
            if (cell.OwningColumn.DataPropertyName == "Command")
            {
                _menuCommand.InnerControl.Source = source;
                _menuCommand.InnerControl.Value = (DigitalOutputCommand)value;
                _menuCommand.Show(dropDownLocation);
            }
            else if (cell.OwningColumn.DataPropertyName == "ResetPulse")
            {
                _menuDOCounter.InnerControl.Source = source;
                _menuDOCounter.InnerControl.Value = (ClearType)value;
                _menuDOCounter.Show(dropDownLocation);
            }
            else if (cell.OwningColumn.DataPropertyName == "MaxMinData")
            {
                _menuMaxMinData.InnerControl.Source = source;
                _menuMaxMinData.InnerControl.Value = (ClearType)value;
                _menuMaxMinData.Show(dropDownLocation);
            }
            else if (cell.OwningColumn.DataPropertyName == "MaxMinCounter")
            {
                _menuMaxMinCounter.InnerControl.Source = source;
                _menuMaxMinCounter.InnerControl.Value = (ClearType)value;
                _menuMaxMinCounter.Show(dropDownLocation);
            }
        }

        // ---------------------------------------------------------------------------------------------------- //

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// dvSetup is the bound, editable grid. dvHeaderA above it is a fixed 23-pixel strip,
        /// without scrollbars, that carries the group captions.
        /// </summary>
        private System.Windows.Forms.DataGridView dvSetup;
        private System.Windows.Forms.ContextMenuStrip cmsEmpty;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.DataGridView dvHeaderA;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIPAddr;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSubunitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCommand;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotalPulseReset;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMaxMinData;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMaxMinCounter;
        private System.Windows.Forms.DataGridViewTextBoxColumn colhBase;
        private System.Windows.Forms.DataGridViewTextBoxColumn colhDO;
        private System.Windows.Forms.DataGridViewTextBoxColumn colhIntervalMaxMin;
        private LanvoNix.Presentation.UserSideDock usLeft;
        private LanvoNix.Presentation.UserButtonExit ubClose;
        private LanvoNix.Presentation.UserSideDock usRight;
        private LanvoNix.Presentation.UserPanelTrail pBottom;
        private LanvoNix.Presentation.UserLabelUnderline usBottom;
        private LanvoNix.Presentation.UserButtonTrail usApply;
        private LanvoNix.Presentation.UserButtonTrail usReset;
        private LanvoNix.Presentation.UserLoading userLoading;
        private LanvoNix.Presentation.UserMenuTitle usTop;

        /// <summary>
        /// Disposes the designer's component container, which holds cmsEmpty, and then lets the
        /// base class dispose child controls.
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
        /// Builds the layout and wires the grid's formatting, parsing, painting, click and editing
        /// events to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dvSetup = new System.Windows.Forms.DataGridView();
            this.colIPAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSubunitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCommand = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotalPulseReset = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMaxMinData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMaxMinCounter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmsEmpty = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.dvHeaderA = new System.Windows.Forms.DataGridView();
            this.colhBase = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colhDO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colhIntervalMaxMin = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            ((System.ComponentModel.ISupportInitialize)(this.dvHeaderA)).BeginInit();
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
            this.colCommand,
            this.colTotalPulseReset,
            this.colMaxMinData,
            this.colMaxMinCounter});
            this.dvSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvSetup.Location = new System.Drawing.Point(1, 25);
            this.dvSetup.Name = "dvSetup";
            this.dvSetup.RowHeadersVisible = false;
            this.dvSetup.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvSetup.RowTemplate.Height = 25;
            this.dvSetup.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvSetup.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dvSetup.Size = new System.Drawing.Size(437, 482);
            this.dvSetup.TabIndex = 2;
            this.dvSetup.TabStop = false;
            this.dvSetup.DataSourceChanged += new System.EventHandler(this.DvSetup_DataSourceChanged);
            this.dvSetup.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.DvSetup_CellFormatting);
            this.dvSetup.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DvSetup_CellMouseClick);
            this.dvSetup.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DvSetup_CellMouseDoubleClick);
            this.dvSetup.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DvSetup_CellPainting);
            this.dvSetup.CellParsing += new System.Windows.Forms.DataGridViewCellParsingEventHandler(this.DvSetup_CellParsing);
            this.dvSetup.RaiseCellParsingUnderMono();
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
            // colCommand
            // 
            this.colCommand.HeaderText = "Command";
            this.colCommand.Name = "colCommand";
            this.colCommand.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colCommand.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCommand.Width = 75;
            // 
            // colTotalPulseReset
            // 
            this.colTotalPulseReset.HeaderText = "Counter Clear";
            this.colTotalPulseReset.Name = "colTotalPulseReset";
            this.colTotalPulseReset.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colTotalPulseReset.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTotalPulseReset.Width = 75;
            // 
            // colMaxMinData
            // 
            this.colMaxMinData.HeaderText = "Data Clear";
            this.colMaxMinData.Name = "colMaxMinData";
            this.colMaxMinData.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colMaxMinData.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colMaxMinData.Width = 65;
            // 
            // colMaxMinCounter
            // 
            this.colMaxMinCounter.HeaderText = "Counter Clear";
            this.colMaxMinCounter.Name = "colMaxMinCounter";
            this.colMaxMinCounter.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colMaxMinCounter.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colMaxMinCounter.Width = 65;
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
            this.panel1.Controls.Add(this.panel5);
            this.panel1.Controls.Add(this.dvHeaderA);
            this.panel1.Location = new System.Drawing.Point(13, 34);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(1);
            this.panel1.Size = new System.Drawing.Size(439, 508);
            this.panel1.TabIndex = 4;
            // 
            // panel5
            // 
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(1, 24);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(437, 1);
            this.panel5.TabIndex = 1;
            // 
            // dvHeaderA
            // 
            this.dvHeaderA.AllowUserToAddRows = false;
            this.dvHeaderA.AllowUserToDeleteRows = false;
            this.dvHeaderA.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dvHeaderA.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvHeaderA.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dvHeaderA.ColumnHeadersHeight = 24;
            this.dvHeaderA.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvHeaderA.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colhBase,
            this.colhDO,
            this.colhIntervalMaxMin});
            this.dvHeaderA.Dock = System.Windows.Forms.DockStyle.Top;
            this.dvHeaderA.Location = new System.Drawing.Point(1, 1);
            this.dvHeaderA.Name = "dvHeaderA";
            this.dvHeaderA.ReadOnly = true;
            this.dvHeaderA.RowHeadersVisible = false;
            this.dvHeaderA.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvHeaderA.RowTemplate.Height = 25;
            this.dvHeaderA.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvHeaderA.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dvHeaderA.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvHeaderA.Size = new System.Drawing.Size(437, 23);
            this.dvHeaderA.TabIndex = 0;
            // 
            // colhBase
            // 
            this.colhBase.HeaderText = "Base Information";
            this.colhBase.Name = "colhBase";
            this.colhBase.ReadOnly = true;
            this.colhBase.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhBase.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhBase.Width = 140;
            // 
            // colhDO
            // 
            this.colhDO.HeaderText = "Digital Output";
            this.colhDO.Name = "colhDO";
            this.colhDO.ReadOnly = true;
            this.colhDO.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhDO.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhDO.Width = 150;
            // 
            // colhIntervalMaxMin
            // 
            this.colhIntervalMaxMin.HeaderText = "Interval Max/Min";
            this.colhIntervalMaxMin.Name = "colhIntervalMaxMin";
            this.colhIntervalMaxMin.ReadOnly = true;
            this.colhIntervalMaxMin.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhIntervalMaxMin.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhIntervalMaxMin.Width = 130;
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
            this.ubClose.Location = new System.Drawing.Point(446, 5);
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
            this.usRight.Location = new System.Drawing.Point(455, 24);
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
            this.pBottom.Size = new System.Drawing.Size(465, 48);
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
            this.usBottom.Size = new System.Drawing.Size(441, 15);
            this.usBottom.TabIndex = 3;
            // 
            // usApply
            // 
            this.usApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.usApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usApply.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.usApply.Image = null;
            this.usApply.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usApply.Location = new System.Drawing.Point(316, 7);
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
            this.usReset.Location = new System.Drawing.Point(387, 7);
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
            this.userLoading.Location = new System.Drawing.Point(288, 7);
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
            this.usTop.Size = new System.Drawing.Size(465, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "DCM Control [A2350]";
            // 
            // ViewA2300DCMControl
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
            this.Name = "ViewA2300DCMControl";
            this.Size = new System.Drawing.Size(465, 600);
            ((System.ComponentModel.ISupportInitialize)(this.dvSetup)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvHeaderA)).EndInit();
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
