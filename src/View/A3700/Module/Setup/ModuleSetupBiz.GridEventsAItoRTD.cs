/*
 * Routes DataGridView events for the AI, DC, ELD and two RTD channel grids to shared helpers.
 * ModuleSetupHandler turns cell values into display text and back, and gives each column's allowed
 * range. BizBinding shows or hides a single range tooltip. The Common_CellMouseClick_* routines
 * open the editing menus, and the SetStyleColumns* routines restyle rows. In a typical edit,
 * CellEnter shows the range, CellParsing converts the typed text, CellValueChanged marks the cell
 * and restyles its row, and CellEndEdit removes the tooltip. The enable-state menu writes one
 * value into many cells at once, and that raises the same CellValueChanged marking.
 */
using LanvoNix.Modbus.A3700.Module.Setup;
using LanvoNix.Presentation;
using LanvoNix.View.A3700.Module;
using LanvoNix.View.A3700.Module.Setup;
using LanvoNix.View.A3700.Popups;
using LanvoNix.View.Parsers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace LanvoNix.View.A3700.Module.Setup
{
    public abstract partial class ModuleSetupBiz : IPropertyDictionary
    {
        #region Event Common - AI

        /// <summary>
        /// AI Data Grid의 Cell Enter 시 범위 정보를 표시하는 Tooltip 출력
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DvAI_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // The finally block runs on every exit, including the early returns below. isHide
            // stays true unless every check passes, so entering a header, a multi-cell selection,
            // a read-only cell, a non-ChannelAI row or a column without a range closes any tooltip
            // left open by the previous cell.
            var dv = sender as DataGridView;
            if (dv == null)
                return;
            var isHide = true;
            try
            {
                // Header cells and the row-header column report negative indexes, and those cannot
                // be used to index the grid.
                if (e.RowIndex < 0 || e.ColumnIndex < 0)
                    return;
                // The range hint is shown only for a single selected cell; a drag across several
                // cells ends in the hide path.
                if (dv.SelectedCells.Count != 1)
                    return;
                var cell = dv[e.ColumnIndex, e.RowIndex];
                if (cell.ReadOnly)
                    return;
                // The bound row object decides the model type; a row bound to anything other than
                // ChannelAI gets no tooltip.
                var model = cell.OwningRow.DataBoundItem as ChannelAI;
                if (model == null)
                    return;
                // The range is looked up by the column's DataPropertyName, so a property with no
                // defined range returns null and the tooltip is hidden.
                var range = ModuleSetupHandler.GetRange(model, cell.OwningColumn.DataPropertyName);
                if (range == null)
                    return;

                // Cleared only after every guard has passed, so the finally block keeps the
                // tooltip that is about to be shown.
                isHide = false;
                var rect = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                // GetCellDisplayRectangle is relative to the grid, and Offset shifts it by the
                // grid's Left and Top within its parent. For example, a cell at (10,5) in a grid
                // placed at (20,40) becomes (30,45).
                rect.Offset(dv.Left, dv.Top);
                // The AI panel is passed as the host control, together with the shifted cell
                // rectangle and the range to display.
                BizBinding.ShowToolTipWithRangeManual(this._pnlAI, rect, range);
            }
            finally
            {
                if (isHide)
                    BizBinding.HideToolTip();
            }
        }
        /// <summary>
        /// AI Data Grid의 Cell 수정 완료 시 범위 정보를 표시하는 Tooltip 숨김
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DvAI_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Closes the range hint once the edit ends; it reappears only when a cell is entered
            // again.
            BizBinding.HideToolTip();
        }

        #endregion

        #region Event Common - DC

        /// <summary>
        /// DC Data Grid의 Cell 표시 문자열 형식 변환
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DvDC_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Header cells are left to the grid's default formatting.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            var dv = sender as DataGridView;
            if (dv == null)
                return;
            // Rows not bound to ChannelDC keep the grid's own formatting because the event is left
            // untouched.
            var model = dv.Rows[e.RowIndex].DataBoundItem as ChannelDC;
            if (model == null)
                return;

            object value;
            // TryFormat chooses the conversion by the column's property name; its return value
            // tells whether the out value is finished display text.
            var isApply = ModuleSetupHandler.TryFormat(model, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out value);

            e.Value = value;
            // When this is true the grid shows e.Value as it is; when false the grid still runs
            // its own conversion on e.Value.
            e.FormattingApplied = isApply;
        }
        /// <summary>
        /// DC Data Grid의 Cell 우 클릭 시 Context Menu 출력
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DvDC_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only a right click on a data cell opens the menu; header clicks and other buttons
            // are ignored.
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            if (e.Button != MouseButtons.Right)
                return;
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            // false marks the right-click path; the double-click handler passes true to the same
            // routine, so one method serves both gestures.
            this.Common_CellMouseClick_DC(dv, e, false);
        }
        /// <summary>
        /// DC Data Grid의 Cell 더블 클릭 시 Context Menu 출력
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DvDC_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            // Only a left double-click qualifies; a right double-click is left to the single-click
            // handler.
            if (e.Button != MouseButtons.Left)
                return;
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            this.Common_CellMouseClick_DC(dv, e, true);
        }
        /// <summary>
        /// DC Data Grid의 Cell에 마커 및 단위 문자열 출력
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DvDC_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            // Headers are painted in three passes. The background goes first, DrawHeader draws
            // over it, and then every part except the background is painted, so the custom header
            // art sits under the caption text and borders.
            if (e.RowIndex < 0)      // header
            {
                e.Paint(e.ClipBounds, e.PaintParts & DataGridViewPaintParts.Background);
                ViewConstant.DrawHeader(e.Graphics, e.CellBounds);
                e.Paint(e.ClipBounds, e.PaintParts & (~DataGridViewPaintParts.Background));
                // Handled tells the grid not to run its default painting, which would otherwise
                // cover the custom header.
                e.Handled = true;
            }
            else
            {
                // Data cells get the full default paint first, and the extra text below is drawn
                // on top. Handled is set so the grid does not paint again and erase that overlay.
                e.Paint(e.ClipBounds, e.PaintParts);
                e.Handled = true;

                var cell = dv[e.ColumnIndex, e.RowIndex];
                // Empty cells get neither a marker nor unit text.
                if (cell.Value == null)
                    return;
                var dataName = dv.Columns[e.ColumnIndex].DataPropertyName;
                // The ChannelType column shows a small bold dark red label in the top-left corner:
                // "1)" when ChannelType is zero and "2)" otherwise. This branch does not need a
                // CellValueTag.
                if (dataName == BizBinding.GetPropertyName<ChannelDC>(f => f.ChannelType))
                {
                    var model = dv.Rows[e.RowIndex].DataBoundItem as ChannelDC;
                    if (model == null)
                        return;

                    var s = model.ChannelType == 0 ? "1)" : "2)";
                    // Brushes, formats and fonts are created for each painted cell and disposed by
                    // the using blocks when drawing finishes.
                    using (var brush = new SolidBrush(Color.DarkRed))
                    using (var format = new StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near })
                    using (var font = new Font(dv.Font.FontFamily, 8, FontStyle.Bold))
                    {
                        e.Graphics.DrawString(s, font, brush, e.CellBounds, format);
                    }
                }
                else
                {
                    // All other columns need a CellValueTag. A cell without one keeps only the
                    // default paint, including no unit text.
                    var tag = cell.Tag as CellValueTag;
                    if (tag == null)
                        return;
                    // The combo marker appears only on enum-valued cells whose tag has Enable set,
                    // and it is drawn according to whether the cell is selected.
                    if (cell.Value.GetType().IsEnum && tag.Enable)
                        ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);

                    // Threshold gets a unit remark in the top-left corner: "[V]" when ChannelType
                    // is zero and "[A]" otherwise.
                    if (dataName == BizBinding.GetPropertyName<ChannelDC>(f => f.Threshold))
                    {
                        var model = dv.Rows[e.RowIndex].DataBoundItem as ChannelDC;
                        if (model == null)
                            return;

                        var s = model.ChannelType == 0 ? "[V]" : "[A]";
                        using (var brush = new SolidBrush(ViewConstant.CellRemarkColor))
                        using (var format = new StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near })
                        using (var font = new Font(dv.Font.FontFamily, 8))
                        {
                            e.Graphics.DrawString(s, font, brush, e.CellBounds, format);
                        }
                    }
                    else if (dataName == BizBinding.GetPropertyName<ChannelDC>(f => f.Hysteresis))
                    {
                        // Hysteresis uses the same unit rule as Threshold.
                        var model = dv.Rows[e.RowIndex].DataBoundItem as ChannelDC;
                        if (model == null)
                            return;

                        var s = model.ChannelType == 0 ? "[V]" : "[A]";
                        using (var brush = new SolidBrush(ViewConstant.CellRemarkColor))
                        using (var format = new StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near })
                        using (var font = new Font(dv.Font.FontFamily, 8))
                        {
                            e.Graphics.DrawString(s, font, brush, e.CellBounds, format);
                        }
                    }
                    else if (dataName == BizBinding.GetPropertyName<ChannelDC>(f => f.MinMeasurementValue))
                    {
                        // The MinMeasurementValue column shows a converted reading that depends on
                        // the channel type.
                        var model = dv.Rows[e.RowIndex].DataBoundItem as ChannelDC;
                        if (model == null)
                            return;

                        if (model.ChannelType == DCType.Voltage)
                        {
                            // For voltage channels the stored value is doubled and rounded to one
                            // decimal, so 2.34 becomes 4.68 and is shown as "4.7 [V]".
                            var mValue = model.MinMeasurementValue * 2.0f;
                            var s = string.Format("{0} [V]", Math.Round(mValue, 1));
                            using (var brush = new SolidBrush(ViewConstant.CellRemarkColor))
                            using (var format = new StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near })
                            using (var font = new Font(dv.Font.FontFamily, 8))
                            {
                                e.Graphics.DrawString(s, font, brush, e.CellBounds, format);
                            }
                        }
                        else
                        {
                            // For other channels the stored value is scaled by the shunt's rated
                            // current over its voltage drop and divided by 1000. For example, a
                            // value of 75 with a rating of 100 and a drop of 75 gives 75×100 =
                            // 7500, then 7500÷75 = 100, then 100÷1000 = 0.1, shown as "0.1 [A]".
                            var current = model.MinMeasurementValue * model.ShuntRatingCurrent / model.ShuntVoltageDrop / 1000.0f;
                            var voltage = model.MinMeasurementValue;
                            var s1 = string.Format("{0} [A]", Math.Round(current, 1));
                            // The raw stored value is also shown, labelled as millivolts, for
                            // example "75 [mV]".
                            var s2 = string.Format("{0} [mV]", Math.Round(voltage, 1));
                            using (var brush = new SolidBrush(ViewConstant.CellRemarkColor))
                            using (var format = new StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near })
                            using (var font = new Font(dv.Font.FontFamily, 8))
                            {
                                e.Graphics.DrawString(s1, font, brush, e.CellBounds, format);
                                // Switching the same format to Far alignment puts the second line
                                // at the bottom of the cell, so the two remarks do not overlap.
                                format.LineAlignment = StringAlignment.Far;
                                e.Graphics.DrawString(s2, font, brush, e.CellBounds, format);
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// DC Data Grid의 Cell 표시 문자열에서 값으로 변환
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DvDC_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            // Header indexes are skipped, leaving the grid's own parsing untouched.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            var dv = sender as DataGridView;
            if (dv == null)
                return;
            var model = dv.Rows[e.RowIndex].DataBoundItem as ChannelDC;
            if (model == null)
                return;

            object value;
            // TryParse turns the typed text back into the model property's type, chosen by the
            // column's property name.
            var isApply = ModuleSetupHandler.TryParse(model, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out value);

            e.Value = value;
            // When this is true the grid stores e.Value as the cell value; when false the grid
            // tries its own conversion of e.Value.
            e.ParsingApplied = isApply;
        }
        /// <summary>
        /// DC Data Grid의 Cell 값 변경 시 변경 배경 표시
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DvDC_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // This also runs when code assigns a cell Value, such as the enable-state menu, so
            // those cells are flagged as well.
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            var cell = dv[e.ColumnIndex, e.RowIndex];
            // _styleChanged is layered onto the cell's own style so the edited cell stands out
            // from unchanged ones.
            cell.Style.ApplyStyle(this._styleChanged);
            var tag = cell.Tag as CellValueTag;
            // The tag is replaced rather than changed in place. The new tag keeps Enable and
            // passes true as its second argument; a cell with no tag is left without one.
            if (tag != null)
                cell.Tag = new CellValueTag(tag.Enable, true);

            var row = dv.Rows[e.RowIndex];
            // The whole row is restyled after a single-cell change, so related columns in that row
            // can update their look.
            this.SetStyleColumnsDC(dv, row);
        }
        /// <summary>
        /// DC Data Grid의 Cell 편집용 ContextMenu 숨김
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DvDC_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The editing control gets _cmsEmpty as its menu, so a right click while typing shows
            // that strip instead of the control's own context menu.
            e.Control.ContextMenuStrip = this._cmsEmpty;
        }
        /// <summary>
        /// DC Data Grid의 Cell Enter 시 범위 정보를 표시하는 Tooltip 출력
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DvDC_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Works like the AI version, but for ChannelDC rows and the DC panel; any failed check
            // hides the tooltip through the finally block.
            var dv = sender as DataGridView;
            if (dv == null)
                return;
            var isHide = true;
            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0)
                    return;
                if (dv.SelectedCells.Count != 1)
                    return;
                var cell = dv[e.ColumnIndex, e.RowIndex];
                if (cell.ReadOnly)
                    return;
                var model = cell.OwningRow.DataBoundItem as ChannelDC;
                if (model == null)
                    return;
                // A null range for this ChannelDC column means no hint is shown, and the old one
                // is hidden.
                var range = ModuleSetupHandler.GetRange(model, cell.OwningColumn.DataPropertyName);
                if (range == null)
                    return;

                isHide = false;
                var rect = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                rect.Offset(dv.Left, dv.Top);
                // The DC panel hosts the tooltip, with the cell rectangle shifted into the grid
                // parent's coordinates.
                BizBinding.ShowToolTipWithRangeManual(this._pnlDC, rect, range);
            }
            finally
            {
                if (isHide)
                    BizBinding.HideToolTip();
            }
        }
        /// <summary>
        /// DC Data Grid의 Cell 수정 완료 시 범위 정보를 표시하는 Tooltip 숨김
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DvDC_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Closes the DC range hint when editing stops.
            BizBinding.HideToolTip();
        }

        #endregion

        #region Event Common - ELD

        /// <summary>
        /// Formatting for ELD rows follows the DC handler, using ChannelELD as the bound model.
        /// </summary>
        private void dvELD_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            var dv = sender as DataGridView;
            if (dv == null)
                return;
            var model = dv.Rows[e.RowIndex].DataBoundItem as ChannelELD;
            if (model == null)
                return;

            object value;
            // TryFormat gets the ELD model and the column's property name; its result decides
            // whether the grid keeps converting the value.
            var isApply = ModuleSetupHandler.TryFormat(model, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out value);

            e.Value = value;
            e.FormattingApplied = isApply;
        }

        /// <summary>
        /// Right click on an ELD data cell opens the menu; header and other-button clicks are
        /// ignored.
        /// </summary>
        private void dvELD_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            if (e.Button != MouseButtons.Right)
                return;
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            // false selects the single-click behaviour of the shared ELD routine.
            this.Common_CellMouseClick_ELD(dv, e, false);
        }

        /// <summary>
        /// Left double-click on an ELD data cell uses the same routine with true.
        /// </summary>
        private void dvELD_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            if (e.Button != MouseButtons.Left)
                return;
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            this.Common_CellMouseClick_ELD(dv, e, true);
        }

        /// <summary>
        /// ELD cells get custom header art and combo markers but no unit remarks.
        /// </summary>
        private void dvELD_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            // Same three-pass header paint as the DC grid, with the background under DrawHeader
            // and the text over it.
            if (e.RowIndex < 0)
            {
                e.Paint(e.ClipBounds, e.PaintParts & DataGridViewPaintParts.Background);
                ViewConstant.DrawHeader(e.Graphics, e.CellBounds);
                e.Paint(e.ClipBounds, e.PaintParts & (~DataGridViewPaintParts.Background));
                e.Handled = true;
            }
            else
            {
                // Default paint runs before the marker is drawn over it, and Handled prevents a
                // second paint.
                e.Paint(e.ClipBounds, e.PaintParts);
                e.Handled = true;

                var cell = dv[e.ColumnIndex, e.RowIndex];
                if (cell.Value == null)
                    return;

                // Cells without a CellValueTag keep plain default painting.
                var tag = cell.Tag as CellValueTag;
                if (tag == null)
                    return;

                // The marker appears only for enum values with Enable set in the tag.
                if (cell.Value.GetType().IsEnum && tag.Enable)
                    ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
            }
        }

        /// <summary>
        /// Parsing for ELD rows: rows not bound to ChannelELD are left to the grid.
        /// </summary>
        private void dvELD_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            var dv = sender as DataGridView;
            if (dv == null)
                return;
            var model = dv.Rows[e.RowIndex].DataBoundItem as ChannelELD;
            if (model == null)
                return;

            object value;
            // The typed text is converted into the ChannelELD property type by column name;
            // ParsingApplied reports whether that succeeded.
            var isApply = ModuleSetupHandler.TryParse(model, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out value);

            e.Value = value;
            e.ParsingApplied = isApply;
        }

        /// <summary>
        /// Marks an ELD cell as changed, whether a user typed the value or the enable-state menu
        /// assigned it.
        /// </summary>
        private void dvELD_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            var cell = dv[e.ColumnIndex, e.RowIndex];
            // The changed-cell style is layered onto the cell so unchanged cells stay
            // distinguishable.
            cell.Style.ApplyStyle(this._styleChanged);
            var tag = cell.Tag as CellValueTag;
            // A fresh tag keeps Enable and passes true as its second argument; a cell without a
            // tag stays without one.
            if (tag != null)
                cell.Tag = new CellValueTag(tag.Enable, true);

            var row = dv.Rows[e.RowIndex];
            // The entire ELD row is restyled after one cell changes.
            this.SetStyleColumnsELD(dv, row);
        }

        private void dvELD_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The ELD edit control's own context menu is replaced with _cmsEmpty.
            e.Control.ContextMenuStrip = this._cmsEmpty;
        }

        /// <summary>
        /// The ELD range tooltip follows the AI pattern: every failed check falls through to the
        /// hide in the finally block.
        /// </summary>
        private void dvELD_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null)
                return;
            var isHide = true;
            try
            {
                // Header cells, multi-cell selections, read-only cells and non-ChannelELD rows end
                // in the hide path.
                if (e.RowIndex < 0 || e.ColumnIndex < 0)
                    return;
                if (dv.SelectedCells.Count != 1)
                    return;
                var cell = dv[e.ColumnIndex, e.RowIndex];
                if (cell.ReadOnly)
                    return;
                var model = cell.OwningRow.DataBoundItem as ChannelELD;
                if (model == null)
                    return;
                // The ELD column's range comes from ModuleSetupHandler; null means no hint.
                var range = ModuleSetupHandler.GetRange(model, cell.OwningColumn.DataPropertyName);
                if (range == null)
                    return;

                // The tooltip is kept from here on because every guard has passed.
                isHide = false;
                var rect = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                rect.Offset(dv.Left, dv.Top);
                // The ELD panel hosts the tooltip for the shifted cell rectangle.
                BizBinding.ShowToolTipWithRangeManual(this._pnlELD, rect, range);
            }
            finally
            {
                if (isHide)
                    BizBinding.HideToolTip();
            }
        }

        private void dvELD_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Removes the ELD range hint after editing.
            BizBinding.HideToolTip();
        }

        #endregion

        #region Event Common - RTD1

        /// <summary>
        /// RTD1 Data Grid의 Cell 표시 문자열 형식 변환
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DvRTD1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The RTD1 grid binds ChannelRTD rows, and headers are skipped.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            var dv = sender as DataGridView;
            if (dv == null)
                return;
            var model = dv.Rows[e.RowIndex].DataBoundItem as ChannelRTD;
            if (model == null)
                return;

            object value;
            // Conversion for display is chosen by the column's property name; a false result lets
            // the grid format e.Value itself.
            var isApply = ModuleSetupHandler.TryFormat(model, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out value);

            e.Value = value;
            e.FormattingApplied = isApply;
        }
        /// <summary>
        /// RTD1 Data Grid의 Cell 우 클릭 시 Context Menu 출력
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DvRTD1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            if (e.Button != MouseButtons.Right)
                return;
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            // A right click on an RTD1 data cell takes the single-click path of the shared RTD1
            // menu routine.
            this.Common_CellMouseClick_RTD1(dv, e, false);
        }
        /// <summary>
        /// RTD1 Data Grid의 Cell 더블 클릭 시 Context Menu 출력
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DvRTD1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            if (e.Button != MouseButtons.Left)
                return;
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            // A left double-click takes the same routine with true.
            this.Common_CellMouseClick_RTD1(dv, e, true);
        }
        /// <summary>
        /// RTD1 Data Grid의 Cell에 마커 출력
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DvRTD1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            // The header gets the three-pass paint: background, then DrawHeader, then the
            // remaining parts.
            if (e.RowIndex < 0)
            {
                e.Paint(e.ClipBounds, e.PaintParts & DataGridViewPaintParts.Background);
                ViewConstant.DrawHeader(e.Graphics, e.CellBounds);
                e.Paint(e.ClipBounds, e.PaintParts & (~DataGridViewPaintParts.Background));
                e.Handled = true;
            }
            else
            {
                // Data cells are painted fully first so the marker sits on top; Handled stops the
                // grid painting over it.
                e.Paint(e.ClipBounds, e.PaintParts);
                e.Handled = true;

                var cell = dv[e.ColumnIndex, e.RowIndex];
                if (cell.Value == null)
                    return;

                var tag = cell.Tag as CellValueTag;
                if (tag == null)
                    return;

                // The combo marker is drawn only for enum values whose tag has Enable set.
                if (cell.Value.GetType().IsEnum && tag.Enable)
                    ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
            }
        }
        /// <summary>
        /// RTD1 Data Grid의 Cell 표시 문자열에서 값으로 변환
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DvRTD1_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            var dv = sender as DataGridView;
            if (dv == null)
                return;
            var model = dv.Rows[e.RowIndex].DataBoundItem as ChannelRTD;
            if (model == null)
                return;

            object value;
            // Typed text is converted into the ChannelRTD property type; when this fails, the grid
            // falls back to its own parsing.
            var isApply = ModuleSetupHandler.TryParse(model, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out value);

            e.Value = value;
            e.ParsingApplied = isApply;
        }
        /// <summary>
        /// RTD1 Data Grid의 Cell 값 변경 시 변경 배경 표시
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DvRTD1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            var cell = dv[e.ColumnIndex, e.RowIndex];
            // Flags the RTD1 cell as changed, including values written by the enable-state menu.
            cell.Style.ApplyStyle(this._styleChanged);

            var tag = cell.Tag as CellValueTag;
            // The replacement tag keeps Enable and passes true as its second argument.
            if (tag != null)
                cell.Tag = new CellValueTag(tag.Enable, true);

            var row = dv.Rows[e.RowIndex];
            // The whole RTD1 row is restyled after one cell changes.
            this.SetStyleColumnsRTD1(dv, row);
        }
        /// <summary>
        /// RTD1 Data Grid의 Cell 편집용 ContextMenu 숨김
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DvRTD1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The RTD1 edit control's own context menu is replaced with _cmsEmpty.
            e.Control.ContextMenuStrip = this._cmsEmpty;
        }
        /// <summary>
        /// The RTD1 range tooltip follows the AI pattern with ChannelRTD rows; any failed check
        /// hides the tooltip in the finally block.
        /// </summary>
        private void DvRTD1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null)
                return;
            var isHide = true;
            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0)
                    return;
                if (dv.SelectedCells.Count != 1)
                    return;
                var cell = dv[e.ColumnIndex, e.RowIndex];
                if (cell.ReadOnly)
                    return;
                var model = cell.OwningRow.DataBoundItem as ChannelRTD;
                if (model == null)
                    return;
                // Column-specific range lookup for the ChannelRTD row; null hides the hint.
                var range = ModuleSetupHandler.GetRange(model, cell.OwningColumn.DataPropertyName);
                if (range == null)
                    return;

                isHide = false;
                var rect = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                rect.Offset(dv.Left, dv.Top);
                // The RTD panel hosts the tooltip.
                BizBinding.ShowToolTipWithRangeManual(this._pnlRTD, rect, range);
            }
            finally
            {
                if (isHide)
                    BizBinding.HideToolTip();
            }
        }

        private void DvRTD1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Closes the range hint once an RTD1 edit ends.
            BizBinding.HideToolTip();
        }

        #endregion

        #region Event Common - RTD2

        /// <summary>
        /// RTD2 Data Grid의 Cell 표시 문자열 형식 변환
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DvRTD2_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The RTD2 grid binds SenseRTD rows rather than ChannelRTD, so each RTD2 handler casts
            // to that type.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            var dv = sender as DataGridView;
            if (dv == null)
                return;
            var model = dv.Rows[e.RowIndex].DataBoundItem as SenseRTD;
            if (model == null)
                return;

            object value;
            // SenseRTD values are formatted by column name; a false result leaves conversion to
            // the grid.
            var isApply = ModuleSetupHandler.TryFormat(model, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out value);

            e.Value = value;
            e.FormattingApplied = isApply;
        }
        /// <summary>
        /// RTD2 Data Grid의 Cell 우 클릭 시 Context Menu 출력
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DvRTD2_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            if (e.Button != MouseButtons.Right)
                return;
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            // A right click on an RTD2 data cell goes to the shared RTD2 routine with false.
            this.Common_CellMouseClick_RTD2(dv, e, false);
        }
        /// <summary>
        /// RTD2 Data Grid의 Cell 더블 클릭 시 Context Menu 출력
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DvRTD2_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            if (e.Button != MouseButtons.Left)
                return;
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            // A left double-click goes to the same routine with true.
            this.Common_CellMouseClick_RTD2(dv, e, true);
        }
        /// <summary>
        /// RTD2 Data Grid의 Cell에 마커 출력
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DvRTD2_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            // Headers are drawn in three passes so DrawHeader sits between the background and the
            // caption.
            if (e.RowIndex < 0)      // header
            {
                e.Paint(e.ClipBounds, e.PaintParts & DataGridViewPaintParts.Background);
                ViewConstant.DrawHeader(e.Graphics, e.CellBounds);
                e.Paint(e.ClipBounds, e.PaintParts & (~DataGridViewPaintParts.Background));
                e.Handled = true;
            }
            else
            {
                // The full default paint comes first and the marker is added on top; Handled
                // prevents a repaint.
                e.Paint(e.ClipBounds, e.PaintParts);
                e.Handled = true;

                var cell = dv[e.ColumnIndex, e.RowIndex];
                if (cell.Value == null)
                    return;

                var tag = cell.Tag as CellValueTag;
                if (tag == null)
                    return;

                // The marker is drawn only on enum cells whose tag has Enable set.
                if (cell.Value.GetType().IsEnum && tag.Enable)
                    ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
            }
        }
        /// <summary>
        /// RTD2 Data Grid의 Cell 표시 문자열에서 값으로 변환
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DvRTD2_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            var dv = sender as DataGridView;
            if (dv == null)
                return;
            var model = dv.Rows[e.RowIndex].DataBoundItem as SenseRTD;
            if (model == null)
                return;

            object value;
            // Typed text is converted into the SenseRTD property type by column name.
            var isApply = ModuleSetupHandler.TryParse(model, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out value);

            e.Value = value;
            e.ParsingApplied = isApply;
        }
        /// <summary>
        /// RTD2 Data Grid의 Cell 값 변경 시 변경 배경 표시
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DvRTD2_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            var cell = dv[e.ColumnIndex, e.RowIndex];
            // Flags the RTD2 cell with the changed style, including values written by the
            // enable-state menu.
            cell.Style.ApplyStyle(this._styleChanged);
            var tag = cell.Tag as CellValueTag;
            // The new tag keeps Enable and passes true as its second argument.
            if (tag != null)
                cell.Tag = new CellValueTag(tag.Enable, true);

            var row = dv.Rows[e.RowIndex];
            // The row is restyled through SetStyleColumnsRTD2 after one cell changes.
            this.SetStyleColumnsRTD2(dv, row);
        }
        /// <summary>
        /// RTD2 Data Grid의 Cell 편집용 ContextMenu 숨김
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DvRTD2_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The RTD2 edit control's own context menu is replaced with _cmsEmpty.
            e.Control.ContextMenuStrip = this._cmsEmpty;
        }

        private void DvRTD2_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Hides the shared range tooltip once an RTD2 edit finishes.
            BizBinding.HideToolTip();
        }

        #endregion

        #region Event - Menu Enable State

        /// <summary>
        /// Cell의 Enable 값 설정 Menu 창 숨김
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _menuEnableState_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            // The value is applied only when the menu closes because an item was clicked. Escape,
            // loss of focus or a click outside leaves every cell unchanged.
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;
            // Source must be the list of target cells; a null source or any other type stops here,
            // and an empty list changes nothing.
            var models = this._menuEnableState.InnerControl.Source as List<DataGridViewCell>;
            if (models == null)
                return;

            foreach (var model in models)
            {
                // Cells with no CellValueTag or with Enable false are skipped, so they keep their
                // value even when they are part of the selection.
                var tag = model.Tag as CellValueTag;
                if (tag == null)
                    continue;
                if (!tag.Enable)
                    continue;
                // Each assignment raises the owning grid's CellValueChanged, so the changed style
                // and row restyling apply just as they do for a typed edit.
                model.Value = this._menuEnableState.InnerControl.Value;
            }
        }

        #endregion

    }
}
