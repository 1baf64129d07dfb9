/*
 * Holds one pen and the polylines drawn with it; each array in Points is passed to
 * Graphics.DrawLines on its own.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using LanvoNix.Modbus.A2750LM.Common.Chain;
using LanvoNix.Presentation;
using LanvoNix.Modbus.A2750LM;

namespace LanvoNix.View.A2750LM.Common.Chain
{
    public class LineInfo
    {
        public Pen Pen { get; set; }
        public List<PointF[]> Points { get; set; }
    }
}
