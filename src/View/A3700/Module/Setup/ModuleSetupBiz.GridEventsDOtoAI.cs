/*
 * Returns snapshots of each channel kind's setup lists and handles the editing events of the DO,
 * DI, AO and AI channel grids of the module setup view. Each grid row is bound to a channel
 * object, and formatting and parsing hand the cell value and the column's DataPropertyName to
 * ModuleSetupHandler, which produces the displayed and stored values. When a value changes, the
 * cell gets the changed style and a rebuilt tag, and then the row's column styles are recomputed.
 * Painting draws custom headers and a combo marker on enabled enum cells. On the DO, DI and AO
 * grids, CellEnter shows a range tooltip that CellEndEdit, or a later CellEnter that finds no
 * range, hides again.
 */
using LanvoNix.Modbus.A3700.Module;
using LanvoNix.Modbus.A3700.Module.Setup;
using LanvoNix.View.Parsers;
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;


namespace LanvoNix.View.A3700.Module.Setup
{
    public abstract partial class ModuleSetupBiz : IPropertyDictionary
    {
        #region == get ==
        /// <summary>
        /// Returns a new list built with ToList from the current DO setup, so callers can add,
        /// remove or reorder entries without touching the backing collection; the other getters in
        /// this region follow the same pattern for their channel kinds.
        /// </summary>
        protected List<ChannelDO> GetSetupDO()
        {
            return _setupDO.ToList();
        }
        protected List<ChannelDI> GetSetupDI()
        {
            return _setupDI.ToList();
        }
        protected List<ChannelAO> GetSetupAO()
        {
            return _setupAO.ToList();
        }
        protected List<ChannelAI> GetSetupAI()
        {
            return _setupAI.ToList();
        }
        protected List<ChannelDC> GetSetupDC()
        {
            return _setupDC.ToList();
        }
        protected List<ChannelELD> GetSetupELD()
        {
            return _setupELD.ToList();
        }
        protected List<ChannelRTD> GetSetupRTD1()
        {
            return _setupRTD1.ToList();
        }
        /// <summary>
        /// Wraps the RTD2 setup in a single SenseRTD whose Type comes from the first entry of
        /// _setupRTD2; when that collection is empty, FirstOrDefault yields the default value of
        /// Type's type, and any later entries are ignored.
        /// </summary>
        protected SenseRTD GetSetupRTD2()
        {
            return new SenseRTD()
            {
                Type = _setupRTD2.Select(f => f.Type).FirstOrDefault(),
            };
        }

        // -- push from UI --
        protected List<ChannelDO> GetSetupChangesDO()
        {
            // Same snapshot pattern as the getters above, but over the change collections rather
            // than the current setup.
            return _setupChangesDO.ToList();
        }
        protected List<ChannelDI> GetSetupChangesDI()
        {
            return _setupChangesDI.ToList();
        }
        protected List<ChannelAO> GetSetupChangesAO()
        {
            return _setupChangesAO.ToList();
        }
        protected List<ChannelAI> GetSetupChangesAI()
        {
            return _setupChangesAI.ToList();
        }
        protected List<ChannelDC> GetSetupChangesDC()
        {
            return _setupChangesDC.ToList();
        }
        protected List<ChannelELD> GetSetupChangesELD()
        {
            return _setupChangesELD.ToList();
        }
        protected List<ChannelRTD> GetSetupChangesRTD1()
        {
            return _setupChangesRTD1.ToList();
        }
        /// <summary>
        /// As in GetSetupRTD2, only the first change entry's Type is carried over, and an empty
        /// change collection gives a SenseRTD with a default Type.
        /// </summary>
        protected SenseRTD GetSetupChangesRTD2()
        {
            return new SenseRTD()
            {
                Type = _setupChangesRTD2.Select(f => f.Type).FirstOrDefault(),
            };
        }
        #endregion

        /// <summary>
        /// Lets ModuleSetupHandler decide how the DO channel property bound to this column is
        /// displayed, passing the bound ChannelDO along with the property name and the raw value.
        /// </summary>
        private void DvDO_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // is header
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;

            // The handler returns quietly if it is wired to something other than a DataGridView.
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            // Rows whose bound item is not a ChannelDO, such as the new-row placeholder with no
            // item, keep the grid's default formatting.
            var config = (dv.Rows[e.RowIndex].DataBoundItem) as ChannelDO;
            if (config == null)
                return;

            bool formattingApplied;
            object newValue;
            // TryFormat receives the property name bound to this column, so one call covers every
            // column of the grid.
            formattingApplied = ModuleSetupHandler.TryFormat(config, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out newValue);

            // Both results are written back whatever TryFormat returns; FormattingApplied tells
            // the grid whether it still needs to run its own conversion of e.Value.
            e.Value = newValue;
            e.FormattingApplied = formattingApplied;

        }

        /// <summary>
        /// A single right click on a data cell and a left double click (below) both go to
        /// Common_CellMouseClick_DO; the third argument, false here and true for the double click,
        /// tells it which gesture occurred.
        /// </summary>
        private void DvDO_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // header
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            // not right button
            if (e.Button != MouseButtons.Right)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            Common_CellMouseClick_DO(dv, e, false);
        }


        private void DvDO_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // header
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            // not left button
            if (e.Button != MouseButtons.Left)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            Common_CellMouseClick_DO(dv, e, true);

        }

        /// <summary>
        /// Takes over all painting of DO grid cells: header cells get the custom header drawing
        /// between the background and the content, and data cells are painted normally and may then
        /// get a combo marker.
        /// </summary>
        private void DvDO_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dgv = sender as DataGridView;
            if (dgv == null)
                return;

            // A negative row index means a column header cell, including the top-left corner when
            // the column index is also negative.
            if (e.RowIndex < 0)
            {
                // + fill ALL
                e.Paint(e.ClipBounds, e.PaintParts & DataGridViewPaintParts.Background);

                // Masking PaintParts with Background first paints only the background, so the
                // custom header drawn here sits above it; the second Paint then draws borders,
                // text and glyphs but leaves out the background so the header drawing is not
                // covered.
                ViewConstant.DrawHeader(e.Graphics, e.CellBounds);

                // - background
                e.Paint(e.ClipBounds, e.PaintParts & ~DataGridViewPaintParts.Background);

                // Handled stops the grid from running its default painting afterwards, which would
                // overwrite the custom header.
                e.Handled = true;
            }
            else
            {
                // + fill ALL
                e.Paint(e.ClipBounds, e.PaintParts);

                // Set before the early returns below, so the default painting is suppressed for
                // every data cell even when no marker is added.
                e.Handled = true;

                var cell = dgv[e.ColumnIndex, e.RowIndex];

                if (cell.Value == null)
                    return;

                var tag = cell.Tag as CellValueTag;
                if (tag == null)
                    return;

                // The marker is drawn only when the cell holds an enum value and its CellValueTag
                // has Enable set; a null value or a missing tag returns above with just the
                // standard painting, and cell.Selected is passed so the marker can reflect the
                // selection.
                if (cell.Value.GetType().IsEnum && tag.Enable)
                    ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
            }
        }

        /// <summary>
        /// Converts the edited text back into the bound ChannelDO property's type through
        /// ModuleSetupHandler.TryParse; unlike the DI, AO and AI grids, this call also passes
        /// MainApplication.
        /// </summary>
        private void DvDO_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            // is header
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            var config = (dv.Rows[e.RowIndex].DataBoundItem) as ChannelDO;
            if (config == null)
                return;

            bool parsingApplied;
            object newValue;
            parsingApplied = ModuleSetupHandler.TryParse(config, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, MainApplication, out newValue);

            // With ParsingApplied true the grid keeps e.Value as given; with false it attempts its
            // own conversion of the value.
            e.Value = newValue;
            e.ParsingApplied = parsingApplied;
        }

        /// <summary>
        /// Marks an edited DO cell: the changed style is merged into the cell's own style, the tag
        /// is replaced, and then SetStyleColumnsDO recomputes styles for the whole row.
        /// </summary>
        private void DvDO_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // is header
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            var cell = dv[e.ColumnIndex, e.RowIndex];

            // ApplyStyle copies the settings that _styleChanged actually sets onto this cell's
            // style, leaving the cell's other style settings as they were.
            cell.Style.ApplyStyle(_styleChanged);

            var tag = cell.Tag as CellValueTag;
            // A new CellValueTag is created instead of editing the existing one, keeping Enable
            // and passing true as the second argument; cells without a tag stay without one.
            if(tag != null)
                cell.Tag = new CellValueTag(tag.Enable, true);

            // Runs only after the edited cell's own style and tag have been updated.
            SetStyleColumnsDO(dv, dv.Rows[e.RowIndex]);
        }

        /// <summary>
        /// Fires each time an editing control is shown; giving the control _cmsEmpty as its
        /// ContextMenuStrip keeps the control's default edit menu from appearing on right click.
        /// </summary>
        private void DvDO_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // assign context menu that does "nothing"
            e.Control.ContextMenuStrip = _cmsEmpty;
        }


        /// <summary>
        /// Shows the allowed range of the entered DO cell as a tooltip near that cell; any early
        /// exit leaves wasHidden true, and the finally block then hides a tooltip that may still be
        /// open from the previous cell.
        /// </summary>
        private void DvDO_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            var dgv = sender as DataGridView;
            if (dgv == null)
                return;

            // Starts true so that every path that returns without showing a tooltip ends by hiding
            // it.
            var wasHidden = true;
            try
            {
                // is column header
                if (e.RowIndex < 0 || e.ColumnIndex < 0)
                    return;
                // show range only for single cell
                if (dgv.SelectedCells.Count != 1)
                    return;

                var cell = dgv[e.ColumnIndex, e.RowIndex];
                // no edit
                if (cell.ReadOnly)
                    return;

                var item = cell.OwningRow.DataBoundItem as ChannelDO;
                // data bind is no a DO item... this is N/A.
                if (item == null)
                    return;

                // Asks for the range of this property of this channel, with MainApplication passed
                // along; null means the column has no range to show.
                var lReturn = ModuleSetupHandler.GetRange(item, cell.OwningColumn.DataPropertyName, MainApplication);
                // no range
                if (lReturn == null)
                    return;

                // range displayed, hide by next change
                wasHidden = false;

                // false asks for the full cell bounds, even when part of the cell is scrolled out
                // of view; the rectangle is in the grid's client coordinates.
                var rect = dgv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                // Offsetting by the grid's Left and Top moves the rectangle into the coordinates
                // of the grid's parent: a cell at 40,20 in a grid placed at 10,100 becomes 50,120.
                rect.Offset(dgv.Left, dgv.Top); // limits in relation to...

                // The tooltip stays up until HideToolTip is called by CellEndEdit or by a later
                // CellEnter that shows no range.
                BizBinding.ShowToolTipWithRangeManual(_pnlDO, rect, lReturn);
            }
            finally
            {
                // did not show tooltip -> ensure is hidden
                if (wasHidden)
                    BizBinding.HideToolTip();
            }

        }

        /// <summary>
        /// Closes the range tooltip once editing of the cell ends, whether the value was committed
        /// or cancelled.
        /// </summary>
        private void DvDO_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            BizBinding.HideToolTip();
        }

        /// <summary>
        /// Same flow as the DO formatting handler, with the bound item required to be a ChannelDI.
        /// </summary>
        private void DvDI_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // is header
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            var config = (dv.Rows[e.RowIndex].DataBoundItem) as ChannelDI;
            if (config == null)
                return;

            bool formattingApplied;
            object newValue;
            formattingApplied = ModuleSetupHandler.TryFormat(config, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out newValue);

            e.Value = newValue;
            e.FormattingApplied = formattingApplied;
        }

        /// <summary>
        /// A right click goes to Common_CellMouseClick_DI with false, and a left double click
        /// (below) with true.
        /// </summary>
        private void DvDI_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // header
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            // not right button
            if (e.Button != MouseButtons.Right)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            Common_CellMouseClick_DI(dv, e, false);
        }


        private void DvDI_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // header
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            // not left button
            if (e.Button != MouseButtons.Left)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            Common_CellMouseClick_DI(dv, e, true);

        }

            /// <summary>
            /// Same painting scheme as the DO grid: the custom header sits between background and
            /// content, then the combo marker is drawn on enum cells whose tag is enabled, and
            /// Handled is set in both branches.
            /// </summary>
            private void DvDI_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dgv = sender as DataGridView;
            if (dgv == null)
                return;

            if (e.RowIndex < 0)
            {
                // + fill ALL
                e.Paint(e.ClipBounds, e.PaintParts & DataGridViewPaintParts.Background);

                ViewConstant.DrawHeader(e.Graphics, e.CellBounds);

                // - background
                e.Paint(e.ClipBounds, e.PaintParts & ~DataGridViewPaintParts.Background);

                e.Handled = true;
            }
            else
            {
                // + fill ALL
                e.Paint(e.ClipBounds, e.PaintParts);

                e.Handled = true;

                var cell = dgv[e.ColumnIndex, e.RowIndex];

                if (cell.Value == null)
                    return;

                var tag = cell.Tag as CellValueTag;
                if (tag == null)
                    return;

                if (cell.Value.GetType().IsEnum && tag.Enable)
                    ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
            }
        }

        /// <summary>
        /// Parses DI edits through TryParse; this overload takes no MainApplication argument.
        /// </summary>
        private void DvDI_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            // is header
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            var config = (dv.Rows[e.RowIndex].DataBoundItem) as ChannelDI;
            if (config == null)
                return;

            bool parsingApplied;
            object newValue;
            parsingApplied = ModuleSetupHandler.TryParse(config, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out newValue);

            e.Value = newValue;
            e.ParsingApplied = parsingApplied;
        }

        /// <summary>
        /// Same marking as on the DO grid, ending with SetStyleColumnsDI for the edited row.
        /// </summary>
        private void DvDI_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // is header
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

            SetStyleColumnsDI(dv, row);
        }

        

        /// <summary>
        /// Replaces the editing control's menu with _cmsEmpty, as on the DO grid.
        /// </summary>
        private void DvDI_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // assign context menu that does "nothing"
            e.Control.ContextMenuStrip = _cmsEmpty;
        }

        /// <summary>
        /// Range tooltip for DI cells, shown against _pnlDI, with the same hiding logic through
        /// wasHidden and finally as the DO grid.
        /// </summary>
        private void DvDI_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            var dgv = sender as DataGridView;
            if (dgv == null)
                return;

            var wasHidden = true;
            try
            {
                // is column header
                if (e.RowIndex < 0 || e.ColumnIndex < 0)
                    return;
                // show range only for single cell
                if (dgv.SelectedCells.Count != 1)
                    return;

                var cell = dgv[e.ColumnIndex, e.RowIndex];
                // no edit
                if (cell.ReadOnly)
                    return;

                var item = cell.OwningRow.DataBoundItem as ChannelDI;
                // data bind is no a DI item... this is N/A.
                if (item == null)
                    return;

                // The DI range lookup takes only the item and the property name.
                var lReturn = ModuleSetupHandler.GetRange(item, cell.OwningColumn.DataPropertyName);
                // no range
                if (lReturn == null)
                    return;

                // range displayed, hide by next change
                wasHidden = false;

                var rect = dgv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                rect.Offset(dgv.Left, dgv.Top); // limits in relation to...

                BizBinding.ShowToolTipWithRangeManual(_pnlDI, rect, lReturn);
            }
            finally
            {
                // did not show tooltip -> ensure is hidden
                if (wasHidden)
                    BizBinding.HideToolTip();
            }
        }

        /// <summary>
        /// Hides the DI range tooltip when editing ends.
        /// </summary>
        private void DvDI_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            BizBinding.HideToolTip();
        }

        /// <summary>
        /// Same formatting flow as the other grids, for a bound ChannelAO.
        /// </summary>
        private void DvAO_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // is header
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            var config = (dv.Rows[e.RowIndex].DataBoundItem) as ChannelAO;
            if (config == null)
                return;

            object newValue = null;
            bool formattingApplied = ModuleSetupHandler.TryFormat(config, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out newValue);

            e.Value = newValue;
            e.FormattingApplied = formattingApplied;

        }

        /// <summary>
        /// A right click and a left double click (below) reach Common_CellMouseClick_AO with false
        /// and true respectively.
        /// </summary>
        private void DvAO_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // header
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            // not right button
            if (e.Button != MouseButtons.Right)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            Common_CellMouseClick_AO(dv, e, false);
        }


        private void DvAO_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // header
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            // not left button
            if (e.Button != MouseButtons.Left)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            Common_CellMouseClick_AO(dv, e, true);

        }


        /// <summary>
        /// Paints AO cells like the other grids, and in the module-type column also writes a small
        /// remark naming the module that the channel's ModuleID refers to.
        /// </summary>
        private void DvAO_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dgv = sender as DataGridView;
            if (dgv == null)
                return;

            if (e.RowIndex < 0)
            {
                // + fill ALL
                e.Paint(e.ClipBounds, e.PaintParts & DataGridViewPaintParts.Background);

                ViewConstant.DrawHeader(e.Graphics, e.CellBounds);

                // - background
                e.Paint(e.ClipBounds, e.PaintParts & ~DataGridViewPaintParts.Background);

                e.Handled = true;
            }
            else
            {
                // + fill ALL
                e.Paint(e.ClipBounds, e.PaintParts);

                e.Handled = true;

                var cell = dgv[e.ColumnIndex, e.RowIndex];

                if (cell.Value == null)
                    return;

                var tag = cell.Tag as CellValueTag;
                if (tag == null)
                    return;

                if (cell.Value.GetType().IsEnum && tag.Enable)
                    ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);

                // Reached only when the cell has a value and a CellValueTag, because of the
                // returns above; the column is matched by comparing its DataPropertyName with the
                // name BizBinding derives from the ModuleType property expression.
                var prop = dgv.Columns[e.ColumnIndex].DataPropertyName;
                if (prop == BizBinding.GetPropertyName<ChannelAO>(f => f.ModuleType))
                {
                    var config = dgv.Rows[e.RowIndex].DataBoundItem as ChannelAO;
                    if (config == null)
                        return;

                    // ModuleID is converted to int and then to ushort so it can be compared with
                    // the ModuleID of the ModuleInfo entries; Find gives null when no entry
                    // matches.
                    var module = ModuleInfo.Find(f => f.ModuleID == (ushort)(int)config.ModuleID);
                    // ModuleID 0 is labelled MCU without using the lookup; any other ID with no
                    // matching entry shows Invalid, and a match shows the name of its ModuleType.
                    var remark = (int)config.ModuleID == 0 ? "MCU" :
                        module == null ? "Invalid" :
                        module.ModuleType.ToString();

                    // The remark is drawn at the top-left of the cell bounds in an 8-point font
                    // from the grid's font family and in CellRemarkColor, over the already painted
                    // cell; the using blocks dispose the brush, string format and font after each
                    // paint.
                    using (var brush = new SolidBrush(ViewConstant.CellRemarkColor))
                    using (var sf = new StringFormat { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near, })
                    using (var font = new Font(dgv.Font.FontFamily, 8))
                        e.Graphics.DrawString(remark, font, brush, e.CellBounds, sf);
                }
            }
        }

        /// <summary>
        /// Parses AO edits through TryParse without MainApplication, as for DI.
        /// </summary>
        private void DvAO_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            // is header
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            var config = (dv.Rows[e.RowIndex].DataBoundItem) as ChannelAO;
            if (config == null)
                return;

            bool parsingApplied;
            object newValue;
            parsingApplied = ModuleSetupHandler.TryParse(config, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out newValue);

            e.Value = newValue;
            e.ParsingApplied = parsingApplied;
        }

        /// <summary>
        /// Marks the edited AO cell in the same way, then restyles its row through
        /// SetStyleColumnsAO.
        /// </summary>
        private void DvAO_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // is header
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

            SetStyleColumnsAO(dv, dv.Rows[e.RowIndex]);
        }

        /// <summary>
        /// Replaces the editing control's menu with _cmsEmpty, as on the other grids.
        /// </summary>
        private void DvAO_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // assign context menu that does "nothing"
            e.Control.ContextMenuStrip = _cmsEmpty;
        }

        /// <summary>
        /// Range tooltip for AO cells, shown against _pnlAO, with the same wasHidden and finally
        /// pattern.
        /// </summary>
        private void DvAO_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            var dgv = sender as DataGridView;
            if (dgv == null)
                return;

            var wasHidden = true;
            try
            {
                // is column header
                if (e.RowIndex < 0 || e.ColumnIndex < 0)
                    return;
                // show range only for single cell
                if (dgv.SelectedCells.Count != 1)
                    return;

                var cell = dgv[e.ColumnIndex, e.RowIndex];
                // no edit
                if (cell.ReadOnly)
                    return;

                var item = cell.OwningRow.DataBoundItem as ChannelAO;
                // data bind is no a AO item... this is N/A.
                if (item == null)
                    return;

                var lReturn = ModuleSetupHandler.GetRange(item, cell.OwningColumn.DataPropertyName);
                // no range
                if (lReturn == null)
                    return;

                // range displayed, hide by next change
                wasHidden = false;

                var rect = dgv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                rect.Offset(dgv.Left, dgv.Top); // limits in relation to...

                BizBinding.ShowToolTipWithRangeManual(_pnlAO, rect, lReturn);
            }
            finally
            {
                // did not show tooltip -> ensure is hidden
                if (wasHidden)
                    BizBinding.HideToolTip();
            }
        }

        /// <summary>
        /// Hides the AO range tooltip when editing ends.
        /// </summary>
        private void DvAO_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            BizBinding.HideToolTip();
        }

        /// <summary>
        /// Same formatting flow as the other grids, for a bound ChannelAI.
        /// </summary>
        private void DvAI_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // is header
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            var config = (dv.Rows[e.RowIndex].DataBoundItem) as ChannelAI;
            if (config == null)
                return;

            bool formattingApplied;
            object newValue;
            formattingApplied = ModuleSetupHandler.TryFormat(config, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out newValue);

            e.Value = newValue;
            e.FormattingApplied = formattingApplied;

        }

        /// <summary>
        /// A right click and a left double click (below) go to Common_CellMouseClick_AI with false
        /// and true.
        /// </summary>
        private void DvAI_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // header
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            // not right button
            if (e.Button != MouseButtons.Right)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            Common_CellMouseClick_AI(dv, e, false);
        }


        private void DvAI_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // header
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            // not left button
            if (e.Button != MouseButtons.Left)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            Common_CellMouseClick_AI(dv, e, true);

        }

        /// <summary>
        /// Same header and combo-marker painting as the DO grid, without the AO module remark.
        /// </summary>
        private void DvAI_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dgv = sender as DataGridView;
            if (dgv == null)
                return;

            if (e.RowIndex < 0)
            {
                // + fill ALL
                e.Paint(e.ClipBounds, e.PaintParts & DataGridViewPaintParts.Background);

                ViewConstant.DrawHeader(e.Graphics, e.CellBounds);

                // - background
                e.Paint(e.ClipBounds, e.PaintParts & ~DataGridViewPaintParts.Background);

                e.Handled = true;
            }
            else
            {
                // + fill ALL
                e.Paint(e.ClipBounds, e.PaintParts);

                e.Handled = true;

                var cell = dgv[e.ColumnIndex, e.RowIndex];

                if (cell.Value == null)
                    return;

                var tag = cell.Tag as CellValueTag;
                if (tag == null)
                    return;

                if (cell.Value.GetType().IsEnum && tag.Enable)
                    ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
            }
        }

        /// <summary>
        /// Parses AI edits through TryParse without MainApplication.
        /// </summary>
        private void DvAI_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            // is header
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            var config = (dv.Rows[e.RowIndex].DataBoundItem) as ChannelAI;
            if (config == null)
                return;

            bool parsingApplied;
            object newValue;
            parsingApplied = ModuleSetupHandler.TryParse(config, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out newValue);

            e.Value = newValue;
            e.ParsingApplied = parsingApplied;
        }

        /// <summary>
        /// Marks the edited AI cell, then restyles its row with SetStyleColumnsAI.
        /// </summary>
        private void DvAI_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // is header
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

            SetStyleColumnsAI(dv, dv.Rows[e.RowIndex]);
        }

        /// <summary>
        /// Gives the AI editing control the _cmsEmpty menu as well.
        /// </summary>
        private void DvAI_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // assign context menu that does "nothing"
            e.Control.ContextMenuStrip = _cmsEmpty;
        }
    }
}
