/*
 * Groups one pen with a list of point arrays.
 */
using System.Collections.Generic;
using System.Drawing;

namespace LanvoNix.View.A2500.ModuleChain
{
    public class LineInfo
    {
        public Pen Pen { get; set; }
        public List<PointF[]> Points { get; set; }
    }
}
