using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using LanvoNix.Presentation;

namespace LanvoNix.View.A2700
{
    /// <summary>
    /// Plain layout for the A2700 panels whose designer part is missing: creates each control
    /// field the panel declares and that is still null, names it after the field, gives titles and
    /// labels a text made from the name, places each label in a row with the editors of the same
    /// name (usX with cboX, utbX, …), and hooks the handlers named Field_Event.
    /// </summary>
    public static class ViewAutoLayout
    {
        const int ROW_HEIGHT = 24, LABEL_WIDTH = 220, EDITOR_WIDTH = 150, MARGIN = 6;
        static readonly Regex _prefix = new Regex("^(usl|uls|us|ul|utb|cbo|cb|ubt|ub|ur|uc|lbl|lb|tb|btn|nud|p|flp)(?=[A-Z0-9_])");

        public static void Build(UserControl view)
        {
            var fields = view.GetType()
                .GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly)
                .Where(f => typeof(Control).IsAssignableFrom(f.FieldType) && !f.FieldType.IsAbstract && f.GetValue(view) == null)
                .ToList();

            view.SuspendLayout();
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
            Arrange(view, created);
            Hook(view);
            view.ResumeLayout(false);
        }

        public static string ToTitle(string name)
        {
            var key = _prefix.Replace(name, string.Empty).Replace("_", " ");
            return Regex.Replace(key, "(?<=[a-z0-9])(?=[A-Z])", " ").Trim();
        }

        static void Arrange(UserControl view, List<Control> controls)
        {
            var top = controls.OfType<UserMenuTitle>().FirstOrDefault();
            var close = controls.OfType<UserButtonExit>().FirstOrDefault();
            var rows = controls.Where(c => c != top && c != close)
                .GroupBy(c => _prefix.Replace(c.Name, string.Empty))
                .ToList();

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
            foreach (var row in rows)
            {
                var x = MARGIN;
                foreach (var c in row.OrderBy(f => f is Label || f is UserLabel || f is UserShape ? 0 : 1))
                {
                    var isLabel = c is Label || c is UserLabel || c is UserShape || c is UserGroupLabel;
                    if (isLabel && string.IsNullOrEmpty(c.Text))
                        c.Text = ToTitle(c.Name);
                    if (c is UserGroupLabel)
                    {
                        c.SetBounds(MARGIN, y + MARGIN, LABEL_WIDTH + EDITOR_WIDTH, ROW_HEIGHT);
                        x = MARGIN + LABEL_WIDTH + EDITOR_WIDTH;
                        y += MARGIN;
                    }
                    else
                    {
                        var w = isLabel && x == MARGIN ? LABEL_WIDTH : EDITOR_WIDTH;
                        c.SetBounds(x, y, w, ROW_HEIGHT - 2);
                        x += w + MARGIN;
                    }
                    if (c is ComboBox cbo)
                        cbo.DropDownStyle = ComboBoxStyle.DropDownList;
                    view.Controls.Add(c);
                    width = Math.Max(width, x);
                }
                y += ROW_HEIGHT;
            }
            view.Size = new Size(Math.Max(view.Width, width + MARGIN), y + MARGIN);
        }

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
