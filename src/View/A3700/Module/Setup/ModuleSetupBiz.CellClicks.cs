/*
 * Turns clicks on the module setup grids into popup editors, empties those grids, and maps channel
 * properties to column titles. Each click handler runs the same steps. It skips cells that are in
 * edit mode, empty, or disabled by their CellValueTag, and read-only cells unless their value is
 * an enum. It then places a popup over the cell and narrows the selection with ReselectRow.
 * Finally it hands every selected cell to a shared menu chosen by column editability or by the
 * value's runtime type. The GetDictionary methods pair each channel property with a grid header
 * text by position.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700;
using LanvoNix.Modbus.A3700.Module.Setup;

namespace LanvoNix.View.A3700.Module.Setup
{
    public abstract partial class ModuleSetupBiz : IPropertyDictionary
    {
        /// <summary>
        /// Handles a click on the AO grid. An editable column opens the same-value menu seeded with
        /// the cell's formatted text. A read-only column opens the menu that matches the value's
        /// exact type, and a type matching no branch opens nothing.
        /// </summary>
        private void Common_CellMouseClick_AO(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            var curCell = dv[e.ColumnIndex, e.RowIndex];
            if (curCell.IsInEditMode) return;
            // Null values stop here, before the GetType calls below can fail. A read-only cell
            // passes only when its value is an enum, because enum-valued columns are changed
            // through the typed menus.
            if (curCell.Value == null || (!curCell.Value.GetType().IsEnum && curCell.ReadOnly)) return;
            // A cell with no CellValueTag, or whose tag has Enable false, gets no menu.
            var tag = curCell.Tag as CellValueTag;
            if (tag == null) return;
            if (!tag.Enable) return;
            var value = curCell.Value;

            // e.X and e.Y are offsets inside the clicked cell, so subtracting them from the screen
            // mouse position gives the cell's top-left corner. For example, a mouse at (500, 300)
            // with e at (12, 5) yields X 488 and Y 295, and the size is the column width by the
            // row height.
            var menuRect = new Rectangle
            {
                X = Control.MousePosition.X - e.X,
                Y = Control.MousePosition.Y - e.Y,
                Width = dv.Columns[e.ColumnIndex].Width,
                Height = dv.Rows[e.RowIndex].Height
            };

            // ReselectRow runs before SelectedCells is read below, so the list given to a menu
            // holds only cells from the clicked column.
            ReselectRow(dv, e.RowIndex, e.ColumnIndex);

            var type = curCell.Value.GetType();
            // ToList copies the current selection into a new list, and the menu receives that list
            // as Source.
            var listCell = dv.SelectedCells.OfType<DataGridViewCell>().ToList();
            // The column's ReadOnly flag picks this branch, not the value type, so any editable
            // column uses the same-value menu whatever its contents.
            if (!dv.Columns[e.ColumnIndex].ReadOnly)
            {
                // A double click on an editable column opens nothing, while a double click on a
                // read-only enum column still reaches the typed branches.
                if (isDoubleClick) return;
                _menuSameValueAO.InnerControl.Source = listCell;
                _menuSameValueAO.InnerControl.Value = curCell.FormattedValue;
                _menuSameValueAO.InnerControl.ValueTitle = dv.Columns[e.ColumnIndex].HeaderText;
                _menuSameValueAO.Show(menuRect);
            }
            else if (type == typeof(AnalogRange))
            {
                // _menuAnalogRange is also used by the AI handler. Source and Value are set before
                // every Show, so it edits whichever grid was clicked last.
                _menuAnalogRange.InnerControl.Source = listCell;
                _menuAnalogRange.InnerControl.Value = (AnalogRange)value;
                _menuAnalogRange.Show(menuRect);
            }
            else if (type == typeof(AnalogOutputParam))
            {
                _menuParameterAO.InnerControl.Source = listCell;
                _menuParameterAO.InnerControl.Value = (AnalogOutputParam)value;
                _menuParameterAO.Show(menuRect);
            }
            else if (type == typeof(AnalogOutputModuleID))
            {
                _menuModuleIdAO.InnerControl.Source = listCell;
                _menuModuleIdAO.InnerControl.Value = (AnalogOutputModuleID)value;
                _menuModuleIdAO.Show(menuRect);
            }
            else if (type == typeof(AnalogOutputModuleType))
            {
                _menuModuleTypeAO.InnerControl.Source = listCell;
                _menuModuleTypeAO.InnerControl.Value = (AnalogOutputModuleType)value;
                _menuModuleTypeAO.Show(menuRect);
            }
            else if (type == typeof(AnalogOutputDataType))
            {
                _menuDataTypeAO.InnerControl.Source = listCell;
                _menuDataTypeAO.InnerControl.Value = (AnalogOutputDataType)value;
                _menuDataTypeAO.Show(menuRect);
            }
        }

        /// <summary>
        /// Handles a click on the AI grid with the same guards and reselection as the AO handler.
        /// Its typed menus cover EnableState, AnalogRange, MovingAverageSize and EventEnableType
        /// values.
        /// </summary>
        private void Common_CellMouseClick_AI(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            var curCell = dv[e.ColumnIndex, e.RowIndex];
            if (curCell.IsInEditMode) return;
            if (curCell.Value == null || (!curCell.Value.GetType().IsEnum && curCell.ReadOnly)) return;
            var tag = curCell.Tag as CellValueTag;
            if (tag == null) return;
            if (!tag.Enable) return;
            var value = curCell.Value;

            var menuRect = new Rectangle
            {
                X = Control.MousePosition.X - e.X,
                Y = Control.MousePosition.Y - e.Y,
                Width = dv.Columns[e.ColumnIndex].Width,
                Height = dv.Rows[e.RowIndex].Height
            };

            ReselectRow(dv, e.RowIndex, e.ColumnIndex);

            var type = curCell.Value.GetType();
            var listCell = dv.SelectedCells.OfType<DataGridViewCell>().ToList();
            if (!dv.Columns[e.ColumnIndex].ReadOnly)
            {
                if (isDoubleClick) return;
                // The AI grid has its own same-value menu, separate from the AO, DC, ELD and RTD
                // ones, so each menu's Source points only at cells of its own grid.
                _menuSameValueAI.InnerControl.Source = listCell;
                _menuSameValueAI.InnerControl.Value = curCell.FormattedValue;
                _menuSameValueAI.InnerControl.ValueTitle = dv.Columns[e.ColumnIndex].HeaderText;
                _menuSameValueAI.Show(menuRect);
            }
            else if (type == typeof(EnableState))
            {
                // _menuEnableState is shared with the DC handler. Title is rewritten from the
                // clicked column's header on each use, so the popup names the column being edited.
                _menuEnableState.InnerControl.Source = listCell;
                _menuEnableState.InnerControl.Value = (EnableState)value;
                _menuEnableState.InnerControl.Title = dv.Columns[e.ColumnIndex].HeaderText;
                _menuEnableState.Show(menuRect);
            }
            else if (type == typeof(AnalogRange))
            {
                _menuAnalogRange.InnerControl.Source = listCell;
                _menuAnalogRange.InnerControl.Value = (AnalogRange)value;
                _menuAnalogRange.Show(menuRect);
            }
            else if (type == typeof(MovingAverageSize))
            {
                _menuMovingAverageSize.InnerControl.Source = listCell;
                _menuMovingAverageSize.InnerControl.Value = (MovingAverageSize)value;
                _menuMovingAverageSize.Show(menuRect);
            }
            else if (type == typeof(EventEnableType))
            {
                // Unlike the DC and RTD1 handlers, this branch does not set Title on the shared
                // _menuEventEnable.
                _menuEventEnable.InnerControl.Source = listCell;
                _menuEventEnable.InnerControl.Value = (EventEnableType)value;
                _menuEventEnable.Show(menuRect);
            }
        }

        /// <summary>
        /// Handles a click on the DC grid. Editable columns use a same-value popup whose width
        /// depends on the column. Read-only EventEnableType and EnableState cells open their shared
        /// menus with the column header as title.
        /// </summary>
        private void Common_CellMouseClick_DC(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            var curCell = dv[e.ColumnIndex, e.RowIndex];
            if (curCell.IsInEditMode) return;
            if (curCell.Value == null || (!curCell.Value.GetType().IsEnum && curCell.ReadOnly)) return;
            var tag = curCell.Tag as CellValueTag;
            if (tag == null) return;
            if (!tag.Enable) return;
            var value = curCell.Value;

            var menuRect = new Rectangle
            {
                X = Control.MousePosition.X - e.X,
                Y = Control.MousePosition.Y - e.Y,
                Width = dv.Columns[e.ColumnIndex].Width,
                Height = dv.Rows[e.RowIndex].Height
            };

            ReselectRow(dv, e.RowIndex, e.ColumnIndex);

            var type = curCell.Value.GetType();
            var listCell = dv.SelectedCells.OfType<DataGridViewCell>().ToList();
            if (!dv.Columns[e.ColumnIndex].ReadOnly)
            {
                if (isDoubleClick) return;
                // Columns 5, 6 and 7 get a 190-wide popup and every other editable column gets
                // 174. Clicking column 6 sets 190, and a later click on column 2 sets it back to
                // 174, because Width is assigned on every call.
                var listIndex = new List<int> { 5, 6, 7 };
                _menuSameValueDC.InnerControl.Width = listIndex.Contains(e.ColumnIndex) ? 190 : 174;
                _menuSameValueDC.InnerControl.Source = listCell;
                _menuSameValueDC.InnerControl.Value = curCell.FormattedValue;
                _menuSameValueDC.InnerControl.ValueTitle = dv.Columns[e.ColumnIndex].HeaderText;
                _menuSameValueDC.Show(menuRect);
            }
            else if (type == typeof(EventEnableType))
            {
                // This branch and the EnableState one test different types, so their order doesn't
                // change which menu opens.
                _menuEventEnable.InnerControl.Source = listCell;
                _menuEventEnable.InnerControl.Value = (EventEnableType)value;
                _menuEventEnable.InnerControl.Title = dv.Columns[e.ColumnIndex].HeaderText;
                _menuEventEnable.Show(menuRect);
            }
            else if (type == typeof(EnableState))
            {
                _menuEnableState.InnerControl.Source = listCell;
                _menuEnableState.InnerControl.Value = (EnableState)value;
                _menuEnableState.InnerControl.Title = dv.Columns[e.ColumnIndex].HeaderText;
                _menuEnableState.Show(menuRect);
            }
        }

        /// <summary>
        /// Handles a click on the ELD grid. Editable columns use the ELD same-value menu, while
        /// read-only EventEnableType and RmsType cells open their typed menus.
        /// </summary>
        private void Common_CellMouseClick_ELD(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            var curCell = dv[e.ColumnIndex, e.RowIndex];
            if (curCell.IsInEditMode) return;
            if (curCell.Value == null || (!curCell.Value.GetType().IsEnum && curCell.ReadOnly)) return;
            var tag = curCell.Tag as CellValueTag;
            if (tag == null) return;
            if (!tag.Enable) return;
            var value = curCell.Value;

            var menuRect = new Rectangle
            {
                X = Control.MousePosition.X - e.X,
                Y = Control.MousePosition.Y - e.Y,
                Width = dv.Columns[e.ColumnIndex].Width,
                Height = dv.Rows[e.RowIndex].Height
            };

            ReselectRow(dv, e.RowIndex, e.ColumnIndex);

            var type = curCell.Value.GetType();
            var listCell = dv.SelectedCells.OfType<DataGridViewCell>().ToList();
            if (!dv.Columns[e.ColumnIndex].ReadOnly)
            {
                if (isDoubleClick) return;
                _menuSameValueELD.InnerControl.Source = listCell;
                _menuSameValueELD.InnerControl.Value = curCell.FormattedValue;
                _menuSameValueELD.InnerControl.ValueTitle = dv.Columns[e.ColumnIndex].HeaderText;
                _menuSameValueELD.Show(menuRect);
            }
            else if (type == typeof(EventEnableType))
            {
                // No Title is set here, matching the AI handler's use of the same menu.
                _menuEventEnable.InnerControl.Source = listCell;
                _menuEventEnable.InnerControl.Value = (EventEnableType)value;
                _menuEventEnable.Show(menuRect);
            }
            else if (type == typeof(RmsType))
            {
                // _menuRmsType appears only in this handler.
                _menuRmsType.InnerControl.Source = listCell;
                _menuRmsType.InnerControl.Value = (RmsType)value;
                _menuRmsType.Show(menuRect);
            }
        }

        /// <summary>
        /// Handles a click on the first RTD grid. Read-only cells holding RtdWiringMode, OnOffType
        /// or EventEnableType open their menus, and the last two also take the column header as
        /// Title.
        /// </summary>
        private void Common_CellMouseClick_RTD1(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            var curCell = dv[e.ColumnIndex, e.RowIndex];
            if (curCell.IsInEditMode) return;
            if (curCell.Value == null || (!curCell.Value.GetType().IsEnum && curCell.ReadOnly)) return;
            var tag = curCell.Tag as CellValueTag;
            if (tag == null) return;
            if (!tag.Enable) return;
            var value = curCell.Value;

            var menuRect = new Rectangle
            {
                X = Control.MousePosition.X - e.X,
                Y = Control.MousePosition.Y - e.Y,
                Width = dv.Columns[e.ColumnIndex].Width,
                Height = dv.Rows[e.RowIndex].Height
            };

            ReselectRow(dv, e.RowIndex, e.ColumnIndex);

            var type = curCell.Value.GetType();
            var listCell = dv.SelectedCells.OfType<DataGridViewCell>().ToList();
            if (!dv.Columns[e.ColumnIndex].ReadOnly)
            {
                if (isDoubleClick) return;
                _menuSameValueRTD.InnerControl.Source = listCell;
                _menuSameValueRTD.InnerControl.Value = curCell.FormattedValue;
                _menuSameValueRTD.InnerControl.ValueTitle = dv.Columns[e.ColumnIndex].HeaderText;
                _menuSameValueRTD.Show(menuRect);
            }
            else if (type == typeof(RtdWiringMode))
            {
                _menuWiringMode.InnerControl.Source = listCell;
                _menuWiringMode.InnerControl.Value = (RtdWiringMode)value;
                _menuWiringMode.Show(menuRect);
            }
            else if (type == typeof(OnOffType))
            {
                // OnOffType values open _menuOpenEvent titled with the clicked column's header.
                _menuOpenEvent.InnerControl.Source = listCell;
                _menuOpenEvent.InnerControl.Value = (OnOffType)value;
                _menuOpenEvent.InnerControl.Title = dv.Columns[e.ColumnIndex].HeaderText;
                _menuOpenEvent.Show(menuRect);
            }
            else if (type == typeof(EventEnableType))
            {
                _menuEventEnable.InnerControl.Source = listCell;
                _menuEventEnable.InnerControl.Value = (EventEnableType)value;
                _menuEventEnable.InnerControl.Title = dv.Columns[e.ColumnIndex].HeaderText;
                _menuEventEnable.Show(menuRect);
            }
        }

        /// <summary>
        /// Handles a click on the second RTD grid with the same guards and reselection as the other
        /// handlers. There is no editable-column branch, so single and double clicks behave alike.
        /// </summary>
        private void Common_CellMouseClick_RTD2(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            var curCell = dv[e.ColumnIndex, e.RowIndex];
            if (curCell.IsInEditMode) return;
            if (curCell.Value == null || (!curCell.Value.GetType().IsEnum && curCell.ReadOnly)) return;
            var tag = curCell.Tag as CellValueTag;
            if (tag == null) return;
            if (!tag.Enable) return;
            var value = curCell.Value;

            var menuRect = new Rectangle
            {
                X = Control.MousePosition.X - e.X,
                Y = Control.MousePosition.Y - e.Y,
                Width = dv.Columns[e.ColumnIndex].Width,
                Height = dv.Rows[e.RowIndex].Height
            };

            ReselectRow(dv, e.RowIndex, e.ColumnIndex);

            var type = curCell.Value.GetType();
            var listCell = dv.SelectedCells.OfType<DataGridViewCell>().ToList();
            // Only SenseType values open a menu. Any other value passes the guards and reselection
            // but shows nothing.
            if (type == typeof(SenseType))
            {
                _menuSenseType.InnerControl.Source = listCell;
                _menuSenseType.InnerControl.Value = (SenseType)value;
                _menuSenseType.Show(menuRect);
            }
        }

        /// <summary>
        /// The null-conditional call makes this a no-op when _listKeys has not been assigned.
        /// </summary>
        public void ClearListkey()
        {
            _listKeys?.Clear();
        }

        /// <summary>
        /// Removes every row of the DO grid and leaves its columns. If _dvDO is null, nothing
        /// happens, and the other Clear methods follow the same pattern.
        /// </summary>
        public void ClearDataGridViewDO()
        {
            _dvDO?.Rows.Clear();
        }

        public void ClearDataGridViewDI()
        {
            _dvDI?.Rows.Clear();
        }

        public void ClearDataGridViewAO()
        {
            _dvAO?.Rows.Clear();
        }

        public void ClearDataGridViewAI()
        {
            _dvAI?.Rows.Clear();
        }

        public void ClearDataGridViewDC()
        {
            _dvDC?.Rows.Clear();
        }

        public void ClearDataGridViewELD()
        {
            _dvELD?.Rows.Clear();
        }

        /// <summary>
        /// The two RTD grids are cleared by separate calls, so clearing one leaves the other's rows
        /// in place.
        /// </summary>
        public void ClearDataGridViewRTD1()
        {
            _dvRTD1?.Rows.Clear();
        }

        public void ClearDataGridViewRTD2()
        {
            _dvRTD2?.Rows.Clear();
        }

        /// <summary>
        /// Keeps the selection in one column. If the clicked cell was not selected, the selection
        /// becomes just that cell, which is also made current. If it was selected, only the
        /// selected cells in the clicked column stay selected. For example, with rows 0 to 4
        /// selected in columns 2 and 3, a click on column 3 row 1 leaves rows 0 to 4 of column 3
        /// selected.
        /// </summary>
        private static void ReselectRow(DataGridView dv, int rowIndex, int columnIndex)
        {
            var clickedCell = dv[columnIndex, rowIndex];
            var selected = dv.SelectedCells.Contains(clickedCell);
            if (!selected)
            {
                dv.ClearSelection();
                dv.CurrentCell = clickedCell;
                clickedCell.Selected = true;
            }
            else
            {
                // The selected cells are read before ClearSelection, so the loop can restore the
                // ones in the clicked column.
                var listSelected = dv.SelectedCells;
                dv.ClearSelection();
                // Cells in other columns end up unselected. CurrentCell is not changed in this
                // branch.
                foreach (DataGridViewCell cell in listSelected) cell.Selected = cell.ColumnIndex == columnIndex;
            }
        }

        /// <summary>
        /// Pairs the DO properties read from _exprGetValueDO with the DO grid's header texts by
        /// position. Zip stops at the shorter list, so extra properties or extra columns are
        /// dropped. A repeated property keeps its first title: properties [A, B, A] with headers
        /// [x, y, z] give {A: x, B: y}.
        /// </summary>
        protected Dictionary<PropertyInfo, string> GetDictionaryDO()
        {
            var dict = new Dictionary<PropertyInfo, string>();
            var listKeysSetupDO = IModuleSetupEx.GetPropertyInfoFromArray<ChannelDO>(_exprGetValueDO);
            var listTitleSetup = _dvDO.Columns.OfType<DataGridViewColumn>().Select(f => f.HeaderText).ToList();
            var zip = listKeysSetupDO.Zip(listTitleSetup, (f, g) => new { f, g });
            foreach (var e in zip)
            {
                if (!dict.ContainsKey(e.f)) dict.Add(e.f, e.g);
            }
            return dict;
        }

        /// <summary>
        /// Builds the same position-based property-to-title map for DI, using _exprGetValueDI and
        /// the DI grid's columns.
        /// </summary>
        protected Dictionary<PropertyInfo, string> GetDictionaryDI()
        {
            var dict = new Dictionary<PropertyInfo, string>();
            var listKeysSetupDI = IModuleSetupEx.GetPropertyInfoFromArray<ChannelDI>(_exprGetValueDI);
            var listTitleSetup = _dvDI.Columns.OfType<DataGridViewColumn>().Select(f => f.HeaderText).ToList();
            var zip = listKeysSetupDI.Zip(listTitleSetup, (f, g) => new { f, g });
            foreach (var e in zip)
            {
                if (!dict.ContainsKey(e.f)) dict.Add(e.f, e.g);
            }
            return dict;
        }

        /// <summary>
        /// Builds the AO map. Column order in _dvAO must match the property order from
        /// _exprGetValueAO, or titles attach to the wrong properties.
        /// </summary>
        protected Dictionary<PropertyInfo, string> GetDictionaryAO()
        {
            var dict = new Dictionary<PropertyInfo, string>();
            var propertySetup = IModuleSetupEx.GetPropertyInfoFromArray<ChannelAO>(_exprGetValueAO);
            var listTitleSetup = _dvAO.Columns.OfType<DataGridViewColumn>().Select(f => f.HeaderText).ToList();
            var zip = propertySetup.Zip(listTitleSetup, (f, g) => new { f, g });
            foreach (var e in zip)
            {
                if (!dict.ContainsKey(e.f)) dict.Add(e.f, e.g);
            }
            return dict;
        }

        /// <summary>
        /// Builds the AI map the same way from _exprGetValueAI and _dvAI. The ContainsKey check
        /// stops a repeated property from throwing on Add.
        /// </summary>
        protected Dictionary<PropertyInfo, string> GetDictionaryAI()
        {
            var dict = new Dictionary<PropertyInfo, string>();
            var propertySetup = IModuleSetupEx.GetPropertyInfoFromArray<ChannelAI>(_exprGetValueAI);
            var listTitleSetup = _dvAI.Columns.OfType<DataGridViewColumn>().Select(f => f.HeaderText).ToList();
            var zip = propertySetup.Zip(listTitleSetup, (f, g) => new { f, g });
            foreach (var e in zip)
            {
                if (!dict.ContainsKey(e.f)) dict.Add(e.f, e.g);
            }
            return dict;
        }

        /// <summary>
        /// Builds the DC map from _exprGetValueDC and the DC grid's header texts.
        /// </summary>
        protected Dictionary<PropertyInfo, string> GetDictionaryDC()
        {
            var dict = new Dictionary<PropertyInfo, string>();
            var propertySetup = IModuleSetupEx.GetPropertyInfoFromArray<ChannelDC>(_exprGetValueDC);
            var listTitleSetup = _dvDC.Columns.OfType<DataGridViewColumn>().Select(f => f.HeaderText).ToList();
            var zip = propertySetup.Zip(listTitleSetup, (f, g) => new { f, g });
            foreach (var z in zip)
            {
                if (!dict.ContainsKey(z.f)) dict.Add(z.f, z.g);
            }
            return dict;
        }

        /// <summary>
        /// Builds the ELD map from _exprGetValueELD and the ELD grid's header texts.
        /// </summary>
        protected Dictionary<PropertyInfo, string> GetDictionaryELD()
        {
            var dict = new Dictionary<PropertyInfo, string>();
            var pArray = IModuleSetupEx.GetPropertyInfoFromArray<ChannelELD>(_exprGetValueELD);
            var listTitleSetup = _dvELD.Columns.OfType<DataGridViewColumn>().Select(f => f.HeaderText).ToList();
            var zip = pArray.Zip(listTitleSetup, (f, g) => new { f, g });
            foreach (var e in zip)
            {
                if (!dict.ContainsKey(e.f)) dict.Add(e.f, e.g);
            }
            return dict;
        }

        /// <summary>
        /// Builds one map for both RTD grids. ChannelRTD properties are zipped with the first
        /// grid's headers. Then the SetupRTD property of type SenseType is titled with the second
        /// grid's first header, which is the only value the second grid's click handler edits.
        /// </summary>
        protected Dictionary<PropertyInfo, string> GetDictionaryRTD()
        {
            var dict = new Dictionary<PropertyInfo, string>();
            var propertySetup = IModuleSetupEx.GetPropertyInfoFromArray<ChannelRTD>(_exprGetValueRTD);
            var listTitleSetup1 = _dvRTD1.Columns.OfType<DataGridViewColumn>()
                .Select(o => o.HeaderText)
                .ToList();
            var zip1 = propertySetup.Zip(listTitleSetup1, (f, g) => new { f, g });
            foreach (var e in zip1)
            {
                if (!dict.ContainsKey(e.f)) dict.Add(e.f, e.g);
            }
            // Takes the first SetupRTD property whose type is exactly SenseType, or null if there
            // is none.
            var prop = typeof(SetupRTD).GetProperties()
                .Where(f => f.PropertyType.Equals(typeof(SenseType))).FirstOrDefault();
            var title = _dvRTD2.Columns.OfType<DataGridViewColumn>().Select(f => f.HeaderText).FirstOrDefault();
            // Nothing is added when no such property exists, when the second grid has no columns,
            // or when the property was already mapped from the first grid.
            if (prop != null && title != null && !dict.ContainsKey(prop)) dict.Add(prop, title);
            return dict;
        }
    }
}
