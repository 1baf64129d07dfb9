/*
 * Shows and edits the DO, DI and DC channel settings of one module in three DataGridViews. Apply
 * turns a StuffModuleSetupDC into three BindingLists of watch objects, one per channel, and the
 * grids bind to them. Each cell holds an XObject whose Converter decides its style, whether it can
 * be edited, the range tooltip and which popup a click opens. Closing a popup writes the chosen
 * value into every selected cell's XObject. GetChangesLambda and GetConfigFrom then read the
 * edited watch objects back, matching them to config channels by ChannelID for DO and DI and by
 * ChannelType for DC.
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

namespace LanvoNix.View.A3500E.Module
{
    /// <summary>
    /// A sub view for ModuleType.DC behind IModuleSetupSubView, hidden from the designer toolbox.
    /// Its lists must exist before the grids bind, and Apply must run before GetChangesLambda or
    /// GetConfigFrom have rows to compare.
    /// </summary>
    [ToolboxItem(false)]
    public class ModuleSetupDCSubView : UserControl, IModuleSetupSubView
    {
        /// <summary>
        /// Row sources for dvDO, dvDI and dvDC. FillDataDO, FillDataDI and FillDataDC replace these
        /// instances and reassign the grid's DataSource, so always read them through the field
        /// rather than keeping an older reference.
        /// </summary>
        private BindingList<StuffChannelDOWatch> _configsDO;
        private BindingList<StuffChannelDIWatch> _configsDI;
        private BindingList<StuffChannelDCWatch> _configsDC;

        /// <summary>
        /// The shared popup for typed values on writable columns in all three grids. Its Closing
        /// handler parses the entered text separately through each target cell's converter.
        /// </summary>
        private ContextMenu<PopupDitto             > _cmDitto;
        private ContextMenu<PopupEventTriggerAI    > _cmEventTriggerDC;
        /// <summary>
        /// Shown only from HandleCellMouseClickDC, for the Sign column.
        /// </summary>
        private ContextMenu<PopupSign              > _cmSign;
        private ContextMenu<PopupEventTriggerDI    > _cmEventTriggerDI;
        /// <summary>
        /// The DO enum popups are opened by HandleCellMouseClickDO for the column whose
        /// DataPropertyName matches. Their Source is reassigned to the selected cells on every
        /// show.
        /// </summary>
        private ContextMenu<PopupTypeDO3500E       > _cmTypeDO;
        private ContextMenu<PopupHoldModeDO3500E   > _cmHoldModeDO;
        /// <summary>
        /// Shared by the DO and DI grids. Source is set again at each show, so the close handler
        /// writes into whichever grid opened it last.
        /// </summary>
        private ContextMenu<PopupPolarity          > _cmPolarity;
        private ContextMenu<PopupEnableState       > _cmInterrupt;
        private ContextMenu<PopupEnergyParameter   > _cmEnergyParam;

        private Panel pMain;
        private UserMenuTitle usTop;
        private UserButtonSide ubClose;
        private UserGroupPanel usTitle1;
        private DataGridView dvDO;
        private UserGroupPanel usTitle3;
        private DataGridView dvDC;
        /// <summary>
        /// Footnote legend for the "1)" and "2)" markers that DvDC_CellPainting draws in the
        /// channel type column.
        /// </summary>
        private Label label1;
        private DataGridViewTextBoxColumn colChannelDC;
        private DataGridViewTextBoxColumn colShuntOutputVoltage;
        private DataGridViewTextBoxColumn colShuntRatedCurrent;
        private DataGridViewTextBoxColumn colSign;
        private DataGridViewTextBoxColumn colMinMeas;
        private DataGridViewTextBoxColumn colChannelDO;
        private DataGridViewTextBoxColumn colPolarityDO;
        private DataGridViewTextBoxColumn colTypeDO;
        private DataGridViewTextBoxColumn colHoldModeDO;
        private DataGridViewTextBoxColumn colPeriod;
        private DataGridViewTextBoxColumn colOnTime;
        private DataGridViewTextBoxColumn colHoldTimeDO;
        private DataGridViewTextBoxColumn colInterruptEnable;
        private DataGridViewTextBoxColumn colEnergyScale;
        private DataGridViewTextBoxColumn colEnergyParameter;
        private DataGridViewTextBoxColumn colMaxCommand;
        private DataGridViewTextBoxColumn colCountLimit;
        private UserGroupPanel usTitle2;
        private DataGridView dvDI;
        private DataGridViewTextBoxColumn colChannelDI;
        private DataGridViewTextBoxColumn colPolarityDI;
        private DataGridViewTextBoxColumn colMinPulseWidth;

        /// <summary>
        /// Designer container released in Dispose. InitializeComponent never assigns it, so it
        /// stays null here.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Set by Apply: UInt16.MaxValue when the setup passed in is not a StuffModuleSetupDC. It
        /// is stamped onto every change that GetChangesLambda returns.
        /// </summary>
        public ushort ModuleID { get; set; }
        public ModuleType ModuleType => ModuleType.DC;

        /// <summary>
        /// The lists are created before InitializeComponent and the binding setup, because
        /// InitializeBindingsDO, InitializeBindingsDI and InitializeBindingsDC assign them as
        /// DataSource. InitializePopups creates the popups that the click and close handlers use
        /// later.
        /// </summary>
        public ModuleSetupDCSubView()
        {
            _configsDO = new BindingList<StuffChannelDOWatch>();
            _configsDI = new BindingList<StuffChannelDIWatch>();
            _configsDC = new BindingList<StuffChannelDCWatch>();
            this.InitializeComponent();
            InitializeBindingsDO();
            InitializeBindingsDI();
            InitializeBindingsDC();
            InitializePopups();

            this.SetStyleRoundedBorder(_ConstantsModule.Boarder);
        }



        /// <summary>
        /// Loads a module setup into the three grids. The title comes from src and alias and is
        /// applied only when non-blank; otherwise usTop keeps its previous text. If src is not a
        /// StuffModuleSetupDC, ModuleID becomes UInt16.MaxValue and every list and grid is emptied.
        /// Otherwise each grid is refilled from its channel list.
        /// </summary>
        public void Apply(StuffModuleSetup src, AccuraType alias)
        {
            var stuff = src as StuffModuleSetupDC;
            this.ModuleID = stuff == null ? UInt16.MaxValue : stuff.ModuleID;
            
            var title = _ConstantsModule.GetTitle(src, alias);
            if (!string.IsNullOrWhiteSpace(title))
                this.usTop.Text = title;

            // Both the lists and the grid rows are emptied, so no rows from an earlier module
            // remain visible.
            if (stuff == null)
            {
                _configsDO.Clear();
                _configsDI.Clear();
                _configsDC.Clear();
                this.dvDO.Rows.Clear();
                this.dvDI.Rows.Clear();
                this.dvDC.Rows.Clear();

                return;
            }

            // The three fills are independent; each one rebuilds its own list and rebinds its own
            // grid.
            FillDataDO(stuff.Channels_DO);
            FillDataDI(stuff.Channels_DI);
            FillDataDC(stuff.Channels_DC);
        }
        public void ShowCloseButton(bool isVisible) { this.ubClose.Visible = isVisible; }

        /// <summary>
        /// Returns per-field differences between data and the grid contents, or an empty list when
        /// data is not DC. Each config channel is paired with the first watch row whose ChannelID
        /// (DC: ChannelType) equals it. Config channels without a row are dropped, and rows without
        /// a config yield nothing. The Equals call compares against the boxed Parameter, so a pair
        /// matches only when Parameter holds the same type and value as the config field.
        /// </summary>
        public List<XChangesCore> GetChangesLambda(StuffModuleSetup data, List<Parsers.IParseProvider> provider, WatchableDiffType diff)
        {
            var changes = new List<XChangesCore>();

            var stuff = data as StuffModuleSetupDC;
            if (stuff == null)
                return changes;

            var vListDO = _configsDO.ToList();
            var diffDO =
                   stuff.Channels_DO.Select(f => new { Config = f, View = vListDO.FirstOrDefault(g => f.ChannelID.Equals(g.ChannelID.Parameter)) })
                   .Where(f => f.View != null)
                   .Select(f => new { Changes = f.View.GetChangesFrom(new[] { f.Config }, provider, diff).ToList() })
                   .ToList();

            var vListDI = _configsDI.ToList();
            var diffDI =
                   stuff.Channels_DI.Select(f => new { Config = f, View = vListDI.FirstOrDefault(g => f.ChannelID.Equals(g.ChannelID.Parameter)) })
                   .Where(f => f.View != null)
                   .Select(f => new { Changes = f.View.GetChangesFrom(new[] { f.Config }, provider, diff).ToList() })
                   .ToList();

            var vListDC = _configsDC.ToList();
            var diffDC =
                   stuff.Channels_DC.Select(f => new { Config = f, View = vListDC.FirstOrDefault(g => f.ChannelType.Equals(g.ChannelType.Parameter)) })
                   .Where(f => f.View != null)
                   .Select(f => new { Changes = f.View.GetChangesFrom(new[] { f.Config }, provider, diff).ToList() })
                   .ToList();

            // Each diff list was materialised by ToList, so this lazy Concat yields the same
            // Changes lists on every enumeration. The ModuleID set in the loop therefore survives
            // into the SelectMany result.
            var all = diffDO.Concat(diffDI).Concat(diffDC);
            foreach (var item in all)
                foreach (var f in item.Changes)
                    f.ModuleID = this.ModuleID;

            return all.SelectMany(f => f.Changes).ToList();
        }
        /// <summary>
        /// Writes the grid edits back into orig in place and returns the same object, or null when
        /// orig is not DC. Each watch row finds its config by channel and calls WriteChangesTo with
        /// diff. A row whose channel is absent from orig passes the null from Find along. The loops
        /// use PLINQ ForAll, so the rows of one list are handled concurrently on pool threads, and
        /// an exception surfaces wrapped in an AggregateException.
        /// </summary>
        public StuffModuleSetup GetConfigFrom(StuffModuleSetup orig, WatchableDiffType diff)
        {
            var stuff = orig as StuffModuleSetupDC;
            if (stuff == null) return null;

            _configsDO.AsParallel().ForAll(delegate(StuffChannelDOWatch item)
            {
                // Unboxing cast: Parameter must hold a boxed int, otherwise an
                // InvalidCastException is thrown inside ForAll.
                var id = (int)item.ChannelID.Parameter;
                var config = stuff.Channels_DO.Find(f => f.ChannelID == id);
                item.WriteChangesTo(config, diff);
            });

            _configsDI.AsParallel().ForAll(delegate(StuffChannelDIWatch item)
            {
                var id = (int)item.ChannelID.Parameter;
                var config = stuff.Channels_DI.Find(f => f.ChannelID == id);
                item.WriteChangesTo(config, diff);
            });

            _configsDC.AsParallel().ForAll(delegate(StuffChannelDCWatch item)
            {
                // Parameter must hold a boxed DCType for this cast to succeed.
                var chnl = (DCType)item.ChannelType.Parameter;
                var config = stuff.Channels_DC.Find(f => f.ChannelType == chnl);
                item.WriteChangesTo(config, diff);
            });

            return stuff;
        }

        /// <summary>
        /// Explicit interface property that forwards straight to Control.Visible, the same flag
        /// that UbClose_Click clears.
        /// </summary>
        bool IModuleSetupSubView.Visible
        {
            get { return this.Visible; }
            set { this.Visible = value; }
        }



        #region Initialization Grid
        /// <summary>
        /// Binds dvDO to _configsDO and maps each column to the watch property of the same name.
        /// Every column starts read-only. The channel column only gets the 9pt font. All other
        /// columns get StyleEditable, and only those in lstNumericText become writable,
        /// right-aligned text cells. The read-only enum columns are edited through popups instead,
        /// which HandleCellMouseClickDO picks by that read-only state.
        /// </summary>
        private void InitializeBindingsDO()
        {
            _ExtensionsView.InitializeSpreadForSetup(this.dvDO);

            BizBinding.AddEventCellFormatting_XObject(this.dvDO);
            BizBinding.AddEventCellParsing_XObject(this.dvDO);

            // Without this, the grid would add a column for every public property of the watch
            // type beside the designer columns.
            this.dvDO.AutoGenerateColumns = false;
            this.dvDO.DataSource = _configsDO;
            this.dvDO.DefaultCellStyle.ApplyStyle(ViewMethods.StyleDefault);

            this.colChannelDO.DataPropertyName = "ChannelID";
            this.colPolarityDO.DataPropertyName = "Polarity";
            this.colTypeDO.DataPropertyName = "Type";
            this.colHoldModeDO.DataPropertyName = "HoldMode";
            this.colPeriod.DataPropertyName = "Period";
            this.colOnTime.DataPropertyName = "OnTime";
            this.colHoldTimeDO.DataPropertyName = "HoldTime";
            this.colInterruptEnable.DataPropertyName = "InterruptEnable";
            this.colEnergyScale.DataPropertyName = "EnergyScale";
            this.colEnergyParameter.DataPropertyName = "EnergyParameter";
            this.colMaxCommand.DataPropertyName = "MaxCommand";
            this.colCountLimit.DataPropertyName = "CountLimit";

            // One Font instance is shared by the styles of all matching columns in this grid.
            Font fontRead = new Font(dvDO.Font.FontFamily, 9f);
            var lstReadOnlyBold = new[] { colChannelDO };
            var lstNumericText = new[] { colPeriod, colOnTime, colMaxCommand, colCountLimit, colEnergyScale, colHoldTimeDO };

            foreach (DataGridViewColumn c in dvDO.Columns)
            {
                // The ReadOnly flags set in InitializeComponent are overridden here. Read-only
                // matters later: HandleCellMouseClickDO opens Ditto on writable columns, and a
                // double-click on a writable column does nothing.
                c.ReadOnly = true;

                if (lstReadOnlyBold.Contains(c))
                {
                    c.DefaultCellStyle.Font = fontRead;
                    continue;
                }

                c.DefaultCellStyle.ApplyStyle(ViewMethods.StyleEditable);
                if (lstNumericText.Contains(c))
                {
                    c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    c.DefaultCellStyle.Font = fontRead;

                    c.ReadOnly = false;
                    continue;
                }
            }
        }
        /// <summary>
        /// Same scheme as InitializeBindingsDO for dvDI. Only MinPulseWidth is writable; Polarity
        /// stays read-only and is changed through _cmPolarity.
        /// </summary>
        private void InitializeBindingsDI()
        {
            _ExtensionsView.InitializeSpreadForSetup(this.dvDI);

            BizBinding.AddEventCellFormatting_XObject(this.dvDI);
            BizBinding.AddEventCellParsing_XObject(this.dvDI);

            this.dvDI.AutoGenerateColumns = false;
            this.dvDI.DataSource = _configsDI;
            this.dvDI.DefaultCellStyle.ApplyStyle(ViewMethods.StyleDefault);

            this.colChannelDI.DataPropertyName = "ChannelID";
            this.colPolarityDI.DataPropertyName = "Polarity";
            this.colMinPulseWidth.DataPropertyName = "MinPulseWidth";

            Font fontRead = new Font(dvDI.Font.FontFamily, 9f);
            var lstReadOnlyBold = new[] { colChannelDI };
            var lstNumericText = new[] { colMinPulseWidth };

            foreach (DataGridViewColumn c in dvDI.Columns)
            {
                c.ReadOnly = true;

                if (lstReadOnlyBold.Contains(c))
                {
                    c.DefaultCellStyle.Font = fontRead;
                    continue;
                }

                c.DefaultCellStyle.ApplyStyle(ViewMethods.StyleEditable);
                if (lstNumericText.Contains(c))
                {
                    c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    c.DefaultCellStyle.Font = fontRead;

                    c.ReadOnly = false;
                    continue;
                }
            }
        }
        /// <summary>
        /// Same scheme for dvDC, with the channel type column as the fixed key. MinMeasuredValue
        /// and both shunt values are writable; Sign is left to _cmSign.
        /// </summary>
        private void InitializeBindingsDC()
        {
            _ExtensionsView.InitializeSpreadForSetup(this.dvDC);

            BizBinding.AddEventCellFormatting_XObject(this.dvDC);
            BizBinding.AddEventCellParsing_XObject(this.dvDC);

            this.dvDC.AutoGenerateColumns = false;
            this.dvDC.DataSource = _configsDC;
            this.dvDC.DefaultCellStyle.ApplyStyle(ViewMethods.StyleDefault);

            this.colChannelDC.DataPropertyName = "ChannelType";
            this.colShuntRatedCurrent.DataPropertyName = "ShuntRatedCurrent";
            this.colShuntOutputVoltage.DataPropertyName = "ShuntOutputVoltage";
            this.colSign.DataPropertyName = "Sign";
            this.colMinMeas.DataPropertyName = "MinMeasuredValue";

            Font fontRead = new Font(dvDC.Font.FontFamily, 9f);
            var lstReadOnlyBold = new[] { colChannelDC };
            var lstNumericText = new[] { colMinMeas, colShuntRatedCurrent, colShuntOutputVoltage };

            foreach (DataGridViewColumn c in dvDC.Columns)
            {
                c.ReadOnly = true;

                if (lstReadOnlyBold.Contains(c))
                {
                    // Unlike the DO and DI channel columns, this one is right-aligned, leaving the
                    // left edge for the "1)" and "2)" marker drawn in DvDC_CellPainting.
                    c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    c.DefaultCellStyle.Font = fontRead;
                    continue;
                }

                c.DefaultCellStyle.ApplyStyle(ViewMethods.StyleEditable);
                if (lstNumericText.Contains(c))
                {
                    c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    c.DefaultCellStyle.Font = fontRead;

                    c.ReadOnly = false;
                    continue;
                }
            }
        }
        /// <summary>
        /// Creates every popup and wires its Closing handler. The enum popups share
        /// HandlePopupCloseWithRow because their Value is already the target enum. Ditto gets its
        /// own handler because its Value is display text that must be parsed per cell.
        /// </summary>
        private void InitializePopups()
        {
            _cmEventTriggerDC = new ContextMenu<PopupEventTriggerAI    >();
            _cmSign           = new ContextMenu<PopupSign              >();
            _cmPolarity       = new ContextMenu<PopupPolarity          >();
            _cmEventTriggerDI = new ContextMenu<PopupEventTriggerDI    >();
            _cmTypeDO         = new ContextMenu<PopupTypeDO3500E       >();
            _cmHoldModeDO     = new ContextMenu<PopupHoldModeDO3500E   >();
            _cmInterrupt      = new ContextMenu<PopupEnableState       >();
            _cmEnergyParam    = new ContextMenu<PopupEnergyParameter   >();

            // Each lambda reads the popup's InnerControl when it closes, so it sees the Source
            // cells assigned just before that popup was shown.
            _cmTypeDO        .Closing += (ss, ee) => this.HandlePopupCloseWithRow(_cmTypeDO        .InnerControl, ee);
            _cmHoldModeDO    .Closing += (ss, ee) => this.HandlePopupCloseWithRow(_cmHoldModeDO    .InnerControl, ee);
            _cmPolarity      .Closing += (ss, ee) => this.HandlePopupCloseWithRow(_cmPolarity      .InnerControl, ee);
            _cmInterrupt     .Closing += (ss, ee) => this.HandlePopupCloseWithRow(_cmInterrupt     .InnerControl, ee);
            _cmEnergyParam   .Closing += (ss, ee) => this.HandlePopupCloseWithRow(_cmEnergyParam   .InnerControl, ee);
            _cmEventTriggerDI.Closing += (ss, ee) => this.HandlePopupCloseWithRow(_cmEventTriggerDI.InnerControl, ee);
            _cmEventTriggerDC.Closing += (ss, ee) => this.HandlePopupCloseWithRow(_cmEventTriggerDC.InnerControl, ee);
            _cmSign          .Closing += (ss, ee) => this.HandlePopupCloseWithRow(_cmSign          .InnerControl, ee);

            _cmDitto = new ContextMenu<PopupDitto>();
            // Applies a typed value to every selected writable cell. Clicking away or any close
            // reason other than an item click leaves the cells untouched.
            _cmDitto.Closing += delegate(object ss, ToolStripDropDownClosingEventArgs ee)
            {
                if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
                var cells = _cmDitto.InnerControl.Source as List<DataGridViewCell>;
                if (cells == null) return;

                foreach (var cell in cells)
                {
                    // Read-only cells in a mixed selection are skipped, so Ditto never overwrites
                    // enum columns.
                    if (cell.ReadOnly) continue;

                    var xo = cell.Value as XObject;
                    if (xo == null) continue;

                    // The value is applied only if parsing returns a non-null value of exactly the
                    // same runtime type as the current Parameter. Text that fails to parse, or
                    // that parses to another type, is dropped silently, and cells with no
                    // Converter keep their value.
                    if (xo.Converter != null)
                    {
                        var parsed = xo.Converter.ParseHandler(_cmDitto.InnerControl.Value);
                        if (parsed != null && parsed.GetType() == xo.Parameter.GetType())
                            xo.Parameter = parsed;
                    }

                    // The XObject is assigned back through the cell's Value setter, so the bound
                    // row receives the assignment as well as the object being changed in place.
                    cell.Value = xo;
                }

                // Several selected cells can share a row, so each row is invalidated once to rerun
                // CellFormatting and CellPainting.
                var rows = cells.Select(f => f.OwningRow).Distinct().ToList();
                foreach (var item in rows)
                    item.DataGridView.InvalidateRow(item.Index);
            };
        }
        #endregion
        #region Grids Event
        /// <summary>
        /// Only hides the control; the lists and grids keep their data until the next Apply.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }

        #region DO
        /// <summary>
        /// Builds one StuffChannelDOWatch per config, ordered by ChannelID, and copies the values
        /// in with ApplyChanges. Each editable field's XObject gets the alias "DO Channel n", so
        /// channel 3 becomes "DO Channel 3". The new list then replaces _configsDO, and dvDO is
        /// rebound to it.
        /// </summary>
        private void FillDataDO(List<StuffChannelDO> data)
        {
            var src = data.OrderBy(f => f.ChannelID)
                          .Select(f =>
                          {
                              var chnl = new StuffChannelDOWatch();
                              chnl.ApplyChanges(f);
                              return chnl;
                          })
                          .ToList();

            _configsDO = new BindingList<StuffChannelDOWatch>(src);
            // ToList makes a copy of the list so ForEach can be used, but the watch objects are
            // shared, so the alias assignments reach the bound rows.
            _configsDO.ToList().ForEach(delegate (StuffChannelDOWatch f)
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
            dvDO.DataSource = _configsDO;
            // After rebinding, no cell starts out selected, so a first click always takes the
            // single-cell path in HandleCellMouseClickDO.
            dvDO.ClearSelection();
        }
        /// <summary>
        /// Shows a range tooltip only when exactly one cell is selected and its converter is an
        /// IParseProviderRange that is not a fixed provider. Every early return leaves toolTipHide
        /// true, so the finally block hides any tooltip left from an earlier cell.
        /// </summary>
        private void DvDO_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null) return;

            bool toolTipHide = true;
            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
                if (dv.SelectedCells.Count != 1) return;
                var xo = dv[e.ColumnIndex, e.RowIndex].Value as XObject;

                if (xo == null) return;
                if (StuffChannelDOWatch.IsFixedProvider(xo.Converter)) return;
                var iRange = xo.Converter as Parsers.IParseProviderRange;

                if (iRange == null) return;
                toolTipHide = false;

                // dvDO sits inside usTitle1, so offsetting the grid-relative cell rectangle by the
                // grid's position puts it in usTitle1 coordinates, which is the control the
                // tooltip is anchored to.
                var rc = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                rc.Offset(dv.Left, dv.Top);
                BizBinding.ShowToolTipWithRangeManual(usTitle1, rc, iRange);
            }
            finally {
                if (toolTipHide)
                    BizBinding.HideToolTip();
            }
        }
        /// <summary>
        /// Cells whose converter is ConvNotUsed cannot be typed into, even in a writable column.
        /// </summary>
        private void DvDO_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.RowIndex < 0) return;
            var dv = sender as DataGridView;
            if (dv == null) return;

            var xo = dv[e.ColumnIndex, e.RowIndex].Value as XObject;
            if (xo != null && xo.Converter == StuffChannelDOWatch.ConvNotUsed)
                e.Cancel = true;
        }
        /// <summary>
        /// Redraws the edited row so CellFormatting can restyle it from the updated XObject.
        /// </summary>
        private void DvDO_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            this.UpdateRowStyle(sender as DataGridView, e.RowIndex);
        }
        /// <summary>
        /// Styles a cell from its XObject's converter. With no converter it gets StyleDefault, and
        /// with a fixed provider it gets the disabled style. Otherwise it gets StyleEditable tinted
        /// with the XObject's BackColor. Values that are not XObjects keep the column style.
        /// </summary>
        private void DvDO_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var xo = e.Value as XObject;
            if (xo == null) return;

            if (xo.Converter == null)
            {
                e.CellStyle.ApplyStyle(ViewMethods.StyleDefault);
                return;
            }
            if (StuffChannelDOWatch.IsFixedProvider(xo.Converter))
            {
                e.CellStyle.ApplyStyle(ViewMethods.StyleDefaultDisabled);
                return;
            }

            e.CellStyle.ApplyStyle(ViewMethods.StyleEditable);

            // When the XObject carries a different BackColor, it is used for the background and
            // mixed into the selection colour with weight 50, so selected tinted cells still show
            // their tint.
            if (e.CellStyle.BackColor != xo.BackColor)
            {
                e.CellStyle.BackColor = xo.BackColor;
                e.CellStyle.SelectionBackColor = e.CellStyle
                                                  .SelectionBackColor
                                                  .BlendWith(xo.BackColor, 50);
            }
        }
        /// <summary>
        /// Hides the tooltip whenever focus leaves a cell, so it never stays over the cell it
        /// described.
        /// </summary>
        private void DvDO_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            BizBinding.HideToolTip();
        }
        /// <summary>
        /// A right-click on a data cell opens a popup through the single-click path. Clicks on
        /// headers have an index of -1 and are ignored.
        /// </summary>
        private void DvDO_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Right) return;

            var dv = sender as DataGridView;
            if (dv == null) return;
            HandleCellMouseClickDO(dv, e, false);
        }
        /// <summary>
        /// A left double-click passes isDoubleClick, and HandleCellMouseClickDO acts on it only for
        /// read-only columns.
        /// </summary>
        private void DvDO_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Left) return;

            var dv = sender as DataGridView;
            if (dv == null) return;
            HandleCellMouseClickDO(dv, e, true);
        }
        /// <summary>
        /// Paints the cell normally and marks it handled, then draws overlays on top. Row header
        /// cells (ColumnIndex &lt; 0) return first and are left to default painting. Column header
        /// cells get the normal paint only.
        /// </summary>
        private void DvDO_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null) return;
            if (e.ColumnIndex < 0) return;
            e.Paint(e.ClipBounds, e.PaintParts);
            e.Handled = true;

            if (e.RowIndex < 0) return;
            var cell = dv[e.ColumnIndex, e.RowIndex];
            var xo = cell.Value as XObject;
            if (xo == null) return;

            // Enum-backed cells get a combo marker to show that a click opens a choice list.
            if (xo.Converter is Parsers.IParseEnum)
                ViewMethods.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);

            var prop = dv.Columns[e.ColumnIndex].DataPropertyName;
            if (prop == "HoldTime")
            {
                if (xo.Converter == StuffChannelDOWatch.ConvNotUsed) return;

                ushort val;
                if (!(xo.Parameter is UInt16)) return;
                val = (UInt16)xo.Parameter;
                
                // The single-element array acts as one comparison: the remark is null unless the
                // hold time equals the InfinityHoldTime value. Its Remark text is then drawn over
                // the cell in an 8pt font.
                var remark = new[] { AnnotationRemark.InfinityHoldTime }.FirstOrDefault(f => f.Value == val);
                if (remark == null) return;

                var rc = e.CellBounds;
                // The rectangle is shrunk by 3 pixels on the left and right, so the remark text
                // does not touch the cell borders.
                rc.Inflate(-3, 0);

                using (SolidBrush bgr = new SolidBrush(ViewMethods.CellRemarkColor))
                using (StringFormat fmt = new StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near })
                using (Font font = new Font(dv.Font.FontFamily, 8f))
                {
                    e.Graphics.DrawString(remark.Remark, font, bgr, rc, fmt);
                }
            }
            return;
        }
        #endregion
        #region DI
        /// <summary>
        /// Same as FillDataDO for DI channels, ordered by ChannelID, with aliases such as "DI
        /// Channel 2" on Polarity and MinPulseWidth.
        /// </summary>
        private void FillDataDI(List<StuffChannelDI> data)
        {
            var src = data.OrderBy(f => f.ChannelID)
                          .Select(f =>
                          {
                              var chnl = new StuffChannelDIWatch();
                              chnl.ApplyChanges(f);
                              return chnl;
                          })
                          .ToList();

            _configsDI = new BindingList<StuffChannelDIWatch>(src);
            _configsDI.ToList().ForEach(delegate (StuffChannelDIWatch f)
            {
                var alias = string.Format("DI Channel {0}", f.ChannelID.Parameter);
                f.Polarity.Alias = alias;
                f.MinPulseWidth.Alias = alias;
            });
            dvDI.DataSource = _configsDI;
            dvDI.ClearSelection();
        }
        /// <summary>
        /// Cancels editing for DI cells whose converter is ConvNotUsed.
        /// </summary>
        private void DvDI_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.RowIndex < 0) return;
            var dv = sender as DataGridView;
            if (dv == null) return;

            var xo = dv[e.ColumnIndex, e.RowIndex].Value as XObject;
            if (xo != null && xo.Converter == StuffChannelDIWatch.ConvNotUsed)
                e.Cancel = true;
        }
        /// <summary>
        /// Same tooltip rule as DvDO_CellEnter, anchored to usTitle2, the group panel that contains
        /// dvDI.
        /// </summary>
        private void DvDI_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null) return;

            bool toolTipHide = true;
            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
                if (dv.SelectedCells.Count != 1) return;
                var xo = dv[e.ColumnIndex, e.RowIndex].Value as XObject;

                if (xo == null) return;
                if (StuffChannelDIWatch.IsFixedProvider(xo.Converter)) return;
                var iRange = xo.Converter as Parsers.IParseProviderRange;

                if (iRange == null) return;
                toolTipHide = false;

                var rc = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                rc.Offset(dv.Left, dv.Top);
                BizBinding.ShowToolTipWithRangeManual(usTitle2, rc, iRange);
            }
            finally {
                if (toolTipHide)
                    BizBinding.HideToolTip();
            }
        }
        /// <summary>
        /// Redraws the edited DI row with its current style.
        /// </summary>
        private void DvDI_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            this.UpdateRowStyle(sender as DataGridView, e.RowIndex);
        }
        /// <summary>
        /// Same styling rule as DvDO_CellFormatting, using StuffChannelDIWatch's fixed providers.
        /// </summary>
        private void DvDI_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var xo = e.Value as XObject;
            if (xo == null) return;

            if (xo.Converter == null)
            {
                e.CellStyle.ApplyStyle(ViewMethods.StyleDefault);
                return;
            }
            if (StuffChannelDIWatch.IsFixedProvider(xo.Converter))
            {
                e.CellStyle.ApplyStyle(ViewMethods.StyleDefaultDisabled);
                return;
            }

            e.CellStyle.ApplyStyle(ViewMethods.StyleEditable);

            if (e.CellStyle.BackColor != xo.BackColor)
            {
                e.CellStyle.BackColor = xo.BackColor;
                e.CellStyle.SelectionBackColor = e.CellStyle
                                                  .SelectionBackColor
                                                  .BlendWith(xo.BackColor, 50);
            }
        }
        /// <summary>
        /// Hides the range tooltip when focus leaves a DI cell.
        /// </summary>
        private void DvDI_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            BizBinding.HideToolTip();
        }
        /// <summary>
        /// A right-click on a DI data cell opens a popup through HandleCellMouseClickDI.
        /// </summary>
        private void DvDI_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Right) return;

            var dv = sender as DataGridView;
            if (dv == null) return;
            HandleCellMouseClickDI(dv, e, false);
        }
        /// <summary>
        /// A left double-click on a DI data cell reaches HandleCellMouseClickDI, which acts on it
        /// only for read-only columns.
        /// </summary>
        private void DvDI_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Left) return;

            var dv = sender as DataGridView;
            if (dv == null) return;
            HandleCellMouseClickDI(dv, e, true);
        }
        /// <summary>
        /// Paints DI cells normally and adds only the combo marker for enum-backed cells.
        /// </summary>
        private void DvDI_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null || e.ColumnIndex < 0) return;
            e.Paint(e.ClipBounds, e.PaintParts);
            e.Handled = true;

            if (e.RowIndex < 0) return;
            var cell = dv[e.ColumnIndex, e.RowIndex];
            var xo = cell.Value as XObject;
            if (xo == null) return;

            if (xo.Converter is Parsers.IParseEnum)
                ViewMethods.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);

            return;
        }
        #endregion
        #region DC
        /// <summary>
        /// Unlike DO and DI, rows keep the order of the config list. The alias uses ChannelType's
        /// enum name, so a VOUT channel becomes "DC Channel VOUT".
        /// </summary>
        private void FillDataDC(List<StuffChannelDC> data)
        {
            var src = data.Select(f =>
                          {
                              var chnl = new StuffChannelDCWatch();
                              chnl.ApplyChanges(f);
                              return chnl;
                          })
                          .ToList();

            _configsDC = new BindingList<StuffChannelDCWatch>(src);
            _configsDC.ToList().ForEach(delegate (StuffChannelDCWatch f)
            {
                var alias = string.Format("DC Channel {0}", f.ChannelType.Parameter);
                f.ShuntRatedCurrent.Alias = alias;
                f.ShuntOutputVoltage.Alias = alias;
                f.Sign.Alias = alias;
                f.MinMeasuredValue.Alias = alias;
            });
            dvDC.DataSource = _configsDC;
            dvDC.ClearSelection();
        }
        /// <summary>
        /// Cancels editing for DC cells whose converter is ConvNotUsed.
        /// </summary>
        private void DvDC_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.RowIndex < 0) return;
            var dv = sender as DataGridView;
            if (dv == null) return;

            var xo = dv[e.ColumnIndex, e.RowIndex].Value as XObject;
            if (xo != null && xo.Converter == StuffChannelDCWatch.ConvNotUsed)
                e.Cancel = true;
        }
        /// <summary>
        /// Same tooltip rule as DvDO_CellEnter, anchored to usTitle3, the group panel that contains
        /// dvDC.
        /// </summary>
        private void DvDC_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null) return;

            bool toolTipHide = true;
            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
                if (dv.SelectedCells.Count != 1) return;
                var xo = dv[e.ColumnIndex, e.RowIndex].Value as XObject;

                if (xo == null) return;
                if (StuffChannelDCWatch.IsFixedProvider(xo.Converter)) return;
                var iRange = xo.Converter as Parsers.IParseProviderRange;

                if (iRange == null) return;
                toolTipHide = false;

                var rc = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                rc.Offset(dv.Left, dv.Top);
                BizBinding.ShowToolTipWithRangeManual(usTitle3, rc, iRange);
            }
            finally {
                if (toolTipHide)
                    BizBinding.HideToolTip();
            }
        }
        /// <summary>
        /// Redraws the edited DC row with its current style.
        /// </summary>
        private void DvDC_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            this.UpdateRowStyle(sender as DataGridView, e.RowIndex);
        }
        /// <summary>
        /// Same styling rule as DvDO_CellFormatting, using StuffChannelDCWatch's fixed providers.
        /// </summary>
        private void DvDC_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var xo = e.Value as XObject;
            if (xo == null) return;

            if (xo.Converter == null)
            {
                e.CellStyle.ApplyStyle(ViewMethods.StyleDefault);
                return;
            }
            if (StuffChannelDCWatch.IsFixedProvider(xo.Converter))
            {
                e.CellStyle.ApplyStyle(ViewMethods.StyleDefaultDisabled);
                return;
            }

            e.CellStyle.ApplyStyle(ViewMethods.StyleEditable);

            if (e.CellStyle.BackColor != xo.BackColor)
            {
                e.CellStyle.BackColor = xo.BackColor;
                e.CellStyle.SelectionBackColor = e.CellStyle
                                                  .SelectionBackColor
                                                  .BlendWith(xo.BackColor, 50);
            }
        }
        /// <summary>
        /// Hides the range tooltip when focus leaves a DC cell.
        /// </summary>
        private void DvDC_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            BizBinding.HideToolTip();
        }
        /// <summary>
        /// A right-click on a DC data cell opens a popup through HandleCellMouseClickDC.
        /// </summary>
        private void DvDC_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Right) return;

            var dv = sender as DataGridView;
            if (dv == null) return;
            HandleCellMouseClickDC(dv, e, false);
        }
        /// <summary>
        /// A left double-click on a DC data cell reaches HandleCellMouseClickDC, which acts on it
        /// only for read-only columns.
        /// </summary>
        private void DvDC_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Left) return;

            var dv = sender as DataGridView;
            if (dv == null) return;
            HandleCellMouseClickDC(dv, e, true);
        }
        /// <summary>
        /// Paints DC cells normally, then adds overlays. The ChannelType column gets a footnote
        /// marker tied to label1. Enum cells get a combo marker. MinMeasuredValue gets the
        /// percentage converted into units, drawn in 7pt remark colour.
        /// </summary>
        private void DvDC_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null) return;
            if (e.ColumnIndex < 0) return;
            e.Paint(e.ClipBounds, e.PaintParts);
            e.Handled = true;

            if (e.RowIndex < 0) return;
            var cell = dv[e.ColumnIndex, e.RowIndex];
            var xo = cell.Value as XObject;
            if (xo == null) return;

            var prop = dv.Columns[e.ColumnIndex].DataPropertyName;
            if (prop == "ChannelType")
            {
                DCType chnl;
                if (!(xo.Parameter is DCType)) return;
                chnl = (DCType)xo.Parameter;

                // VOUT rows get "2)" and every other channel type gets "1)", matching the two
                // legend lines in label1.
                var val = chnl == DCType.VOUT ? "2)" : "1)";
                var rc = e.CellBounds;
                rc.Inflate(-3, 0);

                using (SolidBrush bgr = new SolidBrush(Color.DarkRed))
                using (StringFormat fmt = new StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near })
                using (Font font = new Font(dv.Font.FontFamily, 8f, FontStyle.Regular))
                {
                    e.Graphics.DrawString(val, font, bgr, e.CellBounds, fmt);
                }
            }

            if (xo.Converter is Parsers.IParseEnum)
                ViewMethods.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);

            if (prop == "MinMeasuredValue")
            {
                DCType chnl;
                if (!(xo.Parameter is Single)) return;
                // The conversion needs the row's channel type, so it is read from the channel
                // column of the same row.
                var vSort =  dv[colChannelDC.Index, e.RowIndex].Value;

                var xoSort = vSort as XObject;
                if (xoSort == null) return;
                if (!(xoSort.Parameter is DCType)) return;
                chnl = (DCType)xoSort.Parameter;
                
                // The watch object is found by comparing each row's ChannelType XObject with the
                // channel cell's XObject. Its three parameters are then unboxed as Single, so all
                // three must hold floats.
                var curr = _configsDC.ToList().FirstOrDefault(f => f.ChannelType.Equals(xoSort));
                var full = (Single)curr.MinMeasuredValue.Parameter;
                var rraw = (Single)curr.ShuntRatedCurrent.Parameter;
                var vout = (Single)curr.ShuntOutputVoltage.Parameter;

                if (chnl == DCType.VOUT)
                {
                    // For VOUT the percentage is doubled into volts: a value of 10 becomes "20
                    // [V]", and Math.Round keeps one decimal place.
                    var volt = full * 2;
                    var mesg = string.Format("{0} [V]", Math.Round(volt, 1));

                    using (SolidBrush bgr = new SolidBrush(ViewConstant.CellRemarkColor))
                    using (StringFormat fmt = new StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near })
                    using (Font font = new Font(dv.Font.FontFamily, 7f))
                    {
                        e.Graphics.DrawString(mesg, font, bgr, e.CellBounds, fmt);
                    }
                    return;
                }
                else
                {
                    // For example, full 20, rated current 500 and voltage 100 give 20 * 500 / 100
                    // = 100, drawn as "100 [A]".
                    var iout = full * rraw / vout;
                    // The second line shows the entered value unchanged with an mV unit, so 20 is
                    // drawn as "20 [mV]". It is drawn under the ampere line because LineAlignment
                    // is switched to Far.
                    var minm = full;

                    var mesg1 = string.Format("{0} [A]", Math.Round(iout, 1));
                    var mesg2 = string.Format("{0} [mV]", Math.Round(minm, 1));
                    
                    using (SolidBrush bgr = new SolidBrush(ViewConstant.CellRemarkColor))
                    using (StringFormat fmt = new StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near })
                    using (Font font = new Font(dv.Font.FontFamily, 7f))
                    {
                        e.Graphics.DrawString(mesg1, font, bgr, e.CellBounds, fmt);
                        fmt.LineAlignment = StringAlignment.Far;
                        e.Graphics.DrawString(mesg2, font, bgr, e.CellBounds, fmt);
                    }
                    return;
                }
            }
            return;
        }

        #endregion
        #endregion
        #region Privates
        /// <summary>
        /// Shared by right-click and left double-click on dvDO. It ignores cells in edit mode,
        /// cells whose inherited style has StyleDefault's Tag, and values that are not XObjects. A
        /// double-click goes on only for read-only columns. It then narrows the selection and opens
        /// either Ditto (writable column) or the enum popup that matches the column's
        /// DataPropertyName, with the current value preselected.
        /// </summary>
        private void HandleCellMouseClickDO(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            var cell = dv[e.ColumnIndex, e.RowIndex];

            if (cell.IsInEditMode) return;
            if (object.Equals(cell.InheritedStyle.Tag, ViewMethods.StyleDefault.Tag)) return;

            var xo = cell.Value as XObject;
            if (xo == null) return;
            var col = dv.Columns[e.ColumnIndex];
            if (!col.ReadOnly & isDoubleClick) return;

            // e.X and e.Y are relative to the cell, so subtracting them from the cursor's screen
            // position gives the cell's screen top-left. For example, a cursor at (500,300)
            // clicked 12,5 into the cell gives (488,295). The popup is placed on that cell-sized
            // rectangle.
            var rc = new Rectangle(
                                   Cursor.Position.X - e.X,
                                   Cursor.Position.Y - e.Y,
                                   dv.Columns[e.ColumnIndex].Width,
                                   dv.Rows[e.RowIndex].Height
                                  );

            var prop = col.DataPropertyName;

            #region Specialized for Grid
            // Clicking outside the current selection makes the clicked cell the only selected and
            // current cell.
            if (!dv.SelectedCells.Contains(cell))
            {
                dv.ClearSelection();
                dv.CurrentCell = cell;
                cell.Selected = true;
            }
            else
            {
                // Clicking inside the selection keeps only the cells in the same column whose
                // converter is equivalent to the clicked one. This way one popup value fits every
                // target cell. The collection is taken before ClearSelection and then used to
                // reselect.
                var scells = dv.SelectedCells;
                dv.ClearSelection();
                foreach (DataGridViewCell s in scells)
                {
                    var sameCol = s.ColumnIndex == cell.ColumnIndex;
                    var sameConv = IsEquivalentDO(xo, s.Value as XObject);
                    s.Selected = sameCol & sameConv;
                }
            }

            // For a ConvNotUsed cell the selection is still updated, but no popup opens.
            if (object.Equals(xo.Converter, StuffChannelDOWatch.ConvNotUsed)) return;
            var cells = dv.SelectedCells.OfType<DataGridViewCell>().ToList();
            #endregion

            // Writable columns in dvDO are the numeric ones, and none of them matches an enum
            // property name below, so only Ditto opens for them. Fixed-provider cells get no
            // popup.
            if (!dv.Columns[e.ColumnIndex].ReadOnly)
            {
                if (isDoubleClick) return;
                if (StuffChannelDOWatch.IsFixedProvider(xo.Converter)) return;
                _cmDitto.InnerControl.Source = cells;
                // Ditto is given the display text, and its close handler parses that text back
                // through each cell's converter.
                _cmDitto.InnerControl.Value = cell.FormattedValue;
                _cmDitto.InnerControl.ValueTitle = col.HeaderText;
                _cmDitto.Show(rc);
            }

            if (prop == "Type")
            {
                TypeDO3500E val;
                if (!(xo.Parameter is TypeDO3500E)) return;
                val = (TypeDO3500E)xo.Parameter;

                _cmTypeDO.InnerControl.Source = cells;
                _cmTypeDO.InnerControl.Value = val;
                _cmTypeDO.Show(rc);
            }
            else if (prop == "HoldMode")
            {
                HoldModeDO val;
                if (!(xo.Parameter is HoldModeDO)) return;
                val = (HoldModeDO)xo.Parameter;

                _cmHoldModeDO.InnerControl.Source = cells;
                _cmHoldModeDO.InnerControl.Value = val;
                _cmHoldModeDO.Show(rc);
            }
            else if (prop == "Polarity")
            {
                Polarity val;
                if (!(xo.Parameter is Polarity)) return;
                val = (Polarity)xo.Parameter;

                _cmPolarity.InnerControl.Source = cells;
                _cmPolarity.InnerControl.Value = val;
                _cmPolarity.Show(rc);
            }
            else if (prop == "EnergyParameter")
            {
                EnergyParameter val;
                if (!(xo.Parameter is EnergyParameter)) return;
                val = (EnergyParameter)xo.Parameter;

                _cmEnergyParam.InnerControl.Source = cells;
                _cmEnergyParam.InnerControl.Value = val;
                _cmEnergyParam.Show(rc);
            }
            else if (prop == "InterruptEnable")
            {
                EnableState val;
                if (!(xo.Parameter is EnableState)) return;
                val = (EnableState)xo.Parameter;
                // The popup title comes from the DisplayNameAttribute on the StuffChannelDOWatch
                // property named by the column, or from the column header when that attribute is
                // absent.
                var inEn = typeof(StuffChannelDOWatch).GetProperty(col.DataPropertyName).GetCustomAttributes(true).OfType<DisplayNameAttribute>().FirstOrDefault();

                _cmInterrupt.InnerControl.Source = cells;
                _cmInterrupt.InnerControl.Value = val;
                _cmInterrupt.InnerControl.Title = inEn?.DisplayName ?? col.HeaderText;
                _cmInterrupt.Show(rc);
            }
        }
        /// <summary>
        /// DI version of HandleCellMouseClickDO, with the same guards, selection narrowing and
        /// Ditto path. Its only enum popup is _cmPolarity, for the Polarity column.
        /// </summary>
        private void HandleCellMouseClickDI(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            var cell = dv[e.ColumnIndex, e.RowIndex];

            if (cell.IsInEditMode) return;
            if (object.Equals(cell.InheritedStyle.Tag, ViewMethods.StyleDefault.Tag)) return;

            var xo = cell.Value as XObject;
            if (xo == null) return;
            var col = dv.Columns[e.ColumnIndex];
            if (!col.ReadOnly & isDoubleClick) return;

            var rc = new Rectangle(
                                   Cursor.Position.X - e.X,
                                   Cursor.Position.Y - e.Y,
                                   dv.Columns[e.ColumnIndex].Width,
                                   dv.Rows[e.RowIndex].Height
                                  );

            var prop = col.DataPropertyName;

            #region Specialized for Grid
            if (!dv.SelectedCells.Contains(cell))
            {
                dv.ClearSelection();
                dv.CurrentCell = cell;
                cell.Selected = true;
            }
            else
            {
                var scells = dv.SelectedCells;
                dv.ClearSelection();
                foreach (DataGridViewCell s in scells)
                {
                    var sameCol = s.ColumnIndex == cell.ColumnIndex;
                    var sameConv = IsEquivalentDI(xo, s.Value as XObject);
                    s.Selected = sameCol & sameConv;
                }
            }

            if (object.Equals(xo.Converter, StuffChannelDIWatch.ConvNotUsed)) return;
            var cells = dv.SelectedCells.OfType<DataGridViewCell>().ToList();
            #endregion

            if (!dv.Columns[e.ColumnIndex].ReadOnly)
            {
                if (isDoubleClick) return;
                if (StuffChannelDIWatch.IsFixedProvider(xo.Converter)) return;
                _cmDitto.InnerControl.Source = cells;
                _cmDitto.InnerControl.Value = cell.FormattedValue;
                _cmDitto.InnerControl.ValueTitle = col.HeaderText;
                _cmDitto.Show(rc);
            }

            if (prop == "Polarity")
            {
                if (!(xo.Parameter is Polarity)) return;
                _cmPolarity.InnerControl.Source = cells;
                _cmPolarity.InnerControl.Value = (Polarity)xo.Parameter;
                _cmPolarity.Show(rc);
            }
        }
        /// <summary>
        /// DC version of HandleCellMouseClickDO, with the same guards, selection narrowing and
        /// Ditto path. Its only enum popup is _cmSign, for the Sign column.
        /// </summary>
        private void HandleCellMouseClickDC(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            var cell = dv[e.ColumnIndex, e.RowIndex];

            if (cell.IsInEditMode) return;
            if (object.Equals(cell.InheritedStyle.Tag, ViewMethods.StyleDefault.Tag)) return;

            var xo = cell.Value as XObject;
            if (xo == null) return;
            var col = dv.Columns[e.ColumnIndex];
            if (!col.ReadOnly & isDoubleClick) return;

            var rc = new Rectangle(
                                   Cursor.Position.X - e.X,
                                   Cursor.Position.Y - e.Y,
                                   dv.Columns[e.ColumnIndex].Width,
                                   dv.Rows[e.RowIndex].Height
                                  );

            var prop = col.DataPropertyName;

            #region Specialized for Grid
            if (!dv.SelectedCells.Contains(cell))
            {
                dv.ClearSelection();
                dv.CurrentCell = cell;
                cell.Selected = true;
            }
            else
            {
                var scells = dv.SelectedCells;
                dv.ClearSelection();
                foreach (DataGridViewCell s in scells)
                {
                    var sameCol = s.ColumnIndex == cell.ColumnIndex;
                    var sameConv = IsEquivalentDC(xo, s.Value as XObject);
                    s.Selected = sameCol & sameConv;
                }
            }

            if (object.Equals(xo.Converter, StuffChannelDCWatch.ConvNotUsed)) return;
            var cells = dv.SelectedCells.OfType<DataGridViewCell>().ToList();
            #endregion

            if (!dv.Columns[e.ColumnIndex].ReadOnly)
            {
                if (isDoubleClick) return;
                if (StuffChannelDCWatch.IsFixedProvider(xo.Converter)) return;
                _cmDitto.InnerControl.Source = cells;
                _cmDitto.InnerControl.Value = cell.FormattedValue;
                _cmDitto.InnerControl.ValueTitle = col.HeaderText;
                _cmDitto.Show(rc);
            }

            if (prop == "Sign")
            {
                SignType2 val;
                if (!(xo.Parameter is SignType2)) return;
                val = (SignType2)xo.Parameter;

                _cmSign.InnerControl.Source = cells;
                _cmSign.InnerControl.Value = val;
                _cmSign.Show(rc);
            }
        }

        /// <summary>
        /// Applies an enum popup's choice only on an item click. Source must be the
        /// List&lt;DataGridViewCell&gt; assigned when the popup was shown; anything else is
        /// ignored. Unlike Ditto, it sets Parameter directly without parsing, does not skip
        /// read-only cells, and invalidates each affected row once.
        /// </summary>
        private void HandlePopupCloseWithRow<T>(LanvoNix.View.A3700N.Popups.IMenuData<T> inner, ToolStripDropDownClosingEventArgs ee)
        {
            if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            var cells = inner.Source as List<DataGridViewCell>;
            if (cells == null) return;

            foreach (var cell in cells)
            {
                var xo = cell.Value as XObject;
                if (xo != null) xo.Parameter = inner.Value;
            }

            var rows = cells.Select(f => f.OwningRow).Distinct().ToList();
            foreach (var item in rows)
                this.UpdateRowStyle(item.DataGridView, item.Index);
        }

        /// <summary>
        /// Decides whether two DO cells can share one popup edit. If neither converter is among
        /// StuffChannelDOWatch.GetProviders(), they match when their runtime types match, and two
        /// null converters also match. If either one is a listed provider, both must be equal
        /// converters, so a listed provider never matches another instance of the same class.
        /// </summary>
        private bool IsEquivalentDO(XObject xoSrc, XObject xoDst)
        {
            if (xoSrc == null || xoDst == null) return false;
            var vProvider = StuffChannelDOWatch.GetProviders();

            var isNotSrcProvider = vProvider.All(f => !object.Equals(f, xoSrc.Converter));
            var isNotDstProvider = vProvider.All(f => !object.Equals(f, xoDst.Converter));

            if (isNotSrcProvider && isNotDstProvider)
                return object.Equals(xoSrc.Converter?.GetType(), xoDst.Converter?.GetType());

            return object.Equals(xoSrc.Converter, xoDst.Converter);
        }
        /// <summary>
        /// Same rule as IsEquivalentDO, using StuffChannelDIWatch.GetProviders().
        /// </summary>
        private bool IsEquivalentDI(XObject xoSrc, XObject xoDst)
        {
            if (xoSrc == null || xoDst == null) return false;
            var vProvider = StuffChannelDIWatch.GetProviders();

            var isNotSrcProvider = vProvider.All(f => !object.Equals(f, xoSrc.Converter));
            var isNotDstProvider = vProvider.All(f => !object.Equals(f, xoDst.Converter));

            if (isNotSrcProvider && isNotDstProvider)
                return object.Equals(xoSrc.Converter?.GetType(), xoDst.Converter?.GetType());

            return object.Equals(xoSrc.Converter, xoDst.Converter);
        }
        /// <summary>
        /// Same rule as IsEquivalentDO, using StuffChannelDCWatch.GetProviders().
        /// </summary>
        private bool IsEquivalentDC(XObject xoSrc, XObject xoDst)
        {
            if (xoSrc == null || xoDst == null) return false;
            var vProvider = StuffChannelDCWatch.GetProviders();

            var isNotSrcProvider = vProvider.All(f => !object.Equals(f, xoSrc.Converter));
            var isNotDstProvider = vProvider.All(f => !object.Equals(f, xoDst.Converter));

            if (isNotSrcProvider && isNotDstProvider)
                return object.Equals(xoSrc.Converter?.GetType(), xoDst.Converter?.GetType());

            return object.Equals(xoSrc.Converter, xoDst.Converter);
        }
        /// <summary>
        /// Redraws one row so its styling follows the current XObject state. A null or disposed
        /// grid is skipped, because a popup can close after its grid has gone.
        /// </summary>
        private void UpdateRowStyle(DataGridView dv, int rowIndex)
        {
            if (dv == null || dv.IsDisposed) return;
            dv.InvalidateRow(rowIndex);
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Standard designer disposal: the components container when present, then the base
        /// control.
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
        /// Designer layout. The DC group sits top left, with label1 to its right, the DI group
        /// below it, and the full-width DO group at the bottom. The grid events are wired here. The
        /// column ReadOnly flags set here are replaced by InitializeBindingsDO,
        /// InitializeBindingsDI and InitializeBindingsDC, which run afterwards in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.pMain = new Panel();
            this.usTitle2 = new UserGroupPanel();
            this.dvDI = new DataGridView();
            this.label1 = new Label();
            this.usTitle1 = new UserGroupPanel();
            this.dvDO = new DataGridView();
            this.colChannelDO = new DataGridViewTextBoxColumn();
            this.colPolarityDO = new DataGridViewTextBoxColumn();
            this.colTypeDO = new DataGridViewTextBoxColumn();
            this.colHoldModeDO = new DataGridViewTextBoxColumn();
            this.colPeriod = new DataGridViewTextBoxColumn();
            this.colOnTime = new DataGridViewTextBoxColumn();
            this.colHoldTimeDO = new DataGridViewTextBoxColumn();
            this.colInterruptEnable = new DataGridViewTextBoxColumn();
            this.colEnergyScale = new DataGridViewTextBoxColumn();
            this.colEnergyParameter = new DataGridViewTextBoxColumn();
            this.colMaxCommand = new DataGridViewTextBoxColumn();
            this.colCountLimit = new DataGridViewTextBoxColumn();
            this.usTitle3 = new UserGroupPanel();
            this.dvDC = new DataGridView();
            this.colChannelDC = new DataGridViewTextBoxColumn();
            this.colShuntOutputVoltage = new DataGridViewTextBoxColumn();
            this.colShuntRatedCurrent = new DataGridViewTextBoxColumn();
            this.colSign = new DataGridViewTextBoxColumn();
            this.colMinMeas = new DataGridViewTextBoxColumn();
            this.ubClose = new UserButtonSide();
            this.usTop = new UserMenuTitle();
            this.colChannelDI = new DataGridViewTextBoxColumn();
            this.colPolarityDI = new DataGridViewTextBoxColumn();
            this.colMinPulseWidth = new DataGridViewTextBoxColumn();
            this.pMain.SuspendLayout();
            this.usTitle2.SuspendLayout();
            ((ISupportInitialize)(this.dvDI)).BeginInit();
            this.usTitle1.SuspendLayout();
            ((ISupportInitialize)(this.dvDO)).BeginInit();
            this.usTitle3.SuspendLayout();
            ((ISupportInitialize)(this.dvDC)).BeginInit();
            this.SuspendLayout();
            // 
            // pMain
            // 
            this.pMain.BackColor = Color.White;
            this.pMain.Controls.Add(this.usTitle2);
            this.pMain.Controls.Add(this.label1);
            this.pMain.Controls.Add(this.usTitle1);
            this.pMain.Controls.Add(this.usTitle3);
            this.pMain.Controls.Add(this.ubClose);
            this.pMain.Controls.Add(this.usTop);
            this.pMain.Dock = DockStyle.Fill;
            this.pMain.ForeColor = Color.FromArgb(34, 41, 59);
            this.pMain.Location = new Point(1, 1);
            this.pMain.Name = "pMain";
            this.pMain.Padding = new Padding(5);
            this.pMain.Size = new Size(862, 478);
            this.pMain.TabIndex = 0;
            // 
            // usTitle2
            // 
            this.usTitle2.Alignment = StringAlignment.Near;
            this.usTitle2.Controls.Add(this.dvDI);
            this.usTitle2.Font = new Font("Segoe UI", 8f);
            this.usTitle2.FontTitle = new Font("Segoe UI", 9f, FontStyle.Bold);
            this.usTitle2.LineAlignment = StringAlignment.Near;
            this.usTitle2.Location = new Point(10, 188);
            this.usTitle2.Margin = new Padding(2, 3, 2, 8);
            this.usTitle2.Name = "usTitle2";
            this.usTitle2.Padding = new Padding(9, 7, 5, 0);
            this.usTitle2.Size = new Size(259, 169);
            this.usTitle2.TabIndex = 6;
            this.usTitle2.Title = "DI Channel Setup";
            // 
            // dvDI
            // 
            this.dvDI.AllowUserToAddRows = false;
            this.dvDI.AllowUserToDeleteRows = false;
            this.dvDI.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dvDI.BackgroundColor = Color.FromArgb(235, 240, 247);
            this.dvDI.BorderStyle = BorderStyle.None;
            this.dvDI.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(214, 223, 236);
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 8f);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = Color.FromArgb(214, 223, 236);
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dvDI.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dvDI.ColumnHeadersHeight = 35;
            this.dvDI.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvDI.Columns.AddRange(new DataGridViewColumn[] {
            this.colChannelDI,
            this.colPolarityDI,
            this.colMinPulseWidth});
            this.dvDI.EnableHeadersVisualStyles = false;
            this.dvDI.GridColor = Color.FromArgb(235, 240, 247);
            this.dvDI.Location = new Point(9, 33);
            this.dvDI.Name = "dvDI";
            this.dvDI.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            this.dvDI.RowHeadersVisible = false;
            this.dvDI.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvDI.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dvDI.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dvDI.Size = new Size(241, 127);
            this.dvDI.TabIndex = 0;
            this.dvDI.TabStop = false;
            this.dvDI.CellBeginEdit += new DataGridViewCellCancelEventHandler(this.DvDI_CellBeginEdit);
            this.dvDI.CellEndEdit += new DataGridViewCellEventHandler(this.DvDI_CellEndEdit);
            this.dvDI.CellEnter += new DataGridViewCellEventHandler(this.DvDI_CellEnter);
            this.dvDI.CellFormatting += new DataGridViewCellFormattingEventHandler(this.DvDI_CellFormatting);
            this.dvDI.CellLeave += new DataGridViewCellEventHandler(this.DvDI_CellLeave);
            this.dvDI.CellMouseClick += new DataGridViewCellMouseEventHandler(this.DvDI_CellMouseClick);
            this.dvDI.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.DvDI_CellMouseDoubleClick);
            this.dvDI.CellPainting += new DataGridViewCellPaintingEventHandler(this.DvDI_CellPainting);
            // 
            // label1
            // 
            this.label1.Font = new Font("Segoe UI", 8f);
            this.label1.ForeColor = Color.DarkRed;
            this.label1.Location = new Point(444, 30);
            this.label1.Margin = new Padding(3, 1, 3, 1);
            this.label1.Name = "label1";
            this.label1.Size = new Size(165, 31);
            this.label1.TabIndex = 4;
            this.label1.Text = "1) Full-scale voltage is 100 [mV]\r\n2) Full-scale voltage is 200 [V]\r\n";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // usTitle1
            // 
            this.usTitle1.Alignment = StringAlignment.Near;
            this.usTitle1.Controls.Add(this.dvDO);
            this.usTitle1.Font = new Font("Segoe UI", 8f);
            this.usTitle1.FontTitle = new Font("Segoe UI", 9f, FontStyle.Bold);
            this.usTitle1.LineAlignment = StringAlignment.Near;
            this.usTitle1.Location = new Point(10, 368);
            this.usTitle1.Margin = new Padding(2, 3, 2, 8);
            this.usTitle1.Name = "usTitle1";
            this.usTitle1.Padding = new Padding(9, 7, 5, 0);
            this.usTitle1.Size = new Size(844, 100);
            this.usTitle1.TabIndex = 5;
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
            dataGridViewCellStyle2.Font = new Font("Segoe UI", 8f);
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(214, 223, 236);
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.dvDO.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dvDO.ColumnHeadersHeight = 35;
            this.dvDO.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvDO.Columns.AddRange(new DataGridViewColumn[] {
            this.colChannelDO,
            this.colPolarityDO,
            this.colTypeDO,
            this.colHoldModeDO,
            this.colPeriod,
            this.colOnTime,
            this.colHoldTimeDO,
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
            // colPolarityDO
            // 
            this.colPolarityDO.HeaderText = "Polarity";
            this.colPolarityDO.Name = "colPolarityDO";
            this.colPolarityDO.ReadOnly = true;
            this.colPolarityDO.Resizable = DataGridViewTriState.False;
            this.colPolarityDO.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colPolarityDO.Width = 55;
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
            // colHoldTimeDO
            // 
            this.colHoldTimeDO.HeaderText = "Hold Time [sec]";
            this.colHoldTimeDO.Name = "colHoldTimeDO";
            this.colHoldTimeDO.ReadOnly = true;
            this.colHoldTimeDO.Resizable = DataGridViewTriState.False;
            this.colHoldTimeDO.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colHoldTimeDO.Width = 69;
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
            // usTitle3
            // 
            this.usTitle3.Alignment = StringAlignment.Near;
            this.usTitle3.Controls.Add(this.dvDC);
            this.usTitle3.Font = new Font("Segoe UI", 8f);
            this.usTitle3.FontTitle = new Font("Segoe UI", 9f, FontStyle.Bold);
            this.usTitle3.LineAlignment = StringAlignment.Near;
            this.usTitle3.Location = new Point(10, 30);
            this.usTitle3.Margin = new Padding(2, 3, 2, 8);
            this.usTitle3.Name = "usTitle3";
            this.usTitle3.Padding = new Padding(9, 7, 5, 0);
            this.usTitle3.Size = new Size(429, 147);
            this.usTitle3.TabIndex = 2;
            this.usTitle3.Title = "DC Channel Setup";
            // 
            // dvDC
            // 
            this.dvDC.AllowUserToAddRows = false;
            this.dvDC.AllowUserToDeleteRows = false;
            this.dvDC.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dvDC.BackgroundColor = Color.FromArgb(235, 240, 247);
            this.dvDC.BorderStyle = BorderStyle.None;
            this.dvDC.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.FromArgb(214, 223, 236);
            dataGridViewCellStyle3.Font = new Font("Segoe UI", 8f);
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = Color.FromArgb(214, 223, 236);
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.dvDC.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dvDC.ColumnHeadersHeight = 35;
            this.dvDC.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvDC.Columns.AddRange(new DataGridViewColumn[] {
            this.colChannelDC,
            this.colShuntOutputVoltage,
            this.colShuntRatedCurrent,
            this.colSign,
            this.colMinMeas});
            this.dvDC.EnableHeadersVisualStyles = false;
            this.dvDC.GridColor = Color.FromArgb(235, 240, 247);
            this.dvDC.Location = new Point(9, 33);
            this.dvDC.Name = "dvDC";
            this.dvDC.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            this.dvDC.RowHeadersVisible = false;
            this.dvDC.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvDC.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dvDC.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dvDC.Size = new Size(411, 104);
            this.dvDC.TabIndex = 0;
            this.dvDC.TabStop = false;
            this.dvDC.CellBeginEdit += new DataGridViewCellCancelEventHandler(this.DvDC_CellBeginEdit);
            this.dvDC.CellEndEdit += new DataGridViewCellEventHandler(this.DvDC_CellEndEdit);
            this.dvDC.CellEnter += new DataGridViewCellEventHandler(this.DvDC_CellEnter);
            this.dvDC.CellFormatting += new DataGridViewCellFormattingEventHandler(this.DvDC_CellFormatting);
            this.dvDC.CellLeave += new DataGridViewCellEventHandler(this.DvDC_CellLeave);
            this.dvDC.CellMouseClick += new DataGridViewCellMouseEventHandler(this.DvDC_CellMouseClick);
            this.dvDC.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.DvDC_CellMouseDoubleClick);
            this.dvDC.CellPainting += new DataGridViewCellPaintingEventHandler(this.DvDC_CellPainting);
            // 
            // colChannelDC
            // 
            this.colChannelDC.Frozen = true;
            this.colChannelDC.HeaderText = "Channel Type";
            this.colChannelDC.Name = "colChannelDC";
            this.colChannelDC.Resizable = DataGridViewTriState.False;
            this.colChannelDC.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colChannelDC.Width = 60;
            // 
            // colShuntOutputVoltage
            // 
            this.colShuntOutputVoltage.Frozen = true;
            this.colShuntOutputVoltage.HeaderText = "Shunt Resistor Voltage [mV]";
            this.colShuntOutputVoltage.Name = "colShuntOutputVoltage";
            this.colShuntOutputVoltage.ReadOnly = true;
            this.colShuntOutputVoltage.Resizable = DataGridViewTriState.False;
            this.colShuntOutputVoltage.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colShuntOutputVoltage.Width = 90;
            // 
            // colShuntRatedCurrent
            // 
            this.colShuntRatedCurrent.Frozen = true;
            this.colShuntRatedCurrent.HeaderText = "Shunt Resistor Rated Curent [A]";
            this.colShuntRatedCurrent.Name = "colShuntRatedCurrent";
            this.colShuntRatedCurrent.ReadOnly = true;
            this.colShuntRatedCurrent.Resizable = DataGridViewTriState.False;
            this.colShuntRatedCurrent.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colSign
            // 
            this.colSign.Frozen = true;
            this.colSign.HeaderText = "Sign";
            this.colSign.Name = "colSign";
            this.colSign.ReadOnly = true;
            this.colSign.Resizable = DataGridViewTriState.False;
            this.colSign.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colSign.Width = 60;
            // 
            // colMinMeas
            // 
            this.colMinMeas.Frozen = true;
            this.colMinMeas.HeaderText = "Min. Measured Value [%FS]";
            this.colMinMeas.Name = "colMinMeas";
            this.colMinMeas.ReadOnly = true;
            this.colMinMeas.Resizable = DataGridViewTriState.False;
            this.colMinMeas.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new Font("Marlett", 9f);
            this.ubClose.ForeColor = Color.FromArgb(197, 210, 229);
            this.ubClose.Location = new Point(840, 6);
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
            this.usTop.Size = new Size(852, 17);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "[00] Accura 3700-DC";
            // 
            // colChannelDI
            // 
            this.colChannelDI.HeaderText = "Channel ID";
            this.colChannelDI.Name = "colChannelDI";
            this.colChannelDI.Resizable = DataGridViewTriState.False;
            this.colChannelDI.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colChannelDI.Width = 60;
            // 
            // colPolarityDI
            // 
            this.colPolarityDI.HeaderText = "Polarity";
            this.colPolarityDI.Name = "colPolarityDI";
            this.colPolarityDI.ReadOnly = true;
            this.colPolarityDI.Resizable = DataGridViewTriState.False;
            this.colPolarityDI.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colPolarityDI.Width = 85;
            // 
            // colMinPulseWidth
            // 
            this.colMinPulseWidth.HeaderText = "Min. Pulse Width [msec]";
            this.colMinPulseWidth.Name = "colMinPulseWidth";
            this.colMinPulseWidth.ReadOnly = true;
            this.colMinPulseWidth.Resizable = DataGridViewTriState.False;
            this.colMinPulseWidth.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colMinPulseWidth.Width = 95;
            // 
            // ModuleSetupDCSubView
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.Controls.Add(this.pMain);
            this.Font = new Font("Segoe UI", 9f);
            this.Margin = new Padding(0, 0, 0, 10);
            this.Name = "ModuleSetupDCSubView";
            this.Padding = new Padding(1);
            this.Size = new Size(864, 480);
            this.pMain.ResumeLayout(false);
            this.usTitle2.ResumeLayout(false);
            ((ISupportInitialize)(this.dvDI)).EndInit();
            this.usTitle1.ResumeLayout(false);
            ((ISupportInitialize)(this.dvDO)).EndInit();
            this.usTitle3.ResumeLayout(false);
            ((ISupportInitialize)(this.dvDC)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
