using LanvoNix.Presentation;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace LanvoNix.View.A2300
{
    /// <summary>
    /// Combo box and title helpers of the A2300 screens.
    /// </summary>
    public static class _ExtensionsView
    {
        public static void InitializeNormal(ComboBox it)
        {
            it.InitializeNormal();
        }

        public static void InitializeEnums<T>(ComboBox it, Func<T, string> toDisplayString) where T : struct, IConvertible
        {
            it.InitializeEnums(toDisplayString);
        }

        /// <summary>
        /// The evaluator's result for a value, null for a null value.
        /// </summary>
        public static TResult With<TInput, TResult>(this TInput it, Func<TInput, TResult> evaluator)
            where TInput : class
            where TResult : class
        {
            return it == null ? null : evaluator(it);
        }

        /// <summary>
        /// Draws the title's text on the left and a dashed rule from the text to the right edge.
        /// </summary>
        public static void SetCustomDash(UserShape it)
        {
            it.Shape = UserShape.ShapeType.Custom;
            it.PaintLabelCustom = (s, e) =>
            {
                var g = e.Graphics;
                var size = g.MeasureString(s.Text, s.Font);
                var y = s.Height / 2f;
                using (var brush = new SolidBrush(s.ForeColor))
                    g.DrawString(s.Text, s.Font, brush, 0, y - size.Height / 2f);
                using (var pen = new Pen(s.ForeColor) { DashStyle = DashStyle.Dash })
                    g.DrawLine(pen, size.Width + 4, y, s.Width - 1, y);
            };
            it.Invalidate();
        }
    }
}
