// Stand-in for the Chart control of System.Windows.Forms.DataVisualization.Charting: a
// double-buffered Control that holds chart areas, series, legends, titles and annotations and
// paints them plainly (titles and legends docked around, areas stacked, series scaled to the
// axes), finds what is under a point (HitTest), saves itself as a PNG, and zooms an axis to a
// mouse selection where the area's cursor allows it. No 3D, smart labels or animations.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class Chart : Control, ISupportInitialize
    {
        // Series colours when neither the series nor PaletteCustomColors give one.
        private static readonly Color[] OwnColors =
        {
            Color.RoyalBlue, Color.OrangeRed, Color.ForestGreen, Color.Goldenrod, Color.MediumPurple,
            Color.Teal, Color.Sienna, Color.DimGray, Color.DeepPink, Color.Navy,
        };

        internal static readonly Font DefaultChartFont = new Font(FontFamily.GenericSansSerif, 8F);

        // What the last painting laid out, for HitTest and the mouse.
        private readonly Dictionary<ChartArea, RectangleF> _plots = new Dictionary<ChartArea, RectangleF>();
        private readonly List<KeyValuePair<RectangleF, HitTestResult>> _legendHits = new List<KeyValuePair<RectangleF, HitTestResult>>();
        private readonly List<KeyValuePair<RectangleF, Axis>> _resetButtons = new List<KeyValuePair<RectangleF, Axis>>();
        private ChartArea _selArea;
        private Point _selStart, _selEnd;
        private bool _posted;

        public Chart()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.White;
            ChartAreas = new ChartAreaCollection(this);
            Series = new SeriesCollection(this);
            Legends = new LegendCollection(this);
            Titles = new TitleCollection(this);
            Annotations = new AnnotationCollection(this);
        }

        public ChartAreaCollection ChartAreas { get; }
        public SeriesCollection Series { get; }
        public LegendCollection Legends { get; }
        public TitleCollection Titles { get; }
        public AnnotationCollection Annotations { get; }
        public ChartColorPalette Palette { get; set; }
        public Color[] PaletteCustomColors { get; set; } = new Color[0];
        public Color BorderlineColor { get; set; } = Color.Black;
        public ChartDashStyle BorderlineDashStyle { get; set; }
        public int BorderlineWidth { get; set; } = 1;

        /// <summary>
        /// Raised before a mouse selection zooms an axis.
        /// </summary>
        public event EventHandler<ViewEventArgs> AxisViewChanging;

        /// <summary>
        /// Raised when the zoom reset button of a zoomed axis is clicked, before it resets.
        /// </summary>
        public event EventHandler<ScrollBarEventArgs> AxisScrollBarClicked;

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }

        /// <summary>
        /// Repaints after a change; from another thread, once on the control's own.
        /// </summary>
        internal void Changed()
        {
            if (IsDisposed || !IsHandleCreated) return;
            if (!InvokeRequired) { Invalidate(); return; }
            if (_posted) return;
            _posted = true;
            try { BeginInvoke((Action)(() => { _posted = false; Invalidate(); })); }
            catch (InvalidOperationException) { _posted = false; }
        }

        /// <summary>
        /// The legend row, legend header or data point at the point (as last painted).
        /// </summary>
        public HitTestResult HitTest(int x, int y)
        {
            var pt = new PointF(x, y);
            foreach (var hit in _legendHits)
                if (hit.Key.Contains(pt)) return hit.Value;
            foreach (var plot in _plots)
            {
                var bounds = plot.Value;
                bounds.Inflate(8, 8);
                if (!bounds.Contains(pt)) continue;
                for (var i = Series.Count - 1; i >= 0; i--)
                {
                    var s = Series[i];
                    if (!s.Enabled || AreaOf(s) != plot.Key) continue;
                    var reach = Math.Max(s.MarkerSize, 6) / 2f + 2;
                    for (var j = 0; j < s.Points.Count; j++)
                    {
                        var p = s.Points[j];
                        if (Map(s, plot.Key, p, plot.Value, out var at) && Math.Abs(at.X - x) <= reach && Math.Abs(at.Y - y) <= reach)
                            return new HitTestResult { ChartElementType = ChartElementType.DataPoint, Object = p };
                    }
                }
            }
            return new HitTestResult { ChartElementType = ChartElementType.Nothing };
        }

        /// <summary>
        /// Paints the chart at its size into an image file.
        /// </summary>
        public void SaveImage(string imageFileName, ChartImageFormat format)
        {
            using (var bitmap = new Bitmap(Math.Max(1, Width), Math.Max(1, Height)))
            {
                using (var g = Graphics.FromImage(bitmap))
                {
                    g.Clear(BackColor.A == 255 ? BackColor : Color.White);
                    Draw(g, new Rectangle(0, 0, bitmap.Width, bitmap.Height));
                }
                bitmap.Save(imageFileName, ImageFormat.Png);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Draw(e.Graphics, ClientRectangle);
        }

        // ---- layout and painting

        private void Draw(Graphics g, Rectangle bounds)
        {
            _plots.Clear();
            _legendHits.Clear();
            _resetButtons.Clear();
            if (BorderlineDashStyle != ChartDashStyle.NotSet && BorderlineWidth > 0)
                using (var pen = NewPen(BorderlineColor, BorderlineWidth, BorderlineDashStyle))
                    g.DrawRectangle(pen, bounds.X + BorderlineWidth / 2, bounds.Y + BorderlineWidth / 2, bounds.Width - BorderlineWidth, bounds.Height - BorderlineWidth);

            var r = new RectangleF(bounds.X + 4, bounds.Y + 4, bounds.Width - 8, bounds.Height - 8);
            for (var i = 0; i < Titles.Count; i++)
                if (Titles[i].Visible && Titles[i].Text.Length > 0) DrawTitle(g, Titles[i], ref r);
            for (var i = 0; i < Legends.Count; i++)
                if (Legends[i].Enabled) DrawLegend(g, Legends[i], i, ref r);

            var areas = new List<ChartArea>();
            for (var i = 0; i < ChartAreas.Count; i++)
                if (ChartAreas[i].Visible) areas.Add(ChartAreas[i]);
            if (areas.Count > 0 && r.Width > 20 && r.Height > 20) DrawAreas(g, areas, r);

            for (var i = 0; i < Annotations.Count; i++)
            {
                if (!Annotations[i].Visible || !(Annotations[i] is TextAnnotation text) || text.Text.Length == 0) continue;
                double x = Or(text.X, 0), y = Or(text.Y, 0), w = Or(text.Width, 100 - x), h = Or(text.Height, 100 - y);
                var rect = new RectangleF((float)(bounds.X + bounds.Width * x / 100), (float)(bounds.Y + bounds.Height * y / 100), (float)(bounds.Width * w / 100), (float)(bounds.Height * h / 100));
                using (var brush = new SolidBrush(text.ForeColor))
                using (var format = Align(ContentAlignment.MiddleCenter))
                    g.DrawString(text.Text, text.Font ?? DefaultChartFont, brush, rect, format);
            }

            if (_selArea != null && _plots.TryGetValue(_selArea, out var plot))
            {
                var sel = plot;
                if (_selArea.CursorX.IsUserSelectionEnabled) sel = RectangleF.FromLTRB(Math.Min(_selStart.X, _selEnd.X), sel.Top, Math.Max(_selStart.X, _selEnd.X), sel.Bottom);
                if (_selArea.CursorY.IsUserSelectionEnabled) sel = RectangleF.FromLTRB(sel.Left, Math.Min(_selStart.Y, _selEnd.Y), sel.Right, Math.Max(_selStart.Y, _selEnd.Y));
                using (var brush = new SolidBrush(Color.FromArgb(64, Color.Gray)))
                    g.FillRectangle(brush, RectangleF.Intersect(sel, plot));
            }
        }

        private static double Or(double value, double otherwise) => double.IsNaN(value) ? otherwise : value;

        /// <summary>
        /// Cuts a strip of the given width (Left, Right) or height (Top, Bottom) off the rectangle.
        /// </summary>
        private static RectangleF Take(ref RectangleF r, Docking docking, float width, float height)
        {
            width = Math.Min(width, r.Width);
            height = Math.Min(height, r.Height);
            RectangleF strip;
            switch (docking)
            {
                case Docking.Top: strip = new RectangleF(r.X, r.Y, r.Width, height); r.Y += height; r.Height -= height; break;
                case Docking.Bottom: strip = new RectangleF(r.X, r.Bottom - height, r.Width, height); r.Height -= height; break;
                case Docking.Left: strip = new RectangleF(r.X, r.Y, width, r.Height); r.X += width; r.Width -= width; break;
                default: strip = new RectangleF(r.Right - width, r.Y, width, r.Height); r.Width -= width; break;
            }
            return strip;
        }

        private static StringFormat Align(ContentAlignment alignment)
        {
            var a = (int)alignment;
            return new StringFormat
            {
                Alignment = (a & 0x111) != 0 ? StringAlignment.Near : (a & 0x222) != 0 ? StringAlignment.Center : StringAlignment.Far,
                LineAlignment = a < 0x10 ? StringAlignment.Near : a < 0x100 ? StringAlignment.Center : StringAlignment.Far,
            };
        }

        private static bool Shown(Color color) => !color.IsEmpty && color.A > 0;

        private static Pen NewPen(Color color, float width, ChartDashStyle style)
            => new Pen(color, width) { DashStyle = style == ChartDashStyle.Dash ? DashStyle.Dash : DashStyle.Solid };

        private void DrawTitle(Graphics g, Title title, ref RectangleF r)
        {
            var font = title.Font ?? DefaultChartFont;
            var size = g.MeasureString(title.Text, font, (int)Math.Max(1, r.Width));
            var strip = Take(ref r, title.Docking, size.Width + 4, size.Height + 2);
            if (Shown(title.BackColor))
                using (var brush = new SolidBrush(title.BackColor)) g.FillRectangle(brush, strip);
            using (var brush = new SolidBrush(title.ForeColor))
            using (var format = Align(title.Alignment))
                g.DrawString(title.Text, font, brush, strip, format);
        }

        // ---- legends

        private sealed class LegendRow
        {
            public HitTestResult Hit;
            public Color Color;
            public bool Line;
            public MarkerStyle Marker;
            public string Text;
            public LegendCellCollection Cells;
        }

        private List<LegendRow> LegendRows(Legend legend, int index)
        {
            var rows = new List<LegendRow>();
            for (var i = 0; i < Series.Count; i++)
            {
                var s = Series[i];
                if (!s.Enabled || !s.IsVisibleInLegend) continue;
                if (s.Legend.Length == 0 ? index != 0 : s.Legend != legend.Name) continue;
                rows.Add(new LegendRow
                {
                    Hit = new HitTestResult { ChartElementType = ChartElementType.LegendItem, Object = s },
                    Color = SeriesColor(s, i),
                    Line = s.ChartType != SeriesChartType.Column && s.ChartType != SeriesChartType.Point,
                    Marker = s.ChartType == SeriesChartType.Point && s.MarkerStyle == MarkerStyle.None ? MarkerStyle.Circle : s.MarkerStyle,
                    Text = s.LegendText.Length > 0 ? s.LegendText : s.Name,
                });
            }
            for (var i = 0; i < legend.CustomItems.Count; i++)
            {
                var item = legend.CustomItems[i];
                if (!item.Enabled) continue;
                rows.Add(new LegendRow
                {
                    Hit = new HitTestResult { ChartElementType = ChartElementType.LegendItem, Object = item },
                    Color = item.Color,
                    Line = item.ImageStyle == LegendImageStyle.Line,
                    Text = item.Name,
                    Cells = item.Cells.Count > 0 ? item.Cells : null,
                });
            }
            return rows;
        }

        private void DrawLegend(Graphics g, Legend legend, int index, ref RectangleF r)
        {
            var rows = LegendRows(legend, index);
            if (rows.Count == 0) return;
            var font = legend.Font ?? DefaultChartFont;
            var fh = font.GetHeight(g);
            var symbolWidth = 2 * fh;

            if (legend.CellColumns.Count == 0 && (legend.Docking == Docking.Top || legend.Docking == Docking.Bottom))
            {
                // Series side by side, wrapped to the width.
                var widths = rows.ConvertAll(f => symbolWidth + 4 + g.MeasureString(f.Text, font).Width + 10);
                var lines = new List<List<int>> { new List<int>() };
                float lineWidth = 0;
                for (var i = 0; i < rows.Count; i++)
                {
                    if (lineWidth + widths[i] > r.Width && lines[lines.Count - 1].Count > 0) { lines.Add(new List<int>()); lineWidth = 0; }
                    lines[lines.Count - 1].Add(i);
                    lineWidth += widths[i];
                }
                var rowHeight = fh + 4;
                var strip = Take(ref r, legend.Docking, 0, lines.Count * rowHeight + 4);
                FillLegend(g, legend, strip);
                for (var l = 0; l < lines.Count; l++)
                {
                    float total = 0;
                    foreach (var i in lines[l]) total += widths[i];
                    var x = legend.Alignment == StringAlignment.Near ? strip.X : legend.Alignment == StringAlignment.Center ? strip.X + (strip.Width - total) / 2 : strip.Right - total;
                    var y = strip.Y + 2 + l * rowHeight;
                    foreach (var i in lines[l])
                    {
                        var cell = new RectangleF(x, y, widths[i], rowHeight);
                        DrawSymbol(g, rows[i], new RectangleF(x, y, symbolWidth, rowHeight));
                        DrawText(g, rows[i].Text, font, Color.Black, new RectangleF(x + symbolWidth + 4, y, widths[i] - symbolWidth - 4, rowHeight), ContentAlignment.MiddleLeft);
                        _legendHits.Add(new KeyValuePair<RectangleF, HitTestResult>(cell, rows[i].Hit));
                        x += widths[i];
                    }
                }
                return;
            }

            // A table: a row per item, a column per cell column (symbol and text without any).
            var columns = new List<LegendCellColumn>(legend.CellColumns);
            if (columns.Count == 0)
            {
                columns.Add(new LegendCellColumn { ColumnType = LegendCellColumnType.SeriesSymbol });
                columns.Add(new LegendCellColumn { Alignment = ContentAlignment.MiddleLeft });
            }

            var colWidths = new float[columns.Count];
            float headerHeight = 0;
            for (var j = 0; j < columns.Count; j++)
            {
                var c = columns[j];
                var w = c.MinimumWidth > 0 ? c.MinimumWidth * fh / 100 : 0;
                if (c.HeaderText.Length > 0)
                {
                    var size = g.MeasureString(c.HeaderText, c.HeaderFont ?? font);
                    w = Math.Max(w, size.Width);
                    headerHeight = Math.Max(headerHeight, size.Height + 4);
                }
                foreach (var row in rows)
                {
                    var cell = CellOf(row, j);
                    w = Math.Max(w, IsSymbol(cell, c) ? symbolWidth : g.MeasureString(TextOf(row, cell), font).Width);
                }
                colWidths[j] = w + 6;
            }
            var rowH = fh + 4;
            float width = 4, height = headerHeight + rows.Count * rowH + 4;
            foreach (var w in colWidths) width += w;

            var area = Take(ref r, legend.Docking, width, height);
            float left = area.X, top = area.Y;
            if (legend.Docking == Docking.Left || legend.Docking == Docking.Right)
                top = legend.Alignment == StringAlignment.Near ? area.Y : legend.Alignment == StringAlignment.Center ? area.Y + (area.Height - height) / 2 : area.Bottom - height;
            else
                left = legend.Alignment == StringAlignment.Near ? area.X : legend.Alignment == StringAlignment.Center ? area.X + (area.Width - width) / 2 : area.Right - width;
            var box = RectangleF.Intersect(new RectangleF(left, top, width, height), area);
            FillLegend(g, legend, box);

            var state = g.Save();
            g.SetClip(box);
            var y0 = box.Y + 2;
            if (headerHeight > 0)
            {
                var x = box.X + 2;
                for (var j = 0; j < columns.Count; j++)
                {
                    using (var format = new StringFormat { Alignment = columns[j].HeaderAlignment, LineAlignment = StringAlignment.Center })
                        g.DrawString(columns[j].HeaderText, columns[j].HeaderFont ?? font, Brushes.Black, new RectangleF(x, y0, colWidths[j], headerHeight), format);
                    x += colWidths[j];
                }
                _legendHits.Add(new KeyValuePair<RectangleF, HitTestResult>(new RectangleF(box.X, y0, box.Width, headerHeight), new HitTestResult { ChartElementType = ChartElementType.LegendHeader, Object = legend }));
                y0 += headerHeight;
                if (legend.HeaderSeparator == LegendSeparatorStyle.Line && Shown(legend.HeaderSeparatorColor))
                    using (var pen = new Pen(legend.HeaderSeparatorColor)) g.DrawLine(pen, box.X + 2, y0 - 1, box.Right - 2, y0 - 1);
            }
            foreach (var row in rows)
            {
                var x = box.X + 2;
                for (var j = 0; j < columns.Count; j++)
                {
                    var cell = CellOf(row, j);
                    var rect = new RectangleF(x, y0, colWidths[j], rowH);
                    if (IsSymbol(cell, columns[j])) DrawSymbol(g, row, rect);
                    else DrawText(g, TextOf(row, cell), font, Color.Black, rect, cell?.Alignment ?? columns[j].Alignment);
                    x += colWidths[j];
                }
                _legendHits.Add(new KeyValuePair<RectangleF, HitTestResult>(new RectangleF(box.X, y0, box.Width, rowH), row.Hit));
                y0 += rowH;
            }
            g.Restore(state);
        }

        private static LegendCell CellOf(LegendRow row, int column)
            => row.Cells == null ? null : column < row.Cells.Count ? row.Cells[column] : new LegendCell();

        private static bool IsSymbol(LegendCell cell, LegendCellColumn column)
            => cell != null ? cell.CellType == LegendCellType.SeriesSymbol : column.ColumnType == LegendCellColumnType.SeriesSymbol;

        private static string TextOf(LegendRow row, LegendCell cell) => cell != null ? cell.Text : row.Text;

        private static void FillLegend(Graphics g, Legend legend, RectangleF box)
        {
            if (Shown(legend.BackColor))
                using (var brush = new SolidBrush(legend.BackColor)) g.FillRectangle(brush, box);
            if (Shown(legend.BorderColor))
                using (var pen = new Pen(legend.BorderColor)) g.DrawRectangle(pen, box.X, box.Y, box.Width - 1, box.Height - 1);
        }

        private static void DrawText(Graphics g, string text, Font font, Color color, RectangleF rect, ContentAlignment alignment)
        {
            if (string.IsNullOrEmpty(text)) return;
            using (var brush = new SolidBrush(color))
            using (var format = Align(alignment))
            {
                format.FormatFlags |= StringFormatFlags.NoWrap;
                g.DrawString(text, font, brush, rect, format);
            }
        }

        private static void DrawSymbol(Graphics g, LegendRow row, RectangleF rect)
        {
            if (!Shown(row.Color)) return;
            var mid = rect.Y + rect.Height / 2;
            var inner = new RectangleF(rect.X + 3, mid - rect.Height / 4, rect.Width - 6, rect.Height / 2);
            if (row.Line)
                using (var pen = new Pen(row.Color, 2)) g.DrawLine(pen, inner.Left, mid, inner.Right, mid);
            else if (row.Marker == MarkerStyle.None)
                using (var brush = new SolidBrush(row.Color)) g.FillRectangle(brush, inner);
            if (row.Marker != MarkerStyle.None) DrawMarker(g, row.Marker, row.Color, new PointF(rect.X + rect.Width / 2, mid), 7);
        }

        // ---- areas, axes and series

        private ChartArea AreaOf(Series s) => s.ChartArea.Length == 0 ? (ChartAreas.Count > 0 ? ChartAreas[0] : null) : ChartAreas.FindByName(s.ChartArea);

        private Color SeriesColor(Series s, int index)
        {
            if (!s.Color.IsEmpty) return s.Color;
            var palette = PaletteCustomColors != null && PaletteCustomColors.Length > 0 ? PaletteCustomColors : OwnColors;
            return palette[index % palette.Length];
        }

        private bool UsesY2(ChartArea area)
        {
            if (area.AxisY2.Title.Length > 0) return true;
            for (var i = 0; i < Series.Count; i++)
                if (Series[i].YAxisType == AxisType.Secondary && AreaOf(Series[i]) == area) return true;
            return false;
        }

        /// <summary>
        /// Sets the range and interval each axis of the area shows: Minimum and Maximum where
        /// set, else the data's (a Y axis from zero, rounded out to its interval).
        /// </summary>
        internal void Scale(ChartArea area)
        {
            ScaleAxis(area, area.AxisX, null);
            ScaleAxis(area, area.AxisY, AxisType.Primary);
            ScaleAxis(area, area.AxisY2, AxisType.Secondary);
        }

        private void ScaleAxis(ChartArea area, Axis axis, AxisType? yType)
        {
            double lo = double.PositiveInfinity, hi = double.NegativeInfinity;
            bool column = false, point = false;
            for (var i = 0; i < Series.Count; i++)
            {
                var s = Series[i];
                if (!s.Enabled || AreaOf(s) != area || (yType != null && s.YAxisType != yType)) continue;
                column |= s.ChartType == SeriesChartType.Column;
                point |= s.ChartType == SeriesChartType.Point;
                for (var j = 0; j < s.Points.Count; j++)
                {
                    var p = s.Points[j];
                    if (p.IsEmpty) continue;
                    if (yType == null) Extend(axis.ToPosition(p.XValue), ref lo, ref hi);
                    else foreach (var v in p.YValues) Extend(axis.ToPosition(v), ref lo, ref hi);
                }
            }
            if (lo > hi) { lo = 0; hi = 1; }
            if (yType != null && !axis.IsLogarithmic) { lo = Math.Min(lo, 0); hi = Math.Max(hi, 0); }
            // Columns and markers at the ends of an X axis are not cut in half.
            var margin = column ? 0.5 : point ? (hi - lo) * 0.05 : 0;
            if (yType == null) { lo -= margin; hi += margin; }

            var min = axis.ToPosition(axis.Minimum);
            var max = axis.ToPosition(axis.Maximum);
            bool autoMin = double.IsNaN(min) || double.IsInfinity(min), autoMax = double.IsNaN(max) || double.IsInfinity(max);
            if (autoMin) min = autoMax ? lo : Math.Min(lo, max);
            if (autoMax) max = Math.Max(hi, min);
            if (max <= min)
            {
                if (autoMin && !autoMax) min = max - 1;
                else max = min + 1;
            }
            var interval = axis.Interval > 0 ? axis.Interval : Nice((max - min) / 5);
            var zoomed = axis.ScaleView.IsZoomed && !(axis.Interval > 0);
            if (axis.IsLogarithmic && !(axis.Interval > 0)) interval = Math.Max(1, Math.Round(interval));
            if (yType != null || axis.IsLogarithmic)
            {
                if (autoMin) min = Math.Floor(min / interval) * interval;
                if (autoMax) max = Math.Ceiling(max / interval) * interval;
                if (max <= min) max = min + interval;
            }
            axis.ScaleMin = min;
            axis.ScaleMax = max;
            // A zoomed axis without an interval of its own gets one for the part it shows.
            axis.ScaleInterval = zoomed ? Nice((axis.ViewMax - axis.ViewMin) / 5) : interval;
        }

        private static void Extend(double v, ref double lo, ref double hi)
        {
            if (double.IsNaN(v) || double.IsInfinity(v)) return;
            if (v < lo) lo = v;
            if (v > hi) hi = v;
        }

        /// <summary>
        /// 1, 2 or 5 times a power of ten, at least the given step.
        /// </summary>
        private static double Nice(double step)
        {
            if (!(step > 0) || double.IsInfinity(step)) return 1;
            var power = Math.Pow(10, Math.Floor(Math.Log10(step)));
            var f = step / power;
            return (f <= 1 ? 1 : f <= 2 ? 2 : f <= 5 ? 5 : 10) * power;
        }

        private static bool IsVertical(Axis axis) => axis.Kind[0] == 'Y';

        /// <summary>
        /// The pixel (x for X axes, y for Y axes) of an axis position in the plot.
        /// </summary>
        private static float Px(Axis axis, double position, RectangleF plot)
        {
            var t = (position - axis.ViewMin) / (axis.ViewMax - axis.ViewMin);
            var v = IsVertical(axis) ? plot.Bottom - t * plot.Height : plot.Left + t * plot.Width;
            return (float)Math.Max(-1e5, Math.Min(1e5, v));
        }

        private static double Position(Axis axis, float pixel, RectangleF plot)
        {
            var t = IsVertical(axis) ? (plot.Bottom - pixel) / plot.Height : (pixel - plot.Left) / plot.Width;
            t = Math.Max(0, Math.Min(1, t));
            return axis.ViewMin + t * (axis.ViewMax - axis.ViewMin);
        }

        /// <summary>
        /// Positions every interval within the shown range: from the axis' minimum plus the
        /// offset where one is set, else from multiples of the interval.
        /// </summary>
        private static List<double> Steps(Axis axis, double interval, double offset)
        {
            var list = new List<double>();
            double min = axis.ViewMin, max = axis.ViewMax;
            if (!(interval > 0) || double.IsInfinity(interval) || (max - min) / interval > 1000) return list;
            var origin = double.IsNaN(offset) ? 0 : axis.ScaleMin + offset;
            var k = Math.Ceiling((min - origin) / interval - 1e-9);
            for (var p = origin + k * interval; p <= max + interval * 1e-9; p = origin + ++k * interval) list.Add(p);
            return list;
        }

        private static List<KeyValuePair<double, string>> Labels(Axis axis)
        {
            var list = new List<KeyValuePair<double, string>>();
            if (axis.CustomLabels.Count > 0)
            {
                foreach (var label in axis.CustomLabels)
                {
                    var mid = (label.FromPosition + label.ToPosition) / 2;
                    if (mid >= axis.ViewMin - 1e-9 && mid <= axis.ViewMax + 1e-9) list.Add(new KeyValuePair<double, string>(mid, label.Text));
                }
                return list;
            }
            foreach (var p in Steps(axis, axis.Or(axis.LabelStyle.Interval), axis.LabelStyle.IntervalOffset))
                list.Add(new KeyValuePair<double, string>(p, axis.LabelStyle.Text(axis.ToValue(Math.Abs(p) < 1e-12 * axis.ScaleInterval ? 0 : p))));
            return list;
        }

        private static float TitleHeight(Graphics g, Axis axis)
            => axis.Title.Length > 0 ? g.MeasureString(axis.Title, axis.TitleFont ?? DefaultChartFont).Height + 2 : 0;

        private static float YMargin(Graphics g, Axis axis)
        {
            float width = 0;
            foreach (var label in Labels(axis)) width = Math.Max(width, g.MeasureString(label.Value, DefaultChartFont).Width);
            return 6 + width + TitleHeight(g, axis) + 2;
        }

        private void DrawAreas(Graphics g, List<ChartArea> areas, RectangleF r)
        {
            // Margins are shared by all areas, so their plots line up.
            float left = 10, right = 10, top = 8, bottom = 0;
            var labelHeight = DefaultChartFont.GetHeight(g);
            foreach (var a in areas)
            {
                Scale(a);
                left = Math.Max(left, YMargin(g, a.AxisY));
                if (UsesY2(a)) right = Math.Max(right, YMargin(g, a.AxisY2));
                top = Math.Max(top, TitleHeight(g, a.AxisX2) + 4);
                bottom = Math.Max(bottom, 6 + labelHeight + TitleHeight(g, a.AxisX) + 2);
            }
            var height = r.Height / areas.Count;
            for (var i = 0; i < areas.Count; i++)
            {
                var cell = new RectangleF(r.X, r.Y + i * height, r.Width, height);
                var plot = RectangleF.FromLTRB(cell.Left + left, cell.Top + top, cell.Right - right, cell.Bottom - bottom);
                if (plot.Width < 4 || plot.Height < 4) continue;
                _plots[areas[i]] = plot;
                DrawArea(g, areas[i], cell, plot);
            }
        }

        private void DrawArea(Graphics g, ChartArea area, RectangleF cell, RectangleF plot)
        {
            if (Shown(area.BackColor))
                using (var brush = new SolidBrush(area.BackColor)) g.FillRectangle(brush, plot);
            var axes = UsesY2(area) ? new[] { area.AxisX, area.AxisY, area.AxisY2 } : new[] { area.AxisX, area.AxisY };

            var state = g.Save();
            g.SetClip(plot);
            foreach (var axis in axes)
                foreach (var strip in axis.StripLines) DrawStrip(g, axis, strip, plot);
            foreach (var axis in axes)
            {
                if (axis.MinorGrid.Enabled) DrawGrid(g, axis, axis.MinorGrid, axis.MinorGrid.Interval > 0 ? axis.MinorGrid.Interval : axis.ScaleInterval / 5, plot);
                if (axis.MajorGrid.Enabled) DrawGrid(g, axis, axis.MajorGrid, axis.Or(axis.MajorGrid.Interval), plot);
            }
            g.SmoothingMode = SmoothingMode.AntiAlias;
            for (var i = 0; i < Series.Count; i++)
                if (Series[i].Enabled && AreaOf(Series[i]) == area) DrawSeries(g, Series[i], i, area, plot);
            g.Restore(state);

            foreach (var axis in axes) DrawAxis(g, axis, cell, plot);
        }

        private static void DrawGrid(Graphics g, Axis axis, Grid grid, double interval, RectangleF plot)
        {
            if (!Shown(grid.LineColor)) return;
            using (var pen = NewPen(grid.LineColor, 1, grid.LineDashStyle))
                foreach (var p in Steps(axis, interval, double.NaN))
                {
                    var v = Px(axis, p, plot);
                    if (IsVertical(axis)) g.DrawLine(pen, plot.Left, v, plot.Right, v);
                    else g.DrawLine(pen, v, plot.Top, v, plot.Bottom);
                }
        }

        private static void DrawStrip(Graphics g, Axis axis, StripLine strip, RectangleF plot)
        {
            float a = Px(axis, strip.IntervalOffset, plot), b = Px(axis, strip.IntervalOffset + strip.StripWidth, plot);
            var band = IsVertical(axis)
                ? RectangleF.FromLTRB(plot.Left, Math.Min(a, b), plot.Right, Math.Max(a, b))
                : RectangleF.FromLTRB(Math.Min(a, b), plot.Top, Math.Max(a, b), plot.Bottom);
            if (strip.StripWidth != 0 && Shown(strip.BackColor))
                using (var brush = new SolidBrush(strip.BackColor)) g.FillRectangle(brush, band);
            if (Shown(strip.BorderColor))
                using (var pen = new Pen(strip.BorderColor))
                {
                    if (IsVertical(axis)) { g.DrawLine(pen, plot.Left, a, plot.Right, a); if (strip.StripWidth != 0) g.DrawLine(pen, plot.Left, b, plot.Right, b); }
                    else { g.DrawLine(pen, a, plot.Top, a, plot.Bottom); if (strip.StripWidth != 0) g.DrawLine(pen, b, plot.Top, b, plot.Bottom); }
                }
            if (strip.Text.Length > 0)
                using (var format = new StringFormat { Alignment = strip.TextAlignment, LineAlignment = strip.TextLineAlignment })
                    g.DrawString(strip.Text, DefaultChartFont, Brushes.Black, band, format);
        }

        private void DrawAxis(Graphics g, Axis axis, RectangleF cell, RectangleF plot)
        {
            var vertical = IsVertical(axis);
            var second = axis.Kind == "Y2";
            var line = vertical ? (second ? plot.Right : plot.Left) : plot.Bottom;
            if (Shown(axis.LineColor))
                using (var pen = new Pen(axis.LineColor))
                {
                    if (vertical) g.DrawLine(pen, line, plot.Top, line, plot.Bottom);
                    else g.DrawLine(pen, plot.Left, line, plot.Right, line);
                    if (axis.MajorTickMark.Enabled)
                        foreach (var p in Steps(axis, axis.Or(axis.MajorTickMark.Interval), double.NaN))
                        {
                            var v = Px(axis, p, plot);
                            if (vertical) g.DrawLine(pen, line, v, second ? line + 4 : line - 4, v);
                            else g.DrawLine(pen, v, line, v, line + 4);
                        }
                }

            var labelHeight = DefaultChartFont.GetHeight(g);
            // Labels that would overlap the one before are left out.
            float lastRight = float.NegativeInfinity, lastTop = float.PositiveInfinity;
            foreach (var label in Labels(axis))
            {
                var v = Px(axis, label.Key, plot);
                var size = g.MeasureString(label.Value, DefaultChartFont);
                if (vertical)
                {
                    if (v + size.Height / 2 > lastTop) continue;
                    var x = second ? line + 6 : line - 6 - size.Width;
                    g.DrawString(label.Value, DefaultChartFont, Brushes.Black, x, v - size.Height / 2);
                    lastTop = v - size.Height / 2;
                }
                else if (v - size.Width / 2 >= lastRight)
                {
                    g.DrawString(label.Value, DefaultChartFont, Brushes.Black, v - size.Width / 2, line + 5);
                    lastRight = v + size.Width / 2 + 2;
                }
            }

            if (axis.Title.Length > 0)
            {
                var font = axis.TitleFont ?? DefaultChartFont;
                var th = TitleHeight(g, axis);
                using (var brush = new SolidBrush(axis.TitleForeColor))
                using (var format = new StringFormat { Alignment = axis.TitleAlignment, LineAlignment = StringAlignment.Center })
                {
                    if (vertical)
                    {
                        var state = g.Save();
                        g.TranslateTransform(second ? cell.Right - th : cell.Left, plot.Top + plot.Height / 2);
                        g.RotateTransform(-90);
                        g.DrawString(axis.Title, font, brush, new RectangleF(-plot.Height / 2, 0, plot.Height, th), format);
                        g.Restore(state);
                    }
                    else if (axis.Kind == "X2")
                        g.DrawString(axis.Title, font, brush, new RectangleF(plot.Left, plot.Top - th - 2, plot.Width, th), format);
                    else
                        g.DrawString(axis.Title, font, brush, new RectangleF(plot.Left, line + 6 + labelHeight, plot.Width, th), format);
                }
            }

            if (axis.ScaleView.IsZoomed && axis.ScrollBar.Enabled)
            {
                // The zoom reset button, in the corner beside the axis' start.
                var button = vertical
                    ? new RectangleF(second ? plot.Right + 2 : plot.Left - 28, plot.Bottom + 2, 12, 12)
                    : new RectangleF(plot.Left - 14, plot.Bottom + 2, 12, 12);
                g.FillRectangle(Brushes.WhiteSmoke, button);
                g.DrawRectangle(Pens.DimGray, button.X, button.Y, button.Width, button.Height);
                g.DrawLine(Pens.DimGray, button.Left + 3, button.Top + 3, button.Right - 3, button.Bottom - 3);
                g.DrawLine(Pens.DimGray, button.Right - 3, button.Top + 3, button.Left + 3, button.Bottom - 3);
                _resetButtons.Add(new KeyValuePair<RectangleF, Axis>(button, axis));
            }
        }

        /// <summary>
        /// The pixel of a point in the plot; false for an empty point or one without a position.
        /// </summary>
        private static bool Map(Series s, ChartArea area, DataPoint p, RectangleF plot, out PointF at)
        {
            at = PointF.Empty;
            if (p.IsEmpty || p.YValues.Length == 0) return false;
            var axisY = s.YAxisType == AxisType.Secondary ? area.AxisY2 : area.AxisY;
            double x = area.AxisX.ToPosition(p.XValue), y = axisY.ToPosition(p.YValues[0]);
            if (double.IsNaN(x) || double.IsNaN(y) || double.IsInfinity(x) || double.IsInfinity(y)) return false;
            at = new PointF(Px(area.AxisX, x, plot), Px(axisY, y, plot));
            return true;
        }

        private void DrawSeries(Graphics g, Series s, int index, ChartArea area, RectangleF plot)
        {
            var color = SeriesColor(s, index);
            var n = s.Points.Count;
            var at = new PointF[n];
            var has = new bool[n];
            for (var i = 0; i < n; i++) has[i] = Map(s, area, s.Points[i], plot, out at[i]);

            switch (s.ChartType)
            {
                case SeriesChartType.Line:
                case SeriesChartType.FastLine:
                case SeriesChartType.StepLine:
                    if (s.BorderWidth <= 0) break;
                    using (var pen = new Pen(color, s.BorderWidth))
                    {
                        var run = new List<PointF>();
                        for (var i = 0; i <= n; i++)
                        {
                            if (i == n || !has[i])
                            {
                                if (run.Count > 1) g.DrawLines(pen, run.ToArray());
                                run.Clear();
                                continue;
                            }
                            if (s.ChartType == SeriesChartType.StepLine && run.Count > 0) run.Add(new PointF(at[i].X, run[run.Count - 1].Y));
                            run.Add(at[i]);
                        }
                    }
                    break;
                case SeriesChartType.Column:
                    var axisY = s.YAxisType == AxisType.Secondary ? area.AxisY2 : area.AxisY;
                    var zero = axisY.IsLogarithmic ? plot.Bottom : Px(axisY, Math.Max(axisY.ViewMin, Math.Min(axisY.ViewMax, 0)), plot);
                    float step = float.MaxValue;
                    for (var i = 1; i < n; i++)
                        if (has[i] && has[i - 1] && Math.Abs(at[i].X - at[i - 1].X) > 0.1f) step = Math.Min(step, Math.Abs(at[i].X - at[i - 1].X));
                    if (step == float.MaxValue) step = plot.Width / Math.Max(1, n + 1);
                    var width = Math.Max(1, step * 0.8f);
                    for (var i = 0; i < n; i++)
                    {
                        if (!has[i]) continue;
                        var c = s.Points[i].Color.IsEmpty ? color : s.Points[i].Color;
                        using (var brush = new SolidBrush(c))
                            g.FillRectangle(brush, at[i].X - width / 2, Math.Min(at[i].Y, zero), width, Math.Max(1, Math.Abs(at[i].Y - zero)));
                    }
                    break;
            }

            for (var i = 0; i < n; i++)
            {
                if (!has[i]) continue;
                var p = s.Points[i];
                var style = p.MarkerStyle != MarkerStyle.None ? p.MarkerStyle : s.MarkerStyle;
                if (style == MarkerStyle.None && s.ChartType == SeriesChartType.Point) style = MarkerStyle.Circle;
                if (style == MarkerStyle.None) continue;
                var c = !p.MarkerColor.IsEmpty ? p.MarkerColor : !s.MarkerColor.IsEmpty ? s.MarkerColor : !p.Color.IsEmpty ? p.Color : color;
                DrawMarker(g, style, c, at[i], s.MarkerSize);
            }
        }

        private static void DrawMarker(Graphics g, MarkerStyle style, Color color, PointF at, int size)
        {
            var h = Math.Max(2, size) / 2f;
            using (var brush = new SolidBrush(color))
                switch (style)
                {
                    case MarkerStyle.Circle:
                        g.FillEllipse(brush, at.X - h, at.Y - h, 2 * h, 2 * h);
                        break;
                    case MarkerStyle.Diamond:
                        g.FillPolygon(brush, new[] { new PointF(at.X, at.Y - h), new PointF(at.X + h, at.Y), new PointF(at.X, at.Y + h), new PointF(at.X - h, at.Y) });
                        break;
                    case MarkerStyle.Cross:
                        using (var pen = new Pen(color, Math.Max(1, h / 2)))
                        {
                            g.DrawLine(pen, at.X - h, at.Y, at.X + h, at.Y);
                            g.DrawLine(pen, at.X, at.Y - h, at.X, at.Y + h);
                        }
                        break;
                }
        }

        // ---- mouse: selection zoom and the zoom reset buttons

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left) return;
            foreach (var button in _resetButtons)
            {
                if (!button.Key.Contains(e.Location)) continue;
                AxisScrollBarClicked?.Invoke(this, new ScrollBarEventArgs(button.Value, ScrollBarButtonType.ZoomReset));
                button.Value.ScaleView.ZoomReset();
                return;
            }
            foreach (var plot in _plots)
            {
                if (!plot.Value.Contains(e.Location)) continue;
                if (!plot.Key.CursorX.IsUserSelectionEnabled && !plot.Key.CursorY.IsUserSelectionEnabled) continue;
                _selArea = plot.Key;
                _selStart = _selEnd = e.Location;
                return;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (_selArea == null) return;
            _selEnd = e.Location;
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (_selArea == null) return;
            var area = _selArea;
            _selArea = null;
            _selEnd = e.Location;
            if (_plots.TryGetValue(area, out var plot))
            {
                if (area.CursorX.IsUserSelectionEnabled && Math.Abs(_selEnd.X - _selStart.X) >= 4) Select(area.AxisX, area.CursorX, _selStart.X, _selEnd.X, plot);
                if (area.CursorY.IsUserSelectionEnabled && Math.Abs(_selEnd.Y - _selStart.Y) >= 4) Select(area.AxisY, area.CursorY, _selStart.Y, _selEnd.Y, plot);
            }
            Invalidate();
        }

        /// <summary>
        /// Zooms the axis to the selected pixels, widened to the cursor's interval.
        /// </summary>
        private void Select(Axis axis, Cursor cursor, float from, float to, RectangleF plot)
        {
            double a = Position(axis, from, plot), b = Position(axis, to, plot);
            if (a > b) { var t = a; a = b; b = t; }
            if (cursor.Interval > 0)
            {
                a = Math.Floor(a / cursor.Interval) * cursor.Interval;
                b = Math.Ceiling(b / cursor.Interval) * cursor.Interval;
            }
            a = Math.Max(a, axis.ScaleMin);
            b = Math.Min(b, axis.ScaleMax);
            if (!(b > a)) return;
            var e = new ViewEventArgs(axis, a, b - a);
            AxisViewChanging?.Invoke(this, e);
            axis.ScaleView.Zoom(e.NewPosition, e.NewPosition + e.NewSize);
        }
    }
}
