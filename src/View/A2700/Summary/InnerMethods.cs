/*
 * Paints a selectable label onto a UserShape: a filled background, the text, and a right-pointing
 * triangle marker when selected. Selection comes from a boolean Tag, flipped by the reversed flag.
 * The graphics state is saved first and restored last, so the quality settings changed here do not
 * carry over to later painting.
 */
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Presentation;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace LanvoNix.View.A2700.Summary
{
    internal static class InnerMethods
    {
        internal static void PaintLabelSelection(UserShape ctrl, PaintEventArgs pe, Boolean reversed)
        {
            // A Tag that is null or not a bool counts as false, so when reversed is true such a
            // control paints as selected.
            var selected = (ctrl.Tag as bool?).GetValueOrDefault() ^ reversed;

            var state = pe.Graphics.Save();

            pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
            pe.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            pe.Graphics.PixelOffsetMode = PixelOffsetMode.Half;

            pe.Graphics.Clear(ctrl.Parent.BackColor);

            var rectangle = new Rectangle(0, 0,
                                            ctrl.Width,
                                             ctrl.Height);

            using (var brush = new SolidBrush(ctrl.BackColor))
            {
                pe.Graphics.FillRectangle(brush, rectangle);

                if (!selected)
                {
                    brush.Color = Color.White;
                    // Unselected labels get a white fill over the rectangle that InflateEx
                    // returns, so the back color shows only where the two rectangles differ.
                    var innerRectangle = ((RectangleF)rectangle).InflateEx(-1, -1);
                    pe.Graphics.FillRectangle(brush, innerRectangle);
                }
            }

            string text = ctrl.Text;
            // Text that is only whitespace also falls back to DefaultText.
            if (String.IsNullOrWhiteSpace(ctrl.Text))
                text = ctrl.DefaultText;

            var textBounds = new RectangleF(ctrl.Padding.Left, ctrl.Padding.Top,
                                            ctrl.Width - ctrl.Padding.Horizontal, ctrl.Height - ctrl.Padding.Vertical);

            // The padded bounds grow 2 pixels on each side horizontally and 4 vertically, and are
            // then shifted by the control's Offset.
            textBounds.Inflate(2, 4);
            textBounds.Offset(ctrl.Offset);

            using (var foreBrush = new SolidBrush(ctrl.ForeColor))
            using (var format = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip)
            {
                LineAlignment = ctrl.LineAlignment,
                Alignment = ctrl.Alignment
            })
            {
                pe.Graphics.DrawString(text, ctrl.Font, foreBrush, textBounds, format, ctrl.AllowNarrowSetWidth, ctrl.MaximumRatio, ctrl.UseGraphicPath, false);
                if (selected)
                {
                    // The marker fits the left padding. For example, with Padding.Left 10 and
                    // Height 20, the triangle's points are (2,5), (2,15) and (8,10).
                    int w = ctrl.Padding.Left;
                    int h = ctrl.Height;

                    var arrow = new PointF[]
                    {
                        new PointF(0.2f * w, 0.25f * h),
                        new PointF(0.2f * w, 0.75f * h),
                        new PointF(0.8f * w, 0.5f * h)
                    };

                    pe.Graphics.FillPolygon(foreBrush, arrow);
                }
            }

            pe.Graphics.Restore(state);
        }
    }
}
