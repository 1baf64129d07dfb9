/*
 * Fills and filters the event-list grid of the A3700 measurement view, and loads the chart data
 * behind a row. GetLambda polls the device for new events and merges them into the cached
 * _lastEvents list. FillWapper turns events not yet shown into rows at the top of the grid. It
 * tags each row with its EventData and, when either index is valid, a UserIndex. FilterSpread and
 * IsRowVisible hide rows whose event type is not among the selected filter items. GetLambdaChart
 * uses a row's UserIndex to read RMS and waveform data from the device, then caches the result on
 * the row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700;
using LanvoNix.Modbus.A3700.Event;
using LanvoNix.Modbus.A3700.Measured.Rms;
using LanvoNix.Modbus.A3700.Waveform;
using LanvoNix.Modbus.Shared;
using LanvoNix.Presentation;
using LanvoNix.View.Common;

namespace LanvoNix.View.A3700.Wide
{
    public partial class ViewMeasurementEventData : UserControl, IPollable, IReportee<SharedTypeA3700>, ITransform
    {
        private void FillWapper(Wrapper<List<EventData>> data)
        {
            // A null wrapper empties the grid and stops here.
            if (data == null)
            {
                dvManaged.Rows.Clear();
                return;
            }

            var ipAddress = data.IPAddress;
            var filterType = _cmFilterEventType.InnerControl.SelectedItems.ToList();
            // Rows already in the grid, paired with the EventData on their Tag; rows without an
            // EventData tag are left out.
            var dgvRows = dvManaged.Rows.OfType<DataGridViewRow>().Select(f => new { Row = f, EventData = f.Tag as EventData }).Where(f => f.EventData != null).ToList();
            var shared = SharedA3700.GetData(ipAddress);
            colDate.HeaderText = string.Format(FORMAT_DATE_COL_HEADER, shared?.TimezoneOffset ?? 0);
            // Except drops events already tagged on a row, so passing the whole cached list again
            // adds only the events that are new.
            var rows = data.Data.Except(dgvRows.Select(f => f.EventData)).Select(item =>
            {
                try
                {
                    var row = new DataGridViewRow();
                    row.CreateCells(dvManaged);
                    var tmp = string.Empty;
                    // Details are joined one per line; the Count check keeps Aggregate from
                    // throwing on an empty sequence, so an event without details leaves the cell
                    // empty.
                    if (item.GetDetails().Count() > 0) tmp = item.GetDetails().Aggregate((f, g) => f + Environment.NewLine + g);

                    var tzo = shared?.TimezoneOffset ?? 0;
                    var offset = shared?.DstConverter?.GetDstOffset(item.EventTimeUtc, tzo) ?? 0;
                    // The display offset in minutes is the base timezone offset plus the DST shift
                    // for this event's UTC time; for example, 540 plus 0 shows 00:00 UTC as 09:00,
                    // and missing shared data leaves the time in UTC.
                    var tz = tzo + offset;
                    var indexValidity = item.IndexValidity;
                    var validity = item.SavedCount > 0;
                    var isRowVisible = IsRowVisible(item, filterType);

                    var values = new object[] { item.EventIndex,
                                               EventTypeEx.ToDisplayString(item.EventType),
                                               item.EventTimeUtc.AddMinutes(tz).ToString(FORMAT_DATE_TIME),
                                               NullIfMaxValue(item.PreEventMeasuredDataStartIndex),
                                               NullIfMaxValue(item.MeasuredDataIndexOnEvent),
                                               NullIfMaxValue(item.PostEventMeasuredDataEndIndex),
                                               NullIfMaxValue(item.BaseAggregationMeasuredDataIndex),
                                               tmp,
                                               validity ? "Valid" : "Invalid",
                                               indexValidity ? "Valid" : "Invalid"
                    };
                    row.SetValues(values);

                    row.Tag = item;
                    row.Resizable = DataGridViewTriState.False;
                    row.DefaultCellStyle = _styleDefault;
                    // The date cell keeps the raw UTC time, apart from its formatted text.
                    row.Cells[colDate.Index].Tag = item.EventTimeUtc;

                    row.Visible = isRowVisible;
                    // A UserIndex is attached only when at least one chart source is valid, and it
                    // carries the combined offset that GetLambdaChart uses for the event time.
                    if (indexValidity || validity) row.Cells[USER_INDEX].Tag = new UserIndex(item, tz);
                    if (!indexValidity) row.Cells[colChartRms.Index].Style.ApplyStyle(_styleDefaultInvalid);
                    if (!validity) row.Cells[colChartFrame6.Index].Style.ApplyStyle(_styleDefaultInvalid);
                    return new { Row = row, EventData = item };
                }
                catch (Exception)
                {
                    return null;
                }

            }).Where(f => f != null).ToArray();

            if (rows.Length == 0) return;
            // Selection and the first visible row are captured before the insert so the view can
            // be restored afterwards.
            var selectrows = dvManaged.SelectedRows.Count;
            var firstrow = dvManaged.Rows.OfType<DataGridViewRow>().FirstOrDefault(f => f.Visible);
            dvManaged.Enabled = false;
            // New rows go in at index 0, so the newest batch appears first, while the grid is
            // disabled.
            dvManaged.Rows.InsertRange(0, rows.Select(f => f.Row).ToArray());

            // With nothing selected before, any selection the insert created is cleared; otherwise
            // the grid scrolls back to the row that was first visible.
            if (selectrows <= 0)
            {
                dvManaged.ClearSelection();
                dvManaged.PerformLayout();
            }
            else if (firstrow != null)
            {
                dvManaged.FirstDisplayedCell = firstrow.Cells[0];
                dvManaged.PerformLayout();
            }
            dvManaged.Enabled = true;
        }

        private async void FilterSpread()
        {
            try
            {
                var filterType = _cmFilterEventType.InnerControl.SelectedItems.ToList();
                var gridRows = dvManaged.Rows.OfType<DataGridViewRow>().Select(f => new { Row = f, EventData = f.Tag as EventData }).ToList();
                dvManaged.Enabled = false;
                // Visibility is computed on a snapshot off the UI thread and applied through the
                // captured synchronization context, so this method must be started from the UI
                // thread.
                await Task.Factory.StartNew(
                    () => gridRows.Select(f => new { Row = f.Row, IsVisible = IsRowVisible(f.EventData, filterType) }).ToList())
                    .ContinueWith(tt => tt.Result.ForEach(pair =>
                    {
                        pair.Row.Visible = pair.IsVisible;
                        // Rows that become hidden lose their selection; visible rows keep theirs.
                        pair.Row.Selected &= pair.IsVisible;
                    }), TaskScheduler.FromCurrentSynchronizationContext());
            }
            finally
            {
                // The grid is enabled again 200 ms later, even if filtering failed.
                await Task.Delay(200);
                dvManaged.Enabled = true;
            }
        }

        private static bool IsRowVisible(EventData item, List<string> listType)
        {
            if (item == null) return false;
            // A null filter list shows every event; matching uses the same display string that the
            // event type column shows.
            return listType == null || listType.Contains(EventTypeEx.ToDisplayString(item.EventType));
        }

        public List<EventData> GetLambda(ModbusTcpClient d, CancellationToken token)
        {
            var pl2000 = (A3700Device)d;
            // The device call reads _isFirst and updates _refreshIndex and _lastIndex in place for
            // the next poll.
            var data = pl2000.GetEventList(_isFirst, ref _refreshIndex, ref _lastIndex, token);
            // A null response drops the cache, so the caller gets null back.
            if (data == null) { _lastEvents.Clear(); return null; }

            // Cached events whose EventIndex came back again are removed and replaced by the new
            // batch at the front; the same list instance is returned on every call.
            var datas = _lastEvents.Where(f => data.Select(g => g.EventIndex).Contains(f.EventIndex)).ToList();
            foreach (var item in datas) _lastEvents.Remove(item);
            _lastEvents.InsertRange(0, data);
            return _lastEvents;
        }

        private DataMeasuredChart GetLambdaChart(ModbusTcpClient d, UserIndex index)
        {
            // The first call stores its result on index.Parent.Tag, and later calls for that row
            // return it without reading the device.
            if (index.Parent == null) return null;
            var tag = index.Parent.Tag;
            if (tag is DataMeasuredChart) return (DataMeasuredChart)tag;

            var pl = new A3700Device(d);
            MeasuredRmsAltered r = null;
            WaveformDataAltered w3 = null;
            WaveformDataAltered w6 = null;

            // Each SetAggregationSelection must come before its RMS and waveform reads, which come
            // from the selected index: first pre-event, then event, then post-event.
            if (index.HasChartFrame3)
            {
                pl.SetAggregationSelection(index.Selection, index.IndexPre);
                var r1 = pl.GetMeasuredRms();
                var w1 = pl.GetWaveformData();
                pl.SetAggregationSelection(index.Selection, index.IndexData);
                var r2 = pl.GetMeasuredRms();
                var w2 = pl.GetWaveformData();
                pl.SetAggregationSelection(index.Selection, index.IndexPost);
                var r3 = pl.GetMeasuredRms();
                var w3_ = pl.GetWaveformData();
                // When the pre-event and event indexes match, the first segment repeats the event
                // data and is flagged invalid.
                if (index.IndexPre == index.IndexData)
                {
                    r1.Validity = false;
                    w1.Waveforms.ForEach(f => f.Validity = false);
                }
                r = MeasuredRmsAltered.MergeNew(r1, r2, r3);
                // Start and duration come from the valid point counts; for example, 10 pre-event
                // points and 4 event points put the event at point 10, spanning 4.
                r.IndexEventStart = r1.NumuberOfValidPoints;
                r.IndexEventDuration = r2.NumuberOfValidPoints;
                w3 = WaveformDataAltered.Merge(w1, w2, w3_);
                w3.OccuredEventTime = index.EventUtc.AddMinutes(index.UtcOffset);
            }
            if (index.HasChartFrame6)
            {
                w6 = pl.GetSave6FrameWaveformDataList(index.EventIndex, index.SavedCount);
                w6.OccuredEventTime = index.EventUtc.AddMinutes(index.UtcOffset);
            }

            var triPhase = pl.GetWiringMode();
            // The shared _comtradeInfo field is overwritten by every chart load that is not
            // cached.
            _comtradeInfo = pl.GetComtradeInfo();
            var ret = new DataMeasuredChart { WiringMode = triPhase, Rms = r, WaveformFrame3 = w3, WaveformFrame6 = w6 };
            index.Parent.Tag = ret;
            return ret;
        }
    }
}
