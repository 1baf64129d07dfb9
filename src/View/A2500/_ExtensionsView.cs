/*
 * WinForms extension helpers. One turns a ComboBox into an owner-drawn, centered list of an enum's
 * values and redraws it when hover or focus changes. The other two place a control below or to the
 * right of a reference control, leaving room for both controls' margins, and do nothing if either
 * control is null.
 */
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Presentation;
using static System.Drawing.Color;
using Task = System.Threading.Tasks.Task;

namespace LanvoNix.View.A2500
{
    public static class _ExtensionsView
    {
        /// <summary>
        /// Builds data as one (display text, value) pair per enum member, in the order
        /// Enum.GetValues returns them, and binds the combo box to that list.
        /// </summary>
        public static void InitializeEnumsWithDataSource<T>
            (this
                ComboBox it,
                Func<T, string> toDisplayString,
                Action<T?> onValueChanged,
                out List<Tuple<string, T>> data) where T : struct, Enum
        {
            // Shared by every handler below; Paint reads it to choose the hover look.
            bool isOver = false;

            it.SetStyle(ControlStyles.UserPaint, true);
            it.SetStyle(ControlStyles.UserPaint |
                        ControlStyles.AllPaintingInWmPaint |
                        ControlStyles.OptimizedDoubleBuffer, true);

            // Each mouse and focus handler updates the flag and calls Invalidate, so Paint runs
            // again with the new state.
            it.MouseEnter += (ss, ee) =>
            {
                isOver = true;
                it.Invalidate();
            };
            it.MouseMove += (ss, ee) =>
            {
                // Covers a missed MouseEnter; returning when the flag is already set avoids a
                // repaint on every mouse move.
                if (isOver) return;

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
            it.Paint += (ss, pe) =>
                Extensions.Paint(it, pe, isOver, StringAlignment.Center, 0);


            data =
                Enum
                    .GetValues(typeof(T))
                    .OfType<T>()
                    .Select(f => Tuple.Create(toDisplayString(f), f))
                    .ToList();

            // d exists only so nameof can name the tuple members; nameof does not evaluate it, so
            // a null d for an enum with no members does no harm.
            var d = data.FirstOrDefault();

            // Item1 is shown as the text and Item2 becomes SelectedValue, so the selected value is
            // the enum member itself.
            it.DisplayMember = nameof(d.Item1);
            it.ValueMember = nameof(d.Item2);
            it.DataSource = data;

            // DrawItem fires only in an owner-draw mode, so this setting is needed for the
            // centered item drawing.
            it.DrawMode = DrawMode.OwnerDrawFixed;
            it.DrawItem += (ss, ee) => Extensions.DrawItem(it, ee, StringAlignment.Center, 0);
        }

        public static void PlaceAtBottom(this Control it, Control refCtrl)
        {
            if (it == null) return;
            if (refCtrl == null) return;
            it.Left = refCtrl.Left;
            // Example: refCtrl at Bottom 40 with a bottom margin of 3, and a top margin of 3 on
            // it, gives Top 46; Left is aligned with refCtrl.
            it.Top = refCtrl.Bottom + refCtrl.Margin.Bottom + it.Margin.Top;
        }

        public static void PlaceAtRight(this Control it, Control refCtrl)
        {
            if (it == null) return;
            if (refCtrl == null) return;
            it.Top = refCtrl.Top;
            // Example: refCtrl at Right 100 with a right margin of 3, and a left margin of 3 on
            // it, gives Left 106; Top is aligned with refCtrl.
            it.Left = refCtrl.Right + refCtrl.Margin.Right + it.Margin.Left;
        }
    }
}
