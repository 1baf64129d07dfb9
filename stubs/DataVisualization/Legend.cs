// Stand-in for Legend, Title and Annotation of System.Windows.Forms.DataVisualization.Charting:
// the texts a chart writes around (or over) its areas.
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// A table docked to one side of the chart: a row per series that names it (or names none,
    /// for the first legend) and per enabled custom item. With CellColumns it has their columns
    /// and a header row; without, a symbol and the series' text.
    /// </summary>
    public class Legend : ChartNamedElement
    {
        private bool _enabled = true;
        private Docking _docking = Docking.Right;

        public Legend()
        {
            CellColumns = new LegendCellColumnCollection(this);
            CustomItems = new LegendItemsCollection(this);
        }

        public Legend(string name) : this() { Name = name; }

        public bool Enabled { get => _enabled; set => Set(ref _enabled, value); }
        public Docking Docking { get => _docking; set => Set(ref _docking, value); }
        public LegendCellColumnCollection CellColumns { get; }
        public LegendItemsCollection CustomItems { get; }
        public Font Font { get; set; }
        public Font TitleFont { get; set; }
        public Color BackColor { get; set; } = Color.Empty;
        public Color BorderColor { get; set; } = Color.Empty;
        public StringAlignment Alignment { get; set; } = StringAlignment.Near;
        public LegendSeparatorStyle HeaderSeparator { get; set; }
        public Color HeaderSeparatorColor { get; set; } = Color.Black;
        public LegendStyle LegendStyle { get; set; }
        public LegendTableStyle TableStyle { get; set; }
        public bool IsTextAutoFit { get; set; } = true;
        public float MaximumAutoSize { get; set; } = 50;
        public int ItemColumnSpacing { get; set; } = 50;
        public string DockedToChartArea { get; set; } = "NotSet";
        public bool IsDockedInsideChartArea { get; set; } = true;
    }

    /// <summary>
    /// A legend row the program adds itself; Cells, when it has them, fill the columns in order.
    /// </summary>
    public class LegendItem : ChartNamedElement
    {
        private bool _enabled = true;
        private Color _color = Color.Empty;

        public LegendItem() { Cells = new LegendCellCollection(this); }

        public bool Enabled { get => _enabled; set => Set(ref _enabled, value); }
        public Color Color { get => _color; set => Set(ref _color, value); }
        public LegendCellCollection Cells { get; }
        public LegendImageStyle ImageStyle { get; set; }
        public int BorderWidth { get; set; } = 1;
    }

    public class LegendCell : ChartNamedElement
    {
        private string _text = string.Empty;

        public LegendCell() { }

        public string Text { get => _text; set => Set(ref _text, value ?? string.Empty); }
        public LegendCellType CellType { get; set; }
        public ContentAlignment Alignment { get; set; } = ContentAlignment.MiddleCenter;
    }

    /// <summary>
    /// A column of a legend's table; MinimumWidth is in hundredths of the font's height.
    /// </summary>
    public class LegendCellColumn : ChartNamedElement
    {
        private string _headerText = string.Empty;

        public LegendCellColumn() { }

        public LegendCellColumnType ColumnType { get; set; }
        public string HeaderText { get => _headerText; set => _headerText = value ?? string.Empty; }
        public Font HeaderFont { get; set; }
        public StringAlignment HeaderAlignment { get; set; } = StringAlignment.Center;
        public ContentAlignment Alignment { get; set; } = ContentAlignment.MiddleCenter;
        public int MinimumWidth { get; set; } = -1;
    }

    /// <summary>
    /// A text docked to one side of the chart, aligned by Alignment.
    /// </summary>
    public class Title : ChartNamedElement
    {
        private string _text = string.Empty;
        private bool _visible = true;
        private Docking _docking = Docking.Top;

        public Title() { }

        public string Text { get => _text; set => Set(ref _text, value ?? string.Empty); }
        public bool Visible { get => _visible; set => Set(ref _visible, value); }
        public Docking Docking { get => _docking; set => Set(ref _docking, value); }
        public Font Font { get; set; }
        public Color ForeColor { get; set; } = Color.Black;
        public Color BackColor { get; set; } = Color.Empty;
        public ContentAlignment Alignment { get; set; } = ContentAlignment.MiddleCenter;
        public TextOrientation TextOrientation { get; set; }
        public bool IsDockedInsideChartArea { get; set; } = true;
    }

    /// <summary>
    /// Something drawn over the chart in a rectangle of X, Y, Width, Height (percent of the chart).
    /// </summary>
    public abstract class Annotation : ChartNamedElement
    {
        private bool _visible = true;

        public bool Visible { get => _visible; set => Set(ref _visible, value); }
        public double X { get; set; } = double.NaN;
        public double Y { get; set; } = double.NaN;
        public double Width { get; set; } = double.NaN;
        public double Height { get; set; } = double.NaN;
        public Color ForeColor { get; set; } = Color.Black;
    }

    /// <summary>
    /// A text centred in its rectangle.
    /// </summary>
    public class TextAnnotation : Annotation
    {
        private string _text = string.Empty;

        public TextAnnotation() { }

        public string Text { get => _text; set => Set(ref _text, value ?? string.Empty); }
        public Font Font { get; set; }
    }
}
