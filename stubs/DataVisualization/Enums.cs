// Stand-in for the enums and event arguments of System.Windows.Forms.DataVisualization.Charting:
// only the values the program names (plus the default a property starts at).
using System.Reflection;

[assembly: AssemblyVersion("4.0.0.0")]
[assembly: AssemblyTitle("System.Windows.Forms.DataVisualization (stand-in)")]

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Point, FastLine, Line, StepLine, Column }

    public enum MarkerStyle { None, Circle, Diamond, Cross }

    public enum Docking { Top, Right, Bottom, Left }

    public enum AxisType { Primary, Secondary }

    public enum ChartColorPalette { None }

    public enum ChartDashStyle { NotSet, Dash, Solid }

    public enum ChartElementType { Nothing, DataPoint, LegendTitle, LegendHeader, LegendItem }

    public enum ChartImageFormat { Png }

    public enum IntervalAutoMode { FixedCount, VariableCount }

    public enum TextOrientation { Auto, Horizontal, Rotated270 }

    public enum AreaAlignmentOrientations { None, Horizontal }

    public enum AreaAlignmentStyles { None, PlotPosition }

    public enum LabelAutoFitStyles { None }

    public enum LabelMarkStyle { None, SideMark, LineSideMark }

    public enum GridTickTypes { None, All }

    public enum LegendStyle { Table }

    public enum LegendTableStyle { Auto, Tall }

    public enum LegendSeparatorStyle { None, Line }

    public enum LegendImageStyle { Rectangle, Line }

    public enum LegendCellType { Text, SeriesSymbol }

    public enum LegendCellColumnType { Text, SeriesSymbol }

    public enum ScrollBarButtonType { ZoomReset }

    /// <summary>
    /// What HitTest found at a point: the element's type and the element itself.
    /// </summary>
    public class HitTestResult
    {
        public ChartElementType ChartElementType { get; internal set; }
        public object Object { get; internal set; }
    }

    /// <summary>
    /// Raised before a user's selection zooms an axis; NewPosition and NewSize may be changed.
    /// </summary>
    public class ViewEventArgs : EventArgs
    {
        internal ViewEventArgs(Axis axis, double newPosition, double newSize)
        {
            Axis = axis;
            NewPosition = newPosition;
            NewSize = newSize;
        }

        public Axis Axis { get; }
        public double NewPosition { get; set; }
        public double NewSize { get; set; }
    }

    /// <summary>
    /// Raised when a button of an axis' scroll bar (here only the zoom reset button) is clicked.
    /// </summary>
    public class ScrollBarEventArgs : EventArgs
    {
        internal ScrollBarEventArgs(Axis axis, ScrollBarButtonType buttonType)
        {
            Axis = axis;
            ButtonType = buttonType;
        }

        public Axis Axis { get; }
        public ScrollBarButtonType ButtonType { get; }
    }
}
