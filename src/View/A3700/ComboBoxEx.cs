/*
 * Adds three extension methods that turn a WinForms ComboBox into a user-painted control with a
 * flat two-pixel frame, a drawn down arrow and centred or split item text. Each method keeps a
 * local hover flag that its mouse, focus and selection handlers share and read when choosing the
 * frame colour. Paint draws the closed box and DrawItem draws each drop-down row. Both get an
 * item's text the same way: they read the property named by DisplayMember through reflection and
 * fall back to the item itself. InitializeEnums also fills the box from an enum type before
 * hooking up drawing.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LanvoNix.Presentation;

namespace LanvoNix.View.A3700
{
    public static class ComboBoxEx
    {
        /// <summary>
        /// Sets up plain centred text for both the closed box and the list rows. Each call attaches
        /// a new set of handlers and its own isOver flag, so calling it twice on one box stacks the
        /// handlers. Parent must be set before the first paint, because both Paint and DrawItem
        /// read Parent.BackColor.
        /// </summary>
        public static void InitializeNormal(this ComboBox it, Color? themeBorderColor = null, Color? borderColor = null)
        {
            // Captured by every handler below. True means the frame is drawn in the lighter theme
            // colour; it is set by mouse entry and by focus.
            bool isOver = false;

            // Null arguments fall back to the default theme blue and the system active-border
            // colour. This keeps the later .Value reads valid.
            themeBorderColor = themeBorderColor ?? Color.FromArgb(79, 129, 189);
            borderColor = borderColor ?? SystemColors.ActiveBorder;

            // UserPaint makes the control raise Paint for its own surface. The second call adds
            // full-paint and double-buffer flags to cut flicker.
            it.SetStyle(ControlStyles.UserPaint, true);
            it.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);

            it.MouseEnter += (ss, ee) => { isOver = true; it.Invalidate(); };
            // Only the first move after isOver was cleared triggers a repaint. An example is a
            // selection change while the pointer is still inside. This avoids invalidating on
            // every mouse move.
            it.MouseMove += (ss, ee) =>
            {
                if (isOver) return;
                isOver = true;
                it.Invalidate();
            };
            it.MouseLeave += (ss, ee) => { isOver = false; it.Invalidate(); };
            // Besides the repaint, this pushes the new value straight into the first binding on
            // SelectedValue, if there is one. The source then updates at once and does not wait
            // for validation.
            it.SelectedValueChanged += (ss, ee) => { isOver = false; it.Invalidate(); it.DataBindings.OfType<Binding>().FirstOrDefault(f => f.PropertyName == "SelectedValue")?.WriteValue(); };
            // Keyboard focus also counts as hover, so a focused box shows the lightened theme
            // colour until Leave or a selection change clears the flag.
            it.Enter += (ss, ee) => { isOver = true; it.Invalidate(); };
            it.Leave += (ss, ee) => { isOver = false; it.Invalidate(); };
            it.Paint += (ss, pe) =>
            {
                // This is a small downward triangle near the right edge. arrowSize / 2 is integer
                // division (7), and so is Height / 2. For example, Width 120 and Height 24 give an
                // apex at (113, 14.25) and a base from (108.5, 9.75) to (117.5, 9.75).
                var arrowSize = 14;
                var arrowHalfSize = 4.5f;
                var arrowRect = new PointF[]
                {
                    new PointF(it.Width - arrowSize / 2, it.Height / 2 + arrowHalfSize / 2f),
                    new PointF(it.Width - arrowSize / 2 + arrowHalfSize, it.Height / 2 - arrowHalfSize / 2f),
                    new PointF(it.Width - arrowSize / 2 - arrowHalfSize, it.Height / 2 - arrowHalfSize / 2f),
                };

                // The state is saved so that the smoothing and interpolation modes set here apply
                // only to the frame and arrow, and not to the text drawn after Restore.
                GraphicsState gs = pe.Graphics.Save();
                pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
                pe.Graphics.SmoothingMode = SmoothingMode.HighQuality;

                pe.Graphics.Clear(it.Parent.BackColor);

                // Width and height are reduced by one so that the 1-pixel border's right and
                // bottom edges fall inside the control. The inner rectangle is inset 2 pixels on
                // every side.
                Rectangle rect = new Rectangle(0, 0, it.Width - 1, it.Height - 1);
                Rectangle inflatedRect = rect;
                inflatedRect.Inflate(-2, -2);

                // This is a vertical gradient from BackColor passed through Lighten(20) at the top
                // to plain BackColor at the bottom.
                var cbb = new ColorBlend
                {
                    Colors = new[] { it.BackColor.Lighten(20), it.BackColor },
                    Positions = new[] { 0f, 1f }
                };
                // Hover wins over focus, and focus wins over the plain border colour. The chosen
                // colour is used for both the frame pen and the arrow fill.
                var borderColorFrame = isOver
                    ? themeBorderColor.Value.Lighten(10)
                    : it.Focused ? themeBorderColor.Value : borderColor.Value;

                using (var gpUnInflated = rect.GetRoundRectPathPartial(0, true, true, true, true))
                using (var lgbUnInflated = cbb.GetLinearBrush(rect, LinearGradientMode.Vertical))
                using (var gpInflated = inflatedRect.GetRoundRectPathPartial(0, true, true, true, true))
                using (var sbBackgroundCol = new SolidBrush(it.Parent.BackColor))
                using (var pPen = new Pen(borderColorFrame, 1))
                using (var arrowBrush = new SolidBrush(borderColorFrame))
                {
                    // Order matters. The gradient fills the whole shape, then the inset shape is
                    // refilled with the parent colour, which leaves the gradient visible only as a
                    // 2-pixel ring. The border and arrow are drawn last, so they stay on top.
                    pe.Graphics.FillPath(lgbUnInflated, gpUnInflated);
                    pe.Graphics.FillPath(sbBackgroundCol, gpInflated);
                    pe.Graphics.DrawPath(pPen, gpUnInflated);
                    pe.Graphics.FillPolygon(arrowBrush, arrowRect);
                }

                pe.Graphics.Restore(gs);

                if (it.SelectedItem != null)
                {
                    object prop = null;
                    {
                        // The property named by DisplayMember is looked up on the item's runtime
                        // type. If no such public property exists, or it returns null, the item's
                        // own ToString is shown.
                        var displayProp = it.SelectedItem.GetType().GetProperty(name: it.DisplayMember);
                        if (displayProp != null) prop = displayProp.GetValue(it.SelectedItem, null);
                    }

                    var str = (prop ?? it.SelectedItem).ToString();

                    TextRenderer.DrawText(pe.Graphics, str, it.Font, rect, it.ForeColor,
                        TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                }
            };

            // DrawItem is raised only in an owner-draw mode. Fixed mode gives every row the same
            // height.
            it.DrawMode = DrawMode.OwnerDrawFixed;
            it.DrawItem += (ss, ee) =>
            {
                // The closed box is painted by the Paint handler, so the edit-portion draw request
                // is skipped here.
                if ((ee.State & DrawItemState.ComboBoxEdit) == DrawItemState.ComboBoxEdit) return; // ignore ComboBoxEdit
                if (it.Items == null || it.Items.Count <= 0) return;
                if (ee.Index < 0) return;

                var foreColor = it.ForeColor;
                var backColor = it.Parent.BackColor;

                // A highlighted row uses the system highlight pair. Other rows use the control's
                // text colour on the parent's background, matching the closed box.
                if ((ee.State & DrawItemState.Selected) == DrawItemState.Selected)
                {
                    foreColor = SystemColors.HighlightText;
                    backColor = SystemColors.Highlight;
                }

                object obj = it.Items[ee.Index];
                if (obj == null) return;

                using (Brush backBrush = new SolidBrush(backColor))
                { ee.Graphics.FillRectangle(backBrush, ee.Bounds); }

                {
                    object prop = null;
                    {
                        var displayProp = obj.GetType().GetProperty(name: it.DisplayMember);
                        if (displayProp != null) prop = displayProp.GetValue(obj, null);
                    }

                    var str = (prop ?? obj).ToString();

                    TextRenderer.DrawText(ee.Graphics, str, it.Font, ee.Bounds, foreColor, backColor,
                        TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                }
            };
        }

        /// <summary>
        /// Like InitializeNormal, except that the display text is split at the first splitter into
        /// a left and a right column. Offset moves the dividing line by that many pixels from the
        /// midpoint. isCenterAligned right-aligns the left column so both parts meet at the
        /// divider, and centres text that does not split.
        /// </summary>
        public static void InitializeSplit(this ComboBox it, string splitter = "\t", Color? themeBorderColor = null, Color? borderColor = null, bool isCenterAligned = false, int offset = 0)
        {
            bool isOver = false;

            themeBorderColor = themeBorderColor ?? Color.FromArgb(79, 129, 189);
            borderColor = borderColor ?? SystemColors.ActiveBorder;

            it.SetStyle(ControlStyles.UserPaint, true);
            it.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);

            it.MouseEnter += (ss, ee) => { isOver = true; it.Invalidate(); };
            it.MouseMove += (ss, ee) =>
            {
                if (isOver) return;
                isOver = true;
                it.Invalidate();
            };
            it.MouseLeave += (ss, ee) => { isOver = false; it.Invalidate(); };
            it.SelectedValueChanged += (ss, ee) => { isOver = false; it.Invalidate(); it.DataBindings.OfType<Binding>().FirstOrDefault(f => f.PropertyName == "SelectedValue")?.WriteValue(); };
            it.Enter += (ss, ee) => { isOver = true; it.Invalidate(); };
            it.Leave += (ss, ee) => { isOver = false; it.Invalidate(); };
            it.Paint += (ss, pe) =>
            {
                var arrowSize = 14;
                var arrowHalfSize = 4.5f;
                var arrowRect = new PointF[]
                {
                    new PointF(it.Width - arrowSize / 2, it.Height / 2 + arrowHalfSize / 2f),
                    new PointF(it.Width - arrowSize / 2 + arrowHalfSize, it.Height / 2 - arrowHalfSize / 2f),
                    new PointF(it.Width - arrowSize / 2 - arrowHalfSize, it.Height / 2 - arrowHalfSize / 2f),
                };

                GraphicsState gs = pe.Graphics.Save();
                pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
                pe.Graphics.SmoothingMode = SmoothingMode.HighQuality;

                pe.Graphics.Clear(it.Parent.BackColor);

                Rectangle rect = new Rectangle(0, 0, it.Width - 1, it.Height - 1);
                Rectangle inflatedRect = rect;
                inflatedRect.Inflate(-2, -2);

                var cbb = new ColorBlend
                {
                    Colors = new[] { it.BackColor.Lighten(20), it.BackColor },
                    Positions = new[] { 0f, 1f }
                };

                var borderColorFrame = isOver
                    ? themeBorderColor.Value.Lighten(10)
                    : it.Focused ? themeBorderColor.Value : borderColor.Value;

                using (var gpUnInflated = rect.GetRoundRectPathPartial(0, true, true, true, true))
                using (var lgbUnInflated = cbb.GetLinearBrush(rect, LinearGradientMode.Vertical))
                using (var gpInflated = inflatedRect.GetRoundRectPathPartial(0, true, true, true, true))
                using (var sbBackgroundCol = new SolidBrush(it.Parent.BackColor))
                using (var pPen = new Pen(borderColorFrame, 1))
                using (var arrowBrush = new SolidBrush(borderColorFrame))
                {
                    pe.Graphics.FillPath(lgbUnInflated, gpUnInflated);
                    pe.Graphics.FillPath(sbBackgroundCol, gpInflated);
                    pe.Graphics.DrawPath(pPen, gpUnInflated);
                    pe.Graphics.FillPolygon(arrowBrush, arrowRect);
                }

                pe.Graphics.Restore(gs);

                if (it.SelectedItem != null)
                {
                    object prop = null;
                    {
                        var displayProp = it.SelectedItem.GetType().GetProperty(name: it.DisplayMember);
                        if (displayProp != null) prop = displayProp.GetValue(it.SelectedItem, null);
                    }

                    var str = (prop ?? it.SelectedItem).ToString();

                    // The count of 2 splits only at the first splitter, so later splitters stay in
                    // the right part. For example, "01\tBlue" yields "01" and "Blue". Empty pieces
                    // are removed, so text with nothing on one side of the splitter ends up with
                    // fewer than two parts and is drawn whole.
                    var splitted = str.Split(new[] { splitter }, 2, StringSplitOptions.RemoveEmptyEntries);
                    if (splitted.Length == 2)
                    {
                        var leftStr = splitted[0].Trim();
                        var rightStr = splitted[1].Trim();

                        // For example, a 120-pixel control gives rect.Width 119, and 119 / 2 is
                        // 59. With offset 10 that becomes 69, so the left column spans 0–69 and
                        // the right column starts at X 69 with width 50.
                        var halfWidth = rect.Width / 2 + offset;

                        var leftRect = rect;
                        leftRect.Width = halfWidth;

                        var rightRect = rect;
                        rightRect.X = rightRect.X + halfWidth;
                        rightRect.Width = rect.Width - halfWidth;

                        // TextFormatFlags.Left is zero, so adding Right turns the left column
                        // right-aligned when isCenterAligned is set. The right column has no
                        // horizontal flag and stays left-aligned against the divider.
                        TextRenderer.DrawText(pe.Graphics, leftStr, it.Font, leftRect, it.ForeColor,
                            TextFormatFlags.Left | TextFormatFlags.VerticalCenter | (isCenterAligned ? TextFormatFlags.Right : 0));

                        TextRenderer.DrawText(pe.Graphics, rightStr, it.Font, rightRect, it.ForeColor,
                            TextFormatFlags.VerticalCenter);
                    }
                    else
                    {
                        // Left is zero here too, so with isCenterAligned this becomes
                        // HorizontalCenter.
                        TextRenderer.DrawText(pe.Graphics, str, it.Font, rect, it.ForeColor,
                            TextFormatFlags.Left | TextFormatFlags.VerticalCenter | (isCenterAligned ? TextFormatFlags.HorizontalCenter : 0));
                    }
                }
            };

            it.DrawMode = DrawMode.OwnerDrawFixed;
            it.DrawItem += (ss, ee) =>
            {
                if ((ee.State & DrawItemState.ComboBoxEdit) == DrawItemState.ComboBoxEdit) return; // ignore ComboBoxEdit
                if (ee.Index < 0) return;

                var foreColor = it.ForeColor;
                var backColor = it.Parent.BackColor;

                if ((ee.State & DrawItemState.Selected) == DrawItemState.Selected)
                {
                    foreColor = SystemColors.HighlightText;
                    backColor = SystemColors.Highlight;
                }

                object obj = it.Items[ee.Index];
                if (obj == null) return;

                using (Brush backBrush = new SolidBrush(backColor))
                { ee.Graphics.FillRectangle(backBrush, ee.Bounds); }

                {
                    object prop = null;
                    {
                        var displayProp = obj.GetType().GetProperty(name: it.DisplayMember);
                        if (displayProp != null) prop = displayProp.GetValue(obj, null);
                    }

                    var str = (prop ?? obj).ToString();

                    var splitted = str.Split(new[] { splitter }, 2, StringSplitOptions.RemoveEmptyEntries);
                    if (splitted.Length == 2)
                    {
                        var leftStr = splitted[0].Trim();
                        var rightStr = splitted[1].Trim();

                        // Rows use the row's own bounds, not the control rectangle, so the divider
                        // is computed per row. With the same offset, it can land a pixel or so
                        // apart from the closed box's divider, because the closed box uses Width
                        // minus one.
                        var halfWidth = ee.Bounds.Width / 2 + offset;

                        var leftRect = ee.Bounds;
                        leftRect.Width = halfWidth;

                        var rightRect = ee.Bounds;
                        rightRect.X = rightRect.X + halfWidth;
                        rightRect.Width = ee.Bounds.Width - halfWidth;

                        TextRenderer.DrawText(ee.Graphics, leftStr, it.Font, leftRect, foreColor, backColor,
                            TextFormatFlags.Left | TextFormatFlags.VerticalCenter | (isCenterAligned ? TextFormatFlags.Right : 0));

                        TextRenderer.DrawText(ee.Graphics, rightStr, it.Font, rightRect, foreColor, backColor,
                            TextFormatFlags.VerticalCenter);
                    }
                    else
                    {
                        TextRenderer.DrawText(ee.Graphics, str, it.Font, ee.Bounds, foreColor, backColor,
                            TextFormatFlags.Left | TextFormatFlags.VerticalCenter | (isCenterAligned ? TextFormatFlags.HorizontalCenter : 0));
                    }
                }
            };
        }

        /// <summary>
        /// Fills the box with one entry per value of the enum T. Each entry shows the text from
        /// toDisplayString and has the enum value as its SelectedValue. Painting matches
        /// InitializeNormal. The display strings are computed once here and are not refreshed
        /// later.
        /// </summary>
        public static void InitializeEnums<T>(this ComboBox it,
            Func<T, string> toDisplayString,
            Color? themeBorderColor = null, Color? borderColor = null)
            where T : struct, IConvertible
        {
            // The generic constraint only limits T to value types that implement IConvertible, so
            // a non-enum struct such as int would pass. This check rejects it before any handler
            // is attached.
            if (!typeof(T).IsEnum)
                throw new ArgumentException("T must be an enumerated type");

            bool isOver = false;

            themeBorderColor = themeBorderColor ?? Color.FromArgb(79, 129, 189);
            borderColor = borderColor ?? SystemColors.ActiveBorder;

            it.SetStyle(ControlStyles.UserPaint, true);
            it.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);

            it.MouseEnter += (ss, ee) => { isOver = true; it.Invalidate(); };
            it.MouseMove += (ss, ee) =>
            {
                if (isOver) return;
                isOver = true;
                it.Invalidate();
            };
            it.MouseLeave += (ss, ee) => { isOver = false; it.Invalidate(); };
            it.SelectedValueChanged += (ss, ee) => { isOver = false; it.Invalidate(); it.DataBindings.OfType<Binding>().FirstOrDefault(f => f.PropertyName == "SelectedValue")?.WriteValue(); };
            it.Enter += (ss, ee) => { isOver = true; it.Invalidate(); };
            it.Leave += (ss, ee) => { isOver = false; it.Invalidate(); };
            it.Paint += (ss, pe) =>
            {
                var arrowSize = 14;
                var arrowHalfSize = 4.5f;
                var arrowRect = new PointF[]
                {
                    new PointF(it.Width - arrowSize / 2, it.Height / 2 + arrowHalfSize / 2f),
                    new PointF(it.Width - arrowSize / 2 + arrowHalfSize, it.Height / 2 - arrowHalfSize / 2f),
                    new PointF(it.Width - arrowSize / 2 - arrowHalfSize, it.Height / 2 - arrowHalfSize / 2f),
                };

                GraphicsState gs = pe.Graphics.Save();
                pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
                pe.Graphics.SmoothingMode = SmoothingMode.HighQuality;

                pe.Graphics.Clear(it.Parent.BackColor);

                Rectangle rect = new Rectangle(0, 0, it.Width - 1, it.Height - 1);
                Rectangle inflatedRect = rect;
                inflatedRect.Inflate(-2, -2);

                var cbb = new ColorBlend
                {
                    Colors = new[] { it.BackColor.Lighten(20), it.BackColor },
                    Positions = new[] { 0f, 1f }
                };
                var borderColorFrame = isOver
                    ? themeBorderColor.Value.Lighten(10)
                    : it.Focused ? themeBorderColor.Value : borderColor.Value;

                using (var gpUnInflated = rect.GetRoundRectPathPartial(0, true, true, true, true))
                using (var lgbUnInflated = cbb.GetLinearBrush(rect, LinearGradientMode.Vertical))
                using (var gpInflated = inflatedRect.GetRoundRectPathPartial(0, true, true, true, true))
                using (var sbBackgroundCol = new SolidBrush(it.Parent.BackColor))
                using (var pPen = new Pen(borderColorFrame, 1))
                using (var arrowBrush = new SolidBrush(borderColorFrame))
                {
                    pe.Graphics.FillPath(lgbUnInflated, gpUnInflated);
                    pe.Graphics.FillPath(sbBackgroundCol, gpInflated);
                    pe.Graphics.DrawPath(pPen, gpUnInflated);
                    pe.Graphics.FillPolygon(arrowBrush, arrowRect);
                }

                pe.Graphics.Restore(gs);

                if (it.SelectedItem != null)
                {
                    object prop = null;
                    {
                        var displayProp = it.SelectedItem.GetType().GetProperty(name: it.DisplayMember);
                        if (displayProp != null) prop = displayProp.GetValue(it.SelectedItem, null);
                    }

                    var str = (prop ?? it.SelectedItem).ToString();

                    TextRenderer.DrawText(pe.Graphics, str, it.Font, rect, it.ForeColor,
                        TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                }
            };

            // Each item is an anonymous object with Display and Value properties. These names are
            // what the DisplayMember and ValueMember settings below refer to, and what the
            // reflection lookup in Paint and DrawItem finds.
            var dataSource =
                Enum.GetValues(typeof(T))
                    .OfType<T>()
                    .Select(f => new { Display = toDisplayString(f), Value = f })
                    .ToList();

            // The member names are set before DataSource, so the list binds with them from the
            // start. SelectedValue then yields the T value instead of the wrapper object.
            it.DisplayMember = "Display";
            it.ValueMember = "Value";
            it.DataSource = dataSource;

            it.DrawMode = DrawMode.OwnerDrawFixed;
            it.DrawItem += (ss, ee) =>
            {
                if ((ee.State & DrawItemState.ComboBoxEdit) == DrawItemState.ComboBoxEdit) return; // ignore ComboBoxEdit
                if (ee.Index < 0) return;

                var foreColor = it.ForeColor;
                var backColor = it.Parent.BackColor;

                if ((ee.State & DrawItemState.Selected) == DrawItemState.Selected)
                {
                    foreColor = SystemColors.HighlightText;
                    backColor = SystemColors.Highlight;
                }

                // Items here are the anonymous wrappers from the data source. The reflection
                // lookup on "Display" therefore returns the toDisplayString text.
                object obj = it.Items[ee.Index];
                if (obj == null) return;

                using (Brush backBrush = new SolidBrush(backColor))
                { ee.Graphics.FillRectangle(backBrush, ee.Bounds); }

                {
                    object prop = null;
                    {
                        var displayProp = obj.GetType().GetProperty(name: it.DisplayMember);
                        if (displayProp != null) prop = displayProp.GetValue(obj, null);
                    }

                    var str = (prop ?? obj).ToString();

                    TextRenderer.DrawText(ee.Graphics, str, it.Font, ee.Bounds, foreColor, backColor,
                        TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                }
            };
        }
    }
}
