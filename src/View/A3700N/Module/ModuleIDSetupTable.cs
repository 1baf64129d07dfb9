/*
 * A WinForms control that shows the module ID setup of several devices in one grid and lets the
 * operator read it, edit it, compare it and write it back. AssignMany sets the address list, which
 * RefreshMany, ApplyMany and CompareMany each copy. Each of these disables its button, shows the
 * loading indicator and hands per-device lambdas to WatchableHandler. The lambdas open each device
 * through TamperedModbus and skip modules of type Unknown and Main. Refresh results go through
 * FillSpread, which rebuilds _configs as watch rows bound to dvMain. Edits made in the ModuleID
 * popup change the cell XObjects, and ApplyMany diffs those rows against each device and writes
 * them back.
 */
namespace LanvoNix.View.A3700N.Module
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Linq;
    using System.Reflection;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using LanvoNix.Presentation;
    using LanvoNix.View.A3700N.Popups;
    using LanvoNix.View.Borderless;
    using LanvoNix.View.Handler;
    using LanvoNix.Modbus;
    using LanvoNix.Modbus.A3700N;
    using LanvoNix.Modbus.A3700N.Module;
    using LanvoNix.Util;
    using LanvoNix.View.Parsers;

    [ToolboxItem(false)]
    public class ModuleIDSetupTable : UserControl, IPollableAlias, IPollable
    {
        /// <summary>
        /// Lock taken while starting a refresh, apply or compare, while FillSpread swaps _configs,
        /// and while the control removes itself on close.
        /// </summary>
        private readonly object _syncObject = new object();
        private IContainer components = null;

        #region Controller
        public AccuraType Alias { get; set; }
        #endregion

        #region Properties
        /// <summary>
        /// Status-line counter shared by Apply, Refresh and Compare; each completion callback
        /// raises it by one before printing it.
        /// </summary>
        private int _count;
        /// <summary>
        /// Device addresses the operations run on. AssignMany replaces it, and each operation
        /// copies it first, so a later reassignment does not change a call already running.
        /// </summary>
        private List<string> _ipList;
        /// <summary>
        /// Rows bound to dvMain. FillSpread replaces the whole list and resets DataSource with it;
        /// the lambdas read whichever list is current.
        /// </summary>
        private BindingList<StuffModuleIdSetupWatch> _configs;
        /// <summary>
        /// Orders rows by IP address in FillSpread, before they are ordered by Position.
        /// </summary>
        private readonly ComparerIPAddress _comparer;
        private bool _isUserDisposable;
        #endregion

        #region Event Handlers
        /// <summary>
        /// Module ID picker, created once in InitializePopups and reused for every click. Its
        /// Source holds the cells the chosen value is written to.
        /// </summary>
        private ContextMenu<PopupModuleID> _cmModuleID;

        #endregion

        #region UserControls

        private UserSideDock usLeft;
        private UserSideDock usRight;
        private UserButtonExit ubClose;
        private UserMenuTitle usTop;
        private UserPanelTrail pBottom;
        private UserLoading userLoading;
        private UserButtonTrail ubCompare;
        private UserButtonTrail ubReset;
        private UserShape usBottom;
        private DataGridView dvMain;
        private UserGroupLabel usTitle;
        private DataGridViewTextBoxColumn colIPAddr;
        private DataGridViewTextBoxColumn colPosition;
        private DataGridViewTextBoxColumn colModuleID;
        private DataGridViewTextBoxColumn colModuleType;
        private DataGridViewTextBoxColumn colConnState;
        private DataGridViewTextBoxColumn colOperState;
        private UserButtonTrail ubApply;

        #endregion

        /// <summary>
        /// Setting this also shows or hides the close button, which the designer leaves hidden.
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

        #region ctor / dtor
        /// <summary>
        /// InitializeBindings needs both _configs and the grid that InitializeComponent creates, so
        /// it must run after both exist.
        /// </summary>
        public ModuleIDSetupTable()
        {
            _ipList = new List<string>();
            _configs = new BindingList<StuffModuleIdSetupWatch>();
            _comparer = new ComparerIPAddress();

            InitializeComponent();
            InitializeBindings();
            InitializePopups();
        }

        /// <summary>
        /// Hides any range tooltip that DvMain_CellEnter may still be showing when the handle goes
        /// away.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            BizBinding.HideToolTip();
            base.OnHandleDestroyed(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region API
        /// <summary>
        /// 여러개의 장비를 관리합니다.
        /// </summary>
        /// <param name="singleAddress"></param>
        /// <param name="addressList"></param>
        /// <returns></returns>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            // Copies addressList, so later changes to the caller's list have no effect here.
            // singleAddress is not used, and the method returns true in every case.
            _ipList = addressList.ToList();
            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
            // With no argument, every registered address is applied. ipUnsupported is true when
            // some registered address is left out of the set: with _ipList {A,B,C} and a retry of
            // Fail {B}, it is true.
            List<string> ipApply = (ipAddrApply ?? _ipList).ToList();
            bool ipUnsupported = _ipList.Except(ipApply).Any();
            lock (_syncObject)
            {
                // Runs these UI changes inline on the calling thread before the apply starts.
                new Task(() =>
                {
                    ubApply.Enabled = false;
                    userLoading.Visible = true;
                })
                .RunSynchronously();

                // Diffs with WatchableDiffType.Changed, reading each device's changes through
                // GetChangesLambda and writing them through SetLambda.
                WatchableHandler.From(Alias, 0).
                ApplyChanges(ipApply, GetChangesLambda, SetLambda, ipUnsupported, (ts, result, isChanged) =>
                {
                    // Produces a status such as "Apply | #3 | 14:05:09 | 820 ms", with the elapsed
                    // time rounded to whole milliseconds.
                    usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);

                    ubApply.Enabled = true;
                    ubApply.Focus();
                    userLoading.Visible = false;

                    // If nothing changed, the grid is not reloaded; the button and indicator have
                    // already been reset above.
                    if (isChanged == false) return;

                    // If some devices failed, a retry box appears. Yes re-applies only
                    // result.Fail, so ipUnsupported is true on that pass. Any other answer reloads
                    // the grid from the devices.
                    if (result.Fail.Count > 0)
                    {
                        var pop = new FormPopupBox()
                        {
                            Ctrl = new PanelRetryAlter()
                            {
                                BatchResult = result
                            },
                            StartPosition = FormStartPosition.CenterParent
                        };

                        if (pop.ShowDialog() == DialogResult.Yes)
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
                }
                , WatchableDiffType.Changed
                );
            }
        }

        /// <summary>
        /// 등록된 모든 장비에 대해 폴링처리 합니다
        /// </summary>
        public void RefreshMany()
        {
            // Copies the address list before taking the lock, so the refresh uses the list as it
            // stood at the call.
            List<string> ipRefresh = new List<string>(_ipList);
            lock (_syncObject)
            {
                new Task(() =>
                {
                    ubReset.Enabled = false;
                    userLoading.Visible = true;
                })
                .RunSynchronously();

                WatchableHandler.From(Alias, 0).
                Refresh(ipRefresh, GetLambda, CancellationToken.None, (ts, data) =>
                {
                    usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);

                    // Lets pending UI messages run before the grid is rebuilt from the refreshed
                    // data.
                    AResult.Try(Application.DoEvents, false);
                    AResult.Try(() => FillSpread(data), true);

                    ubReset.Enabled = true;
                    userLoading.Visible = false;
                });
            }
        }

        /// <summary>
        /// 등록된 장비들의 현재 설정값을 요약합니다.
        /// </summary>
        private void CompareMany()
        {
            // Works like RefreshMany but collects name/value entries through GetNameValueLambda
            // and passes usTop.Text to Compare. Its button is hidden in the designer.
            List<string> ipRefresh = _ipList.ToList();
            lock (_syncObject)
            {
                new Task(() =>
                {
                    ubCompare.Enabled = false;
                    userLoading.Visible = true;
                })
                .RunSynchronously();

                WatchableHandler.From(Alias, 0).
                Compare(ipRefresh, GetNameValueLambda, (ts) =>
                {
                    usBottom.Text = string.Format("Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);

                    ubCompare.Enabled = true;
                    userLoading.Visible = false;
                }
                , usTop.Text);
            }
        }

        #endregion

        #region Helpers

        /// <summary>
        /// AutoGenerateColumns is off, so only the six designer columns appear, each bound by
        /// property name. The loop makes every column read-only. It gives the five enumerated
        /// columns a 9pt font and the editable style to the one left over, colModuleID, so values
        /// change only through the popup.
        /// </summary>
        private void InitializeBindings()
        {
            _ExtensionsView.InitializeSpreadForSetup(dvMain);
            BizBinding.AddEventCellFormatting_XObject(dvMain);
            BizBinding.AddEventCellParsing_XObject(dvMain);

            dvMain.AutoGenerateColumns = false;
            dvMain.DataSource = _configs;

            dvMain.DefaultCellStyle.ApplyStyle(ViewMethods.StyleDefault);
            colIPAddr.DataPropertyName = "IPAddress";
            colPosition.DataPropertyName = "Position";
            colModuleID.DataPropertyName = "ModuleID";
            colModuleType.DataPropertyName = "ModuleType";
            colConnState.DataPropertyName = "ConnState";
            colOperState.DataPropertyName = "OperState";

            var fontEnumerate = new Font(this.dvMain.Font.FontFamily, 9f);
            var columnEnumerate = new[] { colIPAddr, colPosition, colModuleType, colConnState, colOperState };
            foreach (DataGridViewColumn column in dvMain.Columns)
            {
                column.ReadOnly = true;
                if (columnEnumerate.Contains(column))
                {
                    column.DefaultCellStyle.Font = fontEnumerate;
                    continue;
                }
                column.DefaultCellStyle.ApplyStyle(ViewMethods.StyleEditable);
            }
        }

        private void InitializePopups()
        {
            _cmModuleID = new ContextMenu<PopupModuleID>();
            // Passes the popup's inner control, so the closing handler can read the chosen value
            // and the target cells.
            _cmModuleID.Closing += (ss, ee) => HandlePopupCloseWithRow(_cmModuleID.InnerControl, ee);
        }

        /// <summary>
        /// 셀 클릭 시 선택 영역을 정리하고 해당 항목의 팝업을 표시합니다.
        /// </summary>
        /// <param name="dv"></param>
        /// <param name="e"></param>
        private void HandleCellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            // Shared by right click and left double click. It narrows the selection to compatible
            // cells, then opens the ModuleID popup for them. Cells in edit mode, cells whose
            // inherited style carries StyleDefault's tag and cells without an XObject get no
            // popup.
            var cell = dv[e.ColumnIndex, e.RowIndex];
            if (cell.IsInEditMode) return;
            if (object.Equals(cell.InheritedStyle.Tag, ViewMethods.StyleDefault.Tag)) return;

            var valueType = cell.Value as XObject;
            if (valueType == null)
            {
                Debug.Assert(cell.Value == null || cell.Value is XObject, "Cell is must be XObject type.");
                return;
            }

            var column = dv.Columns[e.ColumnIndex];
            // Every column is read-only after InitializeBindings, so this check does not stop the
            // current columns.
            if (column.ReadOnly == false && isDoubleClick) return;

            // Screen rectangle of the clicked cell, used to place the popup. With the mouse at
            // (500,300) and the click at (10,5) inside the cell, its corner is (490,295).
            var rect = new Rectangle(Control.MousePosition.X - e.X, Control.MousePosition.Y - e.Y, dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);
            string propertyName = column.DataPropertyName;
            // A click outside the selection selects just that cell. A click inside it keeps only
            // the selected cells that are in the same column and hold an equivalent XObject, so
            // one popup choice is written to a compatible group.
            if (dv.SelectedCells.Contains(cell) == false)
            {
                dv.ClearSelection();
                dv.CurrentCell = cell;
                cell.Selected = true;
            }
            else
            {
                var mredraws = dv.SelectedCells;

                dv.ClearSelection();
                foreach (DataGridViewCell item in mredraws)
                {
                    bool isColumnIndexEquals = item.ColumnIndex == cell.ColumnIndex;
                    bool isTypeIsEqual = IsEquivalent(valueType, item.Value as XObject);
                    item.Selected = isColumnIndexEquals && isTypeIsEqual;
                }
            }

            // Cells using ConvNotUsed keep the selection change but open no popup.
            if (Equals(valueType.Converter, StuffModuleIdSetupWatch.ConvNotUsed)) return;

            var redraws = dv.SelectedCells.OfType<DataGridViewCell>().ToList();
            // Only the ModuleID column opens a popup, and only when the parameter really is a
            // ModuleID. The popup starts at the clicked cell's value.
            if (propertyName == BizBinding.GetPropertyName<StuffModuleIdSetupWatch>(f => f.ModuleID))
            {
                if ((valueType.Parameter is ModuleID) == false) return;

                _cmModuleID.InnerControl.Source = redraws;
                _cmModuleID.InnerControl.Value = (ModuleID)valueType.Parameter;
                _cmModuleID.Show(rect);
                return;
            }
        }

        private void HandlePopupCloseWithRow<T>(IMenuData<T> inner, ToolStripDropDownClosingEventArgs ee)
        {
            // Only a click on a menu item applies the value; closing the menu any other way
            // discards it.
            if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            var redraws = inner.Source as List<DataGridViewCell>;
            if (redraws == null) return;

            foreach (var item in redraws)
            {
                var cell = item.Value as XObject;
                // Writes the chosen value into the Parameter of every XObject cell in Source.
                if (cell != null) cell.Parameter = inner.Value;
            }

            // Each affected row is invalidated once, however many of its cells changed, so
            // CellFormatting redraws it.
            var rows = redraws.Select(f => f.OwningRow).Distinct().ToList();
            foreach (var row in rows) UpdateRowStyle(row.DataGridView, row.Index);
        }

        /// <summary>
        /// 같은 종류 및 동급의 XObject 인스턴스인지 판단합니다.
        /// </summary>
        /// <param name="xoSrc"></param>
        /// <param name="xoDst"></param>
        private bool IsEquivalent(XObject xoSrc, XObject xoDst)
        {
            // A null on either side counts as not equivalent. If neither converter is one of the
            // providers, converters of the same type are enough. Otherwise both must be equal by
            // Equals, so one provider and one other converter never match.
            if (xoSrc == null || xoDst == null) return false;

            var provider = StuffModuleIdSetupWatch.GetProviders();
            if (provider.All(f => !Equals(f, xoSrc.Converter)) && provider.All(f => !Equals(f, xoDst.Converter)))
            {
                return Equals(xoSrc.Converter?.GetType(), xoDst.Converter?.GetType());
            }

            return Equals(xoSrc.Converter, xoDst.Converter);
        }
        #endregion

        #region EventHandler Relative
        private void UpdateRowStyle(DataGridView dv, int rowIndex)
        {
            // A grid already gone, or none at all when sender was not a DataGridView, is skipped.
            if (dv == null || dv.IsDisposed) return;
            dv.InvalidateRow(rowIndex);
        }

        #endregion

        #region Lambda
        private List<StuffModuleIdSetup> GetLambda(ModbusTcpClient d, CancellationToken token)
        {
            // Reads the device's module ID setup and drops Unknown and Main modules. The
            // cancellation token is not used.
            var others = new[] { ModuleType.Unknown, ModuleType.Main };
            var tam = new TamperedModbus(Alias, d);
            var mod = (A3700NModule)tam;
            return mod.GetModuleIdSetup().Where(f => !others.Contains(f.ModuleType)).ToList();
        }

        private List<XNameValueCore> GetNameValueLambda(ModbusTcpClient d, List<IParseProvider> converters)
        {
            var others = new[] { ModuleType.Unknown, ModuleType.Main };
            var tam = new TamperedModbus(Alias, d);
            var mod = (A3700NModule)tam;
            List<StuffModuleIdSetup> configs = mod.GetModuleIdSetup().Where(f => !others.Contains(f.ModuleType)).ToList();

            // Builds the flat name/value list for one device. Each grid column bound to a public
            // CacheModuleInfo property, other than IPAddress and any marked Browsable(false), gets
            // one entry per module, named by its DisplayName if present.
            string ipCurr = d.IpEndpoint.Address.ToString();
            var dt = new List<XNameValueCore>();
            var columns = new List<string>() { BizBinding.GetPropertyName<CacheModuleInfo>(f => f.IPAddress) };

            // One-based position in dvMain.Columns, counted for skipped columns too. Position
            // therefore gets 2 and ModuleID gets 3.
            int columnIndex = 0;
            foreach (DataGridViewColumn column in dvMain.Columns)
            {
                columnIndex += 1;
                var propName = column.DataPropertyName;
                if (columns.Contains(propName)) continue;

                var prop = typeof(CacheModuleInfo).GetProperty(propName, BindingFlags.Instance | BindingFlags.Public);
                if (prop == null) continue;

                var browsableAttribute = prop.GetCustomAttributes(true).OfType<BrowsableAttribute>().FirstOrDefault();
                if (browsableAttribute != null && browsableAttribute.Browsable == false) continue;

                var displayNameAttrib = prop.GetCustomAttributes(true).OfType<DisplayNameAttribute>().FirstOrDefault();
                string oName = displayNameAttrib != null ? displayNameAttrib.DisplayName : prop.Name;
                var xParser = column.Tag as IParseProvider;

                // Numbers the modules 0, 1, 2 … separately for each column.
                var moduleAlias = 0;
                foreach (var module in configs)
                {
                    try
                    {
                        var oValue = prop.GetValue(module, null);
                        // A column Tag parser formats the value. When it returns null, the raw
                        // value is kept.
                        if (xParser != null) oValue = xParser.FormatHandler(oValue) ?? oValue;

                        dt.Add(new XNameValueCore(ipCurr, oName, oValue) { Index = (XIndex)columnIndex, AddressAlias = moduleAlias++ });
                    }
                    catch
                    {
                        //무시합니다
                    }
                }
            }

            return dt;
        }

        /// <summary>
        /// Pairs each freshly read device module with the row of the same IP and Position, then
        /// gathers what each row reports as changed against it. A module with no matching row adds
        /// nothing.
        /// </summary>
        private List<XChangesCore> GetChangesLambda(ModbusTcpClient d, List<IParseProvider> provider, WatchableDiffType diff)
        {
            // A null provider list becomes an empty one before it is passed to GetChangesLambda's
            // row comparisons.
            provider = provider ?? new List<IParseProvider>();
            List<StuffModuleIdSetup> configs = GetLambda(d, CancellationToken.None);

            string ipCurr = d.IpEndpoint.Address.ToString();

            var viewList = new List<StuffModuleIdSetupWatch>();
            if (_configs != null && _configs.Any()) viewList.AddRange(_configs);

            // Rows are matched by comparing their IPAddress parameter with the endpoint address as
            // a string.
            var vList = viewList.Where(f => f.IPAddress.Parameter.Equals(ipCurr)).ToList();
            var changes = configs.Select(f => new { Config = f, View = vList.FirstOrDefault(g => f.Position.Equals(g.Position.Parameter)) })
                                 .Where(f => f.View != null)
                                 .Select(f => new { f.Config.Position, Changes = f.View.GetChangesFrom(new[] { f.Config }, provider, diff).ToList() })
                                 .ToList();
            return changes.SelectMany(f => f.Changes).ToList();
        }

        /// <summary>
        /// Re-reads the device, copies the edits from each matching row (same IP and Position) into
        /// those configs, then writes the full list back. Both unlocks are issued before the write,
        /// and the thread then waits 1500 ms before returning.
        /// </summary>
        private void SetLambda(ModbusTcpClient d, WatchableDiffType diff)
        {
            var others = new[] { ModuleType.Unknown, ModuleType.Main };
            var tam = new TamperedModbus(Alias, d);
            var mod = (A3700NModule)tam;
            List<StuffModuleIdSetup> configs = mod.GetModuleIdSetup().Where(f => !others.Contains(f.ModuleType)).ToList();

            string ipCurr = d.IpEndpoint.Address.ToString();

            // Iterates a copy, so a FillSpread swap of _configs during the write does not change
            // this loop.
            var viewList = new List<StuffModuleIdSetupWatch>();
            if (_configs != null && _configs.Any()) viewList.AddRange(_configs);

            foreach (var view in viewList)
            {
                if (!view.IPAddress.Parameter.Equals(ipCurr)) continue;

                var save = configs.FirstOrDefault(f => view.Position.Parameter.Equals(f.Position));
                if (save == null) continue;

                view.WriteChangesTo(save, diff);
            }

            mod.UnlockControl();
            mod.UnlockSetup();
            mod.SetModuleIdSetup(configs);
            Thread.Sleep(1500);
        }
        #endregion

        #region Invoker
        /// <summary>
        /// Stamps every config with its wrapper's address and flattens the lists. It drops nulls,
        /// sorts by IP and then Position, and wraps each config in a watch row through
        /// ApplyChanges. It then rebinds the grid under the lock.
        /// </summary>
        private void FillSpread(List<Wrapper<List<StuffModuleIdSetup>>> data)
        {
            foreach (var wrap in data)
            {
                foreach (var item in wrap.Data) item.IPAddress = wrap.IPAddress;
            }

            var aList = data.SelectMany(f => f.Data).Where(f => f != null).OrderBy(f => f.IPAddress, _comparer).ThenBy(f => f.Position).ToList();
            var configs = aList.Select(f => { var t = new StuffModuleIdSetupWatch(); t.ApplyChanges(f); return t; }).ToList();

            lock (_syncObject)
            {
                _configs = new BindingList<StuffModuleIdSetupWatch>(configs);
                dvMain.DataSource = _configs;
            }
            dvMain.ClearSelection();
        }
        #endregion

        #region EventHandler
        private void UbApply_Click(object sender, EventArgs e)
        {
            // Applying needs Yes on the warning and then a correct password. Either refusal stops
            // it before any device is touched.
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;
            if (UserAuthority.CheckPassword() != DialogResult.OK) return;

            ApplyMany(null);
        }

        private void UbReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        private void UbClose_Click(object sender, EventArgs e)
        {
            // Closing works only when the parent is a Panel: the control removes itself from it
            // and then disposes.
            var panel = Parent as Panel;
            if (panel == null) return;

            lock (_syncObject)
            {
                panel.Controls.Remove(this);
                Dispose();
            }
        }

        private void UbCompare_Click(object sender, EventArgs e)
        {
            CompareMany();
        }

        #region DataGridView

        /// <summary>
        /// Shows a range tooltip only when exactly one cell is selected and its converter is a
        /// range provider that is not fixed. The finally block hides the tooltip on every other
        /// exit.
        /// </summary>
        private void DvMain_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null) return;

            bool isHideToolTip = true;
            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
                if (dv.SelectedCells.Count != 1) return;

                var xo = dv[e.ColumnIndex, e.RowIndex].Value as XObject;
                if (xo == null) return;

                if (StuffModuleIdSetupWatch.IsFixedProvider(xo.Converter)) return;
                var ranger = xo.Converter as IParseProviderRange;
                if (ranger == null) return;
                isHideToolTip = false;

                var r = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                // Moves the cell rectangle from grid coordinates into this control's coordinates.
                r.Offset(dv.Left, dv.Top);

                BizBinding.ShowToolTipWithRangeManual(usTitle, r, ranger);
                return;
            }
            finally
            {
                if (isHideToolTip) BizBinding.HideToolTip();
            }
        }

        private void DvMain_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            var dv = sender as DataGridView;
            UpdateRowStyle(dv, e.RowIndex);
        }

        /// <summary>
        /// Chooses one of three styles. No converter or display-only gives the default style. A
        /// fixed provider gives the disabled style. Any other converter gives the editable style,
        /// tinted with the XObject's back colour and with the selection colour blended 50 toward
        /// it.
        /// </summary>
        private void DvMain_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var xo = e.Value as XObject;
            if (xo == null) return;

            //CellView
            if (xo.Converter == null || xo.DisplayOnly)
            {
                e.CellStyle.ApplyStyle(ViewMethods.StyleDefault);
            }
            else if (StuffModuleIdSetupWatch.IsFixedProvider(xo.Converter))
            {
                e.CellStyle.ApplyStyle(ViewMethods.StyleDefaultDisabled);
            }
            else
            {
                e.CellStyle.ApplyStyle(ViewMethods.StyleEditable);
                if (e.CellStyle.BackColor != xo.BackColor)
                {
                    e.CellStyle.BackColor = xo.BackColor;
                    e.CellStyle.SelectionBackColor = e.CellStyle.SelectionBackColor.BlendWith(xo.BackColor, 50);
                }
            }
        }

        private void DvMain_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            BizBinding.HideToolTip();
        }

        /// <summary>
        /// Only a right click on a data cell reaches the popup logic.
        /// </summary>
        private void DvMain_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Right) return;

            var dv = sender as DataGridView;
            if (dv == null) return;

            HandleCellMouseClick(dv, e, false);
            return;
        }

        /// <summary>
        /// Only a left double click on a data cell reaches it, with the double-click flag set.
        /// </summary>
        private void DvMain_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Left) return;

            var dv = sender as DataGridView;
            if (dv == null) return;

            HandleCellMouseClick(dv, e, true);
        }

        /// <summary>
        /// Paints each cell's standard parts itself and marks it handled, column headers included.
        /// On data cells whose converter is an enum and not display-only, it then adds the combo
        /// marker.
        /// </summary>
        private void DvMain_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null || e.ColumnIndex < 0) return;

            {
                e.Paint(e.ClipBounds, e.PaintParts);
                e.Handled = true;
            }

            if (e.RowIndex < 0) return;
            var dc = dv[e.ColumnIndex, e.RowIndex];

            XObject xo = dc.Value as XObject;
            if (xo == null) return;

            if (xo.Converter is IParseEnum && !xo.DisplayOnly) ViewMethods.DrawComboMarker(e.Graphics, e.CellBounds, dc.Selected);
        }
        #endregion
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Designer layout. ubClose and ubCompare start hidden, and every column is created
        /// read-only and not sortable.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            this.dvMain = new DataGridView();
            this.colIPAddr = new DataGridViewTextBoxColumn();
            this.colPosition = new DataGridViewTextBoxColumn();
            this.colModuleID = new DataGridViewTextBoxColumn();
            this.colModuleType = new DataGridViewTextBoxColumn();
            this.colConnState = new DataGridViewTextBoxColumn();
            this.colOperState = new DataGridViewTextBoxColumn();
            this.usTitle = new UserGroupLabel();
            this.ubClose = new UserButtonExit();
            this.usRight = new UserSideDock();
            this.usLeft = new UserSideDock();
            this.usTop = new UserMenuTitle();
            this.pBottom = new UserPanelTrail();
            this.ubApply = new UserButtonTrail();
            this.userLoading = new UserLoading();
            this.ubCompare = new UserButtonTrail();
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
                this.colPosition,
                this.colModuleID,
                this.colModuleType,
                this.colConnState,
                this.colOperState});
            this.dvMain.EnableHeadersVisualStyles = false;
            this.dvMain.GridColor = Color.FromArgb(235, 240, 247);
            this.dvMain.Location = new Point(21, 67);
            this.dvMain.Name = "dvMain";
            this.dvMain.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            this.dvMain.RowHeadersVisible = false;
            this.dvMain.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvMain.RowTemplate.Height = 25;
            this.dvMain.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dvMain.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dvMain.Size = new Size(428, 465);
            this.dvMain.TabIndex = 5;
            this.dvMain.TabStop = false;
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
            // colPosition
            // 
            this.colPosition.HeaderText = "Position";
            this.colPosition.Name = "colPosition";
            this.colPosition.ReadOnly = true;
            this.colPosition.Resizable = DataGridViewTriState.False;
            this.colPosition.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colPosition.Width = 55;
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
            // colConnState
            // 
            this.colConnState.HeaderText = "Connection State";
            this.colConnState.Name = "colConnState";
            this.colConnState.ReadOnly = true;
            this.colConnState.Resizable = DataGridViewTriState.False;
            this.colConnState.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colConnState.Width = 70;
            // 
            // colOperState
            // 
            this.colOperState.HeaderText = "Operation State";
            this.colOperState.Name = "colOperState";
            this.colOperState.ReadOnly = true;
            this.colOperState.Resizable = DataGridViewTriState.False;
            this.colOperState.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colOperState.Width = 70;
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
            this.usTitle.Size = new Size(446, 507);
            this.usTitle.TabIndex = 4;
            this.usTitle.Text = "Module ID Setup";
            // 
            // ubClose
            // 
            this.ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubClose.Font = new Font("Segoe UI", 8f, FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new Point(451, 4);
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
            this.usRight.Location = new Point(460, 24);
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
            this.usTop.Size = new Size(470, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Module ID Setup";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.ubApply);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.ubCompare);
            this.pBottom.Controls.Add(this.ubReset);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = DockStyle.Bottom;
            this.pBottom.Location = new Point(0, 552);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new Padding(12, 1, 12, 1);
            this.pBottom.Size = new Size(470, 48);
            this.pBottom.TabIndex = 6;
            // 
            // ubApply
            // 
            this.ubApply.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubApply.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            this.ubApply.ForeColor = Color.FromArgb(255, 255, 255);
            this.ubApply.Image = null;
            this.ubApply.ImagePadding = new Padding(0);
            this.ubApply.Location = new Point(322, 7);
            this.ubApply.Name = "ubApply";
            this.ubApply.Size = new Size(65, 22);
            this.ubApply.TabIndex = 2;
            this.ubApply.Text = "Apply";
            this.ubApply.Click += new EventHandler(this.UbApply_Click);
            // 
            // userLoading
            // 
            this.userLoading.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.userLoading.ForeColor = Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new Point(294, 7);
            this.userLoading.Margin = new Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new Size(25, 22);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 1;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
            // 
            // ubCompare
            // 
            this.ubCompare.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            this.ubCompare.ForeColor = Color.FromArgb(255, 255, 255);
            this.ubCompare.Image = null;
            this.ubCompare.ImagePadding = new Padding(0);
            this.ubCompare.Location = new Point(12, 7);
            this.ubCompare.Name = "ubCompare";
            this.ubCompare.Size = new Size(182, 22);
            this.ubCompare.TabIndex = 0;
            this.ubCompare.Text = "Compare (Multiple devices)";
            this.ubCompare.Visible = false;
            this.ubCompare.Click += new EventHandler(this.UbCompare_Click);
            // 
            // ubReset
            // 
            this.ubReset.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubReset.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            this.ubReset.ForeColor = Color.FromArgb(255, 255, 255);
            this.ubReset.Image = null;
            this.ubReset.ImagePadding = new Padding(0);
            this.ubReset.Location = new Point(393, 7);
            this.ubReset.Name = "ubReset";
            this.ubReset.Size = new Size(65, 22);
            this.ubReset.TabIndex = 3;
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
            this.usBottom.Size = new Size(446, 15);
            this.usBottom.TabIndex = 4;
            // 
            // ModuleIDSetupTable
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
            this.Name = "ModuleIdSetupTable";
            this.Size = new Size(470, 600);
            ((ISupportInitialize)(this.dvMain)).EndInit();
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
