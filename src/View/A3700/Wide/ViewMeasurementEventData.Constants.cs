/*
 * Holds the shared constants for the measurement event view: series colors taken from the palette,
 * date and time formats for the grid and charts, and the text for the Excel and report messages.
 * It also converts uint.MaxValue into null.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Xml.Serialization;
using LanvoNix.Modbus.A3700.Event;
using LanvoNix.Modbus.Shared;
using LanvoNix.View.Common;

namespace LanvoNix.View.A3700.Wide
{
    public partial class ViewMeasurementEventData : UserControl, IPollable, IReportee<SharedTypeA3700>, ITransform
    {
        static readonly ColorPalette _palette = ColorPalette.Default;

        static readonly string FORMAT_DATE_TIME = "yyyy-MM-dd HH:mm:ss";

        /// <summary>
        /// Composite format string where {0} takes the offset, so an offset of 9 gives a two-line
        /// header whose second line is "Offset= 9 [min]".
        /// </summary>
        static readonly string FORMAT_DATE_COL_HEADER = "Date\r\nOffset= {0} [min]";
        static readonly int USER_INDEX = 0;
        static readonly int AXIS_X_MAX = 91;
        static readonly Color ON_EVENT_COLOR = Color.Gainsboro;

        /// <summary>
        /// Static initializers run in textual order, so this must stay below _palette, which it
        /// reads.
        /// </summary>
        static readonly Color[] COLOR_LIST = new[]
        {
            _palette.VA, _palette.VB, _palette.VC, _palette.IA, _palette.IB, _palette.IC
        };

        static readonly string FORMAT_DATE_TIME_CHART_3 = "HH:mm:ss.fff";
        static readonly string FORMAT_DATE_TIME_CHART_6 = "ss.fff";
        static readonly string MESSAGE_EXCEL_DONE = "The Excel file is completely written.";
        static readonly string CAPTION_EXCEL_DONE = "Measurement Event Data";
        static readonly string TEXT_OPEN_DIRECTORY = "Open folder";

        /// <summary>
        /// Ends with a line break so that text appended after it starts on a new line.
        /// </summary>
        static readonly string MESSAGE_UNUSUAL_REPORT =
            "There are the following unusual things. Do you want to continue?\r\n";

        static readonly string MESSAGE_NO_RMS = "ㅡ No Voltage RMS trend";
        static readonly string MESSAGE_NO_WAVE3 = "ㅡ No 3-Frame Waveform" + " [0.6 Sec]";
        static readonly string MESSAGE_NO_WAVE6 = "ㅡ No 6-Frame Waveform" + " [1.2 Sec]";

        /// <summary>
        /// Treats uint.MaxValue as null and passes any other value through: 4294967295 gives null,
        /// 42 gives 42.
        /// </summary>
        internal static uint? NullIfMax(uint value)
        {
            if (value != uint.MaxValue)
                return value;
            return null;
        }

        /// <summary>
        /// Performs the same mapping as NullIfMax.
        /// </summary>
        internal static uint? NullIfMaxValue(uint value)
        {
            if (value != uint.MaxValue)
                return value;
            return null;
        }
    }
}
