/*
 * Shows the peak maximum and minimum readings of an A2D4 analog-output module, with their
 * timestamps, in two label rows under a four-column header. OnLoad binds the label cells to
 * properties of a WatchSubPeakA2D4 source and formats each value through a provider. RefreshData
 * pushes each incoming module record into that source, or resets the source when the record is of
 * another type. The close button only hides the control.
 */
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LanvoNix.View.A3700.Measured.Peak
{
	[ToolboxItem(false)]
	public class ViewSubPeakA2D4 : UserControl, IModulePeak
	{
		private UserMenuTitle usTop;
		private UserButtonSide ubClose;
		private UserLabelQuintupleMulti uqValueMin;
		private UserLabelQuintupleMulti uqValueMax;
		private UserLabelQuintuple userLabelQuintuple1;

		private IContainer components = null;

		string _lastIPAddress = null;

		WatchSubPeakA2D4 _viewSource = new WatchSubPeakA2D4();

		/// <summary>
		/// OnLoad binds to the property objects this source holds at load time, so a source
		/// assigned after loading is not wired to those bindings.
		/// </summary>
		public WatchSubPeakA2D4 ViewSource
		{
			get { return _viewSource; }
			set
			{
				_viewSource = value;
			}
		}

		public ushort ModuleID { get; set; }
		public Modbus.A3700.Measured.ModuleTypeInfo ModuleType
		{
			get { return Modbus.A3700.Measured.ModuleTypeInfo.A2D4; }
		}

		public ViewSubPeakA2D4()
		{
			InitializeComponent();
			// 65535 is the ushort maximum, the same value RefreshData sets when it gets no A2D4
			// record.
			this.ModuleID = 65535;
			// create a border using the active border, blended 50%
			var borderColor = HSVColorEx.BlendWith(SystemColors.ActiveBorder, this.BackColor, 50);
			this.SetStyleRoundedBorder(borderColor);
		}

		protected override void OnLoad(EventArgs e)
		{
			var pSingleStd = new ProviderSingleStdPrefix();
			var pTimespan = new ProviderUint2Timespan();
			// Only columns 1 and 2 of each row are bound, to channels 1 and 2; Text lines get the
			// value and TextUnder lines get its timestamp.
			BizBinding.AddBindingWithEvents(uqValueMax, f => f.Text1, _viewSource.AO_Channel1_Max, i => i.Parameter, pSingleStd);
			BizBinding.AddBindingWithEvents(uqValueMax, f => f.Text2, _viewSource.AO_Channel2_Max, i => i.Parameter, pSingleStd);
			BizBinding.AddBindingWithEvents(uqValueMin, f => f.Text1, _viewSource.AO_Channel1_Min, i => i.Parameter, pSingleStd);
			BizBinding.AddBindingWithEvents(uqValueMin, f => f.Text2, _viewSource.AO_Channel2_Min, i => i.Parameter, pSingleStd);

			BizBinding.AddBindingWithEvents(uqValueMax, f => f.TextUnder1, _viewSource.AO_Channel1_Max_Timestamp, i => i.Parameter, pTimespan);
			BizBinding.AddBindingWithEvents(uqValueMax, f => f.TextUnder2, _viewSource.AO_Channel2_Max_Timestamp, i => i.Parameter, pTimespan);
			BizBinding.AddBindingWithEvents(uqValueMin, f => f.TextUnder1, _viewSource.AO_Channel1_Min_Timestamp, i => i.Parameter, pTimespan);
			BizBinding.AddBindingWithEvents(uqValueMin, f => f.TextUnder2, _viewSource.AO_Channel2_Min_Timestamp, i => i.Parameter, pTimespan);
			// string.Format with no arguments turns the escaped {{0}} into {0}, giving "A2D4
			// Module [{0}]" and leaving the placeholder for the provider.
			var pModuleId = new ProviderViaFormat(string.Format("A2D4 Module [{{0}}]"), null);
			BizBinding.AddBindingWithEvents(usTop, f => f.Text, _viewSource.ModuleID, i => i.Parameter, pModuleId);
			base.OnLoad(e);
		}

		public void RefreshData(Modbus.A3700.Measured.Peak.MeasuredPeakModule data)
		{
			// Any other record type, and null, fails this test and clears the source.
			if (data is Modbus.A3700.Measured.Peak.MeasuredPeakA2D4)
			{
				var modulepeakdata = (Modbus.A3700.Measured.Peak.MeasuredPeakA2D4)data;
				this.ModuleID = modulepeakdata.ModuleID;
				_viewSource.ApplyChanges(modulepeakdata);
			}
			else
			{
				_viewSource.ResetChanges();
				this.ModuleID = 65535;
			}
		}

        public void Assign(string ipAddress)
		{
			if (_lastIPAddress != ipAddress)
			{
				_lastIPAddress = ipAddress;
			}
		}

		private void ubClose_Click(object sender, EventArgs e)
		{
			Visible = false;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.usTop = new UserMenuTitle();
			this.ubClose = new UserButtonSide();
			this.uqValueMin = new UserLabelQuintupleMulti();
			this.uqValueMax = new UserLabelQuintupleMulti();
			this.userLabelQuintuple1 = new UserLabelQuintuple();
			this.SuspendLayout();
			// 
			// usTop
			// 
			this.usTop.Alignment = StringAlignment.Near;
			this.usTop.BackColor = Color.White;
			this.usTop.BorderColor = Color.White;
			this.usTop.BorderColorAlternative = Color.White;
			this.usTop.Dock = DockStyle.Top;
			this.usTop.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
			this.usTop.ForeColor = Color.FromArgb(2, 101, 180);
			this.usTop.Location = new Point(1, 1);
			this.usTop.Margin = new Padding(0, 0, 0, 3);
			this.usTop.Name = "usTop";
			this.usTop.Offset = new Point(4, 0);
			this.usTop.Size = new Size(968, 20);
			this.usTop.TabIndex = 0;
			this.usTop.Text = "A2D4 Module Max/Min [ab]";
			// 
			// ubClose
			// 
			this.ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.ubClose.BorderCorner = 0;
			this.ubClose.BorderWidth = 0;
			this.ubClose.Font = new Font("Marlett", 9F);
			this.ubClose.ForeColor = Color.FromArgb(197, 210, 229);
			this.ubClose.Location = new Point(950, 4);
			this.ubClose.Name = "ubClose";
			this.ubClose.Offset = new Point(1, 0);
			this.ubClose.Shape = UserButtonSide.ShapeType.ButtonExtra;
			this.ubClose.Size = new Size(16, 16);
			this.ubClose.TabIndex = 1;
			this.ubClose.TabStop = false;
			this.ubClose.Text = "r";
			this.ubClose.Click += new EventHandler(this.ubClose_Click);
			// 
			// uqValueMin
			// 
			this.uqValueMin.Alignment = StringAlignment.Far;
			this.uqValueMin.AllowNarrowSetWidth = true;
			this.uqValueMin.BackColor = Color.FromArgb(235, 240, 247);
			this.uqValueMin.BackColor1 = Color.Empty;
			this.uqValueMin.BackColor2 = Color.Empty;
			this.uqValueMin.BackColor3 = SystemColors.Window;
			this.uqValueMin.BackColor4 = SystemColors.Window;
			this.uqValueMin.BackColor5 = SystemColors.Window;
			this.uqValueMin.BackColorAlternative = SystemColors.Window;
			this.uqValueMin.ColCount = 4;
			this.uqValueMin.ColHeaderWidth = 109;
			this.uqValueMin.Font = new Font("Segoe UI", 9F);
			this.uqValueMin.FontSubUnder = new Font("Segoe UI", 8F, FontStyle.Italic);
			this.uqValueMin.ForeColor1 = Color.Empty;
			this.uqValueMin.ForeColor2 = Color.Empty;
			this.uqValueMin.ForeColor3 = Color.Empty;
			this.uqValueMin.ForeColor4 = Color.Empty;
			this.uqValueMin.ForeColor5 = Color.Empty;
			this.uqValueMin.Location = new Point(11, 74);
			this.uqValueMin.Margin = new Padding(0, 7, 0, 0);
			this.uqValueMin.MaxRatio = 0.9F;
			this.uqValueMin.Name = "uqValueMin";
			this.uqValueMin.PortionDistance = 0F;
			this.uqValueMin.Size = new Size(310, 30);
			this.uqValueMin.TabIndex = 4;
			this.uqValueMin.Text = "Value Min";
			this.uqValueMin.Text1 = "";
			this.uqValueMin.Text2 = "";
			this.uqValueMin.Text3 = "";
			this.uqValueMin.Text4 = "";
			this.uqValueMin.Text5 = null;
			this.uqValueMin.TextUnder1 = null;
			this.uqValueMin.TextUnder2 = null;
			this.uqValueMin.TextUnder3 = null;
			this.uqValueMin.TextUnder4 = null;
			this.uqValueMin.TextUnder5 = null;
			// 
			// uqValueMax
			// 
			this.uqValueMax.Alignment = StringAlignment.Far;
			this.uqValueMax.AllowNarrowSetWidth = true;
			this.uqValueMax.BackColor = Color.FromArgb(216, 225, 238);
			this.uqValueMax.BackColor1 = Color.Empty;
			this.uqValueMax.BackColor2 = Color.Empty;
			this.uqValueMax.BackColor3 = SystemColors.Window;
			this.uqValueMax.BackColor4 = SystemColors.Window;
			this.uqValueMax.BackColor5 = SystemColors.Window;
			this.uqValueMax.BackColorAlternative = SystemColors.Window;
			this.uqValueMax.ColCount = 4;
			this.uqValueMax.ColHeaderWidth = 109;
			this.uqValueMax.Font = new Font("Segoe UI", 9F);
			this.uqValueMax.FontSubUnder = new Font("Segoe UI", 8F, FontStyle.Italic);
			this.uqValueMax.ForeColor1 = Color.Empty;
			this.uqValueMax.ForeColor2 = Color.Empty;
			this.uqValueMax.ForeColor3 = Color.Empty;
			this.uqValueMax.ForeColor4 = Color.Empty;
			this.uqValueMax.ForeColor5 = Color.Empty;
			this.uqValueMax.Location = new Point(11, 41);
			this.uqValueMax.Margin = new Padding(0, 7, 0, 0);
			this.uqValueMax.MaxRatio = 0.9F;
			this.uqValueMax.Name = "uqValueMax";
			this.uqValueMax.PortionDistance = 0F;
			this.uqValueMax.Size = new Size(310, 30);
			this.uqValueMax.TabIndex = 3;
			this.uqValueMax.Text = "Value Max";
			this.uqValueMax.Text1 = "";
			this.uqValueMax.Text2 = "";
			this.uqValueMax.Text3 = "";
			this.uqValueMax.Text4 = "";
			this.uqValueMax.Text5 = null;
			this.uqValueMax.TextUnder1 = null;
			this.uqValueMax.TextUnder2 = null;
			this.uqValueMax.TextUnder3 = null;
			this.uqValueMax.TextUnder4 = null;
			this.uqValueMax.TextUnder5 = null;
			// 
			// userLabelQuintuple1
			// 
			this.userLabelQuintuple1.AllowNarrowSetWidth = true;
			this.userLabelQuintuple1.BackColor1 = Color.Empty;
			this.userLabelQuintuple1.BackColor2 = Color.Empty;
			this.userLabelQuintuple1.BackColor3 = SystemColors.Window;
			this.userLabelQuintuple1.BackColor4 = SystemColors.Window;
			this.userLabelQuintuple1.BackColor5 = SystemColors.Window;
			this.userLabelQuintuple1.BackColorAlternative = SystemColors.Window;
			this.userLabelQuintuple1.ColCount = 4;
			this.userLabelQuintuple1.ColHeaderWidth = 109;
			this.userLabelQuintuple1.Font = new Font("Segoe UI", 8F);
			this.userLabelQuintuple1.ForeColor1 = Color.Empty;
			this.userLabelQuintuple1.ForeColor2 = Color.Empty;
			this.userLabelQuintuple1.ForeColor3 = Color.White;
			this.userLabelQuintuple1.ForeColor4 = Color.White;
			this.userLabelQuintuple1.ForeColor5 = Color.White;
			this.userLabelQuintuple1.Location = new Point(11, 30);
			this.userLabelQuintuple1.Margin = new Padding(10, 6, 0, 1);
			this.userLabelQuintuple1.Name = "userLabelQuintuple1";
			this.userLabelQuintuple1.PaddingTextAlter = new Padding(0, 0, 0, 2);
			this.userLabelQuintuple1.Size = new Size(310, 11);
			this.userLabelQuintuple1.TabIndex = 2;
			this.userLabelQuintuple1.Text1 = "AO 1";
			this.userLabelQuintuple1.Text2 = "AO 2";
			this.userLabelQuintuple1.Text3 = "AO 3";
			this.userLabelQuintuple1.Text4 = "AO 4";
			this.userLabelQuintuple1.Text5 = "";
			// 
			// ViewSubPeakA2D4
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = SystemColors.Window;
			this.Controls.Add(this.uqValueMin);
			this.Controls.Add(this.uqValueMax);
			this.Controls.Add(this.userLabelQuintuple1);
			this.Controls.Add(this.ubClose);
			this.Controls.Add(this.usTop);
			this.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.Margin = new Padding(0, 0, 0, 1);
			this.Name = "ViewSubPeakA2D4";
			this.Padding = new Padding(1, 1, 1, 3);
			this.Size = new Size(970, 115);
			this.ResumeLayout(false);
		}
	}
}
