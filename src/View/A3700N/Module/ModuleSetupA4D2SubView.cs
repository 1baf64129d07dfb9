/*
 * Shows and edits one module's channel settings in two grids: digital-output (DO) channels in dvDO
 * and analog-output (AO) channels in dvAO. Each grid is bound to a list of watchable per-channel
 * wrappers whose cells hold XObject values. Apply loads a setup into those lists. GetChangesLambda
 * compares the edited rows with a setup and returns change records tagged with ModuleID, and
 * GetConfigFrom writes the edits back into the setup's channel objects. A right-click or
 * double-click narrows the selection to like cells and opens a copy-value popup or a typed choice
 * popup. Closing that popup with an item click writes the value into every selected cell. In the
 * AO grid, a Measured Parameter of PF also locks the Low and High cells of that row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Module;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View;
using LanvoNix.View.A3700N.Popups;
using LanvoNix.View.Common;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3700N.Module
{
    /// <summary>
    /// A user control that shows and edits the DO and AO channel settings of one A4D2 module,
    /// implementing IModuleSetupSubView. It is hidden from the designer toolbox.
    /// </summary>
    [ToolboxItem(false)]
    public class ModuleSetupA4D2SubView : UserControl, IModuleSetupSubView
    {
        /// <summary>
        /// Rows of dvDO, one wrapper per DO channel. FillDataDO replaces this whole list and
        /// rebinds the grid rather than editing it in place. GetChangesLambda and GetConfigFrom
        /// find a row's channel by ChannelID.Parameter.
        /// </summary>
        private BindingList<StuffChannelDOWatch> _configsDO = new BindingList<StuffChannelDOWatch>();
        /// <summary>
        /// Rows of dvAO, one wrapper per AO channel. It is replaced and rebound by FillDataAO, and
        /// matched to channels by ChannelID.Parameter in the same way as the DO list.
        /// </summary>
        private BindingList<StuffChannelAOWatch> _configsAO = new BindingList<StuffChannelAOWatch>();

        /// <summary>
        /// Copy-value popup shared by both grids. Its Source is the list of selected cells, and on
        /// close its Value is parsed into each of them.
        /// </summary>
        private ContextMenu<PopupDitto> _cmDitto;
        /// <summary>
        /// Typed choice popups, one per enumerated column. All of them except _cmMeasuredParam
        /// close through HandlePopupCloseWithRow.
        /// </summary>
        private ContextMenu<PopupTypeDO> _cmTypeDO;
        private ContextMenu<PopupHoldModeDO> _cmHoldModeDO;
        private ContextMenu<PopupPolarity> _cmPolarity;
        /// <summary>
        /// Enable-state popup for the DO Interrupt Enable column. Its title is set on each click
        /// from the property's DisplayName.
        /// </summary>
        private ContextMenu<PopupEnableState> _cmInterrupt;
        private ContextMenu<PopupEnergyParameter> _cmEnergyParam;
        /// <summary>
        /// Closes through CmMeasuredParam_Closing instead of the shared handler, because a new
        /// measured parameter also changes whether the row's Low and High cells are read-only.
        /// </summary>
        private ContextMenu<PopupAnalogOutputParam> _cmMeasuredParam;
        private ContextMenu<PopupAnalogType> _cmTypeAO;
        private ContextMenu<PopupAnalogOutputModuleID> _cmModuleID;
        private ContextMenu<PopupAnalogOutputModuleType> _cmModuleType;
        private ContextMenu<PopupAnalogOutputDataType> _cmDataType;
        /// <summary>
        /// Serves both the Low and High value cells. It opens only when the cell's converter is
        /// ProviderSinglePfForAO and the row's measured parameter is PF.
        /// </summary>
        private ContextMenu<PopupAnalogOutputPf> _cmPowerFactor;

        /// <summary>
        /// Set by Apply to the setup's ModuleID, or to 0xFFFF when Apply received something other
        /// than an A4D2 setup. GetChangesLambda stamps this value onto every change record it
        /// returns.
        /// </summary>
        public ushort ModuleID { get; set; }

        public ModuleType ModuleType { get { return ModuleType.A4D2; } }
        bool IModuleSetupSubView.Visible { get { return Visible; } set { Visible = value; } }

        /// <summary>Constructor.</summary>
        public ModuleSetupA4D2SubView()
        {
            // The designer controls must exist first, because both binding setups configure dvDO,
            // dvAO and their columns. The popups are built last and are used only by the click
            // handlers.
            InitializeComponent();
            InitializeBindingsDO();
            InitializeBindingsAO();
            InitializePopups();

            this.SetStyleRoundedBorder(_ConstantsModule.Boarder, false, false, false, false, 0, DashStyle.Solid);
        }

        #region > Interface IModuleSetupSubView Implement <
        /// <summary>
        /// Loads a setup into both grids. A null or non-A4D2 setup clears both lists and both grids
        /// instead of throwing. The title changes only when GetTitle returns non-blank text;
        /// otherwise the previous title stays.
        /// </summary>
        public void Apply(StuffModuleSetup src)
        {
            var stuff = src as StuffModuleSetupA4D2;
            ModuleID = stuff == null ? (ushort)0xFFFF : stuff.ModuleID;

            string title = _ConstantsModule.GetTitle(src);
            if (!string.IsNullOrWhiteSpace(title))
                usTop.Text = title;

            if (stuff == null)
            {
                _configsDO.Clear();
                dvDO.Rows.Clear();
                _configsAO.Clear();
                dvAO.Rows.Clear();
            }
            else
            {
                // Each call builds a new bound list sorted by channel. The AO rebind also fires
                // RowsAdded, which applies the PF read-only state to the loaded rows.
                FillDataDO(stuff.Channels_DO);
                FillDataAO(stuff.Channels_AO);
            }
        }

        public void ShowCloseButton(bool isVisible) { ubClose.Visible = isVisible; }

        /// <summary>
        /// Pairs each channel config in data with the grid row whose ChannelID.Parameter matches
        /// the config's ChannelID. Configs without a row are dropped, and rows without a config
        /// produce nothing. Each pair is compared by WatchableHandlerEx.GetChangesFrom under the
        /// given provider list and diff mode. For example, DO channels 0 and 1 in data with only
        /// channel 1 in the grid yield changes for channel 1 only. Returns an empty list when data
        /// is not an A4D2 setup.
        /// </summary>
        public List<XChangesCore> GetChangesLambda(StuffModuleSetup data, List<IParseProvider> provider, WatchableDiffType diff)
        {
            var ret = new List<XChangesCore>();

            var oModuleSetup = data as StuffModuleSetupA4D2;
            if (oModuleSetup == null)
                return ret;

            var vListDO = _configsDO.ToList();
            var changesDO =
                oModuleSetup.Channels_DO.Select(f => new { Config = f, View = vListDO.FirstOrDefault(g => f.ChannelID.Equals(g.ChannelID.Parameter)) })
                    .Where(f => f.View != null)
                    .Select(f => new
                    {
                        Changes =
                            WatchableHandlerEx.GetChangesFrom(f.View, new[] { f.Config }, provider, diff).ToList()
                    })
                    .ToList();

            var vListAO = _configsAO.ToList();
            var changesAO =
                oModuleSetup.Channels_AO.Select(f => new { Config = f, View = vListAO.FirstOrDefault(g => f.ChannelID.Equals(g.ChannelID.Parameter)) })
                    .Where(f => f.View != null)
                    .Select(f => new
                    {
                        Changes =
                            WatchableHandlerEx.GetChangesFrom(f.View, new[] { f.Config }, provider, diff).ToList()
                    })
                    .ToList();

            // Concat is lazy, but each Changes list was already built by ToList above. So the
            // stamping loop and the later SelectMany both visit the same XChangesCore objects, and
            // the ModuleID set here survives into the result.
            var changes = changesDO.Concat(changesAO);
            foreach (var item in changes)
            {
                foreach (var item2 in item.Changes)
                    item2.ModuleID = ModuleID;
            }

            // Flattens the per-channel lists into one list: DO changes first, then AO, each group
            // in the setup's channel order.
            ret = changes.SelectMany(f => f.Changes).ToList();
            return ret;
        }

        /// <summary>
        /// Writes every row's edits into the matching channel object of orig and returns orig
        /// itself, not a copy. Returns null when orig is not an A4D2 setup. Both loops run through
        /// PLINQ ForAll, so rows are handled concurrently in no fixed order, and each loop returns
        /// only after all its rows are done.
        /// </summary>
        public StuffModuleSetup GetConfigFrom(StuffModuleSetup orig, WatchableDiffType diff)
        {
            var stuff = orig as StuffModuleSetupA4D2;
            if (stuff == null)
                return null;

            _configsDO.AsParallel().ForAll(delegate(StuffChannelDOWatch item) {
                // Unboxes Parameter directly to int, so a ChannelID parameter holding any other
                // boxed type throws InvalidCastException.
                int id = (int)item.ChannelID.Parameter;
                var itemOrg = stuff.Channels_DO.Find(f => f.ChannelID == id);
                item.WriteChangesTo(itemOrg, diff);
                });

            _configsAO.AsParallel().ForAll(delegate(StuffChannelAOWatch item) {
                int id = (int)item.ChannelID.Parameter;
                var itemOrg = stuff.Channels_AO.Find(f => f.ChannelID == id);
                item.WriteChangesTo(itemOrg, diff);
                });

            return stuff;
        }
        #endregion

        #region > Private Method <
        /// <summary>
        /// Binds dvDO to _configsDO using explicit columns and sets which columns can be edited.
        /// Every column starts read-only, and the channel column only gets the smaller font. The
        /// six numeric columns in IDEs become editable in place and right-aligned. The other
        /// columns get the editable style but stay read-only, so they change only through popups.
        /// </summary>
        private void InitializeBindingsDO()
        {
            _ExtensionsView.InitializeSpreadForSetup(dvDO);
            dvDO.AddEventCellFormatting_XObject();
            dvDO.AddEventCellParsing_XObject();
            dvDO.AutoGenerateColumns = false;
            // First binding is to the empty list; FillDataDO rebinds to a new list later.
            dvDO.DataSource = _configsDO;
            dvDO.DefaultCellStyle.ApplyStyle(ViewMethods.StyleDefault);

            // These strings must match StuffChannelDOWatch property names. HandleCellMouseClickDO
            // and DvDO_CellPainting also switch on the same strings, so renaming a property means
            // changing all three places.
            colChannelDO.DataPropertyName = "ChannelID";
            colPolarity.DataPropertyName = "Polarity";
            colTypeDO.DataPropertyName = "Type";
            colHoldModeDO.DataPropertyName = "HoldMode";
            colOnTime.DataPropertyName = "OnTime";
            colPeriod.DataPropertyName = "Period";
            colHoldTime.DataPropertyName = "HoldTime";
            colInterruptEnable.DataPropertyName = "InterruptEnable";
            colEnergyScale.DataPropertyName = "EnergyScale";
            colEnergyParameter.DataPropertyName = "EnergyParameter";
            colMaxCommand.DataPropertyName = "MaxCommand";
            colCountLimit.DataPropertyName = "CountLimit";

            // One 9pt font is shared by the ID column and the numeric columns.
            var cf = new Font(dvDO.Font.FontFamily, 9f);
            var IDs = new[] { colChannelDO };
            var IDEs = new[] { colPeriod, colOnTime, colMaxCommand, colCountLimit, colEnergyScale, colHoldTime };

            foreach (var item in dvDO.Columns.OfType<DataGridViewColumn>())
            {
                // This overrides the designer settings. For example, colChannelDO and
                // colEnergyScale have no ReadOnly in the designer, yet the channel column ends
                // read-only here and Energy Scale ends editable.
                item.ReadOnly = true;
                if (IDs.Contains(item))
                {
                    item.DefaultCellStyle.Font = cf;
                }
                else
                {
                    item.DefaultCellStyle.ApplyStyle(ViewMethods.StyleEditable);
                    if (IDEs.Contains(item))
                    {
                        item.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        item.DefaultCellStyle.Font = cf;
                        item.ReadOnly = false;
                    }
                }
            }
        }

        /// <summary>
        /// Same scheme for dvAO. Only High, Low and Data Offset become editable in place; Data
        /// Offset is hidden in the designer.
        /// </summary>
        private void InitializeBindingsAO()
        {
            _ExtensionsView.InitializeSpreadForSetup(dvAO);
            dvAO.AddEventCellFormatting_XObject();
            dvAO.AddEventCellParsing_XObject();
            dvAO.AutoGenerateColumns = false;
            dvAO.DataSource = _configsAO;
            dvAO.DefaultCellStyle.ApplyStyle(ViewMethods.StyleDefault);

            // These strings must match StuffChannelAOWatch properties, and they are also compared
            // in HandleCellMouseClickAO and DvAO_CellPainting.
            colChannelAO.DataPropertyName = "ChannelID";
            colMeasuredParameter.DataPropertyName = "MeasuredParam";
            colTypeAO.DataPropertyName = "Type";
            colHigh.DataPropertyName = "HighValue";
            colLow.DataPropertyName = "LowValue";
            colModuleID.DataPropertyName = "ModuleID";
            colModuleType.DataPropertyName = "ModuleType";
            colDataOffset.DataPropertyName = "DataOffset";
            colDataType.DataPropertyName = "DataType";

            var cf = new Font(dvAO.Font.FontFamily, 9f);
            var IDs = new[] { colChannelAO };
            // Low and High are editable at column level. UpdateRowStyleForPF then sets read-only
            // on the individual cells of PF rows, and a read-only cell cannot be edited even in an
            // editable column.
            var IDEs = new[] { colHigh, colLow, colDataOffset };

            foreach (var item in dvAO.Columns.OfType<DataGridViewColumn>())
            {
                item.ReadOnly = true;
                if (IDs.Contains(item))
                {
                    item.DefaultCellStyle.Font = cf;
                }
                else
                {
                    item.DefaultCellStyle.ApplyStyle(ViewMethods.StyleEditable);
                    if (IDEs.Contains(item))
                    {
                        item.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        item.DefaultCellStyle.Font = cf;
                        item.ReadOnly = false;
                    }
                }
            }
        }

        /// <summary>
        /// Creates every popup and wires its Closing event. Each handler acts only when the popup
        /// closed because an item was clicked; any other close reason discards the choice.
        /// </summary>
        private void InitializePopups()
        {
            _cmTypeDO = new ContextMenu<PopupTypeDO>();
            _cmHoldModeDO = new ContextMenu<PopupHoldModeDO>();
            _cmPolarity = new ContextMenu<PopupPolarity>();
            _cmInterrupt = new ContextMenu<PopupEnableState>();
            _cmEnergyParam = new ContextMenu<PopupEnergyParameter>();
            _cmMeasuredParam = new ContextMenu<PopupAnalogOutputParam>();
            _cmTypeAO = new ContextMenu<PopupAnalogType>();
            _cmModuleID = new ContextMenu<PopupAnalogOutputModuleID>();
            _cmModuleType = new ContextMenu<PopupAnalogOutputModuleType>();
            _cmDataType = new ContextMenu<PopupAnalogOutputDataType>();
            _cmPowerFactor = new ContextMenu<PopupAnalogOutputPf>();

            // Each lambda captures its own menu, so the shared generic handler reads that menu's
            // Source and Value.
            _cmTypeDO.Closing += (ss, ee) => { HandlePopupCloseWithRow(_cmTypeDO.InnerControl, ee); };
            _cmHoldModeDO.Closing += (ss, ee) => {HandlePopupCloseWithRow(_cmHoldModeDO.InnerControl, ee); };
            _cmPolarity.Closing += (ss, ee) => { HandlePopupCloseWithRow(_cmPolarity.InnerControl, ee); };
            _cmInterrupt.Closing += (ss, ee) => { HandlePopupCloseWithRow(_cmInterrupt.InnerControl, ee); };
            _cmEnergyParam.Closing += (ss, ee) => { HandlePopupCloseWithRow(_cmEnergyParam.InnerControl, ee); };
            _cmMeasuredParam.Closing += CmMeasuredParam_Closing;
            _cmTypeAO.Closing += (ss, ee) => { HandlePopupCloseWithRow(_cmTypeAO.InnerControl, ee); };
            _cmModuleID.Closing += (ss, ee) => { HandlePopupCloseWithRow(_cmModuleID.InnerControl, ee); };
            _cmModuleType.Closing += (ss, ee) => { HandlePopupCloseWithRow(_cmModuleType.InnerControl, ee); };
            _cmDataType.Closing += (ss, ee) => { HandlePopupCloseWithRow(_cmDataType.InnerControl, ee); };
            _cmPowerFactor.Closing += (ss, ee) => { HandlePopupCloseWithRow(_cmPowerFactor.InnerControl, ee); };

            // The copy-value popup parses its Value through each target cell's own converter, so
            // one typed value can be spread over several cells. Read-only cells and non-XObject
            // cells are skipped. Cells without a converter keep their parameter.
            _cmDitto = new ContextMenu<PopupDitto>();
            _cmDitto.Closing += delegate(object ss, ToolStripDropDownClosingEventArgs ee)
            {
                if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                    return;

                var lsCell = _cmDitto.InnerControl.Source as List<DataGridViewCell>;
                if (lsCell == null)
                    return;

                foreach (var cell in lsCell)
                {
                    if (cell.ReadOnly)
                        continue;
                    var xo = cell.Value as XObject;
                    if (xo == null)
                        continue;
                    if (xo.Converter != null)
                    {
                        var o = xo.Converter.ParseHandler(_cmDitto.InnerControl.Value);
                        // A parsed value is applied only if it has exactly the runtime type of the
                        // current parameter. For example, a UInt16 parameter keeps its value if
                        // the converter returns any other type. A null parse result also leaves
                        // the cell unchanged.
                        if (o != null && o.GetType() == xo.Parameter.GetType())
                            xo.Parameter = o;
                    }
                    // Assigning the XObject back through the cell's Value lets the grid commit it
                    // to the bound row object.
                    cell.Value = xo;
                }

                // Distinct means each row is repainted once, even when several of its cells were
                // selected.
                var rows = lsCell.Select(f => f.OwningRow).Distinct().ToList();
                foreach (var row in rows)
                {
                    row.DataGridView.InvalidateRow(row.Index);
                }
            };
        }

        /// <summary>
        /// Builds one new wrapper per DO channel, ordered by ChannelID and filled through
        /// ApplyChanges, then rebinds dvDO to the new list. All eleven editable fields of a row get
        /// the same alias. For example, channel 3 gets "DO Channel 3" on Type through EnergyScale;
        /// ChannelID itself gets no alias.
        /// </summary>
        private void FillDataDO(List<StuffChannelDO> data)
        {
            var list = data.OrderBy(f => f.ChannelID).Select(f =>
                                 {
                                     var o = new StuffChannelDOWatch();
                                     o.ApplyChanges(f);
                                     return o;
                                 }).ToList();
            _configsDO = new BindingList<StuffChannelDOWatch>(list);

            // The wrappers are shared with the new binding list, so the aliases set here appear on
            // the bound rows.
            _configsDO.ToList().ForEach(f =>
            {
                var label = string.Format("DO Channel {0}", f.ChannelID.Parameter);
                f.Type.Alias = label;
                f.HoldMode.Alias = label;
                f.Polarity.Alias = label;
                f.Period.Alias = label;
                f.OnTime.Alias = label;
                f.HoldTime.Alias = label;
                f.InterruptEnable.Alias = label;
                f.EnergyParameter.Alias = label;
                f.MaxCommand.Alias = label;
                f.CountLimit.Alias = label;
                f.EnergyScale.Alias = label;
            });

            // Rebinding replaces all rows. ClearSelection removes the current-cell selection that
            // binding creates, so no cell looks chosen after a load.
            dvDO.DataSource = _configsDO;
            dvDO.ClearSelection();
        }

        /// <summary>
        /// Same as FillDataDO for AO channels, with eight fields aliased as "AO Channel n". Setting
        /// DataSource adds the rows, and that fires DvAO_RowsAdded, which applies the PF lock per
        /// row.
        /// </summary>
        private void FillDataAO(List<StuffChannelAO> data)
        {
            var list = data.OrderBy(f => f.ChannelID).Select(f =>
                                 {
                                     var o = new StuffChannelAOWatch();
                                     o.ApplyChanges(f);
                                     return o;
                                 }).ToList();
            _configsAO = new BindingList<StuffChannelAOWatch>(list);

            _configsAO.ToList().ForEach(f =>
            {
                var label = string.Format("AO Channel {0}", f.ChannelID.Parameter);
                f.MeasuredParam.Alias = label;
                f.Type.Alias = label;
                f.LowValue.Alias = label;
                f.HighValue.Alias = label;
                f.ModuleID.Alias = label;
                f.ModuleType.Alias = label;
                f.DataOffset.Alias = label;
                f.DataType.Alias = label;
            });

            dvAO.DataSource = _configsAO;
            dvAO.ClearSelection();
        }

        /// <summary>
        /// Shared by right-click (isDoubleClick false) and left double-click (true). It ignores
        /// cells in edit mode, cells whose inherited style carries StyleDefault's tag, and
        /// non-XObject values. A double-click on an editable column is left to the grid so normal
        /// editing starts. Otherwise it narrows the selection, then opens the copy-value popup or
        /// the typed popup for the column's DataPropertyName.
        /// </summary>
        private void HandleCellMouseClickDO(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            var cell = dv[e.ColumnIndex, e.RowIndex];
            if (cell.IsInEditMode)
                return;

            // The channel-ID column never receives StyleEditable in InitializeBindingsDO, so its
            // inherited style keeps StyleDefault's tag and clicks on it do nothing.
            if (Equals(cell.InheritedStyle.Tag, ViewMethods.StyleDefault.Tag))
                return;

            var cellObj = cell.Value as XObject;
            if (cellObj == null)
                return;

            var column = dv.Columns[e.ColumnIndex];
            if (!column.ReadOnly && isDoubleClick)
                return;

            // e.X and e.Y are the mouse offsets inside the cell, so subtracting them from the
            // cursor position gives the cell's top-left corner on screen. For example, a cursor at
            // (500,300) with e at (12,5) gives the origin (488,295), and the size is the column
            // width by the row height.
            var area = new Rectangle(
                Cursor.Position.X - e.X,
                Cursor.Position.Y - e.Y,
                dv.Columns[e.ColumnIndex].Width,
                dv.Rows[e.RowIndex].Height);

            #region Cells Selected Control
            var prop2 = column.DataPropertyName;
            // If the clicked cell was not selected, the selection becomes just that cell.
            // Otherwise the selection is narrowed to cells in the same column whose values are
            // equivalent under IsEquivalentDO, so the popup writes only into like cells.
            if (!dv.SelectedCells.Contains(cell))
            {
                dv.ClearSelection();
                dv.CurrentCell = cell;
                cell.Selected = true;
            }
            else
            {
                var currCells = dv.SelectedCells;
                dv.ClearSelection();
                foreach (DataGridViewCell item in currCells)
                {
                    var isSameCol = item.ColumnIndex == cell.ColumnIndex;
                    var isSamePro = IsEquivalentDO(cellObj, item.Value as XObject);
                    item.Selected = isSameCol && isSamePro;
                }
            }
            #endregion

            // Cells using the not-used converter still get the narrowed selection, but no popup
            // opens.
            if (Equals(cellObj.Converter, StuffChannelDOWatch.ConvNotUsed))
                return;

            var cells = dv.SelectedCells.OfType<DataGridViewCell>().ToList();

            // On right-click, editable columns open the copy-value popup, except for cells with
            // fixed providers. The popup is given the clicked cell's formatted text and the column
            // header as its title.
            if (!dv.Columns[e.ColumnIndex].ReadOnly)
            {
                if (isDoubleClick)
                    return;
                if (StuffChannelDOWatch.IsFixedProvider(cellObj.Converter))
                    return;

                _cmDitto.InnerControl.Source = cells;
                _cmDitto.InnerControl.Value = cell.FormattedValue;
                _cmDitto.InnerControl.ValueTitle = column.HeaderText;
                _cmDitto.Show(area);
            }

            // Each typed branch checks the parameter's runtime type before casting, so a cell
            // holding any other type opens nothing.
            if (prop2 == "Type")
            {
                var o = cellObj.Parameter;
                if (!(o is TypeDO))
                    return;

                _cmTypeDO.InnerControl.Source = cells;
                _cmTypeDO.InnerControl.Value = (TypeDO)o;
                _cmTypeDO.Show(area);
            }
            else if (prop2 == "HoldMode")
            {
                var o = cellObj.Parameter;
                if (!(o is HoldModeDO))
                    return;

                _cmHoldModeDO.InnerControl.Source = cells;
                _cmHoldModeDO.InnerControl.Value = (HoldModeDO)o;
                _cmHoldModeDO.Show(area);
            }
            else if (prop2 == "Polarity")
            {
                var o = cellObj.Parameter;
                if (!(o is Polarity))
                    return;

                _cmPolarity.InnerControl.Source = cells;
                _cmPolarity.InnerControl.Value = (Polarity)o;
                _cmPolarity.Show(area);
            }
            else if (prop2 == "EnergyParameter")
            {
                var o = cellObj.Parameter;
                if (!(o is EnergyParameter))
                    return;

                _cmEnergyParam.InnerControl.Source = cells;
                _cmEnergyParam.InnerControl.Value = (EnergyParameter)o;
                _cmEnergyParam.Show(area);
            }
            else if (prop2 == "InterruptEnable")
            {
                var o = cellObj.Parameter;
                if (!(o is EnableState))
                    return;

                // The title prefers the DisplayName attribute of the bound property and falls back
                // to the header text. This relies on DataPropertyName naming a public
                // StuffChannelDOWatch property, because GetProperty returns null otherwise.
                var dn = typeof(StuffChannelDOWatch).GetProperty(column.DataPropertyName)
                                              .GetCustomAttributes(true).OfType<DisplayNameAttribute>().FirstOrDefault();

                _cmInterrupt.InnerControl.Source = cells;
                _cmInterrupt.InnerControl.Value = (EnableState)o;
                _cmInterrupt.InnerControl.Title = (dn == null ? null : dn.DisplayName) ?? column.HeaderText;
                _cmInterrupt.Show(area);
            }
        }

        /// <summary>
        /// Same flow as HandleCellMouseClickDO, except that the double-click guard and the
        /// copy-value branch test the cell's own ReadOnly, which UpdateRowStyleForPF sets per row.
        /// So the Low and High cells of a PF row skip copy-value and open the power-factor popup on
        /// right-click and on double-click.
        /// </summary>
        private void HandleCellMouseClickAO(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            var cell = dv[e.ColumnIndex, e.RowIndex];
            if (cell.IsInEditMode)
                return;

            if (Equals(cell.InheritedStyle.Tag, ViewMethods.StyleDefault.Tag))
                return;

            var cellObj = cell.Value as XObject;
            if (cellObj == null)
                return;

            var column = dv.Columns[e.ColumnIndex];
            if (!cell.ReadOnly && isDoubleClick)
                return;

            var area = new Rectangle(
                Cursor.Position.X - e.X,
                Cursor.Position.Y - e.Y,
                dv.Columns[e.ColumnIndex].Width,
                dv.Rows[e.RowIndex].Height);

            var prop2 = column.DataPropertyName;
            #region Cells Selected Control
            if (!dv.SelectedCells.Contains(cell))
            {
                dv.ClearSelection();
                dv.CurrentCell = cell;
                cell.Selected = true;
            }
            else
            {
                var currCells = dv.SelectedCells;
                dv.ClearSelection();
                foreach (DataGridViewCell item in currCells)
                {
                    var isSameCol = item.ColumnIndex == cell.ColumnIndex;
                    var isSamePro = IsEquivalentAO(cellObj, item.Value as XObject);
                    item.Selected = isSameCol && isSamePro;
                }
            }
            #endregion

            if (Equals(cellObj.Converter, StuffChannelAOWatch.ConvNotUsed))
                return;

            var cells = dv.SelectedCells.OfType<DataGridViewCell>().ToList();

            if (!dv.Columns[e.ColumnIndex].ReadOnly && !cell.ReadOnly)
            {
                if (isDoubleClick)
                    return;
                if (StuffChannelAOWatch.IsFixedProvider(cellObj.Converter))
                    return;

                _cmDitto.InnerControl.Source = cells;
                _cmDitto.InnerControl.Value = cell.FormattedValue;
                _cmDitto.InnerControl.ValueTitle = column.HeaderText;
                _cmDitto.Show(area);
            }

            if (prop2 == "MeasuredParam")
            {
                var o = cellObj.Parameter;
                if (!(o is AnalogOutputParam))
                    return;

                _cmMeasuredParam.InnerControl.Source = cells;
                _cmMeasuredParam.InnerControl.Value = (AnalogOutputParam)o;
                _cmMeasuredParam.Show(area);
            }
            else if (prop2 == "HighValue")
            {
                // The power-factor popup opens only when the cell's converter is
                // ProviderSinglePfForAO and the same row's Measured Parameter cell holds PF.
                // Otherwise Low and High open no typed popup.
                if (!(cellObj.Converter is ProviderSinglePfForAO))
                    return;
                var xo = dv[colMeasuredParameter.Index, e.RowIndex].Value as XObject;
                if (xo == null)
                    return;

                var o = xo.Parameter;
                if (!(o is AnalogOutputParam))
                    return;

                var v = (AnalogOutputParam)o;
                if (v != AnalogOutputParam.PF)
                    return;

                _cmPowerFactor.InnerControl.Source = cells;
                // Unboxing to float requires the parameter to hold a boxed float; any other type
                // throws InvalidCastException.
                _cmPowerFactor.InnerControl.Value = (float)cellObj.Parameter;
                _cmPowerFactor.Show(area);
            }
            else if (prop2 == "LowValue")
            {
                if (!(cellObj.Converter is ProviderSinglePfForAO))
                    return;
                var xo = dv[colMeasuredParameter.Index, e.RowIndex].Value as XObject;
                if (xo == null)
                    return;

                var o = xo.Parameter;
                if (!(o is AnalogOutputParam))
                    return;

                var v = (AnalogOutputParam)o;
                if (v != AnalogOutputParam.PF)
                    return;

                _cmPowerFactor.InnerControl.Source = cells;
                _cmPowerFactor.InnerControl.Value = (float)cellObj.Parameter;
                _cmPowerFactor.Show(area);
            }
            else if (prop2 == "Type")
            {
                var o = cellObj.Parameter;
                if (!(o is AnalogType))
                    return;

                _cmTypeAO.InnerControl.Source = cells;
                _cmTypeAO.InnerControl.Value = (AnalogType)o;
                _cmTypeAO.Show(area);
            }
            else if (prop2 == "ModuleID")
            {
                var o = cellObj.Parameter;
                if (!(o is AnalogOutputModuleID))
                    return;

                _cmModuleID.InnerControl.Source = cells;
                _cmModuleID.InnerControl.Value = (AnalogOutputModuleID)o;
                _cmModuleID.Show(area);
            }
            else if (prop2 == "ModuleType")
            {
                var o = cellObj.Parameter;
                if (!(o is AnalogOutputModuleType))
                    return;

                _cmModuleType.InnerControl.Source = cells;
                _cmModuleType.InnerControl.Value = (AnalogOutputModuleType)o;
                _cmModuleType.Show(area);
            }
            else if (prop2 == "DataType")
            {
                var o = cellObj.Parameter;
                if (!(o is AnalogOutputDataType))
                    return;

                _cmDataType.InnerControl.Source = cells;
                _cmDataType.InnerControl.Value = (AnalogOutputDataType)o;
                _cmDataType.Show(area);
            }
        }

        /// <summary>
        /// Sets the chosen popup Value as the Parameter of every XObject cell in Source, then
        /// repaints each affected row once. Neither the value's type nor the cell's ReadOnly flag
        /// is checked, because the typed-popup columns are read-only and change only this way. The
        /// XObject is changed in place, and cell.Value is not reassigned.
        /// </summary>
        private void HandlePopupCloseWithRow<T>(IMenuData<T> inner, ToolStripDropDownClosingEventArgs ee)
        {
            if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;

            var lsCell = inner.Source as List<DataGridViewCell>;
            if (lsCell == null)
                return;

            foreach (var cell in lsCell)
            {
                var xo = cell.Value as XObject;
                if (xo != null)
                {
                    xo.Parameter = inner.Value;
                    continue;
                }
            }

            var rows = lsCell.Select(f => f.OwningRow).Distinct().ToList();
            foreach (var row in rows)
                UpdateRowStyle(row.DataGridView, row.Index);
        }

        /// <summary>
        /// Decides whether two cells can stay in one multi-cell selection. If either converter is
        /// in StuffChannelDOWatch.GetProviders(), the two must be the same instance. If neither is,
        /// only their runtime types must match, so two separate instances of one provider class are
        /// equivalent. A null on either side yields false.
        /// </summary>
        private bool IsEquivalentDO(XObject xoSrc, XObject xoDst)
        {
            if (xoSrc == null || xoDst == null)
                return false;

            var lsComFixed = StuffChannelDOWatch.GetProviders();

            var isCommonSrc = lsComFixed.All(f => !Equals(f, xoSrc.Converter));
            var isCommonDst = lsComFixed.All(f => !Equals(f, xoDst.Converter));

            if (isCommonSrc && isCommonDst)
                return Equals(xoSrc.Converter?.GetType(), xoDst.Converter?.GetType());

            return Equals(xoSrc.Converter, xoDst.Converter);
        }

        /// <summary>
        /// Mirrors IsEquivalentDO, using the shared converter set from
        /// StuffChannelAOWatch.GetProviders().
        /// </summary>
        private bool IsEquivalentAO(XObject xoSrc, XObject xoDst)
        {
            if (xoSrc == null || xoDst == null)
                return false;

            var lsCom = StuffChannelAOWatch.GetProviders();

            var isCommonSrc = lsCom.All(f => !Equals(f, xoSrc.Converter));
            var isCommonDst = lsCom.All(f => !Equals(f, xoDst.Converter));

            if (isCommonSrc && isCommonDst)
                return Equals(xoSrc.Converter?.GetType(), xoDst.Converter?.GetType());

            return Equals(xoSrc.Converter, xoDst.Converter);
        }

        /// <summary>
        /// Only invalidates the row; CellFormatting then recomputes the row's colours when it is
        /// repainted. Null and disposed grids are ignored, because popup-closing and end-edit
        /// handlers call this with a row's grid.
        /// </summary>
        private void UpdateRowStyle(DataGridView dv, int rowIndex)
        {
            if (dv == null || dv.IsDisposed)
                return;
            dv.InvalidateRow(rowIndex);
        }

        /// <summary>
        /// For an AO row whose Measured Parameter is PF, makes the Low and High cells read-only and
        /// centred; for any other parameter, makes them editable and right-aligned. Rows whose
        /// bound item is not a StuffChannelAOWatch, or whose parameter is not an AnalogOutputParam,
        /// are left unchanged. Any exception, such as one from an out-of-range rowIndex, is
        /// swallowed so the calling grid event continues.
        /// </summary>
        private void UpdateRowStyleForPF(DataGridView dv, int rowIndex)
        {
            if (dv == null || dv.IsDisposed)
                return;

            try
            {
                var row = dv.Rows[rowIndex];
                var cfg = row.DataBoundItem as StuffChannelAOWatch;
                if (cfg == null)
                    return;

                var o = cfg.MeasuredParam == null ? null : cfg.MeasuredParam.Parameter;
                if (!(o is AnalogOutputParam))
                    return;

                var cells = new DataGridViewCell[] { row.Cells[colLow.Index], row.Cells[colHigh.Index] };
                foreach (var cell in cells)
                {
                    // For example, a PF row gets ReadOnly true and MiddleCenter on both cells, and
                    // any other parameter gets ReadOnly false and MiddleRight.
                    cell.ReadOnly = (AnalogOutputParam)o == AnalogOutputParam.PF;
                    cell.Style.Alignment = (AnalogOutputParam)o == AnalogOutputParam.PF
                                               ? DataGridViewContentAlignment.MiddleCenter
                                               : DataGridViewContentAlignment.MiddleRight;
                }

                dv.InvalidateRow(rowIndex);
            }
            catch { }
        }
        #endregion

        #region > Control Event <
        /// <summary>
        /// Only hides the control without disposing it, so a later Apply can refill and show it
        /// again.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            Visible = false;
        }

        /// <summary>
        /// Shows a range tooltip beside the entered cell when exactly one cell is selected and its
        /// converter is a non-fixed IParseProviderRange. Every early return leaves isEmpty true, so
        /// the finally block hides any tooltip left from a previous cell.
        /// </summary>
        private void DvDO_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            var isEmpty = true;
            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0)
                    return;
                if (dv.SelectedCells.Count != 1)
                    return;

                var xo = dv[e.ColumnIndex, e.RowIndex].Value as XObject;
                if (xo == null)
                    return;
                if (StuffChannelDOWatch.IsFixedProvider(xo.Converter))
                    return;

                var converter = xo.Converter as IParseProviderRange;
                if (converter == null)
                    return;

                isEmpty = false;
                var area = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                // GetCellDisplayRectangle is relative to the grid. Offsetting by the grid's Left
                // and Top makes it relative to usTitle1, the grid's parent, which is passed as the
                // tooltip host.
                area.Offset(dv.Left, dv.Top);
                BizBinding.ShowToolTipWithRangeManual(usTitle1, area, converter);
            }
            finally
            {
                if (isEmpty)
                    BizBinding.HideToolTip();
            }
        }

        /// <summary>
        /// Cancels in-place editing of cells whose converter is the exact not-used instance (a
        /// reference check), even in editable columns.
        /// </summary>
        private void DvDO_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.RowIndex < 0)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            var xo = dv[e.ColumnIndex, e.RowIndex].Value as XObject;
            if (xo != null && ReferenceEquals(xo.Converter, StuffChannelDOWatch.ConvNotUsed))
                e.Cancel = true;
        }

        /// <summary>
        /// Repaints the edited row so CellFormatting recomputes its colours from the new value.
        /// </summary>
        private void DvDO_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            UpdateRowStyle(sender as DataGridView, e.RowIndex);
        }

        /// <summary>
        /// Chooses each cell's style from its converter: no converter gets the default style, a
        /// fixed provider gets the disabled default, and anything else gets the editable style plus
        /// the XObject's BackColor. The selection colour is blended with that back colour at weight
        /// 50, so a selected coloured cell still shows its colour.
        /// </summary>
        private void DvDO_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var xo = e.Value as XObject;
            if (xo == null)
                return;

            if (xo.Converter == null)
            {
                e.CellStyle.ApplyStyle(ViewMethods.StyleDefault);
            }
            else if (StuffChannelDOWatch.IsFixedProvider(xo.Converter))
            {
                e.CellStyle.ApplyStyle(ViewMethods.StyleDefaultDisabled);
            }
            else
            {
                e.CellStyle.ApplyStyle(ViewMethods.StyleEditable);

                // Only a back colour that differs from the editable style's colour is applied, so
                // plain cells keep their normal selection colour.
                if (e.CellStyle.BackColor != xo.BackColor)
                {
                    e.CellStyle.BackColor = xo.BackColor;
                    e.CellStyle.SelectionBackColor = e.CellStyle.SelectionBackColor.BlendWith(xo.BackColor, 50);
                }
            }
        }

        private void DvDO_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            BizBinding.HideToolTip();
        }

        /// <summary>
        /// Handles right-clicks only; header cells (index -1) are ignored.
        /// </summary>
        private void DvDO_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            if (e.Button != MouseButtons.Right)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            HandleCellMouseClickDO(dv, e, false);
        }

        /// <summary>
        /// A left double-click opens the popups of read-only columns. On editable columns
        /// HandleCellMouseClickDO returns early, so the grid's normal edit begins.
        /// </summary>
        private void DvDO_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            if (e.Button != MouseButtons.Left)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            HandleCellMouseClickDO(dv, e, true);
        }

        /// <summary>
        /// Paints every cell outside the row-header column through e.Paint, column headers
        /// included, and then marks the event handled so that extra drawing sits on top. That extra
        /// drawing is a combo marker on enum-converter cells, plus remark text in Hold Time cells
        /// whose value equals AnnotationRemark.InfinityHoldTime's Value.
        /// </summary>
        private void DvDO_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            if (e.ColumnIndex < 0)
                return;

            // The standard cell is drawn first; Handled stops the grid from painting the cell
            // again over the overlay.
            e.Paint(e.ClipBounds, e.PaintParts);
            e.Handled = true;

            if (e.RowIndex < 0)
                return;

            var cell = dv[e.ColumnIndex, e.RowIndex];
            var xo = cell.Value as XObject;
            if (xo == null)
                return;

            if (xo.Converter is IParseEnum)
                ViewMethods.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);

            var prop = dv.Columns[e.ColumnIndex].DataPropertyName;
            // The remark is looked up in a one-element set. Cells with the not-used converter, or
            // whose parameter is not a UInt16, get no remark.
            if (prop == "HoldTime")
            {
                var ut16 = default(UInt16);
                if (ReferenceEquals(xo.Converter, StuffChannelDOWatch.ConvNotUsed))
                    return;

                var o = xo.Parameter;
                if (!(o is UInt16))
                    return;
                ut16 = (UInt16)o;

                var remarkann = default(AnnotationRemark);
                
                remarkann = new AnnotationRemark[] {
                    AnnotationRemark.InfinityHoldTime
                    }.FirstOrDefault(f =>
                        f.Value == ut16);

                if (remarkann == null)
                    return;

                var area = e.CellBounds;
                // The text area is inset 3px on each side and drawn top-left in an 8pt font, on
                // top of the already painted value.
                area.Inflate(-3, 0);
                using (var brush = new SolidBrush(ViewMethods.CellRemarkColor))
                using (var sf = new StringFormat { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near })
                using (var font = new Font(dv.Font.FontFamily, 8))
                    e.Graphics.DrawString(remarkann.Remark, font, brush, area, sf);
            }
        }

        /// <summary>
        /// Mirrors DvDO_CellEnter for dvAO, with usTitle2 as the tooltip host.
        /// </summary>
        private void DvAO_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            var isEmpty = true;
            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0)
                    return;
                if (dv.SelectedCells.Count != 1)
                    return;

                var xo = dv[e.ColumnIndex, e.RowIndex].Value as XObject;
                if (xo == null)
                    return;
                if (StuffChannelAOWatch.IsFixedProvider(xo.Converter))
                    return;

                var converter = xo.Converter as IParseProviderRange;
                if (converter == null)
                    return;

                isEmpty = false;
                var area = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                area.Offset(dv.Left, dv.Top);
                BizBinding.ShowToolTipWithRangeManual(usTitle2, area, converter);
            }
            finally
            {
                if (isEmpty)
                    BizBinding.HideToolTip();
            }
        }

        /// <summary>
        /// Mirrors DvDO_CellBeginEdit using the AO not-used converter.
        /// </summary>
        private void DvAO_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.RowIndex < 0)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            var xo = dv[e.ColumnIndex, e.RowIndex].Value as XObject;
            if (xo != null && ReferenceEquals(xo.Converter, StuffChannelAOWatch.ConvNotUsed))
                e.Cancel = true;
        }

        /// <summary>
        /// Only repaints. The Low and High lock changes through CmMeasuredParam_Closing and
        /// RowsAdded, not through editing.
        /// </summary>
        private void DvAO_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            UpdateRowStyle(sender as DataGridView, e.RowIndex);
        }

        /// <summary>
        /// Mirrors DvDO_CellFormatting using the AO fixed-provider check.
        /// </summary>
        private void DvAO_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var xo = e.Value as XObject;
            if (xo == null)
                return;

            if (xo.Converter == null)
            {
                e.CellStyle.ApplyStyle(ViewMethods.StyleDefault);
            }
            else if (StuffChannelAOWatch.IsFixedProvider(xo.Converter))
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

        private void DvAO_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            BizBinding.HideToolTip();
        }

        /// <summary>
        /// Handles right-clicks only and passes them to HandleCellMouseClickAO.
        /// </summary>
        private void DvAO_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            if (e.Button != MouseButtons.Right)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            HandleCellMouseClickAO(dv, e, false);
        }

        /// <summary>
        /// Handles left double-clicks; for editable cells HandleCellMouseClickAO leaves the
        /// double-click to normal editing.
        /// </summary>
        private void DvAO_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            if (e.Button != MouseButtons.Left)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            HandleCellMouseClickAO(dv, e, true);
        }

        /// <summary>
        /// Paints like DvDO_CellPainting. Low and High cells also get a combo marker when the row's
        /// Measured Parameter is PF, matching HandleCellMouseClickAO, where those cells open the
        /// power-factor popup.
        /// </summary>
        private void DvAO_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            if (e.ColumnIndex < 0)
                return;

            e.Paint(e.ClipBounds, e.PaintParts);
            e.Handled = true;

            if (e.RowIndex < 0)
                return;

            var cell = dv[e.ColumnIndex, e.RowIndex];
            var xo = cell.Value as XObject;
            if (xo == null)
                return;

            if (xo.Converter is IParseEnum)
                ViewMethods.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);

            var prop = dv.Columns[e.ColumnIndex].DataPropertyName;
            if (prop == "LowValue" || 
                prop == "HighValue")
            { 
                var xo2 = dv[colMeasuredParameter.Index, e.RowIndex].Value as XObject;
                if (xo2 == null)
                    return;

                var o = xo2.Parameter;
                if (!(o is AnalogOutputParam))
                    return;

                if ((AnalogOutputParam)o == AnalogOutputParam.PF)
                    ViewMethods.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
            }
        }

        /// <summary>
        /// Applies the PF lock to each newly added row. For example, RowIndex 2 with RowCount 3
        /// covers rows 2, 3 and 4. Only dvAO wires this handler.
        /// </summary>
        private void DvAO_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            var range = Enumerable.Range(e.RowIndex, e.RowCount);
            foreach (var item in range)
                UpdateRowStyleForPF(dv, item);
        }
        
        /// <summary>
        /// Same write-back as HandlePopupCloseWithRow, followed by UpdateRowStyleForPF. Switching a
        /// row to PF or away from it therefore locks or unlocks its Low and High cells at once.
        /// </summary>
        private void CmMeasuredParam_Closing(object sender, ToolStripDropDownClosingEventArgs ee)
        {
            var inner = _cmMeasuredParam.InnerControl;

            if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;

            var lsCell = inner.Source as List<DataGridViewCell>;
            if (lsCell == null)
                return;

            foreach (var cell in lsCell)
            {
                var xo = cell.Value as XObject;
                if (xo != null)
                {
                    xo.Parameter = inner.Value;
                    continue;
                }
            }

            var rows = lsCell.Select(f => f.OwningRow).Distinct().ToList();
            foreach (var row in rows)
                UpdateRowStyleForPF(row.DataGridView, row.Index);
        }
            
        #endregion

        #region > Component Designer <
        /// <summary>
        /// InitializeComponent never assigns this field, so Dispose skips it and relies on the base
        /// class to dispose the child controls.
        /// </summary>
        private IContainer components = null;

        private Panel pMain;
        private UserMenuTitle usTop;
        private UserButtonSide ubClose;
        private UserGroupPanel usTitle1;
        private DataGridView dvDO;
        private UserGroupPanel usTitle2;
        private DataGridView dvAO;
        private DataGridViewTextBoxColumn colChannelAO;
        private DataGridViewTextBoxColumn colTypeAO;
        private DataGridViewTextBoxColumn colLow;
        private DataGridViewTextBoxColumn colHigh;
        private DataGridViewTextBoxColumn colMeasuredParameter;
        private DataGridViewTextBoxColumn colModuleID;
        private DataGridViewTextBoxColumn colModuleType;
        private DataGridViewTextBoxColumn colDataOffset;
        private DataGridViewTextBoxColumn colDataType;
        private DataGridViewTextBoxColumn colChannelDO;
        private DataGridViewTextBoxColumn colPolarity;
        private DataGridViewTextBoxColumn colTypeDO;
        private DataGridViewTextBoxColumn colHoldModeDO;
        private DataGridViewTextBoxColumn colPeriod;
        private DataGridViewTextBoxColumn colOnTime;
        private DataGridViewTextBoxColumn colHoldTime;
        private DataGridViewTextBoxColumn colInterruptEnable;
        private DataGridViewTextBoxColumn colEnergyScale;
        private DataGridViewTextBoxColumn colEnergyParameter;
        private DataGridViewTextBoxColumn colMaxCommand;
        private DataGridViewTextBoxColumn colCountLimit;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The AO grid sits in usTitle2 and the DO grid in usTitle1, each with a
        /// custom header style, and the close button and title sit at the top. Every grid event
        /// handler above is wired here. The AO columns Module ID, Module Type, Data Offset and Data
        /// Type are created hidden. Layout and grid initialisation are suspended while controls are
        /// added and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            var headerStyleAO = new DataGridViewCellStyle();
            var headerStyleDO = new DataGridViewCellStyle();
            pMain = new Panel();
            usTitle2 = new UserGroupPanel();
            dvAO = new DataGridView();
            colChannelAO = new DataGridViewTextBoxColumn();
            colTypeAO = new DataGridViewTextBoxColumn();
            colLow = new DataGridViewTextBoxColumn();
            colHigh = new DataGridViewTextBoxColumn();
            colMeasuredParameter = new DataGridViewTextBoxColumn();
            colModuleID = new DataGridViewTextBoxColumn();
            colModuleType = new DataGridViewTextBoxColumn();
            colDataOffset = new DataGridViewTextBoxColumn();
            colDataType = new DataGridViewTextBoxColumn();
            usTitle1 = new UserGroupPanel();
            dvDO = new DataGridView();
            ubClose = new UserButtonSide();
            usTop = new UserMenuTitle();
            colChannelDO = new DataGridViewTextBoxColumn();
            colPolarity = new DataGridViewTextBoxColumn();
            colTypeDO = new DataGridViewTextBoxColumn();
            colHoldModeDO = new DataGridViewTextBoxColumn();
            colPeriod = new DataGridViewTextBoxColumn();
            colOnTime = new DataGridViewTextBoxColumn();
            colHoldTime = new DataGridViewTextBoxColumn();
            colInterruptEnable = new DataGridViewTextBoxColumn();
            colEnergyScale = new DataGridViewTextBoxColumn();
            colEnergyParameter = new DataGridViewTextBoxColumn();
            colMaxCommand = new DataGridViewTextBoxColumn();
            colCountLimit = new DataGridViewTextBoxColumn();
            pMain.SuspendLayout();
            usTitle2.SuspendLayout();
            ((ISupportInitialize)dvAO).BeginInit();
            usTitle1.SuspendLayout();
            ((ISupportInitialize)dvDO).BeginInit();
            SuspendLayout();

            // pMain
            pMain.BackColor = Color.White;
            pMain.Controls.Add(usTitle2);
            pMain.Controls.Add(usTitle1);
            pMain.Controls.Add(ubClose);
            pMain.Controls.Add(usTop);
            pMain.Dock = DockStyle.Fill;
            pMain.ForeColor = Color.FromArgb(34, 41, 59);
            pMain.Location = new Point(1, 1);
            pMain.Name = "pMain";
            pMain.Padding = new Padding(5);
            pMain.Size = new Size(1109, 343);
            pMain.TabIndex = 0;

            // usTitle2
            usTitle2.Alignment = StringAlignment.Near;
            usTitle2.Controls.Add(dvAO);
            usTitle2.Font = new Font("Segoe UI", 8f);
            usTitle2.FontTitle = new Font("Segoe UI", 9f, FontStyle.Bold);
            usTitle2.LineAlignment = StringAlignment.Near;
            usTitle2.Location = new Point(10, 30);
            usTitle2.Margin = new Padding(2, 3, 2, 8);
            usTitle2.Name = "usTitle2";
            usTitle2.Padding = new Padding(9, 7, 5, 0);
            usTitle2.Size = new Size(409, 169);
            usTitle2.TabIndex = 3;
            usTitle2.Title = "AO Channel Setup";

            // dvAO
            dvAO.AllowUserToAddRows = false;
            dvAO.AllowUserToDeleteRows = false;
            dvAO.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dvAO.BackgroundColor = Color.FromArgb(235, 240, 247);
            dvAO.BorderStyle = BorderStyle.None;
            dvAO.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            headerStyleAO.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyleAO.BackColor = Color.FromArgb(214, 223, 236);
            headerStyleAO.Font = new Font("Segoe UI", 8f);
            headerStyleAO.ForeColor = SystemColors.WindowText;
            headerStyleAO.SelectionBackColor = Color.FromArgb(214, 223, 236);
            headerStyleAO.SelectionForeColor = SystemColors.WindowText;
            headerStyleAO.WrapMode = DataGridViewTriState.True;
            dvAO.ColumnHeadersDefaultCellStyle = headerStyleAO;
            dvAO.ColumnHeadersHeight = 35;
            dvAO.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dvAO.Columns.AddRange(new DataGridViewColumn[] { colChannelAO, colTypeAO, colLow, colHigh, colMeasuredParameter, colModuleID, colModuleType, colDataOffset, colDataType });
            dvAO.EnableHeadersVisualStyles = false;
            dvAO.GridColor = Color.FromArgb(235, 240, 247);
            dvAO.Location = new Point(9, 33);
            dvAO.Name = "dvAO";
            dvAO.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dvAO.RowHeadersVisible = false;
            dvAO.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dvAO.RowTemplate.Resizable = DataGridViewTriState.False;
            dvAO.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dvAO.Size = new Size(391, 127);
            dvAO.TabIndex = 0;
            dvAO.TabStop = false;
            dvAO.CellBeginEdit += DvAO_CellBeginEdit;
            dvAO.CellEndEdit += DvAO_CellEndEdit;
            dvAO.CellEnter += DvAO_CellEnter;
            dvAO.CellFormatting += DvAO_CellFormatting;
            dvAO.CellLeave += DvAO_CellLeave;
            dvAO.CellMouseClick += DvAO_CellMouseClick;
            dvAO.CellMouseDoubleClick += DvAO_CellMouseDoubleClick;
            dvAO.CellPainting += DvAO_CellPainting;
            dvAO.RowsAdded += DvAO_RowsAdded;

            // colChannelAO
            colChannelAO.HeaderText = "Channel ID";
            colChannelAO.Name = "colChannelAO";
            colChannelAO.ReadOnly = true;
            colChannelAO.Resizable = DataGridViewTriState.False;
            colChannelAO.SortMode = DataGridViewColumnSortMode.NotSortable;
            colChannelAO.Width = 60;

            // colTypeAO
            colTypeAO.HeaderText = "Type [mA]";
            colTypeAO.Name = "colTypeAO";
            colTypeAO.ReadOnly = true;
            colTypeAO.Resizable = DataGridViewTriState.False;
            colTypeAO.SortMode = DataGridViewColumnSortMode.NotSortable;
            colTypeAO.Width = 80;

            // colLow
            colLow.HeaderText = "Low Value";
            colLow.Name = "colLow";
            colLow.ReadOnly = true;
            colLow.Resizable = DataGridViewTriState.False;
            colLow.SortMode = DataGridViewColumnSortMode.NotSortable;
            colLow.Width = 80;

            // colHigh
            colHigh.HeaderText = "High Value";
            colHigh.Name = "colHigh";
            colHigh.ReadOnly = true;
            colHigh.Resizable = DataGridViewTriState.False;
            colHigh.SortMode = DataGridViewColumnSortMode.NotSortable;
            colHigh.Width = 80;

            // colMeasuredParameter
            colMeasuredParameter.HeaderText = "Measured Parameter";
            colMeasuredParameter.Name = "colMeasuredParameter";
            colMeasuredParameter.ReadOnly = true;
            colMeasuredParameter.Resizable = DataGridViewTriState.False;
            colMeasuredParameter.SortMode = DataGridViewColumnSortMode.NotSortable;
            colMeasuredParameter.Width = 90;

            // colModuleID
            colModuleID.HeaderText = "Module ID";
            colModuleID.Name = "colModuleID";
            colModuleID.ReadOnly = true;
            colModuleID.Resizable = DataGridViewTriState.False;
            colModuleID.SortMode = DataGridViewColumnSortMode.NotSortable;
            colModuleID.Visible = false;
            colModuleID.Width = 80;

            // colModuleType
            colModuleType.HeaderText = "Module Type";
            colModuleType.Name = "colModuleType";
            colModuleType.ReadOnly = true;
            colModuleType.Resizable = DataGridViewTriState.False;
            colModuleType.SortMode = DataGridViewColumnSortMode.NotSortable;
            colModuleType.Visible = false;
            colModuleType.Width = 80;

            // colDataOffset
            colDataOffset.HeaderText = "Data Offset";
            colDataOffset.Name = "colDataOffset";
            colDataOffset.ReadOnly = true;
            colDataOffset.Resizable = DataGridViewTriState.False;
            colDataOffset.SortMode = DataGridViewColumnSortMode.NotSortable;
            colDataOffset.Visible = false;
            colDataOffset.Width = 70;

            // colDataType
            colDataType.HeaderText = "Data Type";
            colDataType.Name = "colDataType";
            colDataType.ReadOnly = true;
            colDataType.Resizable = DataGridViewTriState.False;
            colDataType.SortMode = DataGridViewColumnSortMode.NotSortable;
            colDataType.Visible = false;
            colDataType.Width = 80;

            // usTitle1
            usTitle1.Alignment = StringAlignment.Near;
            usTitle1.Controls.Add(dvDO);
            usTitle1.Font = new Font("Segoe UI", 8f);
            usTitle1.FontTitle = new Font("Segoe UI", 9f, FontStyle.Bold);
            usTitle1.LineAlignment = StringAlignment.Near;
            usTitle1.Location = new Point(10, 210);
            usTitle1.Margin = new Padding(2, 3, 2, 8);
            usTitle1.Name = "usTitle1";
            usTitle1.Padding = new Padding(9, 7, 5, 0);
            usTitle1.Size = new Size(844, 123);
            usTitle1.TabIndex = 2;
            usTitle1.Title = "DO Channel Setup";

            // dvDO
            dvDO.AllowUserToAddRows = false;
            dvDO.AllowUserToDeleteRows = false;
            dvDO.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dvDO.BackgroundColor = Color.FromArgb(235, 240, 247);
            dvDO.BorderStyle = BorderStyle.None;
            dvDO.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            headerStyleDO.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyleDO.BackColor = Color.FromArgb(214, 223, 236);
            headerStyleDO.Font = new Font("Segoe UI", 8f);
            headerStyleDO.ForeColor = SystemColors.WindowText;
            headerStyleDO.SelectionBackColor = Color.FromArgb(214, 223, 236);
            headerStyleDO.SelectionForeColor = SystemColors.WindowText;
            headerStyleDO.WrapMode = DataGridViewTriState.True;
            dvDO.ColumnHeadersDefaultCellStyle = headerStyleDO;
            dvDO.ColumnHeadersHeight = 35;
            dvDO.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dvDO.Columns.AddRange(new DataGridViewColumn[] { colChannelDO, colPolarity, colTypeDO, colHoldModeDO, colPeriod, colOnTime, colHoldTime, colInterruptEnable, colEnergyScale, colEnergyParameter, colMaxCommand, colCountLimit });
            dvDO.EnableHeadersVisualStyles = false;
            dvDO.GridColor = Color.FromArgb(235, 240, 247);
            dvDO.Location = new Point(9, 33);
            dvDO.Name = "dvDO";
            dvDO.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dvDO.RowHeadersVisible = false;
            dvDO.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dvDO.RowTemplate.Resizable = DataGridViewTriState.False;
            dvDO.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dvDO.Size = new Size(826, 81);
            dvDO.TabIndex = 1;
            dvDO.TabStop = false;
            dvDO.CellBeginEdit += DvDO_CellBeginEdit;
            dvDO.CellEndEdit += DvDO_CellEndEdit;
            dvDO.CellEnter += DvDO_CellEnter;
            dvDO.CellFormatting += DvDO_CellFormatting;
            dvDO.CellLeave += DvDO_CellLeave;
            dvDO.CellMouseClick += DvDO_CellMouseClick;
            dvDO.CellMouseDoubleClick += DvDO_CellMouseDoubleClick;
            dvDO.CellPainting += DvDO_CellPainting;

            // ubClose
            ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubClose.BorderCorner = 0;
            ubClose.BorderWidth = 0;
            ubClose.Font = new Font("Marlett", 9f);
            ubClose.ForeColor = Color.FromArgb(197, 210, 229);
            ubClose.Location = new Point(1087, 6);
            ubClose.Name = "ubClose";
            ubClose.Offset = new Point(1, 0);
            ubClose.Shape = UserButtonSide.ShapeType.ButtonExtra;
            ubClose.Size = new Size(16, 16);
            ubClose.TabIndex = 1;
            ubClose.TabStop = false;
            ubClose.Text = "r";
            ubClose.Click += UbClose_Click;

            // usTop
            usTop.Alignment = StringAlignment.Near;
            usTop.BackColor = Color.White;
            usTop.BorderColor = Color.White;
            usTop.BorderColorAlternative = Color.White;
            usTop.Dock = DockStyle.Top;
            usTop.Font = new Font("Segoe UI", 10f, FontStyle.Bold);
            usTop.ForeColor = Color.FromArgb(2, 101, 180);
            usTop.Location = new Point(5, 5);
            usTop.Margin = new Padding(0, 0, 0, 3);
            usTop.Name = "usTop";
            usTop.Offset = new Point(13, 0);
            usTop.Size = new Size(1099, 17);
            usTop.TabIndex = 0;
            usTop.Text = "[00] Daldadex 3700-A4D2";

            // colChannelDO
            colChannelDO.HeaderText = "Channel ID";
            colChannelDO.Name = "colChannelDO";
            colChannelDO.Resizable = DataGridViewTriState.False;
            colChannelDO.SortMode = DataGridViewColumnSortMode.NotSortable;
            colChannelDO.Width = 60;

            // colPolarity
            colPolarity.HeaderText = "Polarity";
            colPolarity.Name = "colPolarity";
            colPolarity.ReadOnly = true;
            colPolarity.Resizable = DataGridViewTriState.False;
            colPolarity.SortMode = DataGridViewColumnSortMode.NotSortable;
            colPolarity.Width = 55;

            // colTypeDO
            colTypeDO.HeaderText = "Type";
            colTypeDO.Name = "colTypeDO";
            colTypeDO.ReadOnly = true;
            colTypeDO.Resizable = DataGridViewTriState.False;
            colTypeDO.SortMode = DataGridViewColumnSortMode.NotSortable;
            colTypeDO.Width = 90;

            // colHoldModeDO
            colHoldModeDO.HeaderText = "Hold Mode";
            colHoldModeDO.Name = "colHoldModeDO";
            colHoldModeDO.ReadOnly = true;
            colHoldModeDO.Resizable = DataGridViewTriState.False;
            colHoldModeDO.SortMode = DataGridViewColumnSortMode.NotSortable;
            colHoldModeDO.Width = 90;

            // colPeriod
            colPeriod.HeaderText = "Period [sec]";
            colPeriod.Name = "colPeriod";
            colPeriod.ReadOnly = true;
            colPeriod.Resizable = DataGridViewTriState.False;
            colPeriod.SortMode = DataGridViewColumnSortMode.NotSortable;
            colPeriod.Width = 55;

            // colOnTime
            colOnTime.HeaderText = "On Time [sec]";
            colOnTime.Name = "colOnTime";
            colOnTime.ReadOnly = true;
            colOnTime.Resizable = DataGridViewTriState.False;
            colOnTime.SortMode = DataGridViewColumnSortMode.NotSortable;
            colOnTime.Width = 55;

            // colHoldTime
            colHoldTime.HeaderText = "Hold Time [sec]";
            colHoldTime.Name = "colHoldTime";
            colHoldTime.ReadOnly = true;
            colHoldTime.Resizable = DataGridViewTriState.False;
            colHoldTime.SortMode = DataGridViewColumnSortMode.NotSortable;
            colHoldTime.Width = 69;

            // colInterruptEnable
            colInterruptEnable.HeaderText = "Interrupt Enable";
            colInterruptEnable.Name = "colInterruptEnable";
            colInterruptEnable.ReadOnly = true;
            colInterruptEnable.Resizable = DataGridViewTriState.False;
            colInterruptEnable.SortMode = DataGridViewColumnSortMode.NotSortable;
            colInterruptEnable.Width = 55;

            // colEnergyScale
            colEnergyScale.HeaderText = "Energy Scale [kWh/Pulse]";
            colEnergyScale.Name = "colEnergyScale";
            colEnergyScale.Resizable = DataGridViewTriState.False;
            colEnergyScale.SortMode = DataGridViewColumnSortMode.NotSortable;
            colEnergyScale.Width = 80;

            // colEnergyParameter
            colEnergyParameter.HeaderText = "Energy Parameter";
            colEnergyParameter.Name = "colEnergyParameter";
            colEnergyParameter.ReadOnly = true;
            colEnergyParameter.Resizable = DataGridViewTriState.False;
            colEnergyParameter.SortMode = DataGridViewColumnSortMode.NotSortable;

            // colMaxCommand
            colMaxCommand.HeaderText = "Max Command";
            colMaxCommand.Name = "colMaxCommand";
            colMaxCommand.ReadOnly = true;
            colMaxCommand.Resizable = DataGridViewTriState.False;
            colMaxCommand.SortMode = DataGridViewColumnSortMode.NotSortable;
            colMaxCommand.Width = 60;

            // colCountLimit
            colCountLimit.HeaderText = "Count Limit";
            colCountLimit.Name = "colCountLimit";
            colCountLimit.ReadOnly = true;
            colCountLimit.Resizable = DataGridViewTriState.False;
            colCountLimit.SortMode = DataGridViewColumnSortMode.NotSortable;
            colCountLimit.Width = 55;

            // ModuleSetupA4D2SubView
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.White;
            Controls.Add(pMain);
            Font = new Font("Segoe UI", 9f);
            Margin = new Padding(0, 0, 0, 10);
            Name = "ModuleSetupA4D2SubView";
            Padding = new Padding(1);
            Size = new Size(1111, 345);
            pMain.ResumeLayout(false);
            usTitle2.ResumeLayout(false);
            ((ISupportInitialize)dvAO).EndInit();
            usTitle1.ResumeLayout(false);
            ((ISupportInitialize)dvDO).EndInit();
            ResumeLayout(false);
        }
        #endregion
    }
}
