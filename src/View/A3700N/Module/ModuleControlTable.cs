/*
 * Shows per-channel control settings (mask, DO, AO) of modules on a list of devices in one grid
 * and writes the user's edits back to those devices. AssignMany stores the address list.
 * RefreshMany reads every device through GetLambda, and FillSpread rebuilds the bound row list
 * from the results. Cells are edited directly in the AO column or through right-click popups.
 * ApplyMany asks GetChangesLambda for differences, writes them with SetLambda, then refreshes or
 * offers a retry of the failed addresses. _syncObject guards the start of each batch, the
 * replacement of the row list and closing.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Module;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.A3700N.Popups;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace LanvoNix.View.A3700N.Module
{
    [ToolboxItem(false)]
    public class ModuleControlTable : UserControl, IPollableAlias
    {
        /// <summary>
        /// Passed to WatchableHandler.From and to TamperedModbus on every refresh and apply, so it
        /// has to be set before either runs.
        /// </summary>
        public DaldadexType Alias { get; set; }

        /// <summary>
        /// Incremented by both refresh and apply callbacks, so the status line numbers them
        /// together: a refresh followed by an apply shows #1 and then #2.
        /// </summary>
        private int _count = 0;
        /// <summary>
        /// Set by AssignMany. Refresh always reads all of these addresses, and apply uses them when
        /// it is given no list.
        /// </summary>
        private List<string> _ipList = new List<string>();
        /// <summary>
        /// Grid rows. FillSpread replaces this list rather than changing it, which is why the
        /// device lambdas copy it before iterating.
        /// </summary>
        private BindingList<StuffChannelControlWatch> _configs = new BindingList<StuffChannelControlWatch>();
        /// <summary>
        /// Keyed by IP address; SetLambda stores here the channel list it last sent to that device.
        /// </summary>
        private ConcurrentDictionary<string, List<StuffChannelControl>> _dxnyStuff = new ConcurrentDictionary<string, List<StuffChannelControl>>();
        private readonly object _syncObject = new object();
        /// <summary>
        /// Orders rows by IP address in FillSpread.
        /// </summary>
        private readonly ComparerIPAddress _comparer = new ComparerIPAddress();
        private bool _isUserDisposable;

        /// <summary>
        /// Copies one typed value into every selected editable cell; the two below pick a value for
        /// the Mask column and the DO column.
        /// </summary>
        private ContextMenu<PopupDitto> _cmDitto = null;
        private ContextMenu<PopupEnableState> _cmEnable = null;
        private ContextMenu<PopupLowHigh> _cmLowHigh = null;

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
        private UserButtonTrail ubApply;
        private DataGridViewTextBoxColumn colIPAddr;
        private DataGridViewTextBoxColumn colModuleID;
        private DataGridViewTextBoxColumn colModuleType;
        private DataGridViewTextBoxColumn colChannelType;
        private DataGridViewTextBoxColumn colChannelNumber;
        private DataGridViewTextBoxColumn colEnable;
        private DataGridViewTextBoxColumn colDO;
        private DataGridViewTextBoxColumn colAO;

        /// <summary>
        /// The setter touches ubClose, which exists only after InitializeComponent has run.
        /// </summary>
        public bool IsUserDisposable { get => _isUserDisposable; set { _isUserDisposable = value; ubClose.Visible = value; } }

        public ModuleControlTable()
        {
            // InitializeComponent creates the grid and columns that InitializeBindings configures,
            // so this order is required.
            InitializeComponent();
            InitializeBindings();
            InitializePopups();
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            // Hides any range tooltip shown by DvMain_CellEnter so it does not stay on screen
            // after the grid is gone.
            BizBinding.HideToolTip();
            base.OnHandleDestroyed(e);
        }

        /// <summary>
        /// Copies addressList so later changes by the caller do not reach _ipList; the result is
        /// always true.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList) { _ipList = addressList.ToList(); return true; }
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            // A null argument means all assigned addresses.
            var ipAddr = (ipAddrApply ?? _ipList).ToList();
            // True when the given list leaves out some assigned address. With _ipList {A,B,C}, a
            // retry with {B} leaves {A,C}, so the result is true; a null argument leaves nothing,
            // so it is false.
            var isSingle = _ipList.Except(ipAddr).Any();
            //
            lock (_syncObject)
            {
                // RunSynchronously runs on the current thread, so Apply is disabled and the
                // spinner shown before the batch starts.
                new Task(() => { ubApply.Enabled = false; userLoading.Visible = true; }).RunSynchronously();
                var watch = WatchableHandler.From(Alias, 0);
                // The callback receives the elapsed time, the batch result and whether anything
                // was written. Only Changed differences are applied.
                watch.ApplyChanges(ipAddr, GetChangesLambda, SetLambda, isSingle, (ts, result, isChanged) =>
                {
                    usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                    ubApply.Enabled = true; ubApply.Focus(); userLoading.Visible = false;
                    //
                    if (!isChanged) return;
                    if (result.Fail.Count > 0)
                    {
                        // Offers a retry limited to the failed addresses. A retry re-enters
                        // ApplyMany with isSingle true; declining reloads every device instead.
                        var popup = new FormPopupBox { Ctrl = new PanelRetryAlter { BatchResult = result }, StartPosition = FormStartPosition.CenterParent };
                        if (popup.ShowDialog() == DialogResult.Yes) ApplyMany(result.Fail);
                        else RefreshMany();
                    }
                    else { RefreshMany(); }
                }, WatchableDiffType.Changed);
            }
        }
        public void RefreshMany()
        {
            // Copied so that a later AssignMany does not alter the batch in progress.
            var ipAddr = new List<string>(_ipList);
            lock (_syncObject)
            {
                new Task(() => { ubReset.Enabled = false; userLoading.Visible = true; }).RunSynchronously();
                var watch = WatchableHandler.From(Alias, 0);
                watch.Refresh<List<StuffChannelControl>>(ipAddr, GetLambda, CancellationToken.None, (ts, data) =>
                {
                    usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                    //
                    AResult.Try(Application.DoEvents, false);
                    AResult.Try(() => FillSpread(data), true);
                    ubReset.Enabled = true; userLoading.Visible = false;
                });
            }
        }

        private void InitializeBindings()
        {
            // The grid is bound to _configs and each column to one property of the row type
            // through DataPropertyName.
            dvMain.InitializeSpreadForSetup();
            dvMain.AddEventCellFormatting_XObject();
            dvMain.AddEventCellParsing_XObject();
            //
            dvMain.AutoGenerateColumns = false;
            dvMain.DataSource = _configs;
            dvMain.DefaultCellStyle.ApplyStyle(ViewMethods.StyleDefault);
            //
            colIPAddr.DataPropertyName = nameof(StuffChannelControlWatch.IPAddress);
            colModuleID.DataPropertyName = nameof(StuffChannelControlWatch.ModuleID);
            colModuleType.DataPropertyName = nameof(StuffChannelControlWatch.ModuleType);
            colChannelType.DataPropertyName = nameof(StuffChannelControlWatch.ChannelType);
            colChannelNumber.DataPropertyName = nameof(StuffChannelControlWatch.ChannelNumber);
            colEnable.DataPropertyName = nameof(StuffChannelControlWatch.Enable);
            colDO.DataPropertyName = nameof(StuffChannelControlWatch.ValueDO);
            colAO.DataPropertyName = nameof(StuffChannelControlWatch.ValueAO);
            //
            var fontCustom = new Font(dvMain.Font.FontFamily, 9f);
            var groupFixeds = new[] { colIPAddr, colModuleID, colModuleType, colChannelType, colChannelNumber };
            var groupMainEditable = new[] { colAO };
            // Every column starts read-only. Fixed columns only get the smaller font. Mask and DO
            // get the editable look but stay read-only, so they change only through popups. AO
            // alone becomes typeable and right-aligned.
            foreach (var c in dvMain.Columns.OfType<DataGridViewColumn>())
            {
                c.ReadOnly = true;
                if (groupFixeds.Contains(c)) { c.DefaultCellStyle.Font = fontCustom; continue; }
                c.DefaultCellStyle.ApplyStyle(ViewMethods.StyleEditable);
                if (!groupMainEditable.Contains(c)) continue;
                c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                c.DefaultCellStyle.Font = fontCustom;
                c.ReadOnly = false;
            }
        }
        private void InitializePopups()
        {
            _cmEnable = new ContextMenu<PopupEnableState>();
            _cmLowHigh = new ContextMenu<PopupLowHigh>();

            // Mask and DO popups share one close handler; the ditto popup below parses typed text
            // instead.
            _cmEnable.Closing += (ss, ee) => HandlePopupCloseWithRow(_cmEnable.InnerControl, ee);
            _cmLowHigh.Closing += (ss, ee) => HandlePopupCloseWithRow(_cmLowHigh.InnerControl, ee);

            _cmDitto = new ContextMenu<PopupDitto>();
            _cmDitto.Closing += (ss, ee) =>
            {
                // A popup dismissed without clicking an item changes nothing.
                if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
                var source = _cmDitto.InnerControl.Source as List<DataGridViewCell>;
                if (source == null) return;

                foreach (var c in source)
                {
                    // Given InitializeBindings, only AO cells pass this check.
                    if (c.ReadOnly) continue;
                    var xobject = c.Value as XObject;
                    if (xobject == null) continue;
                    //
                    if (xobject.Converter != null)
                    {
                        // The parsed value replaces Parameter only when it has the same runtime
                        // type. A null parse result or a value of another type leaves the old
                        // value in place.
                        var obj = xobject.Converter.ParseHandler(_cmDitto.InnerControl.Value);
                        if (obj != null && obj.GetType() == xobject.Parameter.GetType())
                            xobject.Parameter = obj;
                    }
                    // Assigning the value back pushes the edited object through the cell's data
                    // binding.
                    c.Value = xobject;
                }
                //
                var targetRows = source.Select(f => f.OwningRow).Distinct().ToList();
                foreach (var item in targetRows)
                {
                    item.DataGridView.InvalidateRow(item.Index);
                }
            };
        }

        /// <summary>
        /// Runs for a right click (isDoubleClick false) or a left double-click. It first narrows
        /// the selection to compatible cells, then opens the popup that fits the column.
        /// </summary>
        private void HandleCellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            var cell = dv[e.ColumnIndex, e.RowIndex];
            if (cell.IsInEditMode) return;
            // Cells whose inherited style tag matches the default style (see
            // DvMain_CellFormatting) take no popup.
            if (Equals(cell.InheritedStyle.Tag, ViewMethods.StyleDefault.Tag)) return;

            var xo = cell.Value as XObject;
            if (xo == null) return;
            var col = dv.Columns[e.ColumnIndex];
            // A double-click on the editable AO column returns here, leaving the grid's normal
            // editing to handle it.
            if (!col.ReadOnly & isDoubleClick) return;
            // The cursor position minus the click offset inside the cell gives the cell's top-left
            // corner on screen; popups open over this rectangle.
            var curr = new Rectangle(Cursor.Position.X - e.X, Cursor.Position.Y - e.Y, dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);
            var propName = col.DataPropertyName;
            //
            if (!dv.SelectedCells.Contains(cell)) { dv.ClearSelection(); dv.CurrentCell = cell; cell.Selected = true; }
            else
            {
                var selectedCells = dv.SelectedCells; dv.ClearSelection();
                foreach (var item in selectedCells.OfType<DataGridViewCell>())
                {
                    var flagColumnIndex = item.ColumnIndex == cell.ColumnIndex;
                    var flagEquivalent = IsEquivalent(xo, item.Value as XObject);
                    item.Selected = flagColumnIndex & flagEquivalent;
                }
            }
            //
            if (xo.DisplayOnly) return;
            if (Equals(xo.Converter, StuffChannelControlWatch.ConvNotUsed)) return;
            var sources = dv.SelectedCells.OfType<DataGridViewCell>().ToList();
            //
            if (!dv.Columns[e.ColumnIndex].ReadOnly)
            {
                if (isDoubleClick) return;
                if (StuffChannelControlWatch.IsFixedProvider(xo.Converter)) return;
                _cmDitto.InnerControl.Source = sources;
                _cmDitto.InnerControl.Value = cell.FormattedValue;
                _cmDitto.InnerControl.ValueTitle = col.HeaderText;
                //
                _cmDitto.Show(curr);
            }
            if (propName == BizBinding.GetPropertyName<StuffChannelControlWatch>(f => f.Enable))
            {
                // The Mask popup opens only when the cell's Parameter is an EnableState; DO
                // likewise needs a LowHigh.
                var parameter = xo.Parameter as EnableState?;
                if (parameter == null) return;
                _cmEnable.InnerControl.Source = sources;
                _cmEnable.InnerControl.Value = (EnableState)parameter;

                _cmEnable.Show(curr);
            }
            else if (propName == BizBinding.GetPropertyName<StuffChannelControlWatch>(f => f.ValueDO))
            {
                var parameter = xo.Parameter as LowHigh?;
                if (parameter == null) return;
                _cmLowHigh.InnerControl.Source = sources;
                _cmLowHigh.InnerControl.Value = (LowHigh)parameter;

                _cmLowHigh.Show(curr);
            }
        }
        /// <summary>
        /// Unlike the ditto handler, this one writes the chosen value with no type check and does
        /// not reassign the cell value. It only repaints the affected rows.
        /// </summary>
        private void HandlePopupCloseWithRow<T>(IMenuData<T> inner, ToolStripDropDownClosingEventArgs ee)
        {
            if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            var source = inner.Source as List<DataGridViewCell>;
            if (source == null) return;

            foreach (var c in source)
            {
                var xobject = c.Value as XObject;
                if (xobject == null) continue;
                if (!xobject.DisplayOnly) xobject.Parameter = inner.Value;
            }
            //
            var targetRows = source.Select(f => f.OwningRow).Distinct().ToList();
            foreach (var item in targetRows) UpdateRowStyle(item.DataGridView, item.Index);
        }

        /// <summary>
        /// A null object on either side is never equivalent.
        /// </summary>
        private bool IsEquivalent(XObject xoSrc, XObject xoDst)
        {
            if (xoSrc == null || xoDst == null) return false;
            //
            var fixedProviders = StuffChannelControlWatch.GetProviders();
            // When neither converter is one of the fixed providers, two converter instances of the
            // same class count as equal. If either is a fixed provider, both must be that same
            // provider.
            if (fixedProviders.All(f => !Equals(f, xoSrc.Converter)) &&
                fixedProviders.All(f => !Equals(f, xoDst.Converter)))
                return Equals(xoSrc.Converter?.GetType(), xoDst.Converter?.GetType());
            //
            return Equals(xoSrc.Converter, xoDst.Converter);
        }

        private void UpdateRowStyle(DataGridView dv, int rowIndex)
        {
            // Guards against a null sender from DvMain_CellEndEdit and against a grid that has
            // been disposed.
            if (dv == null || dv.IsDisposed) return;
            dv.InvalidateRow(rowIndex);
        }

        /// <summary>
        /// Reads the module control table, drops Main and Unknown modules, and flattens the rest
        /// into channels stamped with the device's IP address.
        /// </summary>
        private List<StuffChannelControl> GetLambda(ModbusTcpClient d, CancellationToken token)
        {
            var others = new ModuleType[] { ModuleType.Main, ModuleType.Unknown };
            var device = (A3700NModule)new TamperedModbus(Alias, d);
            var stuffs = device.GetModuleControl().Where(f => !others.Contains(f.ModuleType)).SelectMany(f => f.Channels).ToList();
            //
            var ipCurr = d.IpEndpoint.Address.ToString();
            stuffs.ForEach(f => f.IPAddress = ipCurr);
            return stuffs;
        }
        /// <summary>
        /// Reads the device again and pairs each channel with the grid row that has the same IP
        /// address, module ID, channel number and channel type. Channels without a matching row are
        /// dropped. Each row reports its differences from the device's current values.
        /// </summary>
        private List<XChangesCore> GetChangesLambda(ModbusTcpClient d, List<IParseProvider> provider, WatchableDiffType diff)
        {
            provider = provider ?? new List<IParseProvider>();
            //
            var stuffs = GetLambda(d, CancellationToken.None);
            var ipCurr = d.IpEndpoint.Address.ToString();
            //
            var configs = new List<StuffChannelControlWatch>();
            // A snapshot, because FillSpread may replace _configs while this runs.
            if (_configs != null && _configs.Any()) configs.AddRange(_configs);
            var vList = configs.Where(f => f.IPAddress.Parameter.Equals(ipCurr)).ToList();
            //
            var vTest = stuffs.Select(f => new
            {
                Model = f,
                View = vList.FirstOrDefault(g => f.ModuleID.Equals(g.ModuleID.Parameter) && f.ChannelNumber.Equals(g.ChannelNumber.Parameter) && f.ChannelType.Equals(g.ChannelType.Parameter))
            }).Where(f => f.View != null)
            .Select(f => new
            {
                f.Model.ModuleID,
                f.Model.ModuleType,
                f.Model.ChannelType,
                f.Model.ChannelNumber,
                Changes = f.View
                    .GetChangesFrom(new[] { f.Model }, provider, diff)
                    .ToList()
            }).ToList();

            foreach (var item in vTest)
            {
                foreach (var inner in item.Changes)
                {
                    inner.ModuleID = item.ModuleID;
                    // Prefixes each change name with its location in the form "<module type>
                    // Module, <channel type>-<channel number>, <name>".
                    inner.Name = string.Format("{0} Module, {1}-{2}, {3}", item.ModuleType, item.ChannelType, item.ChannelNumber, inner.Name);
                }
            }
            //
            return vTest.SelectMany(f => f.Changes).ToList();
        }
        /// <summary>
        /// Reads current device values and overlays the edits from matching rows with
        /// WriteChangesTo. It regroups the channels by module ID and writes the whole table back,
        /// so unedited channels are sent with their current values.
        /// </summary>
        private void SetLambda(ModbusTcpClient d, WatchableDiffType diff)
        {
            var others = new ModuleType[] { ModuleType.Unknown, ModuleType.Main, };
            var device = (A3700NModule)new TamperedModbus(Alias, d);
            var stuffs = device.GetModuleControl().Where(f => !others.Contains(f.ModuleType)).SelectMany(f => f.Channels).ToList();
            //
            var ipCurr = d.IpEndpoint.Address.ToString();
            stuffs.ForEach(f => f.IPAddress = ipCurr);
            //
            var configs = new List<StuffChannelControlWatch>();
            if (_configs != null && _configs.Any()) configs.AddRange(_configs);
            foreach (var item in configs)
            {
                if (!item.IPAddress.Parameter.Equals(ipCurr)) continue;
                var stuff = stuffs.FirstOrDefault(f =>
                    item.ModuleID.Parameter.Equals(f.ModuleID) &&
                    item.ChannelType.Parameter.Equals(f.ChannelType) &&
                    item.ChannelNumber.Parameter.Equals(f.ChannelNumber));
                if (stuff == null) continue;
                //
                item.WriteChangesTo(stuff, diff);
            }
            _dxnyStuff[ipCurr] = stuffs;
            //
            var stuffModuleControls = new List<StuffModuleControl>();
            // Distinct keeps module IDs in first-seen order, so modules are written in the order
            // the device reported them.
            var moduleIDs = stuffs.Select(f => f.ModuleID).ToList().Distinct();
            foreach (var item in moduleIDs)
            {
                var stuffChannelControl = stuffs.Where(f => f.ModuleID == item).Select(f => f).ToList();
                var stuffCurr = stuffChannelControl.FirstOrDefault();
                if (stuffCurr == null) continue;
                var stuffModuleControl = new StuffModuleControl()
                {
                    ModuleID = stuffCurr.ModuleID,
                    ModuleType = stuffCurr.ModuleType,
                    Channels = stuffChannelControl,
                };
                stuffModuleControls.Add(stuffModuleControl);
            }
            // Both unlock calls come before SetModuleControl.
            device.UnlockControl();
            device.UnlockSetup();
            device.SetModuleControl(stuffModuleControls);
        }

        /// <summary>
        /// Stamps each wrapper's IP address onto its channels and drops null channels. The sort by
        /// address is stable, so channels keep device order within one address. Each channel is
        /// wrapped as a new watch row.
        /// </summary>
        private void FillSpread(List<Wrapper<List<StuffChannelControl>>> data)
        {
            foreach (var item in data)
            {
                foreach (var inner in item.Data) inner.IPAddress = item.IPAddress;
            }
            var configs = data.SelectMany(f => f.Data)
                .Where(f => f != null)
                .OrderBy(f => f.IPAddress, _comparer)
                .Select(f => { var result = new StuffChannelControlWatch(); result.ApplyChanges(f); return result; }).ToList();
            //
            lock (_syncObject) { _configs = new BindingList<StuffChannelControlWatch>(configs); dvMain.DataSource = _configs; }
            dvMain.ClearSelection();
        }

        #region Events

        private void UbApply_Click(object sender, EventArgs e)
        {
            // An apply needs Yes on the warning and then a successful password check.
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;
            if (UserAuthority.CheckPassword() != DialogResult.OK) return;
            ApplyMany();
        }
        private void UbReset_Click(object sender, EventArgs e) => RefreshMany();
        private void UbClose_Click(object sender, EventArgs e)
        {
            // Closes only when hosted in a Panel. Removal and disposal run under the lock, so they
            // cannot interleave with the start of a batch.
            var parent = Parent as Panel;
            if (parent == null) return;
            lock (_syncObject) { parent.Controls.Remove(this); Dispose(); }
        }
        private void DvMain_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null) return;
            //
            var flag = true;
            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
                // The range tooltip appears only for a single selected, editable, non-fixed cell
                // whose converter offers a range.
                if (dv.SelectedCells.Count != 1) return;
                var xo = dv[e.ColumnIndex, e.RowIndex].Value as XObject;
                if (xo == null) return;
                if (xo.DisplayOnly) return;
                if (StuffChannelControlWatch.IsFixedProvider(xo.Converter)) return;
                //
                var provider = xo.Converter as IParseProviderRange;
                if (provider == null) return;
                //
                flag = false;
                //
                var rect = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                // Shifts the rectangle from grid coordinates into this control's coordinates,
                // where usTitle also lies.
                rect.Offset(dv.Left, dv.Top);
                BizBinding.ShowToolTipWithRangeManual(usTitle, rect, provider);
            }
            finally { if (flag) BizBinding.HideToolTip(); } // 방지막
        }
        private void DvMain_CellEndEdit(object sender, DataGridViewCellEventArgs e) => UpdateRowStyle(sender as DataGridView, e.RowIndex);
        private void DvMain_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var xobject = e.Value as XObject;
            if (xobject == null) return;
            // A cell without a converter gets the default style, which HandleCellMouseClick then
            // reads as "no popup".
            if (xobject.Converter == null)
            {
                e.CellStyle.ApplyStyle(ViewMethods.StyleDefault);
                return;
            }
            if (StuffChannelControlWatch.IsFixedProvider(xobject.Converter) || xobject.DisplayOnly)
            {
                e.CellStyle.ApplyStyle(ViewMethods.StyleDefaultDisabled);
                return;
            }
            e.CellStyle.ApplyStyle(ViewMethods.StyleEditable);
            //
            if (e.CellStyle.BackColor != xobject.BackColor)
            {
                e.CellStyle.BackColor = xobject.BackColor;
                // The selection colour is blended with the row's background so the selected cells
                // still show it.
                e.CellStyle.SelectionBackColor = e.CellStyle.SelectionBackColor.BlendWith(xobject.BackColor, 50);
            }
        }
        private void DvMain_CellLeave(object sender, DataGridViewCellEventArgs e) => BizBinding.HideToolTip();
        private void DvMain_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            // Popups open on a right click; a left double-click goes through
            // DvMain_CellMouseDoubleClick instead.
            if (e.Button != MouseButtons.Right) return;
            var dv = sender as DataGridView;
            if (dv == null) return;
            HandleCellMouseClick(dv, e, false);
        }
        private void DvMain_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Left) return;
            var dv = sender as DataGridView;
            if (dv == null) return;
            HandleCellMouseClick(dv, e, true);
        }
        private void DvMain_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dv = sender as DataGridView;
            // Row header cells return before Handled is set and are painted by the grid; column
            // headers get the default paint only.
            if (dv == null || e.ColumnIndex < 0) return;
            e.Paint(e.ClipBounds, e.PaintParts); e.Handled = true;
            if (e.RowIndex < 0) return;
            var cell = dv[e.ColumnIndex, e.RowIndex];
            //
            var xo = cell.Value as XObject;
            if (xo == null) return;
            // Enum-valued editable cells get a combo marker drawn on top of the default painting.
            if (xo.Converter is IParseEnum && !xo.DisplayOnly) ViewMethods.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
        }
        private void DvMain_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.RowIndex < 0) return;
            var dv = sender as DataGridView;
            if (dv == null) return;
            var xo = dv[e.ColumnIndex, e.RowIndex].Value as XObject;
            // Display-only values cannot be typed into, even in the AO column.
            if (xo != null && xo.DisplayOnly) e.Cancel = true;
        }
        #endregion

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this wires every grid, button and close event handler used above.
        /// </summary>
        private void InitializeComponent()
        {
            var headerStyle = new DataGridViewCellStyle();
            this.dvMain = new DataGridView();
            this.colIPAddr = new DataGridViewTextBoxColumn();
            this.colModuleID = new DataGridViewTextBoxColumn();
            this.colModuleType = new DataGridViewTextBoxColumn();
            this.colChannelType = new DataGridViewTextBoxColumn();
            this.colChannelNumber = new DataGridViewTextBoxColumn();
            this.colEnable = new DataGridViewTextBoxColumn();
            this.colDO = new DataGridViewTextBoxColumn();
            this.colAO = new DataGridViewTextBoxColumn();
            this.usTitle = new UserGroupLabel();
            this.ubClose = new UserButtonExit();
            this.usRight = new UserSideDock();
            this.usLeft = new UserSideDock();
            this.usTop = new UserMenuTitle();
            this.pBottom = new UserPanelTrail();
            this.ubApply = new UserButtonTrail();
            this.userLoading = new UserLoading();
            this.ubReset = new UserButtonTrail();
            this.usBottom = new UserShape();
            ((ISupportInitialize)(this.dvMain)).BeginInit();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // dvMain
            // 
            this.dvMain.AllowUserToAddRows = false;
            this.dvMain.AllowUserToDeleteRows = false;
            this.dvMain.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dvMain.BackgroundColor = Color.FromArgb(235, 240, 247);
            this.dvMain.BorderStyle = BorderStyle.None;
            this.dvMain.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = Color.FromArgb(214, 223, 236);
            headerStyle.Font = new Font("Segoe UI", 9f);
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = Color.FromArgb(214, 223, 236);
            headerStyle.SelectionForeColor = SystemColors.WindowText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.dvMain.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dvMain.ColumnHeadersHeight = 35;
            this.dvMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvMain.Columns.AddRange(new DataGridViewColumn[] {
                this.colIPAddr,
                this.colModuleID,
                this.colModuleType,
                this.colChannelType,
                this.colChannelNumber,
                this.colEnable,
                this.colDO,
                this.colAO});
            this.dvMain.EnableHeadersVisualStyles = false;
            this.dvMain.GridColor = Color.FromArgb(235, 240, 247);
            this.dvMain.Location = new Point(21, 67);
            this.dvMain.Name = "dvMain";
            this.dvMain.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            this.dvMain.RowHeadersVisible = false;
            this.dvMain.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvMain.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dvMain.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dvMain.Size = new Size(553, 465);
            this.dvMain.TabIndex = 5;
            this.dvMain.TabStop = false;
            this.dvMain.CellBeginEdit += new DataGridViewCellCancelEventHandler(this.DvMain_CellBeginEdit);
            this.dvMain.CellEndEdit += new DataGridViewCellEventHandler(this.DvMain_CellEndEdit);
            this.dvMain.CellEnter += new DataGridViewCellEventHandler(this.DvMain_CellEnter);
            this.dvMain.CellFormatting += new DataGridViewCellFormattingEventHandler(this.DvMain_CellFormatting);
            this.dvMain.CellLeave += new DataGridViewCellEventHandler(this.DvMain_CellLeave);
            this.dvMain.CellMouseClick += new DataGridViewCellMouseEventHandler(this.DvMain_CellMouseClick);
            this.dvMain.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.DvMain_CellMouseDoubleClick);
            this.dvMain.CellPainting += new DataGridViewCellPaintingEventHandler(this.DvMain_CellPainting);
            // 
            // colIPAddr
            // 
            this.colIPAddr.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colIPAddr.HeaderText = "IP Address";
            this.colIPAddr.Name = "colIPAddr";
            this.colIPAddr.ReadOnly = true;
            this.colIPAddr.Resizable = DataGridViewTriState.False;
            this.colIPAddr.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colModuleID
            // 
            this.colModuleID.HeaderText = "Module ID";
            this.colModuleID.Name = "colModuleID";
            this.colModuleID.ReadOnly = true;
            this.colModuleID.Resizable = DataGridViewTriState.False;
            this.colModuleID.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colModuleID.Width = 55;
            // 
            // colModuleType
            // 
            this.colModuleType.HeaderText = "Module Type";
            this.colModuleType.Name = "colModuleType";
            this.colModuleType.ReadOnly = true;
            this.colModuleType.Resizable = DataGridViewTriState.False;
            this.colModuleType.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colModuleType.Width = 60;
            // 
            // colChannelType
            // 
            this.colChannelType.HeaderText = "Channel Type";
            this.colChannelType.Name = "colChannelType";
            this.colChannelType.ReadOnly = true;
            this.colChannelType.Resizable = DataGridViewTriState.False;
            this.colChannelType.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colChannelType.Width = 60;
            // 
            // colChannelNumber
            // 
            this.colChannelNumber.HeaderText = "Channel Number";
            this.colChannelNumber.Name = "colChannelNumber";
            this.colChannelNumber.ReadOnly = true;
            this.colChannelNumber.Resizable = DataGridViewTriState.False;
            this.colChannelNumber.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colChannelNumber.Width = 60;
            // 
            // colEnable
            // 
            this.colEnable.HeaderText = "Mask";
            this.colEnable.Name = "colEnable";
            this.colEnable.ReadOnly = true;
            this.colEnable.Resizable = DataGridViewTriState.False;
            this.colEnable.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colEnable.Width = 60;
            // 
            // colDO
            // 
            this.colDO.HeaderText = "DO";
            this.colDO.Name = "colDO";
            this.colDO.ReadOnly = true;
            this.colDO.Resizable = DataGridViewTriState.False;
            this.colDO.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colDO.Width = 70;
            // 
            // colAO
            // 
            this.colAO.HeaderText = "AO";
            this.colAO.Name = "colAO";
            this.colAO.ReadOnly = true;
            this.colAO.Resizable = DataGridViewTriState.False;
            this.colAO.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colAO.Width = 70;
            // 
            // usTitle
            // 
            this.usTitle.Alignment = StringAlignment.Near;
            this.usTitle.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.usTitle.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            this.usTitle.LineAlignment = StringAlignment.Near;
            this.usTitle.Location = new Point(12, 34);
            this.usTitle.Margin = new Padding(2, 3, 2, 8);
            this.usTitle.Name = "usTitle";
            this.usTitle.Padding = new Padding(9, 7, 5, 0);
            this.usTitle.Size = new Size(571, 507);
            this.usTitle.TabIndex = 4;
            this.usTitle.Text = "Module Control";
            // 
            // ubClose
            // 
            this.ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubClose.Font = new Font("Segoe UI", 8f, FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new Point(576, 4);
            this.ubClose.Margin = new Padding(3, 5, 3, 5);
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
            this.usRight.ForeColor = Color.FromArgb(42, 52, 61);
            this.usRight.Location = new Point(585, 24);
            this.usRight.Margin = new Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new Size(10, 528);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = DockStyle.Left;
            this.usLeft.ForeColor = Color.FromArgb(42, 52, 61);
            this.usLeft.Location = new Point(0, 24);
            this.usLeft.Margin = new Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new Size(10, 528);
            this.usLeft.TabIndex = 2;
            // 
            // usTop
            // 
            this.usTop.Alignment = StringAlignment.Near;
            this.usTop.BackColor = Color.White;
            this.usTop.Dock = DockStyle.Top;
            this.usTop.Font = new Font("Segoe UI", 11f, FontStyle.Bold);
            this.usTop.Location = new Point(0, 0);
            this.usTop.Margin = new Padding(0, 0, 0, 3);
            this.usTop.MaximumRatio = 0.95f;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new Point(12, 0);
            this.usTop.Size = new Size(595, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Module Control";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.ubApply);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.ubReset);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = DockStyle.Bottom;
            this.pBottom.Location = new Point(0, 552);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new Padding(12, 1, 12, 1);
            this.pBottom.Size = new Size(595, 48);
            this.pBottom.TabIndex = 6;
            // 
            // ubApply
            // 
            this.ubApply.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubApply.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            this.ubApply.ForeColor = Color.FromArgb(255, 255, 255);
            this.ubApply.Image = null;
            this.ubApply.ImagePadding = new Padding(0);
            this.ubApply.Location = new Point(447, 7);
            this.ubApply.Name = "ubApply";
            this.ubApply.Size = new Size(65, 22);
            this.ubApply.TabIndex = 1;
            this.ubApply.Text = "Apply";
            this.ubApply.Click += new EventHandler(this.UbApply_Click);
            // 
            // userLoading
            // 
            this.userLoading.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.userLoading.ForeColor = Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new Point(419, 7);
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
            // ubReset
            // 
            this.ubReset.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubReset.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            this.ubReset.ForeColor = Color.FromArgb(255, 255, 255);
            this.ubReset.Image = null;
            this.ubReset.ImagePadding = new Padding(0);
            this.ubReset.Location = new Point(518, 7);
            this.ubReset.Name = "ubReset";
            this.ubReset.Size = new Size(65, 22);
            this.ubReset.TabIndex = 2;
            this.ubReset.Text = "Refresh";
            this.ubReset.Click += new EventHandler(this.UbReset_Click);
            // 
            // usBottom
            // 
            this.usBottom.Alignment = StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BorderCorner = 0;
            this.usBottom.CustomObject = null;
            this.usBottom.DefaultText = "";
            this.usBottom.Dock = DockStyle.Bottom;
            this.usBottom.Font = new Font("Segoe UI", 8f);
            this.usBottom.ForeColor = Color.White;
            this.usBottom.Location = new Point(12, 32);
            this.usBottom.Margin = new Padding(0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new Point(-1, 1);
            this.usBottom.Shape = UserShape.ShapeType.Label;
            this.usBottom.Size = new Size(571, 15);
            this.usBottom.TabIndex = 3;
            // 
            // ModuleControlTable
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.dvMain);
            this.Controls.Add(this.usTitle);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Font = new Font("Segoe UI", 9f);
            this.ForeColor = Color.FromArgb(34, 41, 59);
            this.Name = "ModuleControlTable";
            this.Size = new Size(595, 600);
            ((ISupportInitialize)(this.dvMain)).EndInit();
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
