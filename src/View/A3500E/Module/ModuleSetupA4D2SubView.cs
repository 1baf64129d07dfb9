/*
 * Shows and edits the setup of one A4D2 module as two grids, DO channels in dvDO and AO channels
 * in dvAO. Apply wraps each channel of a StuffModuleSetupA4D2 in a watch object. These wrappers go
 * into BindingLists that are bound to the grids, where each cell holds an XObject. Edits reach
 * those XObjects by typing in the few writable numeric columns, by the ditto popup, or by
 * per-column popups opened with a right-click or left double-click. GetChangesLambda compares the
 * wrappers with a setup, matching by ChannelID, and stamps each change with ModuleID.
 * GetConfigFrom writes the wrapper values back into the setup it is given. Both see no rows until
 * Apply has filled the lists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3500E;
using LanvoNix.Modbus.A3500E.Module;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Presentation;
using LanvoNix.View.A3500E.Popups;
using LanvoNix.View.A3700N;
using LanvoNix.View.A3700N.Popups;
using LanvoNix.View.Common;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using StuffChannelAO = LanvoNix.Modbus.A3700N.Module.StuffChannelAO;

namespace LanvoNix.View.A3500E.Module
{
    [ToolboxItem(false)]
    public partial class ModuleSetupA4D2SubView : UserControl, IModuleSetupSubView
    {
        // wrapper for source binding
        private BindingList<StuffChannelDOWatch> _configsDO = new BindingList<StuffChannelDOWatch>();
        /// <summary>
        /// FillDataDO and FillDataAO replace both lists with new instances rather than refilling
        /// them, and then rebind the grid. Code holding the old list object will not see later
        /// rows.
        /// </summary>
        private BindingList<StuffChannelAOWatch> _configsAO = new BindingList<StuffChannelAOWatch>();

        // popups DO
        private ContextMenu<PopupDitto> _cmDitto;
        /// <summary>
        /// Each popup is created once in InitializePopups and reused. A click handler sets
        /// InnerControl.Source to the cells it targets before Show, and the Closing handler writes
        /// the chosen Value back to those same cells.
        /// </summary>
        private ContextMenu<PopupTypeDO3500E> _cmTypeDO;
        private ContextMenu<PopupHoldModeDO3500E> _cmHoldModeDO;
        private ContextMenu<PopupPolarity> _cmPolarity;
        private ContextMenu<PopupEnableState> _cmInterrupt;
        private ContextMenu<PopupEnergyParameter> _cmEnergyParam;
        
        // popups AO
        private ContextMenu<PopupAnalogOutputParam> _cmMeasuredParam;
        private ContextMenu<PopupAnalogType> _cmTypeAO;
        private ContextMenu<PopupAnalogOutputModuleID> _cmModuleID;
        private ContextMenu<PopupAnalogOutputModuleType> _cmModuleType;
        private ContextMenu<PopupAnalogOutputDataType> _cmDataType;
        /// <summary>
        /// The power-factor popup has no column of its own; the AO click handler opens it for the
        /// Low Value and High Value cells of rows whose measured parameter is PF.
        /// </summary>
        private ContextMenu<PopupAnalogOutputPf> _cmPowerFactor;

        /// <summary>
        /// Apply sets this, to ushort.MaxValue when the setup given is not A4D2. GetChangesLambda
        /// copies it onto every change it returns.
        /// </summary>
        public ushort ModuleID { get; set; }
        /// <summary>
        /// Fixed for this view whatever setup is applied; the value is not checked against the
        /// setup given to Apply.
        /// </summary>
        public ModuleType ModuleType => ModuleType.A4D2;

        /// <summary>
        /// The order matters: InitializeComponent must create the grids and columns before the
        /// binding methods set DataPropertyName and styles on them, and the popups must exist
        /// before any cell click can reach them.
        /// </summary>
        public ModuleSetupA4D2SubView()
        {
            InitializeComponent();

            InitializeBindingsDO();
            InitializeBindingsAO();
            InitializePopups();

            this.SetStyleRoundedBorder(_ConstantsModule.Boarder, false, false, false, false);
        }

        /// <summary>
        /// Loads a module setup into the view; a setup that is not StuffModuleSetupA4D2 empties
        /// both grids but still updates the title.
        /// </summary>
        public void Apply(StuffModuleSetup src, AccuraType alias)
        {
            StuffModuleSetupA4D2 config = src as StuffModuleSetupA4D2;
            // ushort.MaxValue marks that no A4D2 setup is loaded, so changes collected afterwards
            // carry that id.
            this.ModuleID = (config == null) ? ushort.MaxValue : config.ModuleID;

            // The title is replaced only when the lookup gives non-blank text; otherwise the
            // previous title stays, the designer text on the first call.
            string defaultTitle = _ConstantsModule.GetTitle(src, alias);
            if (!string.IsNullOrWhiteSpace(defaultTitle))
                usTop.Text = defaultTitle;

            // Clearing the bound lists empties the grids, so GetChangesLambda and GetConfigFrom
            // then have no wrappers to work from.
            if (config == null)
            {
                _configsDO.Clear();
                dvDO.Rows.Clear();

                _configsAO.Clear();
                dvAO.Rows.Clear();

                return;
            }

            // for DO
            this.FillDataDO(config.Channels_DO);

            // for AO
            this.FillDataAO(config.Channels_AO);
        }

        /// <summary>
        /// Lets the host hide the close button, for example when the view is not shown as a
        /// removable panel.
        /// </summary>
        public void ShowCloseButton(bool isVisible)
        {
            ubClose.Visible = isVisible;
        }

        /// <summary>
        /// Builds the change list for the host: for each channel in the given setup, the wrapper
        /// with the same ChannelID reports how it differs from that channel. A setup that is not
        /// A4D2 yields an empty list.
        /// </summary>
        public List<XChangesCore> GetChangesLambda(StuffModuleSetup data, List<IParseProvider> provider, WatchableDiffType diff)
        {
            List<XChangesCore> ret = new List<XChangesCore>();

            StuffModuleSetupA4D2 stuff = data as StuffModuleSetupA4D2;
            if (stuff == null)
                return ret;

            // for DO
            List<StuffChannelDOWatch> vListDO = _configsDO.ToList();
            // Channels with no matching wrapper are dropped by the Where. If two wrappers share an
            // id, FirstOrDefault uses the first. Each wrapper is compared only with its own
            // channel, passed as a one-element array.
            var diffDO = (from f in stuff.Channels_DO
                          select new { Config = f, View = vListDO.FirstOrDefault(g => f.ChannelID.Equals(g.ChannelID.Parameter)) })
                    .Where(f => f.View != null)
                    .Select(f => new { Changes = f.View.GetChangesFrom(new[] { f.Config }, provider, diff).ToList() })
                    .ToList();


            // for AO
            List<StuffChannelAOWatch> vListAO = _configsAO.ToList();
            // Same matching for the AO channels, keyed on the AO wrapper's ChannelID parameter.
            var diffAO = (from f in stuff.Channels_AO
                          select new { Config = f, View = vListAO.FirstOrDefault(g => f.ChannelID.Equals(g.ChannelID.Parameter)) })
                    .Where(f => f.View != null)
                    .Select(f => new { Changes = f.View.GetChangesFrom(new[] { f.Config }, provider, diff).ToList() })
                    .ToList();

            // Concat is lazy, but diffDO and diffAO are already lists whose Changes are concrete
            // lists. The ModuleID set in the loop below is therefore on the same XChangesCore
            // objects that SelectMany returns.
            var diffs = diffDO.Concat(diffAO);

            // set module id for changes
            foreach (var v in diffs)
            {
                foreach (var k in v.Changes)
                    k.ModuleID = this.ModuleID;
            }

            // The result holds the DO changes first, in the order of stuff.Channels_DO, then the
            // AO changes in the order of stuff.Channels_AO.
            ret = diffs.SelectMany(f => f.Changes).ToList();
            return ret;
        }

        /// <summary>
        /// Writes the edited wrapper values into orig itself and returns that same instance. It
        /// returns null, and changes nothing, when orig is not A4D2.
        /// </summary>
        public StuffModuleSetup GetConfigFrom(StuffModuleSetup orig, WatchableDiffType diff)
        {
            StuffModuleSetupA4D2 stuff = orig as StuffModuleSetupA4D2;
            if (stuff == null)
                return null;

            // ForAll runs WriteChangesTo for several wrappers at once. Each wrapper looks up its
            // own channel by id, so concurrent calls target different channel objects unless two
            // wrappers share an id.
            _configsDO.AsParallel().ForAll(item =>
            {
                // find the target datum
                int id = (int)item.ChannelID.Parameter;
                // The cast requires ChannelID.Parameter to hold a boxed int. Find returns null
                // when no channel has the id, and that null is what WriteChangesTo receives.
                var config = stuff.Channels_DO.Find(f => f.ChannelID == id);

                item.WriteChangesTo(config, diff);
            });

            _configsAO.AsParallel().ForAll(item =>
            {
                // find the target datum
                int id = (int)item.ChannelID.Parameter;
                // Same lookup for AO: the boxed id must be an int, and a missing channel gives
                // null to WriteChangesTo.
                var config = stuff.Channels_AO.Find(f => f.ChannelID == id);

                item.WriteChangesTo(config, diff);
            });

            return stuff;
        }

        /// <summary>
        /// Configures dvDO once: binds it to _configsDO, maps columns to wrapper properties, and
        /// decides which columns accept typing. A column that accepts typing uses the ditto popup
        /// in HandleCellMouseClickDO; the other columns use choice popups.
        /// </summary>
        private void InitializeBindingsDO()
        {
            _ExtensionsView.InitializeSpreadForSetup(this.dvDO);
            // The cells hold XObject wrappers rather than plain values, so these extensions handle
            // converting them to and from displayed text.
            this.dvDO.AddEventCellFormatting_XObject();
            this.dvDO.AddEventCellParsing_XObject();

            // With generation off, only the designer columns appear, each filled through the
            // DataPropertyName set below.
            this.dvDO.AutoGenerateColumns = false;
            this.dvDO.DataSource = _configsDO;
            this.dvDO.DefaultCellStyle.ApplyStyle(ViewMethods.StyleDefault);

            // HandleCellMouseClickDO and DvDO_CellPainting choose behaviour by comparing
            // DataPropertyName with these same nameof values, so a renamed property has to stay
            // matched in both places.
            colChannelDO.DataPropertyName = nameof(StuffChannelDOWatch.ChannelID);
            colPolarity.DataPropertyName = nameof(StuffChannelDOWatch.Polarity);
            colTypeDO.DataPropertyName = nameof(StuffChannelDOWatch.Type);
            colHoldModeDO.DataPropertyName = nameof(StuffChannelDOWatch.HoldMode);
            colOnTime.DataPropertyName = nameof(StuffChannelDOWatch.OnTime);
            colPeriod.DataPropertyName = nameof(StuffChannelDOWatch.Period);
            colHoldTime.DataPropertyName = nameof(StuffChannelDOWatch.HoldTime);
            colInterruptEnable.DataPropertyName = nameof(StuffChannelDOWatch.InterruptEnable);

            colEnergyScale.DataPropertyName = nameof(StuffChannelDOWatch.EnergyScale);
            colEnergyParameter.DataPropertyName = nameof(StuffChannelDOWatch.EnergyParameter);
            colMaxCommand.DataPropertyName = nameof(StuffChannelDOWatch.MaxCommand);
            colCountLimit.DataPropertyName = nameof(StuffChannelDOWatch.CountLimit);

            var font = new Font(this.dvDO.Font.FontFamily, 9);

            // lock title
            var lockedCol = new DataGridViewTextBoxColumn[] { colChannelDO };
            // Every column is first made read-only. The channel column keeps only the larger font.
            // Every other column gets the editable style, and only those listed in alingCols
            // become writable and right-aligned. For example, colPolarity ends read-only with the
            // editable look, while colPeriod ends writable. This overrides the designer, which
            // left colChannelDO and colEnergyScale writable.
            foreach (DataGridViewColumn c in this.dvDO.Columns)
            {
                c.ReadOnly = true;

                if (lockedCol.Contains(c))
                {
                    c.DefaultCellStyle.Font = font;
                    continue;
                }

                c.DefaultCellStyle.ApplyStyle(ViewMethods.StyleEditable);

                var alingCols = new DataGridViewTextBoxColumn[]
                {
                    colPeriod, colOnTime, colMaxCommand,
                    colCountLimit, colEnergyScale, colHoldTime
                };
                if (alingCols.Contains(c))
                {
                    c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    c.DefaultCellStyle.Font = font;
                    c.ReadOnly = false;
                }
            }
        }

        /// <summary>
        /// Same setup for dvAO. Only Low Value, High Value and the hidden Data Offset become
        /// writable. UpdateRowStyleForPF later makes Low and High read-only again in PF rows.
        /// </summary>
        private void InitializeBindingsAO()
        {
            _ExtensionsView.InitializeSpreadForSetup(this.dvAO);
            this.dvAO.AddEventCellFormatting_XObject();
            this.dvAO.AddEventCellParsing_XObject();

            this.dvAO.AutoGenerateColumns = false;
            this.dvAO.DataSource = _configsAO;
            this.dvAO.DefaultCellStyle.ApplyStyle(ViewMethods.StyleDefault);

            colChannelAO.DataPropertyName = nameof(StuffChannelAOWatch.ChannelID);
            colMeasuredParameter.DataPropertyName = nameof(StuffChannelAOWatch.MeasuredParam);
            colTypeAO.DataPropertyName = nameof(StuffChannelAOWatch.Type);
            colHigh.DataPropertyName = nameof(StuffChannelAOWatch.HighValue);
            colLow.DataPropertyName = nameof(StuffChannelAOWatch.LowValue);
            colModuleID.DataPropertyName = nameof(StuffChannelAOWatch.ModuleID);
            colModuleType.DataPropertyName = nameof(StuffChannelAOWatch.ModuleType);
            colDataOffset.DataPropertyName = nameof(StuffChannelAOWatch.DataOffset);
            colDataType.DataPropertyName = nameof(StuffChannelAOWatch.DataType);

            var font = new Font(this.dvAO.Font.FontFamily, 9);

            // lock title
            var lockedCol = new DataGridViewTextBoxColumn[] { colChannelAO };
            foreach (DataGridViewColumn c in this.dvAO.Columns)
            {
                c.ReadOnly = true;

                if (lockedCol.Contains(c))
                {
                    c.DefaultCellStyle.Font = font;
                    continue;
                }

                c.DefaultCellStyle.ApplyStyle(ViewMethods.StyleEditable);

                var alingCols = new DataGridViewTextBoxColumn[]
                {
                    colHigh, colLow, colDataOffset
                };
                if (alingCols.Contains(c))
                {
                    c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    c.DefaultCellStyle.Font = font;
                    c.ReadOnly = false;
                }
            }
        }

        /// <summary>
        /// Creates every popup and wires its Closing handler. Apart from the measured-parameter
        /// popup and the ditto popup, every popup closes through HandlePopupCloseWithRow.
        /// </summary>
        private void InitializePopups()
        {
            _cmTypeDO = new ContextMenu<PopupTypeDO3500E>();
            _cmHoldModeDO = new ContextMenu<PopupHoldModeDO3500E>();
            _cmPolarity = new ContextMenu<PopupPolarity>();
            _cmInterrupt = new ContextMenu<PopupEnableState>();
            _cmEnergyParam = new ContextMenu<PopupEnergyParameter>();
            _cmMeasuredParam = new ContextMenu<PopupAnalogOutputParam>();
            _cmTypeAO = new ContextMenu<PopupAnalogType>();
            _cmModuleID = new ContextMenu<PopupAnalogOutputModuleID>();
            _cmModuleType = new ContextMenu<PopupAnalogOutputModuleType>();
            _cmDataType = new ContextMenu<PopupAnalogOutputDataType>();
            _cmPowerFactor = new ContextMenu<PopupAnalogOutputPf>();

            _cmTypeDO.Closing += (ss, ee) => this.HandlePopupCloseWithRow(this._cmTypeDO.InnerControl, ee);
            _cmHoldModeDO.Closing += (ss, ee) => this.HandlePopupCloseWithRow(this._cmHoldModeDO.InnerControl, ee);
            _cmPolarity.Closing += (ss, ee) => this.HandlePopupCloseWithRow(this._cmPolarity.InnerControl, ee);
            _cmInterrupt.Closing += (ss, ee) => this.HandlePopupCloseWithRow(this._cmInterrupt.InnerControl, ee);
            _cmEnergyParam.Closing += (ss, ee) => this.HandlePopupCloseWithRow(this._cmEnergyParam.InnerControl, ee);

            // A new measured parameter can switch a row into or out of PF mode, so this popup
            // needs its own handler that also updates the read-only state of the Low and High
            // cells.
            _cmMeasuredParam.Closing += CmMeasuredParam_Closing;
            _cmTypeAO.Closing += (ss, ee) => this.HandlePopupCloseWithRow(this._cmTypeAO.InnerControl, ee);
            _cmModuleID.Closing += (ss, ee) => this.HandlePopupCloseWithRow(this._cmModuleID.InnerControl, ee);
            _cmModuleType.Closing += (ss, ee) => this.HandlePopupCloseWithRow(this._cmModuleType.InnerControl, ee);
            _cmDataType.Closing += (ss, ee) => this.HandlePopupCloseWithRow(this._cmDataType.InnerControl, ee);
            _cmPowerFactor.Closing += (ss, ee) => this.HandlePopupCloseWithRow(this._cmPowerFactor.InnerControl, ee);

            // The ditto popup copies one typed value into all selected cells of an editable
            // column.
            _cmDitto = new ContextMenu<PopupDitto>();
            _cmDitto.Closing += (ss, ee) =>
                {
                    // Only picking an item applies the value; closing the popup any other way
                    // leaves every cell unchanged.
                    if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                        return;

                    var inner = _cmDitto.InnerControl;
                    var srcs = inner.Source as List<DataGridViewCell>;
                    if (srcs == null)
                        return;

                    foreach (var f in srcs)
                    {
                        // skip read only one
                        if (f.ReadOnly)
                            continue;

                        // Cells without an XObject are skipped, as are the read-only cells skipped
                        // just above.
                        XObject xo = f.Value as XObject;
                        if (xo == null)
                            continue;

                        // The text is parsed with each cell's own converter. The result replaces
                        // Parameter only when its runtime type equals that of the current
                        // Parameter, so a parse result of another type, or null, leaves the cell
                        // as it was. A cell with no converter keeps its value.
                        if (xo.Converter != null)
                        {
                            var newEntity = xo.Converter.ParseHandler(inner.Value);
                            if (newEntity != null && newEntity.GetType() == xo.Parameter.GetType())
                                xo.Parameter = newEntity;
                        }

                        // Writing the XObject back through the cell sends the change through the
                        // grid's value path, rather than only changing the object in place.
                        f.Value = xo;
                    }

                    // update style by affected rows
                    var rows = srcs.Select(f => f.OwningRow).Distinct().ToList();
                    foreach (DataGridViewRow row in rows)
                    {
                        // Repainting re-runs CellFormatting, so the back colour each XObject
                        // carries is shown for every row touched.
                        row.DataGridView.InvalidateRow(row.Index);
                    }
                };
        }

        /// <summary>
        /// Builds DO wrappers sorted by ascending ChannelID, so row order does not depend on the
        /// order in the setup. Each wrapper takes its values from its channel through ApplyChanges.
        /// </summary>
        private void FillDataDO(List<StuffChannelDO> data)
        {
            var vList = data.OrderBy(f => f.ChannelID)
                .Select(f =>
                {
                    StuffChannelDOWatch cfg = new StuffChannelDOWatch();
                    cfg.ApplyChanges(f);

                    return cfg;
                })
                .ToList();

            _configsDO = new BindingList<StuffChannelDOWatch>(vList);
            // Each editable field gets an alias naming its channel; a channel with id 2 gives "DO
            // Channel 2". ChannelID gets no alias. ToList only copies the list; the wrappers
            // changed are the ones bound to the grid.
            _configsDO.ToList().ForEach(f =>
            {
                var fTitle = string.Format("DO Channel {0}", f.ChannelID.Parameter);

                f.Type.Alias = fTitle;
                f.HoldMode.Alias = fTitle;
                f.Polarity.Alias = fTitle;
                f.Period.Alias = fTitle;
                f.OnTime.Alias = fTitle;
                f.HoldTime.Alias = fTitle;
                f.InterruptEnable.Alias = fTitle;
                f.EnergyParameter.Alias = fTitle;
                f.MaxCommand.Alias = fTitle;
                f.CountLimit.Alias = fTitle;
                f.EnergyScale.Alias = fTitle;
            });

            // The grid has to be rebound because _configsDO is a new instance. ClearSelection
            // keeps the reload from leaving a cell highlighted.
            this.dvDO.DataSource = _configsDO;
            this.dvDO.ClearSelection();
        }

        /// <summary>
        /// Same build for AO, sorted by ChannelID, with aliases such as "AO Channel 1". Rows
        /// created by the rebind pass through DvAO_RowsAdded, which sets the PF read-only state of
        /// their Low and High cells.
        /// </summary>
        private void FillDataAO(List<StuffChannelAO> data)
        {
            var vList = data.OrderBy(f => f.ChannelID)
                .Select(f =>
                {
                    StuffChannelAOWatch cfg = new StuffChannelAOWatch();
                    cfg.ApplyChanges(f);

                    return cfg;
                })
                .ToList();

            _configsAO = new BindingList<StuffChannelAOWatch>(vList);
            _configsAO.ToList().ForEach(f =>
            {
                var fTitle = string.Format("AO Channel {0}", f.ChannelID.Parameter);

                f.MeasuredParam.Alias = fTitle;
                f.Type.Alias = fTitle;
                f.LowValue.Alias = fTitle;
                f.HighValue.Alias = fTitle;
                f.ModuleID.Alias = fTitle;
                f.ModuleType.Alias = fTitle;
                f.DataOffset.Alias = fTitle;
                f.DataType.Alias = fTitle;
            });

            this.dvAO.DataSource = _configsAO;
            this.dvAO.ClearSelection();
        }

        /// <summary>
        /// Shared by right-click (isDoubleClick false) and left double-click on DO cells. It
        /// narrows the selection to cells compatible with the clicked one, then opens at most one
        /// popup for them. On editable columns it opens the ditto popup; on the read-only enum
        /// columns it opens the popup for that property.
        /// </summary>
        private void HandleCellMouseClickDO(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
            // A cell being typed in is left alone so the click does not interfere with the editor.
            if (cell.IsInEditMode)
                return;

            // check style first
            if (object.Equals(cell.InheritedStyle.Tag, ViewMethods.StyleDefault.Tag))
                return;

            // Cells without an XObject, such as an empty value, open nothing.
            XObject xo = cell.Value as XObject;
            if (xo == null)
                return;

            DataGridViewColumn col = dv.Columns[e.ColumnIndex];

            // do nothing for double click on editable cell
            if ((!col.ReadOnly) & (isDoubleClick))
                return;

            // Cursor.Position is in screen coordinates and e.X and e.Y are the offsets inside the
            // cell, so subtracting gives the cell's top-left on screen. For example, with the
            // cursor at (500, 300) and a click at (12, 5) in the cell, the popup anchors at (488,
            // 295), sized to the column width and row height.
            Rectangle rcContext = new Rectangle(Cursor.Position.X - e.X, Cursor.Position.Y - e.Y,
                dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);

            string strPropName = col.DataPropertyName;

            // Assigned only after the selection has been narrowed below, so the popups receive the
            // final selection.
            List<DataGridViewCell> cells;
            // Clicking outside the selection selects only the clicked cell. Clicking inside it
            // keeps just the cells in the same column whose XObject IsEquivalentDO judges
            // equivalent. The clicked cell passes its own test, so it always stays selected.
            if (!dv.SelectedCells.Contains(cell))
            {
                dv.ClearSelection();
                dv.CurrentCell = cell;
                cell.Selected = true;
            }
            else
            {
                // The selected cells are captured before ClearSelection so the previous selection
                // can still be walked.
                var oldCells = dv.SelectedCells;
                dv.ClearSelection();
                foreach (DataGridViewCell c in oldCells)
                {
                    bool isSameColumn = (c.ColumnIndex == cell.ColumnIndex);
                    bool isEquivalent = this.IsEquivalentDO(xo, c.Value as XObject);

                    // select equivalent cell only
                    c.Selected = (isSameColumn & isEquivalent);
                }
            }

            // check if it has some converter
            if (object.Equals(xo.Converter, StuffChannelDOWatch.ConvNotUsed))
                return;

            // Every cell in this list then has a converter comparable to the clicked cell's, so
            // one popup value suits all of them.
            cells = dv.SelectedCells.OfType<DataGridViewCell>().ToList();

            // for ditto mechanism
            if (!dv.Columns[e.ColumnIndex].ReadOnly)
            {
                // do nothing for double click on editable cell
                if (isDoubleClick)
                    return;

                // Cells with a fixed provider are shown disabled by DvDO_CellFormatting and never
                // get the ditto popup.
                if (StuffChannelDOWatch.IsFixedProvider(xo.Converter))
                    return;

                // The popup starts with the clicked cell's formatted text, and the column header
                // labels the value.
                _cmDitto.InnerControl.Source = cells;
                _cmDitto.InnerControl.Value = cell.FormattedValue;
                _cmDitto.InnerControl.ValueTitle = col.HeaderText;

                _cmDitto.Show(rcContext);
            }

            // The writable columns handled by the ditto popup match none of the names below, so no
            // cell opens two popups. Each branch checks the runtime type of Parameter before
            // casting, so a cell holding another type opens nothing.
            if (strPropName == nameof(StuffChannelDOWatch.Type))
            {
                if (!(xo.Parameter is TypeDO3500E))
                    return;

                _cmTypeDO.InnerControl.Source = cells;
                _cmTypeDO.InnerControl.Value = (TypeDO3500E)xo.Parameter;

                _cmTypeDO.Show(rcContext);
            }
            else if (strPropName == nameof(StuffChannelDOWatch.HoldMode))
            {
                if (!(xo.Parameter is HoldModeDO))
                    return;

                _cmHoldModeDO.InnerControl.Source = cells;
                _cmHoldModeDO.InnerControl.Value = (HoldModeDO)xo.Parameter;

                _cmHoldModeDO.Show(rcContext);
            }
            else if (strPropName == nameof(StuffChannelDOWatch.Polarity))
            {
                if (!(xo.Parameter is Polarity))
                    return;

                _cmPolarity.InnerControl.Source = cells;
                _cmPolarity.InnerControl.Value = (Polarity)xo.Parameter;

                _cmPolarity.Show(rcContext);
            }
            else if (strPropName == nameof(StuffChannelDOWatch.EnergyParameter))
            {
                if (!(xo.Parameter is EnergyParameter))
                    return;

                _cmEnergyParam.InnerControl.Source = cells;
                _cmEnergyParam.InnerControl.Value = (EnergyParameter)xo.Parameter;

                _cmEnergyParam.Show(rcContext);
            }
            else if (strPropName == nameof(StuffChannelDOWatch.InterruptEnable))
            {
                if (!(xo.Parameter is EnableState))
                    return;

                // Takes the DisplayNameAttribute of the bound property as the popup title, and
                // falls back to the column header when the property has none.
                var attr = (from object f in typeof(StuffChannelDOWatch)
                                .GetProperty(col.DataPropertyName).GetCustomAttributes(true)
                            where f is DisplayNameAttribute
                            select f as DisplayNameAttribute).FirstOrDefault();

                _cmInterrupt.InnerControl.Source = cells;
                _cmInterrupt.InnerControl.Value = (EnableState)xo.Parameter;
                _cmInterrupt.InnerControl.Title = attr?.DisplayName ?? col.HeaderText;

                _cmInterrupt.Show(rcContext);
            }
        }

        /// <summary>
        /// Works like HandleCellMouseClickDO for AO cells, with two differences. Editability is
        /// checked on the cell as well as the column, and Low and High have a power-factor popup.
        /// For example, when a row's measured parameter is PF, UpdateRowStyleForPF has made its Low
        /// cell read-only, so a click skips the ditto popup and reaches the LowValue branch.
        /// </summary>
        private void HandleCellMouseClickAO(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
            if (cell.IsInEditMode)
                return;

            // check style first
            if (object.Equals(cell.InheritedStyle.Tag, ViewMethods.StyleDefault.Tag))
                return;

            XObject xo = cell.Value as XObject;
            if (xo == null)
                return;

            DataGridViewColumn col = dv.Columns[e.ColumnIndex];

            // do nothing for double click on editable cell
            if ((!cell.ReadOnly) & (isDoubleClick))
                return;

            // The cell's screen rectangle is found the same way as for DO: cursor position minus
            // the offset inside the cell.
            Rectangle rcContext = new Rectangle(Cursor.Position.X - e.X, Cursor.Position.Y - e.Y,
                dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);

            string strPropName = col.DataPropertyName;

            List<DataGridViewCell> cells;
            if (!dv.SelectedCells.Contains(cell))
            {
                dv.ClearSelection();
                dv.CurrentCell = cell;
                cell.Selected = true;
            }
            else
            {
                var oldCells = dv.SelectedCells;
                dv.ClearSelection();
                // The selection is narrowed as for DO, with IsEquivalentAO as the test.
                foreach (DataGridViewCell c in oldCells)
                {
                    bool isSameColumn = (c.ColumnIndex == cell.ColumnIndex);
                    bool isEquivalent = this.IsEquivalentAO(xo, c.Value as XObject);

                    // select equivalent cell only
                    c.Selected = (isSameColumn & isEquivalent);
                }
            }

            // check if it has some converter
            if (object.Equals(xo.Converter, StuffChannelAOWatch.ConvNotUsed))
                return;

            cells = dv.SelectedCells.OfType<DataGridViewCell>().ToList();

            // for ditto mechanism
            if (!dv.Columns[e.ColumnIndex].ReadOnly && (!cell.ReadOnly))
            {
                // do nothing for double click on editable cell
                if (isDoubleClick)
                    return;

                if (StuffChannelAOWatch.IsFixedProvider(xo.Converter))
                    return;

                _cmDitto.InnerControl.Source = cells;
                _cmDitto.InnerControl.Value = cell.FormattedValue;
                _cmDitto.InnerControl.ValueTitle = col.HeaderText;

                _cmDitto.Show(rcContext);
            }

            if (strPropName == nameof(StuffChannelAOWatch.MeasuredParam))
            {
                if (!(xo.Parameter is AnalogOutputParam))
                    return;

                _cmMeasuredParam.InnerControl.Source = cells;
                _cmMeasuredParam.InnerControl.Value = (AnalogOutputParam)xo.Parameter;

                _cmMeasuredParam.Show(rcContext);
            }
            else if (strPropName == nameof(StuffChannelAOWatch.HighValue))
            {
                // The power-factor popup opens only when the cell's converter is
                // ProviderSinglePfForAO and the row's measured parameter is PF. The float cast
                // requires Parameter to hold a boxed float.
                if (!(xo.Converter is ProviderSinglePfForAO))
                    return;

                // Reads the measured parameter from the same row through the Measured Parameter
                // column's index, whatever column was clicked.
                var xx = dv[colMeasuredParameter.Index, e.RowIndex].Value as XObject;
                if (xx == null)
                    return;
                if (!(xx.Parameter is AnalogOutputParam))
                    return;

                var param = (AnalogOutputParam)xx.Parameter;
                if (param != AnalogOutputParam.PF)
                    return;

                _cmPowerFactor.InnerControl.Source = cells;
                _cmPowerFactor.InnerControl.Value = (float)xo.Parameter;

                _cmPowerFactor.Show(rcContext);
            }
            else if (strPropName == nameof(StuffChannelAOWatch.LowValue))
            {
                // Same conditions as High Value: the PF converter on this cell and PF chosen for
                // the row.
                if (!(xo.Converter is ProviderSinglePfForAO))
                    return;

                var xx = dv[colMeasuredParameter.Index, e.RowIndex].Value as XObject;
                if (xx == null)
                    return;
                if (!(xx.Parameter is AnalogOutputParam))
                    return;

                var param = (AnalogOutputParam)xx.Parameter;
                if (param != AnalogOutputParam.PF)
                    return;

                _cmPowerFactor.InnerControl.Source = cells;
                _cmPowerFactor.InnerControl.Value = (float)xo.Parameter;

                _cmPowerFactor.Show(rcContext);
            }
            else if (strPropName == nameof(StuffChannelAOWatch.Type))
            {
                if (!(xo.Parameter is AnalogType))
                    return;

                _cmTypeAO.InnerControl.Source = cells;
                _cmTypeAO.InnerControl.Value = (AnalogType)xo.Parameter;

                _cmTypeAO.Show(rcContext);
            }
            else if (strPropName == nameof(StuffChannelAOWatch.ModuleID))
            {
                if (!(xo.Parameter is AnalogOutputModuleID))
                    return;

                _cmModuleID.InnerControl.Source = cells;
                _cmModuleID.InnerControl.Value = (AnalogOutputModuleID)xo.Parameter;

                _cmModuleID.Show(rcContext);
            }
            else if (strPropName == nameof(StuffChannelAOWatch.ModuleType))
            {
                if (!(xo.Parameter is AnalogOutputModuleType))
                    return;

                _cmModuleType.InnerControl.Source = cells;
                _cmModuleType.InnerControl.Value = (AnalogOutputModuleType)xo.Parameter;

                _cmModuleType.Show(rcContext);
            }
            else if (strPropName == nameof(StuffChannelAOWatch.DataType))
            {
                if (!(xo.Parameter is AnalogOutputDataType))
                    return;

                _cmDataType.InnerControl.Source = cells;
                _cmDataType.InnerControl.Value = (AnalogOutputDataType)xo.Parameter;

                _cmDataType.Show(rcContext);
            }
        }
        
        /// <summary>
        /// Handles the closing of a choice popup: after an item is picked, sets inner.Value as the
        /// Parameter of every target cell's XObject, then repaints each affected row once. Unlike
        /// the ditto popup, it does not check ReadOnly or the value's type.
        /// </summary>
        private void HandlePopupCloseWithRow<T>(IMenuData<T> inner, ToolStripDropDownClosingEventArgs ee)
        {
            if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;

            var srcs = inner.Source as List<DataGridViewCell>;
            if (srcs == null)
                return;

            foreach (var f in srcs)
            {
                XObject xo = f.Value as XObject;
                if (xo != null)
                    xo.Parameter = inner.Value;
            }

            // update style by affected rows
            var rows = srcs.Select(f => f.OwningRow).Distinct().ToList();
            foreach (DataGridViewRow row in rows)
                UpdateRowStyle(row.DataGridView, row.Index);
        }
        
        /// <summary>
        /// Decides whether two DO cells can share a popup value. If neither converter is one of the
        /// fixed providers, the converters' runtime types must match, and two null converters also
        /// match. Otherwise the converter instances themselves must be equal. For example, two
        /// different instances of the same non-fixed provider class match, while a fixed provider
        /// never matches a non-fixed one. A null XObject never matches.
        /// </summary>
        private bool IsEquivalentDO(XObject xoSrc, XObject xoDst)
        {
            if ((xoSrc == null) || (xoDst == null))
                return false;

            // unless they are different fixed converter, they still equivalent
            var fixedProvider = StuffChannelDOWatch.GetProviders();
            if (fixedProvider.All(f => !object.Equals(f, xoSrc.Converter)) &&
                fixedProvider.All(f => !object.Equals(f, xoDst.Converter)))
                return object.Equals(xoSrc.Converter?.GetType(), xoDst.Converter?.GetType());

            return object.Equals(xoSrc.Converter, xoDst.Converter);
        }

        /// <summary>
        /// The same test as IsEquivalentDO, against the AO wrapper's fixed providers.
        /// </summary>
        private bool IsEquivalentAO(XObject xoSrc, XObject xoDst)
        {
            if ((xoSrc == null) || (xoDst == null))
                return false;

            // unless they are different fixed converter, they still equivalent
            var fixedProvider = StuffChannelAOWatch.GetProviders();
            if (fixedProvider.All(f => !object.Equals(f, xoSrc.Converter)) &&
                fixedProvider.All(f => !object.Equals(f, xoDst.Converter)))
                return object.Equals(xoSrc.Converter?.GetType(), xoDst.Converter?.GetType());

            return object.Equals(xoSrc.Converter, xoDst.Converter);
        }

        /// <summary>
        /// Only invalidates the row; CellFormatting and CellPainting then restyle it from the
        /// current XObject values. A null or disposed grid is skipped.
        /// </summary>
        private void UpdateRowStyle(DataGridView dv, int rowIndex)
        {
            if ((dv == null) || (dv.IsDisposed))
                return;

            dv.InvalidateRow(rowIndex);
        }

        /// <summary>
        /// Sets the PF mode of the Low and High cells of one AO row from its bound wrapper. When
        /// the measured parameter is PF, both cells become read-only and centred, so values come
        /// from the power-factor popup. For any other parameter, they become writable and
        /// right-aligned again.
        /// </summary>
        private void UpdateRowStyleForPF(DataGridView dv, int rowIndex)
        {
            if ((dv == null) || (dv.IsDisposed))
                return;

            // Any exception, for example a row index no longer in the grid, ends the update
            // without repainting or reporting.
            try
            {
                // fetch row
                var dvRow = dv.Rows[rowIndex];
                var rowData = dvRow.DataBoundItem as StuffChannelAOWatch;
                if (rowData == null)
                    return;

                // A row with no wrapper, or whose measured parameter is not an AnalogOutputParam,
                // keeps its current cell state.
                object param = rowData.MeasuredParam?.Parameter;
                if (!(param is AnalogOutputParam))
                    return;

                var aoParam = (AnalogOutputParam)param;

                var cells = new DataGridViewCell[] { dvRow.Cells[colLow.Index], dvRow.Cells[colHigh.Index] };
                foreach (var cell in cells)
                {
                    cell.ReadOnly = (aoParam == AnalogOutputParam.PF);
                    cell.Style.Alignment = (aoParam == AnalogOutputParam.PF) ?
                        DataGridViewContentAlignment.MiddleCenter : DataGridViewContentAlignment.MiddleRight;
                }

                dv.InvalidateRow(rowIndex);
            }
            catch
            {
                // no handle
            }
        }

        /// <summary>
        /// Only hides the control; it stays alive, and its data remains for the host.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }

        #region Event handlers for DO

        /// <summary>
        /// Shows a tooltip with the allowed range when exactly one DO cell is entered and that
        /// cell's converter is a non-fixed IParseProviderRange. The tooltip is anchored inside
        /// usTitle1.
        /// </summary>
        private void DvDO_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dv = sender as DataGridView;
            if (dv == null)
                return;

            // Every early return leaves handled true, so the finally block hides any tooltip left
            // over from the previous cell. Only the path that shows a new tooltip skips the hide.
            bool handled = true;
            try
            {
                // skip if header
                if ((e.RowIndex < 0) | (e.ColumnIndex < 0))
                    return;

                // check if it only 1 cell
                if (dv.SelectedCells.Count != 1)
                    return;

                XObject xo = dv[e.ColumnIndex, e.RowIndex].Value as XObject;
                if (xo == null)
                    return;

                // skip if no view-able converter
                if (StuffChannelDOWatch.IsFixedProvider(xo.Converter))
                    return;

                // check if it has range
                var provRange = xo.Converter as IParseProviderRange;
                if (provRange == null)
                    return;

                handled = false;
                var rect = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                // The cell rectangle is relative to the grid; adding the grid's Left and Top
                // converts it to usTitle1 coordinates, since dvDO sits inside that panel.
                rect.Offset(dv.Left, dv.Top);
                this.usTitle1.ShowToolTipWithRangeManual(rect, provRange);
            }
            finally
            {
                if (handled)
                    BizBinding.HideToolTip();
            }
        }

        /// <summary>
        /// Cancels typing in any cell whose converter is ConvNotUsed, even in a writable column.
        /// </summary>
        private void DvDO_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.RowIndex < 0)
                return;

            DataGridView dv = sender as DataGridView;
            if (dv == null)
                return;

            XObject xo = dv[e.ColumnIndex, e.RowIndex].Value as XObject;
            if (xo != null)
            {
                // skip if no editable converter
                if (object.Equals(xo.Converter, StuffChannelDOWatch.ConvNotUsed))
                    e.Cancel = true;
            }
        }

        /// <summary>
        /// Repaints the edited row so the new value's back colour and style appear straight away.
        /// </summary>
        private void DvDO_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            var dv = sender as DataGridView;
            this.UpdateRowStyle(dv, e.RowIndex);
        }

        /// <summary>
        /// Styles a DO cell from its XObject. No converter gives the default style, a fixed
        /// provider gives the disabled style, and anything else gives the editable style with the
        /// XObject's own back colour.
        /// </summary>
        private void DvDO_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            XObject xo = e.Value as XObject;
            if (xo == null)
                return;

            // skip if readonly cell
            if (xo.Converter == null)
            {
                e.CellStyle.ApplyStyle(ViewMethods.StyleDefault);

                return;
            }

            // specially handle for read-only converter
            if (StuffChannelDOWatch.IsFixedProvider(xo.Converter))
            {
                e.CellStyle.ApplyStyle(ViewMethods.StyleDefaultDisabled);

                return;
            }
            else
            {
                e.CellStyle.ApplyStyle(ViewMethods.StyleEditable);

                // apply default
                if (e.CellStyle.BackColor != xo.BackColor)
                {
                    e.CellStyle.BackColor = xo.BackColor;
                    e.CellStyle.SelectionBackColor = e.CellStyle.SelectionBackColor.BlendWith(xo.BackColor, 50);
                }
            }
        }

        /// <summary>
        /// Clears any range tooltip that DvDO_CellEnter showed.
        /// </summary>
        private void DvDO_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            BizBinding.HideToolTip();
        }

        /// <summary>
        /// Only right-clicks on data cells open popups; header clicks and other buttons are
        /// ignored.
        /// </summary>
        private void DvDO_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // skip if header
            if ((e.ColumnIndex < 0) | (e.RowIndex < 0))
                return;

            if (e.Button != MouseButtons.Right)
                return;

            DataGridView dv = sender as DataGridView;
            if (dv == null)
                return;

            HandleCellMouseClickDO(dv, e, false);
        }

        /// <summary>
        /// Only left double-clicks are passed on; on an editable cell the handler returns so the
        /// grid's normal edit behaviour applies.
        /// </summary>
        private void DvDO_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // skip if header
            if ((e.ColumnIndex < 0) | (e.RowIndex < 0))
                return;

            if (e.Button != MouseButtons.Left)
                return;

            DataGridView dv = sender as DataGridView;
            if (dv == null)
                return;

            HandleCellMouseClickDO(dv, e, true);
        }

        /// <summary>
        /// Paints DO cells itself to add overlays. It draws a combo marker on cells with an enum
        /// converter, and a remark over a hold time that equals AnnotationRemark.InfinityHoldTime's
        /// value.
        /// </summary>
        private void DvDO_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            DataGridView dv = sender as DataGridView;
            if (dv == null)
                return;

            // skip if column is header
            if ((e.ColumnIndex < 0))
                return;

            // The default painting is done first and the event marked handled, so the overlays
            // below are drawn on top and not painted over. Header-row cells get only this default
            // painting.
            e.Paint(e.ClipBounds, e.PaintParts);
            e.Handled = true;

            // skip if row is header
            if (e.RowIndex < 0)
                return;

            DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];

            XObject xo = cell.Value as XObject;
            if (xo == null)
                return;

            if (xo.Converter is IParseEnum)
                ViewMethods.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);

            string strPropName = dv.Columns[e.ColumnIndex].DataPropertyName;

            if (strPropName == nameof(StuffChannelDOWatch.HoldTime))
            {
                ushort value;

                // placing remark for indefinite hold time
                if (!(xo.Parameter is ushort))
                    return;

                if (object.Equals(xo.Converter, StuffChannelDOWatch.ConvNotUsed))
                    return;

                value = (ushort)xo.Parameter;
                // The hold time is compared with one remark's Value; when they differ, nothing
                // extra is drawn.
                var anno = (new[] { AnnotationRemark.InfinityHoldTime })
                    .FirstOrDefault(f => f.Value == value);
                if (anno == null)
                    return;

                var cellRect = e.CellBounds;
                // The remark is inset 3 pixels on each side and drawn top-left in an 8-point font,
                // on top of the cell's own text.
                cellRect.Inflate(-3, 0);
                using (SolidBrush sb = new SolidBrush(ViewMethods.CellRemarkColor))
                using (StringFormat fmt = new StringFormat()
                {
                    Alignment = StringAlignment.Near,
                    LineAlignment = StringAlignment.Near,
                })
                using (Font fntRemark = new Font(dv.Font.FontFamily, 8))
                    e.Graphics.DrawString(anno.Remark, fntRemark, sb, cellRect, fmt);
            }
        }

        #endregion Event handlers for DO

        #region Event handler for AO

        /// <summary>
        /// Same range tooltip as DvDO_CellEnter, for AO cells, anchored inside usTitle2.
        /// </summary>
        private void DvAO_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dv = sender as DataGridView;
            if (dv == null)
                return;

            bool handled = true;
            try
            {
                // skip if header
                if ((e.RowIndex < 0) | (e.ColumnIndex < 0))
                    return;

                // check if it only 1 cell
                if (dv.SelectedCells.Count != 1)
                    return;

                XObject xo = dv[e.ColumnIndex, e.RowIndex].Value as XObject;
                if (xo == null)
                    return;

                // skip if no view-able converter
                if (StuffChannelAOWatch.IsFixedProvider(xo.Converter))
                    return;

                // check if it has range
                var provRange = xo.Converter as IParseProviderRange;
                if (provRange == null)
                    return;

                handled = false;
                var rect = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                rect.Offset(dv.Left, dv.Top);
                this.usTitle2.ShowToolTipWithRangeManual(rect, provRange);
            }
            finally
            {
                if (handled)
                    BizBinding.HideToolTip();
            }
        }

        /// <summary>
        /// Cancels typing in AO cells whose converter is ConvNotUsed.
        /// </summary>
        private void DvAO_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.RowIndex < 0)
                return;

            DataGridView dv = sender as DataGridView;
            if (dv == null)
                return;

            XObject xo = dv[e.ColumnIndex, e.RowIndex].Value as XObject;
            if (xo != null)
            {
                // skip if no editable converter
                if (object.Equals(xo.Converter, StuffChannelAOWatch.ConvNotUsed))
                    e.Cancel = true;
            }
        }

        /// <summary>
        /// Repaints the edited AO row so its formatting is reapplied.
        /// </summary>
        private void DvAO_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            var dv = sender as DataGridView;
            this.UpdateRowStyle(dv, e.RowIndex);
        }

        /// <summary>
        /// Same styling rules as DvDO_CellFormatting, applied with the AO wrapper's fixed
        /// providers.
        /// </summary>
        private void DvAO_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            XObject xo = e.Value as XObject;
            if (xo == null)
                return;

            // skip if readonly cell
            if (xo.Converter == null)
            {
                e.CellStyle.ApplyStyle(ViewMethods.StyleDefault);

                return;
            }

            // specially handle for read-only converter
            if (StuffChannelAOWatch.IsFixedProvider(xo.Converter))
            {
                e.CellStyle.ApplyStyle(ViewMethods.StyleDefaultDisabled);

                return;
            }
            else
            {
                e.CellStyle.ApplyStyle(ViewMethods.StyleEditable);

                // apply default
                if (e.CellStyle.BackColor != xo.BackColor)
                {
                    e.CellStyle.BackColor = xo.BackColor;
                    e.CellStyle.SelectionBackColor = e.CellStyle.SelectionBackColor.BlendWith(xo.BackColor, 50);
                }
            }
        }

        /// <summary>
        /// Clears any range tooltip shown for an AO cell.
        /// </summary>
        private void DvAO_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            BizBinding.HideToolTip();
        }

        /// <summary>
        /// AO right-clicks on data cells go to HandleCellMouseClickAO.
        /// </summary>
        private void DvAO_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // skip if header
            if ((e.ColumnIndex < 0) | (e.RowIndex < 0))
                return;

            if (e.Button != MouseButtons.Right)
                return;

            DataGridView dv = sender as DataGridView;
            if (dv == null)
                return;

            HandleCellMouseClickAO(dv, e, false);
        }

        /// <summary>
        /// Left double-clicks on AO data cells go to the same handler, flagged as a double-click.
        /// </summary>
        private void DvAO_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // skip if header
            if ((e.ColumnIndex < 0) | (e.RowIndex < 0))
                return;

            if (e.Button != MouseButtons.Left)
                return;

            DataGridView dv = sender as DataGridView;
            if (dv == null)
                return;

            HandleCellMouseClickAO(dv, e, true);
        }

        /// <summary>
        /// Paints AO cells with the same combo marker for enum converters. Low and High cells also
        /// get the marker when the row's measured parameter is PF, since they are then chosen from
        /// a popup instead of typed.
        /// </summary>
        private void DvAO_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            DataGridView dv = sender as DataGridView;
            if (dv == null)
                return;

            // skip if column is header
            if ((e.ColumnIndex < 0))
                return;

            e.Paint(e.ClipBounds, e.PaintParts);
            e.Handled = true;

            // skip if row is header
            if (e.RowIndex < 0)
                return;

            DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];

            XObject xo = cell.Value as XObject;
            if (xo == null)
                return;

            if (xo.Converter is IParseEnum)
                ViewMethods.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);

            string strPropName = dv.Columns[e.ColumnIndex].DataPropertyName;

            if ((strPropName == nameof(StuffChannelAOWatch.LowValue))
                | (strPropName == nameof(StuffChannelAOWatch.HighValue))) // for PF
            {
                var xx = dv[colMeasuredParameter.Index, e.RowIndex].Value as XObject;
                if (xx == null)
                    return;
                if (!(xx.Parameter is AnalogOutputParam))
                    return;

                var param = (AnalogOutputParam)xx.Parameter;
                if (param == AnalogOutputParam.PF)
                    ViewMethods.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
            }
        }

        /// <summary>
        /// Applies PF mode to each new row; RowIndex 0 with RowCount 4 updates rows 0 to 3.
        /// </summary>
        private void DvAO_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            DataGridView dv = sender as DataGridView;
            if (dv == null)
                return;

            var rowIndexes = Enumerable.Range(e.RowIndex, e.RowCount);
            foreach (int rowIndex in rowIndexes)
                this.UpdateRowStyleForPF(dv, rowIndex);
        }

        /// <summary>
        /// Like HandlePopupCloseWithRow, but each affected row goes through UpdateRowStyleForPF.
        /// Choosing or leaving PF therefore switches that row's Low and High cells between
        /// popup-only and typed entry.
        /// </summary>
        private void CmMeasuredParam_Closing(object sender, ToolStripDropDownClosingEventArgs ee)
        {
            var inner = _cmMeasuredParam.InnerControl;

            if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;

            var srcs = inner.Source as List<DataGridViewCell>;
            if (srcs == null)
                return;

            foreach (var f in srcs)
            {
                XObject xo = f.Value as XObject;
                if (xo != null)
                    xo.Parameter = inner.Value;
            }

            // update style by affected rows
            var rows = srcs.Select(f => f.OwningRow).Distinct().ToList();
            foreach (DataGridViewRow row in rows)
                this.UpdateRowStyleForPF(row.DataGridView, row.Index);
        }

        #endregion Event handler for AO

        /// <summary>
        /// The interface property maps straight onto the control's own Visible, so the host and the
        /// close button hide the same control.
        /// </summary>
        bool IModuleSetupSubView.Visible { get => this.Visible; set => this.Visible = value; }
    }
}
