namespace LanvoNix.View.A2700.Common.Chain
{
    using System.Collections.Generic;
    using System.Drawing;

    /// <summary>
    /// One polyline of a chain diagram and the pen it is drawn with.
    /// </summary>
    public class LineInfo
    {
        public Point[] PointArray { get; set; }
        public Pen PaintPen { get; set; }
    }

    /// <summary>
    /// One unit slot of the LC chain diagram: where it is drawn and which module it shows.
    /// </summary>
    public class BlockDataLC
    {
        public Point Location { get; set; }
        public Rectangle HitArea { get; set; }

        public ushort ID { get; set; }
        /// <summary>
        /// The ID the saved chain has at this slot (0 = none).
        /// </summary>
        public ushort PreviousID { get; set; }
        public LCGPort UnitPort { get; set; }
        public bool Visible { get; set; }
        public bool IsAdded { get; set; }
        public bool IsRemoved { get; set; }
        /// <summary>
        /// A removed unit of a ring that the line still passes through.
        /// </summary>
        public bool IsPenetrate { get; set; }
        public bool IsLCI { get; set; }

        public BlockDataLC()
        {
            Clear();
        }

        /// <summary>
        /// Empties the slot; where it is drawn stays.
        /// </summary>
        public void Clear()
        {
            ID = 0;
            PreviousID = 0;
            UnitPort = LCGPort.Unknown;
            Visible = false;
            IsAdded = false;
            IsRemoved = false;
            IsPenetrate = false;
            IsLCI = false;
        }
    }

    /// <summary>
    /// One unit slot of the PC chain diagram.
    /// </summary>
    public class BlockDataP
    {
        public Point Location { get; set; }
        public Rectangle HitArea { get; set; }

        public ushort ID { get; set; }
        public UnitPort UnitPort { get; set; }
        public bool Visible { get; set; }
        public bool IsAdded { get; set; }
        public bool IsRemoved { get; set; }
        /// <summary>
        /// Flips on each draw, so added and removed slots blink.
        /// </summary>
        public bool IsDrawDisappeared { get; set; }

        public void Clear()
        {
            ID = 0;
            UnitPort = UnitPort.Unknown;
            Visible = false;
            IsAdded = false;
            IsRemoved = false;
            IsDrawDisappeared = false;
        }
    }

    /// <summary>
    /// A run of units missing from the current chain, and the saved units on either side of it
    /// (100 = no neighbour).
    /// </summary>
    public class ReferChainInfo
    {
        public List<ushort> Elements { get; set; }
        public ReferenceLC Position { get; set; }
        public ushort BeforeReference { get; set; }
        public ushort AfterReference { get; set; }
    }

    /// <summary>
    /// A unit whose place in the chain changed in a way the diagram cannot show.
    /// </summary>
    public class UnknownChangedLC
    {
        public PositionLCG LCG { get; set; }
        public GroupLCG Group { get; set; }
        public ushort ID { get; set; }
    }
}
