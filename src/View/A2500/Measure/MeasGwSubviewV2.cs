/*
 * A WinForms panel that shows sixty gateway data blocks as twelve rows of five cells, and can
 * collapse to a single title bar. The constructor builds the controls and binds each block of the
 * watch object to cell text, under-text and colours through BizBinding. It then records both panel
 * heights and forces the expanded layout. Apply copies the module identity, sets both titles and
 * hands the data to the watch, the object every binding reads from. Setting Shrinking swaps which
 * panel fills the control, resizes it and raises ShrinkingChanged.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Xml.Serialization;
using LanvoNix;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2500.Measure
{
	[ToolboxItem(false)]
	public class MeasGwSubviewV2 : UserControl, IMeasSubview, IMeasStuff
	{
		/// <summary>
		/// Every binding made in InitializeBindings points at blocks of this one instance, so Apply
		/// passes new data to it rather than replacing it.
		/// </summary>
		readonly MeasGwWatch _watch = new MeasGwWatch();

		public ushort ModuleID { get; set; }
		/// <summary>
		/// Apply also falls back to GW when it is given data that is not a StuffMeasGw.
		/// </summary>
		public MeasModuleType ModuleType { get; set; } = MeasModuleType.GW;
		public VoltageType ModuleVoltage { get; set; }

		/// <summary>
		/// Designer heights of the two panels, read before the first DoShrink changes docking;
		/// DoShrink sizes the control from them.
		/// </summary>
		readonly Int32 _hMain;
		readonly Int32 _hSummary;

		bool _shrinking;

		/// <summary>
		/// The setter calls DoShrink even when the value is unchanged, so any assignment redoes the
		/// layout and raises ShrinkingChanged.
		/// </summary>
		public bool Shrinking
		{
			get { return _shrinking; }
			set
			{
				_shrinking = value;
				DoShrink();
			}
		}

		public event EventHandler ShrinkingChanged;

		/// <summary>
		/// The order matters: the controls must exist before they are bound, and the heights must
		/// be read before Shrinking runs DoShrink. With the designer sizes (pMain 330, Padding 1 on
		/// each side) the expanded height is 330 + 2 = 332.
		/// </summary>
		public MeasGwSubviewV2()
		{
			InitializeComponent();
			InitializeBindings();

			_hMain = pMain.Height;
			_hSummary = pSummary.Height;

			// No handler can be attached yet, so the event raised here reaches nobody.
			Shrinking = false;

			_Extensions.SetStyleRoundedBorder(this, _ConstantsMeas.Boarder, false, false, false, false, 0, System.Drawing.Drawing2D.DashStyle.Solid);
		}

		void InitializeBindings()
		{
			// Each row shows five blocks spaced six apart, and Offset is the first block's number.
			// Rows 1–6 cover blocks 1–30 (row 1: 1, 7, 13, 19, 25) and rows 7–12 cover 31–60 (row
			// 7: 31, 37, 43, 49, 55).
			var items = new[]
				{
					new { CtrlData = ulDataGroup1, CtrlTitle = ulTitle1, V1 = _watch.DataValue01, V2 = _watch.DataValue07, V3 = _watch.DataValue13, V4 = _watch.DataValue19, V5 = _watch.DataValue25, Offset = 1 },
					new { CtrlData = ulDataGroup2, CtrlTitle = ulTitle2, V1 = _watch.DataValue02, V2 = _watch.DataValue08, V3 = _watch.DataValue14, V4 = _watch.DataValue20, V5 = _watch.DataValue26, Offset = 2 },
					new { CtrlData = ulDataGroup3, CtrlTitle = ulTitle3, V1 = _watch.DataValue03, V2 = _watch.DataValue09, V3 = _watch.DataValue15, V4 = _watch.DataValue21, V5 = _watch.DataValue27, Offset = 3 },
					new { CtrlData = ulDataGroup4, CtrlTitle = ulTitle4, V1 = _watch.DataValue04, V2 = _watch.DataValue10, V3 = _watch.DataValue16, V4 = _watch.DataValue22, V5 = _watch.DataValue28, Offset = 4 },
					new { CtrlData = ulDataGroup5, CtrlTitle = ulTitle5, V1 = _watch.DataValue05, V2 = _watch.DataValue11, V3 = _watch.DataValue17, V4 = _watch.DataValue23, V5 = _watch.DataValue29, Offset = 5 },
					new { CtrlData = ulDataGroup6, CtrlTitle = ulTitle6, V1 = _watch.DataValue06, V2 = _watch.DataValue12, V3 = _watch.DataValue18, V4 = _watch.DataValue24, V5 = _watch.DataValue30, Offset = 6 },
					new { CtrlData = ulDataGroup7, CtrlTitle = ulTitle7, V1 = _watch.DataValue31, V2 = _watch.DataValue37, V3 = _watch.DataValue43, V4 = _watch.DataValue49, V5 = _watch.DataValue55, Offset = 31 },
					new { CtrlData = ulDataGroup8, CtrlTitle = ulTitle8, V1 = _watch.DataValue32, V2 = _watch.DataValue38, V3 = _watch.DataValue44, V4 = _watch.DataValue50, V5 = _watch.DataValue56, Offset = 32 },
					new { CtrlData = ulDataGroup9, CtrlTitle = ulTitle9, V1 = _watch.DataValue33, V2 = _watch.DataValue39, V3 = _watch.DataValue45, V4 = _watch.DataValue51, V5 = _watch.DataValue57, Offset = 33 },
					new { CtrlData = ulDataGroup10, CtrlTitle = ulTitle10, V1 = _watch.DataValue34, V2 = _watch.DataValue40, V3 = _watch.DataValue46, V4 = _watch.DataValue52, V5 = _watch.DataValue58, Offset = 34 },
					new { CtrlData = ulDataGroup11, CtrlTitle = ulTitle11, V1 = _watch.DataValue35, V2 = _watch.DataValue41, V3 = _watch.DataValue47, V4 = _watch.DataValue53, V5 = _watch.DataValue59, Offset = 35 },
					new { CtrlData = ulDataGroup12, CtrlTitle = ulTitle12, V1 = _watch.DataValue36, V2 = _watch.DataValue42, V3 = _watch.DataValue48, V4 = _watch.DataValue54, V5 = _watch.DataValue60, Offset = 36 },
				};

			// A block whose Validity is false shows an empty string instead of its value.
			var parserValue = new Provider<MeasGwDataBlock, string>(f => f.Validity ? $"{f.Value}" : string.Empty);
			// Under-text appears only for a valid block whose DataSetup exists and is enabled. For
			// example, device 3 with request address 100 gives "ID: 3, Addr: 100".
			var parserSetup = new Provider<MeasGwDataBlock, string>(f => f.Validity && f.DataSetup != null && f.DataSetup.Enable == EnableState.Enable ? $"ID: {f.DataSetup.DeviceAddress}, Addr: {f.DataSetup.RequestAddress}" : string.Empty);
			// Invalid blocks get a light fill and grey title digits, and only valid blocks get the
			// tinted title background. Valid cells and invalid titles receive Color.Empty.
			var parserBack = new Provider<MeasGwDataBlock, Color>(f => f.Validity ? Color.Empty : Color.FromArgb(245, 248, 252));
			var parserFore = new Provider<MeasGwDataBlock, Color>(f => f.Validity ? Color.Empty : Color.DarkGray);
			var parserTitleBack = new Provider<MeasGwDataBlock, Color>(f => f.Validity ? Color.FromArgb(216, 225, 238) : Color.Empty);

			// Each row gets fifteen bindings on its data label (back colour, text and under-text
			// for each cell) and ten on its title label.
			foreach (var i in items)
			{
				BizBinding.AddBindings<UserLabelQuintupleMulti>(i.V1, f => f.BackColor1, i.CtrlData, parserBack);
				BizBinding.AddBindings<UserLabelQuintupleMulti>(i.V2, f => f.BackColor2, i.CtrlData, parserBack);
				BizBinding.AddBindings<UserLabelQuintupleMulti>(i.V3, f => f.BackColor3, i.CtrlData, parserBack);
				BizBinding.AddBindings<UserLabelQuintupleMulti>(i.V4, f => f.BackColor4, i.CtrlData, parserBack);
				BizBinding.AddBindings<UserLabelQuintupleMulti>(i.V5, f => f.BackColor5, i.CtrlData, parserBack);

				BizBinding.AddBindings<UserLabelQuintupleMulti>(i.V1, f => f.Text1, i.CtrlData, parserValue);
				BizBinding.AddBindings<UserLabelQuintupleMulti>(i.V2, f => f.Text2, i.CtrlData, parserValue);
				BizBinding.AddBindings<UserLabelQuintupleMulti>(i.V3, f => f.Text3, i.CtrlData, parserValue);
				BizBinding.AddBindings<UserLabelQuintupleMulti>(i.V4, f => f.Text4, i.CtrlData, parserValue);
				BizBinding.AddBindings<UserLabelQuintupleMulti>(i.V5, f => f.Text5, i.CtrlData, parserValue);

				BizBinding.AddBindings<UserLabelQuintupleMulti>(i.V1, f => f.TextUnder1, i.CtrlData, parserSetup);
				BizBinding.AddBindings<UserLabelQuintupleMulti>(i.V2, f => f.TextUnder2, i.CtrlData, parserSetup);
				BizBinding.AddBindings<UserLabelQuintupleMulti>(i.V3, f => f.TextUnder3, i.CtrlData, parserSetup);
				BizBinding.AddBindings<UserLabelQuintupleMulti>(i.V4, f => f.TextUnder4, i.CtrlData, parserSetup);
				BizBinding.AddBindings<UserLabelQuintupleMulti>(i.V5, f => f.TextUnder5, i.CtrlData, parserSetup);

				// Title numbers are fixed text that follow the same six-step spacing as V1–V5. For
				// row 7, Offset 31 gives #31, #37, #43, #49 and #55.
				i.CtrlTitle.Text1 = $"#{i.Offset}";
				i.CtrlTitle.Text2 = $"#{i.Offset + 6}";
				i.CtrlTitle.Text3 = $"#{i.Offset + 12}";
				i.CtrlTitle.Text4 = $"#{i.Offset + 18}";
				i.CtrlTitle.Text5 = $"#{i.Offset + 24}";

				BizBinding.AddBindings<UserLabelQuintuple>(i.V1, f => f.ForeColor1, i.CtrlTitle, parserFore);
				BizBinding.AddBindings<UserLabelQuintuple>(i.V2, f => f.ForeColor2, i.CtrlTitle, parserFore);
				BizBinding.AddBindings<UserLabelQuintuple>(i.V3, f => f.ForeColor3, i.CtrlTitle, parserFore);
				BizBinding.AddBindings<UserLabelQuintuple>(i.V4, f => f.ForeColor4, i.CtrlTitle, parserFore);
				BizBinding.AddBindings<UserLabelQuintuple>(i.V5, f => f.ForeColor5, i.CtrlTitle, parserFore);

				BizBinding.AddBindings<UserLabelQuintuple>(i.V1, f => f.BackColor1, i.CtrlTitle, parserTitleBack);
				BizBinding.AddBindings<UserLabelQuintuple>(i.V2, f => f.BackColor2, i.CtrlTitle, parserTitleBack);
				BizBinding.AddBindings<UserLabelQuintuple>(i.V3, f => f.BackColor3, i.CtrlTitle, parserTitleBack);
				BizBinding.AddBindings<UserLabelQuintuple>(i.V4, f => f.BackColor4, i.CtrlTitle, parserTitleBack);
				BizBinding.AddBindings<UserLabelQuintuple>(i.V5, f => f.BackColor5, i.CtrlTitle, parserTitleBack);
			}
		}

		/// <summary>
		/// The as-cast gives null for null input or for any other StuffMeas type. ModuleID and
		/// ModuleVoltage then fall back to ushort.MaxValue (65535), and the voltage value is cast
		/// into VoltageType.
		/// </summary>
		public void Apply(StuffMeas data)
		{
			var f = data as StuffMeasGw;

			ModuleID = f?.ModuleID ?? ushort.MaxValue;
			ModuleType = f?.ModuleType ?? MeasModuleType.GW;
			ModuleVoltage = f?.ModuleVoltage ?? (VoltageType)ushort.MaxValue;

			// Both titles are built from the uncast data, so they get the same text whichever
			// panel is visible.
			usTopMin.Text = _ConstantsMeas.GetTitle(data, false);
			usTopMax.Text = _ConstantsMeas.GetTitle(data, false);

			// The watch receives f, which is null when the cast failed.
			_watch.ApplyChanges(f);
		}


		/// <summary>
		/// Each branch hides the outgoing panel before re-docking it to Bottom, then docks the
		/// incoming panel to Fill and shows it. The height is the visible panel's designer height
		/// plus the vertical padding; collapsed, that is 40 + 2 = 42.
		/// </summary>
		void DoShrink()
		{
			if (_shrinking == true)
			{
				pMain.Visible = false;
				pMain.Dock = DockStyle.Bottom;

				pSummary.Dock = DockStyle.Fill;
				pSummary.Visible = true;

				Height = _hSummary + Padding.Vertical;
				// Both states use a bottom margin of 5, which replaces the designer's 10 from the
				// first call onward.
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
			// Raised on every call, whether or not the state changed.
			ShrinkingChanged?.Invoke(this, EventArgs.Empty);
		}

		void UbMaximize_Click(object sender, EventArgs e)
		{
			Shrinking = false;
		}

		void UbMinimize_Click(object sender, EventArgs e)
		{
			Shrinking = true;
		}

		/// <summary>
		/// Only a left-button double-click on the expanded title collapses the panel.
		/// </summary>
		void UsTopMax_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left) Shrinking = true;
		}

		/// <summary>
		/// Only a left-button double-click on the collapsed title expands it.
		/// </summary>
		void UsTopMin_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left) Shrinking = false;
		}

		/// <summary>
		/// Closing only hides the control; it stays in its parent and keeps its bindings.
		/// </summary>
		void UbClose_Click(object sender, EventArgs e)
		{
			this.Visible = false;
		}

		/// <summary>
		/// The collapsed bar has its own close button, so the view can be hidden from either state.
		/// </summary>
		void UbCloseAlter_Click(object sender, EventArgs e)
		{
			this.Visible = false;
		}

		#region Component Designer generated code

		private IContainer components = null;

		/// <summary>
		/// Disposes the designer container, then lets the base class release the child controls.
		/// </summary>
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
			this.pSummary = new System.Windows.Forms.Panel();
			this.ubCloseAlter = new LanvoNix.Presentation.UserButtonSide();
			this.ubMaximize = new LanvoNix.Presentation.UserButtonSide();
			this.usTopMin = new LanvoNix.Presentation.UserMenuTitle();
			this.pMain = new System.Windows.Forms.Panel();
			this.ubClose = new LanvoNix.Presentation.UserButtonSide();
			this.ubMinimize = new LanvoNix.Presentation.UserButtonSide();
			this.usTopMax = new LanvoNix.Presentation.UserMenuTitle();
			this.ulDataGroup1 = new LanvoNix.Presentation.UserLabelQuintupleMulti();
			this.ulTitle1 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.userGroupPanel2 = new LanvoNix.Presentation.UserGroupPanel();
			this.ulDataGroup2 = new LanvoNix.Presentation.UserLabelQuintupleMulti();
			this.ulTitle2 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulDataGroup3 = new LanvoNix.Presentation.UserLabelQuintupleMulti();
			this.ulTitle3 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulDataGroup4 = new LanvoNix.Presentation.UserLabelQuintupleMulti();
			this.ulTitle4 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulDataGroup5 = new LanvoNix.Presentation.UserLabelQuintupleMulti();
			this.ulTitle5 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulDataGroup6 = new LanvoNix.Presentation.UserLabelQuintupleMulti();
			this.ulTitle6 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulDataGroup7 = new LanvoNix.Presentation.UserLabelQuintupleMulti();
			this.ulTitle7 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulDataGroup8 = new LanvoNix.Presentation.UserLabelQuintupleMulti();
			this.ulTitle8 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulDataGroup9 = new LanvoNix.Presentation.UserLabelQuintupleMulti();
			this.ulTitle9 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulDataGroup10 = new LanvoNix.Presentation.UserLabelQuintupleMulti();
			this.ulTitle10 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulDataGroup11 = new LanvoNix.Presentation.UserLabelQuintupleMulti();
			this.ulTitle11 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulDataGroup12 = new LanvoNix.Presentation.UserLabelQuintupleMulti();
			this.ulTitle12 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.pSummary.SuspendLayout();
			this.pMain.SuspendLayout();
			this.userGroupPanel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// pSummary
			// 
			this.pSummary.Controls.Add(this.ubCloseAlter);
			this.pSummary.Controls.Add(this.ubMaximize);
			this.pSummary.Controls.Add(this.usTopMin);
			this.pSummary.Dock = System.Windows.Forms.DockStyle.Top;
			this.pSummary.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
			this.pSummary.Location = new System.Drawing.Point(1, 1);
			this.pSummary.Name = "pSummary";
			this.pSummary.Padding = new System.Windows.Forms.Padding(5);
			this.pSummary.Size = new System.Drawing.Size(862, 40);
			this.pSummary.TabIndex = 0;
			this.pSummary.Visible = false;
			// 
			// ubCloseAlter
			// 
			this.ubCloseAlter.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.ubCloseAlter.BorderCorner = 0;
			this.ubCloseAlter.BorderWidth = 0;
			this.ubCloseAlter.Font = new System.Drawing.Font("Marlett", 9F);
			this.ubCloseAlter.ForeColor = System.Drawing.Color.FromArgb(197, 210, 229);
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
			this.ubMaximize.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.ubMaximize.BorderCorner = 0;
			this.ubMaximize.BorderWidth = 0;
			this.ubMaximize.Font = new System.Drawing.Font("Marlett", 9F);
			this.ubMaximize.ForeColor = System.Drawing.Color.FromArgb(197, 210, 229);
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
			this.usTopMin.BorderColor = System.Drawing.Color.White;
			this.usTopMin.BorderColorAlternative = System.Drawing.Color.White;
			this.usTopMin.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
			this.usTopMin.ForeColor = System.Drawing.Color.FromArgb(2, 101, 180);
			this.usTopMin.Location = new System.Drawing.Point(5, 5);
			this.usTopMin.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.usTopMin.Name = "usTopMin";
			this.usTopMin.Offset = new System.Drawing.Point(13, 0);
			this.usTopMin.Size = new System.Drawing.Size(288, 17);
			this.usTopMin.TabIndex = 0;
			this.usTopMin.Text = "[00] Daldadex 2550GW";
			this.usTopMin.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.UsTopMin_MouseDoubleClick);
			// 
			// pMain
			// 
			this.pMain.BackColor = System.Drawing.Color.White;
			this.pMain.Controls.Add(this.userGroupPanel2);
			this.pMain.Controls.Add(this.ubClose);
			this.pMain.Controls.Add(this.ubMinimize);
			this.pMain.Controls.Add(this.usTopMax);
			this.pMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pMain.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
			this.pMain.Location = new System.Drawing.Point(1, 41);
			this.pMain.Name = "pMain";
			this.pMain.Padding = new System.Windows.Forms.Padding(5);
			this.pMain.Size = new System.Drawing.Size(862, 330);
			this.pMain.TabIndex = 1;
			// 
			// ubClose
			// 
			this.ubClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.ubClose.BorderCorner = 0;
			this.ubClose.BorderWidth = 0;
			this.ubClose.Font = new System.Drawing.Font("Marlett", 9F);
			this.ubClose.ForeColor = System.Drawing.Color.FromArgb(197, 210, 229);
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
			this.ubMinimize.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.ubMinimize.BorderCorner = 0;
			this.ubMinimize.BorderWidth = 0;
			this.ubMinimize.Font = new System.Drawing.Font("Marlett", 9F);
			this.ubMinimize.ForeColor = System.Drawing.Color.FromArgb(197, 210, 229);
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
			this.usTopMax.ForeColor = System.Drawing.Color.FromArgb(2, 101, 180);
			this.usTopMax.Location = new System.Drawing.Point(5, 5);
			this.usTopMax.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.usTopMax.Name = "usTopMax";
			this.usTopMax.Offset = new System.Drawing.Point(13, 0);
			this.usTopMax.Size = new System.Drawing.Size(852, 17);
			this.usTopMax.TabIndex = 0;
			this.usTopMax.Text = "[00] Daldadex 2550GW";
			this.usTopMax.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.UsTopMax_MouseDoubleClick);
			// 
			// ulDataGroup1
			// 
			this.ulDataGroup1.Alignment = System.Drawing.StringAlignment.Far;
			this.ulDataGroup1.AllowNarrowSetWidth = true;
			this.ulDataGroup1.BackColor = System.Drawing.Color.White;
			this.ulDataGroup1.BackColor1 = System.Drawing.Color.Empty;
			this.ulDataGroup1.BackColor2 = System.Drawing.Color.Empty;
			this.ulDataGroup1.BackColor3 = System.Drawing.Color.Empty;
			this.ulDataGroup1.BackColor4 = System.Drawing.Color.Empty;
			this.ulDataGroup1.BackColor5 = System.Drawing.Color.Empty;
			this.ulDataGroup1.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.ulDataGroup1.ColHeaderWidth = 0;
			this.ulDataGroup1.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulDataGroup1.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
			this.ulDataGroup1.ForeColor1 = System.Drawing.Color.Empty;
			this.ulDataGroup1.ForeColor2 = System.Drawing.Color.Empty;
			this.ulDataGroup1.ForeColor3 = System.Drawing.Color.Empty;
			this.ulDataGroup1.ForeColor4 = System.Drawing.Color.Empty;
			this.ulDataGroup1.ForeColor5 = System.Drawing.Color.Empty;
			this.ulDataGroup1.Location = new System.Drawing.Point(9, 44);
			this.ulDataGroup1.Margin = new System.Windows.Forms.Padding(0);
			this.ulDataGroup1.MaxRatio = 0.9F;
			this.ulDataGroup1.Name = "ulDataGroup1";
			this.ulDataGroup1.PortionDistance = 0F;
			this.ulDataGroup1.Size = new System.Drawing.Size(403, 27);
			this.ulDataGroup1.TabIndex = 1;
			this.ulDataGroup1.Text1 = "";
			this.ulDataGroup1.Text2 = "";
			this.ulDataGroup1.Text3 = "";
			this.ulDataGroup1.Text4 = "";
			this.ulDataGroup1.Text5 = "";
			this.ulDataGroup1.TextUnder1 = "";
			this.ulDataGroup1.TextUnder2 = null;
			this.ulDataGroup1.TextUnder3 = null;
			this.ulDataGroup1.TextUnder4 = null;
			this.ulDataGroup1.TextUnder5 = null;
			// 
			// ulTitle1
			// 
			this.ulTitle1.AllowNarrowSetWidth = true;
			this.ulTitle1.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
			this.ulTitle1.BackColor1 = System.Drawing.Color.Empty;
			this.ulTitle1.BackColor2 = System.Drawing.Color.Empty;
			this.ulTitle1.BackColor3 = System.Drawing.Color.Empty;
			this.ulTitle1.BackColor4 = System.Drawing.Color.Empty;
			this.ulTitle1.BackColor5 = System.Drawing.Color.Empty;
			this.ulTitle1.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.ulTitle1.ColHeaderWidth = 0;
			this.ulTitle1.Enabled = false;
			this.ulTitle1.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.ulTitle1.ForeColor1 = System.Drawing.Color.Empty;
			this.ulTitle1.ForeColor2 = System.Drawing.Color.Empty;
			this.ulTitle1.ForeColor3 = System.Drawing.Color.Empty;
			this.ulTitle1.ForeColor4 = System.Drawing.Color.Empty;
			this.ulTitle1.ForeColor5 = System.Drawing.Color.Empty;
			this.ulTitle1.Location = new System.Drawing.Point(9, 33);
			this.ulTitle1.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
			this.ulTitle1.Name = "ulTitle1";
			this.ulTitle1.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
			this.ulTitle1.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
			this.ulTitle1.Size = new System.Drawing.Size(403, 11);
			this.ulTitle1.TabIndex = 0;
			this.ulTitle1.Text1 = "";
			this.ulTitle1.Text2 = "";
			this.ulTitle1.Text3 = "";
			this.ulTitle1.Text4 = "";
			this.ulTitle1.Text5 = "";
			// 
			// userGroupPanel2
			// 
			this.userGroupPanel2.Alignment = System.Drawing.StringAlignment.Near;
			this.userGroupPanel2.Controls.Add(this.ulTitle12);
			this.userGroupPanel2.Controls.Add(this.ulTitle6);
			this.userGroupPanel2.Controls.Add(this.ulDataGroup12);
			this.userGroupPanel2.Controls.Add(this.ulDataGroup6);
			this.userGroupPanel2.Controls.Add(this.ulTitle11);
			this.userGroupPanel2.Controls.Add(this.ulTitle5);
			this.userGroupPanel2.Controls.Add(this.ulDataGroup11);
			this.userGroupPanel2.Controls.Add(this.ulDataGroup5);
			this.userGroupPanel2.Controls.Add(this.ulTitle10);
			this.userGroupPanel2.Controls.Add(this.ulTitle4);
			this.userGroupPanel2.Controls.Add(this.ulDataGroup10);
			this.userGroupPanel2.Controls.Add(this.ulDataGroup4);
			this.userGroupPanel2.Controls.Add(this.ulTitle9);
			this.userGroupPanel2.Controls.Add(this.ulTitle3);
			this.userGroupPanel2.Controls.Add(this.ulDataGroup9);
			this.userGroupPanel2.Controls.Add(this.ulDataGroup3);
			this.userGroupPanel2.Controls.Add(this.ulTitle8);
			this.userGroupPanel2.Controls.Add(this.ulTitle2);
			this.userGroupPanel2.Controls.Add(this.ulDataGroup8);
			this.userGroupPanel2.Controls.Add(this.ulDataGroup2);
			this.userGroupPanel2.Controls.Add(this.ulTitle7);
			this.userGroupPanel2.Controls.Add(this.ulDataGroup7);
			this.userGroupPanel2.Controls.Add(this.ulTitle1);
			this.userGroupPanel2.Controls.Add(this.ulDataGroup1);
			this.userGroupPanel2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userGroupPanel2.LineAlignment = System.Drawing.StringAlignment.Near;
			this.userGroupPanel2.Location = new System.Drawing.Point(10, 30);
			this.userGroupPanel2.Margin = new System.Windows.Forms.Padding(5);
			this.userGroupPanel2.Name = "userGroupPanel2";
			this.userGroupPanel2.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
			this.userGroupPanel2.Size = new System.Drawing.Size(842, 290);
			this.userGroupPanel2.TabIndex = 3;
			this.userGroupPanel2.Title = "GW Data";
			// 
			// ulDataGroup2
			// 
			this.ulDataGroup2.Alignment = System.Drawing.StringAlignment.Far;
			this.ulDataGroup2.AllowNarrowSetWidth = true;
			this.ulDataGroup2.BackColor = System.Drawing.Color.White;
			this.ulDataGroup2.BackColor1 = System.Drawing.Color.Empty;
			this.ulDataGroup2.BackColor2 = System.Drawing.Color.Empty;
			this.ulDataGroup2.BackColor3 = System.Drawing.Color.Empty;
			this.ulDataGroup2.BackColor4 = System.Drawing.Color.Empty;
			this.ulDataGroup2.BackColor5 = System.Drawing.Color.Empty;
			this.ulDataGroup2.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.ulDataGroup2.ColHeaderWidth = 0;
			this.ulDataGroup2.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulDataGroup2.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
			this.ulDataGroup2.ForeColor1 = System.Drawing.Color.Empty;
			this.ulDataGroup2.ForeColor2 = System.Drawing.Color.Empty;
			this.ulDataGroup2.ForeColor3 = System.Drawing.Color.Empty;
			this.ulDataGroup2.ForeColor4 = System.Drawing.Color.Empty;
			this.ulDataGroup2.ForeColor5 = System.Drawing.Color.Empty;
			this.ulDataGroup2.Location = new System.Drawing.Point(9, 86);
			this.ulDataGroup2.Margin = new System.Windows.Forms.Padding(0);
			this.ulDataGroup2.MaxRatio = 0.9F;
			this.ulDataGroup2.Name = "ulDataGroup2";
			this.ulDataGroup2.PortionDistance = 0F;
			this.ulDataGroup2.Size = new System.Drawing.Size(403, 27);
			this.ulDataGroup2.TabIndex = 3;
			this.ulDataGroup2.Text1 = "";
			this.ulDataGroup2.Text2 = "";
			this.ulDataGroup2.Text3 = "";
			this.ulDataGroup2.Text4 = "";
			this.ulDataGroup2.Text5 = "";
			this.ulDataGroup2.TextUnder1 = "";
			this.ulDataGroup2.TextUnder2 = null;
			this.ulDataGroup2.TextUnder3 = null;
			this.ulDataGroup2.TextUnder4 = null;
			this.ulDataGroup2.TextUnder5 = null;
			// 
			// ulTitle2
			// 
			this.ulTitle2.AllowNarrowSetWidth = true;
			this.ulTitle2.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
			this.ulTitle2.BackColor1 = System.Drawing.Color.Empty;
			this.ulTitle2.BackColor2 = System.Drawing.Color.Empty;
			this.ulTitle2.BackColor3 = System.Drawing.Color.Empty;
			this.ulTitle2.BackColor4 = System.Drawing.Color.Empty;
			this.ulTitle2.BackColor5 = System.Drawing.Color.Empty;
			this.ulTitle2.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.ulTitle2.ColHeaderWidth = 0;
			this.ulTitle2.Enabled = false;
			this.ulTitle2.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.ulTitle2.ForeColor1 = System.Drawing.Color.Empty;
			this.ulTitle2.ForeColor2 = System.Drawing.Color.Empty;
			this.ulTitle2.ForeColor3 = System.Drawing.Color.Empty;
			this.ulTitle2.ForeColor4 = System.Drawing.Color.Empty;
			this.ulTitle2.ForeColor5 = System.Drawing.Color.Empty;
			this.ulTitle2.Location = new System.Drawing.Point(9, 75);
			this.ulTitle2.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
			this.ulTitle2.Name = "ulTitle2";
			this.ulTitle2.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
			this.ulTitle2.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
			this.ulTitle2.Size = new System.Drawing.Size(403, 11);
			this.ulTitle2.TabIndex = 2;
			this.ulTitle2.Text1 = "";
			this.ulTitle2.Text2 = "";
			this.ulTitle2.Text3 = "";
			this.ulTitle2.Text4 = "";
			this.ulTitle2.Text5 = "";
			// 
			// ulDataGroup3
			// 
			this.ulDataGroup3.Alignment = System.Drawing.StringAlignment.Far;
			this.ulDataGroup3.AllowNarrowSetWidth = true;
			this.ulDataGroup3.BackColor = System.Drawing.Color.White;
			this.ulDataGroup3.BackColor1 = System.Drawing.Color.Empty;
			this.ulDataGroup3.BackColor2 = System.Drawing.Color.Empty;
			this.ulDataGroup3.BackColor3 = System.Drawing.Color.Empty;
			this.ulDataGroup3.BackColor4 = System.Drawing.Color.Empty;
			this.ulDataGroup3.BackColor5 = System.Drawing.Color.Empty;
			this.ulDataGroup3.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.ulDataGroup3.ColHeaderWidth = 0;
			this.ulDataGroup3.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulDataGroup3.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
			this.ulDataGroup3.ForeColor1 = System.Drawing.Color.Empty;
			this.ulDataGroup3.ForeColor2 = System.Drawing.Color.Empty;
			this.ulDataGroup3.ForeColor3 = System.Drawing.Color.Empty;
			this.ulDataGroup3.ForeColor4 = System.Drawing.Color.Empty;
			this.ulDataGroup3.ForeColor5 = System.Drawing.Color.Empty;
			this.ulDataGroup3.Location = new System.Drawing.Point(9, 128);
			this.ulDataGroup3.Margin = new System.Windows.Forms.Padding(0);
			this.ulDataGroup3.MaxRatio = 0.9F;
			this.ulDataGroup3.Name = "ulDataGroup3";
			this.ulDataGroup3.PortionDistance = 0F;
			this.ulDataGroup3.Size = new System.Drawing.Size(403, 27);
			this.ulDataGroup3.TabIndex = 5;
			this.ulDataGroup3.Text1 = "";
			this.ulDataGroup3.Text2 = "";
			this.ulDataGroup3.Text3 = "";
			this.ulDataGroup3.Text4 = "";
			this.ulDataGroup3.Text5 = "";
			this.ulDataGroup3.TextUnder1 = "";
			this.ulDataGroup3.TextUnder2 = null;
			this.ulDataGroup3.TextUnder3 = null;
			this.ulDataGroup3.TextUnder4 = null;
			this.ulDataGroup3.TextUnder5 = null;
			// 
			// ulTitle3
			// 
			this.ulTitle3.AllowNarrowSetWidth = true;
			this.ulTitle3.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
			this.ulTitle3.BackColor1 = System.Drawing.Color.Empty;
			this.ulTitle3.BackColor2 = System.Drawing.Color.Empty;
			this.ulTitle3.BackColor3 = System.Drawing.Color.Empty;
			this.ulTitle3.BackColor4 = System.Drawing.Color.Empty;
			this.ulTitle3.BackColor5 = System.Drawing.Color.Empty;
			this.ulTitle3.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.ulTitle3.ColHeaderWidth = 0;
			this.ulTitle3.Enabled = false;
			this.ulTitle3.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.ulTitle3.ForeColor1 = System.Drawing.Color.Empty;
			this.ulTitle3.ForeColor2 = System.Drawing.Color.Empty;
			this.ulTitle3.ForeColor3 = System.Drawing.Color.Empty;
			this.ulTitle3.ForeColor4 = System.Drawing.Color.Empty;
			this.ulTitle3.ForeColor5 = System.Drawing.Color.Empty;
			this.ulTitle3.Location = new System.Drawing.Point(9, 117);
			this.ulTitle3.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
			this.ulTitle3.Name = "ulTitle3";
			this.ulTitle3.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
			this.ulTitle3.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
			this.ulTitle3.Size = new System.Drawing.Size(403, 11);
			this.ulTitle3.TabIndex = 4;
			this.ulTitle3.Text1 = "";
			this.ulTitle3.Text2 = "";
			this.ulTitle3.Text3 = "";
			this.ulTitle3.Text4 = "";
			this.ulTitle3.Text5 = "";
			// 
			// ulDataGroup4
			// 
			this.ulDataGroup4.Alignment = System.Drawing.StringAlignment.Far;
			this.ulDataGroup4.AllowNarrowSetWidth = true;
			this.ulDataGroup4.BackColor = System.Drawing.Color.White;
			this.ulDataGroup4.BackColor1 = System.Drawing.Color.Empty;
			this.ulDataGroup4.BackColor2 = System.Drawing.Color.Empty;
			this.ulDataGroup4.BackColor3 = System.Drawing.Color.Empty;
			this.ulDataGroup4.BackColor4 = System.Drawing.Color.Empty;
			this.ulDataGroup4.BackColor5 = System.Drawing.Color.Empty;
			this.ulDataGroup4.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.ulDataGroup4.ColHeaderWidth = 0;
			this.ulDataGroup4.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulDataGroup4.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
			this.ulDataGroup4.ForeColor1 = System.Drawing.Color.Empty;
			this.ulDataGroup4.ForeColor2 = System.Drawing.Color.Empty;
			this.ulDataGroup4.ForeColor3 = System.Drawing.Color.Empty;
			this.ulDataGroup4.ForeColor4 = System.Drawing.Color.Empty;
			this.ulDataGroup4.ForeColor5 = System.Drawing.Color.Empty;
			this.ulDataGroup4.Location = new System.Drawing.Point(9, 170);
			this.ulDataGroup4.Margin = new System.Windows.Forms.Padding(0);
			this.ulDataGroup4.MaxRatio = 0.9F;
			this.ulDataGroup4.Name = "ulDataGroup4";
			this.ulDataGroup4.PortionDistance = 0F;
			this.ulDataGroup4.Size = new System.Drawing.Size(403, 27);
			this.ulDataGroup4.TabIndex = 7;
			this.ulDataGroup4.Text1 = "";
			this.ulDataGroup4.Text2 = "";
			this.ulDataGroup4.Text3 = "";
			this.ulDataGroup4.Text4 = "";
			this.ulDataGroup4.Text5 = "";
			this.ulDataGroup4.TextUnder1 = "";
			this.ulDataGroup4.TextUnder2 = null;
			this.ulDataGroup4.TextUnder3 = null;
			this.ulDataGroup4.TextUnder4 = null;
			this.ulDataGroup4.TextUnder5 = null;
			// 
			// ulTitle4
			// 
			this.ulTitle4.AllowNarrowSetWidth = true;
			this.ulTitle4.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
			this.ulTitle4.BackColor1 = System.Drawing.Color.Empty;
			this.ulTitle4.BackColor2 = System.Drawing.Color.Empty;
			this.ulTitle4.BackColor3 = System.Drawing.Color.Empty;
			this.ulTitle4.BackColor4 = System.Drawing.Color.Empty;
			this.ulTitle4.BackColor5 = System.Drawing.Color.Empty;
			this.ulTitle4.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.ulTitle4.ColHeaderWidth = 0;
			this.ulTitle4.Enabled = false;
			this.ulTitle4.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.ulTitle4.ForeColor1 = System.Drawing.Color.Empty;
			this.ulTitle4.ForeColor2 = System.Drawing.Color.Empty;
			this.ulTitle4.ForeColor3 = System.Drawing.Color.Empty;
			this.ulTitle4.ForeColor4 = System.Drawing.Color.Empty;
			this.ulTitle4.ForeColor5 = System.Drawing.Color.Empty;
			this.ulTitle4.Location = new System.Drawing.Point(9, 159);
			this.ulTitle4.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
			this.ulTitle4.Name = "ulTitle4";
			this.ulTitle4.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
			this.ulTitle4.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
			this.ulTitle4.Size = new System.Drawing.Size(403, 11);
			this.ulTitle4.TabIndex = 6;
			this.ulTitle4.Text1 = "";
			this.ulTitle4.Text2 = "";
			this.ulTitle4.Text3 = "";
			this.ulTitle4.Text4 = "";
			this.ulTitle4.Text5 = "";
			// 
			// ulDataGroup5
			// 
			this.ulDataGroup5.Alignment = System.Drawing.StringAlignment.Far;
			this.ulDataGroup5.AllowNarrowSetWidth = true;
			this.ulDataGroup5.BackColor = System.Drawing.Color.White;
			this.ulDataGroup5.BackColor1 = System.Drawing.Color.Empty;
			this.ulDataGroup5.BackColor2 = System.Drawing.Color.Empty;
			this.ulDataGroup5.BackColor3 = System.Drawing.Color.Empty;
			this.ulDataGroup5.BackColor4 = System.Drawing.Color.Empty;
			this.ulDataGroup5.BackColor5 = System.Drawing.Color.Empty;
			this.ulDataGroup5.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.ulDataGroup5.ColHeaderWidth = 0;
			this.ulDataGroup5.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulDataGroup5.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
			this.ulDataGroup5.ForeColor1 = System.Drawing.Color.Empty;
			this.ulDataGroup5.ForeColor2 = System.Drawing.Color.Empty;
			this.ulDataGroup5.ForeColor3 = System.Drawing.Color.Empty;
			this.ulDataGroup5.ForeColor4 = System.Drawing.Color.Empty;
			this.ulDataGroup5.ForeColor5 = System.Drawing.Color.Empty;
			this.ulDataGroup5.Location = new System.Drawing.Point(9, 212);
			this.ulDataGroup5.Margin = new System.Windows.Forms.Padding(0);
			this.ulDataGroup5.MaxRatio = 0.9F;
			this.ulDataGroup5.Name = "ulDataGroup5";
			this.ulDataGroup5.PortionDistance = 0F;
			this.ulDataGroup5.Size = new System.Drawing.Size(403, 27);
			this.ulDataGroup5.TabIndex = 9;
			this.ulDataGroup5.Text1 = "";
			this.ulDataGroup5.Text2 = "";
			this.ulDataGroup5.Text3 = "";
			this.ulDataGroup5.Text4 = "";
			this.ulDataGroup5.Text5 = "";
			this.ulDataGroup5.TextUnder1 = "";
			this.ulDataGroup5.TextUnder2 = null;
			this.ulDataGroup5.TextUnder3 = null;
			this.ulDataGroup5.TextUnder4 = null;
			this.ulDataGroup5.TextUnder5 = null;
			// 
			// ulTitle5
			// 
			this.ulTitle5.AllowNarrowSetWidth = true;
			this.ulTitle5.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
			this.ulTitle5.BackColor1 = System.Drawing.Color.Empty;
			this.ulTitle5.BackColor2 = System.Drawing.Color.Empty;
			this.ulTitle5.BackColor3 = System.Drawing.Color.Empty;
			this.ulTitle5.BackColor4 = System.Drawing.Color.Empty;
			this.ulTitle5.BackColor5 = System.Drawing.Color.Empty;
			this.ulTitle5.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.ulTitle5.ColHeaderWidth = 0;
			this.ulTitle5.Enabled = false;
			this.ulTitle5.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.ulTitle5.ForeColor1 = System.Drawing.Color.Empty;
			this.ulTitle5.ForeColor2 = System.Drawing.Color.Empty;
			this.ulTitle5.ForeColor3 = System.Drawing.Color.Empty;
			this.ulTitle5.ForeColor4 = System.Drawing.Color.Empty;
			this.ulTitle5.ForeColor5 = System.Drawing.Color.Empty;
			this.ulTitle5.Location = new System.Drawing.Point(9, 201);
			this.ulTitle5.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
			this.ulTitle5.Name = "ulTitle5";
			this.ulTitle5.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
			this.ulTitle5.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
			this.ulTitle5.Size = new System.Drawing.Size(403, 11);
			this.ulTitle5.TabIndex = 8;
			this.ulTitle5.Text1 = "";
			this.ulTitle5.Text2 = "";
			this.ulTitle5.Text3 = "";
			this.ulTitle5.Text4 = "";
			this.ulTitle5.Text5 = "";
			// 
			// ulDataGroup6
			// 
			this.ulDataGroup6.Alignment = System.Drawing.StringAlignment.Far;
			this.ulDataGroup6.AllowNarrowSetWidth = true;
			this.ulDataGroup6.BackColor = System.Drawing.Color.White;
			this.ulDataGroup6.BackColor1 = System.Drawing.Color.Empty;
			this.ulDataGroup6.BackColor2 = System.Drawing.Color.Empty;
			this.ulDataGroup6.BackColor3 = System.Drawing.Color.Empty;
			this.ulDataGroup6.BackColor4 = System.Drawing.Color.Empty;
			this.ulDataGroup6.BackColor5 = System.Drawing.Color.Empty;
			this.ulDataGroup6.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.ulDataGroup6.ColHeaderWidth = 0;
			this.ulDataGroup6.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulDataGroup6.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
			this.ulDataGroup6.ForeColor1 = System.Drawing.Color.Empty;
			this.ulDataGroup6.ForeColor2 = System.Drawing.Color.Empty;
			this.ulDataGroup6.ForeColor3 = System.Drawing.Color.Empty;
			this.ulDataGroup6.ForeColor4 = System.Drawing.Color.Empty;
			this.ulDataGroup6.ForeColor5 = System.Drawing.Color.Empty;
			this.ulDataGroup6.Location = new System.Drawing.Point(9, 254);
			this.ulDataGroup6.Margin = new System.Windows.Forms.Padding(0);
			this.ulDataGroup6.MaxRatio = 0.9F;
			this.ulDataGroup6.Name = "ulDataGroup6";
			this.ulDataGroup6.PortionDistance = 0F;
			this.ulDataGroup6.Size = new System.Drawing.Size(403, 27);
			this.ulDataGroup6.TabIndex = 11;
			this.ulDataGroup6.Text1 = "";
			this.ulDataGroup6.Text2 = "";
			this.ulDataGroup6.Text3 = "";
			this.ulDataGroup6.Text4 = "";
			this.ulDataGroup6.Text5 = "";
			this.ulDataGroup6.TextUnder1 = "";
			this.ulDataGroup6.TextUnder2 = null;
			this.ulDataGroup6.TextUnder3 = null;
			this.ulDataGroup6.TextUnder4 = null;
			this.ulDataGroup6.TextUnder5 = null;
			// 
			// ulTitle6
			// 
			this.ulTitle6.AllowNarrowSetWidth = true;
			this.ulTitle6.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
			this.ulTitle6.BackColor1 = System.Drawing.Color.Empty;
			this.ulTitle6.BackColor2 = System.Drawing.Color.Empty;
			this.ulTitle6.BackColor3 = System.Drawing.Color.Empty;
			this.ulTitle6.BackColor4 = System.Drawing.Color.Empty;
			this.ulTitle6.BackColor5 = System.Drawing.Color.Empty;
			this.ulTitle6.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.ulTitle6.ColHeaderWidth = 0;
			this.ulTitle6.Enabled = false;
			this.ulTitle6.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.ulTitle6.ForeColor1 = System.Drawing.Color.Empty;
			this.ulTitle6.ForeColor2 = System.Drawing.Color.Empty;
			this.ulTitle6.ForeColor3 = System.Drawing.Color.Empty;
			this.ulTitle6.ForeColor4 = System.Drawing.Color.Empty;
			this.ulTitle6.ForeColor5 = System.Drawing.Color.Empty;
			this.ulTitle6.Location = new System.Drawing.Point(9, 243);
			this.ulTitle6.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
			this.ulTitle6.Name = "ulTitle6";
			this.ulTitle6.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
			this.ulTitle6.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
			this.ulTitle6.Size = new System.Drawing.Size(403, 11);
			this.ulTitle6.TabIndex = 10;
			this.ulTitle6.Text1 = "";
			this.ulTitle6.Text2 = "";
			this.ulTitle6.Text3 = "";
			this.ulTitle6.Text4 = "";
			this.ulTitle6.Text5 = "";
			// 
			// ulDataGroup7
			// 
			this.ulDataGroup7.Alignment = System.Drawing.StringAlignment.Far;
			this.ulDataGroup7.AllowNarrowSetWidth = true;
			this.ulDataGroup7.BackColor = System.Drawing.Color.White;
			this.ulDataGroup7.BackColor1 = System.Drawing.Color.Empty;
			this.ulDataGroup7.BackColor2 = System.Drawing.Color.Empty;
			this.ulDataGroup7.BackColor3 = System.Drawing.Color.Empty;
			this.ulDataGroup7.BackColor4 = System.Drawing.Color.Empty;
			this.ulDataGroup7.BackColor5 = System.Drawing.Color.Empty;
			this.ulDataGroup7.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.ulDataGroup7.ColHeaderWidth = 0;
			this.ulDataGroup7.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulDataGroup7.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
			this.ulDataGroup7.ForeColor1 = System.Drawing.Color.Empty;
			this.ulDataGroup7.ForeColor2 = System.Drawing.Color.Empty;
			this.ulDataGroup7.ForeColor3 = System.Drawing.Color.Empty;
			this.ulDataGroup7.ForeColor4 = System.Drawing.Color.Empty;
			this.ulDataGroup7.ForeColor5 = System.Drawing.Color.Empty;
			this.ulDataGroup7.Location = new System.Drawing.Point(430, 44);
			this.ulDataGroup7.Margin = new System.Windows.Forms.Padding(0);
			this.ulDataGroup7.MaxRatio = 0.9F;
			this.ulDataGroup7.Name = "ulDataGroup7";
			this.ulDataGroup7.PortionDistance = 0F;
			this.ulDataGroup7.Size = new System.Drawing.Size(403, 27);
			this.ulDataGroup7.TabIndex = 13;
			this.ulDataGroup7.Text1 = "";
			this.ulDataGroup7.Text2 = "";
			this.ulDataGroup7.Text3 = "";
			this.ulDataGroup7.Text4 = "";
			this.ulDataGroup7.Text5 = "";
			this.ulDataGroup7.TextUnder1 = "";
			this.ulDataGroup7.TextUnder2 = null;
			this.ulDataGroup7.TextUnder3 = null;
			this.ulDataGroup7.TextUnder4 = null;
			this.ulDataGroup7.TextUnder5 = null;
			// 
			// ulTitle7
			// 
			this.ulTitle7.AllowNarrowSetWidth = true;
			this.ulTitle7.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
			this.ulTitle7.BackColor1 = System.Drawing.Color.Empty;
			this.ulTitle7.BackColor2 = System.Drawing.Color.Empty;
			this.ulTitle7.BackColor3 = System.Drawing.Color.Empty;
			this.ulTitle7.BackColor4 = System.Drawing.Color.Empty;
			this.ulTitle7.BackColor5 = System.Drawing.Color.Empty;
			this.ulTitle7.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.ulTitle7.ColHeaderWidth = 0;
			this.ulTitle7.Enabled = false;
			this.ulTitle7.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.ulTitle7.ForeColor1 = System.Drawing.Color.Empty;
			this.ulTitle7.ForeColor2 = System.Drawing.Color.Empty;
			this.ulTitle7.ForeColor3 = System.Drawing.Color.Empty;
			this.ulTitle7.ForeColor4 = System.Drawing.Color.Empty;
			this.ulTitle7.ForeColor5 = System.Drawing.Color.Empty;
			this.ulTitle7.Location = new System.Drawing.Point(430, 33);
			this.ulTitle7.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
			this.ulTitle7.Name = "ulTitle7";
			this.ulTitle7.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
			this.ulTitle7.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
			this.ulTitle7.Size = new System.Drawing.Size(403, 11);
			this.ulTitle7.TabIndex = 12;
			this.ulTitle7.Text1 = "";
			this.ulTitle7.Text2 = "";
			this.ulTitle7.Text3 = "";
			this.ulTitle7.Text4 = "";
			this.ulTitle7.Text5 = "";
			// 
			// ulDataGroup8
			// 
			this.ulDataGroup8.Alignment = System.Drawing.StringAlignment.Far;
			this.ulDataGroup8.AllowNarrowSetWidth = true;
			this.ulDataGroup8.BackColor = System.Drawing.Color.White;
			this.ulDataGroup8.BackColor1 = System.Drawing.Color.Empty;
			this.ulDataGroup8.BackColor2 = System.Drawing.Color.Empty;
			this.ulDataGroup8.BackColor3 = System.Drawing.Color.Empty;
			this.ulDataGroup8.BackColor4 = System.Drawing.Color.Empty;
			this.ulDataGroup8.BackColor5 = System.Drawing.Color.Empty;
			this.ulDataGroup8.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.ulDataGroup8.ColHeaderWidth = 0;
			this.ulDataGroup8.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulDataGroup8.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
			this.ulDataGroup8.ForeColor1 = System.Drawing.Color.Empty;
			this.ulDataGroup8.ForeColor2 = System.Drawing.Color.Empty;
			this.ulDataGroup8.ForeColor3 = System.Drawing.Color.Empty;
			this.ulDataGroup8.ForeColor4 = System.Drawing.Color.Empty;
			this.ulDataGroup8.ForeColor5 = System.Drawing.Color.Empty;
			this.ulDataGroup8.Location = new System.Drawing.Point(430, 86);
			this.ulDataGroup8.Margin = new System.Windows.Forms.Padding(0);
			this.ulDataGroup8.MaxRatio = 0.9F;
			this.ulDataGroup8.Name = "ulDataGroup8";
			this.ulDataGroup8.PortionDistance = 0F;
			this.ulDataGroup8.Size = new System.Drawing.Size(403, 27);
			this.ulDataGroup8.TabIndex = 15;
			this.ulDataGroup8.Text1 = "";
			this.ulDataGroup8.Text2 = "";
			this.ulDataGroup8.Text3 = "";
			this.ulDataGroup8.Text4 = "";
			this.ulDataGroup8.Text5 = "";
			this.ulDataGroup8.TextUnder1 = "";
			this.ulDataGroup8.TextUnder2 = null;
			this.ulDataGroup8.TextUnder3 = null;
			this.ulDataGroup8.TextUnder4 = null;
			this.ulDataGroup8.TextUnder5 = null;
			// 
			// ulTitle8
			// 
			this.ulTitle8.AllowNarrowSetWidth = true;
			this.ulTitle8.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
			this.ulTitle8.BackColor1 = System.Drawing.Color.Empty;
			this.ulTitle8.BackColor2 = System.Drawing.Color.Empty;
			this.ulTitle8.BackColor3 = System.Drawing.Color.Empty;
			this.ulTitle8.BackColor4 = System.Drawing.Color.Empty;
			this.ulTitle8.BackColor5 = System.Drawing.Color.Empty;
			this.ulTitle8.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.ulTitle8.ColHeaderWidth = 0;
			this.ulTitle8.Enabled = false;
			this.ulTitle8.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.ulTitle8.ForeColor1 = System.Drawing.Color.Empty;
			this.ulTitle8.ForeColor2 = System.Drawing.Color.Empty;
			this.ulTitle8.ForeColor3 = System.Drawing.Color.Empty;
			this.ulTitle8.ForeColor4 = System.Drawing.Color.Empty;
			this.ulTitle8.ForeColor5 = System.Drawing.Color.Empty;
			this.ulTitle8.Location = new System.Drawing.Point(430, 75);
			this.ulTitle8.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
			this.ulTitle8.Name = "ulTitle8";
			this.ulTitle8.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
			this.ulTitle8.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
			this.ulTitle8.Size = new System.Drawing.Size(403, 11);
			this.ulTitle8.TabIndex = 14;
			this.ulTitle8.Text1 = "";
			this.ulTitle8.Text2 = "";
			this.ulTitle8.Text3 = "";
			this.ulTitle8.Text4 = "";
			this.ulTitle8.Text5 = "";
			// 
			// ulDataGroup9
			// 
			this.ulDataGroup9.Alignment = System.Drawing.StringAlignment.Far;
			this.ulDataGroup9.AllowNarrowSetWidth = true;
			this.ulDataGroup9.BackColor = System.Drawing.Color.White;
			this.ulDataGroup9.BackColor1 = System.Drawing.Color.Empty;
			this.ulDataGroup9.BackColor2 = System.Drawing.Color.Empty;
			this.ulDataGroup9.BackColor3 = System.Drawing.Color.Empty;
			this.ulDataGroup9.BackColor4 = System.Drawing.Color.Empty;
			this.ulDataGroup9.BackColor5 = System.Drawing.Color.Empty;
			this.ulDataGroup9.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.ulDataGroup9.ColHeaderWidth = 0;
			this.ulDataGroup9.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulDataGroup9.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
			this.ulDataGroup9.ForeColor1 = System.Drawing.Color.Empty;
			this.ulDataGroup9.ForeColor2 = System.Drawing.Color.Empty;
			this.ulDataGroup9.ForeColor3 = System.Drawing.Color.Empty;
			this.ulDataGroup9.ForeColor4 = System.Drawing.Color.Empty;
			this.ulDataGroup9.ForeColor5 = System.Drawing.Color.Empty;
			this.ulDataGroup9.Location = new System.Drawing.Point(430, 128);
			this.ulDataGroup9.Margin = new System.Windows.Forms.Padding(0);
			this.ulDataGroup9.MaxRatio = 0.9F;
			this.ulDataGroup9.Name = "ulDataGroup9";
			this.ulDataGroup9.PortionDistance = 0F;
			this.ulDataGroup9.Size = new System.Drawing.Size(403, 27);
			this.ulDataGroup9.TabIndex = 17;
			this.ulDataGroup9.Text1 = "";
			this.ulDataGroup9.Text2 = "";
			this.ulDataGroup9.Text3 = "";
			this.ulDataGroup9.Text4 = "";
			this.ulDataGroup9.Text5 = "";
			this.ulDataGroup9.TextUnder1 = "";
			this.ulDataGroup9.TextUnder2 = null;
			this.ulDataGroup9.TextUnder3 = null;
			this.ulDataGroup9.TextUnder4 = null;
			this.ulDataGroup9.TextUnder5 = null;
			// 
			// ulTitle9
			// 
			this.ulTitle9.AllowNarrowSetWidth = true;
			this.ulTitle9.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
			this.ulTitle9.BackColor1 = System.Drawing.Color.Empty;
			this.ulTitle9.BackColor2 = System.Drawing.Color.Empty;
			this.ulTitle9.BackColor3 = System.Drawing.Color.Empty;
			this.ulTitle9.BackColor4 = System.Drawing.Color.Empty;
			this.ulTitle9.BackColor5 = System.Drawing.Color.Empty;
			this.ulTitle9.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.ulTitle9.ColHeaderWidth = 0;
			this.ulTitle9.Enabled = false;
			this.ulTitle9.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.ulTitle9.ForeColor1 = System.Drawing.Color.Empty;
			this.ulTitle9.ForeColor2 = System.Drawing.Color.Empty;
			this.ulTitle9.ForeColor3 = System.Drawing.Color.Empty;
			this.ulTitle9.ForeColor4 = System.Drawing.Color.Empty;
			this.ulTitle9.ForeColor5 = System.Drawing.Color.Empty;
			this.ulTitle9.Location = new System.Drawing.Point(430, 117);
			this.ulTitle9.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
			this.ulTitle9.Name = "ulTitle9";
			this.ulTitle9.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
			this.ulTitle9.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
			this.ulTitle9.Size = new System.Drawing.Size(403, 11);
			this.ulTitle9.TabIndex = 16;
			this.ulTitle9.Text1 = "";
			this.ulTitle9.Text2 = "";
			this.ulTitle9.Text3 = "";
			this.ulTitle9.Text4 = "";
			this.ulTitle9.Text5 = "";
			// 
			// ulDataGroup10
			// 
			this.ulDataGroup10.Alignment = System.Drawing.StringAlignment.Far;
			this.ulDataGroup10.AllowNarrowSetWidth = true;
			this.ulDataGroup10.BackColor = System.Drawing.Color.White;
			this.ulDataGroup10.BackColor1 = System.Drawing.Color.Empty;
			this.ulDataGroup10.BackColor2 = System.Drawing.Color.Empty;
			this.ulDataGroup10.BackColor3 = System.Drawing.Color.Empty;
			this.ulDataGroup10.BackColor4 = System.Drawing.Color.Empty;
			this.ulDataGroup10.BackColor5 = System.Drawing.Color.Empty;
			this.ulDataGroup10.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.ulDataGroup10.ColHeaderWidth = 0;
			this.ulDataGroup10.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulDataGroup10.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
			this.ulDataGroup10.ForeColor1 = System.Drawing.Color.Empty;
			this.ulDataGroup10.ForeColor2 = System.Drawing.Color.Empty;
			this.ulDataGroup10.ForeColor3 = System.Drawing.Color.Empty;
			this.ulDataGroup10.ForeColor4 = System.Drawing.Color.Empty;
			this.ulDataGroup10.ForeColor5 = System.Drawing.Color.Empty;
			this.ulDataGroup10.Location = new System.Drawing.Point(430, 170);
			this.ulDataGroup10.Margin = new System.Windows.Forms.Padding(0);
			this.ulDataGroup10.MaxRatio = 0.9F;
			this.ulDataGroup10.Name = "ulDataGroup10";
			this.ulDataGroup10.PortionDistance = 0F;
			this.ulDataGroup10.Size = new System.Drawing.Size(403, 27);
			this.ulDataGroup10.TabIndex = 19;
			this.ulDataGroup10.Text1 = "";
			this.ulDataGroup10.Text2 = "";
			this.ulDataGroup10.Text3 = "";
			this.ulDataGroup10.Text4 = "";
			this.ulDataGroup10.Text5 = "";
			this.ulDataGroup10.TextUnder1 = "";
			this.ulDataGroup10.TextUnder2 = null;
			this.ulDataGroup10.TextUnder3 = null;
			this.ulDataGroup10.TextUnder4 = null;
			this.ulDataGroup10.TextUnder5 = null;
			// 
			// ulTitle10
			// 
			this.ulTitle10.AllowNarrowSetWidth = true;
			this.ulTitle10.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
			this.ulTitle10.BackColor1 = System.Drawing.Color.Empty;
			this.ulTitle10.BackColor2 = System.Drawing.Color.Empty;
			this.ulTitle10.BackColor3 = System.Drawing.Color.Empty;
			this.ulTitle10.BackColor4 = System.Drawing.Color.Empty;
			this.ulTitle10.BackColor5 = System.Drawing.Color.Empty;
			this.ulTitle10.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.ulTitle10.ColHeaderWidth = 0;
			this.ulTitle10.Enabled = false;
			this.ulTitle10.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.ulTitle10.ForeColor1 = System.Drawing.Color.Empty;
			this.ulTitle10.ForeColor2 = System.Drawing.Color.Empty;
			this.ulTitle10.ForeColor3 = System.Drawing.Color.Empty;
			this.ulTitle10.ForeColor4 = System.Drawing.Color.Empty;
			this.ulTitle10.ForeColor5 = System.Drawing.Color.Empty;
			this.ulTitle10.Location = new System.Drawing.Point(430, 159);
			this.ulTitle10.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
			this.ulTitle10.Name = "ulTitle10";
			this.ulTitle10.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
			this.ulTitle10.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
			this.ulTitle10.Size = new System.Drawing.Size(403, 11);
			this.ulTitle10.TabIndex = 18;
			this.ulTitle10.Text1 = "";
			this.ulTitle10.Text2 = "";
			this.ulTitle10.Text3 = "";
			this.ulTitle10.Text4 = "";
			this.ulTitle10.Text5 = "";
			// 
			// ulDataGroup11
			// 
			this.ulDataGroup11.Alignment = System.Drawing.StringAlignment.Far;
			this.ulDataGroup11.AllowNarrowSetWidth = true;
			this.ulDataGroup11.BackColor = System.Drawing.Color.White;
			this.ulDataGroup11.BackColor1 = System.Drawing.Color.Empty;
			this.ulDataGroup11.BackColor2 = System.Drawing.Color.Empty;
			this.ulDataGroup11.BackColor3 = System.Drawing.Color.Empty;
			this.ulDataGroup11.BackColor4 = System.Drawing.Color.Empty;
			this.ulDataGroup11.BackColor5 = System.Drawing.Color.Empty;
			this.ulDataGroup11.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.ulDataGroup11.ColHeaderWidth = 0;
			this.ulDataGroup11.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulDataGroup11.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
			this.ulDataGroup11.ForeColor1 = System.Drawing.Color.Empty;
			this.ulDataGroup11.ForeColor2 = System.Drawing.Color.Empty;
			this.ulDataGroup11.ForeColor3 = System.Drawing.Color.Empty;
			this.ulDataGroup11.ForeColor4 = System.Drawing.Color.Empty;
			this.ulDataGroup11.ForeColor5 = System.Drawing.Color.Empty;
			this.ulDataGroup11.Location = new System.Drawing.Point(430, 212);
			this.ulDataGroup11.Margin = new System.Windows.Forms.Padding(0);
			this.ulDataGroup11.MaxRatio = 0.9F;
			this.ulDataGroup11.Name = "ulDataGroup11";
			this.ulDataGroup11.PortionDistance = 0F;
			this.ulDataGroup11.Size = new System.Drawing.Size(403, 27);
			this.ulDataGroup11.TabIndex = 21;
			this.ulDataGroup11.Text1 = "";
			this.ulDataGroup11.Text2 = "";
			this.ulDataGroup11.Text3 = "";
			this.ulDataGroup11.Text4 = "";
			this.ulDataGroup11.Text5 = "";
			this.ulDataGroup11.TextUnder1 = "";
			this.ulDataGroup11.TextUnder2 = null;
			this.ulDataGroup11.TextUnder3 = null;
			this.ulDataGroup11.TextUnder4 = null;
			this.ulDataGroup11.TextUnder5 = null;
			// 
			// ulTitle11
			// 
			this.ulTitle11.AllowNarrowSetWidth = true;
			this.ulTitle11.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
			this.ulTitle11.BackColor1 = System.Drawing.Color.Empty;
			this.ulTitle11.BackColor2 = System.Drawing.Color.Empty;
			this.ulTitle11.BackColor3 = System.Drawing.Color.Empty;
			this.ulTitle11.BackColor4 = System.Drawing.Color.Empty;
			this.ulTitle11.BackColor5 = System.Drawing.Color.Empty;
			this.ulTitle11.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.ulTitle11.ColHeaderWidth = 0;
			this.ulTitle11.Enabled = false;
			this.ulTitle11.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.ulTitle11.ForeColor1 = System.Drawing.Color.Empty;
			this.ulTitle11.ForeColor2 = System.Drawing.Color.Empty;
			this.ulTitle11.ForeColor3 = System.Drawing.Color.Empty;
			this.ulTitle11.ForeColor4 = System.Drawing.Color.Empty;
			this.ulTitle11.ForeColor5 = System.Drawing.Color.Empty;
			this.ulTitle11.Location = new System.Drawing.Point(430, 201);
			this.ulTitle11.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
			this.ulTitle11.Name = "ulTitle11";
			this.ulTitle11.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
			this.ulTitle11.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
			this.ulTitle11.Size = new System.Drawing.Size(403, 11);
			this.ulTitle11.TabIndex = 20;
			this.ulTitle11.Text1 = "";
			this.ulTitle11.Text2 = "";
			this.ulTitle11.Text3 = "";
			this.ulTitle11.Text4 = "";
			this.ulTitle11.Text5 = "";
			// 
			// ulDataGroup12
			// 
			this.ulDataGroup12.Alignment = System.Drawing.StringAlignment.Far;
			this.ulDataGroup12.AllowNarrowSetWidth = true;
			this.ulDataGroup12.BackColor = System.Drawing.Color.White;
			this.ulDataGroup12.BackColor1 = System.Drawing.Color.Empty;
			this.ulDataGroup12.BackColor2 = System.Drawing.Color.Empty;
			this.ulDataGroup12.BackColor3 = System.Drawing.Color.Empty;
			this.ulDataGroup12.BackColor4 = System.Drawing.Color.Empty;
			this.ulDataGroup12.BackColor5 = System.Drawing.Color.Empty;
			this.ulDataGroup12.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.ulDataGroup12.ColHeaderWidth = 0;
			this.ulDataGroup12.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulDataGroup12.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
			this.ulDataGroup12.ForeColor1 = System.Drawing.Color.Empty;
			this.ulDataGroup12.ForeColor2 = System.Drawing.Color.Empty;
			this.ulDataGroup12.ForeColor3 = System.Drawing.Color.Empty;
			this.ulDataGroup12.ForeColor4 = System.Drawing.Color.Empty;
			this.ulDataGroup12.ForeColor5 = System.Drawing.Color.Empty;
			this.ulDataGroup12.Location = new System.Drawing.Point(430, 254);
			this.ulDataGroup12.Margin = new System.Windows.Forms.Padding(0);
			this.ulDataGroup12.MaxRatio = 0.9F;
			this.ulDataGroup12.Name = "ulDataGroup12";
			this.ulDataGroup12.PortionDistance = 0F;
			this.ulDataGroup12.Size = new System.Drawing.Size(403, 27);
			this.ulDataGroup12.TabIndex = 23;
			this.ulDataGroup12.Text1 = "";
			this.ulDataGroup12.Text2 = "";
			this.ulDataGroup12.Text3 = "";
			this.ulDataGroup12.Text4 = "";
			this.ulDataGroup12.Text5 = "";
			this.ulDataGroup12.TextUnder1 = "";
			this.ulDataGroup12.TextUnder2 = null;
			this.ulDataGroup12.TextUnder3 = null;
			this.ulDataGroup12.TextUnder4 = null;
			this.ulDataGroup12.TextUnder5 = null;
			// 
			// ulTitle12
			// 
			this.ulTitle12.AllowNarrowSetWidth = true;
			this.ulTitle12.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
			this.ulTitle12.BackColor1 = System.Drawing.Color.Empty;
			this.ulTitle12.BackColor2 = System.Drawing.Color.Empty;
			this.ulTitle12.BackColor3 = System.Drawing.Color.Empty;
			this.ulTitle12.BackColor4 = System.Drawing.Color.Empty;
			this.ulTitle12.BackColor5 = System.Drawing.Color.Empty;
			this.ulTitle12.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.ulTitle12.ColHeaderWidth = 0;
			this.ulTitle12.Enabled = false;
			this.ulTitle12.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.ulTitle12.ForeColor1 = System.Drawing.Color.Empty;
			this.ulTitle12.ForeColor2 = System.Drawing.Color.Empty;
			this.ulTitle12.ForeColor3 = System.Drawing.Color.Empty;
			this.ulTitle12.ForeColor4 = System.Drawing.Color.Empty;
			this.ulTitle12.ForeColor5 = System.Drawing.Color.Empty;
			this.ulTitle12.Location = new System.Drawing.Point(430, 243);
			this.ulTitle12.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
			this.ulTitle12.Name = "ulTitle12";
			this.ulTitle12.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
			this.ulTitle12.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
			this.ulTitle12.Size = new System.Drawing.Size(403, 11);
			this.ulTitle12.TabIndex = 22;
			this.ulTitle12.Text1 = "";
			this.ulTitle12.Text2 = "";
			this.ulTitle12.Text3 = "";
			this.ulTitle12.Text4 = "";
			this.ulTitle12.Text5 = "";
			// 
			// MeasGwSubviewV2
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.pMain);
			this.Controls.Add(this.pSummary);
			this.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
			this.Name = "MeasGwSubviewV2";
			this.Padding = new System.Windows.Forms.Padding(1);
			this.Size = new System.Drawing.Size(864, 372);
			this.pSummary.ResumeLayout(false);
			this.pMain.ResumeLayout(false);
			this.userGroupPanel2.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		/// <summary>
		/// pSummary is the collapsed bar holding the short title, the maximize button and a close
		/// button.
		/// </summary>
		private System.Windows.Forms.Panel pSummary;
		private LanvoNix.Presentation.UserMenuTitle usTopMin;
		private LanvoNix.Presentation.UserButtonSide ubMaximize;
		private LanvoNix.Presentation.UserButtonSide ubCloseAlter;
		private LanvoNix.Presentation.UserMenuTitle usTopMax;
		private LanvoNix.Presentation.UserButtonSide ubMinimize;
		private LanvoNix.Presentation.UserButtonSide ubClose;
		/// <summary>
		/// pMain holds the full title, the minimize and close buttons, and the group panel with the
		/// data rows.
		/// </summary>
		private System.Windows.Forms.Panel pMain;
		/// <summary>
		/// Holds all twelve title/data pairs: rows 1–6 in the left column at x 9 and rows 7–12 in
		/// the right column at x 430, 42 pixels apart vertically.
		/// </summary>
		private LanvoNix.Presentation.UserGroupPanel userGroupPanel2;
		private LanvoNix.Presentation.UserLabelQuintuple ulTitle12;
		private LanvoNix.Presentation.UserLabelQuintuple ulTitle6;
		private LanvoNix.Presentation.UserLabelQuintupleMulti ulDataGroup12;
		private LanvoNix.Presentation.UserLabelQuintupleMulti ulDataGroup6;
		private LanvoNix.Presentation.UserLabelQuintuple ulTitle11;
		private LanvoNix.Presentation.UserLabelQuintuple ulTitle5;
		private LanvoNix.Presentation.UserLabelQuintupleMulti ulDataGroup11;
		private LanvoNix.Presentation.UserLabelQuintupleMulti ulDataGroup5;
		private LanvoNix.Presentation.UserLabelQuintuple ulTitle10;
		private LanvoNix.Presentation.UserLabelQuintuple ulTitle4;
		private LanvoNix.Presentation.UserLabelQuintupleMulti ulDataGroup10;
		private LanvoNix.Presentation.UserLabelQuintupleMulti ulDataGroup4;
		private LanvoNix.Presentation.UserLabelQuintuple ulTitle9;
		private LanvoNix.Presentation.UserLabelQuintuple ulTitle3;
		private LanvoNix.Presentation.UserLabelQuintupleMulti ulDataGroup9;
		private LanvoNix.Presentation.UserLabelQuintupleMulti ulDataGroup3;
		private LanvoNix.Presentation.UserLabelQuintuple ulTitle8;
		private LanvoNix.Presentation.UserLabelQuintuple ulTitle2;
		private LanvoNix.Presentation.UserLabelQuintupleMulti ulDataGroup8;
		private LanvoNix.Presentation.UserLabelQuintupleMulti ulDataGroup2;
		private LanvoNix.Presentation.UserLabelQuintuple ulTitle7;
		private LanvoNix.Presentation.UserLabelQuintupleMulti ulDataGroup7;
		private LanvoNix.Presentation.UserLabelQuintuple ulTitle1;
		private LanvoNix.Presentation.UserLabelQuintupleMulti ulDataGroup1;
	}
}
