/*
 * Rescales and clears the event charts and refills the event grid for the measurement event view.
 * AdjustChart reads the points already on a chart and picks a step from the event scale table for
 * each Y axis and for the time axis, so the data fits in four steps (ten for time). The clear
 * methods empty fixed series slots and strip lines of the RMS chart and the two waveform charts
 * inside InvokeLocal. FillWapper_Obsolete rebuilds the grid rows from a wrapper of event records.
 * It keeps rows without saved samples in place and restores selection and scroll position by event
 * index.
 */
using LanvoNix.Modbus.A3700.Event;
using LanvoNix.Modbus.Shared;
using LanvoNix.Presentation;
using LanvoNix.View.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace LanvoNix.View.A3700.Wide
{
    public partial class ViewMeasurementEventData : UserControl, IPollable, IReportee<SharedTypeA3700>, ITransform
    {
        /// <summary>
        /// Primary-axis series are scaled with rms0, secondary-axis series with adc0, and the X
        /// axis with tim0. Scales come only from the points plotted now, so the chart must be
        /// filled before this is called.
        /// </summary>
        private static void AdjustChart(Chart cht, bool isRms)
        {
            // Magnitudes are used so negative waveform samples size the axis the same as positive
            // ones, and every Y value of a multi-value point counts.
            var vData = cht.Series.Where(f => f.YAxisType == AxisType.Primary).SelectMany(f => f.Points.SelectMany(g => g.YValues.Select(h => h > 0 ? h : -h))).ToList();
            var iData = cht.Series.Where(f => f.YAxisType == AxisType.Secondary).SelectMany(f => f.Points.SelectMany(g => g.YValues.Select(h => h > 0 ? h : -h))).ToList();
            var tData = cht.Series.SelectMany(f => f.Points).Select(f => f.XValue).ToList();

            var vMax = vData.Count <= 0 ? 0 : vData.Max(f => f > 0 ? f : -f);
            var iMax = iData.Count <= 0 ? 0 : iData.Max(f => f > 0 ? f : -f);
            // With no points the time span defaults to 100, while both Y maxima fall to 0.
            var tMax = tData.Count <= 0 ? 100 : tData.Max();

            // Sorting on the bool puts scales that fit (false) before those that don't, each group
            // ascending. The first is therefore the smallest scale whose fourfold covers the peak.
            // With scales 1, 2, 5, 10 and vMax 13, 4 and 8 fall short and 20 fits, so rms0 is 5.
            // If none fits, the smallest scale is taken, and an empty table gives 0.
            var rms0 = (from f in _ConstantsMeasure.ScalesForEvent orderby f * 4.00 < vMax, f select f).FirstOrDefault();
            var adc0 = (from f in _ConstantsMeasure.ScalesForEvent orderby f * 4.00 < iMax, f select f).FirstOrDefault();
            // Same rule for time over ten steps: with tMax 35 and the scales above, 20 is short
            // and 50 fits, so tim0 is 5.
            var tim0 = (from f in _ConstantsMeasure.ScalesForEvent orderby f * 10.00 < tMax, f select f).FirstOrDefault();
            // rms1 must cover the peak in sixteen steps, giving a finer step for the Y cursor and
            // scrolling.
            var rms1 = (from f in _ConstantsMeasure.ScalesForEvent orderby f * 16.00 < vMax, f select f).FirstOrDefault();

            var chtArea = cht.ChartAreas[0];

            //Y-axis major interval                                                   = Y / 4
            //Y-axis major label                                                      = 2 * ScaleForEvent
            //X-axis minor interval & X-axis minor grid                               = 0.2 * ScaleForEvent

            chtArea.AxisY.Maximum = 4.0 * rms0;
            // RMS values are non-negative, so that axis starts at zero; waveforms get four steps
            // on each side of zero.
            chtArea.AxisY.Minimum = isRms ? 0.0 : (-4.0 * rms0);
            chtArea.AxisY.IntervalAutoMode = IntervalAutoMode.FixedCount;
            chtArea.AxisY.Interval = rms0;
            chtArea.AxisY.LabelStyle.Interval = rms0 * 2;

            chtArea.AxisY2.Maximum = 4.0 * adc0;
            chtArea.AxisY2.Minimum = isRms ? 0.0 : (-4.0 * adc0);
            chtArea.AxisY2.IntervalAutoMode = IntervalAutoMode.FixedCount;
            chtArea.AxisY2.Interval = adc0;
            chtArea.AxisY2.LabelStyle.Interval = adc0 * 2;

            chtArea.AxisX.MajorTickMark.Interval = tim0;
            // Each major time step is split into five minor ticks.
            chtArea.AxisX.MinorTickMark.Interval = tim0 / 5.0;
            chtArea.AxisX.LabelStyle.Interval = tim0;
            chtArea.CursorY.Interval = rms1;
            // Scroll zoom cannot go below half a cursor step.
            chtArea.AxisY.ScaleView.SmallScrollMinSize = rms1 / 2.0;
        }

        private void ClearChartRms()
        {
            var cht = chtRms;

            // All chart edits run inside InvokeLocal; clearing series 0 to 2 needs the RMS chart
            // to hold at least three series.
            this.InvokeLocal(() =>
             {
                 cht.Tag = null;
                 cht.Series[0].Points.Clear();
                 cht.Series[1].Points.Clear();
                 cht.Series[2].Points.Clear();
                 cht.ChartAreas[0].AxisX.StripLines.Clear();
             });
        }

        private void ClearChartWaveform3()
        {
            var cht = chtWaveformFrame3;

            this.InvokeLocal(() =>
            {
                cht.Tag = null;
                // The frame's COMTRADE button is passed to ConvertButtonColor with false as its
                // chart is emptied; six series slots must exist.
                ConvertButtonColor(ubComtradeFrame3, false);
                cht.Series[0].Points.Clear();
                cht.Series[1].Points.Clear();
                cht.Series[2].Points.Clear();
                cht.Series[3].Points.Clear();
                cht.Series[4].Points.Clear();
                cht.Series[5].Points.Clear();
                cht.ChartAreas[0].AxisX.StripLines.Clear();
            });

            cht.Tag = null;
        }

        private void ClearChartWaveform6()
        {
            var cht = chtWaveformFrame6;

            this.InvokeLocal(() =>
            {
                cht.Tag = null;
                // Same steps as the frame 3 chart, applied to the frame 6 chart and its button.
                ConvertButtonColor(ubComtradeFrame6, false);
                cht.Series[0].Points.Clear();
                cht.Series[1].Points.Clear();
                cht.Series[2].Points.Clear();
                cht.Series[3].Points.Clear();
                cht.Series[4].Points.Clear();
                cht.Series[5].Points.Clear();
                cht.ChartAreas[0].AxisX.StripLines.Clear();
            });
        }

        private void FillWapper_Obsolete(Wrapper<List<EventData>> data)
        {
            // A null wrapper empties the grid entirely.
            if (data == null)
            {
                dvManaged.Rows.Clear();

                return;
            }

            var tag = data.IPAddress;

            var filterType = _cmFilterEventType.InnerControl.SelectedItems.ToList();

            // Only rows tagged with an EventData take part. Rows with no saved samples stay
            // untouched, while rows with samples are replaced below and their selection
            // remembered.
            var rows = dvManaged.Rows.OfType<DataGridViewRow>().Select(f => new { Row = f, EventData = f.Tag as EventData }).Where(f => f.EventData != null).ToList();
            var rowsInvalid = rows.Where(f => f.EventData.SavedCount <= 0).ToList();
            var rowsValid = rows.Where(f => f.EventData.SavedCount > 0).ToList();
            var rowsSelected = rowsValid.Where(f => f.Row.Selected).ToList();

            var shared = SharedA3700.GetData(tag);

            // The header shows only the base offset; each row adds its own DST offset below.
            colDate.HeaderText = string.Format(FORMAT_DATE_COL_HEADER, shared?.TimezoneOffset ?? 0);

            // Events already shown by an invalid row are skipped, by EventData equality, so they
            // are not listed twice. An exception while building a row drops only that row.
            var rowsRefilled = data.Data.Except(rowsInvalid.Select(f => f.EventData)).Select(item =>
            {
                try
                {
                    var row = new DataGridViewRow();

                    row.CreateCells(dvManaged);

                    var details = string.Empty;

                    if (item.GetDetails().Count() > 0) details = item.GetDetails().Aggregate((f, g) => f + Environment.NewLine + g);

                    var tz0 = shared?.TimezoneOffset ?? 0;
                    // Offsets are minutes: a base of 60 plus a DST offset of 60 shows a 10:00 UTC
                    // event as 12:00.
                    var tz1 = shared?.DstConverter?.GetDstOffset(item.EventTimeUtc, tz0) ?? 0;
                    var tz2 = tz0 + tz1;

                    var validChart = item.IndexValidity;
                    var validSample = item.SavedCount > 0;
                    var visibleCondition = IsRowVisible(item, filterType);

                    // The order of these values must follow the grid's column order.
                    var values = new object[] { item.EventIndex, EventTypeEx.ToDisplayString(item.EventType), item.EventTimeUtc.AddMinutes(tz2).ToString(FORMAT_DATE_TIME), NullIfMax(item.PreEventMeasuredDataStartIndex), NullIfMax(item.MeasuredDataIndexOnEvent), NullIfMax(item.PostEventMeasuredDataEndIndex), NullIfMax(item.BaseAggregationMeasuredDataIndex), details, validSample ? "Valid" : "Invalid", validChart ? "Valid" : "Invalid" };

                    row.SetValues(values);

                    row.Tag = item;

                    row.Resizable = DataGridViewTriState.False;

                    row.DefaultCellStyle = _styleDefault;

                    // The raw UTC time is kept on the date cell beside the local text.
                    row.Cells[colDate.Index].Tag = item.EventTimeUtc;

                    row.Visible = visibleCondition;

                    // A UserIndex is attached only when the event has a valid chart index or saved
                    // samples.
                    if (validChart || validSample)
                        row.Cells[USER_INDEX].Tag = new UserIndex(item, tz2);

                    if (!validChart) row.Cells[colChartRms.Index].Style.ApplyStyle(_styleDefaultInvalid);
                    if (!validSample) row.Cells[colChartFrame6.Index].Style.ApplyStyle(_styleDefaultInvalid);

                    return new { Row = row, EventData = item };
                }

                catch (Exception)
                {
                    //Do nothing.
                }

                return null;

            }).Where(f => f != null).ToArray();

            if (rowsRefilled.Length != 0)
            {
                // The top row is remembered by event index, not by row object, because rows are
                // about to be replaced. It is null when that row has no EventData.
                var indexDisplay = dvManaged.FirstDisplayedCell?.OwningRow?.Tag is EventData tmp ? tmp.EventIndex : (uint?)null;

                dvManaged.Enabled = false;

                if (rowsValid.Any())
                {
                    foreach (var item in rowsValid)
                        dvManaged.Rows.Remove(item.Row);
                }

                // New rows go to the top, above the kept invalid rows.
                dvManaged.Rows.InsertRange(0, rowsRefilled.Select(f => f.Row).ToArray());

                foreach (var pair in rowsRefilled)
                {
                    if (pair.Row.Visible)
                        pair.Row.Selected = rowsSelected.Any(f => f.EventData.EventIndex == pair.EventData.EventIndex);

                    // Each refilled event's Tag is reset to null.
                    pair.EventData.Tag = null;
                }

                var flag = false;

                if (dvManaged.SelectedRows.Count > 0)
                {
                    // With a null indexDisplay no row matches, so the selection is cleared below.
                    var row = dvManaged.Rows.OfType<DataGridViewRow>().FirstOrDefault(f => f.Tag is EventData rowData && rowData.EventIndex == indexDisplay);

                    if (row != null)
                    {
                        dvManaged.FirstDisplayedCell = row.Cells[0];
                        dvManaged.PerformLayout();
                        flag = true;
                    }
                }

                // Reached when nothing is selected or the old top row is gone; the selection is
                // then dropped.
                if (!flag)
                {
                    dvManaged.ClearSelection();
                    dvManaged.PerformLayout();
                }

                dvManaged.Enabled = true;
            }
        }
    }
}
