/*
 * Turns a FaultState value into one of two configurable colors through the IParseProvider format
 * path. ParseHandler ignores its input and does not map a color back.
 */
using LanvoNix.Modbus.A3700.Measured;
using LanvoNix.Modbus.A3700.Measured.Abbr;
using LanvoNix.View.Parsers;
using System.Windows.Forms;
using System.Drawing;

namespace LanvoNix.View.A3700.Measured.Abbr
{
    public class ProviderNetworkFault : IParseProvider
    {
        public Color EnableColor { get; set; }
        public Color DisableColor { get; set; }

        /// <summary>
        /// With both colors Transparent, FormatHandler returns Transparent whatever it is given
        /// until the properties are assigned.
        /// </summary>
        public ProviderNetworkFault() : this(Color.Transparent, Color.Transparent)
        {

        }

        public ProviderNetworkFault(Color enableColor, Color disableColor)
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
            // Only FaultState.Fault selects EnableColor. Other states, null and values of other
            // types all give DisableColor.
            if (value is FaultState)
            {
                FaultState dipStatus = (FaultState)value;
                return dipStatus == FaultState.Fault ? EnableColor : DisableColor;
            }
            else
                return DisableColor;
        }
    }
}
