/*
 * Shows the analog-input channel setup of a set of device addresses in an editable grid, and
 * writes edited values back to those devices. RefreshMany reads every address through
 * WatchableHandler with GetLambda. FillSpread then flattens each address's module list into one
 * watch row per channel, which dvSub shows through _configs. Users edit the rows by typing in
 * place, through an input-type picker, or through a ditto menu that copies one value to the
 * selected cells of a column. ApplyMany passes GetChangesLambda and SetLambda to WatchableHandler,
 * and SetLambda merges the rows into freshly read device data before writing it. _ipList starts
 * empty, so until AssignMany stores an address list, neither operation has any address to pass.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Module;
using LanvoNix.Modbus.A2500.Module.IO;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.A2500.Popups;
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
using LanvoNix.Modbus.A3500E;

namespace LanvoNix.View.A2500.Module.IO
{
    [ToolboxItem(false)]
    public class UnitAIChannelSetupTable : UserControl, IPollableAlias
    {
        #region Variables
        /// <summary>
        /// Taken while a refresh or apply is started, while FillSpread swaps the row list, and
        /// while the control closes itself.
        /// </summary>
        private readonly object _syncObject = new object();
        /// <summary>
        /// Gives the sort order of rows by IP address in FillSpread.
        /// </summary>
        private readonly ComparerIPAddress _comparer = new ComparerIPAddress();
        /// <summary>
        /// Raised by one for each refresh or apply that completes, and shown as "#n" in the status
        /// line.
        /// </summary>
        private int _count;
        /// <summary>
        /// Holds one watch row per device channel and is the grid's data source. FillSpread
        /// replaces the whole list rather than editing it, and the lambdas read it by copying it
        /// into a new list first.
        /// </summary>
        private BindingList<UnitAIChannelSetupWatch> _configs = new BindingList<UnitAIChannelSetupWatch>();
        /// <summary>
        /// Addresses to refresh and apply, stored by AssignMany.
        /// </summary>
        private List<string> _ipList = new List<string>();
        private bool _isUserDisposable;
        /// <summary>
        /// Both menus are created in InitializePopups. A menu's InnerControl.Source holds the cells
        /// it acts on, and its Value holds the chosen value.
        /// </summary>
        private ContextMenu<PopupAIInputType> _cmInputType;
        private ContextMenu<PopupDitto> _cmDitto;

        private IContainer components = null;
        private UserSideDock usLeft;
        private UserSideDock usRight;
        private UserButtonExit ubClose;
        private UserMenuTitle usTop;
        private UserPanelTrail pBottom;
        private UserLoading userLoading;
        private UserButtonTrail ubReset;
        private UserShape usBottom;
        private UserButtonTrail ubApply;
        private DataGridView dvSub;
        private DataGridView dvMainHeader;
        private UserGroupLabel usTitle;
        private DataGridViewTextBoxColumn colhBase;
        private DataGridViewTextBoxColumn colhAI;
        private DataGridViewTextBoxColumn colAddr;
        private DataGridViewTextBoxColumn colModuleID;
        private DataGridViewTextBoxColumn colModel;
        private DataGridViewTextBoxColumn colChannel;
        private DataGridViewTextBoxColumn colInputType;
        private DataGridViewTextBoxColumn colLowValue;
        private DataGridViewTextBoxColumn colHighValue;
        private DataGridViewTextBoxColumn colWindowSize;
        #endregion

        #region Properties
        /// <summary>
        /// Passed to WatchableHandler.From and to every TamperedModbus this control creates.
        /// </summary>
        public DaldadexType Alias { get; set; }

        /// <summary>
        /// Setting it also shows or hides the close button. That button lets UbClose_Click remove
        /// the control from its parent panel.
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
        #endregion

        #region Constructors
        /// <summary>
        /// InitializeComponent must run first, because the binding and popup setup use the grids
        /// and columns it creates.
        /// </summary>
        public UnitAIChannelSetupTable()
        {
            InitializeComponent();
            InitializeBindings();
            InitializePopups();
        } 
        #endregion

        #region Methods
        /// <summary>
        /// Hides any range tooltip from DvSub_CellEnter so it does not outlive the control's
        /// window.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            BizBinding.HideToolTip();
            base.OnHandleDestroyed(e);
        }

        /// <summary>
        /// Only addressList is kept, and ToList stores a copy, so later changes to the caller's
        /// list do not reach this control. The method returns true in every case.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            _ipList = addressList.ToList();
            return true;
        }

        /// <summary>
        /// A null argument applies to every stored address. ipLeft is true when some stored address
        /// is not being applied. For example, with stored A, B, C and a retry for [B], ipLeft is
        /// true.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            var ipCurr = (ipAddrApply ?? _ipList).ToList();
            var ipLeft = _ipList.Except(ipCurr).Any();

            lock (_syncObject)
            {
                // RunSynchronously runs the lambda on the calling thread, so Apply is disabled and
                // the spinner shows before ApplyChanges is called.
                new Task(() =>
                {
                    ubApply.Enabled = false;
                    userLoading.Visible = true;
                })
                    .RunSynchronously();
                WatchableHandler.From(Alias)
                                .ApplyChanges(ipCurr, GetChangesLambda, SetLambda, ipLeft, (ts, result, isChanged) =>
                                {
                                    // The completion callback first writes a status line such as
                                    // "Apply | #3 | … | 120 ms" and restores the buttons. Only the
                                    // Changed diff type is requested.
                                    usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                                    ubApply.Enabled = true;
                                    ubApply.Focus();
                                    userLoading.Visible = false;

                                    // When nothing changed, no refresh follows, and the grid keeps
                                    // the values the user entered.
                                    if (!isChanged)
                                        return;

                                    // After failures, a retry dialog lists the batch result. Yes
                                    // re-applies only to the failed addresses, recursing into this
                                    // method, and any other answer reloads the grid. A fully
                                    // successful apply also reloads the grid.
                                    if (result.Fail.Count > 0)
                                    {
                                        var fbox = new FormPopupBox { Ctrl = new PanelRetryAlter { BatchResult = result }, StartPosition = FormStartPosition.CenterParent };

                                        if (fbox.ShowDialog() == DialogResult.Yes)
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
        /// The address list is copied so that an AssignMany call during the refresh does not change
        /// the list being read.
        /// </summary>
        public void RefreshMany()
        {
            var iplist = new List<string>(_ipList);

            lock (_syncObject)
            {
                // The grids and Refresh are locked, and the spinner shown, before the read starts.
                // The callback below reverses each of these steps.
                new Task(() =>
                {
                    dvSub.Enabled = false;
                    dvMainHeader.Enabled = false;
                    ubReset.Enabled = false;
                    userLoading.Visible = true;
                })
                    .RunSynchronously();
                WatchableHandler.From(Alias)
                                .Refresh(iplist, GetLambda, CancellationToken.None, (ts, data) =>
                                {
                                    usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);

                                    // FillSpread runs inside AResult.Try, and the controls below
                                    // are re-enabled after the fill attempt.
                                    AResult.Try(() => FillSpread(data), true);
                                    userLoading.Visible = false;
                                    ubReset.Enabled = true;
                                    ubReset.Focus();
                                    dvSub.Enabled = true;
                                    dvMainHeader.Enabled = true;
                                });
            }
        }

        /// <summary>
        /// Keeps the rows for one address and pairs each device channel with the first row whose
        /// ModuleID and ChannelID match it. Channels with no matching row are dropped. Each paired
        /// row compares itself against its single device record, and a null provider list becomes
        /// an empty one.
        /// </summary>
        internal static List<XChangesCore> GetChangesFrom(string ipCurr, List<StuffUnitAIChannelSetup> data, List<UnitAIChannelSetupWatch> configs, List<IParseProvider> provider, WatchableDiffType diffType)
        {
            provider = provider ?? new List<IParseProvider>();

            var vList = configs.Where(f => f.IPAddress.Parameter.Equals(ipCurr)).ToList();
            var result = (from f in data
                          select new { Config = f, View = vList.FirstOrDefault(g => f.ModuleID.Equals(g.ModuleID.Parameter) && f.ChannelID.Equals(g.ChannelID.Parameter)) }).Where(f => f.View != null)
                                                                                                                                                                          .Select(f => new
                                                                                                                                                                          {
                                                                                                                                                                              ModuleID = f.Config.ModuleID,
                                                                                                                                                                              ChannelID = f.Config.ChannelID,
                                                                                                                                                                              Changes = f.View.GetChangesFrom(new[] { f.Config }, provider).ToList()
                                                                                                                                                                          })
                                                                                                                                                                          .ToList();

            foreach (var resp in result)
            {
                // Each change is tagged with its module and gets a channel prefix. A "High Value"
                // change on channel 3 becomes "<Chnl 3> High Value", so changes from different
                // channels can be told apart.
                foreach (var change in resp.Changes)
                {
                    change.ModuleID = resp.ModuleID;
                    change.Name = string.Format("<Chnl {0}> {1}", resp.ChannelID, change.Name);
                }
            }

            // The per-channel change lists are joined into one list, in the order of the device
            // data.
            return result.SelectMany(f => f.Changes).ToList();
        }
        #endregion

        #region Binding & Popup
        /// <summary>
        /// Binds dvSub to _configs with fixed columns, so only the watch-row properties named below
        /// are shown.
        /// </summary>
        private void InitializeBindings()
        {
            dvMainHeader.InitializeSpreadForSetup();
            dvSub.InitializeSpreadForSetup();

            BizBinding.AddEventCellFormatting_XObject(dvSub);
            BizBinding.AddEventCellParsing_XObject(dvSub);

            dvSub.AutoGenerateColumns = false;
            dvSub.DataSource = _configs;
            dvSub.DefaultCellStyle.ApplyStyle(ViewMethods.StyleDefault);
            colAddr.DataPropertyName = "IPAddress";
            colModuleID.DataPropertyName = "ModuleID";
            colModel.DataPropertyName = "Model";
            colChannel.DataPropertyName = "ChannelID";
            // A 9-point font shared by the identity columns and the typed-value columns.
            var f_readOnly = new Font(dvSub.Font.FontFamily, 9f);
            colInputType.DataPropertyName = "InputType";
            colHighValue.DataPropertyName = "HighValue";
            colLowValue.DataPropertyName = "LowValue";
            colWindowSize.DataPropertyName = "WindowSize";

            var colsReadOnly = new[]
                               {
                                   colAddr, colModuleID, colModel, colChannel
                               };
            var colsEditable = new[]
                               {
                                   colHighValue, colLowValue, colWindowSize
                               };

            // Every column starts read-only. Identity columns get only the smaller font, and the
            // rest take the editable style. Only High, Low and Window Size are then unlocked for
            // typing, so Input Type can change only through its popup.
            foreach (DataGridViewColumn col in dvSub.Columns)
            {
                col.ReadOnly = true;

                if (colsReadOnly.Contains(col))
                {
                    col.DefaultCellStyle.Font = f_readOnly;
                }
                else
                {
                    col.DefaultCellStyle.ApplyStyle(ViewMethods.StyleEditable);

                    if (colsEditable.Contains(col))
                    {
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        col.DefaultCellStyle.Font = f_readOnly;
                        col.ReadOnly = false;
                    }
                }
            }
        }

        private void InitializePopups()
        {
            _cmInputType = new ContextMenu<PopupAIInputType>();
            // Whatever the user picks in the input-type menu is written into the cells saved in
            // the menu's Source.
            _cmInputType.Closing += (ss, ee) => HandlePopupCloseWithRow<ModuleAIInputType>(_cmInputType.InnerControl, ee);

            _cmDitto = new ContextMenu<PopupDitto>();
            _cmDitto.Closing += (ss, ee) =>
                                {
                                    // Only an item click applies the value. Closing the menu any
                                    // other way leaves the cells unchanged.
                                    if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                                        return;

                                    var cells = _cmDitto.InnerControl.Source as List<DataGridViewCell>;

                                    if (cells == null)
                                        return;

                                    foreach (var cell in cells)
                                    {
                                        if (cell.ReadOnly)
                                            continue;

                                        var cellX = cell.Value as XObject;

                                        if (cellX == null)
                                            continue;

                                        // The ditto text is parsed through each cell's own
                                        // Converter. The result is stored only if it is non-null
                                        // and of the same runtime type as the current parameter,
                                        // so a cell that cannot take the value keeps its old one.
                                        if (cellX.Converter != null)
                                        {
                                            var pr = cellX.Converter.ParseHandler(_cmDitto.InnerControl.Value);

                                            if (pr != null && pr.GetType() == cellX.Parameter.GetType())
                                                cellX.Parameter = pr;
                                        }

                                        // The XObject is assigned back to the cell so the grid
                                        // takes the value again.
                                        cell.Value = cellX;
                                    }

                                    // Several selected cells can share a row, so Distinct repaints
                                    // each row once.
                                    var rows = cells.Select(f => f.OwningRow)
                                                    .Distinct()
                                                    .ToList();

                                    foreach (var row in rows)
                                    {
                                        row.DataGridView.InvalidateRow(row.Index);
                                    }
                                };
        }
        #endregion

        #region Methods (Lambda)
        /// <summary>
        /// Reads the AI channel setup of every module at one address through an A2500Module view of
        /// the client.
        /// </summary>
        private List<StuffUnitAIChannelSetupMerged> GetLambda(ModbusTcpClient d, CancellationToken token)
        {
            var mb = (A2500Module)new TamperedModbus(Alias, d);
            return mb.GetUnitIOAIChannelSetup();
        }

        /// <summary>
        /// Flattens the device's modules into one channel list and compares it with the grid rows
        /// for this client's address.
        /// </summary>
        private List<XChangesCore> GetChangesLambda(ModbusTcpClient d, List<IParseProvider> provider, WatchableDiffType diff)
        {
            var dataInst = GetLambda(d, CancellationToken.None)
                .SelectMany(f => f.DataChannels)
                .ToList();
            var ipCurr = IPEndPointEx.ToAddressString(d.IpEndpoint);
            var configInst = new List<UnitAIChannelSetupWatch>();

            // The rows are copied into a local list, because FillSpread may replace _configs while
            // this runs.
            if (_configs?.Any() == true)
                configInst.AddRange(_configs);

            return GetChangesFrom(ipCurr, dataInst, configInst, provider, diff);
        }

        /// <summary>
        /// Reads the current device data, overwrites the channel records with the grid values of
        /// this address's rows, and then writes the whole list back. Rows whose module is not in
        /// the device data are skipped.
        /// </summary>
        private void SetLambda(ModbusTcpClient d, WatchableDiffType diff)
        {
            var mb = (A2500Module)new TamperedModbus(Alias, d);
            var ipCurr = IPEndPointEx.ToAddressString(d.IpEndpoint);
            var dataInst = mb.GetUnitIOAIChannelSetup();
            var configInst = new List<UnitAIChannelSetupWatch>();

            if (_configs?.Any() == true)
                configInst.AddRange(_configs);

            foreach (var config in configInst)
            {
                if (!config.IPAddress.Parameter.Equals(ipCurr))
                    continue;

                var dataModule = dataInst.FirstOrDefault(h => config.ModuleID.Parameter.Equals(h.ModuleID));

                if (dataModule == null)
                    continue;

                var dataCh = dataModule.DataChannels.FirstOrDefault(h => config.ChannelID.Parameter.Equals(h.ChannelID));
                bool isChanged;

                config.WriteChangesTo(dataCh, diff, out isChanged);
            }

            // The control and setup unlocks come before the write on the same client.
            mb.UnlockControl();
            mb.UnlockSetup();
            mb.SetUnitIOAIChannelSetup(dataInst);
        }
        #endregion

        #region Methods (Handler)
        /// <summary>
        /// A null result clears the grid's data source and leaves _configs unchanged.
        /// </summary>
        private void FillSpread(List<Wrapper<List<StuffUnitAIChannelSetupMerged>>> data)
        {
            if (data == null)
            {
                dvSub.DataSource = null;
                return;
            }

            // Copies the wrapper's address down into each module, and the module's address and ID
            // into each channel. Each flattened channel then carries what its row needs.
            foreach (var item in data)
            {
                foreach (var modindex in item.Data)
                {
                    modindex.IPAddress = item.IPAddress;

                    foreach (var chnindex in modindex.DataChannels)
                    {
                        chnindex.IPAddress = modindex.IPAddress;
                        chnindex.ModuleID = modindex.ModuleID;
                    }
                }
            }
            // OrderBy is stable, so channels within one address keep the order the device
            // returned.
            var result = data.SelectMany(f => f.Data)
                             .SelectMany(f => f.DataChannels)
                             .Where(f => f != null)
                             .OrderBy(f => f.IPAddress, _comparer)
                             .Select(f =>
                                     {
                                         var row = new UnitAIChannelSetupWatch();
                                         row.ApplyChanges(f);
                                         return row;
                                     })
                             .ToList();
            // The new list replaces _configs and the data source together under the shared lock.
            lock (_syncObject)
            {
                _configs = new BindingList<UnitAIChannelSetupWatch>(result);
                dvSub.DataSource = _configs;
            }
            // Clears the selection the grid makes when it rebinds, so no cell starts selected.
            dvSub.ClearSelection();
        }

        /// <summary>
        /// Serves both a right click (isDoubleClick false) and a left double click (true). It sets
        /// up the selection, then opens the ditto menu for typed columns or the type picker for
        /// Input Type.
        /// </summary>
        private void HandleCellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            var cell = dv[e.ColumnIndex, e.RowIndex];

            #region Get params
            // Tolak ukur saat mengklik cell sedang diubah
            if (cell.IsInEditMode)
                return;

            // Tolak ukur hanya untuk XObject
            var cellX = cell.Value as XObject;

            if (cellX == null)
                return;

            // Cells whose style tag matches StyleDefault get no popup. DvSub_CellFormatting gives
            // that style to XObject cells without a Converter.
            if (Equals(cell.InheritedStyle.Tag, ViewMethods.StyleDefault.Tag))
                return;

            // Hilangkan pilihan sebelumnya
            var col = dv.Columns[e.ColumnIndex];

            // A double click on a typed column is left to the grid's normal in-place editing.
            if (!col.ReadOnly && isDoubleClick)
                return;

            // The cell's top-left corner on screen is the mouse position minus the click offset
            // inside the cell. For example, a mouse at (500, 300) with offset (12, 5) gives (488,
            // 295).
            var cellRect = new Rectangle(MousePosition.X - e.X, MousePosition.Y - e.Y, dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);

            // A click outside the selection selects just that cell. A click inside it keeps only
            // the selected cells in the clicked column, so one popup never writes into different
            // fields.
            if (!dv.SelectedCells.Contains(cell))
            {
                dv.ClearSelection();
                dv.CurrentCell = cell;
                cell.Selected = true;
            }
            else
            {
                var brs = dv.SelectedCells;
                dv.ClearSelection();

                foreach (DataGridViewCell cell2 in brs)
                    cell2.Selected = cell2.ColumnIndex == cell.ColumnIndex;
            }

            if (cellX.Converter == null)
                return;

            var sels = dv.SelectedCells
                         .OfType<DataGridViewCell>()
                         .ToList();
            #endregion

            if (!dv.Columns[e.ColumnIndex].ReadOnly)
            {
                if (isDoubleClick)
                    return;

                var fname = col.HeaderText;

                switch (col.DataPropertyName)
                {
                    case "HighValue":
                    case "LowValue":
                    case "WindowSize":
                        // The menu title uses the property's DisplayName when it has one, and
                        // otherwise the column header.
                        var attrDesc = typeof(UnitAIChannelSetupWatch).GetProperty(col.DataPropertyName)
                                                             .GetCustomAttributes(true)
                                                             .OfType<DisplayNameAttribute>()
                                                             .FirstOrDefault();
                        fname = attrDesc?.DisplayName ?? col.HeaderText;
                        break;
                }

                _cmDitto.InnerControl.Source = sels;
                _cmDitto.InnerControl.Value = cell.FormattedValue;
                _cmDitto.InnerControl.ValueTitle = fname;

                _cmDitto.Show(cellRect);

                return;
            }

            // Read-only columns reach this switch. Only Input Type has a popup, and only when its
            // parameter is a ModuleAIInputType.
            switch (col.DataPropertyName)
            {
                case "InputType":
                    ModuleAIInputType inputType;

                    if (cellX.Parameter is ModuleAIInputType)
                        inputType = (ModuleAIInputType)cellX.Parameter;
                    else
                        return;

                    _cmInputType.InnerControl.Source = sels;
                    _cmInputType.InnerControl.Value = inputType;

                    _cmInputType.Show(cellRect);
                    break;
            }
        }

        /// <summary>
        /// Writes the menu's value directly into every XObject cell in Source. Unlike the ditto
        /// handler, it does no parsing, type check or ReadOnly check.
        /// </summary>
        private void HandlePopupCloseWithRow<T>(IMenuData<T> inner, ToolStripDropDownClosingEventArgs ee)
        {
            if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;

            var cells = inner.Source as List<DataGridViewCell>;

            if (cells == null)
                return;

            foreach (var cell in cells)
            {
                var cellX = cell.Value as XObject;

                if (cellX != null)
                    cellX.Parameter = inner.Value;
            }

            // Rows whose DataGridView is null are skipped without error.
            var rows = cells.Select(f => f.OwningRow)
                            .Distinct()
                            .ToList();

            foreach (var row in rows)
                row.DataGridView?.InvalidateRow(row.Index);
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Apply needs a Yes to the warning and then an OK from the password check. Either refusal
        /// stops before any device call.
        /// </summary>
        private void UbApply_Click(object sender, EventArgs e)
        {
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes)
                return;

            if (UserAuthority.CheckPassword() != DialogResult.OK)
                return;

            ApplyMany();
        }

        private void UbReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        /// <summary>
        /// Closes only when the control sits in a Panel. It removes itself and disposes under the
        /// shared lock.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            var panel = Parent as Panel;

            if (panel == null)
                return;

            lock (_syncObject)
            {
                panel.Controls.Remove(this);
                Dispose();
            }
        }

        /// <summary>
        /// Cancels editing of XObject cells that have no Converter. Cells holding any other value
        /// type are not cancelled.
        /// </summary>
        private void DvSub_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            #region Set cancel flag for readonly cell
            if (e.RowIndex < 0)
                return;

            var dv = sender as DataGridView;

            if (dv == null)
                return;

            var cell = dv[e.ColumnIndex, e.RowIndex].Value as XObject;

            if (cell != null && cell.Converter == null)
                e.Cancel = true;
            #endregion
        }

        /// <summary>
        /// Shows a range tooltip only when exactly one cell is selected and its converter is an
        /// IParseProviderRange. The finally block hides the tooltip on every other path, including
        /// the early returns.
        /// </summary>
        private void DvSub_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            var dv = sender as DataGridView;

            if (dv == null)
                return;

            var tip = true;

            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0)
                    return;

                if (dv.SelectedCells.Count != 1)
                    return;

                var cell = dv[e.ColumnIndex, e.RowIndex].Value as XObject;

                if (cell == null)
                    return;

                // The tooltip rectangle is moved by the grid's position, from grid coordinates to
                // this control's coordinates.
                var conv = cell.Converter as IParseProviderRange;

                if (conv == null)
                    return;

                tip = false;
                var rect = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);

                rect.Offset(dv.Left, dv.Top);

                BizBinding.ShowToolTipWithRangeManual(this, rect, conv);
            }
            finally
            {
                if (tip)
                    BizBinding.HideToolTip();
            }
        }

        private void DvSub_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            var dv = sender as DataGridView;

            if (dv == null)
                return;

            // The row is repainted after an edit so formatting and painting run again with the new
            // value.
            dv.InvalidateRow(e.RowIndex);
        }

        /// <summary>
        /// Cells without a Converter get the default style. Cells with one get the editable style
        /// and their own back color, and the selection color is blended 50 with that color so a
        /// selected cell still shows it.
        /// </summary>
        private void DvSub_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var cell = e.Value as XObject;

            if (cell == null)
                return;

            if (cell.Converter == null)
            {
                e.CellStyle.ApplyStyle(ViewMethods.StyleDefault);
            }
            else
            {
                e.CellStyle.ApplyStyle(ViewMethods.StyleEditable);

                if (e.CellStyle.BackColor != cell.BackColor)
                {
                    e.CellStyle.BackColor = cell.BackColor;
                    e.CellStyle.SelectionBackColor = e.CellStyle.SelectionBackColor.BlendWith(cell.BackColor, 50);
                }
            }
        }

        private void DvSub_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            BizBinding.HideToolTip();
        }

        private void DvSub_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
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

        private void DvSub_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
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

        /// <summary>
        /// Paints the cell normally first. On the ChannelID column it then adds a guide border to
        /// every row, the header included. Cells whose converter is an IParseEnum get a combo
        /// marker.
        /// </summary>
        private void DvSub_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex < 0)
                return;

            var dv = sender as DataGridView;

            if (dv == null)
                return;

            e.Paint(e.ClipBounds, e.PaintParts);
            e.Handled = true;

            // Special Case
            switch (dv.Columns[e.ColumnIndex].DataPropertyName)
            {
                case "ChannelID":
                    ViewMethods.DrawGuideBorder(e.Graphics, e.CellBounds);
                    break;
            }

            // Umum    
            if (e.RowIndex < 0)
                return;

            var cell = dv[e.ColumnIndex, e.RowIndex];
            var xObj = cell.Value as XObject;

            if (xObj != null && xObj.Converter is IParseEnum)
                ViewMethods.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
        }

        /// <summary>
        /// colAddr fills the free width, so the Base Information header is set to the sum of the
        /// four base columns. With the designer widths, that is colAddr's width plus 45, 65 and 45.
        /// </summary>
        private void DvSub_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (ReferenceEquals(e.Column, colAddr))
                colhBase.Width = colAddr.Width + colModuleID.Width + colModel.Width + colChannel.Width;
        }

        /// <summary>
        /// Adds the guide border to every header group except the last column.
        /// </summary>
        private void DvMainHeader_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dv = sender as DataGridView;

            if (dv == null)
                return;

            if (e.ColumnIndex < 0)
                return;

            if (e.ColumnIndex >= dv.ColumnCount - 1)
                return;

            e.Paint(e.ClipBounds, e.PaintParts);
            e.Handled = true;
            ViewMethods.DrawGuideBorder(e.Graphics, e.CellBounds);
        }
        #endregion

        #region Designer
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// dvMainHeader is a 22-pixel grid placed just above dvSub. Its two columns act as group
        /// headers over the base columns and the analog-input columns of dvSub.
        /// </summary>
        private void InitializeComponent()
        {
            var styleMainHeader = new DataGridViewCellStyle();
            var styleSub = new DataGridViewCellStyle();
            dvMainHeader = new DataGridView();
            colhBase = new DataGridViewTextBoxColumn();
            colhAI = new DataGridViewTextBoxColumn();
            dvSub = new DataGridView();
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
            colAddr = new DataGridViewTextBoxColumn();
            colModuleID = new DataGridViewTextBoxColumn();
            colModel = new DataGridViewTextBoxColumn();
            colChannel = new DataGridViewTextBoxColumn();
            colInputType = new DataGridViewTextBoxColumn();
            colLowValue = new DataGridViewTextBoxColumn();
            colHighValue = new DataGridViewTextBoxColumn();
            colWindowSize = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)dvMainHeader).BeginInit();
            ((ISupportInitialize)dvSub).BeginInit();
            pBottom.SuspendLayout();
            SuspendLayout();

            // dvMainHeader
            dvMainHeader.AllowUserToAddRows = false;
            dvMainHeader.AllowUserToDeleteRows = false;
            dvMainHeader.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            dvMainHeader.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dvMainHeader.BackgroundColor = Color.FromArgb(235, 240, 247);
            dvMainHeader.BorderStyle = BorderStyle.None;
            dvMainHeader.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            styleMainHeader.Alignment = DataGridViewContentAlignment.MiddleLeft;
            styleMainHeader.BackColor = Color.FromArgb(214, 223, 236);
            styleMainHeader.Font = new Font("Segoe UI", 8f);
            styleMainHeader.ForeColor = SystemColors.WindowText;
            styleMainHeader.SelectionBackColor = Color.FromArgb(214, 223, 236);
            styleMainHeader.SelectionForeColor = SystemColors.WindowText;
            styleMainHeader.WrapMode = DataGridViewTriState.True;
            dvMainHeader.ColumnHeadersDefaultCellStyle = styleMainHeader;
            dvMainHeader.ColumnHeadersHeight = 22;
            dvMainHeader.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dvMainHeader.Columns.AddRange(new DataGridViewColumn[] { colhBase, colhAI });
            dvMainHeader.EnableHeadersVisualStyles = false;
            dvMainHeader.GridColor = Color.FromArgb(235, 240, 247);
            dvMainHeader.Location = new Point(21, 68);
            dvMainHeader.Name = "dvMainHeader";
            dvMainHeader.ReadOnly = true;
            dvMainHeader.RowHeadersVisible = false;
            dvMainHeader.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dvMainHeader.RowTemplate.Height = 25;
            dvMainHeader.RowTemplate.Resizable = DataGridViewTriState.False;
            dvMainHeader.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dvMainHeader.Size = new Size(558, 22);
            dvMainHeader.TabIndex = 12;
            dvMainHeader.TabStop = false;
            dvMainHeader.CellPainting += DvMainHeader_CellPainting;

            // colhBase
            colhBase.HeaderText = "Base Information";
            colhBase.Name = "colhBase";
            colhBase.ReadOnly = true;
            colhBase.Resizable = DataGridViewTriState.False;
            colhBase.SortMode = DataGridViewColumnSortMode.NotSortable;
            colhBase.Width = 267;

            // colhAI
            colhAI.HeaderText = "Analog Input";
            colhAI.Name = "colhAI";
            colhAI.ReadOnly = true;
            colhAI.Resizable = DataGridViewTriState.False;
            colhAI.SortMode = DataGridViewColumnSortMode.NotSortable;
            colhAI.Width = 290;

            // dvSub
            dvSub.AllowUserToAddRows = false;
            dvSub.AllowUserToDeleteRows = false;
            dvSub.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dvSub.BackgroundColor = Color.FromArgb(235, 240, 247);
            dvSub.BorderStyle = BorderStyle.None;
            dvSub.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            styleSub.Alignment = DataGridViewContentAlignment.MiddleLeft;
            styleSub.BackColor = Color.FromArgb(214, 223, 236);
            styleSub.Font = new Font("Segoe UI", 8f);
            styleSub.ForeColor = SystemColors.WindowText;
            styleSub.SelectionBackColor = Color.FromArgb(214, 223, 236);
            styleSub.SelectionForeColor = SystemColors.WindowText;
            styleSub.WrapMode = DataGridViewTriState.True;
            dvSub.ColumnHeadersDefaultCellStyle = styleSub;
            dvSub.ColumnHeadersHeight = 35;
            dvSub.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dvSub.Columns.AddRange(new DataGridViewColumn[] { colAddr, colModuleID, colModel, colChannel, colInputType, colLowValue, colHighValue, colWindowSize });
            dvSub.EnableHeadersVisualStyles = false;
            dvSub.GridColor = Color.FromArgb(235, 240, 247);
            dvSub.Location = new Point(21, 89);
            dvSub.Name = "dvSub";
            dvSub.RowHeadersVisible = false;
            dvSub.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dvSub.RowTemplate.Resizable = DataGridViewTriState.False;
            dvSub.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dvSub.Size = new Size(558, 443);
            dvSub.TabIndex = 9;
            dvSub.TabStop = false;
            dvSub.CellBeginEdit += DvSub_CellBeginEdit;
            dvSub.CellEndEdit += DvSub_CellEndEdit;
            dvSub.CellEnter += DvSub_CellEnter;
            dvSub.CellFormatting += DvSub_CellFormatting;
            dvSub.CellLeave += DvSub_CellLeave;
            dvSub.CellMouseClick += DvSub_CellMouseClick;
            dvSub.CellMouseDoubleClick += DvSub_CellMouseDoubleClick;
            dvSub.CellPainting += DvSub_CellPainting;
            dvSub.ColumnWidthChanged += DvSub_ColumnWidthChanged;

            // ubClose
            ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubClose.Font = new Font("Segoe UI", 8f, FontStyle.Bold);
            ubClose.IsContents = true;
            ubClose.Location = new Point(581, 4);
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
            usRight.Location = new Point(590, 24);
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
            usTop.Font = new Font("Segoe UI", 11f, FontStyle.Bold);
            usTop.Location = new Point(0, 0);
            usTop.Margin = new Padding(0, 0, 0, 3);
            usTop.MaximumRatio = 0.95f;
            usTop.Name = "usTop";
            usTop.Offset = new Point(12, 0);
            usTop.Size = new Size(600, 24);
            usTop.TabIndex = 0;
            usTop.Text = "Analog Input Setup — Module IO";

            // pBottom
            pBottom.Controls.Add(ubApply);
            pBottom.Controls.Add(userLoading);
            pBottom.Controls.Add(ubReset);
            pBottom.Controls.Add(usBottom);
            pBottom.Dock = DockStyle.Bottom;
            pBottom.Location = new Point(0, 552);
            pBottom.Name = "pBottom";
            pBottom.Padding = new Padding(12, 1, 12, 1);
            pBottom.Size = new Size(600, 48);
            pBottom.TabIndex = 7;

            // ubApply
            ubApply.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubApply.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            ubApply.ForeColor = Color.FromArgb(255, 255, 255);
            ubApply.Image = null;
            ubApply.ImagePadding = new Padding(0);
            ubApply.Location = new Point(452, 7);
            ubApply.Name = "ubApply";
            ubApply.Size = new Size(65, 22);
            ubApply.TabIndex = 1;
            ubApply.Text = "Apply";
            ubApply.Click += UbApply_Click;

            // userLoading
            userLoading.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            userLoading.ForeColor = Color.White;
            userLoading.IsActive = true;
            userLoading.Location = new Point(424, 7);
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
            ubReset.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            ubReset.ForeColor = Color.FromArgb(255, 255, 255);
            ubReset.Image = null;
            ubReset.ImagePadding = new Padding(0);
            ubReset.Location = new Point(523, 7);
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
            usBottom.Font = new Font("Segoe UI", 8f);
            usBottom.ForeColor = Color.White;
            usBottom.Location = new Point(12, 32);
            usBottom.Margin = new Padding(0);
            usBottom.Name = "usBottom";
            usBottom.Offset = new Point(-1, 1);
            usBottom.Shape = UserShape.ShapeType.Label;
            usBottom.Size = new Size(576, 15);
            usBottom.TabIndex = 3;

            // usTitle
            usTitle.Alignment = StringAlignment.Near;
            usTitle.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            usTitle.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            usTitle.LineAlignment = StringAlignment.Near;
            usTitle.Location = new Point(12, 35);
            usTitle.Margin = new Padding(2, 3, 2, 8);
            usTitle.Name = "usTitle";
            usTitle.Padding = new Padding(9, 7, 5, 0);
            usTitle.Size = new Size(576, 506);
            usTitle.TabIndex = 9;
            usTitle.Text = "Analog Input";

            // colAddr
            colAddr.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colAddr.HeaderText = "IP Address";
            colAddr.Name = "colAddr";
            colAddr.Resizable = DataGridViewTriState.False;
            colAddr.SortMode = DataGridViewColumnSortMode.NotSortable;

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
            colModel.Width = 65;

            // colChannel
            colChannel.HeaderText = "Chnl";
            colChannel.Name = "colChannel";
            colChannel.Resizable = DataGridViewTriState.False;
            colChannel.SortMode = DataGridViewColumnSortMode.NotSortable;
            colChannel.Width = 45;

            // colInputType
            colInputType.HeaderText = "Type";
            colInputType.Name = "colInputType";
            colInputType.ReadOnly = true;
            colInputType.Resizable = DataGridViewTriState.False;
            colInputType.SortMode = DataGridViewColumnSortMode.NotSortable;
            colInputType.Width = 70;

            // colLowValue
            colLowValue.HeaderText = "Low Value";
            colLowValue.Name = "colLowValue";
            colLowValue.ReadOnly = true;
            colLowValue.Resizable = DataGridViewTriState.False;
            colLowValue.SortMode = DataGridViewColumnSortMode.NotSortable;
            colLowValue.Width = 70;

            // colHighValue
            colHighValue.HeaderText = "High Value";
            colHighValue.Name = "colHighValue";
            colHighValue.ReadOnly = true;
            colHighValue.Resizable = DataGridViewTriState.False;
            colHighValue.SortMode = DataGridViewColumnSortMode.NotSortable;
            colHighValue.Width = 70;

            // colWindowSize
            colWindowSize.HeaderText = "Average Size [ms]";
            colWindowSize.Name = "colWindowSize";
            colWindowSize.ReadOnly = true;
            colWindowSize.Resizable = DataGridViewTriState.False;
            colWindowSize.SortMode = DataGridViewColumnSortMode.NotSortable;
            colWindowSize.Width = 80;

            // UnitAIChannelSetupTable
            AutoScaleMode = AutoScaleMode.None;
            BackColor = SystemColors.Window;
            Controls.Add(dvMainHeader);
            Controls.Add(dvSub);
            Controls.Add(ubClose);
            Controls.Add(usRight);
            Controls.Add(usLeft);
            Controls.Add(usTop);
            Controls.Add(pBottom);
            Controls.Add(usTitle);
            Font = new Font("Segoe UI", 8f);
            ForeColor = Color.FromArgb(34, 41, 59);
            Name = "UnitAIChannelSetupTable";
            Size = new Size(600, 600);
            ((ISupportInitialize)dvMainHeader).EndInit();
            ((ISupportInitialize)dvSub).EndInit();
            pBottom.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion
    }
}
