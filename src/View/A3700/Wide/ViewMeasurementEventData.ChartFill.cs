/*
 * Sets up and fills Windows Forms charts for a measurement event. There is one layout for RMS
 * trends and two for sampled waveforms spanning three or six blocks of 768 samples. Each
 * Initialize method sets axis ranges, grid spacing, fonts and series colours, and the matching
 * Fill method later clears old points, shades the event span with a strip line, writes several
 * rows of custom labels and adds the points. Each block of data is labelled with its start and end
 * time, shifted from UTC by utcOffset minutes, or with "(Invalid)" when none of its data is valid.
 * The fillers end by storing the data in the chart's Tag and recalculating the axis scale.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700;
using LanvoNix.Modbus.A3700.Measured.Rms;
using LanvoNix.Modbus.A3700.Waveform;
using LanvoNix.Modbus.Shared;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Xml.Serialization;

namespace LanvoNix.View.A3700.Wide
{
    public partial class ViewMeasurementEventData : UserControl, IPollable, IReportee<SharedTypeA3700>, ITransform
    {
        /// <summary>
        /// Styles every chart area for the RMS trend. X runs from 0 to AXIS_X_MAX with major grid
        /// lines every 2 units and dashed minor lines every unit. Each series gets a line width of
        /// 2, and optionally cross markers. The chart must have at least one legend, because
        /// Legends[0] is indexed directly.
        /// </summary>
        private void InitializeChartRms(Chart cht, bool enableMaker)
        {
            cht.Legends[0].CellColumns.Clear();
            foreach (ChartArea ca in cht.ChartAreas)
            {
                ca.AxisX.Minimum = 0;
                ca.AxisX.Maximum = AXIS_X_MAX;
                ca.AxisX.LineColor = Color.Gray;
                ca.AxisX.MajorTickMark.Interval = 2;
                ca.AxisX.MajorTickMark.Size = 0.5f;
                ca.AxisX.MajorTickMark.LineColor = Color.Gray;
                ca.AxisX.MajorGrid.Interval = 2;
                ca.AxisX.MajorGrid.LineColor = Color.Silver;
                ca.AxisX.LabelStyle.Interval = 2;
                ca.AxisX.LabelAutoFitMaxFontSize = 8;
                ca.AxisX.MinorGrid.Enabled = true;
                ca.AxisX.MinorGrid.Interval = 1;
                ca.AxisX.MinorGrid.LineColor = Color.Gainsboro;
                ca.AxisX.MinorGrid.LineDashStyle = ChartDashStyle.Dash;
                ca.AxisY.LineColor = Color.Gray;
                ca.AxisY.LabelAutoFitMaxFontSize = 8;
                ca.AxisY.LabelAutoFitMinFontSize = 8;
                ca.AxisY.MajorTickMark.Size = 0.5f;
                ca.AxisY.MajorTickMark.LineColor = Color.Gray;
                ca.AxisY.MajorGrid.LineColor = Color.Silver;
                ca.AxisX2.LabelAutoFitMaxFontSize = 8;
                ca.AxisY2.MajorGrid.Enabled = false;
                ca.AxisY2.LabelAutoFitMaxFontSize = 8;

                // Clears strip lines left over from earlier use, so only the strip added by
                // FillChartRms marks the event.
                ca.AxisX.StripLines.Clear();
            }

            for (int i = 0; i < cht.Series.Count; i++)
            {
                Series ser = cht.Series[i];
                // The modulo cycles through COLOR_LIST when there are more series than colours.
                // For example, with four colours, series 5 reuses colour 1.
                ser.Color = COLOR_LIST[i % COLOR_LIST.Length];
                ser.BorderWidth = 2;
                if (enableMaker)
                {
                    ser.MarkerStyle = MarkerStyle.Cross;
                    ser.MarkerBorderWidth = 1;
                    // Each marker border takes the same colour as its line, so a marker and its
                    // line read as one trace.
                    ser.MarkerBorderColor = COLOR_LIST[i % COLOR_LIST.Length];
                    ser.MarkerSize = 7;
                }
            }
        }
        /// <summary>
        /// Styles the chart for three waveform blocks of 768 samples each, 2304 in all. A block is
        /// 12 frames of 64 points. Major grid lines and labels fall on block boundaries, every 768
        /// samples.
        /// </summary>
        private void InitializeChartWaveform3(Chart cht)
        {
            cht.Legends[0].CellColumns.Clear();
            foreach (ChartArea ca in cht.ChartAreas)
            {
                // The zoom cannot shrink below 192 points, which is three 64-point frames. Small
                // scroll steps are at least one frame of 64.
                ca.AxisX.ScaleView.MinSize = 192;
                ca.AxisX.ScaleView.SmallScrollMinSize = 64;
                // Turning auto-fit off keeps the axis label fonts fixed at the 8-point size set
                // below, however many custom labels there are.
                ca.AxisX.LabelAutoFitStyle = LabelAutoFitStyles.None;

                ca.AxisX.Minimum = 0;
                ca.AxisX.Maximum = 2304;
                ca.AxisX.LineColor = Color.Gray;
                ca.AxisX.MajorTickMark.Interval = 768;
                ca.AxisX.MajorTickMark.Size = 0.5f;
                ca.AxisX.MajorTickMark.LineColor = Color.Gray;
                ca.AxisX.MajorGrid.Interval = 768;
                ca.AxisX.MajorGrid.LineColor = Color.Silver;
                ca.AxisX.LabelStyle.Interval = 768;
                ca.AxisX.LabelAutoFitMaxFontSize = 8;
                ca.AxisX.LabelAutoFitMinFontSize = 8;

                ca.AxisY.IntervalAutoMode = IntervalAutoMode.VariableCount;
                ca.AxisY.LineColor = Color.Gray;
                ca.AxisY.LabelAutoFitMaxFontSize = 8;
                ca.AxisY.MajorTickMark.Size = 0.5f;
                ca.AxisY.MajorTickMark.LineColor = Color.Gray;
                ca.AxisY.MajorGrid.LineColor = Color.Silver;

                ca.AxisX2.LabelAutoFitMaxFontSize = 8;
                ca.AxisX2.LabelAutoFitMinFontSize = 8;

                ca.AxisY2.IntervalAutoMode = IntervalAutoMode.VariableCount;
                ca.AxisY2.LineColor = Color.Gray;
                ca.AxisY2.LabelAutoFitMaxFontSize = 8;
                ca.AxisY2.LabelAutoFitMinFontSize = 8;
                ca.AxisY2.MajorTickMark.Size = 0.5f;
                ca.AxisY2.MajorTickMark.LineColor = Color.Gray;
                ca.AxisY2.MajorGrid.Enabled = false;
            }

            for (int i = 0; i < cht.Series.Count; i++)
            {
                Series ser = cht.Series[i];
                ser.Color = COLOR_LIST[i % COLOR_LIST.Length];
                ser.BorderWidth = 1;
            }
        }
        /// <summary>
        /// Same styling as InitializeChartWaveform3, but for six blocks. The X range is 0 to 4608
        /// (6 × 768), and the minimum zoom is 384 points, which is six frames.
        /// </summary>
        private void InitializeChartWaveform6(Chart cht)
        {
            cht.Legends[0].CellColumns.Clear();
            foreach (ChartArea ca in cht.ChartAreas)
            {
                ca.AxisX.ScaleView.MinSize = 384;
                ca.AxisX.ScaleView.SmallScrollMinSize = 64;
                ca.AxisX.LabelAutoFitStyle = LabelAutoFitStyles.None;

                ca.AxisX.Minimum = 0;
                ca.AxisX.Maximum = 4608;
                ca.AxisX.LineColor = Color.Gray;
                ca.AxisX.MajorTickMark.Interval = 768;
                ca.AxisX.MajorTickMark.Size = 0.5f;
                ca.AxisX.MajorTickMark.LineColor = Color.Gray;
                ca.AxisX.MajorGrid.Interval = 768;
                ca.AxisX.MajorGrid.LineColor = Color.Silver;
                ca.AxisX.LabelStyle.Interval = 768;
                ca.AxisX.LabelAutoFitMaxFontSize = 8;
                ca.AxisX.LabelAutoFitMinFontSize = 8;

                ca.AxisY.IntervalAutoMode = IntervalAutoMode.VariableCount;
                ca.AxisY.LineColor = Color.Gray;
                ca.AxisY.LabelAutoFitMaxFontSize = 8;
                ca.AxisY.MajorTickMark.Size = 0.5f;
                ca.AxisY.MajorTickMark.LineColor = Color.Gray;
                ca.AxisY.MajorGrid.LineColor = Color.Silver;

                ca.AxisX2.LabelAutoFitMaxFontSize = 8;
                ca.AxisX2.LabelAutoFitMinFontSize = 8;

                ca.AxisY2.IntervalAutoMode = IntervalAutoMode.VariableCount;
                ca.AxisY2.LineColor = Color.Gray;
                ca.AxisY2.LabelAutoFitMaxFontSize = 8;
                ca.AxisY2.LabelAutoFitMinFontSize = 8;
                ca.AxisY2.MajorTickMark.Size = 0.5f;
                ca.AxisY2.MajorTickMark.LineColor = Color.Gray;
                ca.AxisY2.MajorGrid.Enabled = false;
            }

            for (int i = 0; i < cht.Series.Count; i++)
            {
                Series ser = cht.Series[i];
                ser.Color = COLOR_LIST[i % COLOR_LIST.Length];
                ser.BorderWidth = 1;
            }
        }
        /// <summary>
        /// Redraws phases A, B and C of the RMS data on series 0 to 2. Each item in MeasuredRmsList
        /// takes a run of NumuberOfValidPoints X units, placed back to back. All of the work runs
        /// inside the delegate passed to InvokeLocal.
        /// </summary>
        private void FillChartRms(Chart cht, MeasuredRmsAltered data, double utcOffset, int enabledSeries = -1)
        {
            this.InvokeLocal(() =>
            {
                cht.Series[0].Points.Clear();
                cht.Series[1].Points.Clear();
                cht.Series[2].Points.Clear();

                cht.ChartAreas[0].AxisX.StripLines.Clear();
                cht.ChartAreas[0].AxisX.CustomLabels.Clear();
                // ZoomReset(0) drops every level of zoom history, so the new data is first shown
                // at full range.
                if (cht.ChartAreas[0].AxisX.ScaleView.IsZoomed)
                    cht.ChartAreas[0].AxisX.ScaleView.ZoomReset(0);

                StripLine stripLine;

                // Shades the event on the X axis. It starts at IndexEventStart and is
                // IndexEventDuration units wide. For example, a start of 12 and a duration of 4
                // shade X from 12 to 16.
                stripLine = new StripLine()
                {
                    IntervalOffset = data.IndexEventStart,
                    StripWidth = data.IndexEventDuration,
                    BackColor = ON_EVENT_COLOR,
                    TextAlignment = StringAlignment.Near,
                    TextLineAlignment = StringAlignment.Far,
                    TextOrientation = TextOrientation.Horizontal
                };
                cht.ChartAreas[0].AxisX.StripLines.Add(stripLine);

                int total = data.MeasuredRmsList.Sum(f => f.NumuberOfValidPoints);
                // The maximum is 10 when the total is negative, AXIS_X_MAX − 1 when the total
                // reaches AXIS_X_MAX, and otherwise the total itself. For example, valid-point
                // counts of 10 and 20 give a maximum of 30.
                cht.ChartAreas[0].AxisX.Maximum = total < 0 ? 10 : total >= AXIS_X_MAX ? AXIS_X_MAX - 1 : total;

                // Row 0 gets a number every 6 X units, showing i/2. For example, i = 6 makes a
                // label "3" spanning 2 to 8, and i = 12 makes "6" spanning 8 to 14.
                for (int i = 0; i < AXIS_X_MAX; i++)
                {
                    if (i % 6 != 0)
                        continue;

                    cht.ChartAreas[0].AxisX.CustomLabels.Add(i - 4, i + 2, string.Format("{0}", i / 2), 0, LabelMarkStyle.None);
                }

                for (int i = 0; i < data.MeasuredRmsList.Count; i++)
                {
                    MeasuredRms item = data.MeasuredRmsList[i];

                    string mainLabelStart = item.Info.StartFrameUtc.AddMinutes(utcOffset).ToString(FORMAT_DATE_TIME_CHART_3);
                    string mainLabelEnd = item.Info.EndFrameUtc.AddMinutes(utcOffset).ToString(FORMAT_DATE_TIME_CHART_3);
                    // An invalid item keeps its span on the axis but is labelled "(Invalid)", with
                    // an empty end label. It adds no points, so the trace shows a gap there.
                    if (!item.Validity)
                    {
                        mainLabelStart = "(Invalid)";
                        mainLabelEnd = string.Empty;
                    }

                    // Start is the running sum of the valid-point counts of all earlier items. For
                    // example, with counts 10, 20 and 5, item 2 starts at 30 and ends at 35.
                    int start = 0;
                    for (int j = 0; j < i; j++)
                        start += data.MeasuredRmsList[j].NumuberOfValidPoints;

                    int end = start + item.NumuberOfValidPoints;

                    // Row 1 holds the start time and row 2 the end time, both spanning the item's
                    // run. The two different mark styles draw the bracket that encloses that run.
                    cht.ChartAreas[0].AxisX.CustomLabels.Add(start, end, mainLabelStart, 1, LabelMarkStyle.SideMark);
                    cht.ChartAreas[0].AxisX.CustomLabels.Add(start, end, mainLabelEnd, 2, LabelMarkStyle.LineSideMark);

                    if (item.Validity)
                    {
                        // Points sit at start + j + 0.5, the centre of each unit cell, which lies
                        // between the whole-number minor grid lines. PhaseA, PhaseB and PhaseC
                        // must each hold at least NumuberOfValidPoints values.
                        for (int j = 0; j < item.NumuberOfValidPoints; j++)
                        {
                            cht.Series[0].Points.AddXY(start + j + 0.5, item.PhaseA[j]);
                            cht.Series[1].Points.AddXY(start + j + 0.5, item.PhaseB[j]);
                            cht.Series[2].Points.AddXY(start + j + 0.5, item.PhaseC[j]);
                        }
                    }

                }

                // When enabledSeries is given, only that series stays visible and the others are
                // hidden.
                if (enabledSeries != -1 && cht.Series.Count >= 5)
                {
                    for (int i = 0; i < 6; i++)
                        cht.Series[i].Enabled = i == enabledSeries;
                }

                cht.Tag = data;

                cht.ChartAreas[0].RecalculateAxesScale();
            });
        }
        /// <summary>
        /// Draws up to three waveform blocks on series 0 to 5: voltage phases A to C, then current
        /// phases A to C. The chart must have at least six series. The points are cleared and the Y
        /// axes reset before the null checks, so null data leaves an empty chart.
        /// </summary>
        private void FillChartWaveform3(Chart cht, WaveformDataAltered data, double utcOffset, int enabledSeries = -1)
        {
            cht.Series[0].Points.Clear();
            cht.Series[1].Points.Clear();
            cht.Series[2].Points.Clear();
            cht.Series[3].Points.Clear();
            cht.Series[4].Points.Clear();
            cht.Series[5].Points.Clear();

            // Setting a bound to NaN returns it to automatic scaling, so the Y range fits the new
            // samples rather than the previous ones.
            cht.ChartAreas[0].AxisY.Maximum = Double.NaN;
            cht.ChartAreas[0].AxisY.Minimum = Double.NaN;
            cht.ChartAreas[0].AxisY2.Maximum = Double.NaN;
            cht.ChartAreas[0].AxisY2.Minimum = Double.NaN;

            cht.ChartAreas[0].AxisX.StripLines.Clear();
            if (data == null)
                return;

            if (data.WaveformCollection == null)
                return;

            int lengthOfFrame = 768;
            int framesPerChannel = 12;
            int pointPerFrame = 64;

            // Shades the fixed range 768 to 1536, which is the second block. In this layout that
            // block is marked as the event.
            cht.ChartAreas[0].AxisX.StripLines.Add(new StripLine()
            {
                IntervalOffset = lengthOfFrame,
                StripWidth = lengthOfFrame,
                BackColor = ON_EVENT_COLOR,
                TextAlignment = StringAlignment.Near,
                TextLineAlignment = StringAlignment.Far,
                TextOrientation = TextOrientation.Horizontal
            });

            /// CUSTOM LABEL
            cht.ChartAreas[0].AxisX.CustomLabels.Clear();
            for (int i = 0; i < data.WaveformCollection.Count; i++)
            {
                WaveformDataCollect wfDataCollect = data.WaveformCollection[i];
                // A block counts as valid if any of its waveforms is non-null and valid. Null
                // entries are ignored, not treated as invalid.
                bool hasNonInvalidData = wfDataCollect.Waveforms.Any(f => f != null && f.Validity);

                string mainLabelStart = wfDataCollect.StartUtc.AddMinutes(utcOffset).ToString(FORMAT_DATE_TIME_CHART_3);
                string mainLabelEnd = wfDataCollect.EndUtc.AddMinutes(utcOffset).ToString(FORMAT_DATE_TIME_CHART_3);
                if (!hasNonInvalidData)
                {
                    mainLabelStart = "(Invalid)";
                    mainLabelEnd = string.Empty;
                }

                cht.ChartAreas[0].AxisX.CustomLabels.Add(i * lengthOfFrame, (i + 1) * lengthOfFrame, mainLabelStart, 1, LabelMarkStyle.SideMark);
                cht.ChartAreas[0].AxisX.CustomLabels.Add(i * lengthOfFrame, (i + 1) * lengthOfFrame, mainLabelEnd, 2, LabelMarkStyle.LineSideMark);

                // Each block must hold at least 12 waveform entries, since indexes 0 to 11 are
                // read. A null entry is skipped, leaving no label and no points for that frame.
                for (int j = 0; j < framesPerChannel; j++)
                {
                    if (wfDataCollect.Waveforms[j] == null)
                        continue;

                    // Only frames 0, 3, 6 and 9 get a number on row 0. Each label is centred on
                    // the frame's first sample, spanning 32 points either side.
                    string labelFrame = j % 3 == 0 ? string.Format("{0}", j) : string.Empty;

                    // Frame j of block i starts at (12i + j) × 64, which equals X below. For
                    // example, block 1, frame 3 gives (12 + 3) × 64 = 960, the same as 768 + 192.
                    int start = (framesPerChannel * i + j) * pointPerFrame;

                    cht.ChartAreas[0].AxisX.CustomLabels.Add(start - 32, start + 32, labelFrame, 0, LabelMarkStyle.None, GridTickTypes.All);

                    int X = lengthOfFrame * i + j * pointPerFrame;
                    WaveformData wfData = wfDataCollect.Waveforms[j];
                    // Calculate is called before the phase arrays are read. Each of the six arrays
                    // must then hold at least 64 samples.
                    wfData.Calculate();

                    // For a block with no valid data, the frame label is still written but no
                    // samples are added, leaving a gap.
                    if (hasNonInvalidData)
                    {
                        for (int k = 0; k < pointPerFrame; k++)
                        {
                            cht.Series[0].Points.AddXY(X + k, wfData.Voltage_PhaseA_Waveform[k]);
                            cht.Series[1].Points.AddXY(X + k, wfData.Voltage_PhaseB_Waveform[k]);
                            cht.Series[2].Points.AddXY(X + k, wfData.Voltage_PhaseC_Waveform[k]);
                            cht.Series[3].Points.AddXY(X + k, wfData.Current_PhaseA_Waveform[k]);
                            cht.Series[4].Points.AddXY(X + k, wfData.Current_PhaseB_Waveform[k]);
                            cht.Series[5].Points.AddXY(X + k, wfData.Current_PhaseC_Waveform[k]);
                        }
                    }
                }
            }

            /// Enable series đó lên!
            if (enabledSeries != -1)
            {
                for (int i = 0; i < 6; i++)
                    cht.Series[i].Enabled = i == enabledSeries;
            }

            cht.Tag = data;

            cht.ChartAreas[0].RecalculateAxesScale();

        }
        /// <summary>
        /// Six-block form of FillChartWaveform3. It needs _lastUserIndex for the event position and
        /// returns without drawing if it is null. It also pads the data to six blocks, and it plots
        /// every frame whether valid or not.
        /// </summary>
        private void FillChartWaveform6(Chart cht, WaveformDataAltered data, double utcOffset, int enabledSeries = -1)
        {
            cht.Series[0].Points.Clear();
            cht.Series[1].Points.Clear();
            cht.Series[2].Points.Clear();
            cht.Series[3].Points.Clear();
            cht.Series[4].Points.Clear();
            cht.Series[5].Points.Clear();

            cht.ChartAreas[0].AxisY.Maximum = Double.NaN;
            cht.ChartAreas[0].AxisY.Minimum = Double.NaN;
            cht.ChartAreas[0].AxisY2.Maximum = Double.NaN;
            cht.ChartAreas[0].AxisY2.Minimum = Double.NaN;

            cht.ChartAreas[0].AxisX.StripLines.Clear();
            if (data == null)
                return;

            if (data.WaveformCollection == null)
                return;

            if (_lastUserIndex == null)
                return;

            int lengthOfFrame = 768;
            int framesPerChannel = 12;
            int pointPerFrame = 64;

            // The event strip is placed on block OccuredIndexFrame6. For example, an index of 2
            // shades 1536 to 2304.
            ushort iEvent = _lastUserIndex.OccuredIndexFrame6;
            if (iEvent >= 0 || iEvent <= 5)
            {
                cht.ChartAreas[0].AxisX.StripLines.Add(new StripLine()
                {
                    IntervalOffset = lengthOfFrame * iEvent,
                    StripWidth = lengthOfFrame,
                    BackColor = ON_EVENT_COLOR,
                    TextAlignment = StringAlignment.Near,
                    TextLineAlignment = StringAlignment.Far,
                    TextOrientation = TextOrientation.Horizontal
                });
            }


            /// CUSTOM LABEL
            cht.ChartAreas[0].AxisX.CustomLabels.Clear();
            if (data.WaveformCollection.Count >= 0)
            {
                // Appends empty blocks until there are six, each holding 12 waveforms marked
                // invalid. For example, 4 blocks get 2 more. These blocks are added to the
                // caller's WaveformCollection itself, so they remain on the object stored in
                // cht.Tag. With six or more blocks the count is zero or negative and nothing is
                // added.
                var numberOfAddedFrames = 6 - data.WaveformCollection.Count;
                for (int i = 0; i < numberOfAddedFrames; i++)
                { // Thêm frame cho đủ 6 
                    WaveformDataCollect wfDataCol = new WaveformDataCollect();
                    for (int j = 0; j < 12; j++)
                    {
                        WaveformData wfData = new WaveformData() { Validity = false };
                        wfDataCol.Waveforms.Add(wfData);
                    }
                    data.WaveformCollection.Add(wfDataCol);
                }
            }

            for (int i = 0; i < data.WaveformCollection.Count; i++)
            {
                WaveformDataCollect wfDataCollect = data.WaveformCollection[i];
                bool hasNonInvalidData = wfDataCollect.Waveforms.Any(f => f != null && f.Validity);

                // Uses FORMAT_DATE_TIME_CHART_6 rather than the three-block format, because each
                // block has half the width on this axis.
                string mainLabelStart = wfDataCollect.StartUtc.AddMinutes(utcOffset).ToString(FORMAT_DATE_TIME_CHART_6);
                string mainLabelEnd = wfDataCollect.EndUtc.AddMinutes(utcOffset).ToString(FORMAT_DATE_TIME_CHART_6);
                if (!hasNonInvalidData)
                {
                    mainLabelStart = "(Invalid)";
                    mainLabelEnd = string.Empty;
                }

                cht.ChartAreas[0].AxisX.CustomLabels.Add(i * lengthOfFrame, (i + 1) * lengthOfFrame, mainLabelStart, 1, LabelMarkStyle.SideMark);
                cht.ChartAreas[0].AxisX.CustomLabels.Add(i * lengthOfFrame, (i + 1) * lengthOfFrame, mainLabelEnd, 2, LabelMarkStyle.LineSideMark);

                for (int j = 0; j < framesPerChannel; j++)
                {
                    if (wfDataCollect.Waveforms[j] == null)
                        continue;

                    string labelFrame = j % 3 == 0 ? string.Format("{0}", j) : string.Empty;

                    int start = (framesPerChannel * i + j) * pointPerFrame;

                    cht.ChartAreas[0].AxisX.CustomLabels.Add(start - 32, start + 32, labelFrame, 0, LabelMarkStyle.None, GridTickTypes.All);

                    int X = lengthOfFrame * i + j * pointPerFrame;
                    WaveformData wfData = wfDataCollect.Waveforms[j];
                    wfData.Calculate();

                    // Unlike the three-block filler, samples are added here even for blocks with
                    // no valid data. That includes the padded blocks, whose values come from
                    // Calculate on invalid waveforms.
                    for (int k = 0; k < pointPerFrame; k++)
                    {
                        cht.Series[0].Points.AddXY(X + k, wfData.Voltage_PhaseA_Waveform[k]);
                        cht.Series[1].Points.AddXY(X + k, wfData.Voltage_PhaseB_Waveform[k]);
                        cht.Series[2].Points.AddXY(X + k, wfData.Voltage_PhaseC_Waveform[k]);
                        cht.Series[3].Points.AddXY(X + k, wfData.Current_PhaseA_Waveform[k]);
                        cht.Series[4].Points.AddXY(X + k, wfData.Current_PhaseB_Waveform[k]);
                        cht.Series[5].Points.AddXY(X + k, wfData.Current_PhaseC_Waveform[k]);
                    }
                }
            }

            /// Enable series đó lên!
            if (enabledSeries != -1)
            {
                for (int i = 0; i < 6; i++)
                    cht.Series[i].Enabled = i == enabledSeries;
            }

            // The data stored here includes any padding blocks added above.
            cht.Tag = data;

            cht.ChartAreas[0].RecalculateAxesScale();

        }
    }
}
