/*
 * Shows and edits the channel settings of one A2D4 module in two grids: one for digital output
 * (DO) channels and one for analog output (AO) channels. Apply turns the module's channel lists
 * into watchable row objects held in two binding lists, and the grids display those lists.
 * Right-clicks and double-clicks open enum or value popups, and each popup's closing handler
 * writes the picked value into the selected cells it was given. GetChangesLambda compares the rows
 * with a module snapshot to build change commands stamped with ModuleID, and GetConfigFrom writes
 * the edits back into a snapshot. Until Apply has filled the lists, both of them find no rows.
 */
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
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using StuffChannelAO = LanvoNix.Modbus.A3700N.Module.StuffChannelAO;

namespace LanvoNix.View.A3500E.Module {
    [ToolboxItem(false)]
    public partial class ModuleSetupA2D4SubView : UserControl, IModuleSetupSubView {
        #region Variable        
        /// <summary>
        /// Rows of the DO grid. FillDataDO replaces this list with a new one and rebinds the grid,
        /// so code must read the field each time rather than keep an older reference.
        /// </summary>
        private BindingList<StuffChannelDOWatch> _configsDO = new BindingList<StuffChannelDOWatch>();
        /// <summary>
        /// Rows of the AO grid. FillDataAO replaces it the same way as the DO list.
        /// </summary>
        private BindingList<StuffChannelAOWatch> _configsAO = new BindingList<StuffChannelAOWatch>();
        /// <summary>
        /// One ditto popup serves both grids. Its Source holds the cells of whichever grid opened
        /// it last, and its closing handler works only from that list.
        /// </summary>
        private ContextMenu<PopupDitto> _cmDitto;

        /// <summary>
        /// Each popup below belongs to one column kind. The click handlers set its Source and Value
        /// before showing it, and the Closing handler wired in InitializePopups writes the pick
        /// back.
        /// </summary>
        private ContextMenu<PopupTypeDO3500E> _cmTypeDO;
        private ContextMenu<PopupHoldModeDO3500E> _cmHoldModeDO;
        private ContextMenu<PopupPolarity> _cmPolarity;
        private ContextMenu<PopupEnableState> _cmInterrupt;
        private ContextMenu<PopupEnergyParameter> _cmEnergyParam;
        private ContextMenu<PopupAnalogType> _cmTypeAO;
        private ContextMenu<PopupAnalogOutputParam> _cmMeasuredParam;
        private ContextMenu<PopupAnalogOutputModuleID> _cmModuleID;
        private ContextMenu<PopupAnalogOutputModuleType> _cmModuleType;
        private ContextMenu<PopupAnalogOutputDataType> _cmDataType;
        /// <summary>
        /// Offers power-factor values for the Low and High AO cells of rows whose measured
        /// parameter is PF.
        /// </summary>
        private ContextMenu<PopupAnalogOutputPf> _cmPowerFactor;
        #endregion

        /// <summary>
        /// Stamped on every change that GetChangesLambda returns. Apply sets it to ushort.MaxValue
        /// (65535) when the given setup is not an A2D4 one.
        /// </summary>
        public ushort ModuleID { get; set; }
        public ModuleType ModuleType { get { return ModuleType.A2D4; } }

        /// <summary>
        /// The order matters: the designer call creates the grids and columns that the binding
        /// setup configures, and the popups must exist before any click handler can run.
        /// </summary>
        public ModuleSetupA2D4SubView() {
            InitializeComponent();
            InitializeBindingsDO();
            InitializeBindingsAO();
            InitializePopups();

            this.SetStyleRoundedBorder(
                _ConstantsModule.Boarder);
        }

        #region Public        
        /// <summary>
        /// Accepts any setup. A non-A2D4 one empties both lists and grids and sets ModuleID to
        /// 65535, while an A2D4 one rebuilds both grids from its channels. The header text changes
        /// only when the title helper returns a non-blank string; otherwise the previous title
        /// stays.
        /// </summary>
        public void Apply(StuffModuleSetup src, AccuraType alias) {
            var stuff = src as StuffModuleSetupA2D4;
            ModuleID = stuff == null ? ushort.MaxValue : stuff.ModuleID;
            var val = _ConstantsModule.GetTitle(src, alias);
            if (!string.IsNullOrWhiteSpace(val))
                usTop.Text = val;
            if (stuff == null) {
                _configsDO.Clear();
                dvDO.Rows.Clear();
                _configsAO.Clear();
                dvAO.Rows.Clear();
            } else {
                FillDataDO(stuff.Channels_DO);
                FillDataAO(stuff.Channels_AO);
            }
        }
        public void ShowCloseButton(bool isVisible) {
            ubClose.Visible = isVisible;
        }

        /// <summary>
        /// Pairs each channel of the given snapshot with the grid row of the same channel ID and
        /// asks that row for its differences. Snapshot channels without a matching row are skipped,
        /// and a non-A2D4 snapshot yields an empty list.
        /// </summary>
        public List<XChangesCore> GetChangesLambda(StuffModuleSetup data, List<IParseProvider> provider, WatchableDiffType diff) {
            var commands = new List<XChangesCore>();
            var stuff = data as StuffModuleSetupA2D4;
            if (stuff != null) {
                #region Convert _configsDO
                List<StuffChannelDOWatch> vListDO = _configsDO.ToList();
                // For example, if the snapshot lists DO channels 1 to 4 but the grid holds only
                // rows for 1 and 2, only two change lists come out of this query.
                var doXChanges = (from f in stuff.Channels_DO.Select(f => new { Config = f, View = vListDO.FirstOrDefault(g => f.ChannelID.Equals(g.ChannelID.Parameter)) })
                                  where f.View != null
                                  select new { Changes = f.View.GetChangesFrom(new[] { f.Config }, provider, diff).ToList() }).ToList();
                #endregion
                #region Convert _config.AOs                
                List<StuffChannelAOWatch> vListAO = _configsAO.ToList();
                var aiXChanges = (from f in stuff.Channels_AO.Select(f => new { Config = f, View = vListAO.FirstOrDefault(g => f.ChannelID.Equals(g.ChannelID.Parameter)) })
                                  where f.View != null
                                  select new { Changes = f.View.GetChangesFrom(new[] { f.Config }, provider, diff).ToList() }).ToList();
                #endregion

                var source = doXChanges.Concat(aiXChanges).ToList();
                // Every change is stamped with this view's ModuleID, not with anything from the
                // snapshot, so Apply must have been called for the same module.
                source.ForEach(f => f.Changes.ForEach(g => g.ModuleID = ModuleID));
                commands = source.SelectMany(f => f.Changes).ToList();
            }
            return commands;
        }
        /// <summary>
        /// Writes each row's edits into the channel of the same ID inside orig and returns orig
        /// itself, changed in place; a non-A2D4 snapshot gives null. Rows are handled through
        /// PLINQ, so the order in which the channels are written is not fixed.
        /// </summary>
        public StuffModuleSetup GetConfigFrom(StuffModuleSetup orig, WatchableDiffType diff) {
            var stuff = orig as StuffModuleSetupA2D4;
            if (stuff == null)
                return null;

            _configsDO.AsParallel().ForAll(item => {
                // The channel ID is read from the row's parameter and cast to int to compare with
                // the snapshot's IDs. List.Find returns null when no channel has that ID.
                int id = (int)item.ChannelID.Parameter;
                var src = stuff.Channels_DO.Find(f => f.ChannelID == id);
                item.WriteChangesTo(src, diff);
            });
            _configsAO.AsParallel().ForAll(item => {
                int id = (int)item.ChannelID.Parameter;
                var src = stuff.Channels_AO.Find(f => f.ChannelID == id);
                item.WriteChangesTo(src, diff);
            });
            return stuff;
        }
        #endregion

        #region Binding
        private void InitializeBindingsDO() {
            dvDO.InitializeSpreadForSetup();
            BizBinding.AddEventCellFormatting_XObject(dvDO);
            BizBinding.AddEventCellParsing_XObject(dvDO);

            dvDO.AutoGenerateColumns = false;
            dvDO.DataSource = _configsDO;
            dvDO.DefaultCellStyle.ApplyStyle(ViewMethods.StyleDefault);

            colChannelDO.DataPropertyName = nameof(StuffChannelDOWatch.ChannelID);
            colPolarity.DataPropertyName = nameof(StuffChannelDOWatch.Polarity);
            colTypeDO.DataPropertyName = nameof(StuffChannelDOWatch.Type);
            colHoldModeDO.DataPropertyName = nameof(StuffChannelDOWatch.HoldMode);
            colPeriod.DataPropertyName = nameof(StuffChannelDOWatch.Period);
            colOnTime.DataPropertyName = nameof(StuffChannelDOWatch.OnTime);
            colHoldTime.DataPropertyName = nameof(StuffChannelDOWatch.HoldTime);
            colInterruptEnable.DataPropertyName = nameof(StuffChannelDOWatch.InterruptEnable);
            colEnergyParameter.DataPropertyName = nameof(StuffChannelDOWatch.EnergyParameter);
            colMaxCommand.DataPropertyName = nameof(StuffChannelDOWatch.MaxCommand);
            colCountLimit.DataPropertyName = nameof(StuffChannelDOWatch.CountLimit);
            colEnergyScale.DataPropertyName = nameof(StuffChannelDOWatch.EnergyScale);

            var font = new Font(dvDO.Font.FontFamily, 9);
            var columnsFont = new[] { colChannelDO, };
            var columnsTime = new[] { colPeriod, colOnTime, colMaxCommand, colCountLimit, colEnergyScale, colHoldTime };

            // This loop overrides the designer's ReadOnly flags. Every column starts read-only,
            // and the channel column only gets the 9-point font. All other columns get the
            // editable look, and only those in columnsTime (Period, OnTime, MaxCommand,
            // CountLimit, EnergyScale, HoldTime) accept typed input, right-aligned. Enum columns
            // stay read-only and change only through popups.
            foreach (DataGridViewColumn c in dvDO.Columns) {
                c.ReadOnly = true;
                if (columnsFont.Contains(c)) {
                    c.DefaultCellStyle.Font = font;
                } else {
                    c.DefaultCellStyle.ApplyStyle(ViewMethods.StyleEditable);
                    if (columnsTime.Contains(c)) {
                        c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        c.DefaultCellStyle.Font = font;
                        c.ReadOnly = false;
                    }
                }
            }
        }
        /// <summary>
        /// Same setup for the AO grid, with High, Low and DataOffset as the typed columns.
        /// UpdateRowStyleForPF can later lock Low and High cell by cell.
        /// </summary>
        private void InitializeBindingsAO() {
            dvAO.InitializeSpreadForSetup();
            BizBinding.AddEventCellFormatting_XObject(dvAO);
            BizBinding.AddEventCellParsing_XObject(dvAO);

            dvAO.AutoGenerateColumns = false;
            dvAO.DataSource = _configsAO;
            dvAO.DefaultCellStyle.ApplyStyle(ViewMethods.StyleDefault);

            colChannelAO.DataPropertyName = nameof(StuffChannelAOWatch.ChannelID);
            colTypeAO.DataPropertyName = nameof(StuffChannelAOWatch.Type);
            colHigh.DataPropertyName = nameof(StuffChannelAOWatch.HighValue);
            colLow.DataPropertyName = nameof(StuffChannelAOWatch.LowValue);
            colMeasuredParameter.DataPropertyName = nameof(StuffChannelAOWatch.MeasuredParam);
            colModuleID.DataPropertyName = nameof(StuffChannelAOWatch.ModuleID);
            colModuleType.DataPropertyName = nameof(StuffChannelAOWatch.ModuleType);
            colDataOffset.DataPropertyName = nameof(StuffChannelAOWatch.DataOffset);
            colDataType.DataPropertyName = nameof(StuffChannelAOWatch.DataType);

            var font = new Font(dvAO.Font.FontFamily, 9);
            var columnsFont = new[] { colChannelAO, };
            var columnsTime = new[] { colHigh, colLow, colDataOffset };

            foreach (DataGridViewColumn c in dvAO.Columns) {
                c.ReadOnly = true;
                if (columnsFont.Contains(c)) {
                    c.DefaultCellStyle.Font = font;
                } else {
                    c.DefaultCellStyle.ApplyStyle(ViewMethods.StyleEditable);
                    if (columnsTime.Contains(c)) {
                        c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        c.DefaultCellStyle.Font = font;
                        c.ReadOnly = false;
                    }
                }
            }
        }
        /// <summary>
        /// Creates one popup per enum column and wires its Closing event. Most popups share
        /// HandlePopupCloseWithRow, whose type argument matches the value type that popup returns.
        /// </summary>
        private void InitializePopups() {
            _cmPolarity = new ContextMenu<PopupPolarity>();
            _cmTypeDO = new ContextMenu<PopupTypeDO3500E>();
            _cmHoldModeDO = new ContextMenu<PopupHoldModeDO3500E>();
            _cmInterrupt = new ContextMenu<PopupEnableState>();
            _cmEnergyParam = new ContextMenu<PopupEnergyParameter>();

            _cmTypeAO = new ContextMenu<PopupAnalogType>();
            _cmMeasuredParam = new ContextMenu<PopupAnalogOutputParam>();
            _cmModuleID = new ContextMenu<PopupAnalogOutputModuleID>();
            _cmModuleType = new ContextMenu<PopupAnalogOutputModuleType>();
            _cmDataType = new ContextMenu<PopupAnalogOutputDataType>();
            _cmPowerFactor = new ContextMenu<PopupAnalogOutputPf>();

            _cmPolarity.Closing += (ss, ee) => HandlePopupCloseWithRow<Polarity>(_cmPolarity.InnerControl, ee);
            _cmTypeDO.Closing += (ss, ee) => HandlePopupCloseWithRow<TypeDO3500E>(_cmTypeDO.InnerControl, ee);
            _cmHoldModeDO.Closing += (ss, ee) => HandlePopupCloseWithRow<HoldModeDO>(_cmHoldModeDO.InnerControl, ee);
            _cmInterrupt.Closing += (ss, ee) => HandlePopupCloseWithRow<EnableState>(_cmInterrupt.InnerControl, ee);
            _cmEnergyParam.Closing += (ss, ee) => HandlePopupCloseWithRow<EnergyParameter>(_cmEnergyParam.InnerControl, ee);

            // The measured-parameter popup has its own handler, because changing that value must
            // also re-lock or unlock the row's Low and High cells.
            _cmMeasuredParam.Closing += CmMeasuredParam_Closing;
            _cmTypeAO.Closing += (ss, ee) => HandlePopupCloseWithRow<AnalogType>(_cmTypeAO.InnerControl, ee);
            _cmModuleID.Closing += (ss, ee) => HandlePopupCloseWithRow<AnalogOutputModuleID>(_cmModuleID.InnerControl, ee);
            _cmModuleType.Closing += (ss, ee) => HandlePopupCloseWithRow<AnalogOutputModuleType>(_cmModuleType.InnerControl, ee);
            _cmDataType.Closing += (ss, ee) => HandlePopupCloseWithRow<AnalogOutputDataType>(_cmDataType.InnerControl, ee);
            // The power-factor popup returns a float, which is written straight into the Low or
            // High parameter.
            _cmPowerFactor.Closing += (ss, ee) => HandlePopupCloseWithRow<float>(_cmPowerFactor.InnerControl, ee);

            _cmDitto = new ContextMenu<PopupDitto>();
            _cmDitto.Closing += (ss, ee) => {
                // Closing for any other reason, such as a click outside the popup, leaves the
                // cells untouched.
                if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                    return;
                var inner = _cmDitto.InnerControl;
                var source = inner.Source as List<DataGridViewCell>;
                if (source == null)
                    return;
                foreach (var f in source) {
                    if (f.ReadOnly)
                        continue;
                    var xoSrc = f.Value as XObject;
                    if (xoSrc == null)
                        continue;
                    if (xoSrc.Converter != null) {
                        // The popup text is parsed by each cell's own converter. The result
                        // replaces the parameter only when parsing gives a value of the same
                        // runtime type as the current one, so a cell whose converter rejects the
                        // text keeps its old value.
                        var param = xoSrc.Converter.ParseHandler(inner.Value);
                        if (param != null && param.GetType() == xoSrc.Parameter.GetType())
                            xoSrc.Parameter = param;
                    }
                    // Assigning the object back to the cell's Value passes it through the grid's
                    // value handling, rather than only changing it in place.
                    f.Value = xoSrc;
                }
                // Each affected row is invalidated once, even when several of its cells changed.
                var rows = source.Select(f => f.OwningRow).Distinct().ToList();
                foreach (var f in rows) {
                    var dv = f.DataGridView;
                    dv.InvalidateRow(f.Index);
                }
            };
        }
        #endregion

        #region Method
        /// <summary>
        /// Builds one watch row per DO channel, sorted by channel ID, each filled from its channel
        /// through ApplyChanges. It then binds the grid to a new list and clears the selection.
        /// </summary>
        private void FillDataDO(List<StuffChannelDO> data) {
            var src = data.OrderBy(f => f.ChannelID).Select(f => {
                var item = new StuffChannelDOWatch();
                item.ApplyChanges(f);
                return item;
            }).ToList();
            _configsDO = new BindingList<StuffChannelDOWatch>(src);
            // Labels every value except the channel ID with its channel; channel 3, for example,
            // gives "DO Channel 3".
            _configsDO.ToList().ForEach(f => {
                var oti = "DO Channel " + f.ChannelID.Parameter.ToString();
                f.Polarity.Alias = oti;
                f.Type.Alias = oti;
                f.HoldMode.Alias = oti;
                f.Period.Alias = oti;
                f.OnTime.Alias = oti;
                f.HoldTime.Alias = oti;
                f.InterruptEnable.Alias = oti;
                f.EnergyParameter.Alias = oti;
                f.MaxCommand.Alias = oti;
                f.CountLimit.Alias = oti;
                f.EnergyScale.Alias = oti;
            });
            dvDO.DataSource = _configsDO;
            dvDO.ClearSelection();
        }
        /// <summary>
        /// Same rebuild for the AO grid. Binding the new list creates new rows, which raises
        /// RowsAdded, and DvAO_RowsAdded then applies the PF locking to Low and High.
        /// </summary>
        private void FillDataAO(List<StuffChannelAO> data) {
            var src = data.OrderBy(f => f.ChannelID).Select(f => {
                var item = new StuffChannelAOWatch();
                item.ApplyChanges(f);
                return item;
            }).ToList();
            _configsAO = new BindingList<StuffChannelAOWatch>(src);
            _configsAO.ToList().ForEach(f => {
                var oti = "AO Channel " + f.ChannelID.Parameter.ToString();
                f.Type.Alias = oti;
                f.LowValue.Alias = oti;
                f.HighValue.Alias = oti;
                f.MeasuredParam.Alias = oti;
                f.ModuleID.Alias = oti;
                f.ModuleType.Alias = oti;
                f.DataOffset.Alias = oti;
                f.DataType.Alias = oti;
            });
            dvAO.DataSource = _configsAO;
            dvAO.ClearSelection();
        }

        /// <summary>
        /// Shared by right-click (isDoubleClick false) and left double-click on the DO grid. It
        /// ignores cells in edit mode, cells whose style tag matches the default style, and cells
        /// that hold no XObject. Typed columns open the ditto popup only on right-click, leaving
        /// double-click to start normal editing; enum columns open their popup on either gesture.
        /// </summary>
        private void HandleCellMouseClickDO(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick) {
            var dvc = dv[e.ColumnIndex, e.RowIndex];
            if (dvc.IsInEditMode)
                return;
            if (Equals(dvc.InheritedStyle.Tag, ViewMethods.StyleDefault.Tag))
                return;
            var xo = dvc.Value as XObject;
            if (xo == null)
                return;
            var owner = dv.Columns[e.ColumnIndex];
            // On an editable column a double-click returns here so the grid's own editing can go
            // ahead.
            if (!owner.ReadOnly && isDoubleClick)
                return;
            // e.X and e.Y are relative to the cell, so subtracting them from the screen mouse
            // position gives the cell's top-left corner on screen. For example, a mouse at (500,
            // 300) with e at (20, 5) puts the popup rectangle at (480, 295), sized like the cell.
            var p = new Rectangle(
                MousePosition.X - e.X,
                MousePosition.Y - e.Y,
                dv.Columns[e.ColumnIndex].Width,
                dv.Rows[e.RowIndex].Height);

            var name = owner.DataPropertyName;
            // A click outside the selection selects only that cell. A click inside it narrows the
            // selection to cells in the same column that IsEquivalentDO accepts, so one popup
            // value is applied only to compatible cells.
            if (!dv.SelectedCells.Contains(dvc)) {
                dv.ClearSelection();
                dv.CurrentCell = dvc;
                dvc.Selected = true;
            } else {
                var cells = dv.SelectedCells;
                dv.ClearSelection();
                foreach (var f in cells) {
                    var c = f as DataGridViewCell;
                    var isSameColumn = (c.ColumnIndex == dvc.ColumnIndex);
                    var isEquivalentType = IsEquivalentDO(xo, c.Value as XObject);
                    c.Selected = isSameColumn && isEquivalentType;
                }
            }
            // Cells marked as not used still get the selection change but open no popup.
            if (Equals(xo.Converter, StuffChannelDOWatch.ConvNotUsed))
                return;

            // This copy of the selection is handed to the popup; the closing handler uses it, not
            // whatever is selected when the popup closes.
            var cellsTarget = dv.SelectedCells
                .OfType<DataGridViewCell>()
                .ToList();
            // On a typed column a right-click offers the ditto popup, prefilled with the cell's
            // formatted text and titled with the column header. Fixed-provider cells get no popup.
            if (!dv.Columns[e.ColumnIndex].ReadOnly) {
                if (isDoubleClick)
                    return;
                if (StuffChannelDOWatch.IsFixedProvider(xo.Converter))
                    return;

                _cmDitto.InnerControl.Source = cellsTarget;
                _cmDitto.InnerControl.Value = dvc.FormattedValue;
                _cmDitto.InnerControl.ValueTitle = owner.HeaderText;
                _cmDitto.Show(p);
            }
            // Enum columns pick their popup by bound property name. Each case also checks the
            // parameter type, so a cell holding a different type opens nothing.
            switch (name) {
                case "Type":
                    if (!(xo.Parameter is TypeDO3500E))
                        return;
                    var type3500 = (TypeDO3500E)xo.Parameter;
                    _cmTypeDO.InnerControl.Source = cellsTarget;
                    _cmTypeDO.InnerControl.Value = type3500;
                    _cmTypeDO.Show(p);
                    break;
                case "HoldMode":
                    if (!(xo.Parameter is HoldModeDO))
                        return;
                    var holdMode = (HoldModeDO)xo.Parameter;
                    _cmHoldModeDO.InnerControl.Source = cellsTarget;
                    _cmHoldModeDO.InnerControl.Value = holdMode;
                    _cmHoldModeDO.Show(p);
                    break;
                case "Polarity":
                    if (!(xo.Parameter is Polarity))
                        return;
                    var pol = (Polarity)xo.Parameter;
                    _cmPolarity.InnerControl.Source = cellsTarget;
                    _cmPolarity.InnerControl.Value = pol;
                    _cmPolarity.Show(p);
                    break;
                case "EnergyParameter":
                    if (!(xo.Parameter is EnergyParameter))
                        return;
                    var param = (EnergyParameter)xo.Parameter;
                    _cmEnergyParam.InnerControl.Source = cellsTarget;
                    _cmEnergyParam.InnerControl.Value = param;
                    _cmEnergyParam.Show(p);
                    break;
                case "InterruptEnable":
                    if (!(xo.Parameter is EnableState))
                        return;
                    var es = (EnableState)xo.Parameter;
                    // The interrupt popup takes its title from a DisplayName attribute on the
                    // bound property when there is one, otherwise from the column header.
                    var title = typeof(StuffChannelDOWatch).GetProperty(owner.DataPropertyName).
                        GetCustomAttributes(true).OfType<DisplayNameAttribute>().FirstOrDefault();
                    _cmInterrupt.InnerControl.Source = cellsTarget;
                    _cmInterrupt.InnerControl.Value = es;
                    _cmInterrupt.InnerControl.Title = title?.DisplayName ?? owner.HeaderText;
                    _cmInterrupt.Show(p);
                    break;
            }
        }
        /// <summary>
        /// AO counterpart of HandleCellMouseClickDO. It also checks the cell's own ReadOnly,
        /// because UpdateRowStyleForPF locks Low and High per cell on PF rows. For example, a PF
        /// row's High cell is read-only, so a double-click passes the first check, skips the ditto
        /// popup and reaches the power-factor case.
        /// </summary>
        private void HandleCellMouseClickAO(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick) {
            var dvc = dv[e.ColumnIndex, e.RowIndex];
            if (dvc.IsInEditMode)
                return;
            if (Equals(dvc.InheritedStyle.Tag, ViewMethods.StyleDefault.Tag))
                return;
            var xo = dvc.Value as XObject;
            if (xo == null)
                return;
            var owner = dv.Columns[e.ColumnIndex];
            if (!dvc.ReadOnly && isDoubleClick)
                return;
            var p = new Rectangle(
                MousePosition.X - e.X,
                MousePosition.Y - e.Y,
                dv.Columns[e.ColumnIndex].Width,
                dv.Rows[e.RowIndex].Height);

            var name = owner.DataPropertyName;
            if (!dv.SelectedCells.Contains(dvc)) {
                dv.ClearSelection();
                dv.CurrentCell = dvc;
                dvc.Selected = true;
            } else {
                var cells = dv.SelectedCells;
                dv.ClearSelection();
                foreach (var f in cells) {
                    var c = f as DataGridViewCell;
                    var isSameColumn = (c.ColumnIndex == dvc.ColumnIndex);
                    var isEquivalentType = IsEquivalentAO(xo, c.Value as XObject);
                    c.Selected = isSameColumn && isEquivalentType;
                }
            }
            if (Equals(xo.Converter, StuffChannelAOWatch.ConvNotUsed))
                return;

            var cellsTarget = dv.SelectedCells
                .OfType<DataGridViewCell>()
                .ToList();
            // The ditto popup opens only when both the column and the cell accept typing.
            if (!dv.Columns[e.ColumnIndex].ReadOnly && !dvc.ReadOnly) {
                if (isDoubleClick)
                    return;
                if (StuffChannelAOWatch.IsFixedProvider(xo.Converter))
                    return;

                _cmDitto.InnerControl.Source = cellsTarget;
                _cmDitto.InnerControl.Value = dvc.FormattedValue;
                _cmDitto.InnerControl.ValueTitle = owner.HeaderText;
                _cmDitto.Show(p);
            }
            switch (name) {
                case "MeasuredParam":
                    if (!(xo.Parameter is AnalogOutputParam))
                        return;
                    var aop = (AnalogOutputParam)xo.Parameter;
                    _cmMeasuredParam.InnerControl.Source = cellsTarget;
                    _cmMeasuredParam.InnerControl.Value = aop;
                    _cmMeasuredParam.Show(p);
                    break;

                // Low and High open the power-factor popup only when their converter is
                // ProviderSinglePfForAO and the measured parameter in the same row is PF. The
                // current parameter is cast to float as the popup's starting value.
                case "HighValue": {
                        if (!(xo.Converter is ProviderSinglePfForAO))
                            return;

                        var aom = dv[colMeasuredParameter.Index, e.RowIndex].Value as XObject;
                        if (aom == null)
                            return;
                        if (!(aom.Parameter is AnalogOutputParam))
                            return;
                        var type = (AnalogOutputParam)aom.Parameter;
                        if (type != AnalogOutputParam.PF)
                            return;

                        _cmPowerFactor.InnerControl.Source = cellsTarget;
                        _cmPowerFactor.InnerControl.Value = (float)xo.Parameter;
                        _cmPowerFactor.Show(p);
                        break;
                    }
                case "LowValue": {
                        if (!(xo.Converter is ProviderSinglePfForAO))
                            return;

                        var aom = dv[colMeasuredParameter.Index, e.RowIndex].Value as XObject;
                        if (aom == null)
                            return;
                        if (!(aom.Parameter is AnalogOutputParam))
                            return;
                        var type = (AnalogOutputParam)aom.Parameter;
                        if (type != AnalogOutputParam.PF)
                            return;

                        _cmPowerFactor.InnerControl.Source = cellsTarget;
                        _cmPowerFactor.InnerControl.Value = (float)xo.Parameter;
                        _cmPowerFactor.Show(p);
                        break;
                    }
                case "Type":
                    if (!(xo.Parameter is AnalogType))
                        return;
                    var type1 = (AnalogType)xo.Parameter;
                    _cmTypeAO.InnerControl.Source = cellsTarget;
                    _cmTypeAO.InnerControl.Value = type1;
                    _cmTypeAO.Show(p);
                    break;
                case "ModuleID":
                    if (!(xo.Parameter is AnalogOutputModuleID))
                        return;
                    var aom1 = (AnalogOutputModuleID)xo.Parameter;
                    _cmModuleID.InnerControl.Source = cellsTarget;
                    _cmModuleID.InnerControl.Value = aom1;
                    _cmModuleID.Show(p);
                    break;
                case "ModuleType":
                    if (!(xo.Parameter is AnalogOutputModuleType))
                        return;
                    var aom2 = (AnalogOutputModuleType)xo.Parameter;
                    _cmModuleType.InnerControl.Source = cellsTarget;
                    _cmModuleType.InnerControl.Value = aom2;
                    _cmModuleType.Show(p);
                    break;
                case "DataType":
                    if (!(xo.Parameter is AnalogOutputDataType))
                        return;
                    var aom3 = (AnalogOutputDataType)xo.Parameter;
                    _cmDataType.InnerControl.Source = cellsTarget;
                    _cmDataType.InnerControl.Value = aom3;
                    _cmDataType.Show(p);
                    break;
            }
        }
        /// <summary>
        /// On an item click, assigns the popup value to the Parameter of every XObject cell in
        /// Source, without parsing or type checks, then invalidates each affected row once. T only
        /// fixes the popup's value type.
        /// </summary>
        private void HandlePopupCloseWithRow<T>(IMenuData<T> inner,
            ToolStripDropDownClosingEventArgs ee) {
            if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;
            var source = inner.Source as List<DataGridViewCell>;
            if (source == null)
                return;
            foreach (var f in source) {
                var xo = f.Value as XObject;
                if (xo != null) {
                    xo.Parameter = inner.Value;
                }
            }
            var rows = source.Select(f => f.OwningRow).Distinct().ToList();
            foreach (var f in rows)
                UpdateRowStyle(f.DataGridView, f.Index);
        }

        /// <summary>
        /// Decides whether two DO cells may be edited together; null on either side gives false.
        /// When neither converter is one of the shared providers, converters of the same runtime
        /// type count as equivalent, so two separate instances of one unshared converter class
        /// match. When either is a shared provider, both must equal the same provider.
        /// </summary>
        private bool IsEquivalentDO(XObject xoSrc, XObject xoDst) {
            if (xoSrc == null || xoDst == null)
                return false;

            var src = StuffChannelDOWatch.GetProviders();
            if (src.All(f => !Equals(f, xoSrc.Converter)) && src.All(f => !Equals(f, xoDst.Converter)))
                return Equals(xoSrc.Converter?.GetType(), xoDst.Converter?.GetType());
            return Equals(xoSrc.Converter, xoDst.Converter);
        }
        /// <summary>
        /// AO version of IsEquivalentDO, checked against the AO row class's shared providers.
        /// </summary>
        private bool IsEquivalentAO(XObject xoSrc, XObject xoDst) {
            if (xoSrc == null || xoDst == null)
                return false;

            var src = StuffChannelAOWatch.GetProviders();
            if (src.All(f => !Equals(f, xoSrc.Converter)) && src.All(f => !Equals(f, xoDst.Converter)))
                return Equals(xoSrc.Converter?.GetType(), xoDst.Converter?.GetType());
            return Equals(xoSrc.Converter, xoDst.Converter);
        }
        /// <summary>
        /// Only repaints the row, and does nothing when the grid is missing or already disposed.
        /// </summary>
        private void UpdateRowStyle(DataGridView dv, int rowIndex) {
            if (dv == null || dv.IsDisposed)
                return;
            dv.InvalidateRow(rowIndex);
        }
        /// <summary>
        /// When an AO row's measured parameter is PF, locks its Low and High cells and centres
        /// them; otherwise it unlocks them at cell level and right-aligns them. Any exception, such
        /// as an out-of-range row index, is swallowed so that styling never stops the caller.
        /// </summary>
        private void UpdateRowStyleForPF(DataGridView dv, int rowIndex) {
            if (dv == null || dv.IsDisposed)
                return;
            try {
                var dvr = dv.Rows[rowIndex];
                // Rows not bound to a StuffChannelAOWatch, or whose measured parameter is not an
                // AnalogOutputParam, are left as they are.
                var aoc = dvr.DataBoundItem as StuffChannelAOWatch;
                if (aoc == null)
                    return;
                if (!(aoc.MeasuredParam?.Parameter is AnalogOutputParam))
                    return;
                var param = (AnalogOutputParam)aoc.MeasuredParam.Parameter;

                var cells = new[] {
                    dvr.Cells[colLow.Index],
                    dvr.Cells[colHigh.Index]
                };
                foreach (var f in cells) {
                    f.ReadOnly = (param == AnalogOutputParam.PF);
                    f.Style.Alignment = (param == AnalogOutputParam.PF)
                        ? DataGridViewContentAlignment.MiddleCenter
                        : DataGridViewContentAlignment.MiddleRight;
                }
                dv.InvalidateRow(rowIndex);
            } catch {
            }
        }
        #endregion

        #region Events
        /// <summary>
        /// Only hides the control. Apply can still refresh it, and ShowCloseButton decides whether
        /// this button is visible.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e) {
            this.Visible = false;
        }

        /// <summary>
        /// Shows a range tooltip for the entered DO cell when exactly one cell is selected and its
        /// converter, unless it is fixed, provides a range. show stays true until the tooltip is
        /// actually shown, so the finally block hides any earlier tooltip on every other path.
        /// </summary>
        private void DvDO_CellEnter(object sender, DataGridViewCellEventArgs e) {
            var dv = sender as DataGridView;
            if (dv == null)
                return;
            var show = true;
            try {
                if (e.RowIndex < 0 || e.ColumnIndex < 0)
                    return;
                if (dv.SelectedCells.Count != 1)
                    return;
                var xo = dv[e.ColumnIndex, e.RowIndex].Value as XObject;
                if (xo == null)
                    return;
                if (StuffChannelDOWatch.IsFixedProvider(xo.Converter))
                    return;
                var range = xo.Converter as IParseProviderRange;
                if (range == null)
                    return;
                show = false;
                var rc = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                // The cell rectangle is relative to the grid; offsetting it by the grid's position
                // converts it to coordinates of usTitle1, the panel that contains dvDO.
                rc.Offset(dv.Left, dv.Top);
                BizBinding.ShowToolTipWithRangeManual(usTitle1, rc, range);
            } finally {
                if (show)
                    BizBinding.HideToolTip();
            }
        }
        /// <summary>
        /// Cancels typed editing of cells whose converter marks them as not used.
        /// </summary>
        private void DvDO_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e) {
            if (e.RowIndex < 0)
                return;
            var dv = sender as DataGridView;
            if (dv == null)
                return;
            var xo = dv[e.ColumnIndex, e.RowIndex].Value as XObject;
            if (xo != null && xo.Converter == StuffChannelDOWatch.ConvNotUsed)
                e.Cancel = true;
        }
        private void DvDO_CellEndEdit(object sender, DataGridViewCellEventArgs e) {
            UpdateRowStyle(sender as DataGridView, e.RowIndex);
        }
        /// <summary>
        /// Gives three looks: no converter gets the default style, a fixed provider gets the
        /// disabled style, and anything else gets the editable style tinted with the value's
        /// BackColor. The selection colour is blended with that tint (weight 50) so selected cells
        /// still show it.
        /// </summary>
        private void DvDO_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {
            var xo = e.Value as XObject;
            if (xo == null)
                return;
            if (xo.Converter == null) {
                e.CellStyle.ApplyStyle(ViewMethods.StyleDefault);
            } else if (StuffChannelDOWatch.IsFixedProvider(xo.Converter)) {
                e.CellStyle.ApplyStyle(ViewMethods.StyleDefaultDisabled);
            } else {
                e.CellStyle.ApplyStyle(ViewMethods.StyleEditable);
                if (e.CellStyle.BackColor != xo.BackColor) {
                    e.CellStyle.BackColor = xo.BackColor;
                    e.CellStyle.SelectionBackColor =
                        e.CellStyle.SelectionBackColor.BlendWith(xo.BackColor, 50);
                }
            }
        }
        private void DvDO_CellLeave(object sender, DataGridViewCellEventArgs e) {
            BizBinding.HideToolTip();
        }
        /// <summary>
        /// Only the right button opens popups on single click.
        /// </summary>
        private void DvDO_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e) {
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
        /// Only a left double-click is handled here.
        /// </summary>
        private void DvDO_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e) {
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
        /// Paints each cell normally, then marks it handled so the grid paints nothing more, and
        /// draws extras on top. Header cells get only the default paint, and row-header cells
        /// (column -1) are left entirely to the grid.
        /// </summary>
        private void DvDO_CellPainting(object sender, DataGridViewCellPaintingEventArgs e) {
            var dv = sender as DataGridView;
            if (dv == null)
                return;
            if (e.ColumnIndex < 0)
                return;
            e.Paint(e.ClipBounds, e.PaintParts);
            e.Handled = true;
            if (e.RowIndex < 0)
                return;
            var dvc = dv[e.ColumnIndex, e.RowIndex];
            var xo = dvc.Value as XObject;
            if (xo == null)
                return;
            // Enum-backed cells get a combo marker to show that they open a popup.
            if (xo.Converter is IParseEnum)
                ViewMethods.DrawComboMarker(e.Graphics, e.CellBounds, dvc.Selected);

            // Extra - Paint InfinityHoldTime
            var name = dv.Columns[e.ColumnIndex].DataPropertyName;
            // A HoldTime whose ushort value equals the InfinityHoldTime annotation's value gets
            // that annotation's remark drawn at the top left in 8-point text, inset 3 pixels at
            // each side. Other values and not-used cells show only their normal text.
            if (name == nameof(StuffChannelDOWatch.HoldTime)) {
                if (Equals(xo.Converter, StuffChannelDOWatch.ConvNotUsed))
                    return;

                object param = xo.Parameter;
                if (!(param is ushort))
                    return;
                var value = (ushort)param;
                var first = new[] {
                    AnnotationRemark.InfinityHoldTime
                }.FirstOrDefault(f => f.Value == value);
                if (first == null)
                    return;

                var rcCell = e.CellBounds;
                rcCell.Inflate(-3, 0);
                using (var br = new SolidBrush(ViewMethods.CellRemarkColor))
                using (var sf = new StringFormat { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near })
                using (var font = new Font(dv.Font.FontFamily, 8f)) {
                    e.Graphics.DrawString(first.Remark, font, br, rcCell, sf);
                }
            }
        }

        /// <summary>
        /// AO version of DvDO_CellEnter, placing the tooltip relative to usTitle2, the panel that
        /// contains dvAO.
        /// </summary>
        private void DvAO_CellEnter(object sender, DataGridViewCellEventArgs e) {
            var dv = sender as DataGridView;
            if (dv == null)
                return;
            var show = true;
            try {
                if (e.RowIndex < 0 || e.ColumnIndex < 0)
                    return;
                if (dv.SelectedCells.Count != 1)
                    return;
                var xo = dv[e.ColumnIndex, e.RowIndex].Value as XObject;
                if (xo == null)
                    return;
                if (StuffChannelAOWatch.IsFixedProvider(xo.Converter))
                    return;
                var range = xo.Converter as IParseProviderRange;
                if (range == null)
                    return;
                show = false;
                var rc = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                rc.Offset(dv.Left, dv.Top);
                BizBinding.ShowToolTipWithRangeManual(usTitle2, rc, range);
            } finally {
                if (show)
                    BizBinding.HideToolTip();
            }
        }
        /// <summary>
        /// Cancels typed editing of AO cells whose converter marks them as not used.
        /// </summary>
        private void DvAO_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e) {
            if (e.RowIndex < 0)
                return;
            var dv = sender as DataGridView;
            if (dv == null)
                return;
            var xo = dv[e.ColumnIndex, e.RowIndex].Value as XObject;
            if (xo != null && xo.Converter == StuffChannelAOWatch.ConvNotUsed)
                e.Cancel = true;
        }
        private void DvAO_CellEndEdit(object sender, DataGridViewCellEventArgs e) {
            UpdateRowStyle(sender as DataGridView, e.RowIndex);
        }
        /// <summary>
        /// Same three-way styling as the DO grid, decided by the AO row class's fixed providers.
        /// </summary>
        private void DvAO_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {
            var xo = e.Value as XObject;
            if (xo == null)
                return;
            if (xo.Converter == null) {
                e.CellStyle.ApplyStyle(ViewMethods.StyleDefault);
            } else if (StuffChannelAOWatch.IsFixedProvider(xo.Converter)) {
                e.CellStyle.ApplyStyle(ViewMethods.StyleDefaultDisabled);
            } else {
                e.CellStyle.ApplyStyle(ViewMethods.StyleEditable);
                if (e.CellStyle.BackColor != xo.BackColor) {
                    e.CellStyle.BackColor = xo.BackColor;
                    e.CellStyle.SelectionBackColor =
                        e.CellStyle.SelectionBackColor.BlendWith(xo.BackColor, 50);
                }
            }
        }
        private void DvAO_CellLeave(object sender, DataGridViewCellEventArgs e) {
            BizBinding.HideToolTip();
        }
        private void DvAO_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e) {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            if (e.Button != MouseButtons.Right)
                return;
            var dv = sender as DataGridView;
            if (dv == null)
                return;
            HandleCellMouseClickAO(dv, e, false);
        }
        private void DvAO_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e) {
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
        /// Same painting as the DO grid. In addition, Low and High on PF rows get a combo marker,
        /// because they open the power-factor popup instead of taking typed input.
        /// </summary>
        private void DvAO_CellPainting(object sender, DataGridViewCellPaintingEventArgs e) {
            var dv = sender as DataGridView;
            if (dv == null || e.ColumnIndex < 0)
                return;
            e.Paint(e.ClipBounds, e.PaintParts);
            e.Handled = true;
            if (e.RowIndex < 0)
                return;
            var dvc = dv[e.ColumnIndex, e.RowIndex];
            var xo = dvc.Value as XObject;
            if (xo == null)
                return;
            if (xo.Converter is IParseEnum)
                ViewMethods.DrawComboMarker(e.Graphics, e.CellBounds, dvc.Selected);

            // Extra - Paint PF combo marker
            var name = dv.Columns[e.ColumnIndex].DataPropertyName;
            if (name == nameof(StuffChannelAOWatch.LowValue)
                || name == nameof(StuffChannelAOWatch.HighValue)) {
                var xom = dv[colMeasuredParameter.Index, e.RowIndex].Value as XObject;
                if (xom == null)
                    return;
                var param = xom.Parameter;
                if (!(param is AnalogOutputParam))
                    return;
                var type = (AnalogOutputParam)param;
                if (type == AnalogOutputParam.PF) {
                    ViewMethods.DrawComboMarker(e.Graphics, e.CellBounds, dvc.Selected);
                }
            }
        }
        /// <summary>
        /// Applies the PF locking to each added row. A RowIndex of 2 with a RowCount of 3, for
        /// example, covers rows 2, 3 and 4.
        /// </summary>
        private void DvAO_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e) {
            var dv = sender as DataGridView;
            if (dv == null)
                return;
            var rows = Enumerable.Range(e.RowIndex, e.RowCount);
            foreach (var f in rows)
                UpdateRowStyleForPF(dv, f);
        }
        /// <summary>
        /// Works like HandlePopupCloseWithRow but then re-runs the PF styling, so Low and High lock
        /// or unlock to match the new measured parameter. Switching a row to PF, for example, makes
        /// its Low and High read-only and centred.
        /// </summary>
        private void CmMeasuredParam_Closing(object sender, ToolStripDropDownClosingEventArgs ee) {
            var inner = _cmMeasuredParam.InnerControl;
            if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;
            var source = inner.Source as List<DataGridViewCell>;
            if (source == null)
                return;
            foreach (var f in source) {
                var xo = f.Value as XObject;
                if (xo != null) {
                    xo.Parameter = inner.Value;
                }
            }
            var rows = source.Select(f => f.OwningRow).Distinct().ToList();
            foreach (var f in rows)
                UpdateRowStyleForPF(f.DataGridView, f.Index);
        }
        #endregion
    }
}
