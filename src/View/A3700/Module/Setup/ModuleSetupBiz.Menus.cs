/*
 * Applies one value picked from a drop-down menu to a batch of DataGridView cells at once, and
 * names the column positions of the per-channel grids. Each handler runs when its menu's drop-down
 * closes. It reads the target cells stored in the menu's InnerControl.Source and writes
 * InnerControl.Value into those whose CellValueTag is enabled. The SameValue handlers also skip
 * read-only cells, require the row to be bound to the matching channel object, and convert the
 * value through ModuleSetupHandler.TryParse using each cell's column property. The AO
 * output-parameter handler also re-converts that row's low and high limit cells, which it finds
 * through IdxColumnAO.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;

using LanvoNix.Modbus.A3700.Module.Setup;
using LanvoNix.Modbus.A3700.Measured;

namespace LanvoNix.View.A3700.Module.Setup
{
    public abstract partial class ModuleSetupBiz : IPropertyDictionary
    {
        #region PvK_Methods
        /// <summary>
        /// Writes the event-enable choice into the enabled cells of the menu's target list. The
        /// other plain handlers below follow the same steps with a different menu field.
        /// </summary>
        private void _menuEventEnable_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            // Only a click on a menu item commits a value. Closing by keyboard, by a focus change
            // or by clicking elsewhere in the application returns here and leaves all cells
            // unchanged.
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            // Source must hold a List<DataGridViewCell> filled before the menu opened. If it is
            // null or of another type, the as-cast yields null and the handler does nothing.
            var A = _menuEventEnable.InnerControl.Source as List<DataGridViewCell>;
            if (A == null) return;
            foreach (DataGridViewCell B in A)
            {
                // Cells without a CellValueTag are not touched, so only cells that were given a
                // tag take part in a batch edit.
                CellValueTag tag = B.Tag as CellValueTag;
                if (tag == null) continue;
                // A tag with Enable false excludes its cell, so a selection can mix editable and
                // disabled channels and only the editable ones change.
                if (!tag.Enable) continue;
                // The menu value is assigned as is, with no per-column conversion, so the cell
                // receives whatever type InnerControl.Value holds.
                B.Value = _menuEventEnable.InnerControl.Value;
            }
        }

        /// <summary>
        /// Unlike the plain handlers, this DO variant converts the menu value separately for each
        /// cell, using that cell's own column property. One selection can therefore span several
        /// columns.
        /// </summary>
        private void _menuSameValueDO_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            var A = _menuSameValueDO.InnerControl.Source as List<DataGridViewCell>;
            if (A == null) return;
            // value is reused across iterations. Because it is an out argument, each TryParse call
            // assigns it before the cell reads it.
            object value;
            foreach (DataGridViewCell B in A)
            {
                // Read-only cells are skipped here. The plain handlers do not make this check.
                if (B.ReadOnly) continue;
                CellValueTag tag = B.Tag as CellValueTag;
                if (tag == null) continue;
                if (!tag.Enable) continue;
                // TryParse is given the row's bound ChannelDO. Cells in rows bound to anything
                // else, or to nothing, are skipped.
                ChannelDO Basis = B.OwningRow.DataBoundItem as ChannelDO;
                if (Basis == null) continue;
                // Of the TryParse calls in this file, only this one also passes MainApplication.
                // Any return value is not used, and the cell receives whatever TryParse wrote to
                // value.
                ModuleSetupHandler.TryParse(Basis, B.OwningColumn.DataPropertyName, _menuSameValueDO.InnerControl.Value, MainApplication, out value);
                B.Value = value;
            }
        }

        /// <summary>
        /// Copies the selected countable-pulse parameter unchanged into each enabled target cell.
        /// </summary>
        private void _menuCountablePulseParam_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            var A = _menuCountablePulseParam.InnerControl.Source as List<DataGridViewCell>;
            if (A == null) return;
            foreach (DataGridViewCell B in A)
            {
                CellValueTag tag = B.Tag as CellValueTag;
                if (tag == null) continue;
                if (!tag.Enable) continue;
                B.Value = _menuCountablePulseParam.InnerControl.Value;
            }
        }

        /// <summary>
        /// Copies the selected DO output parameter into each enabled target cell, without the
        /// read-only or binding checks of the SameValue handler.
        /// </summary>
        private void _menuParameterDO_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            var A = _menuParameterDO.InnerControl.Source as List<DataGridViewCell>;
            if (A == null) return;
            foreach (DataGridViewCell B in A)
            {
                CellValueTag tag = B.Tag as CellValueTag;
                if (tag == null) continue;
                if (!tag.Enable) continue;
                B.Value = _menuParameterDO.InnerControl.Value;
            }
        }

        /// <summary>
        /// Copies the selected DO output mode into each enabled target cell.
        /// </summary>
        private void _menuModeDO_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            var A = _menuModeDO.InnerControl.Source as List<DataGridViewCell>;
            if (A == null) return;
            foreach (DataGridViewCell B in A)
            {
                CellValueTag tag = B.Tag as CellValueTag;
                if (tag == null) continue;
                if (!tag.Enable) continue;
                B.Value = _menuModeDO.InnerControl.Value;
            }
        }

        /// <summary>
        /// Copies the selected DO polarity into each enabled target cell.
        /// </summary>
        private void _menuPolarityDO_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            var A = _menuPolarityDO.InnerControl.Source as List<DataGridViewCell>;
            if (A == null) return;
            foreach (DataGridViewCell B in A)
            {
                CellValueTag tag = B.Tag as CellValueTag;
                if (tag == null) continue;
                if (!tag.Enable) continue;
                B.Value = _menuPolarityDO.InnerControl.Value;
            }
        }

        /// <summary>
        /// Uses the same per-cell conversion as the DO version, but TryParse receives the bound
        /// ChannelDI and no MainApplication argument.
        /// </summary>
        private void _menuSameValueDI_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            var A = _menuSameValueDI.InnerControl.Source as List<DataGridViewCell>;
            if (A == null) return;
            object value;
            foreach (DataGridViewCell B in A)
            {
                if (B.ReadOnly) continue;
                CellValueTag tag = B.Tag as CellValueTag;
                if (tag == null) continue;
                if (!tag.Enable) continue;
                // Rows not bound to a ChannelDI are skipped, so a stray cell from another grid in
                // Source is left alone.
                ChannelDI Basis = B.OwningRow.DataBoundItem as ChannelDI;
                if (Basis == null) continue;
                ModuleSetupHandler.TryParse(Basis, B.OwningColumn.DataPropertyName, _menuSameValueDI.InnerControl.Value, out value);
                B.Value = value;
            }
        }

        /// <summary>
        /// Copies the selected DI polarity into each enabled target cell.
        /// </summary>
        private void _menuPolarityDI_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            var A = _menuPolarityDI.InnerControl.Source as List<DataGridViewCell>;
            if (A == null) return;
            foreach (DataGridViewCell B in A)
            {
                CellValueTag tag = B.Tag as CellValueTag;
                if (tag == null) continue;
                if (!tag.Enable) continue;
                B.Value = _menuPolarityDI.InnerControl.Value;
            }
        }

        /// <summary>
        /// Copies the selected DI input-event setting into each enabled target cell.
        /// </summary>
        private void _menuEventDI_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            var A = _menuEventDI.InnerControl.Source as List<DataGridViewCell>;
            if (A == null) return;
            foreach (DataGridViewCell B in A)
            {
                CellValueTag tag = B.Tag as CellValueTag;
                if (tag == null) continue;
                if (!tag.Enable) continue;
                B.Value = _menuEventDI.InnerControl.Value;
            }
        }

        /// <summary>
        /// Converts the menu value per cell against the row's ChannelAO and the cell's column
        /// property, and skips read-only cells.
        /// </summary>
        private void _menuSameValueAO_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            var A = _menuSameValueAO.InnerControl.Source as List<DataGridViewCell>;
            if (A == null) return;
            object value;
            foreach (DataGridViewCell B in A)
            {
                if (B.ReadOnly) continue;
                CellValueTag tag = B.Tag as CellValueTag;
                if (tag == null) continue;
                if (!tag.Enable) continue;
                ChannelAO Basis = B.OwningRow.DataBoundItem as ChannelAO;
                if (Basis == null) continue;
                ModuleSetupHandler.TryParse(Basis, B.OwningColumn.DataPropertyName, _menuSameValueAO.InnerControl.Value, out value);
                B.Value = value;
            }
        }

        /// <summary>
        /// Copies the selected analog range into each enabled target cell. This includes read-only
        /// cells, because no ReadOnly check is made here.
        /// </summary>
        private void _menuAnalogRange_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            var A = _menuAnalogRange.InnerControl.Source as List<DataGridViewCell>;
            if (A == null) return;
            foreach (DataGridViewCell B in A)
            {
                CellValueTag tag = B.Tag as CellValueTag;
                if (tag == null) continue;
                if (!tag.Enable) continue;
                B.Value = _menuAnalogRange.InnerControl.Value;
            }
        }

        /// <summary>
        /// Writes the selected AO output parameter and then refreshes the low and high limit cells
        /// of each affected row.
        /// </summary>
        private void _menuParameterAO_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            var A = _menuParameterAO.InnerControl.Source as List<DataGridViewCell>;
            if (A == null) return;
            
            foreach (DataGridViewCell B in A)
            {
                CellValueTag tag = B.Tag as CellValueTag;
                if (tag == null) continue;
                if (!tag.Enable) continue;
                // The parameter is written before the ChannelAO check. A row not bound to
                // ChannelAO still receives it, and only the limit refresh below is skipped.
                B.Value = _menuParameterAO.InnerControl.Value;
                ChannelAO Basis = B.OwningRow.DataBoundItem as ChannelAO;
                if (Basis == null) continue;
                DataGridViewRow row = B.OwningRow;
                // value2 starts as null but is reassigned by TryParse's out parameter, just as
                // value1 is.
                object value1, value2 = null;
                // IdxColumnAO places LowValue at 3 and HighValue at 4. If the AO grid's columns
                // are reordered, these members must be renumbered or the wrong cells will be
                // rewritten.
                DataGridViewCell cellLowLimit = row.Cells[(int)IdxColumnAO.LowValue];
                DataGridViewCell cellHighLimit = row.Cells[(int)IdxColumnAO.HighValue];
                // Each limit's current cell value is run back through TryParse with its own
                // column's property name and the bound channel. This re-converts both limits each
                // time the output parameter is applied.
                ModuleSetupHandler.TryParse(Basis, cellLowLimit.OwningColumn.DataPropertyName, cellLowLimit.Value, out value1);
                ModuleSetupHandler.TryParse(Basis, cellHighLimit.OwningColumn.DataPropertyName, cellHighLimit.Value, out value2);
                // Both limit cells are written back even if their values came out unchanged. If
                // the same row appears twice in Source, the refresh runs twice.
                cellLowLimit.Value = value1;
                cellHighLimit.Value = value2;
            }
        }

        /// <summary>
        /// Copies the selected AO module ID into each enabled target cell.
        /// </summary>
        private void _menuModuleIdAO_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            var A = _menuModuleIdAO.InnerControl.Source as List<DataGridViewCell>;
            if (A == null) return;
            foreach (DataGridViewCell B in A)
            {
                CellValueTag tag = B.Tag as CellValueTag;
                if (tag == null) continue;
                if (!tag.Enable) continue;
                B.Value = _menuModuleIdAO.InnerControl.Value;
            }
        }

        /// <summary>
        /// Copies the selected AO data type into each enabled target cell.
        /// </summary>
        private void _menuDataTypeAO_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            var A = _menuDataTypeAO.InnerControl.Source as List<DataGridViewCell>;
            if (A == null) return;
            foreach (DataGridViewCell B in A)
            {
                CellValueTag tag = B.Tag as CellValueTag;
                if (tag == null) continue;
                if (!tag.Enable) continue;
                B.Value = _menuDataTypeAO.InnerControl.Value;
            }
        }

        /// <summary>
        /// Copies the selected AO module type into each enabled target cell.
        /// </summary>
        private void _menuModuleTypeAO_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            var A = _menuModuleTypeAO.InnerControl.Source as List<DataGridViewCell>;
            if (A == null) return;
            foreach (DataGridViewCell B in A)
            {
                CellValueTag tag = B.Tag as CellValueTag;
                if (tag == null) continue;
                if (!tag.Enable) continue;
                B.Value = _menuModuleTypeAO.InnerControl.Value;
            }
        }

        /// <summary>
        /// Converts the menu value per cell against the row's ChannelAI, skipping read-only cells
        /// and cells whose tag is missing or disabled.
        /// </summary>
        private void _menuSameValueAI_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            var A = _menuSameValueAI.InnerControl.Source as List<DataGridViewCell>;
            if (A == null) return;
            object value;
            foreach (DataGridViewCell B in A)
            {
                if (B.ReadOnly) continue;
                CellValueTag tag = B.Tag as CellValueTag;
                if (tag == null) continue;
                if (!tag.Enable) continue;
                ChannelAI Basis = B.OwningRow.DataBoundItem as ChannelAI;
                if (Basis == null) continue;
                ModuleSetupHandler.TryParse(Basis, B.OwningColumn.DataPropertyName, _menuSameValueAI.InnerControl.Value, out value);
                B.Value = value;
            }
        }

        /// <summary>
        /// Copies the selected moving-average size into each enabled target cell.
        /// </summary>
        private void _menuMovingAverageSize_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            var A = _menuMovingAverageSize.InnerControl.Source as List<DataGridViewCell>;
            if (A == null) return;
            foreach (DataGridViewCell B in A)
            {
                CellValueTag tag = B.Tag as CellValueTag;
                if (tag == null) continue;
                if (!tag.Enable) continue;
                B.Value = _menuMovingAverageSize.InnerControl.Value;
            }
        }
        
        /// <summary>
        /// Converts the menu value per cell against the row's ChannelDC, with the same read-only,
        /// tag and binding filters as the other SameValue handlers.
        /// </summary>
        private void _menuSameValueDC_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            var A = _menuSameValueDC.InnerControl.Source as List<DataGridViewCell>;
            if (A == null) return;
            object value;
            foreach (DataGridViewCell B in A)
            {
                if (B.ReadOnly) continue;
                CellValueTag tag = B.Tag as CellValueTag;
                if (tag == null) continue;
                if (!tag.Enable) continue;
                ChannelDC Basis = B.OwningRow.DataBoundItem as ChannelDC;
                if (Basis == null) continue;
                ModuleSetupHandler.TryParse(Basis, B.OwningColumn.DataPropertyName, _menuSameValueDC.InnerControl.Value, out value);
                B.Value = value;
            }
        }
        
        /// <summary>
        /// Converts the menu value per cell against the row's ChannelELD. A row bound to another
        /// type is skipped, not converted.
        /// </summary>
        private void _menuSameValueELD_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            var A = _menuSameValueELD.InnerControl.Source as List<DataGridViewCell>;
            if (A == null) return;
            object value;
            foreach (DataGridViewCell B in A)
            {
                if (B.ReadOnly) continue;
                CellValueTag tag = B.Tag as CellValueTag;
                if (tag == null) continue;
                if (!tag.Enable) continue;
                ChannelELD Basis = B.OwningRow.DataBoundItem as ChannelELD;
                if (Basis == null) continue;
                ModuleSetupHandler.TryParse(Basis, B.OwningColumn.DataPropertyName, _menuSameValueELD.InnerControl.Value, out value);
                B.Value = value;
            }
        }
        
        /// <summary>
        /// Copies the selected RMS type into each enabled target cell.
        /// </summary>
        private void _menuRmsType_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            var A = _menuRmsType.InnerControl.Source as List<DataGridViewCell>;
            if (A == null) return;
            foreach (DataGridViewCell B in A)
            {
                CellValueTag tag = B.Tag as CellValueTag;
                if (tag == null) continue;
                if (!tag.Enable) continue;
                B.Value = _menuRmsType.InnerControl.Value;
            }
        }

        /// <summary>
        /// Converts the menu value per cell against the row's ChannelRTD and the cell's column
        /// property.
        /// </summary>
        private void _menuSameValueRTD_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            var A = _menuSameValueRTD.InnerControl.Source as List<DataGridViewCell>;
            if (A == null) return;
            object value;
            foreach (DataGridViewCell B in A)
            {
                if (B.ReadOnly) continue;
                CellValueTag tag = B.Tag as CellValueTag;
                if (tag == null) continue;
                if (!tag.Enable) continue;
                ChannelRTD Basis = B.OwningRow.DataBoundItem as ChannelRTD;
                if (Basis == null) continue;
                ModuleSetupHandler.TryParse(Basis, B.OwningColumn.DataPropertyName, _menuSameValueRTD.InnerControl.Value, out value);
                B.Value = value;
            }
        }

        /// <summary>
        /// Copies the selected open-event setting into each enabled target cell.
        /// </summary>
        private void _menuOpenEvent_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            var A = _menuOpenEvent.InnerControl.Source as List<DataGridViewCell>;
            if (A == null) return;
            foreach (DataGridViewCell B in A)
            {
                CellValueTag tag = B.Tag as CellValueTag;
                if (tag == null) continue;
                if (!tag.Enable) continue;
                B.Value = _menuOpenEvent.InnerControl.Value;
            }
        }
        
        /// <summary>
        /// Copies the selected wiring mode into each enabled target cell.
        /// </summary>
        private void _menuWiringMode_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            var A = _menuWiringMode.InnerControl.Source as List<DataGridViewCell>;
            if (A == null) return;
            foreach (DataGridViewCell B in A)
            {
                CellValueTag tag = B.Tag as CellValueTag;
                if (tag == null) continue;
                if (!tag.Enable) continue;
                B.Value = _menuWiringMode.InnerControl.Value;
            }
        }

        /// <summary>
        /// Copies the selected sense type into each enabled target cell.
        /// </summary>
        private void _menuSenseType_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            var A = _menuSenseType.InnerControl.Source as List<DataGridViewCell>;
            if (A == null) return;
            foreach (DataGridViewCell B in A)
            {
                CellValueTag tag = B.Tag as CellValueTag;
                if (tag == null) continue;
                if (!tag.Enable) continue;
                B.Value = _menuSenseType.InnerControl.Value;
            }
        }
        #endregion

        /// <summary>
        /// Column indices for AI rows, from Channel at 0 to Hysteresis at 8. Each value must equal
        /// its column's position in row.Cells when cast to int.
        /// </summary>
        enum IdxColumnAI
        {
            Channel = 0,
            EventEnable = 1,
            Range = 2,
            LowValue = 3,
            HighValue = 4,
            MovingAverage = 5,
            AbsoluteEnable = 6,
            Threshold = 7,
            Hysteresis = 8
        }

        /// <summary>
        /// Of these members, only LowValue and HighValue are read in this file, by the AO
        /// output-parameter handler through row.Cells. Inserting or moving AO columns requires
        /// renumbering here.
        /// </summary>
        enum IdxColumnAO
        {
            Channel = 0,
            OutputParameter = 1,
            Range = 2,
            LowValue = 3,
            HighValue = 4,
            ModuleID = 5,
            ModuleType = 6,
            Offset = 7,
            DataType = 8
        }

        /// <summary>
        /// Column indices for DC rows, from Channel at 0 to ShuntVoltageDrop at 7, numbered without
        /// gaps.
        /// </summary>
        enum IdxColumnDC
        {
            Channel = 0,
            EventEnable = 1,
            AbsoluteEnable = 2,
            Threshold = 3,
            Hysteresis = 4,
            MinMeasurementValue = 5,
            ShuntRatingCurrent = 6,
            ShuntVoltageDrop = 7
        }

        /// <summary>
        /// Column indices for DI rows, from Channel at 0 to DCString at 5.
        /// </summary>
        enum IdxColumnDI
        {
            Channel = 0,
            Polarity = 1,
            ActiveWidth = 2,
            InputEvent = 3,
            HoldTime = 4,
            DCString = 5
        }

        /// <summary>
        /// Column indices for DO rows: twelve members, from Channel at 0 to TimedLatchTimeout at
        /// 11.
        /// </summary>
        enum IdxColumnDO
        {
            Channel = 0,
            Polarity = 1,
            OutputMode = 2,
            InterruptEnable = 3,
            OutputParameter = 4,
            Period = 5,
            OnTime = 6,
            CountablePulseParameter = 7,
            CountablePulseValue = 8, 
            MaxPulseCommand = 9,
            CountablePulseLimit = 10,
            TimedLatchTimeout = 11
        }

        /// <summary>
        /// Column indices for ELD rows, from Channel at 0 to Hysteresis at 6.
        /// </summary>
        enum IdxColumnELD
        {
            Channel = 0,
            EventEnable = 1,
            ZCTBurdenResistance = 2,
            ZCTInternalResistance = 3,
            RMSType = 4,
            Threshold = 5,
            Hysteresis = 6
        }

        /// <summary>
        /// Has a single member, Type, at index 0.
        /// </summary>
        enum IdxColumnRTD2
        {
            Type = 0
        }

        /// <summary>
        /// Column indices for RTD rows, from Channel at 0 to Hysteresis at 5.
        /// </summary>
        enum IdxColumnRTD
        {
            Channel = 0,
            WiringMode = 1,
            OpenEvent = 2,
            EventEnable = 3,
            Threshold = 4,
            Hysteresis = 5
        }
    }
}
