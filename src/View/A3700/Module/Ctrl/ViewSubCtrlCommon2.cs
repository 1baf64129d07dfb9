/*
 * Shows one module's control channels in a four-column grid bound to a BindingList of
 * ControlChannel, and lets the user change them by typing in the Value column or by picking from
 * right-click popups. RefreshData is the entry point: it stores the module in _data, rebinds the
 * grid through FillGridView, styles each row with SetStyleColumns and resizes the control to one
 * row per channel. Each cell's CellValueTag carries an enable flag and a changed flag, which
 * styling, click handling, painting and the popup handlers all read. The height math uses
 * _minHeight, which is only set in OnLoad, so sizes are right only after the control has loaded.
 * Apply asks for confirmation and a password, builds a module object from the grid rows, hands it
 * to ApplyModuleData and then asks RefreshModuleData to reload.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700;
using LanvoNix.Modbus.A3700.Module.Ctrl;
using LanvoNix.Modbus.A3700.Measured;
using LanvoNix.Presentation;
using LanvoNix.View.A3700.Module.Ctrl;
using LanvoNix.View.A3700.Popups;
using LanvoNix.View.Parsers;
using LanvoNix.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Linq.Expressions;

namespace LanvoNix.View.A3700.Module.Ctrl
{
    [ToolboxItem(false)]
    public partial class ViewSubCtrlCommon2 : UserControl, IModuleCtrl
    {
        #region [  Data  ]

        /// <summary>
        /// Style templates copied from ViewConstant in the constructor and merged into cells with
        /// ApplyStyle: editable for enabled cells, changed for edited cells, read-only for cells
        /// outside the row's visible columns.
        /// </summary>
        DataGridViewCellStyle _styleDefault;
        DataGridViewCellStyle _styleEditable;
        DataGridViewCellStyle _styleChanged;
        DataGridViewCellStyle _styleReadOnly;

        /// <summary>
        /// Pixel height per data row, equal to RowTemplate.Height in the designer; RefreshData
        /// multiplies it by the row count.
        /// </summary>
        const int _rowHeight = 25;
        /// <summary>
        /// Control height with no data rows, only the header; computed in OnLoad and 0 until then.
        /// </summary>
        int _minHeight = 0;

        /// <summary>
        /// Popups opened by Common_CellMouseClick; each one writes its chosen value into the
        /// selected cells in its Closing handler.
        /// </summary>
        ContextMenu<PopupSameValue> _menuSameValue;
        ContextMenu<PopupHighLowType> _menuHighLowType;
        ContextMenu<PopupEnableState> _menuEnableState;

        /// <summary>
        /// Module last accepted by RefreshData, or null when none is shown or the data was invalid;
        /// MakeData and ChangedOutputMode compare against it.
        /// </summary>
        CtrlModule _data = null;
        /// <summary>
        /// Grid data source, replaced on each fill; SetStyleColumns looks rows up in it by
        /// row.Index, so it must stay in grid row order.
        /// </summary>
        BindingList<ControlChannel> _setup;

        /// <summary>
        /// Column positions as added in the designer; SetStyleColumns casts OwningColumn.Index to
        /// this, so reordering columns requires changing these values too.
        /// </summary>
        enum DvColumnIndex : ushort { Type = 0, ID = 1, Mask = 2, Value = 3 }

        #endregion [  Data  ]

        #region [  Properties  ]

        public ModuleTypeInfo ModuleType { get; set; }

        public ushort ModuleID { get; set; }

        /// <summary>
        /// Receives the module built by MakeData when Apply is confirmed; while null, Apply does
        /// nothing.
        /// </summary>
        public Action<CtrlModule> ApplyModuleData { get; set; }

        /// <summary>
        /// Called with ModuleID, ModuleType and a flag: Refresh passes true, Apply passes false
        /// after writing.
        /// </summary>
        public Action<ushort, ModuleTypeInfo, bool> RefreshModuleData { get; set; }

        #endregion [  Properties  ]

        #region [  Constructor & Override  ]

        public ViewSubCtrlCommon2()
        {
            InitializeComponent();
            dvValue.RaiseCellParsingUnderMono();

            // 0xFFFF marks that no module has been shown yet; RefreshData later sets the real ID,
            // or 0 for invalid data.
            this.ModuleID = 0xFFFF; // init

            // Panel
            Color compositeColor = SystemColors.ActiveBorder.BlendWith(this.BackColor, 50);
            this.SetStyleRoundedBorder(compositeColor);

            // Style
            _styleEditable = ViewConstant.StyleEditable;
            _styleDefault = ViewConstant.StyleDefault;
            _styleChanged = ViewConstant.StyleChanged;
            _styleReadOnly = ViewConstant.StyleReadOnly;

            // Dv
            dvValue.InitializeForDefault(DataGridViewContentAlignment.MiddleRight, DataGridViewTriState.True);
            dvValue.DefaultCellStyle.ApplyStyle(_styleDefault);
            dvValue.AutoGenerateColumns = false;
            dvValue.EnableHeadersVisualStyles = false;
            dvValue.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
            dvValue.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;

            Font newFont = new Font(dvValue.Font.FontFamily, 8);

            // Type, ID and Mask are read-only at column level; only Value can be typed into, and
            // SetStyleColumns narrows this further per cell.
            DataGridViewTextBoxColumn[] readonlyColumns = new DataGridViewTextBoxColumn[] { colType, colID, colCommand };
            // OfType is needed because DataGridViewColumnCollection is not generic.
            foreach (var item in dvValue.Columns.OfType<DataGridViewColumn>())
            {
                item.HeaderCell.Style.Font = newFont;
                item.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                item.ReadOnly = readonlyColumns.Contains(item);
                item.DefaultCellStyle.ApplyStyle(_styleEditable);
            }

            // Bound property names come from expressions on ControlChannel, so the column bindings
            // name that class's members directly.
            colType.DataPropertyName = BizBinding.GetPropertyName((ControlChannel f) => f.ChannelType);
            colID.DataPropertyName = BizBinding.GetPropertyName((ControlChannel f) => f.ChannelID);
            colCommand.DataPropertyName = BizBinding.GetPropertyName((ControlChannel f) => f.Mask);
            colValue.DataPropertyName = BizBinding.GetPropertyName((ControlChannel f) => f.Value);

            // extra
            colValue.DefaultCellStyle.Padding = new Padding(5, 0, 0, 0);

            _menuSameValue = new ContextMenu<PopupSameValue>();
            _menuSameValue.Closing += _menuSameValue_Closing;

            _menuHighLowType = new ContextMenu<PopupHighLowType>();
            _menuHighLowType.Closing += _menuHighLowType_Closing;

            _menuEnableState = new ContextMenu<PopupEnableState>();
            _menuEnableState.Closing += _menuEnableState_Closing;
        }

        protected override void OnLoad(EventArgs e)
        {
            // With the designer sizes (control 251, grid 187, header 38) this gives 251 - 187 + 38
            // - 1 = 101, the same as MinimumSize's height.
            _minHeight = this.Height - dvValue.Height + dvValue.ColumnHeadersHeight - 1;

            // An empty list is bound so the grid has a source before any module data arrives.
            _setup = new BindingList<ControlChannel>();
            dvValue.DataSource = _setup;

            base.OnLoad(e);
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            // Removes any range tooltip shown by CellEnter so it does not stay on screen after the
            // control is gone.
            BizBinding.HideToolTip();

            base.OnHandleDestroyed(e);
        }

        #endregion [  Constructor & Override  ]

        #region [  Public methods  ]

        /// <summary>
        /// With changedReport true, new data replaces the grid only when the DO channel layout
        /// differs from what is shown; with false it always replaces it.
        /// </summary>
        public void RefreshData(CtrlModule data, bool changedReport)
        {
            // Types listed here always get a single-row height, whatever the channel count; the
            // check uses this.ModuleType, not data.ModuleType.
            ModuleTypeInfo[] fixedSize = new ModuleTypeInfo[]
            {
                ModuleTypeInfo.None, // not connected
                ModuleTypeInfo.INVALID, // not responsed
                ModuleTypeInfo.None
            }; 

            if (data != null)
            {
                ModuleID = data.ModuleID;
                usTop.Text = string.Format("{0} Module [{1}]", data.ModuleType, data.ModuleID);

                if (changedReport)
                {
                    // An unchanged DO layout returns here before the grid is touched, so values
                    // the user has edited but not applied are kept.
                    if (!ChangedOutputMode(data)) // DO
                        return;
                }

                _data = data;
                FillGridView(data.Channels);

                // Example: 4 channels give 4 rows, so Height = _minHeight + 100; an empty channel
                // list still reserves one row.
                int rowCount = fixedSize.Contains(this.ModuleType) ? 1 :
                    data.Channels.Count <= 0 ? 1 : data.Channels.Count;

                this.Height = _minHeight + (_rowHeight * rowCount);
            }
            else
            {
                // Null data leaves an empty grid, the title as an error text and ModuleID 0.
                ModuleID = 0; // invalid
                usTop.Text = "Invalid Module [0] - Unable to display";

                _data = null;
                dvValue.Rows.Clear();
                this.Height = _minHeight + (_rowHeight * 1);
            }
        }

        #endregion [  Public methods  ]

        #region [  Private methods  ]

        /// <summary>
        /// If the clicked cell is not selected, it becomes the only selection; otherwise the
        /// selection is cut down to cells whose value has the same kind as the clicked cell.
        /// </summary>
        private static void ReselectRow(DataGridView dv, int rowIndex, int columnIndex)
        {
            var currCell = dv[columnIndex, rowIndex];
            bool found = dv.SelectedCells.Contains(currCell);
            if (!found)
            {
                dv.ClearSelection();
                dv.CurrentCell = currCell;
                currCell.Selected = true;
            }
            else
            {
                var keepCells = dv.SelectedCells;
                dv.ClearSelection();

                foreach (DataGridViewCell item in keepCells)
                {
                    // Example: a selection of float Value cells and EnableState Mask cells,
                    // right-clicked on a float, keeps only the float cells, so a popup never gets
                    // mixed kinds.
                    item.Selected = (item.Value is float && currCell.Value is float) ||
                        (item.Value is HighLowType && currCell.Value is HighLowType) ||
                        (item.Value is EnableState && currCell.Value is EnableState) ||
                        (item.Value is ushort && currCell.Value is ushort);
                }
            }
        }

        private void FillGridView(List<ControlChannel> data)
        {
            dvValue.Rows.Clear();

            if (data == null)
                return;

            // BindingList wraps the given list rather than copying it, so grid edits change the
            // ControlChannel objects in data.Channels.
            _setup = new BindingList<ControlChannel>(data);
            dvValue.DataSource = _setup;

            foreach (DataGridViewRow dvRow in dvValue.Rows)
            {
                dvRow.Frozen = true;
                SetStyleColumns(dvValue, dvRow);
            }
            // Binding selects a cell by default; clearing it starts the grid with nothing
            // selected.
            dvValue.ClearSelection();
        }

        /// <summary>
        /// Each cell is first made read-only and disabled, then cells in the row's visible columns
        /// are enabled; Mask Enable shows all four columns and Disable leaves Value out. Any other
        /// Mask returns before the loop, so the row keeps its earlier styles and tags.
        /// </summary>
        private void SetStyleColumns(DataGridView dv, DataGridViewRow row)
        {
            ControlChannel newData = _setup.ElementAt(row.Index);
            if (newData == null)
                return;

            DvColumnIndex[] editableColumnsValue = new DvColumnIndex[] { DvColumnIndex.Value };
            DvColumnIndex[] visibleColumns = new DvColumnIndex[0];

            switch (newData.Mask)
            {
                case EnableState.Enable:
                    visibleColumns = new DvColumnIndex[] { DvColumnIndex.Type, DvColumnIndex.ID, DvColumnIndex.Mask, DvColumnIndex.Value };
                    break;

                case EnableState.Disable:
                    visibleColumns = new DvColumnIndex[] { DvColumnIndex.Type, DvColumnIndex.ID, DvColumnIndex.Mask};
                    break;

                default: // exception
                    return;
            }

            foreach (DataGridViewCell item in row.Cells)
            {
                item.Style.ApplyStyle(_styleReadOnly);
                item.ReadOnly = true;

                // The tag is created once per cell; later calls keep its changed flag and only
                // recompute the enable flag.
                if (item.Tag == null)
                    item.Tag = new CellValueTag(false, false);

                CellValueTag tag = item.Tag as CellValueTag;
                // Enable is reset to false first, so a cell skipped by the visibility check below
                // stays disabled.
                item.Tag = new CellValueTag(false, tag.Chanaged);

                DvColumnIndex columnIndex = (DvColumnIndex)(ushort)item.OwningColumn.Index;
                if (!visibleColumns.Contains(columnIndex))
                    continue;

                // The Value cell is typed into unless it holds a HighLowType, which is changed
                // only through its popup.
                if (editableColumnsValue.Contains(columnIndex))
                {
                    item.ReadOnly = false;
                    if (item.Value != null)
                    {
                        Type itemType = item.Value.GetType();
                        if (itemType == typeof(HighLowType))
                            item.ReadOnly = true;
                    }
                }

                // A cell edited earlier keeps the changed style across restyles.
                item.Style.ApplyStyle(tag.Chanaged ? _styleChanged : _styleEditable);
                item.Tag = new CellValueTag(true, tag.Chanaged);
            }
        }

        /// <summary>
        /// Shared by right-click and left double-click; it stops on a cell in edit mode, a null
        /// value, a read-only cell that is not an enum, or a disabled tag. Enum cells get through
        /// even when read-only because their popups change them.
        /// </summary>
        private void Common_CellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            var currCell = dv[e.ColumnIndex, e.RowIndex];
            if (currCell.IsInEditMode) // skip
                return;

            if (currCell.Value == null || (!currCell.Value.GetType().IsEnum && currCell.ReadOnly))
                return;

            CellValueTag currTag = currCell.Tag as CellValueTag;
            if (currTag == null || !currTag.Enable)
                return;

            object currValue = currCell.Value;

            // Screen rectangle of the clicked cell: the cursor position minus the click offset
            // inside the cell gives its top-left corner.
            Rectangle rc = new Rectangle(
                Control.MousePosition.X - e.X,
                Control.MousePosition.Y - e.Y,
                dv.Columns[e.ColumnIndex].Width,
                dv.Rows[e.RowIndex].Height);

            ReselectRow(dv, e.RowIndex, e.ColumnIndex);

            Type cellType = currCell.Value.GetType();
            List<DataGridViewCell> cells = dv.SelectedCells.OfType<DataGridViewCell>().ToList();

            // Editable columns with non-HighLowType values open the same-value popup, and only on
            // right-click; a double-click opens no popup here.
            if (!dv.Columns[e.ColumnIndex].ReadOnly && cellType != typeof(HighLowType))
            {
                // same vaule
                if (isDoubleClick)
                    return;

                _menuSameValue.InnerControl.Source = cells;
                _menuSameValue.InnerControl.Value = currCell.FormattedValue;
                _menuSameValue.InnerControl.ValueTitle = dv.Columns[e.ColumnIndex].HeaderText;

                _menuSameValue.Show(rc);
            }
            else if (cellType == typeof(EnableState))
            {
                _menuEnableState.InnerControl.Source = cells;
                _menuEnableState.InnerControl.Value = (EnableState)currValue;

                _menuEnableState.Show(rc);
            }
            else if (cellType == typeof(HighLowType))
            {
                _menuHighLowType.InnerControl.Source = cells;
                _menuHighLowType.InnerControl.Value = (HighLowType)currValue;

                _menuHighLowType.Show(rc);
            }
            else // readonly
            {
                // skip
            }
        }

        /// <summary>
        /// Returns true when nothing is shown yet, the module type differs, or the DO channels
        /// differ in count, order, ID or Format; SequenceEqual compares the anonymous pairs by
        /// value.
        /// </summary>
        private bool ChangedOutputMode(CtrlModule data)
        {
            if (_data == null)
                return true;

            if (data.ModuleType != _data.ModuleType)
                return true;

            var old = _data.Channels.Where(f => f.ChannelType == ControlChannelType.DO)
                .Select(f => new { f.ChannelID, f.Format })
                .ToList();
            var neo = data.Channels.Where(f => f.ChannelType == ControlChannelType.DO)
                .Select(f => new { f.ChannelID, f.Format })
                .ToList();


            return !old.SequenceEqual(neo);
        }

        /// <summary>
        /// Builds the module object matching _data's type from the current grid rows; returns null
        /// with no data or for a type not listed, and that null is still passed to ApplyModuleData.
        /// </summary>
        private CtrlModule MakeData()
        {
            if (_data == null)
                return null;

            switch (_data.ModuleType)
            {
                case ModuleTypeInfo.DIO:
                    var DIO = new CtrlModuleDIO();
                    DIO.ModuleID = _data.ModuleID;
                    // ToList makes a new list, but it holds the same ControlChannel objects the
                    // grid edits.
                    DIO.Channels = _setup.ToList();
                    return DIO;

                case ModuleTypeInfo.DO:
                    var DO = new CtrlModuleDO();
                    DO.ModuleID = _data.ModuleID;
                    DO.Channels = _setup.ToList();
                    return DO;

                case ModuleTypeInfo.AO:
                    var A00 = new CtrlModuleAO();
                    A00.ModuleID = _data.ModuleID;
                    A00.Channels = _setup.ToList();
                    return A00;

                case ModuleTypeInfo.A4D2:
                    var A4D2 = new CtrlModuleA4D2();
                    A4D2.ModuleID = _data.ModuleID;
                    A4D2.Channels = _setup.ToList();
                    return A4D2;

                case ModuleTypeInfo.A2D4:
                    var A2D4 = new CtrlModuleA2D4();
                    A2D4.ModuleID = _data.ModuleID;
                    A2D4.Channels = _setup.ToList();
                    return A2D4;

                case ModuleTypeInfo.DC:
                    var DC = new CtrlModuleDC();
                    DC.ModuleID = _data.ModuleID;
                    DC.Channels = _setup.ToList();
                    return DC;

                case ModuleTypeInfo.ELD:
                    var ELD = new CtrlModuleELD();
                    ELD.ModuleID = _data.ModuleID;
                    ELD.Channels = _setup.ToList();
                    return ELD;
            }

            return null;
        }

        #endregion [  Private methods  ]

        #region [  Event  ]

        private void ubClose_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }

        /// <summary>
        /// Asks the owner to reload with the flag set, which RefreshData treats as a change report.
        /// </summary>
        private void usReset_Click(object sender, EventArgs e)
        {
            // cancel, refresh
            if (RefreshModuleData != null)
            {
                RefreshModuleData(this.ModuleID, this.ModuleType, true);
            }
        }

        /// <summary>
        /// Order: a callback must exist, the warning must be confirmed, the password must pass,
        /// then the data is built and applied, and after a short pause on the UI thread a reload is
        /// asked for.
        /// </summary>
        private void usApply_Click(object sender, EventArgs e)
        {
            if (this.ApplyModuleData == null)
                return;

            // setup - module control
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes)
                return;

            // module write data(password)
            if (UserAuthority.CheckPassword() != DialogResult.OK)
                return;

            var newData = MakeData();
            this.ApplyModuleData(newData);

            // re-loading
            Thread.Sleep(100);
            // The reload passes false so the grid is refilled even when the DO layout is
            // unchanged, and the changed markers are cleared.
            if (RefreshModuleData != null)
            {
                RefreshModuleData(this.ModuleID, this.ModuleType, false);
            }
        }

        /// <summary>
        /// Formatting goes to ModuleControlFormatter with the row's channel and the column's bound
        /// property; when it reports false, the grid applies its own formatting to the returned
        /// value.
        /// </summary>
        private void dvValue_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            var data = dv.Rows[e.RowIndex].DataBoundItem as ControlChannel;
            if (data == null)
                return;

            object outValue = null;
            bool result = ModuleControlFormatter.TryFormat(data, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out outValue);

            e.Value = outValue;
            e.FormattingApplied = result; // will using parsing
        }

        /// <summary>
        /// Only right-clicks open popups.
        /// </summary>
        private void dvValue_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;

            if (e.Button != MouseButtons.Right)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            Common_CellMouseClick(dv, e, false);
        }

        /// <summary>
        /// Only left double-clicks reach the shared handler, which returns early for editable
        /// columns.
        /// </summary>
        private void dvValue_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;

            if (e.Button != MouseButtons.Left)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            Common_CellMouseClick(dv, e, true); // using mouse-click
        }

        /// <summary>
        /// Headers get a custom background drawn between the default background and the rest of the
        /// header. Cells are painted normally, then get a combo marker when they hold an enabled
        /// enum other than ControlChannelType, and a "[min]" note in the Value column of
        /// Ushort-format channels.
        /// </summary>
        private void dvValue_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            if (e.RowIndex < 0) //  header
            {
                e.Paint(e.ClipBounds, e.PaintParts & DataGridViewPaintParts.Background);
                ViewConstant.DrawHeader(e.Graphics, e.CellBounds);
                e.Paint(e.ClipBounds, e.PaintParts & ~DataGridViewPaintParts.Background);
                e.Handled = true;
            }
            else // cell
            {
                e.Paint(e.ClipBounds, e.PaintParts);
                e.Handled = true;

                var currCell = dv[e.ColumnIndex, e.RowIndex];
                if (currCell.Value == null)
                    return;

                var tag = currCell.Tag as CellValueTag;
                if (currCell.Value.GetType().IsEnum && tag != null && tag.Enable)
                {
                    if (currCell.Value.GetType() == typeof(ControlChannelType)) // common readonly type
                        return;

                    ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, currCell.Selected);
                }

                string columnName = dv.Columns[e.ColumnIndex].DataPropertyName;
                if (columnName == BizBinding.GetPropertyName((ControlChannel f) => f.Value))
                {
                    var dataRow = dv.Rows[e.RowIndex].DataBoundItem as ControlChannel;
                    if (dataRow == null)
                        return;

                    if (dataRow.Format != ControlValueFormat.Ushort)
                        return;

                    string extraText = "[min]";
                    // The note is grey when the row's Mask equals zero, otherwise the remark
                    // color.
                    using (var brush = new SolidBrush(dataRow.Mask == 0 ? SystemColors.ControlDark : ViewConstant.CellRemarkColor))
                    using (var format = new StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near })
                    using (var font2 = new Font(dv.Font.FontFamily, 8))
                    {
                        e.Graphics.DrawString(extraText, font2, brush, e.CellBounds, format);
                    }
                }
            }
        }

        /// <summary>
        /// Mirror of CellFormatting: typed text is turned back into the channel's value type by
        /// ModuleControlFormatter.
        /// </summary>
        private void dvValue_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            var data = dv.Rows[e.RowIndex].DataBoundItem as ControlChannel;
            if (data == null)
                return;

            object outValue = null;
            bool result = ModuleControlFormatter.TryParse(data, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out outValue);

            e.Value = outValue;
            e.ParsingApplied = result;
        }

        /// <summary>
        /// Marks the edited cell as changed, then restyles the whole row because a Mask change
        /// alters which columns are enabled, e.g. Disable takes Value out.
        /// </summary>
        private void dvValue_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            var cell = dv[e.ColumnIndex, e.RowIndex];

            cell.Style.ApplyStyle(_styleChanged);

            var tag = cell.Tag as CellValueTag;
            if (tag != null)
                cell.Tag = new CellValueTag(tag.Enable, true);

            var row = dv.Rows[e.RowIndex];

            SetStyleColumns(dvValue, row); // row redraw
        }

        private void dvValue_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The empty menu stands in for the editing control's own context menu during editing.
            e.Control.ContextMenuStrip = cmsEmpty; // hark
        }

        /// <summary>
        /// Acts only when a popup item was clicked; the chosen value is parsed separately for each
        /// cell, and read-only, disabled or unparsable cells are skipped.
        /// </summary>
        private void _menuSameValue_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;

            var cells = _menuSameValue.InnerControl.Source as List<DataGridViewCell>;
            if (cells == null)
                return;

            foreach (var item in cells)
            {
                if (item.ReadOnly)
                    continue;

                var currTag = item.Tag as CellValueTag;
                if (currTag == null || !currTag.Enable)
                    continue;

                var data = item.OwningRow.DataBoundItem as ControlChannel;
                if (data == null)
                    continue;

                object outValue = null;
                if (!ModuleControlFormatter.TryParse(data, item.OwningColumn.DataPropertyName, _menuSameValue.InnerControl.Value, out outValue))
                    continue;

                item.Value = outValue;
            }
        }

        /// <summary>
        /// Unlike the same-value handler, this does not check ReadOnly, so read-only HighLowType
        /// cells still get the chosen value, with CellValueChanged marking them.
        /// </summary>
        private void _menuHighLowType_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;

            // Source is the selection that ReselectRow cut down to HighLowType cells.
            var cells = _menuHighLowType.InnerControl.Source as List<DataGridViewCell>;
            if (cells == null)
                return;

            foreach (var item in cells)
            {
                var currTag = item.Tag as CellValueTag;
                if (currTag == null || !currTag.Enable)
                    continue;

                item.Value = _menuHighLowType.InnerControl.Value;
            }
        }

        private void ViewSubCtrlCommon2_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Writes the chosen state into every enabled selected cell; CellValueChanged then restyles
        /// each row for its new Mask.
        /// </summary>
        private void _menuEnableState_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;

            var cells = _menuEnableState.InnerControl.Source as List<DataGridViewCell>;
            if (cells == null)
                return;

            foreach (var item in cells)
            {
                var currTag = item.Tag as CellValueTag;
                if (currTag == null || !currTag.Enable)
                    continue;

                item.Value = _menuEnableState.InnerControl.Value;
            }
        }

        /// <summary>
        /// Shows the allowed range for one selected, editable cell that has a range; every other
        /// path hides any tooltip in the finally block.
        /// </summary>
        private void dvValue_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            // Stays true unless a tooltip is shown, so each early return also hides the old
            // tooltip.
            bool existToolTip = true;

            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0)
                    return;

                if (dv.SelectedCells.Count != 1)
                    return;

                var cell = dv[e.ColumnIndex, e.RowIndex];
                if (cell.ReadOnly)
                    return;

                var data = cell.OwningRow.DataBoundItem as ControlChannel;
                if (data == null)
                    return;

                IParseProviderRange range = ModuleControlFormatter.GetRange(data, cell.OwningColumn.DataPropertyName);
                if (range == null)
                    return;

                existToolTip = false;

                var rc = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                // The cell rectangle is relative to the grid, so it is shifted by the grid's
                // position inside panel1, which owns the tooltip.
                rc.Offset(dv.Left, dv.Top);

                BizBinding.ShowToolTipWithRangeManual(panel1, rc, range);
            }
            finally
            {
                if (existToolTip)
                    BizBinding.HideToolTip();
            }
        }

        #endregion [  Event  ]

        /// <summary>
        /// Hides the range tooltip shown by CellEnter once editing ends.
        /// </summary>
        private void dvValue_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            BizBinding.HideToolTip();
        }
    }
}
