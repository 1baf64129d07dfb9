/*
 * Extension helpers for a WinForms front end. They walk control trees, run actions on a control's
 * UI thread, give DataGridViews a single-line grid and centered columns, and turn a TextBox into a
 * clamped numeric spinner. They also place forms inside a screen's working area, build short text
 * for dates, method signatures and enum values, and wire filter or option context menus to
 * indicator buttons. InitializeSpread hooks CellPainting to DrawSelectionOutline, and its
 * SelectionChanged handler invalidates the rows whose outline edges change. The only shared static
 * state is the lock object and the type-to-method cache used by the enum formatting lookup.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace LanvoNix
{
#pragma warning disable CA1061
    internal static class _MyExtensions
    {
        /// <summary>
        /// Yields a lazy depth-first, pre-order walk: the control itself first when containSelf is
        /// set, then each child followed by its whole subtree. The recursive call leaves
        /// containSelf false, so every child is yielded exactly once.
        /// </summary>
        internal static IEnumerable<Control> GetAllControls(this Control c,
            bool containSelf = false)
        {
            if (containSelf) yield return c;
            // Children are sorted by TabIndex at each level. OrderBy is stable, so equal TabIndex
            // values keep the order they have in Controls.
            foreach (var sub in c.Controls.OfType<Control>().OrderBy(f => f.TabIndex))
            {
                yield return sub;
                if (sub.Controls.Count > 0)
                    foreach (var lower in GetAllControls(sub))
                        yield return lower;
            }
        }
        /// <summary>
        /// When called off the UI thread, BeginInvoke queues the action and this returns before it
        /// runs; otherwise the action runs inline. Any exception, including one thrown by an inline
        /// action, is caught and retried after 10 ms, so an inline action can run more than once.
        /// After five failures it gives up silently.
        /// </summary>
        internal static void InvokeLocal(this Control ctrl, Action action)
        {
            for (int i = 0; i < 5; i++)
            {
                try
                {
                    // A null or disposed control ends the call at once, without running the action
                    // and without retrying.
                    if (ctrl == null) return;
                    if (ctrl.IsDisposed) return;
                    if (ctrl.InvokeRequired)
                        ctrl.BeginInvoke(action);
                    else
                        action.Invoke();
                    return;
                }
                catch
                {
                    Console.WriteLine("(!!) InvokeLocal");
                    System.Threading.Thread.Sleep(10);
                }
            }
        }
        /// <summary>
        /// Drawing only the bottom and right edges of every cell and header makes adjacent cells
        /// share one line instead of doubling borders. The alignment and wrap arguments reach only
        /// columns that exist now; NotSet leaves a column inheriting the grid's default style.
        /// </summary>
        internal static void InitializeForMain(this DataGridView it, DataGridViewContentAlignment alignment = DataGridViewContentAlignment.NotSet, DataGridViewTriState wrapMode = DataGridViewTriState.NotSet)
        {
            it.AdvancedColumnHeadersBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.None;
            it.AdvancedColumnHeadersBorderStyle.Left = DataGridViewAdvancedCellBorderStyle.None;
            it.AdvancedColumnHeadersBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.Single;
            it.AdvancedColumnHeadersBorderStyle.Right = DataGridViewAdvancedCellBorderStyle.Single;
            it.AdvancedCellBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.None;
            it.AdvancedCellBorderStyle.Left = DataGridViewAdvancedCellBorderStyle.None;
            it.AdvancedCellBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.Single;
            it.AdvancedCellBorderStyle.Right = DataGridViewAdvancedCellBorderStyle.Single;

            foreach (DataGridViewColumn dgc in it.Columns)
            {
                dgc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgc.DefaultCellStyle.WrapMode = wrapMode;
                dgc.DefaultCellStyle.Alignment = alignment;
            }
        }
        /// <summary>
        /// Same border and column setup as InitializeForMain, but it also resets the grid default
        /// colors. A selected cell then keeps its normal text color on the Control background
        /// instead of the highlight color.
        /// </summary>
        internal static void InitializeForDefault(this DataGridView it, DataGridViewContentAlignment alignment = DataGridViewContentAlignment.NotSet, DataGridViewTriState wrapMode = DataGridViewTriState.NotSet)
        {
            it.AdvancedColumnHeadersBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.None;
            it.AdvancedColumnHeadersBorderStyle.Left = DataGridViewAdvancedCellBorderStyle.None;
            it.AdvancedColumnHeadersBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.Single;
            it.AdvancedColumnHeadersBorderStyle.Right = DataGridViewAdvancedCellBorderStyle.Single;
            it.AdvancedCellBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.None;
            it.AdvancedCellBorderStyle.Left = DataGridViewAdvancedCellBorderStyle.None;
            it.AdvancedCellBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.Single;
            it.AdvancedCellBorderStyle.Right = DataGridViewAdvancedCellBorderStyle.Single;

            it.DefaultCellStyle.ForeColor = SystemColors.ControlText;
            it.DefaultCellStyle.BackColor = SystemColors.Window;
            it.DefaultCellStyle.SelectionForeColor = SystemColors.ControlText;
            it.DefaultCellStyle.SelectionBackColor = SystemColors.Control;

            foreach (DataGridViewColumn dgc in it.Columns)
            {
                dgc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgc.DefaultCellStyle.WrapMode = wrapMode;
                dgc.DefaultCellStyle.Alignment = alignment;
            }
        }
        /// <summary>
        /// Makes a TextBox act like a numeric up-down. The lambdas share two captured variables:
        /// value, the last accepted number, and userEdit, which is set whenever the text changes.
        /// Validate, Increase and Decrease reparse the text only if userEdit is set, fall back to
        /// minimum when parsing fails, clamp to [minimum, maximum] and write the text back with
        /// decimalPlaces digits.
        /// </summary>
        internal static void SetConstraint(this TextBox tb,
            decimal minimum, decimal maximum, decimal increment, int decimalPlaces)
        {
            var value = minimum;
            var userEdit = false;
            Action Validate = () =>
            {
                if (userEdit)
                {
                    userEdit = false;
                    // decimal.TryParse uses the current culture and accepts group separators and a
                    // sign, so "1,234.5" parses under an en-US culture. On failure, value is
                    // replaced by minimum on the next line.
                    var r = decimal.TryParse(tb.Text, out value);
                    if (!r) value = minimum;
                }
                if (value < minimum)
                    value = minimum;
                if (value > maximum)
                    value = maximum;
                // Writing Text raises TextChanged when the text differs, which sets userEdit
                // again. The next step therefore reparses the displayed, rounded text. With
                // minimum 0, maximum 10, increment 0.5 and one decimal place, "3.27" then Up gives
                // 3.77, shown as "3.8"; a second Up parses "3.8" and shows "4.3".
                tb.Text = value.ToString($"F{decimalPlaces}");
            };
            Action Increase = () =>
            {
                if (userEdit)
                {
                    userEdit = false;
                    var r = decimal.TryParse(tb.Text, out value);
                    if (!r) value = minimum;
                }
                // The step is applied before clamping, so at maximum 10 with increment 0.5 another
                // Up stays at 10.
                value += increment;
                if (value < minimum)
                    value = minimum;
                if (value > maximum)
                    value = maximum;
                tb.Text = value.ToString($"F{decimalPlaces}");
            };
            Action Decrease = () =>
            {
                if (userEdit)
                {
                    userEdit = false;
                    var r = decimal.TryParse(tb.Text, out value);
                    if (!r) value = minimum;
                }
                value -= increment;
                if (value < minimum)
                    value = minimum;
                if (value > maximum)
                    value = maximum;
                tb.Text = value.ToString($"F{decimalPlaces}");
            };
            // TextChanged only marks the text as edited. Parsing waits for Validating, Return, an
            // arrow key or the wheel.
            tb.TextChanged += (ss, ee) => { userEdit = true; };
            tb.Validating +=
                (ss, ee) => Validate();
            tb.KeyPress +=
                (ss, ee) =>
            {
                // Allowed keys are digits, backspace and the culture's decimal separator, group
                // separator and negative sign. Any other character is swallowed unless Ctrl or Alt
                // is held, which lets shortcut characters such as Ctrl+V through. Each key is
                // compared as a one-character string, so a separator longer than one character
                // never matches, and pasted text is not filtered here.
                var nfi = System.Globalization.CultureInfo.CurrentCulture.NumberFormat;
                var separators = new string[]
                {
                        nfi.NumberDecimalSeparator,
                        nfi.NumberGroupSeparator,
                        nfi.NegativeSign,
                };
                if (!Char.IsDigit(ee.KeyChar) && ee.KeyChar != '\b' &&
                     !separators.Contains(ee.KeyChar.ToString()))
                    if ((Control.ModifierKeys & (Keys.Control | Keys.Alt)) == 0)
                        ee.Handled = true;
            };
            tb.KeyDown += (ss, ee) =>
            {
                // Marking Up and Down as handled stops the caret from moving. Return validates
                // only when the text changed since the last normalization.
                if (ee.KeyCode == Keys.Up)
                {
                    Increase.Invoke();
                    ee.Handled = true;
                }
                else if (ee.KeyCode == Keys.Down)
                {
                    Decrease.Invoke();
                    ee.Handled = true;
                }
                else if (ee.KeyCode == Keys.Return)
                {
                    if (userEdit)
                    {
                        Validate.Invoke();
                    }
                }
            };
            tb.MouseWheel += (ss, ee) =>
            {
                // Wheel steps are skipped while Shift or Alt is held or any mouse button is
                // pressed. Each event moves one increment by the sign of Delta, whatever its size.
                if ((Control.ModifierKeys & (Keys.Shift | Keys.Alt)) == 0)
                    if (Control.MouseButtons == MouseButtons.None)
                    {
                        if (ee.Delta > 0) Increase();
                        else if (ee.Delta < 0) Decrease();
                    }
            };
            // Forcing userEdit makes this first Validate parse the text already in the box. Empty
            // or non-numeric text becomes minimum, formatted.
            userEdit = true;
            Validate.Invoke();
        }
        /// <summary>
        /// Shrinking the working area by the form's size turns r.Right and r.Bottom into the
        /// largest top-left corner that still fits. With a 0,0,1920x1040 area, a 400x300 form and
        /// the mouse at (1800,1000), the form lands at (1520,740). Manual start position makes Show
        /// honor Location.
        /// </summary>
        internal static void SetLocationInWorkingArea(this Form it)
        {
            var r = Screen.FromPoint(Control.MousePosition).WorkingArea;
            r.Width -= it.Width;
            r.Height -= it.Height;
            var pt = Control.MousePosition;
            if (pt.X > r.Right) pt.X = r.Right;
            if (pt.X < r.Left) pt.X = r.Left;
            if (pt.Y < r.Top) pt.Y = r.Top;
            if (pt.Y > r.Bottom) pt.Y = r.Bottom;
            it.StartPosition = FormStartPosition.Manual;
            it.Location = pt;
        }
        /// <summary>
        /// Same clamping as the mouse-based overload, but it starts from the given point and uses
        /// the screen that contains that point.
        /// </summary>
        internal static void SetLocationInWorkingArea(this Form it, Point pt)
        {
            var r = Screen.FromPoint(pt).WorkingArea;
            r.Width -= it.Width;
            r.Height -= it.Height;
            var pt2 = pt;
            if (pt2.X > r.Right) pt2.X = r.Right;
            if (pt2.X < r.Left) pt2.X = r.Left;
            if (pt2.Y < r.Top) pt2.Y = r.Top;
            if (pt2.Y > r.Bottom) pt2.Y = r.Bottom;
            it.StartPosition = FormStartPosition.Manual;
            it.Location = pt2;
        }
        /// <summary>
        /// The fractional part of the OLE Automation date is the elapsed share of the day. Times
        /// 100000, truncated, it becomes a five-digit time code: noon gives 50000 and 06:00 gives
        /// 25000. It is appended to the two-digit year, month and day.
        /// </summary>
        internal static string MakeString(this DateTime it)
        {
            var d = (int)((it.ToOADate() % 1) * 100000);
            return $"{it:yy-MM-dd}.{d:D5}";
        }
        /// <summary>
        /// Gives "DeclaringType-&gt;Name(Int32, String)": the declaring type as ToString prints it,
        /// and parameter types by short name without namespace.
        /// </summary>
        public static string GetSignature(this MethodBase mi)
        {
            var ps = mi.GetParameters().Select(p => $"{p.ParameterType.Name}").ToArray();
            return $"{mi.DeclaringType}->{mi.Name}({string.Join(", ", ps)})";
        }
        /// <summary>
        /// Passes the value through each provider's FormatHandler in sequence, each receiving the
        /// previous result. Null providers are skipped, and a null list returns the input
        /// unchanged. The result is an object, not necessarily a string.
        /// </summary>
        internal static object ToString(this object value,
            IEnumerable<View.Parsers.IParseProvider> providers)
        {
            if (providers == null)
                return value;

            foreach (var provider in providers)
            {
                if (provider == null) continue;
                value = provider.FormatHandler(value);
            }
            return value;
        }
        /// <summary>
        /// Null gives null and a non-enum gives its ToString. For an enum, a matching string
        /// extension method found by GetExtensionMethods is invoked with the value; if none exists,
        /// ToString is used.
        /// </summary>
        internal static object ToStringIfEnumType(this object value)
        {
            if (value == null) return null;
            if (!value.GetType().IsEnum)
                return value.ToString();
            MethodInfo mi;
            // The lock guards the shared Dictionary cache during lookup and insert. The found
            // method is invoked outside the lock.
            lock (_syncObject)
            {
                mi = GetExtensionMethods(value.GetType());
            }
            if (mi == null) return value.ToString();
            return mi.Invoke(null, new[] { value });
        }
        /// <summary>
        /// Scans the enum's own assembly once per type and caches the result, including null when
        /// nothing matched. Static classes compile as sealed, so the sealed, non-generic,
        /// non-nested filter covers where extension methods can be declared. When several methods
        /// qualify, the first in GetTypes order wins. Callers must hold _syncObject.
        /// </summary>
        private static MethodInfo GetExtensionMethods(Type extendedType)
        {
            var result = _dictionary.TryGetValue(extendedType, out var r);
            if (!result)
            {
                r = extendedType.Assembly.GetTypes()
                                .Where(type => type.IsSealed && !type.IsGenericType && !type.IsNested)
                                .SelectMany(type => type.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                                .FirstOrDefault(mi =>
                                {
                                    // A match must carry ExtensionAttribute, return string and
                                    // take exactly one parameter of exactly the enum type.
                                    if (!mi.IsDefined(typeof(System.Runtime.CompilerServices.ExtensionAttribute), false))
                                        return false; // 메서드 정의에 [Extension]이 붙지 않았는아?
                                    if (mi.ReturnType != typeof(string))
                                        return false;
                                    var ps = mi.GetParameters();
                                    if (ps.Length != 1 || ps[0].ParameterType != extendedType)
                                        return false;
                                    return true;
                                });
                // Add is safe against duplicates only because the lookup and insert both run under
                // the caller's lock.
                _dictionary.Add(extendedType, r);
            }
            return r;
        }
        /// <summary>
        /// Picks enough decimals to show a step size vv. For 0.05, log10 is about -1.30, the floor
        /// is -2, giving "N2"; for 0.003 the floor is -3, giving "N3". Values of 1 or more get
        /// "N0".
        /// </summary>
        public static string MakeLabelStyleFormat(double vv)
        {
            if (vv >= 1) return "N0";
            var e = (int)Math.Floor(Math.Log10(vv));
            return $"N{-e}";
        }
        /// <summary>
        /// Single-column overload of the common filter setup.
        /// </summary>
        public static void InitializeFilter(this Presentation.ContextMenu<View.Common.FilterCommand> filter,
            Presentation.UserButtonDrop indicator, int width, List<string> data, Action action)
            => InitializeFilter(filter, indicator, width, 1, data, action);
        /// <summary>
        /// Does nothing if the menu or indicator is null or data is null or empty. Otherwise it
        /// lays out colCount columns of data and recolors the indicator on each filter change. The
        /// indicator stays checked while the menu is open, and on close the action runs only if
        /// CanApply accepts the close reason. Every call adds handlers, so setting up the same menu
        /// twice runs them twice.
        /// </summary>
        public static void InitializeFilter(this Presentation.ContextMenu<View.Common.FilterCommand> filter,
            Presentation.UserButtonDrop indicator, int width, // FilterControl.
            int colCount, List<string> data, Action action)
        {
            if (filter == null) return;
            if (indicator == null) return;
            if (data?.Any() != true) return;
            filter.InnerControl.FilterOnAppClicked = true;
            filter.InnerControl.Width = width;
            filter.InnerControl.InitializeControls(colCount, data, null);
            filter.InnerControl.OnFilterChanged += (ss, ee) => SetFilterIndicatorColor(indicator, ee.IsFiltered);
            filter.Opening += (ss, ee) => indicator.Checked = true;
            filter.Closing += (ss, ee) =>
            {
                indicator.Checked = false;
                if (filter.InnerControl.CanApply(ee.CloseReason))
                    action?.Invoke();
            };
        }
        /// <summary>
        /// Harmonics overload; it lays out the data in 10 columns instead of 1.
        /// </summary>
        public static void InitializeFilter(this Presentation.ContextMenu<View.Harmonics.FilterCommandHarmonics> filter,
            Presentation.UserButtonDrop indicator, int width, List<string> data, Action action)
            => InitializeFilter(filter, indicator, width, 10, data, action);
        /// <summary>
        /// Same wiring as the common filter, but for the harmonics command type and its indicator
        /// color method.
        /// </summary>
        public static void InitializeFilter(this Presentation.ContextMenu<View.Harmonics.FilterCommandHarmonics> filter,
            Presentation.UserButtonDrop indicator, int width, // FilterControlPanel.
            int colCount, List<string> data, Action action)
        {
            if (filter == null) return;
            if (indicator == null) return;
            if (data?.Any() != true) return;
            filter.InnerControl.FilterOnAppClicked = true;
            filter.InnerControl.Width = width;
            filter.InnerControl.InitializeControls(colCount, data, null);
            filter.InnerControl.OnFilterChanged += (ss, ee) => SetFilterIndicatorColorHarmonics(indicator, ee.IsFiltered);
            filter.Opening += (ss, ee) => indicator.Checked = true;
            filter.Closing += (ss, ee) =>
            {
                indicator.Checked = false;
                if (filter.InnerControl.CanApply(ee.CloseReason))
                    action?.Invoke();
            };
        }
        /// <summary>
        /// Unlike the filter setup, this hides the default button, closes on a click, uses one
        /// column and runs the action on every close whatever the reason.
        /// </summary>
        public static void InitializeOption(this Presentation.ContextMenu<View.Common.FilterCommon> option,
            Presentation.UserButtonDrop indicator, int width, List<string> data, Action action)
        {
            if (option == null) return;
            if (indicator == null) return;
            if (data?.Any() != true) return;
            option.InnerControl.ShowDefaultButton(false);
            option.InnerControl.Width = width;
            option.InnerControl.CloseOnClick = true;
            option.InnerControl.InitializeControls(1, data, null);
            option.Closing += (ss, ee) =>
            {
                indicator.Checked = false;
                action?.Invoke();
            };
            option.Opening += (ss, ee) =>
            {
                indicator.Checked = true;
            };
        }
        /// <summary>
        /// Sets up a grid with a blended light selection color, bottom/right borders and centered,
        /// wrapped columns. It then hooks custom painting that outlines each selected block of
        /// rows. prevIndice is captured per grid, so each grid tracks its own previous selection.
        /// </summary>
        public static void InitializeSpread(this DataGridView dv)
        {
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle()
            {
                ForeColor = SystemColors.WindowText,
                BackColor = SystemColors.Window,
                SelectionForeColor = SystemColors.WindowText,
                SelectionBackColor = Presentation.HSVColorEx.BlendWith(SystemColors.Window, Color.FromArgb(0xEB, 0xF0, 0xF7), 50),
            };
            // ApplyStyle copies only the properties set on the new style into the grid's existing
            // default style.
            dv.DefaultCellStyle.ApplyStyle(defaultCellStyle);
            dv.AdvancedColumnHeadersBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.None;
            dv.AdvancedColumnHeadersBorderStyle.Left = DataGridViewAdvancedCellBorderStyle.None;
            dv.AdvancedColumnHeadersBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.Single;
            dv.AdvancedColumnHeadersBorderStyle.Right = DataGridViewAdvancedCellBorderStyle.Single;
            dv.AdvancedCellBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.None;
            dv.AdvancedCellBorderStyle.Left = DataGridViewAdvancedCellBorderStyle.None;
            dv.AdvancedCellBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.Single;
            dv.AdvancedCellBorderStyle.Right = DataGridViewAdvancedCellBorderStyle.Single;
            foreach (DataGridViewColumn col in dv.Columns)
            {
                col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            }
            // OutlineSelectionInDataGridView 
            // Tip and Trik "Outline Selection in DataGridView" on CodeProject:
            // http://www.codeproject.com/Tips/431876
            var prevIndice = new List<int>();
            // Every body cell is painted through DrawSelectionOutline, which marks the paint as
            // handled.
            dv.CellPainting += (ss, ee) =>
            {
                var v = ss as DataGridView;
                if (v != null)
                    DrawSelectionOutline(v, ee);
            };
            dv.SelectionChanged += (ss, ee) =>
            {
                var v = ss as DataGridView;
                if (v == null) return;
                // Only rows whose selection changed are invalidated, plus the rows just above and
                // below, because a neighbor's top or bottom edge depends on this row. If rows 2–4
                // were selected and 5 is added, the difference is {5}, so rows 4, 5 and 6 repaint
                // and row 4 loses its bottom edge. Indices outside 0..RowCount-1 are dropped.
                var nowIndice = v.SelectedRows.OfType<DataGridViewRow>().Select(f => f.Index).ToList();
                Enumerable.ToList(
                    Enumerable.OrderBy(
                        Enumerable.Where(
                            Enumerable.Distinct(
                                Enumerable.SelectMany(
                                    Enumerable.Concat(
                                        Enumerable.Except(nowIndice, prevIndice),
                                        Enumerable.Except(prevIndice, nowIndice)), i => new[] { i - 1, i, i + 1 })),
                            i => 0 <= i && i < dv.RowCount),
                        f => f)).ForEach(dv.InvalidateRow);
                // Stores a copy, so the next comparison sees this snapshot.
                prevIndice = nowIndice.ToList();
            };
        }
        /// <summary>
        /// Same borders and centered, wrapped columns as InitializeSpread, without the colors or
        /// the outline painting.
        /// </summary>
        public static void InitializeSpreadForSetup(this DataGridView dv)
        {
            dv.AdvancedColumnHeadersBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.None;
            dv.AdvancedColumnHeadersBorderStyle.Left = DataGridViewAdvancedCellBorderStyle.None;
            dv.AdvancedColumnHeadersBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.Single;
            dv.AdvancedColumnHeadersBorderStyle.Right = DataGridViewAdvancedCellBorderStyle.Single;
            dv.AdvancedCellBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.None;
            dv.AdvancedCellBorderStyle.Left = DataGridViewAdvancedCellBorderStyle.None;
            dv.AdvancedCellBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.Single;
            dv.AdvancedCellBorderStyle.Right = DataGridViewAdvancedCellBorderStyle.Single;
            foreach (DataGridViewColumn col in dv.Columns)
            {
                col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            }
        }
        /// <summary>
        /// Header cells, with index -1, fall through to default painting. A body cell is first
        /// painted normally, then given the edges of its selection outline. The left and right
        /// edges belong to the columns whose index equals the smallest and largest DisplayIndex
        /// among visible columns. The top and bottom edges appear where the row above or below is
        /// not selected.
        /// </summary>
        private static void DrawSelectionOutline(this DataGridView dv,
            DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0 || !(e.RowIndex < dv.RowCount))
                return;
            if (e.ColumnIndex < 0 || !(e.ColumnIndex < dv.ColumnCount))
                return;

            // Draw Base Cell
            e.Paint(e.ClipBounds, e.PaintParts);

            // Draw Outline
            if (dv[e.ColumnIndex, e.RowIndex].Selected)
            {
                var stroke = 1f;
                var color = Color.FromArgb(149, 163, 183);
                using (Pen p = new Pen(color, stroke))
                {
                    // The rectangle is inset 2 pixels so the right and bottom lines sit inside the
                    // grid border. The +1 extensions carry a line into the border pixel when the
                    // outline continues into the next row or column, so segments join.
                    var cr = new Rectangle();
                    cr.X = e.CellBounds.X;
                    cr.Y = e.CellBounds.Y;
                    cr.Width = e.CellBounds.Width - 2;
                    cr.Height = e.CellBounds.Height - 2;
                    var isShowFirst = e.ColumnIndex == Enumerable.Min(
                        Enumerable.Where(Enumerable.OfType<DataGridViewColumn>(dv.Columns), f => f.Visible),
                        f => f.DisplayIndex);
                    var isShowLast = e.ColumnIndex == Enumerable.Max(
                        Enumerable.Where(Enumerable.OfType<DataGridViewColumn>(dv.Columns), f => f.Visible),
                        f => f.DisplayIndex);
                    // Short-circuiting keeps the neighbor lookups in range for the first and last
                    // rows.
                    var isTop = e.RowIndex == 0 || !dv.Rows[e.RowIndex - 1].Selected;
                    var isBottom = e.RowIndex == dv.RowCount - 1 || !dv.Rows[e.RowIndex + 1].Selected;
                    if (isShowFirst)
                        e.Graphics.DrawLine(p, cr.Left, cr.Top, cr.Left, isBottom ? cr.Bottom : cr.Bottom + 1);
                    if (isTop)
                        e.Graphics.DrawLine(p, isShowLast ? cr.Right : cr.Right + 1, cr.Top, cr.Left, cr.Top);
                    if (isShowLast)
                        e.Graphics.DrawLine(p, cr.Right, isBottom ? cr.Bottom : cr.Bottom + 1, cr.Right, cr.Top);
                    if (isBottom)
                        e.Graphics.DrawLine(p, cr.Left, cr.Bottom, isShowLast ? cr.Right : cr.Right + 1, cr.Bottom);
                }
            }
            // Handled stops the grid painting the cell again over the outline.
            e.Handled = true;
        }
        /// <summary>
        /// Draws a color swatch in the square at the right end of the control: a ForeColor square
        /// with the given color one pixel inside, forming a frame. For a 100x24 control the outer
        /// square is 16x16 at (78,4) and the inner one 14x14 at (79,5).
        /// </summary>
        public static void PaintLegend(this Presentation.UserDropCheckbox ctrl, PaintEventArgs pe, Color color)
        {
            var rc = Rectangle.FromLTRB(ctrl.Width - ctrl.Height, 0, ctrl.Width, ctrl.Height);
            rc.Inflate(-4, -4);
            rc.Offset(-2, 0);
            using (var br = new SolidBrush(Color.Empty))
            {
                br.Color = ctrl.ForeColor;
                pe.Graphics.FillRectangle(br, rc);
                rc.Inflate(-1, -1);
                br.Color = color;
                pe.Graphics.FillRectangle(br, rc);
            }
        }
        /// <summary>
        /// Lock and cache used only by the enum-formatting lookup. A null cached value means no
        /// matching method exists for that enum type.
        /// </summary>
        private static object _syncObject = new object();
        private static Dictionary<Type, MethodInfo> _dictionary = new Dictionary<Type, MethodInfo>();
        /// <summary>
        /// A filtered state shows the indicator in a fixed blue; otherwise it uses the system
        /// window text color.
        /// </summary>
        internal static void SetFilterIndicatorColor(Presentation.UserButtonDrop indicator, bool isFiltered)
            => indicator.ForeColor = isFiltered ? Color.FromArgb(0x02, 0x65, 0xB4) : SystemColors.WindowText;
        internal static void SetFilterIndicatorColorHarmonics(Presentation.UserButtonDrop indicator, bool isFiltered)
            => indicator.ForeColor = isFiltered ? Color.FromArgb(0x02, 0x65, 0xB4) : SystemColors.WindowText;
    }
#pragma warning restore CA1061
}
