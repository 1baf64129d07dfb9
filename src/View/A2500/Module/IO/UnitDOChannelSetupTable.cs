/*
 * Edits the digital output channel settings of one or more networked modules in a grid that holds
 * one row per channel. RefreshMany reads every address in _ipList through WatchableHandler using
 * GetLambda, and FillSpread flattens the per-module results into UnitDOChannelSetupWatch rows
 * bound to dvSub. Time cells are edited in place. The other setting cells are changed through
 * context-menu popups, which write straight into each cell's XObject Parameter. ApplyMany has the
 * handler diff the rows against each device (GetChangesLambda) and write them back (SetLambda),
 * then offers a retry for failed addresses or reloads the grid. _syncObject is taken when an apply
 * or refresh starts, when _configs is replaced and when the control removes itself.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Drawing;

using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Module;
using LanvoNix.Modbus.A2500.Module.IO;
using LanvoNix.Util;
using LanvoNix.View.A2500.Popups;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using LanvoNix.Modbus.A3500E;

namespace LanvoNix.View.A2500.Module.IO
{
    [ToolboxItem(false)]
    public partial class UnitDOChannelSetupTable : UserControl, IPollableAlias
    {
        /// <summary>
        /// The order matters: InitializeComponent creates the grids and columns that
        /// InitializeBindings configures, and the popup fields used by the click handlers stay null
        /// until InitializePopups runs.
        /// </summary>
        public UnitDOChannelSetupTable()
        {
            InitializeComponent();
            InitializeBindings();
            InitializePopups();
        }

        /// <summary>
        /// Closes any range tooltip that DvSub_CellEnter opened, so it is closed when the control's
        /// window goes away.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            BizBinding.HideToolTip();
            base.OnHandleDestroyed(e);
        }
        /// <summary>
        /// Only the address list is kept, as a copy, so later changes to the caller's list do not
        /// reach this control. singleAddress is not read, and the method returns true.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            _ipList = addressList.ToList();
            return true;
        }

        /// <summary>
        /// With no argument, every address given to AssignMany is applied. With a subset, as in the
        /// retry path, ipIgnore is true. For example, with _ipList {A, B, C} and a retry of {B},
        /// Except gives {A, C}, so Any is true.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            var ipList = (ipAddrApply ?? _ipList).ToList();
            var ipIgnore = _ipList.Except(ipList).Any();
            lock (_syncObject)
            {
                // RunSynchronously runs these UI changes on the calling thread before the apply
                // starts. Apply stays disabled until the completion callback below enables it
                // again.
                new Task(() =>
                {
                    ubApply.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                // The callback gets the elapsed time, the batch result and whether anything
                // changed. If nothing changed, it only restores the buttons. Otherwise, any
                // failure opens the retry dialog. Yes re-applies only the failed addresses through
                // this same method, and No, like full success, reloads the grid from the devices.
                WatchableHandler.From(Alias).ApplyChanges(ipList, GetChangesLambda, SetLambda, ipIgnore, (ts, result, isChanged) =>
                {
                    // _count is shared with RefreshMany, so applies and refreshes are numbered in
                    // one sequence. The f0 format rounds the milliseconds, so 120.6 is shown as
                    // 121.
                    usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                    ubApply.Enabled = true;
                    ubApply.Focus();
                    userLoading.Visible = false;
                    if (!isChanged) return;
                    if (result.Fail.Count > 0)
                    {
                        var form = new Borderless.FormPopupBox() { Ctrl = new PanelRetryAlter() { BatchResult = result }, StartPosition = FormStartPosition.CenterParent};
                        if (form.ShowDialog() == DialogResult.Yes)
                        {
                            ApplyMany(result.Fail);
                        }
                        else
                        {
                            RefreshMany();
                        }
                    }
                    else
                    {
                        RefreshMany();
                    }
                }, WatchableDiffType.Changed);
            }
        }
        /// <summary>
        /// Works on a copy of _ipList taken before the lock. Both grids and Refresh stay disabled
        /// until the callback has filled the grid, so the rows cannot be edited while they are
        /// being replaced.
        /// </summary>
        public void RefreshMany()
        {
            var ipList = new List<string>(_ipList);
            lock (_syncObject)
            {
                new Task(() =>
                {
                    dvSub.Enabled = false;
                    dvMainHeader.Enabled = false;
                    ubReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandler.From(Alias).Refresh(ipList, GetLambda, CancellationToken.None, (ts, data) =>
                {
                    usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                    AResult.Try(() => FillSpread(data), true);
                    userLoading.Visible = false;
                    ubReset.Enabled = true;
                    ubReset.Focus();
                    dvSub.Enabled = true;
                    dvMainHeader.Enabled = true;
                });
            }
        }

        #region Member Variables
        /// <summary>
        /// Taken when an apply or refresh starts, when FillSpread swaps _configs and when the
        /// control removes itself on close.
        /// </summary>
        private readonly object _syncObject = new object();
        /// <summary>
        /// Orders the rows by IP address in FillSpread.
        /// </summary>
        private readonly ComparerIPAddress _comparer = new ComparerIPAddress();
        /// <summary>
        /// The rows bound to dvSub. FillSpread replaces the whole list on each refresh instead of
        /// editing it in place.
        /// </summary>
        private BindingList<UnitDOChannelSetupWatch> _configs = new BindingList<UnitDOChannelSetupWatch>();
        /// <summary>
        /// Addresses set by AssignMany. It stays empty until AssignMany is called.
        /// </summary>
        private List<string> _ipList = new List<string>();
        #endregion
        #region Methods

        /// <summary>
        /// Handles one device address. Each channel read from the device is paired with the grid
        /// row that has the same address, module ID and channel ID, and channels with no row are
        /// dropped. WatchableHandlerEx then diffs each pair. A null provider becomes an empty list.
        /// </summary>
        internal static List<XChangesCore> GetChangesFrom(string ipCurr, List<StuffUnitDOChannelSetup> data, List<UnitDOChannelSetupWatch> configs, List<IParseProvider> provider, WatchableDiffType diffType)
        {
            provider = provider ?? new List<IParseProvider>();
            var rows = configs.Where(f => f.IPAddress.Parameter.Equals(ipCurr)).ToList();
            // If several rows match one channel, only the first is compared.
            var changes = data.Select(f => new { Config = f, View = rows.FirstOrDefault(g => f.ModuleID.Equals(g.ModuleID.Parameter) && f.ChannelID.Equals(g.ChannelID.Parameter)) }).Where(f => f.View != null).Select(f => new { f.Config.ModuleID, f.Config.ChannelID, Changes = WatchableHandlerEx.GetChangesFrom(f.View, new[] { f.Config }, provider).ToList() }).ToList();
            foreach (var each in changes)
                foreach (var butOne in each.Changes)
                {
                    // Each change is stamped with its module and prefixed with its channel, so a
                    // change named Period on channel 3 becomes "<Chnl 3> Period".
                    butOne.ModuleID = each.ModuleID;
                    butOne.Name = string.Format("<Chnl {0}> {1}", each.ChannelID, butOne.Name);
                }

            return changes.SelectMany(f => f.Changes).ToList();
        }

        private void InitializeBindings()
        {
            // Both grids get the same base setup, so the header strip lines up visually with the
            // data grid below it.
            _MyExtensions.InitializeSpreadForSetup(dvMainHeader);
            _MyExtensions.InitializeSpreadForSetup(dvSub);

            #region Spread for Child
            BizBinding.AddEventCellFormatting_XObject(dvSub);
            BizBinding.AddEventCellParsing_XObject(dvSub);
            // Only the designer columns are shown. Each one binds by DataPropertyName to the
            // UnitDOChannelSetupWatch property of that name, as set below.
            dvSub.AutoGenerateColumns = false;
            dvSub.DataSource = _configs;
            dvSub.DefaultCellStyle.ApplyStyle(ViewMethods.StyleDefault);

            colAddr.DataPropertyName = "IPAddress";
            colModuleID.DataPropertyName = "ModuleID";
            colModel.DataPropertyName = "Model";
            colChannel.DataPropertyName = "ChannelID";
            // This 9-point font is shared by the identifying columns and the time columns.
            var fontReadOnly = new Font(dvSub.Font.FontFamily, 9F);

            colPolarity.DataPropertyName = "Polarity";
            colMode.DataPropertyName = "Type";
            colPeriod.DataPropertyName = "Period";
            colOnTime.DataPropertyName = "OnTime";
            colHoldTime.DataPropertyName = "HoldTime";
            colCounterReset.DataPropertyName = "ResetCommand";
            colDOControl.DataPropertyName = "DOControl";

            // These four identifying columns stay read-only and keep the grid's default style, and
            // only their font changes. HandleCellMouseClick relies on that default style to ignore
            // them.
            var editableColAddr = new[] { colAddr, colModuleID, colModel, colChannel };
            var editableColTime = new[] { colPeriod, colOnTime, colHoldTime };
            // Every column starts read-only. All except the identifying ones get the editable
            // style, and only the three time columns become editable in place, right-aligned.
            // Polarity, Type, ResetCommand and DOControl stay read-only and are changed through
            // popups.
            foreach (var col in dvSub.Columns.OfType<DataGridViewColumn>())
            {
                col.ReadOnly = true;
                if (editableColAddr.Contains(col))
                {
                    col.DefaultCellStyle.Font = fontReadOnly;
                    continue;
                }
                col.DefaultCellStyle.ApplyStyle(ViewMethods.StyleEditable);
                if (editableColTime.Contains(col))
                {
                    col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    col.DefaultCellStyle.Font = fontReadOnly;
                    col.ReadOnly = false;
                }
            }

            #endregion
        }

        private void InitializePopups()
        {
            // Each of these three menus is handled by HandlePopupCloseWithRow. That method writes
            // the chosen value only when the menu closes because an item was clicked, so closing
            // it any other way leaves the cells unchanged.
            _cmPolarity = new Presentation.ContextMenu<PopupPolarity>();
            _cmPolarity.Closing += (ss, ee) => HandlePopupCloseWithRow(_cmPolarity.InnerControl, ee);
            _cmCommandReset = new Presentation.ContextMenu<PopupResetCommand>();
            _cmCommandReset.Closing += (ss, ee) => HandlePopupCloseWithRow(_cmCommandReset.InnerControl, ee);
            _cmControlDO = new Presentation.ContextMenu<PopupDOControl>();
            _cmControlDO.Closing += (ss, ee) => HandlePopupCloseWithRow(_cmControlDO.InnerControl, ee);

            _cmType = new Presentation.ContextMenu<PopupDOTypePair>();
            // Like the other popups, this one checks the close reason, and gives each cell its
            // own new pair built from the popup value.
            _cmType.Closing += (ss, ee) =>
            {
                var inner = _cmType.InnerControl;
                if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
                var data = inner.Source as List<DataGridViewCell>;
                if (data == null) return;
                foreach (var eachCell in data)
                {
                    var each = eachCell.Value as XObject;
                    if (each != null) each.Parameter = new ModuleDOModePair(inner.Value.DOMode, inner.Value.HoldMode);
                }
                // Distinct means a row with several selected cells is redrawn only once.
                var row4Data4 = data.Select(f => f.OwningRow).Distinct().ToList();
                foreach (var each in row4Data4) { each.DataGridView?.InvalidateRow(each.Index); }
            };
            // Copies one text value into every selected cell. Read-only cells, cells without an
            // XObject and cells without a converter are skipped. Each cell parses the text with
            // its own converter, and the result is used only if it is not null and has the same
            // type as the current Parameter, so text that does not fit keeps the old value.
            _cmDitto = new Presentation.ContextMenu<PopupDitto>();
            _cmDitto.Closing += (ss, ee) =>
            {
                if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
                var data = _cmDitto.InnerControl.Source as List<DataGridViewCell>;
                if (data == null) return;
                foreach (var eachCell in data)
                {
                    if (eachCell.ReadOnly) continue;
                    var value = eachCell.Value as XObject;
                    if (value == null) continue;

                    if (value.Converter != null)
                    {
                        var parsed = value.Converter.ParseHandler(_cmDitto.InnerControl.Value);
                        if (parsed != null && parsed.GetType() == value.Parameter.GetType())
                            value.Parameter = parsed;
                    }
                    eachCell.Value = value;
                }
                var each4Data4 = data.Select(f => f.OwningRow).Distinct().ToList();
                foreach (var each in each4Data4) { each.DataGridView.InvalidateRow(each.Index); }
            };
        }

        /// <summary>
        /// Wraps the connection in a TamperedModbus for Alias and reads the DO channel setup of
        /// every module on that device.
        /// </summary>
        private List<StuffUnitDOChannelSetupMerged> GetLambda(Modbus.ModbusTcpClient d, CancellationToken token)
        {
            var instance = (A2500Module)new TamperedModbus(Alias, d);
            return instance.GetUnitIODOChannelSetup();
        }

        /// <summary>
        /// Reads the device again, flattens all modules into one channel list, and compares it with
        /// a snapshot of _configs for this connection's address. The snapshot fixes the set of rows
        /// used for this comparison even if FillSpread swaps the list.
        /// </summary>
        private List<XChangesCore> GetChangesLambda(Modbus.ModbusTcpClient d, List<IParseProvider> provider, WatchableDiffType diff)
        {
            var copyFrame = GetLambda(d, CancellationToken.None).SelectMany(f => f.DataChannels).ToList();
            var ipCurr = Modbus.IPEndPointEx.ToAddressString(d.IpEndpoint);
            var copyBuild = new List<UnitDOChannelSetupWatch>();
            if (_configs?.Any() == true)
                copyBuild.AddRange(_configs);
            return GetChangesFrom(ipCurr, copyFrame, copyBuild, provider, diff);
        }

        /// <summary>
        /// Reads, changes, then writes. The full current setup is read first, and each grid row for
        /// this address writes its changes into the matching channel object. The whole setup is
        /// then written back, so channels without a row are written with the values just read.
        /// </summary>
        private void SetLambda(Modbus.ModbusTcpClient d, WatchableDiffType diff)
        {
            var instance = (A2500Module)new TamperedModbus(Alias, d);
            var ipCurr = Modbus.IPEndPointEx.ToAddressString(d.IpEndpoint);
            var copyFrame = instance.GetUnitIODOChannelSetup();
            var copyBuild = new List<UnitDOChannelSetupWatch>();
            if (_configs?.Any() == true)
                copyBuild.AddRange(_configs);

            foreach (var each in copyBuild)
            {
                if (!each.IPAddress.Parameter.Equals(ipCurr)) continue;
                var same = copyFrame.FirstOrDefault(f => each.ModuleID.Parameter.Equals(f.ModuleID));
                if (same == null) continue;
                var same2 = same.DataChannels.FirstOrDefault(f => each.ChannelID.Parameter.Equals(f.ChannelID));
                bool changed;
                each.WriteChangesTo(same2, diff, out changed);
            }
            #region Bizlogic
            // Both unlock calls come before SetUnitIODOChannelSetup, the only write in this
            // method.
            instance.UnlockControl();
            instance.UnlockSetup();
            instance.SetUnitIODOChannelSetup(copyFrame);
            #endregion
        }

        /// <summary>
        /// Null clears the binding. Otherwise, the address is copied from each wrapper to its
        /// modules, and the address and module ID from each module to its channels, so each flat
        /// channel row knows where it belongs. Each channel is turned into a watch row through
        /// ApplyChanges.
        /// </summary>
        private void FillSpread(List<Wrapper<List<StuffUnitDOChannelSetupMerged>>> data)
        {
            if (data == null)
            {
                dvSub.DataSource = null;
            }
            else
            {
                foreach (var each in data)
                    foreach (var butOne in each.Data)
                    {
                        butOne.IPAddress = each.IPAddress;
                        foreach (var butMore in butOne.DataChannels)
                        {
                            butMore.IPAddress = butOne.IPAddress;
                            butMore.ModuleID = butOne.ModuleID;
                        }
                    }

                // OrderBy is stable, so channels of the same address keep the order in which the
                // device returned them.
                var valueSvr = data
                    .SelectMany(f => f.Data).SelectMany(f => f.DataChannels)
                    .Where(f => f != null)
                    .OrderBy(f => f.IPAddress, _comparer)
                    .Select(f =>
                    {
                        var one = new UnitDOChannelSetupWatch();
                        one.ApplyChanges(f);
                        return one;
                    }).ToList();

                lock (_syncObject)
                {
                    _configs = new BindingList<UnitDOChannelSetupWatch>(valueSvr);
                    dvSub.DataSource = _configs;
                }
                // Clears the selection that rebinding leaves, so no cell looks selected after a
                // refresh.
                dvSub.ClearSelection();
            }
        }

        /// <summary>
        /// Called for a right-click (isDoubleClick false) and a left double-click. Cells in edit
        /// mode, cells without an XObject and the identifying columns are ignored. A double-click
        /// on an editable column returns early, so the grid can start its normal in-place edit.
        /// </summary>
        private void HandleCellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            var cell = dv[e.ColumnIndex, e.RowIndex];
            if (cell.IsInEditMode) return;
            var xvalue = cell.Value as XObject;
            if (xvalue == null) { return; }
            if (Equals(cell.InheritedStyle.Tag, ViewMethods.StyleDefault.Tag)) return;
            var col = dv.Columns[e.ColumnIndex];
            if (!col.ReadOnly && isDoubleClick) return;
            // e.X and e.Y are relative to the cell, so subtracting them from the cursor gives the
            // cell's screen corner. A cursor at (500, 300) with a click at (12, 5) gives (488,
            // 295).
            var showLocation = new Rectangle(Cursor.Position.X - e.X, Cursor.Position.Y - e.Y, dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);
            // An unselected cell becomes the only selection. Clicking inside a selection keeps
            // only the cells in the clicked column. For example, Period rows 1 to 3 plus Polarity
            // row 2, right-clicked on Period row 2, leaves the three Period cells.
            if (!dv.SelectedCells.Contains(cell))
            {
                dv.ClearSelection();
                dv.CurrentCell = cell;
                cell.Selected = true;
            }
            else
            {
                var selected = dv.SelectedCells;
                dv.ClearSelection();
                foreach (DataGridViewCell each in selected)
                    each.Selected = each.ColumnIndex == cell.ColumnIndex;
            }

            // Cells without a converter, and those using ConvNotUsed, get the selection but no
            // popup.
            if (xvalue.Converter == null) return;
            if (Equals(xvalue.Converter, UnitDOChannelSetupWatch.ConvNotUsed)) return;
            var selectedCells = dv.SelectedCells.OfType<DataGridViewCell>().ToList();
            // For the in-place time columns, a right-click opens the ditto popup. The popup gets
            // the cell's shown text, and its title comes from the property's DisplayName, with the
            // header text as fallback.
            if (!dv.Columns[e.ColumnIndex].ReadOnly)
            {
                if (isDoubleClick) return;
                string valueTitle;
                switch (col.DataPropertyName)
                {
                    case "Period":
                    case "OnTime":
                    case "HoldTime":
                        valueTitle = typeof(UnitDOChannelSetupWatch).GetProperty(col.DataPropertyName).GetCustomAttributes(true).OfType<DisplayNameAttribute>().FirstOrDefault()?.DisplayName ?? col.HeaderText;
                        break;
                    default:
                        valueTitle = col.HeaderText;
                        break;
                }
                _cmDitto.InnerControl.Source = selectedCells;
                _cmDitto.InnerControl.Value = cell.FormattedValue;
                _cmDitto.InnerControl.ValueTitle = valueTitle;
                _cmDitto.Show(showLocation);
                return;
            }
            // For popup columns, the popup is chosen by bound property and opens only if the
            // Parameter has the expected type.
            switch (col.DataPropertyName)
            {
                case "Type":
                    if (!(xvalue.Parameter is ModuleDOModePair)) return;
                    _cmType.InnerControl.Source = selectedCells;
                    _cmType.InnerControl.Value = (ModuleDOModePair)xvalue.Parameter;
                    _cmType.Show(showLocation);
                    break;
                case "Polarity":
                    if (!(xvalue.Parameter is ModulePolarity)) return;
                    _cmPolarity.InnerControl.Source = selectedCells;
                    _cmPolarity.InnerControl.Value = (ModulePolarity)xvalue.Parameter;
                    _cmPolarity.Show(showLocation);
                    break;
                case "ResetCommand":
                    if (!(xvalue.Parameter is ModuleResetCommand)) return;
                    _cmCommandReset.InnerControl.Source = selectedCells;
                    _cmCommandReset.InnerControl.Value = (ModuleResetCommand)xvalue.Parameter;
                    _cmCommandReset.Show(showLocation);
                    break;
                case "DOControl":
                    if (!(xvalue.Parameter is ModuleDOControl)) return;
                    _cmControlDO.InnerControl.Source = selectedCells;
                    _cmControlDO.InnerControl.Value = (ModuleDOControl)xvalue.Parameter;
                    _cmControlDO.Show(showLocation);
                    break;
            }
        }

        /// <summary>
        /// Gives every cell in Source the same value from the popup. Unlike the ditto popup, this
        /// does not check read-only cells or parse anything, because the popup already holds a
        /// value of the right type.
        /// </summary>
        private void HandlePopupCloseWithRow<T>(Popups.IMenuData<T> inner, ToolStripDropDownClosingEventArgs ee)
        {
            if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            var data = inner.Source as List<DataGridViewCell>;
            if (data == null) return;
            foreach (var each in data)
            {
                var value = each.Value as XObject;
                if (value != null) value.Parameter = inner.Value;
            }
            var row4Data = data.Select(f => f.OwningRow).Distinct().ToList();
            foreach (var each in row4Data) each.DataGridView?.InvalidateRow(each.Index);
        }

        #region Event Handler
        /// <summary>
        /// A warning confirmation and then a password check must both pass before anything is
        /// written.
        /// </summary>
        private void UbApply_Click(object sender, EventArgs e)
        {
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;
            if (UserAuthority.CheckPassword() != DialogResult.OK) return;
            ApplyMany();
        }

        private void UbReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        /// <summary>
        /// Acts only when the control sits directly in a Panel. It removes and disposes itself
        /// under the same lock that is taken when an apply or refresh starts.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            var panel = Parent as Panel;
            if (panel == null) return;
            lock (_syncObject)
            {
                panel.Controls.Remove(this);
                Dispose();
            }
        }

        /// <summary>
        /// Cancels in-place editing of cells marked ConvNotUsed, which DvSub_CellFormatting shows
        /// with the disabled style.
        /// </summary>
        private void DvSub_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.RowIndex < 0) return;
            var dv = sender as DataGridView;
            if (dv == null) return;
            var value = dv[e.ColumnIndex, e.RowIndex].Value as XObject;
            if (value != null && Equals(value.Converter, UnitDOChannelSetupWatch.ConvNotUsed)) e.Cancel = true;
        }

        private void DvSub_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null) return;
            // showing starts true, so the finally block hides the tooltip on every early return.
            // Only the path that shows a range clears it.
            var showing = true;
            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
                if (dv.SelectedCells.Count != 1) return;
                var value = dv[e.ColumnIndex, e.RowIndex].Value as XObject;
                if (value == null) return;
                var parser = value.Converter as IParseProviderRange;
                if (parser == null) return;
                showing = false;

                var rect = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                // The cell rectangle is relative to the grid. Offsetting it by the grid's position
                // gives coordinates in this control, which is passed as the tooltip owner.
                rect.Offset(dv.Left, dv.Top);
                BizBinding.ShowToolTipWithRangeManual(this, rect, parser);
            }
            finally
            {
                if (showing) BizBinding.HideToolTip();
            }
        }

        private void DvSub_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null) return;
            // Redraws the whole row, so every cell in it is formatted again after the edit.
            dv.InvalidateRow(e.RowIndex);
        }

        /// <summary>
        /// The XObject's converter selects the style: none gives the default style, ConvNotUsed the
        /// disabled style, and any other the editable style.
        /// </summary>
        private void DvSub_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var value = e.Value as XObject;
            if (value == null) return; //이벤트에 의해서 값 들어올 수 있는 상황이므로.

            if (value.Converter == null)     //Disabled 영역에 회색바탕 
            {
                e.CellStyle.ApplyStyle(ViewMethods.StyleDefault);
            }
            else if (Equals(value.Converter, UnitDOChannelSetupWatch.ConvNotUsed))
            {
                e.CellStyle.ApplyStyle(ViewMethods.StyleDefaultDisabled);
            }
            else
            {
                e.CellStyle.ApplyStyle(ViewMethods.StyleEditable);
                if (e.CellStyle.BackColor != value.BackColor)      //오류에 의해 표시
                {
                    e.CellStyle.BackColor = value.BackColor;
                    // The selection color is blended 50 toward the marked color, so a marked cell
                    // still shows its color while selected.
                    e.CellStyle.SelectionBackColor = Presentation.HSVColorEx.BlendWith(e.CellStyle.SelectionBackColor, value.BackColor, 50);
                }
            }
        }

        private void DvSub_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            BizBinding.HideToolTip();
        }

        private void DvSub_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only a right-click on a data cell opens a popup. Header cells have a negative index.
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Right) return;
            var dv = sender as DataGridView;
            if (dv == null) return;
            HandleCellMouseClick(dv, e, false);
        }

        private void DvSub_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A left double-click on a data cell goes through the same handler. There it is
            // ignored for in-place columns.
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Left) return;
            var dv = sender as DataGridView;
            if (dv == null) return;
            HandleCellMouseClick(dv, e, true);
        }

        private void DvSub_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex < 0) return;
            var dv = sender as DataGridView;
            if (dv == null) return;
            // The default parts are painted first, and the extra marks are drawn on top.
            e.Paint(e.ClipBounds, e.PaintParts);
            e.Handled = true;
            switch (dv.Columns[e.ColumnIndex].DataPropertyName)
            {
                // ChannelID and HoldTime get a guide border in the header row too, because this is
                // drawn before the row-index check.
                case "ChannelID":
                case "HoldTime":
                    ViewMethods.DrawGuideBorder(e.Graphics, e.CellBounds);
                    break;
            }
            if (e.RowIndex < 0) return;
            var cell = dv[e.ColumnIndex, e.RowIndex];
            var value = cell.Value as XObject;
            // A combo marker is drawn on enum cells and DO type pair cells, the cells that open a
            // popup when clicked.
            if (value != null && (value.Converter is IParseEnum || Equals(value.Converter, UnitDOChannelSetupWatch.ConvDOTypePair)))
                ViewMethods.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
        }

        private void DvSub_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Keeps the Base Information header as wide as the four identifying columns below it.
            // The check looks only for colAddr, the column that fills the spare width. With
            // colAddr at 112, 112 + 45 + 65 + 45 gives 267, the designer width.
            if (ReferenceEquals(e.Column, colAddr))
                colhBase.Width = colAddr.Width + colModuleID.Width + colModel.Width + colChannel.Width;
        }

        private void DvMainHeader_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null) return;
            if (e.ColumnIndex < 0) return;
            // The last header column, Command, is painted normally without a guide border.
            if (e.ColumnIndex >= dv.ColumnCount - 1) return;
            e.Paint(e.ClipBounds, e.PaintParts);
            e.Handled = true;
            ViewMethods.DrawGuideBorder(e.Graphics, e.CellBounds);
        }
        #endregion

        #endregion
    }
}
