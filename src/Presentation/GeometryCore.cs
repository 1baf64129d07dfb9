/*
 * Builds a closed GraphicsPath for a polygon whose corners are replaced by circular arcs.
 * GetRoundedCornerPolygon visits each vertex with its two neighbours. GetRoundedCornerLine returns
 * the arc that touches both edges at that vertex. The arcs are added in order, and the path joins
 * each arc to the previous one with a straight line, so those lines become the polygon's edges.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;

namespace LanvoNix.Presentation
{
	public static class GeometryCore
	{
		// 角を丸くした多角形の距離(半径)を指定するにはこのメソッドを呼び出してください。
		public static GraphicsPath GetRoundedCornerPolygon(PointF[] points, float radius)
		{
			// 妥当性の検証
			if (points == null || points.Length < 3)
				throw new ArgumentException("Parameter 'points' can not be null or less than 3.");

			// The list holds the points twice so that a window of three starting at any original
			// index wraps past the end. For a triangle ABC the windows are ABC, BCA and CAB, so
			// the arcs fall at B, C and A.
			var pts = new List<PointF>();
			pts.AddRange(points);
			pts.AddRange(points);
			var assPt = Enumerable.Range(0, points.Length)
				.Select(f => pts.Skip(f).Take(3).ToArray())
				.Select(f => GetRoundedCornerLine(f[0], f[1], f[2], radius));
			var gp = new GraphicsPath();
			foreach (var item in assPt)
				gp.AddArc(item.Left, item.Top, item.Width, item.Height, item.StartAngle, item.SweepAngle);
			// Adds the last straight edge, from the final arc back to the first.
			gp.CloseFigure();
			return gp;
		}

		/// <summary>
		/// Arc box and angles in the form GraphicsPath.AddArc takes, with angles in degrees.
		/// </summary>
		private class ElementArc
		{
			public ElementArc()
				: this(0f, 0f, 0f, 0f, 0f, 0f) { }
			public ElementArc(float left, float top, float width, float height, float startAngle, float sweepAngle)
			{
				this.Left = left;
				this.Top = top;
				this.Width = width;
				this.Height = height;
				this.StartAngle = startAngle;
				this.SweepAngle = sweepAngle;
			}
			public float Left { get; set; }
			public float Top { get; set; }
			public float Width { get; set; }
			public float Height { get; set; }
			public float StartAngle { get; set; }
			public float SweepAngle { get; set; }
		}

		/// <summary>
		/// θ is half the corner angle, and radius / |tan θ| is how far the tangent points sit from
		/// the corner. At a 90° corner θ = 45°, tan = 1, so with radius 2 both tangent points lie 2
		/// from the corner.
		/// </summary>
		private static ElementArc GetRoundedCornerLine(PointF p1, PointF angularPoint, PointF p2, float radius)
		{
			//calculate p1Angular
			double dxP1 = angularPoint.X - p1.X;
			double dyP1 = angularPoint.Y - p1.Y;
			//calculate p2Angular
			double dxP2 = angularPoint.X - p2.X;
			double dyP2 = angularPoint.Y - p2.Y;
			//calculate θ
			double θ = (Math.Atan2(dyP1, dxP1) - Math.Atan2(dyP2, dxP2)) / 2.0;
			//tangent length
			double tangent = Math.Abs(Math.Tan(θ));
			//segment length
			double segment = radius / tangent;

			//calculate point to make circle tangent P1-Angular & P2-Angular
			double lengthP1 = GetLength(dxP1, dyP1);
			double lengthP2 = GetLength(dxP2, dyP2);
			double length = Math.Min(lengthP1, lengthP2);
			// A tangent point must stay on the shorter edge, so the radius shrinks to fit. With
			// radius 10 at 90° and an edge of 6, the segment becomes 6 and the radius becomes 6.
			// Collinear points give tan 0, so the radius becomes 0.
			if (segment > length)
			{
				segment = length;
				radius = (float)(length * tangent);
			}
			var p1Tangent = GetProportionPoint(angularPoint, segment, lengthP1, dxP1, dyP1);
			var p2Tangent = GetProportionPoint(angularPoint, segment, lengthP2, dxP2, dyP2);

			//calculate the point to draw circle
			double dxO = angularPoint.X * 2.0F - p1Tangent.X - p2Tangent.X;
			double dyO = angularPoint.Y * 2.0F - p1Tangent.Y - p2Tangent.Y;
			var lengthO = GetLength(dxO, dyO);
			// The distance from the corner to the centre is the hypotenuse of segment and radius.
			// Corner (10,10) with tangent points (8,10) and (10,8) gives a bisector of (2,2) and a
			// distance of 2.83, which puts the centre at (8,8).
			var sector = GetLength(segment, radius);
			var ptO = GetProportionPoint(angularPoint, sector, lengthO, dxO, dyO);

			//start at (pTrTangent - X) and go clockwise by small angles until you get to (pLTangent - X).
			double startAngle = Math.Atan2(p1Tangent.Y - ptO.Y, p1Tangent.X - ptO.X);
			// Atan2 returns -π..π. Both angles are moved to 0..2π, and the sweep is then taken
			// along the shorter arc, so it may be negative.
			if (startAngle < 0)
				startAngle += 2.0 * Math.PI;
			double endAngle = Math.Atan2(p2Tangent.Y - ptO.Y, p2Tangent.X - ptO.X);
			if (endAngle < 0)
				endAngle += 2.0 * Math.PI;
			//circumferential angle
			var angleSweep = endAngle - startAngle;
			if (angleSweep < 0)
				angleSweep += 2.0 * Math.PI;
			// In that example the start is 90° and the end is 0°. The raw sweep of -90° becomes
			// 270°, then -90°.
			if (angleSweep > Math.PI)
				angleSweep -= 2.0 * Math.PI;

			return new ElementArc(
				ptO.X - radius,
				ptO.Y - radius,
				2.0F * radius,
				2.0F * radius,
				(float)(startAngle * 180.0 / Math.PI),
				(float)(angleSweep * 180.0 / Math.PI)
			);
		}

		private static double GetLength(double dx, double dy)
		{
			return Math.Sqrt(dx * dx + dy * dy);
		}

		private static PointF GetProportionPoint(PointF point, double segment, double length, double dx, double dy)
		{
			var factor = segment / length;
			return new PointF((float)(point.X - dx * factor), (float)(point.Y - dy * factor));
		}
	}

}
