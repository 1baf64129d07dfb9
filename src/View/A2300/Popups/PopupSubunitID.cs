using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2300.Popups
{
    /// <summary>
    /// Drop-down picker of a subunit ID, 0 to 39 in a grid of buttons; TextSelected holds the
    /// choice once Closing is raised. With AllowEmpty an empty choice is offered too.
    /// </summary>
    [ToolboxItem(false)]
    public class PopupSubunitID : UserControl, IMenuControl
    {
        private const int Columns = 8;
        private readonly FlowLayoutPanel panel = new FlowLayoutPanel();

        public object Source { get; set; }

        public string TextSelected { get; set; }

        public bool AllowEmpty { get; set; } = true;

        public event ToolStripDropDownClosingEventHandler Closing;

        public PopupSubunitID()
        {
            Font = new Font("Segoe UI", 9F);
            BackColor = SystemColors.AppWorkspace;
            Padding = new Padding(1);
            panel.Dock = DockStyle.Fill;
            panel.BackColor = SystemColors.Window;
            panel.Padding = new Padding(2);
            Controls.Add(panel);
        }

        /// <summary>
        /// The choices besides 0 to 39.
        /// </summary>
        protected virtual string[] Extra => AllowEmpty ? new[] { string.Empty } : new string[0];

        public void WorkOnOpening()
        {
            panel.Controls.Clear();
            foreach (var text in Enumerable.Range(0, 40).Select(f => f.ToString()).Concat(Extra))
            {
                var b = new UserButton { Text = text, Size = new Size(32, 22), Margin = new Padding(1) };
                b.Click += Button_Click;
                panel.Controls.Add(b);
            }
            var rows = (panel.Controls.Count + Columns - 1) / Columns;
            Size = new Size(Columns * 34 + 8, rows * 24 + 8);
            panel.Controls.OfType<UserButton>().FirstOrDefault(f => f.Text == TextSelected)?.Select();
        }

        private void Button_Click(object sender, EventArgs e)
        {
            TextSelected = ((Control)sender).Text;
            Closing?.Invoke(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false });
        }
    }

    /// <summary>
    /// The subunit ID picker of the group setup; with NoIDAvailable it also offers 255, no module
    /// (the missing phase of a 2-CT group).
    /// </summary>
    [ToolboxItem(false)]
    public class PopupSubunitID2 : PopupSubunitID
    {
        public bool NoIDAvailable { get; set; }

        protected override string[] Extra => NoIDAvailable ? new[] { "255" } : new string[0];
    }
}
