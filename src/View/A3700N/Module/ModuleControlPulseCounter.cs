/*
 * Shows the pulse-counter channel settings of several A3700N hosts in one grid, and reads and
 * writes them over Modbus TCP through WatchableHandler. AssignMany stores the host list.
 * RefreshMany reads every host with GetLambda, and FillSpread rebuilds the bound _configs rows
 * from the result. ApplyMany compares the grid rows with fresh device data in GetChangesLambda and
 * writes them back in SetLambda, then offers a retry for failed hosts or refreshes. Cell clicks
 * open popups that set values on several selected cells at once, while the formatting and painting
 * handlers style each cell from its XObject converter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Module;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.A3700N.Popups;
using LanvoNix.View.Parsers;
using _Task = System.Threading.Tasks.Task;
using System.Drawing;

namespace LanvoNix.View.A3700N.Module
{
    [ToolboxItem(false)]
    public partial class ModuleControlPulseCounter : UserControl, IPollableAlias
    {
        /// <summary>
        /// Lock shared by ApplyMany, RefreshMany, FillSpread and UbClose_Click around UI state
        /// changes and the replacement of _configs.
        /// </summary>
        private readonly object _syncObject = new object();
        /// <summary>
        /// Running number shown in the status line, incremented by both the apply and the refresh
        /// callbacks.
        /// </summary>
        private int _count;
        /// <summary>
        /// Hosts to work on: RefreshMany reads all of them, and ApplyMany uses them when it is
        /// given no list of its own.
        /// </summary>
        private List<string> _ipList;     
        /// <summary>
        /// Rows bound to dvMain; FillSpread replaces the whole list, so readers take a copy before
        /// iterating.
        /// </summary>
        private BindingList<StuffChannelPulseCounterWatch> _configs;
        /// <summary>
        /// Orders the rows by IP address in FillSpread.
        /// </summary>
        private readonly ComparerIPAddress _comparer;
        private bool _isUserDisposable;
        private ContextMenu<PopupDitto> _cmDitto;
        private ContextMenu<PopupPulseCounter> _cmPulseCounter;
        public AccuraType Alias { get; set; }

        /// <summary>
        /// Setting this also shows or hides the close button, so the control can only be closed by
        /// the user when it is marked disposable.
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
        /// The collections are created before InitializeBindings, which binds _configs to the grid,
        /// and InitializeComponent runs first so the columns exist to be configured.
        /// </summary>
        public ModuleControlPulseCounter()
        {
            _ipList = new List<string>();
            _configs = new BindingList<StuffChannelPulseCounterWatch>();
            _comparer = new ComparerIPAddress();
            InitializeComponent();
            InitializeBindings();
            InitializePopups();
        }

        /// <summary>
        /// Hides any range tooltip still showing for a cell, so it does not outlive the grid that
        /// raised it.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            BizBinding.HideToolTip();
            base.OnHandleDestroyed(e);
        }


        /// <summary>
        /// Only addressList is used, and it is copied so later edits to the caller's list do not
        /// change _ipList; the result is always true.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            _ipList = addressList.ToList();
            return true;
        }

        /// <summary>
        /// A null argument applies to every host in _ipList; shrinked is true when some known hosts
        /// are left out, e.g. _ipList {A,B,C} with ipAddrApply {B} gives true.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            var wants = (ipAddrApply ?? _ipList).ToList();
            bool shrinked = _ipList.Except(wants).Any();

            lock (_syncObject)
            {
                // RunSynchronously executes this UI update before the handler call starts,
                // disabling Apply and showing the spinner while the apply runs.
                new _Task(() =>
                {
                    ubApply.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandler.From(Alias, 0).
                    ApplyChanges(
                        wants, GetChangesLambda, SetLambda, shrinked,
                        (ts, result, isChanged) =>
                        {
                            // Completion callback: stamps the status line with count, time and
                            // elapsed milliseconds, then restores the Apply button and hides the
                            // spinner.
                            usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                            ubApply.Enabled = true;
                            ubApply.Focus();
                            userLoading.Visible = false;

                            // When nothing was changed the grid keeps its contents and no refresh
                            // follows.
                            if (!isChanged) return;
                            if (result.Fail.Count > 0)
                            {
                                // On partial failure the retry popup decides: Yes re-applies only
                                // the failed hosts through a recursive ApplyMany, any other answer
                                // reloads the grid.
                                var popup = new FormPopupBox
                                {
                                    Ctrl = new PanelRetryAlter { BatchResult = result },
                                    StartPosition = FormStartPosition.CenterParent
                                };
                                if (popup.ShowDialog() == DialogResult.Yes)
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
                        },
                WatchableDiffType.Changed
                    );
            }
        }

        /// <summary>
        /// The host list is copied so a later AssignMany cannot alter the list while a refresh uses
        /// it.
        /// </summary>
        public void RefreshMany()
        {
            var wants = new List<string>(_ipList);

            lock (_syncObject)
            {
                new _Task(() =>
                {
                    ubReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandler.From(Alias, 0).
                    Refresh(wants, GetLambda, CancellationToken.None, (ts, data) =>
                    {
                        // Completion callback: updates the status line, lets pending messages run,
                        // rebuilds the grid from the read data, then re-enables Refresh.
                        usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                        AResult.Try(Application.DoEvents, false);
                        AResult.Try(() => FillSpread(data), true);
                        ubReset.Enabled = true;
                        userLoading.Visible = false;
                    });
            }
        }

        private void InitializeBindings()
        {
            dvMain.InitializeSpreadForSetup();
            dvMain.AddEventCellFormatting_XObject();
            dvMain.AddEventCellParsing_XObject();

            // Only the designer columns are shown, each bound by DataPropertyName to a
            // StuffChannelPulseCounterWatch property.
            dvMain.AutoGenerateColumns = false;
            dvMain.DataSource = _configs;
            dvMain.DefaultCellStyle.ApplyStyle(ViewMethods.StyleDefault);

            colIPAddr.DataPropertyName = "IPAddress";
            colModuleID.DataPropertyName = "ModuleID";
            colModuleType.DataPropertyName = "ModuleType";
            colChannelType.DataPropertyName = "ChannelType";
            colChannelNumber.DataPropertyName = "ChannelNumber";
            colCommand.DataPropertyName = "Command";

            var fntReadOnlyCell = new Font(dvMain.Font.FontFamily, 9f);
            var readOnlyColumns = new[] { colIPAddr, colModuleID, colModuleType, colChannelType, colChannelNumber };
            // Every column is made read-only, so values change only through the popups; the five
            // identity columns get a plain 9pt font, and Command gets the editable style.
            foreach (var dgvc in dvMain.Columns.OfType<DataGridViewColumn>())
            {
                dgvc.ReadOnly = true;
                if (readOnlyColumns.Contains(dgvc))
                {
                    dgvc.DefaultCellStyle.Font = fntReadOnlyCell;
                }
                else dgvc.DefaultCellStyle.ApplyStyle(ViewMethods.StyleEditable);

            }
        }
        private void InitializePopups()
        {
            _cmPulseCounter = new ContextMenu<PopupPulseCounter>();
            // When a pulse-counter popup item is clicked, the chosen ResetCommand is written into
            // each selected cell.
            _cmPulseCounter.Closing += (ss, ee) => HandlePopupCloseWithRow<ResetCommand>(_cmPulseCounter.InnerControl, ee);
            _cmDitto = new ContextMenu<PopupDitto>();
            // Ditto popup: the popup's text is parsed through each target cell's own converter and
            // stored only when the parsed type matches the current parameter type, so a value that
            // cannot be parsed or has the wrong type leaves the cell unchanged.
            _cmDitto.Closing += (ss, ee) =>
            {
                if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                    return;
                var cells = _cmDitto.InnerControl.Source as List<DataGridViewCell>;
                if (cells == null) return;
                foreach (DataGridViewCell dgvc in cells)
                {
                    if (dgvc.ReadOnly) continue;
                    var xa = dgvc.Value as XObject;
                    if (xa == null) continue;
                    if (xa.Converter != null)
                    {
                        var val = xa.Converter.ParseHandler(_cmDitto.InnerControl.Value);
                        if (val != null && val.GetType() == xa.Parameter.GetType()) xa.Parameter = val;
                    }
                    // The XObject is assigned back to the cell so the grid takes the updated
                    // parameter; then each affected row is repainted once.
                    dgvc.Value = xa;
                }
                var rows = cells.Select(f => f.OwningRow).Distinct().ToList();
                foreach (DataGridViewRow dgvr in rows)
                {
                    dgvr.DataGridView.InvalidateRow(dgvr.Index);
                }
            };
        }

        /// <summary>
        /// Handles right-clicks and left double-clicks on data cells. The cell's screen rectangle
        /// is rebuilt from the mouse position minus the click offset inside the cell. Cells with
        /// the default style tag, cells in edit mode and cells without an XObject are ignored.
        /// </summary>
        private void HandleCellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            var dgvc = dv[e.ColumnIndex, e.RowIndex];
            if (dgvc.IsInEditMode) return;
            if (Equals(dgvc.InheritedStyle.Tag, ViewMethods.StyleDefault.Tag)) return;

            var xo = dgvc.Value as XObject;
            if (xo == null) return;
            var dgvcol = dv.Columns[e.ColumnIndex];
            if (!dgvcol.ReadOnly && isDoubleClick) return;

            var rect = new Rectangle(Control.MousePosition.X - e.X, Control.MousePosition.Y - e.Y, dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);

            var prop = dgvcol.DataPropertyName;
            // Clicking an unselected cell selects only that cell; clicking inside an existing
            // selection narrows it to cells of the same column whose converters IsEquivalent
            // accepts, so one popup only edits compatible cells.
            if (!dv.SelectedCells.Contains(dgvc))
            {
                dv.ClearSelection();
                dv.CurrentCell = dgvc;
                dgvc.Selected = true;
            }
            else
            {
                var selCells = dv.SelectedCells;
                dv.ClearSelection();
                foreach (DataGridViewCell cell in selCells)
                {
                    var eqCol = cell.ColumnIndex == dgvc.ColumnIndex;
                    var eqXo = IsEquivalent(xo, cell.Value as XObject);
                    cell.Selected = eqCol && eqXo;
                }
            }

            // Display-only cells and cells using the not-used converter keep the new selection but
            // open no popup.
            if (xo.DisplayOnly) return;
            if (Equals(xo.Converter, StuffChannelPulseCounterWatch.ConvNotUsed)) return;
            var cells2 = dv.SelectedCells.OfType<DataGridViewCell>().ToList();


            // The ditto popup only opens for single clicks on a column that is not read-only and
            // whose converter is not a fixed provider.
            if (!dv.Columns[e.ColumnIndex].ReadOnly)
            {
                if (isDoubleClick) return;
                if (StuffChannelPulseCounterWatch.IsFixedProvider(xo.Converter)) return;

                _cmDitto.InnerControl.Source = cells2;
                _cmDitto.InnerControl.Value = dgvc.FormattedValue;
                _cmDitto.InnerControl.ValueTitle = dgvcol.HeaderText;
                _cmDitto.Show(rect);
            }
            // The Command column opens the pulse-counter popup with the cell's current
            // ResetCommand preselected, but only when the parameter really is a ResetCommand.
            if (prop == BizBinding.GetPropertyName<StuffChannelPulseCounterWatch>(f => f.Command))
            {
                if (!(xo.Parameter is ResetCommand)) return;

                _cmPulseCounter.InnerControl.Source = cells2;
                _cmPulseCounter.InnerControl.Value = (ResetCommand)xo.Parameter;
                _cmPulseCounter.Show(rect);
            }
        }

        /// <summary>
        /// Runs only when a menu item was clicked, so dismissing the popup changes nothing. Each
        /// non-display-only XObject receives inner.Value, and every affected row is repainted once.
        /// </summary>
        private void HandlePopupCloseWithRow<T>(IMenuData<T> inner, ToolStripDropDownClosingEventArgs ee)
        {
            if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;
            var cells = inner.Source as List<DataGridViewCell>;
            if (cells == null) return;
            foreach (DataGridViewCell dgvc in cells)
            {
                XObject xo = dgvc.Value as XObject;
                if (xo != null && !xo.DisplayOnly) xo.Parameter = inner.Value;
            }
            var rows = cells.Select(f => f.OwningRow).Distinct().ToList();
            foreach (DataGridViewRow dgvr in rows) UpdateRowStyle(dgvr.DataGridView, dgvr.Index);
        }

        /// <summary>
        /// When neither converter is one of the shared providers, cells match if their converter
        /// types are equal, including both null. Otherwise the two cells must use the very same
        /// provider.
        /// </summary>
        private bool IsEquivalent(XObject xoSrc, XObject xoDst)
        {
            if (xoSrc == null || xoDst == null) return false;
            var pros = StuffChannelPulseCounterWatch.GetProviders();
            if (pros.All(f => !Equals(f, xoSrc.Converter)) && pros.All(f => !Equals(f, xoDst.Converter)))
                return Equals(xoSrc.Converter?.GetType(), xoDst.Converter?.GetType());
            return Equals(xoSrc.Converter, xoDst.Converter);
        }

        private void UpdateRowStyle(DataGridView dv, int rowIndex)
        {
            if (dv == null || dv.IsDisposed) return;
            dv.InvalidateRow(rowIndex);
        }

        /// <summary>
        /// Reads the pulse-counter records of one host through a TamperedModbus wrapper created for
        /// the current Alias.
        /// </summary>
        private List<StuffChannelPulseCounter> GetLambda(ModbusTcpClient d, CancellationToken token)
        {
            var mbusTampered = (A3700NModule)new TamperedModbus(Alias, d);
            return mbusTampered.GetModulePulseCounter();
        }

        /// <summary>
        /// Builds the change list for one host. Each device record is paired with the grid row of
        /// the same IP, ModuleID, ChannelType and ChannelNumber. Records without a row, and rows
        /// without a record, add no changes. Each change is labelled as "{ModuleType} Module,
        /// {ChannelType}-{ChannelNumber}, {Name}".
        /// </summary>
        private List<XChangesCore> GetChangesLambda(ModbusTcpClient d, List<IParseProvider> provider, WatchableDiffType diff)
        {
            provider = provider ?? new List<IParseProvider>();
            var data = GetLambda(d, CancellationToken.None);
            var ipCurr = d.IpEndpoint.Address.ToString();
            
            var configs = new List<StuffChannelPulseCounterWatch>();
            // Working on a copy keeps the loop stable if FillSpread swaps _configs during the
            // apply.
            if (_configs != null && _configs.Any()) configs.AddRange(_configs);
            var examines = configs.Where(f => f.IPAddress.Parameter.Equals(ipCurr)).ToList();
            var hash = data.Select(f => new
            {
                Config = f,
                View = examines.FirstOrDefault(g => f.ModuleID.Equals(g.ModuleID.Parameter) && f.ChannelType.Equals(g.ChannelType.Parameter) && f.ChannelNumber.Equals(g.ChannelNumber.Parameter))
            }).Where(f => f.View != null).Select(f => new
            {
                f.Config.ModuleID,
                f.Config.ModuleType,
                f.Config.ChannelType,
                f.Config.ChannelNumber,
                Changes = f.View.GetChangesFrom(new[] { f.Config }, provider, diff).ToList()
            }).ToList();

            foreach (var v in hash)
            {
                foreach (var changes in v.Changes)
                {
                    changes.ModuleID = v.ModuleID;
                    changes.Name = string.Format("{0} Module, {1}-{2}, {3}", v.ModuleType, v.ChannelType, v.ChannelNumber, changes.Name);
                }
            }
            return hash.SelectMany(f => f.Changes).ToList();
        }

        /// <summary>
        /// Reads the device's current records and overlays the matching grid rows onto them. It
        /// then unlocks control and setup before writing the whole list back, so records without a
        /// grid row are written with their device values.
        /// </summary>
        private void SetLambda(ModbusTcpClient d, WatchableDiffType diff)
        {
            var mbusTampered = (A3700NModule)new TamperedModbus(Alias, d);
            var data = mbusTampered.GetModulePulseCounter();
            var ipCurr = d.IpEndpoint.Address.ToString();

            var configs = new List<StuffChannelPulseCounterWatch>();
            if (_configs != null && _configs.Any()) configs.AddRange(_configs);
            foreach (var view in configs)
            {
                if (!view.IPAddress.Parameter.Equals(ipCurr)) continue;
                var match = data.FirstOrDefault(f => view.ModuleID.Parameter.Equals(f.ModuleID) && view.ChannelType.Parameter.Equals(f.ChannelType) && view.ChannelNumber.Parameter.Equals(f.ChannelNumber));
                if (match == null) continue;
                view.WriteChangesTo(match, diff);
            }
            mbusTampered.UnlockControl();
            mbusTampered.UnlockSetup();

            mbusTampered.SetModulePulseCounter(data);
        }

        /// <summary>
        /// Each record gets its host's IP so rows can be matched back to a connection later. Null
        /// records are dropped, the rest are sorted by IP and wrapped in watch rows, and the new
        /// list replaces the binding under the lock.
        /// </summary>
        private void FillSpread(List<Wrapper<List<StuffChannelPulseCounter>>> data)
        {
            foreach (var dataEach in data)
            {
                foreach (var item in dataEach.Data) item.IPAddress = dataEach.IPAddress;
            }
            //새로운 config으로 ↓
            var fill = data.SelectMany(f => f.Data).Where(f => f != null).OrderBy(f => f.IPAddress, _comparer).Select(f => { var tmp = new StuffChannelPulseCounterWatch(); tmp.ApplyChanges(f); return tmp; }).ToList();

            lock (_syncObject)
            {
                _configs = new BindingList<StuffChannelPulseCounterWatch>(fill);
                dvMain.DataSource = _configs;
            }

            // Clears the selection the rebinding leaves, so no popup targets a stale cell.
            dvMain.ClearSelection();
        }

        private void UbApply_Click(object sender, EventArgs e)
        {
            // Applying needs both the warning confirmation and a successful password check; either
            // refusal aborts.
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;

            if (UserAuthority.CheckPassword() != DialogResult.OK) return;
            ApplyMany();
        }
        private void UbReset_Click(object sender, EventArgs e) { RefreshMany(); }
        /// <summary>
        /// Only acts when the control sits in a Panel; removal and disposal happen under the lock,
        /// so they do not overlap a lock-held section of apply or refresh.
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
        /// Shows the range tooltip only for a single selected cell whose converter provides a range
        /// and is not fixed. Every early return leaves hideToolTip true, so the finally block hides
        /// any old tooltip. The cell rectangle is shifted by the grid's position into this
        /// control's coordinates.
        /// </summary>
        private void DvMain_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null) return;

            bool hideToolTip = true;
            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
                if (dv.SelectedCells.Count != 1) return;
                var dgvc = dv[e.ColumnIndex, e.RowIndex];
                var xo = dgvc.Value as XObject;
                if (xo == null) return;
                if (xo.DisplayOnly) return;
                if (StuffChannelPulseCounterWatch.IsFixedProvider(xo.Converter)) return; 
                var ipr = xo.Converter as IParseProviderRange;
                if (ipr == null) return;
                hideToolTip = false;
                var rect = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                rect.Offset(dv.Left, dv.Top);
                BizBinding.ShowToolTipWithRangeManual(usTitle, rect, ipr);
            }
            finally
            {
                if (hideToolTip) BizBinding.HideToolTip();
            }
        }
        private void DvMain_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            UpdateRowStyle(sender as DataGridView, e.RowIndex);
        }
        /// <summary>
        /// Picks the style from the cell's XObject. No converter gives the default style, and a
        /// fixed provider or a display-only value gives the disabled style. Anything else gets the
        /// editable style tinted with the object's BackColor, with the selection colour blended 50
        /// toward that tint.
        /// </summary>
        private void DvMain_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var xo = e.Value as XObject;
            if (xo == null) return;
            if (xo.Converter == null)
            {
                e.CellStyle.ApplyStyle(ViewMethods.StyleDefault);
            }
            else if (StuffChannelPulseCounterWatch.IsFixedProvider(xo.Converter) || xo.DisplayOnly)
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
        /// Only right-clicks on data cells reach the popup logic.
        /// </summary>
        private void DvMain_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Right) return;
            var dv = sender as DataGridView;
            if (dv == null) return;
            HandleCellMouseClick(dv, e, false);
        }

        /// <summary>
        /// Only left double-clicks on data cells reach the popup logic, which then ignores them for
        /// columns that are not read-only.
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
        /// Paints the cell normally first, including headers. Then only editable cells with an enum
        /// converter get the combo marker, so the user can see which cells offer a choice list.
        /// </summary>
        private void DvMain_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null || e.ColumnIndex < 0) return;
            e.Paint(e.ClipBounds, e.PaintParts);
            e.Handled = true;
            if (e.RowIndex < 0) return;

            var dgvc = dv[e.ColumnIndex, e.RowIndex];
            var xo = dgvc.Value as XObject;
            if (xo == null) return;
            if ((xo.Converter is IParseEnum) && !xo.DisplayOnly) ViewMethods.DrawComboMarker(e.Graphics, e.CellBounds, dgvc.Selected);
        }
    }
}
