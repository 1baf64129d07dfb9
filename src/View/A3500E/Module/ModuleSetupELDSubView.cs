/*
 * Edits one module's setup in two grids, a DO channel grid and an ELD channel grid, each bound to
 * a BindingList of watch wrappers built from the module's channel data. Apply loads a
 * StuffModuleSetupELD into those lists, and the user edits cells by typing or through context-menu
 * popups. GetChangesLambda reads the lists back as change records tagged with ModuleID, and
 * GetConfigFrom writes them into the original setup. Every bound cell holds an XObject whose
 * Converter decides its style, whether it can be edited, which popup opens and whether a range
 * tooltip shows. The binding setup must run after InitializeComponent because it configures the
 * columns the designer code creates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
// ------------------------------------------------------------------------------------------
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3500E;
using LanvoNix.Modbus.A3500E.Module;
using LanvoNix.Presentation;
using LanvoNix.View.Common;
using LanvoNix.View.Parsers;
using LanvoNix.View.Handler;
using LanvoNix.View.A3700N;
using LanvoNix.View.A3700N.Popups;
using LanvoNix.View.A3500E.Popups;

namespace LanvoNix.View.A3500E.Module {
    /// <summary>
    /// Hidden from the designer toolbox.
    /// </summary>
    [ToolboxItem(false)]
    public class ModuleSetupELDSubView : UserControl, IModuleSetupSubView {
        /// <summary>
        /// Set by Apply to the applied module's ID, or to UInt16.MaxValue when the setup is not an
        /// ELD setup; GetChangesLambda stamps it on every change record it returns, and it stays 0
        /// until Apply is first called.
        /// </summary>
        public ushort ModuleID { get; set; }
        /// <summary>
        /// Constant, independent of whatever data is passed to Apply.
        /// </summary>
        public ModuleType ModuleType { get { return ModuleType.ELD; } }
        // ------------------------------------------------------------------------------------------
        BindingList<StuffChannelDOWatch> _configsDO = new BindingList<StuffChannelDOWatch>();
        /// <summary>
        /// FillDataDO and FillDataELD replace these lists rather than refilling them, and they
        /// rebind the grid each time, so the fields always name the list the grid currently shows;
        /// GetChangesLambda and GetConfigFrom read the fields, never a cached copy.
        /// </summary>
        BindingList<StuffChannelELDWatch> _configsELD = new BindingList<StuffChannelELDWatch>();
        // ------------------------------------------------------------------------------------------
        ContextMenu<PopupDitto> _cmDitto;
        /// <summary>
        /// Enumerated-value popups, one per read-only enum column; each closing handler writes the
        /// chosen value into every cell of its Source list.
        /// </summary>
        ContextMenu<PopupTypeDO3500E> _cmTypeDO;
        ContextMenu<PopupHoldModeDO3500E> _cmHoldModeDO;
        ContextMenu<PopupPolarity> _cmPolarity;
        ContextMenu<PopupEnableState> _cmInterrupt;
        ContextMenu<PopupEnergyParameter> _cmEnergyParam;
        ContextMenu<PopupRmsType> _cmRmsType;
        // ------------------------------------------------------------------------------------------
        public ModuleSetupELDSubView() {
            // Order matters: InitializeComponent creates the grids and columns the binding methods
            // configure, and the popups must exist before any click handler can show them.
            InitializeComponent();
            InitializeBindingsDO();
            InitializeBindingsELD();
            InitializePopups();
            this.SetStyleRoundedBorder(_ConstantsModule.Boarder, false, false, false, false, 0);
        }
        // ------------------------------------------------------------------------------------------
        public void Apply(StuffModuleSetup src, AccuraType alias) {
            StuffModuleSetupELD stuff = src as StuffModuleSetupELD;
            this.ModuleID = (stuff == null) ? UInt16.MaxValue : stuff.ModuleID;
            string title;
            title = _ConstantsModule.GetTitle(src, alias);
            if (!String.IsNullOrWhiteSpace(title)) usTop.Text = title;
            // ~
            if (stuff == null) {
                _configsDO.Clear();
                _configsELD.Clear();
                dvDO.Rows.Clear();
                dvELD.Rows.Clear();
            } else {
                // Each fill sorts channels by ChannelID and binds a new list, so rows appear in
                // ascending channel order whatever the source order is.
                FillDataDO(stuff.Channels_DO);
                FillDataELD(stuff.Channels_ELD);
            }
        }
        /// <summary>
        /// Only toggles the button; clicking it hides the whole view through UbClose_Click.
        /// </summary>
        public void ShowCloseButton(bool isVisible) {
            ubClose.Visible = isVisible;
        }
        // ------------------------------------------------------------------------------------------
        public List<XChangesCore> GetChangesLambda(StuffModuleSetup data, List<IParseProvider> provider, WatchableDiffType diff) {
            // Pairs each channel in data with the watch row whose ChannelID.Parameter it Equals;
            // channels with no matching row are dropped and produce no changes. Example: data
            // holds DO channels 1 and 2 but the grid shows only channel 1, so only channel 1 is
            // compared. A null or non-ELD setup yields an empty list.
            List<XChangesCore> empty = new List<XChangesCore>();
            StuffModuleSetupELD stuff = data as StuffModuleSetupELD;
            if (stuff == null) return empty;
            // ~
            var vListDO = _configsDO.ToList();
            // For each matched pair, GetChangesFrom compares the watch object with the single
            // source channel using the given providers and diff mode; ToList materialises the
            // changes so the ModuleID stamping below edits the very objects that are returned.
            var listChangesDO = stuff.Channels_DO.Select(f => new { X = f, V = vListDO.FirstOrDefault(g => f.ChannelID.Equals(g.ChannelID.Parameter)) }).Where(f => f.V != null).Select(f => new {
                Changes = WatchableHandlerEx.GetChangesFrom(f.V, new[] { f.X }, provider, diff).ToList()
            }).ToList();
            // ~
            var vListELD = _configsELD.ToList();
            var listChangesELD = stuff.Channels_ELD.Select(f => new { X = f, V = vListELD.FirstOrDefault(g => f.ChannelID.Equals(g.ChannelID.Parameter)) }).Where(f => f.V != null).Select(f => new {
                Changes = WatchableHandlerEx.GetChangesFrom(f.V, new[] { f.X }, provider, diff).ToList()
            }).ToList();
            // ~
            var dats = listChangesDO.Concat(listChangesELD);
            // Stamps this view's ModuleID on every change before flattening, so records from both
            // grids carry the module they belong to.
            foreach (var dat in dats) {
                foreach (var cat in dat.Changes)
                    cat.ModuleID = ModuleID;
            }
            // ~
            return dats.SelectMany(f => f.Changes).ToList();
        }
        /// <summary>
        /// Writes each row's edits back into the matching channel of orig and returns orig itself,
        /// changed in place. Returns null when orig is not an ELD setup. Both lists are walked with
        /// PLINQ, so the order in which channels are written is not fixed.
        /// </summary>
        public StuffModuleSetup GetConfigFrom(StuffModuleSetup orig, WatchableDiffType diff) {
            StuffModuleSetupELD stuff = orig as StuffModuleSetupELD;
            if (stuff == null) return null;
            // ~
            _configsDO.AsParallel().ForAll(item => {
                // Parameter holds the boxed channel ID; the unboxing cast to int throws
                // InvalidCastException if the boxed value is any other type.
                int id = (int)item.ChannelID.Parameter;
                var dataOrig = stuff.Channels_DO.Find(f => f.ChannelID == id);
                item.WriteChangesTo(dataOrig, diff);
            });
            _configsELD.AsParallel().ForAll(item => {
                int id = (int)item.ChannelID.Parameter;
                var dataOrig = stuff.Channels_ELD.Find(f => f.ChannelID == id);
                item.WriteChangesTo(dataOrig, diff);
            });
            return stuff;
        }
        // ------------------------------------------------------------------------------------------
        void InitializeBindingsDO() {
            // Prepares the DO grid for setup use, then hooks the shared formatting and parsing
            // handlers for cells holding XObject values.
            dvDO.InitializeSpreadForSetup();
            // —
            BizBinding.AddEventCellFormatting_XObject(dvDO);
            BizBinding.AddEventCellParsing_XObject(dvDO);
            // ~
            dvDO.AutoGenerateColumns = false;
            dvDO.DataSource = _configsDO;
            dvDO.DefaultCellStyle.ApplyStyle(ViewMethods.StyleDefault);
            // -
            colChannelDO.DataPropertyName = "ChannelID";
            colPolarity.DataPropertyName = "Polarity";
            colTypeDO.DataPropertyName = "Type";
            colHoldModeDO.DataPropertyName = "HoldMode";
            colPeriod.DataPropertyName = "Period";
            colOnTime.DataPropertyName = "OnTime";
            colInterruptEnable.DataPropertyName = "InterruptEnable";
            colHoldTime.DataPropertyName = "HoldTime";
            colEnergyParameter.DataPropertyName = "EnergyParameter";
            colMaxCommand.DataPropertyName = "MaxCommand";
            colCountLimit.DataPropertyName = "CountLimit";
            colEnergyScale.DataPropertyName = "EnergyScale";
            // ~
            var style = new Font(dvDO.Font.FontFamily, 9);
            var majorProperty = new[] { colChannelDO };
            var editable = new[] { colPeriod, colOnTime, colMaxCommand, colCountLimit, colEnergyScale, colHoldTime };
            foreach (DataGridViewColumn col in dvDO.Columns) {
                col.ReadOnly = true;
                if (majorProperty.Contains(col)) {
                    col.DefaultCellStyle.Font = style;
                } else {
                    col.DefaultCellStyle.ApplyStyle(ViewMethods.StyleEditable);
                    if (editable.Contains(col)) {
                        // Field Editable
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        col.DefaultCellStyle.Font = style;
                        col.ReadOnly = false;
                    }
                }
            }
        }
        /// <summary>
        /// Same scheme as the DO grid: only the two ZCT resistor columns accept typed input, while
        /// RMS type stays read-only and changes through its popup.
        /// </summary>
        void InitializeBindingsELD() {
            dvELD.InitializeSpreadForSetup();
            // —
            BizBinding.AddEventCellFormatting_XObject(dvELD);
            BizBinding.AddEventCellParsing_XObject(dvELD);
            // ~
            dvELD.AutoGenerateColumns = false;
            dvELD.DataSource = _configsELD;
            dvELD.DefaultCellStyle.ApplyStyle(ViewMethods.StyleDefault);
            // -
            colChannelELD.DataPropertyName = "ChannelID";
            colRmsType.DataPropertyName = "Rms";
            colBurdenResist.DataPropertyName = "ZCT_BurdenResistor";
            colInternalResist.DataPropertyName = "ZCT_InternalResistor";
            // ~
            var style = new Font(dvELD.Font.FontFamily, 9);
            var majorProperty = new[] { colChannelELD };
            var editable = new[] { colBurdenResist, colInternalResist };
            foreach (DataGridViewColumn col in dvELD.Columns) {
                col.ReadOnly = true;
                if (majorProperty.Contains(col)) {
                    col.DefaultCellStyle.Font = style;
                } else {
                    col.DefaultCellStyle.ApplyStyle(ViewMethods.StyleEditable);
                    if (editable.Contains(col)) {
                        // Field Editable
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        col.DefaultCellStyle.Font = style;
                        col.ReadOnly = false;
                    }
                }
            }
        }
        // ------------------------------------------------------------------------------------------
        void InitializePopups() {
            // The popups are created here rather than in InitializeComponent, after the grids
            // exist.
            _cmTypeDO = new ContextMenu<PopupTypeDO3500E>();
            _cmHoldModeDO = new ContextMenu<PopupHoldModeDO3500E>();
            _cmPolarity = new ContextMenu<PopupPolarity>();
            _cmInterrupt = new ContextMenu<PopupEnableState>();
            _cmEnergyParam = new ContextMenu<PopupEnergyParameter>();
            _cmRmsType = new ContextMenu<PopupRmsType>();
            // ~
            _cmTypeDO.Closing += (ss, ee) => HandlePopupCloseWithRow<TypeDO3500E>(_cmTypeDO.InnerControl, ee);
            _cmHoldModeDO.Closing += (ss, ee) => HandlePopupCloseWithRow<HoldModeDO>(_cmHoldModeDO.InnerControl, ee);
            _cmPolarity.Closing += (ss, ee) => HandlePopupCloseWithRow<Polarity>(_cmPolarity.InnerControl, ee);
            _cmInterrupt.Closing += (ss, ee) => HandlePopupCloseWithRow<EnableState>(_cmInterrupt.InnerControl, ee);
            _cmEnergyParam.Closing += (ss, ee) => HandlePopupCloseWithRow<EnergyParameter>(_cmEnergyParam.InnerControl, ee);
            _cmRmsType.Closing += (ss, ee) => HandlePopupCloseWithRow<RmsType>(_cmRmsType.InnerControl, ee);
            // ~
            _cmDitto = new ContextMenu<PopupDitto>();
            // Ditto close handler: applies the typed text to every writable cell in the narrowed
            // selection.
            _cmDitto.Closing += (ss, ee) => {
                // Only a confirmed item click applies values; any other close reason changes
                // nothing.
                if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
                var inner = _cmDitto.InnerControl;
                // Source is the list set by the click handler; anything else means there is
                // nothing to apply.
                var cells = inner.Source as List<DataGridViewCell>;
                if (cells == null) return;
                foreach (var cell in cells) {
                    // Read-only cells in the list are skipped, so a ditto value never lands in a
                    // popup-only column.
                    if (cell.ReadOnly) continue;
                    var parser = cell.Value as XObject;
                    if (parser == null) continue;
                    // Each cell's own converter parses the text, and the result is stored only
                    // when its type equals the current Parameter's type, so a parse yielding
                    // another type leaves the value unchanged. A null converter or a null parse
                    // result also leaves it unchanged.
                    if (parser.Converter != null) {
                        var val = parser.Converter.ParseHandler(inner.Value);
                        if (val != null) if (val.GetType() == parser.Parameter.GetType())
                                parser.Parameter = val;
                    }
                    // ~
                    cell.Value = parser; // just need to refresh by "redirection"
                }
                // ~
                var rows = cells.Select(f => f.OwningRow).Distinct().ToList();
                // Each affected row is invalidated once so CellFormatting recomputes its style
                // from the new values.
                foreach (var row in rows)
                    row.DataGridView.InvalidateRow(row.Index); // recalculating row style
            };
        }
        // ------------------------------------------------------------------------------------------
        void FillDataDO(List<StuffChannelDO> data) {
            // Wraps each channel in a new watch object seeded by ApplyChanges, in ascending
            // ChannelID order.
            var ch = data.OrderBy(f => f.ChannelID).Select(f => {
                var r = new StuffChannelDOWatch();
                r.ApplyChanges(f);
                return r;
            }).ToList();
            _configsDO = new BindingList<StuffChannelDOWatch>(ch);
            _configsDO.ToList().ForEach(f => {
                // Every edited property's Alias names its channel, for example ChannelID 3 gives
                // "DO Channel 3"; ChannelID itself gets no alias.
                string ch_name = String.Format("DO Channel {0}", f.ChannelID.Parameter);
                f.Type.Alias = ch_name;
                f.HoldMode.Alias = ch_name;
                f.Polarity.Alias = ch_name;
                f.Period.Alias = ch_name;
                f.OnTime.Alias = ch_name;
                f.HoldTime.Alias = ch_name;
                f.InterruptEnable.Alias = ch_name;
                f.EnergyParameter.Alias = ch_name;
                f.MaxCommand.Alias = ch_name;
                f.CountLimit.Alias = ch_name;
                f.EnergyScale.Alias = ch_name;
            });
            // ~
            dvDO.DataSource = _configsDO;
            dvDO.ClearSelection(); // avoid selected value
        }
        void FillDataELD(List<StuffChannelELD> data) {
            // Same as FillDataDO; the alias for ChannelID 3 reads "ELD Channel 3", and only the
            // three ELD properties receive it.
            var ch = data.OrderBy(f => f.ChannelID).Select(f => {
                var r = new StuffChannelELDWatch();
                r.ApplyChanges(f);
                return r;
            }).ToList();
            _configsELD = new BindingList<StuffChannelELDWatch>(ch);
            _configsELD.ToList().ForEach(f => {
                string ch_name = String.Format("ELD Channel {0}", f.ChannelID.Parameter);
                f.ZCT_BurdenResistor.Alias = ch_name;
                f.ZCT_InternalResistor.Alias = ch_name;
                f.Rms.Alias = ch_name;
            });
            // ~
            dvELD.DataSource = _configsELD;
            dvELD.ClearSelection(); // avoid selected value
        }
        // ------------------------------------------------------------------------------------------
        void HandleCellMouseClickDO(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick) {
            // Get DataGridView source
            DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
            // Shared path for a right-click (isDoubleClick false) and a left double-click (true)
            // on the DO grid: it narrows the selection, then opens the ditto popup for typed
            // columns or the matching enum popup for read-only ones. A cell already in edit mode
            // is left to its editor.
            if (cell.IsInEditMode) return; // just suppress doubleClick
            // Cells that inherit the default style's tag instead of the editable one are not
            // interactive.
            if (Object.Equals(cell.InheritedStyle.Tag, ViewMethods.StyleDefault.Tag)) return;
            // Get Cell Property
            XObject cor = cell.Value as XObject; // get all of parsers data
            if (cor == null) return; // if Parameters is NULL
            var col = dv.Columns[e.ColumnIndex];
            // A double-click on a typed column returns here so the grid's own editor opens instead
            // of a popup.
            if (!col.ReadOnly & isDoubleClick) return; // don't show popup if NOT ReadOnly
            // Calc Cell Size
            Rectangle br = new Rectangle(
                MousePosition.X - e.X,
                MousePosition.Y - e.Y,
                dv.Columns[e.ColumnIndex].Width,
                dv.Rows[e.RowIndex].Height
                );
            // init variables
            string dp = col.DataPropertyName;
            // Popups open against br, the clicked cell's screen rectangle: MousePosition is in
            // screen coordinates and e.X, e.Y are the offset inside the cell, so a mouse at (500,
            // 300) with e at (12, 5) gives a top-left of (488, 295).
            List<DataGridViewCell> sortedCells;
            // ------------------------------------------------------------------------------
            // I don’t know why SelectedCells can be wrong when following the right-clicking lead
            // So we need to improve selection by recover the selected cells in here
            if (!dv.SelectedCells.Contains(cell)) {
                // A click outside the current selection makes the clicked cell the only selected
                // cell and the current cell.
                dv.ClearSelection();
                dv.CurrentCell = cell;
                cell.Selected = true;
            } else {
                // ~
                var cs = dv.SelectedCells;
                dv.ClearSelection();
                foreach (DataGridViewCell dgvc in cs) {
                    bool isSameColumn = (dgvc.ColumnIndex == cell.ColumnIndex);
                    bool isSameParser = IsEquivalentDO(cor, (dgvc.Value as XObject));
                    dgvc.Selected = (isSameColumn & isSameParser);
                }
            }
            // if Converter is NotUsed then IGNORE!
            if (Object.Equals(cor.Converter, StuffChannelDOWatch.ConvNotUsed)) return;
            // Prepare mutli selection if exist
            sortedCells = dv.SelectedCells.OfType<DataGridViewCell>().ToList();
            // ~
            // if editable then show the ditto popup
            if (!dv.Columns[e.ColumnIndex].ReadOnly) {
                if (isDoubleClick) return;
                // Fixed-provider cells get no ditto popup.
                if (StuffChannelDOWatch.IsFixedProvider(cor.Converter)) return;
                // The ditto popup receives the narrowed selection and the clicked cell's formatted
                // text as its starting value; its close handler parses that text per cell.
                _cmDitto.InnerControl.Source = sortedCells;
                _cmDitto.InnerControl.Value = cell.FormattedValue;
                _cmDitto.InnerControl.ValueTitle = col.HeaderText;
                _cmDitto.Show(br);
            }
            // ~
            switch (dp) {
                // when TYPE is clicked ---------------------------------------------------------
                case "Type":
                    // Only read-only enum columns have a case here; typed columns match none and
                    // end after the ditto popup. Each case checks the Parameter's runtime type and
                    // does nothing on a mismatch.
                    TypeDO3500E valType; {
                        var _val = cor.Parameter;
                        if (!(_val is TypeDO3500E)) return;
                        valType = (TypeDO3500E)_val;
                    }
                    // ~
                    _cmTypeDO.InnerControl.Source = sortedCells;
                    _cmTypeDO.InnerControl.Value = valType;
                    _cmTypeDO.Show(br);
                    break;
                // when HOLD MODE is clicked ----------------------------------------------------
                case "HoldMode":
                    HoldModeDO valHoldMode; {
                        var _val = cor.Parameter;
                        if (!(_val is HoldModeDO)) return;
                        valHoldMode = (HoldModeDO)_val;
                    }
                    // ~
                    _cmHoldModeDO.InnerControl.Source = sortedCells;
                    _cmHoldModeDO.InnerControl.Value = valHoldMode;
                    _cmHoldModeDO.Show(br);
                    break;
                // when POLARITY is clicked -----------------------------------------------------
                case "Polarity":
                    Polarity valPolarity; {
                        var _val = cor.Parameter;
                        if (!(_val is Polarity)) return;
                        valPolarity = (Polarity)_val;
                    }
                    // ~
                    _cmPolarity.InnerControl.Source = sortedCells;
                    _cmPolarity.InnerControl.Value = valPolarity;
                    _cmPolarity.Show(br);
                    break;
                case "EnergyParameter":
                    EnergyParameter valEnergyParameter; {
                        var _val = cor.Parameter;
                        if (!(_val is EnergyParameter)) return;
                        valEnergyParameter = (EnergyParameter)_val;
                    }
                    // ~
                    _cmEnergyParam.InnerControl.Source = sortedCells;
                    _cmEnergyParam.InnerControl.Value = valEnergyParameter;
                    _cmEnergyParam.Show(br);
                    break;
                // when INTERRUPT is clicked ----------------------------------------------------
                case "InterruptEnable":
                    EnableState valInterrupt; {
                        var _val = cor.Parameter;
                        if (!(_val is EnableState)) return;
                        valInterrupt = (EnableState)_val;
                    }
                    // ~
                    var atbn = typeof(StuffChannelDOWatch).GetProperty(col.DataPropertyName).GetCustomAttributes(true)
                        .OfType<DisplayNameAttribute>().FirstOrDefault();
                    // ~
                    _cmInterrupt.InnerControl.Source = sortedCells;
                    _cmInterrupt.InnerControl.Value = valInterrupt;
                    // The title comes from the DisplayName attribute on the watch property named
                    // by the column, or the header text when that property has none.
                    _cmInterrupt.InnerControl.Title = atbn?.DisplayName ?? col.HeaderText;
                    _cmInterrupt.Show(br);
                    break;
            }
            // ~
        }
        /// <summary>
        /// Same flow as the DO handler, using the ELD watch's ConvNotUsed, its fixed providers and
        /// IsEquivalentELD; RMS type is the only enum column with a popup.
        /// </summary>
        void HandleCellMouseClickELD(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick) {
            // Get DataGridView source
            DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
            if (cell.IsInEditMode) return; // just suppress doubleClick
            if (Object.Equals(cell.InheritedStyle.Tag, ViewMethods.StyleDefault.Tag)) return;
            // Get Cell Property
            XObject cor = cell.Value as XObject; // get all of parsers data
            if (cor == null) return; // if Parameters is NULL
            var col = dv.Columns[e.ColumnIndex];
            if (!col.ReadOnly & isDoubleClick) return; // don't show popup if NOT ReadOnly
            // Calc Cell Size
            Rectangle br = new Rectangle(
                MousePosition.X - e.X,
                MousePosition.Y - e.Y,
                dv.Columns[e.ColumnIndex].Width,
                dv.Rows[e.RowIndex].Height
                );
            // init variables
            string dp = col.DataPropertyName;
            List<DataGridViewCell> sortedCells;
            // ------------------------------------------------------------------------------
            // I don’t know why SelectedCells can be wrong when following the right-clicking lead
            // So we need to improve selection by recover the selected cells in here
            if (!dv.SelectedCells.Contains(cell)) {
                dv.ClearSelection();
                dv.CurrentCell = cell;
                cell.Selected = true;
            } else {
                // ~
                var cs = dv.SelectedCells;
                dv.ClearSelection();
                foreach (DataGridViewCell dgvc in cs) {
                    bool isSameColumn = (dgvc.ColumnIndex == cell.ColumnIndex);
                    bool isSameParser = IsEquivalentELD(cor, (dgvc.Value as XObject));
                    dgvc.Selected = (isSameColumn & isSameParser);
                }
            }
            // if Converter is NotUsed then IGNORE!
            if (Object.Equals(cor.Converter, StuffChannelELDWatch.ConvNotUsed)) return;
            // Prepare mutli selection if exist
            sortedCells = dv.SelectedCells.OfType<DataGridViewCell>().ToList();
            // ~
            // if editable then show the ditto popup
            if (!dv.Columns[e.ColumnIndex].ReadOnly) {
                if (isDoubleClick) return;
                if (StuffChannelELDWatch.IsFixedProvider(cor.Converter)) return;
                _cmDitto.InnerControl.Source = sortedCells;
                _cmDitto.InnerControl.Value = cell.FormattedValue;
                _cmDitto.InnerControl.ValueTitle = col.HeaderText;
                _cmDitto.Show(br);
            }
            // ~
            switch (dp) {
                // when RMS TYPE is clicked -----------------------------------------------------
                case "Rms":
                    RmsType valRmsType; {
                        var _val = cor.Parameter;
                        if (!(_val is RmsType)) return;
                        valRmsType = (RmsType)_val;
                    }
                    // ~
                    _cmRmsType.InnerControl.Source = sortedCells;
                    _cmRmsType.InnerControl.Value = valRmsType;
                    _cmRmsType.Show(br);
                    break;
            }
            // ~
        }
        // ------------------------------------------------------------------------------------------
        void HandlePopupCloseWithRow<T>(IMenuData<T> inner, ToolStripDropDownClosingEventArgs ee) {
            // Writes the chosen enum value into the Parameter of every cell in the popup's Source,
            // with no converter or type check, then redraws each affected row once. Any close
            // other than an item click is ignored.
            if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            var cells = inner.Source as List<DataGridViewCell>;
            if (cells == null) return;
            // ~
            foreach (var cell in cells) {
                var parser = cell.Value as XObject;
                // Cells without an XObject are skipped but their rows are still redrawn below.
                if (parser != null) parser.Parameter = inner.Value;
            }
            // ~
            var rows = cells.Select(f => f.OwningRow).Distinct().ToList();
            foreach (var row in rows)
                UpdateRowStyle(row.DataGridView, row.Index);
        }
        // ------------------------------------------------------------------------------------------
        bool IsEquivalentDO(XObject xoSrc, XObject xoDst) {
            // Decides whether two cells may be bulk-edited together. When neither converter is one
            // of the DO watch's shared providers, converters of the same class match, so two
            // separately built range converters count as equal. When either is a shared provider,
            // both must be that same provider by Equals. A null XObject never matches.
            if (xoSrc == null || xoDst == null) return false;
            // ~
            var pds = StuffChannelDOWatch.GetProviders();
            if (pds.All(f => !Object.Equals(f, xoSrc.Converter)) &&
                pds.All(f => !Object.Equals(f, xoDst.Converter)))
                return Object.Equals(xoSrc.Converter?.GetType(), xoDst.Converter?.GetType());
            return Object.Equals(xoSrc.Converter, xoDst.Converter);
        }
        bool IsEquivalentELD(XObject xoSrc, XObject xoDst) {
            // Same rule as IsEquivalentDO, checked against the ELD watch's providers.
            if (xoSrc == null || xoDst == null) return false;
            // ~
            var pds = StuffChannelELDWatch.GetProviders();
            if (pds.All(f => !Object.Equals(f, xoSrc.Converter)) &&
                pds.All(f => !Object.Equals(f, xoDst.Converter)))
                return Object.Equals(xoSrc.Converter?.GetType(), xoDst.Converter?.GetType());
            return Object.Equals(xoSrc.Converter, xoDst.Converter);
        }
        // ------------------------------------------------------------------------------------------
        void UpdateRowStyle(DataGridView dv, int rowIndex) {
            // Tolerates a null grid, which happens when an event sender is not a DataGridView, and
            // a disposed one.
            if (dv == null || dv.IsDisposed) return;
            dv.InvalidateRow(rowIndex);
        }
        // ------------------------------------------------------------------------------------------
        void UbClose_Click(object sender, EventArgs e) {
            // Hides rather than disposes, so the view can be shown again through the
            // IModuleSetupSubView Visible property.
            this.Visible = false;
        }
        // ------------------------------------------------------------------------------------------
        void DvDO_CellEnter(object sender, DataGridViewCellEventArgs e) {
            // Shows a typed cell's value range as a tooltip when exactly one cell is selected and
            // its converter is an IParseProviderRange that is not a fixed provider. Every early
            // return passes through the finally block with hide still true, so entering a cell
            // without a range clears the previous tooltip.
            var dataView = sender as DataGridView;
            if (dataView == null) return;
            // ~
            bool hide = true;
            try {
                if (e.RowIndex < 0 || e.ColumnIndex < 0) return; // not included header
                if (dataView.SelectedCells.Count != 1) return;
                // ~
                var valDat = dataView[e.ColumnIndex, e.RowIndex].Value as XObject;
                if (valDat == null) return;
                if (StuffChannelDOWatch.IsFixedProvider(valDat.Converter)) return;
                var valRange = valDat.Converter as IParseProviderRange;
                if (valRange == null) return;
                // ~
                hide = false; // show tooltip --------------
                var rB = dataView.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                // The display rectangle is relative to the grid; offsetting by the grid's position
                // makes it relative to usTitle1, the group panel hosting the DO grid, against
                // which the tooltip is shown.
                rB.Offset(dataView.Left, dataView.Top);
                BizBinding.ShowToolTipWithRangeManual(this.usTitle1, rB, valRange);
            } finally { if (hide) BizBinding.HideToolTip(); }
        }
        void DvDO_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e) {
            // Cancels typing into any cell whose converter is ConvNotUsed, even in a writable
            // column.
            if (e.RowIndex < 0) return; // not included header
            var dataView = sender as DataGridView;
            if (dataView == null) return;
            // ~
            var valDat = dataView[e.ColumnIndex, e.RowIndex].Value as XObject;
            if (valDat != null) {
                // if parser not used then cancel kiss-off the event
                if (valDat.Converter == StuffChannelDOWatch.ConvNotUsed)
                    e.Cancel = true;
            }
        }
        void DvDO_CellEndEdit(object sender, DataGridViewCellEventArgs e) {
            // Redraws the edited row so CellFormatting re-evaluates its styles after the new
            // value.
            UpdateRowStyle(sender as DataGridView, e.RowIndex);
        }
        void DvDO_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {
            // Chooses the look from the cell's converter: none gives the default style, a fixed
            // provider the disabled style, anything else the editable style tinted with the
            // XObject's BackColor. The selection colour is blended with that tint so a selected
            // cell still shows it.
            XObject valDat = e.Value as XObject;
            if (valDat == null) return; // there is no parser attached in this cell
            // --------------------------------------
            if (valDat.Converter == null) {
                e.CellStyle.ApplyStyle(ViewMethods.StyleDefault);
            } else if (StuffChannelDOWatch.IsFixedProvider(valDat.Converter)) {
                e.CellStyle.ApplyStyle(ViewMethods.StyleDefaultDisabled);
            } else {
                e.CellStyle.ApplyStyle(ViewMethods.StyleEditable);
                if (e.CellStyle.BackColor != valDat.BackColor) {
                    e.CellStyle.BackColor = valDat.BackColor;
                    e.CellStyle.SelectionBackColor = e.CellStyle.SelectionBackColor.BlendWith(valDat.BackColor, 50);
                }
            }
        }
        void DvDO_CellLeave(object sender, DataGridViewCellEventArgs e) {
            // The tooltip from CellEnter is hidden whenever the cell is left.
            BizBinding.HideToolTip();
        }
        void DvDO_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e) {
            // Right-click path; header cells, with negative indices, are ignored.
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Right) return;
            // Get DataGridView source
            DataGridView dv = sender as DataGridView;
            if (dv == null) return;
            // -- Right Click Cell --
            HandleCellMouseClickDO(dv, e, false);
        }
        void DvDO_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e) {
            // Left double-click path; passing true lets typed columns fall through to the grid's
            // editor.
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Left) return;
            // Get DataGridView source
            DataGridView dv = sender as DataGridView;
            if (dv == null) return;
            // -- Left Click Cell --
            HandleCellMouseClickDO(dv, e, true);
        }
        void DvDO_CellPainting(object sender, DataGridViewCellPaintingEventArgs e) {
            // Paints the cell normally first and marks the event handled, then draws overlays on
            // top: a combo marker for enum-converted cells and, in the Hold Time column, a remark
            // text.
            var dataView = sender as DataGridView;
            if (dataView == null) return;
            // ~
            if (e.ColumnIndex < 0) return;
            // Negative column indices return earlier and keep the grid's own painting;
            // column-header cells are painted here but get no overlay.
            e.Paint(e.ClipBounds, e.PaintParts);
            e.Handled = true;
            // ~
            if (e.RowIndex < 0) return; // not included header
            DataGridViewCell cv = dataView[e.ColumnIndex, e.RowIndex];
            // ~
            var cellObj = cv.Value as XObject;
            if (cellObj == null) return;
            if (cellObj.Converter is IParseEnum)
                ViewMethods.DrawComboMarker(e.Graphics, e.CellBounds, cv.Selected);
            // -----------------------------------------------------------------
            var dAtt = dataView.Columns[e.ColumnIndex].DataPropertyName;
            if (dAtt == "HoldTime") {
                // ConvNotUsed cells and non-ushort parameters draw no remark.
                if (cellObj.Converter == StuffChannelDOWatch.ConvNotUsed) return;
                ushort value; {
                    var _val = cellObj.Parameter;
                    if (!(_val is ushort)) return;
                    value = (ushort)_val;
                }
                // Matches the value against AnnotationRemark.InfinityHoldTime's Value; without a
                // match nothing is drawn.
                var attItem = new[] { AnnotationRemark.InfinityHoldTime }.FirstOrDefault(f => f.Value == value);
                if (attItem == null) return;
                var rB = e.CellBounds;
                // Narrows the text box by 3 pixels on each side so the remark clears the cell
                // borders.
                rB.Inflate(-3, 0);
                using (var aBrush = new SolidBrush(ViewMethods.CellRemarkColor)) {
                    var sFmt = new StringFormat();
                    sFmt.Alignment = StringAlignment.Near;
                    sFmt.LineAlignment = StringAlignment.Near;
                    using (sFmt) {
                        using (var aFont = new Font(dataView.Font.FontFamily, 8f)) {
                            // The brush, format and font are all disposed after each cell is
                            // painted.
                            e.Graphics.DrawString(attItem.Remark, aFont, aBrush, rB, sFmt);
                        }
                    }
                }
            }
        }
        // ------------------------------------------------------------------------------------------
        void DvELD_CellEnter(object sender, DataGridViewCellEventArgs e) {
            // Same tooltip logic as the DO grid, using the ELD watch's fixed providers and
            // anchored to usTitle2, the panel hosting the ELD grid.
            var dataView = sender as DataGridView;
            if (dataView == null) return;
            // ~
            bool hide = true;
            try {
                if (e.RowIndex < 0 || e.ColumnIndex < 0) return; // not included header
                if (dataView.SelectedCells.Count != 1) return;
                // ~
                var valDat = dataView[e.ColumnIndex, e.RowIndex].Value as XObject;
                if (valDat == null) return;
                if (StuffChannelELDWatch.IsFixedProvider(valDat.Converter)) return;
                var valRange = valDat.Converter as IParseProviderRange;
                if (valRange == null) return;
                // ~
                hide = false; // show tooltip --------------
                var rB = dataView.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                rB.Offset(dataView.Left, dataView.Top);
                BizBinding.ShowToolTipWithRangeManual(this.usTitle2, rB, valRange);
            } finally { if (hide) BizBinding.HideToolTip(); }
        }
        /// <summary>
        /// Same cancel rule as the DO grid, checked against the ELD watch's ConvNotUsed.
        /// </summary>
        void DvELD_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e) {
            if (e.RowIndex < 0) return; // not included header
            var dataView = sender as DataGridView;
            if (dataView == null) return;
            // ~
            var valDat = dataView[e.ColumnIndex, e.RowIndex].Value as XObject;
            if (valDat != null) {
                // if parser not used then cancel kiss-off the event
                if (valDat.Converter == StuffChannelELDWatch.ConvNotUsed)
                    e.Cancel = true;
            }
        }
        /// <summary>
        /// Redraws the edited ELD row so its styles follow the new value.
        /// </summary>
        void DvELD_CellEndEdit(object sender, DataGridViewCellEventArgs e) {
            UpdateRowStyle(sender as DataGridView, e.RowIndex);
        }
        /// <summary>
        /// Same style choice as the DO grid, using the ELD watch's fixed providers.
        /// </summary>
        void DvELD_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {
            XObject valDat = e.Value as XObject;
            if (valDat == null) return; // there is no parser attached in this cell
            // --------------------------------------
            if (valDat.Converter == null) {
                e.CellStyle.ApplyStyle(ViewMethods.StyleDefault);
            } else if (StuffChannelELDWatch.IsFixedProvider(valDat.Converter)) {
                e.CellStyle.ApplyStyle(ViewMethods.StyleDefaultDisabled);
            } else {
                e.CellStyle.ApplyStyle(ViewMethods.StyleEditable);
                if (e.CellStyle.BackColor != valDat.BackColor) {
                    e.CellStyle.BackColor = valDat.BackColor;
                    e.CellStyle.SelectionBackColor = e.CellStyle.SelectionBackColor.BlendWith(valDat.BackColor, 50);
                }
            }
        }
        /// <summary>
        /// Hides the ELD range tooltip on leaving a cell.
        /// </summary>
        void DvELD_CellLeave(object sender, DataGridViewCellEventArgs e) {
            BizBinding.HideToolTip();
        }
        /// <summary>
        /// Right-click path for the ELD grid; header cells are ignored.
        /// </summary>
        void DvELD_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e) {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Right) return;
            // Get DataGridView source
            DataGridView dv = sender as DataGridView;
            if (dv == null) return;
            // -- Right Click Cell --
            HandleCellMouseClickELD(dv, e, false);
        }
        /// <summary>
        /// Left double-click path for the ELD grid; typed columns fall through to the editor.
        /// </summary>
        void DvELD_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e) {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Left) return;
            // Get DataGridView source
            DataGridView dv = sender as DataGridView;
            if (dv == null) return;
            // -- Left Click Cell --
            HandleCellMouseClickELD(dv, e, true);
        }
        /// <summary>
        /// Same painting order as the DO grid, but only the combo marker is drawn; the ELD grid has
        /// no remark column.
        /// </summary>
        void DvELD_CellPainting(object sender, DataGridViewCellPaintingEventArgs e) {
            var dataView = sender as DataGridView;
            if (dataView == null) return;
            // ~
            if (e.ColumnIndex < 0) return;
            e.Paint(e.ClipBounds, e.PaintParts);
            e.Handled = true;
            // ~
            if (e.RowIndex < 0) return; // not included header
            DataGridViewCell cv = dataView[e.ColumnIndex, e.RowIndex];
            // ~
            var cellObj = cv.Value as XObject;
            if (cellObj == null) return;
            if (cellObj.Converter is IParseEnum)
                ViewMethods.DrawComboMarker(e.Graphics, e.CellBounds, cv.Selected);
        }
        // ------------------------------------------------------------------------------------------
        #region WinForm Initialize
        private IContainer components = null;
        private Panel pMain;
        private UserMenuTitle usTop;
        private UserButtonSide ubClose;
        /// <summary>
        /// usTitle1 hosts the DO grid and usTitle2 the ELD grid; the tooltip code depends on that
        /// pairing.
        /// </summary>
        private UserGroupPanel usTitle1;
        private DataGridView dvDO;
        private UserGroupPanel usTitle2;
        private DataGridView dvELD;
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
        private DataGridViewTextBoxColumn colChannelELD;
        private DataGridViewTextBoxColumn colRmsType;
        private DataGridViewTextBoxColumn colBurdenResist;
        private DataGridViewTextBoxColumn colInternalResist;
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout: the ELD group sits above the DO group, both grids use cell selection
        /// with no user-added or deleted rows, and every grid event handler in this class is wired
        /// here. ReadOnly values set on columns here are overwritten by the binding methods that
        /// run afterwards.
        /// </summary>
        private void InitializeComponent() {
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            pMain = new Panel();
            usTitle2 = new UserGroupPanel();
            dvELD = new DataGridView();
            colChannelELD = new DataGridViewTextBoxColumn();
            colRmsType = new DataGridViewTextBoxColumn();
            colBurdenResist = new DataGridViewTextBoxColumn();
            colInternalResist = new DataGridViewTextBoxColumn();
            usTitle1 = new UserGroupPanel();
            dvDO = new DataGridView();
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
            ubClose = new UserButtonSide();
            usTop = new UserMenuTitle();
            pMain.SuspendLayout();
            usTitle2.SuspendLayout();
            ((ISupportInitialize)dvELD).BeginInit();
            usTitle1.SuspendLayout();
            ((ISupportInitialize)dvDO).BeginInit();
            SuspendLayout();
            // 
            // pMain
            // 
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
            pMain.Size = new Size(862, 367);
            pMain.TabIndex = 0;
            // 
            // usTitle2
            // 
            usTitle2.Alignment = StringAlignment.Near;
            usTitle2.Controls.Add(dvELD);
            usTitle2.Font = new Font("Segoe UI", 8F);
            usTitle2.FontTitle = new Font("Segoe UI", 9F, FontStyle.Bold);
            usTitle2.LineAlignment = StringAlignment.Near;
            usTitle2.Location = new Point(10, 30);
            usTitle2.Margin = new Padding(2, 3, 2, 8);
            usTitle2.Name = "usTitle2";
            usTitle2.Padding = new Padding(9, 7, 5, 0);
            usTitle2.Size = new Size(299, 216);
            usTitle2.TabIndex = 2;
            usTitle2.Title = "ELD Channel Setup";
            // 
            // dvELD
            // 
            dvELD.AllowUserToAddRows = false;
            dvELD.AllowUserToDeleteRows = false;
            dvELD.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dvELD.BackgroundColor = Color.FromArgb(235, 240, 247);
            dvELD.BorderStyle = BorderStyle.None;
            dvELD.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.FromArgb(214, 223, 236);
            dataGridViewCellStyle3.Font = new Font("Segoe UI", 8F);
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = Color.FromArgb(214, 223, 236);
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            dvELD.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dvELD.ColumnHeadersHeight = 35;
            dvELD.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dvELD.Columns.AddRange(new DataGridViewColumn[] { colChannelELD, colRmsType, colBurdenResist, colInternalResist });
            dvELD.EnableHeadersVisualStyles = false;
            dvELD.GridColor = Color.FromArgb(235, 240, 247);
            dvELD.Location = new Point(9, 33);
            dvELD.Name = "dvELD";
            dvELD.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dvELD.RowHeadersVisible = false;
            dvELD.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dvELD.RowTemplate.Resizable = DataGridViewTriState.False;
            dvELD.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dvELD.Size = new Size(281, 173);
            dvELD.TabIndex = 0;
            dvELD.TabStop = false;
            dvELD.CellBeginEdit += DvELD_CellBeginEdit;
            dvELD.CellEndEdit += DvELD_CellEndEdit;
            dvELD.CellEnter += DvELD_CellEnter;
            dvELD.CellFormatting += DvELD_CellFormatting;
            dvELD.CellLeave += DvELD_CellLeave;
            dvELD.CellMouseClick += DvELD_CellMouseClick;
            dvELD.CellMouseDoubleClick += DvELD_CellMouseDoubleClick;
            dvELD.CellPainting += DvELD_CellPainting;
            // 
            // colChannelELD
            // 
            colChannelELD.Frozen = true;
            colChannelELD.HeaderText = "Channel ID";
            colChannelELD.Name = "colChannelELD";
            colChannelELD.Resizable = DataGridViewTriState.False;
            colChannelELD.SortMode = DataGridViewColumnSortMode.NotSortable;
            colChannelELD.Width = 60;
            // 
            // colRmsType
            // 
            colRmsType.Frozen = true;
            colRmsType.HeaderText = "RMS Type";
            colRmsType.Name = "colRmsType";
            colRmsType.ReadOnly = true;
            colRmsType.Resizable = DataGridViewTriState.False;
            colRmsType.SortMode = DataGridViewColumnSortMode.NotSortable;
            colRmsType.Width = 70;
            // 
            // colBurdenResist
            // 
            colBurdenResist.Frozen = true;
            colBurdenResist.HeaderText = "ZCT Burden Resistor [Ω]";
            colBurdenResist.Name = "colBurdenResist";
            colBurdenResist.ReadOnly = true;
            colBurdenResist.Resizable = DataGridViewTriState.False;
            colBurdenResist.SortMode = DataGridViewColumnSortMode.NotSortable;
            colBurdenResist.Width = 75;
            // 
            // colInternalResist
            // 
            colInternalResist.Frozen = true;
            colInternalResist.HeaderText = "ZCT Internal Resistor [Ω]";
            colInternalResist.Name = "colInternalResist";
            colInternalResist.ReadOnly = true;
            colInternalResist.Resizable = DataGridViewTriState.False;
            colInternalResist.SortMode = DataGridViewColumnSortMode.NotSortable;
            colInternalResist.Width = 75;
            // 
            // usTitle1
            // 
            usTitle1.Alignment = StringAlignment.Near;
            usTitle1.Controls.Add(dvDO);
            usTitle1.Font = new Font("Segoe UI", 8F);
            usTitle1.FontTitle = new Font("Segoe UI", 9F, FontStyle.Bold);
            usTitle1.LineAlignment = StringAlignment.Near;
            usTitle1.Location = new Point(10, 257);
            usTitle1.Margin = new Padding(2, 3, 2, 8);
            usTitle1.Name = "usTitle1";
            usTitle1.Padding = new Padding(9, 7, 5, 0);
            usTitle1.Size = new Size(844, 100);
            usTitle1.TabIndex = 3;
            usTitle1.Title = "DO Channel Setup";
            // 
            // dvDO
            // 
            dvDO.AllowUserToAddRows = false;
            dvDO.AllowUserToDeleteRows = false;
            dvDO.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dvDO.BackgroundColor = Color.FromArgb(235, 240, 247);
            dvDO.BorderStyle = BorderStyle.None;
            dvDO.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = Color.FromArgb(214, 223, 236);
            dataGridViewCellStyle4.Font = new Font("Segoe UI", 8F);
            dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = Color.FromArgb(214, 223, 236);
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            dvDO.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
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
            dvDO.Size = new Size(826, 58);
            dvDO.TabIndex = 0;
            dvDO.TabStop = false;
            dvDO.CellBeginEdit += DvDO_CellBeginEdit;
            dvDO.CellEndEdit += DvDO_CellEndEdit;
            dvDO.CellEnter += DvDO_CellEnter;
            dvDO.CellFormatting += DvDO_CellFormatting;
            dvDO.CellLeave += DvDO_CellLeave;
            dvDO.CellMouseClick += DvDO_CellMouseClick;
            dvDO.CellMouseDoubleClick += DvDO_CellMouseDoubleClick;
            dvDO.CellPainting += DvDO_CellPainting;
            // 
            // colChannelDO
            // 
            colChannelDO.HeaderText = "Channel ID";
            colChannelDO.Name = "colChannelDO";
            colChannelDO.Resizable = DataGridViewTriState.False;
            colChannelDO.SortMode = DataGridViewColumnSortMode.NotSortable;
            colChannelDO.Width = 60;
            // 
            // colPolarity
            // 
            colPolarity.HeaderText = "Polarity";
            colPolarity.Name = "colPolarity";
            colPolarity.ReadOnly = true;
            colPolarity.Resizable = DataGridViewTriState.False;
            colPolarity.SortMode = DataGridViewColumnSortMode.NotSortable;
            colPolarity.Width = 55;
            // 
            // colTypeDO
            // 
            colTypeDO.HeaderText = "Type";
            colTypeDO.Name = "colTypeDO";
            colTypeDO.ReadOnly = true;
            colTypeDO.Resizable = DataGridViewTriState.False;
            colTypeDO.SortMode = DataGridViewColumnSortMode.NotSortable;
            colTypeDO.Width = 90;
            // 
            // colHoldModeDO
            // 
            colHoldModeDO.HeaderText = "Hold Mode";
            colHoldModeDO.Name = "colHoldModeDO";
            colHoldModeDO.ReadOnly = true;
            colHoldModeDO.Resizable = DataGridViewTriState.False;
            colHoldModeDO.SortMode = DataGridViewColumnSortMode.NotSortable;
            colHoldModeDO.Width = 90;
            // 
            // colPeriod
            // 
            colPeriod.HeaderText = "Period [sec]";
            colPeriod.Name = "colPeriod";
            colPeriod.ReadOnly = true;
            colPeriod.Resizable = DataGridViewTriState.False;
            colPeriod.SortMode = DataGridViewColumnSortMode.NotSortable;
            colPeriod.Width = 55;
            // 
            // colOnTime
            // 
            colOnTime.HeaderText = "On Time [sec]";
            colOnTime.Name = "colOnTime";
            colOnTime.ReadOnly = true;
            colOnTime.Resizable = DataGridViewTriState.False;
            colOnTime.SortMode = DataGridViewColumnSortMode.NotSortable;
            colOnTime.Width = 55;
            // 
            // colHoldTime
            // 
            colHoldTime.HeaderText = "Hold Time [sec]";
            colHoldTime.Name = "colHoldTime";
            colHoldTime.ReadOnly = true;
            colHoldTime.Resizable = DataGridViewTriState.False;
            colHoldTime.SortMode = DataGridViewColumnSortMode.NotSortable;
            colHoldTime.Width = 69;
            // 
            // colInterruptEnable
            // 
            colInterruptEnable.HeaderText = "Interrupt Enable";
            colInterruptEnable.Name = "colInterruptEnable";
            colInterruptEnable.ReadOnly = true;
            colInterruptEnable.Resizable = DataGridViewTriState.False;
            colInterruptEnable.SortMode = DataGridViewColumnSortMode.NotSortable;
            colInterruptEnable.Width = 55;
            // 
            // colEnergyScale
            // 
            colEnergyScale.HeaderText = "Energy Scale [kWh/Pulse]";
            colEnergyScale.Name = "colEnergyScale";
            colEnergyScale.Resizable = DataGridViewTriState.False;
            colEnergyScale.SortMode = DataGridViewColumnSortMode.NotSortable;
            colEnergyScale.Width = 80;
            // 
            // colEnergyParameter
            // 
            colEnergyParameter.HeaderText = "Energy Parameter";
            colEnergyParameter.Name = "colEnergyParameter";
            colEnergyParameter.ReadOnly = true;
            colEnergyParameter.Resizable = DataGridViewTriState.False;
            colEnergyParameter.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colMaxCommand
            // 
            colMaxCommand.HeaderText = "Max Command";
            colMaxCommand.Name = "colMaxCommand";
            colMaxCommand.ReadOnly = true;
            colMaxCommand.Resizable = DataGridViewTriState.False;
            colMaxCommand.SortMode = DataGridViewColumnSortMode.NotSortable;
            colMaxCommand.Width = 60;
            // 
            // colCountLimit
            // 
            colCountLimit.HeaderText = "Count Limit";
            colCountLimit.Name = "colCountLimit";
            colCountLimit.ReadOnly = true;
            colCountLimit.Resizable = DataGridViewTriState.False;
            colCountLimit.SortMode = DataGridViewColumnSortMode.NotSortable;
            colCountLimit.Width = 55;
            // 
            // ubClose
            // 
            ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubClose.BorderCorner = 0;
            ubClose.BorderWidth = 0;
            ubClose.Font = new Font("Marlett", 9F);
            ubClose.ForeColor = Color.FromArgb(197, 210, 229);
            ubClose.Location = new Point(840, 6);
            ubClose.Name = "ubClose";
            ubClose.Offset = new Point(1, 0);
            ubClose.Shape = UserButtonSide.ShapeType.ButtonExtra;
            ubClose.Size = new Size(16, 16);
            ubClose.TabIndex = 1;
            ubClose.TabStop = false;
            ubClose.Text = "r";
            ubClose.Click += UbClose_Click;
            // 
            // usTop
            // 
            usTop.Alignment = StringAlignment.Near;
            usTop.BackColor = Color.White;
            usTop.BorderColor = Color.White;
            usTop.BorderColorAlternative = Color.White;
            usTop.Dock = DockStyle.Top;
            usTop.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            usTop.ForeColor = Color.FromArgb(2, 101, 180);
            usTop.Location = new Point(5, 5);
            usTop.Margin = new Padding(0, 0, 0, 3);
            usTop.Name = "usTop";
            usTop.Offset = new Point(13, 0);
            usTop.Size = new Size(852, 17);
            usTop.TabIndex = 0;
            usTop.Text = "[00] Accura 3700-ELD";
            // 
            // ModuleSetupELDSubView
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.White;
            Controls.Add(pMain);
            Font = new Font("Segoe UI", 9F);
            Margin = new Padding(0, 0, 0, 10);
            Name = "ModuleSetupELDSubView";
            Padding = new Padding(1);
            Size = new Size(864, 369);
            pMain.ResumeLayout(false);
            usTitle2.ResumeLayout(false);
            ((ISupportInitialize)dvELD).EndInit();
            usTitle1.ResumeLayout(false);
            ((ISupportInitialize)dvDO).EndInit();
            ResumeLayout(false);
        }
        #endregion
        // ------------------------------------------------------------------------------------------
        bool IModuleSetupSubView.Visible {
            // Explicit interface member forwarding to Control.Visible, so the interface and the
            // close button act on the same flag.
            get { return this.Visible; }
            set { this.Visible = value; }
        }
        // ------------------------------------------------------------------------------------------
    }
}
