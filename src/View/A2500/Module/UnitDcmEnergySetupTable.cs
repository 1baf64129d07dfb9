/*
 * Shows and edits DCM energy setup values for a list of device addresses in two stacked grids:
 * dvHeader holds the group headings and dvSub is bound to a BindingList of watch rows. RefreshMany
 * reads every address through WatchableHandler with GetLambda, then FillSpread rebuilds the list
 * sorted by IP and TransformAlternative fits the columns and the width of the control or its popup
 * form. ApplyMany diffs each device against the grid rows with GetChangesFrom and writes them back
 * with SetLambda, then either refreshes or offers a retry for the addresses that failed.
 * AssignMany must run first to set the addresses, and _syncObject guards the swaps of the row
 * list.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Module;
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

namespace LanvoNix.View.A2500.Module
{
    [ToolboxItem(false)]
    public partial class UnitDcmEnergySetupTable : UserControl, IPollableAlias, IPollable
    {
        #region Properties

        /// <summary>
        /// Device type passed to WatchableHandler.From and TamperedModbus, so it has to be set
        /// before any refresh or apply.
        /// </summary>
        public AccuraType Alias { get; set; }

        /// <summary>
        /// Orders rows by IP address in FillSpread.
        /// </summary>
        private readonly ComparerIPAddress _comparer;
        /// <summary>
        /// Rows shown in dvSub. FillSpread replaces the whole list instead of changing it, and the
        /// apply code copies it into a new list before reading.
        /// </summary>
        private BindingList<UnitDcmEnergySetupWatch> _configs;
        /// <summary>
        /// Run counter shown in the status text, shared by refresh and apply, so both count up the
        /// same sequence.
        /// </summary>
        private int _count;
        /// <summary>
        /// Addresses from AssignMany. RefreshMany always reads all of them, and ApplyMany uses them
        /// when it is given no list.
        /// </summary>
        private List<string> _ipList;

        private bool _isUserDisposable;
        /// <summary>
        /// Setting this also shows or hides the close button.
        /// </summary>
        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            set { _isUserDisposable = value; ubClose.Visible = value; }
        }

        #endregion

        #region Initialization

        /// <summary>
        /// _configs must exist before InitializeBindings, because that method binds dvSub to it.
        /// InitializePopups creates _cmDitto, which the click handler needs.
        /// </summary>
        public UnitDcmEnergySetupTable()
        {
            _ipList = new List<String>();
            _configs = new BindingList<UnitDcmEnergySetupWatch>();
            _comparer = new ComparerIPAddress();

            InitializeComponent();
            InitializeBindings();
            InitializePopups();

            //pos : default resize of dcm spread

            _dcmWidthCtrlr = new InnerController()
            {
                Master = dvSub,
                Frozen = colIPAddr,
                Relations =
                {
                    { colhEnergySet,     new[] { colWhRec,     colWhDel     } },
                    { colhEnergySetReal, new[] { colWhRecReal, colWhDelReal } },
                },
            };

            // The controller gets dvSub as master and colIPAddr as its frozen column. Each
            // dvHeader group column is mapped to the two dvSub columns under it. It starts from
            // the control's current width.
            _dcmWidthCtrlr.Initialize(Width);

            // Gives the bottom panel double-buffered user painting that redraws fully on resize,
            // and TransformAlternative invalidates it after a width change.
            pBottom.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
        }

        /// <summary>
        /// Hides the range tooltip that DvSub_CellEnter may have left showing for this control.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            BizBinding.HideToolTip();

            base.OnHandleDestroyed(e);
        }

        #endregion

        #region Method

        /// <summary>
        /// Copies the list, so later changes to the caller's list don't reach this control. A null
        /// list makes ToList throw, and the method always returns true.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            _ipList = addressList.ToList();

            return true;
        }

        /// <summary>
        /// With no argument every assigned address is applied. clear is true only for a partial
        /// apply: with _ipList {A,B,C} and a retry of {B}, Except leaves {A,C}, so clear is true.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            List<string> ipList = (ipAddrApply ?? _ipList).ToList();
            bool clear = _ipList.Except(ipList).Any();

            lock (_syncObject)
            {
                // RunSynchronously runs these UI changes on the calling thread before the apply
                // starts. The completion callback undoes them.
                new Task(() =>
                {
                    ubApply.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                // For each device the first lambda computes the changes, SetLambda writes them,
                // and the last lambda receives the elapsed time, the batch result and whether
                // anything was sent.
                WatchableHandler.From(Alias).ApplyChanges(ipList,
                    (d, provider, diff) =>
                    {
                        // Reads the device's current settings and diffs them against a copy of
                        // _configs, so a FillSpread that swaps the list meanwhile doesn't alter
                        // the rows being compared.
                        List<StuffUnitDcmEnergySetup> list = GetLambda(d, CancellationToken.None);
                        string ip = d.IpEndpoint.ToAddressString();

                        List<UnitDcmEnergySetupWatch> configs = new List<UnitDcmEnergySetupWatch>();
                        if (_configs != null && _configs.Any())
                            configs.AddRange(_configs);

                        return GetChangesFrom(ip, list, configs, provider, diff);
                    },
                    SetLambda, clear,
                    (ts, result, isChanged) =>
                    {
                        // The counter goes up before formatting, so the text reads like "Apply |
                        // #3 | … | 812 ms". The button and spinner are reset even when nothing was
                        // sent.
                        usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                        ubApply.Enabled = true;
                        ubApply.Focus();
                        userLoading.Visible = false;

                        //pos : if no data sent, don't refresh control !!
                        if (!isChanged)
                            return;

                        //pos : failed, ask to retry
                        if (result.Fail.Count > 0)
                        {
                            // Any failed address opens a retry popup built from the batch result.
                            // Yes re-runs ApplyMany with only the failed addresses, which makes
                            // clear true whenever some others succeeded. Any other answer just
                            // refreshes.
                            FormPopupBox f = new FormPopupBox() { Ctrl = new PanelRetryAlter() { BatchResult = result }, StartPosition = FormStartPosition.CenterParent };

                            if (f.ShowDialog() == DialogResult.Yes)
                            {
                                ApplyMany(result.Fail);
                            }
                            else
                            {
                                RefreshMany();
                            }
                        }
                        //pos : no error, do refresh
                        else
                        {
                            RefreshMany();
                        }
                    });
            }
        }

        /// <summary>
        /// Works on a copy of the addresses. Both grids and the Refresh button stay disabled until
        /// the callback below turns them back on.
        /// </summary>
        public void RefreshMany()
        {
            List<string> ipList = new List<String>(_ipList);

            lock (_syncObject)
            {
                new Task(() => 
                {
                    dvSub.Enabled = false;
                    dvHeader.Enabled = false;
                    ubReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                // GetLambda runs once per address. The callback gets the elapsed time and one
                // wrapper per address holding the list that was read.
                WatchableHandler.From(Alias).Refresh<List<StuffUnitDcmEnergySetup>>(ipList, GetLambda, CancellationToken.None,
                    (ts, data) =>
                    {
                        usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                                                
                        // Errors from filling or resizing are swallowed so that the spinner,
                        // button and grids below are always re-enabled.
                        try { FillSpread(data); }
                        catch { }

                        try { TransformAlternative(); }
                        catch { }

                        userLoading.Visible = false;
                        ubReset.Enabled = true;
                        ubReset.Focus();

                        dvHeader.Enabled = true;
                        dvSub.Enabled = true;
                    });
            }
        }

        #endregion

        #region Binding

        /// <summary>
        /// Both grids get the setup styling. dvSub also gets XObject formatting and parsing
        /// handlers, because its cells hold XObject values.
        /// </summary>
        private void InitializeBindings()
        {
            dvHeader.InitializeSpreadForSetup();
            dvSub.InitializeSpreadForSetup();

            dvSub.AddEventCellFormatting_XObject();
            dvSub.AddEventCellParsing_XObject();

            // With auto generation off, only the designer's columns show, each bound by its
            // DataPropertyName to a property of the watch row.
            dvSub.AutoGenerateColumns = false;
            dvSub.DataSource = _configs;
            dvSub.DefaultCellStyle.ApplyStyle(ViewMethods.StyleDefault);

            colIPAddr.DataPropertyName = "IPAddress";
            colModuleID.DataPropertyName = "ModuleID";
            colModel.DataPropertyName = "Model";
            colWhRec.DataPropertyName = "DcEnergyRec";
            colWhDel.DataPropertyName = "DcEnergyDel";

            colWhRecReal.DataPropertyName = "DcEnergyRealRec";
            colWhDelReal.DataPropertyName = "DcEnergyRealDel";

            Font fontConstant = new Font(dvSub.Font.FontFamily, 9F);
            DataGridViewTextBoxColumn[] idCluster = { colIPAddr, colModuleID, colModel };
            DataGridViewTextBoxColumn[] realCluster = { colWhRec, colWhDel, colWhRecReal, colWhDelReal };

            // Every column starts read-only. The three ID columns get a 9 pt font. The other four
            // are the energy columns, which get the editable style, right alignment, the 9 pt
            // font, and are the only writable columns.
            foreach (DataGridViewColumn dgvColumn in dvSub.Columns)
            {
                dgvColumn.ReadOnly = true;

                if (idCluster.Contains(dgvColumn))
                {
                    dgvColumn.DefaultCellStyle.Font = fontConstant;
                }
                else
                {
                    //pos : base theme
                    dgvColumn.DefaultCellStyle.ApplyStyle(ViewMethods.StyleEditable);

                    //pos : exception handling ( real )
                    if (realCluster.Contains(dgvColumn))
                    {
                        dgvColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgvColumn.DefaultCellStyle.Font = fontConstant;
                        dgvColumn.ReadOnly = false;
                    }
                }
            }
        }

        /// <summary>
        /// The ditto menu acts only when closed by clicking an item; closing it any other way
        /// discards the popup's value.
        /// </summary>
        private void InitializePopups()
        {
            _cmDitto = new ContextMenu<PopupDitto>();
            _cmDitto.Closing += delegate(object ss, ToolStripDropDownClosingEventArgs ee)
            {
                if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                    return;

                List<DataGridViewCell> cells = _cmDitto.InnerControl.Source as List<DataGridViewCell>;
                if (cells == null)
                    return;

                // Writes the popup value into each selected cell that is writable and holds an
                // XObject. The cell's converter parses the text, and the result replaces Parameter
                // only when it is non-null and has exactly the runtime type of the current
                // Parameter.
                foreach (DataGridViewCell dgvCell in cells)
                {
                    if (dgvCell.ReadOnly)
                        continue;

                    XObject value = dgvCell.Value as XObject;
                    if (value == null)
                        continue;

                    if (value.Converter != null)
                    {
                        object data = value.Converter.ParseHandler(_cmDitto.InnerControl.Value);
                        if (data != null && data.GetType() == value.Parameter.GetType())
                            value.Parameter = data;
                    }

                    // The XObject is assigned back to the cell even when the parse was rejected.
                    dgvCell.Value = value;
                }

                // Each touched row is repainted once, and only the touched columns are resized.
                List<DataGridViewRow> dgvRowSelecteds = cells.Select((f) => f.OwningRow).Distinct().ToList();
                foreach (DataGridViewRow dgvRow in dgvRowSelecteds)
                {
                    dgvRow.DataGridView.InvalidateRow(dgvRow.Index);
                }

                DataGridViewColumn[] dgvColumnSelecteds = cells.Select((f) => f.OwningColumn).Distinct().ToArray();
                TransformAlternative(dgvColumnSelecteds);
            };
        }

        #endregion

        #region Backgroud

        /// <summary>
        /// Wraps the client in TamperedModbus for the current Alias and reads the device's energy
        /// setup list.
        /// </summary>
        private List<StuffUnitDcmEnergySetup> GetLambda(ModbusTcpClient d, CancellationToken token)
        {
            A2500Module c = new TamperedModbus(Alias, d);
            return c.GetUnitDcmEnergySetup();
        }

        /// <summary>
        /// Re-reads the device, lays the grid's edits over the matching entries, unlocks control
        /// and then setup, writes the whole list back, and then blocks this call for one second.
        /// </summary>
        private void SetLambda(ModbusTcpClient d, WatchableDiffType diff)
        {
            A2500Module c = new TamperedModbus(Alias, d);
            string ip = d.IpEndpoint.ToAddressString();
            List<StuffUnitDcmEnergySetup> list = c.GetUnitDcmEnergySetup();

            List<UnitDcmEnergySetupWatch> configs = new List<UnitDcmEnergySetupWatch>();
            if (_configs != null && _configs.Any())
                configs.AddRange(_configs);

            //pos : 明確的指出為哪台IT6800和哪個精確ModuleID
            // 因為有可能有多台相同IP,ModuleID不同,還有相同IP重複ModuleID的用途(不實用ψ)
            foreach (UnitDcmEnergySetupWatch config in configs)
            {
                // Rows for other addresses are skipped.
                if (!config.IPAddress.Parameter.Equals(ip))
                    continue;

                // Uses the first device entry with the same ModuleID. Entries with no matching row
                // are written back unchanged as read. Two rows with the same IP and ModuleID both
                // write into that one entry, and the later row wins.
                StuffUnitDcmEnergySetup tData = list.FirstOrDefault((h) => config.ModuleID.Parameter.Equals(h.ModuleID));
                if (tData == null)
                    continue;

                config.WriteChangesTo(tData, diff);
            }

            c.UnlockControl();
            c.UnlockSetup();

            c.SetUnitDcmEnergySetup(list);
            Thread.Sleep(1000);
        }

        /// <summary>
        /// The device data doesn't carry its address, so each entry is stamped with its wrapper's
        /// IP first. A wrapper whose Data is null throws here, and RefreshMany's catch then leaves
        /// the grid as it was.
        /// </summary>
        private void FillSpread(List<Wrapper<List<StuffUnitDcmEnergySetup>>> data)
        {
            foreach (Wrapper<List<StuffUnitDcmEnergySetup>> wrapper in data)
                foreach (StuffUnitDcmEnergySetup config in wrapper.Data)
                    if (config != null)
                        config.IPAddress = wrapper.IPAddress;

            // Flattens all addresses, drops null entries, sorts by IP and wraps each entry in a
            // new watch row. OrderBy is stable, so rows of one address keep the order the device
            // returned.
            List<UnitDcmEnergySetupWatch> ordereds = data.SelectMany((f) => f.Data).Where((f) => f != null).OrderBy((f) => f.IPAddress, _comparer).Select((f) =>
            {
                UnitDcmEnergySetupWatch watch = new UnitDcmEnergySetupWatch();
                watch.ApplyChanges(f);
                return watch;
            }).ToList();

            // List and DataSource are swapped together under the lock that also surrounds
            // ApplyMany's call into the handler.
            lock (_syncObject)
            {
                _configs = new BindingList<UnitDcmEnergySetupWatch>(ordereds);
                dvSub.DataSource = _configs;
            }
            dvSub.ClearSelection();
        }

        #endregion

        #region Transformation

        private readonly InnerController _dcmWidthCtrlr;
        private readonly object _syncResize = new object();
        private readonly object _syncObject = new object();
        private ContextMenu<PopupDitto> _cmDitto;
        /// <summary>
        /// With no columns given, all groups are resized; otherwise only the given columns are.
        /// </summary>
        private void TransformAlternative(params DataGridViewColumn[] listCol)
        {
            if (listCol.Any())
            {
                foreach (DataGridViewColumn col in listCol)
                    _dcmWidthCtrlr.Resize(col);
            }
            else
            {
                _dcmWidthCtrlr.ResizeAll();
            }

            // Inside a popup form the form keeps its extra border width. For example, a form 730
            // wide holding this control at 710 gives pad 20, so a computed width of 800 makes the
            // form 820. Otherwise the control takes the computed width itself.
            int calcWidth = _dcmWidthCtrlr.GetWidth();

            lock (_syncResize)
            {
                if (ParentForm is IPopupView)
                {
                    int pad = ParentForm.Width - Width;
                    ParentForm.Width = calcWidth + pad;
                }
                else
                {
                    Width = calcWidth;
                }
            }

            // The title and bottom panel are repainted at the new width.
            usTop.Invalidate();
            pBottom.Invalidate();
        }

        /// <summary>
        /// Ignores cells being edited, cells without an XObject, and cells styled with the default
        /// (non-editable) style tag.
        /// </summary>
        private void HandleDcCellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            DataGridViewCell dvCell = dv[e.ColumnIndex, e.RowIndex];

            if (dvCell.IsInEditMode)
                return;

            if (!(dvCell.Value is XObject))
                return;

            if (Equals(dvCell.InheritedStyle.Tag, ViewMethods.StyleDefault.Tag))
                return;

            DataGridViewColumn dvCol = dv.Columns[e.ColumnIndex];

            // A double click on a writable column stops here, before the selection is touched.
            if (!dvCol.ReadOnly && isDoubleClick)
                return;

            //pos : click with limitation
            Rectangle showBounds = new Rectangle(Control.MousePosition.X - e.X, Control.MousePosition.Y - e.Y, dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);

            //pos : seleksi per column
            //pos : mengapa tidak ?? karena kadang kita ingin copy paste sesuai dengan running number, tanpa harus bergantung scroll spread
            if (!dv.SelectedCells.Contains(dvCell))
            {
                // A click on an unselected cell makes it the only selected and current cell. A
                // click on a selected cell narrows the selection to the non-default cells in that
                // cell's column.
                dv.ClearSelection();
                dv.CurrentCell = dvCell;
                dvCell.Selected = true;
            }
            else
            {
                DataGridViewSelectedCellCollection backForths = dv.SelectedCells;
                dv.ClearSelection();

                foreach (DataGridViewCell innerCell in backForths)
                {
                    bool isActive = !Equals(innerCell.InheritedStyle.Tag, ViewMethods.StyleDefault.Tag);
                    innerCell.Selected = isActive && innerCell.ColumnIndex == dvCell.ColumnIndex;
                }
            }

            // The popup works on whatever is left selected after that narrowing.
            List<DataGridViewCell> dgvCellSelecteds = dv.SelectedCells.OfType<DataGridViewCell>().ToList();

            if (!dv.Columns[e.ColumnIndex].ReadOnly)
            {
                if (isDoubleClick)
                    return;

                _cmDitto.InnerControl.Source = dgvCellSelecteds;
                _cmDitto.InnerControl.Value = dvCell.FormattedValue;
                _cmDitto.InnerControl.ValueTitle = dvCol.HeaderText;
                // Only right clicks on a writable column reach this point. showBounds is the
                // cell's rectangle in screen coordinates: the mouse's screen position minus its
                // cell-relative offset gives the cell's top-left corner.
                _cmDitto.Show(showBounds);
            }
        }

        #endregion

        #region Helper

        #region Changes

        /// <summary>
        /// Keeps the rows for this address and pairs each device entry with the first row of the
        /// same ModuleID, dropping entries that have no row. It asks that row for the changes of
        /// that single entry and stamps the ModuleID on each change. A null provider becomes an
        /// empty list. For example, device modules 1, 2 and 3 with rows for 1 and 3 yield changes
        /// from two entries.
        /// </summary>
        internal static List<XChangesCore> GetChangesFrom(string ipCurr, List<StuffUnitDcmEnergySetup> list, List<UnitDcmEnergySetupWatch> configs, List<IParseProvider> provider, WatchableDiffType diffType)
        {
            provider = provider != null ? provider : new List<IParseProvider>();

            //pos: få relevante
            List<UnitDcmEnergySetupWatch> vList = configs.Where((f) => f.IPAddress.Parameter.Equals(ipCurr)).ToList();

            // get view+model+property -> to seek changes
            // Hal ini clean sekali, tidak diwamo2i dengan dictionary, karena ingin terus clean over and resize
            var vConfigs = list.Select((f) => new { Config = f, View = vList.FirstOrDefault((g) => f.ModuleID.Equals(g.ModuleID.Parameter)) })
                .Where((f) => f.View != null).Select((f) => new { f.Config.ModuleID, Changes = f.View.GetChangesFrom((IEnumerable<StuffUnitDcmEnergySetup>)(new[] { f.Config }), provider, diffType).ToList() }).ToList();

            foreach (var kvp in vConfigs)
            {
                foreach (XChangesCore xChanges in kvp.Changes)
                    xChanges.ModuleID = kvp.ModuleID;
            }

            List<XChangesCore> vListChanges = vConfigs.SelectMany((f) => f.Changes).ToList();

            return vListChanges;
        }

        #endregion
        #region ShortCut

        /// <summary>
        /// Nothing is applied unless the warning gets Yes and the password check returns OK.
        /// </summary>
        private void UbApply_Click(object sender, EventArgs e)
        {
            if (MessageBox2.ShowWarning() != DialogResult.Yes)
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
        /// Only acts when the parent is a Panel. The removal and Dispose run under _syncObject, so
        /// they wait for any refresh or apply that is inside its locked section.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            lock (_syncObject)
            {
                Panel p = Parent as Panel;
                if (p == null)
                    return;

                p.Controls.Remove(this);
                base.Dispose();
            }
        }

        #endregion
        #region Event Cell Paint

        /// <summary>
        /// After an edit, only the group of the edited column is re-fitted. A negative column index
        /// is ignored.
        /// </summary>
        private void DvSub_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0) return;

            DataGridView dvSpread = sender as DataGridView;
            if (dvSpread == null)
                return;

            DataGridViewColumn dvColumn = dvSpread.Columns[e.ColumnIndex];
            TransformAlternative(dvColumn);
        }
        /// <summary>
        /// Shows the range tooltip only for a single selected cell whose XObject has a range
        /// converter. Every other path, early returns included, hides the earlier tooltip in
        /// finally.
        /// </summary>
        private void DvSub_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dvSpread = sender as DataGridView;
            if (dvSpread == null)
                return;

            bool isHide = true;
            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
                if (dvSpread.SelectedCells.Count != 1) return;

                XObject value = dvSpread[e.ColumnIndex, e.RowIndex].Value as XObject;
                if (value == null) return;

                IParseProviderRange parse = value.Converter as IParseProviderRange;
                if (parse == null) return;

                isHide = false;

                Rectangle r = dvSpread.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                // The rectangle is relative to the grid, so it is shifted by the grid's position
                // to be relative to this control, which is the control the tooltip is given.
                r.Offset(dvSpread.Left, dvSpread.Top);

                BizBinding.ShowToolTipWithRangeManual(this, r, parse);
            }
            finally
            {
                if (isHide)
                    BizBinding.HideToolTip();
            }
        }
        private void DvSub_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            BizBinding.HideToolTip();
        }
        /// <summary>
        /// Only right clicks on data cells are passed on.
        /// </summary>
        private void DvSub_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;

            if (e.Button != MouseButtons.Right)
                return;

            DataGridView dvTable = sender as DataGridView;
            if (dvTable == null)
                return;

            HandleDcCellMouseClick(dvTable, e, false);
        }
        /// <summary>
        /// Only left double clicks on data cells are passed on.
        /// </summary>
        private void DvSub_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;

            if (e.Button != MouseButtons.Left)
                return;

            DataGridView dvTable = sender as DataGridView;
            if (dvTable == null)
                return;

            HandleDcCellMouseClick(dvTable, e, true);
        }
        /// <summary>
        /// Paints the cell normally first, then draws on top. Model and DcEnergyDel are the last
        /// columns of the base and DC groups, and they get a guide border on both headers and data
        /// cells.
        /// </summary>
        private void DvSub_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            DataGridView dvTable = sender as DataGridView;
            if (dvTable == null || e.ColumnIndex < 0)
                return;

            e.Paint(e.ClipBounds, e.PaintParts);
            e.Handled = true;
            string colName = dvTable.Columns[e.ColumnIndex].DataPropertyName;

            if (colName == "Model" || colName == "DcEnergyDel") ViewMethods.DrawGuideBorder(e.Graphics, e.CellBounds);

            if (e.RowIndex < 0)
                return;

            DataGridViewCell dvCell = dvTable[e.ColumnIndex, e.RowIndex];
            XObject value = dvCell.Value as XObject;

            if (value == null)
                return;

            // Cells with an enum converter get a combo marker drawn to match their selected state.
            if (value.Converter is IParseEnum) ViewMethods.DrawComboMarker(e.Graphics, e.CellBounds, dvCell.Selected);
        }
        /// <summary>
        /// Keeps the base heading as wide as the three ID columns under it. The designer's 267
        /// equals 112 for the IP column plus 45 plus 110.
        /// </summary>
        private void DvSub_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (e.Column == colIPAddr)
                colhBase.Width = colIPAddr.Width + colModuleID.Width + colModel.Width;
        }
        /// <summary>
        /// Guide borders go on every heading except the last one, which keeps default painting, so
        /// with three headings only the first two get one.
        /// </summary>
        private void DvHeader_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            DataGridView dvHeader = sender as DataGridView;
            if (dvHeader == null)
                return;

            if (e.ColumnIndex < 0)
                return;

            if (e.ColumnIndex >= dvHeader.ColumnCount - 1)
                return;

            e.Paint(e.ClipBounds, e.PaintParts);
            e.Handled = true;

            ViewMethods.DrawGuideBorder(e.Graphics, e.CellBounds);
        }

        #endregion

        #endregion

    }
}
