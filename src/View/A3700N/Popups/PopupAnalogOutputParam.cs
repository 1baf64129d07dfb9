/*
 * Presents a grid of buttons, each tagged in the constructor with one AnalogOutputParam, and acts
 * as a picker for a hosting menu. When opened, it focuses the button whose tag equals the current
 * Value. A click copies the clicked button's tag into Value and raises Closing with reason
 * ItemClicked, so the host can close the popup and read the choice.
 */
using LanvoNix.Modbus.A3700N;
using LanvoNix.Presentation;
using System.Linq;

namespace LanvoNix.View.A3700N.Popups
{
	[System.ComponentModel.ToolboxItem(false)]
	public partial class PopupAnalogOutputParam : System.Windows.Forms.UserControl, IMenuControl, IMenuData<AnalogOutputParam>
	{
		public PopupAnalogOutputParam()
		{
			// The buttons are created inside InitializeComponent, so their tags can only be
			// assigned after it runs.
			InitializeComponent();
			this.usModeNo.Tag = AnalogOutputParam.None;
			this.usModeVoltageA.Tag = AnalogOutputParam.VoltageA;
			this.usModeVoltageB.Tag = AnalogOutputParam.VoltageB;
			this.usModeVoltageC.Tag = AnalogOutputParam.VoltageC;
			this.usModeVoltage_LN_Average.Tag = AnalogOutputParam.Voltage_LN_Average;
			this.usModeVoltageAB.Tag = AnalogOutputParam.VoltageAB;
			this.usModeVoltageBC.Tag = AnalogOutputParam.VoltageBC;
			this.usModeVoltageCA.Tag = AnalogOutputParam.VoltageCA;
			this.usModeVoltage_LL_Average.Tag = AnalogOutputParam.Voltage_LL_Average;
			this.usModeCurrentA.Tag = AnalogOutputParam.CurrentA;
			this.usModeCurrentB.Tag = AnalogOutputParam.CurrentB;
			this.usModeCurrentC.Tag = AnalogOutputParam.CurrentC;
			this.usModeCurrentAverage.Tag = AnalogOutputParam.CurrentAverage;
			this.usModeKW.Tag = AnalogOutputParam.ActivePower;
			this.usModePowerfactor.Tag = AnalogOutputParam.PF;
			this.usModeKVAR.Tag = AnalogOutputParam.ReactivePower;
			this.usModeKVA.Tag = AnalogOutputParam.ApparentPower;
			this.usModeFrequency.Tag = AnalogOutputParam.Frequency;
		}

		//----------------------------------------------------------------------
		// Public
		#region IMenuData
		public object Source { get; set; }
		public AnalogOutputParam Value { get; set; }
		#endregion

		#region IMenuControl
		public void WorkOnOpening()
		{
			// Tags are read as nullable enums, so untagged buttons yield null and never match; if
			// nothing matches, focus is left unchanged.
			var target = panel1.Controls.OfType<UserButton>().Where(f => (f.Tag as AnalogOutputParam?) == Value).FirstOrDefault();
			if (target != null)
				target.Select();
		}
		#endregion

		public event System.Windows.Forms.ToolStripDropDownClosingEventHandler Closing;


		//----------------------------------------------------------------------
		// Private

		private void ubDefault_Click(object sender, System.EventArgs e)
		{
			var control = sender as System.Windows.Forms.Control;
			if (control == null)
				return;

			// A control whose Tag is not an AnalogOutputParam sets Value to
			// default(AnalogOutputParam).
			Value = (control.Tag as AnalogOutputParam?) ?? default(AnalogOutputParam);
			// Closing is raised only when a handler is attached, with Cancel false.
			if (Closing != null)
			{
				var arg = new System.Windows.Forms.ToolStripDropDownClosingEventArgs(System.Windows.Forms.ToolStripDropDownCloseReason.ItemClicked);
				arg.Cancel = false;
				Closing(this, arg);
			}
		}
	}
}
