/*
 * Event handlers for a control that lists measured events in a grid and charts the selected one.
 * Selecting exactly one row stores its UserIndex in _lastUserIndex, sets export availability from
 * the event kind, and redraws the charts while holding _syncObject. The timer refresh takes the
 * same lock. Double-clicking either waveform chart opens a zoom popup built from that chart's Tag
 * and _lastUserIndex, so nothing opens until a row with a UserIndex is selected. Disposal releases
 * the designer components and the cancellation source.
 */
using System;
using System.Management;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using LanvoNix.Modbus.A3700.Event;
using LanvoNix.Modbus.A3700.Waveform;
using LanvoNix.Modbus.Shared;
using LanvoNix.Presentation;
using LanvoNix.View.Borderless;

namespace LanvoNix.View.A3700.Wide
{
    public partial class ViewMeasurementEventData : UserControl, IPollable, IReportee<SharedTypeA3700>, ITransform
    {
        /// <summary>
        /// Opens a non-modal popup showing the Frame6 chart's waveform with the selected event's
        /// index, time, offset and type. It does nothing unless a left-button double-click arrives,
        /// a selection is stored and the chart's Tag holds a WaveformDataAltered.
        /// </summary>
        private void ChtWaveformFrame6_DoubleClick(object sender, EventArgs e)
        {
            MouseEventArgs mouseEventArgs = e as MouseEventArgs;
            if (mouseEventArgs == null || mouseEventArgs.Button != MouseButtons.Left || this._lastUserIndex == null)
            {
                return;
            }
            WaveformDataAltered tag = this.chtWaveformFrame6.Tag as WaveformDataAltered;
            if (tag == null)
            {
                return;
            }
            // Unlike the Frame3 handler, this also passes the selection's OccuredIndexFrame6.
            DataEventWaveform data = new DataEventWaveform()
            {
                Waveform = tag,
                ChartType = ChartType.Frame6,
                EventIndex = this._lastUserIndex.EventIndex,
                EventUtc = this._lastUserIndex.EventUtc,
                UtcOffset = this._lastUserIndex.UtcOffset,
                EventType = this._lastUserIndex.EventType,
                OccuredIndex = this._lastUserIndex.OccuredIndexFrame6
            };
            PanelWaveForms panelWaveForm = new PanelWaveForms()
            {
                Data = data
            };
            FormPopupBox formWaveformZoom = new FormPopupBox()
            {
                Ctrl = panelWaveForm,
                StartPosition = FormStartPosition.CenterParent
            };
            formWaveformZoom.Show();
        }

        /// <summary>
        /// Same flow as the Frame6 handler: it exits without a left-button click, a stored
        /// selection or a WaveformDataAltered Tag, and sets no occurred index.
        /// </summary>
        private void ChtWaveformFrame3_DoubleClick(object sender, EventArgs e)
        {
            MouseEventArgs mouseEventArgs = e as MouseEventArgs;
            if (mouseEventArgs == null || mouseEventArgs.Button != MouseButtons.Left || this._lastUserIndex == null)
            {
                return;
            }

            WaveformDataAltered tag = this.chtWaveformFrame3.Tag as WaveformDataAltered;
            if (tag == null)
            {
                return;
            }
            DataEventWaveform data = new DataEventWaveform()
            {
                Waveform = tag,
                ChartType = ChartType.Frame3,
                EventIndex = this._lastUserIndex.EventIndex,
                EventUtc = this._lastUserIndex.EventUtc,
                UtcOffset = this._lastUserIndex.UtcOffset,
                EventType = this._lastUserIndex.EventType
            };
            PanelWaveForms panelWaveForm = new PanelWaveForms()
            {
                Data = data
            };
            FormPopupBox formWaveformZoom = new FormPopupBox()
            {
                Ctrl = panelWaveForm,
                StartPosition = FormStartPosition.CenterParent
            };
            formWaveformZoom.Show();
        }

        private void DvManaged_SelectionChanged(object sender, EventArgs e)
        {
            UserIndex tag;
            // While the grid is disabled, selection changes are ignored, so the stored selection
            // and charts stay as they were.
            if (!this.dvManaged.Enabled)
            {
                return;
            }
            // With zero or several rows selected, the handler clears the stored selection, all
            // three charts, _comtradeInfo and the shown event index. The export button state is
            // left unchanged here.
            if (this.dvManaged.SelectedRows.Count != 1)
            {
                this._lastUserIndex = null;
                this.ClearChartRms();
                this.ClearChartWaveform3();
                this.ClearChartWaveform6();
                this._comtradeInfo = null;
                this.usCurrEventIndex.Text = string.Empty;
            }
            else
            {
                DataGridViewRow item = this.dvManaged.SelectedRows[0];
                // Only a row whose Tag is EventData updates the event index text and export state.
                // Otherwise both keep their previous values.
                EventData eventDatum = item.Tag as EventData;
                if (eventDatum != null)
                {
                    // Export is allowed only for the event kinds the report has a sheet for:
                    // dip and swell start and end. Every other kind disables it.
                    switch (eventDatum.EventType)
                    {
                        case EventType.DipStart:
                        case EventType.DipEnd:
                        case EventType.SwellStart:
                        case EventType.SwellEnd:
                            {
                                this._isEnableExportReport = true;
                                break;
                            }
                        default:
                            {
                                this._isEnableExportReport = false;
                                break;
                            }
                    }
                    this.usCurrEventIndex.Text = string.Format("{0}", eventDatum.EventIndex);
                    this.ubExport.Enabled = this._isEnableExportReport;
                }
                // The UserIndex is read from the USER_INDEX cell, separately from the row's
                // EventData. If it is missing, the handler clears the charts and forces export
                // off, even when the event kind allowed it.
                tag = item.Cells[ViewMeasurementEventData.USER_INDEX].Tag as UserIndex;
                if (tag == null)
                {
                    this._lastUserIndex = null;
                    this.ClearChartRms();
                    this.ClearChartWaveform3();
                    this.ClearChartWaveform6();
                    this._comtradeInfo = null;
                    this._isEnableExportReport = false;
                    this.ubExport.Enabled = this._isEnableExportReport;
                }
                else
                {
                    this._lastUserIndex = tag;
                    // The redraw holds _syncObject, the same lock RefreshMany runs under on each
                    // timer tick. As a result, chart redraws and periodic refreshes exclude each
                    // other and any other code that takes this lock.
                    lock (this._syncObject)
                    {
                        this.RefreshChart(tag);
                    }
                }
            }
        }

        /// <summary>
        /// Periodic refresh of the view, serialized with selection redraws through _syncObject.
        /// </summary>
        private void TimUpdate_Tick(object sender, EventArgs e)
        {
            lock (this._syncObject)
            {
                this.RefreshMany();
            }
        }

        private void PBottom_SizeChanged(object sender, EventArgs e)
        {
            // Repaints the bottom panel whenever its size changes, so its drawing matches the new
            // bounds.
            this.pBottom.Invalidate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            // The cancellation source is disposed only on explicit disposal, before base disposal
            // runs.
            if (disposing && this._cts != null)
            {
                this._cts.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
