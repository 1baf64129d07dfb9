using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Reflection;
using System.ComponentModel;

namespace LanvoNix.Presentation
{
	public static class IMenuControlEx
	{
		public static void ShowMarker(this IMenuControl t, Color color, ToolStripDropDownDirection direction)
		{
			// Objects that are not Controls are ignored silently.
			if (!(t is Control))
				return;

			var ctrl = (Control)t;
			// Removes every handler currently attached to Paint, using Control's private event
			// key, so that a repeated call leaves only the newest marker. The control's own
			// OnPaint drawing is not affected. Mono's Control names the key PaintEvent.
			var propertyInfo = typeof(Control).GetField("EventPaint", BindingFlags.NonPublic | BindingFlags.Static)
				?? typeof(Control).GetField("PaintEvent", BindingFlags.NonPublic | BindingFlags.Static);
			var eventPaint = propertyInfo.GetValue(ctrl);
			var propInfo = ctrl.GetType().GetProperty("Events", BindingFlags.NonPublic | BindingFlags.Instance);
			var ctrlEvents = (EventHandlerList)propInfo.GetValue(ctrl, null);
			ctrlEvents.RemoveHandler(eventPaint, ctrlEvents[eventPaint]);

			ctrl.Paint += (ss, pe) =>
			{
				var point = new Point(ctrl.Width / 2, ctrl.Height / 2);
				switch (direction)
				{
					case ToolStripDropDownDirection.AboveLeft:
						point = new Point(ctrl.Bounds.Right, ctrl.Bounds.Bottom);
						break;
					case ToolStripDropDownDirection.AboveRight:
						point = new Point(ctrl.Bounds.Left, ctrl.Bounds.Bottom);
						break;
					case ToolStripDropDownDirection.BelowLeft:
						point = new Point(ctrl.Bounds.Right, ctrl.Bounds.Top);
						break;
					case ToolStripDropDownDirection.BelowRight:
						point = new Point(ctrl.Bounds.Left, ctrl.Bounds.Top);
						break;
					// Other directions draw nothing.
					default:
						return;
				}
				// An empty rectangle inflated by 16 on each side gives a 32x32 square centred on
				// the point.
				var rect = new Rectangle(point, new Size());
				rect.Inflate(16, 16);
				using (var brush = new SolidBrush(color))
				{
					pe.Graphics.FillRectangle(brush, rect);
				}
			};
		}
	}
}
