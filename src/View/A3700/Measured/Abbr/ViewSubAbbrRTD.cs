/*
 * Shows an RTD module's three temperature readings under a title that carries the module ID.
 * OnLoad binds the three label cells and the title to properties of a WatchSubAbbrRTD source, so
 * the display follows whatever RefreshData writes into that source. The close button only hides
 * the panel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LanvoNix.View.Parsers;
using LanvoNix.Presentation;
using LanvoNix.Modbus.A3700.Measured;
using LanvoNix.Modbus.A3700.Measured.Abbr;
using System.Drawing.Drawing2D;
using System.ComponentModel;

namespace LanvoNix.View.A3700.Measured.Abbr
{
	[ToolboxItem(false)]
	public class ViewSubAbbrRTD : UserControl, IModuleAbbr
	{
		private UserMenuTitle usTop;
		private UserButtonSide ubClose;
		private UserLabelQuintuple userLabelQuintuple1;
		private UserLabelQuintuple uqTemp;

		string _lastIPAddress = null;
		WatchSubAbbrRTD _viewSource = new WatchSubAbbrRTD();
		private IContainer components = null;
		#region Properties

		public WatchSubAbbrRTD ViewSource
		{
			get { return _viewSource; }
			set { _viewSource = value; }
		}

		public ModuleTypeInfo ModuleType
		{
			get { return ModuleTypeInfo.RTD; }
		}

		public ushort ModuleID { get; set; }
		#endregion
		
		public ViewSubAbbrRTD()
		{
			InitializeComponent();

			// 0xFFFF marks that no module is shown, and RefreshData sets it back to this value
			// when the data is not RTD data.
			ModuleID = 0xFFFF;

			Color borderColor = SystemColors.ActiveBorder.BlendWith(BackColor, 50);
			this.SetStyleRoundedBorder(borderColor, 0, DashStyle.Solid);
		}

		protected override void OnLoad(EventArgs e)
		{
			var fmSingle = new ProviderSingle(1);

			BizBinding.AddBindingWithEvents(uqTemp, (f) => f.Text1, _viewSource.Temperature1, (i) => i.Parameter, fmSingle, false);
			BizBinding.AddBindingWithEvents(uqTemp, (f) => f.Text2, _viewSource.Temperature2, (i) => i.Parameter, fmSingle, false);
			BizBinding.AddBindingWithEvents(uqTemp, (f) => f.Text3, _viewSource.Temperature3, (i) => i.Parameter, fmSingle, false);

			// The format string places the source's module ID inside the title's brackets.
			var fmTitle = new ProviderViaFormat("RTD Module [{0}]", null);
			BizBinding.AddBindingWithEvents(this.usTop, (f) => f.Text, _viewSource.ModuleID, (i) => i.Parameter, fmTitle, false);

			base.OnLoad(e);
		}

		public void RefreshData(AbbrDataModule data)
		{
			// A null or non-RTD value fails this test, so the source is reset instead of updated.
			if (data is AbbrDataRTD)
			{
				var dataRTD = (AbbrDataRTD)data;
				ModuleID = dataRTD.ModuleID;
				_viewSource.ApplyChanges(dataRTD);
			}
			else
			{
				_viewSource.ResetChanges();
				ModuleID = 0xFFFF;
			}
		}
		
		#region Private Events

		public void Assign(string ipAddress)
		{
			if (_lastIPAddress != ipAddress)
			{
				this._lastIPAddress = ipAddress;
			}
		}

		private void ubClose_Click(object sender, EventArgs e)
		{
			// The panel is hidden rather than disposed, so it keeps its bindings and source and
			// can be shown again.
			this.Visible = false;
		}
		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.usTop = new UserMenuTitle();
			this.ubClose = new UserButtonSide();
			this.userLabelQuintuple1 = new UserLabelQuintuple();
			this.uqTemp = new UserLabelQuintuple();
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
			this.usTop.Size = new Size(807, 20);
			this.usTop.TabIndex = 0;
			this.usTop.Text = "RTD Module";
			// 
			// ubClose
			// 
			this.ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.ubClose.BorderCorner = 0;
			this.ubClose.BorderWidth = 0;
			this.ubClose.Font = new Font("Marlett", 9F);
			this.ubClose.ForeColor = Color.FromArgb(197, 210, 229);
			this.ubClose.Location = new Point(789, 4);
			this.ubClose.Name = "ubClose";
			this.ubClose.Offset = new Point(1, 0);
			this.ubClose.Shape = UserButtonSide.ShapeType.ButtonExtra;
			this.ubClose.Size = new Size(16, 16);
			this.ubClose.TabIndex = 1;
			this.ubClose.TabStop = false;
			this.ubClose.Text = "r";
			this.ubClose.Click += new EventHandler(this.ubClose_Click);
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
			this.userLabelQuintuple1.ColCount = 3;
			this.userLabelQuintuple1.ColHeaderWidth = 109;
			this.userLabelQuintuple1.Font = new Font("Segoe UI", 8F);
			this.userLabelQuintuple1.ForeColor1 = Color.Empty;
			this.userLabelQuintuple1.ForeColor2 = Color.Empty;
			this.userLabelQuintuple1.ForeColor3 = Color.Empty;
			this.userLabelQuintuple1.ForeColor4 = Color.White;
			this.userLabelQuintuple1.ForeColor5 = Color.White;
			this.userLabelQuintuple1.Location = new Point(11, 30);
			this.userLabelQuintuple1.Margin = new Padding(10, 6, 0, 1);
			this.userLabelQuintuple1.Name = "userLabelQuintuple1";
			this.userLabelQuintuple1.PaddingTextAlter = new Padding(0, 0, 0, 2);
			this.userLabelQuintuple1.Size = new Size(307, 11);
			this.userLabelQuintuple1.TabIndex = 2;
			this.userLabelQuintuple1.Text1 = "RTD 1";
			this.userLabelQuintuple1.Text2 = "RTD 2";
			this.userLabelQuintuple1.Text3 = "RTD 3";
			this.userLabelQuintuple1.Text4 = "";
			this.userLabelQuintuple1.Text5 = "";
			// 
			// uqTemp
			// 
			this.uqTemp.Alignment = StringAlignment.Far;
			this.uqTemp.AllowNarrowSetWidth = true;
			this.uqTemp.BackColor = Color.FromArgb(235, 240, 247);
			this.uqTemp.BackColor1 = Color.Empty;
			this.uqTemp.BackColor2 = Color.Empty;
			this.uqTemp.BackColor3 = Color.Empty;
			this.uqTemp.BackColor4 = SystemColors.Window;
			this.uqTemp.BackColor5 = SystemColors.Window;
			this.uqTemp.BackColorAlternative = SystemColors.Window;
			this.uqTemp.ColCount = 3;
			this.uqTemp.ColHeaderWidth = 109;
			this.uqTemp.Font = new Font("Segoe UI", 9F);
			this.uqTemp.ForeColor1 = Color.Empty;
			this.uqTemp.ForeColor2 = Color.Empty;
			this.uqTemp.ForeColor3 = Color.Empty;
			this.uqTemp.ForeColor4 = Color.Empty;
			this.uqTemp.ForeColor5 = Color.Empty;
			this.uqTemp.Location = new Point(11, 41);
			this.uqTemp.Margin = new Padding(0, 7, 0, 0);
			this.uqTemp.MaxRatio = 0.9F;
			this.uqTemp.Name = "uqTemp";
			this.uqTemp.PaddingText = new Padding(0, 4, 0, 1);
			this.uqTemp.Size = new Size(307, 23);
			this.uqTemp.TabIndex = 3;
			this.uqTemp.Text = "Temperature [℃]";
			this.uqTemp.Text1 = "";
			this.uqTemp.Text2 = "";
			this.uqTemp.Text3 = "";
			this.uqTemp.Text4 = "";
			this.uqTemp.Text5 = null;
			// 
			// ViewSubAbbrRTD
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = SystemColors.Window;
			this.Controls.Add(this.uqTemp);
			this.Controls.Add(this.userLabelQuintuple1);
			this.Controls.Add(this.ubClose);
			this.Controls.Add(this.usTop);
			this.Font = new Font("Segoe UI", 9F);
			this.Margin = new Padding(0, 0, 0, 1);
			this.Name = "ViewSubAbbrRTD";
			this.Padding = new Padding(1, 1, 1, 3);
			this.Size = new Size(809, 72);
			this.ResumeLayout(false);
		}
	}
}
