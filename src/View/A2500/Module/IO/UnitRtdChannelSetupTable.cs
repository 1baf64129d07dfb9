/*
 * Shows the RTD channel settings of every channel on a set of device addresses in one grid, lets
 * the user set sensor type and wiring mode through popups, and writes the edits back. RefreshMany
 * reads each address through WatchableHandler with GetLambda, and FillSpread flattens the
 * per-module channel lists into UnitRtdChannelSetupWatch rows that become the grid's data source
 * through _configs. ApplyMany hands GetChangesLambda and SetLambda to the handler; for each
 * address they re-read the device and compare it with, or write to it, the rows that carry that
 * address. RefreshMany and ApplyMany without an argument read _ipList, which AssignMany fills.
 * _syncObject is held while an operation starts, while _configs is replaced and while the control
 * removes itself.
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
using LanvoNix.Modbus.A2500.Module.IO;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.A2500.Popups;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using LanvoNix.Modbus.A3500E;

namespace LanvoNix.View.A2500.Module.IO
{
    [ToolboxItem(false)]
    public partial class UnitRtdChannelSetupTable : UserControl, IPollableAlias
    {
        /// <summary>
        /// Passed to WatchableHandler.From and to every TamperedModbus built here, so it has to be
        /// set before any refresh or apply.
        /// </summary>
        public DaldadexType Alias { get; set; }

        /// <summary>
        /// The setter also shows or hides the close button, which is the only way UbClose_Click can
        /// be reached.
        /// </summary>
        public bool IsUserDisposable
        {
            get
            {
                return _isUserDisposable;
            }
            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        /// <summary>
        /// Shared by refresh and apply callbacks, so the number shown in the status line counts
        /// both kinds of operation together.
        /// </summary>
        private int _count = 0;
        private bool _isUserDisposable = false;
        private readonly object _syncObject = new object();
        /// <summary>
        /// Orders the flattened rows by address in FillSpread.
        /// </summary>
        private readonly ComparerIPAddress _comparer = new ComparerIPAddress();

        /// <summary>
        /// Both popups are created once in InitializePopups and reused for every click; each click
        /// overwrites their Source and Value.
        /// </summary>
        private ContextMenu<PopupRtdSensor> _cmRtdSensor = null;
        private ContextMenu<PopupRtdWiring> _cmRtdWiring = null;

        /// <summary>
        /// Grid data source. FillSpread replaces it with a new list instead of changing it, and the
        /// device lambdas copy it before they walk it.
        /// </summary>
        private BindingList<UnitRtdChannelSetupWatch> _configs = new BindingList<UnitRtdChannelSetupWatch>();
        private List<string> _ipList = new List<string>();

        //===========================================================================
        public UnitRtdChannelSetupTable()
        {
            // InitializeComponent has to run first because both later steps configure the grids,
            // columns and popups it creates.
            InitializeComponent();
            InitializeBindings();
            InitializePopups();
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            // Hides the shared range tooltip that DvSub_CellEnter may have shown, so it does not
            // stay on screen after the control goes away.
            BizBinding.HideToolTip();
            base.OnHandleDestroyed(e);
        }

        //===========================================================================
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            // Keeps a copy, so later changes to the caller's list do not change the targets; the
            // result is always true.
            _ipList = addressList.ToList();
            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
            // With no argument the targets are all stored addresses and checkDifferent is false;
            // with _ipList {A, B, C} and an argument {B}, the Except leaves {A, C}, so
            // checkDifferent is true.
            List<string> ips = (ipAddrApply ?? _ipList).ToList();
            bool checkDifferent = _ipList.Except(ips).Any();

            lock (_syncObject)
            {
                // RunSynchronously runs the lambda on the current thread at once, so the button is
                // disabled and the spinner shown before the handler starts.
                new Task(() =>
                         {
                                     ubApply.Enabled = false;
                                     userLoading.Visible = true;
                         }).RunSynchronously();

                WatchableHandler.From(Alias, 0)
                        .ApplyChanges(ips, GetChangesLambda, SetLambda, checkDifferent,
                            (ts, result, isChanged) =>
                            {
                                        // The status line reads "Apply", then the running count,
                                        // the local time and the elapsed milliseconds rounded to a
                                        // whole number.
                                        usBottom.Text = $"Apply | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                                        ubApply.Enabled = true;
                                        ubApply.Focus();
                                        userLoading.Visible = false;

                                        // The button and spinner are restored first, so they come
                                        // back even when nothing changed and the grid is not
                                        // reloaded.
                                        if(!isChanged) return;
                                        if(result.Fail.Count > 0)
                                        {
                                            FormPopupBox popup = new FormPopupBox { Ctrl = new PanelRetryAlter { BatchResult = result }, StartPosition = FormStartPosition.CenterParent };
                                            if(popup.ShowDialog() == DialogResult.Yes)
                                            {
                                                // Retries only the addresses in result.Fail; because
                                                // that is a subset of _ipList, checkDifferent is
                                                // true on the retry.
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
                        WatchableDiffType.Changed);
            }
        }

        public void RefreshMany()
        {
            // Copies the targets before locking, so the list the handler gets cannot be replaced
            // by AssignMany mid-call.
            List<string> ips = new List<string>(_ipList);
            lock (_syncObject)
            {
                // Disables both grids and the refresh button while reading, so the user cannot
                // edit rows that FillSpread is about to replace.
                new Task(() =>
                         {
                             dvSub.Enabled = false;
                             dvMainHeader.Enabled = false;
                             ubReset.Enabled = false;
                             userLoading.Visible = true;
                         }).RunSynchronously();

                WatchableHandler.From(Alias, 0)
                        .Refresh(ips, GetLambda, CancellationToken.None,
                            (ts, data) =>
                            {
                                        usBottom.Text = $"Refresh | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";

                                        // The controls are re-enabled after the FillSpread call; a
                                        // failure inside it is passed to AResult.Try.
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
        /// Pairs each device channel in data with the row of the same address, ModuleID and
        /// ChannelID and asks that row for its differences; device channels without a row are
        /// dropped, and rows without a device channel are never visited. A null provider becomes an
        /// empty list. Each change is then tagged with its module and its name prefixed, so a
        /// change named "Sensor Type" on channel 2 is returned as "&lt;Chnl 2&gt; Sensor Type".
        /// </summary>
        internal static List<XChangesCore> GetChangesFrom(string ipCurr, List<StuffUnitRtdChannelSetup> data, List<UnitRtdChannelSetupWatch> configs,
                List<IParseProvider> provider, WatchableDiffType diffType)
        {
            provider = provider ?? new List<IParseProvider>();
            // Matches addresses by plain string equality, so ipCurr must have the same text form
            // as the address stamped on the rows.
            List<UnitRtdChannelSetupWatch> configPreds = configs.Where(f => f.IPAddress.Parameter.Equals(ipCurr)).ToList();

            var changeGroups = data
                    .Select(f => new
                    {
                        Config   = f, // it can be not-null
                        View     = configPreds.FirstOrDefault(g => f.ModuleID.Equals(g.ModuleID.Parameter) && f.ChannelID.Equals(g.ChannelID.Parameter)) // it can be null !!!
                    })
                    .Where(f => f.View != null)
                    .Select(f => new
                    {
                        f.Config.ModuleID,
                        f.Config.ChannelID,
                        Changes = f.View.GetChangesFrom(new[] { f.Config }, provider).ToList()
                    })
                    .ToList();

            // add prefix
            foreach(var group in changeGroups)
            {
                foreach(XChangesCore change in group.Changes)
                {
                    // Mutates the change objects returned by the row, after the grouping has fixed
                    // which module and channel each belongs to.
                    change.ModuleID  = group.ModuleID;
                    change.Name     = $"<Chnl {group.ChannelID}> {change.Name}";
                }
            }

            return changeGroups.SelectMany(f => f.Changes).ToList();
        }
        //===========================================================================
        private void InitializeBindings()
        {
            dvMainHeader.InitializeSpreadForSetup();
            dvSub.InitializeSpreadForSetup();

            BizBinding.AddEventCellFormatting_XObject(dvSub);
            BizBinding.AddEventCellParsing_XObject(dvSub);

            // Without automatic columns only the designer columns show, each bound by its
            // DataPropertyName string.
            dvSub.AutoGenerateColumns = false;
            dvSub.DataSource = _configs;
            dvSub.DefaultCellStyle.ApplyStyle(ViewMethods.StyleDefault);

            // The names come from StuffUnitRtdChannelSetup while the bound items are
            // UnitRtdChannelSetupWatch; binding works by name, and HandleCellMouseClick and
            // DvSub_CellPainting switch on the UnitRtdChannelSetupWatch names, so the property
            // names must match in both types.
            colAddr.DataPropertyName     = nameof(StuffUnitRtdChannelSetup.IPAddress);
            colModuleID.DataPropertyName = nameof(StuffUnitRtdChannelSetup.ModuleID);
            colModel.DataPropertyName    = nameof(StuffUnitRtdChannelSetup.Model);
            colChannel.DataPropertyName  = nameof(StuffUnitRtdChannelSetup.ChannelID);

            Font fontHeader = new Font(dvSub.Font.FontFamily, 9f); // for dsRtdChannel
            colRtdSensor.DataPropertyName   = nameof(StuffUnitRtdChannelSetup.SensorType);
            colRtdWiring.DataPropertyName = nameof(StuffUnitRtdChannelSetup.WiringMode);

            DataGridViewTextBoxColumn[] columnAlignToLeft = {
                colAddr,
                colModuleID,
                colModel,
                colChannel
            };

            // With this array empty every column keeps ReadOnly = true, so values change only
            // through the popups; a column added here is right-aligned and made directly editable.
            DataGridViewTextBoxColumn[] columnFixedWithReadable = new DataGridViewTextBoxColumn[0];

            foreach(DataGridViewColumn c in dvSub.Columns)
            {
                c.ReadOnly = true;

                if(columnAlignToLeft.Contains(c))
                {
                    // The four identifying columns get the 9-point font; every other column gets
                    // the editable style.
                    c.DefaultCellStyle.Font = fontHeader;
                }
                else
                {
                    // Editable column is : not align to Left
                    c.DefaultCellStyle.ApplyStyle(ViewMethods.StyleEditable);

                    // Fixed + readable column
                    if(columnFixedWithReadable.Contains(c))
                    {
                        c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        c.DefaultCellStyle.Font = fontHeader;
                        c.ReadOnly = false;
                    }
                }
            }
        }

        private void InitializePopups()
        {
            // rtd sensor
            _cmRtdSensor = new ContextMenu<PopupRtdSensor>();
            // Both popups commit through the same generic handler, typed by the value each popup
            // edits.
            _cmRtdSensor.Closing += (ss, ee) =>
            {
                HandlePopupCloseWithRow<ModuleRtdSensor>(_cmRtdSensor.InnerControl, ee);
            };

            // rtd wiring
            _cmRtdWiring = new ContextMenu<PopupRtdWiring>();
            _cmRtdWiring.Closing += (ss, ee) =>
            {
                HandlePopupCloseWithRow<ModuleRtdWiring>(_cmRtdWiring.InnerControl, ee);
            };
        }
        //===========================================================================
        private List<StuffUnitRtdChannelSetupMerged> GetLambda(ModbusTcpClient d, CancellationToken token)
        {
            // Returns one merged entry per module, each holding its channels in DataChannels.
            A2500Module device = new TamperedModbus(Alias, d);
            return device.GetUnitIORtdChannelSetup();
        }

        private List<XChangesCore> GetChangesLambda(ModbusTcpClient d, List<IParseProvider> provider, WatchableDiffType diff)
        {
            // Reads the device fresh and flattens all modules' channels, so the comparison is
            // against current device values, not the values shown at the last refresh.
            var setups = GetLambda(d, CancellationToken.None).SelectMany(f => f.DataChannels).ToList();
            // The address text comes from the client's endpoint and must equal the address
            // FillSpread stamped on the rows from the same device.
            string ipCurr = d.IpEndpoint.ToAddressString();

            List<UnitRtdChannelSetupWatch> configs = new List<UnitRtdChannelSetupWatch>();
            // Copies the current rows into a new list, so a FillSpread that replaces _configs
            // during the comparison does not alter the list being walked.
            if(_configs?.Any() == true) configs.AddRange(_configs);
            return GetChangesFrom(ipCurr, setups, configs, provider, diff);
        }

        /// <summary>
        /// Reads the device's current setup, overlays onto its channel objects the changes of each
        /// row with this address and a matching module and channel, then writes the whole setup
        /// back. Rows whose module is not on the device are skipped.
        /// </summary>
        private void SetLambda(ModbusTcpClient d, WatchableDiffType diff)
        {
            A2500Module device = new TamperedModbus(Alias, d);

            string ipCurr = d.IpEndpoint.ToAddressString();
            List<StuffUnitRtdChannelSetupMerged> mergeSetups = device.GetUnitIORtdChannelSetup();

            List<UnitRtdChannelSetupWatch> configs = new List<UnitRtdChannelSetupWatch>();
            if(_configs?.Any() == true) configs.AddRange(_configs);
            foreach(var f in configs)
            {
                if(!f.IPAddress.Parameter.Equals(ipCurr)) continue;
                var mergedFound = mergeSetups.FirstOrDefault(h => f.ModuleID.Parameter.Equals(h.ModuleID));
                if(mergedFound == null) continue;

                var setupFound = mergedFound.DataChannels.FirstOrDefault(h => f.ChannelID.Parameter.Equals(h.ChannelID));
                f.WriteChangesTo(setupFound, diff, out bool fail);
            }

            // write-protect
            device.UnlockControl();
            // Both unlock calls come before the write, which sends every module read above,
            // including modules with no edited rows.
            device.UnlockSetup();
            device.SetUnitIORtdChannelSetup(mergeSetups);
        }

        //===========================================================================
        private void FillSpread(List<Wrapper<List<StuffUnitRtdChannelSetupMerged>>> data)
        {
            // A null result clears the grid's binding and leaves the rest of the fill undone.
            if(data == null)
            {
                dvSub.DataSource = null;
                return;
            }

            // set ip addr
            foreach(var d in data)
            {
                // Stamps the address on each module and the address and module ID on each channel;
                // the matching in GetChangesFrom and SetLambda depends on these keys.
                foreach(var f in d.Data)
                {
                    f.IPAddress = d.IPAddress;
                    foreach(var h in f.DataChannels)
                    {
                        h.IPAddress = f.IPAddress;
                        h.ModuleID = f.ModuleID;
                    }
                }
            }

            // Flattens every address's modules into channels, drops null channels and sorts by
            // address; OrderBy is stable, so channels of one address keep device order.
            var configs = data
                    .SelectMany(f => f.Data)
                    .SelectMany(f => f.DataChannels)
                    .Where(f => f != null)
                    .OrderBy(f => f.IPAddress, _comparer)
                    .Select(f =>
                    {
                        UnitRtdChannelSetupWatch view = new UnitRtdChannelSetupWatch();
                        view.ApplyChanges(f);
                        return view;
                    })
                    .ToList();

            lock (_syncObject)
            {
                // A new list is bound instead of editing the old one, so a lambda that already
                // copied _configs keeps working on the rows it copied.
                _configs = new BindingList<UnitRtdChannelSetupWatch>(configs);
                dvSub.DataSource = _configs;
            }
            // Clears the selection the rebinding leaves, so no cell looks selected after a
            // refresh.
            dvSub.ClearSelection();
        }

        //===========================================================================
        private void HandleCellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            // Filters out cells being edited, cells not holding an XObject, and cells styled as
            // not editable. A click on a cell outside the selection selects only that cell; a
            // click inside it keeps only the selected cells of the same column. With sensor cells
            // in rows 1 to 3 and the wiring cell of row 2 selected, a right-click on the sensor
            // cell of row 2 keeps the three sensor cells. The popup then edits all of them, preset
            // to the clicked cell's value.
            DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
            if (cell.IsInEditMode) return;

            XObject obj = cell.Value as XObject;
            if (obj == null) return;
            // DvSub_CellFormatting applies StyleDefault to cells without a converter, so this tag
            // marks cells that cannot be edited.
            if (Equals(cell.InheritedStyle.Tag, ViewMethods.StyleDefault.Tag)) return;

            DataGridViewColumn col = dv.Columns[e.ColumnIndex];
            // A double-click on a writable column returns here, leaving it to normal in-place
            // editing; the single & evaluates both sides.
            if (!col.ReadOnly & isDoubleClick) return;

            // Subtracting the mouse offset inside the cell from the screen mouse position gives
            // the cell's top-left corner on screen, where the popup is placed.
            Rectangle rPopupPos = new Rectangle(Control.MousePosition.X - e.X, Control.MousePosition.Y - e.Y, dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);
            if (!dv.SelectedCells.Contains(cell))
            {
                dv.ClearSelection();
                dv.CurrentCell = cell;
                cell.Selected = true;
            }
            else
            {
                DataGridViewSelectedCellCollection cells = dv.SelectedCells;
                dv.ClearSelection();
                foreach (DataGridViewCell c in cells) c.Selected = c.ColumnIndex == cell.ColumnIndex;
            }

            // Runs after the selection change, so a cell without a converter is still selected but
            // opens no popup.
            if(obj.Converter == null) return;
            List<DataGridViewCell> cellSource = dv.SelectedCells.OfType<DataGridViewCell>().ToList();

            switch(col.DataPropertyName)
            {
                case nameof(UnitRtdChannelSetupWatch.SensorType):
                {
                    // The popup opens only when the parameter has the type this popup edits.
                    if(!(obj.Parameter is ModuleRtdSensor valueSensor)) break;

                    _cmRtdSensor.InnerControl.Source = cellSource;
                    _cmRtdSensor.InnerControl.Value = valueSensor;
                    _cmRtdSensor.Show(rPopupPos);
                }
                    break;
                case nameof(UnitRtdChannelSetupWatch.WiringMode):
                {
                    if(!(obj.Parameter is ModuleRtdWiring valueWiring)) break;

                    _cmRtdWiring.InnerControl.Source = cellSource;
                    _cmRtdWiring.InnerControl.Value = valueWiring;
                    _cmRtdWiring.Show(rPopupPos);
                }
                    break;
            }
        }

        private void HandlePopupCloseWithRow<T>(IMenuData<T> inner, ToolStripDropDownClosingEventArgs ee)
        {
            // Commits only when an item was clicked; closing by clicking outside or pressing
            // Escape leaves the values unchanged.
            if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            List<DataGridViewCell> cells = inner.Source as List<DataGridViewCell>;
            if (cells == null) return;

            //=== commit
            foreach (DataGridViewCell c in cells)
            {
                if (!(c.Value is XObject obj)) continue;
                // Gives every source cell's XObject the chosen value; HandleCellMouseClick has
                // narrowed the sources to one column, so one value type applies.
                obj.Parameter = inner.Value;
            }

            //=== repaint
            var rows = cells.Select(f => f.OwningRow).Distinct().ToList();
            // Repaints each touched row once; a row no longer in a grid has a null DataGridView
            // and is skipped.
            foreach (DataGridViewRow r in rows) r.DataGridView?.InvalidateRow(r.Index);
        }
        //===========================================================================
        private void UbApply_Click(object sender, EventArgs e)
        {
            // Both the warning confirmation and the password check must succeed before anything is
            // written.
            if(LanvoNix.Util.MessageBox2.ShowWarning(false) != DialogResult.Yes) return;
            if(UserAuthority.CheckPassword() != DialogResult.OK) return;

            ApplyMany();
        }

        private void UbReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        private void UbClose_Click(object sender, EventArgs e)
        {
            // Removes and disposes itself only when hosted directly in a Panel; any other parent
            // leaves the click without effect.
            if(!(Parent is Panel p)) return;

            lock (_syncObject)
            {
                p.Controls.Remove(this);
                Dispose();
            }
        }

        private void DvSub_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if(e.RowIndex < 0) return;
            if(!(sender is DataGridView dv)) return;
            if(!(dv[e.ColumnIndex, e.RowIndex].Value is XObject obj)) return;
            // A cell whose value has no converter cannot be edited in place.
            if(obj.Converter == null) e.Cancel = true;
        }

        private void DvSub_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if(!(sender is DataGridView dv)) return;

            // The finally block hides the tooltip on every early return; it stays only when one
            // cell is selected and its converter supplies a range.
            bool flagPopup = true;
            try
            {
                if(e.RowIndex < 0 || e.ColumnIndex < 0) return;
                if(dv.SelectedCells.Count != 1) return;
                if(!(dv[e.ColumnIndex, e.RowIndex].Value is XObject obj)) return;
                if(!(obj.Converter is IParseProviderRange provider)) return;

                flagPopup = false;
                var rCell = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                // The display rectangle is relative to the grid, so it is shifted by the grid's
                // position to place the tooltip relative to this control.
                rCell.Offset(dv.Left, dv.Top);

                BizBinding.ShowToolTipWithRangeManual(this, rCell, provider);
            }
            finally
            {
                if(flagPopup) BizBinding.HideToolTip();
            }
        }

        private void DvSub_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if(!(sender is DataGridView dv)) return;
            // Repaints the whole row, so formatting that depends on the edited value is redrawn.
            dv.InvalidateRow(e.RowIndex);
        }

        private void DvSub_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            XObject obj = e.Value as XObject;
            if(obj == null) return;

            // Cells without a converter get the default style, whose tag HandleCellMouseClick uses
            // to ignore them.
            if(obj.Converter == null)
            {
                e.CellStyle.ApplyStyle(ViewMethods.StyleDefault);
            }
            else
            {
                e.CellStyle.ApplyStyle(ViewMethods.StyleEditable);

                if(e.CellStyle.BackColor != obj.BackColor)
                {
                    e.CellStyle.BackColor = obj.BackColor;
                    // The selection color is blended with the value's own color by the weight 50,
                    // so a selected cell keeps a hint of it.
                    e.CellStyle.SelectionBackColor = e.CellStyle.SelectionBackColor.BlendWith(obj.BackColor, 50);
                }
            }
        }

        private void DvSub_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            BizBinding.HideToolTip();
        }

        private void DvSub_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if(e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if(e.Button != MouseButtons.Right) return;
            if(!(sender is DataGridView dv)) return;

            HandleCellMouseClick(dv, e, false);
        }

        private void DvSub_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if(e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if(e.Button != MouseButtons.Left) return;

            if(!(sender is DataGridView dv)) return;
            HandleCellMouseClick(dv, e, true);
        }

        private void DvSub_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Header cells (row index -1) are painted too, so the channel column's header gets the
            // guide border as well.
            if (e.ColumnIndex < 0) return;

            DataGridView dv = sender as DataGridView;
            if (dv == null) return;

            // Paints the standard cell first and marks it handled, so the border and marker drawn
            // below land on top.
            e.Paint(e.ClipBounds, e.PaintParts);
            e.Handled = true;

            // guide border
            string colPropName = dv.Columns[e.ColumnIndex].DataPropertyName;
            switch (colPropName)
            {
                case nameof(UnitRtdChannelSetupWatch.ChannelID):
                    ViewMethods.DrawGuideBorder(e.Graphics, e.CellBounds);
                    break;
            }

            if (e.RowIndex < 0) return;

            // draw combo-marker
            DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
            XObject obj = cell.Value as XObject;
            // Only values whose converter is an IParseEnum get the combo marker, which shows that
            // a popup picks their value.
            if (obj?.Converter is IParseEnum) ViewMethods.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
        }

        private void DvSub_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Keeps the "Base Information" header as wide as the four base columns beneath it;
            // colAddr fills the remaining width and the other three are fixed at 45, 65 and 45, so
            // the header is colAddr's width plus 155.
            if (e.Column == colAddr) colhBase.Width = colAddr.Width + colModuleID.Width + colModel.Width + colChannel.Width;
        }

        // this main header is not real caption line
        private void DvMainHeader_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if(!(sender is DataGridView dv)) return;

            if (e.ColumnIndex < 0) return;
            // Of the header's two columns only the base column gets this painting with a guide
            // border; the channel header column is drawn normally.
            if (e.ColumnIndex >= dv.ColumnCount - 1) return; // last col is filler

            e.Paint(e.ClipBounds, e.PaintParts);
            e.Handled = true;
            ViewMethods.DrawGuideBorder(e.Graphics, e.CellBounds);
        }
    }
}
