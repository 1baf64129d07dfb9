/*
 * Gives WinForms ComboBox controls a flat owner-drawn look and shared behavior through extension
 * methods. Each Initialize method keeps a hover flag in a captured local and repaints on mouse,
 * focus and selection changes. On a selection change it also writes SelectedValue through to its
 * binding. It then hands the closed box to Paint and each list row to DrawItem under owner-draw
 * mode. Both of those end in DrawText, which splits tab-separated text into two columns. The enum
 * variants also fill the list from every value of the enum type.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using LanvoNix.Presentation;

namespace LanvoNix.View
{
    public static class Extensions
    {
        /// <summary>
        /// Border and arrow color while the box has focus; a lightened form of it is used while
        /// hovered.
        /// </summary>
        private static readonly Color ThemeBorderColor = Color.FromArgb(79, 129, 189);
        /// <summary>
        /// Text color Paint uses instead of ForeColor when the box is disabled; DrawItem does not
        /// use it.
        /// </summary>
        private static readonly Color ForeColorDisabled = Color.FromArgb(162, 172, 184);
        /// <summary>
        /// Border and arrow color when the box is neither hovered nor focused.
        /// </summary>
        private static readonly Color BorderColor = SystemColors.ActiveBorder;

        /// <summary>
        /// Separator DrawText looks for to split an item's text into a left and a right column.
        /// </summary>
        private const string Splitter = "\t";

        /// <summary>
        /// Wires hover and focus repaint, binding write-through and owner drawing onto a combo box
        /// whose items are supplied elsewhere; align and offset go unchanged to Paint and DrawItem.
        /// Unlike InitializeNormal it takes no change callback.
        /// </summary>
        public static void InitializeNormal_Alter(this ComboBox it, StringAlignment align = StringAlignment.Center, int offset = 0)
        {
            // Every handler below shares this local through its closure, so Paint reads the value
            // current at paint time, not the value at registration.
            var isOver = false;
            it.SetStyle(ControlStyles.UserPaint, true);
            it.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            it.MouseEnter += (ss, ee) =>
            {
                isOver = true;
                it.Invalidate();
            };
            it.MouseMove += (ss, ee) =>
            {
                // Repaints only on the first move after the flag was cleared, for example after a
                // selection change while the cursor is still over the box, not on every move.
                if (isOver)
                    return;
                isOver = true;
                it.Invalidate();
            };
            it.MouseLeave += (ss, ee) =>
            {
                isOver = false;
                it.Invalidate();
            };
            it.SelectedValueChanged += (ss, ee) =>
            {
                isOver = false;
                it.Invalidate();

                // Pushes the new selection into the binding on SelectedValue at once rather than
                // at the binding's own update time; with no such binding nothing is written.
                var binding = it.DataBindings.OfType<Binding>().FirstOrDefault(f => f.PropertyName == nameof(it.SelectedValue));
                binding?.WriteValue();
            };
            it.Enter += (ss, ee) =>
            {
                isOver = true;
                it.Invalidate();
            };
            it.Leave += (ss, ee) =>
            {
                isOver = false;
                it.Invalidate();
            };
            // Paint

            it.Paint += (ss, pe) => Paint(it, pe, isOver, align, offset);

            // Fixed-height owner drawing makes the list raise DrawItem for each row; the closed
            // box is drawn by Paint.
            it.DrawMode = DrawMode.OwnerDrawFixed;
            it.DrawItem += (ss, ee) =>
            {
                DrawItem(it, ee, align, offset);

            };

        }


        /// <summary>
        /// Same wiring as InitializeNormal_Alter, but fills the list itself with one item per enum
        /// value, shown through toDisplayString. onValueChanged receives the new value after it has
        /// been written to the binding.
        /// </summary>
        public static void InitializeEnums_Alter<T>(this ComboBox it, Func<T, string> toDisplayString, Action<T> onValueChanged = null, StringAlignment align = StringAlignment.Center, int offset = 0) where T : struct, IConvertible
        {
            // The generic constraint only limits T to IConvertible value types, so enum-ness is
            // checked here, before any handler is attached.
            if (!typeof(T).IsEnum)
                throw new ArgumentException("T must be an enumerated type");

            var isOver = false;
            it.SetStyle(ControlStyles.UserPaint, true);
            it.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            it.MouseEnter += (ss, ee) =>
            {
                isOver = true;
                it.Invalidate();
            };
            it.MouseMove += (ss, ee) =>
            {
                if (isOver)
                    return;
                isOver = true;
                it.Invalidate();
            };
            it.MouseLeave += (ss, ee) =>
            {
                isOver = false;
                it.Invalidate();
            };
            it.SelectedValueChanged += (ss, ee) =>
            {
                isOver = false;
                it.Invalidate();

                var binding = it.DataBindings.OfType<Binding>().FirstOrDefault(f => f.PropertyName == nameof(it.SelectedValue));
                binding?.WriteValue();

                // The callback runs only when SelectedValue unboxes to T; a null value, as with no
                // selection, skips it.
                if (it.SelectedValue is T selectedValue)
                    onValueChanged?.Invoke(selectedValue);
            };
            it.Enter += (ss, ee) =>
            {
                isOver = true;
                it.Invalidate();
            };
            it.Leave += (ss, ee) =>
            {
                isOver = false;
                it.Invalidate();
            };
            // Paint

            it.Paint += (ss, pe) => Paint(it, pe, isOver, align, offset);

            // Items carry Display and Value in the enum's value order; toDisplayString runs once
            // per value here, not at paint time.
            var dataSource = (from f in typeof(T).GetEnumValues().OfType<T>()
                              select new { Display = toDisplayString(f), Value = f }).ToList();
            var sel = dataSource.FirstOrDefault();

            // nameof is resolved at compile time, so a null sel from an enum with no values does
            // not throw.
            it.DisplayMember = nameof(sel.Display);
            it.ValueMember = nameof(sel.Value);
            it.DataSource = dataSource;

            it.DrawMode = DrawMode.OwnerDrawFixed;
            it.DrawItem += (ss, ee) =>
            {
                DrawItem(it, ee, align, offset);

            };

        }

        /// <summary>
        /// Same as InitializeNormal_Alter plus a parameterless callback, raised after the value has
        /// been written to the binding.
        /// </summary>
        public static void InitializeNormal(this ComboBox it, Action onValueChanged = null, StringAlignment align = StringAlignment.Center, int offset = 0)
        {
            var isOver = false;
            it.SetStyle(ControlStyles.UserPaint, true);
            it.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            it.MouseEnter += (ss, ee) =>
            {
                isOver = true;
                it.Invalidate();
            };
            it.MouseMove += (ss, ee) =>
            {
                if (isOver)
                    return;
                isOver = true;
                it.Invalidate();
            };
            it.MouseLeave += (ss, ee) =>
            {
                isOver = false;
                it.Invalidate();
            };
            it.SelectedValueChanged += (ss, ee) =>
            {
                isOver = false;
                it.Invalidate();

                var binding = it.DataBindings.OfType<Binding>().FirstOrDefault(f => f.PropertyName == nameof(it.SelectedValue));
                binding?.WriteValue();
                onValueChanged?.Invoke();
            };
            it.Enter += (ss, ee) =>
            {
                isOver = true;
                it.Invalidate();
            };
            it.Leave += (ss, ee) =>
            {
                isOver = false;
                it.Invalidate();
            };
            // Paint

            it.Paint += (ss, pe) => Paint(it, pe, isOver, align, offset);

            it.DrawMode = DrawMode.OwnerDrawFixed;
            it.DrawItem += (ss, ee) =>
            {
                DrawItem(it, ee, align, offset);

            };

        }

        /// <summary>
        /// Same wiring and list filling as InitializeEnums_Alter.
        /// </summary>
        public static void InitializeEnums<T>(this ComboBox it, Func<T, string> toDisplayString, Action<T> onValueChanged = null, StringAlignment align = StringAlignment.Center, int offset = 0) where T : struct, IConvertible
        {
            if (!typeof(T).IsEnum)
                throw new ArgumentException("T must be an enumerated type");

            var isOver = false;
            it.SetStyle(ControlStyles.UserPaint, true);
            it.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            it.MouseEnter += (ss, ee) =>
            {
                isOver = true;
                it.Invalidate();
            };
            it.MouseMove += (ss, ee) =>
            {
                if (isOver)
                    return;
                isOver = true;
                it.Invalidate();
            };
            it.MouseLeave += (ss, ee) =>
            {
                isOver = false;
                it.Invalidate();
            };
            it.SelectedValueChanged += (ss, ee) =>
            {
                isOver = false;
                it.Invalidate();

                var binding = it.DataBindings.OfType<Binding>().FirstOrDefault(f => f.PropertyName == nameof(it.SelectedValue));
                binding?.WriteValue();

                if (it.SelectedValue is T selectedValue)
                    onValueChanged?.Invoke(selectedValue);
            };
            it.Enter += (ss, ee) =>
            {
                isOver = true;
                it.Invalidate();
            };
            it.Leave += (ss, ee) =>
            {
                isOver = false;
                it.Invalidate();
            };
            // Paint

            it.Paint += (ss, pe) => Paint(it, pe, isOver, align, offset);

            var dataSource = (from f in typeof(T).GetEnumValues().OfType<T>()
                              select new { Display = toDisplayString(f), Value = f }).ToList();
            var sel = dataSource.FirstOrDefault();

            it.DisplayMember = nameof(sel.Display);
            it.ValueMember = nameof(sel.Value);
            it.DataSource = dataSource;

            it.DrawMode = DrawMode.OwnerDrawFixed;
            it.DrawItem += (ss, ee) =>
            {
                DrawItem(it, ee, align, offset);

            };

        }


        /// <summary>
        /// Draws the closed box: background, one-pixel border and down arrow with smoothing on,
        /// then the selected item's text. With no selection it may show the text of an enum bound
        /// through an XObject. Hover outranks focus when choosing the border color.
        /// </summary>
        internal static void Paint(ComboBox it, PaintEventArgs pe, bool isOver, StringAlignment align, int offset)
        {
            var graphics = pe.Graphics;

            // Down-pointing triangle 9 px wide and 4.5 px tall, 7 px from the right edge; for a
            // 100 x 24 box the tip is at (93, 14.25) and the top corners at (88.5, 9.75) and
            // (97.5, 9.75).
            var arrow = new[]
            {
                new PointF(it.Width - 7, it.Height / 2f + 2.25f),
                new PointF(it.Width - 7 + 4.5f, it.Height / 2f - 2.25f),
                new PointF(it.Width - 7 - 4.5f, it.Height / 2f - 2.25f)
            };

            // Saved so the smoothing settings apply only to the shapes; the text is drawn after
            // Restore.
            var state = graphics.Save();

            graphics.InterpolationMode = InterpolationMode.Bicubic;
            graphics.SmoothingMode = SmoothingMode.HighQuality;

            // Reads the parent's color, so the control must have a Parent whenever it paints.
            graphics.Clear(it.Parent.BackColor);
            var rect = new Rectangle(0, 0, it.Width - 1, it.Height - 1);
            var borderColor = isOver ? ThemeBorderColor.Lighten(10) : it.Focused ? ThemeBorderColor : BorderColor;

            var foreColor = it.Enabled ? it.ForeColor : ForeColorDisabled;

            using (var bgBrush = new SolidBrush(it.BackColor))
            using (var borderPen = new Pen(borderColor))
            using (var arrowBrush = new SolidBrush(borderColor))
            {
                graphics.FillRectangle(bgBrush, rect);


                graphics.DrawRectangle(borderPen, rect);
                graphics.FillPolygon(arrowBrush, arrow);
            }

            graphics.Restore(state);


            var item = it.SelectedItem;

            if (item != null)
            {
                // we got a selectedItem

                // Try to determine display member
                object displayText = null;
                // Reads the property named by DisplayMember through reflection; when no property
                // of that name exists, the item's own ToString is drawn.
                var prop = item.GetType().GetProperty(it.DisplayMember);
                if (prop != null)
                    displayText = prop.GetValue(item, null);

                DrawText(graphics, (displayText ?? item).ToString(), it.Font, rect, foreColor, align, offset);
            }
            else
            {
                // no selectedItem
                if (it.DataBindings.Count <= 0)
                    return;

                // if is not bound to enum value

                var xobj = it.DataBindings["SelectedValue"]?.DataSource as XObject;    // hack
                // Continues only when the SelectedValue binding's source is an XObject whose
                // Parameter is an enum value; any other case leaves just the empty frame.
                if (xobj == null)
                    return;
                if (DBNull.Value.Equals(xobj.Parameter))
                    return;                          //hack

                if (!(xobj.Parameter is Enum enumValue))
                    return;

                // The enum text is drawn centered both ways with the control font, ignoring align
                // and offset.
                var text = _MyExtensions.ToStringIfEnumType(enumValue).ToString();

                // Draw custom NOT_ENTRY as cue banner
                using (var fgBrush = new SolidBrush(it.ForeColor))
                using (var smallFont = new Font(it.Font.FontFamily, 8f, FontStyle.Italic))
                {
                    using (var sf = new StringFormat())
                    {
                        fgBrush.Color = it.ForeColor;

                        sf.Alignment = StringAlignment.Center;
                        sf.LineAlignment = StringAlignment.Center;
                        pe.Graphics.DrawString(text, it.Font, fgBrush, rect, sf, 1f, false, false);


                    }
                }

            }


        }

        /// <summary>
        /// Draws one row of the open list, with highlight colors for the selected row and the
        /// parent's background otherwise, then the row text through DrawText.
        /// </summary>
        internal static void DrawItem(ComboBox it, DrawItemEventArgs e, StringAlignment align, int offset)
        {


            if (e.Index < 0)
                return;

            if (it.Items.Count <= 0)
                return;
            // Rows for the edit area are skipped because Paint draws the closed box.
            if ((e.State & DrawItemState.ComboBoxEdit) == DrawItemState.ComboBoxEdit)
                return;

            var foreColor = it.ForeColor;
            var backgroundColor = it.Parent.BackColor;

            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                foreColor = SystemColors.HighlightText;
                backgroundColor = SystemColors.Highlight;
            }

            // With more items than MaxDropDownItems and no integral height, a negative offset is
            // moved right by the scrollbar width and capped at 0; with width 17, -20 becomes -3
            // and -10 becomes 0.
            if (!it.IntegralHeight)
                if (it.MaxDropDownItems < it.Items.Count && offset < 0)
                {
                    offset += SystemInformation.VerticalScrollBarWidth;
                    if (offset > 0)
                        offset = 0;
                }

            var graphics = e.Graphics;

            var item = it.Items[e.Index];

            if (item != null)
            {
                using (Brush bgBrush = new SolidBrush(backgroundColor))
                {
                    graphics.FillRectangle(bgBrush, e.Bounds);
                }


                // Try to determine display member
                object displayText = null;
                var prop = item.GetType().GetProperty(it.DisplayMember);
                if (prop != null)
                    displayText = prop.GetValue(item, null);

                DrawText(graphics, (displayText ?? item).ToString(), it.Font, e.Bounds, foreColor, align, offset);

            }
        }

        /// <summary>
        /// Draws text vertically centered in rect. Two non-empty tab-separated parts become trimmed
        /// columns split at offset, or at half the width when offset is not positive. Any other
        /// text is drawn whole and shifted sideways by offset.
        /// </summary>
        internal static void DrawText(Graphics graphics, string text, Font font, Rectangle rect, Color foreColor, StringAlignment align, int offset)
        {
            var duo = text.Split(new[] { Splitter }, 2, StringSplitOptions.RemoveEmptyEntries);
            if (duo.Length == 2)
            {
                var left = duo[0].Trim();
                var right = duo[1].Trim();
                // Width 200 and offset 0 give columns 0-100 and 100-200; offset 80 gives 0-80 and
                // 80-200.
                var size = offset;
                if (!(size > 0))
                    size = rect.Width / 2;

                var rectLeft = rect;
                rectLeft.Width = size;
                var rectRight = rect;
                rectRight.X = rectRight.X + size;
                rectRight.Width = rect.Width - size;


                TextFormatFlags alignLeft;
                TextFormatFlags alignRight;
                // For Center the left column is right-aligned and the right one left-aligned, so
                // both meet at the split; Near and Far align both columns the same way.
                switch (align)
                {
                    case StringAlignment.Far:
                        alignLeft = TextFormatFlags.Right;
                        alignRight = TextFormatFlags.Right;
                        break;
                    case StringAlignment.Near:
                        alignLeft = TextFormatFlags.Default;
                        alignRight = TextFormatFlags.Default;
                        break;
                    case StringAlignment.Center:
                    default:
                        alignLeft = TextFormatFlags.Right;
                        alignRight = TextFormatFlags.Default;
                        break;
                }

                TextRenderer.DrawText(graphics, left, font, rectLeft, foreColor, TextFormatFlags.VerticalCenter | alignLeft);
                TextRenderer.DrawText(graphics, right, font, rectRight, foreColor, TextFormatFlags.VerticalCenter | alignRight);
            }
            else
            {
                TextFormatFlags alignText;
                switch (align)
                {
                    case StringAlignment.Far:
                        alignText = TextFormatFlags.Right;
                        break;
                    case StringAlignment.Near:
                        alignText = TextFormatFlags.Default;
                        break;
                    case StringAlignment.Center:
                    default:
                        alignText = TextFormatFlags.HorizontalCenter;
                        break;
                }
                // Here offset moves the whole rectangle, so a negative value shifts the text left.
                rect.Offset(offset, 0);
                TextRenderer.DrawText(graphics, text, font, rect, foreColor, TextFormatFlags.VerticalCenter | alignText);

            }
        }

    }



}
