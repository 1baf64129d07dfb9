/*
 * Shows a temperature subunit's peak readings: inside, outside and difference maxima and minima,
 * each with its timestamp underneath, below a title naming the subunit. On load, each label's main
 * and under text is bound to a matching member of ViewSource, so later updates reach the screen
 * through those bindings. Apply feeds new peak data into ViewSource, or clears it when the data is
 * of another kind.
 */
using System;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using LanvoNix.Presentation;

namespace LanvoNix.View.A2300.Measured.Peak
{
	[ToolboxItem(false)]
	public partial class ViewSubA2300PeakTEMP : UserControl, ISubunitPeak
	{
		public Modbus.A2300.Measured.SubunitTypeInfo SubunitType { get { return Modbus.A2300.Measured.SubunitTypeInfo.TEMP; } }
		public ushort SubunitID { get; set; }
		/// <summary>
		/// Created with the control; OnLoad binds to the members this instance holds at that
		/// moment, so assigning a different object after load leaves the labels bound to the old
		/// one.
		/// </summary>
		public WatchSubA2300PeakTEMP ViewSource { get; set; } = new WatchSubA2300PeakTEMP();

		public ViewSubA2300PeakTEMP()
		{
			InitializeComponent();
			this.SetStyleRoundedBorder(_ConstantsView.Boarder, 0, DashStyle.Solid);
		}

		/// <summary>
		/// Only hides the panel, so Apply can still update it and setting Visible again brings it
		/// back.
		/// </summary>
		private void UbClose_Click(object sender, EventArgs e)
		{
			this.Visible = false;
		}

		protected override void OnLoad(EventArgs e)
		{
			var pFLT = new Parsers.ProviderSingle(1);
			// Readings and times use separate converters: pFLT for the six values in Text1, pTST
			// for the six timestamps in TextUnder1.
			var pTST = _ConstantsMeas.ConvTimespanForPeak;

			BizBinding.AddBindingWithEvents(this.uqInsideMax, f => f.Text1, ViewSource.In_Temperature_Max, i => i.Parameter, pFLT, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.uqOutsideMax, f => f.Text1, ViewSource.Out_Temperature_Max, i => i.Parameter, pFLT, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.uqDiffMax, f => f.Text1, ViewSource.Temperature_Difference_Max, i => i.Parameter, pFLT, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.uqInsideMin, f => f.Text1, ViewSource.In_Temperature_Min, i => i.Parameter, pFLT, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.uqOutsideMin, f => f.Text1, ViewSource.Out_Temperature_Min, i => i.Parameter, pFLT, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.uqDiffMin, f => f.Text1, ViewSource.Temperature_Difference_Min, i => i.Parameter, pFLT, false, null, -1, false);

			BizBinding.AddBindingWithEvents(this.uqInsideMax, f => f.TextUnder1, ViewSource.In_Temperature_Max_Timestamp, i => i.Parameter, pTST, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.uqOutsideMax, f => f.TextUnder1, ViewSource.Out_Temperature_Max_Timestamp, i => i.Parameter, pTST, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.uqDiffMax, f => f.TextUnder1, ViewSource.Temperature_Difference_Max_Timestamp, i => i.Parameter, pTST, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.uqInsideMin, f => f.TextUnder1, ViewSource.In_Temperature_Min_Timestamp, i => i.Parameter, pTST, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.uqOutsideMin, f => f.TextUnder1, ViewSource.Out_Temperature_Min_Timestamp, i => i.Parameter, pTST, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.uqDiffMin, f => f.TextUnder1, ViewSource.Temperature_Difference_Min_Timestamp, i => i.Parameter, pTST, false, null, -1, false);

			// {0} is filled with ViewSource.SubunitID, replacing the designer's placeholder title.
			var pSTR = new Parsers.ProviderViaFormat("A2350-" + Modbus.A2300.Measured.SubunitTypeInfoEx.ToDisplayString(this.SubunitType) + " [{0}] Max/Min", null);
			BizBinding.AddBindingWithEvents(this.usTop, f => f.Text, ViewSource.SubunitID, i => i.Parameter, pSTR, false, null, -1, false);

			base.OnLoad(e);
		}

		public void Apply(Modbus.A2300.Measured.Peak.MeasuredPeakSubunit data)
		{
			// A null argument or any other subunit type fails the pattern and resets the view
			// instead of leaving stale peaks shown.
			if ((data as Modbus.A2300.Measured.Peak.MeasuredPeakTEMP) is Modbus.A2300.Measured.Peak.MeasuredPeakTEMP type)
			{
				this.SubunitID = type.SubunitID;
				this.ViewSource.ApplyChanges(type);
			}
			else this.ViewSource.ResetChanges();
		}
	}
}
