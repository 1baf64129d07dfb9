
/*
 * Plain data for one menu entry: its title text, its menu and parent, and flags for title row,
 * hover, checked and allowed (true by default).
 */
namespace LanvoNix.View.A2500
{
    public class CategoryConfig<TMenu, TTitle>
    {
        public string Title { get; set; }

        public TMenu Menu { get; set; }

        public TTitle ParentMenu { get; set; }

        public bool IsTitle { get; set; }

        public bool IsOver { get; set; }

        public bool Checked { get; set; }

        public bool Allowed { get; set; } = true;
    }
}
