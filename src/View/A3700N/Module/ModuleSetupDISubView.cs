/*
 * Edits the per-channel settings of one DI module in a grid. Apply turns a StuffModuleSetupDI into
 * StuffChannelDIWatch rows sorted by channel ID and binds them to dvDI. Each cell holds an XObject
 * whose Converter decides its style, whether it can be edited and which popup a click opens. When
 * a popup closes through an item click, its value is written into the XObject of every selected
 * cell. GetChangesLambda and GetConfigFrom read the edited rows back, pairing them with the source
 * channels by channel ID. The constructor must finish its setup before Apply is called.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Module;
using LanvoNix.Presentation;
using LanvoNix.View.Common;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using LanvoNix.View.A3700N.Popups;

namespace LanvoNix.View.A3700N.Module
{
    /// <summary>
    /// Keeps the control out of the designer toolbox.
    /// </summary>
    [ToolboxItem(false)]
    public class ModuleSetupDISubView : UserControl, IModuleSetupSubView
    {
        /// <summary>
        /// Rows shown in dvDI. FillData replaces this list with a new instance and rebinds it, so a
        /// reference kept from before a load goes stale.
        /// </summary>
        private BindingList<StuffChannelDIWatch> _configsDI;
        /// <summary>
        /// Popup for typing one value into several selected cells. HandleCellMouseClick fills it,
        /// and its Closing handler in InitializePopups applies it.
        /// </summary>
        private ContextMenu<PopupDitto> _cmDitto;
        /// <summary>
        /// Popups for the Polarity and EventTrigger columns. Those columns stay read-only in the
        /// grid, so these popups are the only way to change them.
        /// </summary>
        private ContextMenu<PopupPolarity> _cmPolarity;
        private ContextMenu<PopupEventTriggerDI> _cmEventTrigger;

        private Panel pMain;
        private UserMenuTitle usTop;
        private UserButtonSide ubClose;
        private UserGroupPanel usTitle;
        private DataGridView dvDI;
        private DataGridViewTextBoxColumn colChannel;
        private DataGridViewTextBoxColumn colPolarity;
        private DataGridViewTextBoxColumn colMinPulseWidth;
        private DataGridViewTextBoxColumn colEventFunction;
        private DataGridViewTextBoxColumn colHoldTime;

        /// <summary>
        /// Stays null unless designer code assigns it; Dispose checks for that.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Set by Apply, and set to ushort.MaxValue when the source is not a DI setup.
        /// GetChangesLambda stamps it onto every change it returns.
        /// </summary>
        public ushort ModuleID { get; set; }
        public ModuleType ModuleType => ModuleType.DI;

        /// <summary>
        /// Explicit interface member that forwards to Control.Visible, so hiding through the
        /// interface hides the whole control.
        /// </summary>
        bool IModuleSetupSubView.Visible
        {
            get { return this.Visible; }
            set { this.Visible = value; }
        }

        /// <summary>
        /// The order matters. The list must exist before InitializeBindings binds it as DataSource,
        /// and InitializeComponent must create dvDI and its columns before bindings or popups touch
        /// them.
        /// </summary>
        public ModuleSetupDISubView()
        {
            _configsDI = new BindingList<StuffChannelDIWatch>();

            InitializeComponent();
            InitializeBindings();
            InitializePopups();

            this.SetStyleRoundedBorder(_ConstantsModule.Boarder, false, false, false, false);
        }

        /// <summary>
        /// A null source or a non-DI source empties the grid. The title is replaced only when
        /// GetTitle returns non-blank text, so otherwise the previous title stays.
        /// </summary>
        public void Apply(StuffModuleSetup src)
        {
            var orig = src as StuffModuleSetupDI;
            ModuleID = orig == null ? ushort.MaxValue : orig.ModuleID;

            var usTitle = _ConstantsModule.GetTitle(src);
            if (!string.IsNullOrWhiteSpace(usTitle))
                this.usTop.Text = usTitle;

            if (orig == null)
            {
                _configsDI.Clear();
                this.dvDI.Rows.Clear();
            }
            else
            {
                FillData(orig);
            }
        }

        public void ShowCloseButton(bool isVisible)
        {
            this.ubClose.Visible = isVisible;
        }

        /// <summary>
        /// Returns an empty list when data is not a DI setup. Source channels with no row of the
        /// same ID are skipped, and so are rows with no matching source channel.
        /// </summary>
        public List<XChangesCore> GetChangesLambda(
            StuffModuleSetup data, List<IParseProvider> provider, WatchableDiffType diff)
        {
            var cores = new List<XChangesCore>();

            var origSrc = data as StuffModuleSetupDI;
            if (origSrc != null)
            {
                var valList = _configsDI.ToList();
                // When two rows share a channel ID, FirstOrDefault picks the first, so the second
                // row's edits never show up as changes.
                var changes = origSrc.Channels
                    .Select(f => new
                    {
                        Config = f,
                        View = valList.FirstOrDefault(g => f.ChannelID.Equals(g.ChannelID.Parameter))
                    })
                    .Where(f => f.View != null)
                    .Select(f => new
                    {
                        Changes = f.View.GetChangesFrom(new[] { f.Config }, provider, diff).ToList()
                    })
                    .ToList();

                // Each row reports changes without a module, so ModuleID is stamped here before
                // the lists are flattened.
                changes.ForEach(f => { foreach (var ff in f.Changes) ff.ModuleID = ModuleID; });
                cores = changes.SelectMany(f => f.Changes).ToList();
            }

            return cores;
        }

        /// <summary>
        /// 取得當前有效設定
        /// </summary>
        /// <param name="orig"></param>
        /// <param name="diff"></param>
        /// <returns></returns>
        public StuffModuleSetup GetConfigFrom(StuffModuleSetup orig, WatchableDiffType diff)
        {
            // 明確指定原始資料類型, 來源與目的地
            var stuff = orig as StuffModuleSetupDI;
            // Non-DI input yields null rather than an empty setup.
            if (stuff == null)
                return null;

            // Writes each row into the channel of the same ID inside orig. orig itself is changed
            // and returned, not a copy. The parallel loop relies on each row targeting its own
            // channel.
            _configsDI
                .AsParallel()
                .ForAll(item =>
                {
                    // The cast expects the channel parameter to hold a boxed int.
                    var id = (int)item.ChannelID.Parameter;
                    var channel = stuff.Channels.Find(f => f.ChannelID == id);
                    item.WriteChangesTo(channel, diff);
                });
            return stuff;
        }

        #region Initialize

        /// <summary>
        /// Sets up the grid once: formatting and parsing handlers for XObject cells, explicit
        /// columns instead of generated ones, and row properties mapped to each column.
        /// </summary>
        private void InitializeBindings()
        {
            // 介面風格: 格線
            dvDI.InitializeSpreadForSetup();

            // 事件註冊: 格子值的綁定
            dvDI.AddEventCellFormatting_XObject();
            dvDI.AddEventCellParsing_XObject();

            // 介面顯示
            dvDI.AutoGenerateColumns = false;
            // Bound to the constructor's empty list. FillData rebinds the grid each time data
            // loads.
            dvDI.DataSource = _configsDI;
            dvDI.DefaultCellStyle.ApplyStyle(ViewMethods.StyleDefault);

            // 資料綁定
            colChannel.DataPropertyName = "ChannelID";
            colPolarity.DataPropertyName = "Polarity";
            colEventFunction.DataPropertyName = "EventTrigger";
            colMinPulseWidth.DataPropertyName = "MinPulseWidth";
            colHoldTime.DataPropertyName = "HoldTime";

            // 介面風格: 欄位
            var fontNumber = new Font(dvDI.Font.FontFamily, 9f);
            // Channel ID is read-only with the number font. The other columns get the editable
            // look, but only Min Pulse Width and Hold Time can be typed into. Polarity and Event
            // Trigger remain read-only and change only through their popups.
            var csReadOnly = new[] { colChannel };
            var csEditable = new[] { colMinPulseWidth, colHoldTime };
            foreach (DataGridViewColumn col in dvDI.Columns)
            {
                if (csReadOnly.Contains(col))
                {
                    col.ReadOnly = true;
                    col.DefaultCellStyle.Font = fontNumber;
                    continue;
                }

                col.ReadOnly = true;
                col.DefaultCellStyle.ApplyStyle(ViewMethods.StyleEditable);
                if (csEditable.Contains(col))
                {
                    col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    col.DefaultCellStyle.Font = fontNumber;
                    col.ReadOnly = false;
                }
            }
        }

        private void InitializePopups()
        {
            // 指定列等號：E事件、P極性
            _cmEventTrigger = new ContextMenu<PopupEventTriggerDI>();
            _cmPolarity = new ContextMenu<PopupPolarity>();
            // Both selection popups share one close handler, typed by the enum they set.
            _cmEventTrigger.Closing += (ss, ee) => this.HandlePopupCloseWithRow<EventTriggerDI>(_cmEventTrigger.InnerControl, ee);
            _cmPolarity.Closing += (ss, ee) => this.HandlePopupCloseWithRow<Polarity>(_cmPolarity.InnerControl, ee);

            // 任意格子：文字
            _cmDitto = new ContextMenu<PopupDitto>();
            // Unlike HandlePopupCloseWithRow, this skips read-only cells and runs the typed text
            // through each cell's own converter.
            _cmDitto.Closing += (ss, ee) =>
            {
                if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                    return;

                var cells = _cmDitto.InnerControl.Source as List<DataGridViewCell>;
                if (cells == null)
                    return;

                foreach (var cell in cells)
                {
                    if (cell.ReadOnly)
                        continue;

                    var xConfig = cell.Value as XObject;
                    if (xConfig == null)
                        continue;

                    if (xConfig.Converter != null)
                    {
                        var value = xConfig.Converter.ParseHandler(_cmDitto.InnerControl.Value);
                        // A parsed value replaces the parameter only when its runtime type matches
                        // the current parameter. For example, an int result for a ushort parameter
                        // is dropped and the old value stays.
                        if (value != null && value.GetType() == xConfig.Parameter.GetType())
                            xConfig.Parameter = value;
                    }

                    // Reassigning the cell value pushes the changed XObject back through the cell
                    // binding.
                    cell.Value = xConfig;
                }

                var rows = cells
                    .Select(f => f.OwningRow)
                    .Distinct()
                    .ToList();
                foreach (var row in rows)
                {
                    // Repaints each affected row once, even when several of its cells changed.
                    row.DataGridView.InvalidateRow(row.Index);
                }
            };
        }

        #endregion

        #region Internal

        /// <summary>
        /// Rows are ordered by channel ID, whatever order data.Channels has. Each editable field
        /// gets an alias such as "DI Channel 3" for channel 3.
        /// </summary>
        private void FillData(StuffModuleSetupDI data)
        {
            var listDI = data.Channels
                .OrderBy(f => f.ChannelID)
                .Select(f =>
                {
                    var stuff = new StuffChannelDIWatch();
                    stuff.ApplyChanges(f);
                    return stuff;
                })
                .ToList();

            _configsDI = new BindingList<StuffChannelDIWatch>(listDI);
            _configsDI.ToList().ForEach(f =>
            {
                var alias = $"DI Channel {f.ChannelID.Parameter}";
                f.Polarity.Alias = alias;
                f.EventTrigger.Alias = alias;
                f.MinPulseWidth.Alias = alias;
                f.HoldTime.Alias = alias;
            });
            // The grid must be pointed at the new list, because the old binding still refers to
            // the previous instance.
            this.dvDI.DataSource = _configsDI;

            // 清除格子的選取
            this.dvDI.ClearSelection();
        }

        /// <summary>
        /// 解析顯示相關的格子參數
        /// </summary>
        private void HandleCellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            var cell = dv[e.ColumnIndex, e.RowIndex];
            if (cell.IsInEditMode)
                return;

            // Cells whose inherited style carries the default style's tag are treated as inactive
            // and open nothing.
            if (object.Equals(cell.InheritedStyle.Tag, ViewMethods.StyleDefault.Tag))
                return; // 非其他跳出資料格

            var config = cell.Value as XObject;
            if (config == null)
                return; // 非其他設定相關

            var col = dv.Columns[e.ColumnIndex];
            // Lets a double-click on a typed-in column fall through to the grid's own editing
            // instead of opening a popup.
            if (!col.ReadOnly && isDoubleClick)
                return; // 編輯欄: 雙擊動作不顯示

            // 選取格子
            var rect = new Rectangle(
                Control.MousePosition.X - e.X, Control.MousePosition.Y - e.Y,
                dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);
            var prop = col.DataPropertyName;

            // Clicking outside the selection selects only that cell. Clicking inside it narrows
            // the selection to cells in the same column with an equivalent converter, so one popup
            // value fits all of them.
            if (!dv.SelectedCells.Contains(cell))
            {
                dv.ClearSelection();
                dv.CurrentCell = cell;
                cell.Selected = true;
            }
            else
            {
                var selectedCells = dv.SelectedCells;
                dv.ClearSelection();
                foreach (DataGridViewCell ff in selectedCells)
                {
                    // 切換選取格子為: 同欄位 + 同格式
                    var f1 = ff.ColumnIndex == cell.ColumnIndex;
                    var f3 = IsEquivalent(config, ff.Value as XObject);
                    ff.Selected = f1 & f3;
                }
            }

            // The selection change above still applies. Only the popup is skipped.
            if (object.Equals(config.Converter, StuffChannelDIWatch.ConvNotUsed))
                return; // 不需解析, 跳出

            // 尋找被選取格子
            var listCells = dv.SelectedCells.OfType<DataGridViewCell>().ToList();

            // Editable columns only ever get the ditto popup. Their property names match neither
            // branch below, so nothing more opens.
            if (!dv.Columns[e.ColumnIndex].ReadOnly)
            {
                if (isDoubleClick)
                    return;

                if (StuffChannelDIWatch.IsFixedProvider(config.Converter))
                    return;

                // 轉換快速設定選單, 所需資料
                _cmDitto.InnerControl.Source = listCells;
                _cmDitto.InnerControl.Value = cell.FormattedValue;
                _cmDitto.InnerControl.ValueTitle = col.HeaderText;
                _cmDitto.Show(rect);
            }

            // The type checks keep the casts below safe when a cell's parameter is not the
            // expected enum.
            if (prop == "Polarity")
            {
                if (!(config.Parameter is Polarity))
                    return;

                _cmPolarity.InnerControl.Source = listCells;
                _cmPolarity.InnerControl.Value = (Polarity)config.Parameter;
                _cmPolarity.Show(rect);
            }
            else if (prop == "EventTrigger")
            {
                if (!(config.Parameter is EventTriggerDI))
                    return;

                _cmEventTrigger.InnerControl.Source = listCells;
                _cmEventTrigger.InnerControl.Value = (EventTriggerDI)config.Parameter;
                _cmEventTrigger.Show(rect);
            }
        }

        /// <summary>
        /// Only an item click applies the value; any other close reason discards it. Read-only
        /// cells are written too, because the enum columns are read-only by design. No type check
        /// is done, so the popup's T must match the column's parameter type.
        /// </summary>
        private void HandlePopupCloseWithRow<T>(IMenuData<T> inner, ToolStripDropDownClosingEventArgs ee)
        {
            if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return; // 注意: 必須為 關閉且更新

            var cells = inner.Source as List<DataGridViewCell>;
            if (cells == null)
                return;

            foreach (var cell in cells)
            {
                var xConfig = cell.Value as XObject;
                if (xConfig != null)
                    xConfig.Parameter = inner.Value;
            }

            // 更新
            var rows = cells
                .Select(f => f.OwningRow)
                .Distinct()
                .ToList();
            foreach (var row in rows)
                UpdateRowStyle(row.DataGridView, row.Index);
        }

        /// <summary>
        /// When neither converter is one of the shared providers, converters of the same type count
        /// as equivalent. Otherwise both must be the very same provider instance.
        /// </summary>
        private bool IsEquivalent(XObject xoSrc, XObject xoDst)
        {
            if (xoSrc == null || xoDst == null)
                return false;

            var providers = StuffChannelDIWatch.GetProviders();
            var c1 = providers.All(f => !object.Equals(f, xoSrc.Converter));
            var c2 = providers.All(f => !object.Equals(f, xoDst.Converter));
            return c1 && c2
                ? Equals(xoSrc.Converter?.GetType(), xoDst.Converter?.GetType())
                : object.Equals(xoSrc.Converter, xoDst.Converter);
        }

        /// <summary>
        /// Tolerates a null or disposed grid, which can arrive from CellEndEdit's cast of sender.
        /// </summary>
        private void UpdateRowStyle(DataGridView dv, int rowIndex)
        {
            if (dv == null || dv.IsDisposed)
                return;

            dv.InvalidateRow(rowIndex);
        }

        #endregion
        #region Event

        /// <summary>
        /// Only hides the control; it stays alive and can be shown again.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }

        /// <summary>
        /// A range tooltip appears only for a single selected cell whose converter is a non-fixed
        /// range provider. Every early return leaves isHide true, so the finally block hides any
        /// earlier tooltip.
        /// </summary>
        private void DvDI_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            // 顯示: 顯示相關
            var isHide = true;
            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0)
                    return; // 標題列

                if (dv.SelectedCells.Count != 1)
                    return; // 拖曳框選中

                var config = dv[e.ColumnIndex, e.RowIndex].Value as XObject;
                if (config == null)
                    return; // 非其他設定相關

                if (StuffChannelDIWatch.IsFixedProvider(config.Converter))
                    return; // 固定元件

                var converter = config.Converter as IParseProviderRange;
                if (converter == null)
                    return; // 僅提供 Range 顯示

                isHide = false;
                // Self-Manual 用格子項目
                var rect = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                // The cell rectangle is relative to the grid. Adding the grid's Left and Top makes
                // it relative to usTitle, its parent.
                rect.Offset(dv.Left, dv.Top);
                usTitle.ShowToolTipWithRangeManual(rect, converter);
            }
            finally
            {
                if (isHide)
                    BizBinding.HideToolTip();
            }
        }

        private void DvDI_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.RowIndex < 0)
                return; // 標題列

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            var config = dv[e.ColumnIndex, e.RowIndex].Value as XObject;
            // Blocks typing into cells whose converter is the not-used marker, even in editable
            // columns. The check compares references.
            if (config != null && config.Converter == StuffChannelDIWatch.ConvNotUsed)
                e.Cancel = true;
        }

        private void DvDI_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Repaints the row so formatting and remarks reflect the newly committed value.
            UpdateRowStyle(sender as DataGridView, e.RowIndex);
        }

        /// <summary>
        /// Three tiers: no converter gets the plain default style, a fixed provider gets the
        /// disabled look, and any other converter gets the editable style tinted with the XObject's
        /// BackColor.
        /// </summary>
        private void DvDI_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var config = e.Value as XObject;
            if (config == null)
                return;

            if (config.Converter == null)    // 非支援格式
            {
                // 不啟用
                e.CellStyle.ApplyStyle(ViewMethods.StyleDefault);
            }
            else if (StuffChannelDIWatch.IsFixedProvider(config.Converter))    // 固定元件
            {
                // 固定啟用
                e.CellStyle.ApplyStyle(ViewMethods.StyleDefaultDisabled);
            }
            else   // 非固定格式
            {
                // 啟用 + 背景色
                e.CellStyle.ApplyStyle(ViewMethods.StyleEditable);
                // The background is overridden only when it differs, and the selection colour is
                // then mixed with BackColor at 50.
                if (e.CellStyle.BackColor != config.BackColor)
                {
                    e.CellStyle.BackColor = config.BackColor;
                    e.CellStyle.SelectionBackColor = e.CellStyle.SelectionBackColor.BlendWith(config.BackColor, 50);
                }
            }
        }

        private void DvDI_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            BizBinding.HideToolTip();
        }

        /// <summary>
        /// Right-click handles single cells. Header clicks and other buttons are ignored.
        /// </summary>
        private void DvDI_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return; // 標題

            if (e.Button != MouseButtons.Right)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;
            HandleCellMouseClick(dv, e, false);
        }

        /// <summary>
        /// Only a left double-click reaches the shared handler, which skips it for typed-in
        /// columns.
        /// </summary>
        private void DvDI_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return; // 空間外

            if (e.Button != MouseButtons.Left)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;
            HandleCellMouseClick(dv, e, true);
        }

        /// <summary>
        /// Paints the default cell first and marks it handled, so the overlays below are drawn on
        /// top. Column headers get the default paint only. Row-header cells are left to the grid.
        /// </summary>
        private void DvDI_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null || e.ColumnIndex < 0)
                return; // 標題

            // 繪製格線
            e.Paint(e.ClipBounds, e.PaintParts);
            e.Handled = true;

            if (e.RowIndex < 0)
                return; // 標題

            // 底色已由 Formatting 事件設定
            var cell = dv[e.ColumnIndex, e.RowIndex];
            var config = cell.Value as XObject;
            if (config == null)
                return;

            // 清單樣式
            if (config.Converter is IParseEnum)
                ViewMethods.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);

            // 備註
            var prop = dv.Columns[e.ColumnIndex].DataPropertyName;
            // In Hold Time, a value equal to the infinite-hold remark's value gets that remark
            // drawn in small text at the top-left of the cell.
            if (prop == "HoldTime")
            {
                if (config.Converter == StuffChannelDIWatch.ConvNotUsed)
                    return;
                if (!(config.Parameter is ushort))
                    return;

                var value = (ushort)config.Parameter;
                var remark = new[] { AnnotationRemark.InfinityHoldTimeDI }
                    .FirstOrDefault(f => f.Value == value);
                if (remark == null)
                    return;

                var rect = e.CellBounds;
                // Insets the text 3 pixels on each side, keeping it off the grid lines.
                rect.Inflate(-3, 0);
                using (var brush = new SolidBrush(ViewMethods.CellRemarkColor))
                {
                    var format = new StringFormat
                    {
                        Alignment = StringAlignment.Near,
                        LineAlignment = StringAlignment.Near
                    };

                    using (format)
                    using (var font = new Font(dv.Font.FontFamily, 8f))
                    {
                        e.Graphics.DrawString(remark.Remark, font, brush, rect, format);
                    }
                }
            }
        }

        #endregion

        #region Designer

        /// <summary>
        /// Disposes designer components only when called from Dispose() and when components were
        /// created.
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
        /// Designer layout and event wiring. Every column except colChannel starts read-only here,
        /// and InitializeBindings later resets ReadOnly and the styles per column.
        /// </summary>
        private void InitializeComponent()
        {
            var dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.pMain = new Panel();
            this.usTitle = new UserGroupPanel();
            this.dvDI = new DataGridView();
            this.colChannel = new DataGridViewTextBoxColumn();
            this.colPolarity = new DataGridViewTextBoxColumn();
            this.colMinPulseWidth = new DataGridViewTextBoxColumn();
            this.colEventFunction = new DataGridViewTextBoxColumn();
            this.colHoldTime = new DataGridViewTextBoxColumn();
            this.ubClose = new UserButtonSide();
            this.usTop = new UserMenuTitle();
            this.pMain.SuspendLayout();
            this.usTitle.SuspendLayout();
            ((ISupportInitialize)this.dvDI).BeginInit();
            this.SuspendLayout();
            //
            // pMain
            //
            this.pMain.BackColor = Color.White;
            this.pMain.Controls.Add(this.usTitle);
            this.pMain.Controls.Add(this.ubClose);
            this.pMain.Controls.Add(this.usTop);
            this.pMain.Dock = DockStyle.Fill;
            this.pMain.ForeColor = Color.FromArgb(34, 41, 59);
            this.pMain.Location = new Point(1, 1);
            this.pMain.Name = "pMain";
            this.pMain.Padding = new Padding(5);
            this.pMain.Size = new Size(1109, 394);
            this.pMain.TabIndex = 0;
            //
            // usTitle
            //
            this.usTitle.Alignment = StringAlignment.Near;
            this.usTitle.Controls.Add(this.dvDI);
            this.usTitle.Font = new Font("Segoe UI", 8f);
            this.usTitle.FontTitle = new Font("Segoe UI", 9f, FontStyle.Bold);
            this.usTitle.LineAlignment = StringAlignment.Near;
            this.usTitle.Location = new Point(10, 30);
            this.usTitle.Margin = new Padding(2, 3, 2, 8);
            this.usTitle.Name = "usTitle";
            this.usTitle.Padding = new Padding(9, 7, 5, 0);
            this.usTitle.Size = new Size(439, 354);
            this.usTitle.TabIndex = 2;
            this.usTitle.Title = "DI Channel Setup";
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
            this.dvDI.Columns.AddRange(new DataGridViewColumn[]
            {
                this.colChannel,
                this.colPolarity,
                this.colMinPulseWidth,
                this.colEventFunction,
                this.colHoldTime
            });
            this.dvDI.EnableHeadersVisualStyles = false;
            this.dvDI.GridColor = Color.FromArgb(235, 240, 247);
            this.dvDI.Location = new Point(9, 33);
            this.dvDI.Name = "dvDI";
            this.dvDI.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            this.dvDI.RowHeadersVisible = false;
            this.dvDI.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvDI.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dvDI.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dvDI.Size = new Size(421, 312);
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
            // colChannel
            //
            this.colChannel.HeaderText = "Channel ID";
            this.colChannel.Name = "colChannel";
            this.colChannel.Resizable = DataGridViewTriState.False;
            this.colChannel.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colChannel.Width = 60;
            //
            // colPolarity
            //
            this.colPolarity.HeaderText = "Polarity";
            this.colPolarity.Name = "colPolarity";
            this.colPolarity.ReadOnly = true;
            this.colPolarity.Resizable = DataGridViewTriState.False;
            this.colPolarity.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colPolarity.Width = 85;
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
            // colEventFunction
            //
            this.colEventFunction.HeaderText = "Event Trigger";
            this.colEventFunction.Name = "colEventFunction";
            this.colEventFunction.ReadOnly = true;
            this.colEventFunction.Resizable = DataGridViewTriState.False;
            this.colEventFunction.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colEventFunction.Width = 95;
            //
            // colHoldTime
            //
            this.colHoldTime.HeaderText = "Hold Time [sec]";
            this.colHoldTime.Name = "colHoldTime";
            this.colHoldTime.ReadOnly = true;
            this.colHoldTime.Resizable = DataGridViewTriState.False;
            this.colHoldTime.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colHoldTime.Width = 85;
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
            this.usTop.Text = "[00] Daldadex 3700-DI";
            //
            // ModuleSetupDISubView
            //
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.Controls.Add(this.pMain);
            this.Font = new Font("Segoe UI", 9f);
            this.Margin = new Padding(0, 0, 0, 10);
            this.Name = "ModuleSetupDISubView";
            this.Padding = new Padding(1);
            this.Size = new Size(1111, 396);
            this.pMain.ResumeLayout(false);
            this.usTitle.ResumeLayout(false);
            ((ISupportInitialize)this.dvDI).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
