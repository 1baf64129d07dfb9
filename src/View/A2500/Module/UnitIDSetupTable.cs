/*
 * Shows and edits the module ID settings of one device, split across four grids, one for each
 * InnerPortType. AssignMany stores the target address. RefreshMany reads it through
 * WatchableHandler with GetLambda, and FillSpread then rebuilds the four binding lists and rebinds
 * the grids. The user edits ID cells directly, or through the ditto context menu that
 * HandleCellMouseClick opens on a right-click. Apply needs a warning confirmation and a password
 * before ApplyMany writes through SetLambda. SetLambda flattens all four lists into one ID list
 * ordered by Order. _syncObject is taken while a batch starts, while the lists are swapped and
 * while the control closes.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Module;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.A2500.Popups;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus.A3500E;

namespace LanvoNix.View.A2500.Module
{
    [ToolboxItem(false)]
    public partial class UnitIDSetupTable : UserControl, IPollableAlias
    {
        /// <summary>
        /// Locked by ApplyMany, RefreshMany, the list swap in FillSpread and UbClose_Click.
        /// </summary>
        private readonly object _syncObject = new object();
        /// <summary>
        /// Used only in FillSpread to sort rows by IP address before they are split by port.
        /// </summary>
        private readonly ComparerIPAddress _comparer = new ComparerIPAddress();
        /// <summary>
        /// Shared by the apply and refresh callbacks, so the status line numbers both kinds in one
        /// sequence. For example, a refresh shows #1 and the apply after it shows #2.
        /// </summary>
        private int _count;
        private bool _isUserDisposable;

        //holder
        private string _ipSelected;
        /// <summary>
        /// Holds the popup that copies one value into every selected editable cell;
        /// InitializePopups builds it.
        /// </summary>
        private ContextMenu<PopupDitto> _cmDitto;

        //binding
        BindingList<UnitIDSetupWatch> _configPort1 = new BindingList<UnitIDSetupWatch>();
        /// <summary>
        /// Each list is the DataSource of one grid. FillSpread replaces these instances instead of
        /// clearing them, and SetLambda reads whichever instances are current when it runs.
        /// </summary>
        BindingList<UnitIDSetupWatch> _configPort2 = new BindingList<UnitIDSetupWatch>();
        BindingList<UnitIDSetupWatch> _configPort3 = new BindingList<UnitIDSetupWatch>();
        BindingList<UnitIDSetupWatch> _configPort4 = new BindingList<UnitIDSetupWatch>();

        /// <summary>
        /// Passed to WatchableHandler.From and TamperedModbus, so it must be set before any refresh
        /// or apply.
        /// </summary>
        public DaldadexType Alias { get; set; }

        /// <summary>
        /// Setting this also shows or hides the close button, and UbClose_Click can only be reached
        /// through that button.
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
        /// InitializeBindings configures the grids and columns that InitializeComponent creates, so
        /// it must run after it.
        /// </summary>
        public UnitIDSetupTable()
        {
            InitializeComponent();
            InitializeBindings();
            InitializePopups();
        }

        /// <summary>
        /// Hides any range tooltip that DvMain_CellEnter left showing, so it does not outlive the
        /// control.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            BizBinding.HideToolTip();
            base.OnHandleDestroyed(e);
        }

        #region METHODS: methods invoked by owner
        /// <summary>
        /// Returns false and changes nothing when the address equals the current one. Otherwise it
        /// stores the address, and a null address shows as an empty text box.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (_ipSelected == singleAddress)
                return false;

            _ipSelected = singleAddress;
            usCurrIPAddr.Text = singleAddress ?? string.Empty;
            return true;
        }

        /// <summary>
        /// With no argument it applies only to _ipSelected. The retry path passes result.Fail, so a
        /// retry writes again only to the addresses that failed.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            List<string> addressList = ipAddrApply;
            if (ipAddrApply == null)
            {
                addressList = new List<string>();
                addressList.Add(_ipSelected);
            }
            List<string> ipAddr = addressList.ToList();
            lock (_syncObject)
            {
                // RunSynchronously runs these UI changes before the batch starts, disabling Apply
                // and showing the spinner.
                new Task(() =>
                {
                    ubApply.Enabled = false;
                    userLoading.Visible = true;
                })
                .RunSynchronously();

                // The completion callback restores the buttons and writes a status line such as
                // "Apply | #3 | hh:mm:ss | 3120 ms".
                WatchableHandler.From(Alias).Apply(ipAddr, SetLambda, (TimeSpan ts, XBatchResult result, bool isChanged) =>
                {
                    usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                    ubApply.Enabled = true;
                    ubApply.Focus();
                    userLoading.Visible = false;

                    // With no change there is no retry prompt and no refresh.
                    if (!isChanged)
                        return;

                    // On failures, Yes re-enters ApplyMany with only the failed addresses, going
                    // through this same flow again. Any other answer reloads the grids instead.
                    if (result.Fail.Count > 0)
                    {
                        var fp = new FormPopupBox() { Ctrl = new PanelRetryAlter() { BatchResult = result }, StartPosition = FormStartPosition.CenterParent };
                        if (fp.ShowDialog() == DialogResult.Yes)
                            ApplyMany(result.Fail);
                        else
                            RefreshMany();
                    }
                    else
                    {
                        RefreshMany();
                    }
                });
            }
        }

        /// <summary>
        /// Always reads the single selected address, whatever addresses the last apply used.
        /// </summary>
        public void RefreshMany()
        {
            var ipAdress = new List<string>() { _ipSelected };
            lock (_syncObject)
            {
                new Task(() =>
                {
                    ubReset.Enabled = false;
                    userLoading.Visible = true;
                })
                .RunSynchronously();

                WatchableHandler.From(Alias).Refresh<List<StuffUnitIDSetup>>(ipAdress, GetLambda, CancellationToken.None, (TimeSpan ts, List<Wrapper<List<StuffUnitIDSetup>>> data) =>
                {
                    usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);

                    // Pending UI messages are processed before FillSpread rebinds the grids.
                    AResult.Try(Application.DoEvents);
                    AResult.Try(() => FillSpread(data), true);

                    ubReset.Enabled = true;
                    ubReset.Focus();
                    userLoading.Visible = false;
                });
            }
        }
        #endregion

        #region INITIALIZE
        /// <summary>
        /// The anonymous array pairs each grid with its three columns and its list, so all four
        /// grids get the same setup. With AutoGenerateColumns off, only the designer columns
        /// appear, bound by DataPropertyName to Order, Model and ID.
        /// </summary>
        private void InitializeBindings()
        {
            var views = new[]
            {
                new { View = dvPort1, Order = colOrder1, Model = colModel1, ID = colID1, Src = _configPort1 },
                new { View = dvPort2, Order = colOrder2, Model = colModel2, ID = colID2, Src = _configPort2 },
                new { View = dvPort3, Order = colOrder3, Model = colModel3, ID = colID3, Src = _configPort3 },
                new { View = dvPort4, Order = colOrder4, Model = colModel4, ID = colID4, Src = _configPort4 },
            };

            // One font instance is shared by the Order, Model and ID columns of all four grids.
            var font_black = new Font(dvPort1.Font.FontFamily, 9);
            foreach (var entry in views)
            {
                _MyExtensions.InitializeSpreadForSetup(entry.View);
                BizBinding.AddEventCellFormatting_XObject(entry.View);
                BizBinding.AddEventCellParsing_XObject(entry.View);

                entry.View.AutoGenerateColumns = false;
                entry.View.DataSource = entry.Src;
                entry.View.DefaultCellStyle.ApplyStyle(ViewMethods.StyleDefault);
                entry.View.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders; //keep
                // Rows still grow under the auto-size mode above, but they never drop below 23
                // pixels.
                entry.View.RowTemplate.MinimumHeight = 23;

                entry.Order.DataPropertyName = "Order";
                entry.Order.DefaultCellStyle.Font = font_black;
                entry.Order.ReadOnly = true;

                entry.Model.DataPropertyName = "Model";
                entry.Model.DefaultCellStyle.Font = font_black;
                entry.Order.ReadOnly = true;

                // ID is the only column left editable here; DvMain_CellFormatting then decides
                // ReadOnly cell by cell.
                entry.ID.DataPropertyName = "ID";
                entry.ID.DefaultCellStyle.ApplyStyle(ViewMethods.StyleEditable);
                entry.ID.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                entry.ID.DefaultCellStyle.Font = font_black;
                entry.ID.ReadOnly = false;
            }
        }

        /// <summary>
        /// The Closing handler acts only when a menu item was clicked. It walks the cells that
        /// HandleCellMouseClick stored in InnerControl.Source and skips read-only cells and cells
        /// that hold no XObject.
        /// </summary>
        private void InitializePopups()
        {
            _cmDitto = new ContextMenu<PopupDitto>();
            _cmDitto.Closing += (ss, ee) =>
            {
                if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                    return;

                //read from view
                var selectedCells = _cmDitto.InnerControl.Source as List<DataGridViewCell>;
                if (selectedCells == null)
                    return;

                foreach (var cell in selectedCells)
                {
                    if (cell.ReadOnly)
                        continue;

                    var xParam = cell.Value as XObject;
                    if (xParam == null)
                        continue;

                    //binding can't CellEdit, so we must re-set value of cell
                    if (xParam.Converter != null)
                    {
                        // The parsed value replaces Parameter only when it is non-null and has the
                        // same runtime type. A failed or mismatched parse leaves the old parameter
                        // in place, but the cell is still re-set.
                        var o = xParam.Converter.ParseHandler(_cmDitto.InnerControl.Value);
                        if (o != null && o.GetType() == xParam.Parameter.GetType())
                            xParam.Parameter = o;
                    }
                    cell.Value = xParam;
                }

                //update view immediately.
                var rowsInvalidated = selectedCells.Select(f => f.OwningRow).Distinct().ToList();
                // Distinct makes each affected row repaint once, however many of its cells were
                // selected.
                foreach (var row in rowsInvalidated)
                {
                    row.DataGridView.InvalidateRow(row.Index);
                }
            };
        }
        #endregion

        #region POLLING METHODS
        /// <summary>
        /// Wraps the client in TamperedModbus for the current Alias and reads the device's list as
        /// an A2500Module.
        /// </summary>
        List<StuffUnitIDSetup> GetLambda(ModbusTcpClient d, CancellationToken token)
        {
            var m = (A2500Module)new TamperedModbus(Alias, d);
            return m.GetUnitIDSetup();
        }

        /// <summary>
        /// Every row of all four grids is copied into a new StuffUnitIDSetup, sorted by Order, and
        /// reduced to its ID. Port grouping is lost and only Order sets the position. For example,
        /// rows with Order 3, 1 and 2 holding IDs a, b and c are sent as b, c, a. The same list is
        /// written to every address in the batch.
        /// </summary>
        void SetLambda(ModbusTcpClient d)
        {
            //bound data only Setting
            var m = (A2500Module)new TamperedModbus(Alias, d);
            var ipAddr = IPEndPointEx.ToAddressString(d.IpEndpoint);

            //copy
            var ids = new[] { _configPort1, _configPort2, _configPort3, _configPort4 }
                .SelectMany(f => f)
                .ToList()
                .Select(f =>
                {
                    StuffUnitIDSetup res = new StuffUnitIDSetup();
                    bool isChanged;
                    f.WriteChangesTo(res, WatchableDiffType.All, out isChanged);
                    return res;
                })
                .OrderBy(f => f.Order)
                .Select(f => f.ID)
                .ToList();

            // Both unlock calls come before SetUnitIDSetup.
            m.UnlockControl();
            m.UnlockSetup();
            m.SetUnitIDSetup(ids);

            // Blocks the calling thread for 3 seconds after each write before returning.
            System.Threading.Thread.Sleep(3000);
        }

        /// <summary>
        /// Stamps every item with its wrapper's IPAddress first, because the Binding local function
        /// sorts on that field. It then builds one watch list per port and swaps all four grids at
        /// once.
        /// </summary>
        void FillSpread(List<Wrapper<List<StuffUnitIDSetup>>> data)
        {
            //set IPAddress
            foreach (var obj in data)
            foreach (var f in obj.Data)
                f.IPAddress = obj.IPAddress;

            //fill bindings
            var List1 = Binding(InnerPortType.Port1);
            var List2 = Binding(InnerPortType.Port2);
            var List3 = Binding(InnerPortType.Port3);
            var List4 = Binding(InnerPortType.Port4);

            // The four fields and their DataSource assignments change together under the lock.
            lock (_syncObject)
            {
                _configPort1 = new BindingList<UnitIDSetupWatch>(List1);
                _configPort2 = new BindingList<UnitIDSetupWatch>(List2);
                _configPort3 = new BindingList<UnitIDSetupWatch>(List3);
                _configPort4 = new BindingList<UnitIDSetupWatch>(List4);

                dvPort1.DataSource = _configPort1;
                dvPort2.DataSource = _configPort2;
                dvPort3.DataSource = _configPort3;
                dvPort4.DataSource = _configPort4;
            }

            //have to fire cellFormatting
            dvPort1.ClearSelection();
            dvPort2.ClearSelection();
            dvPort3.ClearSelection();
            dvPort4.ClearSelection();

            //local functions
            List<UnitIDSetupWatch> Binding(InnerPortType port)
            {
                // Null items are dropped, the rest are sorted by address with _comparer and
                // filtered to the port. Each item is then wrapped in a new UnitIDSetupWatch
                // through ApplyChanges.
                var watchList = data.SelectMany(f => f.Data)
                    .Where(f => f != null)
                    .OrderBy(f => f.IPAddress, _comparer)
                    .Where(f => f.Port == port)
                    .ToList()
                    .Select(f =>
                    {
                        var res = new UnitIDSetupWatch();
                        res.ApplyChanges(f);
                        return res;
                    })
                    .ToList();

                return watchList;
            }
        }
        #endregion

        #region EVENT HANDLING: from child controls
        /// <summary>
        /// Returns early for a cell in edit mode, a cell without an XObject, or a double-click on
        /// an editable column. Otherwise it reshapes the selection and, on a right-click over an
        /// editable column, opens the ditto popup.
        /// </summary>
        void HandleCellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            //# 마우스 클릭 영역 구하기
            var cell = dv[e.ColumnIndex, e.RowIndex];
            if (cell.IsInEditMode)
                return;

            //non-parameter cell do nothing.
            if (!(cell.Value is XObject))
                return;

            var col = dv.Columns[e.ColumnIndex];
            if (!col.ReadOnly && isDoubleClick) //cell edit and double clicked.
                return;

            // MousePosition minus the offset of the click inside the cell gives the cell's
            // top-left corner on screen. For example, a mouse at (500,300) clicked at (12,5)
            // inside the cell gives a rectangle starting at (488,295), sized to the column width
            // and row height.
            var cellArea = new Rectangle(
                MousePosition.X - e.X,
                MousePosition.Y - e.Y,
                dv.Columns[e.ColumnIndex].Width,
                dv.Rows[e.RowIndex].Height);

            //# 마우스로 선택한 셀 검사하기
            if (!dv.SelectedCells.Contains(cell)) //우측 마우스 건 셀과 선택된 셀이 다른 경우... 
            {
                dv.ClearSelection();
                dv.CurrentCell = cell;
                cell.Selected = true;
            }
            else //나머지 선택된 셀만 필터링하기...
            {
                // The clicked cell is already selected, so the selection keeps only the cells in
                // the clicked cell's column.
                List<DataGridViewCell> target;
                target = dv.SelectedCells
                    .OfType<DataGridViewCell>()
                    .ToList();

                dv.ClearSelection();
                target.ForEach(f => f.Selected = filter(f));

                bool filter(DataGridViewCell f)
                {
                    return f.ColumnIndex == cell.ColumnIndex;
                }
            }

            //# 컨텍스트 메뉴 Popup 연결
            var selectedCells = dv.SelectedCells.OfType<DataGridViewCell>().ToList();
            // The popup check is made on the column, while the Closing handler checks ReadOnly
            // cell by cell.
            if (!dv.Columns[e.ColumnIndex].ReadOnly)
            {
                if (isDoubleClick)
                    return;

                _cmDitto.InnerControl.Source = selectedCells;
                _cmDitto.InnerControl.Value = cell.FormattedValue;
                _cmDitto.InnerControl.ValueTitle = col.HeaderText;
                _cmDitto.Show(cellArea);
            }
        }

        /// <summary>
        /// Both the warning dialog (Yes) and the password check (OK) must pass before anything is
        /// written.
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
        /// Acts only when the parent is a Panel; the control removes itself from it and then
        /// disposes while holding the lock.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            var pn = Parent as Panel;
            if (pn == null)
                return;

            lock (_syncObject)
            {
                pn.Controls.Remove(this);
                this.Dispose();
            }
        }
        #endregion

        #region DATAGRIDVIEW EVENTS

        /// <summary>
        /// showing is true when the tooltip should be hidden: every early return hides it in
        /// finally. Only a single selected XObject cell whose converter implements
        /// IParseProviderRange clears the flag and shows the range tooltip.
        /// </summary>
        private void DvMain_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            bool showing = true;
            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0)
                    return;

                if (dv.SelectedCells.Count != 1)
                    return;

                var xParams = dv[e.ColumnIndex, e.RowIndex].Value as XObject;
                if (xParams == null)
                    return;

                var parser = xParams.Converter as View.Parsers.IParseProviderRange;
                if (parser == null)
                    return;

                showing = false;

                var cellArea = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                // The rectangle is relative to the grid, so adding the grid's position puts it in
                // this control's coordinates.
                cellArea.Offset(dv.Left, dv.Top);
                BizBinding.ShowToolTipWithRangeManual(this, cellArea, parser);
            }
            finally
            {
                if (showing)
                    BizBinding.HideToolTip();
            }
        }

        /// <summary>
        /// Handles only XObject values in the ID column. A cell becomes editable, with the editable
        /// style, only when its converter is the very instance UnitIDSetupWatch.ConvID; the object
        /// casts force a reference comparison.
        /// </summary>
        private void DvMain_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            var xParam = e.Value as XObject;
            if (xParam == null)
                return;

            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;

            var col = dv.Columns[e.ColumnIndex];
            if (col.DataPropertyName != "ID")
                return;

            //edit mark
            if ((object)xParam.Converter == (object)UnitIDSetupWatch.ConvID)
            {
                dv[e.ColumnIndex, e.RowIndex].ReadOnly = false;
                e.CellStyle.ApplyStyle(ViewMethods.StyleEditable);
            }
            else
            {
                dv[e.ColumnIndex, e.RowIndex].ReadOnly = true;
                e.CellStyle.ApplyStyle(ViewMethods.StyleDefault);
            }
        }

        private void DvMain_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            BizBinding.HideToolTip();
        }

        /// <summary>
        /// Only a right-click on a data cell reaches HandleCellMouseClick.
        /// </summary>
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

        /// <summary>
        /// Only a left double-click on a data cell reaches HandleCellMouseClick.
        /// </summary>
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

        /// <summary>
        /// Custom painting applies only to ID cells whose bound watch has a ModuleType for which
        /// IsRotaryType is true. The cell is painted normally, marked Handled so default painting
        /// is skipped, and "Rotary" is drawn at its top-left, inset 3 pixels on each side.
        /// </summary>
        private void DvMain_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;

            var col = dv.Columns[e.ColumnIndex];
            if (col.DataPropertyName != "ID")
                return;

            var watch = dv.Rows[e.RowIndex].DataBoundItem as UnitIDSetupWatch;
            if (watch == null)
                return;

            if (!(watch.Type.Parameter is ModuleType))
                return;

            var mt = (ModuleType)watch.Type.Parameter;
            if (!mt.IsRotaryType())
                return;

            e.Paint(e.ClipBounds, e.PaintParts);
            e.Handled = true;

            var rect = e.CellBounds;
            rect.Inflate(-3, 0);

            using (var brush = new SolidBrush(ViewMethods.CellRemarkColor))
            using (var sf = new StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near })
            using (var font = new Font(dv.Font.FontFamily, 8f))
            {
                e.Graphics.DrawString("Rotary", font, brush, rect, sf);
            }
        }
        #endregion
    }
}
