/*
 * Extension methods that put focus on the button in a panel whose Tag matches a menu's current
 * value. The allowed variant also enables or whitens each tagged button according to the allowed
 * set.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.View.A2500.Popups {
    public static class IMenuDataEx {
        public static void SelectButton<T, TPanel>(this IMenuData<T> it, TPanel panel) where TPanel : ScrollableControl {
            // Buttons whose Tag is not a T are compared as DefaultValue. So when Value equals
            // DefaultValue, the first untagged button gets focus.
            panel.Controls.OfType<Control>().Where(f => f is IButtonControl).FirstOrDefault(f => Equals(it.Value, f.Tag is T ? (T)f.Tag : it.DefaultValue))?.Select();
        }

        public static void SelectButtonAllowed<T, TPanel>(this IMenuDataAllowed<T> it, TPanel panel) where T : struct where TPanel : ScrollableControl {
            // A null or empty Allowed list enables every tagged button.
            bool allowedIsNullOrEmpty = it.Allowed == null || !it.Allowed.Any();
            foreach (Control control in panel.Controls) {
                if (!(control is IButtonControl)) continue;
                if (!(control.Tag is T)) continue;
                var tag = (T)control.Tag;
                if (allowedIsNullOrEmpty || it.Allowed.Contains(tag)) {
                    control.BackColor = SystemColors.ButtonFace;
                    control.Enabled = true;
                } else {
                    control.BackColor = System.Drawing.Color.White;
                    control.Enabled = false;
                }

                // Selection runs for each match, whether or not the button is enabled.
                if (Equals(it.Value, (object)tag)) {
                    control.Select();
                }
            }
        }
    }
}
