// Stand-in for ChartArea and its axes of System.Windows.Forms.DataVisualization.Charting: an
// area is a plot rectangle with an X axis and two Y axes; an axis holds its range (NaN = taken
// from the data), interval, grids, strip lines, custom labels and zoomed view.
using System.Collections.Generic;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// A plot rectangle. Visible areas are stacked top to bottom in the order they were added.
    /// </summary>
    public class ChartArea : ChartNamedElement
    {
        private bool _visible = true;
        private Color _backColor = Color.Empty;

        public ChartArea()
        {
            AxisX = new Axis(this, "X");
            AxisX2 = new Axis(this, "X2");
            AxisY = new Axis(this, "Y");
            AxisY2 = new Axis(this, "Y2");
            CursorX = new Cursor();
            CursorY = new Cursor();
        }

        public ChartArea(string name) : this() { Name = name; }

        public Axis AxisX { get; }
        public Axis AxisX2 { get; }
        public Axis AxisY { get; }
        public Axis AxisY2 { get; }
        public Cursor CursorX { get; }
        public Cursor CursorY { get; }
        public bool Visible { get => _visible; set => Set(ref _visible, value); }
        public Color BackColor { get => _backColor; set => Set(ref _backColor, value); }
        public string AlignWithChartArea { get; set; } = string.Empty;
        public AreaAlignmentStyles AlignmentStyle { get; set; }
        public AreaAlignmentOrientations AlignmentOrientation { get; set; }

        /// <summary>
        /// Takes the axes' automatic ranges from the data as it is now and repaints.
        /// </summary>
        public void RecalculateAxesScale()
        {
            var chart = Chart;
            if (chart == null) return;
            chart.Scale(this);
            chart.Changed();
        }
    }

    /// <summary>
    /// One axis of an area. Positions are values, or log10 of values on a logarithmic axis
    /// (where Minimum and Maximum stay values, and strip lines, custom labels, intervals and the
    /// zoomed view are in positions).
    /// </summary>
    public class Axis : ChartElement
    {
        private double _minimum = double.NaN;
        private double _maximum = double.NaN;
        private double _interval = double.NaN;
        private bool _isLogarithmic;
        private string _title = string.Empty;

        internal readonly string Kind;

        // The range and interval in use, in positions: set by Chart.Scale before painting.
        internal double ScaleMin = 0, ScaleMax = 1, ScaleInterval = 0.2;

        internal Axis(ChartArea area, string kind)
        {
            Owner = area;
            Kind = kind;
            ScaleView = new AxisScaleView { Owner = this };
            ScrollBar = new AxisScrollBar();
            CustomLabels = new CustomLabelsCollection(this);
            StripLines = new StripLinesCollection(this);
            MajorGrid = new Grid { Owner = this, Enabled = true };
            MinorGrid = new Grid { Owner = this, Enabled = false };
            MajorTickMark = new TickMark { Owner = this, Enabled = true };
            MinorTickMark = new TickMark { Owner = this, Enabled = false };
            LabelStyle = new LabelStyle { Owner = this };
        }

        public double Minimum { get => _minimum; set => Set(ref _minimum, value); }
        public double Maximum { get => _maximum; set => Set(ref _maximum, value); }

        /// <summary>
        /// The distance between labels and grid lines; NaN or 0 chooses one from the range.
        /// </summary>
        public double Interval { get => _interval; set => Set(ref _interval, value); }
        public bool IsLogarithmic { get => _isLogarithmic; set => Set(ref _isLogarithmic, value); }
        public string Title { get => _title; set => Set(ref _title, value ?? string.Empty); }
        public Font TitleFont { get; set; }
        public Color TitleForeColor { get; set; } = Color.Black;
        public StringAlignment TitleAlignment { get; set; } = StringAlignment.Center;
        public Color LineColor { get; set; } = Color.Black;
        public AxisScaleView ScaleView { get; }
        public AxisScrollBar ScrollBar { get; }
        public CustomLabelsCollection CustomLabels { get; }
        public StripLinesCollection StripLines { get; }
        public Grid MajorGrid { get; }
        public Grid MinorGrid { get; }
        public TickMark MajorTickMark { get; }
        public TickMark MinorTickMark { get; }
        public LabelStyle LabelStyle { get; }
        public IntervalAutoMode IntervalAutoMode { get; set; }
        public TextOrientation TextOrientation { get; set; }
        public LabelAutoFitStyles LabelAutoFitStyle { get; set; }
        public int LabelAutoFitMaxFontSize { get; set; } = 10;
        public int LabelAutoFitMinFontSize { get; set; } = 6;
        public bool IsMarksNextToAxis { get; set; } = true;
        public double Crossing { get; set; } = double.NaN;

        /// <summary>
        /// The position of a value on this axis.
        /// </summary>
        internal double ToPosition(double value) => IsLogarithmic ? (value > 0 ? Math.Log10(value) : double.NaN) : value;

        internal double ToValue(double position) => IsLogarithmic ? Math.Pow(10, position) : position;

        /// <summary>
        /// The range shown: the zoomed view, else the scale.
        /// </summary>
        internal double ViewMin => ScaleView.IsZoomed ? ScaleView.ViewMin : ScaleMin;

        internal double ViewMax => ScaleView.IsZoomed ? ScaleView.ViewMax : ScaleMax;

        /// <summary>
        /// An interval that is not set (NaN or not above 0) is the axis' own.
        /// </summary>
        internal double Or(double interval) => double.IsNaN(interval) || interval <= 0 ? ScaleInterval : interval;
    }

    /// <summary>
    /// The part of an axis shown. Zoom shows a range (in positions); ZoomReset goes back one
    /// zoom, or all of them for 0.
    /// </summary>
    public class AxisScaleView : ChartElement
    {
        private readonly List<double[]> _previous = new List<double[]>();

        internal double ViewMin, ViewMax;

        public bool IsZoomed { get; private set; }
        public double MinSize { get; set; } = double.NaN;
        public double SmallScrollMinSize { get; set; } = 1;

        public void Zoom(double viewStart, double viewEnd)
        {
            if (double.IsNaN(viewStart) || double.IsNaN(viewEnd) || viewStart == viewEnd) return;
            _previous.Add(IsZoomed ? new[] { ViewMin, ViewMax } : null);
            ViewMin = Math.Min(viewStart, viewEnd);
            ViewMax = Math.Max(viewStart, viewEnd);
            IsZoomed = true;
            Chart?.Changed();
        }

        public void ZoomReset() => ZoomReset(1);

        public void ZoomReset(int numberOfViews)
        {
            if (_previous.Count == 0) return;
            var keep = numberOfViews <= 0 ? 0 : Math.Max(0, _previous.Count - numberOfViews);
            var back = _previous[keep];
            _previous.RemoveRange(keep, _previous.Count - keep);
            IsZoomed = back != null;
            if (back != null) { ViewMin = back[0]; ViewMax = back[1]; }
            Chart?.Changed();
        }
    }

    /// <summary>
    /// The scroll bar of a zoomed axis; here it is only the zoom reset button at its start.
    /// </summary>
    public class AxisScrollBar
    {
        public bool Enabled { get; set; } = true;
        public double Size { get; set; } = 14;
        public Color BackColor { get; set; } = Color.Empty;
    }

    /// <summary>
    /// Grid lines across the plot every Interval (NaN: the axis' interval).
    /// </summary>
    public class Grid : ChartElement
    {
        private bool _enabled;
        private double _interval = double.NaN;

        public bool Enabled { get => _enabled; set => Set(ref _enabled, value); }
        public double Interval { get => _interval; set => Set(ref _interval, value); }
        public Color LineColor { get; set; } = Color.Black;
        public ChartDashStyle LineDashStyle { get; set; } = ChartDashStyle.Solid;
    }

    /// <summary>
    /// Tick marks outside the plot every Interval; Size only styles the look.
    /// </summary>
    public class TickMark : Grid
    {
        public float Size { get; set; } = 1;
    }

    /// <summary>
    /// Axis labels every Interval (NaN: the axis' interval) from IntervalOffset, written with
    /// Format (a .NET format such as "F1", or a composite one such as "{0:F0}").
    /// </summary>
    public class LabelStyle : ChartElement
    {
        private double _interval = double.NaN;
        private double _intervalOffset = double.NaN;
        private string _format = string.Empty;

        public double Interval { get => _interval; set => Set(ref _interval, value); }
        public double IntervalOffset { get => _intervalOffset; set => Set(ref _intervalOffset, value); }
        public string Format { get => _format; set => Set(ref _format, value ?? string.Empty); }
        public bool IsStaggered { get; set; }

        internal string Text(double value)
        {
            if (Format.Length == 0) return value.ToString("G6");
            return Format.Contains("{") ? string.Format(Format, value) : value.ToString(Format);
        }
    }

    /// <summary>
    /// A user's selection along an axis (a mouse drag over the plot zooms to it when enabled),
    /// rounded to Interval.
    /// </summary>
    public class Cursor
    {
        public bool IsUserSelectionEnabled { get; set; }
        public double Interval { get; set; } = 1;
        public double IntervalOffset { get; set; }
    }

    /// <summary>
    /// A band from IntervalOffset of StripWidth (positions) across the plot, filled with
    /// BackColor; a strip of no width is a line in BorderColor. Text is written inside it.
    /// </summary>
    public class StripLine : ChartElement
    {
        private double _intervalOffset;
        private double _stripWidth;
        private string _text = string.Empty;

        public double IntervalOffset { get => _intervalOffset; set => Set(ref _intervalOffset, value); }
        public double StripWidth { get => _stripWidth; set => Set(ref _stripWidth, value); }
        public string Text { get => _text; set => Set(ref _text, value ?? string.Empty); }
        public Color BackColor { get; set; } = Color.Empty;
        public Color BorderColor { get; set; } = Color.Empty;
        public StringAlignment TextAlignment { get; set; } = StringAlignment.Far;
        public StringAlignment TextLineAlignment { get; set; } = StringAlignment.Near;
        public TextOrientation TextOrientation { get; set; }
    }

    /// <summary>
    /// A label of an axis' CustomLabels (see CustomLabelsCollection.Add).
    /// </summary>
    public class CustomLabel : ChartElement
    {
        internal double FromPosition, ToPosition;
        internal string Text;
    }
}
