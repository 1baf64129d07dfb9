/*
 * Replaces a control's Paint handlers with one that draws a thin border around the control. It
 * skips drawing while the parent is maximized. Reflection finds the private event key and event
 * list that Control uses for Paint, so every handler already attached to Paint is removed before
 * the border handler is added.
 */
using LanvoNix.Native;
using LanvoNix.Presentation;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.Windows.Forms;

namespace LanvoNix.View.Borderless
{
    public static class Extensions
    {
        public static void SetStyleBorder(this Control parent, Control ctrl, int left = 0, int top = 0, int bottom = 0, int right = 0)
        {
            // The static key that Control uses to store Paint handlers has one of these two names,
            // so both are tried; if neither exists, the control is left unchanged.
            FieldInfo fieldEventPaint = typeof(Control).GetField("EventPaint", BindingFlags.NonPublic | BindingFlags.Static)
                ?? typeof(Control).GetField("PaintEvent", BindingFlags.NonPublic | BindingFlags.Static);
            if (fieldEventPaint == null) { return; }
            // The field is static, so the ctrl argument plays no part in reading it.
            object eventPaint = fieldEventPaint.GetValue(ctrl);
            PropertyInfo propEvents = ctrl.GetType().GetProperty("Events", BindingFlags.NonPublic | BindingFlags.Instance);
            if (propEvents == null) { return; }
            EventHandlerList events = (EventHandlerList)propEvents.GetValue(ctrl, null);
            // Removes the combined delegate stored under the Paint key, which drops every Paint
            // handler at once, including a border handler added by an earlier call to this method.
            events.RemoveHandler(eventPaint, events[eventPaint]);
            ctrl.Paint += (sender, pe) =>
            {
                // Nothing is drawn while the parent is maximized.
                if (parent.GetMinMaxState() == FormWindowState.Maximized) { return; }
                // Saving and restoring the graphics state keeps the smoothing settings from
                // affecting later painting on the same Graphics.
                GraphicsState gs = pe.Graphics.Save();
                pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
                pe.Graphics.SmoothingMode = SmoothingMode.HighQuality;
                // DrawRectangle with a one-pixel pen covers Width+1 by Height+1 pixels, so
                // subtracting one keeps the right and bottom edges visible; a 100x50 control gets
                // a 0,0,99,49 rectangle whose last column is x=99.
                var bound = new Rectangle(0, 0, ctrl.Width - 1, ctrl.Height - 1);
                // The margins are passed to InflateLTRB in left, top, right, bottom order, which
                // differs from this method's parameter order.
                bound = bound.InflateLTRB(left, top, right, bottom);
                using (Pen pen = new Pen(ctrl.BackColor.Darken(20)))
                    pe.Graphics.DrawRectangle(pen, bound);
                pe.Graphics.Restore(gs);
            };
        }
    }
}
