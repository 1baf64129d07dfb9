/*
 * Presents the digital-output and analog-output channels of one A2D4 module as two data grids and
 * turns user edits back into module data. Apply copies each channel list into watch objects bound
 * to the grids. GetChangesLambda and GetConfigFrom match those watch rows to a
 * StuffModuleSetupA2D4 by channel ID, either to report changes or to write the edits back. Numeric
 * columns are typed into directly, while a right-click opens either a typed picker popup or the
 * ditto popup, and the chosen value goes to every selected cell sharing the clicked cell's column
 * and converter. Formatting and painting handlers colour cells by converter and draw combo markers
 * and hold-time remarks. In the AO grid, Low and High Value are locked to a power-factor picker
 * whenever the row's measured parameter is PF.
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
using LanvoNix.View.A3700N.Popups;
using LanvoNix.View.Common;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3700N.Module
{
    /// <summary>
    /// Keeps this control out of the Windows Forms designer toolbox.
    /// </summary>
    [ToolboxItem(false)]
    public class ModuleSetupA2D4SubView : UserControl, IModuleSetupSubView
    {
        #region Definisi

        /// <summary>
        /// Row source for dvDO. FillDataDO replaces this field with a new list and rebinds the
        /// grid, so a reference to the old list taken before an Apply no longer reflects the grid.
        /// </summary>
        private BindingList<StuffChannelDOWatch> _configsDO = new BindingList<StuffChannelDOWatch>();
        /// <summary>
        /// Row source for dvAO, replaced and rebound by FillDataAO in the same way as the DO list.
        /// </summary>
        private BindingList<StuffChannelAOWatch> _configsAO = new BindingList<StuffChannelAOWatch>();
        /// <summary>
        /// Shared by both grids and opened on right-click of a typeable cell. Its Source holds the
        /// selected cells, and its Value is parsed into each of them when an item is clicked.
        /// </summary>
        private ContextMenu<PopupDitto> _cmDitto;
        /// <summary>
        /// DO pickers. HandleCellMouseClickDO opens each one with the selected cells as Source, and
        /// HandlePopupCloseWithRow applies the chosen value when an item is clicked.
        /// </summary>
        private ContextMenu<PopupTypeDO> _cmTypeDO;
        private ContextMenu<PopupHoldModeDO> _cmHoldModeDO;
        private ContextMenu<PopupPolarity> _cmPolarity;
        private ContextMenu<PopupEnableState> _cmInterrupt;
        private ContextMenu<PopupEnergyParameter> _cmEnergyParam;

        /// <summary>
        /// AO pickers. The measured-parameter picker has its own closing handler that re-evaluates
        /// the PF lock; the power-factor picker is opened from Low and High Value cells only while
        /// the row's measured parameter is PF.
        /// </summary>
        private ContextMenu<PopupAnalogType> _cmTypeAO;
        private ContextMenu<PopupAnalogOutputParam> _cmMeasuredParam;
        private ContextMenu<PopupAnalogOutputModuleID> _cmModuleID;
        private ContextMenu<PopupAnalogOutputModuleType> _cmModuleType;
        private ContextMenu<PopupAnalogOutputDataType> _cmDataType;
        private ContextMenu<PopupAnalogOutputPf> _cmPowerFactor;

        #endregion

        public ModuleSetupA2D4SubView()
        {
            InitializeComponent();

            // These calls must follow InitializeComponent, because they configure the grids and
            // columns that it creates.
            InitializeBindingsDO();
            InitializeBindingsAO();
            // Popups are created once here and reused; each click reloads their Source and Value.
            InitializePopups();

            this.SetStyleRoundedBorder(
                _ConstantsModule.Boarder,
                style: DashStyle.Solid);
        }

        #region IModuleSetupSubView

        /// <summary>
        /// Stamped onto every change record from GetChangesLambda. Apply sets it to ushort.MaxValue
        /// when the setup it receives is not an A2D4 setup.
        /// </summary>
        public ushort ModuleID { get; set; }
        public ModuleType ModuleType { get { return ModuleType.A2D4; } }

        /// <summary>
        /// Loads a setup into both grids. A setup of another type clears both lists and their grid
        /// rows instead of filling them. The title is replaced only when GetTitle returns visible
        /// text, so a blank title keeps the previous one.
        /// </summary>
        public void Apply(StuffModuleSetup src)
        {
            var stuff = src as StuffModuleSetupA2D4;

            this.ModuleID = stuff == null ? ushort.MaxValue : stuff.ModuleID;

            var title = _ConstantsModule.GetTitle(src);
            if (!string.IsNullOrWhiteSpace(title))
                this.usTop.Text = title;

            if (stuff == null)
            {
                this._configsDO.Clear();
                this.dvDO.Rows.Clear();
                this._configsAO.Clear();
                this.dvAO.Rows.Clear();
            }
            else
            {
                // Each Fill call builds a fresh bound list, so any unsaved in-grid edits from the
                // previous load are dropped.
                FillDataDO(stuff.Channels_DO);
                FillDataAO(stuff.Channels_AO);
            }
        }

        public void ShowCloseButton(bool isVisible)
        {
            this.ubClose.Visible = isVisible;
        }

        // { DO_Part : AO_Part }->Changes
        public List<XChangesCore> GetChangesLambda(StuffModuleSetup data, List<IParseProvider> provider, WatchableDiffType diff)
        {
            // Pairs each channel in data with the watch row that has the same channel ID and
            // collects the changes GetChangesFrom reports for that single pair. DO channels come
            // first, then AO. A channel with no matching row is skipped, and a setup that is not
            // A2D4 yields an empty list.
            var changes = new List<XChangesCore>();

            var setup = data as StuffModuleSetupA2D4;
            if (setup == null)
            {
                return changes;
            }
            else
            {
                // The lookup runs over a list snapshot of the bound rows. FirstOrDefault means
                // that if two rows share a channel ID, only the first is compared.
                var vListDO = _configsDO.ToList();
                var dataDO = setup.Channels_DO
                                  .Select(f => new { Config = f, View = vListDO.FirstOrDefault(g => f.ChannelID.Equals(g.ChannelID.Parameter)) })
                                  .Where(f => f.View != null)
                                  .Select(f => new { Changes = WatchableHandlerEx.GetChangesFrom(f.View, new[] { f.Config }, provider, diff).ToList() })
                                  .ToList();

                var vListAO = _configsAO.ToList();
                var dataAO = setup.Channels_AO
                                  .Select(f => new { Config = f, View = vListAO.FirstOrDefault(g => f.ChannelID.Equals(g.ChannelID.Parameter)) })
                                  .Where(f => f.View != null)
                                  .Select(f => new { Changes = WatchableHandlerEx.GetChangesFrom(f.View, new[] { f.Config }, provider, diff).ToList() })
                                  .ToList();

                // Concat is deferred, but both sides were materialised with ToList, including each
                // Changes list. Enumerating merged twice therefore sees the same change objects,
                // so the ModuleID stamps set in the loop appear in the flattened result.
                var merged = dataDO.Concat(dataAO);
                foreach (var item in merged)
                {
                    // Each change is tagged with this view's ModuleID, which Apply set from the
                    // loaded setup.
                    foreach (var change in item.Changes)
                        change.ModuleID = this.ModuleID;
                }

                return merged.SelectMany(f => f.Changes).ToList();
            }
        }

        /// <summary>
        /// Writes every grid row back into the given setup in place and returns that same object; a
        /// setup of another type returns null. Each row is matched to its channel with List.Find on
        /// ChannelID, so a row with no matching channel passes null to WriteChangesTo.
        /// </summary>
        public StuffModuleSetup GetConfigFrom(StuffModuleSetup orig, WatchableDiffType diff)
        {
            var stuff = orig as StuffModuleSetupA2D4;
            if (stuff == null)
                return null;

            // PLINQ ForAll can run WriteChangesTo for different rows on several threads at once,
            // and in no fixed order.
            _configsDO.AsParallel().ForAll(item =>
            {
                // This unboxing cast needs the row's ChannelID parameter to be a boxed int; a
                // value boxed as any other type throws InvalidCastException.
                var id = (int)item.ChannelID.Parameter;
                var set = stuff.Channels_DO.Find(f => f.ChannelID == id);
                item.WriteChangesTo(set, diff);
            });

            _configsAO.AsParallel().ForAll(item =>
            {
                var id = (int)item.ChannelID.Parameter;
                var set = stuff.Channels_AO.Find(f => f.ChannelID == id);
                item.WriteChangesTo(set, diff);
            });

            return stuff;
        }

        #endregion

        #region Initializer

        /// <summary>
        /// Binds dvDO to the DO watch list and sets column access. Every column starts read-only;
        /// the channel column only gets the fixed font, and all other columns get the editable
        /// style. Only the six numeric columns in cloEditables become typeable and right-aligned,
        /// so enum columns can be changed only through popups.
        /// </summary>
        private void InitializeBindingsDO()
        {
            dvDO.InitializeSpreadForSetup();
            dvDO.AddEventCellFormatting_XObject();
            dvDO.AddEventCellParsing_XObject();

            // With AutoGenerateColumns off, only the designer columns appear, each tied to a watch
            // property by DataPropertyName. The click and paint handlers branch on these same
            // names, so renaming one here breaks those handlers.
            dvDO.AutoGenerateColumns = false;
            dvDO.DataSource = _configsDO;
            dvDO.DefaultCellStyle.ApplyStyle(ViewMethods.StyleDefault);

            colChannelDO.DataPropertyName = "ChannelID";
            colPolarity.DataPropertyName = "Polarity";
            colTypeDO.DataPropertyName = "Type";
            colHoldModeDO.DataPropertyName = "HoldMode";
            colPeriod.DataPropertyName = "Period";
            colOnTime.DataPropertyName = "OnTime";
            colHoldTime.DataPropertyName = "HoldTime";
            colInterruptEnable.DataPropertyName = "InterruptEnable";
            colEnergyParameter.DataPropertyName = "EnergyParameter";
            colMaxCommand.DataPropertyName = "MaxCommand";
            colCountLimit.DataPropertyName = "CountLimit";
            colEnergyScale.DataPropertyName = "EnergyScale";

            // A single 9-point font instance is shared by the styles of the channel column and the
            // typeable columns.
            var fontFix = new Font(dvDO.Font.FontFamily, 9);
            var cloChannels = new DataGridViewTextBoxColumn[] { colChannelDO, };
            var cloEditables = new[] { colPeriod, colOnTime, colMaxCommand, colCountLimit, colEnergyScale, colHoldTime, };
            foreach (var item in dvDO.Columns.OfType<DataGridViewColumn>())
            {
                // ReadOnly is forced first so that this loop alone decides access. That overrides
                // the designer, which leaves the channel and energy scale columns writable.
                item.ReadOnly = true;
                if (cloChannels.Contains(item))
                {
                    item.DefaultCellStyle.Font = fontFix;
                    continue;
                }

                item.DefaultCellStyle.ApplyStyle(ViewMethods.StyleEditable);
                if (!cloEditables.Contains(item))
                {
                    continue;
                }

                item.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                item.DefaultCellStyle.Font = fontFix;
                item.ReadOnly = false;
            }
        }

        /// <summary>
        /// Same scheme as the DO grid, but only High Value, Low Value and Data Offset are typeable.
        /// Data Offset, Module ID, Module Type and Data Type are hidden by the designer, so only
        /// High and Low Value can be typed on screen.
        /// </summary>
        private void InitializeBindingsAO()
        {
            dvAO.InitializeSpreadForSetup();
            dvAO.AddEventCellFormatting_XObject();
            dvAO.AddEventCellParsing_XObject();

            dvAO.AutoGenerateColumns = false;
            dvAO.DataSource = _configsAO;
            dvAO.DefaultCellStyle.ApplyStyle(ViewMethods.StyleDefault);

            colChannelAO.DataPropertyName = "ChannelID";
            colTypeAO.DataPropertyName = "Type";
            colHigh.DataPropertyName = "HighValue";
            colLow.DataPropertyName = "LowValue";
            colMeasuredParameter.DataPropertyName = "MeasuredParam";
            colModuleID.DataPropertyName = "ModuleID";
            colModuleType.DataPropertyName = "ModuleType";
            colDataOffset.DataPropertyName = "DataOffset";
            colDataType.DataPropertyName = "DataType";

            var fontFix = new Font(dvAO.Font.FontFamily, 9);
            var cloChannels = new DataGridViewTextBoxColumn[] { colChannelAO, };
            var cloEditables = new[] { colHigh, colLow, colDataOffset, };
            foreach (var item in dvAO.Columns.OfType<DataGridViewColumn>())
            {
                item.ReadOnly = true;
                if (cloChannels.Contains(item))
                {
                    item.DefaultCellStyle.Font = fontFix;
                    continue;
                }

                item.DefaultCellStyle.ApplyStyle(ViewMethods.StyleEditable);
                if (!cloEditables.Contains(item))
                {
                    continue;
                }

                item.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                item.DefaultCellStyle.Font = fontFix;
                item.ReadOnly = false;
            }
        }

        /// <summary>
        /// Creates one picker per enum-like column and wires its Closing event. All but the
        /// measured-parameter picker share HandlePopupCloseWithRow, and the ditto popup gets its
        /// own parsing handler.
        /// </summary>
        private void InitializePopups()
        {
            this._cmPolarity = new ContextMenu<PopupPolarity>();
            this._cmTypeDO = new ContextMenu<PopupTypeDO>();
            this._cmHoldModeDO = new ContextMenu<PopupHoldModeDO>();
            this._cmInterrupt = new ContextMenu<PopupEnableState>();
            this._cmEnergyParam = new ContextMenu<PopupEnergyParameter>();
            this._cmTypeAO = new ContextMenu<PopupAnalogType>();
            this._cmMeasuredParam = new ContextMenu<PopupAnalogOutputParam>();
            this._cmModuleID = new ContextMenu<PopupAnalogOutputModuleID>();
            this._cmModuleType = new ContextMenu<PopupAnalogOutputModuleType>();
            this._cmDataType = new ContextMenu<PopupAnalogOutputDataType>();
            this._cmPowerFactor = new ContextMenu<PopupAnalogOutputPf>();

            this._cmPolarity.Closing += (ss, ee) => HandlePopupCloseWithRow(this._cmPolarity.InnerControl, ee);
            this._cmTypeDO.Closing += (ss, ee) => HandlePopupCloseWithRow(this._cmTypeDO.InnerControl, ee);
            this._cmHoldModeDO.Closing += (ss, ee) => HandlePopupCloseWithRow(this._cmHoldModeDO.InnerControl, ee);
            this._cmInterrupt.Closing += (ss, ee) => HandlePopupCloseWithRow(this._cmInterrupt.InnerControl, ee);
            this._cmEnergyParam.Closing += (ss, ee) => HandlePopupCloseWithRow(this._cmEnergyParam.InnerControl, ee);
            // Changing the measured parameter must re-evaluate whether Low and High Value are
            // PF-locked in the affected rows, so this picker uses a dedicated handler.
            this._cmMeasuredParam.Closing += CmMeasuredParam_Closing;
            this._cmTypeAO.Closing += (ss, ee) => HandlePopupCloseWithRow(this._cmTypeAO.InnerControl, ee);
            this._cmModuleID.Closing += (ss, ee) => HandlePopupCloseWithRow(this._cmModuleID.InnerControl, ee);
            this._cmModuleType.Closing += (ss, ee) => HandlePopupCloseWithRow(this._cmModuleType.InnerControl, ee);
            this._cmDataType.Closing += (ss, ee) => HandlePopupCloseWithRow(this._cmDataType.InnerControl, ee);
            this._cmPowerFactor.Closing += (ss, ee) => HandlePopupCloseWithRow(this._cmPowerFactor.InnerControl, ee);

            _cmDitto = new ContextMenu<PopupDitto>();
            // Applies a clicked ditto value to every selected writable cell. When the cell's
            // XObject has a converter, the popup Value goes through ParseHandler. The result is
            // assigned only if it is non-null and has exactly the runtime type of the current
            // Parameter, so a parse yielding an int for a ushort field leaves that cell unchanged.
            _cmDitto.Closing += (ss, ee) =>
            {
                // Any other close reason, such as clicking elsewhere or pressing Escape, leaves
                // the cells untouched.
                if (ee.CloseReason == ToolStripDropDownCloseReason.ItemClicked)
                {
                    var cs = _cmDitto.InnerControl.Source as List<DataGridViewCell>;
                    if (cs == null)
                        return;

                    foreach (var dc in cs)
                    {
                        if (dc.ReadOnly)
                            continue;

                        var xo = dc.Value as XObject;
                        if (xo == null)
                            continue;

                        if (xo.Converter != null)
                        {
                            var isNibble = _cmDitto.InnerControl.Value;
                            var manual_parse = xo.Converter.ParseHandler(isNibble);
                            if (manual_parse != null && manual_parse.GetType() == xo.Parameter.GetType())
                                xo.Parameter = manual_parse;
                        }

                        // Writing the XObject back through the cell's Value passes it to the bound
                        // watch property, so the grid's data source sees the edit.
                        dc.Value = xo;
                    }

                    // Distinct rows make each affected row repaint once, however many of its cells
                    // changed.
                    var rs = cs.Select(f => f.OwningRow).Distinct().ToList();
                    foreach (var item in rs)
                        item.DataGridView.InvalidateRow(item.Index);
                }
            };
        }

        #endregion

        #region Helper

        /// <summary>
        /// Builds one watch per channel, sorted by ChannelID, so grid order follows channel number
        /// whatever the input order; for example, channels 3, 1, 2 display as 1, 2, 3. Every field
        /// except ChannelID gets the alias "DO Channel n", where n comes from the watch's own
        /// ChannelID parameter.
        /// </summary>
        private void FillDataDO(List<StuffChannelDO> data)
        {
            var src = data.OrderBy(f => f.ChannelID)
                          .Select(f =>
                          {
                              var watch = new StuffChannelDOWatch();
                              watch.ApplyChanges(f);

                              return watch;
                          })
                          .ToList();

            // A new BindingList replaces the field instead of refilling the old one, which is why
            // DataSource is reassigned below.
            this._configsDO = new BindingList<StuffChannelDOWatch>(src);
            this._configsDO.ToList().ForEach(f =>
            {
                var alias = string.Format("DO Channel {0}", f.ChannelID.Parameter);
                f.Polarity.Alias = alias;
                f.Type.Alias = alias;
                f.HoldMode.Alias = alias;
                f.Period.Alias = alias;
                f.OnTime.Alias = alias;
                f.HoldTime.Alias = alias;
                f.InterruptEnable.Alias = alias;
                f.EnergyParameter.Alias = alias;
                f.MaxCommand.Alias = alias;
                f.CountLimit.Alias = alias;
                f.EnergyScale.Alias = alias;
            });

            this.dvDO.DataSource = this._configsDO;
            // After a reload, no cell is left highlighted from the previous data.
            this.dvDO.ClearSelection();
        }

        /// <summary>
        /// Same pattern as FillDataDO, with the alias "AO Channel n". The rows created by rebinding
        /// pass through DvAO_RowsAdded, which sets each row's PF lock.
        /// </summary>
        private void FillDataAO(List<StuffChannelAO> data)
        {
            var src = data.OrderBy(f => f.ChannelID)
                          .Select(f =>
                          {
                              var watch = new StuffChannelAOWatch();
                              watch.ApplyChanges(f);

                              return watch;
                          })
                          .ToList();

            this._configsAO = new BindingList<StuffChannelAOWatch>(src);
            this._configsAO.ToList().ForEach(f =>
            {
                var alias = string.Format("AO Channel {0}", f.ChannelID.Parameter);
                f.Type.Alias = alias;
                f.LowValue.Alias = alias;
                f.HighValue.Alias = alias;
                f.MeasuredParam.Alias = alias;
                f.ModuleID.Alias = alias;
                f.ModuleType.Alias = alias;
                f.DataOffset.Alias = alias;
                f.DataType.Alias = alias;
            });

            this.dvAO.DataSource = this._configsAO;
            this.dvAO.ClearSelection();
        }

        /// <summary>
        /// Shared by right-click (isDoubleClick false) and left double-click (true). It narrows the
        /// selection, then opens the picker chosen by the column's DataPropertyName, with the
        /// selected cells as target. It exits early for a cell in edit mode, a cell with the
        /// default style, a cell holding no XObject, or a double-click on a typeable column, which
        /// the grid's own editing handles.
        /// </summary>
        private void HandleCellMouseClickDO(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            var cell = dv[e.ColumnIndex, e.RowIndex];
            if (cell.IsInEditMode)
                return;
            // Cells whose inherited style carries StyleDefault's Tag are inert and open nothing.
            if (object.Equals(cell.InheritedStyle.Tag, ViewMethods.StyleDefault.Tag))
                return;

            var xo = cell.Value as XObject;
            if (xo == null)
                return;

            var col = dv.Columns[e.ColumnIndex];
            if (!col.ReadOnly && isDoubleClick)
                return;

            // Screen rectangle of the clicked cell. The cursor's screen position minus the click
            // offset inside the cell gives the cell's top-left corner; for example, a cursor at
            // (500,300) with e at (12,5) gives an origin of (488,295).
            var rectOffset = new Rectangle(
                Cursor.Position.X - e.X, Cursor.Position.Y - e.Y,
                dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);

            var nd = col.DataPropertyName;

            #region Selection

            // Clicking outside the current selection selects just that cell. Clicking inside it
            // keeps only the selected cells in the same column whose converter is equivalent to
            // the clicked one, so a single popup value reaches only compatible cells.
            if (!dv.SelectedCells.Contains(cell))
            {
                dv.ClearSelection();
                dv.CurrentCell = cell;
                cell.Selected = true;
            }
            else
            {
                var selected = dv.SelectedCells;
                dv.ClearSelection();
                foreach (DataGridViewCell ds in selected)
                {
                    var si = ds.ColumnIndex == cell.ColumnIndex;
                    var sm = IsEquivalentDO(xo, ds.Value as XObject);
                    ds.Selected = si && sm;
                }
            }

            #endregion

            // A not-used cell stops here: the selection has already been updated, but no popup
            // opens.
            if (object.Equals(xo.Converter, StuffChannelDOWatch.ConvNotUsed))
                return;

            var cs = dv.SelectedCells.OfType<DataGridViewCell>().ToList();

            // Typeable columns get the ditto popup unless their converter is a fixed provider.
            // Execution then continues into the name checks below, none of which match the six
            // typeable DO columns.
            if (!dv.Columns[e.ColumnIndex].ReadOnly)
            {
                if (isDoubleClick)
                    return;

                if (StuffChannelDOWatch.IsFixedProvider(xo.Converter))
                    return;

                _cmDitto.InnerControl.Source = cs;
                _cmDitto.InnerControl.Value = cell.FormattedValue;
                _cmDitto.InnerControl.ValueTitle = col.HeaderText;
                _cmDitto.Show(rectOffset);
            }

            // Each picker opens only when the Parameter has the expected type; the pattern
            // variable becomes the popup's current value.
            if (nd == "Type")
            {
                if (!(xo.Parameter is TypeDO isDirection))
                    return;

                this._cmTypeDO.InnerControl.Source = cs;
                this._cmTypeDO.InnerControl.Value = isDirection;
                this._cmTypeDO.Show(rectOffset);
            }
            else if (nd == "HoldMode")
            {
                if (!(xo.Parameter is HoldModeDO isMode))
                    return;

                this._cmHoldModeDO.InnerControl.Source = cs;
                this._cmHoldModeDO.InnerControl.Value = isMode;
                this._cmHoldModeDO.Show(rectOffset);
            }
            else if (nd == "Polarity")
            {
                if (!(xo.Parameter is Polarity isBit))
                    return;

                this._cmPolarity.InnerControl.Source = cs;
                this._cmPolarity.InnerControl.Value = isBit;
                this._cmPolarity.Show(rectOffset);
            }
            else if (nd == "EnergyParameter")
            {
                if (!(xo.Parameter is EnergyParameter isParam))
                    return;

                this._cmEnergyParam.InnerControl.Source = cs;
                this._cmEnergyParam.InnerControl.Value = isParam;
                this._cmEnergyParam.Show(rectOffset);
            }
            else if (nd == "InterruptEnable")
            {
                if (!(xo.Parameter is EnableState isState))
                    return;

                // The title comes from the DisplayName attribute on the StuffChannelDOWatch
                // property named by the column, or from the header text when that property has no
                // such attribute.
                var disp = typeof(StuffChannelDOWatch).GetProperty(col.DataPropertyName).GetCustomAttributes(true)
                                                      .OfType<DisplayNameAttribute>().FirstOrDefault();
                this._cmInterrupt.InnerControl.Source = cs;
                this._cmInterrupt.InnerControl.Value = isState;
                this._cmInterrupt.InnerControl.Title = disp?.DisplayName ?? col.HeaderText;
                this._cmInterrupt.Show(rectOffset);
            }
        } // e

        /// <summary>
        /// Same flow as HandleCellMouseClickDO, except that the double-click and ditto checks also
        /// test the cell's own ReadOnly. This matters because UpdateRowStyleForPF locks individual
        /// Low and High Value cells while their column stays typeable.
        /// </summary>
        private void HandleCellMouseClickAO(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            var cell = dv[e.ColumnIndex, e.RowIndex];
            if (cell.IsInEditMode)
                return;
            if (object.Equals(cell.InheritedStyle.Tag, ViewMethods.StyleDefault.Tag))
                return;

            var xo = cell.Value as XObject;
            if (xo == null)
                return;

            var col = dv.Columns[e.ColumnIndex];
            if (!cell.ReadOnly && isDoubleClick)
                return;

            var rectOffset = new Rectangle(
                Cursor.Position.X - e.X, Cursor.Position.Y - e.Y,
                dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);

            var nd = col.DataPropertyName;

            #region Selection

            if (!dv.SelectedCells.Contains(cell))
            {
                dv.ClearSelection();
                dv.CurrentCell = cell;
                cell.Selected = true;
            }
            else
            {
                var selected = dv.SelectedCells;
                dv.ClearSelection();
                foreach (DataGridViewCell ds in selected)
                {
                    var si = ds.ColumnIndex == cell.ColumnIndex;
                    var sm = IsEquivalentAO(xo, ds.Value as XObject);
                    ds.Selected = si && sm;
                }
            }

            #endregion

            if (object.Equals(xo.Converter, StuffChannelAOWatch.ConvNotUsed))
                return;

            var cs = dv.SelectedCells.OfType<DataGridViewCell>().ToList();

            // A PF-locked Low or High Value cell skips the ditto popup and reaches the
            // power-factor picker below.
            if (!dv.Columns[e.ColumnIndex].ReadOnly && !cell.ReadOnly)
            {
                if (isDoubleClick)
                    return;

                if (StuffChannelAOWatch.IsFixedProvider(xo.Converter))
                    return;

                _cmDitto.InnerControl.Source = cs;
                _cmDitto.InnerControl.Value = cell.FormattedValue;
                _cmDitto.InnerControl.ValueTitle = col.HeaderText;
                _cmDitto.Show(rectOffset);
            }

            if (nd == "MeasuredParam")
            {
                if (!(xo.Parameter is AnalogOutputParam isType))
                    return;

                this._cmMeasuredParam.InnerControl.Source = cs;
                this._cmMeasuredParam.InnerControl.Value = isType;
                this._cmMeasuredParam.Show(rectOffset);
            }
            else if (nd == "HighValue")
            {
                // The power-factor picker opens only when the cell uses ProviderSinglePfForAO and
                // the same row's Measured Parameter is PF. Otherwise this branch opens nothing,
                // leaving at most the ditto popup already shown.
                if (!(xo.Converter is ProviderSinglePfForAO))
                    return;

                var vo = dv[colMeasuredParameter.Index, e.RowIndex].Value as XObject;
                if (vo == null)
                    return;

                if (!(vo.Parameter is AnalogOutputParam V1))
                    return;

                if (!(V1 == AnalogOutputParam.PF))
                    return;

                this._cmPowerFactor.InnerControl.Source = cs;
                // The unboxing cast requires Parameter to be a boxed float.
                this._cmPowerFactor.InnerControl.Value = (float)xo.Parameter;
                this._cmPowerFactor.Show(rectOffset);
            }
            else if (nd == "LowValue")
            {
                if (!(xo.Converter is ProviderSinglePfForAO))
                    return;

                var vo = dv[colMeasuredParameter.Index, e.RowIndex].Value as XObject;
                if (vo == null)
                    return;

                if (!(vo.Parameter is AnalogOutputParam V1))
                    return;

                if (!(V1 == AnalogOutputParam.PF))
                    return;

                this._cmPowerFactor.InnerControl.Source = cs;
                this._cmPowerFactor.InnerControl.Value = (float)xo.Parameter;
                this._cmPowerFactor.Show(rectOffset);
            }
            else if (nd == "Type")
            {
                if (!(xo.Parameter is AnalogType isType))
                    return;

                this._cmTypeAO.InnerControl.Source = cs;
                this._cmTypeAO.InnerControl.Value = isType;
                this._cmTypeAO.Show(rectOffset);
            }
            else if (nd == "ModuleID")
            {
                if (!(xo.Parameter is AnalogOutputModuleID isID))
                    return;

                this._cmModuleID.InnerControl.Source = cs;
                this._cmModuleID.InnerControl.Value = isID;
                this._cmModuleID.Show(rectOffset);
            }
            else if (nd == "ModuleType")
            {
                if (!(xo.Parameter is AnalogOutputModuleType isType))
                    return;

                this._cmModuleType.InnerControl.Source = cs;
                this._cmModuleType.InnerControl.Value = isType;
                this._cmModuleType.Show(rectOffset);
            }
            else if (nd == "DataType")
            {
                if (!(xo.Parameter is AnalogOutputDataType isType))
                    return;

                this._cmDataType.InnerControl.Source = cs;
                this._cmDataType.InnerControl.Value = isType;
                this._cmDataType.Show(rectOffset);
            }
        } // e

        /// <summary>
        /// On an item click, assigns the popup's Value directly to the Parameter of every XObject
        /// in the stored cell list, then repaints each distinct row once. Unlike the ditto handler,
        /// there is no type check and no write through the cell's Value.
        /// </summary>
        private void HandlePopupCloseWithRow<T>(IMenuData<T> inner, ToolStripDropDownClosingEventArgs ee)
        {
            if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;

            var cs = inner.Source as List<DataGridViewCell>;
            if (cs == null)
                return;
            foreach (var ds in cs)
            {
                var xo = ds.Value as XObject;
                if (xo != null)
                    xo.Parameter = inner.Value;
            }

            var rs = cs.Select(f => f.OwningRow).Distinct().ToList();
            foreach (var item in rs)
                UpdateRowStyle(item.DataGridView, item.Index);
        } // e

        /// <summary>
        /// Decides whether two cells may share one popup value; null on either side is never
        /// equivalent. If neither converter is among the shared GetProviders instances, converters
        /// of the same runtime type count as equal; otherwise the two converters must be equal by
        /// object.Equals. For example, two separate instances of one converter class match, while a
        /// shared provider matches only itself.
        /// </summary>
        private bool IsEquivalentDO(XObject xoSrc, XObject xoDst)
        {
            if (xoSrc == null || xoDst == null)
                return false;

            var xds = StuffChannelDOWatch.GetProviders();
            if (xds.All(f => !object.Equals(f, xoSrc.Converter)))
            if (xds.All(f => !object.Equals(f, xoDst.Converter)))
                return object.Equals( xoSrc.Converter?.GetType(), xoDst.Converter?.GetType() );

            return object.Equals(xoSrc.Converter, xoDst.Converter);
        }

        /// <summary>
        /// Same rule as IsEquivalentDO, checked against the AO provider set.
        /// </summary>
        private bool IsEquivalentAO(XObject xoSrc, XObject xoDst)
        {
            if (xoSrc == null || xoDst == null)
                return false;

            var xds = StuffChannelAOWatch.GetProviders();
            if (xds.All(f => !object.Equals(f, xoSrc.Converter)))
            if (xds.All(f => !object.Equals(f, xoDst.Converter)))
                return object.Equals(xoSrc.Converter?.GetType(), xoDst.Converter?.GetType());

            return object.Equals(xoSrc.Converter, xoDst.Converter);
        }

        /// <summary>
        /// Only repaints the row; CellFormatting and CellPainting recompute its look. Returns when
        /// the grid is null, as happens when sender is not a DataGridView, or when it is disposed.
        /// </summary>
        private void UpdateRowStyle( DataGridView dv, int rowIndex )
        {
            if (dv == null || dv.IsDisposed || dv.IsDisposed)
                return;

            dv.InvalidateRow(rowIndex);
        }

        /// <summary>
        /// When the bound watch's MeasuredParam is PF, locks the row's Low and High Value cells and
        /// centres them. Otherwise it unlocks and right-aligns them, then repaints the row. Rows
        /// without a StuffChannelAOWatch or an AnalogOutputParam value are left unchanged, and any
        /// exception is swallowed, so an invalid row index does nothing.
        /// </summary>
        private void UpdateRowStyleForPF( DataGridView dv, int rowIndex )
        {
            if (dv == null || dv.IsDisposed || dv.IsDisposed)
                return;

            try
            {
                var r = dv.Rows[rowIndex];

                var dx = r.DataBoundItem as StuffChannelAOWatch;
                if (dx == null)
                    return;
                var vo = dx.MeasuredParam?.Parameter;
                if (!(vo is AnalogOutputParam val))
                    return;

                var cells = new[]{ r.Cells[colLow.Index], r.Cells[colHigh.Index], };
                foreach (var c in cells)
                {
                    c.ReadOnly = val == AnalogOutputParam.PF;
                    c.Style.Alignment = val == AnalogOutputParam.PF
                                      ? DataGridViewContentAlignment.MiddleCenter
                                      : DataGridViewContentAlignment.MiddleRight;
                }

                dv.InvalidateRow(rowIndex);
            }
            catch
            {
            }
        }

        #endregion

        #region Event Handler

        private void UbClose_Click(object sender, EventArgs e)
        {
            // Only hides the control; it is neither disposed nor removed from its parent.
            this.Hide();
        } // e

        /// <summary>
        /// Shows a range tooltip when exactly one cell is entered and its converter is an
        /// IParseProviderRange that is not a fixed provider. Every other path, including the early
        /// returns inside try, reaches finally and hides any open tooltip.
        /// </summary>
        private void DvDO_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            var tryToFlush = true;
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

                var provider = xo.Converter as IParseProviderRange;
                if (provider == null)
                    return;

                // Cleared only on the path that shows a tooltip, so finally leaves that tooltip
                // open.
                tryToFlush = false;

                // The grid-relative cell rectangle is shifted by the grid's position, making it
                // relative to usTitle1, which hosts the tooltip.
                var rectOff = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                rectOff.Offset(dv.Left, dv.Top);

                BizBinding.ShowToolTipWithRangeManual(this.usTitle1, rectOff, provider);
            }
            finally
            {
                if (tryToFlush)
                    BizBinding.HideToolTip();
            }
        } // e

        /// <summary>
        /// Cancels in-place editing for cells whose converter is the not-used marker, so such cells
        /// cannot be typed into even in typeable columns.
        /// </summary>
        private void DvDO_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.RowIndex < 0)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            var xo = dv[e.ColumnIndex, e.RowIndex].Value as XObject;
            if (xo != null)
            if (xo.Converter == StuffChannelDOWatch.ConvNotUsed)
            {
                e.Cancel = true;
            }
        } // e

        private void DvDO_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Repaints the row so the new value is reformatted and restyled.
            UpdateRowStyle(sender as DataGridView, e.RowIndex);
        } // e

        /// <summary>
        /// Chooses a style per XObject: no converter gives the default style, a fixed provider
        /// gives the disabled style, and anything else gets the editable style tinted with the
        /// XObject's BackColor.
        /// </summary>
        private void DvDO_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var vo = e.Value as XObject;
            if (vo == null)
                return;

            if (vo.Converter == null)
            {
                e.CellStyle.ApplyStyle(ViewMethods.StyleDefault);
            }
            else if (StuffChannelDOWatch.IsFixedProvider(vo.Converter))
            {
                e.CellStyle.ApplyStyle(ViewMethods.StyleDefaultDisabled);
            }
            else
            {
                e.CellStyle.ApplyStyle(ViewMethods.StyleEditable);
                // Back and selection colours are overridden only when the tint differs from the
                // editable style; the selection colour is passed through BlendWith with that tint
                // and 50.
                if (e.CellStyle.BackColor != vo.BackColor)
                {
                    e.CellStyle.BackColor = vo.BackColor;
                    e.CellStyle.SelectionBackColor = e.CellStyle.SelectionBackColor.BlendWith(vo.BackColor, 50);
                }
            }
        } // e

        private void DvDO_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Any range tooltip opened by CellEnter closes when focus leaves the cell.
            BizBinding.HideToolTip();
        } // e

        private void DvDO_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Handles right-clicks only; header cells, with index -1, are ignored.
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            if (e.Button != MouseButtons.Right)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            HandleCellMouseClickDO(dv, e, false);
        } // e

        private void DvDO_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Handles left double-clicks only; HandleCellMouseClickDO then opens pickers for
            // read-only columns and leaves typeable ones to in-place editing.
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            if (e.Button != MouseButtons.Left)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            HandleCellMouseClickDO(dv, e, true);
        } // e

        /// <summary>
        /// Paints each cell itself and then draws extras: a combo marker for enum converters and,
        /// in HoldTime, a remark when the ushort value equals the InfinityHoldTime annotation.
        /// Row-header cells (column -1) keep default painting; column headers are painted here but
        /// get no extras.
        /// </summary>
        private void DvDO_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            if (e.ColumnIndex < 0)
            {
                return;
            }

            // Painting the cell first and setting Handled stops the grid from painting over the
            // marker and remark drawn afterwards.
            e.Paint(e.ClipBounds, e.PaintParts);
            e.Handled = true;

            if (e.RowIndex < 0)
                return;

            var cell = dv[e.ColumnIndex, e.RowIndex];
            var source = cell.Value as XObject;
            if (source == null)
                return;

            if (source.Converter is IParseEnum)
                ViewMethods.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);

            var name = dv.Columns[e.ColumnIndex].DataPropertyName;
            if (name == "HoldTime")
            {
                // Not-used hold times get no remark.
                if (source.Converter == StuffChannelDOWatch.ConvNotUsed)
                    return;

                ushort value;
                if (!(source.Parameter is ushort))
                    return;
                value = (ushort)source.Parameter;

                // annR is the remark only when its Value equals the hold time; otherwise it is
                // null and nothing is drawn.
                var annR = new[] { AnnotationRemark.InfinityHoldTime }.FirstOrDefault( f => f.Value == value );
                if (annR == null)
                    return;

                // The remark is inset 3 pixels on each side and drawn top-left in an 8-point font.
                var rect = e.CellBounds;
                rect.Inflate(-3, 0);
                using (var brush = new SolidBrush(ViewMethods.CellRemarkColor))
                using (var style = new StringFormat()
                {
                    Alignment = StringAlignment.Near,
                    LineAlignment = StringAlignment.Near,
                })
                    using (var font = new Font(dv.Font.FontFamily, 8))
                    e.Graphics.DrawString(annR.Remark, font, brush, rect, style);
            }
        } // e

        /// <summary>
        /// Same tooltip logic as DvDO_CellEnter, positioned relative to usTitle2, which hosts dvAO.
        /// </summary>
        private void DvAO_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            var tryToFlush = true;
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

                var provider = xo.Converter as IParseProviderRange;
                if (provider == null)
                    return;

                tryToFlush = false;

                var rectOff = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                rectOff.Offset(dv.Left, dv.Top);

                BizBinding.ShowToolTipWithRangeManual(this.usTitle2, rectOff, provider);
            }
            finally
            {
                if (tryToFlush)
                    BizBinding.HideToolTip();
            }
        } // e

        /// <summary>
        /// Blocks in-place editing of not-used AO cells, as DvDO_CellBeginEdit does for DO cells.
        /// </summary>
        private void DvAO_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.RowIndex < 0)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            var xo = dv[e.ColumnIndex, e.RowIndex].Value as XObject;
            if (xo != null)
            if (xo.Converter == StuffChannelAOWatch.ConvNotUsed)
            {
                e.Cancel = true;
            }
        } // e

        private void DvAO_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            UpdateRowStyle(sender as DataGridView, e.RowIndex);
        } // e

        /// <summary>
        /// Same style choice as DvDO_CellFormatting, with fixed providers taken from
        /// StuffChannelAOWatch.
        /// </summary>
        private void DvAO_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var vo = e.Value as XObject;
            if (vo == null)
                return;

            if (vo.Converter == null)
            {
                e.CellStyle.ApplyStyle(ViewMethods.StyleDefault);
            }
            else if (StuffChannelAOWatch.IsFixedProvider(vo.Converter))
            {
                e.CellStyle.ApplyStyle(ViewMethods.StyleDefaultDisabled);
            }
            else
            {
                e.CellStyle.ApplyStyle(ViewMethods.StyleEditable);
                if (e.CellStyle.BackColor != vo.BackColor)
                {
                    e.CellStyle.BackColor = vo.BackColor;
                    e.CellStyle.SelectionBackColor = e.CellStyle.SelectionBackColor.BlendWith(vo.BackColor, 50);
                }
            }
        } // e

        private void DvAO_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            BizBinding.HideToolTip();
        } // e

        private void DvAO_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Handles right-clicks only; header cells are ignored.
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            if (e.Button != MouseButtons.Right)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            HandleCellMouseClickAO(dv, e, false);
        } // e

        private void DvAO_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Handles left double-clicks only.
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            if (e.Button != MouseButtons.Left)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            HandleCellMouseClickAO(dv, e, true);
        } // e

        /// <summary>
        /// Besides the combo marker for enum converters, Low and High Value cells get a marker
        /// while the row's Measured Parameter is PF, matching the power-factor picker that a
        /// right-click opens there.
        /// </summary>
        private void DvAO_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            if (e.ColumnIndex < 0)
            {
                return;
            }

            e.Paint(e.ClipBounds, e.PaintParts);
            e.Handled = true;

            if (e.RowIndex < 0)
                return;

            var cell = dv[e.ColumnIndex, e.RowIndex];
            var source = cell.Value as XObject;
            if (source == null)
                return;

            if (source.Converter is IParseEnum)
                ViewMethods.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);

            var name = dv.Columns[e.ColumnIndex].DataPropertyName;
            if (name == "LowValue" || name == "HighValue")
            {
                var vo = dv[this.colMeasuredParameter.Index, e.RowIndex].Value as XObject;
                if (vo == null)
                    return;
                if (!(vo.Parameter is AnalogOutputParam val))
                    return;

                if (val == AnalogOutputParam.PF)
                    ViewMethods.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
            }
        } // e

        /// <summary>
        /// Applies the PF lock to each new row; for example, RowIndex 0 with RowCount 4 processes
        /// rows 0 to 3. This gives rows loaded by FillDataAO the correct lock state from the start.
        /// </summary>
        private void DvAO_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            var ien = Enumerable.Range(e.RowIndex, e.RowCount);
            foreach (var item in ien)
                this.UpdateRowStyleForPF(dv, item);
        } // e

        /// <summary>
        /// Works like HandlePopupCloseWithRow, but runs UpdateRowStyleForPF on each affected row.
        /// Switching a channel to or from PF therefore locks or unlocks its Low and High Value
        /// cells immediately.
        /// </summary>
        private void CmMeasuredParam_Closing(object sender, ToolStripDropDownClosingEventArgs ee)
        {
            var inner = this._cmMeasuredParam.InnerControl;

            if (ee.CloseReason == ToolStripDropDownCloseReason.ItemClicked)
            {
                var cs = inner.Source as List<DataGridViewCell>;
                if (cs == null)
                    return;
                foreach (var ds in cs)
                {
                    var xo = ds.Value as XObject;
                    if (xo != null)
                        xo.Parameter = inner.Value;
                }

                var rs = cs.Select(f => f.OwningRow).Distinct().ToList();
                foreach (var item in rs)
                    this.UpdateRowStyleForPF(item.DataGridView, item.Index);
            }
        } // e

        #endregion

        #region Component Designer

        /// <summary>
        /// Designer container; Dispose releases it only when it is set, and InitializeComponent
        /// never assigns it.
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

        /// <summary>
        /// Standard designer disposal of the component container before the base control is
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout, with the AO grid group placed above the DO grid group inside pMain.
        /// Both grids disallow adding and deleting rows, use cell selection, hide row headers and
        /// wire their cell event handlers; only dvAO also handles RowsAdded.
        /// </summary>
        private void InitializeComponent()
        {
            var dataGridViewCellStyle1 = new DataGridViewCellStyle();
            var dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.pMain = new Panel();
            this.usTitle2 = new UserGroupPanel();
            this.dvAO = new DataGridView();
            this.colChannelAO = new DataGridViewTextBoxColumn();
            this.colTypeAO = new DataGridViewTextBoxColumn();
            this.colLow = new DataGridViewTextBoxColumn();
            this.colHigh = new DataGridViewTextBoxColumn();
            this.colMeasuredParameter = new DataGridViewTextBoxColumn();
            this.colModuleID = new DataGridViewTextBoxColumn();
            this.colModuleType = new DataGridViewTextBoxColumn();
            this.colDataOffset = new DataGridViewTextBoxColumn();
            this.colDataType = new DataGridViewTextBoxColumn();
            this.usTitle1 = new UserGroupPanel();
            this.dvDO = new DataGridView();
            this.ubClose = new UserButtonSide();
            this.usTop = new UserMenuTitle();
            this.colChannelDO = new DataGridViewTextBoxColumn();
            this.colPolarity = new DataGridViewTextBoxColumn();
            this.colTypeDO = new DataGridViewTextBoxColumn();
            this.colHoldModeDO = new DataGridViewTextBoxColumn();
            this.colPeriod = new DataGridViewTextBoxColumn();
            this.colOnTime = new DataGridViewTextBoxColumn();
            this.colHoldTime = new DataGridViewTextBoxColumn();
            this.colInterruptEnable = new DataGridViewTextBoxColumn();
            this.colEnergyScale = new DataGridViewTextBoxColumn();
            this.colEnergyParameter = new DataGridViewTextBoxColumn();
            this.colMaxCommand = new DataGridViewTextBoxColumn();
            this.colCountLimit = new DataGridViewTextBoxColumn();
            this.pMain.SuspendLayout();
            this.usTitle2.SuspendLayout();
            ((ISupportInitialize)(this.dvAO)).BeginInit();
            this.usTitle1.SuspendLayout();
            ((ISupportInitialize)(this.dvDO)).BeginInit();
            this.SuspendLayout();
            // 
            // pMain
            // 
            this.pMain.BackColor = Color.White;
            this.pMain.Controls.Add(this.usTitle2);
            this.pMain.Controls.Add(this.usTitle1);
            this.pMain.Controls.Add(this.ubClose);
            this.pMain.Controls.Add(this.usTop);
            this.pMain.Dock = DockStyle.Fill;
            this.pMain.ForeColor = Color.FromArgb(34, 41, 59);
            this.pMain.Location = new Point(1, 1);
            this.pMain.Name = "pMain";
            this.pMain.Padding = new Padding(5);
            this.pMain.Size = new Size(1109, 343);
            this.pMain.TabIndex = 0;
            // 
            // usTitle2
            // 
            this.usTitle2.Alignment = StringAlignment.Near;
            this.usTitle2.Controls.Add(this.dvAO);
            this.usTitle2.Font = new Font("Segoe UI", 8F);
            this.usTitle2.FontTitle = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitle2.LineAlignment = StringAlignment.Near;
            this.usTitle2.Location = new Point(10, 30);
            this.usTitle2.Margin = new Padding(2, 3, 2, 8);
            this.usTitle2.Name = "usTitle2";
            this.usTitle2.Padding = new Padding(9, 7, 5, 0);
            this.usTitle2.Size = new Size(409, 123);
            this.usTitle2.TabIndex = 3;
            this.usTitle2.Title = "AO Channel Setup";
            // 
            // dvAO
            // 
            this.dvAO.AllowUserToAddRows = false;
            this.dvAO.AllowUserToDeleteRows = false;
            this.dvAO.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dvAO.BackgroundColor = Color.FromArgb(235, 240, 247);
            this.dvAO.BorderStyle = BorderStyle.None;
            this.dvAO.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(214, 223, 236);
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 8F);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = Color.FromArgb(214, 223, 236);
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dvAO.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dvAO.ColumnHeadersHeight = 35;
            this.dvAO.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvAO.Columns.AddRange(new DataGridViewColumn[] {
                this.colChannelAO,
                this.colTypeAO,
                this.colLow,
                this.colHigh,
                this.colMeasuredParameter,
                this.colModuleID,
                this.colModuleType,
                this.colDataOffset,
                this.colDataType});
            this.dvAO.EnableHeadersVisualStyles = false;
            this.dvAO.GridColor = Color.FromArgb(235, 240, 247);
            this.dvAO.Location = new Point(9, 33);
            this.dvAO.Name = "dvAO";
            this.dvAO.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            this.dvAO.RowHeadersVisible = false;
            this.dvAO.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvAO.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dvAO.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dvAO.Size = new Size(391, 81);
            this.dvAO.TabIndex = 0;
            this.dvAO.TabStop = false;
            this.dvAO.CellBeginEdit += new DataGridViewCellCancelEventHandler(this.DvAO_CellBeginEdit);
            this.dvAO.CellEndEdit += new DataGridViewCellEventHandler(this.DvAO_CellEndEdit);
            this.dvAO.CellEnter += new DataGridViewCellEventHandler(this.DvAO_CellEnter);
            this.dvAO.CellFormatting += new DataGridViewCellFormattingEventHandler(this.DvAO_CellFormatting);
            this.dvAO.CellLeave += new DataGridViewCellEventHandler(this.DvAO_CellLeave);
            this.dvAO.CellMouseClick += new DataGridViewCellMouseEventHandler(this.DvAO_CellMouseClick);
            this.dvAO.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.DvAO_CellMouseDoubleClick);
            this.dvAO.CellPainting += new DataGridViewCellPaintingEventHandler(this.DvAO_CellPainting);
            this.dvAO.RowsAdded += new DataGridViewRowsAddedEventHandler(this.DvAO_RowsAdded);
            // 
            // colChannelAO
            // 
            this.colChannelAO.HeaderText = "Channel ID";
            this.colChannelAO.Name = "colChannelAO";
            this.colChannelAO.ReadOnly = true;
            this.colChannelAO.Resizable = DataGridViewTriState.False;
            this.colChannelAO.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colChannelAO.Width = 60;
            // 
            // colTypeAO
            // 
            this.colTypeAO.HeaderText = "Type [mA]";
            this.colTypeAO.Name = "colTypeAO";
            this.colTypeAO.ReadOnly = true;
            this.colTypeAO.Resizable = DataGridViewTriState.False;
            this.colTypeAO.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colTypeAO.Width = 80;
            // 
            // colLow
            // 
            this.colLow.HeaderText = "Low Value";
            this.colLow.Name = "colLow";
            this.colLow.ReadOnly = true;
            this.colLow.Resizable = DataGridViewTriState.False;
            this.colLow.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colLow.Width = 80;
            // 
            // colHigh
            // 
            this.colHigh.HeaderText = "High Value";
            this.colHigh.Name = "colHigh";
            this.colHigh.ReadOnly = true;
            this.colHigh.Resizable = DataGridViewTriState.False;
            this.colHigh.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colHigh.Width = 80;
            // 
            // colMeasuredParameter
            // 
            this.colMeasuredParameter.HeaderText = "Measured Parameter";
            this.colMeasuredParameter.Name = "colMeasuredParameter";
            this.colMeasuredParameter.ReadOnly = true;
            this.colMeasuredParameter.Resizable = DataGridViewTriState.False;
            this.colMeasuredParameter.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colMeasuredParameter.Width = 90;
            // 
            // colModuleID
            // 
            this.colModuleID.HeaderText = "Module ID";
            this.colModuleID.Name = "colModuleID";
            this.colModuleID.ReadOnly = true;
            this.colModuleID.Resizable = DataGridViewTriState.False;
            this.colModuleID.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colModuleID.Visible = false;
            this.colModuleID.Width = 80;
            // 
            // colModuleType
            // 
            this.colModuleType.HeaderText = "Module Type";
            this.colModuleType.Name = "colModuleType";
            this.colModuleType.ReadOnly = true;
            this.colModuleType.Resizable = DataGridViewTriState.False;
            this.colModuleType.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colModuleType.Visible = false;
            this.colModuleType.Width = 80;
            // 
            // colDataOffset
            // 
            this.colDataOffset.HeaderText = "Data Offset";
            this.colDataOffset.Name = "colDataOffset";
            this.colDataOffset.ReadOnly = true;
            this.colDataOffset.Resizable = DataGridViewTriState.False;
            this.colDataOffset.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colDataOffset.Visible = false;
            this.colDataOffset.Width = 70;
            // 
            // colDataType
            // 
            this.colDataType.HeaderText = "Data Type";
            this.colDataType.Name = "colDataType";
            this.colDataType.ReadOnly = true;
            this.colDataType.Resizable = DataGridViewTriState.False;
            this.colDataType.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colDataType.Visible = false;
            this.colDataType.Width = 80;
            // 
            // usTitle1
            // 
            this.usTitle1.Alignment = StringAlignment.Near;
            this.usTitle1.Controls.Add(this.dvDO);
            this.usTitle1.Font = new Font("Segoe UI", 8F);
            this.usTitle1.FontTitle = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitle1.LineAlignment = StringAlignment.Near;
            this.usTitle1.Location = new Point(10, 164);
            this.usTitle1.Margin = new Padding(2, 3, 2, 8);
            this.usTitle1.Name = "usTitle1";
            this.usTitle1.Padding = new Padding(9, 7, 5, 0);
            this.usTitle1.Size = new Size(844, 169);
            this.usTitle1.TabIndex = 2;
            this.usTitle1.Title = "DO Channel Setup";
            // 
            // dvDO
            // 
            this.dvDO.AllowUserToAddRows = false;
            this.dvDO.AllowUserToDeleteRows = false;
            this.dvDO.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dvDO.BackgroundColor = Color.FromArgb(235, 240, 247);
            this.dvDO.BorderStyle = BorderStyle.None;
            this.dvDO.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(214, 223, 236);
            dataGridViewCellStyle2.Font = new Font("Segoe UI", 8F);
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(214, 223, 236);
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.dvDO.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dvDO.ColumnHeadersHeight = 35;
            this.dvDO.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvDO.Columns.AddRange(new DataGridViewColumn[] {
                this.colChannelDO,
                this.colPolarity,
                this.colTypeDO,
                this.colHoldModeDO,
                this.colPeriod,
                this.colOnTime,
                this.colHoldTime,
                this.colInterruptEnable,
                this.colEnergyScale,
                this.colEnergyParameter,
                this.colMaxCommand,
                this.colCountLimit});
            this.dvDO.EnableHeadersVisualStyles = false;
            this.dvDO.GridColor = Color.FromArgb(235, 240, 247);
            this.dvDO.Location = new Point(9, 33);
            this.dvDO.Name = "dvDO";
            this.dvDO.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            this.dvDO.RowHeadersVisible = false;
            this.dvDO.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvDO.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dvDO.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dvDO.Size = new Size(826, 127);
            this.dvDO.TabIndex = 0;
            this.dvDO.TabStop = false;
            this.dvDO.CellBeginEdit += new DataGridViewCellCancelEventHandler(this.DvDO_CellBeginEdit);
            this.dvDO.CellEndEdit += new DataGridViewCellEventHandler(this.DvDO_CellEndEdit);
            this.dvDO.CellEnter += new DataGridViewCellEventHandler(this.DvDO_CellEnter);
            this.dvDO.CellFormatting += new DataGridViewCellFormattingEventHandler(this.DvDO_CellFormatting);
            this.dvDO.CellLeave += new DataGridViewCellEventHandler(this.DvDO_CellLeave);
            this.dvDO.CellMouseClick += new DataGridViewCellMouseEventHandler(this.DvDO_CellMouseClick);
            this.dvDO.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.DvDO_CellMouseDoubleClick);
            this.dvDO.CellPainting += new DataGridViewCellPaintingEventHandler(this.DvDO_CellPainting);
            // 
            // ubClose
            // 
            this.ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new Font("Marlett", 9F);
            this.ubClose.ForeColor = Color.FromArgb(197, 210, 229);
            this.ubClose.Location = new Point(1087, 6);
            this.ubClose.Name = "ubClose";
            this.ubClose.Offset = new Point(1, 0);
            this.ubClose.Shape = UserButtonSide.ShapeType.ButtonExtra;
            this.ubClose.Size = new Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Text = "r";
            this.ubClose.Click += new EventHandler(this.UbClose_Click);
            // 
            // usTop
            // 
            this.usTop.Alignment = StringAlignment.Near;
            this.usTop.BackColor = Color.White;
            this.usTop.BorderColor = Color.White;
            this.usTop.BorderColorAlternative = Color.White;
            this.usTop.Dock = DockStyle.Top;
            this.usTop.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            this.usTop.ForeColor = Color.FromArgb(2, 101, 180);
            this.usTop.Location = new Point(5, 5);
            this.usTop.Margin = new Padding(0, 0, 0, 3);
            this.usTop.Name = "usTop";
            this.usTop.Offset = new Point(13, 0);
            this.usTop.Size = new Size(1099, 17);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "[00] Daldadex 3700-A2D4";
            // 
            // colChannelDO
            // 
            this.colChannelDO.HeaderText = "Channel ID";
            this.colChannelDO.Name = "colChannelDO";
            this.colChannelDO.Resizable = DataGridViewTriState.False;
            this.colChannelDO.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colChannelDO.Width = 60;
            // 
            // colPolarity
            // 
            this.colPolarity.HeaderText = "Polarity";
            this.colPolarity.Name = "colPolarity";
            this.colPolarity.ReadOnly = true;
            this.colPolarity.Resizable = DataGridViewTriState.False;
            this.colPolarity.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colPolarity.Width = 55;
            // 
            // colTypeDO
            // 
            this.colTypeDO.HeaderText = "Type";
            this.colTypeDO.Name = "colTypeDO";
            this.colTypeDO.ReadOnly = true;
            this.colTypeDO.Resizable = DataGridViewTriState.False;
            this.colTypeDO.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colTypeDO.Width = 90;
            // 
            // colHoldModeDO
            // 
            this.colHoldModeDO.HeaderText = "Hold Mode";
            this.colHoldModeDO.Name = "colHoldModeDO";
            this.colHoldModeDO.ReadOnly = true;
            this.colHoldModeDO.Resizable = DataGridViewTriState.False;
            this.colHoldModeDO.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colHoldModeDO.Width = 90;
            // 
            // colPeriod
            // 
            this.colPeriod.HeaderText = "Period [sec]";
            this.colPeriod.Name = "colPeriod";
            this.colPeriod.ReadOnly = true;
            this.colPeriod.Resizable = DataGridViewTriState.False;
            this.colPeriod.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colPeriod.Width = 55;
            // 
            // colOnTime
            // 
            this.colOnTime.HeaderText = "On Time [sec]";
            this.colOnTime.Name = "colOnTime";
            this.colOnTime.ReadOnly = true;
            this.colOnTime.Resizable = DataGridViewTriState.False;
            this.colOnTime.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colOnTime.Width = 55;
            // 
            // colHoldTime
            // 
            this.colHoldTime.HeaderText = "Hold Time [sec]";
            this.colHoldTime.Name = "colHoldTime";
            this.colHoldTime.ReadOnly = true;
            this.colHoldTime.Resizable = DataGridViewTriState.False;
            this.colHoldTime.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colHoldTime.Width = 69;
            // 
            // colInterruptEnable
            // 
            this.colInterruptEnable.HeaderText = "Interrupt Enable";
            this.colInterruptEnable.Name = "colInterruptEnable";
            this.colInterruptEnable.ReadOnly = true;
            this.colInterruptEnable.Resizable = DataGridViewTriState.False;
            this.colInterruptEnable.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colInterruptEnable.Width = 55;
            // 
            // colEnergyScale
            // 
            this.colEnergyScale.HeaderText = "Energy Scale [kWh/Pulse]";
            this.colEnergyScale.Name = "colEnergyScale";
            this.colEnergyScale.Resizable = DataGridViewTriState.False;
            this.colEnergyScale.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colEnergyScale.Width = 80;
            // 
            // colEnergyParameter
            // 
            this.colEnergyParameter.HeaderText = "Energy Parameter";
            this.colEnergyParameter.Name = "colEnergyParameter";
            this.colEnergyParameter.ReadOnly = true;
            this.colEnergyParameter.Resizable = DataGridViewTriState.False;
            this.colEnergyParameter.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colMaxCommand
            // 
            this.colMaxCommand.HeaderText = "Max Command";
            this.colMaxCommand.Name = "colMaxCommand";
            this.colMaxCommand.ReadOnly = true;
            this.colMaxCommand.Resizable = DataGridViewTriState.False;
            this.colMaxCommand.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colMaxCommand.Width = 60;
            // 
            // colCountLimit
            // 
            this.colCountLimit.HeaderText = "Count Limit";
            this.colCountLimit.Name = "colCountLimit";
            this.colCountLimit.ReadOnly = true;
            this.colCountLimit.Resizable = DataGridViewTriState.False;
            this.colCountLimit.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colCountLimit.Width = 55;
            // 
            // ModuleSetupA2D4SubView
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.Controls.Add(this.pMain);
            this.Font = new Font("Segoe UI", 9F);
            this.Margin = new Padding(0, 0, 0, 10);
            this.Name = "ModuleSetupA2D4SubView";
            this.Padding = new Padding(1);
            this.Size = new Size(1111, 345);
            this.pMain.ResumeLayout(false);
            this.usTitle2.ResumeLayout(false);
            ((ISupportInitialize)(this.dvAO)).EndInit();
            this.usTitle1.ResumeLayout(false);
            ((ISupportInitialize)(this.dvDO)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    } // cls
} // ns
