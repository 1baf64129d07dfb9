/*
 * A user control that shows the max and min peak values of eight channels, each with a timestamp
 * beneath it, plus a title that carries the subunit ID. Apply routes incoming peak data into
 * ViewSource, or resets ViewSource when the data is not a MeasuredPeakDO. OnLoad binds
 * ViewSource's parameters to the labels and the title, so values set on ViewSource after load
 * appear on screen.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300.Measured;
using LanvoNix.Modbus.A2300.Measured.Peak;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2300.Measured.Peak
{
	[ToolboxItem(false)]
	public partial class ViewSubA2300PeakDO : UserControl, ISubunitPeak
	{
		public SubunitTypeInfo SubunitType { get; set; }
		public ushort SubunitID { get; set; }

		/// <summary>
		/// Each control gets its own instance. OnLoad binds to the members of whatever instance is
		/// assigned at load time, so assigning a new ViewSource afterwards does not rebind the
		/// labels.
		/// </summary>
		public WatchSubA2300PeakDO ViewSource { get; set; } = new WatchSubA2300PeakDO();

		public ViewSubA2300PeakDO()
		{
			InitializeComponent();
			this.SetStyleRoundedBorder(_ConstantsView.Boarder);
		}

		protected override void OnLoad(EventArgs e)
		{
			var provUS = new ProviderUshort();

			// Channel 1 ~ 8
			BizBinding.AddBindingWithEvents(uqMaxLower, ln => ln.Text1, ViewSource.Channel_1_Value_Max, o => o.Parameter, provUS);
			// Channels 1–4 go to Text1–Text4 of the left control and channels 5–8 to the right
			// one, matching the column labels 1–4 and 5–8 above them. All sixteen values share one
			// ProviderUshort.
			BizBinding.AddBindingWithEvents(uqMaxLower, ln => ln.Text2, ViewSource.Channel_2_Value_Max, o => o.Parameter, provUS);
			BizBinding.AddBindingWithEvents(uqMaxLower, ln => ln.Text3, ViewSource.Channel_3_Value_Max, o => o.Parameter, provUS);
			BizBinding.AddBindingWithEvents(uqMaxLower, ln => ln.Text4, ViewSource.Channel_4_Value_Max, o => o.Parameter, provUS);
			BizBinding.AddBindingWithEvents(uqMaxUpper, ln => ln.Text1, ViewSource.Channel_5_Value_Max, o => o.Parameter, provUS);
			BizBinding.AddBindingWithEvents(uqMaxUpper, ln => ln.Text2, ViewSource.Channel_6_Value_Max, o => o.Parameter, provUS);
			BizBinding.AddBindingWithEvents(uqMaxUpper, ln => ln.Text3, ViewSource.Channel_7_Value_Max, o => o.Parameter, provUS);
			BizBinding.AddBindingWithEvents(uqMaxUpper, ln => ln.Text4, ViewSource.Channel_8_Value_Max, o => o.Parameter, provUS);

			// The min row follows the same split as the max row: left control for channels 1–4,
			// right control for channels 5–8.
			BizBinding.AddBindingWithEvents(uqMinLower, ln => ln.Text1, ViewSource.Channel_1_Value_Min, o => o.Parameter, provUS);
			BizBinding.AddBindingWithEvents(uqMinLower, ln => ln.Text2, ViewSource.Channel_2_Value_Min, o => o.Parameter, provUS);
			BizBinding.AddBindingWithEvents(uqMinLower, ln => ln.Text3, ViewSource.Channel_3_Value_Min, o => o.Parameter, provUS);
			BizBinding.AddBindingWithEvents(uqMinLower, ln => ln.Text4, ViewSource.Channel_4_Value_Min, o => o.Parameter, provUS);
			BizBinding.AddBindingWithEvents(uqMinUpper, ln => ln.Text1, ViewSource.Channel_5_Value_Min, o => o.Parameter, provUS);
			BizBinding.AddBindingWithEvents(uqMinUpper, ln => ln.Text2, ViewSource.Channel_6_Value_Min, o => o.Parameter, provUS);
			BizBinding.AddBindingWithEvents(uqMinUpper, ln => ln.Text3, ViewSource.Channel_7_Value_Min, o => o.Parameter, provUS);
			BizBinding.AddBindingWithEvents(uqMinUpper, ln => ln.Text4, ViewSource.Channel_8_Value_Min, o => o.Parameter, provUS);

			// Timestamp
			var provTS = _ConstantsMeas.ConvTimespanForPeak;

			// Each timestamp fills the TextUnder slot of the label that shows its value, so it is
			// drawn under that channel's number. It is formatted by the shared peak timespan
			// converter.
			BizBinding.AddBindingWithEvents(uqMaxLower, ln => ln.TextUnder1, ViewSource.Channel_1_Value_Max_Timestamp, o => o.Parameter, provTS);
			BizBinding.AddBindingWithEvents(uqMaxLower, ln => ln.TextUnder2, ViewSource.Channel_2_Value_Max_Timestamp, o => o.Parameter, provTS);
			BizBinding.AddBindingWithEvents(uqMaxLower, ln => ln.TextUnder3, ViewSource.Channel_3_Value_Max_Timestamp, o => o.Parameter, provTS);
			BizBinding.AddBindingWithEvents(uqMaxLower, ln => ln.TextUnder4, ViewSource.Channel_4_Value_Max_Timestamp, o => o.Parameter, provTS);
			BizBinding.AddBindingWithEvents(uqMaxUpper, ln => ln.TextUnder1, ViewSource.Channel_5_Value_Max_Timestamp, o => o.Parameter, provTS);
			BizBinding.AddBindingWithEvents(uqMaxUpper, ln => ln.TextUnder2, ViewSource.Channel_6_Value_Max_Timestamp, o => o.Parameter, provTS);
			BizBinding.AddBindingWithEvents(uqMaxUpper, ln => ln.TextUnder3, ViewSource.Channel_7_Value_Max_Timestamp, o => o.Parameter, provTS);
			BizBinding.AddBindingWithEvents(uqMaxUpper, ln => ln.TextUnder4, ViewSource.Channel_8_Value_Max_Timestamp, o => o.Parameter, provTS);

			BizBinding.AddBindingWithEvents(uqMinLower, ln => ln.TextUnder1, ViewSource.Channel_1_Value_Min_Timestamp, o => o.Parameter, provTS);
			BizBinding.AddBindingWithEvents(uqMinLower, ln => ln.TextUnder2, ViewSource.Channel_2_Value_Min_Timestamp, o => o.Parameter, provTS);
			BizBinding.AddBindingWithEvents(uqMinLower, ln => ln.TextUnder3, ViewSource.Channel_3_Value_Min_Timestamp, o => o.Parameter, provTS);
			BizBinding.AddBindingWithEvents(uqMinLower, ln => ln.TextUnder4, ViewSource.Channel_4_Value_Min_Timestamp, o => o.Parameter, provTS);
			BizBinding.AddBindingWithEvents(uqMinUpper, ln => ln.TextUnder1, ViewSource.Channel_5_Value_Min_Timestamp, o => o.Parameter, provTS);
			BizBinding.AddBindingWithEvents(uqMinUpper, ln => ln.TextUnder2, ViewSource.Channel_6_Value_Min_Timestamp, o => o.Parameter, provTS);
			BizBinding.AddBindingWithEvents(uqMinUpper, ln => ln.TextUnder3, ViewSource.Channel_7_Value_Min_Timestamp, o => o.Parameter, provTS);
			BizBinding.AddBindingWithEvents(uqMinUpper, ln => ln.TextUnder4, ViewSource.Channel_8_Value_Min_Timestamp, o => o.Parameter, provTS);

			// Subunit Type
			BizBinding.AddBindingWithEvents(this, f => f.SubunitType, ViewSource.SubunitType, o => o.Parameter);

			// The prefix is built once, from SubunitType as it stands when OnLoad runs, so a later
			// change to SubunitType does not change the title. Only {0} keeps updating, with the
			// bound SubunitID.
			var provSID = new ProviderViaFormat("A2350-" + SubunitTypeInfoEx.ToDisplayString(SubunitType) + " [{0}] Max/Min");
			BizBinding.AddBindingWithEvents(usTop, f => f.Text, ViewSource.SubunitID, o => o.Parameter, provSID);

			// Called after the bindings so that handlers of the Load event already see them in
			// place.
			base.OnLoad(e);
		}

		public void Apply(MeasuredPeakSubunit data)
		{
			// A null argument fails this pattern test like any other subtype, so it also goes to
			// ResetChanges.
			if (data is MeasuredPeakDO data_PeakDO)
			{
				// The ID is copied from the data itself, replacing any value set earlier.
				SubunitID = data_PeakDO.SubunitID;
				ViewSource.ApplyChanges(data_PeakDO);
			}
			else
				ViewSource.ResetChanges();
		}

		/// <summary>
		/// Closing only hides the control. It stays in its parent with its bindings and can be
		/// shown again.
		/// </summary>
		private void UbClose_Click(object sender, EventArgs e) => this.Visible = false;
	}
}
