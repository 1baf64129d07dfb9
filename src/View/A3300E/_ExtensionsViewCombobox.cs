/*
 * Takes over the painting of a WinForms ComboBox. It draws a flat box with a thin gradient rim, a
 * border whose colour follows hover and focus, a small down arrow and centred text for the
 * selected item, and it draws centred rows in the drop-down list. Both methods register the same
 * event handlers, and within one call those handlers share one captured hover flag.
 * InitializeEnums also fills the list from an enum's values, and its Paint and DrawItem handlers
 * read each item's text through the Display property of the generated items.
 */
using LanvoNix.Presentation;
using LanvoNix.View.Common;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.View.A3300E
{
    public static partial class _ExtensionsView
    {
        public static void InitializeNormal(this ComboBox it, Color? themeBorderColor = null, Color? borderColor = null)
        {
            // This hover flag is captured by every handler below and is local to this call, so
            // each control initialized here keeps its own flag; calling the method twice on one
            // control adds a second set of handlers.
            bool isOver = false;
            // With no argument, themeBorderColor falls back to a fixed RGB colour, used for the
            // hover and focus borders, and borderColor falls back to the system active border
            // colour, used when the control is idle.
            if (!themeBorderColor.HasValue)
                themeBorderColor = Color.FromArgb(0x4F, 0x81, 0xBD);
            if (!borderColor.HasValue)
                borderColor = SystemColors.ActiveBorder;

            // UserPaint makes the control raise Paint so the handler below draws the whole box,
            // and AllPaintingInWmPaint with OptimizedDoubleBuffer avoids flicker from a separate
            // background erase.
            it.SetStyle(ControlStyles.UserPaint, true);
            it.SetStyle(
                ControlStyles.UserPaint |
                ControlStyles.AllPaintingInWmPaint |
                ControlStyles.OptimizedDoubleBuffer,
                true);
            it.MouseEnter += (ss, ee) => { isOver = true; it.Invalidate(); };
            // The flag is set and the control repainted on the first move only, not on every move;
            // this also brings back the hover look after SelectedValueChanged has cleared the flag
            // while the pointer is still over the control.
            it.MouseMove += (ss, ee) =>
            {
                if (isOver == true) return;
                isOver = true;
                it.Invalidate();
            };
            it.MouseLeave += (ss, ee) => { isOver = false; it.Invalidate(); };
            it.SelectedValueChanged += (ss, ee) =>
            {
                // After a pick, hover is cleared and the control repainted, then the SelectedValue
                // binding, if there is one, pushes the new value to its data source at once rather
                // than waiting for validation.
                isOver = false;
                it.Invalidate();
                (it.DataBindings.OfType<Binding>().FirstOrDefault(f => f.PropertyName == "SelectedValue"))?.WriteValue();
            };
            // Keyboard focus counts as hover, so a control entered by Tab shows the lightened
            // theme border until MouseLeave or a selection clears the flag, after which the plain
            // Focused branch in Paint applies.
            it.Enter += (ss, ee) => { isOver = true; it.Invalidate(); };
            it.Leave += (ss, ee) => { isOver = false; it.Invalidate(); };
            it.Paint += (ss, pe) =>
            {
                // The triangle is centred sw/2 = 7 px from the right edge, and Height / 2 is
                // integer division; for a 100x24 control the points are (93, 14.25), (97.5, 9.75)
                // and (88.5, 9.75), a down arrow 9 px wide.
                var sw = 14f;
                var xy = 4.5f;
                var points = new PointF[]
                {
                    new PointF(it.Width - (sw / 2), (it.Height / 2) + xy / 2),
                    new PointF(it.Width - (sw / 2) + xy, (it.Height / 2) - xy / 2),
                    new PointF(it.Width - (sw / 2) - xy, (it.Height / 2) - xy / 2),
                };

                // Saving the state lets Restore undo the smoothing settings before TextRenderer
                // draws the text; clearing with the parent's colour hides whatever was painted
                // before.
                var g = pe.Graphics.Save();
                pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
                pe.Graphics.SmoothingMode = SmoothingMode.HighQuality;
                pe.Graphics.Clear(it.Parent.BackColor);

                // r1 is one pixel short of the control so the 1-px border lands inside it, and r2
                // is inset by 2 on each side; filling r1 with the gradient and then r2 with the
                // parent colour leaves only a 2-px rim, e.g. on a 100x24 control r1 is (0, 0, 99,
                // 23) and r2 is (2, 2, 95, 19).
                var r1 = new Rectangle(0, 0, it.Width - 1, it.Height - 1);
                var r2 = r1;
                r2.Inflate(-2, -2);
                var c1 = new ColorBlend
                {
                    Colors = new Color[] { it.BackColor.Lighten(20), it.BackColor },
                    Positions = new float[] { 0f, 1f }
                };
                // Hover wins over focus: hovered gives the theme colour lightened, focused but not
                // hovered gives the theme colour, anything else gives borderColor; the same colour
                // fills the arrow.
                var borderColor2 = isOver
                    ? themeBorderColor.Value.Lighten(10)
                    : it.Focused ? themeBorderColor.Value : borderColor.Value;
                using (var p1 = r1.GetRoundRectPathPartial(0))
                using (var b1 = c1.GetLinearBrush(r1, LinearGradientMode.Vertical))
                using (var p2 = r2.GetRoundRectPathPartial(0))
                using (var b2 = new SolidBrush(it.Parent.BackColor))
                using (var p3 = new Pen(borderColor2, 1f))
                using (var b3 = new SolidBrush(borderColor2))
                {
                    pe.Graphics.FillPath(b1, p1);
                    pe.Graphics.FillPath(b2, p2);
                    pe.Graphics.DrawPath(p3, p1);
                    pe.Graphics.FillPolygon(b3, points);
                }
                pe.Graphics.Restore(g);
                // The text comes from the property named by DisplayMember, found by reflection; if
                // the item has no such public property, or it returns null, the item itself is
                // turned into text with ToString, and the text is centred over the whole box,
                // arrow included.
                if (it.SelectedItem != null)
                {
                    object dataValue = null;
                    var pi = it.SelectedItem.GetType().GetProperty(it.DisplayMember);
                    if (pi != null)
                        dataValue = pi.GetValue(it.SelectedItem);

                    var text = (dataValue ?? it.SelectedItem).ToString();
                    TextRenderer.DrawText(pe.Graphics, text, it.Font, r1, it.ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                }
            };

            // With OwnerDrawFixed the list raises DrawItem for each row at one fixed height.
            it.DrawMode = DrawMode.OwnerDrawFixed;
            it.DrawItem += (ss, ee) =>
            {
                // The edit portion is already drawn by the Paint handler, so only drop-down rows
                // are drawn here; an empty list and index -1 are skipped.
                if ((ee.State & DrawItemState.ComboBoxEdit) == DrawItemState.ComboBoxEdit)
                    return;
                if (it.Items == null || !(it.Items.Count > 0))
                    return;
                if (!(ee.Index < 0))
                {
                    var g = ee.Graphics;
                    var foreColor = it.ForeColor;
                    var backColor = it.Parent.BackColor;
                    // Selected rows use the system highlight colours, and other rows use the
                    // parent's background rather than the combo's own.
                    if ((ee.State & DrawItemState.Selected) == DrawItemState.Selected)
                    {
                        foreColor = SystemColors.HighlightText;
                        backColor = SystemColors.Highlight;
                    }
                    var item = it.Items[ee.Index];
                    if (item != null)
                    {
                        using (var b = new SolidBrush(backColor))
                            ee.Graphics.FillRectangle(b, ee.Bounds);

                        object dataValue = null;
                        var pi = item.GetType().GetProperty(it.DisplayMember);
                        if (pi != null)
                            dataValue = pi.GetValue(item);

                        // This is the same DisplayMember lookup and ToString fallback as in Paint,
                        // so a row and the closed box show the same text for one item.
                        var text = (dataValue ?? item).ToString();
                        TextRenderer.DrawText(g, text, it.Font, ee.Bounds, foreColor, backColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                    }
                }
            };
        }

        /// <summary>
        /// The styling matches InitializeNormal, but the list is bound to one generated item per
        /// value of enum T, with its text given by toDisplayString.
        /// </summary>
        public static void InitializeEnums<T>(this ComboBox it, Func<T, string> toDisplayString, Color? themeBorderColor = null, Color? borderColor = null)
            where T : struct, IConvertible
        {
            Type type = typeof(T);
            // The generic constraints allow non-enum value types such as int, so those are
            // rejected here at run time with ArgumentException.
            if (!type.IsEnum)
                throw new ArgumentException("T type is enum");

            bool isOver = false;
            if (!themeBorderColor.HasValue)
                themeBorderColor = Color.FromArgb(0x4F, 0x81, 0xBD);
            if (!borderColor.HasValue)
                borderColor = SystemColors.ActiveBorder;

            it.SetStyle(ControlStyles.UserPaint, true);
            it.SetStyle(
                ControlStyles.UserPaint |
                ControlStyles.AllPaintingInWmPaint |
                ControlStyles.OptimizedDoubleBuffer,
                true);
            it.MouseEnter += (ss, ee) => { isOver = true; it.Invalidate(); };
            it.MouseMove += (ss, ee) =>
            {
                if (isOver == true) return;
                isOver = true;
                it.Invalidate();
            };
            it.MouseLeave += (ss, ee) => { isOver = false; it.Invalidate(); };
            it.SelectedValueChanged += (ss, ee) =>
            {
                isOver = false;
                it.Invalidate();
                (it.DataBindings.OfType<Binding>().FirstOrDefault(f => f.PropertyName == "SelectedValue"))?.WriteValue();
            };
            it.Enter += (ss, ee) => { isOver = true; it.Invalidate(); };
            it.Leave += (ss, ee) => { isOver = false; it.Invalidate(); };
            // This Paint handler matches the one in InitializeNormal; with DisplayMember set to
            // Display, the drawn text is the toDisplayString result.
            it.Paint += (ss, pe) =>
            {
                var sw = 14f;
                var xy = 4.5f;
                var points = new PointF[]
                {
                    new PointF(it.Width - (sw / 2), (it.Height / 2) + xy / 2),
                    new PointF(it.Width - (sw / 2) + xy, (it.Height / 2) - xy / 2),
                    new PointF(it.Width - (sw / 2) - xy, (it.Height / 2) - xy / 2),
                };

                var g = pe.Graphics.Save();
                pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
                pe.Graphics.SmoothingMode = SmoothingMode.HighQuality;
                pe.Graphics.Clear(it.Parent.BackColor);

                var r1 = new Rectangle(0, 0, it.Width - 1, it.Height - 1);
                var r2 = r1;
                r2.Inflate(-2, -2);
                var c1 = new ColorBlend
                {
                    Colors = new Color[] { it.BackColor.Lighten(20), it.BackColor },
                    Positions = new float[] { 0f, 1f }
                };
                var borderColor2 = isOver
                    ? themeBorderColor.Value.Lighten(10)
                    : it.Focused ? themeBorderColor.Value : borderColor.Value;
                using (var p1 = r1.GetRoundRectPathPartial(0))
                using (var b1 = c1.GetLinearBrush(r1, LinearGradientMode.Vertical))
                using (var p2 = r2.GetRoundRectPathPartial(0))
                using (var b2 = new SolidBrush(it.Parent.BackColor))
                using (var p3 = new Pen(borderColor2, 1f))
                using (var b3 = new SolidBrush(borderColor2))
                {
                    pe.Graphics.FillPath(b1, p1);
                    pe.Graphics.FillPath(b2, p2);
                    pe.Graphics.DrawPath(p3, p1);
                    pe.Graphics.FillPolygon(b3, points);
                }
                pe.Graphics.Restore(g);
                if (it.SelectedItem != null)
                {
                    object dataValue = null;
                    var pi = it.SelectedItem.GetType().GetProperty(it.DisplayMember);
                    if (pi != null)
                        dataValue = pi.GetValue(it.SelectedItem);

                    var text = (dataValue ?? it.SelectedItem).ToString();
                    TextRenderer.DrawText(pe.Graphics, text, it.Font, r1, it.ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                }
            };

            // Each enum value becomes an anonymous item in Enum.GetValues order, e.g. an enum with
            // Low = 0 and High = 1 and toDisplayString = v => v.ToString().ToUpper() gives
            // {Display = "LOW", Value = Low} then {Display = "HIGH", Value = High}.
            var values = Enum.GetValues(type).OfType<T>().Select(f => new
            {
                Display = toDisplayString(f),
                Value = f,
            }).ToList();
            var first = values.FirstOrDefault();

            // These names must match the anonymous type's property names, so that SelectedValue
            // yields the T value and the reflection lookups in Paint and DrawItem find Display.
            it.DisplayMember = "Display";
            it.ValueMember = "Value";
            it.DataSource = values;

            it.DrawMode = DrawMode.OwnerDrawFixed;
            it.DrawItem += (ss, ee) =>
            {
                if ((ee.State & DrawItemState.ComboBoxEdit) == DrawItemState.ComboBoxEdit)
                    return;
                if (!(ee.Index < 0))
                {
                    var g = ee.Graphics;
                    var foreColor = it.ForeColor;
                    var backColor = it.Parent.BackColor;
                    if ((ee.State & DrawItemState.Selected) == DrawItemState.Selected)
                    {
                        foreColor = SystemColors.HighlightText;
                        backColor = SystemColors.Highlight;
                    }
                    var item = it.Items[ee.Index];
                    if (item != null)
                    {
                        using (var b = new SolidBrush(backColor))
                            ee.Graphics.FillRectangle(b, ee.Bounds);

                        object dataValue = null;
                        var pi = item.GetType().GetProperty(it.DisplayMember);
                        if (pi != null)
                            dataValue = pi.GetValue(item);

                        var text = (dataValue ?? item).ToString();
                        TextRenderer.DrawText(g, text, it.Font, ee.Bounds, foreColor, backColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                    }
                }
            };
        }
    }
}
