/*
 * Maps a boolean to one of two display colors; parsing always gives Transparent.
 */
using System.Drawing;

namespace LanvoNix.View.Parsers
{
    public class ProviderBooleanColor : IParseProvider
    {
        public Color EnableColor { get; set; }
        public Color DisableColor { get; set; }

        public ProviderBooleanColor() : this(Color.Transparent, Color.Transparent) { }

        public ProviderBooleanColor(Color enableColor, Color disableColor)
        {
            this.EnableColor = enableColor;
            this.DisableColor = disableColor;
        }

        public object ParseHandler(object value) => Color.Transparent;

        /// <summary>
        /// Only a boxed false gives DisableColor; true, null and any non-bool value give
        /// EnableColor.
        /// </summary>
        public object FormatHandler(object value) => !(value is bool) || (bool)value ?
            this.EnableColor : this.DisableColor;
    }
}
