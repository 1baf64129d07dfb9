/*
 * Turns a DipStatus value into one of two configurable colors through the IParseProvider format
 * path. ParseHandler ignores its input and does not map a color back.
 */
using LanvoNix.Modbus.A3700.Measured;
using LanvoNix.Modbus.A3700.Measured.Abbr;
using LanvoNix.View.Parsers;
using System.Windows.Forms;
using System.Drawing;

namespace LanvoNix.View.A3700.Measured.Abbr
{
    public class ProviderDipStatus : IParseProvider
    {
        public Color EnableColor { get; set; }
        public Color DisableColor { get; set; }

        /// <summary>
        /// Both colors start as Transparent, so FormatHandler returns Transparent for every input
        /// until the properties are set.
        /// </summary>
        public ProviderDipStatus() : this(Color.Transparent, Color.Transparent)
        {

        }

        public ProviderDipStatus(Color enableColor, Color disableColor)
        {
            this.EnableColor = enableColor;
            this.DisableColor = disableColor;
        }

        public object ParseHandler(object value)
        {
            return Color.Transparent;
        }

        public object FormatHandler(object value)
        {
            // Null, any value of another type and any DipStatus other than Dip all fall through to
            // DisableColor.
            if (value is DipStatus)
            {
                DipStatus dipStatus = (DipStatus)value;
                return dipStatus == DipStatus.Dip ? EnableColor : DisableColor;
            }
            else
                return DisableColor;
        }
    }
}
