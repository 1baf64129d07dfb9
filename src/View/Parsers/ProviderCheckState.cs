/*
 * Converts between a checkbox's CheckState and a bool. Parsing yields true only for Checked, so
 * Indeterminate and Unchecked both become false. Formatting maps true and false to Checked and
 * Unchecked.
 */
using System.Windows.Forms;

namespace LanvoNix.View.Parsers
{
    public class ProviderCheckState : IParseProvider
    {
        public object ParseHandler(object value)
        {
            switch (value)
            {
                case CheckState state:
                    return state == CheckState.Checked;
                case bool status:
                    return status;
                default:
                    return false;
            }
        }

        public object FormatHandler(object value)
        {
            switch (value)
            {
                case CheckState state:
                    return state;
                case bool b:
                    return b ? CheckState.Checked : CheckState.Unchecked;
                default:
                    // Anything that is neither a CheckState nor a bool, such as DBNull, shows as
                    // Indeterminate rather than unchecked.
                    return CheckState.Indeterminate;
            }
        }
    }
}
