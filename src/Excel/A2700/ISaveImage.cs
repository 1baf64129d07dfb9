/*
 * Declares a disposable contract for filling a chart from a measurement trend and saving it whole
 * or per series, plus result codes.
 */
using System;

namespace LanvoNix.Excel.A2700
{
    public interface ISaveImage : IDisposable
    {
        bool TryFillChart(View.A2700.Common.Measure.EventMeasureCollection trend, Modbus.ITimeConverter itc);
        bool SaveImage(string fileName);
        bool SaveImageSeparately(string fileName, int seriesIndex);
    }

    public enum ResultType
    {
        Successful,
        InvalidFile,
        InvalidCode,
        InvalidSheet,
        InvalidMapPage,
    }
}
