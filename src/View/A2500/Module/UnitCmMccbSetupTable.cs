/*
 * Shows and edits the two digital-input settings of each CM module feeder, across a list of device
 * addresses. AssignMany stores the addresses; RefreshMany reads each device through GetLambda, and
 * FillSpread turns the flattened records into UnitCmMccbSetupWatch rows bound to dvMain. Edits
 * happen only through the MCCB status popup, which writes into the rows' XObject values. ApplyMany
 * compares the rows with fresh device data via GetChangesFrom, writes through SetLambda, then
 * refreshes. _syncObject guards the apply, refresh and close paths, and the cell painting depends
 * on _alternatingRows, which FillSpread fills.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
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
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Threading;
using LanvoNix.Modbus.A3500E;

namespace LanvoNix.View.A2500.Module
{
    [ToolboxItem(false)]
    public partial class UnitCmMccbSetupTable : UserControl, IPollableAlias, IPollable
    {
        /// <summary>
        /// Taken by ApplyMany, RefreshMany_Inner, FillSpread's data-source swap and UbClose_Click,
        /// so these synchronous parts do not interleave.
        /// </summary>
        private readonly object _syncObject = new object();
        private readonly object _syncResize = new object();

        /// <summary>
        /// Sort order for rows in FillSpread, by IP address.
        /// </summary>
        private readonly ComparerIPAddress _comparer;

        /// <summary>
        /// Row indices from GetAlternatingRows; DvMain_CellPainting switches the default and
        /// editable styles of these rows to their Diff variants.
        /// </summary>
        private List<int> _alternatingRows;

        /// <summary>
        /// Merged records from the most recent GetLambda read; each read overwrites it.
        /// </summary>
        private List<StuffUnitCmMccbSetupMerged> _master;
        /// <summary>
        /// The rows bound to dvMain. FillSpread replaces the whole list rather than editing it, and
        /// the apply code copies it into a temporary list before use.
        /// </summary>
        private BindingList<UnitCmMccbSetupWatch> _configs;
        /// <summary>
        /// Sequence number shown in the status line; both the Apply line and the Refresh line
        /// increment it.
        /// </summary>
        private int _count;
        private bool _isUserDisposable;

        /// <summary>
        /// Target addresses for refresh and apply, replaced by AssignMany.
        /// </summary>
        private List<string> _ipList;

        private ContextMenu<PopupMccbStatus> _cmMccbStatus;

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

        /// <summary>
        /// The lists are created before InitializeComponent so that InitializeBindings can bind
        /// _configs straight away.
        /// </summary>
        public UnitCmMccbSetupTable()
        {
            _ipList = new List<string>();
            _configs = new BindingList<UnitCmMccbSetupWatch>();

            _comparer = new ComparerIPAddress();

            InitializeComponent();

            InitializeBindings();
            InitializePopups();

            // Gives the bottom panel double-buffered, user-painted drawing with transparency
            // support.
            pBottom.SetStyle(ControlStyles.UserPaint
                | ControlStyles.ResizeRedraw
                | ControlStyles.SupportsTransparentBackColor
                | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.DoubleBuffer, true);
        }

        /// <summary>
        /// Removes any range tooltip left by DvMain_CellEnter once the control's window goes away.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            BizBinding.HideToolTip();
            base.OnHandleDestroyed(e);
        }

        #region APIs

        /// <summary>
        /// Only addressList is used. It is copied, so later changes to the caller's list do not
        /// reach this control.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            _ipList = addressList.ToList();

            return true;
        }

        /// <summary>
        /// With no argument, applies to every assigned address. isTarget is true when some assigned
        /// address is left out: for example, with _ipList {A,B,C} and a retry of {B}, Except gives
        /// {A,C}, so it is true.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            List<string> ips = (ipAddrApply ?? _ipList).ToList();

            bool isTarget = _ipList.Except(ips).Any();
            lock (_syncObject)
            {
                // Disables Apply and shows the spinner before the handler starts.
                new Task(() =>
                {
                    ubApply.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                // The diff callback reads the device's current records and compares them with a
                // snapshot of the rows. The write callback is SetLambda, and the completion
                // callback reports the result.
                WatchableHandler.From(Alias, 0).ApplyChanges(ips, (d, provider, diff) =>
                {
                    List<StuffUnitCmMccbSetup> list = GetLambda(d, CancellationToken.None);
                    string addr = d.IpEndpoint.ToAddressString();
                    List<UnitCmMccbSetupWatch> vTemp = new List<UnitCmMccbSetupWatch>();
                    if (_configs != null && _configs.Any()) vTemp.AddRange(_configs);

                    return GetChangesFrom(addr, list, vTemp, provider, diff);
                }, SetLambda, isTarget, (ts, result,isChanged) =>
                {
                    // Shows the counter and the elapsed time, rounded to whole milliseconds by f0.
                    usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);

                    ubApply.Enabled = true;
                    ubApply.Focus();

                    userLoading.Visible = false;

                    // When nothing changed, there is no retry dialog and no refresh.
                    if (!isChanged) return;

                    // On failures the user may retry with only the failed addresses; otherwise the
                    // grid is reloaded. RefreshMany_Inner(false) keeps this Apply status line.
                    if (result.Fail.Count > 0)
                    {
                        FormPopupBox box = new FormPopupBox { Ctrl = new PanelRetryAlter { BatchResult = result }, StartPosition = FormStartPosition.CenterParent };
                        if (box.ShowDialog() == DialogResult.Yes)
                        {
                            ApplyMany(result.Fail);
                        }
                        else
                        {
                            RefreshMany_Inner(false);
                        }
                    }
                    else
                    {
                        RefreshMany_Inner(false);
                    }

                }, WatchableDiffType.Changed);
            }
        }

        #region Create Lambda

        /// <summary>
        /// Reads the merged records, keeps them in _master and flattens each one into its Single,
        /// Feeder1, Feeder2 and Feeder3 entries. Null records and null feeders are dropped, so a
        /// merged record with Single null and three feeders yields three items.
        /// </summary>
        private List<StuffUnitCmMccbSetup> GetLambda(ModbusTcpClient d, CancellationToken token)
        {
            A2500Module master = new TamperedModbus(this.Alias, d);

            _master = master.GetUnitCmMccbSetup();

            return _master.Where(f => f != null).SelectMany(f =>
                new[]
                {
                    f.Single, f.Feeder1, f.Feeder2, f.Feeder3
                }).Where(f=>f !=null).ToList();
        }

        /// <summary>
        /// Re-reads the device, copies the pending row edits onto the matching flattened items and
        /// writes the whole list back. The flattened items are the same objects held inside list,
        /// so WriteChangesTo changes what SetUnitCmMccbSetup sends.
        /// </summary>
        private void SetLambda(ModbusTcpClient d, WatchableDiffType diff)
        {
            A2500Module master = new TamperedModbus(this.Alias, d);

            string addr = d.IpEndpoint.ToAddressString();
            List<StuffUnitCmMccbSetupMerged> list = master.GetUnitCmMccbSetup();
            List<StuffUnitCmMccbSetup> flat = list.SelectMany(f =>
                new[]
                {
                    f.Single, f.Feeder1, f.Feeder2, f.Feeder3
                }).Where(f => f != null).ToList();
            List<UnitCmMccbSetupWatch> vTemp = new List<UnitCmMccbSetupWatch>();
            if (_configs != null && _configs.Any()) vTemp.AddRange(_configs);

            foreach (UnitCmMccbSetupWatch view in vTemp)
            {
                // Only rows that belong to this device's address are applied.
                if (!view.IPAddress.Parameter.Equals(addr)) continue;

                // Rows are matched by both ModuleID and FeederType. Rows with no device
                // counterpart are skipped.
                StuffUnitCmMccbSetup match = flat.FirstOrDefault(f => view.ModuleID.Parameter.Equals(f.ModuleID) && view.FeederType.Parameter.Equals(f.FeederType));
                if (match == null)
                {
                    continue;
                }
                view.WriteChangesTo(match, diff);
            }

            // Both unlock calls are made before the write, in this order.
            master.UnlockControl();
            master.UnlockSetup();
            master.SetUnitCmMccbSetup(list);
            // Pauses one second after each device write before returning to the handler.
            Thread.Sleep(1000);
        }

        #endregion

        public void RefreshMany()
        {
            RefreshMany_Inner(true);
        }
        /// <summary>
        /// showMessage is false after an apply, so the Apply status text stays; the address list is
        /// copied before the lock is taken.
        /// </summary>
        private void RefreshMany_Inner(bool showMessage)
        {
            List<string> ips = new List<string>(this._ipList);
            lock (_syncObject)
            {
                new Task(() =>
                {
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandler.From(Alias, 0).Refresh(ips, GetLambda, CancellationToken.None, (ts, data) =>
                {
                    if (showMessage)
                        usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);

                    try
                    {
                        // Lets pending UI messages run before the grid is rebound. Exceptions here
                        // and in FillSpread are swallowed so the spinner is still hidden and
                        // Refresh is re-enabled.
                        Application.DoEvents();
                    }
                    catch { }

                    try
                    {
                        FillSpread(data);
                    }
                    catch { }

                    userLoading.Visible = false;

                    ubReset.Enabled = true;
                    ubReset.Focus();
                });
            }
        }

        #endregion

        /// <summary>
        /// Binds the columns to UnitCmMccbSetupWatch properties by name and sets every column
        /// read-only, so values change only through the popup. The four info columns get a 9 pt
        /// font and the grid's default style; only the DI columns get the editable style, which
        /// HandleCellMouseClick checks for.
        /// </summary>
        private void InitializeBindings()
        {
            dvAcHeader.InitializeSpreadForSetup();
            dvMain.InitializeSpreadForSetup();

            BizBinding.AddEventCellFormatting_XObject(dvMain);
            BizBinding.AddEventCellParsing_XObject(dvMain);

            dvMain.AutoGenerateColumns = false;
            dvMain.DataSource = _configs;
            dvMain.DefaultCellStyle.ApplyStyle(ViewMethods.StyleDefault);

            colIPAddr.DataPropertyName = "IPAddress";
            colModuleID.DataPropertyName = "ModuleID";
            colModel.DataPropertyName = "Model";
            colFeeder.DataPropertyName = "FeederType";
            colDInput1.DataPropertyName = "DInput1";
            colDInput2.DataPropertyName = "DInput2";

            Font fontFrozen = new Font(dvMain.Font.FontFamily, 9f);
            DataGridViewTextBoxColumn[] cols = { colIPAddr, colModuleID, colModel, colFeeder };

            foreach (DataGridViewColumn col in dvMain.Columns)
            {
                col.ReadOnly = true;
                if (cols.Contains(col)) col.DefaultCellStyle.Font = fontFrozen;
                else col.DefaultCellStyle.ApplyStyle(ViewMethods.StyleEditable);
            }
        }

        private void InitializePopups()
        {
            // CM Mccb Status
            _cmMccbStatus = new ContextMenu<PopupMccbStatus>();
            // The popup's closing event routes the chosen value back into the grid cells.
            _cmMccbStatus.Closing += (ss, ee) => HandlePopupCloseWithRow(_cmMccbStatus.InnerControl, ee);
        }

        /// <summary>
        /// Stamps each record with its device address, merges all devices and sorts them by
        /// address. OrderBy is stable, so records from one device keep the order GetLambda
        /// produced. A new bound list then replaces the old one.
        /// </summary>
        private void FillSpread(List<Wrapper<List<StuffUnitCmMccbSetup>>> data)
        {
            foreach (Wrapper<List<StuffUnitCmMccbSetup>> set in data) foreach (StuffUnitCmMccbSetup f in set.Data) f.IPAddress = set.IPAddress;

            List<StuffUnitCmMccbSetup> merged = data
                .SelectMany(f => f.Data).Where(f => f != null).OrderBy(f => f.IPAddress, _comparer).ToList();
            this._alternatingRows = merged.GetAlternatingRows();
            
            List<UnitCmMccbSetupWatch> configs = merged.Select(m =>
            {
                UnitCmMccbSetupWatch view = new UnitCmMccbSetupWatch();
                view.ApplyChanges(m);

                return view;
            }).ToList();

            lock (_syncObject)
            {
                _configs = (new BindingList<UnitCmMccbSetupWatch>(configs));
                dvMain.DataSource = _configs;
            }
            dvMain.ClearSelection();
        }

        /// <summary>
        /// Opens the MCCB status popup for a clicked DI cell. Cells in edit mode, cells without an
        /// XObject and cells with the default style are ignored, so the info columns never open it.
        /// </summary>
        private void HandleCellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
            if (cell.IsInEditMode) return;

            XObject x = cell.Value as XObject;
            if (x == null) return;
            if (Equals(cell.InheritedStyle.Tag, ViewMethods.StyleDefault.Tag)) return;

            DataGridViewColumn col = dv.Columns[e.ColumnIndex];
            if (!col.ReadOnly & isDoubleClick) return;

            // Screen rectangle of the cell: the mouse's screen position minus its offset inside
            // the cell gives the cell's corner. For example, a mouse at (500,300) with e at (12,5)
            // gives (488,295), sized to column width by row height.
            Rectangle rect = new Rectangle(Control.MousePosition.X - e.X, Control.MousePosition.Y - e.Y,
                dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);

            // Clicking outside the selection selects that cell alone. Clicking inside it keeps
            // only the selected non-default cells of the clicked column, so one popup value can go
            // to several rows.
            if (!dv.SelectedCells.Contains(cell))
            {
                dv.ClearSelection();
                dv.CurrentCell = cell;
                cell.Selected = true;
            }
            else
            {
                DataGridViewSelectedCellCollection old = dv.SelectedCells;
                dv.ClearSelection();
                foreach (DataGridViewCell f in old)
                {
                    bool isValid = !Equals(f.InheritedStyle.Tag, ViewMethods.StyleDefault.Tag);
                    f.Selected = isValid && f.ColumnIndex == cell.ColumnIndex;
                }
            }

            List<DataGridViewCell> cells = dv.SelectedCells.OfType<DataGridViewCell>().ToList();

            switch (col.DataPropertyName)
            {
                case "DInput1":
                case "DInput2":
                    {
                        if (x.Parameter is ModuleMccbStatus)
                        {
                            // The popup gets the target cells and the current status, which
                            // HandlePopupCloseWithRow later reads back.
                            _cmMccbStatus.InnerControl.Source = cells;
                            _cmMccbStatus.InnerControl.Value = (ModuleMccbStatus)x.Parameter;
                            _cmMccbStatus.Show(rect);
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Pairs each device item with the row for the same address, ModuleID and FeederType; items
        /// without a row are dropped. It collects each row's changes, stamps them with the ModuleID
        /// and prefixes each name with the feeder's display text inside "&lt;Feeder ...&gt;". A
        /// null provider becomes an empty list.
        /// </summary>
        internal static List<XChangesCore> GetChangesFrom(string ipCurr, List<StuffUnitCmMccbSetup> list, List<UnitCmMccbSetupWatch> vTemp, List<IParseProvider> provider, WatchableDiffType diffType)
        {
            provider = provider ?? new List<IParseProvider>();
            List<UnitCmMccbSetupWatch> vList = vTemp.Where(f => f.IPAddress.Parameter.Equals(ipCurr)).ToList();

            var zip = list.Select(f => new
            {
                Config = f,
                View = vList.FirstOrDefault(g => f.ModuleID.Equals(g.ModuleID.Parameter)
                    && f.FeederType.Equals(g.FeederType.Parameter))
            }).Where(f => f.View != null).Select(f => new
            {
                f.Config.ModuleID,
                f.Config.FeederType,
                Changes = f.View.GetChangesFrom(new[] { f.Config }, provider, diffType).ToList()
            }).ToList();

            foreach (var x in zip)
            {
                foreach (var y in x.Changes)
                {
                    y.ModuleID = x.ModuleID;
                    y.Name = "<Feeder " + x.FeederType.ToDisplayString() + "> " + y.Name;
                }
            }

            return zip.SelectMany(f => f.Changes).ToList();
        }

        private void HandlePopupCloseWithRow<T>(IMenuData<T> inner, ToolStripDropDownClosingEventArgs ee)
        {
            // Only a menu item click commits a value; any other close leaves the cells as they
            // are.
            if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            List<DataGridViewCell> list = inner.Source as List<DataGridViewCell>;
            if (list == null) return;

            // Writes the chosen value into every target cell's XObject. The change stays in the
            // rows until Apply.
            foreach (DataGridViewCell f in list)
            {
                XObject x = f.Value as XObject;
                if (x != null) x.Parameter = inner.Value;
            }

            // Each affected row is invalidated once, however many of its cells changed.
            List<DataGridViewRow> rows = list.Select(f => f.OwningRow).Distinct().ToList();
            foreach (DataGridViewRow f in rows) f.DataGridView.InvalidateRow(f.Index);
        }

        #region Event Handlers

        private void UbApply_Click(object sender, EventArgs e)
        {
            // The warning must be confirmed and then the password checked; either refusal stops
            // the apply.
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;
            if (UserAuthority.CheckPassword() != DialogResult.OK) return;

            ApplyMany();
        }

        private void UbReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        /// <summary>
        /// Closes only when the parent is a Panel, removing and disposing the control under the
        /// same lock as apply and refresh.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            lock (_syncObject)
            {
                Panel parent = this.Parent as Panel;
                if (parent == null) return;

                parent.Controls.Remove(this);
                this.Dispose();
            }
        }

        #region CellFormatting - BizBinding

        /// <summary>
        /// Shows the range tooltip only when exactly one cell is selected and its converter
        /// provides a range. The finally block hides the tooltip on every other exit, including the
        /// early returns.
        /// </summary>
        private void DvMain_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dv = sender as DataGridView;
            if (dv == null) return;

            bool needHide = true;
            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
                if (dv.SelectedCells.Count != 1) return;

                XObject xObj = dv[e.ColumnIndex, e.RowIndex].Value as XObject;
                if (xObj == null) return;

                IParseProviderRange rang = xObj.Converter as IParseProviderRange;
                if (rang == null) return;

                needHide = false;

                Rectangle rect = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                // The grid sits inside usTitle, so adding its offset turns the cell rectangle into
                // usTitle coordinates for the tooltip.
                rect.Offset(dv.Left, dv.Top);

                BizBinding.ShowToolTipWithRangeManual(usTitle, rect, rang);
            }
            finally
            {
                if (needHide) BizBinding.HideToolTip();
            }
        }
        private void DvMain_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            BizBinding.HideToolTip();
        }

        private void DvMain_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            // Right click opens the popup for a single click.
            if (e.Button != MouseButtons.Right) return;

            DataGridView dv = sender as DataGridView;
            if (dv == null) return;

            HandleCellMouseClick(dv, e, false);
        }

        private void DvMain_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            // Double clicks open it only for the left button.
            if (e.Button != MouseButtons.Left) return;

            DataGridView dv = sender as DataGridView;
            if (dv == null) return;

            HandleCellMouseClick(dv, e, true);
        }


        #endregion
        #region CellPainting

        /// <summary>
        /// Paints each cell normally, then adds marks. The FeederType column gets a guide border in
        /// the header and in every row. Cells with an enum converter get a combo marker. Rows in
        /// _alternatingRows get their styles switched to the Diff variants.
        /// </summary>
        private void DvMain_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            DataGridView dv = sender as DataGridView;
            if (dv == null) return;

            if (e.ColumnIndex < 0) return;
            e.Paint(e.ClipBounds, e.PaintParts);
            e.Handled = true;

            string prop = dv.Columns[e.ColumnIndex].DataPropertyName;

            // diff (header)
            if (prop == BizBinding.GetPropertyName<UnitCmMccbSetupWatch>(t => t.FeederType)) ViewMethods.DrawGuideBorder(e.Graphics, e.CellBounds);

            if (e.RowIndex < 0) return;

            // combobox column
            DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
            XObject xObject = cell.Value as XObject;
            if (xObject == null) return;
            if (xObject.Converter is IParseEnum) ViewMethods.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);

            UnitCmMccbSetupWatch row = dv.Rows[e.RowIndex].DataBoundItem as UnitCmMccbSetupWatch;
            if (row == null) return;

            string curIP = row.IPAddress?.Parameter as string;
            if (curIP == null) return;

            if (!(row.ModuleID?.Parameter is ushort)) return;

            bool isInList = _alternatingRows.Contains(e.RowIndex);
            string tag = e.CellStyle.Tag as string;
            if (tag != null && isInList)
            {
                if (Equals(tag, ViewMethods.StyleDefault.Tag)) cell.Style.ApplyStyle(ViewMethods.StyleDefaultDiff);
                if (Equals(tag, ViewMethods.StyleEditable.Tag)) cell.Style.ApplyStyle(ViewMethods.StyleEditableDiff);
            }

            // The last row gets no horizontal guide line.
            if (Equals(row, _configs.LastOrDefault())) return;

            object parameter = row.ModuleType.Parameter;
            if (!(parameter is ModuleType)) return;
            ModuleType moduleType = (ModuleType)parameter;

            parameter = row.ModuleTypeCm.Parameter;
            if (!(parameter is ModuleCmType)) return;
            ModuleCmType moduleTypeCm = (ModuleCmType)parameter;

            parameter = row.FeederType.Parameter;
            if (!(parameter is ModuleFeederType)) return;
            ModuleFeederType feederType = (ModuleFeederType)parameter;

            // Draws a horizontal guide only for these module, CM type and feeder combinations. For
            // example, CM1P2F with CMS on Feeder2 draws it, while the same module on Feeder1, or
            // any other module type, returns.
            switch (moduleType)
            {
                case ModuleType.CM1P2F: if (moduleTypeCm != ModuleCmType.CMS || feederType != ModuleFeederType.Feeder2) return; break;
                case ModuleType.CM1P3F: if (moduleTypeCm != ModuleCmType.CMS || feederType != ModuleFeederType.Feeder3) return; break;
                case ModuleType.CM3P4W: if (moduleTypeCm != ModuleCmType.CMS || feederType != ModuleFeederType.Single) return; break;
                case ModuleType.CM3P: if (moduleTypeCm != ModuleCmType.CMMZ || feederType != ModuleFeederType.Single) return; break;
                default: return;
            }

            ViewMethods.DrawGuideBorderHoriz(e.Graphics, e.CellBounds);
        }

        /// <summary>
        /// Keeps the "Base Information" header as wide as the four info columns. Only the IP
        /// column, which is the Fill column, is watched; with the designer widths this is the IP
        /// width plus 45+110+45, that is plus 200.
        /// </summary>
        private void DvMain_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (e.Column == colIPAddr) colhAcBase.Width = colIPAddr.Width + colModuleID.Width + colModel.Width + colFeeder.Width;
        }

        private void DvAcHeader_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            DataGridView dv = sender as DataGridView;
            if (dv == null) return;

            if (e.ColumnIndex < 0) return;
            // The header grid has two columns, so only index 0, "Base Information", gets custom
            // painting and a guide border; "MCCB Status" paints by default.
            if (e.ColumnIndex >= dv.ColumnCount - 1) return;

            e.Paint(e.ClipBounds, e.PaintParts);
            e.Handled = true;

            ViewMethods.DrawGuideBorder(e.Graphics, e.CellBounds);
        }

        #endregion

        #endregion


    }
}
