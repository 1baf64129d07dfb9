// Stand-in for the element base classes and element collections of
// System.Windows.Forms.DataVisualization.Charting: they hold what is added, know the chart they
// belong to, and have the chart repaint when what it shows changes.
using System.Collections.ObjectModel;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// A part of a chart. Owner is the element (or OwnerChart the chart) that holds it.
    /// </summary>
    public abstract class ChartElement
    {
        internal ChartElement Owner;
        internal Chart OwnerChart;

        public object Tag { get; set; }

        internal Chart Chart => OwnerChart ?? Owner?.Chart;

        /// <summary>
        /// Stores a value that the chart shows and has the chart repaint.
        /// </summary>
        protected void Set<T>(ref T field, T value)
        {
            field = value;
            Chart?.Changed();
        }
    }

    public abstract class ChartNamedElement : ChartElement
    {
        private string _name = string.Empty;

        public string Name
        {
            get => _name;
            set => Set(ref _name, value ?? string.Empty);
        }
    }

    /// <summary>
    /// Elements held by a chart or by another element; adding, replacing, removing and clearing
    /// repaint the chart.
    /// </summary>
    public class ChartElementCollection<T> : Collection<T> where T : ChartElement
    {
        private readonly ChartElement _owner;
        private readonly Chart _chart;

        internal ChartElementCollection(ChartElement owner) { _owner = owner; }

        internal ChartElementCollection(Chart chart) { _chart = chart; }

        private Chart Chart => _chart ?? _owner?.Chart;

        protected override void InsertItem(int index, T item)
        {
            Adopt(item);
            base.InsertItem(index, item);
            Chart?.Changed();
        }

        protected override void SetItem(int index, T item)
        {
            Adopt(item);
            base.SetItem(index, item);
            Chart?.Changed();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Chart?.Changed();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Chart?.Changed();
        }

        private void Adopt(T item)
        {
            if (item == null) throw new ArgumentNullException(nameof(item));
            item.Owner = _owner;
            item.OwnerChart = _chart;
        }
    }

    /// <summary>
    /// Named elements, found by name with FindByName.
    /// </summary>
    public class ChartNamedElementCollection<T> : ChartElementCollection<T> where T : ChartNamedElement
    {
        internal ChartNamedElementCollection(ChartElement owner) : base(owner) { }

        internal ChartNamedElementCollection(Chart chart) : base(chart) { }

        public T FindByName(string name)
        {
            foreach (var item in this)
                if (item.Name == name) return item;
            return null;
        }
    }

    public class ChartAreaCollection : ChartNamedElementCollection<ChartArea>
    {
        internal ChartAreaCollection(Chart chart) : base(chart) { }
    }

    public class SeriesCollection : ChartNamedElementCollection<Series>
    {
        internal SeriesCollection(Chart chart) : base(chart) { }
    }

    public class LegendCollection : ChartNamedElementCollection<Legend>
    {
        internal LegendCollection(Chart chart) : base(chart) { }
    }

    public class TitleCollection : ChartNamedElementCollection<Title>
    {
        internal TitleCollection(Chart chart) : base(chart) { }
    }

    public class AnnotationCollection : ChartNamedElementCollection<Annotation>
    {
        internal AnnotationCollection(Chart chart) : base(chart) { }
    }

    public class LegendItemsCollection : ChartElementCollection<LegendItem>
    {
        internal LegendItemsCollection(ChartElement owner) : base(owner) { }
    }

    public class LegendCellCollection : ChartNamedElementCollection<LegendCell>
    {
        internal LegendCellCollection(ChartElement owner) : base(owner) { }
    }

    public class LegendCellColumnCollection : ChartNamedElementCollection<LegendCellColumn>
    {
        internal LegendCellColumnCollection(ChartElement owner) : base(owner) { }
    }

    public class StripLinesCollection : ChartElementCollection<StripLine>
    {
        internal StripLinesCollection(ChartElement owner) : base(owner) { }
    }

    public class CustomLabelsCollection : ChartElementCollection<CustomLabel>
    {
        internal CustomLabelsCollection(ChartElement owner) : base(owner) { }

        public CustomLabel Add(double fromPosition, double toPosition, string text)
            => Add(fromPosition, toPosition, text, 0, LabelMarkStyle.None);

        public CustomLabel Add(double fromPosition, double toPosition, string text, int rowIndex, LabelMarkStyle markStyle)
            => Add(fromPosition, toPosition, text, rowIndex, markStyle, GridTickTypes.None);

        /// <summary>
        /// A label shown at the middle of fromPosition..toPosition (axis positions: log10 of the
        /// value on a logarithmic axis) in place of the axis' own labels. Row, mark and grid tick
        /// only style the look.
        /// </summary>
        public CustomLabel Add(double fromPosition, double toPosition, string text, int rowIndex, LabelMarkStyle markStyle, GridTickTypes gridTick)
        {
            var label = new CustomLabel { FromPosition = fromPosition, ToPosition = toPosition, Text = text };
            Add(label);
            return label;
        }
    }

    public class DataPointCollection : ChartElementCollection<DataPoint>
    {
        internal DataPointCollection(ChartElement owner) : base(owner) { }

        /// <summary>
        /// Adds a point of one X and one Y value; returns its index.
        /// </summary>
        public int AddXY(double xValue, double yValue)
        {
            Add(new DataPoint(xValue, yValue));
            return Count - 1;
        }
    }
}
