/*
 * Holds two flags, Enable and Chanaged, that can be attached to a cell; both default to false.
 */
namespace LanvoNix.View.A3700
{
    public class CellValueTag
    {
        public bool Enable { get; set; }
        public bool Chanaged { get; set; }

        public CellValueTag(bool enable = false, bool changed = false)
        {
            this.Enable = enable;
            this.Chanaged = changed;
        }
    }
}
