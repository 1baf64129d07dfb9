/*
 * Shows and edits the setup of one ELD module in two grids, one row per DO channel and one per ELD
 * channel. Apply turns the channel lists of a module setup into watchable row objects bound to the
 * grids. GetChangesLambda and GetConfigFrom later pair the rows back to the channels by channel ID
 * to report or write the edits. Numeric cells are edited in place. Enumerated cells are changed
 * through popup menus that a right click or left double click opens, and a ditto popup copies one
 * typed value into several selected cells.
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
    /// A sub-view for the ELD module type; it is kept out of the designer toolbox and is driven
    /// through IModuleSetupSubView.
    /// </summary>
    [ToolboxItem(false)]
    public class ModuleSetupELDSubView : UserControl, IModuleSetupSubView
    {
        /// <summary>
        /// Rows of the DO grid. FillDataDO replaces this list with a new instance on each load, so
        /// any reference held elsewhere goes stale after Apply.
        /// </summary>
        private BindingList<StuffChannelDOWatch> _configsDO = new BindingList<StuffChannelDOWatch>();
        /// <summary>
        /// Rows of the ELD grid. FillDataELD replaces it the same way.
        /// </summary>
        private BindingList<StuffChannelELDWatch> _configsELD = new BindingList<StuffChannelELDWatch>();

        /// <summary>
        /// Shared by both grids. Each show sets Source to the selected cells and the Closing
        /// handler reads it back, so only one ditto edit can be pending at a time.
        /// </summary>
        private ContextMenu<PopupDitto> _cmDitto;
        /// <summary>
        /// The enum popups below are created once in InitializePopups and reused for every click.
        /// Each one writes its chosen value through HandlePopupCloseWithRow.
        /// </summary>
        private ContextMenu<PopupTypeDO> _cmTypeDO;
        private ContextMenu<PopupHoldModeDO> _cmHoldModeDO;
        private ContextMenu<PopupPolarity> _cmPolarity;
        private ContextMenu<PopupEnableState> _cmInterrupt;
        private ContextMenu<PopupEnergyParameter> _cmEnergyParam;
        private ContextMenu<PopupEventTriggerAI> _cmEventTrigger;
        private ContextMenu<PopupRmsType> _cmRmsType;

        /// <summary>
        /// Stamped onto every change record that GetChangesLambda returns; Apply sets it from the
        /// loaded setup.
        /// </summary>
        public ushort ModuleID { get; set; }
        /// <summary>
        /// Fixed, because this view handles only ELD setups.
        /// </summary>
        public ModuleType ModuleType { get => ModuleType.ELD; }

        /// <summary>
        /// Explicit interface member that forwards to the control's own Visible property.
        /// </summary>
        bool IModuleSetupSubView.Visible
        {
            get => this.Visible;
            set => this.Visible = value;
        }

        /// <summary>
        /// InitializeComponent has to run first, because the binding set-up sets properties on the
        /// designer-created grids and columns.
        /// </summary>
        public ModuleSetupELDSubView()
        {
            InitializeComponent();
            InitializeBindingsDO();
            InitializeBindingsELD();
            InitializePopups();

            this.SetStyleRoundedBorder(_ConstantsModule.Boarder, false, false, false, false, 0, DashStyle.Solid);
        }

        /// <summary>
        /// Loads a setup into both grids. When the setup is not an ELD setup, the module ID becomes
        /// 0xFFFF and both grids are emptied instead of filled.
        /// </summary>
        public void Apply(StuffModuleSetup src)
        {
            StuffModuleSetupELD stuff = src as StuffModuleSetupELD;
            this.ModuleID = stuff == null ? (ushort)0xFFFF : stuff.ModuleID;
            string title = _ConstantsModule.GetTitle(src);
            // A blank title leaves the current header text in place.
            if (!string.IsNullOrWhiteSpace(title)) this.usTop.Text = title;

            if (stuff == null)
            {
                // Both the bound lists and the grid rows are cleared, so the grids show nothing
                // even if they are still bound to the old list instance.
                _configsDO.Clear();
                _configsELD.Clear();

                dvDO.Rows.Clear();
                dvELD.Rows.Clear();
            }
            else
            {
                FillDataDO(stuff.Channels_DO);
                FillDataELD(stuff.Channels_ELD);
            }
        }

        public void ShowCloseButton(bool isVisible)
        {
            this.ubClose.Visible = isVisible;
        }

        /// <summary>
        /// Builds the change records of both grids against a stored setup. Each channel in data is
        /// paired with the grid row whose ChannelID.Parameter equals the channel's ID. Channels
        /// with no matching row are dropped, and so are rows whose channel is missing from data.
        /// When data is not an ELD setup, an empty list is returned.
        /// </summary>
        public List<XChangesCore> GetChangesLambda(StuffModuleSetup data, List<IParseProvider> provider, WatchableDiffType diff)
        {
            List<XChangesCore> list = new List<XChangesCore>();

            StuffModuleSetupELD config = data as StuffModuleSetupELD;
            if (config != null)
            {
                // A snapshot of the bound rows; the lookups below scan it once per configured
                // channel.
                List<StuffChannelDOWatch> vListDO = _configsDO.ToList();
                var vPack1 =
                    config.Channels_DO.Select(f => new { Config = f, View = vListDO.FirstOrDefault(g => f.ChannelID.Equals(g.ChannelID.Parameter)) }).
                    Where(f => f.View != null).
                    Select(f => new { Changes = f.View.GetChangesFrom(new StuffChannelDO[] { f.Config }, provider, diff).ToList() }).
                    ToList();

                List<StuffChannelELDWatch> vListELD = _configsELD.ToList();
                var vPack2 =
                    config.Channels_ELD.Select(f => new { Config = f, View = vListELD.FirstOrDefault(g => f.ChannelID.Equals(g.ChannelID.Parameter)) }).
                    Where(f => f.View != null).
                    Select(f => new { Changes = f.View.GetChangesFrom(new StuffChannelELD[] { f.Config }, provider, diff).ToList() }).
                    ToList();


                // Concat is lazy, but both packs are already materialised lists. The ModuleID
                // stamped in the loop therefore stays on the same change objects that SelectMany
                // gathers afterwards.
                var vAll = vPack1.Concat(vPack2);
                foreach (var f in vAll)
                {
                    foreach (XChangesCore g in f.Changes)
                        g.ModuleID = ModuleID;
                }

                list = vAll.SelectMany(f => f.Changes).ToList();
            }

            return list;
        }

        /// <summary>
        /// Writes the grid edits into orig itself and returns it, or returns null when orig is not
        /// an ELD setup. Each row is matched to its channel by ID. The rows are processed in
        /// parallel, and each row writes only into the channel object it found.
        /// </summary>
        public StuffModuleSetup GetConfigFrom(StuffModuleSetup orig, WatchableDiffType diff)
        {
            StuffModuleSetupELD stuff = orig as StuffModuleSetupELD;
            if (stuff == null) return null;

            // Update DO channels.
            _configsDO.AsParallel().ForAll(item =>
            {
                // The row's ChannelID parameter is unboxed to int to compare it with the integer
                // channel IDs of the setup.
                int id = (int)item.ChannelID.Parameter;
                StuffChannelDO vConfigDO = stuff.Channels_DO.Find(f => f.ChannelID == id);
                item.WriteChangesTo(vConfigDO, diff);
            });

            // Update ELD channels.
            _configsELD.AsParallel().ForAll(item =>
            {
                int id = (int)item.ChannelID.Parameter;
                StuffChannelELD vConfigELD = stuff.Channels_ELD.Find(f => f.ChannelID == id);
                item.WriteChangesTo(vConfigELD, diff);
            });

            return stuff;
        }

        /// <summary>
        /// Configures the DO grid: row formatting and parsing go through the XObject helpers, and
        /// only the explicitly listed columns are bound.
        /// </summary>
        private void InitializeBindingsDO()
        {
            _ExtensionsView.InitializeSpreadForSetup(dvDO);
            BizBinding.AddEventCellFormatting_XObject(this.dvDO);
            BizBinding.AddEventCellParsing_XObject(this.dvDO);
            dvDO.AutoGenerateColumns = false;
            dvDO.DataSource = _configsDO;
            dvDO.DefaultCellStyle.ApplyStyle(ViewMethods.StyleDefault);

            // These names must match property names on StuffChannelDOWatch. HandleCellMouseClickDO
            // and DvDO_CellPainting also compare against them to pick a popup or a remark.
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

            // A 9-point font from the grid's family, used for the channel label and the numeric
            // columns.
            Font vFontMono = new Font(dvDO.Font.FontFamily, 9f);
            DataGridViewTextBoxColumn[] vMonoLabels = new DataGridViewTextBoxColumn[] { colChannelDO };
            DataGridViewTextBoxColumn[] vMonoNums = new DataGridViewTextBoxColumn[] { colPeriod, colOnTime, colMaxCommand, colCountLimit, colEnergyScale, colHoldTime };
            // Every column starts read-only. The label column keeps the default style, and all
            // others get the editable style. Only the numeric columns are then made writable in
            // place, so enum columns can change only through the popup menus.
            foreach (DataGridViewColumn colItem in dvDO.Columns)
            {
                colItem.ReadOnly = true;
                if (vMonoLabels.Contains(colItem))
                {
                    colItem.DefaultCellStyle.Font = vFontMono;
                    continue;
                }

                colItem.DefaultCellStyle.ApplyStyle(ViewMethods.StyleEditable);

                if (vMonoNums.Contains(colItem))
                {
                    colItem.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    colItem.DefaultCellStyle.Font = vFontMono;
                    colItem.ReadOnly = false;
                }
            }
        }

        /// <summary>
        /// Same set-up as the DO grid, applied to the ELD grid. dvSubHeader gets the same base grid
        /// initialisation and serves only as the group header above the ELD columns.
        /// </summary>
        private void InitializeBindingsELD()
        {
            _ExtensionsView.InitializeSpreadForSetup(dvELD);
            _ExtensionsView.InitializeSpreadForSetup(dvSubHeader);
            BizBinding.AddEventCellFormatting_XObject(this.dvELD);
            BizBinding.AddEventCellParsing_XObject(this.dvELD);
            dvELD.AutoGenerateColumns = false;
            dvELD.DataSource = _configsELD;
            dvELD.DefaultCellStyle.ApplyStyle(ViewMethods.StyleDefault);

            // Property names of StuffChannelELDWatch. The names Trigger1, Trigger2 and Rms are
            // tested again in HandleCellMouseClickELD.
            colChannelELD.DataPropertyName = "ChannelID";
            colRmsType.DataPropertyName = "Rms";
            colBurdenResist.DataPropertyName = "ZCT_BurdenResistor";
            colInternalResist.DataPropertyName = "ZCT_InternalResistor";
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

            Font vFontMono = new Font(dvELD.Font.FontFamily, 9f);
            DataGridViewTextBoxColumn[] vMonoLabels = new DataGridViewTextBoxColumn[] { colChannelELD };
            // Resistors, delays, thresholds, hystereses and low limits of both events are typed in
            // directly; Rms and the two triggers stay read-only.
            DataGridViewTextBoxColumn[] vMonoNums = new DataGridViewTextBoxColumn[] { colBurdenResist, colInternalResist, colTimeDelay1, colThreshold1, colHysteresis1, colLowLimit1, colTimeDelay2, colThreshold2, colHysteresis2, colLowLimit2 };
            foreach (DataGridViewColumn colItem in dvELD.Columns)
            {
                colItem.ReadOnly = true;
                if (vMonoLabels.Contains(colItem))
                {
                    colItem.DefaultCellStyle.Font = vFontMono;
                    continue;
                }
                colItem.DefaultCellStyle.ApplyStyle(ViewMethods.StyleEditable);

                if (vMonoNums.Contains(colItem))
                {
                    colItem.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    colItem.DefaultCellStyle.Font = vFontMono;
                    colItem.ReadOnly = false;
                }
            }
        }

        /// <summary>
        /// All enum popups share one close handler, which applies the chosen value to the cells
        /// stored in Source.
        /// </summary>
        private void InitializePopups()
        {
            _cmTypeDO = new ContextMenu<PopupTypeDO>();
            _cmHoldModeDO = new ContextMenu<PopupHoldModeDO>();
            _cmPolarity = new ContextMenu<PopupPolarity>();
            _cmInterrupt = new ContextMenu<PopupEnableState>();
            _cmEnergyParam = new ContextMenu<PopupEnergyParameter>();
            _cmEventTrigger = new ContextMenu<PopupEventTriggerAI>();
            _cmRmsType = new ContextMenu<PopupRmsType>();

            _cmTypeDO.Closing += (ss, ee) => HandlePopupCloseWithRow(_cmTypeDO.InnerControl, ee);
            _cmHoldModeDO.Closing += (ss, ee) => HandlePopupCloseWithRow(_cmHoldModeDO.InnerControl, ee);
            _cmPolarity.Closing += (ss, ee) => HandlePopupCloseWithRow(_cmPolarity.InnerControl, ee);
            _cmInterrupt.Closing += (ss, ee) => HandlePopupCloseWithRow(_cmInterrupt.InnerControl, ee);
            _cmEnergyParam.Closing += (ss, ee) => HandlePopupCloseWithRow(_cmEnergyParam.InnerControl, ee);
            _cmEventTrigger.Closing += (ss, ee) => HandlePopupCloseWithRow(_cmEventTrigger.InnerControl, ee);
            _cmRmsType.Closing += (ss, ee) => HandlePopupCloseWithRow(_cmRmsType.InnerControl, ee);

            _cmDitto = new ContextMenu<PopupDitto>();
            // The ditto popup parses one typed value once per target cell, using that cell's own
            // converter, so cells with different units or ranges each parse it their own way.
            _cmDitto.Closing += (ss, ee) =>
            {
                // Closing by clicking outside or pressing Escape changes nothing.
                if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
                List<DataGridViewCell> list = _cmDitto.InnerControl.Source as List<DataGridViewCell>; if (list == null) return;
                foreach (DataGridViewCell item in list)
                {
                    // Read-only cells are enum or label cells; the ditto value is never applied to
                    // them.
                    if (item.ReadOnly) continue;
                    XObject value = item.Value as XObject; if (value == null) continue;

                    if (value.Converter != null)
                    {
                        object val = value.Converter.ParseHandler(_cmDitto.InnerControl.Value);
                        // The parsed value is kept only when it is non-null and has the same
                        // runtime type as the current parameter. A parse failure, or for example
                        // an int result for a ushort parameter, leaves the cell unchanged.
                        if (val != null && val.GetType() == value.Parameter.GetType()) value.Parameter = val;
                    }
                    // The same XObject is assigned back to the cell, which routes the update
                    // through the grid's value path.
                    item.Value = value;
                }

                // Each affected row is repainted once, even when several of its cells changed.
                List<DataGridViewRow> vRows = list.Select(f => f.OwningRow).Distinct().ToList();
                foreach (var rowItem in vRows)
                {
                    rowItem.DataGridView.InvalidateRow(rowItem.Index);
                }
            };
        }

        /// <summary>
        /// Rebuilds the DO rows in ascending channel order, each row a new watch object filled from
        /// its channel through ApplyChanges.
        /// </summary>
        private void FillDataDO(List<StuffChannelDO> data)
        {
            List<StuffChannelDOWatch> vList = data.OrderBy(f => f.ChannelID).
                Select(f => { StuffChannelDOWatch item = new StuffChannelDOWatch(); item.ApplyChanges(f); return item; }).
                ToList();

            _configsDO = new BindingList<StuffChannelDOWatch>(vList);
            _configsDO.ToList().ForEach(f =>
            {
                // Tags every editable value with its group, for example "DO Channel 3" for channel
                // ID 3, so each value identifies the channel it belongs to.
                string vGroup = string.Format("{0} Channel {1}", "DO", f.ChannelID.Parameter);

                f.Type.Alias = vGroup;
                f.HoldMode.Alias = vGroup;
                f.Polarity.Alias = vGroup;
                f.Period.Alias = vGroup;
                f.OnTime.Alias = vGroup;
                f.HoldTime.Alias = vGroup;
                f.InterruptEnable.Alias = vGroup;
                f.EnergyParameter.Alias = vGroup;
                f.MaxCommand.Alias = vGroup;
                f.CountLimit.Alias = vGroup;
                f.EnergyScale.Alias = vGroup;
            });

            // The grid has to be rebound, because _configsDO is now a new list instance and the
            // grid still points at the old one.
            dvDO.DataSource = _configsDO;
            dvDO.ClearSelection();
        }

        /// <summary>
        /// The ELD counterpart of FillDataDO, with groups such as "ELD Channel 1".
        /// </summary>
        private void FillDataELD(List<StuffChannelELD> data)
        {
            List<StuffChannelELDWatch> vList = data.OrderBy(f => f.ChannelID).
                Select(f => { StuffChannelELDWatch item = new StuffChannelELDWatch(); item.ApplyChanges(f); return item; }).
                ToList();

            _configsELD = new BindingList<StuffChannelELDWatch>(vList);
            _configsELD.ToList().ForEach(f =>
            {
                string vGroup = string.Format("{0} Channel {1}", "ELD", f.ChannelID.Parameter);

                f.ZCT_BurdenResistor.Alias = vGroup;
                f.ZCT_InternalResistor.Alias = vGroup;
                f.Rms.Alias = vGroup;
                f.Trigger1.Alias = vGroup;
                f.TimeDelay1.Alias = vGroup;
                f.Threshold1.Alias = vGroup;
                f.Hysteresis1.Alias = vGroup;
                f.LowLimit1.Alias = vGroup;
                f.Trigger2.Alias = vGroup;
                f.TimeDelay2.Alias = vGroup;
                f.Threshold2.Alias = vGroup;
                f.Hysteresis2.Alias = vGroup;
                f.LowLimit2.Alias = vGroup;
            });

            dvELD.DataSource = _configsELD;
            dvELD.ClearSelection();
        }

        /// <summary>
        /// Common handler for a right click and a left double click on a DO cell. Label cells
        /// (default style), cells in edit mode and cells without an XObject are ignored. A double
        /// click on an in-place editable column is left to the grid's normal editing.
        /// </summary>
        private void HandleCellMouseClickDO(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
            if (cell.IsInEditMode) return;
            if (object.Equals(cell.InheritedStyle.Tag, ViewMethods.StyleDefault.Tag)) return;
            XObject xo = cell.Value as XObject; if (xo == null) return;

            DataGridViewColumn col = dv.Columns[e.ColumnIndex];
            if (!col.ReadOnly & isDoubleClick) return;

            // e.X and e.Y are relative to the cell, so subtracting them from the screen mouse
            // position gives the cell's top-left corner on screen. The popups open over this
            // rectangle.
            Rectangle r = new Rectangle(Control.MousePosition.X - e.X, Control.MousePosition.Y - e.Y, dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);
            string vPropName = col.DataPropertyName;

            // A click outside the current selection selects only the clicked cell. A click inside
            // it narrows the selection to the cells in the same column whose converter is
            // equivalent to the clicked one, so one popup edits only cells that are compatible.
            if (!dv.SelectedCells.Contains(cell))
            {
                dv.ClearSelection();
                dv.CurrentCell = cell;
                cell.Selected = true;
            }
            else
            {
                DataGridViewSelectedCellCollection vSelectedCells = dv.SelectedCells;
                dv.ClearSelection();

                foreach (DataGridViewCell item in vSelectedCells)
                {
                    bool isColSelected = item.ColumnIndex == cell.ColumnIndex;
                    bool isErSameType = IsEquivalentDO(xo, item.Value as XObject);
                    item.Selected = isColSelected & isErSameType;
                }
            }


            // Cells marked as not used get no popup, though the selection change above still
            // applies.
            if (object.Equals(xo.Converter, StuffChannelDOWatch.ConvNotUsed)) return;
            List<DataGridViewCell> selCells = dv.SelectedCells.OfType<DataGridViewCell>().ToList();

            #region Show Ditto Menu
            // Editable (numeric) columns get the ditto popup on a right click, unless the cell has
            // a fixed provider.
            if (!dv.Columns[e.ColumnIndex].ReadOnly)
            {
                if (isDoubleClick) return;
                if (StuffChannelDOWatch.IsFixedProvider(xo.Converter)) return;

                _cmDitto.InnerControl.Source = selCells;
                _cmDitto.InnerControl.Value = cell.FormattedValue;
                _cmDitto.InnerControl.ValueTitle = col.HeaderText;
                _cmDitto.Show(r);
            }
            #endregion Show Ditto Menu

            #region Show Specific Option
            // Read-only enum columns get the popup that matches their property name. A parameter
            // of an unexpected type aborts without showing anything.
            if (vPropName == "Type")
            {
                TypeDO vValue; if (!(xo.Parameter is TypeDO)) return; vValue = (TypeDO)xo.Parameter;
                _cmTypeDO.InnerControl.Source = selCells;
                _cmTypeDO.InnerControl.Value = vValue;
                _cmTypeDO.Show(r);
            }
            else if (vPropName == "HoldMode")
            {
                HoldModeDO vValue; if (!(xo.Parameter is HoldModeDO)) return; vValue = (HoldModeDO)xo.Parameter;
                _cmHoldModeDO.InnerControl.Source = selCells;
                _cmHoldModeDO.InnerControl.Value = vValue;
                _cmHoldModeDO.Show(r);
            }
            else if (vPropName == "Polarity")
            {
                Polarity vValue; if (!(xo.Parameter is Polarity)) return; vValue = (Polarity)xo.Parameter;
                _cmPolarity.InnerControl.Source = selCells;
                _cmPolarity.InnerControl.Value = vValue;
                _cmPolarity.Show(r);
            }
            else if (vPropName == "EnergyParameter")
            {
                EnergyParameter vValue; if (!(xo.Parameter is EnergyParameter)) return; vValue = (EnergyParameter)xo.Parameter;
                _cmEnergyParam.InnerControl.Source = selCells;
                _cmEnergyParam.InnerControl.Value = vValue;
                _cmEnergyParam.Show(r);
            }
            else if (vPropName == "InterruptEnable")
            {
                EnableState vValue; if (!(xo.Parameter is EnableState)) return; vValue = (EnableState)xo.Parameter;
                // The popup title comes from the DisplayName attribute on the bound property when
                // there is one, and from the column header otherwise.
                DisplayNameAttribute attribDiplay = typeof(StuffChannelDOWatch).GetProperty(col.DataPropertyName).GetCustomAttributes(true).OfType<DisplayNameAttribute>().FirstOrDefault();
                _cmInterrupt.InnerControl.Source = selCells;
                _cmInterrupt.InnerControl.Value = vValue;
                _cmInterrupt.InnerControl.Title = (attribDiplay != null ? attribDiplay.DisplayName : null) ?? col.HeaderText;
                _cmInterrupt.Show(r);
            }
            #endregion Show Specific Option
        }
        /// <summary>
        /// The ELD counterpart of HandleCellMouseClickDO, with the same selection narrowing and
        /// ditto rules. Both event triggers share one popup, and Rms has its own.
        /// </summary>
        private void HandleCellMouseClickELD(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
            if (cell.IsInEditMode) return;
            if (object.Equals(cell.InheritedStyle.Tag, ViewMethods.StyleDefault.Tag)) return;
            XObject xo = cell.Value as XObject; if (xo == null) return;

            DataGridViewColumn col = dv.Columns[e.ColumnIndex];
            if (!col.ReadOnly & isDoubleClick) return;

            Rectangle r = new Rectangle(Control.MousePosition.X - e.X, Control.MousePosition.Y - e.Y, dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);
            string vPropName = col.DataPropertyName;

            if (!dv.SelectedCells.Contains(cell))
            {
                dv.ClearSelection();
                dv.CurrentCell = cell;
                cell.Selected = true;
            }
            else
            {
                DataGridViewSelectedCellCollection vSelectedCells = dv.SelectedCells;
                dv.ClearSelection();

                foreach (DataGridViewCell item in vSelectedCells)
                {
                    bool isColSelected = item.ColumnIndex == cell.ColumnIndex;
                    bool isErSameType = IsEquivalentELD(xo, item.Value as XObject);
                    item.Selected = isColSelected & isErSameType;
                }
            }


            if (object.Equals(xo.Converter, StuffChannelELDWatch.ConvNotUsed)) return;
            List<DataGridViewCell> selCells = dv.SelectedCells.OfType<DataGridViewCell>().ToList();

            #region Show Ditto Menu
            if (!dv.Columns[e.ColumnIndex].ReadOnly)
            {
                if (isDoubleClick) return;
                if (StuffChannelELDWatch.IsFixedProvider(xo.Converter)) return;

                _cmDitto.InnerControl.Source = selCells;
                _cmDitto.InnerControl.Value = cell.FormattedValue;
                _cmDitto.InnerControl.ValueTitle = col.HeaderText;
                _cmDitto.Show(r);
            }
            #endregion Show Ditto Menu

            #region Show Specific Option
            if (vPropName == "Trigger1" || vPropName == "Trigger2")
            {
                EventTriggerAI vValue; if (!(xo.Parameter is EventTriggerAI)) return; vValue = (EventTriggerAI)xo.Parameter;
                _cmEventTrigger.InnerControl.Source = selCells;
                _cmEventTrigger.InnerControl.Value = vValue;
                _cmEventTrigger.Show(r);
            }
            else if (vPropName == "Rms")
            {
                RmsType vValue; if (!(xo.Parameter is RmsType)) return; vValue = (RmsType)xo.Parameter;
                _cmRmsType.InnerControl.Source = selCells;
                _cmRmsType.InnerControl.Value = vValue;
                _cmRmsType.Show(r);
            }
            #endregion Show Specific Option
        }

        /// <summary>
        /// Applies a chosen enum value to every cell stored in the popup's Source. Unlike the ditto
        /// handler it does not skip read-only cells, because the enum columns it serves are
        /// read-only by design. Nothing happens unless the menu closed through an item click.
        /// </summary>
        private void HandlePopupCloseWithRow<T>(IMenuData<T> inner, ToolStripDropDownClosingEventArgs ee)
        {
            if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            List<DataGridViewCell> list = inner.Source as List<DataGridViewCell>; if (list == null) return;
            foreach (DataGridViewCell item in list)
            {
                XObject value = item.Value as XObject; if (value != null) value.Parameter = inner.Value;
            }


            List<DataGridViewRow> vRows = list.Select(f => f.OwningRow).Distinct().ToList();
            foreach (var item in vRows) UpdateRowStyle(item.DataGridView, item.Index);
        }
        /// <summary>
        /// Decides whether two DO cells can be edited together. When neither converter is one of
        /// the cached provider instances, converters of the same type count as equivalent. When
        /// either one is cached, both must be that exact same instance. A null value on either side
        /// is never equivalent.
        /// </summary>
        private bool IsEquivalentDO(XObject xoSrc, XObject xoDst)
        {
            if (xoSrc == null || xoDst == null) return false;

            IEnumerable<IParseProvider> vCache = StuffChannelDOWatch.GetProviders();
            if (vCache.All(f => !object.Equals(f, xoSrc.Converter)) && vCache.All(f => !object.Equals(f, xoDst.Converter)))
                return object.Equals(xoSrc.Converter?.GetType(), xoDst.Converter?.GetType());
            else return object.Equals(xoSrc.Converter, xoDst.Converter);
        }
        private bool IsEquivalentELD(XObject xoSrc, XObject xoDst)
        {
            if (xoSrc == null || xoDst == null) return false;

            IEnumerable<IParseProvider> vCache = StuffChannelELDWatch.GetProviders();
            if (vCache.All(f => !object.Equals(f, xoSrc.Converter)) && vCache.All(f => !object.Equals(f, xoDst.Converter)))
                return object.Equals(xoSrc.Converter?.GetType(), xoDst.Converter?.GetType());
            else return object.Equals(xoSrc.Converter, xoDst.Converter);
        }
        /// <summary>
        /// Repaints one row; a null or disposed grid is skipped, which covers senders that are not
        /// grids.
        /// </summary>
        private void UpdateRowStyle(DataGridView dv, int rowIndex)
        {
            if (dv == null || dv.IsDisposed) return;

            dv.InvalidateRow(rowIndex);
        }


        /// <summary>
        /// Only hides the view; its data stays loaded.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            Visible = false;
        }

        /// <summary>
        /// Shows the allowed range of the entered cell as a tooltip. The tooltip appears only when
        /// exactly one cell is selected and its converter is a range provider that is not fixed.
        /// </summary>
        private void DvDO_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView vDataGrid = sender as DataGridView;
            if (vDataGrid == null) return;

            // Starts true so that the finally block hides any stale tooltip on every early return.
            // Only the path that reaches the range provider clears it.
            bool vHideToolTip = true;
            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
                if (vDataGrid.SelectedCells.Count != 1) return;
                XObject xoValue = vDataGrid[e.ColumnIndex, e.RowIndex].Value as XObject; if (xoValue == null) return;
                if (StuffChannelDOWatch.IsFixedProvider(xoValue.Converter)) return;

                IParseProviderRange vRange = xoValue.Converter as IParseProviderRange; if (vRange == null) return;
                vHideToolTip = false;

                Rectangle r = vDataGrid.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                // The cell rectangle is relative to the grid, and the grid sits inside usTitle1.
                // Offsetting by the grid's position gives coordinates relative to that group
                // panel.
                r.Offset(vDataGrid.Left, vDataGrid.Top);

                BizBinding.ShowToolTipWithRangeManual(this.usTitle1, r, vRange);
            }
            finally
            {
                if (vHideToolTip) BizBinding.HideToolTip();
            }
        }

        private void DvDO_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.RowIndex < 0) return;
            DataGridView dv = sender as DataGridView; if (dv == null) return;

            XObject xo = dv[e.ColumnIndex, e.RowIndex].Value as XObject;
            // Cells marked as not used cannot enter edit mode even though their column is
            // writable.
            if (xo != null && xo.Converter == StuffChannelDOWatch.ConvNotUsed) e.Cancel = true;
        }
        private void DvDO_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            UpdateRowStyle(sender as DataGridView, e.RowIndex);
        }

        /// <summary>
        /// Picks a cell style from the converter: no converter gives the default look, a fixed
        /// provider gives the disabled look, and any other converter gives the editable look. In
        /// the editable case the value's own back colour is applied.
        /// </summary>
        private void DvDO_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            XObject xo = e.Value as XObject; if (xo == null) return;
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
                if (e.CellStyle.BackColor != xo.BackColor)
                {
                    e.CellStyle.BackColor = xo.BackColor;
                    // Mixes the selection colour with the value's colour, weight 50, so a coloured
                    // cell still shows its colour while selected.
                    e.CellStyle.SelectionBackColor = e.CellStyle.SelectionBackColor.BlendWith(xo.BackColor, 50);
                }
            }
        }
        private void DvDO_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            BizBinding.HideToolTip();
        }

        private void DvDO_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Right) return;
            DataGridView vDataGrid = sender as DataGridView; if (vDataGrid == null) return;

            HandleCellMouseClickDO(vDataGrid, e, false);
        }

        private void DvDO_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Left) return;
            DataGridView vDataGrid = sender as DataGridView; if (vDataGrid == null) return;

            HandleCellMouseClickDO(vDataGrid, e, true);
        }
        /// <summary>
        /// Draws the normal cell first and marks the event handled, then adds overlays. Header
        /// cells stop after the normal drawing.
        /// </summary>
        private void DvDO_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            DataGridView vDataGrid = sender as DataGridView;
            if (vDataGrid == null || e.ColumnIndex < 0) return;

            e.Paint(e.ClipBounds, e.PaintParts);
            e.Handled = true;

            if (e.RowIndex < 0) return;
            DataGridViewCell vCell = vDataGrid[e.ColumnIndex, e.RowIndex];
            XObject xoValue = vCell.Value as XObject; if (xoValue == null) return;

            // Cells backed by an enum parser get a combo marker, showing that their value is
            // chosen from a popup.
            if (xoValue.Converter is IParseEnum) ViewMethods.DrawComboMarker(e.Graphics, e.CellBounds, vCell.Selected);

            string vPropName = vDataGrid.Columns[e.ColumnIndex].DataPropertyName;
            // For Hold Time, a small remark is drawn in the cell's top-left corner when the ushort
            // value equals the InfinityHoldTime remark value. Any other value, or a non-ushort
            // parameter, draws nothing extra.
            if (vPropName == "HoldTime")
            {
                if (xoValue.Converter == StuffChannelDOWatch.ConvNotUsed) return;
                ushort value; if (!(xoValue.Parameter is ushort)) return; value = (ushort)xoValue.Parameter;
                AnnotationRemark remark = new AnnotationRemark[] { AnnotationRemark.InfinityHoldTime }.FirstOrDefault(f => f.Value == value);
                if (remark == null) return;

                // Shrinks the text area by 3 pixels on the left and right so the remark clears the
                // cell borders.
                Rectangle r = e.CellBounds; r.Inflate(-3, 0);
                using (SolidBrush vBrush = new SolidBrush(ViewMethods.CellRemarkColor))
                using (StringFormat vFormat = new StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near })
                using (Font vFont = new Font(vDataGrid.Font.FontFamily, 8f))
                {
                    e.Graphics.DrawString(remark.Remark, vFont, vBrush, r, vFormat);
                }
            }
        }

        /// <summary>
        /// The ELD counterpart of DvDO_CellEnter; the tooltip is placed relative to usTitle2, the
        /// panel that holds the ELD grid.
        /// </summary>
        private void DvELD_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView vDataGrid = sender as DataGridView;
            if (vDataGrid == null) return;

            bool vHideToolTip = true;
            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
                if (vDataGrid.SelectedCells.Count != 1) return;
                XObject xoValue = vDataGrid[e.ColumnIndex, e.RowIndex].Value as XObject; if (xoValue == null) return;
                if (StuffChannelELDWatch.IsFixedProvider(xoValue.Converter)) return;

                IParseProviderRange vRange = xoValue.Converter as IParseProviderRange; if (vRange == null) return;
                vHideToolTip = false;

                Rectangle r = vDataGrid.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                r.Offset(vDataGrid.Left, vDataGrid.Top);

                BizBinding.ShowToolTipWithRangeManual(this.usTitle2, r, vRange);
            }
            finally
            {
                if (vHideToolTip) BizBinding.HideToolTip();
            }
        }

        /// <summary>
        /// Blocks editing of ELD cells marked as not used.
        /// </summary>
        private void DvELD_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.RowIndex < 0) return;
            DataGridView dv = sender as DataGridView; if (dv == null) return;

            XObject xo = dv[e.ColumnIndex, e.RowIndex].Value as XObject;
            if (xo != null && xo.Converter == StuffChannelELDWatch.ConvNotUsed) e.Cancel = true;
        }
        private void DvELD_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            UpdateRowStyle(sender as DataGridView, e.RowIndex);
        }

        /// <summary>
        /// Same three-way styling as DvDO_CellFormatting, using the ELD providers.
        /// </summary>
        private void DvELD_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            XObject xo = e.Value as XObject; if (xo == null) return;
            if (xo.Converter == null)
            {
                e.CellStyle.ApplyStyle(ViewMethods.StyleDefault);
            }
            else if (StuffChannelELDWatch.IsFixedProvider(xo.Converter))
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
        private void DvELD_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            BizBinding.HideToolTip();
        }

        /// <summary>
        /// Only right clicks on body cells open popups.
        /// </summary>
        private void DvELD_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Right) return;
            DataGridView vDataGrid = sender as DataGridView; if (vDataGrid == null) return;

            HandleCellMouseClickELD(vDataGrid, e, false);
        }

        /// <summary>
        /// Left double clicks on body cells reach the same handler, with the double-click flag set.
        /// </summary>
        private void DvELD_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Left) return;
            DataGridView vDataGrid = sender as DataGridView; if (vDataGrid == null) return;

            HandleCellMouseClickELD(vDataGrid, e, true);
        }

        /// <summary>
        /// Same as DvDO_CellPainting without the hold-time remark.
        /// </summary>
        private void DvELD_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            DataGridView vDataGrid = sender as DataGridView;
            if (vDataGrid == null || e.ColumnIndex < 0) return;

            e.Paint(e.ClipBounds, e.PaintParts);
            e.Handled = true;

            if (e.RowIndex < 0) return;
            DataGridViewCell vCell = vDataGrid[e.ColumnIndex, e.RowIndex];
            XObject xoValue = vCell.Value as XObject; if (xoValue == null) return;

            if (xoValue.Converter is IParseEnum) ViewMethods.DrawComboMarker(e.Graphics, e.CellBounds, vCell.Selected);
        }

        #region Component Designer generated code

        /// <summary>
        /// Holds designer components that Dispose releases.
        /// </summary>
        private IContainer components = null;

        private Panel pMain;
        private UserMenuTitle usTop;
        private UserButtonSide ubClose;
        private UserGroupPanel usTitle1;
        private DataGridView dvDO;
        private UserGroupPanel usTitle2;
        private DataGridView dvELD;
        /// <summary>
        /// Read-only header strip above dvELD. Its column widths match the ELD column groups:
        /// 60+70+75+75 = 280 for the base columns, and 70+70+70+70+80 = 360 for each event block.
        /// </summary>
        private DataGridView dvSubHeader;
        private DataGridViewTextBoxColumn colhBase;
        private DataGridViewTextBoxColumn colhEvent1;
        private DataGridViewTextBoxColumn colhEvent2;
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
        private DataGridViewTextBoxColumn colTrigger1;
        private DataGridViewTextBoxColumn colTimeDelay1;
        private DataGridViewTextBoxColumn colThreshold1;
        private DataGridViewTextBoxColumn colHysteresis1;
        private DataGridViewTextBoxColumn colLowLimit1;
        private DataGridViewTextBoxColumn colTrigger2;
        private DataGridViewTextBoxColumn colTimeDelay2;
        private DataGridViewTextBoxColumn colThreshold2;
        private DataGridViewTextBoxColumn colHysteresis2;
        private DataGridViewTextBoxColumn colLowLimit2;

        /// <summary>
        /// The child controls are released through the base control disposal, and components holds
        /// anything else the designer added.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the ELD group sits above the DO group. Both data grids are wired to
        /// the DvELD_ and DvDO_ handlers, and only the Channel ID column of each grid has no
        /// ReadOnly flag set by the designer.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.pMain = new Panel();
            this.usTitle2 = new UserGroupPanel();
            this.dvSubHeader = new DataGridView();
            this.colhBase = new DataGridViewTextBoxColumn();
            this.colhEvent1 = new DataGridViewTextBoxColumn();
            this.colhEvent2 = new DataGridViewTextBoxColumn();
            this.dvELD = new DataGridView();
            this.usTitle1 = new UserGroupPanel();
            this.dvDO = new DataGridView();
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
            this.ubClose = new UserButtonSide();
            this.usTop = new UserMenuTitle();
            this.colChannelELD = new DataGridViewTextBoxColumn();
            this.colRmsType = new DataGridViewTextBoxColumn();
            this.colBurdenResist = new DataGridViewTextBoxColumn();
            this.colInternalResist = new DataGridViewTextBoxColumn();
            this.colTrigger1 = new DataGridViewTextBoxColumn();
            this.colTimeDelay1 = new DataGridViewTextBoxColumn();
            this.colThreshold1 = new DataGridViewTextBoxColumn();
            this.colHysteresis1 = new DataGridViewTextBoxColumn();
            this.colLowLimit1 = new DataGridViewTextBoxColumn();
            this.colTrigger2 = new DataGridViewTextBoxColumn();
            this.colTimeDelay2 = new DataGridViewTextBoxColumn();
            this.colThreshold2 = new DataGridViewTextBoxColumn();
            this.colHysteresis2 = new DataGridViewTextBoxColumn();
            this.colLowLimit2 = new DataGridViewTextBoxColumn();
            this.pMain.SuspendLayout();
            this.usTitle2.SuspendLayout();
            ((ISupportInitialize)(this.dvSubHeader)).BeginInit();
            ((ISupportInitialize)(this.dvELD)).BeginInit();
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
            this.pMain.Size = new Size(1109, 390);
            this.pMain.TabIndex = 0;
            // 
            // usTitle2
            // 
            this.usTitle2.Alignment = StringAlignment.Near;
            this.usTitle2.Controls.Add(this.dvSubHeader);
            this.usTitle2.Controls.Add(this.dvELD);
            this.usTitle2.Font = new Font("Segoe UI", 8f);
            this.usTitle2.FontTitle = new Font("Segoe UI", 9f, FontStyle.Bold);
            this.usTitle2.LineAlignment = StringAlignment.Near;
            this.usTitle2.Location = new Point(10, 30);
            this.usTitle2.Margin = new Padding(2, 3, 2, 8);
            this.usTitle2.Name = "usTitle2";
            this.usTitle2.Padding = new Padding(9, 7, 5, 0);
            this.usTitle2.Size = new Size(1019, 239);
            this.usTitle2.TabIndex = 2;
            this.usTitle2.Title = "ELD Channel Setup";
            // 
            // dvSubHeader
            // 
            this.dvSubHeader.AllowUserToAddRows = false;
            this.dvSubHeader.AllowUserToDeleteRows = false;
            this.dvSubHeader.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.dvSubHeader.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dvSubHeader.BackgroundColor = Color.FromArgb(235, 240, 247);
            this.dvSubHeader.BorderStyle = BorderStyle.None;
            this.dvSubHeader.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(214, 223, 236);
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 8f);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = Color.FromArgb(214, 223, 236);
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dvSubHeader.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dvSubHeader.ColumnHeadersHeight = 22;
            this.dvSubHeader.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvSubHeader.Columns.AddRange(new DataGridViewColumn[] { this.colhBase, this.colhEvent1, this.colhEvent2 });
            this.dvSubHeader.EnableHeadersVisualStyles = false;
            this.dvSubHeader.GridColor = Color.FromArgb(235, 240, 247);
            this.dvSubHeader.Location = new Point(9, 33);
            this.dvSubHeader.Name = "dvSubHeader";
            this.dvSubHeader.ReadOnly = true;
            this.dvSubHeader.RowHeadersVisible = false;
            this.dvSubHeader.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvSubHeader.RowTemplate.Height = 25;
            this.dvSubHeader.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dvSubHeader.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dvSubHeader.Size = new Size(1000, 22);
            this.dvSubHeader.TabIndex = 0;
            this.dvSubHeader.TabStop = false;
            // 
            // colhBase
            // 
            this.colhBase.HeaderText = "";
            this.colhBase.Name = "colhBase";
            this.colhBase.ReadOnly = true;
            this.colhBase.Resizable = DataGridViewTriState.False;
            this.colhBase.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colhBase.Width = 280;
            // 
            // colhEvent1
            // 
            this.colhEvent1.HeaderText = "Event 1";
            this.colhEvent1.Name = "colhEvent1";
            this.colhEvent1.ReadOnly = true;
            this.colhEvent1.Resizable = DataGridViewTriState.False;
            this.colhEvent1.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colhEvent1.Width = 360;
            // 
            // colhEvent2
            // 
            this.colhEvent2.HeaderText = "Event 2";
            this.colhEvent2.Name = "colhEvent2";
            this.colhEvent2.ReadOnly = true;
            this.colhEvent2.Resizable = DataGridViewTriState.False;
            this.colhEvent2.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colhEvent2.Width = 360;
            // 
            // dvELD
            // 
            this.dvELD.AllowUserToAddRows = false;
            this.dvELD.AllowUserToDeleteRows = false;
            this.dvELD.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dvELD.BackgroundColor = Color.FromArgb(235, 240, 247);
            this.dvELD.BorderStyle = BorderStyle.None;
            this.dvELD.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(214, 223, 236);
            dataGridViewCellStyle2.Font = new Font("Segoe UI", 8f);
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(214, 223, 236);
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.dvELD.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dvELD.ColumnHeadersHeight = 35;
            this.dvELD.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvELD.Columns.AddRange(new DataGridViewColumn[] { this.colChannelELD, this.colRmsType, this.colBurdenResist, this.colInternalResist, this.colTrigger1, this.colTimeDelay1, this.colThreshold1, this.colHysteresis1, this.colLowLimit1, this.colTrigger2, this.colTimeDelay2, this.colThreshold2, this.colHysteresis2, this.colLowLimit2 });
            this.dvELD.EnableHeadersVisualStyles = false;
            this.dvELD.GridColor = Color.FromArgb(235, 240, 247);
            this.dvELD.Location = new Point(9, 54);
            this.dvELD.Name = "dvELD";
            this.dvELD.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            this.dvELD.RowHeadersVisible = false;
            this.dvELD.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvELD.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dvELD.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dvELD.Size = new Size(1001, 174);
            this.dvELD.TabIndex = 1;
            this.dvELD.TabStop = false;
            this.dvELD.CellBeginEdit += new DataGridViewCellCancelEventHandler(this.DvELD_CellBeginEdit);
            this.dvELD.CellEndEdit += new DataGridViewCellEventHandler(this.DvELD_CellEndEdit);
            this.dvELD.CellEnter += new DataGridViewCellEventHandler(this.DvELD_CellEnter);
            this.dvELD.CellFormatting += new DataGridViewCellFormattingEventHandler(this.DvELD_CellFormatting);
            this.dvELD.CellLeave += new DataGridViewCellEventHandler(this.DvELD_CellLeave);
            this.dvELD.CellMouseClick += new DataGridViewCellMouseEventHandler(this.DvELD_CellMouseClick);
            this.dvELD.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.DvELD_CellMouseDoubleClick);
            this.dvELD.CellPainting += new DataGridViewCellPaintingEventHandler(this.DvELD_CellPainting);
            // 
            // usTitle1
            // 
            this.usTitle1.Alignment = StringAlignment.Near;
            this.usTitle1.Controls.Add(this.dvDO);
            this.usTitle1.Font = new Font("Segoe UI", 8f);
            this.usTitle1.FontTitle = new Font("Segoe UI", 9f, FontStyle.Bold);
            this.usTitle1.LineAlignment = StringAlignment.Near;
            this.usTitle1.Location = new Point(10, 280);
            this.usTitle1.Margin = new Padding(2, 3, 2, 8);
            this.usTitle1.Name = "usTitle1";
            this.usTitle1.Padding = new Padding(9, 7, 5, 0);
            this.usTitle1.Size = new Size(844, 100);
            this.usTitle1.TabIndex = 3;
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
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.FromArgb(214, 223, 236);
            dataGridViewCellStyle3.Font = new Font("Segoe UI", 8f);
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = Color.FromArgb(214, 223, 236);
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.dvDO.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dvDO.ColumnHeadersHeight = 35;
            this.dvDO.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvDO.Columns.AddRange(new DataGridViewColumn[] { this.colChannelDO, this.colPolarity, this.colTypeDO, this.colHoldModeDO, this.colPeriod, this.colOnTime, this.colHoldTime, this.colInterruptEnable, this.colEnergyScale, this.colEnergyParameter, this.colMaxCommand, this.colCountLimit });
            this.dvDO.EnableHeadersVisualStyles = false;
            this.dvDO.GridColor = Color.FromArgb(235, 240, 247);
            this.dvDO.Location = new Point(9, 33);
            this.dvDO.Name = "dvDO";
            this.dvDO.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            this.dvDO.RowHeadersVisible = false;
            this.dvDO.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvDO.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dvDO.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dvDO.Size = new Size(826, 58);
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
            // ubClose
            // 
            this.ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new Font("Marlett", 9f);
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
            this.usTop.Font = new Font("Segoe UI", 10f, FontStyle.Bold);
            this.usTop.ForeColor = Color.FromArgb(2, 101, 180);
            this.usTop.Location = new Point(5, 5);
            this.usTop.Margin = new Padding(0, 0, 0, 3);
            this.usTop.Name = "usTop";
            this.usTop.Offset = new Point(13, 0);
            this.usTop.Size = new Size(1099, 17);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "[00] Daldadex 3700-ELD";
            // 
            // colChannelELD
            // 
            this.colChannelELD.Frozen = true;
            this.colChannelELD.HeaderText = "Channel ID";
            this.colChannelELD.Name = "colChannelELD";
            this.colChannelELD.Resizable = DataGridViewTriState.False;
            this.colChannelELD.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colChannelELD.Width = 60;
            // 
            // colRmsType
            // 
            this.colRmsType.Frozen = true;
            this.colRmsType.HeaderText = "RMS Type";
            this.colRmsType.Name = "colRmsType";
            this.colRmsType.ReadOnly = true;
            this.colRmsType.Resizable = DataGridViewTriState.False;
            this.colRmsType.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colRmsType.Width = 70;
            // 
            // colBurdenResist
            // 
            this.colBurdenResist.Frozen = true;
            this.colBurdenResist.HeaderText = "ZCT Burden Resistor [Ω]";
            this.colBurdenResist.Name = "colBurdenResist";
            this.colBurdenResist.ReadOnly = true;
            this.colBurdenResist.Resizable = DataGridViewTriState.False;
            this.colBurdenResist.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colBurdenResist.Width = 75;
            // 
            // colInternalResist
            // 
            this.colInternalResist.Frozen = true;
            this.colInternalResist.HeaderText = "ZCT Internal Resistor [Ω]";
            this.colInternalResist.Name = "colInternalResist";
            this.colInternalResist.ReadOnly = true;
            this.colInternalResist.Resizable = DataGridViewTriState.False;
            this.colInternalResist.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colInternalResist.Width = 75;
            // 
            // colTrigger1
            // 
            this.colTrigger1.Frozen = true;
            this.colTrigger1.HeaderText = "Trigger";
            this.colTrigger1.Name = "colTrigger1";
            this.colTrigger1.ReadOnly = true;
            this.colTrigger1.Resizable = DataGridViewTriState.False;
            this.colTrigger1.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colTrigger1.Width = 70;
            // 
            // colTimeDelay1
            // 
            this.colTimeDelay1.Frozen = true;
            this.colTimeDelay1.HeaderText = "Time Delay [sec]";
            this.colTimeDelay1.Name = "colTimeDelay1";
            this.colTimeDelay1.ReadOnly = true;
            this.colTimeDelay1.Resizable = DataGridViewTriState.False;
            this.colTimeDelay1.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colTimeDelay1.Width = 70;
            // 
            // colThreshold1
            // 
            this.colThreshold1.Frozen = true;
            this.colThreshold1.HeaderText = "Threshold [A]";
            this.colThreshold1.Name = "colThreshold1";
            this.colThreshold1.ReadOnly = true;
            this.colThreshold1.Resizable = DataGridViewTriState.False;
            this.colThreshold1.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colThreshold1.Width = 70;
            // 
            // colHysteresis1
            // 
            this.colHysteresis1.Frozen = true;
            this.colHysteresis1.HeaderText = "Hysteresis [A]";
            this.colHysteresis1.Name = "colHysteresis1";
            this.colHysteresis1.ReadOnly = true;
            this.colHysteresis1.Resizable = DataGridViewTriState.False;
            this.colHysteresis1.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colHysteresis1.Width = 70;
            // 
            // colLowLimit1
            // 
            this.colLowLimit1.Frozen = true;
            this.colLowLimit1.HeaderText = "Low Limit [A]";
            this.colLowLimit1.Name = "colLowLimit1";
            this.colLowLimit1.ReadOnly = true;
            this.colLowLimit1.Resizable = DataGridViewTriState.False;
            this.colLowLimit1.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colLowLimit1.Width = 80;
            // 
            // colTrigger2
            // 
            this.colTrigger2.Frozen = true;
            this.colTrigger2.HeaderText = "Trigger";
            this.colTrigger2.Name = "colTrigger2";
            this.colTrigger2.ReadOnly = true;
            this.colTrigger2.Resizable = DataGridViewTriState.False;
            this.colTrigger2.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colTrigger2.Width = 70;
            // 
            // colTimeDelay2
            // 
            this.colTimeDelay2.Frozen = true;
            this.colTimeDelay2.HeaderText = "Time Delay [sec]";
            this.colTimeDelay2.Name = "colTimeDelay2";
            this.colTimeDelay2.ReadOnly = true;
            this.colTimeDelay2.Resizable = DataGridViewTriState.False;
            this.colTimeDelay2.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colTimeDelay2.Width = 70;
            // 
            // colThreshold2
            // 
            this.colThreshold2.Frozen = true;
            this.colThreshold2.HeaderText = "Threshold [A]";
            this.colThreshold2.Name = "colThreshold2";
            this.colThreshold2.ReadOnly = true;
            this.colThreshold2.Resizable = DataGridViewTriState.False;
            this.colThreshold2.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colThreshold2.Width = 70;
            // 
            // colHysteresis2
            // 
            this.colHysteresis2.Frozen = true;
            this.colHysteresis2.HeaderText = "Hysteresis [A]";
            this.colHysteresis2.Name = "colHysteresis2";
            this.colHysteresis2.ReadOnly = true;
            this.colHysteresis2.Resizable = DataGridViewTriState.False;
            this.colHysteresis2.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colHysteresis2.Width = 70;
            // 
            // colLowLimit2
            // 
            this.colLowLimit2.Frozen = true;
            this.colLowLimit2.HeaderText = "Low Limit [A]";
            this.colLowLimit2.Name = "colLowLimit2";
            this.colLowLimit2.ReadOnly = true;
            this.colLowLimit2.Resizable = DataGridViewTriState.False;
            this.colLowLimit2.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colLowLimit2.Width = 80;
            // 
            // ModuleSetupELDSubView
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.Controls.Add(this.pMain);
            this.Font = new Font("Segoe UI", 9f);
            this.Margin = new Padding(0, 0, 0, 10);
            this.Name = "ModuleSetupELDSubView";
            this.Padding = new Padding(1);
            this.Size = new Size(1111, 392);
            this.pMain.ResumeLayout(false);
            this.usTitle2.ResumeLayout(false);
            ((ISupportInitialize)(this.dvSubHeader)).EndInit();
            ((ISupportInitialize)(this.dvELD)).EndInit();
            this.usTitle1.ResumeLayout(false);
            ((ISupportInitialize)(this.dvDO)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
