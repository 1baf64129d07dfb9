using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Presentation;

namespace LanvoNix.View.A3700
{
    /// <summary>
    /// The panel of one module (or of the main unit) for the A3700 screens whose own panel is
    /// missing: its title and one row, name and value, per value of the data it is given. The
    /// close button hides it, as the other module panels do.
    /// </summary>
    [ToolboxItem(false)]
    public class ViewSubValues : UserControl
    {
        private const int ROW = 19, NAME = 200, VALUE = 120, MARGIN = 6;

        private readonly UserMenuTitle usTop = new UserMenuTitle();
        private readonly UserButtonSide ubClose = new UserButtonSide();
        private readonly Dictionary<string, Label> _values = new Dictionary<string, Label>();

        public ViewSubValues()
        {
            AutoScaleMode = AutoScaleMode.None;
            BackColor = SystemColors.Window;
            Font = new Font("Segoe UI", 9F);
            Width = NAME + VALUE + 3 * MARGIN;
            Height = 60;
            Margin = new Padding(3);
            usTop.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            usTop.Location = new Point(1, 1);
            usTop.Size = new Size(Width - 2, 24);
            usTop.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            ubClose.Size = new Size(16, 16);
            ubClose.Location = new Point(Width - 22, 5);
            ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubClose.Click += (s, e) => Visible = false;
            Controls.Add(ubClose);
            Controls.Add(usTop);
        }

        /// <summary>
        /// The values a watch of this data holds: the names of its XObject properties.
        /// </summary>
        protected static List<string> NamesOf<TWatch>() =>
            typeof(TWatch).GetProperties().Where(f => f.PropertyType == typeof(XObject)).Select(f => f.Name).ToList();

        /// <summary>
        /// Shows the named values of data (all its simple values when names is null); null data
        /// blanks the values shown.
        /// </summary>
        protected void ShowValues(string title, object data, IEnumerable<string> names = null)
        {
            usTop.Text = title;
            if (data == null)
            {
                foreach (var label in _values.Values) label.Text = "-";
                return;
            }

            var type = data.GetType();
            var props = (names ?? type.GetProperties().Select(f => f.Name))
                .Select(f => type.GetProperty(f))
                .Where(f => f != null && f.GetIndexParameters().Length == 0)
                .Where(f => f.Name != "ModuleID" && f.Name != "ModuleType" && f.Name != "Validity")
                .Where(f => f.PropertyType.IsValueType || f.PropertyType == typeof(string));
            SuspendLayout();
            foreach (var p in props)
            {
                if (!_values.TryGetValue(p.Name, out var value))
                {
                    var y = usTop.Bottom + MARGIN + _values.Count * ROW;
                    Controls.Add(new Label { Text = p.Name.Replace('_', ' '), Location = new Point(MARGIN, y), Size = new Size(NAME, ROW - 1), AutoEllipsis = true });
                    value = new Label { Location = new Point(MARGIN * 2 + NAME, y), Size = new Size(VALUE, ROW - 1), TextAlign = ContentAlignment.TopRight };
                    Controls.Add(value);
                    _values.Add(p.Name, value);
                    Height = y + ROW + MARGIN;
                }
                value.Text = Format(p.GetValue(data, null));
            }
            ResumeLayout(false);
        }

        private static string Format(object value)
        {
            if (value is float f) return float.IsNaN(f) ? "-" : f.ToString("0.###");
            if (value is double d) return d.ToString("0.###");
            if (value is DateTime t) return t.ToString("yyyy-MM-dd HH:mm:ss");
            return value?.ToString() ?? "-";
        }
    }
}
