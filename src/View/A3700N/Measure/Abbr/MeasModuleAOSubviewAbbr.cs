/*
 * Shows one analog-output module as a WinForms card with two layouts: a full panel with six scaled
 * values in two label rows, and a one-line summary strip. Apply takes the incoming measurement
 * data, sets the module ID, copies the title to both layouts and passes the data to the watch
 * object. The watch object feeds the label cells through the bindings made in the constructor. The
 * Shrinking property switches layouts, resizes the control and raises ShrinkingChanged, and the
 * close buttons only hide the card.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using A3700NMV = LanvoNix.Modbus.A3700N.Measure.Abbr;
using A3700NMO = LanvoNix.Modbus.A3700N.ModuleType;

using LanvoNix.Presentation;

namespace LanvoNix.View.A3700N.Measure.Abbr
{
	[ToolboxItem(false)]
	public class MeasModuleAOSubviewAbbr : UserControl, IMeasSubviewAbbr, IMeasStuffAbbr, IMeasStuff
	{
		/// <summary>
		/// Panel heights as set by the designer (113 and 40). DoShrink adds the vertical padding to
		/// them, so with Padding(1) the card is 115 high expanded and 42 shrunk.
		/// </summary>
		private int _hMain;
		private int _hSummary;

		private bool _shrinking;

		private System.ComponentModel.IContainer components = null;

		public MeasModuleAOSubviewAbbr()
		{
			InitializeComponent();
			InitializeBindings();

			// These are read before Shrinking is first set, because DoShrink re-docks the panels
			// with Fill, and after that their heights no longer match the designed values.
			_hMain = pMain.Height;
			_hSummary = pSummary.Height;

			// Setting the property runs DoShrink, so the card starts expanded and ShrinkingChanged
			// is raised while the constructor is still running.
			Shrinking = false;

			// For exteriorEdge corners' rounding
			_Extensions.SetStyleRoundedBorder(this, _ConstantsMeas.Boarder, false, false, false, false, 0, DashStyle.Solid);
		}
		/// <summary>
		/// Values 1 to 4 fill the four columns of the first output row, and values 5 and 6 fill the
		/// two columns of the second row, matching the headers AO 1 to AO 6.
		/// </summary>
		private void InitializeBindings()
		{
			BizBinding.AddBindings(_watch.UserScaledValue1, f => f.Text1, ulOutput1);
			BizBinding.AddBindings(_watch.UserScaledValue2, f => f.Text2, ulOutput1);
			BizBinding.AddBindings(_watch.UserScaledValue3, f => f.Text3, ulOutput1);
			BizBinding.AddBindings(_watch.UserScaledValue4, f => f.Text4, ulOutput1);

			BizBinding.AddBindings(_watch.UserScaledValue5, f => f.Text1, ulOutput2);
			BizBinding.AddBindings(_watch.UserScaledValue6, f => f.Text2, ulOutput2);
		}

		/// <summary>
		/// Field initializers run before the constructor body, so _watch already exists when
		/// InitializeBindings reads its values.
		/// </summary>
		private MeasModuleAOWatchAbbr _watch = new MeasModuleAOWatchAbbr();
		public event EventHandler ShrinkingChanged;

		public ushort ModuleID { get; set; }
		public A3700NMO ModuleType => A3700NMO.AO;

		public bool Shrinking
		{
			get
			{
				return _shrinking;
			}
			set
			{
				_shrinking = value;
				DoShrink();
			}
		}

		public void Apply(A3700NMV.StuffMeasAbbr data)
		{
			var dataExact = data as A3700NMV.StuffMeasAbbrAO;
			// Null data or data of another type gives ID 65535, and the watch then receives null.
			ModuleID = dataExact == null ? UInt16.MaxValue : dataExact.ModuleID;

			// update title
			var title = _ConstantsMeas.GetTitle(data);
			// A blank title leaves the previous title in place.
			if (!string.IsNullOrWhiteSpace(title))
			{
				usTopMax.Text = title;
				usTopMin.Text = title;
			}

			_watch.ApplyChanges(dataExact);
		}

		public void Assign(string ipAddr)
		{
		}

		/// <summary>
		/// The panel being hidden is docked to Bottom, and the shown panel fills the card. The
		/// event fires on every set, even when the value is unchanged.
		/// </summary>
		private void DoShrink()
		{
			if (_shrinking)
			{
				pMain.Visible = false;
				pMain.Dock = DockStyle.Bottom;
				pSummary.Dock = DockStyle.Fill;
				pSummary.Visible = true;
				Height = _hSummary + Padding.Vertical;
				Margin = new Padding(0, 0, 0, 5);
			}
			else
			{
				pSummary.Visible = false;
				pSummary.Dock = DockStyle.Bottom;
				pMain.Dock = DockStyle.Fill;
				pMain.Visible = true;
				Height = _hMain + Padding.Vertical;
				Margin = new Padding(0, 0, 0, 5);
			}

			// handler
			if (ShrinkingChanged != null) ShrinkingChanged(this, EventArgs.Empty);
		}

		private void ubMaximize_Click(object sender, EventArgs e)
		{
			Shrinking = false;
		}
		private void ubMinimize_Click(object sender, EventArgs e)
		{
			Shrinking = true;
		}

		/// <summary>
		/// A left double-click on either title bar switches to the other layout.
		/// </summary>
		private void usTopMax_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left) Shrinking = true;
		}
		private void usTopMin_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left) Shrinking = false;
		}

		/// <summary>
		/// The card is hidden, not disposed, so it can be shown again in the same state.
		/// </summary>
		private void ubClose_Click(object sender, EventArgs e)
		{
			this.Visible = false;
		}

		private void ubCloseAlter_Click(object sender, EventArgs e)
		{
			this.Visible = false;
		}

		#region --Component Disposer--

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		#region --Designer--

		private Panel pMain;
		private UserGroupPanel usTitleCurrent;
		private UserMenuTitle usTopMax;
		private Panel pSummary;
		private UserMenuTitle usTopMin;
		private UserButtonSide ubMaximize;
		private UserButtonSide ubMinimize;
		private UserButtonSide ubClose;
		private UserButtonSide ubCloseAlter;
		private UserLabelQuintuple ulHeader1;
		private UserLabelQuintuple ulOutput1;
		private UserLabelQuintuple ulOutput2;
		private UserLabelQuintuple ulHeader2;

		private void InitializeComponent()
		{
			this.pMain = new System.Windows.Forms.Panel();
			this.ubClose = new LanvoNix.Presentation.UserButtonSide();
			this.ubMinimize = new LanvoNix.Presentation.UserButtonSide();
			this.usTopMax = new LanvoNix.Presentation.UserMenuTitle();
			this.usTitleCurrent = new LanvoNix.Presentation.UserGroupPanel();
			this.ulOutput2 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulHeader2 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulHeader1 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulOutput1 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.pSummary = new System.Windows.Forms.Panel();
			this.ubCloseAlter = new LanvoNix.Presentation.UserButtonSide();
			this.ubMaximize = new LanvoNix.Presentation.UserButtonSide();
			this.usTopMin = new LanvoNix.Presentation.UserMenuTitle();
			this.pMain.SuspendLayout();
			this.usTitleCurrent.SuspendLayout();
			this.pSummary.SuspendLayout();
			this.SuspendLayout();
			// 
			// pMain
			// 
			this.pMain.BackColor = System.Drawing.Color.White;
			this.pMain.Controls.Add(this.ubClose);
			this.pMain.Controls.Add(this.ubMinimize);
			this.pMain.Controls.Add(this.usTopMax);
			this.pMain.Controls.Add(this.usTitleCurrent);
			this.pMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pMain.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
			this.pMain.Location = new System.Drawing.Point(1, 41);
			this.pMain.Name = "pMain";
			this.pMain.Padding = new System.Windows.Forms.Padding(5);
			this.pMain.Size = new System.Drawing.Size(896, 113);
			this.pMain.TabIndex = 1;
			// 
			// ubClose
			// 
			this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ubClose.BorderCorner = 0;
			this.ubClose.BorderWidth = 0;
			this.ubClose.Font = new System.Drawing.Font("Marlett", 9F);
			this.ubClose.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
			this.ubClose.Location = new System.Drawing.Point(874, 6);
			this.ubClose.Name = "ubClose";
			this.ubClose.Offset = new System.Drawing.Point(1, 0);
			this.ubClose.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
			this.ubClose.Size = new System.Drawing.Size(16, 16);
			this.ubClose.TabIndex = 2;
			this.ubClose.TabStop = false;
			this.ubClose.Text = "r";
			this.ubClose.Click += new System.EventHandler(this.ubClose_Click);
			// 
			// ubMinimize
			// 
			this.ubMinimize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ubMinimize.BorderCorner = 0;
			this.ubMinimize.BorderWidth = 0;
			this.ubMinimize.Font = new System.Drawing.Font("Marlett", 9F);
			this.ubMinimize.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
			this.ubMinimize.Location = new System.Drawing.Point(857, 6);
			this.ubMinimize.Name = "ubMinimize";
			this.ubMinimize.Offset = new System.Drawing.Point(1, 0);
			this.ubMinimize.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
			this.ubMinimize.Size = new System.Drawing.Size(16, 16);
			this.ubMinimize.TabIndex = 1;
			this.ubMinimize.TabStop = false;
			this.ubMinimize.Text = "5";
			this.ubMinimize.Click += new System.EventHandler(this.ubMinimize_Click);
			// 
			// usTopMax
			// 
			this.usTopMax.Alignment = System.Drawing.StringAlignment.Near;
			this.usTopMax.BackColor = System.Drawing.Color.White;
			this.usTopMax.BorderColor = System.Drawing.Color.White;
			this.usTopMax.BorderColorAlternative = System.Drawing.Color.White;
			this.usTopMax.Dock = System.Windows.Forms.DockStyle.Top;
			this.usTopMax.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
			this.usTopMax.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(101)))), ((int)(((byte)(180)))));
			this.usTopMax.Location = new System.Drawing.Point(5, 5);
			this.usTopMax.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.usTopMax.Name = "usTopMax";
			this.usTopMax.Offset = new System.Drawing.Point(13, 0);
			this.usTopMax.Size = new System.Drawing.Size(886, 17);
			this.usTopMax.TabIndex = 0;
			this.usTopMax.Text = "[00] Accura 3700-AO";
			this.usTopMax.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.usTopMax_MouseDoubleClick);
			// 
			// usTitleCurrent
			// 
			this.usTitleCurrent.Alignment = System.Drawing.StringAlignment.Near;
			this.usTitleCurrent.Controls.Add(this.ulOutput2);
			this.usTitleCurrent.Controls.Add(this.ulHeader2);
			this.usTitleCurrent.Controls.Add(this.ulHeader1);
			this.usTitleCurrent.Controls.Add(this.ulOutput1);
			this.usTitleCurrent.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usTitleCurrent.LineAlignment = System.Drawing.StringAlignment.Near;
			this.usTitleCurrent.Location = new System.Drawing.Point(10, 30);
			this.usTitleCurrent.Margin = new System.Windows.Forms.Padding(5);
			this.usTitleCurrent.Name = "usTitleCurrent";
			this.usTitleCurrent.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
			this.usTitleCurrent.Size = new System.Drawing.Size(480, 73);
			this.usTitleCurrent.TabIndex = 3;
			this.usTitleCurrent.Title = "AO Channel";
			// 
			// ulOutput2
			// 
			this.ulOutput2.Alignment = System.Drawing.StringAlignment.Far;
			this.ulOutput2.AllowNarrowSetWidth = true;
			this.ulOutput2.BackColor = System.Drawing.Color.White;
			this.ulOutput2.BackColor1 = System.Drawing.Color.Empty;
			this.ulOutput2.BackColor2 = System.Drawing.Color.Empty;
			this.ulOutput2.BackColor3 = System.Drawing.Color.Empty;
			this.ulOutput2.BackColor4 = System.Drawing.Color.Empty;
			this.ulOutput2.BackColor5 = System.Drawing.Color.Empty;
			this.ulOutput2.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.ulOutput2.ColCount = 2;
			this.ulOutput2.ColHeaderWidth = 0;
			this.ulOutput2.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulOutput2.ForeColor1 = System.Drawing.Color.Empty;
			this.ulOutput2.ForeColor2 = System.Drawing.Color.Empty;
			this.ulOutput2.ForeColor3 = System.Drawing.Color.Empty;
			this.ulOutput2.ForeColor4 = System.Drawing.Color.Empty;
			this.ulOutput2.ForeColor5 = System.Drawing.Color.Empty;
			this.ulOutput2.Location = new System.Drawing.Point(361, 44);
			this.ulOutput2.Margin = new System.Windows.Forms.Padding(0);
			this.ulOutput2.MaxRatio = 0.9F;
			this.ulOutput2.Name = "ulOutput2";
			this.ulOutput2.Size = new System.Drawing.Size(110, 20);
			this.ulOutput2.TabIndex = 3;
			this.ulOutput2.Text = "Duality Error";
			this.ulOutput2.Text1 = "";
			this.ulOutput2.Text2 = "";
			this.ulOutput2.Text3 = "";
			this.ulOutput2.Text4 = "";
			this.ulOutput2.Text5 = null;
			// 
			// ulHeader2
			// 
			this.ulHeader2.AllowNarrowSetWidth = true;
			this.ulHeader2.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
			this.ulHeader2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
			this.ulHeader2.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
			this.ulHeader2.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
			this.ulHeader2.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
			this.ulHeader2.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.ulHeader2.ColCount = 2;
			this.ulHeader2.ColHeaderWidth = 0;
			this.ulHeader2.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.ulHeader2.ForeColor1 = System.Drawing.Color.Empty;
			this.ulHeader2.ForeColor2 = System.Drawing.Color.Empty;
			this.ulHeader2.ForeColor3 = System.Drawing.Color.Empty;
			this.ulHeader2.ForeColor4 = System.Drawing.Color.Empty;
			this.ulHeader2.ForeColor5 = System.Drawing.Color.Empty;
			this.ulHeader2.Location = new System.Drawing.Point(361, 33);
			this.ulHeader2.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
			this.ulHeader2.Name = "ulHeader2";
			this.ulHeader2.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
			this.ulHeader2.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
			this.ulHeader2.Size = new System.Drawing.Size(110, 11);
			this.ulHeader2.TabIndex = 1;
			this.ulHeader2.Text1 = "AO 5";
			this.ulHeader2.Text2 = "AO 6";
			this.ulHeader2.Text3 = "";
			this.ulHeader2.Text4 = "";
			this.ulHeader2.Text5 = "";
			// 
			// ulHeader1
			// 
			this.ulHeader1.AllowNarrowSetWidth = true;
			this.ulHeader1.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
			this.ulHeader1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
			this.ulHeader1.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
			this.ulHeader1.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
			this.ulHeader1.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
			this.ulHeader1.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.ulHeader1.ColCount = 4;
			this.ulHeader1.ColHeaderWidth = 119;
			this.ulHeader1.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.ulHeader1.ForeColor1 = System.Drawing.Color.Empty;
			this.ulHeader1.ForeColor2 = System.Drawing.Color.Empty;
			this.ulHeader1.ForeColor3 = System.Drawing.Color.Empty;
			this.ulHeader1.ForeColor4 = System.Drawing.Color.Empty;
			this.ulHeader1.ForeColor5 = System.Drawing.Color.Empty;
			this.ulHeader1.Location = new System.Drawing.Point(9, 33);
			this.ulHeader1.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
			this.ulHeader1.Name = "ulHeader1";
			this.ulHeader1.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
			this.ulHeader1.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
			this.ulHeader1.Size = new System.Drawing.Size(342, 11);
			this.ulHeader1.TabIndex = 0;
			this.ulHeader1.Text1 = "AO 1";
			this.ulHeader1.Text2 = "AO 2";
			this.ulHeader1.Text3 = "AO 3";
			this.ulHeader1.Text4 = "AO 4";
			this.ulHeader1.Text5 = "";
			// 
			// ulOutput1
			// 
			this.ulOutput1.Alignment = System.Drawing.StringAlignment.Far;
			this.ulOutput1.AllowNarrowSetWidth = true;
			this.ulOutput1.BackColor = System.Drawing.Color.White;
			this.ulOutput1.BackColor1 = System.Drawing.Color.Empty;
			this.ulOutput1.BackColor2 = System.Drawing.Color.Empty;
			this.ulOutput1.BackColor3 = System.Drawing.Color.Empty;
			this.ulOutput1.BackColor4 = System.Drawing.Color.Empty;
			this.ulOutput1.BackColor5 = System.Drawing.Color.Empty;
			this.ulOutput1.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.ulOutput1.ColCount = 4;
			this.ulOutput1.ColHeaderWidth = 119;
			this.ulOutput1.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulOutput1.ForeColor1 = System.Drawing.Color.Empty;
			this.ulOutput1.ForeColor2 = System.Drawing.Color.Empty;
			this.ulOutput1.ForeColor3 = System.Drawing.Color.Empty;
			this.ulOutput1.ForeColor4 = System.Drawing.Color.Empty;
			this.ulOutput1.ForeColor5 = System.Drawing.Color.Empty;
			this.ulOutput1.Location = new System.Drawing.Point(9, 44);
			this.ulOutput1.Margin = new System.Windows.Forms.Padding(0);
			this.ulOutput1.MaxRatio = 0.9F;
			this.ulOutput1.Name = "ulOutput1";
			this.ulOutput1.Size = new System.Drawing.Size(342, 20);
			this.ulOutput1.TabIndex = 2;
			this.ulOutput1.Text = "User Scaled Value";
			this.ulOutput1.Text1 = "";
			this.ulOutput1.Text2 = "";
			this.ulOutput1.Text3 = "";
			this.ulOutput1.Text4 = "";
			this.ulOutput1.Text5 = null;
			// 
			// pSummary
			// 
			this.pSummary.Controls.Add(this.ubCloseAlter);
			this.pSummary.Controls.Add(this.ubMaximize);
			this.pSummary.Controls.Add(this.usTopMin);
			this.pSummary.Dock = System.Windows.Forms.DockStyle.Top;
			this.pSummary.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
			this.pSummary.Location = new System.Drawing.Point(1, 1);
			this.pSummary.Name = "pSummary";
			this.pSummary.Padding = new System.Windows.Forms.Padding(5);
			this.pSummary.Size = new System.Drawing.Size(896, 40);
			this.pSummary.TabIndex = 0;
			this.pSummary.Visible = false;
			// 
			// ubCloseAlter
			// 
			this.ubCloseAlter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ubCloseAlter.BorderCorner = 0;
			this.ubCloseAlter.BorderWidth = 0;
			this.ubCloseAlter.Font = new System.Drawing.Font("Marlett", 9F);
			this.ubCloseAlter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
			this.ubCloseAlter.Location = new System.Drawing.Point(874, 6);
			this.ubCloseAlter.Name = "ubCloseAlter";
			this.ubCloseAlter.Offset = new System.Drawing.Point(1, 0);
			this.ubCloseAlter.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
			this.ubCloseAlter.Size = new System.Drawing.Size(16, 16);
			this.ubCloseAlter.TabIndex = 2;
			this.ubCloseAlter.TabStop = false;
			this.ubCloseAlter.Text = "r";
			this.ubCloseAlter.Click += new System.EventHandler(this.ubCloseAlter_Click);
			// 
			// ubMaximize
			// 
			this.ubMaximize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ubMaximize.BorderCorner = 0;
			this.ubMaximize.BorderWidth = 0;
			this.ubMaximize.Font = new System.Drawing.Font("Marlett", 9F);
			this.ubMaximize.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
			this.ubMaximize.Location = new System.Drawing.Point(857, 6);
			this.ubMaximize.Name = "ubMaximize";
			this.ubMaximize.Offset = new System.Drawing.Point(1, 0);
			this.ubMaximize.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
			this.ubMaximize.Size = new System.Drawing.Size(16, 16);
			this.ubMaximize.TabIndex = 1;
			this.ubMaximize.TabStop = false;
			this.ubMaximize.Text = "6";
			this.ubMaximize.Click += new System.EventHandler(this.ubMaximize_Click);
			// 
			// usTopMin
			// 
			this.usTopMin.Alignment = System.Drawing.StringAlignment.Near;
			this.usTopMin.BorderColor = System.Drawing.Color.White;
			this.usTopMin.BorderColorAlternative = System.Drawing.Color.White;
			this.usTopMin.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
			this.usTopMin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(101)))), ((int)(((byte)(180)))));
			this.usTopMin.Location = new System.Drawing.Point(5, 5);
			this.usTopMin.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.usTopMin.Name = "usTopMin";
			this.usTopMin.Offset = new System.Drawing.Point(13, 0);
			this.usTopMin.Size = new System.Drawing.Size(288, 17);
			this.usTopMin.TabIndex = 0;
			this.usTopMin.Text = "[00] Accura 3700-AO";
			this.usTopMin.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.usTopMin_MouseDoubleClick);
			// 
			// MeasModuleAOSubviewAbbr
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.pMain);
			this.Controls.Add(this.pSummary);
			this.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
			this.Name = "MeasModuleAOSubviewAbbr";
			this.Padding = new System.Windows.Forms.Padding(1);
			this.Size = new System.Drawing.Size(898, 155);
			this.pMain.ResumeLayout(false);
			this.usTitleCurrent.ResumeLayout(false);
			this.pSummary.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
