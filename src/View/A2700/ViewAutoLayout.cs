using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using LanvoNix.Presentation;
using LanvoNix.Presentation.A2700;

namespace LanvoNix.View.A2700
{
    /// <summary>
    /// Plain layout for the A2700 panels whose designer part is missing: creates each control
    /// field the panel declares and that is still null, names it after the field, gives titles and
    /// labels a text made from the name, and hooks the handlers named Field_Event (Build). Once the
    /// bindings are made, Arrange places each title with its part under it: a row for each label
    /// and the editors of the same name (usX with cboX, utbX, …) whose binding names the title, and
    /// a matrix of the controls whose binding names their captions through Cell. What no binding
    /// names (an empty panel, captions no toggle uses) stays out.
    /// </summary>
    public static class ViewAutoLayout
    {
        const int ROW_HEIGHT = 24, LABEL_WIDTH = 220, EDITOR_WIDTH = 150, MARGIN = 6, HEAD_WIDTH = 56, CELL_WIDTH = 36;
        static readonly Regex _prefix = new Regex("^(usl|uls|us|ul|utb|cbo|cb|ubt|ub|ur|uc|lbl|lb|tb|btn|nud|p|flp)(?=[A-Z0-9_])");
        static readonly ConditionalWeakTable<Control, Dictionary<string, Control[]>> _cells = new ConditionalWeakTable<Control, Dictionary<string, Control[]>>();

        public static void Build(UserControl view)
        {
            var fields = Fields(view).Where(f => f.GetValue(view) == null).ToList();

            var created = new List<Control>();
            foreach (var f in fields)
            {
                Control c;
                try { c = (Control)Activator.CreateInstance(f.FieldType); }
                catch (MissingMethodException) { continue; }
                c.Name = f.Name;
                f.SetValue(view, c);
                created.Add(c);
            }
            var names = created.Select(f => f.Name).ToList();
            foreach (var c in created)
            {
                if (IsLabel(c) || c is UserGroupLabel)
                    c.Text = Caption(c.Name, names);
                if (c is UserButtonToggle toggle)
                {
                    toggle.TextChecked = "O";
                    toggle.TextUnchecked = "X";
                }
            }
            Hook(view);
        }

        public static string ToTitle(string name)
        {
            var key = _prefix.Replace(name, string.Empty).Replace("_", " ");
            return Regex.Replace(key, "(?<=[a-z0-9])(?=[A-Z])", " ").Trim();
        }

        /// <summary>
        /// Notes the captions that a binding's alias names under a title: pairs of a heading and
        /// its row caption (usMcc, usMcc2Local), then the column and the caption under it (usColDI,
        /// usDIStart). Arrange puts the control bound under that alias in that row and column.
        /// Returns the alias.
        /// </summary>
        public static string Cell(string alias, Control title, params Control[] captions)
        {
            _cells.GetOrCreateValue(title)[alias] = captions;
            return alias;
        }

        /// <summary>
        /// A caption in a matrix says only what its heading does not: usColDI is DI, usDIStart
        /// under it Start, usMcc2Local under usMcc Local.
        /// </summary>
        static string Caption(string name, List<string> names)
        {
            var m = Regex.Match(name, "^us(Col)?([A-Z][a-z]+|[A-Z]+[0-9]?)([0-9]?)([A-Z][a-z]+)?$");
            if (m.Success && m.Groups[1].Success && !m.Groups[4].Success)
                return m.Groups[2].Value + m.Groups[3].Value;
            if (m.Success && m.Groups[4].Success && (names.Contains("usCol" + m.Groups[2].Value + m.Groups[3].Value) || names.Contains("us" + m.Groups[2].Value)))
                return m.Groups[4].Value;
            return ToTitle(name);
        }

        public static void Arrange(UserControl view)
        {
            view.SuspendLayout();
            var controls = Fields(view).Select(f => f.GetValue(view) as Control).Where(c => c != null).ToList();
            var top = controls.OfType<UserMenuTitle>().FirstOrDefault();
            var close = controls.OfType<UserButtonExit>().FirstOrDefault();

            var y = MARGIN;
            if (top != null)
            {
                top.Text = ToTitle(view.GetType().Name);
                top.Dock = DockStyle.Top;
                top.Height = ROW_HEIGHT;
                view.Controls.Add(top);
                y = top.Height + MARGIN;
            }
            if (close != null)
            {
                close.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                close.Location = new Point(view.Width - close.Width - MARGIN, MARGIN);
                view.Controls.Add(close);
                close.BringToFront();
            }

            var width = LABEL_WIDTH + EDITOR_WIDTH + 2 * MARGIN;
            foreach (var title in controls.OfType<UserGroupLabel>())
            {
                var cells = _cells.GetOrCreateValue(title);
                var part = controls.Where(c => c != title && Alias(c) != null && (Alias(c) == title.Text || cells.ContainsKey(Alias(c)))).ToList();

                title.SetBounds(MARGIN, y + MARGIN, LABEL_WIDTH + EDITOR_WIDTH, ROW_HEIGHT);
                view.Controls.Add(title);
                y += ROW_HEIGHT + MARGIN;
                var matrix = part.Where(c => cells.ContainsKey(Alias(c))).ToDictionary(c => c, c => cells[Alias(c)]);
                if (matrix.Count > 0)
                    y = PlaceMatrix(view, matrix, y, ref width);
                foreach (var row in part.Where(c => !cells.ContainsKey(Alias(c))).GroupBy(c => _prefix.Replace(c.Name, string.Empty)))
                {
                    width = Math.Max(width, PlaceRow(view, row, y));
                    y += ROW_HEIGHT;
                }
            }
            foreach (var title in controls.OfType<UserGroupLabel>())
                title.Width = width - MARGIN;
            view.Size = new Size(Math.Max(view.Width, width + MARGIN), y + MARGIN);
            view.ResumeLayout(false);
        }

        /// <summary>
        /// Headings over the row captions, each column's caption over the captions of its cells,
        /// and a row for each set of row captions; rows and columns in the order of their names.
        /// Returns the y below the matrix.
        /// </summary>
        static int PlaceMatrix(UserControl view, Dictionary<Control, Control[]> cells, int y, ref int width)
        {
            var rows = cells.Values.GroupBy(Row).OrderBy(f => f.Key, StringComparer.Ordinal).Select(f => f.First()).ToList();
            var heads = rows[0].Length / 2 - 1;
            for (var i = 0; i < heads; i++)
            {
                Place(view, rows[0][2 * i], MARGIN + i * HEAD_WIDTH, y, HEAD_WIDTH, 2 * ROW_HEIGHT);
                foreach (var row in rows)
                    Place(view, row[2 * i + 1], MARGIN + i * HEAD_WIDTH, y + (2 + rows.IndexOf(row)) * ROW_HEIGHT, HEAD_WIDTH);
            }
            var x = MARGIN + heads * HEAD_WIDTH;
            foreach (var column in cells.GroupBy(f => f.Value[f.Value.Length - 2]).OrderBy(f => f.Key.Name, StringComparer.Ordinal))
            {
                var subs = column.GroupBy(f => f.Value[f.Value.Length - 1]).OrderBy(f => f.Key.Name, StringComparer.Ordinal).ToList();
                Place(view, column.Key, x, y, subs.Count * CELL_WIDTH);
                foreach (var sub in subs)
                {
                    Place(view, sub.Key, x, y + ROW_HEIGHT, CELL_WIDTH);
                    foreach (var cell in sub)
                        Place(view, cell.Key, x, y + (2 + rows.FindIndex(f => Row(f) == Row(cell.Value))) * ROW_HEIGHT, CELL_WIDTH);
                    x += CELL_WIDTH;
                }
            }
            width = Math.Max(width, x);
            return y + (2 + rows.Count) * ROW_HEIGHT;
        }

        static void Place(UserControl view, Control c, int x, int y, int width, int height = ROW_HEIGHT)
        {
            c.SetBounds(x, y, width - 2, height - 2);
            view.Controls.Add(c);
        }

        static string Row(Control[] captions)
            => string.Join("|", captions.Take(captions.Length - 2).Where((c, i) => i % 2 == 1).Select(f => f.Name));

        static int PlaceRow(UserControl view, IEnumerable<Control> row, int y)
        {
            var x = MARGIN;
            foreach (var c in row.OrderBy(f => IsLabel(f) ? 0 : 1))
            {
                var w = IsLabel(c) && x == MARGIN ? LABEL_WIDTH : EDITOR_WIDTH;
                c.SetBounds(x, y, w, ROW_HEIGHT - 2);
                x += w + MARGIN;
                if (c is ComboBox cbo)
                    cbo.DropDownStyle = ComboBoxStyle.DropDownList;
                view.Controls.Add(c);
            }
            return x;
        }

        static bool IsLabel(Control c) => c is Label || c is UserLabel || c is UserShape || c is UserShapeMulti;

        static string Alias(Control c)
            => c.DataBindings.Cast<Binding>().Select(f => (f.DataSource as XObject)?.Alias).FirstOrDefault(f => f != null);

        static IEnumerable<FieldInfo> Fields(UserControl view)
            => view.GetType()
                .GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly)
                .Where(f => typeof(Control).IsAssignableFrom(f.FieldType) && !f.FieldType.IsAbstract);

        static void Hook(UserControl view)
        {
            var type = view.GetType();
            var methods = type.GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
            foreach (var m in methods)
            {
                var parts = m.Name.Split('_');
                if (parts.Length != 2 || m.GetParameters().Length != 2)
                    continue;
                var fieldName = char.ToLowerInvariant(parts[0][0]) + parts[0].Substring(1);
                var field = type.GetField(fieldName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                var target = field?.GetValue(view);
                var evt = target?.GetType().GetEvent(parts[1]);
                if (evt == null)
                    continue;
                var handler = Delegate.CreateDelegate(evt.EventHandlerType, view, m, false);
                if (handler != null)
                    evt.AddEventHandler(target, handler);
            }
        }
    }
}
