/*
 * Holds how a value is shown in a view: its display position, an alias, and whether to use a link
 * or a tooltip.
 */
using LanvoNix.View.Parsers;

namespace LanvoNix.View
{
    public class BindingOption
    {
        public int DisplayIndex { get; set; }

        public string Alias { get; set; }

        public bool UseLink { get; set; }

        public bool UseTooltip { get; set; }

        public BindingOption()
        {
            this.UseLink = false;
            this.Alias = null;
            // -1 means no display position has been assigned.
            this.DisplayIndex = -1;
            this.UseTooltip = false;
        }
    }
}
