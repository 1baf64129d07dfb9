/*
 * Shows status and pulse counts for eight DO channels of one subunit: channels 1–4 on the left
 * rows and 5–8 on the right rows. OnLoad binds each of the four cells in the four data rows to one
 * channel property of ViewSource, and binds the title to ViewSource.SubunitID through a format
 * provider. Apply feeds new measurement data into ViewSource, which the bindings read. The close
 * button only hides the panel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LanvoNix.Modbus.A2300.Measured;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2300.Measured {
	[ToolboxItem(false)]
	public class ViewSubA2300DO : UserControl, ISubunit {

		private LanvoNix.Presentation.UserLabelQuintuple userLabelQuintuple4;
		private LanvoNix.Presentation.UserLabelQuintuple userLabelQuintuple6;
		private LanvoNix.Presentation.UserLabelQuintuple uqPulseLower;
		private LanvoNix.Presentation.UserLabelQuintuple uqStatusLower;
		private LanvoNix.Presentation.UserLabelQuintuple uqPulseUpper;
		private LanvoNix.Presentation.UserLabelQuintuple uqStatusUpper;
		private LanvoNix.Presentation.UserMenuTitle usTop;
		private LanvoNix.Presentation.UserButtonSide ubClose;

		public SubunitTypeInfo SubunitType => SubunitTypeInfo.DO;

		public ushort SubunitID { get; set; }

		/// <summary>
		/// Created here so OnLoad has an instance to bind. OnLoad binds the channel objects this
		/// instance holds at load time, so assigning a new ViewSource later leaves those bindings
		/// on the old objects.
		/// </summary>
		public WatchSubA2300DO ViewSource { get; set; } = new WatchSubA2300DO();

		private IContainer components = null;

		#region Windows Control

		public ViewSubA2300DO() {

			InitializeComponent();
			this.SetStyleRoundedBorder(_ConstantsView.Boarder);

		}

		protected override void OnLoad(EventArgs e) {

			// Channels 1–4 go to Text1–Text4 of the left row. The same pattern repeats for
			// channels 5–8 on the right row and for the pulse-count rows below.
			BizBinding.AddBindingWithEvents(this.uqStatusLower, field => field.Text1, ViewSource.Channel_1_Status, i => i.Parameter);
			BizBinding.AddBindingWithEvents(this.uqStatusLower, field => field.Text2, ViewSource.Channel_2_Status, i => i.Parameter);
			BizBinding.AddBindingWithEvents(this.uqStatusLower, field => field.Text3, ViewSource.Channel_3_Status, i => i.Parameter);
			BizBinding.AddBindingWithEvents(this.uqStatusLower, field => field.Text4, ViewSource.Channel_4_Status, i => i.Parameter);

			BizBinding.AddBindingWithEvents(this.uqStatusUpper, field => field.Text1, ViewSource.Channel_5_Status, i => i.Parameter);
			BizBinding.AddBindingWithEvents(this.uqStatusUpper, field => field.Text2, ViewSource.Channel_6_Status, i => i.Parameter);
			BizBinding.AddBindingWithEvents(this.uqStatusUpper, field => field.Text3, ViewSource.Channel_7_Status, i => i.Parameter);
			BizBinding.AddBindingWithEvents(this.uqStatusUpper, field => field.Text4, ViewSource.Channel_8_Status, i => i.Parameter);

			BizBinding.AddBindingWithEvents(this.uqPulseLower, field => field.Text1, ViewSource.Channel_1_Num_Pulse, i => i.Parameter);
			BizBinding.AddBindingWithEvents(this.uqPulseLower, field => field.Text2, ViewSource.Channel_2_Num_Pulse, i => i.Parameter);
			BizBinding.AddBindingWithEvents(this.uqPulseLower, field => field.Text3, ViewSource.Channel_3_Num_Pulse, i => i.Parameter);
			BizBinding.AddBindingWithEvents(this.uqPulseLower, field => field.Text4, ViewSource.Channel_4_Num_Pulse, i => i.Parameter);

			BizBinding.AddBindingWithEvents(this.uqPulseUpper, field => field.Text1, ViewSource.Channel_5_Num_Pulse, i => i.Parameter);
			BizBinding.AddBindingWithEvents(this.uqPulseUpper, field => field.Text2, ViewSource.Channel_6_Num_Pulse, i => i.Parameter);
			BizBinding.AddBindingWithEvents(this.uqPulseUpper, field => field.Text3, ViewSource.Channel_7_Num_Pulse, i => i.Parameter);
			BizBinding.AddBindingWithEvents(this.uqPulseUpper, field => field.Text4, ViewSource.Channel_8_Num_Pulse, i => i.Parameter);

			// In this verbatim interpolated string, "{{{0}}}" becomes a literal "{", the number 0
			// and a literal "}". The format therefore reads "A2350-<display string> [{0}]", and
			// the subunit ID fills {0}.
			var tf = new ProviderViaFormat($@"A2350-{SubunitType.ToDisplayString()} [{{{0}}}]");
			BizBinding.AddBindingWithEvents(this.usTop, field => field.Text, ViewSource.SubunitID, i => i.Parameter, tf);

			base.OnLoad(e);

		}

		/// <summary>
		/// The type check fails for null and for any other subunit type, so those inputs reset
		/// ViewSource instead. This.SubunitID is set apart from ViewSource.SubunitID, which is the
		/// value the title binding reads.
		/// </summary>
		public void Apply(MeasuredDataSubunit data) {

			if(data is MeasuredDataDO measuredData) {

				this.SubunitID = measuredData.SubunitID;
				this.ViewSource.ApplyChanges(measuredData);

			} else this.ViewSource.ResetChanges();

		}

		public void Assign(string ipAddress) {
		}

		/// <summary>
		/// Hiding keeps the control and its bindings alive, so a later Apply still updates it.
		/// </summary>
		private void UbClose_Click(object sender, EventArgs e)
			=> this.Visible = false;

		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The left rows sit at x=6 with a 110-pixel row header. The right rows sit at x=340 with
		/// no header. userLabelQuintuple6 and userLabelQuintuple4 hold the fixed channel numbers
		/// above each side. The binding set in OnLoad targets usTop.Text.
		/// </summary>
		private void InitializeComponent() {

			this.userLabelQuintuple4 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.userLabelQuintuple6 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.uqPulseLower = new LanvoNix.Presentation.UserLabelQuintuple();
			this.uqStatusLower = new LanvoNix.Presentation.UserLabelQuintuple();
			this.uqPulseUpper = new LanvoNix.Presentation.UserLabelQuintuple();
			this.uqStatusUpper = new LanvoNix.Presentation.UserLabelQuintuple();
			this.usTop = new LanvoNix.Presentation.UserMenuTitle();
			this.ubClose = new LanvoNix.Presentation.UserButtonSide();
			this.SuspendLayout();
			
			// 
			// userLabelQuintuple4
			// 
			this.userLabelQuintuple4.AllowNarrowSetWidth = true;
			this.userLabelQuintuple4.BackColor1 = System.Drawing.Color.Empty;
			this.userLabelQuintuple4.BackColor2 = System.Drawing.Color.Empty;
			this.userLabelQuintuple4.BackColor3 = System.Drawing.Color.Empty;
			this.userLabelQuintuple4.BackColor4 = System.Drawing.SystemColors.Window;
			this.userLabelQuintuple4.BackColor5 = System.Drawing.SystemColors.Window;
			this.userLabelQuintuple4.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.userLabelQuintuple4.ColCount = 4;
			this.userLabelQuintuple4.ColHeaderWidth = 0;
			this.userLabelQuintuple4.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.userLabelQuintuple4.ForeColor1 = System.Drawing.Color.Empty;
			this.userLabelQuintuple4.ForeColor2 = System.Drawing.Color.Empty;
			this.userLabelQuintuple4.ForeColor3 = System.Drawing.Color.Empty;
			this.userLabelQuintuple4.ForeColor4 = System.Drawing.Color.Empty;
			this.userLabelQuintuple4.ForeColor5 = System.Drawing.Color.White;
			this.userLabelQuintuple4.Location = new System.Drawing.Point(340, 30);
			this.userLabelQuintuple4.Margin = new System.Windows.Forms.Padding(10, 6, 0, 1);
			this.userLabelQuintuple4.Name = "userLabelQuintuple4";
			this.userLabelQuintuple4.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
			this.userLabelQuintuple4.Size = new System.Drawing.Size(198, 11);
			this.userLabelQuintuple4.TabIndex = 3;
			this.userLabelQuintuple4.Text1 = "5";
			this.userLabelQuintuple4.Text2 = "6";
			this.userLabelQuintuple4.Text3 = "7";
			this.userLabelQuintuple4.Text4 = "8";
			this.userLabelQuintuple4.Text5 = "";
			// 
			// userLabelQuintuple6
			// 
			this.userLabelQuintuple6.AllowNarrowSetWidth = true;
			this.userLabelQuintuple6.BackColor1 = System.Drawing.Color.Empty;
			this.userLabelQuintuple6.BackColor2 = System.Drawing.Color.Empty;
			this.userLabelQuintuple6.BackColor3 = System.Drawing.Color.Empty;
			this.userLabelQuintuple6.BackColor4 = System.Drawing.SystemColors.Window;
			this.userLabelQuintuple6.BackColor5 = System.Drawing.SystemColors.Window;
			this.userLabelQuintuple6.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.userLabelQuintuple6.ColCount = 4;
			this.userLabelQuintuple6.ColHeaderWidth = 110;
			this.userLabelQuintuple6.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.userLabelQuintuple6.ForeColor1 = System.Drawing.Color.Empty;
			this.userLabelQuintuple6.ForeColor2 = System.Drawing.Color.Empty;
			this.userLabelQuintuple6.ForeColor3 = System.Drawing.Color.Empty;
			this.userLabelQuintuple6.ForeColor4 = System.Drawing.Color.Empty;
			this.userLabelQuintuple6.ForeColor5 = System.Drawing.Color.White;
			this.userLabelQuintuple6.Location = new System.Drawing.Point(6, 30);
			this.userLabelQuintuple6.Margin = new System.Windows.Forms.Padding(10, 6, 0, 1);
			this.userLabelQuintuple6.Name = "userLabelQuintuple6";
			this.userLabelQuintuple6.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
			this.userLabelQuintuple6.Size = new System.Drawing.Size(307, 11);
			this.userLabelQuintuple6.TabIndex = 2;
			this.userLabelQuintuple6.Text1 = "1";
			this.userLabelQuintuple6.Text2 = "2";
			this.userLabelQuintuple6.Text3 = "3";
			this.userLabelQuintuple6.Text4 = "4";
			this.userLabelQuintuple6.Text5 = "";
			// 
			// uqPulseLower
			// 
			this.uqPulseLower.Alignment = System.Drawing.StringAlignment.Far;
			this.uqPulseLower.AllowNarrowSetWidth = true;
			this.uqPulseLower.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uqPulseLower.BackColor1 = System.Drawing.Color.Empty;
			this.uqPulseLower.BackColor2 = System.Drawing.Color.Empty;
			this.uqPulseLower.BackColor3 = System.Drawing.Color.Empty;
			this.uqPulseLower.BackColor4 = System.Drawing.Color.Empty;
			this.uqPulseLower.BackColor5 = System.Drawing.SystemColors.Window;
			this.uqPulseLower.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.uqPulseLower.ColCount = 4;
			this.uqPulseLower.ColHeaderWidth = 110;
			this.uqPulseLower.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.uqPulseLower.ForeColor1 = System.Drawing.Color.Empty;
			this.uqPulseLower.ForeColor2 = System.Drawing.Color.Empty;
			this.uqPulseLower.ForeColor3 = System.Drawing.Color.Empty;
			this.uqPulseLower.ForeColor4 = System.Drawing.Color.Empty;
			this.uqPulseLower.ForeColor5 = System.Drawing.Color.Empty;
			this.uqPulseLower.Location = new System.Drawing.Point(6, 67);
			this.uqPulseLower.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
			this.uqPulseLower.MaxRatio = 0.9F;
			this.uqPulseLower.Name = "uqPulseLower";
			this.uqPulseLower.Size = new System.Drawing.Size(307, 23);
			this.uqPulseLower.TabIndex = 6;
			this.uqPulseLower.Text = "Total Pulse Count";
			this.uqPulseLower.Text1 = "";
			this.uqPulseLower.Text2 = "";
			this.uqPulseLower.Text3 = "";
			this.uqPulseLower.Text4 = "";
			this.uqPulseLower.Text5 = null;
			// 
			// uqStatusLower
			// 
			this.uqStatusLower.Alignment = System.Drawing.StringAlignment.Far;
			this.uqStatusLower.AllowNarrowSetWidth = true;
			this.uqStatusLower.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uqStatusLower.BackColor1 = System.Drawing.Color.Empty;
			this.uqStatusLower.BackColor2 = System.Drawing.Color.Empty;
			this.uqStatusLower.BackColor3 = System.Drawing.Color.Empty;
			this.uqStatusLower.BackColor4 = System.Drawing.Color.Empty;
			this.uqStatusLower.BackColor5 = System.Drawing.SystemColors.Window;
			this.uqStatusLower.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.uqStatusLower.ColCount = 4;
			this.uqStatusLower.ColHeaderWidth = 110;
			this.uqStatusLower.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.uqStatusLower.ForeColor1 = System.Drawing.Color.Empty;
			this.uqStatusLower.ForeColor2 = System.Drawing.Color.Empty;
			this.uqStatusLower.ForeColor3 = System.Drawing.Color.Empty;
			this.uqStatusLower.ForeColor4 = System.Drawing.Color.Empty;
			this.uqStatusLower.ForeColor5 = System.Drawing.Color.Empty;
			this.uqStatusLower.Location = new System.Drawing.Point(6, 41);
			this.uqStatusLower.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
			this.uqStatusLower.MaxRatio = 0.9F;
			this.uqStatusLower.Name = "uqStatusLower";
			this.uqStatusLower.Size = new System.Drawing.Size(307, 23);
			this.uqStatusLower.TabIndex = 4;
			this.uqStatusLower.Text = "Channel Status";
			this.uqStatusLower.Text1 = "";
			this.uqStatusLower.Text2 = "";
			this.uqStatusLower.Text3 = "";
			this.uqStatusLower.Text4 = "";
			this.uqStatusLower.Text5 = null;
			// 
			// uqPulseUpper
			// 
			this.uqPulseUpper.Alignment = System.Drawing.StringAlignment.Far;
			this.uqPulseUpper.AllowNarrowSetWidth = true;
			this.uqPulseUpper.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uqPulseUpper.BackColor1 = System.Drawing.Color.Empty;
			this.uqPulseUpper.BackColor2 = System.Drawing.Color.Empty;
			this.uqPulseUpper.BackColor3 = System.Drawing.Color.Empty;
			this.uqPulseUpper.BackColor4 = System.Drawing.Color.Empty;
			this.uqPulseUpper.BackColor5 = System.Drawing.SystemColors.Window;
			this.uqPulseUpper.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.uqPulseUpper.ColCount = 4;
			this.uqPulseUpper.ColHeaderWidth = 0;
			this.uqPulseUpper.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.uqPulseUpper.ForeColor1 = System.Drawing.Color.Empty;
			this.uqPulseUpper.ForeColor2 = System.Drawing.Color.Empty;
			this.uqPulseUpper.ForeColor3 = System.Drawing.Color.Empty;
			this.uqPulseUpper.ForeColor4 = System.Drawing.Color.Empty;
			this.uqPulseUpper.ForeColor5 = System.Drawing.Color.Empty;
			this.uqPulseUpper.Location = new System.Drawing.Point(340, 67);
			this.uqPulseUpper.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
			this.uqPulseUpper.MaxRatio = 0.9F;
			this.uqPulseUpper.Name = "uqPulseUpper";
			this.uqPulseUpper.Size = new System.Drawing.Size(198, 23);
			this.uqPulseUpper.TabIndex = 7;
			this.uqPulseUpper.Text = "Channel Port [A]";
			this.uqPulseUpper.Text1 = "";
			this.uqPulseUpper.Text2 = "";
			this.uqPulseUpper.Text3 = "";
			this.uqPulseUpper.Text4 = "";
			this.uqPulseUpper.Text5 = null;
			// 
			// uqStatusUpper
			// 
			this.uqStatusUpper.Alignment = System.Drawing.StringAlignment.Far;
			this.uqStatusUpper.AllowNarrowSetWidth = true;
			this.uqStatusUpper.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uqStatusUpper.BackColor1 = System.Drawing.Color.Empty;
			this.uqStatusUpper.BackColor2 = System.Drawing.Color.Empty;
			this.uqStatusUpper.BackColor3 = System.Drawing.Color.Empty;
			this.uqStatusUpper.BackColor4 = System.Drawing.Color.Empty;
			this.uqStatusUpper.BackColor5 = System.Drawing.SystemColors.Window;
			this.uqStatusUpper.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.uqStatusUpper.ColCount = 4;
			this.uqStatusUpper.ColHeaderWidth = 0;
			this.uqStatusUpper.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.uqStatusUpper.ForeColor1 = System.Drawing.Color.Empty;
			this.uqStatusUpper.ForeColor2 = System.Drawing.Color.Empty;
			this.uqStatusUpper.ForeColor3 = System.Drawing.Color.Empty;
			this.uqStatusUpper.ForeColor4 = System.Drawing.Color.Empty;
			this.uqStatusUpper.ForeColor5 = System.Drawing.Color.Empty;
			this.uqStatusUpper.Location = new System.Drawing.Point(340, 41);
			this.uqStatusUpper.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
			this.uqStatusUpper.MaxRatio = 0.9F;
			this.uqStatusUpper.Name = "uqStatusUpper";
			this.uqStatusUpper.Size = new System.Drawing.Size(198, 23);
			this.uqStatusUpper.TabIndex = 5;
			this.uqStatusUpper.Text = "Channel Port [A]";
			this.uqStatusUpper.Text1 = "";
			this.uqStatusUpper.Text2 = "";
			this.uqStatusUpper.Text3 = "";
			this.uqStatusUpper.Text4 = "";
			this.uqStatusUpper.Text5 = null;
			// 
			// usTop
			// 
			this.usTop.Alignment = System.Drawing.StringAlignment.Near;
			this.usTop.BackColor = System.Drawing.Color.White;
			this.usTop.BorderColor = System.Drawing.Color.White;
			this.usTop.BorderColorAlternative = System.Drawing.Color.White;
			this.usTop.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
			this.usTop.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(101)))), ((int)(((byte)(180)))));
			this.usTop.Location = new System.Drawing.Point(3, 3);
			this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.usTop.Name = "usTop";
			this.usTop.Offset = new System.Drawing.Point(4, 0);
			this.usTop.Size = new System.Drawing.Size(200, 20);
			this.usTop.TabIndex = 0;
			this.usTop.Text = "A2350-DO [ab]";
			// 
			// ubClose
			// 
			this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ubClose.BorderCorner = 0;
			this.ubClose.BorderWidth = 0;
			this.ubClose.Font = new System.Drawing.Font("Marlett", 9F);
			this.ubClose.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
			this.ubClose.Location = new System.Drawing.Point(675, 4);
			this.ubClose.Name = "ubClose";
			this.ubClose.Offset = new System.Drawing.Point(1, 0);
			this.ubClose.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
			this.ubClose.Size = new System.Drawing.Size(16, 16);
			this.ubClose.TabIndex = 1;
			this.ubClose.TabStop = false;
			this.ubClose.Text = "r";
			this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
			//
			// ViewSubA2300DO
			//
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.Controls.Add(this.usTop);
			this.Controls.Add(this.ubClose);
			this.Controls.Add(this.userLabelQuintuple4);
			this.Controls.Add(this.userLabelQuintuple6);
			this.Controls.Add(this.uqPulseUpper);
			this.Controls.Add(this.uqStatusUpper);
			this.Controls.Add(this.uqPulseLower);
			this.Controls.Add(this.uqStatusLower);
			this.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
			this.Name = "ViewSubA2300DO";
			this.Padding = new System.Windows.Forms.Padding(3, 3, 3, 8);
			this.Size = new System.Drawing.Size(695, 98);
			this.ResumeLayout(false);
			
		}

		#endregion
	}
}
