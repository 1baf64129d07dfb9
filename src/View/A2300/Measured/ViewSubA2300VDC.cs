/*
 * Shows the measured values of one VDC subunit. Eight channel values are split across two
 * four-column rows, channels 1–4 in uqValueLower and 5–8 in uqValueUpper, and the title shows the
 * subunit ID. Every display is bound to ViewSource in OnLoad, and Apply then pushes incoming data
 * into ViewSource.
 */
namespace LanvoNix.View.A2300.Measured
{
	using System;
	using System.ComponentModel;
	using System.Drawing.Drawing2D;
	using System.Windows.Forms;


	using LanvoNix.Modbus.A2300.Measured;
	using LanvoNix.Presentation;
	using LanvoNix.View.Parsers;


	[ToolboxItem(false)]
	public partial class ViewSubA2300VDC : UserControl, ISubunit
	{
		public SubunitTypeInfo SubunitType => SubunitTypeInfo.VDC;
		public ushort SubunitID { get; set; }

		public WatchSubA2300VDC ViewSource { get; set; } = new WatchSubA2300VDC();


		public ViewSubA2300VDC() : base()
		{
			InitializeComponent();

			this.SetStyleRoundedBorder(
				_ConstantsView.Boarder,
				0,
				DashStyle.Solid);
		}
		/// <summary>
		/// The channel objects are read from ViewSource when this runs, so a ViewSource assigned
		/// after load is not bound. One formatter instance serves all eight bindings.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			var FormatNum = new ProviderSingle(2);

			uqValueLower.AddBindingWithEvents(
				f => f.Text1,
				ViewSource.Channel_1_Port,
				i => i.Parameter,
				FormatNum);
			uqValueLower.AddBindingWithEvents(
				f => f.Text2,
				ViewSource.Channel_2_Port,
				i => i.Parameter,
				FormatNum);
			uqValueLower.AddBindingWithEvents(
				f => f.Text3,
				ViewSource.Channel_3_Port,
				i => i.Parameter,
				FormatNum);
			uqValueLower.AddBindingWithEvents(
				f => f.Text4,
				ViewSource.Channel_4_Port,
				i => i.Parameter,
				FormatNum);
			uqValueUpper.AddBindingWithEvents(
				f => f.Text1,
				ViewSource.Channel_5_Port,
				i => i.Parameter,
				FormatNum);
			uqValueUpper.AddBindingWithEvents(
				f => f.Text2,
				ViewSource.Channel_6_Port,
				i => i.Parameter,
				FormatNum);
			uqValueUpper.AddBindingWithEvents(
				f => f.Text3,
				ViewSource.Channel_7_Port,
				i => i.Parameter,
				FormatNum);
			uqValueUpper.AddBindingWithEvents(
				f => f.Text4,
				ViewSource.Channel_8_Port,
				i => i.Parameter,
				FormatNum);

			// The subunit ID fills {0}, so ID 3 ends the title with "[3]".
			usTop.AddBindingWithEvents(
				f => f.Text,
				ViewSource.SubunitID,
				i => i.Parameter,
				new ProviderViaFormat("A2350-" + SubunitType.ToDisplayString() + " [{0}]", null));


			base.OnLoad(e);
		}

		public void Apply(MeasuredDataSubunit data)
		{
			// Null or non-VDC data fails the pattern and resets ViewSource, leaving SubunitID
			// unchanged.
			if (data is MeasuredDataVDC obj)
			{
				SubunitID = obj.SubunitID;

				ViewSource.ApplyChanges(obj);
			}
			else
				ViewSource.ResetChanges();
		}
		public void Assign(string ipAddress) { }

		/// <summary>
		/// Closing only hides the control and does not dispose it.
		/// </summary>
		private void UbClose_Click(object sender, EventArgs e) => this.Visible = false;
	}
}
