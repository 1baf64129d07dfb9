/*
 * Drawing helpers that round a PointF up to a Point and return a shifted RectangleF copy, leaving
 * the original unchanged.
 */
using System.Drawing;

namespace LanvoNix.View.A2500.ModuleChain {

	public static class PointFEx {

		public static Point CeilingEx(this PointF it) {
			return Point.Ceiling(it);
		}

	}


	public static class RectangleFEx {

		public static RectangleF OffsetEx(this RectangleF it, float x, float y) {
			var rest = it;
			rest.Offset(x, y);
			return rest;
		}
	}

}
