/*
 * A WinForms control that shows twelve analog input channels of one measurement module, each as a
 * row with a scaled value and a current in mA, next to a range-error cell, and that can fold down
 * to a single title bar. The constructor builds the layout, binds each row to a field of a private
 * watch object, records the two panel heights, then sets Shrinking so DoShrink sizes the control.
 * Apply takes a measurement record, sets the module ID and both title texts, and passes the record
 * on to that watch.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2500.Measure {
	[ToolboxItem(false)]
	public partial class MeasIOAI2Subview : UserControl, IMeasSubview, IMeasStuff {
		#region Self property
		/// <summary>
		/// Written by Apply, which sets ushort.MaxValue when the data is not a StuffMeasIOAI2.
		/// </summary>
		public ushort ModuleID {
			get; set;
		}

		/// <summary>
		/// Fixed for this control; it does not depend on any data passed to Apply.
		/// </summary>
		public MeasModuleType ModuleType {
			get { return MeasModuleType.IO_AI2; }
		}

		public VoltageType ModuleVoltage {
			get; set;
		}
		#endregion

		public MeasIOAI2Subview() {
			InitializeComponent();
			// Must follow InitializeComponent, because the bindings take the label fields, which
			// are null until the designer code creates them.
			InitializeBindings();

			// Read from the designer sizes before DoShrink changes any docking: 237 and 40, so
			// with Padding(1) the control is 239 high expanded and 42 collapsed.
			_hMain = pMain.Height;
			_hSummary = pSummary.Height;
			// Goes through the property so that DoShrink runs now: the control starts expanded,
			// and ShrinkingChanged fires before anyone can subscribe.
			Shrinking = false;

			this.SetStyleRoundedBorder(_ConstantsMeas.Boarder);
		}

		void InitializeBindings() {
			// Each value row is tied to that channel's scaled value and current, and null is
			// passed for the three remaining arguments.
			_MethodsMeas.Bind(ulA01, _watch.ScaledValue_01, _watch.Current_01, null, null, null);
			_MethodsMeas.Bind(ulA02, _watch.ScaledValue_02, _watch.Current_02, null, null, null);
			_MethodsMeas.Bind(ulA03, _watch.ScaledValue_03, _watch.Current_03, null, null, null);
			_MethodsMeas.Bind(ulA04, _watch.ScaledValue_04, _watch.Current_04, null, null, null);
			_MethodsMeas.Bind(ulA05, _watch.ScaledValue_05, _watch.Current_05, null, null, null);
			_MethodsMeas.Bind(ulA06, _watch.ScaledValue_06, _watch.Current_06, null, null, null);
			_MethodsMeas.Bind(ulA07, _watch.ScaledValue_07, _watch.Current_07, null, null, null);
			_MethodsMeas.Bind(ulA08, _watch.ScaledValue_08, _watch.Current_08, null, null, null);
			_MethodsMeas.Bind(ulA09, _watch.ScaledValue_09, _watch.Current_09, null, null, null);
			_MethodsMeas.Bind(ulA10, _watch.ScaledValue_10, _watch.Current_10, null, null, null);
			_MethodsMeas.Bind(ulA11, _watch.ScaledValue_11, _watch.Current_11, null, null, null);
			_MethodsMeas.Bind(ulA12, _watch.ScaledValue_12, _watch.Current_12, null, null, null);
			
			// The detail cells are tied to each channel's range-error value only.
			_MethodsMeas.Bind(ulDetail01, _watch.RangeError_01, null, null, null, null);
			_MethodsMeas.Bind(ulDetail02, _watch.RangeError_02, null, null, null, null);
			_MethodsMeas.Bind(ulDetail03, _watch.RangeError_03, null, null, null, null);
			_MethodsMeas.Bind(ulDetail04, _watch.RangeError_04, null, null, null, null);
			_MethodsMeas.Bind(ulDetail05, _watch.RangeError_05, null, null, null, null);
			_MethodsMeas.Bind(ulDetail06, _watch.RangeError_06, null, null, null, null);
			_MethodsMeas.Bind(ulDetail07, _watch.RangeError_07, null, null, null, null);
			_MethodsMeas.Bind(ulDetail08, _watch.RangeError_08, null, null, null, null);
			_MethodsMeas.Bind(ulDetail09, _watch.RangeError_09, null, null, null, null);
			_MethodsMeas.Bind(ulDetail10, _watch.RangeError_10, null, null, null, null);
			_MethodsMeas.Bind(ulDetail11, _watch.RangeError_11, null, null, null, null);
			_MethodsMeas.Bind(ulDetail12, _watch.RangeError_12, null, null, null, null);
		}

		public void Apply(StuffMeas data) {
			// The as-cast yields null for null input or any other StuffMeas type, and that null
			// still reaches the watch.
			StuffMeasIOAI2 temp = data as StuffMeasIOAI2;

			ModuleID = temp == null ? ushort.MaxValue : temp.ModuleID;
			// Both titles get the same text, so the collapsed and expanded headers match.
			usTopMin.Text = _ConstantsMeas.GetTitle(data, false);
			usTopMax.Text = _ConstantsMeas.GetTitle(data, false);

			_watch.ApplyChanges(temp);
		}

		/// <summary>
		/// Created as a field initializer, so it exists before the constructor body binds labels to
		/// it.
		/// </summary>
		readonly MeasIOAI2Watch _watch = new MeasIOAI2Watch();
	}

	partial class MeasIOAI2Subview {
		#region Men-designed
		private readonly int _hMain;
		private readonly int _hSummary;

		bool _shrinking;
		/// <summary>
		/// The setter runs DoShrink even when the value is unchanged, so assigning the same value
		/// still relayouts and raises ShrinkingChanged.
		/// </summary>
		public bool Shrinking {
			get { return _shrinking; }
			set {
				_shrinking = value;
				DoShrink();
			}
		}
		public event EventHandler ShrinkingChanged;

		void DoShrink() {
			// The hidden panel is docked Bottom and the shown one fills the control; the height is
			// set to the shown panel's saved height plus vertical padding.
			if(_shrinking) {
				pMain.Visible = false;
				pMain.Dock = DockStyle.Bottom;

				pSummary.Dock = DockStyle.Fill;
				pSummary.Visible = true;

				this.Height = _hSummary + this.Padding.Vertical;
				this.Margin = new Padding(0, 0, 0, 5);
			}
			else {
				pSummary.Visible = false;
				pSummary.Dock = DockStyle.Bottom;

				pMain.Dock = DockStyle.Fill;
				pMain.Visible = true;

				this.Height = _hMain + this.Padding.Vertical;
				this.Margin = new Padding(0, 0, 0, 5);
			}

			// Raised only after the panels, height and margin are all updated.
			if(ShrinkingChanged != null)
				ShrinkingChanged(this, EventArgs.Empty);
		}

		void UbMaximize_Click(object sender, EventArgs e) {
			Shrinking = false;
		}

		void UbMinimize_Click(object sender, EventArgs e) {
			Shrinking = true;
		}

		/// <summary>
		/// A left double-click on the expanded title collapses the control, and one on the
		/// collapsed title expands it.
		/// </summary>
		void UsTopMax_MouseDoubleClick(object sender, MouseEventArgs e) {
			if(e.Button == MouseButtons.Left) Shrinking = true;
		}

		void UsTopMin_MouseDoubleClick(object sender, MouseEventArgs e) {
			if(e.Button == MouseButtons.Left) Shrinking = false;
		}

		/// <summary>
		/// Only hides the control; it is not disposed and its Shrinking state is kept.
		/// </summary>
		void UbClose_Click(object sender, EventArgs e) {
			Visible = false;
		}

		void UbCloseAlter_Click(object sender, EventArgs e) {
			Visible = false;
		}
		#endregion

		#region designer
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if(disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// pMain starts docked Fill, and pSummary starts docked Top but hidden; channels 1-6 go in
		/// the left group and 7-12 in the right group.
		/// </summary>
		void InitializeComponent() {
			this.pMain = new System.Windows.Forms.Panel();
			this.usTitleAI1Alter = new LanvoNix.Presentation.UserGroupPanel();
			this.ulHeader3 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulA12 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulA11 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulA10 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulA09 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulA08 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulA07 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulHeader4 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ubClose = new LanvoNix.Presentation.UserButtonSide();
			this.ubMinimize = new LanvoNix.Presentation.UserButtonSide();
			this.usTopMax = new LanvoNix.Presentation.UserMenuTitle();
			this.usTitleAI1 = new LanvoNix.Presentation.UserGroupPanel();
			this.ulHeader1 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulA06 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulA05 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulA04 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulA03 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulA02 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulA01 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulHeader2 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.pSummary = new System.Windows.Forms.Panel();
			this.ubCloseAlter = new LanvoNix.Presentation.UserButtonSide();
			this.ubMaximize = new LanvoNix.Presentation.UserButtonSide();
			this.usTopMin = new LanvoNix.Presentation.UserMenuTitle();
			this.ulHeader5 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulDetail06 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulDetail05 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulDetail04 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulDetail03 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulDetail02 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulDetail01 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulHeader6 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulHeader7 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulDetail12 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulDetail11 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulDetail10 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulDetail09 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulDetail08 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulDetail07 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulHeader8 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.pMain.SuspendLayout();
			this.usTitleAI1Alter.SuspendLayout();
			this.usTitleAI1.SuspendLayout();
			this.pSummary.SuspendLayout();
			this.SuspendLayout();
			// 
			// pMain
			// 
			this.pMain.BackColor = System.Drawing.Color.White;
			this.pMain.Controls.Add(this.usTitleAI1Alter);
			this.pMain.Controls.Add(this.ubClose);
			this.pMain.Controls.Add(this.ubMinimize);
			this.pMain.Controls.Add(this.usTopMax);
			this.pMain.Controls.Add(this.usTitleAI1);
			this.pMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pMain.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
			this.pMain.Location = new System.Drawing.Point(1, 41);
			this.pMain.Name = "pMain";
			this.pMain.Padding = new System.Windows.Forms.Padding(5);
			this.pMain.Size = new System.Drawing.Size(862, 237);
			this.pMain.TabIndex = 1;
			// 
			// usTitleAI1Alter
			// 
			this.usTitleAI1Alter.Alignment = System.Drawing.StringAlignment.Near;
			this.usTitleAI1Alter.Controls.Add(this.ulHeader8);
			this.usTitleAI1Alter.Controls.Add(this.ulHeader7);
			this.usTitleAI1Alter.Controls.Add(this.ulDetail12);
			this.usTitleAI1Alter.Controls.Add(this.ulDetail11);
			this.usTitleAI1Alter.Controls.Add(this.ulDetail10);
			this.usTitleAI1Alter.Controls.Add(this.ulDetail09);
			this.usTitleAI1Alter.Controls.Add(this.ulDetail08);
			this.usTitleAI1Alter.Controls.Add(this.ulDetail07);
			this.usTitleAI1Alter.Controls.Add(this.ulHeader3);
			this.usTitleAI1Alter.Controls.Add(this.ulA12);
			this.usTitleAI1Alter.Controls.Add(this.ulA11);
			this.usTitleAI1Alter.Controls.Add(this.ulA10);
			this.usTitleAI1Alter.Controls.Add(this.ulA09);
			this.usTitleAI1Alter.Controls.Add(this.ulA08);
			this.usTitleAI1Alter.Controls.Add(this.ulA07);
			this.usTitleAI1Alter.Controls.Add(this.ulHeader4);
			this.usTitleAI1Alter.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usTitleAI1Alter.LineAlignment = System.Drawing.StringAlignment.Near;
			this.usTitleAI1Alter.Location = new System.Drawing.Point(436, 30);
			this.usTitleAI1Alter.Margin = new System.Windows.Forms.Padding(5);
			this.usTitleAI1Alter.Name = "usTitleAI1Alter";
			this.usTitleAI1Alter.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
			this.usTitleAI1Alter.Size = new System.Drawing.Size(416, 197);
			this.usTitleAI1Alter.TabIndex = 4;
			this.usTitleAI1Alter.Title = "Analog Input (7-12)";
			// 
			// ulHeader3
			// 
			this.ulHeader3.AllowNarrowSetWidth = true;
			this.ulHeader3.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
			this.ulHeader3.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
			this.ulHeader3.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
			this.ulHeader3.BackColor4 = System.Drawing.Color.Empty;
			this.ulHeader3.BackColor5 = System.Drawing.Color.Empty;
			this.ulHeader3.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.ulHeader3.ColCount = 2;
			this.ulHeader3.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.ulHeader3.ForeColor1 = System.Drawing.Color.Empty;
			this.ulHeader3.ForeColor2 = System.Drawing.Color.Empty;
			this.ulHeader3.ForeColor3 = System.Drawing.Color.Empty;
			this.ulHeader3.ForeColor4 = System.Drawing.Color.Empty;
			this.ulHeader3.ForeColor5 = System.Drawing.Color.Empty;
			this.ulHeader3.Location = new System.Drawing.Point(9, 33);
			this.ulHeader3.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
			this.ulHeader3.Name = "ulHeader3";
			this.ulHeader3.Size = new System.Drawing.Size(185, 10);
			this.ulHeader3.TabIndex = 0;
			this.ulHeader3.Text1 = "User Scaled";
			this.ulHeader3.Text2 = "Current";
			this.ulHeader3.Text3 = "";
			this.ulHeader3.Text4 = "";
			this.ulHeader3.Text5 = "";
			// 
			// ulA12
			// 
			this.ulA12.Alignment = System.Drawing.StringAlignment.Far;
			this.ulA12.AllowNarrowSetWidth = true;
			this.ulA12.BackColor = System.Drawing.Color.White;
			this.ulA12.BackColor1 = System.Drawing.Color.Empty;
			this.ulA12.BackColor2 = System.Drawing.Color.Empty;
			this.ulA12.BackColor3 = System.Drawing.Color.Empty;
			this.ulA12.BackColor4 = System.Drawing.Color.Empty;
			this.ulA12.BackColor5 = System.Drawing.Color.Empty;
			this.ulA12.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.ulA12.ColCount = 2;
			this.ulA12.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulA12.ForeColor1 = System.Drawing.Color.Empty;
			this.ulA12.ForeColor2 = System.Drawing.Color.Empty;
			this.ulA12.ForeColor3 = System.Drawing.Color.Empty;
			this.ulA12.ForeColor4 = System.Drawing.Color.Empty;
			this.ulA12.ForeColor5 = System.Drawing.Color.Empty;
			this.ulA12.Location = new System.Drawing.Point(9, 168);
			this.ulA12.Margin = new System.Windows.Forms.Padding(0);
			this.ulA12.MaxRatio = 0.9F;
			this.ulA12.Name = "ulA12";
			this.ulA12.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.ulA12.Size = new System.Drawing.Size(185, 23);
			this.ulA12.TabIndex = 9;
			this.ulA12.Text = "AI.12";
			this.ulA12.Text1 = "";
			this.ulA12.Text2 = "";
			this.ulA12.Text3 = "";
			this.ulA12.Text4 = "";
			this.ulA12.Text5 = null;
			// 
			// ulA11
			// 
			this.ulA11.Alignment = System.Drawing.StringAlignment.Far;
			this.ulA11.AllowNarrowSetWidth = true;
			this.ulA11.BackColor = System.Drawing.Color.White;
			this.ulA11.BackColor1 = System.Drawing.Color.Empty;
			this.ulA11.BackColor2 = System.Drawing.Color.Empty;
			this.ulA11.BackColor3 = System.Drawing.Color.Empty;
			this.ulA11.BackColor4 = System.Drawing.Color.Empty;
			this.ulA11.BackColor5 = System.Drawing.Color.Empty;
			this.ulA11.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.ulA11.ColCount = 2;
			this.ulA11.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulA11.ForeColor1 = System.Drawing.Color.Empty;
			this.ulA11.ForeColor2 = System.Drawing.Color.Empty;
			this.ulA11.ForeColor3 = System.Drawing.Color.Empty;
			this.ulA11.ForeColor4 = System.Drawing.Color.Empty;
			this.ulA11.ForeColor5 = System.Drawing.Color.Empty;
			this.ulA11.Location = new System.Drawing.Point(9, 145);
			this.ulA11.Margin = new System.Windows.Forms.Padding(0);
			this.ulA11.MaxRatio = 0.9F;
			this.ulA11.Name = "ulA11";
			this.ulA11.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.ulA11.Size = new System.Drawing.Size(185, 23);
			this.ulA11.TabIndex = 8;
			this.ulA11.Text = "AI.11";
			this.ulA11.Text1 = "";
			this.ulA11.Text2 = "";
			this.ulA11.Text3 = "";
			this.ulA11.Text4 = "";
			this.ulA11.Text5 = null;
			// 
			// ulA10
			// 
			this.ulA10.Alignment = System.Drawing.StringAlignment.Far;
			this.ulA10.AllowNarrowSetWidth = true;
			this.ulA10.BackColor = System.Drawing.Color.White;
			this.ulA10.BackColor1 = System.Drawing.Color.Empty;
			this.ulA10.BackColor2 = System.Drawing.Color.Empty;
			this.ulA10.BackColor3 = System.Drawing.Color.Empty;
			this.ulA10.BackColor4 = System.Drawing.Color.Empty;
			this.ulA10.BackColor5 = System.Drawing.Color.Empty;
			this.ulA10.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.ulA10.ColCount = 2;
			this.ulA10.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulA10.ForeColor1 = System.Drawing.Color.Empty;
			this.ulA10.ForeColor2 = System.Drawing.Color.Empty;
			this.ulA10.ForeColor3 = System.Drawing.Color.Empty;
			this.ulA10.ForeColor4 = System.Drawing.Color.Empty;
			this.ulA10.ForeColor5 = System.Drawing.Color.Empty;
			this.ulA10.Location = new System.Drawing.Point(9, 122);
			this.ulA10.Margin = new System.Windows.Forms.Padding(0);
			this.ulA10.MaxRatio = 0.9F;
			this.ulA10.Name = "ulA10";
			this.ulA10.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.ulA10.Size = new System.Drawing.Size(185, 23);
			this.ulA10.TabIndex = 7;
			this.ulA10.Text = "AI.10";
			this.ulA10.Text1 = "";
			this.ulA10.Text2 = "";
			this.ulA10.Text3 = "";
			this.ulA10.Text4 = "";
			this.ulA10.Text5 = null;
			// 
			// ulA09
			// 
			this.ulA09.Alignment = System.Drawing.StringAlignment.Far;
			this.ulA09.AllowNarrowSetWidth = true;
			this.ulA09.BackColor = System.Drawing.Color.White;
			this.ulA09.BackColor1 = System.Drawing.Color.Empty;
			this.ulA09.BackColor2 = System.Drawing.Color.Empty;
			this.ulA09.BackColor3 = System.Drawing.Color.Empty;
			this.ulA09.BackColor4 = System.Drawing.Color.Empty;
			this.ulA09.BackColor5 = System.Drawing.Color.Empty;
			this.ulA09.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.ulA09.ColCount = 2;
			this.ulA09.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulA09.ForeColor1 = System.Drawing.Color.Empty;
			this.ulA09.ForeColor2 = System.Drawing.Color.Empty;
			this.ulA09.ForeColor3 = System.Drawing.Color.Empty;
			this.ulA09.ForeColor4 = System.Drawing.Color.Empty;
			this.ulA09.ForeColor5 = System.Drawing.Color.Empty;
			this.ulA09.Location = new System.Drawing.Point(9, 99);
			this.ulA09.Margin = new System.Windows.Forms.Padding(0);
			this.ulA09.MaxRatio = 0.9F;
			this.ulA09.Name = "ulA09";
			this.ulA09.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.ulA09.Size = new System.Drawing.Size(185, 23);
			this.ulA09.TabIndex = 4;
			this.ulA09.Text = "AI.9";
			this.ulA09.Text1 = "";
			this.ulA09.Text2 = "";
			this.ulA09.Text3 = "";
			this.ulA09.Text4 = "";
			this.ulA09.Text5 = null;
			// 
			// ulA08
			// 
			this.ulA08.Alignment = System.Drawing.StringAlignment.Far;
			this.ulA08.AllowNarrowSetWidth = true;
			this.ulA08.BackColor = System.Drawing.Color.White;
			this.ulA08.BackColor1 = System.Drawing.Color.Empty;
			this.ulA08.BackColor2 = System.Drawing.Color.Empty;
			this.ulA08.BackColor3 = System.Drawing.Color.Empty;
			this.ulA08.BackColor4 = System.Drawing.Color.Empty;
			this.ulA08.BackColor5 = System.Drawing.Color.Empty;
			this.ulA08.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.ulA08.ColCount = 2;
			this.ulA08.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulA08.ForeColor1 = System.Drawing.Color.Empty;
			this.ulA08.ForeColor2 = System.Drawing.Color.Empty;
			this.ulA08.ForeColor3 = System.Drawing.Color.Empty;
			this.ulA08.ForeColor4 = System.Drawing.Color.Empty;
			this.ulA08.ForeColor5 = System.Drawing.Color.Empty;
			this.ulA08.Location = new System.Drawing.Point(9, 76);
			this.ulA08.Margin = new System.Windows.Forms.Padding(0);
			this.ulA08.MaxRatio = 0.9F;
			this.ulA08.Name = "ulA08";
			this.ulA08.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.ulA08.Size = new System.Drawing.Size(185, 23);
			this.ulA08.TabIndex = 3;
			this.ulA08.Text = "AI.8";
			this.ulA08.Text1 = "";
			this.ulA08.Text2 = "";
			this.ulA08.Text3 = "";
			this.ulA08.Text4 = "";
			this.ulA08.Text5 = null;
			// 
			// ulA07
			// 
			this.ulA07.Alignment = System.Drawing.StringAlignment.Far;
			this.ulA07.AllowNarrowSetWidth = true;
			this.ulA07.BackColor = System.Drawing.Color.White;
			this.ulA07.BackColor1 = System.Drawing.Color.Empty;
			this.ulA07.BackColor2 = System.Drawing.Color.Empty;
			this.ulA07.BackColor3 = System.Drawing.Color.Empty;
			this.ulA07.BackColor4 = System.Drawing.Color.Empty;
			this.ulA07.BackColor5 = System.Drawing.Color.Empty;
			this.ulA07.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.ulA07.ColCount = 2;
			this.ulA07.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulA07.ForeColor1 = System.Drawing.Color.Empty;
			this.ulA07.ForeColor2 = System.Drawing.Color.Empty;
			this.ulA07.ForeColor3 = System.Drawing.Color.Empty;
			this.ulA07.ForeColor4 = System.Drawing.Color.Empty;
			this.ulA07.ForeColor5 = System.Drawing.Color.Empty;
			this.ulA07.Location = new System.Drawing.Point(9, 53);
			this.ulA07.Margin = new System.Windows.Forms.Padding(0);
			this.ulA07.MaxRatio = 0.9F;
			this.ulA07.Name = "ulA07";
			this.ulA07.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.ulA07.Size = new System.Drawing.Size(185, 23);
			this.ulA07.TabIndex = 2;
			this.ulA07.Text = "AI.7";
			this.ulA07.Text1 = "";
			this.ulA07.Text2 = "";
			this.ulA07.Text3 = "";
			this.ulA07.Text4 = "";
			this.ulA07.Text5 = null;
			// 
			// ulHeader4
			// 
			this.ulHeader4.AllowNarrowSetWidth = true;
			this.ulHeader4.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
			this.ulHeader4.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
			this.ulHeader4.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
			this.ulHeader4.BackColor4 = System.Drawing.Color.Empty;
			this.ulHeader4.BackColor5 = System.Drawing.Color.Empty;
			this.ulHeader4.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.ulHeader4.ColCount = 2;
			this.ulHeader4.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.ulHeader4.ForeColor1 = System.Drawing.Color.Empty;
			this.ulHeader4.ForeColor2 = System.Drawing.Color.Empty;
			this.ulHeader4.ForeColor3 = System.Drawing.Color.Empty;
			this.ulHeader4.ForeColor4 = System.Drawing.Color.Empty;
			this.ulHeader4.ForeColor5 = System.Drawing.Color.Empty;
			this.ulHeader4.Location = new System.Drawing.Point(9, 43);
			this.ulHeader4.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
			this.ulHeader4.Name = "ulHeader4";
			this.ulHeader4.Size = new System.Drawing.Size(185, 10);
			this.ulHeader4.TabIndex = 1;
			this.ulHeader4.Text1 = "Value";
			this.ulHeader4.Text2 = "[mA]";
			this.ulHeader4.Text3 = "";
			this.ulHeader4.Text4 = "";
			this.ulHeader4.Text5 = "";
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
			this.usTopMax.Text = "Accura 2500IO-AI2";
			this.usTopMax.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.UsTopMax_MouseDoubleClick);
			// 
			// usTitleAI1
			// 
			this.usTitleAI1.Alignment = System.Drawing.StringAlignment.Near;
			this.usTitleAI1.Controls.Add(this.ulHeader6);
			this.usTitleAI1.Controls.Add(this.ulHeader5);
			this.usTitleAI1.Controls.Add(this.ulDetail06);
			this.usTitleAI1.Controls.Add(this.ulDetail05);
			this.usTitleAI1.Controls.Add(this.ulDetail04);
			this.usTitleAI1.Controls.Add(this.ulDetail03);
			this.usTitleAI1.Controls.Add(this.ulDetail02);
			this.usTitleAI1.Controls.Add(this.ulDetail01);
			this.usTitleAI1.Controls.Add(this.ulHeader1);
			this.usTitleAI1.Controls.Add(this.ulA06);
			this.usTitleAI1.Controls.Add(this.ulA05);
			this.usTitleAI1.Controls.Add(this.ulA04);
			this.usTitleAI1.Controls.Add(this.ulA03);
			this.usTitleAI1.Controls.Add(this.ulA02);
			this.usTitleAI1.Controls.Add(this.ulA01);
			this.usTitleAI1.Controls.Add(this.ulHeader2);
			this.usTitleAI1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usTitleAI1.LineAlignment = System.Drawing.StringAlignment.Near;
			this.usTitleAI1.Location = new System.Drawing.Point(10, 30);
			this.usTitleAI1.Margin = new System.Windows.Forms.Padding(5);
			this.usTitleAI1.Name = "usTitleAI1";
			this.usTitleAI1.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
			this.usTitleAI1.Size = new System.Drawing.Size(416, 197);
			this.usTitleAI1.TabIndex = 3;
			this.usTitleAI1.Title = "Analog Input (1-6)";
			// 
			// ulHeader1
			// 
			this.ulHeader1.AllowNarrowSetWidth = true;
			this.ulHeader1.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
			this.ulHeader1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
			this.ulHeader1.BackColor3 = System.Drawing.Color.Empty;
			this.ulHeader1.BackColor4 = System.Drawing.Color.Empty;
			this.ulHeader1.BackColor5 = System.Drawing.Color.Empty;
			this.ulHeader1.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.ulHeader1.ColCount = 2;
			this.ulHeader1.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.ulHeader1.ForeColor1 = System.Drawing.Color.Empty;
			this.ulHeader1.ForeColor2 = System.Drawing.Color.Empty;
			this.ulHeader1.ForeColor3 = System.Drawing.Color.Empty;
			this.ulHeader1.ForeColor4 = System.Drawing.Color.Empty;
			this.ulHeader1.ForeColor5 = System.Drawing.Color.Empty;
			this.ulHeader1.Location = new System.Drawing.Point(9, 33);
			this.ulHeader1.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
			this.ulHeader1.Name = "ulHeader1";
			this.ulHeader1.Size = new System.Drawing.Size(185, 10);
			this.ulHeader1.TabIndex = 0;
			this.ulHeader1.Text1 = "User Scaled";
			this.ulHeader1.Text2 = "Current";
			this.ulHeader1.Text3 = "";
			this.ulHeader1.Text4 = "";
			this.ulHeader1.Text5 = "";
			// 
			// ulA06
			// 
			this.ulA06.Alignment = System.Drawing.StringAlignment.Far;
			this.ulA06.AllowNarrowSetWidth = true;
			this.ulA06.BackColor = System.Drawing.Color.White;
			this.ulA06.BackColor1 = System.Drawing.Color.Empty;
			this.ulA06.BackColor2 = System.Drawing.Color.Empty;
			this.ulA06.BackColor3 = System.Drawing.Color.Empty;
			this.ulA06.BackColor4 = System.Drawing.Color.Empty;
			this.ulA06.BackColor5 = System.Drawing.Color.Empty;
			this.ulA06.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.ulA06.ColCount = 2;
			this.ulA06.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulA06.ForeColor1 = System.Drawing.Color.Empty;
			this.ulA06.ForeColor2 = System.Drawing.Color.Empty;
			this.ulA06.ForeColor3 = System.Drawing.Color.Empty;
			this.ulA06.ForeColor4 = System.Drawing.Color.Empty;
			this.ulA06.ForeColor5 = System.Drawing.Color.Empty;
			this.ulA06.Location = new System.Drawing.Point(9, 168);
			this.ulA06.Margin = new System.Windows.Forms.Padding(0);
			this.ulA06.MaxRatio = 0.9F;
			this.ulA06.Name = "ulA06";
			this.ulA06.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.ulA06.Size = new System.Drawing.Size(185, 23);
			this.ulA06.TabIndex = 9;
			this.ulA06.Text = "AI.6";
			this.ulA06.Text1 = "";
			this.ulA06.Text2 = "";
			this.ulA06.Text3 = "";
			this.ulA06.Text4 = "";
			this.ulA06.Text5 = null;
			// 
			// ulA05
			// 
			this.ulA05.Alignment = System.Drawing.StringAlignment.Far;
			this.ulA05.AllowNarrowSetWidth = true;
			this.ulA05.BackColor = System.Drawing.Color.White;
			this.ulA05.BackColor1 = System.Drawing.Color.Empty;
			this.ulA05.BackColor2 = System.Drawing.Color.Empty;
			this.ulA05.BackColor3 = System.Drawing.Color.Empty;
			this.ulA05.BackColor4 = System.Drawing.Color.Empty;
			this.ulA05.BackColor5 = System.Drawing.Color.Empty;
			this.ulA05.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.ulA05.ColCount = 2;
			this.ulA05.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulA05.ForeColor1 = System.Drawing.Color.Empty;
			this.ulA05.ForeColor2 = System.Drawing.Color.Empty;
			this.ulA05.ForeColor3 = System.Drawing.Color.Empty;
			this.ulA05.ForeColor4 = System.Drawing.Color.Empty;
			this.ulA05.ForeColor5 = System.Drawing.Color.Empty;
			this.ulA05.Location = new System.Drawing.Point(9, 145);
			this.ulA05.Margin = new System.Windows.Forms.Padding(0);
			this.ulA05.MaxRatio = 0.9F;
			this.ulA05.Name = "ulA05";
			this.ulA05.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.ulA05.Size = new System.Drawing.Size(185, 23);
			this.ulA05.TabIndex = 8;
			this.ulA05.Text = "AI.5";
			this.ulA05.Text1 = "";
			this.ulA05.Text2 = "";
			this.ulA05.Text3 = "";
			this.ulA05.Text4 = "";
			this.ulA05.Text5 = null;
			// 
			// ulA04
			// 
			this.ulA04.Alignment = System.Drawing.StringAlignment.Far;
			this.ulA04.AllowNarrowSetWidth = true;
			this.ulA04.BackColor = System.Drawing.Color.White;
			this.ulA04.BackColor1 = System.Drawing.Color.Empty;
			this.ulA04.BackColor2 = System.Drawing.Color.Empty;
			this.ulA04.BackColor3 = System.Drawing.Color.Empty;
			this.ulA04.BackColor4 = System.Drawing.Color.Empty;
			this.ulA04.BackColor5 = System.Drawing.Color.Empty;
			this.ulA04.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.ulA04.ColCount = 2;
			this.ulA04.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulA04.ForeColor1 = System.Drawing.Color.Empty;
			this.ulA04.ForeColor2 = System.Drawing.Color.Empty;
			this.ulA04.ForeColor3 = System.Drawing.Color.Empty;
			this.ulA04.ForeColor4 = System.Drawing.Color.Empty;
			this.ulA04.ForeColor5 = System.Drawing.Color.Empty;
			this.ulA04.Location = new System.Drawing.Point(9, 122);
			this.ulA04.Margin = new System.Windows.Forms.Padding(0);
			this.ulA04.MaxRatio = 0.9F;
			this.ulA04.Name = "ulA04";
			this.ulA04.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.ulA04.Size = new System.Drawing.Size(185, 23);
			this.ulA04.TabIndex = 7;
			this.ulA04.Text = "AI.4";
			this.ulA04.Text1 = "";
			this.ulA04.Text2 = "";
			this.ulA04.Text3 = "";
			this.ulA04.Text4 = "";
			this.ulA04.Text5 = null;
			// 
			// ulA03
			// 
			this.ulA03.Alignment = System.Drawing.StringAlignment.Far;
			this.ulA03.AllowNarrowSetWidth = true;
			this.ulA03.BackColor = System.Drawing.Color.White;
			this.ulA03.BackColor1 = System.Drawing.Color.Empty;
			this.ulA03.BackColor2 = System.Drawing.Color.Empty;
			this.ulA03.BackColor3 = System.Drawing.Color.Empty;
			this.ulA03.BackColor4 = System.Drawing.Color.Empty;
			this.ulA03.BackColor5 = System.Drawing.Color.Empty;
			this.ulA03.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.ulA03.ColCount = 2;
			this.ulA03.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulA03.ForeColor1 = System.Drawing.Color.Empty;
			this.ulA03.ForeColor2 = System.Drawing.Color.Empty;
			this.ulA03.ForeColor3 = System.Drawing.Color.Empty;
			this.ulA03.ForeColor4 = System.Drawing.Color.Empty;
			this.ulA03.ForeColor5 = System.Drawing.Color.Empty;
			this.ulA03.Location = new System.Drawing.Point(9, 99);
			this.ulA03.Margin = new System.Windows.Forms.Padding(0);
			this.ulA03.MaxRatio = 0.9F;
			this.ulA03.Name = "ulA03";
			this.ulA03.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.ulA03.Size = new System.Drawing.Size(185, 23);
			this.ulA03.TabIndex = 4;
			this.ulA03.Text = "AI.3";
			this.ulA03.Text1 = "";
			this.ulA03.Text2 = "";
			this.ulA03.Text3 = "";
			this.ulA03.Text4 = "";
			this.ulA03.Text5 = null;
			// 
			// ulA02
			// 
			this.ulA02.Alignment = System.Drawing.StringAlignment.Far;
			this.ulA02.AllowNarrowSetWidth = true;
			this.ulA02.BackColor = System.Drawing.Color.White;
			this.ulA02.BackColor1 = System.Drawing.Color.Empty;
			this.ulA02.BackColor2 = System.Drawing.Color.Empty;
			this.ulA02.BackColor3 = System.Drawing.Color.Empty;
			this.ulA02.BackColor4 = System.Drawing.Color.Empty;
			this.ulA02.BackColor5 = System.Drawing.Color.Empty;
			this.ulA02.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.ulA02.ColCount = 2;
			this.ulA02.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulA02.ForeColor1 = System.Drawing.Color.Empty;
			this.ulA02.ForeColor2 = System.Drawing.Color.Empty;
			this.ulA02.ForeColor3 = System.Drawing.Color.Empty;
			this.ulA02.ForeColor4 = System.Drawing.Color.Empty;
			this.ulA02.ForeColor5 = System.Drawing.Color.Empty;
			this.ulA02.Location = new System.Drawing.Point(9, 76);
			this.ulA02.Margin = new System.Windows.Forms.Padding(0);
			this.ulA02.MaxRatio = 0.9F;
			this.ulA02.Name = "ulA02";
			this.ulA02.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.ulA02.Size = new System.Drawing.Size(185, 23);
			this.ulA02.TabIndex = 3;
			this.ulA02.Text = "AI.2";
			this.ulA02.Text1 = "";
			this.ulA02.Text2 = "";
			this.ulA02.Text3 = "";
			this.ulA02.Text4 = "";
			this.ulA02.Text5 = null;
			// 
			// ulA01
			// 
			this.ulA01.Alignment = System.Drawing.StringAlignment.Far;
			this.ulA01.AllowNarrowSetWidth = true;
			this.ulA01.BackColor = System.Drawing.Color.White;
			this.ulA01.BackColor1 = System.Drawing.Color.Empty;
			this.ulA01.BackColor2 = System.Drawing.Color.Empty;
			this.ulA01.BackColor3 = System.Drawing.Color.Empty;
			this.ulA01.BackColor4 = System.Drawing.Color.Empty;
			this.ulA01.BackColor5 = System.Drawing.Color.Empty;
			this.ulA01.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.ulA01.ColCount = 2;
			this.ulA01.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulA01.ForeColor1 = System.Drawing.Color.Empty;
			this.ulA01.ForeColor2 = System.Drawing.Color.Empty;
			this.ulA01.ForeColor3 = System.Drawing.Color.Empty;
			this.ulA01.ForeColor4 = System.Drawing.Color.Empty;
			this.ulA01.ForeColor5 = System.Drawing.Color.Empty;
			this.ulA01.Location = new System.Drawing.Point(9, 53);
			this.ulA01.Margin = new System.Windows.Forms.Padding(0);
			this.ulA01.MaxRatio = 0.9F;
			this.ulA01.Name = "ulA01";
			this.ulA01.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.ulA01.Size = new System.Drawing.Size(185, 23);
			this.ulA01.TabIndex = 2;
			this.ulA01.Text = "AI.1";
			this.ulA01.Text1 = "";
			this.ulA01.Text2 = "";
			this.ulA01.Text3 = "";
			this.ulA01.Text4 = "";
			this.ulA01.Text5 = null;
			// 
			// ulHeader2
			// 
			this.ulHeader2.AllowNarrowSetWidth = true;
			this.ulHeader2.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
			this.ulHeader2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
			this.ulHeader2.BackColor3 = System.Drawing.Color.Empty;
			this.ulHeader2.BackColor4 = System.Drawing.Color.Empty;
			this.ulHeader2.BackColor5 = System.Drawing.Color.Empty;
			this.ulHeader2.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.ulHeader2.ColCount = 2;
			this.ulHeader2.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.ulHeader2.ForeColor1 = System.Drawing.Color.Empty;
			this.ulHeader2.ForeColor2 = System.Drawing.Color.Empty;
			this.ulHeader2.ForeColor3 = System.Drawing.Color.Empty;
			this.ulHeader2.ForeColor4 = System.Drawing.Color.Empty;
			this.ulHeader2.ForeColor5 = System.Drawing.Color.Empty;
			this.ulHeader2.Location = new System.Drawing.Point(9, 43);
			this.ulHeader2.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
			this.ulHeader2.Name = "ulHeader2";
			this.ulHeader2.Size = new System.Drawing.Size(185, 10);
			this.ulHeader2.TabIndex = 1;
			this.ulHeader2.Text1 = "Value";
			this.ulHeader2.Text2 = "[mA]";
			this.ulHeader2.Text3 = "";
			this.ulHeader2.Text4 = "";
			this.ulHeader2.Text5 = "";
			// 
			// pSummary
			// 
			this.pSummary.BackColor = System.Drawing.Color.White;
			this.pSummary.Controls.Add(this.ubCloseAlter);
			this.pSummary.Controls.Add(this.ubMaximize);
			this.pSummary.Controls.Add(this.usTopMin);
			this.pSummary.Dock = System.Windows.Forms.DockStyle.Top;
			this.pSummary.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
			this.pSummary.Location = new System.Drawing.Point(1, 1);
			this.pSummary.Name = "pSummary";
			this.pSummary.Padding = new System.Windows.Forms.Padding(5);
			this.pSummary.Size = new System.Drawing.Size(862, 40);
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
			this.usTopMin.Size = new System.Drawing.Size(276, 17);
			this.usTopMin.TabIndex = 0;
			this.usTopMin.Text = "Accura 2500IO-AI2";
			this.usTopMin.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.UsTopMin_MouseDoubleClick);
			// 
			// ulHeader5
			// 
			this.ulHeader5.AllowNarrowSetWidth = true;
			this.ulHeader5.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
			this.ulHeader5.BackColor2 = System.Drawing.Color.Empty;
			this.ulHeader5.BackColor3 = System.Drawing.Color.Empty;
			this.ulHeader5.BackColor4 = System.Drawing.Color.Empty;
			this.ulHeader5.BackColor5 = System.Drawing.Color.Empty;
			this.ulHeader5.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.ulHeader5.ColCount = 1;
			this.ulHeader5.ColHeaderWidth = 0;
			this.ulHeader5.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.ulHeader5.ForeColor1 = System.Drawing.Color.Empty;
			this.ulHeader5.ForeColor2 = System.Drawing.Color.Empty;
			this.ulHeader5.ForeColor3 = System.Drawing.Color.Empty;
			this.ulHeader5.ForeColor4 = System.Drawing.Color.Empty;
			this.ulHeader5.ForeColor5 = System.Drawing.Color.Empty;
			this.ulHeader5.Location = new System.Drawing.Point(201, 33);
			this.ulHeader5.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
			this.ulHeader5.Name = "ulHeader5";
			this.ulHeader5.Size = new System.Drawing.Size(66, 10);
			this.ulHeader5.TabIndex = 37;
			this.ulHeader5.Text1 = "Range";
			this.ulHeader5.Text2 = "";
			this.ulHeader5.Text3 = "";
			this.ulHeader5.Text4 = "";
			this.ulHeader5.Text5 = "";
			// 
			// ulDetail06
			// 
			this.ulDetail06.Alignment = System.Drawing.StringAlignment.Far;
			this.ulDetail06.AllowNarrowSetWidth = true;
			this.ulDetail06.BackColor = System.Drawing.Color.White;
			this.ulDetail06.BackColor1 = System.Drawing.Color.Empty;
			this.ulDetail06.BackColor2 = System.Drawing.Color.Empty;
			this.ulDetail06.BackColor3 = System.Drawing.Color.Empty;
			this.ulDetail06.BackColor4 = System.Drawing.Color.Empty;
			this.ulDetail06.BackColor5 = System.Drawing.Color.Empty;
			this.ulDetail06.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.ulDetail06.ColCount = 1;
			this.ulDetail06.ColHeaderWidth = 0;
			this.ulDetail06.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulDetail06.ForeColor1 = System.Drawing.Color.Empty;
			this.ulDetail06.ForeColor2 = System.Drawing.Color.Empty;
			this.ulDetail06.ForeColor3 = System.Drawing.Color.Empty;
			this.ulDetail06.ForeColor4 = System.Drawing.Color.Empty;
			this.ulDetail06.ForeColor5 = System.Drawing.Color.Empty;
			this.ulDetail06.Location = new System.Drawing.Point(201, 168);
			this.ulDetail06.Margin = new System.Windows.Forms.Padding(0);
			this.ulDetail06.MaxRatio = 0.9F;
			this.ulDetail06.Name = "ulDetail06";
			this.ulDetail06.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.ulDetail06.Size = new System.Drawing.Size(66, 23);
			this.ulDetail06.TabIndex = 43;
			this.ulDetail06.Text1 = "";
			this.ulDetail06.Text2 = "";
			this.ulDetail06.Text3 = "";
			this.ulDetail06.Text4 = "";
			this.ulDetail06.Text5 = null;
			// 
			// ulDetail05
			// 
			this.ulDetail05.Alignment = System.Drawing.StringAlignment.Far;
			this.ulDetail05.AllowNarrowSetWidth = true;
			this.ulDetail05.BackColor = System.Drawing.Color.White;
			this.ulDetail05.BackColor1 = System.Drawing.Color.Empty;
			this.ulDetail05.BackColor2 = System.Drawing.Color.Empty;
			this.ulDetail05.BackColor3 = System.Drawing.Color.Empty;
			this.ulDetail05.BackColor4 = System.Drawing.Color.Empty;
			this.ulDetail05.BackColor5 = System.Drawing.Color.Empty;
			this.ulDetail05.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.ulDetail05.ColCount = 1;
			this.ulDetail05.ColHeaderWidth = 0;
			this.ulDetail05.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulDetail05.ForeColor1 = System.Drawing.Color.Empty;
			this.ulDetail05.ForeColor2 = System.Drawing.Color.Empty;
			this.ulDetail05.ForeColor3 = System.Drawing.Color.Empty;
			this.ulDetail05.ForeColor4 = System.Drawing.Color.Empty;
			this.ulDetail05.ForeColor5 = System.Drawing.Color.Empty;
			this.ulDetail05.Location = new System.Drawing.Point(201, 145);
			this.ulDetail05.Margin = new System.Windows.Forms.Padding(0);
			this.ulDetail05.MaxRatio = 0.9F;
			this.ulDetail05.Name = "ulDetail05";
			this.ulDetail05.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.ulDetail05.Size = new System.Drawing.Size(66, 23);
			this.ulDetail05.TabIndex = 42;
			this.ulDetail05.Text1 = "";
			this.ulDetail05.Text2 = "";
			this.ulDetail05.Text3 = "";
			this.ulDetail05.Text4 = "";
			this.ulDetail05.Text5 = null;
			// 
			// ulDetail04
			// 
			this.ulDetail04.Alignment = System.Drawing.StringAlignment.Far;
			this.ulDetail04.AllowNarrowSetWidth = true;
			this.ulDetail04.BackColor = System.Drawing.Color.White;
			this.ulDetail04.BackColor1 = System.Drawing.Color.Empty;
			this.ulDetail04.BackColor2 = System.Drawing.Color.Empty;
			this.ulDetail04.BackColor3 = System.Drawing.Color.Empty;
			this.ulDetail04.BackColor4 = System.Drawing.Color.Empty;
			this.ulDetail04.BackColor5 = System.Drawing.Color.Empty;
			this.ulDetail04.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.ulDetail04.ColCount = 1;
			this.ulDetail04.ColHeaderWidth = 0;
			this.ulDetail04.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulDetail04.ForeColor1 = System.Drawing.Color.Empty;
			this.ulDetail04.ForeColor2 = System.Drawing.Color.Empty;
			this.ulDetail04.ForeColor3 = System.Drawing.Color.Empty;
			this.ulDetail04.ForeColor4 = System.Drawing.Color.Empty;
			this.ulDetail04.ForeColor5 = System.Drawing.Color.Empty;
			this.ulDetail04.Location = new System.Drawing.Point(201, 122);
			this.ulDetail04.Margin = new System.Windows.Forms.Padding(0);
			this.ulDetail04.MaxRatio = 0.9F;
			this.ulDetail04.Name = "ulDetail04";
			this.ulDetail04.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.ulDetail04.Size = new System.Drawing.Size(66, 23);
			this.ulDetail04.TabIndex = 41;
			this.ulDetail04.Text1 = "";
			this.ulDetail04.Text2 = "";
			this.ulDetail04.Text3 = "";
			this.ulDetail04.Text4 = "";
			this.ulDetail04.Text5 = null;
			// 
			// ulDetail03
			// 
			this.ulDetail03.Alignment = System.Drawing.StringAlignment.Far;
			this.ulDetail03.AllowNarrowSetWidth = true;
			this.ulDetail03.BackColor = System.Drawing.Color.White;
			this.ulDetail03.BackColor1 = System.Drawing.Color.Empty;
			this.ulDetail03.BackColor2 = System.Drawing.Color.Empty;
			this.ulDetail03.BackColor3 = System.Drawing.Color.Empty;
			this.ulDetail03.BackColor4 = System.Drawing.Color.Empty;
			this.ulDetail03.BackColor5 = System.Drawing.Color.Empty;
			this.ulDetail03.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.ulDetail03.ColCount = 1;
			this.ulDetail03.ColHeaderWidth = 0;
			this.ulDetail03.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulDetail03.ForeColor1 = System.Drawing.Color.Empty;
			this.ulDetail03.ForeColor2 = System.Drawing.Color.Empty;
			this.ulDetail03.ForeColor3 = System.Drawing.Color.Empty;
			this.ulDetail03.ForeColor4 = System.Drawing.Color.Empty;
			this.ulDetail03.ForeColor5 = System.Drawing.Color.Empty;
			this.ulDetail03.Location = new System.Drawing.Point(201, 99);
			this.ulDetail03.Margin = new System.Windows.Forms.Padding(0);
			this.ulDetail03.MaxRatio = 0.9F;
			this.ulDetail03.Name = "ulDetail03";
			this.ulDetail03.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.ulDetail03.Size = new System.Drawing.Size(66, 23);
			this.ulDetail03.TabIndex = 40;
			this.ulDetail03.Text1 = "";
			this.ulDetail03.Text2 = "";
			this.ulDetail03.Text3 = "";
			this.ulDetail03.Text4 = "";
			this.ulDetail03.Text5 = null;
			// 
			// ulDetail02
			// 
			this.ulDetail02.Alignment = System.Drawing.StringAlignment.Far;
			this.ulDetail02.AllowNarrowSetWidth = true;
			this.ulDetail02.BackColor = System.Drawing.Color.White;
			this.ulDetail02.BackColor1 = System.Drawing.Color.Empty;
			this.ulDetail02.BackColor2 = System.Drawing.Color.Empty;
			this.ulDetail02.BackColor3 = System.Drawing.Color.Empty;
			this.ulDetail02.BackColor4 = System.Drawing.Color.Empty;
			this.ulDetail02.BackColor5 = System.Drawing.Color.Empty;
			this.ulDetail02.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.ulDetail02.ColCount = 1;
			this.ulDetail02.ColHeaderWidth = 0;
			this.ulDetail02.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulDetail02.ForeColor1 = System.Drawing.Color.Empty;
			this.ulDetail02.ForeColor2 = System.Drawing.Color.Empty;
			this.ulDetail02.ForeColor3 = System.Drawing.Color.Empty;
			this.ulDetail02.ForeColor4 = System.Drawing.Color.Empty;
			this.ulDetail02.ForeColor5 = System.Drawing.Color.Empty;
			this.ulDetail02.Location = new System.Drawing.Point(201, 76);
			this.ulDetail02.Margin = new System.Windows.Forms.Padding(0);
			this.ulDetail02.MaxRatio = 0.9F;
			this.ulDetail02.Name = "ulDetail02";
			this.ulDetail02.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.ulDetail02.Size = new System.Drawing.Size(66, 23);
			this.ulDetail02.TabIndex = 39;
			this.ulDetail02.Text1 = "";
			this.ulDetail02.Text2 = "";
			this.ulDetail02.Text3 = "";
			this.ulDetail02.Text4 = "";
			this.ulDetail02.Text5 = null;
			// 
			// ulDetail01
			// 
			this.ulDetail01.Alignment = System.Drawing.StringAlignment.Far;
			this.ulDetail01.AllowNarrowSetWidth = true;
			this.ulDetail01.BackColor = System.Drawing.Color.White;
			this.ulDetail01.BackColor1 = System.Drawing.Color.Empty;
			this.ulDetail01.BackColor2 = System.Drawing.Color.Empty;
			this.ulDetail01.BackColor3 = System.Drawing.Color.Empty;
			this.ulDetail01.BackColor4 = System.Drawing.Color.Empty;
			this.ulDetail01.BackColor5 = System.Drawing.Color.Empty;
			this.ulDetail01.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.ulDetail01.ColCount = 1;
			this.ulDetail01.ColHeaderWidth = 0;
			this.ulDetail01.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulDetail01.ForeColor1 = System.Drawing.Color.Empty;
			this.ulDetail01.ForeColor2 = System.Drawing.Color.Empty;
			this.ulDetail01.ForeColor3 = System.Drawing.Color.Empty;
			this.ulDetail01.ForeColor4 = System.Drawing.Color.Empty;
			this.ulDetail01.ForeColor5 = System.Drawing.Color.Empty;
			this.ulDetail01.Location = new System.Drawing.Point(201, 53);
			this.ulDetail01.Margin = new System.Windows.Forms.Padding(0);
			this.ulDetail01.MaxRatio = 0.9F;
			this.ulDetail01.Name = "ulDetail01";
			this.ulDetail01.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.ulDetail01.Size = new System.Drawing.Size(66, 23);
			this.ulDetail01.TabIndex = 38;
			this.ulDetail01.Text1 = "";
			this.ulDetail01.Text2 = "";
			this.ulDetail01.Text3 = "";
			this.ulDetail01.Text4 = "";
			this.ulDetail01.Text5 = null;
			// 
			// ulHeader6
			// 
			this.ulHeader6.AllowNarrowSetWidth = true;
			this.ulHeader6.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
			this.ulHeader6.BackColor2 = System.Drawing.Color.Empty;
			this.ulHeader6.BackColor3 = System.Drawing.Color.Empty;
			this.ulHeader6.BackColor4 = System.Drawing.Color.Empty;
			this.ulHeader6.BackColor5 = System.Drawing.Color.Empty;
			this.ulHeader6.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.ulHeader6.ColCount = 1;
			this.ulHeader6.ColHeaderWidth = 0;
			this.ulHeader6.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.ulHeader6.ForeColor1 = System.Drawing.Color.Empty;
			this.ulHeader6.ForeColor2 = System.Drawing.Color.Empty;
			this.ulHeader6.ForeColor3 = System.Drawing.Color.Empty;
			this.ulHeader6.ForeColor4 = System.Drawing.Color.Empty;
			this.ulHeader6.ForeColor5 = System.Drawing.Color.Empty;
			this.ulHeader6.Location = new System.Drawing.Point(201, 43);
			this.ulHeader6.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
			this.ulHeader6.Name = "ulHeader6";
			this.ulHeader6.Size = new System.Drawing.Size(66, 10);
			this.ulHeader6.TabIndex = 37;
			this.ulHeader6.Text1 = "Error";
			this.ulHeader6.Text2 = "";
			this.ulHeader6.Text3 = "";
			this.ulHeader6.Text4 = "";
			this.ulHeader6.Text5 = "";
			// 
			// ulHeader7
			// 
			this.ulHeader7.AllowNarrowSetWidth = true;
			this.ulHeader7.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
			this.ulHeader7.BackColor2 = System.Drawing.Color.Empty;
			this.ulHeader7.BackColor3 = System.Drawing.Color.Empty;
			this.ulHeader7.BackColor4 = System.Drawing.Color.Empty;
			this.ulHeader7.BackColor5 = System.Drawing.Color.Empty;
			this.ulHeader7.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.ulHeader7.ColCount = 1;
			this.ulHeader7.ColHeaderWidth = 0;
			this.ulHeader7.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.ulHeader7.ForeColor1 = System.Drawing.Color.Empty;
			this.ulHeader7.ForeColor2 = System.Drawing.Color.Empty;
			this.ulHeader7.ForeColor3 = System.Drawing.Color.Empty;
			this.ulHeader7.ForeColor4 = System.Drawing.Color.Empty;
			this.ulHeader7.ForeColor5 = System.Drawing.Color.Empty;
			this.ulHeader7.Location = new System.Drawing.Point(201, 33);
			this.ulHeader7.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
			this.ulHeader7.Name = "ulHeader7";
			this.ulHeader7.Size = new System.Drawing.Size(66, 10);
			this.ulHeader7.TabIndex = 37;
			this.ulHeader7.Text1 = "Range";
			this.ulHeader7.Text2 = "";
			this.ulHeader7.Text3 = "";
			this.ulHeader7.Text4 = "";
			this.ulHeader7.Text5 = "";
			// 
			// ulDetail12
			// 
			this.ulDetail12.Alignment = System.Drawing.StringAlignment.Far;
			this.ulDetail12.AllowNarrowSetWidth = true;
			this.ulDetail12.BackColor = System.Drawing.Color.White;
			this.ulDetail12.BackColor1 = System.Drawing.Color.Empty;
			this.ulDetail12.BackColor2 = System.Drawing.Color.Empty;
			this.ulDetail12.BackColor3 = System.Drawing.Color.Empty;
			this.ulDetail12.BackColor4 = System.Drawing.Color.Empty;
			this.ulDetail12.BackColor5 = System.Drawing.Color.Empty;
			this.ulDetail12.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.ulDetail12.ColCount = 1;
			this.ulDetail12.ColHeaderWidth = 0;
			this.ulDetail12.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulDetail12.ForeColor1 = System.Drawing.Color.Empty;
			this.ulDetail12.ForeColor2 = System.Drawing.Color.Empty;
			this.ulDetail12.ForeColor3 = System.Drawing.Color.Empty;
			this.ulDetail12.ForeColor4 = System.Drawing.Color.Empty;
			this.ulDetail12.ForeColor5 = System.Drawing.Color.Empty;
			this.ulDetail12.Location = new System.Drawing.Point(201, 168);
			this.ulDetail12.Margin = new System.Windows.Forms.Padding(0);
			this.ulDetail12.MaxRatio = 0.9F;
			this.ulDetail12.Name = "ulDetail12";
			this.ulDetail12.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.ulDetail12.Size = new System.Drawing.Size(66, 23);
			this.ulDetail12.TabIndex = 43;
			this.ulDetail12.Text1 = "";
			this.ulDetail12.Text2 = "";
			this.ulDetail12.Text3 = "";
			this.ulDetail12.Text4 = "";
			this.ulDetail12.Text5 = null;
			// 
			// ulDetail11
			// 
			this.ulDetail11.Alignment = System.Drawing.StringAlignment.Far;
			this.ulDetail11.AllowNarrowSetWidth = true;
			this.ulDetail11.BackColor = System.Drawing.Color.White;
			this.ulDetail11.BackColor1 = System.Drawing.Color.Empty;
			this.ulDetail11.BackColor2 = System.Drawing.Color.Empty;
			this.ulDetail11.BackColor3 = System.Drawing.Color.Empty;
			this.ulDetail11.BackColor4 = System.Drawing.Color.Empty;
			this.ulDetail11.BackColor5 = System.Drawing.Color.Empty;
			this.ulDetail11.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.ulDetail11.ColCount = 1;
			this.ulDetail11.ColHeaderWidth = 0;
			this.ulDetail11.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulDetail11.ForeColor1 = System.Drawing.Color.Empty;
			this.ulDetail11.ForeColor2 = System.Drawing.Color.Empty;
			this.ulDetail11.ForeColor3 = System.Drawing.Color.Empty;
			this.ulDetail11.ForeColor4 = System.Drawing.Color.Empty;
			this.ulDetail11.ForeColor5 = System.Drawing.Color.Empty;
			this.ulDetail11.Location = new System.Drawing.Point(201, 145);
			this.ulDetail11.Margin = new System.Windows.Forms.Padding(0);
			this.ulDetail11.MaxRatio = 0.9F;
			this.ulDetail11.Name = "ulDetail11";
			this.ulDetail11.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.ulDetail11.Size = new System.Drawing.Size(66, 23);
			this.ulDetail11.TabIndex = 42;
			this.ulDetail11.Text1 = "";
			this.ulDetail11.Text2 = "";
			this.ulDetail11.Text3 = "";
			this.ulDetail11.Text4 = "";
			this.ulDetail11.Text5 = null;
			// 
			// ulDetail10
			// 
			this.ulDetail10.Alignment = System.Drawing.StringAlignment.Far;
			this.ulDetail10.AllowNarrowSetWidth = true;
			this.ulDetail10.BackColor = System.Drawing.Color.White;
			this.ulDetail10.BackColor1 = System.Drawing.Color.Empty;
			this.ulDetail10.BackColor2 = System.Drawing.Color.Empty;
			this.ulDetail10.BackColor3 = System.Drawing.Color.Empty;
			this.ulDetail10.BackColor4 = System.Drawing.Color.Empty;
			this.ulDetail10.BackColor5 = System.Drawing.Color.Empty;
			this.ulDetail10.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.ulDetail10.ColCount = 1;
			this.ulDetail10.ColHeaderWidth = 0;
			this.ulDetail10.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulDetail10.ForeColor1 = System.Drawing.Color.Empty;
			this.ulDetail10.ForeColor2 = System.Drawing.Color.Empty;
			this.ulDetail10.ForeColor3 = System.Drawing.Color.Empty;
			this.ulDetail10.ForeColor4 = System.Drawing.Color.Empty;
			this.ulDetail10.ForeColor5 = System.Drawing.Color.Empty;
			this.ulDetail10.Location = new System.Drawing.Point(201, 122);
			this.ulDetail10.Margin = new System.Windows.Forms.Padding(0);
			this.ulDetail10.MaxRatio = 0.9F;
			this.ulDetail10.Name = "ulDetail10";
			this.ulDetail10.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.ulDetail10.Size = new System.Drawing.Size(66, 23);
			this.ulDetail10.TabIndex = 41;
			this.ulDetail10.Text1 = "";
			this.ulDetail10.Text2 = "";
			this.ulDetail10.Text3 = "";
			this.ulDetail10.Text4 = "";
			this.ulDetail10.Text5 = null;
			// 
			// ulDetail09
			// 
			this.ulDetail09.Alignment = System.Drawing.StringAlignment.Far;
			this.ulDetail09.AllowNarrowSetWidth = true;
			this.ulDetail09.BackColor = System.Drawing.Color.White;
			this.ulDetail09.BackColor1 = System.Drawing.Color.Empty;
			this.ulDetail09.BackColor2 = System.Drawing.Color.Empty;
			this.ulDetail09.BackColor3 = System.Drawing.Color.Empty;
			this.ulDetail09.BackColor4 = System.Drawing.Color.Empty;
			this.ulDetail09.BackColor5 = System.Drawing.Color.Empty;
			this.ulDetail09.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.ulDetail09.ColCount = 1;
			this.ulDetail09.ColHeaderWidth = 0;
			this.ulDetail09.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulDetail09.ForeColor1 = System.Drawing.Color.Empty;
			this.ulDetail09.ForeColor2 = System.Drawing.Color.Empty;
			this.ulDetail09.ForeColor3 = System.Drawing.Color.Empty;
			this.ulDetail09.ForeColor4 = System.Drawing.Color.Empty;
			this.ulDetail09.ForeColor5 = System.Drawing.Color.Empty;
			this.ulDetail09.Location = new System.Drawing.Point(201, 99);
			this.ulDetail09.Margin = new System.Windows.Forms.Padding(0);
			this.ulDetail09.MaxRatio = 0.9F;
			this.ulDetail09.Name = "ulDetail09";
			this.ulDetail09.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.ulDetail09.Size = new System.Drawing.Size(66, 23);
			this.ulDetail09.TabIndex = 40;
			this.ulDetail09.Text1 = "";
			this.ulDetail09.Text2 = "";
			this.ulDetail09.Text3 = "";
			this.ulDetail09.Text4 = "";
			this.ulDetail09.Text5 = null;
			// 
			// ulDetail08
			// 
			this.ulDetail08.Alignment = System.Drawing.StringAlignment.Far;
			this.ulDetail08.AllowNarrowSetWidth = true;
			this.ulDetail08.BackColor = System.Drawing.Color.White;
			this.ulDetail08.BackColor1 = System.Drawing.Color.Empty;
			this.ulDetail08.BackColor2 = System.Drawing.Color.Empty;
			this.ulDetail08.BackColor3 = System.Drawing.Color.Empty;
			this.ulDetail08.BackColor4 = System.Drawing.Color.Empty;
			this.ulDetail08.BackColor5 = System.Drawing.Color.Empty;
			this.ulDetail08.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.ulDetail08.ColCount = 1;
			this.ulDetail08.ColHeaderWidth = 0;
			this.ulDetail08.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulDetail08.ForeColor1 = System.Drawing.Color.Empty;
			this.ulDetail08.ForeColor2 = System.Drawing.Color.Empty;
			this.ulDetail08.ForeColor3 = System.Drawing.Color.Empty;
			this.ulDetail08.ForeColor4 = System.Drawing.Color.Empty;
			this.ulDetail08.ForeColor5 = System.Drawing.Color.Empty;
			this.ulDetail08.Location = new System.Drawing.Point(201, 76);
			this.ulDetail08.Margin = new System.Windows.Forms.Padding(0);
			this.ulDetail08.MaxRatio = 0.9F;
			this.ulDetail08.Name = "ulDetail08";
			this.ulDetail08.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.ulDetail08.Size = new System.Drawing.Size(66, 23);
			this.ulDetail08.TabIndex = 39;
			this.ulDetail08.Text1 = "";
			this.ulDetail08.Text2 = "";
			this.ulDetail08.Text3 = "";
			this.ulDetail08.Text4 = "";
			this.ulDetail08.Text5 = null;
			// 
			// ulDetail07
			// 
			this.ulDetail07.Alignment = System.Drawing.StringAlignment.Far;
			this.ulDetail07.AllowNarrowSetWidth = true;
			this.ulDetail07.BackColor = System.Drawing.Color.White;
			this.ulDetail07.BackColor1 = System.Drawing.Color.Empty;
			this.ulDetail07.BackColor2 = System.Drawing.Color.Empty;
			this.ulDetail07.BackColor3 = System.Drawing.Color.Empty;
			this.ulDetail07.BackColor4 = System.Drawing.Color.Empty;
			this.ulDetail07.BackColor5 = System.Drawing.Color.Empty;
			this.ulDetail07.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.ulDetail07.ColCount = 1;
			this.ulDetail07.ColHeaderWidth = 0;
			this.ulDetail07.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulDetail07.ForeColor1 = System.Drawing.Color.Empty;
			this.ulDetail07.ForeColor2 = System.Drawing.Color.Empty;
			this.ulDetail07.ForeColor3 = System.Drawing.Color.Empty;
			this.ulDetail07.ForeColor4 = System.Drawing.Color.Empty;
			this.ulDetail07.ForeColor5 = System.Drawing.Color.Empty;
			this.ulDetail07.Location = new System.Drawing.Point(201, 53);
			this.ulDetail07.Margin = new System.Windows.Forms.Padding(0);
			this.ulDetail07.MaxRatio = 0.9F;
			this.ulDetail07.Name = "ulDetail07";
			this.ulDetail07.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.ulDetail07.Size = new System.Drawing.Size(66, 23);
			this.ulDetail07.TabIndex = 38;
			this.ulDetail07.Text1 = "";
			this.ulDetail07.Text2 = "";
			this.ulDetail07.Text3 = "";
			this.ulDetail07.Text4 = "";
			this.ulDetail07.Text5 = null;
			// 
			// ulHeader8
			// 
			this.ulHeader8.AllowNarrowSetWidth = true;
			this.ulHeader8.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
			this.ulHeader8.BackColor2 = System.Drawing.Color.Empty;
			this.ulHeader8.BackColor3 = System.Drawing.Color.Empty;
			this.ulHeader8.BackColor4 = System.Drawing.Color.Empty;
			this.ulHeader8.BackColor5 = System.Drawing.Color.Empty;
			this.ulHeader8.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.ulHeader8.ColCount = 1;
			this.ulHeader8.ColHeaderWidth = 0;
			this.ulHeader8.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.ulHeader8.ForeColor1 = System.Drawing.Color.Empty;
			this.ulHeader8.ForeColor2 = System.Drawing.Color.Empty;
			this.ulHeader8.ForeColor3 = System.Drawing.Color.Empty;
			this.ulHeader8.ForeColor4 = System.Drawing.Color.Empty;
			this.ulHeader8.ForeColor5 = System.Drawing.Color.Empty;
			this.ulHeader8.Location = new System.Drawing.Point(201, 43);
			this.ulHeader8.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
			this.ulHeader8.Name = "ulHeader8";
			this.ulHeader8.Size = new System.Drawing.Size(66, 10);
			this.ulHeader8.TabIndex = 37;
			this.ulHeader8.Text1 = "Error";
			this.ulHeader8.Text2 = "";
			this.ulHeader8.Text3 = "";
			this.ulHeader8.Text4 = "";
			this.ulHeader8.Text5 = "";
			// 
			// MeasIOAI2Subview
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.pMain);
			this.Controls.Add(this.pSummary);
			this.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
			this.Name = "MeasIOAI2Subview";
			this.Padding = new System.Windows.Forms.Padding(1);
			this.Size = new System.Drawing.Size(864, 279);
			this.pMain.ResumeLayout(false);
			this.usTitleAI1Alter.ResumeLayout(false);
			this.usTitleAI1.ResumeLayout(false);
			this.pSummary.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		private Panel pMain;
		private UserMenuTitle usTopMax;
		private Panel pSummary;
		private UserMenuTitle usTopMin;
		private UserButtonSide ubMaximize;
		private UserButtonSide ubMinimize;
		private UserButtonSide ubClose;
		private UserButtonSide ubCloseAlter;
		private UserGroupPanel usTitleAI1;
		private UserLabelQuintuple ulA01;
		private UserLabelQuintuple ulHeader1;
		private UserLabelQuintuple ulHeader2;
		private UserLabelQuintuple ulA06;
		private UserLabelQuintuple ulA05;
		private UserLabelQuintuple ulA04;
		private UserLabelQuintuple ulA03;
		private UserLabelQuintuple ulA02;
		private UserGroupPanel usTitleAI1Alter;
		private UserLabelQuintuple ulHeader3;
		private UserLabelQuintuple ulA12;
		private UserLabelQuintuple ulA11;
		private UserLabelQuintuple ulA10;
		private UserLabelQuintuple ulA09;
		private UserLabelQuintuple ulA08;
		private UserLabelQuintuple ulA07;
		private UserLabelQuintuple ulHeader4;
		private UserLabelQuintuple ulHeader6;
		private UserLabelQuintuple ulHeader5;
		private UserLabelQuintuple ulDetail06;
		private UserLabelQuintuple ulDetail05;
		private UserLabelQuintuple ulDetail04;
		private UserLabelQuintuple ulDetail03;
		private UserLabelQuintuple ulDetail02;
		private UserLabelQuintuple ulDetail01;
		private UserLabelQuintuple ulHeader8;
		private UserLabelQuintuple ulHeader7;
		private UserLabelQuintuple ulDetail12;
		private UserLabelQuintuple ulDetail11;
		private UserLabelQuintuple ulDetail10;
		private UserLabelQuintuple ulDetail09;
		private UserLabelQuintuple ulDetail08;
		private UserLabelQuintuple ulDetail07;
	}
}
