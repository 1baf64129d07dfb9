/*
 * Shows the peak (max and min) DC voltage, current, power and temperature of one subunit, each
 * with the time it was recorded. OnLoad binds the Text1/Text2 value cells and the
 * TextUnder1/TextUnder2 timestamp cells of the four grids to matching properties of ViewSource.
 * Apply feeds new data into ViewSource, and the labels follow through those bindings. The bindings
 * refer to the objects ViewSource held when OnLoad ran.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.A2300.Measured;
using LanvoNix.Modbus.A2300.Measured.Peak;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2300.Measured.Peak
{
	[ToolboxItem(false)]
	public partial class ViewSubA2300PeakDCM : UserControl, ISubunitPeak
	{
		/// <summary>
		/// Constant, so this view always reports itself as the DCM kind among ISubunitPeak views.
		/// </summary>
		public SubunitTypeInfo SubunitType { get { return SubunitTypeInfo.DCM; } }
		public ushort SubunitID { get; set; }
		/// <summary>
		/// Created with the control, so OnLoad has a source to bind to even before any Apply call.
		/// </summary>
		public WatchSubA2300PeakDCM ViewSource { get; set; } = new WatchSubA2300PeakDCM();

		public ViewSubA2300PeakDCM()
		{
			this.InitializeComponent();

			this.SetStyleRoundedBorder(_ConstantsView.Boarder, 0, System.Drawing.Drawing2D.DashStyle.Solid);
		}

		protected override void OnLoad(EventArgs e)
		{
			// Temperature uses its own single-value converter, while voltage, current and power
			// share the standard-prefix converter with UseNegative turned off.
			var convSgl = new View.Parsers.ProviderSingle(1);
			var convTs = _ConstantsMeas.ConvTimespanForPeak;
			var convVol = new View.Parsers.ProviderSingleStdPrefix() { UseNegative = false };
			this.uqVdc.AddBindingWithEvents(f => f.Text1, this.ViewSource.DCVoltage_Max, i => i.Parameter, convVol, false);
			this.uqIdc.AddBindingWithEvents(f => f.Text1, this.ViewSource.DCCurrent_Max, i => i.Parameter, convVol, false);
			this.uqPdc.AddBindingWithEvents(f => f.Text1, this.ViewSource.DCPower_Max, i => i.Parameter, convVol, false);
			this.uqTemp.AddBindingWithEvents(f => f.Text1, this.ViewSource.Temperature_Max, i => i.Parameter, convSgl, false);
			this.uqVdc.AddBindingWithEvents(f => f.Text2, this.ViewSource.DCVoltage_Min, i => i.Parameter, convVol, false);
			this.uqIdc.AddBindingWithEvents(f => f.Text2, this.ViewSource.DCCurrent_Min, i => i.Parameter, convVol, false);
			this.uqPdc.AddBindingWithEvents(f => f.Text2, this.ViewSource.DCPower_Min, i => i.Parameter, convVol, false);
			this.uqTemp.AddBindingWithEvents(f => f.Text2, this.ViewSource.Temperature_Min, i => i.Parameter, convSgl, false);

			this.uqVdc.AddBindingWithEvents(f => f.TextUnder1, this.ViewSource.DCVoltage_Max_Timestamp, i => i.Parameter, convTs, false);
			this.uqIdc.AddBindingWithEvents(f => f.TextUnder1, this.ViewSource.DCCurrent_Max_Timestamp, i => i.Parameter, convTs, false);
			this.uqPdc.AddBindingWithEvents(f => f.TextUnder1, this.ViewSource.DCPower_Max_Timestamp, i => i.Parameter, convTs, false);
			this.uqTemp.AddBindingWithEvents(f => f.TextUnder1, this.ViewSource.Temperature_Max_Timestamp, i => i.Parameter, convTs, false);
			this.uqVdc.AddBindingWithEvents(f => f.TextUnder2, this.ViewSource.DCVoltage_Min_Timestamp, i => i.Parameter, convTs, false);
			this.uqIdc.AddBindingWithEvents(f => f.TextUnder2, this.ViewSource.DCCurrent_Min_Timestamp, i => i.Parameter, convTs, false);
			this.uqPdc.AddBindingWithEvents(f => f.TextUnder2, this.ViewSource.DCPower_Min_Timestamp, i => i.Parameter, convTs, false);
			this.uqTemp.AddBindingWithEvents(f => f.TextUnder2, this.ViewSource.Temperature_Min_Timestamp, i => i.Parameter, convTs, false);

			// Binds the title to FullName, replacing the placeholder text set in the designer.
			this.usTop.AddBindingWithEvents(f => f.Text, this.ViewSource.FullName, i => i.Parameter);
			// Runs after the bindings, so anything handling the Load event finds them already in
			// place.
			base.OnLoad(e);
		}

		public void Apply(MeasuredPeakSubunit data)
		{
			// Any other MeasuredPeakSubunit type, or null, takes the else branch and resets
			// ViewSource; SubunitID then keeps its previous value.
			var subunit = data as MeasuredPeakDCM;
			if (subunit != null)
			{
				this.SubunitID = subunit.SubunitID;
				this.ViewSource.ApplyChanges(subunit);
			}
			else
			{
				this.ViewSource.ResetChanges();
			}
		}

		/// <summary>
		/// Only hides the control; it is neither removed nor disposed here.
		/// </summary>
		private void UbClose_Click(object sender, EventArgs e) => this.Visible = false;
	}
}
