/*
 * Describes one module in a chain, covering its shape, type, identifiers, position and flags, as a
 * plain property bag with no behavior.
 */
namespace LanvoNix.Modbus.A2500.ModuleChain
{
    public class StuffModuleChainShape
    {
        public ShapeLine    Line { get; set; } = default;
        public ShapeBody    Body { get; set; } = default;
        public ShapeConnect Connect { get; set; } = default;
        public ShapeModuleType Type { get; set; } = default;
        public bool         MountedZM { get; set; } = false;
        public int          Boxing { get; set; }
        /// <summary>
        /// Nothing in this class checks that PreviousID matches another shape's CurrentID.
        /// </summary>
        public ushort       PreviousID { get; set; }
        public ushort       CurrentID { get; set; }
        public ushort       PositionCode { get; set; }
        public ushort       Location { get; set; }
        public ushort       Group { get; set; }
        /// <summary>
        /// Defaults to null rather than an empty string, so readers must check it.
        /// </summary>
        public string       Description { get; set; } = null;
        public bool         MainModule { get; set; } = false;
        public bool         HasEvent { get; set; } = false;
    }
}
