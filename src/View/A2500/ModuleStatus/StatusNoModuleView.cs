using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LanvoNix.View.A2500.ModuleStatus
{
    /// <summary>
    /// Placeholder shown in a port group that reports no module, the size of one module view.
    /// </summary>
    [ToolboxItem(false)]
    public class StatusNoModuleView : UserControl
    {
        public StatusNoModuleView()
        {
            BackColor = Color.FromArgb(235, 240, 247);
            Size = new Size(200, 76);
            Controls.Add(new Label
            {
                Dock = DockStyle.Fill,
                Text = "No Module",
                TextAlign = ContentAlignment.MiddleCenter,
                Font = new Font("Segoe UI", 12F, FontStyle.Bold),
                ForeColor = Color.FromArgb(162, 172, 184),
            });
        }
    }
}
