// Stand-in for Series, DataPoint and their shared look of
// System.Windows.Forms.DataVisualization.Charting: a series holds its points, each point its X
// value and Y values.
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// The look a series gives its points, and a point may set for itself (an empty Color or
    /// MarkerStyle.None on a point means the series' own).
    /// </summary>
    public abstract class DataPointCustomProperties : ChartNamedElement
    {
        private Color _color = Color.Empty;
        private int _borderWidth = 1;
        private MarkerStyle _markerStyle = MarkerStyle.None;
        private int _markerSize = 5;
        private Color _markerColor = Color.Empty;
        private string _legendText = string.Empty;
        private bool _isVisibleInLegend = true;

        public Color Color { get => _color; set => Set(ref _color, value); }
        public int BorderWidth { get => _borderWidth; set => Set(ref _borderWidth, value); }
        public MarkerStyle MarkerStyle { get => _markerStyle; set => Set(ref _markerStyle, value); }
        public int MarkerSize { get => _markerSize; set => Set(ref _markerSize, value); }
        public Color MarkerColor { get => _markerColor; set => Set(ref _markerColor, value); }
        public Color MarkerBorderColor { get; set; } = Color.Empty;
        public int MarkerBorderWidth { get; set; } = 1;
        public Font Font { get; set; }

        /// <summary>
        /// The text the legend shows for the series; empty shows its Name.
        /// </summary>
        public string LegendText { get => _legendText; set => Set(ref _legendText, value ?? string.Empty); }
        public bool IsVisibleInLegend { get => _isVisibleInLegend; set => Set(ref _isVisibleInLegend, value); }
    }

    /// <summary>
    /// One point: an X value and its Y values. An empty point is not drawn and breaks a line.
    /// </summary>
    public class DataPoint : DataPointCustomProperties
    {
        private double _xValue;
        private double[] _yValues = new double[1];
        private bool _isEmpty;

        public DataPoint() { }

        public DataPoint(double xValue, double yValue)
        {
            _xValue = xValue;
            _yValues = new[] { yValue };
        }

        public double XValue { get => _xValue; set => Set(ref _xValue, value); }
        public double[] YValues { get => _yValues; set => Set(ref _yValues, value ?? new double[1]); }
        public bool IsEmpty { get => _isEmpty; set => Set(ref _isEmpty, value); }
    }

    /// <summary>
    /// A named list of points drawn in one chart area (ChartArea names it; empty is the first)
    /// against AxisX and AxisY, or AxisY2 when YAxisType is Secondary, and listed in one legend.
    /// </summary>
    public class Series : DataPointCustomProperties
    {
        private SeriesChartType _chartType = SeriesChartType.Column;
        private string _chartArea = string.Empty;
        private string _legend = string.Empty;
        private bool _enabled = true;
        private AxisType _yAxisType = AxisType.Primary;

        public Series() { Points = new DataPointCollection(this); }

        public Series(string name) : this() { Name = name; }

        public DataPointCollection Points { get; }
        public SeriesChartType ChartType { get => _chartType; set => Set(ref _chartType, value); }
        public string ChartArea { get => _chartArea; set => Set(ref _chartArea, value ?? string.Empty); }
        public string Legend { get => _legend; set => Set(ref _legend, value ?? string.Empty); }
        public bool Enabled { get => _enabled; set => Set(ref _enabled, value); }
        public AxisType YAxisType { get => _yAxisType; set => Set(ref _yAxisType, value); }
        public int YValuesPerPoint { get; set; } = 1;
    }
}
