/*
 * Extension methods on Graphics that draw a string into a rectangle, optionally compressing or
 * stretching it horizontally so its measured width fits the rectangle's width. The public
 * DrawString overloads use their flags to route either straight to GDI+ or to one of four private
 * workers: plain text, scaled text, or text built as a GraphicsPath and filled with the brush. A
 * scaling worker measures the text and asks CheckValue for a horizontal factor. It then installs a
 * transform that scales about the rectangle's left edge, widens the layout rectangle by the
 * inverse factor and draws. Graphics.Save and Restore bracket every transform, so the caller's own
 * state returns afterwards. DrawStringWithBound adds a filled box behind path text.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Diagnostics.CodeAnalysis;

namespace LanvoNix.Presentation
{
    public static class UserShapeEx
    {
        /// <summary>
        /// Margin applied to measured widths in the ratio-based and path workers, so text is fitted
        /// about 5 % narrower than the rectangle; a measured 100 px counts as 105 px.
        /// </summary>
        static float InnerRatio = 1.05f;

        /// <summary>
        /// Without the path, allowNarrowSetWidth false draws unscaled, a maxRatio of exactly 1
        /// narrows only overflowing text, and any other maxRatio always scales, possibly widening
        /// up to maxRatio; with the path, maxRatio is passed on whenever narrowing is allowed.
        /// </summary>
        public static void DrawString(this Graphics g, string text, Font font, Brush brush,
            RectangleF rect, StringFormat format, bool allowNarrowSetWidth, 
            float maxRatio, bool useGraphicPath=false, bool isDouble=false)
        {
            if (useGraphicPath == false)
            {
                if (allowNarrowSetWidth == false)
                {
                    DrawStringInner(g, text, font, brush, rect, format, false);
                }
                else
                {
                    if (maxRatio == 1.0f)
                    {
                        // Both trailing bool arguments bind this call to the bool-only overload,
                        // which reaches DrawStringInner with narrowing on and no InnerRatio
                        // margin.
                        DrawString(g, text, font, brush, rect, format, true, false);
                    }
                    else
                    {
                        DrawStringInner(g, text, font, brush, rect, format, maxRatio);
                    }
                }
            }
            else
            {

                if (allowNarrowSetWidth == false)
                {
                    // The bool path worker with false skips the scale but still renders through a
                    // GraphicsPath.
                    DrawStringWithGraphicsPath(g, text, font, brush, rect, format, false, isDouble);
                }
                else
                {
                    DrawStringWithGraphicsPath(g, text, font, brush, rect, format, maxRatio, isDouble);
                }
            }
        }

        /// <summary>
        /// Bool-only overload: narrowing happens just when the text is wider than the rectangle, so
        /// it never widens text.
        /// </summary>
        public static void DrawString(this Graphics g, string text, Font font, Brush brush,
            RectangleF rect, StringFormat format, bool allowNarrowSetWidth, 
            bool useGraphicPath = false, bool isDouble = false)
        {
            if (useGraphicPath == false)
            {
                DrawStringInner(g, text, font, brush, rect, format, allowNarrowSetWidth);
            }
            else
            {
                DrawStringWithGraphicsPath(g, text, font, brush, rect, format, allowNarrowSetWidth, isDouble);
            }
        }

        /// <summary>
        /// Measures with no margin; only when the text overflows and narrowing is allowed does it
        /// scale, by rect.Width / measured width, so 125 px of text in a 100 px rectangle gives
        /// 0.8.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1812")]
        private static void DrawStringInner(this Graphics g, string text, Font font, Brush brush, 
            RectangleF rect, StringFormat format, bool allowNarrowSetWidth)
        {
            // https://stackoverflow.com/questions/14476134/how-can-i-correctly-draw-a-string-with-its-maximum-width
            // https://stackoverflow.com/questions/1806375/what-is-the-maximum-width-of-text-in-pixels-that-can-be-printed-by-the-current-p

            // https://referencesource.microsoft.com/

            var size = g.MeasureString(text, font);
            float actualWidth = size.Width;

            if (actualWidth > rect.Width && allowNarrowSetWidth)
            {
                float w = CheckValue(rect.Width, actualWidth);

                GraphicsState state = g.Save();
                // These calls prepend, so points pass through them last to first; the two
                // half-width shifts cancel and the net map is x' = rect.Left + w·(x − rect.Left),
                // a horizontal scale anchored at the left edge with y untouched.
                g.TranslateTransform(rect.Left, 0);
                g.TranslateTransform(-rect.Width * w * 0.5f, 0);
                g.ScaleTransform(w, 1);
                g.TranslateTransform(rect.Width * 0.5f, 0);
                g.TranslateTransform(-rect.Left, 0);

                // Widening the layout box by 1/w makes it land exactly on the original after
                // scaling: with Left 10, Width 100 and w 0.8, the 125-wide box maps from 10..135
                // to 10..110, so alignment sees room for the full text.
                RectangleF newRect = rect;
                newRect.Width /= w;

                g.DrawString(text, font, brush, newRect, format);

                // Restores the state saved above, leaving the caller's own transform in place.
                g.Restore(state);
            }
            else
            {
                g.DrawString(text, font, brush, rect, format);
            }
        }

        /// <summary>
        /// Path worker for the bool overloads: it narrows under the same condition as
        /// DrawStringInner, but its measurement includes InnerRatio and the glyphs are filled as a
        /// GraphicsPath.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1812")]
        private static void DrawStringWithGraphicsPath(this Graphics g, string text, Font font, Brush brush,
            RectangleF rect, StringFormat format, bool allowNarrowSetWidth, bool isDouble=false)
        {
            GraphicsState state = g.Save();

            var size = g.MeasureString(text, font);
            float actualWidth = size.Width * InnerRatio;

            if (actualWidth > rect.Width && allowNarrowSetWidth)
            {
                float w = CheckValue(rect.Width, actualWidth);

                g.TranslateTransform(rect.Left, 0);
                g.TranslateTransform(-rect.Width * w * 0.5f, 0);
                g.ScaleTransform(w, 1);
                g.TranslateTransform(rect.Width * 0.5f, 0);
                g.TranslateTransform(-rect.Left, 0);

                // rect is a by-value copy, so widening it here only affects this call's layout.
                rect.Width = rect.Width / w;
            }

            // AddString takes an em size in world units, so the point size is converted with the
            // vertical DPI: 9 pt at 96 DPI gives 12.
            float emSize = g.DpiY * font.Size / 72f;
            using (GraphicsPath gp = new GraphicsPath())
            {
                gp.AddString(text, font.FontFamily, (int)font.Style, emSize, rect, format);
                if (isDouble)
                {
                    // Filling the same path twice composites antialiased edge pixels a second
                    // time, raising their coverage.
                    g.FillPath(brush, gp);
                    g.FillPath(brush, gp);   // 글꼴이 작으면 너무 연하게 표시됨
                }
                else
                {
                    g.FillPath(brush, gp);
                }
            }

            g.Restore(state);
        }

        /// <summary>
        /// Ratio overload used by UserShapeMulti: without the path, a maxRatio of exactly 1 draws
        /// with no scaling at all and any other value goes to the always-scaling worker; with the
        /// path, the ratio worker runs even at 1, where it can only narrow.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1812")]
        public static void DrawString(this Graphics g, string text, Font font, Brush brush,
            RectangleF rect, StringFormat format, float maxRatio, bool useGraphicPath = false, bool isDouble = false)
        {
            if (useGraphicPath == false)
            {
                if (maxRatio == 1.0f)
                {
                    g.DrawString(text, font, brush, rect, format);
                }
                else
                {
                    DrawStringInner(g, text, font, brush, rect, format, maxRatio);
                }
            }
            else
            {
                DrawStringWithGraphicsPath(g, text, font, brush, rect, format, maxRatio, isDouble);
            }
        }

        /// <summary>
        /// Always installs a transform, because w is the fit ratio capped at maxRatio: text wider
        /// than the rectangle is compressed, and narrower text is widened until it fits or reaches
        /// maxRatio.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1812")]
        private static void DrawStringInner(this Graphics g, string text, Font font, Brush brush, 
            RectangleF rect, StringFormat format, float maxRatio)
        {
            // https://stackoverflow.com/questions/14476134/how-can-i-correctly-draw-a-string-with-its-maximum-width
            // https://stackoverflow.com/questions/1806375/what-is-the-maximum-width-of-text-in-pixels-that-can-be-printed-by-the-current-p

            // https://referencesource.microsoft.com/

            var size = g.MeasureString(text, font);
            // Example: 80 px of text counts as 84; in a 100 px rectangle CheckValue gives about
            // 1.19, cut to 1.1 when maxRatio is 1.1.
            float actualWidth = size.Width * InnerRatio;

            float w = CheckValue(rect.Width, actualWidth, maxRatio); // 1.0f보다 클 수 있다.

            GraphicsState state = g.Save();

            g.TranslateTransform(rect.Left, 0);
            g.TranslateTransform(-rect.Width * w * 0.5f, 0);
            g.ScaleTransform(w, 1);
            g.TranslateTransform(rect.Width * 0.5f, 0);
            g.TranslateTransform(-rect.Left, 0);

            RectangleF newRect = rect;
            newRect.Width /= w;

            g.DrawString(text, font, brush, newRect, format);

            g.Restore(state);
        }

        /// <summary>
        /// Path counterpart of the always-scaling worker; its ratio, transform and rect widening
        /// match the ratio version of DrawStringInner.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1812")]
        private static void DrawStringWithGraphicsPath(this Graphics g, string text, Font font, Brush brush,
            RectangleF rect, StringFormat format, float maxRatio, bool isDouble=false)
        {
            GraphicsState state = g.Save();

            var size = g.MeasureString(text, font);
            float actualWidth = size.Width * InnerRatio;

            float w = CheckValue(rect.Width, actualWidth, maxRatio);

            g.TranslateTransform(rect.Left, 0);
            g.TranslateTransform(-rect.Width * w * 0.5f, 0);
            g.ScaleTransform(w, 1);
            g.TranslateTransform(rect.Width * 0.5f, 0);
            g.TranslateTransform(-rect.Left, 0);

            rect.Width = rect.Width / w;

            float emSize = g.DpiY * font.Size / 72f;
            using (GraphicsPath gp = new GraphicsPath())
            {
                gp.AddString(text, font.FontFamily, (int)font.Style, emSize, rect, format);
                if (isDouble)
                {
                    g.FillPath(brush, gp);
                    g.FillPath(brush, gp);   // 글꼴이 작으면 너무 연하게 표시됨
                }
                else
                {
                    g.FillPath(brush, gp);
                }
            }

            g.Restore(state);
        }

        /// <summary>
        /// https://www.codeproject.com/Articles/30697/Text-with-outline-border-and-shadow
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1812")]
        public static void DrawStringWithBound(this Graphics g, string text, Font font, Brush brush1, Brush brush2,
            RectangleF rect, StringFormat format, float maxRatio, int inflationX = 0, int inflationY = 0)
        {
            // Draws ratio-scaled path text over a box: after the same scaling and em-size steps as
            // the path worker, it fills the path's bounds, passed through InflateEx with the two
            // inflation amounts, in brush2, then the glyphs in brush1.
            GraphicsState state = g.Save();

            var size = g.MeasureString(text, font);
            float actualWidth = size.Width * InnerRatio;

            float w = CheckValue(rect.Width, actualWidth, maxRatio);

            g.TranslateTransform(rect.Left, 0);
            g.TranslateTransform(-rect.Width * w * 0.5f, 0);
            g.ScaleTransform(w, 1);
            g.TranslateTransform(rect.Width * 0.5f, 0);
            g.TranslateTransform(-rect.Left, 0);

            rect.Width /= w;

            float emSize = g.DpiY * font.Size / 72f;
            using (GraphicsPath gp = new GraphicsPath())
            {
                gp.AddString(text, font.FontFamily, (int)font.Style, emSize, rect, format);

                // The box is filled first so the text painted next stays on top; the bounds lie in
                // the scaled space, so the box is compressed along with the text.
                g.FillRectangle(brush2, gp.GetBounds().InflateEx(inflationX, inflationY));
                g.FillPath(brush1, gp);
            }

            g.Restore(state);
        }

        /// <summary>
        /// Returns the horizontal factor src/dst with fallbacks: a non-positive dst or a NaN or
        /// infinite quotient gives 1, the optional cap lowers it, and any result at or below zero
        /// becomes 0.1. For example, src 200, dst 100 and max 1.2 give 1.2, and a src of −4 gives
        /// 0.1.
        /// </summary>
        private static float CheckValue(float src, float dst, float? max=null)
        {
            float w = 1.0f;
            if (dst > 0) w = src / dst;
            if (float.IsNaN(w) || float.IsInfinity(w)) w = 1.0f;

            if (max.HasValue && max.Value < w) w = max.Value;
            if (w <= 0) w = 0.1f;

            return w;
        }


    }
}
