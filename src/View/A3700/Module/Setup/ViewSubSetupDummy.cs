/*
 * Fills a module slot with only a title bar and a close button. It meets IModuleSetup, but
 * refreshing and applying do nothing here.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LanvoNix.Modbus.A3700.Measured;
using LanvoNix.Modbus.A3700.Module.Setup;
using LanvoNix.Presentation;

namespace LanvoNix.View.A3700.Module.Setup
{
    [ToolboxItem(false)]
    public partial class ViewSubSetupDummy : UserControl, IModuleSetup
    {
        public ModuleTypeInfo ModuleType { get; set; }
        public ushort ModuleID { get; set; }

        public OnApplyModule ApplyModuleData { get; set; }
        public OnRefreshModule RefreshModuleData { get; set; }

        public ViewSubSetupDummy()
        {
            InitializeComponent();

            // Starts at ushort.MaxValue instead of the default 0 unless the caller sets another
            // ID.
            ModuleID = ushort.MaxValue;

            // code border pnl color
            var color = HSVColorEx.BlendWith(SystemColors.ActiveBorder, BackColor, 50);
            this.SetStyleRoundedBorder(color, 0);
        }

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
        }

        /// <summary>
        /// Left empty, so refreshed setup data is ignored by this view.
        /// </summary>
        public void RefreshData(SetupModule data)
        {
        }

        public void ApplySetup(List<string> ipAddrApply = null)
        {
        }

        /// <summary>
        /// Closing only hides the control and does not dispose it, so it can be shown again.
        /// </summary>
        private void ubClose_Click(object sender, System.EventArgs e)
        {
            Visible = false;
        }
    }
}
