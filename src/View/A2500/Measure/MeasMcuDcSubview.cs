/*
 * Shows DC and RMS voltage readings for three lines plus an average, either as a full panel or as
 * a one-line summary. Apply takes a measurement record, sets the module ID and both titles, and
 * hands the record to the watch object whose items were bound to the label rows at construction.
 * The Shrinking property swaps which panel is docked and visible, resizes the control, and raises
 * ShrinkingChanged. In the summary, one average voltage is shown, toggled between DC and RMS by
 * the switch button.
 */
#region namespace
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq.Expressions;
using System.Windows.Forms;


using LanvoNix.Modbus;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;

#endregion
namespace LanvoNix.View.A2500.Measure {
	[ToolboxItem(false)]
	public class MeasMcuDcSubview : UserControl, IMeasSubview, IMeasStuff {
		#region ctor, INIT
		public MeasMcuDcSubview() {
			InitializeComponent();
			InitializeBindings();

			// Both heights are read after InitializeComponent and before Shrinking is first set,
			// because DoShrink sizes the control from them (136 and 40 from the designer).
			_hMain = pMain.Height;
			_hSummary = pSummary.Height;
			// Setting the property runs DoShrink, so the starting layout and the first
			// ShrinkingChanged event come from here.
			Shrinking = false;

			this.SetStyleRoundedBorder(_ConstantsMeas.Boarder);
		}
		void InitializeBindings() {
			_MethodsMeas.Bind(ulVDC, _watch.VDC1, _watch.VDC2, _watch.VDC3, _watch.VDCAverage);
			_MethodsMeas.Bind(ulVRms, _watch.VRms1, _watch.VRms2, _watch.VRms3, _watch.VRmsAverage);
			// _isVoltageDC starts true, so the summary first shows the DC average.
			AlterBindingSummaryVoltage(_isVoltageDC);

			_ConstantsMeas.SetHeaderColor3Phase(ulVdcHeader1);
		}
		#endregion
		#region I2500MeasureControl : Members
		public ushort ModuleID {
			get; set;
		}
		public MeasModuleType ModuleType {
			get { return MeasModuleType.MCU; }
		}
		public VoltageType ModuleVoltage {
			get { return VoltageType.DC; }
		}
		public void Apply(StuffMeas data) {
			StuffMeasMcuDc value = data as StuffMeasMcuDc;

			// Any record that is not a StuffMeasMcuDc leaves value null, so ModuleID becomes
			// ushort.MaxValue and null is passed on to the watch.
			ModuleID = value == null ? ushort.MaxValue : value.ModuleID;
			usTopMin.Text = _ConstantsMeas.GetTitle(data, false);
			usTopMax.Text = _ConstantsMeas.GetTitle(data, false);

			_watch.SetFormat(value);
			_watch.ApplyChanges(value);
		}
		#endregion
		#region Shrinking
		public bool Shrinking {
			get { return _shrinking; }
			set {
				_shrinking = value;
				DoShrink();
			}
		}
		public event EventHandler ShrinkingChanged;
		bool _shrinking;
		readonly int _hMain;
		readonly int _hSummary;
		void DoShrink() {
			// The panel being shown is hidden before re-docking and made visible last. Height adds
			// Padding.Vertical (1 + 1), e.g. 40 + 2 = 42 when shrunk and 136 + 2 = 138 when
			// expanded.
			if (_shrinking) {
				pMain.Visible = false;

				pMain.Dock = DockStyle.Bottom;
				pSummary.Dock = DockStyle.Fill;

				pSummary.Visible = true;
				Height = _hSummary + Padding.Vertical;
                this.Margin = new Padding(0, 0, 0, 5);
			}
			else {
				pSummary.Visible = false;

				pSummary.Dock = DockStyle.Bottom;
				pMain.Dock = DockStyle.Fill;

				pMain.Visible = true;
				Height = _hMain + Padding.Vertical;
                this.Margin = new Padding(0, 0, 0, 5);
			}

			// Raised on every assignment, even when the value did not change.
			ShrinkingChanged?.Invoke(this, EventArgs.Empty);
		}
        #endregion
        #region AlterBindingSummary
        void AlterBindingSummaryVoltage(bool isVoltageDC) {
			usAlterV.Text = isVoltageDC ? "DC" : "RMS";

			// Only the chosen average is bound to usbV, once for the number and once for the unit;
			// a null item leaves only the DC/RMS label changed.
			XObject item = isVoltageDC ? _watch.VDCAverage : _watch.VRmsAverage;
			if (item != null) {
				BizBinding.AddBindings(item, f => f.Text, usbV, _ConstantsMeas.ConvVValue);
				BizBinding.AddBindings(item, f => f.Text3rd, usbV, _ConstantsMeas.ConvVUnit);
			}
		}
		#endregion
		#region Control events
		void UbMaximize_Click(object sender, EventArgs e) {
			Shrinking = false;
		}
		void UbMinimize_Click(object sender, EventArgs e) {
			Shrinking = true;
		}
		void UsTopMax_MouseDoubleClick(object sender, MouseEventArgs e) {
			if (e.Button == MouseButtons.Left)
				Shrinking = true;
		}
		void UsTopMin_MouseDoubleClick(object sender, MouseEventArgs e) {
			if (e.Button == MouseButtons.Left)
				Shrinking = false;
		}
		readonly MeasMcuDcWatch _watch = new MeasMcuDcWatch();
		bool _isVoltageDC = true;
		void UbClose_Click(object sender, EventArgs e) {
			Visible = false;
		}
		void UbCloseAlter_Click(object sender, EventArgs e) {
			Visible = false;
		}
		void UsAlterV_Click(object sender, EventArgs e) {
			// Each click flips the mode and rebinds the summary board to the other average.
			_isVoltageDC = !_isVoltageDC;
			AlterBindingSummaryVoltage(_isVoltageDC);
		}
		#endregion
		#region Windows Form Designer generated code
		private IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}

			base.Dispose(disposing);
		}
		void InitializeComponent() {
			this.pMain = new System.Windows.Forms.Panel();
            this.ubClose = new LanvoNix.Presentation.UserButtonSide();
            this.ubMinimize = new LanvoNix.Presentation.UserButtonSide();
            this.usTopMax = new LanvoNix.Presentation.UserMenuTitle();
            this.usTitleVoltage = new LanvoNix.Presentation.UserGroupPanel();
            this.ulVdcHeader1 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVDC = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVRms = new LanvoNix.Presentation.UserLabelQuintuple();
            this.pSummary = new System.Windows.Forms.Panel();
            this.usbV = new LanvoNix.Presentation.UserBoardAlter();
            this.usAlterV = new LanvoNix.Presentation.UserButtonSide();
            this.ubCloseAlter = new LanvoNix.Presentation.UserButtonSide();
            this.ubMaximize = new LanvoNix.Presentation.UserButtonSide();
            this.usTopMin = new LanvoNix.Presentation.UserMenuTitle();
            this.usSummaryV = new LanvoNix.Presentation.UserShape();
            this.pMain.SuspendLayout();
            this.usTitleVoltage.SuspendLayout();
            this.pSummary.SuspendLayout();
            this.SuspendLayout();
            // 
            // pMain
            // 
            this.pMain.BackColor = System.Drawing.Color.White;
            this.pMain.Controls.Add(this.ubClose);
            this.pMain.Controls.Add(this.ubMinimize);
            this.pMain.Controls.Add(this.usTopMax);
            this.pMain.Controls.Add(this.usTitleVoltage);
            this.pMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pMain.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.pMain.Location = new System.Drawing.Point(1, 41);
            this.pMain.Name = "pMain";
            this.pMain.Padding = new System.Windows.Forms.Padding(5);
            this.pMain.Size = new System.Drawing.Size(862, 136);
            this.pMain.TabIndex = 1;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubClose.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.ubClose.Location = new System.Drawing.Point(840, 6);
            this.ubClose.Name = "ubClose";
            this.ubClose.Offset = new System.Drawing.Point(1, 0);
            this.ubClose.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 2;
            this.ubClose.TabStop = false;
            this.ubClose.Text = "r";
            this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
            // 
            // ubMinimize
            // 
            this.ubMinimize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubMinimize.BorderCorner = 0;
            this.ubMinimize.BorderWidth = 0;
            this.ubMinimize.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubMinimize.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.ubMinimize.Location = new System.Drawing.Point(823, 6);
            this.ubMinimize.Name = "ubMinimize";
            this.ubMinimize.Offset = new System.Drawing.Point(1, 0);
            this.ubMinimize.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubMinimize.Size = new System.Drawing.Size(16, 16);
            this.ubMinimize.TabIndex = 1;
            this.ubMinimize.TabStop = false;
            this.ubMinimize.Text = "5";
            this.ubMinimize.Click += new System.EventHandler(this.UbMinimize_Click);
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
            this.usTopMax.Size = new System.Drawing.Size(852, 17);
            this.usTopMax.TabIndex = 0;
            this.usTopMax.Text = "Accura 2500 Main";
            this.usTopMax.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.UsTopMax_MouseDoubleClick);
            // 
            // usTitleVoltage
            // 
            this.usTitleVoltage.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleVoltage.Controls.Add(this.ulVdcHeader1);
            this.usTitleVoltage.Controls.Add(this.ulVDC);
            this.usTitleVoltage.Controls.Add(this.ulVRms);
            this.usTitleVoltage.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleVoltage.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleVoltage.Location = new System.Drawing.Point(10, 30);
            this.usTitleVoltage.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleVoltage.Name = "usTitleVoltage";
            this.usTitleVoltage.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleVoltage.Size = new System.Drawing.Size(416, 96);
            this.usTitleVoltage.TabIndex = 3;
            this.usTitleVoltage.Title = "Voltage";
            // 
            // ulVdcHeader1
            // 
            this.ulVdcHeader1.AllowNarrowSetWidth = true;
            this.ulVdcHeader1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulVdcHeader1.BackColor1 = System.Drawing.Color.Empty;
            this.ulVdcHeader1.BackColor2 = System.Drawing.Color.Empty;
            this.ulVdcHeader1.BackColor3 = System.Drawing.Color.Empty;
            this.ulVdcHeader1.BackColor4 = System.Drawing.Color.Empty;
            this.ulVdcHeader1.BackColor5 = System.Drawing.Color.Empty;
            this.ulVdcHeader1.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVdcHeader1.ColCount = 4;
            this.ulVdcHeader1.ColHeaderWidth = 123;
            this.ulVdcHeader1.Enabled = false;
            this.ulVdcHeader1.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulVdcHeader1.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVdcHeader1.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVdcHeader1.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVdcHeader1.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVdcHeader1.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVdcHeader1.Location = new System.Drawing.Point(9, 33);
            this.ulVdcHeader1.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.ulVdcHeader1.Name = "ulVdcHeader1";
            this.ulVdcHeader1.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulVdcHeader1.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulVdcHeader1.Size = new System.Drawing.Size(398, 11);
            this.ulVdcHeader1.TabIndex = 0;
            this.ulVdcHeader1.Text1 = "L1";
            this.ulVdcHeader1.Text2 = "L2";
            this.ulVdcHeader1.Text3 = "L3";
            this.ulVdcHeader1.Text4 = "Average";
            this.ulVdcHeader1.Text5 = "";
            // 
            // ulVDC
            // 
            this.ulVDC.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVDC.AllowNarrowSetWidth = true;
            this.ulVDC.BackColor = System.Drawing.Color.White;
            this.ulVDC.BackColor1 = System.Drawing.Color.Empty;
            this.ulVDC.BackColor2 = System.Drawing.Color.Empty;
            this.ulVDC.BackColor3 = System.Drawing.Color.Empty;
            this.ulVDC.BackColor4 = System.Drawing.Color.Empty;
            this.ulVDC.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulVDC.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVDC.ColCount = 4;
            this.ulVDC.ColHeaderWidth = 123;
            this.ulVDC.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVDC.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVDC.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVDC.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVDC.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVDC.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVDC.Location = new System.Drawing.Point(9, 44);
            this.ulVDC.Margin = new System.Windows.Forms.Padding(0);
            this.ulVDC.MaxRatio = 0.9F;
            this.ulVDC.Name = "ulVDC";
            this.ulVDC.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulVDC.Size = new System.Drawing.Size(398, 23);
            this.ulVDC.TabIndex = 1;
            this.ulVDC.Text = "Voltage DC [V]";
            this.ulVDC.Text1 = "";
            this.ulVDC.Text2 = "";
            this.ulVDC.Text3 = "";
            this.ulVDC.Text4 = "";
            this.ulVDC.Text5 = null;
            // 
            // ulVRms
            // 
            this.ulVRms.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVRms.AllowNarrowSetWidth = true;
            this.ulVRms.BackColor = System.Drawing.Color.White;
            this.ulVRms.BackColor1 = System.Drawing.Color.Empty;
            this.ulVRms.BackColor2 = System.Drawing.Color.Empty;
            this.ulVRms.BackColor3 = System.Drawing.Color.Empty;
            this.ulVRms.BackColor4 = System.Drawing.Color.Empty;
            this.ulVRms.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulVRms.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVRms.ColCount = 4;
            this.ulVRms.ColHeaderWidth = 123;
            this.ulVRms.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVRms.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVRms.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVRms.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVRms.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVRms.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVRms.Location = new System.Drawing.Point(9, 67);
            this.ulVRms.Margin = new System.Windows.Forms.Padding(0);
            this.ulVRms.MaxRatio = 0.9F;
            this.ulVRms.Name = "ulVRms";
            this.ulVRms.Size = new System.Drawing.Size(398, 20);
            this.ulVRms.TabIndex = 2;
            this.ulVRms.Text = "Voltage RMS [V]";
            this.ulVRms.Text1 = "";
            this.ulVRms.Text2 = "";
            this.ulVRms.Text3 = "";
            this.ulVRms.Text4 = "";
            this.ulVRms.Text5 = null;
            // 
            // pSummary
            // 
            this.pSummary.BackColor = System.Drawing.Color.White;
            this.pSummary.Controls.Add(this.usbV);
            this.pSummary.Controls.Add(this.usAlterV);
            this.pSummary.Controls.Add(this.ubCloseAlter);
            this.pSummary.Controls.Add(this.ubMaximize);
            this.pSummary.Controls.Add(this.usTopMin);
            this.pSummary.Controls.Add(this.usSummaryV);
            this.pSummary.Dock = System.Windows.Forms.DockStyle.Top;
            this.pSummary.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.pSummary.Location = new System.Drawing.Point(1, 1);
            this.pSummary.Name = "pSummary";
            this.pSummary.Padding = new System.Windows.Forms.Padding(5);
            this.pSummary.Size = new System.Drawing.Size(862, 40);
            this.pSummary.TabIndex = 0;
            this.pSummary.Visible = false;
            // 
            // usbV
            // 
            this.usbV.Alignment = System.Drawing.StringAlignment.Far;
            this.usbV.Alignment1st = System.Drawing.StringAlignment.Near;
            this.usbV.Alignment2nd = System.Drawing.StringAlignment.Near;
            this.usbV.Alignment3rd = System.Drawing.StringAlignment.Near;
            this.usbV.Area = new System.Drawing.Rectangle(2, 2, 86, 22);
            this.usbV.Area2nd = new System.Drawing.Rectangle(4, 2, 60, 10);
            this.usbV.Area3rd = new System.Drawing.Rectangle(88, 2, 24, 24);
            this.usbV.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usbV.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.usbV.BorderPadding = new System.Windows.Forms.Padding(0);
            this.usbV.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usbV.Font1st = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usbV.Font2nd = new System.Drawing.Font("Segoe UI", 9F);
            this.usbV.Font3rd = new System.Drawing.Font("Segoe UI", 9F);
            this.usbV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.usbV.ForeColor1st = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.usbV.ForeColor2nd = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.usbV.ForeColor3rd = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.usbV.Location = new System.Drawing.Point(286, 16);
            this.usbV.Margin = new System.Windows.Forms.Padding(0);
            this.usbV.Name = "usbV";
            this.usbV.Size = new System.Drawing.Size(110, 24);
            this.usbV.TabIndex = 51;
            this.usbV.TabStop = false;
            this.usbV.Text = "0.000";
            this.usbV.Text1st = null;
            this.usbV.Text2nd = null;
            this.usbV.Text3rd = "V";
            this.usbV.UseGraphicPath = true;
            this.usbV.UseGraphicPath1st = true;
            // 
            // usAlterV
            // 
            this.usAlterV.AllowNarrowSetWidth = true;
            this.usAlterV.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(183)))), ((int)(((byte)(213)))));
            this.usAlterV.BorderCorner = 0;
            this.usAlterV.BorderWidth = 0;
            this.usAlterV.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usAlterV.ForeColor = System.Drawing.Color.White;
            this.usAlterV.Location = new System.Drawing.Point(365, 0);
            this.usAlterV.Name = "usAlterV";
            this.usAlterV.Offset = new System.Drawing.Point(1, 1);
            this.usAlterV.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.usAlterV.Size = new System.Drawing.Size(31, 16);
            this.usAlterV.TabIndex = 4;
            this.usAlterV.TabStop = false;
            this.usAlterV.Text = "DC";
            this.usAlterV.UseGraphicPath = true;
            this.usAlterV.Click += new System.EventHandler(this.UsAlterV_Click);
            // 
            // ubCloseAlter
            // 
            this.ubCloseAlter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubCloseAlter.BorderCorner = 0;
            this.ubCloseAlter.BorderWidth = 0;
            this.ubCloseAlter.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubCloseAlter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.ubCloseAlter.Location = new System.Drawing.Point(840, 6);
            this.ubCloseAlter.Name = "ubCloseAlter";
            this.ubCloseAlter.Offset = new System.Drawing.Point(1, 0);
            this.ubCloseAlter.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubCloseAlter.Size = new System.Drawing.Size(16, 16);
            this.ubCloseAlter.TabIndex = 2;
            this.ubCloseAlter.TabStop = false;
            this.ubCloseAlter.Text = "r";
            this.ubCloseAlter.Click += new System.EventHandler(this.UbCloseAlter_Click);
            // 
            // ubMaximize
            // 
            this.ubMaximize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubMaximize.BorderCorner = 0;
            this.ubMaximize.BorderWidth = 0;
            this.ubMaximize.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubMaximize.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.ubMaximize.Location = new System.Drawing.Point(823, 6);
            this.ubMaximize.Name = "ubMaximize";
            this.ubMaximize.Offset = new System.Drawing.Point(1, 0);
            this.ubMaximize.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubMaximize.Size = new System.Drawing.Size(16, 16);
            this.ubMaximize.TabIndex = 1;
            this.ubMaximize.TabStop = false;
            this.ubMaximize.Text = "6";
            this.ubMaximize.Click += new System.EventHandler(this.UbMaximize_Click);
            // 
            // usTopMin
            // 
            this.usTopMin.Alignment = System.Drawing.StringAlignment.Near;
            this.usTopMin.BackColor = System.Drawing.Color.White;
            this.usTopMin.BorderColor = System.Drawing.Color.White;
            this.usTopMin.BorderColorAlternative = System.Drawing.Color.White;
            this.usTopMin.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.usTopMin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(101)))), ((int)(((byte)(180)))));
            this.usTopMin.Location = new System.Drawing.Point(5, 5);
            this.usTopMin.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.usTopMin.Name = "usTopMin";
            this.usTopMin.Offset = new System.Drawing.Point(13, 0);
            this.usTopMin.Size = new System.Drawing.Size(235, 17);
            this.usTopMin.TabIndex = 0;
            this.usTopMin.Text = "Accura 2500 Main";
            this.usTopMin.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.UsTopMin_MouseDoubleClick);
            // 
            // usSummaryV
            // 
            this.usSummaryV.Alignment = System.Drawing.StringAlignment.Near;
            this.usSummaryV.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.usSummaryV.BorderCorner = 0;
            this.usSummaryV.CustomObject = null;
            this.usSummaryV.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usSummaryV.Location = new System.Drawing.Point(286, 0);
            this.usSummaryV.Margin = new System.Windows.Forms.Padding(5);
            this.usSummaryV.Name = "usSummaryV";
            this.usSummaryV.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.usSummaryV.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usSummaryV.Size = new System.Drawing.Size(110, 16);
            this.usSummaryV.TabIndex = 33;
            this.usSummaryV.Text = "Voltage";
            this.usSummaryV.UseGraphicPath = true;
            // 
            // MeasMcuDcSubview
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pMain);
            this.Controls.Add(this.pSummary);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.Name = "MeasMcuDcSubview";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(864, 178);
            this.pMain.ResumeLayout(false);
            this.usTitleVoltage.ResumeLayout(false);
            this.pSummary.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		Panel pMain;
		UserGroupPanel usTitleVoltage;
		UserLabelQuintuple ulVDC;
		UserLabelQuintuple ulVdcHeader1;
		UserLabelQuintuple ulVRms;
		UserMenuTitle usTopMax;
		Panel pSummary;
		UserButtonSide ubMaximize;
		UserMenuTitle usTopMin;
		UserButtonSide ubMinimize;
		UserButtonSide ubClose;
		UserButtonSide ubCloseAlter;
		UserButtonSide usAlterV;
		UserShape usSummaryV;
		UserBoardAlter usbV;
		#endregion
	}
}
