/*
 * Shows the DO channel settings of one module in a grid and lets the user edit them. Apply copies
 * each channel of a setup into a watch object bound to the grid through FillData. Six numeric
 * columns take typed input; the other columns are edited through context-menu popups that write
 * one chosen value into every selected matching cell. GetChangesLambda and GetConfigFrom read
 * those watch objects back, matching rows to channels by ChannelID. The constructor has to run
 * InitializeComponent before InitializeBindings, because the bindings set properties on the
 * designer's columns.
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
    [ToolboxItem(false)]
    public partial class ModuleSetupDOSubView : UserControl, IModuleSetupSubView
    {
        /// <summary>
        /// Rows bound as the grid's DataSource. FillData replaces this instance rather than filling
        /// it, so a reference held to the previous list stops tracking the grid.
        /// </summary>
        private BindingList<StuffChannelDOWatch> _configsDO;
        /// <summary>
        /// Popup for the typed columns. Its text is parsed separately for each target cell, using
        /// that cell's own converter.
        /// </summary>
        private ContextMenu<PopupDitto> _cmDitto;
        /// <summary>
        /// These enum popups all finish in HandlePopupCloseWithRow. Each one writes its selected
        /// value to the cells stored in its Source.
        /// </summary>
        private ContextMenu<PopupTypeDO> _cmTypeDO;
        private ContextMenu<PopupHoldModeDO> _cmHoldModeDO;
        private ContextMenu<PopupPolarity> _cmPolarity;
        private ContextMenu<PopupEnableState> _cmInterrupt;
        private ContextMenu<PopupEnergyParameter> _cmEnergyParam;

        /// <summary>
        /// Explicit interface member that forwards to the control's own Visible property.
        /// </summary>
        bool IModuleSetupSubView.Visible { get { return Visible; } set { Visible = value; } }
        /// <summary>
        /// Apply sets this to ushort.MaxValue when the source is not a DO setup. GetChangesLambda
        /// stamps it onto every change it returns.
        /// </summary>
        public ushort ModuleID { get; set; }
        public ModuleType ModuleType { get { return ModuleType.DO; } }

        public ModuleSetupDOSubView()
        {
            // The list must exist before InitializeBindings binds it as the DataSource.
            _configsDO = new BindingList<StuffChannelDOWatch>();

            InitializeComponent();
            InitializeBindings();
            InitializePopups();

            this.SetStyleRoundedBorder(_ConstantsModule.Boarder);
        }

        /// <summary>
        /// A null or non-DO source clears the rows and sets ModuleID to ushort.MaxValue. The title
        /// is replaced only when GetTitle returns non-blank text; otherwise the previous title
        /// stays.
        /// </summary>
        public void Apply(StuffModuleSetup src)
        {
            var config = src as StuffModuleSetupDO;

            ModuleID = (config == null)
                ? ushort.MaxValue
                : config.ModuleID;

            var title = _ConstantsModule.GetTitle(src);
            if (!string.IsNullOrWhiteSpace(title))
                usTop.Text = title;

            if (config == null)
            {
                _configsDO.Clear();
                dvDO.Rows.Clear();
            }
            else
            {
                FillData(config);
            }
        }

        public void ShowCloseButton(bool isVisible)
        {
            ubClose.Visible = isVisible;
        }

        /// <summary>
        /// Returns an empty list when data is not a DO setup. Otherwise each channel in data is
        /// paired with the grid row whose ChannelID parameter equals it, and each pair is diffed.
        /// Channels without a matching row add nothing.
        /// </summary>
        public List<XChangesCore> GetChangesLambda(StuffModuleSetup data, List<IParseProvider> provider, WatchableDiffType diff)
        {
            var changes = new List<XChangesCore>();
            var dataDO = data as StuffModuleSetupDO;
            if (dataDO == null)
                return changes;

            // Snapshot of the bound list, so the LINQ below does not enumerate the BindingList
            // itself.
            var configDO = _configsDO.ToList();
            var result = dataDO.Channels.Select(f => new { Config = f, View = configDO.FirstOrDefault(g => f.ChannelID.Equals(g.ChannelID.Parameter)) })
                .Where(f => (f.View != null))
                .Select(f => new { Changes = f.View.GetChangesFrom(new[] { f.Config }, provider, diff).ToList() })
                .ToList();

            // The watch objects carry no module identity, so each change gets this view's ModuleID
            // before the lists are flattened.
            foreach (var item in result)
            {
                foreach (var change in item.Changes)
                    change.ModuleID = ModuleID;
            }

            return result.SelectMany(f => f.Changes).ToList();

        }

        /// <summary>
        /// Writes each row's changes into orig in place and returns that same object. Returns null
        /// when orig is not a DO setup.
        /// </summary>
        public StuffModuleSetup GetConfigFrom(StuffModuleSetup orig, WatchableDiffType diff)
        {
            var stuff = orig as StuffModuleSetupDO;
            if (stuff == null)
                return null;

            // Rows are processed in parallel, and each row writes only to the channel it looked
            // up.
            _configsDO.AsParallel().ForAll(item =>
            {
                // The row's ChannelID parameter is cast to int so it can be compared with the
                // setup channel's ChannelID.
                var chid = (int)item.ChannelID.Parameter;
                var channel = stuff.Channels.Find(f => f.ChannelID == chid);
                item.WriteChangesTo(channel, diff);
            }
            );

            return stuff;
        }

        #region Methods
        /// <summary>
        /// AutoGenerateColumns is false, so only the designer columns appear. Each column is tied
        /// to a watch-object property through its DataPropertyName.
        /// </summary>
        private void InitializeBindings()
        {
            dvDO.InitializeSpreadForSetup();
            BizBinding.AddEventCellFormatting_XObject(dvDO);
            BizBinding.AddEventCellParsing_XObject(dvDO);

            dvDO.AutoGenerateColumns = false;
            dvDO.DataSource = _configsDO;
            dvDO.DefaultCellStyle.ApplyStyle(ViewMethods.StyleDefault);

            colChannel.DataPropertyName = "ChannelID";
            colType.DataPropertyName = "Type";
            colHoldMode.DataPropertyName = "HoldMode";
            colPolarity.DataPropertyName = "Polarity";
            colPeriod.DataPropertyName = "Period";
            colOnTime.DataPropertyName = "OnTime";
            colHoldTime.DataPropertyName = "HoldTime";
            colInterruptEnable.DataPropertyName = "InterruptEnable";
            colEnergyScale.DataPropertyName = "EnergyScale";
            colEnergyParameter.DataPropertyName = "EnergyParameter";
            colMaxCommand.DataPropertyName = "MaxCommand";
            colCountLimit.DataPropertyName = "CountLimit";

            var font = new Font(dvDO.Font.FontFamily, 9);

            //disable interaction on unnecessary cell.
            var readonlies = new[] { colChannel, };
            var mannuals = new[] { colPeriod, colOnTime, colMaxCommand, colCountLimit, colEnergyScale, colHoldTime };
            // Every column starts read-only. The channel column keeps the default look and only
            // gets a font. Every other column gets the editable style, but only the six columns in
            // mannuals become writable for typing. The rest stay read-only and are changed only
            // through popups in HandleCellMouseClick.
            foreach (DataGridViewColumn c in dvDO.Columns)
            {
                c.ReadOnly = true;
                if (readonlies.Contains(c))
                {
                    c.DefaultCellStyle.Font = font;
                    continue;
                }

                c.DefaultCellStyle.ApplyStyle(ViewMethods.StyleEditable);

                if (mannuals.Contains(c))
                {
                    c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    c.DefaultCellStyle.Font = font;
                    c.ReadOnly = false;
                    continue;
                }
            }
        }

        /// <summary>
        /// Each InnerControl is copied to a local, so every Closing lambda refers to its own
        /// popup's data.
        /// </summary>
        private void InitializePopups()
        {
            _cmTypeDO = new ContextMenu<PopupTypeDO>();
            var inner0 = _cmTypeDO.InnerControl;
            _cmTypeDO.Closing += (ss, ee) => HandlePopupCloseWithRow(inner0, ee);

            _cmHoldModeDO = new ContextMenu<PopupHoldModeDO>();
            var inner1 = _cmHoldModeDO.InnerControl;
            _cmHoldModeDO.Closing += (ss, ee) => HandlePopupCloseWithRow(inner1, ee);

            _cmPolarity = new ContextMenu<PopupPolarity>();
            var inner2 = _cmPolarity.InnerControl;
            _cmPolarity.Closing += (ss, ee) => HandlePopupCloseWithRow(inner2, ee);

            _cmInterrupt = new ContextMenu<PopupEnableState>();
            var inner3 = _cmInterrupt.InnerControl;
            _cmInterrupt.Closing += (ss, ee) => HandlePopupCloseWithRow(inner3, ee);

            _cmEnergyParam = new ContextMenu<PopupEnergyParameter>();
            var inner4 = _cmEnergyParam.InnerControl;
            _cmEnergyParam.Closing += (ss, ee) => HandlePopupCloseWithRow(inner4, ee);

            _cmDitto = new ContextMenu<PopupDitto>();
            _cmDitto.Closing += (ss, ee) =>
            {
                // Clicking outside or pressing Escape closes the popup without writing anything.
                if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                    return;

                var cells = _cmDitto.InnerControl.Source as List<DataGridViewCell>;
                if (cells == null)
                    return;

                foreach (var cell in cells)
                {
                    if (cell.ReadOnly)
                        continue;

                    var xo = cell.Value as XObject;
                    if (xo == null)
                        continue;

                    // The popup's text is parsed with the cell's own converter. The result is
                    // assigned only when its type matches the current parameter type, so a failed
                    // parse or a different type leaves the cell unchanged.
                    if (xo.Converter != null)
                    {
                        var scal = xo.Converter.ParseHandler(_cmDitto.InnerControl.Value);
                        if ((scal != null) && (scal.GetType() == xo.Parameter.GetType()))
                            xo.Parameter = scal;
                    }

                    // Assigning the value back pushes the change through the grid's cell value
                    // path.
                    cell.Value = xo;
                }

                // Each affected row is invalidated once, so CellFormatting and CellPainting redraw
                // it.
                var rows = cells.Select(f => f.OwningRow).Distinct().ToList();
                foreach (var row in rows)
                {
                    var dv = row.DataGridView;
                    dv.InvalidateRow(row.Index);
                }
            };
        }

        /// <summary>
        /// Channels are sorted by ChannelID, so rows appear in ascending order whatever order the
        /// setup holds them in.
        /// </summary>
        private void FillData(StuffModuleSetupDO data)
        {
            var vConfigs = data.Channels
                .OrderBy(f => f.ChannelID)
                .Select(f =>
                {
                    var item = new StuffChannelDOWatch();
                    item.ApplyChanges(f);
                    return item;
                })
                .ToList();

            _configsDO = new BindingList<StuffChannelDOWatch>(vConfigs);
            // Each field except ChannelID gets the same alias built from the channel number. For
            // example, channel 3 gives "DO Channel 3".
            _configsDO.ToList().ForEach(f =>
            {
                var header = string.Format("DO Channel {0}", f.ChannelID.Parameter);
                f.Polarity.Alias = header;
                f.Type.Alias = header;
                f.HoldMode.Alias = header;
                f.Period.Alias = header;
                f.OnTime.Alias = header;
                f.HoldTime.Alias = header;
                f.InterruptEnable.Alias = header;
                f.EnergyParameter.Alias = header;
                f.MaxCommand.Alias = header;
                f.CountLimit.Alias = header;
                f.EnergyScale.Alias = header;
            });

            // The grid is rebound to the new list. ClearSelection keeps any cell from starting out
            // selected.
            dvDO.DataSource = _configsDO;
            dvDO.ClearSelection();
        }

        /// <summary>
        /// Shared by right-click and left double-click. It adjusts the selection, then opens the
        /// popup that fits the column for all selected cells.
        /// </summary>
        private void HandleCellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            var cell = dv[e.ColumnIndex, e.RowIndex];
            if (cell.IsInEditMode)
                return;

            // Cells whose inherited style carries the default style's tag, rather than the
            // editable one, get no popup.
            if (object.Equals(cell.InheritedStyle.Tag, ViewMethods.StyleDefault.Tag))
                return;

            var xo = cell.Value as XObject;
            if (xo == null)
                return;

            var dgvc = dv.Columns[e.ColumnIndex];
            // A double-click on a writable column returns here so the grid's normal text editing
            // takes over.
            if (!dgvc.ReadOnly && isDoubleClick)
                return;

            var popPos = Control.MousePosition;
            // Cell rectangle in screen coordinates: the mouse's screen position minus the click
            // offset inside the cell. For example, mouse (500,300) with e at (12,5) gives an
            // origin of (488,295).
            var rcTab = new Rectangle(popPos.X - e.X, popPos.Y - e.Y, dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);

            // Clicking outside the current selection selects only that cell. Clicking inside it
            // narrows the selection to cells in the same column with an equivalent converter, so
            // one popup never edits incompatible cells.
            if (!dv.SelectedCells.Contains(cell))
            {
                dv.ClearSelection();
                dv.CurrentCell = cell;
                cell.Selected = true;
            }
            else
            {
                var cur = dv.SelectedCells;
                dv.ClearSelection();
                foreach (DataGridViewCell item in cur)
                {
                    var isSam0 = (item.ColumnIndex == cell.ColumnIndex);
                    var isSam1 = IsEquivalent(xo, item.Value as XObject);
                    item.Selected = isSam0 && isSam1;
                }
            }

            // Cells using ConvNotUsed can be selected but open no popup.
            if (object.Equals(xo.Converter, StuffChannelDOWatch.ConvNotUsed))
                return;

            var cells = dv.SelectedCells.OfType<DataGridViewCell>().ToList();
            // On writable columns a right-click opens the free-text popup, prefilled with the
            // clicked cell's formatted value and column header. The property names checked below
            // do not match these columns, so no second popup opens.
            if (!dv.Columns[e.ColumnIndex].ReadOnly)
            {
                if (isDoubleClick)
                    return;

                if (StuffChannelDOWatch.IsFixedProvider(xo.Converter))
                    return;

                _cmDitto.InnerControl.Source = cells;
                _cmDitto.InnerControl.Value = cell.FormattedValue;
                _cmDitto.InnerControl.ValueTitle = dgvc.HeaderText;
                _cmDitto.Show(rcTab);
            }

            // For read-only columns the property name picks the popup. Each branch returns without
            // a popup if the parameter is not the expected enum type.
            var prop = dgvc.DataPropertyName;
            if (prop == "Type")
            {
                if (!(xo.Parameter is TypeDO)) return;
                var oldValue = (TypeDO)xo.Parameter;
                _cmTypeDO.InnerControl.Source = cells;
                _cmTypeDO.InnerControl.Value = oldValue;
                _cmTypeDO.Show(rcTab);
            }
            else if (prop == "HoldMode")
            {
                if (!(xo.Parameter is HoldModeDO)) return;
                var oldValue = (HoldModeDO)xo.Parameter;
                _cmHoldModeDO.InnerControl.Source = cells;
                _cmHoldModeDO.InnerControl.Value = oldValue;
                _cmHoldModeDO.Show(rcTab);
            }
            else if (prop == "Polarity")
            {
                if (!(xo.Parameter is Polarity)) return;
                var oldValue = (Polarity)xo.Parameter;
                _cmPolarity.InnerControl.Source = cells;
                _cmPolarity.InnerControl.Value = oldValue;
                _cmPolarity.Show(rcTab);
            }
            else if (prop == "EnergyParameter")
            {
                if (!(xo.Parameter is EnergyParameter)) return;
                var oldValue = (EnergyParameter)xo.Parameter;
                _cmEnergyParam.InnerControl.Source = cells;
                _cmEnergyParam.InnerControl.Value = oldValue;
                _cmEnergyParam.Show(rcTab);
            }
            else if (prop == "InterruptEnable")
            {
                if (!(xo.Parameter is EnableState)) return;
                var oldValue = (EnableState)xo.Parameter;

                // The popup title comes from the property's DisplayName attribute when one is
                // present, and from the column header otherwise.
                var attDisplay = typeof(StuffChannelDOWatch)
                    .GetProperty(dgvc.DataPropertyName)
                    .GetCustomAttributes(true)
                    .OfType<DisplayNameAttribute>()
                    .FirstOrDefault();

                _cmInterrupt.InnerControl.Source = cells;
                _cmInterrupt.InnerControl.Value = oldValue;
                _cmInterrupt.InnerControl.Title = (attDisplay != null ? attDisplay.DisplayName : null) ?? dgvc.HeaderText;
                _cmInterrupt.Show(rcTab);
            }
        }

        /// <summary>
        /// Unlike the free-text popup, this writes inner.Value to every XObject cell without
        /// checking read-only state or type. It then repaints each affected row once.
        /// </summary>
        private void HandlePopupCloseWithRow<T>(IMenuData<T> inner, ToolStripDropDownClosingEventArgs ee)
        {
            if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;

            var cells = inner.Source as List<DataGridViewCell>;
            if (cells == null)
                return;

            foreach (var cell in cells)
            {
                var xo = cell.Value as XObject;
                if (xo != null) xo.Parameter = inner.Value;
            }

            var rows = cells.Select(f => f.OwningRow).Distinct().ToList();
            foreach (var row in rows)
                UpdateRowStyle(row.DataGridView, row.Index);
        }

        /// <summary>
        /// Returns false if either side is null. If neither converter is among the shared
        /// providers, the converter types are compared, so two separate instances of one type match
        /// and two null converters also match. Otherwise the converters themselves must be equal.
        /// </summary>
        private bool IsEquivalent(XObject xoSrc, XObject xoDst)
        {
            if ((xoSrc == null) || (xoDst == null))
                return false;

            var allProviders = StuffChannelDOWatch.GetProviders();
            if (allProviders.All(f => !object.Equals(f, xoSrc.Converter)))
                if (allProviders.All(f => !object.Equals(f, xoDst.Converter)))
                    return object.Equals(xoSrc.Converter?.GetType(), xoDst.Converter?.GetType());

            return object.Equals(xoSrc.Converter, xoDst.Converter);
        }

        /// <summary>
        /// Invalidating the row makes CellFormatting reapply colours after an edit. The guard skips
        /// a grid that has been disposed.
        /// </summary>
        private void UpdateRowStyle(DataGridView dv, int rowIndex)
        {
            if (dv == null || dv.IsDisposed)
                return;

            dv.InvalidateRow(rowIndex);
        }
        #endregion

        #region Events
        private void UbClose_Click(object sender, EventArgs e)
        {
            Visible = false;
        }

        /// <summary>
        /// A range tooltip is shown only when exactly one cell is selected and its converter is a
        /// non-fixed range provider. The finally block hides any earlier tooltip on every early
        /// return.
        /// </summary>
        private void DvDO_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            var hideTooltip = true;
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

                var pvdRange = xo.Converter as IParseProviderRange;
                if (pvdRange == null)
                    return;

                hideTooltip = false;
                var rcModule = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                // Adds the grid's offset so the rectangle is in usTitle's coordinates, since
                // usTitle is the grid's parent.
                rcModule.Offset(dv.Left, dv.Top);
                BizBinding.ShowToolTipWithRangeManual(usTitle, rcModule, pvdRange);
            }
            finally
            {
                if (hideTooltip) BizBinding.HideToolTip();
            }
        }

        private void DvDO_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.RowIndex < 0)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            var xo = dv[e.ColumnIndex, e.RowIndex].Value as XObject;
            // Stops typed editing in cells marked ConvNotUsed, even in writable columns.
            if ((xo != null) && (xo.Converter == StuffChannelDOWatch.ConvNotUsed))
                e.Cancel = true;
        }

        private void DvDO_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            var dv = sender as DataGridView;
            UpdateRowStyle(dv, e.RowIndex);
        }

        /// <summary>
        /// Cells with no converter look plain, fixed providers look disabled, and the rest look
        /// editable using the XObject's own back colour. The selection colour is blended with that
        /// back colour so a selected cell still shows it.
        /// </summary>
        private void DvDO_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var xo = e.Value as XObject;
            if (xo == null)
                return;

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

            if (e.CellStyle.BackColor != xo.BackColor)
            {
                e.CellStyle.BackColor = xo.BackColor;
                e.CellStyle.SelectionBackColor = e.CellStyle.SelectionBackColor.BlendWith(xo.BackColor, 50);
            }
        }

        private void DvDO_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            BizBinding.HideToolTip();
        }

        /// <summary>
        /// Only a right-click on a data cell opens a popup from a single click.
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

            HandleCellMouseClick(dv, e, false);
        }

        /// <summary>
        /// Only a left double-click counts. For writable columns HandleCellMouseClick then leaves
        /// the event to the grid's own editing.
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

            HandleCellMouseClick(dv, e, true);
        }

        /// <summary>
        /// Paints the cell normally first and marks it handled, so the drawing below lands on top.
        /// Header rows stop after the normal paint.
        /// </summary>
        private void DvDO_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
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

            // Enum-backed cells get a combo marker to show they open a selection popup.
            if (xo.Converter as IParseEnum != null)
                ViewMethods.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);

            var name = dv.Columns[e.ColumnIndex].DataPropertyName;
            if (name == "HoldTime")
            {
                if (xo.Converter == StuffChannelDOWatch.ConvNotUsed)
                    return;

                ushort value;
                if (!(xo.Parameter is ushort)) return;
                value = (ushort)xo.Parameter;

                // A HoldTime value equal to the InfinityHoldTime annotation gets its remark text
                // drawn at the top-left, inset 3 pixels horizontally.
                var allAnn = new[] { AnnotationRemark.InfinityHoldTime };
                var ann = allAnn.FirstOrDefault(f => f.Value == value);
                if (ann == null)
                    return;

                var rc = e.CellBounds; rc.Inflate(-3, 0);
                using (var br = new SolidBrush(ViewMethods.CellRemarkColor))
                using (var sf = new StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near })
                using (var ft = new Font(dv.Font.FontFamily, 8F))
                    e.Graphics.DrawString(ann.Remark, ft, br, rc, sf);
            }
        }
        #endregion
    }
}
