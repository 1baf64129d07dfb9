/*
 * Shows and edits the RS-485 serial settings of gateway modules on a set of devices, one grid row
 * per serial port. AssignMany stores the target addresses. RefreshMany reads every port from those
 * addresses and rebuilds the grid. ApplyMany compares the grid with a fresh read of each device
 * and writes the edited rows back, module by module. Both operations use WatchableHandler with
 * this control's Alias, disable their button and show the spinner while they run, and update the
 * status bar when they finish. Baud rate, parity and stop bits are set through option popups,
 * while the two timing columns can be typed in or filled over many cells with a ditto popup.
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
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Module;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.A2500.Popups;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using LanvoNix.Modbus.A3500E;

namespace LanvoNix.View.A2500.Module
{
    /// <summary>
    /// Hidden from the designer toolbox. Alias is passed to WatchableHandler and TamperedModbus for
    /// every device read and write, so it must be set before RefreshMany or ApplyMany runs.
    /// </summary>
    [ToolboxItem(false)]
    public class UnitGwSerialSetupTable : UserControl, IPollableAlias
    {
        // Field
        private readonly object _syncObject = new object();
        /// <summary>
        /// Used by FillSpread to order rows by IP address rather than by plain string order.
        /// </summary>
        private readonly ComparerIPAddress _comparer = new ComparerIPAddress();

        /// <summary>
        /// The grid's data source. FillSpread replaces the whole list on each refresh, so code that
        /// needs its rows takes a ToList snapshot of the current instance.
        /// </summary>
        private BindingList<UnitGwSerialSetupWatch>
            _configs = new BindingList<UnitGwSerialSetupWatch>();

        /// <summary>
        /// Opened on right-click in an editable column. It copies one typed value into every
        /// selected cell.
        /// </summary>
        private ContextMenu<PopupDitto>
            _cmDitto;

        private ContextMenu<PopupGwBaudRate>
            _cmBaudRate;

        private ContextMenu<PopupGwParity>
            _cmParity;

        private ContextMenu<PopupGwStopBits>
            _cmStopBits;

        /// <summary>
        /// Counts finished apply and refresh runs. The status bar shows it as "#n".
        /// </summary>
        private int _count;

        /// <summary>
        /// Addresses from the last AssignMany call. ApplyMany uses them when given null, and
        /// RefreshMany always uses them.
        /// </summary>
        private List<string> _ipList = new List<string>();

        private bool _isUserDisposable;

        // Designer
        private IContainer components = null;
        private UserSideDock usLeft;
        private UserSideDock usRight;
        private UserButtonExit ubClose;
        private UserMenuTitle usTop;
        private UserPanelTrail pBottom;
        private UserLoading userLoading;
        private UserButtonTrail ubReset;
        private UserShape usBottom;
        private DataGridView dvMain;
        private UserGroupLabel usTitle;
        private ToolTip toolTip1;
        private UserButtonTrail ubApply;
        private DataGridViewTextBoxColumn colIPAddr;
        private DataGridViewTextBoxColumn colModuleID;
        private DataGridViewTextBoxColumn colModel;
        private DataGridViewTextBoxColumn colPort;
        private DataGridViewTextBoxColumn colBaudRate;
        private DataGridViewTextBoxColumn colParity;
        private DataGridViewTextBoxColumn colStopBits;
        private DataGridViewTextBoxColumn colRespTimout;
        private DataGridViewTextBoxColumn colReqDelay;

        // Proerty
        public DaldadexType Alias { get; set; }

        /// <summary>
        /// Setting this also shows or hides the close button, which the designer starts hidden.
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

        // Constructor
        public UnitGwSerialSetupTable()
        {
            InitializeComponent();
            InitializeBindings();
            InitializePopups();
        }

        /// <summary>
        /// Hides the shared range tooltip so it does not stay on screen after the grid's control is
        /// gone.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            BizBinding.HideToolTip();
            base.OnHandleDestroyed(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        // Method - Public
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            // Copies the list, so later changes the caller makes to addressList do not reach
            // _ipList. The method always returns true.
            _ipList = addressList.ToList();
            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
            // With null, every assigned address is applied. A retry passes only the failed
            // addresses.
            var ipApply = (ipAddrApply ?? _ipList).ToList();
            // True when some assigned addresses are left out of this run. Example: _ipList {A, B,
            // C} and ipApply {B} leave A and C, so ipPart is true. The value is handed unchanged
            // to ApplyChanges.
            var ipPart = _ipList.Except(ipApply).Any();

            lock (_syncObject)
            {
                // Runs the button and spinner changes at once on the calling thread, before the
                // handler starts.
                new Task(() =>
                {
                    ubApply.Enabled = false;
                    userLoading.Visible = true;
                })
                    .RunSynchronously();

                // For each address, ApplyChanges is given GetChangesLambda to compute differences
                // and SetLambda to write them. It then reports the elapsed time, the batch result
                // and whether anything changed.
                WatchableHandler.From(Alias, 0)
                    .ApplyChanges(ipApply,
                        GetChangesLambda,
                        SetLambda,
                        ipPart,
                        (ts, result, isChanged) =>
                        {
                            // The status bar reads, for example, "Apply | #3 | <time> | 120 ms".
                            usBottom.Text = string.Format(
                                "Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms",
                                ++_count, DateTime.Now,
                                ts.TotalMilliseconds);

                            // Buttons and spinner are restored before any early return, so the
                            // control never stays locked after a run.
                            ubApply.Enabled = true;
                            ubApply.Focus();
                            userLoading.Visible = false;

                            // When nothing changed, no popup is shown and the grid is not
                            // reloaded.
                            if (!isChanged)
                                return;

                            // When some devices failed, the user can answer Yes to call ApplyMany
                            // again with only the failed addresses. Any other answer reloads the
                            // grid. When nothing failed, the grid is reloaded so it shows what the
                            // devices now hold.
                            if (result.Fail.Count > 0)
                            {
                                var frm = new FormPopupBox
                                {
                                    Ctrl = new PanelRetryAlter
                                    {
                                        BatchResult = result
                                    },
                                    StartPosition = FormStartPosition.CenterParent
                                };

                                if (frm.ShowDialog() == DialogResult.Yes)
                                    ApplyMany(result.Fail);
                                else
                                    RefreshMany();
                            }
                            else
                            {
                                RefreshMany();
                            }
                        },
                        WatchableDiffType.Changed);
            }
        }

        public void RefreshMany()
        {
            // A snapshot, so an AssignMany call during the run does not alter the address set in
            // use.
            var ipAddrList = new List<string>(_ipList);

            lock (_syncObject)
            {
                new Task(() =>
                {
                    ubReset.Enabled = false;
                    userLoading.Visible = true;
                })
                    .RunSynchronously();

                // GetLambda reads each address. The callback gets one wrapper per address, each
                // holding that device's port list.
                WatchableHandler.From(Alias, 0)
                    .Refresh<List<StuffUnitGwSerialSetup>>(ipAddrList,
                        GetLambda,
                        CancellationToken.None,
                        (ts, data) =>
                        {
                            // Same status format as ApplyMany, with "Refresh" as the first field.
                            usBottom.Text = string.Format(
                                "Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms",
                                ++_count, DateTime.Now, ts.TotalMilliseconds);

                            // Pending window messages are handled before the grid is rebuilt. The
                            // fill goes through AResult.Try with its own flag.
                            AResult.Try(Application.DoEvents, false);
                            AResult.Try(() => FillSpread(data), true);

                            ubReset.Enabled = true;
                            ubReset.Focus();
                            userLoading.Visible = false;
                        });
            }
        }

        // Helper - Static
        internal static List<XChangesCore> GetChangesFrom(
            string ipCurr, List<StuffUnitGwSerialSetup> list,
            List<UnitGwSerialSetupWatch> configs,
            List<IParseProvider> provider,
            WatchableDiffType diffType)
        {
            // A null provider list becomes an empty one before the per-row diff.
            provider = provider ??
                new List<IParseProvider>();
            // Only grid rows for the device being compared take part.
            var vList = configs
                .Where(f => f.IPAddress.Parameter.Equals(ipCurr))
                .ToList();
            // Each port read from the device is matched to the grid row with the same ModuleID and
            // ModulePort. Read ports with no grid row are dropped, so ports that appeared after
            // the last refresh produce no changes.
            var match = list
                .Select(f => new
                {
                    Data = f,
                    View = vList
                        .FirstOrDefault(g =>
                            f.ModuleID.Equals(g.ModuleID.Parameter) &&
                            f.ModulePort.Equals(g.ModulePort.Parameter))
                })
                .Where(f => f.View != null)
                .Select(f => new
                {
                    f.Data.ModuleID,
                    f.Data.ModulePort,
                    Changes = f.View.GetChangesFrom(
                        new[] { f.Data }, provider, diffType).ToList()
                })
                .ToList();

            // Each change is stamped with its module ID, and its name gets the port's display
            // string in angle brackets as a prefix. This keeps the changes of different ports
            // apart once they are flattened into one list.
            foreach (var pair in match)
            {
                foreach (var item in pair.Changes)
                {
                    item.ModuleID = pair.ModuleID;
                    item.Name = "<" + pair.ModulePort.ToDisplayString() + "> " + item.Name;
                }
            }

            return match
                .SelectMany(f => f.Changes)
                .ToList();
        }

        // Helper - Instance
        private void InitializeBindings()
        {
            dvMain.InitializeSpreadForSetup();
            dvMain.AddEventCellFormatting_XObject();
            dvMain.AddEventCellParsing_XObject();

            // Columns are not generated from the watch type. Only the designer columns appear,
            // bound through the DataPropertyName values below.
            dvMain.AutoGenerateColumns = false;
            dvMain.DataSource = _configs;
            dvMain.DefaultCellStyle.ApplyStyle(ViewMethods.StyleDefault);
            dvMain.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            // Rows size to their contents but never shrink below 23 pixels.
            dvMain.RowTemplate.MinimumHeight = 23;

            colIPAddr.DataPropertyName = nameof(UnitGwSerialSetupWatch.IPAddress);
            colModuleID.DataPropertyName = nameof(UnitGwSerialSetupWatch.ModuleID);
            colModel.DataPropertyName = nameof(UnitGwSerialSetupWatch.ModuleType);
            colPort.DataPropertyName = nameof(UnitGwSerialSetupWatch.ModulePort);
            colBaudRate.DataPropertyName = nameof(UnitGwSerialSetupWatch.BaudRate);
            colParity.DataPropertyName = nameof(UnitGwSerialSetupWatch.Parity);
            colStopBits.DataPropertyName = nameof(UnitGwSerialSetupWatch.StopBits);
            colRespTimout.DataPropertyName = nameof(UnitGwSerialSetupWatch.ResponseTimeout);
            colReqDelay.DataPropertyName = nameof(UnitGwSerialSetupWatch.RequestDelay);

            // A 9-point font in the grid's family, shared by the fixed columns and the numeric
            // columns.
            var styleFixed = new Font(dvMain.Font.FontFamily, 9);
            var headFixed = new[]
            {
                colIPAddr,
                colModuleID,
                colModel,
                colPort
            };
            var editInt = new[]
            {
                colRespTimout,
                colReqDelay
            };

            // Every column starts read-only. IP, ID, model and port only get the font. The other
            // columns get the editable style, but only response timeout and request delay become
            // editable in place. Baud rate, parity and stop bits stay read-only and are changed
            // through their popups.
            foreach (DataGridViewColumn column in dvMain.Columns)
            {
                column.ReadOnly = true;

                if (headFixed.Contains(column))
                {
                    column.DefaultCellStyle.Font = styleFixed;
                    continue;
                }

                column.DefaultCellStyle.ApplyStyle(ViewMethods.StyleEditable);

                if (!editInt.Contains(column))
                    continue;

                column.DefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleRight;
                column.DefaultCellStyle.Font = styleFixed;
                column.ReadOnly = false;
            }
        }

        private void InitializePopups()
        {
            // Each option popup, when closed, writes the chosen enum value into the cells it was
            // opened for.
            _cmParity = new ContextMenu<PopupGwParity>();
            _cmBaudRate = new ContextMenu<PopupGwBaudRate>();
            _cmStopBits = new ContextMenu<PopupGwStopBits>();

            _cmParity.Closing += (ss, ee) => HandlePopupCloseWithRow<ModuleGwParity>(_cmParity.InnerControl, ee);
            _cmBaudRate.Closing += (ss, ee) => HandlePopupCloseWithRow<ModuleGwBaudRate>(_cmBaudRate.InnerControl, ee);
            _cmStopBits.Closing += (ss, ee) => HandlePopupCloseWithRow<ModuleGwStopBits>(_cmStopBits.InnerControl, ee);

            _cmDitto = new ContextMenu<PopupDitto>();
            _cmDitto.Closing += (ss, ee) =>
            {
                // Only closing by clicking an item applies the value. Closing by Escape or by
                // clicking outside changes nothing.
                if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                    return;

                var source = _cmDitto.InnerControl.Source as List<DataGridViewCell>;
                if (source == null)
                    return;

                foreach (var cell in source)
                {
                    // Read-only cells in the selection are skipped, so only the timeout and delay
                    // cells take the value.
                    if (cell.ReadOnly)
                        continue;

                    var value = cell.Value as XObject;
                    if (value == null)
                        continue;

                    // The popup text is parsed by the cell's converter. The result is stored only
                    // when it is non-null and of the same type as the current parameter, so text
                    // that fails to parse leaves the cell unchanged.
                    if (value.Converter != null)
                    {
                        object valNew = value.Converter.ParseHandler(
                            _cmDitto.InnerControl.Value);

                        if (valNew != null)
                        {
                            if (valNew.GetType() == value.Parameter.GetType())
                                value.Parameter = valNew;
                        }
                    }

                    // Assigning the object back to the cell makes the grid take it as a new value.
                    cell.Value = value;
                }

                // Each affected row is redrawn once, even when several of its cells changed.
                var rows = source
                    .Select(f => f.OwningRow)
                    .Distinct()
                    .ToList();

                foreach (var row in rows)
                {
                    row.DataGridView.InvalidateRow(row.Index);
                }
            };
        }

        /// <summary>
        /// The client is wrapped in a TamperedModbus for this Alias and cast to A2500Module. The
        /// serial ports of all modules are flattened into one list, one entry per port.
        /// </summary>
        private List<StuffUnitGwSerialSetup> GetLambda(
            ModbusTcpClient d, CancellationToken token)
        {
            var dev = new TamperedModbus(Alias, d);
            var host = (A2500Module)dev;
            return host.GetUnitGwSerialSetup()
                .SelectMany(f => f.SerialPorts)
                .ToList();
        }

        private List<XChangesCore> GetChangesLambda(
            ModbusTcpClient d,
            List<IParseProvider> provider,
            WatchableDiffType diff)
        {
            // Reads the device again so the diff is made against its current state, not the state
            // from the last refresh.
            var data = GetLambda(d, CancellationToken.None);
            var ipAddr = d.IpEndpoint.ToAddressString();
            // Compares a snapshot of the grid rows, so a refresh that swaps _configs mid-run does
            // not affect it.
            return GetChangesFrom(ipAddr, data,
                _configs.ToList(), provider, diff);
        }

        private void SetLambda(
            ModbusTcpClient d, WatchableDiffType diff)
        {
            var dev = new TamperedModbus(Alias, d);
            var host = (A2500Module)dev;
            var ipCurr = d.IpEndpoint.ToAddressString();
            // The current device values are read first and the grid edits are then written onto
            // them. A port keeps its device values for any field the grid does not write.
            var listPrev = host.GetUnitGwSerialSetup()
                .SelectMany(f => f.SerialPorts)
                .ToList();

            var modify = _configs
                .ToList()
                .Where(f => f.IPAddress.Parameter.Equals(ipCurr))
                .Select(f =>
                {
                    var dataPrev = listPrev.FirstOrDefault(h =>
                        f.ModuleID.Parameter.Equals(h.ModuleID) &&
                        f.ModulePort.Parameter.Equals(h.ModulePort));

                    // Grid rows whose port is no longer on the device are dropped from the write.
                    if (dataPrev == null)
                        return null;

                    bool hasDiff;
                    f.WriteChangesTo(dataPrev, diff, out hasDiff);

                    return dataPrev;
                })
                .Where(f => f != null)
                .ToList();

            // Ports are merged back into one record per module. The anonymous key compares by
            // value. Example: edited rows for ports 2 and 1 of module 3 become one merged record
            // with ports ordered 1, 2.
            var listSend = modify
                .GroupBy(f => new
                {
                    f.IPAddress,
                    f.ModuleID,
                    f.ModuleType
                },
                (f, g) => new StuffUnitGwSerialSetupMerged
                {
                    IPAddress = f.IPAddress,
                    ModuleID = f.ModuleID,
                    ModuleType = f.ModuleType,
                    SerialPorts = g.ToList()
                        .OrderBy(h => h.ModulePort)
                        .ToList()
                })
                .ToList();

            // Both unlock calls are made before SetUnitGwSerialSetup sends the merged records.
            host.UnlockControl();
            host.UnlockSetup();
            host.SetUnitGwSerialSetup(listSend);
        }

        private void FillSpread(List<Wrapper<List<StuffUnitGwSerialSetup>>> data)
        {
            // Each read port gets the address of the device it came from. GetChangesFrom and
            // SetLambda later select rows by that address.
            foreach (var pair in data)
            {
                foreach (var item in pair.Data)
                    item.IPAddress = pair.IPAddress;
            }

            // Null entries are dropped. OrderBy is stable, so rows are sorted by address but keep
            // the device's port order within each address.
            var list = data
                .SelectMany(f => f.Data)
                .Where(f => f != null)
                .OrderBy(f => f.IPAddress, _comparer)
                .Select(f =>
                {
                    var item = new UnitGwSerialSetupWatch();
                    // Each new watch row takes its values from the read data.
                    item.ApplyChanges(f);
                    return item;
                })
                .ToList();

            lock (_syncObject)
            {
                // A new list replaces the old one rather than changing it in place.
                // GetChangesLambda and SetLambda hold snapshots, so they never see a half-filled
                // list.
                _configs = new BindingList<UnitGwSerialSetupWatch>(list);
                dvMain.DataSource = _configs;
            }

            // Removes the grid's automatic first-cell selection after rebinding.
            dvMain.ClearSelection();
        }

        private void HandleCellMouseClick(
            DataGridView dv,
            DataGridViewCellMouseEventArgs e,
            bool isDoubleClick)
        {
            var value = dv[e.ColumnIndex, e.RowIndex];

            // A cell being edited keeps its editor, and no popup opens over it.
            if (value.IsInEditMode)
                return;

            var v = value.Value as XObject;
            if (v == null)
                return;

            var c = dv.Columns[e.ColumnIndex];

            // A double-click on an editable column is left to the grid's own in-place editing.
            if (!c.ReadOnly & isDoubleClick)
                return;

            // MousePosition is in screen coordinates and e.X, e.Y are relative to the cell.
            // Subtracting them gives the cell's top-left corner on screen, where the popup opens.
            var rect = new Rectangle(
                MousePosition.X - e.X,
                MousePosition.Y - e.Y,
                dv.Columns[e.ColumnIndex].Width,
                dv.Rows[e.RowIndex].Height);

            // Ditto
            List<DataGridViewCell> cells;

            // Clicking outside the selection selects only the clicked cell. Clicking inside it
            // keeps only the selected cells in the clicked column, so a popup never applies to a
            // mix of columns.
            if (!dv.SelectedCells.Contains(value))
            {
                dv.ClearSelection();
                dv.CurrentCell = value;
                value.Selected = true;
            }
            else
            {
                var selectedTemp = dv.SelectedCells;
                dv.ClearSelection();

                foreach (DataGridViewCell item in selectedTemp)
                    item.Selected = (item.ColumnIndex == value.ColumnIndex);
            }

            cells = dv.SelectedCells
                .OfType<DataGridViewCell>()
                .ToList();

            // Right-click on an editable column opens the ditto popup with the clicked cell's text
            // as its initial value.
            if (!dv.Columns[e.ColumnIndex].ReadOnly)
            {
                if (isDoubleClick)
                    return;

                _cmDitto.InnerControl.Source = cells;
                _cmDitto.InnerControl.Value = value.FormattedValue;
                _cmDitto.InnerControl.ValueTitle = c.HeaderText;
                _cmDitto.Show(rect);
            }

            // Only baud rate, parity and stop bits have a case here. Those columns are read-only,
            // so their popup opens on both right-click and left double-click.
            switch (c.DataPropertyName)
            {
                case "BaudRate":
                    if (v.Parameter is ModuleGwBaudRate)
                    {
                        var inner = (ModuleGwBaudRate)v.Parameter;

                        _cmBaudRate.InnerControl.Source = cells;
                        _cmBaudRate.InnerControl.Value = inner;
                        _cmBaudRate.Show(rect);
                    }

                    break;

                case "Parity":
                    if (!(v.Parameter is ModuleGwParity))
                        return;

                    var parity = (ModuleGwParity)v.Parameter;

                    _cmParity.InnerControl.Source = cells;
                    _cmParity.InnerControl.Value = parity;
                    _cmParity.Show(rect);
                    break;

                case "StopBits":

                    if (!(v.Parameter is ModuleGwStopBits))
                        return;

                    var stop = (ModuleGwStopBits)v.Parameter;

                    _cmStopBits.InnerControl.Source = cells;
                    _cmStopBits.InnerControl.Value = stop;
                    _cmStopBits.Show(rect);
                    break;
            }
        }

        /// <summary>
        /// Unlike the ditto handler, this does not check ReadOnly, because these popups are shown
        /// only for the read-only option columns.
        /// </summary>
        private void HandlePopupCloseWithRow<T>(
            IMenuData<T> inner, ToolStripDropDownClosingEventArgs ee)
        {
            if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;

            var source = inner.Source as List<DataGridViewCell>;
            if (source == null)
                return;

            foreach (var cell in source)
            {
                var value = cell.Value as XObject;
                if (value != null)
                    value.Parameter = inner.Value;
            }

            var rows = source
                .Select(f => f.OwningRow)
                .Distinct()
                .ToList();

            foreach (var row in rows)
                row.DataGridView.InvalidateRow(row.Index);
        }

        // Event - User
        private void UbApply_Click(object sender, EventArgs e)
        {
            // The user must confirm the warning and then pass the password check before all
            // assigned addresses are written.
            if (MessageBox2.ShowWarning(false) !=
                DialogResult.Yes)
                return;

            if (UserAuthority.CheckPassword() !=
                DialogResult.OK)
                return;

            ApplyMany(null);
        }

        private void UbReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        /// <summary>
        /// Closing only works when the control sits directly in a Panel. It is removed and disposed
        /// under the same lock that guards the start of apply and refresh.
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

        private  void DvMain_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            var dv = sender as DataGridView;

            if (dv == null)
                return;

            var hide = true;
            try
            {
                // Header cells and multi-cell selections get no tooltip. The finally block still
                // hides any tooltip already shown.
                if (e.RowIndex < 0 || e.ColumnIndex < 0)
                    return;

                if (dv.SelectedCells.Count != 1)
                    return;

                var v = dv[e.ColumnIndex, e.RowIndex].Value as XObject;
                if (v == null)
                    return;

                var c = v.Converter as IParseProviderRange;
                if (c == null)
                    return;

                // Cleared only for a single value cell whose converter has a range, so every other
                // path hides the tooltip.
                hide = false;

                var rect = dv.GetCellDisplayRectangle(
                    e.ColumnIndex, e.RowIndex, false);

                // The cell rectangle is relative to the grid. Adding the grid's position moves it
                // into this control's coordinates.
                rect.Offset(dv.Left, dv.Top);
                BizBinding.ShowToolTipWithRangeManual(this, rect, c);
            }
            finally
            {
                if (hide)
                    BizBinding.HideToolTip();
            }
        }

        private void DvMain_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            BizBinding.HideToolTip();
        }

        private void DvMain_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;

            if (e.Button != MouseButtons.Right)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            HandleCellMouseClick(dv, e, false);
        }

        private void DvMain_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;

            if (e.Button != MouseButtons.Left)
                return;

            var dv = sender as DataGridView;

            if (dv == null)
                return;

            HandleCellMouseClick(dv, e, true);
        }

        private void DvMain_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            if (e.ColumnIndex < 0)
                return;

            // The default painting is done first, and the guide lines and markers below are drawn
            // on top of it.
            e.Paint(e.ClipBounds, e.PaintParts);
            e.Handled = true;

            var prop = dv.Columns[e.ColumnIndex].DataPropertyName;

            // The port column gets a guide border on every row, header included, because the
            // header check comes after this line.
            if (prop == BizBinding.GetPropertyName<UnitGwSerialSetupWatch>(t => t.ModulePort))
                ViewMethods.DrawGuideBorder(e.Graphics, e.CellBounds);

            if (e.RowIndex < 0)
                return;

            var cell = dv[e.ColumnIndex, e.RowIndex];
            var value = cell.Value as XObject;

            if (value == null)
                return;

            // Cells whose value comes from a fixed enum set get a combo marker to show that they
            // open an option popup.
            if (value.Converter is IParseEnum)
                ViewMethods.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);

            var data = dv.Rows[e.RowIndex].DataBoundItem as UnitGwSerialSetupWatch;

            if (data == null)
                return;

            // The last row gets no horizontal line under it.
            if (Equals(data, _configs.LastOrDefault()))
                return;

            if (!(data.ModuleType.Parameter is ModuleType))
                return;

            var moduleType = (ModuleType)data.ModuleType.Parameter;

            if (!(data.ModulePort.Parameter is ModuleGwPort))
                return;

            var modulePort = (ModuleGwPort)data.ModulePort.Parameter;

            // Example: a GWM module with ports 1 to 4 gets a line only under its Port4 row. A GW
            // module gets a line under every one of its rows.
            switch (moduleType)
            {
                case ModuleType.GWM:

                    if (modulePort != ModuleGwPort.Port4)
                        return;

                    ViewMethods.DrawGuideBorderHoriz(e.Graphics, e.CellBounds);
                    break;

                case ModuleType.GW:

                    ViewMethods.DrawGuideBorderHoriz(e.Graphics, e.CellBounds);
                    break;
            }
        }

        // Designer
        private void InitializeComponent()
        {
            components = new Container();
            var headerStyle = new DataGridViewCellStyle();
            dvMain = new DataGridView();
            colIPAddr = new DataGridViewTextBoxColumn();
            colModuleID = new DataGridViewTextBoxColumn();
            colModel = new DataGridViewTextBoxColumn();
            colPort = new DataGridViewTextBoxColumn();
            colBaudRate = new DataGridViewTextBoxColumn();
            colParity = new DataGridViewTextBoxColumn();
            colStopBits = new DataGridViewTextBoxColumn();
            colRespTimout = new DataGridViewTextBoxColumn();
            colReqDelay = new DataGridViewTextBoxColumn();
            toolTip1 = new ToolTip(components);
            ubClose = new UserButtonExit();
            usRight = new UserSideDock();
            usLeft = new UserSideDock();
            usTop = new UserMenuTitle();
            pBottom = new UserPanelTrail();
            ubApply = new UserButtonTrail();
            userLoading = new UserLoading();
            ubReset = new UserButtonTrail();
            usBottom = new UserShape();
            usTitle = new UserGroupLabel();
            ((ISupportInitialize)dvMain).BeginInit();
            pBottom.SuspendLayout();
            SuspendLayout();

            // dvMain
            dvMain.AllowUserToAddRows = false;
            dvMain.AllowUserToDeleteRows = false;
            dvMain.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dvMain.BackgroundColor = Color.FromArgb(235, 240, 247);
            dvMain.BorderStyle = BorderStyle.None;
            dvMain.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = Color.FromArgb(214, 223, 236);
            headerStyle.Font = new Font("Segoe UI", 8F);
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = Color.FromArgb(214, 223, 236);
            headerStyle.SelectionForeColor = SystemColors.WindowText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            dvMain.ColumnHeadersDefaultCellStyle = headerStyle;
            dvMain.ColumnHeadersHeight = 35;
            dvMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dvMain.Columns.AddRange(new DataGridViewColumn[]
            {
                colIPAddr,
                colModuleID,
                colModel,
                colPort,
                colBaudRate,
                colParity,
                colStopBits,
                colRespTimout,
                colReqDelay
            });
            dvMain.EnableHeadersVisualStyles = false;
            dvMain.GridColor = Color.FromArgb(235, 240, 247);
            dvMain.Location = new Point(21, 68);
            dvMain.Name = "dvMain";
            dvMain.RowHeadersVisible = false;
            dvMain.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dvMain.RowTemplate.Resizable = DataGridViewTriState.False;
            dvMain.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dvMain.Size = new Size(683, 464);
            dvMain.TabIndex = 6;
            dvMain.TabStop = false;
            dvMain.CellEnter += DvMain_CellEnter;
            dvMain.CellLeave += DvMain_CellLeave;
            dvMain.CellMouseClick += DvMain_CellMouseClick;
            dvMain.CellMouseDoubleClick += DvMain_CellMouseDoubleClick;
            dvMain.CellPainting += DvMain_CellPainting;

            // colIPAddr
            colIPAddr.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colIPAddr.HeaderText = "IP Address";
            colIPAddr.Name = "colIPAddr";
            colIPAddr.Resizable = DataGridViewTriState.False;
            colIPAddr.SortMode = DataGridViewColumnSortMode.NotSortable;

            // colModuleID
            colModuleID.HeaderText = "ID";
            colModuleID.Name = "colModuleID";
            colModuleID.Resizable = DataGridViewTriState.False;
            colModuleID.SortMode = DataGridViewColumnSortMode.NotSortable;
            colModuleID.Width = 45;

            // colModel
            colModel.HeaderText = "Model";
            colModel.Name = "colModel";
            colModel.Resizable = DataGridViewTriState.False;
            colModel.SortMode = DataGridViewColumnSortMode.NotSortable;
            colModel.Width = 60;

            // colPort
            colPort.HeaderText = "Port";
            colPort.Name = "colPort";
            colPort.Resizable = DataGridViewTriState.False;
            colPort.SortMode = DataGridViewColumnSortMode.NotSortable;
            colPort.Width = 60;

            // colBaudRate
            colBaudRate.HeaderText = "Bit Rate";
            colBaudRate.Name = "colBaudRate";
            colBaudRate.ReadOnly = true;
            colBaudRate.Resizable = DataGridViewTriState.False;
            colBaudRate.SortMode = DataGridViewColumnSortMode.NotSortable;

            // colParity
            colParity.HeaderText = "Parity";
            colParity.Name = "colParity";
            colParity.ReadOnly = true;
            colParity.Resizable = DataGridViewTriState.False;
            colParity.SortMode = DataGridViewColumnSortMode.NotSortable;
            colParity.Width = 80;

            // colStopBits
            colStopBits.HeaderText = "Stop Bits";
            colStopBits.Name = "colStopBits";
            colStopBits.ReadOnly = true;
            colStopBits.Resizable = DataGridViewTriState.False;
            colStopBits.SortMode = DataGridViewColumnSortMode.NotSortable;
            colStopBits.Width = 55;

            // colRespTimout
            colRespTimout.HeaderText = "Response Timeout [msec]";
            colRespTimout.Name = "colRespTimout";
            colRespTimout.Resizable = DataGridViewTriState.False;
            colRespTimout.SortMode = DataGridViewColumnSortMode.NotSortable;
            colRespTimout.Width = 90;

            // colReqDelay
            colReqDelay.HeaderText = "Request Delay [msec]";
            colReqDelay.Name = "colReqDelay";
            colReqDelay.Resizable = DataGridViewTriState.False;
            colReqDelay.SortMode = DataGridViewColumnSortMode.NotSortable;
            colReqDelay.Width = 80;

            // ubClose
            ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubClose.Font = new Font("Segoe UI", 8F, FontStyle.Bold);
            ubClose.IsContents = true;
            ubClose.Location = new Point(706, 4);
            ubClose.Margin = new Padding(3, 5, 3, 5);
            ubClose.Name = "ubClose";
            ubClose.Size = new Size(16, 16);
            ubClose.TabIndex = 1;
            ubClose.TabStop = false;
            ubClose.Visible = false;
            ubClose.Click += UbClose_Click;

            // usRight
            usRight.Dock = DockStyle.Right;
            usRight.ForeColor = Color.FromArgb(42, 52, 61);
            usRight.Location = new Point(715, 24);
            usRight.Margin = new Padding(0);
            usRight.Name = "usRight";
            usRight.Size = new Size(10, 528);
            usRight.TabIndex = 3;

            // usLeft
            usLeft.Dock = DockStyle.Left;
            usLeft.ForeColor = Color.FromArgb(42, 52, 61);
            usLeft.Location = new Point(0, 24);
            usLeft.Margin = new Padding(0);
            usLeft.Name = "usLeft";
            usLeft.Size = new Size(10, 528);
            usLeft.TabIndex = 2;

            // usTop
            usTop.Alignment = StringAlignment.Near;
            usTop.BackColor = Color.White;
            usTop.Dock = DockStyle.Top;
            usTop.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            usTop.Location = new Point(0, 0);
            usTop.Margin = new Padding(0, 0, 0, 3);
            usTop.MaximumRatio = 0.95F;
            usTop.Name = "usTop";
            usTop.Offset = new Point(12, 0);
            usTop.Size = new Size(725, 24);
            usTop.TabIndex = 0;
            usTop.Text = "RS-485 Setup — Module GW[M]";

            // pBottom
            pBottom.Controls.Add(ubApply);
            pBottom.Controls.Add(userLoading);
            pBottom.Controls.Add(ubReset);
            pBottom.Controls.Add(usBottom);
            pBottom.Dock = DockStyle.Bottom;
            pBottom.Location = new Point(0, 552);
            pBottom.Name = "pBottom";
            pBottom.Padding = new Padding(12, 1, 12, 1);
            pBottom.Size = new Size(725, 48);
            pBottom.TabIndex = 7;

            // ubApply
            ubApply.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubApply.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            ubApply.ForeColor = Color.FromArgb(255, 255, 255);
            ubApply.Image = null;
            ubApply.ImagePadding = new Padding(0);
            ubApply.Location = new Point(577, 7);
            ubApply.Name = "ubApply";
            ubApply.Size = new Size(65, 22);
            ubApply.TabIndex = 1;
            ubApply.Text = "Apply";
            ubApply.Click += UbApply_Click;

            // userLoading
            userLoading.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            userLoading.ForeColor = Color.White;
            userLoading.IsActive = true;
            userLoading.Location = new Point(549, 7);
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

            // ubReset
            ubReset.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubReset.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            ubReset.ForeColor = Color.FromArgb(255, 255, 255);
            ubReset.Image = null;
            ubReset.ImagePadding = new Padding(0);
            ubReset.Location = new Point(648, 7);
            ubReset.Name = "ubReset";
            ubReset.Size = new Size(65, 22);
            ubReset.TabIndex = 2;
            ubReset.Text = "Refresh";
            ubReset.Click += UbReset_Click;

            // usBottom
            usBottom.Alignment = StringAlignment.Far;
            usBottom.AllowNarrowSetWidth = true;
            usBottom.BorderCorner = 0;
            usBottom.CustomObject = null;
            usBottom.DefaultText = "";
            usBottom.Dock = DockStyle.Bottom;
            usBottom.Font = new Font("Segoe UI", 8F);
            usBottom.ForeColor = Color.White;
            usBottom.Location = new Point(12, 32);
            usBottom.Margin = new Padding(0);
            usBottom.Name = "usBottom";
            usBottom.Offset = new Point(-1, 1);
            usBottom.Shape = UserShape.ShapeType.Label;
            usBottom.Size = new Size(701, 15);
            usBottom.TabIndex = 3;

            // usTitle
            usTitle.Alignment = StringAlignment.Near;
            usTitle.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            usTitle.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usTitle.LineAlignment = StringAlignment.Near;
            usTitle.Location = new Point(12, 35);
            usTitle.Margin = new Padding(2, 3, 2, 8);
            usTitle.Name = "usTitle";
            usTitle.Padding = new Padding(9, 7, 5, 0);
            usTitle.Size = new Size(701, 506);
            usTitle.TabIndex = 4;
            usTitle.Text = "RS-485";

            // UnitGwSerialSetupTable
            AutoScaleMode = AutoScaleMode.None;
            BackColor = SystemColors.Window;
            Controls.Add(dvMain);
            Controls.Add(ubClose);
            Controls.Add(usRight);
            Controls.Add(usLeft);
            Controls.Add(usTop);
            Controls.Add(pBottom);
            Controls.Add(usTitle);
            Font = new Font("Segoe UI", 8F);
            ForeColor = Color.FromArgb(34, 41, 59);
            Name = "UnitGwSerialSetupTable";
            Size = new Size(725, 600);
            ((ISupportInitialize)dvMain).EndInit();
            pBottom.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
