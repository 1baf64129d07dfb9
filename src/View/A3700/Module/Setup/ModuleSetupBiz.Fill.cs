/*
 * Prepares and fills the module setup grids for the channel types DO, DI, AO, AI, DC, ELD and RTD.
 * InitializeRTD wires the two RTD grids: column bindings, event handlers and popup menus. Each
 * FillGridView method binds a BindingList to its grid, and the grid edits the objects in that
 * list. Beside it the method keeps a second list built with WatchableHelper.Duplicate that is not
 * bound to any grid. It then freezes and styles every row by channel type and clears the
 * selection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Modbus.A3700.Measured;
using LanvoNix.Modbus.A3700.Module.Setup;
using LanvoNix.Presentation;
using LanvoNix.View.A3700.Popups;
using LanvoNix.View.Handler;

namespace LanvoNix.View.A3700.Module.Setup
{
    public abstract partial class ModuleSetupBiz : IPropertyDictionary
    {
        #region Initialization

        /// <summary>
        /// 모듈에 관련된 모든 컨트롤을 초기화
        /// </summary>
        public void InitializeRTD(DataGridView dv1, DataGridView dv2, Panel pnl)
        {
            // Only dv1 is checked. When it is null, the fields keep their previous values and no
            // handlers or menus are created.
            if (dv1 == null)
                return;

            _dvRTD1 = dv1;
            _dvRTD2 = dv2;
            _pnlRTD = pnl;

            // Empty lists are bound now so the grids have a data source before the first fill. The
            // FillGridViewRTD methods replace both lists with new instances.
            _setupChangesRTD1 = new BindingList<ChannelRTD>();
            _setupRTD1 = new List<ChannelRTD>();
            _dvRTD1.DataSource = _setupChangesRTD1;

            _setupChangesRTD2 = new BindingList<SenseRTD>();
            _setupRTD2 = new List<SenseRTD>();
            _dvRTD2.DataSource = _setupChangesRTD2;

            // These enum positions are cast to int so InitializeDataGridView can compare them with
            // DataGridViewColumn.Index. The listed columns become centered and read-only, and all
            // other columns stay right-aligned and editable.
            var indexes = new[]
            {
                IdxColumnRTD.Channel,
                IdxColumnRTD.WiringMode,
                IdxColumnRTD.OpenEvent,
                IdxColumnRTD.EventEnable
            }.Select(f => (int) f).ToList();
            InitializeDataGridView(_dvRTD1, indexes);
            InitializeDataGridView(_dvRTD2, new List<int> { (int)IdxColumnRTD2.Type });
          
            
            // Columns are matched to properties by position, so the grid must already have at
            // least six columns in this order. GetPropertyName takes the name from a lambda, which
            // keeps the binding in step if a property is renamed.
            _dvRTD1.Columns[0].DataPropertyName = BizBinding.GetPropertyName<ChannelRTD>((f) => f.ChannelID);
            _dvRTD1.Columns[1].DataPropertyName = BizBinding.GetPropertyName<ChannelRTD>((f) => f.Wiring);
            _dvRTD1.Columns[2].DataPropertyName = BizBinding.GetPropertyName<ChannelRTD>((f) => f.OpenEvent);
            _dvRTD1.Columns[3].DataPropertyName = BizBinding.GetPropertyName<ChannelRTD>((f) => f.EventEnableType);
            _dvRTD1.Columns[4].DataPropertyName = BizBinding.GetPropertyName<ChannelRTD>((f) => f.Threshold);
            _dvRTD1.Columns[5].DataPropertyName = BizBinding.GetPropertyName<ChannelRTD>((f) => f.Hysteresis);

            _dvRTD2.Columns[0].DataPropertyName = BizBinding.GetPropertyName<SenseRTD>((f) => f.Type);


            // Handlers are attached with +=, so calling InitializeRTD twice on the same grids
            // makes every handler run twice per event.
            _dvRTD1.CellFormatting += DvRTD1_CellFormatting;
            _dvRTD1.CellMouseClick += DvRTD1_CellMouseClick;
            _dvRTD1.CellMouseDoubleClick += DvRTD1_CellMouseDoubleClick;
            _dvRTD1.CellPainting += DvRTD1_CellPainting;
            _dvRTD1.CellParsing += DvRTD1_CellParsing;
            _dvRTD1.RaiseCellParsingUnderMono();
            _dvRTD1.CellValueChanged += DvRTD1_CellValueChanged;
            _dvRTD1.EditingControlShowing += DvRTD1_EditingControlShowing;
            _dvRTD1.CellEnter += DvRTD1_CellEnter;
            _dvRTD1.CellEndEdit += DvRTD1_CellEndEdit;

            _dvRTD2.CellFormatting += DvRTD2_CellFormatting;
            _dvRTD2.CellMouseClick += DvRTD2_CellMouseClick;
            _dvRTD2.CellMouseDoubleClick += DvRTD2_CellMouseDoubleClick;
            _dvRTD2.CellPainting += DvRTD2_CellPainting;
            _dvRTD2.CellParsing += DvRTD2_CellParsing;
            _dvRTD2.RaiseCellParsingUnderMono();
            _dvRTD2.CellValueChanged += DvRTD2_CellValueChanged;
            _dvRTD2.EditingControlShowing += DvRTD2_EditingControlShowing;
            _dvRTD2.CellEndEdit += DvRTD2_CellEndEdit;

            // Each popup gets its own ContextMenu instance with its own Closing handler, so the
            // menus do not share state.
            _menuSameValueRTD = new ContextMenu<PopupSameValue>();
            _menuSameValueRTD.Closing += _menuSameValueRTD_Closing;

            _menuSenseType = new ContextMenu<PopupSenseType>();
            _menuSenseType.Closing += _menuSenseType_Closing;

            _menuWiringMode = new ContextMenu<PopupRtdWiringMode>();
            _menuWiringMode.Closing += _menuWiringMode_Closing;

            _menuOpenEvent = new ContextMenu<PopupOnOffType>();
            _menuOpenEvent.Closing += _menuOpenEvent_Closing;

            _menuEventEnable = new ContextMenu<PopupEventEnable>();
            _menuEventEnable.Closing += _menuEventEnable_Closing;
        }

        #region Foramtting

        /// <summary>
        /// Applies the common look to a grid and sets alignment and editability per column from the
        /// given index list. Only columns that already exist on the grid are affected.
        /// </summary>
        private void InitializeDataGridView(DataGridView dv, List<int> index)
        {
            dv.InitializeForDefault(DataGridViewContentAlignment.MiddleRight, DataGridViewTriState.True);

            dv.DefaultCellStyle.ApplyStyle(_styleDefault);
            dv.EnableHeadersVisualStyles = false;
            dv.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
            dv.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;

            // A single 8-point font in the grid's own family is shared by every header cell of
            // this grid.
            var font = new Font(dv.Font.FontFamily, 8);
            foreach (DataGridViewColumn column in dv.Columns)
            {
                column.HeaderCell.Style.Font = font;
                column.DefaultCellStyle.Alignment = index.Contains(column.Index)
                    ? DataGridViewContentAlignment.MiddleCenter
                    : DataGridViewContentAlignment.MiddleRight;
                // A column whose index is in the list is read-only. For example, with the list
                // {2}, column 2 cannot be edited and columns 0, 1 and 3 can.
                column.ReadOnly = index.Contains(column.Index);
                // The editable style is applied to read-only columns as well. Any difference for
                // those columns must come from the per-row style methods.
                column.DefaultCellStyle.ApplyStyle(_styleEditable);
            }
        }

        #endregion

        protected void FillTitle(string title)
        {
            // A null title leaves the current text unchanged. An empty string still replaces it.
            if (title != null)
                _usTitle.Text = title;
        }


        /// <summary>
        /// 데이터를 그리드 뷰에 표시
        /// </summary>
        protected void FillGridViewDO(List<ChannelDO> data)
        {
            // Returns when the DO grid was never assigned. The data argument must not be null,
            // because OrderBy would throw on it.
            if (_dvDO == null)
                return;

            var dv = _dvDO;
            // Existing rows are removed before a new source is bound.
            dv.Rows.Clear();

            // Rows are ordered by ChannelID, and OrderBy is stable. For example, input IDs 3, 1, 3
            // produce rows 1, 3, 3, and the two 3s keep their input order.
            var sorted = data.OrderBy(f => f.ChannelID).ToList();

            // BindingList wraps the sorted list instead of copying it, so grid edits change the
            // same channel objects. _setupDO is built separately from those objects and is not
            // bound to the grid.
            _setupChangesDO = new BindingList<ChannelDO>(sorted);
            _setupDO = sorted.Select(WatchableHelper.Duplicate).ToList();

            dv.DataSource = _setupChangesDO;

            // 데이터를 소스로 하였으므로 계산된 값을 그대로 표시한다.
            foreach (DataGridViewRow row in dv.Rows)
            {
                // Every row is frozen, and the type-specific method then sets each row's cell
                // styles.
                row.Frozen = true;
                SetStyleColumnsDO(dv, row);
            }

            // Binding can select the first cell, so the selection is cleared to leave no cell
            // highlighted after a fill.
            dv.ClearSelection();
        }

        /// <summary>
        /// 데이터를 그리드 뷰에 표시
        /// </summary>
        protected void FillGridViewDI(List<ChannelDI> data)
        {
            // Follows the same steps as FillGridViewDO, using the DI grid, its lists and
            // SetStyleColumnsDI.
            if (_dvDI == null)
                return;

            var dv = _dvDI;
            dv.Rows.Clear();

            var sorted = data.OrderBy(f => f.ChannelID).ToList();

            _setupChangesDI = new BindingList<ChannelDI>(sorted);
            _setupDI = sorted.Select(WatchableHelper.Duplicate).ToList();
            dv.DataSource = _setupChangesDI;

            // 데이터를 소스로 하였으므로 계산된 값을 그대로 표시한다.
            foreach (DataGridViewRow row in dv.Rows)
            {
                row.Frozen = true;
                SetStyleColumnsDI(dv, row);
            }

            dv.ClearSelection();
        }

        /// <summary>
        /// 데이터를 그리드 뷰에 표시
        /// </summary>
        protected void FillGridViewAO(List<ChannelAO> data)
        {
            // Follows the same steps as FillGridViewDO, using the AO grid and its lists.
            if (_dvAO == null)
                return;

            var dv = _dvAO;
            dv.Rows.Clear();

            var sorted = data.OrderBy(f => f.ChannelID).ToList();

            _setupChangesAO = new BindingList<ChannelAO>(sorted);
            _setupAO = sorted.Select(WatchableHelper.Duplicate).ToList();
            dv.DataSource = _setupChangesAO;

            // 데이터를 소스로 하였으므로 계산된 값을 그대로 표시한다.
            foreach (DataGridViewRow row in dv.Rows)
            {
                row.Frozen = true;
                SetStyleColumnsAO(dv, row);
            }

            dv.ClearSelection();
        }

        /// <summary>
        /// 데이터를 그리드 뷰에 표시
        /// </summary>
        protected void FillGridViewAI(List<ChannelAI> data)
        {
            // Follows the same steps as FillGridViewDO, using the AI grid and its lists.
            if (_dvAI == null)
                return;

            var dv = _dvAI;
            dv.Rows.Clear();

            var sorted = data.OrderBy(f => f.ChannelID).ToList();

            _setupChangesAI = new BindingList<ChannelAI>(sorted);
            _setupAI = sorted.Select(WatchableHelper.Duplicate).ToList();
            dv.DataSource = _setupChangesAI;

            // 데이터를 소스로 하였으므로 계산된 값을 그대로 표시한다.
            foreach (DataGridViewRow row in dv.Rows)
            {
                row.Frozen = true;
                SetStyleColumnsAI(dv, row);
            }

            dv.ClearSelection();
        }

        /// <summary>
        /// 데이터를 그리드 뷰에 표시
        /// </summary>
        protected void FillGridViewDC(List<ChannelDC> data)
        {
            if (_dvDC == null)
                return;

            var dv = _dvDC;
            dv.Rows.Clear();

            // DC rows are ordered by ChannelType, not by ChannelID as in the other grids.
            var sorted = data.OrderBy(f => f.ChannelType).ToList();

            _setupChangesDC = new BindingList<ChannelDC>(sorted);
            _setupDC = sorted.Select(WatchableHelper.Duplicate).ToList();
            dv.DataSource = _setupChangesDC;

            // 데이터를 소스로 하였으므로 계산된 값을 그대로 표시한다.
            foreach (DataGridViewRow row in dv.Rows)
            {
                row.Frozen = true;
                SetStyleColumnsDC(dv, row);
            }

            dv.ClearSelection();
        }

        /// <summary>
        /// 데이터를 그리드 뷰에 표시
        /// </summary>
        protected void FillGridViewELD(List<ChannelELD> data)
        {
            // Follows the same steps as FillGridViewDO, using the ELD grid and its lists.
            if (_dvELD == null)
                return;

            var dv = _dvELD;
            dv.Rows.Clear();

            var sorted = data.OrderBy(f => f.ChannelID).ToList();

            _setupChangesELD = new BindingList<ChannelELD>(sorted);
            _setupELD = sorted.Select(WatchableHelper.Duplicate).ToList();
            dv.DataSource = _setupChangesELD;

            // 데이터를 소스로 하였으므로 계산된 값을 그대로 표시한다.
            foreach (DataGridViewRow row in dv.Rows)
            {
                row.Frozen = true;
                SetStyleColumnsELD(dv, row);
            }

            dv.ClearSelection();
        }

        /// <summary>
        /// 데이터를 그리드 뷰에 표시
        /// </summary>
        protected void FillGridViewRTD1(List<ChannelRTD> data)
        {
            if (_dvRTD1 == null)
                return;

            var dv = _dvRTD1;
            dv.Rows.Clear();

            var sorted = data.OrderBy(f => f.ChannelID).ToList();

            // This replaces the empty list bound in InitializeRTD. The handlers attached there
            // stay in place because they belong to the grid, not to the list.
            _setupChangesRTD1 = new BindingList<ChannelRTD>(sorted);
            _setupRTD1 = sorted.Select(WatchableHelper.Duplicate).ToList();
            dv.DataSource = _setupChangesRTD1;


            // 데이터를 소스로 하였으므로 계산된 값을 그대로 표시한다.
            foreach (DataGridViewRow row in dv.Rows)
            {
                row.Frozen = true;
                SetStyleColumnsRTD1(dv, row);
            }

            dv.ClearSelection();
        }

        /// <summary>
        /// 데이터를 그리드 뷰에 표시
        /// </summary>
        protected void FillGridViewRTD2(List<SenseRTD> data)
        {
            // Returns when InitializeRTD has not assigned the second RTD grid.
            if (_dvRTD2 == null)
                return;

            var dv = _dvRTD2;
            dv.Rows.Clear();


            // Sense data is not sorted, so rows keep the caller's order. Because the BindingList
            // wraps the caller's own list, rows added through the grid also go into that list.
            _setupChangesRTD2 = new BindingList<SenseRTD>(data);
            _setupRTD2 = data.Select(WatchableHelper.Duplicate).ToList();
            dv.DataSource = _setupChangesRTD2;

            // 데이터를 소스로 하였으므로 계산된 값을 그대로 표시한다.
            foreach (DataGridViewRow row in dv.Rows)
            {
                row.Frozen = true;
                // Every row is frozen and styled with SetStyleColumnsRTD2, just as in the channel
                // grids.
                SetStyleColumnsRTD2(dv, row);
            }

            dv.ClearSelection();
        }
            #endregion
    }
}
