/*
 * Shows and edits the MVM measurement setup of each module on a set of devices, one grid row per
 * device address and module ID, and reads and writes it over Modbus TCP. AssignMany stores the
 * addresses. RefreshMany reads every address with GetLambda and hands the results to FillSpread,
 * which rebuilds the bound row list. ApplyMany diffs the grid against fresh device reads through
 * GetChangesLambda and GetChangesFrom, writes with SetLambda, then refreshes or offers a retry for
 * failed addresses. A right-click popup copies one value into the selected editable cells of a
 * column, and _syncObject guards starting work, swapping the row list and closing.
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
    [ToolboxItem(false)]
    public class UnitMvmMeasSetupTable : UserControl, IPollableAlias
    {
        /// <summary>
        /// Status-line counter shared by apply and refresh completions; each completion increments
        /// it once.
        /// </summary>
        private int _count;
        /// <summary>
        /// Taken while apply or refresh is started, while _configs is replaced and while the
        /// control closes itself.
        /// </summary>
        private readonly object _syncObject = new object();
        /// <summary>
        /// Orders rows by IP address when FillSpread rebuilds the list.
        /// </summary>
        private readonly ComparerIPAddress _comparer = new ComparerIPAddress();
        /// <summary>
        /// Grid data source. FillSpread replaces it with a new list rather than editing it, so
        /// GetChangesLambda and SetLambda take a ToList snapshot of whatever list is current.
        /// </summary>
        private BindingList<UnitMvmMeasSetupWatch> _configs = new BindingList<UnitMvmMeasSetupWatch>();
        /// <summary>
        /// Addresses set by AssignMany. Refresh always reads all of them, and apply uses them when
        /// no subset is given.
        /// </summary>
        private List<string> _ipList = new List<string>();
        private bool _isUserDisposable;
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
        private DataGridView dvMain;
        private UserGroupLabel usTitle;
        private ToolTip toolTip1;
        private UserButtonTrail ubApply;
        private DataGridViewTextBoxColumn colIPAddr;
        private DataGridViewTextBoxColumn colModuleID;
        private DataGridViewTextBoxColumn colMinVoltage;
        private DataGridViewTextBoxColumn colNumOfChannel;

        #region Properties

        /// <summary>
        /// Device type passed to WatchableHandler.From and TamperedModbus for every read and write.
        /// </summary>
        public AccuraType Alias { get; set; }

        /// <summary>
        /// Setting this also shows or hides the close button, which the designer hides by default.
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

        #endregion Properties

        #region Constructor

        public UnitMvmMeasSetupTable()
        {
            InitializeComponent();

            InitializeBindings();
            InitializePopups();
        }

        /// <summary>
        /// Hides the range tooltip that DvMain_CellEnter may have shown, so it does not outlive the
        /// grid.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            BizBinding.HideToolTip();
            base.OnHandleDestroyed(e);
        }

        #endregion Constructor

        #region Common

        /// <summary>
        /// singleAddress is ignored and the result is always true. The list is copied, so later
        /// changes by the caller do not affect this control.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            _ipList = addressList.ToList();
            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
            List<string> applies = (ipAddrApply ?? _ipList).ToList();
            // groupMode is true only when some assigned address is left out. For example, with
            // _ipList {A,B,C}, a retry with {B} leaves {A,C} and gives true, while a full apply
            // leaves nothing and gives false.
            bool groupMode = _ipList.Except(applies).Any();

            lock (_syncObject)
            {
                // RunSynchronously runs the body on the calling thread, so the button is disabled
                // and the spinner shown before the handler starts.
                new Task(() =>
                {
                    ubApply.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                var h = WatchableHandler.From(Alias, 0);
                // The completion callback updates the status line and restores the buttons. A Yes
                // in the retry box re-applies only the failed addresses, which makes groupMode
                // true on that pass; any other answer, or no failures, reloads from the devices.
                h.ApplyChanges(applies, GetChangesLambda, SetLambda, groupMode, (ts, result, isChanged) =>
                {
                    usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                    ubApply.Enabled = true;
                    ubApply.Focus();
                    userLoading.Visible = false;

                    // When nothing changed, the grid keeps its current values and no refresh is
                    // made.
                    if (!isChanged) return;

                    if (result.Fail.Count > 0)
                    {
                        FormPopupBox box = new FormPopupBox
                        {
                            Ctrl = new PanelRetryAlter { BatchResult = result },
                            StartPosition = FormStartPosition.CenterParent,
                        };
                        if (box.ShowDialog() == DialogResult.Yes) ApplyMany(result.Fail);
                        else RefreshMany();
                    }
                    else
                    {
                        RefreshMany();
                    }
                }, WatchableDiffType.Changed);
            }
        }

        public void RefreshMany()
        {
            // Copied before the lock, so the read covers the address list as it stood when the
            // refresh was asked for.
            List<string> applies = new List<string>(_ipList);
            lock (_syncObject)
            {
                new Task(() =>
                {
                    ubReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                var h = WatchableHandler.From(Alias, 0);
                h.Refresh(applies, GetLambda, CancellationToken.None, (ts, data) =>
                {
                    usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);  // Note: Keep waiting image to show
                    // Pumps pending window messages before the grid is refilled.
                    AResult.Try(Application.DoEvents, false);
                    AResult.Try(() => FillSpread(data), true);

                    ubReset.Enabled = true;
                    ubReset.Focus();
                    userLoading.Visible = false;
                });
            }
        }

        ///////////////////////////////////////////////////////////////
        //// Apply Given View

        internal static List<XChangesCore> GetChangesFrom(string ipCurr, List<StuffUnitMvmMeasSetup> list,
            List<UnitMvmMeasSetupWatch> configs, List<IParseProvider> provider, WatchableDiffType diffType)
        {
            // Rows are matched to device modules in two steps: first by IP, then by module ID. A
            // module read from the device with no matching row is skipped. For example, if the
            // device returns modules 1 and 2 but the grid has a row only for module 2, only module
            // 2 is diffed.
            provider = provider ?? new List<IParseProvider>();
            var vList = configs.Where(f => f.IPAddress.Parameter.Equals(ipCurr)).ToList();

            var changes = (from f in list.Select(f => new { Config = f, View = vList.FirstOrDefault(g => f.ModuleID.Equals(g.ModuleID.Parameter)) })
                           where f.View != null
                           select new
                           {
                               ModuleID = f.Config.ModuleID,
                               Changes = f.View.GetChangesFrom(new[] { f.Config }, provider, diffType).ToList()
                           }
                          ).ToList();

            // Stamps the source module ID on every change, so each change still carries its module
            // after the lists are flattened.
            foreach (var module in changes)
                foreach (var f in module.Changes)
                    f.ModuleID = module.ModuleID;

            return changes.SelectMany(f => f.Changes).ToList();
        }

        //// Private: Apply

        private List<StuffUnitMvmMeasSetup> GetLambda(ModbusTcpClient d, CancellationToken token)
        {
            var m = (A2500Module)new TamperedModbus(Alias, d);
            return m.GetUnitMvmMeasurementSetup();
        }

        private List<XChangesCore> GetChangesLambda(ModbusTcpClient d, List<IParseProvider> provider, WatchableDiffType diff)
        {
            // Re-reads the device first, so the diff is against current device values and not the
            // values loaded by the last refresh.
            List<StuffUnitMvmMeasSetup> read = GetLambda(d, CancellationToken.None);
            // Must equal the IPAddress parameter of the rows, which FillSpread copied from the
            // wrapper address of the same read.
            string ipCurr = d.IpEndpoint.ToAddressString();
            return GetChangesFrom(ipCurr, read, _configs.ToList(), provider, diff);
        }

        private void SetLambda(ModbusTcpClient d, WatchableDiffType diff)
        {
            var m = (A2500Module)new TamperedModbus(Alias, d);
            string ipCurr = d.IpEndpoint.ToAddressString();

            // Fresh device values serve as the base. A row's edits are written into the matching
            // module object, and only objects the row actually changed are kept. Rows whose module
            // is not on the device are dropped.
            List<StuffUnitMvmMeasSetup> listPrev = m.GetUnitMvmMeasurementSetup();
            var source = _configs.ToList()
                .Where(f => f.IPAddress.Parameter.Equals(ipCurr))
                .Select(f =>
                {
                    var srcCurr = listPrev.FirstOrDefault(h => f.ModuleID.Parameter.Equals(h.ModuleID));
                    if (srcCurr == null) return null;

                    bool isChanged; f.WriteChangesTo(srcCurr, diff, out isChanged);
                    return (isChanged) ? srcCurr : null;
                }).Where(f => f != null).ToList();

            // The write is issued only after both unlock calls.
            m.UnlockControl();
            m.UnlockSetup();

            m.SetUnitMvmMeasurementSetup(source);
        }

        //// Private: Refresh

        private void FillSpread(List<Wrapper<List<StuffUnitMvmMeasSetup>>> data)
        {
            // Copies each wrapper's address onto its items, because the sort and the IP column
            // read it from the item.
            foreach (var module in data.Where(g => g != null && g.Data != null))
                foreach (var f in module.Data.Where(g => g != null))
                    f.IPAddress = module.IPAddress;

            // Null wrappers, null data and null items are dropped. OrderBy is stable, so modules
            // of one device keep their read order within that device's block.
            List<UnitMvmMeasSetupWatch> sourceChanged =
                data.Where(f => f != null && f.Data != null).SelectMany(f => f.Data).Where(f => f != null).OrderBy(f => f.IPAddress, _comparer)
                .Select(f =>
                {
                    var src = new UnitMvmMeasSetupWatch();
                    src.ApplyChanges(f);
                    return src;
                }).ToList();

            lock (_syncObject)
            {
                // Swapped under the lock that apply and refresh use, and then bound to the grid.
                _configs = new BindingList<UnitMvmMeasSetupWatch>(sourceChanged);
                dvMain.DataSource = _configs;
            }
            // Leaves no cell selected after rebinding, so no stale selection drives the tooltip or
            // the popup.
            dvMain.ClearSelection();
        }

        //// Private: Initialize Data

        private void InitializeBindings()
        {
            dvMain.InitializeSpreadForSetup();
            dvMain.AddEventCellFormatting_XObject();
            dvMain.AddEventCellParsing_XObject();

            // Only the four designer columns appear, each bound through its DataPropertyName
            // below.
            dvMain.AutoGenerateColumns = false;
            dvMain.DataSource = _configs;
            dvMain.DefaultCellStyle.ApplyStyle(ViewMethods.StyleDefault);
            dvMain.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            dvMain.RowTemplate.MinimumHeight = 23;

            // These names must match the properties of UnitMvmMeasSetupWatch, or the cells stay
            // empty.
            colIPAddr.DataPropertyName = "IPAddress";
            colModuleID.DataPropertyName = "ModuleID";
            colMinVoltage.DataPropertyName = "MinMeasuredVoltage";
            colNumOfChannel.DataPropertyName = "NumberOfValidChannel";

            Font fv = new Font(dvMain.Font.FontFamily, 9.0f);
            var fvs = new[] { colIPAddr, colModuleID };
            var fes = new[] { colMinVoltage, colNumOfChannel };

            // Every column starts read-only. The IP and ID columns only get the 9pt font. The
            // other columns get the editable style, and only the voltage and channel columns are
            // also right-aligned and made editable.
            foreach (DataGridViewColumn f in dvMain.Columns)
            {
                f.ReadOnly = true;
                if (fvs.Contains(f))
                {
                    f.DefaultCellStyle.Font = fv;
                    continue;
                }

                f.DefaultCellStyle.ApplyStyle(ViewMethods.StyleEditable);
                if (!fes.Contains(f)) continue;
                f.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                f.DefaultCellStyle.Font = fv;
                f.ReadOnly = false;
            }
        }

        private void InitializePopups()
        {
            _cmDitto = new ContextMenu<PopupDitto>();
            _cmDitto.Closing += (ss, ee) =>
            {
                // Only an item click applies the popup value; closing it any other way changes
                // nothing.
                if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
                var source = _cmDitto.InnerControl.Source as List<DataGridViewCell>;
                if (source == null) return;

                foreach (DataGridViewCell f in source)
                {
                    if (f.ReadOnly) continue;

                    var xedit = f.Value as XObject;
                    if (xedit == null) continue;

                    // The popup text is parsed with the cell's converter. A null result, or one
                    // whose type differs from the current parameter, leaves the parameter
                    // unchanged.
                    if (xedit.Converter != null)
                    {
                        object val = xedit.Converter.ParseHandler(_cmDitto.InnerControl.Value);
                        if (val != null && val.GetType() == xedit.Parameter.GetType()) xedit.Parameter = val;
                    }
                    f.Value = xedit; // Note: for invaildating target cell
                }

                // Each owning row is repainted once, however many of its cells were edited.
                var dg = source.Select(f => f.OwningRow).Distinct().ToList();
                foreach (DataGridViewRow f in dg) f.DataGridView.InvalidateRow(f.Index);
            };
        }

        //// Private: HandleCellMouseClick

        private void HandleCellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            // Shared by right-click and left double-click. Cells in edit mode and cells not
            // holding an XObject are ignored.
            DataGridViewCell currCell = dv[e.ColumnIndex, e.RowIndex];
            if (currCell.IsInEditMode) return;
            if (!(currCell.Value is XObject)) return;

            DataGridViewColumn currCol = dv.Columns[e.ColumnIndex];
            // A double-click on an editable column is left to the grid's own editing.
            if (!currCol.ReadOnly & isDoubleClick) return;

            // Cell bounds in screen coordinates: mouse position minus the offset inside the cell.
            // For example, mouse (500,300) and e (10,5) give a top-left corner of (490,295).
            Rectangle r = new Rectangle(Control.MousePosition.X - e.X, Control.MousePosition.Y - e.Y,
                dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);

            // Clicking outside the selection selects only that cell. Clicking inside it keeps only
            // the selected cells in the clicked column, so the popup always targets a single
            // column.
            if (!dv.SelectedCells.Contains(currCell))
            {
                dv.ClearSelection();
                dv.CurrentCell = currCell;
                currCell.Selected = true;
            }
            else
            {
                var bak = dv.SelectedCells;
                dv.ClearSelection();
                foreach (DataGridViewCell f in bak) f.Selected = (f.ColumnIndex == currCell.ColumnIndex);
            }

            var cells = dv.SelectedCells.OfType<DataGridViewCell>().ToList();
            // Only editable columns open the popup, and only on a single right-click; for
            // read-only columns just the selection changes.
            if (!dv.Columns[e.ColumnIndex].ReadOnly)
            {
                if (isDoubleClick) return;
                _cmDitto.InnerControl.Source = cells;
                _cmDitto.InnerControl.Value = currCell.FormattedValue;
                _cmDitto.InnerControl.ValueTitle = currCol.HeaderText;
                _cmDitto.Show(r);
            }
        }

        //// Private: HandlePopupCloseWithRow

        private void HandlePopupCloseWithRow<T>(IMenuData<T> inner, ToolStripDropDownClosingEventArgs ee)
        {
            // Unlike the ditto handler, this assigns the menu value directly to every XObject
            // cell, with no converter and no read-only check.
            if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            var source = inner.Source as List<DataGridViewCell>;
            if (source == null) return;

            foreach (DataGridViewCell f in source)
            {
                XObject xedit = f.Value as XObject;
                if (xedit != null) xedit.Parameter = inner.Value;
            }

            var dg = source.Select(f => f.OwningRow).Distinct().ToList();
            foreach (DataGridViewRow f in dg) f.DataGridView.InvalidateRow(f.Index);
        }

        #endregion Common

        #region UI Events

        //// UI Event: Apply, Refresh, Close

        private void UbApply_Click(object sender, EventArgs e)
        {
            // Apply runs only after the warning is confirmed and the password check passes.
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;
            if (UserAuthority.CheckPassword() != DialogResult.OK) return;

            ApplyMany();
        }

        private void UbReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        private void UbClose_Click(object sender, EventArgs e)
        {
            // Closes only when hosted directly in a Panel. Removal and disposal happen under the
            // lock, so they cannot interleave with the start of an apply or refresh.
            Panel pnlHost = Parent as Panel;
            if (pnlHost == null) return;

            lock (_syncObject)
            {
                pnlHost.Controls.Remove(this);
                Dispose();
            }
        }

        //// UI Event: For Showing Range Info

        private void DvMain_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dv = sender as DataGridView;
            if (dv == null) return;

            // The finally block hides the tooltip on every early return, so it shows only for a
            // single selected cell whose converter supplies a range.
            bool isHide = true;
            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
                if (!(dv.SelectedCells.Count == 1)) return;

                XObject editor = dv[e.ColumnIndex, e.RowIndex].Value as XObject;
                if (editor == null) return;

                IParseProviderRange converter = editor.Converter as IParseProviderRange;
                if (converter == null) return;

                isHide = false;
                Rectangle rc = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                // Shifts the cell rectangle from grid coordinates to this control's coordinates.
                rc.Offset(dv.Left, dv.Top);
                BizBinding.ShowToolTipWithRangeManual(this, rc, converter);
            }
            finally
            {
                if (isHide) BizBinding.HideToolTip();
            }
        }

        private void DvMain_CellLeave(object sender, DataGridViewCellEventArgs e)
            => BizBinding.HideToolTip();

        //// UI Event: For Ditto

        private void DvMain_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            // Right button only; the double-click handler below takes the left button.
            if (e.Button != MouseButtons.Right) return;

            DataGridView dv = sender as DataGridView;
            if (dv == null) return;

            HandleCellMouseClick(dv, e, false);
        }

        private void DvMain_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Left) return;

            DataGridView dv = sender as DataGridView;
            if (dv == null) return;

            HandleCellMouseClick(dv, e, true);
        }

        //// UI Event: For Painting

        private void DvMain_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            DataGridView dv = sender as DataGridView;
            if (dv == null) return;

            // Default painting runs first and the markers are drawn over it. The ID column gets a
            // guide border on its header as well, since the row check comes after the border.
            if (e.ColumnIndex < 0) return;
            e.Paint(e.ClipBounds, e.PaintParts);
            e.Handled = true;

            string pn = dv.Columns[e.ColumnIndex].DataPropertyName;
            if (pn == BizBinding.GetPropertyName<UnitMvmMeasSetupWatch>(t => t.ModuleID))
                ViewMethods.DrawGuideBorder(e.Graphics, e.CellBounds);

            if (e.RowIndex < 0) return;
            DataGridViewCell currCell = dv[e.ColumnIndex, e.RowIndex];
            XObject xedit = currCell.Value as XObject;
            if (xedit == null) return;
            // Cells with an enum converter get a combo marker, drawn according to their selection
            // state.
            if (xedit.Converter is IParseEnum) ViewMethods.DrawComboMarker(e.Graphics, e.CellBounds, currCell.Selected);
        }

        private void DvHeader_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            DataGridView dv = sender as DataGridView;
            if (dv == null) return;

            // Skips the last column: with four columns, indexes 0 to 2 get a border.
            if (e.ColumnIndex < 0 || e.ColumnIndex >= dv.ColumnCount - 1) return;
            e.Paint(e.ClipBounds, e.PaintParts);
            e.Handled = true;

            ViewMethods.DrawGuideBorder(e.Graphics, e.CellBounds);
        }

        #endregion UI Events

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
        /// Lays out the grid, the side docks, the title and the bottom bar, and wires the grid and
        /// button events. The close button and the spinner start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            dvMain = new DataGridView();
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
            colIPAddr = new DataGridViewTextBoxColumn();
            colModuleID = new DataGridViewTextBoxColumn();
            colMinVoltage = new DataGridViewTextBoxColumn();
            colNumOfChannel = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)dvMain).BeginInit();
            pBottom.SuspendLayout();
            SuspendLayout();
            // 
            // dvMain
            // 
            dvMain.AllowUserToAddRows = false;
            dvMain.AllowUserToDeleteRows = false;
            dvMain.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dvMain.BackgroundColor = Color.FromArgb(235, 240, 247);
            dvMain.BorderStyle = BorderStyle.None;
            dvMain.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = Color.FromArgb(214, 223, 236);
            headerStyle.Font = new Font("Segoe UI", 8f);
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = Color.FromArgb(214, 223, 236);
            headerStyle.SelectionForeColor = SystemColors.WindowText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            dvMain.ColumnHeadersDefaultCellStyle = headerStyle;
            dvMain.ColumnHeadersHeight = 35;
            dvMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dvMain.Columns.AddRange(new DataGridViewColumn[] { colIPAddr, colModuleID, colMinVoltage, colNumOfChannel });
            dvMain.EnableHeadersVisualStyles = false;
            dvMain.GridColor = Color.FromArgb(235, 240, 247);
            dvMain.Location = new Point(21, 68);
            dvMain.Name = "dvMain";
            dvMain.RowHeadersVisible = false;
            dvMain.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dvMain.RowTemplate.Resizable = DataGridViewTriState.False;
            dvMain.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dvMain.Size = new Size(358, 464);
            dvMain.TabIndex = 6;
            dvMain.TabStop = false;
            dvMain.CellEnter += DvMain_CellEnter;
            dvMain.CellLeave += DvMain_CellLeave;
            dvMain.CellMouseClick += DvMain_CellMouseClick;
            dvMain.CellMouseDoubleClick += DvMain_CellMouseDoubleClick;
            dvMain.CellPainting += DvMain_CellPainting;
            // 
            // ubClose
            // 
            ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubClose.Font = new Font("Segoe UI", 8f, FontStyle.Bold);
            ubClose.IsContents = true;
            ubClose.Location = new Point(381, 4);
            ubClose.Margin = new Padding(3, 5, 3, 5);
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
            usRight.ForeColor = Color.FromArgb(42, 52, 61);
            usRight.Location = new Point(390, 24);
            usRight.Margin = new Padding(0);
            usRight.Name = "usRight";
            usRight.Size = new Size(10, 528);
            usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            usLeft.Dock = DockStyle.Left;
            usLeft.ForeColor = Color.FromArgb(42, 52, 61);
            usLeft.Location = new Point(0, 24);
            usLeft.Margin = new Padding(0);
            usLeft.Name = "usLeft";
            usLeft.Size = new Size(10, 528);
            usLeft.TabIndex = 2;
            // 
            // usTop
            // 
            usTop.Alignment = StringAlignment.Near;
            usTop.BackColor = Color.White;
            usTop.Dock = DockStyle.Top;
            usTop.Font = new Font("Segoe UI", 11f, FontStyle.Bold);
            usTop.Location = new Point(0, 0);
            usTop.Margin = new Padding(0, 0, 0, 3);
            usTop.MaximumRatio = 0.95f;
            usTop.Name = "usTop";
            usTop.Offset = new Point(12, 0);
            usTop.Size = new Size(400, 24);
            usTop.TabIndex = 0;
            usTop.Text = "Measurement Setup — Module MVM";
            // 
            // pBottom
            // 
            pBottom.Controls.Add(ubApply);
            pBottom.Controls.Add(userLoading);
            pBottom.Controls.Add(ubReset);
            pBottom.Controls.Add(usBottom);
            pBottom.Dock = DockStyle.Bottom;
            pBottom.Location = new Point(0, 552);
            pBottom.Name = "pBottom";
            pBottom.Padding = new Padding(12, 1, 12, 1);
            pBottom.Size = new Size(400, 48);
            pBottom.TabIndex = 7;
            // 
            // ubApply
            // 
            ubApply.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubApply.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            ubApply.ForeColor = Color.FromArgb(255, 255, 255);
            ubApply.Image = null;
            ubApply.ImagePadding = new Padding(0);
            ubApply.Location = new Point(252, 7);
            ubApply.Name = "ubApply";
            ubApply.Size = new Size(65, 22);
            ubApply.TabIndex = 1;
            ubApply.Text = "Apply";
            ubApply.Click += UbApply_Click;
            // 
            // userLoading
            // 
            userLoading.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            userLoading.ForeColor = Color.White;
            userLoading.IsActive = true;
            userLoading.Location = new Point(224, 7);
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
            // ubReset
            // 
            ubReset.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubReset.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            ubReset.ForeColor = Color.FromArgb(255, 255, 255);
            ubReset.Image = null;
            ubReset.ImagePadding = new Padding(0);
            ubReset.Location = new Point(323, 7);
            ubReset.Name = "ubReset";
            ubReset.Size = new Size(65, 22);
            ubReset.TabIndex = 2;
            ubReset.Text = "Refresh";
            ubReset.Click += UbReset_Click;
            // 
            // usBottom
            // 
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
            usBottom.Size = new Size(376, 15);
            usBottom.TabIndex = 3;
            // 
            // usTitle
            // 
            usTitle.Alignment = StringAlignment.Near;
            usTitle.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            usTitle.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            usTitle.LineAlignment = StringAlignment.Near;
            usTitle.Location = new Point(12, 35);
            usTitle.Margin = new Padding(2, 3, 2, 8);
            usTitle.Name = "usTitle";
            usTitle.Padding = new Padding(9, 7, 5, 0);
            usTitle.Size = new Size(376, 506);
            usTitle.TabIndex = 4;
            usTitle.Text = "Measurement";
            // 
            // colIPAddr
            // 
            colIPAddr.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colIPAddr.HeaderText = "IP Address";
            colIPAddr.Name = "colIPAddr";
            colIPAddr.Resizable = DataGridViewTriState.False;
            colIPAddr.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colModuleID
            // 
            colModuleID.HeaderText = "ID";
            colModuleID.Name = "colModuleID";
            colModuleID.Resizable = DataGridViewTriState.False;
            colModuleID.SortMode = DataGridViewColumnSortMode.NotSortable;
            colModuleID.Width = 45;
            // 
            // colMinVoltage
            // 
            colMinVoltage.HeaderText = "Min. Measured Voltage [V]";
            colMinVoltage.Name = "colMinVoltage";
            colMinVoltage.Resizable = DataGridViewTriState.False;
            colMinVoltage.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colNumOfChannel
            // 
            colNumOfChannel.HeaderText = "Number of Valid Channels";
            colNumOfChannel.Name = "colNumOfChannel";
            colNumOfChannel.Resizable = DataGridViewTriState.False;
            colNumOfChannel.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // UnitMvmMeasSetupTable
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = SystemColors.Window;
            Controls.Add(dvMain);
            Controls.Add(ubClose);
            Controls.Add(usRight);
            Controls.Add(usLeft);
            Controls.Add(usTop);
            Controls.Add(pBottom);
            Controls.Add(usTitle);
            Font = new Font("Segoe UI", 8f);
            ForeColor = Color.FromArgb(34, 41, 59);
            Name = "UnitMvmSetupTable";
            Size = new Size(400, 600);
            ((ISupportInitialize)dvMain).EndInit();
            pBottom.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion Designer
    }
}
