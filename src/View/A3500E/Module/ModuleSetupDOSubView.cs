/*
 * Shows the digital-output channel settings of one module in a grid and lets the user edit them.
 * Apply loads each channel into a watch object and binds the list to the grid. The grid's mouse
 * and cell events open value-picker popups or a "ditto" popup, and those write the chosen value
 * into the XObject of every selected cell. GetChangesLambda and GetConfigFrom later match rows to
 * the original setup's channels by ChannelID, to report differences or write values back. The
 * constructor's order matters: InitializeComponent creates the grid and columns that
 * InitializeBindings and InitializePopups then configure.
 */
using System.Linq;
using LanvoNix.Presentation;
using LanvoNix.View.Handler;
using LanvoNix.View.A3700N;

namespace LanvoNix.View.A3500E.Module
{
    [System.ComponentModel.ToolboxItem(false)]
    public class ModuleSetupDOSubView : System.Windows.Forms.UserControl, IModuleSetupSubView
    {
        /// <summary>
        /// Bound to the grid in InitializeBindings, then replaced by a new list on each FillData,
        /// which is why FillData rebinds dvDO.DataSource itself.
        /// </summary>
        private System.ComponentModel.BindingList<StuffChannelDOWatch> _configsDO = new System.ComponentModel.BindingList<StuffChannelDOWatch>();

        /// <summary>
        /// Popup for editable numeric cells that copies one typed value into all selected cells,
        /// parsing it through each cell's own converter.
        /// </summary>
        private LanvoNix.Presentation.ContextMenu<LanvoNix.View.A3700N.Popups.PopupDitto> _cmDitto;
        /// <summary>
        /// Enum pickers, one per enum column; their Closing events all go through
        /// HandlePopupCloseWithRow.
        /// </summary>
        private LanvoNix.Presentation.ContextMenu<LanvoNix.View.A3500E.Popups.PopupTypeDO3500E> _cmTypeDO;
        private LanvoNix.Presentation.ContextMenu<LanvoNix.View.A3500E.Popups.PopupHoldModeDO3500E> _cmHoldModeDO;
        private LanvoNix.Presentation.ContextMenu<LanvoNix.View.A3700N.Popups.PopupPolarity> _cmPolarity;
        private LanvoNix.Presentation.ContextMenu<LanvoNix.View.A3700N.Popups.PopupEnableState> _cmInterrupt;
        private LanvoNix.Presentation.ContextMenu<LanvoNix.View.A3700N.Popups.PopupEnergyParameter> _cmEnergyParam;

        private System.Windows.Forms.Panel pMain;
        private LanvoNix.Presentation.UserMenuTitle usTop;
        private LanvoNix.Presentation.UserButtonSide ubClose;
        private LanvoNix.Presentation.UserGroupPanel usTitle;
        private System.Windows.Forms.DataGridView dvDO;
        private System.Windows.Forms.DataGridViewTextBoxColumn colChannel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPolarity;
        private System.Windows.Forms.DataGridViewTextBoxColumn colType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHoldMode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPeriod;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOnTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHoldTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInterruptEnable;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEnergyScale;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEnergyParameter;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMaxCommand;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCountLimit;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Apply sets this to ushort.MaxValue (65535) when the source is not a DO setup, and
        /// GetChangesLambda stamps it onto every change it returns.
        /// </summary>
        public ushort ModuleID { get; set; }

        /// <summary>
        /// Fixed to DO whatever data has been applied.
        /// </summary>
        public LanvoNix.Modbus.A3700N.ModuleType ModuleType
        {
            get { return Modbus.A3700N.ModuleType.DO; }
        }

        /// <summary>
        /// Explicit interface member that simply forwards to the control's own Visible property.
        /// </summary>
        bool IModuleSetupSubView.Visible
        {
            get { return this.Visible; }
            set { this.Visible = value; }
        }

        public ModuleSetupDOSubView()
        {
            InitializeComponent();

            InitializeBindings();
            InitializePopups();

            this.SetStyleRoundedBorder(_ConstantsModule.Boarder);
        }

        /// <summary>
        /// Any source that is not a StuffModuleSetupDO, null included, empties the grid and leaves
        /// ModuleID at 65535. A blank or whitespace title keeps the header text that was shown
        /// before.
        /// </summary>
        public void Apply(StuffModuleSetup src, DaldadexType alias)
        {
            var data = src as StuffModuleSetupDO;
            this.ModuleID = data != null ? data.ModuleID : ushort.MaxValue;

            var title = _ConstantsModule.GetTitle(src, alias);
            if (!string.IsNullOrWhiteSpace(title))
                this.usTop.Text = title;

            if (data == null)
            {
                // Clearing the bound list removes its rows through the BindingList's change
                // notification; Rows.Clear then clears whatever is left.
                _configsDO.Clear();
                dvDO.Rows.Clear();
            }
            else
            {
                FillData(data);
            }
        }

        public void ShowCloseButton(bool isVisible)
        {
            ubClose.Visible = isVisible;
        }

        /// <summary>
        /// For each original channel, finds the grid row whose ChannelID.Parameter equals the
        /// channel's ChannelID, using object Equals, so a boxed value of a different numeric type
        /// does not match. Channels with no row are skipped. Each pair's changes come from the
        /// row's GetChangesFrom. Returns an empty list when data is not a DO setup. Example: if
        /// only the row for channel 2 reports differences, the result holds only those entries,
        /// each tagged with this view's ModuleID.
        /// </summary>
        public System.Collections.Generic.List<LanvoNix.View.Handler.XChangesCore> GetChangesLambda(StuffModuleSetup data, System.Collections.Generic.List<LanvoNix.View.Parsers.IParseProvider> provider, WatchableDiffType diff)
        {
            var changes = new System.Collections.Generic.List<View.Handler.XChangesCore>();

            var orig = data as StuffModuleSetupDO;
            if (orig == null) return changes;

            // Takes a snapshot once, so that every per-channel lookup below scans the same plain
            // list.
            var items = _configsDO.ToList();
            var refChanges = orig.Channels.Select(f => new { Channel = f, View = items.FirstOrDefault(g => f.ChannelID.Equals(g.ChannelID.Parameter)) })
                .Where(f => f.View != null)
                .Select(f => new { Channel = f.Channel, View = f.View, Changes = f.View.GetChangesFrom(new[] { f.Channel }, provider, diff).ToList() })
                .ToList();

            foreach (var item in refChanges)
            {
                foreach (var f in item.Changes)
                    f.ModuleID = this.ModuleID;
            }

            return refChanges.SelectMany(f => f.Changes).ToList();
        }

        /// <summary>
        /// Writes every row's values into the matching channel of orig and returns that same
        /// object, not a copy; a non-DO orig returns null. Rows are processed in parallel with
        /// PLINQ. Each row looks up only its own channel by ID. The unboxing cast needs
        /// ChannelID.Parameter to hold an int; any other boxed type throws.
        /// </summary>
        public StuffModuleSetup GetConfigFrom(StuffModuleSetup orig, WatchableDiffType diff)
        {
            var stuff = orig as StuffModuleSetupDO;
            if (stuff == null) return null;

            _configsDO.AsParallel().ForAll(item =>
            {
                var id = (int)item.ChannelID.Parameter;
                var refData = stuff.Channels.Find(f => f.ChannelID == id);
                item.WriteChangesTo(refData, diff);
            });

            return stuff;
        }

        /// <summary>
        /// Binds the columns to watch properties by name and sets their look. The loop first makes
        /// every column read-only, including the ones the designer left writable. It then unlocks
        /// only the six numeric columns for typing. The channel column keeps the default style,
        /// which HandleCellMouseClick uses to ignore it.
        /// </summary>
        private void InitializeBindings()
        {
            dvDO.InitializeSpreadForSetup();
            dvDO.AddEventCellFormatting_XObject();
            dvDO.AddEventCellParsing_XObject();

            // Turned off so the grid shows only the designer's twelve columns and no extra ones
            // generated from the watch object's properties.
            dvDO.AutoGenerateColumns = false;
            dvDO.DataSource = _configsDO;
            dvDO.DefaultCellStyle.ApplyStyle(LanvoNix.View.A3700N.ViewMethods.StyleDefault);

            // These strings must match StuffChannelDOWatch property names. HandleCellMouseClick
            // and DvDO_CellPainting branch on them, and the InterruptEnable popup looks up the
            // property by this name through reflection.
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

            System.Drawing.Font fontNumeric = new System.Drawing.Font(dvDO.Font.FontFamily, 9);
            var columnsNumeric = new System.Windows.Forms.DataGridViewTextBoxColumn[] { colChannel };
            var columnsEditable = new System.Windows.Forms.DataGridViewTextBoxColumn[]
            {
                colPeriod, colOnTime, colMaxCommand, colCountLimit, colEnergyScale, colHoldTime
            };
            foreach (System.Windows.Forms.DataGridViewColumn column in dvDO.Columns)
            {
                column.ReadOnly = true;

                if (columnsNumeric.Contains(column))
                {
                    column.DefaultCellStyle.Font = fontNumeric;
                    continue;
                }

                // The enum columns stay read-only yet get the editable look, because their values
                // are changed through popups rather than by typing.
                column.DefaultCellStyle.ApplyStyle(LanvoNix.View.A3700N.ViewMethods.StyleEditable);

                if (columnsEditable.Contains(column))
                {
                    column.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                    column.DefaultCellStyle.Font = fontNumeric;
                    column.ReadOnly = false;
                }
            }
        }

        private void InitializePopups()
        {
            _cmTypeDO = new LanvoNix.Presentation.ContextMenu<LanvoNix.View.A3500E.Popups.PopupTypeDO3500E>();
            _cmHoldModeDO = new LanvoNix.Presentation.ContextMenu<LanvoNix.View.A3500E.Popups.PopupHoldModeDO3500E>();
            _cmPolarity = new LanvoNix.Presentation.ContextMenu<LanvoNix.View.A3700N.Popups.PopupPolarity>();
            _cmInterrupt = new LanvoNix.Presentation.ContextMenu<LanvoNix.View.A3700N.Popups.PopupEnableState>();
            _cmEnergyParam = new LanvoNix.Presentation.ContextMenu<LanvoNix.View.A3700N.Popups.PopupEnergyParameter>();

            // Each picker passes its inner control, which carries the selected cells in Source and
            // the picked value in Value, to the shared close handler.
            _cmTypeDO.Closing += (ss, ee) => this.HandlePopupCloseWithRow(_cmTypeDO.InnerControl, ee);
            _cmHoldModeDO.Closing += (ss, ee) => this.HandlePopupCloseWithRow(_cmHoldModeDO.InnerControl, ee);
            _cmPolarity.Closing += (ss, ee) => this.HandlePopupCloseWithRow(_cmPolarity.InnerControl, ee);
            _cmInterrupt.Closing += (ss, ee) => this.HandlePopupCloseWithRow(_cmInterrupt.InnerControl, ee);
            _cmEnergyParam.Closing += (ss, ee) => this.HandlePopupCloseWithRow(_cmEnergyParam.InnerControl, ee);

            _cmDitto = new LanvoNix.Presentation.ContextMenu<LanvoNix.View.A3700N.Popups.PopupDitto>();
            // Acts only when a menu item was clicked. Read-only cells are skipped. The popup value
            // is parsed by each cell's converter and assigned only if the result is non-null and
            // has the same runtime type as the current Parameter; otherwise the cell is left
            // unchanged.
            _cmDitto.Closing += (ss, ee) =>
            {
                if (ee.CloseReason != System.Windows.Forms.ToolStripDropDownCloseReason.ItemClicked) return;

                var source = _cmDitto.InnerControl.Source as System.Collections.Generic.List<System.Windows.Forms.DataGridViewCell>;
                if (source == null) return;

                foreach (var o in source)
                {
                    if (o.ReadOnly) continue;

                    var xo = o.Value as XObject;
                    if (xo == null)
                        continue;

                    if (xo.Converter != null)
                    {
                        var value = xo.Converter.ParseHandler(_cmDitto.InnerControl.Value);
                        if (value != null && value.GetType() == xo.Parameter.GetType())
                            xo.Parameter = value;
                    }

                    // Assigning the cell's Value sends the object back through the grid's binding
                    // to the row's property instead of only changing it in place.
                    o.Value = xo;
                }

                // A row with several selected cells is repainted once.
                var rows = source.Select(f => f.OwningRow).Distinct().ToList();
                foreach (var row in rows)
                {
                    row.DataGridView.InvalidateRow(row.Index);
                }
            };
        }

        /// <summary>
        /// Channels are sorted by ID and each is loaded into a new watch object through
        /// ApplyChanges. Every field then gets an Alias naming its channel, for example "DO Channel
        /// 3" for channel 3.
        /// </summary>
        private void FillData(StuffModuleSetupDO data)
        {
            var items = data.Channels.OrderBy(f => f.ChannelID)
                .Select(f =>
                {
                    var r = new StuffChannelDOWatch();
                    r.ApplyChanges(f);
                    return r;
                })
                .ToList();
            _configsDO = new System.ComponentModel.BindingList<StuffChannelDOWatch>(items);

            _configsDO.ToList().ForEach(f =>
            {
                var title = string.Format("DO Channel {0}", f.ChannelID.Parameter.ToString());
                f.Polarity.Alias = title;
                f.Type.Alias = title;
                f.HoldMode.Alias = title;

                f.Period.Alias = title;
                f.OnTime.Alias = title;
                f.HoldTime.Alias = title;
                f.InterruptEnable.Alias = title;
                f.EnergyParameter.Alias = title;
                f.MaxCommand.Alias = title;
                f.CountLimit.Alias = title;
                f.EnergyScale.Alias = title;
            });

            dvDO.DataSource = _configsDO;
            // Stops the rebind from leaving a cell looking selected.
            dvDO.ClearSelection();
        }

        /// <summary>
        /// Shared by right-click (isDoubleClick false) and left double-click (true). It returns for
        /// cells in edit mode, for cells styled with StyleDefault, for non-XObject values, and for
        /// double-clicks on typed columns so the grid's normal editing goes ahead. It then adjusts
        /// the selection and opens the popup that fits the column.
        /// </summary>
        private void HandleCellMouseClick(System.Windows.Forms.DataGridView dv, System.Windows.Forms.DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            var cell = dv[e.ColumnIndex, e.RowIndex];
            if (cell.IsInEditMode) return;

            if (Equals(cell.InheritedStyle.Tag, LanvoNix.View.A3700N.ViewMethods.StyleDefault.Tag)) return;

            var value = cell.Value as XObject;
            if (value == null) return;

            var column = dv.Columns[e.ColumnIndex];
            if (!column.ReadOnly && isDoubleClick) return;

            // Gives the clicked cell's screen bounds: e.X and e.Y are offsets inside the cell.
            // With the mouse at (500, 300) and e at (20, 5), the origin is (480, 295), and the
            // size is the column width by the row height.
            var rc = new System.Drawing.Rectangle(
                System.Windows.Forms.Control.MousePosition.X - e.X,
                System.Windows.Forms.Control.MousePosition.Y - e.Y,
                dv.Columns[e.ColumnIndex].Width,
                dv.Rows[e.RowIndex].Height
            );

            var de = column.DataPropertyName;
            if (!dv.SelectedCells.Contains(cell))
            {
                dv.ClearSelection();
                dv.CurrentCell = cell;
                cell.Selected = true;
            }
            else
            {
                // Read before ClearSelection. Each previously selected cell stays selected only if
                // it is in the clicked column and IsEquivalent to the clicked value, so a popup
                // never targets cells of a different kind.
                var selCells = dv.SelectedCells;
                dv.ClearSelection();
                foreach (System.Windows.Forms.DataGridViewCell dvCell in selCells)
                {
                    var sameCol = dvCell.ColumnIndex == cell.ColumnIndex;
                    var sameValue = IsEquivalent(value, dvCell.Value as XObject);
                    dvCell.Selected = sameCol && sameValue;
                }
            }

            // The selection has already been narrowed, but cells using the not-used converter get
            // no popup.
            if (Equals(value.Converter, StuffChannelDOWatch.ConvNotUsed)) return;

            var list = dv.SelectedCells.OfType<System.Windows.Forms.DataGridViewCell>().ToList();
            // Only the six typed columns are writable, and none of them is named in the enum
            // branches below. So a right-click there opens only the ditto popup, and only when the
            // converter is not a fixed provider.
            if (!dv.Columns[e.ColumnIndex].ReadOnly)
            {
                if (isDoubleClick) return;
                if (StuffChannelDOWatch.IsFixedProvider(value.Converter)) return;

                _cmDitto.InnerControl.Source = list;
                _cmDitto.InnerControl.Value = cell.FormattedValue;
                _cmDitto.InnerControl.ValueTitle = column.HeaderText;
                _cmDitto.Show(rc);
            }

            if (de == "Type" && value.Parameter is LanvoNix.Modbus.A3500E.TypeDO3500E)
            {
                var cbo = (LanvoNix.Modbus.A3500E.TypeDO3500E)value.Parameter;
                _cmTypeDO.InnerControl.Source = list;
                _cmTypeDO.InnerControl.Value = cbo;
                _cmTypeDO.Show(rc);
            }
            else if (de == "HoldMode" && value.Parameter is LanvoNix.Modbus.A3700N.HoldModeDO)
            {
                var cbo = (LanvoNix.Modbus.A3700N.HoldModeDO)value.Parameter;
                _cmHoldModeDO.InnerControl.Source = list;
                _cmHoldModeDO.InnerControl.Value = cbo;
                _cmHoldModeDO.Show(rc);
            }
            else if (de == "Polarity" && value.Parameter is LanvoNix.Modbus.A3700N.Polarity)
            {
                var cbo = (LanvoNix.Modbus.A3700N.Polarity)value.Parameter;
                _cmPolarity.InnerControl.Source = list;
                _cmPolarity.InnerControl.Value = cbo;
                _cmPolarity.Show(rc);
            }
            else if (de == "EnergyParameter" && value.Parameter is LanvoNix.Modbus.A3700N.EnergyParameter)
            {
                var cbo = (LanvoNix.Modbus.A3700N.EnergyParameter)value.Parameter;
                _cmEnergyParam.InnerControl.Source = list;
                _cmEnergyParam.InnerControl.Value = cbo;
                _cmEnergyParam.Show(rc);
            }
            else if (de == "InterruptEnable" && value.Parameter is LanvoNix.Modbus.EnableState)
            {
                var cbo = (LanvoNix.Modbus.EnableState)value.Parameter;
                // Uses the property's DisplayName as the popup title when it has one, and the
                // column header otherwise.
                var da = typeof(StuffChannelDOWatch).GetProperty(column.DataPropertyName).GetCustomAttributes(true)
                    .OfType<System.ComponentModel.DisplayNameAttribute>().FirstOrDefault();

                _cmInterrupt.InnerControl.Source = list;
                _cmInterrupt.InnerControl.Value = cbo;
                _cmInterrupt.InnerControl.Title = (da != null ? da.DisplayName : null) ?? column.HeaderText;
                _cmInterrupt.Show(rc);
            }
        }

        /// <summary>
        /// Unlike the ditto handler, this one sets Parameter directly, with no parse or type check,
        /// and does not skip read-only cells. That is required because every enum column is
        /// read-only.
        /// </summary>
        private void HandlePopupCloseWithRow<T>(LanvoNix.View.A3700N.Popups.IMenuData<T> inner, System.Windows.Forms.ToolStripDropDownClosingEventArgs ee)
        {
            if (ee.CloseReason != System.Windows.Forms.ToolStripDropDownCloseReason.ItemClicked) return;

            var source = inner.Source as System.Collections.Generic.List<System.Windows.Forms.DataGridViewCell>;
            if (source == null) return;

            foreach (var o in source)
            {
                var xo = o.Value as XObject;
                if (xo != null) xo.Parameter = inner.Value;
            }

            var rows = source.Select(f => f.OwningRow).Distinct().ToList();
            foreach (var row in rows)
                UpdateRowStyle(row.DataGridView, row.Index);
        }

        /// <summary>
        /// Returns false when either value is null. When neither converter is among GetProviders,
        /// two values match if their converters have the same type. Otherwise they must share the
        /// same converter instance, so a listed provider matches only itself.
        /// </summary>
        private bool IsEquivalent(XObject xoSrc, XObject xoDst)
        {
            if (xoSrc == null || xoDst == null)
                return false;

            var enableds = StuffChannelDOWatch.GetProviders();
            var isFixedA = enableds.All(f => !Equals(f, xoSrc.Converter));
            var isFixedB = enableds.All(f => !Equals(f, xoDst.Converter));
            return isFixedA && isFixedB ? Equals(xoSrc.Converter?.GetType(), xoDst.Converter?.GetType()) : Equals(xoSrc.Converter, xoDst.Converter);
        }

        /// <summary>
        /// Invalidating the row reruns CellFormatting for each of its cells. The guard lets it be
        /// called with a grid that is null or already disposed.
        /// </summary>
        private void UpdateRowStyle(System.Windows.Forms.DataGridView dv, int rowIndex)
        {
            if (dv == null || dv.IsDisposed) return;

            dv.InvalidateRow(rowIndex);
        }

        /// <summary>
        /// Only hides the control; it is not disposed, so it can be shown again.
        /// </summary>
        private void UbClose_Click(object sender, System.EventArgs e)
        {
            this.Visible = false;
        }

        /// <summary>
        /// Shows a range tooltip only when exactly one cell is selected and its converter is
        /// non-fixed and implements IParseProviderRange. Each early return leaves isCanceled true,
        /// so the finally block hides any tooltip. The cell rectangle is offset by the grid's
        /// position because the grid sits inside usTitle.
        /// </summary>
        private void DvDO_CellEnter(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            var dv = sender as System.Windows.Forms.DataGridView;
            if (dv == null) return;

            bool isCanceled = true;
            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
                if (dv.SelectedCells.Count != 1) return;

                var xo = dv[e.ColumnIndex, e.RowIndex].Value as XObject;
                if (xo == null) return;
                if (StuffChannelDOWatch.IsFixedProvider(xo.Converter)) return;

                var pvr = xo.Converter as LanvoNix.View.Parsers.IParseProviderRange;
                if (pvr == null) return;

                isCanceled = false;
                var rc = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                rc.Offset(dv.Left, dv.Top);
                usTitle.ShowToolTipWithRangeManual(rc, pvr);
            }
            finally
            {
                if (isCanceled) BizBinding.HideToolTip();
            }
        }

        /// <summary>
        /// Typing into not-used cells is blocked; this compares by reference.
        /// </summary>
        private void DvDO_CellBeginEdit(object sender, System.Windows.Forms.DataGridViewCellCancelEventArgs e)
        {
            if (e.RowIndex < 0) return;

            var dv = sender as System.Windows.Forms.DataGridView;
            if (dv == null) return;

            var xo = dv[e.ColumnIndex, e.RowIndex].Value as XObject;
            if (xo != null && xo.Converter == StuffChannelDOWatch.ConvNotUsed)
                e.Cancel = true;
        }

        private void DvDO_CellEndEdit(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            UpdateRowStyle(sender as System.Windows.Forms.DataGridView, e.RowIndex);
        }

        /// <summary>
        /// Picks one of three looks. A null converter gets StyleDefault, which the click handler
        /// checks by tag. A fixed provider gets the disabled style. Anything else gets the editable
        /// style tinted with the value's BackColor, and its selection colour is blended with that
        /// tint at a weight of 50.
        /// </summary>
        private void DvDO_CellFormatting(object sender, System.Windows.Forms.DataGridViewCellFormattingEventArgs e)
        {
            var xo = e.Value as XObject;
            if (xo == null) return;

            if (xo.Converter == null)
            {
                e.CellStyle.ApplyStyle(LanvoNix.View.A3700N.ViewMethods.StyleDefault);
            }
            else if (StuffChannelDOWatch.IsFixedProvider(xo.Converter))
            {
                e.CellStyle.ApplyStyle(LanvoNix.View.A3700N.ViewMethods.StyleDefaultDisabled);
            }
            else
            {
                e.CellStyle.ApplyStyle(LanvoNix.View.A3700N.ViewMethods.StyleEditable);

                if (e.CellStyle.BackColor != xo.BackColor)
                {
                    e.CellStyle.BackColor = xo.BackColor;
                    e.CellStyle.SelectionBackColor = LanvoNix.Presentation.HSVColorEx.BlendWith(e.CellStyle.SelectionBackColor, xo.BackColor, 50);
                }
            }
        }

        /// <summary>
        /// Pairs with CellEnter so no range tooltip outlives the cell it describes.
        /// </summary>
        private void DvDO_CellLeave(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            BizBinding.HideToolTip();
        }

        /// <summary>
        /// Header clicks, which have negative indexes, and buttons other than right are ignored.
        /// </summary>
        private void DvDO_CellMouseClick(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != System.Windows.Forms.MouseButtons.Right) return;

            var dv = sender as System.Windows.Forms.DataGridView;
            if (dv == null) return;

            HandleCellMouseClick(dv, e, false);
        }

        /// <summary>
        /// Only left double-clicks on data cells go through to the shared handler.
        /// </summary>
        private void DvDO_CellMouseDoubleClick(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != System.Windows.Forms.MouseButtons.Left) return;

            var dv = sender as System.Windows.Forms.DataGridView;
            if (dv == null) return;

            HandleCellMouseClick(dv, e, true);
        }

        /// <summary>
        /// Paints each cell normally first and marks it handled, then draws overlays on top: a
        /// combo marker for enum converters, and a remark in HoldTime cells. Header row cells get
        /// only the default painting. The remark is drawn when the ushort value equals
        /// InfinityHoldTime's Value, in an 8-point font, top-left aligned, inset 3 px on each side.
        /// </summary>
        private void DvDO_CellPainting(object sender, System.Windows.Forms.DataGridViewCellPaintingEventArgs e)
        {
            var dv = sender as System.Windows.Forms.DataGridView;
            if (dv == null || e.ColumnIndex < 0) return;

            e.Paint(e.ClipBounds, e.PaintParts);
            e.Handled = true;

            if (e.RowIndex < 0) return;

            var cell = dv[e.ColumnIndex, e.RowIndex];
            var value = cell.Value as XObject;
            if (value == null) return;

            if (value.Converter is LanvoNix.View.Parsers.IParseEnum) LanvoNix.View.A3700N.ViewMethods.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);

            var de = dv.Columns[e.ColumnIndex].DataPropertyName;
            if (de == "HoldTime")
            {
                if (value.Converter == StuffChannelDOWatch.ConvNotUsed) return;
                if (!(value.Parameter is ushort)) return;
                var cbo = (ushort)value.Parameter;

                var remark = new[] { LanvoNix.View.Common.AnnotationRemark.InfinityHoldTime }.FirstOrDefault(f => f.Value == cbo);
                if (remark == null) return;

                var rc = e.CellBounds;
                rc.Inflate(-3, 0);
                using (var sb = new System.Drawing.SolidBrush(LanvoNix.View.A3700N.ViewMethods.CellRemarkColor))
                using (var sf = new System.Drawing.StringFormat() { Alignment = System.Drawing.StringAlignment.Near, LineAlignment = System.Drawing.StringAlignment.Near })
                using (var fn = new System.Drawing.Font(dv.Font.FontFamily, 8))
                {
                    e.Graphics.DrawString(remark.Remark, fn, sb, rc, sf);
                }
            }
        }

        /// <summary>
        /// Disposes the designer container, if there is one, before the base control's own
        /// disposal.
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
        /// Designer layout, which creates the twelve grid columns and wires every cell event
        /// handler. Its ReadOnly flags are later overridden by InitializeBindings.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pMain = new System.Windows.Forms.Panel();
            this.ubClose = new LanvoNix.Presentation.UserButtonSide();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.usTitle = new LanvoNix.Presentation.UserGroupPanel();
            this.dvDO = new System.Windows.Forms.DataGridView();
            this.colChannel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPolarity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHoldMode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPeriod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOnTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHoldTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInterruptEnable = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEnergyScale = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEnergyParameter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMaxCommand = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCountLimit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pMain.SuspendLayout();
            this.usTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvDO)).BeginInit();
            this.SuspendLayout();
            // 
            // pMain
            // 
            this.pMain.BackColor = System.Drawing.Color.White;
            this.pMain.Controls.Add(this.ubClose);
            this.pMain.Controls.Add(this.usTop);
            this.pMain.Controls.Add(this.usTitle);
            this.pMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pMain.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.pMain.Location = new System.Drawing.Point(1, 1);
            this.pMain.Name = "pMain";
            this.pMain.Padding = new System.Windows.Forms.Padding(5);
            this.pMain.Size = new System.Drawing.Size(862, 255);
            this.pMain.TabIndex = 0;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubClose.ForeColor = System.Drawing.Color.FromArgb(197, 210, 229);
            this.ubClose.Location = new System.Drawing.Point(840, 6);
            this.ubClose.Name = "ubClose";
            this.ubClose.Offset = new System.Drawing.Point(1, 0);
            this.ubClose.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Text = "r";
            this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.BackColor = System.Drawing.Color.White;
            this.usTop.BorderColor = System.Drawing.Color.White;
            this.usTop.BorderColorAlternative = System.Drawing.Color.White;
            this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.usTop.ForeColor = System.Drawing.Color.FromArgb(2, 101, 180);
            this.usTop.Location = new System.Drawing.Point(5, 5);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(13, 0);
            this.usTop.Size = new System.Drawing.Size(852, 17);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "[00] Daldadex 3700-DO";
            // 
            // usTitle
            // 
            this.usTitle.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitle.Controls.Add(this.dvDO);
            this.usTitle.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usTitle.FontTitle = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitle.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitle.Location = new System.Drawing.Point(10, 30);
            this.usTitle.Margin = new System.Windows.Forms.Padding(2, 3, 2, 8);
            this.usTitle.Name = "usTitle";
            this.usTitle.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitle.Size = new System.Drawing.Size(844, 215);
            this.usTitle.TabIndex = 2;
            this.usTitle.Title = "DO Channel Setup";
            // 
            // dvDO
            // 
            this.dvDO.AllowUserToAddRows = false;
            this.dvDO.AllowUserToDeleteRows = false;
            this.dvDO.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dvDO.BackgroundColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.dvDO.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvDO.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(214, 223, 236);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(214, 223, 236);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvDO.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dvDO.ColumnHeadersHeight = 35;
            this.dvDO.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvDO.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.colChannel,
                this.colPolarity,
                this.colType,
                this.colHoldMode,
                this.colPeriod,
                this.colOnTime,
                this.colHoldTime,
                this.colInterruptEnable,
                this.colEnergyScale,
                this.colEnergyParameter,
                this.colMaxCommand,
                this.colCountLimit});
            this.dvDO.EnableHeadersVisualStyles = false;
            this.dvDO.GridColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.dvDO.Location = new System.Drawing.Point(9, 33);
            this.dvDO.Name = "dvDO";
            this.dvDO.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dvDO.RowHeadersVisible = false;
            this.dvDO.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvDO.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvDO.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dvDO.Size = new System.Drawing.Size(826, 173);
            this.dvDO.TabIndex = 1;
            this.dvDO.TabStop = false;
            this.dvDO.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.DvDO_CellBeginEdit);
            this.dvDO.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvDO_CellEndEdit);
            this.dvDO.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvDO_CellEnter);
            this.dvDO.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.DvDO_CellFormatting);
            this.dvDO.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvDO_CellLeave);
            this.dvDO.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DvDO_CellMouseClick);
            this.dvDO.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DvDO_CellMouseDoubleClick);
            this.dvDO.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DvDO_CellPainting);
            // 
            // colChannel
            // 
            this.colChannel.HeaderText = "Channel ID";
            this.colChannel.Name = "colChannel";
            this.colChannel.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colChannel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colChannel.Width = 60;
            // 
            // colPolarity
            // 
            this.colPolarity.HeaderText = "Polarity";
            this.colPolarity.Name = "colPolarity";
            this.colPolarity.ReadOnly = true;
            this.colPolarity.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colPolarity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPolarity.Width = 55;
            // 
            // colType
            // 
            this.colType.HeaderText = "Type";
            this.colType.Name = "colType";
            this.colType.ReadOnly = true;
            this.colType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colType.Width = 90;
            // 
            // colHoldMode
            // 
            this.colHoldMode.HeaderText = "Hold Mode";
            this.colHoldMode.Name = "colHoldMode";
            this.colHoldMode.ReadOnly = true;
            this.colHoldMode.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colHoldMode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colHoldMode.Width = 90;
            // 
            // colPeriod
            // 
            this.colPeriod.HeaderText = "Period [sec]";
            this.colPeriod.Name = "colPeriod";
            this.colPeriod.ReadOnly = true;
            this.colPeriod.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colPeriod.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPeriod.Width = 55;
            // 
            // colOnTime
            // 
            this.colOnTime.HeaderText = "On Time [sec]";
            this.colOnTime.Name = "colOnTime";
            this.colOnTime.ReadOnly = true;
            this.colOnTime.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colOnTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colOnTime.Width = 55;
            // 
            // colHoldTime
            // 
            this.colHoldTime.HeaderText = "Hold Time [sec]";
            this.colHoldTime.Name = "colHoldTime";
            this.colHoldTime.ReadOnly = true;
            this.colHoldTime.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colHoldTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colHoldTime.Width = 69;
            // 
            // colInterruptEnable
            // 
            this.colInterruptEnable.HeaderText = "Interrupt Enable";
            this.colInterruptEnable.Name = "colInterruptEnable";
            this.colInterruptEnable.ReadOnly = true;
            this.colInterruptEnable.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colInterruptEnable.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colInterruptEnable.Width = 55;
            // 
            // colEnergyScale
            // 
            this.colEnergyScale.HeaderText = "Energy Scale [kWh/Pulse]";
            this.colEnergyScale.Name = "colEnergyScale";
            this.colEnergyScale.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colEnergyScale.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colEnergyScale.Width = 80;
            // 
            // colEnergyParameter
            // 
            this.colEnergyParameter.HeaderText = "Energy Parameter";
            this.colEnergyParameter.Name = "colEnergyParameter";
            this.colEnergyParameter.ReadOnly = true;
            this.colEnergyParameter.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colEnergyParameter.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colMaxCommand
            // 
            this.colMaxCommand.HeaderText = "Max Command";
            this.colMaxCommand.Name = "colMaxCommand";
            this.colMaxCommand.ReadOnly = true;
            this.colMaxCommand.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colMaxCommand.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colMaxCommand.Width = 60;
            // 
            // colCountLimit
            // 
            this.colCountLimit.HeaderText = "Count Limit";
            this.colCountLimit.Name = "colCountLimit";
            this.colCountLimit.ReadOnly = true;
            this.colCountLimit.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colCountLimit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCountLimit.Width = 55;
            // 
            // ModuleSetupDOSubView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pMain);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.Name = "ModuleSetupDOSubView";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(864, 257);
            this.pMain.ResumeLayout(false);
            this.usTitle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvDO)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
