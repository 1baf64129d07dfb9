/*
 * Extension methods that turn chain values into display output: RingStateLIO becomes short text,
 * with values outside the listed cases shown quoted, and ShapeLineLIO becomes a System.Drawing
 * Pen. Connect gives a solid 2-pixel deep sky blue line, Disconnect a 2-pixel red line dashed 3 on
 * and 2 off in pen-width units, and anything else a default white pen. Each call creates a new
 * Pen, which the caller must dispose.
 */
using LanvoNix.Modbus.A2750LM;
using System.Drawing;

namespace LanvoNix.Modbus.A2750LM.Common.Chain
{
    public static class RingStateLIOEx
    {
        public static string ToDisplayString(this RingStateLIO it)
        {
            switch (it)
            {
                case RingStateLIO.Unknown: return "-";
                case RingStateLIO.NoDevice: return "No Device";
                case RingStateLIO.IO1: return "IO-1";
                case RingStateLIO.IO2: return "IO-2";
                case RingStateLIO.PortBoth: return "IO-1, 2";
                case RingStateLIO.Ring: return "Ring";
                default: return string.Format("'{0}'", it);
            }
        }
    }

    public static class ShapeLineLIOEx
    {
        public static Pen ToPen(this ShapeLineLIO it)
        {
			switch (it)
			{
                case ShapeLineLIO.Connect:
                    return new Pen(Color.DeepSkyBlue, 2);
				case ShapeLineLIO.Disconnect:
					var pen = new Pen(Color.Red, 2);
                    pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
                    pen.DashPattern = new[] { 3f, 2f };
					return pen;
                default:
					return new Pen(Color.White);
			}
        }
    }
}
