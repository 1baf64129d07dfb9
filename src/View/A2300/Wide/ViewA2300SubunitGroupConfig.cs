/*
 * Shows the subunit group settings of a list of A2300 devices in one grid and writes edited
 * settings back to them. Each row holds an address, a group ID, an enable state and three phase
 * module IDs. RefreshMany reads every last assigned address through WatchableHandler, and
 * FillGridView rebinds the grid to a freshly sorted list. Edits come from context menus or in-cell
 * typing; each one is marked in a shared helper and restyled, and the enable state decides which
 * phase cells can be edited. ApplyMany sends only the marked changes, offers a retry for failed
 * devices, and otherwise reads the data back. Apply, refresh and close are serialized on one lock
 * object.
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
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.A2300.Popups;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;

namespace LanvoNix.View.A2300.Wide
{
    /// <summary>
    /// Hidden from the designer toolbox.
    /// </summary>
    [ToolboxItem(false)]
    public class ViewA2300SubunitGroupConfig : UserControl, IPollable
    {
        /// <summary>
        /// Running sequence number shown in the status text; it goes up on every finished apply and
        /// every finished refresh.
        /// </summary>
        private int _count = 0;
        /// <summary>
        /// Backing field for IsUserDisposable, which also toggles the close button.
        /// </summary>
        private bool _isUserDisposable = false;
        /// <summary>
        /// Addresses from the last AssignMany call: the target of every refresh and of an apply
        /// called without a list. It holds its own copy, so later changes to the caller's list
        /// don't reach it.
        /// </summary>
        private List<string> _lastIPAddress = new List<string>();

        /// <summary>
        /// Orders rows by address in FillGridView before they are ordered by group ID.
        /// </summary>
        private readonly ComparerIPAddressWithPort _comparer;
        /// <summary>
        /// Default style goes on non-editable cells, editable style on cells the user may change,
        /// and changed style on cells edited since the last rebind.
        /// </summary>
        private readonly DataGridViewCellStyle _styleDefault;
        private readonly DataGridViewCellStyle _styleEditable;
        private readonly DataGridViewCellStyle _styleChanged;

        /// <summary>
        /// Records which property of which row was edited; its marks drive GetChangesLambda and
        /// SetLambda and are cleared on every refill.
        /// </summary>
        private readonly WatchableHelperMark<ItemA2300SubunitGroupInfo> _helper;
        /// <summary>
        /// Held by ApplyMany, RefreshMany and UbClose_Click so that none of them runs while another
        /// holds the lock.
        /// </summary>
        private readonly object _syncObject = new object();

        /// <summary>
        /// Rows now bound to the grid. It is replaced as a whole on each refill, so the apply
        /// delegates always read the current list.
        /// </summary>
        private BindingList<ItemA2300SubunitGroupInfo> _configs;
        /// <summary>
        /// Popup that sets the enable state of every captured cell.
        /// </summary>
        private readonly ContextMenu<PopupGroupEnableType> _menuEnableState;
        /// <summary>
        /// Popup that sets a phase module ID on every captured cell.
        /// </summary>
        private readonly ContextMenu<PopupSubunitID2> _menuID;

        private IContainer components = null;
        private DataGridView dvSetup;
        private ContextMenuStrip cmsEmpty;
        private Panel panel1;
        private DataGridViewTextBoxColumn colIPAddr;
        private DataGridViewTextBoxColumn colGroupID;
        private DataGridViewTextBoxColumn colDefine;
        private DataGridViewTextBoxColumn colPhaseA;
        private DataGridViewTextBoxColumn colPhaseB;
        private DataGridViewTextBoxColumn colPhaseC;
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
        /// Setting this also shows or hides the close button, which starts hidden.
        /// </summary>
        public bool IsUserDisposable
        {
            get => _isUserDisposable;
            set { _isUserDisposable = value; ubClose.Visible = value; }
        }

        /// <summary>
        /// Builds the layout, wires the closing handlers of both popups, styles the grid and
        /// configures the change helper.
        /// </summary>
        public ViewA2300SubunitGroupConfig()
        {
            InitializeComponent();
            _menuEnableState = new ContextMenu<PopupGroupEnableType>();
            _menuEnableState.Closing += MenuEnableState_Closing;
            _menuID = new ContextMenu<PopupSubunitID2>();
            _menuID.Closing += MenuID_Closing;
            _styleEditable = ViewConstant.StyleEditable;
            _styleDefault = ViewConstant.StyleDefault;
            _styleChanged = ViewConstant.StyleChanged;

            _comparer = new ComparerIPAddressWithPort();

            dvSetup.InitializeForDefault(DataGridViewContentAlignment.MiddleCenter, DataGridViewTriState.True);
            dvSetup.DefaultCellStyle.ApplyStyle(_styleDefault);
            dvSetup.EnableHeadersVisualStyles = false;
            dvSetup.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
            dvSetup.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;

            // The enable state can't be typed. It changes only through the popup, because
            // Common_CellMouseClick lets enum-valued cells through even when they are read-only.
            colDefine.ReadOnly = true;

            colDefine.DefaultCellStyle.ApplyStyle(_styleEditable);
            colPhaseA.DefaultCellStyle.ApplyStyle(_styleEditable);
            colPhaseB.DefaultCellStyle.ApplyStyle(_styleEditable);
            colPhaseC.DefaultCellStyle.ApplyStyle(_styleEditable);

            // The helper orders rows by group ID, keys them by address and names them "Group N",
            // for example "Group 3" for group ID 3. It formats values with the same TryFormat the
            // grid uses.
            _helper = new WatchableHelperMark<ItemA2300SubunitGroupInfo>()
            {
                GetData = GetLambda,
                GetOrder = f => new WatchableHelper.InnerOrder(f.GroupID),
                GetAddress = f => f.IPAddress,
                GetSubSection = null,
                GetAlias = f => string.Format("Group {0}", f.GroupID),
                TryFormat = TryFormat
            };
        }

        /// <summary>
        /// Maps columns to properties before the first data source is set, so binding finds them.
        /// The grid stays empty until the first refresh.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            colIPAddr.DataPropertyName = "IPAddress";
            colGroupID.DataPropertyName = "GroupID";
            colDefine.DataPropertyName = "Enabled";
            colPhaseA.DataPropertyName = "UnitIDPhaseA";
            colPhaseB.DataPropertyName = "UnitIDPhaseB";
            colPhaseC.DataPropertyName = "UnitIDPhaseC";

            _configs = new BindingList<ItemA2300SubunitGroupInfo>();
            dvSetup.DataSource = _configs;

            base.OnLoad(e);
        }

        /// <summary>
        /// Returns true only when the new list differs in content or order. For example, ["a","b"]
        /// after ["b","a"] returns true and stores a copy, while an equal list returns false and
        /// keeps the old copy. addressList must not be null.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (_lastIPAddress.SequenceEqual(addressList))
                return false;

            _lastIPAddress = new List<string>(addressList);
            return true;
        }

        # region motion

        /// <summary>
        /// Sends the marked edits to ipAddrApply, or to the last assigned list when it is null. In
        /// the callback, the apply button is enabled again. If nothing changed, the method stops
        /// there. If any device failed, the user may retry, which calls this method again with only
        /// the failed addresses. Otherwise all last assigned addresses are read back into the grid.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            lock (_syncObject)
            {
                var onApply = ipAddrApply ?? _lastIPAddress;
                // Runs on the calling thread before the apply starts, so the button is disabled
                // before any device is contacted.
                new Task(() => { usApply.Enabled = false; userLoading.Enabled = true; }).RunSynchronously();
                WatchableHandler.From(AccuraType.A2300, 0).ApplyChanges(onApply, GetChangesLambda, SetLambda, false,
                    (ts, result, isChanged) =>
                    {
                        usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                        usApply.Enabled = true;
                        usApply.Focus();
                        userLoading.Enabled = false;
                        // With no changes there is nothing to retry or read back.
                        if (!isChanged)
                            return;

                        if (result.Fail.Count > 0)
                        {
                            var popup = new FormPopupBox() { Ctrl = new PanelRetryAlter() { BatchResult = result }, StartPosition = FormStartPosition.CenterParent };
                            if (popup.ShowDialog() == DialogResult.Yes)
                                ApplyMany(result.Fail);
                        }
                        else
                        {
                            // Waits one second and then re-reads every last assigned address, not
                            // only the ones just applied. The grid is rebuilt and all change marks
                            // are cleared.
                            Thread.Sleep(1000);
                            WatchableHandler.From(AccuraType.A2300, 0).Refresh(_lastIPAddress, GetLambda, CancellationToken.None, (tts, data) => FillGridView(data));
                        }
                    });
            }
        }

        /// <summary>
        /// Reads the group list from every last assigned address and rebuilds the grid. Errors
        /// thrown while filling the grid are swallowed, so the refresh button and the loading
        /// indicator are always restored.
        /// </summary>
        public void RefreshMany()
        {
            lock (_syncObject)
            {
                new Task(() => { usReset.Enabled = false; userLoading.Visible = true; }).RunSynchronously();
                WatchableHandler.From(AccuraType.A2300, 0).Refresh(_lastIPAddress, GetLambda, CancellationToken.None,
                    (ts, data) =>
                    {
                        usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                        try { FillGridView(data); }
                        catch { }
                        usReset.Enabled = true;
                        usReset.Focus();
                        userLoading.Visible = false;
                    });
            }
        }

        /// <summary>
        /// Used both for refresh and as the helper's data source. It assumes every client is an
        /// A2300Device.
        /// </summary>
        private List<ItemA2300SubunitGroupInfo> GetLambda(ModbusTcpClient d, CancellationToken token)
        {
            return ((A2300Device)d).GetSubunitGroupInfoList();
        }

        /// <summary>
        /// Ignores the providers. The change list comes only from the helper's marks against the
        /// rows bound right now.
        /// </summary>
        private List<XChangesCore> GetChangesLambda(ModbusTcpClient d, List<Parsers.IParseProvider> providers)
        {
            return _helper.MakeChanges(d, _configs);
        }

        /// <summary>
        /// Builds the package from the current rows first, then unlocks control and setup before
        /// writing. The write comes last, after both unlocks.
        /// </summary>
        private void SetLambda(ModbusTcpClient d)
        {
            var pckg = _helper.MakeData(d, _configs);
            var dC = (A2300Device)d;
            dC.UnlockControl();
            dC.UnlockSetup();
            dC.SetSubunitGroupInfoList(pckg);
        }

        # endregion

        /// <summary>
        /// Stamps each item with the address of the wrapper it came from, so rows from different
        /// devices stay apart. It flattens all items, orders them by address and then by group ID,
        /// clears every change mark and rebinds. Setting DataSource raises DataSourceChanged, which
        /// restores the read-only state of the phase cells.
        /// </summary>
        private void FillGridView(List<Wrapper<List<ItemA2300SubunitGroupInfo>>> data)
        {
            foreach (var item in data)
            {
                foreach (var config in item.Data)
                    config.IPAddress = item.IPAddress;
            }

            var list = data.SelectMany(f => f.Data).OfType<ItemA2300SubunitGroupInfo>()
                .Where(f => f != null).OrderBy(f => f.IPAddress, _comparer).ThenBy(f => f.GroupID).ToList();

            _helper.UnmarkAll();
            _configs = new BindingList<ItemA2300SubunitGroupInfo>(list);
            dvSetup.DataSource = _configs;
            dvSetup.ClearSelection();
        }

        /// <summary>
        /// Prepares the selection that a popup will act on. On the enable column, clicking an
        /// unselected cell selects only that cell. Clicking a cell already selected keeps the
        /// selection but drops cells from other columns, so one enable state can go to several
        /// rows. On a phase column, only the clicked cell stays selected. Other columns are left as
        /// they are.
        /// </summary>
        private static void ReselectRow(DataGridView dv, int rowIndex, int columnIndex)
        {
            var cell = dv[columnIndex, rowIndex];

            if (cell.OwningColumn.DataPropertyName == "Enabled")
            {
                bool isSelected = dv.SelectedCells.Contains(cell);
                if (!isSelected)
                {
                    dv.ClearSelection();
                    dv.CurrentCell = cell;
                    cell.Selected = true;
                }
                else
                {
                    var selectedCells = dv.SelectedCells;
                    dv.ClearSelection();
                    foreach (DataGridViewCell selectedCell in selectedCells)
                            selectedCell.Selected = selectedCell.ColumnIndex == columnIndex;
                }
            }
            else if (cell.OwningColumn.DataPropertyName == "UnitIDPhaseA" || cell.OwningColumn.DataPropertyName == "UnitIDPhaseB" || cell.OwningColumn.DataPropertyName == "UnitIDPhaseC")
            {
                dv.ClearSelection();
                dv.CurrentCell = cell;
                cell.Selected = true;
            }
        }

        #region tryconvert

        /// <summary>
        /// Display rule shared by the grid and the helper. Phase A and C show blank unless the
        /// group is Enable or Enable2CT, and phase B shows blank unless it is Enable. The enable
        /// state shows its display string, with null shown as Disable. For example, an Enable2CT
        /// row shows A and C but leaves B blank. A false result leaves the value for the grid's own
        /// formatting.
        /// </summary>
        private static bool TryFormat(ItemA2300SubunitGroupInfo config, string propName, object src, out object dst)
        {
            if (propName == "UnitIDPhaseA" || propName == "UnitIDPhaseC")
            {
                switch (config.Enabled)
                {
                    case GroupEnableType.Enable:
                    case GroupEnableType.Enable2CT:
                        break;
                    default:
                        dst = string.Empty;
                        return true;
                }
            }
            else if (propName == "UnitIDPhaseB")
            {
                switch (config.Enabled)
                {
                    case GroupEnableType.Enable:
                        break;
                    default:
                        dst = string.Empty;
                        return true;
                }
            }
            else if (propName == "Enabled")
            {
                dst = (src as GroupEnableType? ?? GroupEnableType.Disable).ToDisplayString();
                return true;
            }

            dst = src;
            return false;
        }

        /// <summary>
        /// Turns text into a module ID clamped to 0..39. Phase B also keeps 255 as it is. Text that
        /// doesn't parse becomes 0. For example, "45" gives 39 in any phase, "255" gives 39 in A or
        /// C but 255 in B, and "x" gives 0. Other properties return false with the value unchanged.
        /// </summary>
        private static bool TryParse(ItemA2300SubunitGroupInfo config, string propName, object src, out object dest)
        {
            if (propName == "UnitIDPhaseA" || propName == "UnitIDPhaseC")
            {
                uint sMin = 0;
                uint sMax = 39;
                uint srcUint;
                uint.TryParse(src.ToString(), out srcUint);
                if (srcUint < sMin) srcUint = sMin;
                if (srcUint > sMax) srcUint = sMax;
                dest = srcUint;
                return true;
            }
            else if (propName == "UnitIDPhaseB")
            {
                uint xMin = 0;
                uint xMax = 39;
                uint xSubb = 255;
                uint srcUint;
                uint.TryParse(src.ToString(), out srcUint);
                if (srcUint != xSubb)
                {
                    if (srcUint < xMin) srcUint = xMin;
                    if (srcUint > xMax) srcUint = xMax;
                }
                dest = srcUint;
                return true;
            }

            dest = src;
            return false;
        }

        #endregion

        #region button/popup

        /// <summary>
        /// Re-reads all last assigned devices. Unsent edits are discarded.
        /// </summary>
        private void UsReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        /// <summary>
        /// The warning must be answered Yes and the password check must pass; if either fails,
        /// nothing is sent.
        /// </summary>
        private void UsApply_Click(object sender, EventArgs e)
        {
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes)
                return;
            if (UserAuthority.CheckPassword() != DialogResult.OK)
                return;

            ApplyMany();
        }

        /// <summary>
        /// Works only when hosted in a Panel. Removal and disposal happen under the lock, so they
        /// wait for an apply or refresh already holding it.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            var parent = Parent as Panel;
            if (parent == null)
                return;

            lock (_syncObject)
            {
                parent.Controls.Remove(this);
                Dispose();
            }
        }

        /// <summary>
        /// Acts only when an item was clicked; closing in any other way changes nothing. Each write
        /// raises CellValueChanged, which marks the change and updates the phase cells of that row.
        /// </summary>
        private void MenuEnableState_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;

            var list = _menuEnableState.InnerControl.Source as List<DataGridViewCell>;
            if (list == null)
                return;

            foreach (var cell in list)
                cell.Value = _menuEnableState.InnerControl.Value;
        }

        /// <summary>
        /// Writes the chosen ID to each captured cell that is still editable and bound to a row.
        /// The value goes through TryParse, so it is clamped the same way typed input is. Each
        /// write raises CellValueChanged and is marked.
        /// </summary>
        private void MenuID_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;

            var list = _menuID.InnerControl.Source as List<DataGridViewCell>;
            if (list == null)
                return;

            foreach (var cell in list)
            {
                if (cell.ReadOnly)
                    continue;

                var config = cell.OwningRow.DataBoundItem as ItemA2300SubunitGroupInfo;
                if (config == null)
                    continue;

                object dest;
                TryParse(config, cell.OwningColumn.DataPropertyName, _menuID.InnerControl.TextSelected, out dest);
                cell.Value = dest;
            }
        }

        #endregion

        #region grid common

        /// <summary>
        /// Lets TryFormat decide what a body cell shows. Header cells and unbound rows keep the
        /// grid's default.
        /// </summary>
        private void DvSetup_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            var config = dv.Rows[e.RowIndex].DataBoundItem as ItemA2300SubunitGroupInfo;
            if (config == null)
                return;

            object dest;
            var result = TryFormat(config, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out dest);
            e.Value = dest;
            e.FormattingApplied = result;
        }

        /// <summary>
        /// A right click opens a popup for any cell that can take one.
        /// </summary>
        private void DvSetup_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            if (e.Button != System.Windows.Forms.MouseButtons.Right)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            Common_CellMouseClick(dv, e);
        }

        /// <summary>
        /// A left double click reaches only the enable popup, since Common_CellMouseClick turns
        /// left clicks away on phase columns.
        /// </summary>
        private void DvSetup_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            Common_CellMouseClick(dv, e);
        }

        /// <summary>
        /// Header cells draw the background first, then the custom header, then text and borders on
        /// top. Body cells are painted normally. A combo marker is then added to enum-valued cells
        /// and to editable phase cells that hold a value.
        /// </summary>
        private void DvSetup_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var v = sender as DataGridView;
            if (v == null)
                return;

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

                var cell = v[e.ColumnIndex, e.RowIndex];
                if (cell.Value == null)
                    return;

                if (cell.ValueType.IsEnum)
                {
                    ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
                }
                else if (new[] { "UnitIDPhaseA", "UnitIDPhaseB", "UnitIDPhaseC" }.Contains(cell.OwningColumn.DataPropertyName) && !cell.ReadOnly)
                {
                    ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
                }
            }
        }

        /// <summary>
        /// Typed phase IDs are clamped through TryParse before they reach the bound row.
        /// </summary>
        private void DvSetup_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            var config = dv.Rows[e.RowIndex].DataBoundItem as ItemA2300SubunitGroupInfo;
            if (config == null)
                return;

            object dest;
            bool result = TryParse(config, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out dest);
            e.Value = dest;
            e.ParsingApplied = result;
        }

        /// <summary>
        /// Marks the edited property and shows the cell as changed. When the enable state changes,
        /// the row's phase cells are locked and restyled: Enable opens A, B and C, Enable2CT opens
        /// only A and C, and any other state locks all three. If a phase column can't be found, the
        /// restyling is skipped.
        /// </summary>
        private void DvSetup_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            var cell = dv[e.ColumnIndex, e.RowIndex];
            var config = cell.OwningRow.DataBoundItem as ItemA2300SubunitGroupInfo;
            if (config == null)
                return;

            _helper.MarkForChanges(config, cell.OwningColumn.DataPropertyName);
            cell.Style.ApplyStyle(_styleChanged);

            if (cell.OwningColumn.DataPropertyName == "Enabled")
            {
                var namePhaseA = "UnitIDPhaseA";
                var namePhaseB = "UnitIDPhaseB";
                var namePhaseC = "UnitIDPhaseC";
                var columnPhaseA = dv.Columns.OfType<DataGridViewColumn>().Where(f => f.DataPropertyName == namePhaseA).FirstOrDefault();
                var columnPhaseB = dv.Columns.OfType<DataGridViewColumn>().Where(f => f.DataPropertyName == namePhaseB).FirstOrDefault();
                var columnPhaseC = dv.Columns.OfType<DataGridViewColumn>().Where(f => f.DataPropertyName == namePhaseC).FirstOrDefault();
                if (columnPhaseA == null || columnPhaseB == null || columnPhaseC == null)
                    return;

                var isEnable = config.Enabled == GroupEnableType.Enable;
                var isEnable2CT = config.Enabled == GroupEnableType.Enable2CT;
                cell.OwningRow.Cells[columnPhaseA.Name].ReadOnly = !(isEnable | isEnable2CT);
                cell.OwningRow.Cells[columnPhaseB.Name].ReadOnly = !isEnable;
                cell.OwningRow.Cells[columnPhaseC.Name].ReadOnly = !(isEnable | isEnable2CT);

                cell.OwningRow.Cells[columnPhaseA.Name].Style.ApplyStyle((isEnable | isEnable2CT) ? _styleEditable : _styleDefault);
                cell.OwningRow.Cells[columnPhaseB.Name].Style.ApplyStyle(isEnable ? _styleEditable : _styleDefault);
                cell.OwningRow.Cells[columnPhaseC.Name].Style.ApplyStyle((isEnable | isEnable2CT) ? _styleEditable : _styleDefault);
            }
        }

        /// <summary>
        /// Applies the same enable rule to every row after a rebind, because new rows start without
        /// the per-cell read-only flags.
        /// </summary>
        private void DvSetup_DataSourceChanged(object sender, EventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            var namePhaseA = "UnitIDPhaseA";
            var namePhaseB = "UnitIDPhaseB";
            var namePhaseC = "UnitIDPhaseC";
            var columnPhaseA = dv.Columns.OfType<DataGridViewColumn>().Where(f => f.DataPropertyName == namePhaseA).FirstOrDefault();
            var columnPhaseB = dv.Columns.OfType<DataGridViewColumn>().Where(f => f.DataPropertyName == namePhaseB).FirstOrDefault();
            var columnPhaseC = dv.Columns.OfType<DataGridViewColumn>().Where(f => f.DataPropertyName == namePhaseC).FirstOrDefault();

            var columns = new[] { columnPhaseA, columnPhaseB, columnPhaseC }.Where(f => f != null).ToArray();

            foreach (DataGridViewRow row in dv.Rows)
            {
                var config = row.DataBoundItem as ItemA2300SubunitGroupInfo;
                if (config == null)
                    continue;

                var isEnable = config.Enabled == GroupEnableType.Enable;
                var isEnable2CT = config.Enabled == GroupEnableType.Enable2CT;

                row.Cells[columnPhaseA.Name].ReadOnly = !(isEnable | isEnable2CT);
                row.Cells[columnPhaseB.Name].ReadOnly = !isEnable;
                row.Cells[columnPhaseC.Name].ReadOnly = !(isEnable | isEnable2CT);

                row.Cells[columnPhaseA.Name].Style.ApplyStyle((isEnable | isEnable2CT) ? _styleEditable : _styleDefault);
                row.Cells[columnPhaseB.Name].Style.ApplyStyle(isEnable ? _styleEditable : _styleDefault);
                row.Cells[columnPhaseC.Name].Style.ApplyStyle((isEnable | isEnable2CT) ? _styleEditable : _styleDefault);
            }
        }

        /// <summary>
        /// Swaps the editing control's own context menu for an empty one, so right-clicking while
        /// typing shows nothing.
        /// </summary>
        private void DvSetup_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.ContextMenuStrip = cmsEmpty;
        }

        /// <summary>
        /// Opens the right popup for the clicked cell. Cells in edit mode or with no value are
        /// ignored, and so are read-only cells unless their value is an enum. The selected cells
        /// are captured as the popup's target after ReselectRow has adjusted the selection.
        /// </summary>
        private void Common_CellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e)
        {
            var cell = dv[e.ColumnIndex, e.RowIndex];
            if (cell.IsInEditMode) return;
            if (cell.Value == null || (!cell.Value.GetType().IsEnum && cell.ReadOnly)) return;

            var value = cell.Value;
            // Screen rectangle of the clicked cell: the mouse position minus the click offset
            // inside the cell, sized to the column width and row height. For example, a click at
            // screen 400,300 that lands 20,5 inside the cell gives an origin of 380,295.
            var rect = new Rectangle(MousePosition.X - e.X, MousePosition.Y - e.Y, dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);
            ReselectRow(dv, e.RowIndex, e.ColumnIndex);

            var p = dv.Columns[e.ColumnIndex].DataPropertyName;
            var list = dv.SelectedCells.OfType<DataGridViewCell>().ToList();

            // Phase columns get the ID popup, seeded with the current text. Any other cell that
            // gets here gets the enable popup, seeded with its value or the enum default.
            if (p == "UnitIDPhaseA" || p == "UnitIDPhaseB" || p == "UnitIDPhaseC")
            {
                if (e.Button == System.Windows.Forms.MouseButtons.Left) // only right-button
                    return;

                _menuID.InnerControl.Source = list;
                _menuID.InnerControl.TextSelected = value.ToString();
                _menuID.InnerControl.NoIDAvailable = false;
                _menuID.Show(rect);
            }
            else
            {
                _menuEnableState.InnerControl.Source = list;
                _menuEnableState.InnerControl.Value = (value as GroupEnableType?).GetValueOrDefault();
                _menuEnableState.Show(rect);
            }
        }

        #endregion

        /// <summary>
        /// Disposes the designer components along with the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the child controls, the six grid columns and the event wiring. Column property
        /// names are set later in OnLoad, and the close button starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            dvSetup = new DataGridView();
            colIPAddr = new DataGridViewTextBoxColumn();
            colGroupID = new DataGridViewTextBoxColumn();
            colDefine = new DataGridViewTextBoxColumn();
            colPhaseA = new DataGridViewTextBoxColumn();
            colPhaseB = new DataGridViewTextBoxColumn();
            colPhaseC = new DataGridViewTextBoxColumn();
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

            // dvSetup
            dvSetup.AllowUserToAddRows = false;
            dvSetup.AllowUserToDeleteRows = false;
            dvSetup.BackgroundColor = SystemColors.Window;
            dvSetup.BorderStyle = BorderStyle.None;
            dvSetup.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dvSetup.Columns.AddRange(new DataGridViewColumn[] { colIPAddr, colGroupID, colDefine, colPhaseA, colPhaseB, colPhaseC });
            dvSetup.Dock = DockStyle.Fill;
            dvSetup.Location = new Point(1, 1);
            dvSetup.Name = "dvSetup";
            dvSetup.RowHeadersVisible = false;
            dvSetup.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dvSetup.RowTemplate.Height = 25;
            dvSetup.RowTemplate.Resizable = DataGridViewTriState.False;
            dvSetup.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dvSetup.Size = new Size(482, 506);
            dvSetup.TabIndex = 0;
            dvSetup.TabStop = false;
            dvSetup.DataSourceChanged += DvSetup_DataSourceChanged;
            dvSetup.CellFormatting += DvSetup_CellFormatting;
            dvSetup.CellMouseClick += DvSetup_CellMouseClick;
            dvSetup.CellMouseDoubleClick += DvSetup_CellMouseDoubleClick;
            dvSetup.CellPainting += DvSetup_CellPainting;
            dvSetup.CellParsing += DvSetup_CellParsing;
            dvSetup.RaiseCellParsingUnderMono();
            dvSetup.CellValueChanged += DvSetup_CellValueChanged;
            dvSetup.EditingControlShowing += DvSetup_EditingControlShowing;

            // colIPAddr
            colIPAddr.HeaderText = "IP address";
            colIPAddr.Name = "colIPAddr";
            colIPAddr.ReadOnly = true;
            colIPAddr.Resizable = DataGridViewTriState.False;
            colIPAddr.SortMode = DataGridViewColumnSortMode.NotSortable;
            colIPAddr.Width = 105;

            // colGroupID
            colGroupID.HeaderText = "Group ID";
            colGroupID.Name = "colGroupID";
            colGroupID.ReadOnly = true;
            colGroupID.Resizable = DataGridViewTriState.False;
            colGroupID.SortMode = DataGridViewColumnSortMode.NotSortable;
            colGroupID.Width = 60;

            // colDefine
            colDefine.HeaderText = "Group Define";
            colDefine.Name = "colDefine";
            colDefine.Resizable = DataGridViewTriState.False;
            colDefine.SortMode = DataGridViewColumnSortMode.NotSortable;
            colDefine.Width = 90;

            // colPhaseA
            colPhaseA.HeaderText = "Module ID of Phase A";
            colPhaseA.Name = "colPhaseA";
            colPhaseA.Resizable = DataGridViewTriState.False;
            colPhaseA.SortMode = DataGridViewColumnSortMode.NotSortable;
            colPhaseA.Width = 70;

            // colPhaseB
            colPhaseB.HeaderText = "Module ID of Phase B";
            colPhaseB.Name = "colPhaseB";
            colPhaseB.Resizable = DataGridViewTriState.False;
            colPhaseB.SortMode = DataGridViewColumnSortMode.NotSortable;
            colPhaseB.Width = 70;

            // colPhaseC
            colPhaseC.HeaderText = "Module ID of Phase C";
            colPhaseC.Name = "colPhaseC";
            colPhaseC.Resizable = DataGridViewTriState.False;
            colPhaseC.SortMode = DataGridViewColumnSortMode.NotSortable;
            colPhaseC.Width = 70;

            // cmsEmpty
            cmsEmpty.Name = "cmsEmpty";
            cmsEmpty.Size = new Size(61, 4);

            // panel1
            panel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            panel1.BackColor = SystemColors.AppWorkspace;
            panel1.Controls.Add(dvSetup);
            panel1.Location = new Point(13, 34);
            panel1.Name = "panel1";
            panel1.Padding = new Padding(1);
            panel1.Size = new Size(484, 508);
            panel1.TabIndex = 4;

            // usLeft
            usLeft.Dock = DockStyle.Left;
            usLeft.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
            usLeft.Location = new Point(0, 24);
            usLeft.Margin = new Padding(0);
            usLeft.Name = "usLeft";
            usLeft.Size = new Size(10, 528);
            usLeft.TabIndex = 2;

            // ubClose
            ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubClose.BackColor = Color.White;
            ubClose.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            ubClose.IsContents = true;
            ubClose.Location = new Point(491, 5);
            ubClose.Margin = new Padding(3, 1, 1, 1);
            ubClose.Name = "ubClose";
            ubClose.Size = new Size(16, 16);
            ubClose.TabIndex = 1;
            ubClose.TabStop = false;
            ubClose.Visible = false;
            ubClose.Click += UbClose_Click;

            // usRight
            usRight.Dock = DockStyle.Right;
            usRight.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
            usRight.Location = new Point(500, 24);
            usRight.Margin = new Padding(0);
            usRight.Name = "usRight";
            usRight.Size = new Size(10, 528);
            usRight.TabIndex = 3;

            // pBottom
            pBottom.Controls.Add(usBottom);
            pBottom.Controls.Add(usApply);
            pBottom.Controls.Add(usReset);
            pBottom.Controls.Add(userLoading);
            pBottom.Dock = DockStyle.Bottom;
            pBottom.Location = new Point(0, 552);
            pBottom.Margin = new Padding(3, 7, 3, 3);
            pBottom.Name = "pBottom";
            pBottom.Padding = new Padding(12, 1, 12, 1);
            pBottom.Size = new Size(510, 48);
            pBottom.TabIndex = 5;

            // usBottom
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
            usBottom.Size = new Size(486, 15);
            usBottom.TabIndex = 3;

            // usApply
            usApply.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            usApply.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usApply.ForeColor = Color.FromArgb(255, 255, 255);
            usApply.Image = null;
            usApply.ImagePadding = new Padding(0);
            usApply.Location = new Point(361, 7);
            usApply.Name = "usApply";
            usApply.Size = new Size(65, 22);
            usApply.TabIndex = 1;
            usApply.Text = "Apply";
            usApply.Click += UsApply_Click;

            // usReset
            usReset.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            usReset.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usReset.ForeColor = Color.FromArgb(255, 255, 255);
            usReset.Image = null;
            usReset.ImagePadding = new Padding(0);
            usReset.Location = new Point(432, 7);
            usReset.Name = "usReset";
            usReset.Size = new Size(65, 22);
            usReset.TabIndex = 2;
            usReset.Text = "Refresh";
            usReset.Click += UsReset_Click;

            // userLoading
            userLoading.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            userLoading.ForeColor = Color.White;
            userLoading.IsActive = true;
            userLoading.Location = new Point(333, 7);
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

            // usTop
            usTop.Alignment = StringAlignment.Near;
            usTop.BackColor = Color.White;
            usTop.Dock = DockStyle.Top;
            usTop.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            usTop.Location = new Point(0, 0);
            usTop.Margin = new Padding(0, 0, 0, 7);
            usTop.MaximumRatio = 0.95F;
            usTop.Name = "usTop";
            usTop.Offset = new Point(8, 0);
            usTop.Size = new Size(510, 24);
            usTop.TabIndex = 0;
            usTop.Text = "Module Group Setup";

            // ViewA2300SubunitGroupConfig
            AutoScaleMode = AutoScaleMode.None;
            BackColor = SystemColors.Window;
            Controls.Add(usLeft);
            Controls.Add(ubClose);
            Controls.Add(usRight);
            Controls.Add(pBottom);
            Controls.Add(usTop);
            Controls.Add(panel1);
            Font = new Font("Segoe UI", 9F);
            Name = "ViewA2300SubunitGroupConfig";
            Size = new Size(510, 600);
            ((ISupportInitialize)dvSetup).EndInit();
            panel1.ResumeLayout(false);
            pBottom.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
