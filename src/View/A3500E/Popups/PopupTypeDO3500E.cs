/*
 * Shows four buttons for picking a TypeDO3500E value. The constructor tags each button with its
 * value, a click stores that tag in Value and raises Closing, and WorkOnOpening focuses the button
 * matching Value.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3500E;
using LanvoNix.Presentation;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.View.A3700N.Popups;

namespace LanvoNix.View.A3500E.Popups
{
	[ToolboxItem(false)]
	public partial class PopupTypeDO3500E : UserControl, IMenuControl, IMenuData<TypeDO3500E>
	{
		public PopupTypeDO3500E()
		{
			this.InitializeComponent();
			// Both the click handler and WorkOnOpening read these tags.
			this.usLatch.Tag = TypeDO3500E.Latch;
			this.usPeriodicPulse.Tag = TypeDO3500E.PeriodicPulse;
			this.usEnergyPulse.Tag = TypeDO3500E.EnergyPulse;
			this.usSinglePulse.Tag = TypeDO3500E.SinglePulse;
		}

		private void UbDefault_Click(object sender, EventArgs e)
		{
			Control control = sender as Control;
			if (control == null) return;
			// A tag that is not a TypeDO3500E gives the default value.
			this.Value = control.Tag as TypeDO3500E? ?? default(TypeDO3500E);
			this.Closing?.Invoke(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false });
		}

		public void WorkOnOpening()
		{
			// If no button matches, nothing is selected.
			this.panel1.Controls.OfType<UserButton>().Where(f => (f.Tag as TypeDO3500E? ?? default(TypeDO3500E)) == this.Value).FirstOrDefault()?.Select();
		}

		public object Source { get; set; }
		public TypeDO3500E Value { get; set; }
		public event ToolStripDropDownClosingEventHandler Closing;
	}
}
