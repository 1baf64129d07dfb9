/*
 * Shows and edits the settings of one RTD module: a grid of per-channel rows bound to a list of
 * watch objects, plus a sensor-type combo box bound to a separate sense watch object. Apply either
 * clears the view or calls FillData, which rebuilds the channel list, sets cell aliases, puts the
 * temperature unit into the column headers and loads the sense settings. GetChangesLambda and
 * GetConfigFrom read the edits back, matching channels by ChannelID. Grid clicks open popups that
 * keep the selected cells in their Source, and each popup's Closing handler writes the chosen
 * value into those cells' XObjects and invalidates the rows. The cell styles chosen in
 * CellFormatting are what the click handler later tests to decide whether a cell is enabled.
 */
namespace LanvoNix.View.A3700N.Module
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using LanvoNix.Modbus;
    using LanvoNix.Modbus.A3700N;
    using LanvoNix.Modbus.A3700N.Module;
    using LanvoNix.Presentation;
    using LanvoNix.View.A3700N.Popups;
    using LanvoNix.View.Handler;
    using LanvoNix.View.Parsers;

    [ToolboxItem(false)]
    public partial class ModuleSetupRTDSubView : UserControl, IModuleSetupSubView, IRenewableTempUnit
    {
        #region Ctor + Fields

        /// <summary>
        /// Null until FillData or RenewTempUnit sets it. GetChangesLambda appends it to the names
        /// of temperature-related changes.
        /// </summary>
        private TempUnit? _tempUnit;
        /// <summary>
        /// FillData replaces this with a new list, so the grid's DataSource must be assigned again
        /// each time that happens.
        /// </summary>
        private BindingList<StuffChannelRTDWatch> _configsRTD;
        private StuffSenseRTDWatch _configSense;

        /// <summary>
        /// Each popup holds the targeted cells in InnerControl.Source from Show until its Closing
        /// handler reads them.
        /// </summary>
        private ContextMenu<PopupDitto> _cmDitto;
        private ContextMenu<PopupEnableState> _cmEnable;
        private ContextMenu<PopupWireType> _cmWireType;
        private ContextMenu<PopupEventTriggerAI> _cmEventTrigger;

        /// <summary>
        /// The watch objects are created before InitializeBindings, because it binds
        /// dvRTD.DataSource to _configsRTD and the combo box to _configSense.Type.
        /// </summary>
        public ModuleSetupRTDSubView()
        {
            _configsRTD = new BindingList<StuffChannelRTDWatch>();
            _configSense = new StuffSenseRTDWatch();

            InitializeComponent();
            InitializeBindings();
            InitializePopups();
            this.SetStyleRoundedBorder(_ConstantsModule.Boarder);
        }

        #endregion

        #region IModuleSetupSubView

        public ushort ModuleID { get; set; }

        public ModuleType ModuleType { get => ModuleType.RTD; }

        bool IModuleSetupSubView.Visible
        {
            get => this.Visible;
            set => this.Visible = value;
        }

        public void Apply(StuffModuleSetup src)
        {
            var stuff = src as StuffModuleSetupRTD;
            // Any source that is not an RTD setup gives ushort.MaxValue as the module ID.
            ModuleID = stuff == null ? ushort.MaxValue : stuff.ModuleID;

            var title = _ConstantsModule.GetTitle(src);
            // A blank title leaves the previous header text in place.
            if (!string.IsNullOrWhiteSpace(title))
                this.usTop.Text = title;

            if (stuff == null)
            {
                // Resets the sense edits and empties both the list and the grid rows. _tempUnit
                // keeps its last value.
                _configSense.ResetChanges();
                _configsRTD.Clear();
                dvRTD.Rows.Clear();
                return;
            }

            this.FillData(stuff);
        }

        public void ShowCloseButton(bool isVisible)
        {
            this.ubClose.Visible = isVisible;
        }

        /// <summary>
        /// Returns an empty list when data is not an RTD setup. Otherwise it returns channel
        /// changes in the order of stuff.Channels, followed by the sense changes.
        /// </summary>
        public List<XChangesCore> GetChangesLambda(StuffModuleSetup data, List<IParseProvider> provider, WatchableDiffType diff)
        {
            var rxs = new List<XChangesCore>();

            var stuff = data as StuffModuleSetupRTD;
            if (stuff == null)
                return rxs;

            var vList = _configsRTD.ToList();
            // Pairs each module channel with the view row whose ChannelID.Parameter equals it.
            // Channels with no matching row are dropped before diffing.
            var moduleConfigs = (
                from f in stuff.Channels
                    let g = vList.FirstOrDefault(h => f.ChannelID.Equals(h.ChannelID.Parameter))
                select new { Config = f, View = g })
                .Where(f => f.View != null)
                .Select(f => new { Changes = f.View.GetChangesFrom(new[] { f.Config }, provider, diff).ToList() })
                .ToList();

            var lsSense = _configSense.GetChangesFrom(new[] { stuff.Sense }, provider, diff).ToList();
            var vNames = StuffChannelRTDWatch.GetDisplayNameAssociatedTempUnit();
            foreach (var moduleConfig in moduleConfigs)
            {
                foreach (var f in moduleConfig.Changes)
                {
                    f.ModuleID = this.ModuleID;

                    // Only names that contain one of the temperature-associated display names get
                    // a suffix. For example, a matching name gets a space plus the unit string. If
                    // _tempUnit is null, only the space is added.
                    if (!vNames.Any(g => f.Name.Contains(g)))
                        continue;

                    f.Name += " " + this._tempUnit?.ToUnitString();
                }
            }

            // Sense changes get the module ID but never the unit suffix.
            foreach (var f in lsSense)
                f.ModuleID = this.ModuleID;

            rxs = moduleConfigs.SelectMany(f => f.Changes)
                .ToList();
            rxs.AddRange(lsSense);
            return rxs;
        }

        /// <summary>
        /// Writes the edits into orig itself and returns that same instance. It returns null when
        /// orig is not an RTD setup.
        /// </summary>
        public StuffModuleSetup GetConfigFrom(StuffModuleSetup orig, WatchableDiffType diff)
        {
            var stuff = orig as StuffModuleSetupRTD;
            if (stuff == null) 
                return null;

            // update target
            _configsRTD.AsParallel().ForAll((item) =>
            {
                // Each row is written to the module channel whose ID equals the row's ChannelID
                // parameter cast to int. Each row has its own target, so the parallel writes do
                // not touch the same channel.
                int id = (int)item.ChannelID.Parameter;
                var target = stuff.Channels.Find(f => f.ChannelID == id);
                item.WriteChangesTo(target, diff);
            });

            _configSense.WriteChangesTo(stuff.Sense, diff);

            return stuff;
        }

        public void RenewTempUnit(TempUnit? unit)
        {
            // Nullable comparison, so two nulls count as equal and the method returns early.
            if (this._tempUnit == unit)
                return;

            // A null unit is stored as the enum's default value. Because of that, a later null
            // call does not return early.
            this._tempUnit = unit.GetValueOrDefault();
            _configsRTD.ToList().ForEach(f => f.UpdateTemperatureUnit(unit.GetValueOrDefault()));


            // With a null unit the header reads "Threshold" followed by a line break and nothing
            // else.
            var strLabelThreshold = "Threshold" + "\r\n" + unit?.ToUnitString();
            var strLabelHysteresis = "Hysteresis" + "\r\n" + unit?.ToUnitString();

            colThreshold1.HeaderText = strLabelThreshold;
            colThreshold2.HeaderText = strLabelThreshold;
            colHysteresis1.HeaderText = strLabelHysteresis;
            colHysteresis2.HeaderText = strLabelHysteresis;

            // Repainting makes the cells format again with the new unit.
            dvRTD.Invalidate();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Sets up the grid's columns, styles and data binding, and binds the sensor-type combo
        /// box.
        /// </summary>
        private void InitializeBindings()
        {
            // enum types used by combobox
            this.cboSenseType.InitializeEnums<SenseType>(f => f.ToString());

            // Initilaize Control
            dvRTD.InitializeSpreadForSetup();
            // Both grids get the same setup. dvSubHeader is read-only and only shows the grouped
            // header above dvRTD.
            dvSubHeader.InitializeSpreadForSetup();

            // XObject Helpers
            dvRTD.AddEventCellFormatting_XObject();
            // These handlers format and parse cell values that are XObjects.
            dvRTD.AddEventCellParsing_XObject();

            // DataSource, Columns
            dvRTD.AutoGenerateColumns = false;
            // AutoGenerateColumns is turned off first so that only the designer columns appear,
            // each bound by the DataPropertyName set below.
            dvRTD.DataSource = _configsRTD;
            dvRTD.DefaultCellStyle.ApplyStyle(ViewMethods.StyleDefault);

            colChannel.DataPropertyName = "ChannelID";
            colWireType.DataPropertyName = "WireType";
            colWireOpenEvent.DataPropertyName = "WireOpenEvent";
            colTrigger1.DataPropertyName = "Trigger1";
            colTimeDelay1.DataPropertyName = "TimeDelay1";
            colThreshold1.DataPropertyName = "Threshold1";
            colHysteresis1.DataPropertyName = "Hysteresis1";
            colLowLimit1.DataPropertyName = "LowLimit1";

            colTrigger2.DataPropertyName = "Trigger2";
            colTimeDelay2.DataPropertyName = "TimeDelay2";
            colThreshold2.DataPropertyName = "Threshold2";
            colHysteresis2.DataPropertyName = "Hysteresis2";
            colLowLimit2.DataPropertyName = "LowLimit2";
            // color(read-only, popop-only/enable-only/both)
            var font = new Font(dvRTD.Font.FontFamily, 9.0f);
            // colChannel is set editable in the designer, but the loop below makes it read-only
            // and gives it only the font.
            var colFrozens = new DataGridViewTextBoxColumn[] { this.colChannel };
            var colBlues = new DataGridViewTextBoxColumn[]
            {
                this.colTimeDelay1,
                this.colThreshold1,
                this.colHysteresis1,
                this.colLowLimit1,
                this.colTimeDelay2,
                this.colThreshold2,
                this.colHysteresis2,
                this.colLowLimit2,
            };

            // Every column becomes read-only first. All columns except Channel get the editable
            // style. Only the eight numeric columns are made writable again and right-aligned.
            // Wire type, wire-open event and the two triggers stay read-only and are changed
            // through popups.
            foreach (DataGridViewColumn f in dvRTD.Columns)
            {
                f.ReadOnly = true;
                if (colFrozens.Contains(f))
                {
                    f.DefaultCellStyle.Font = font;
                    continue;
                }

                f.DefaultCellStyle.ApplyStyle(ViewMethods.StyleEditable);
                if (colBlues.Contains(f))
                {
                    f.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    f.DefaultCellStyle.Font = font;
                    f.ReadOnly = false;
                    continue;
                }
            }

            // setup binding
            var vExPairs = new List<ExpressionPair<ComboBox>>()
            {
                new ExpressionPair<ComboBox>(c => c.SelectedValue, i => i.Parameter, true, true),
                new ExpressionPair<ComboBox>(c => c.BackColor, i => i.BackColor, false, false),
            };

            // Binds the sense type's parameter to the combo box's SelectedValue and its BackColor
            // to the combo box's back color. The label and the group title are also passed to the
            // binding.
            BizBinding.AddBindings(this._configSense.Type, vExPairs, this.cboSenseType, this.uslSenseType, usTitle2.Text, new ProviderEnum<SenseType>(), null);
        }

        /// <summary>
        /// Creates the popups and wires each Closing event to write its value back. The three enum
        /// popups share HandlePopupCloseWithRow, each with its own value type.
        /// </summary>
        private void InitializePopups()
        {
            // ContextMenu (setup popup)
            _cmEnable = new ContextMenu<PopupEnableState>();
            _cmWireType = new ContextMenu<PopupWireType>();
            _cmEventTrigger = new ContextMenu<PopupEventTriggerAI>();
            _cmEnable.Closing += (ss, ee) => HandlePopupCloseWithRow<EnableState>(_cmEnable.InnerControl, ee);
            _cmWireType.Closing += (ss, ee) => HandlePopupCloseWithRow<WiringRTD>(_cmWireType.InnerControl, ee);
            _cmEventTrigger.Closing += (ss, ee) => HandlePopupCloseWithRow<EventTriggerAI>(_cmEventTrigger.InnerControl, ee);

            _cmDitto = new ContextMenu<PopupDitto>();
            _cmDitto.Closing += (ss, ee) =>
            {
                // Only a close caused by an item click applies the value. Other close reasons,
                // such as losing focus, discard it.
                if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                    return;


                var cells = _cmDitto.InnerControl.Source as List<DataGridViewCell>;
                if (cells == null)
                    return;

                foreach (var f in cells)
                {
                    // Read-only cells in the selection are skipped, so a mixed selection only
                    // updates the writable cells.
                    if (f.ReadOnly)
                        continue;

                    var val = f.Value as XObject;
                    if (val == null)
                        continue;

                    if (val.Converter != null)
                    {
                        // The popup text is parsed with each cell's own converter. The result is
                        // kept only if it is non-null and has the same type as the current
                        // parameter; otherwise the cell keeps its old value.
                        var obj = val.Converter.ParseHandler(_cmDitto.InnerControl.Value);
                        if (obj != null && obj.GetType() == val.Parameter.GetType())
                            val.Parameter = obj;
                    }

                    // Assigning the same object again is how the change notification is triggered.
                    f.Value = val; // notify object changed
                }

                // Each affected row is invalidated once, even when several of its cells changed.
                var vSet = cells.Select(f => f.OwningRow).Distinct().ToList();
                vSet.ForEach(f => f.DataGridView.InvalidateRow(f.Index));
            };
        }

        /// <summary>
        /// Sorts channels by ID and wraps each one in a watch object created with the module's
        /// temperature unit.
        /// </summary>
        private void FillData(StuffModuleSetupRTD data)
        {
            var unit = data.TemperatureUnit;
            var vConfig = data.Channels
                .OrderBy(f => f.ChannelID)
                .Select(f =>
                {
                    var itemWatch = new StuffChannelRTDWatch(unit);
                    itemWatch.ApplyChanges(f);
                    return itemWatch;
                })
                .ToList();

            // This is a new list object. The grid stays bound to the old list until DataSource is
            // assigned again below.
            _configsRTD = new BindingList<StuffChannelRTDWatch>(vConfig);

            _configsRTD.ToList()
                .ForEach(f =>
                {
                    // For example, channel 3 gives "RTD Channel 3", and that text is set as the
                    // alias of every per-channel field.
                    var strAlias = string.Format("RTD Channel {0}", f.ChannelID.Parameter);
                    f.WireOpenEvent.Alias = strAlias;
                    f.WireType.Alias = strAlias;
                    f.Trigger1.Alias = strAlias;
                    f.TimeDelay1.Alias = strAlias;
                    f.Threshold1.Alias = strAlias;
                    f.Hysteresis1.Alias = strAlias;
                    f.LowLimit1.Alias = strAlias;


                    f.Trigger2.Alias = strAlias;
                    f.TimeDelay2.Alias = strAlias;
                    f.Threshold2.Alias = strAlias;
                    f.Hysteresis2.Alias = strAlias;
                    f.LowLimit2.Alias = strAlias;
                });

            dvRTD.DataSource = _configsRTD;
            // Clears the selection that binding would otherwise leave on the first cell.
            dvRTD.ClearSelection();

            var strLabelThreshold = "Threshold" + "\r\n" + unit.ToUnitString();
            var strLabelHysteresis = "Hysteresis" + "\r\n" + unit.ToUnitString();

            colThreshold1.HeaderText = strLabelThreshold;
            colThreshold2.HeaderText = strLabelThreshold;
            colHysteresis1.HeaderText = strLabelHysteresis;
            colHysteresis2.HeaderText = strLabelHysteresis;

            // Set directly rather than through RenewTempUnit. A later RenewTempUnit call with the
            // same unit therefore returns early.
            _tempUnit = data.TemperatureUnit;
            _configSense.ApplyChanges(data.Sense);
        }

        /// <summary>
        /// Shared by right-click (isDoubleClick false) and left double-click (true). It updates the
        /// selection and opens the popup that fits the clicked column.
        /// </summary>
        private void HandleCellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            var cell = dv[e.ColumnIndex, e.RowIndex];
            // If editing, ignore.
            if (cell.IsInEditMode)
                return;

            // If it is not enable cell, ignore.
            if (object.Equals(cell.InheritedStyle.Tag, ViewMethods.StyleDefault.Tag)) // IMPORTANT: see style at CellFormatting
                return;

            // If value is not XObject, ignore
            var config = cell.Value as XObject;
            // Cells that do not hold an XObject never open a popup.
            if (config == null)
                return;

            // If cell is editable, double-click enters edit mode instead.
            var column = dv.Columns[e.ColumnIndex];
            // A double-click on a read-only column falls through to the popups. Only writable
            // columns leave double-click to the grid's edit mode.
            if (!column.ReadOnly && isDoubleClick)
                return;

            // Get global coordinate for adjusting popup position.
            Rectangle rectGlobalCell = new Rectangle(Cursor.Position.X - e.X, Cursor.Position.Y - e.Y, dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);


            // update cell selection
            if (!dv.SelectedCells.Contains(cell))
            {
                // Clicking outside the current selection replaces the selection with that one
                // cell.
                dv.ClearSelection();
                dv.CurrentCell = cell;
                cell.Selected = true;
            }
            else
            {
                // Clicking inside the selection narrows it to cells in the same column whose
                // converters are equivalent to the clicked cell's. A popup therefore only ever
                // targets compatible cells.
                var cs = dv.SelectedCells;
                dv.ClearSelection();
                foreach (DataGridViewCell f in cs)
                {
                    var xSrc = f.Value as XObject;
                    var xDst = cell.Value as XObject;
                    var xSame = IsEquivalent(xSrc, xDst);

                    var is1 = f.ColumnIndex == cell.ColumnIndex;
                    var is2 = xSame;
                    f.Selected = is1 && is2;
                }
            }

            // If it is not enable cell, ignore.
            if (object.Equals(config.Converter, StuffChannelRTDWatch.ConvNotUsed))
                return;

            // The list is taken after the narrowing, so it holds only the cells the popup should
            // change.
            var cells = dv.SelectedCells.OfType<DataGridViewCell>().ToList(); // by Right Click
            var strName = column.DataPropertyName;
            // Writable numeric columns use the ditto popup, seeded with the clicked cell's
            // formatted text and the column header. Fixed-provider cells get no popup. None of the
            // names checked below belong to these columns, so nothing else opens for them.
            if (!dv.Columns[e.ColumnIndex].ReadOnly)
            {
                // in this case, it is handled by another event (lock by readonly no longer click entry)

                if (isDoubleClick)
                    return;

                if (StuffChannelRTDWatch.IsFixedProvider(config.Converter))
                    return;

                _cmDitto.InnerControl.Source = cells;
                _cmDitto.InnerControl.Value = cell.FormattedValue;
                _cmDitto.InnerControl.ValueTitle = column.HeaderText;
                _cmDitto.Show(rectGlobalCell);
            }

            // Specific Popups
            if (strName == "WireOpenEvent")
            {
                if (!(config.Parameter is EnableState))
                    return;

                var val = (EnableState)config.Parameter;
                _cmEnable.InnerControl.Title = "Wire Open Event";
                _cmEnable.InnerControl.Source = cells;
                _cmEnable.InnerControl.Value = val;
                _cmEnable.Show(rectGlobalCell);
                return;
            }

            if (strName == "WireType")
            {
                if (!(config.Parameter is WiringRTD))
                    return;

                var val = (WiringRTD)config.Parameter;
                _cmWireType.InnerControl.Source = cells;
                _cmWireType.InnerControl.Value = val;
                _cmWireType.Show(rectGlobalCell);
                return;
            }

            if (strName == "Trigger1" || strName == "Trigger2")
            {
                if (!(config.Parameter is EventTriggerAI))
                    return;

                var val = (EventTriggerAI)config.Parameter;
                _cmEventTrigger.InnerControl.Source = cells;
                _cmEventTrigger.InnerControl.Value = val;
                _cmEventTrigger.Show(rectGlobalCell);
                return;
            }
        }

        /// <summary>
        /// Assigns the popup value to every XObject cell in Source as it is. Unlike the ditto
        /// handler, it makes no ReadOnly or type check.
        /// </summary>
        private void HandlePopupCloseWithRow<T>(IMenuData<T> inner, ToolStripDropDownClosingEventArgs ee)
        {
            if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;

            var cells = inner.Source as List<DataGridViewCell>;
            if (cells == null)
                return;

            foreach (var f in cells)
            {
                var val = f.Value as XObject;
                if (val != null)
                    val.Parameter = inner.Value;
            }

            var vSet = cells.Select(f => f.OwningRow).Distinct().ToList();
            foreach (var f in vSet)
                this.UpdateRowStyle(f.DataGridView, f.Index);
        }

        /// <summary>
        /// False if either object is null. If neither converter is one of the shared providers,
        /// converters match by type, so two separate converter instances of the same class count as
        /// equal, and two null converters also match. Otherwise both must be the same provider
        /// instance.
        /// </summary>
        private bool IsEquivalent(XObject xoSrc, XObject xoDst)
        {
            if (xoSrc == null || xoDst == null)
                return false;

            var vProviders = StuffChannelRTDWatch.GetProviders();
            if (vProviders.All(f => !object.Equals(f, xoSrc.Converter)) &&
                vProviders.All(f => !object.Equals(f, xoDst.Converter)))
                return object.Equals(xoSrc.Converter?.GetType(), xoDst.Converter?.GetType());
            return object.Equals(xoSrc.Converter, xoDst.Converter);
        }
        #endregion

        #region Controls Event Helpers

        /// <summary>
        /// Skips null or disposed grids. Invalidating the row makes CellFormatting recompute its
        /// styles.
        /// </summary>
        private void UpdateRowStyle(DataGridView dv, int rowIndex)
        {
            if (dv == null || dv.IsDisposed)
                return;

            dv.InvalidateRow(rowIndex);
        }

        #endregion

        #region Controls Events
        private void UbClose_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }

        /// <summary>
        /// Shows a range tooltip only for a single selected cell whose non-fixed converter provides
        /// a range.
        /// </summary>
        private void DvRTD_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            // Stays true on every early return inside the try, so the finally block hides any
            // tooltip left from a previous cell.
            bool isHided = true;
            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0)
                    return;

                if (dv.SelectedCells.Count != 1)
                    return;

                // check if this for range checker
                var cell = dv[e.ColumnIndex, e.RowIndex];
                var config = cell.Value as XObject;
                if (config == null)
                    return;

                // check if provider to parse
                // check if provider has range
                if (StuffChannelRTDWatch.IsFixedProvider(config.Converter))
                    return;

                var range = config.Converter as IParseProviderRange;
                if (range == null)
                    return;

                isHided = false;
                Rectangle rect = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                // dvRTD sits inside usTitle1, so offsetting by the grid's position turns the cell
                // rectangle into usTitle1 coordinates.
                rect.Offset(dv.Left, dv.Top);
                BizBinding.ShowToolTipWithRangeManual(usTitle1, rect, range);
            }
            finally
            {
                if (isHided)
                    BizBinding.HideToolTip();
            }
        }

        private void DvRTD_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.RowIndex < 0)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;


            // prevent enter edit mode when cannot change item
            // for example: title 'unused' can't be changed
            var val = dv[e.ColumnIndex, e.RowIndex].Value as XObject;
            // Cancels editing for cells that use the not-used converter.
            if (val != null && val.Converter == StuffChannelRTDWatch.ConvNotUsed)
                e.Cancel = true;
        }

        private void DvRTD_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            UpdateRowStyle(sender as DataGridView, e.RowIndex);
        }

        /// <summary>
        /// A null converter gets the default style, which HandleCellMouseClick treats as not
        /// enabled. A fixed provider gets the disabled style. Any other converter gets the editable
        /// style with its own back color.
        /// </summary>
        private void DvRTD_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var val = e.Value as XObject;
            if (val == null)
                return;

            if (val.Converter == null)
            {
                e.CellStyle.ApplyStyle(ViewMethods.StyleDefault);
            }
            else if (StuffChannelRTDWatch.IsFixedProvider(val.Converter))
            {
                e.CellStyle.ApplyStyle(ViewMethods.StyleDefaultDisabled);
            }
            else
            {
                e.CellStyle.ApplyStyle(ViewMethods.StyleEditable);

                if (e.CellStyle.BackColor != val.BackColor)
                {
                    e.CellStyle.BackColor = val.BackColor;
                    // Blends the selection color 50 toward the value's back color so that color
                    // still shows when the cell is selected.
                    e.CellStyle.SelectionBackColor = e.CellStyle.SelectionBackColor.BlendWith(val.BackColor, 50);
                }
            }
        }

        private void DvRTD_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            BizBinding.HideToolTip();
        }

        private void DvRTD_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;

            // Popups open on right-click here. Left double-click is handled separately below.
            if (e.Button != MouseButtons.Right)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            this.HandleCellMouseClick(dv, e, false);
        }

        private void DvRTD_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;

            if (e.Button != MouseButtons.Left)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            this.HandleCellMouseClick(dv, e, true);
        }



        private void DvRTD_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            // header
            if (e.ColumnIndex < 0)
                return;

            // Paints the whole cell with the default painting first, then marks it handled so the
            // grid does not paint it again.
            e.Paint(e.ClipBounds, e.PaintParts);
            e.Handled = true;

            // not header
            if (e.RowIndex < 0)
                return;

            var cell = dv[e.ColumnIndex, e.RowIndex];
            var config = cell.Value as XObject;
            if (config == null)
                return;

            // Only cells whose converter parses an enum get the combo marker, drawn over the
            // default painting and reflecting whether the cell is selected.
            if (config.Converter is IParseEnum)
                ViewMethods.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
        }

        #endregion
    }
}
