/*
 * A WinForms control shows one DC measurement module in one of two states: an expanded panel or a
 * collapsed title strip. The expanded panel holds DC output readings, a grid of four rows by four
 * DI channels, and a DO remaining-time row. The constructor builds the controls and then binds
 * them to the fields of a private watch object. Apply feeds new data into that watch, and the
 * bindings carry it to the screen. Confirming the clear popup on a rising or falling hold cell
 * calls SendClear with the module id and the cell's channel number.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq.Expressions;
using System.Windows.Forms;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Measure;
using LanvoNix.Modbus.A3700N.Measure.Abbr;
using LanvoNix.Presentation;
using LanvoNix.Properties;
using LanvoNix.View.Parsers;
using LanvoNix.View.A3700N.Popups;
using DialogResult = System.Windows.Forms.DialogResult;

namespace LanvoNix.View.A3700N.Measure.Abbr
{
	[System.ComponentModel.ToolboxItem(false)]
	public class MeasModuleDCSubviewAbbr : UserControl, IMeasSubviewAbbr, IMeasStuffAbbr, IMeasStuff
	{
		/// <summary>
		/// Designer height of the expanded panel, used by DoShrink to size the whole control.
		/// </summary>
		private readonly int _hMain;
		private readonly int _hSummary;
		private bool _shrinking;
		/// <summary>
		/// Single data source that every binding in InitializeBindings reads; Apply pushes each
		/// update into it.
		/// </summary>
		private readonly MeasModuleDCWatchAbbr _watch = new MeasModuleDCWatchAbbr();
		/// <summary>
		/// One popup is shared by all eight hold cells; its Source records which cell opened it.
		/// </summary>
		private readonly ContextMenu<PopupClear> _menuClear;
		/// <summary>
		/// Invoked directly, with no null check, when a clear is confirmed, so a handler must be
		/// assigned before that happens.
		/// </summary>
		public Action<ushort, ushort> SendClear;

		public ushort ModuleID
		{
			get;
			set;
		}

		public ModuleType ModuleType
		{
			get
			{
				return ModuleType.DC;
			}
		}

		/// <summary>
		/// The setter calls DoShrink even when the value is unchanged, so every assignment redoes
		/// the layout and raises ShrinkingChanged.
		/// </summary>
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

		public event EventHandler ShrinkingChanged;

		/// <summary>
		/// Controls must exist before bindings are added, and both panel heights (182 and 40) are
		/// read before the first DoShrink re-docks the panels.
		/// </summary>
		public MeasModuleDCSubviewAbbr()
		{
			InitializeComponent();
			InitializeBindings();

			_hMain = pMain.Height;
			_hSummary = pSummary.Height;
			Shrinking = false;

			this.SetStyleRoundedBorder(_ConstantsMeas.Boarder, false, false, false, false);

			_menuClear = new ContextMenu<PopupClear>();
			_menuClear.Closing += MenuClear_Closing;
		}

		/// <summary>
		/// Any input that is not StuffMeasAbbrDC sets ModuleID to UInt16.MaxValue and passes null
		/// to the watch. A blank title leaves the previous one on both title bars.
		/// </summary>
		public void Apply(StuffMeasAbbr data)
		{
			var stuff = data as StuffMeasAbbrDC;
			ModuleID = (stuff == null) ? UInt16.MaxValue : stuff.ModuleID;

			var title = _ConstantsMeas.GetTitle(data);
			if (!String.IsNullOrWhiteSpace(title))
			{
				usTopMax.Text = title;
				usTopMin.Text = title;
			}

			_watch.ApplyChanges(stuff);
		}

		public void Assign(string ipAddr)
		{
		}

		private void InitializeBindings()
		{
			var providerPositive = Color.Red;
			var providerNegative = Color.Green;
			var providerOthers = Color.Gray;

			#region Foreground
			// Picks a text colour by the bound value's runtime type. A UInt16 of 1,
			// HoldingStatus.Holding or DualityError.Error gives red. Other values of those types
			// give green, and any other type, including null, gives gray. For example, a UInt16 of
			// 0 shows green.
			var parserForeground = new ProviderViaMethod
			{
				MethodFormat = src =>
				{
					switch (src)
					{
						case UInt16 input:
							return (input == 1) ? providerPositive : providerNegative;

						case HoldingStatus input:
							return (input == HoldingStatus.Holding) ? providerPositive : providerNegative;

						case DualityError input:
							return (input == DualityError.Error) ? providerPositive : providerNegative;

						default:
							return providerOthers;
					}
				}
			};

			// Each indicator cell binds its ForeColor and its Text to the same watch item; only
			// the ForeColor binding uses the colour parser.
			BizBinding.AddBindingWithEvents(usStatusDI1, f => f.ForeColor, _watch.DI_LogicalValue1, i => i.Parameter, parserForeground);
			BizBinding.AddBindingWithEvents(usStatusDI2, f => f.ForeColor, _watch.DI_LogicalValue2, i => i.Parameter, parserForeground);
			BizBinding.AddBindingWithEvents(usStatusDI3, f => f.ForeColor, _watch.DI_LogicalValue3, i => i.Parameter, parserForeground);
			BizBinding.AddBindingWithEvents(usStatusDI4, f => f.ForeColor, _watch.DI_LogicalValue4, i => i.Parameter, parserForeground);
			BizBinding.AddBindingWithEvents(usDualityErrorDI1, f => f.ForeColor, _watch.DI_DualityError1, i => i.Parameter, parserForeground);
			BizBinding.AddBindingWithEvents(usDualityErrorDI2, f => f.ForeColor, _watch.DI_DualityError2, i => i.Parameter, parserForeground);
			BizBinding.AddBindingWithEvents(usDualityErrorDI3, f => f.ForeColor, _watch.DI_DualityError3, i => i.Parameter, parserForeground);
			BizBinding.AddBindingWithEvents(usDualityErrorDI4, f => f.ForeColor, _watch.DI_DualityError4, i => i.Parameter, parserForeground);
			BizBinding.AddBindingWithEvents(usRisingHoldDI1, f => f.ForeColor, _watch.DI_RisingHold1, i => i.Parameter, parserForeground);
			BizBinding.AddBindingWithEvents(usRisingHoldDI2, f => f.ForeColor, _watch.DI_RisingHold2, i => i.Parameter, parserForeground);
			BizBinding.AddBindingWithEvents(usRisingHoldDI3, f => f.ForeColor, _watch.DI_RisingHold3, i => i.Parameter, parserForeground);
			BizBinding.AddBindingWithEvents(usRisingHoldDI4, f => f.ForeColor, _watch.DI_RisingHold4, i => i.Parameter, parserForeground);
			BizBinding.AddBindingWithEvents(usFallingHoldDI1, f => f.ForeColor, _watch.DI_FallingHold1, i => i.Parameter, parserForeground);
			BizBinding.AddBindingWithEvents(usFallingHoldDI2, f => f.ForeColor, _watch.DI_FallingHold2, i => i.Parameter, parserForeground);
			BizBinding.AddBindingWithEvents(usFallingHoldDI3, f => f.ForeColor, _watch.DI_FallingHold3, i => i.Parameter, parserForeground);
			BizBinding.AddBindingWithEvents(usFallingHoldDI4, f => f.ForeColor, _watch.DI_FallingHold4, i => i.Parameter, parserForeground);
			#endregion

			#region Text
			BizBinding.AddBindingWithEvents(usStatusDI1, f => f.Text, _watch.DI_LogicalValue1, i => i.Parameter);
			BizBinding.AddBindingWithEvents(usStatusDI2, f => f.Text, _watch.DI_LogicalValue2, i => i.Parameter);
			BizBinding.AddBindingWithEvents(usStatusDI3, f => f.Text, _watch.DI_LogicalValue3, i => i.Parameter);
			BizBinding.AddBindingWithEvents(usStatusDI4, f => f.Text, _watch.DI_LogicalValue4, i => i.Parameter);
			BizBinding.AddBindingWithEvents(usDualityErrorDI1, f => f.Text, _watch.DI_DualityError1, i => i.Parameter);
			BizBinding.AddBindingWithEvents(usDualityErrorDI2, f => f.Text, _watch.DI_DualityError2, i => i.Parameter);
			BizBinding.AddBindingWithEvents(usDualityErrorDI3, f => f.Text, _watch.DI_DualityError3, i => i.Parameter);
			BizBinding.AddBindingWithEvents(usDualityErrorDI4, f => f.Text, _watch.DI_DualityError4, i => i.Parameter);
			BizBinding.AddBindingWithEvents(usRisingHoldDI1, f => f.Text, _watch.DI_RisingHold1, i => i.Parameter);
			BizBinding.AddBindingWithEvents(usRisingHoldDI2, f => f.Text, _watch.DI_RisingHold2, i => i.Parameter);
			BizBinding.AddBindingWithEvents(usRisingHoldDI3, f => f.Text, _watch.DI_RisingHold3, i => i.Parameter);
			BizBinding.AddBindingWithEvents(usRisingHoldDI4, f => f.Text, _watch.DI_RisingHold4, i => i.Parameter);
			BizBinding.AddBindingWithEvents(usFallingHoldDI1, f => f.Text, _watch.DI_FallingHold1, i => i.Parameter);
			BizBinding.AddBindingWithEvents(usFallingHoldDI2, f => f.Text, _watch.DI_FallingHold2, i => i.Parameter);
			BizBinding.AddBindingWithEvents(usFallingHoldDI3, f => f.Text, _watch.DI_FallingHold3, i => i.Parameter);
			BizBinding.AddBindingWithEvents(usFallingHoldDI4, f => f.Text, _watch.DI_FallingHold4, i => i.Parameter);
			#endregion

			#region Etc
			// The three DC values fill columns 1 to 3 of the output row, under the VOUT, IOUT and
			// IBAT headers.
			BizBinding.AddBindings(_watch.DC_Voltage, f => f.Text1, ulOutput1);
			BizBinding.AddBindings(_watch.DC_Current, f => f.Text2, ulOutput1);
			BizBinding.AddBindings(_watch.DC_BatteryCurrent, f => f.Text3, ulOutput1);

			BizBinding.AddBindings(_watch.DO_RemainTime1, f => f.Text1, ulRemainTime1);

			// The list order fixes each cell's channel number: four rising cells first, then four
			// falling cells.
			var controlsCH = new List<UserShape>
			{
				usRisingHoldDI1, usRisingHoldDI2, usRisingHoldDI3, usRisingHoldDI4,
				usFallingHoldDI1, usFallingHoldDI2, usFallingHoldDI3, usFallingHoldDI4
			};
			for (var i = 0; i < controlsCH.Count; i++)
			{
				var ctrl = controlsCH[i];
				// The Tag gives a channel number from 1 to 4. For i = 1..3 the result is 2..4, and
				// for i = 4..7 it is 1..4 again, so rising DI1 and falling DI1 both get Tag 1.
				ctrl.Tag = (i == 0) ? 1 : ((i % 4) + 1);
				// ctrl is declared inside the loop, so each handler captures its own cell.
				ctrl.MouseClick += (ee, ss) =>
				{
					var control = ee as UserShape;
					if (control == null)
					{
						return;
					}

					// Screen mouse position minus the click offset gives the cell's top-left
					// corner on screen. The popup is placed against a rectangle the size of the
					// cell.
					var r = new System.Drawing.Rectangle(Control.MousePosition.X - ss.X, Control.MousePosition.Y - ss.Y, ctrl.Width, ctrl.Height);
					// Resets the answer to No before showing the popup, so an OK from an earlier
					// use is not acted on again.
					_menuClear.InnerControl.Value = DialogResult.No;
					_menuClear.InnerControl.Source = ctrl;
					_menuClear.Show(r);
				};
			}
			#endregion
		}

		/// <summary>
		/// Swaps which panel fills the control and docks the hidden one at the bottom. Height is
		/// the saved panel height plus the 1+1 vertical padding: 42 when collapsed, 184 when
		/// expanded. ShrinkingChanged is raised after the layout change.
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

			ShrinkingChanged?.Invoke(this, EventArgs.Empty);
		}

		/// <summary>
		/// The maximize button and a left double-click on the collapsed title expand the control.
		/// The minimize button and a left double-click on the expanded title collapse it.
		/// </summary>
		private void UbMaximize_Click(object sender, EventArgs e)
		{
			Shrinking = false;
		}

		private void UbMinimize_Click(object sender, EventArgs e)
		{
			Shrinking = true;
		}

		private void UsTopMax_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				Shrinking = true;
			}
		}

		private void UsTopMin_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				Shrinking = false;
			}
		}

		/// <summary>
		/// Both close buttons only hide the control; it stays alive and bound.
		/// </summary>
		private void UbClose_Click(object sender, EventArgs e)
		{
			Visible = false;
		}

		private void UbCloseAlter_Click(object sender, EventArgs e)
		{
			Visible = false;
		}

		/// <summary>
		/// A clear is sent only if three checks pass: the popup closed through an item click, its
		/// answer is OK, and its source is a UserShape. A Tag that parses as a ushort (1 to 4 here)
		/// is then sent with the current ModuleID. If the last Apply had non-DC data, that ModuleID
		/// is UInt16.MaxValue.
		/// </summary>
		private void MenuClear_Closing(object sender, ToolStripDropDownClosingEventArgs e)
		{
			if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
			{
				return;
			}
			if (_menuClear.InnerControl.Value != DialogResult.OK)
			{
				return;
			}
			var control = _menuClear.InnerControl.Source as UserShape;
			if (control == null)
			{
				return;
			}

			ushort cmd;
			if (UInt16.TryParse(control.Tag.ToString(), out cmd))
			{
				SendClear(ModuleID, cmd);
			}
		}
		#region Windows Form Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			pMain = new System.Windows.Forms.Panel();
			usTitleOutput = new LanvoNix.Presentation.UserGroupPanel();
			userLabelQuintuple1 = new LanvoNix.Presentation.UserLabelQuintuple();
			ulOutput1 = new LanvoNix.Presentation.UserLabelQuintuple();
			usTitleDO = new LanvoNix.Presentation.UserGroupPanel();
			ulHeader1 = new LanvoNix.Presentation.UserLabelQuintuple();
			ulRemainTime1 = new LanvoNix.Presentation.UserLabelQuintuple();
			ubClose = new LanvoNix.Presentation.UserButtonSide();
			ubMinimize = new LanvoNix.Presentation.UserButtonSide();
			usTopMax = new LanvoNix.Presentation.UserMenuTitle();
			usTitleCurrent = new LanvoNix.Presentation.UserGroupPanel();
			usDualityErrorDI4 = new LanvoNix.Presentation.UserShape();
			usDualityErrorDI3 = new LanvoNix.Presentation.UserShape();
			usDualityErrorDI2 = new LanvoNix.Presentation.UserShape();
			usDualityErrorDI1 = new LanvoNix.Presentation.UserShape();
			userShape8 = new LanvoNix.Presentation.UserShape();
			usFallingHoldDI4 = new LanvoNix.Presentation.UserShape();
			usFallingHoldDI3 = new LanvoNix.Presentation.UserShape();
			usFallingHoldDI2 = new LanvoNix.Presentation.UserShape();
			usFallingHoldDI1 = new LanvoNix.Presentation.UserShape();
			userShape10 = new LanvoNix.Presentation.UserShape();
			usRisingHoldDI4 = new LanvoNix.Presentation.UserShape();
			usRisingHoldDI3 = new LanvoNix.Presentation.UserShape();
			usRisingHoldDI2 = new LanvoNix.Presentation.UserShape();
			usRisingHoldDI1 = new LanvoNix.Presentation.UserShape();
			userShape9 = new LanvoNix.Presentation.UserShape();
			usCol1 = new LanvoNix.Presentation.UserShape();
			usCol2 = new LanvoNix.Presentation.UserShape();
			usCol3 = new LanvoNix.Presentation.UserShape();
			usCol4 = new LanvoNix.Presentation.UserShape();
			usStatusDI4 = new LanvoNix.Presentation.UserShape();
			usStatusDI3 = new LanvoNix.Presentation.UserShape();
			usStatusDI2 = new LanvoNix.Presentation.UserShape();
			usStatusDI1 = new LanvoNix.Presentation.UserShape();
			usStatusDI = new LanvoNix.Presentation.UserShape();
			pSummary = new System.Windows.Forms.Panel();
			ubCloseAlter = new LanvoNix.Presentation.UserButtonSide();
			ubMaximize = new LanvoNix.Presentation.UserButtonSide();
			usTopMin = new LanvoNix.Presentation.UserMenuTitle();
			pMain.SuspendLayout();
			usTitleOutput.SuspendLayout();
			usTitleDO.SuspendLayout();
			usTitleCurrent.SuspendLayout();
			pSummary.SuspendLayout();
			SuspendLayout();

			#region Main
			pMain.BackColor = System.Drawing.Color.White;
			pMain.Controls.Add(usTitleOutput);
			pMain.Controls.Add(usTitleDO);
			pMain.Controls.Add(ubClose);
			pMain.Controls.Add(ubMinimize);
			pMain.Controls.Add(usTopMax);
			pMain.Controls.Add(usTitleCurrent);
			pMain.Dock = System.Windows.Forms.DockStyle.Fill;
			pMain.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
			pMain.Location = new System.Drawing.Point(1, 41);
			pMain.Name = "pMain";
			pMain.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			pMain.Size = new System.Drawing.Size(896, 182);
			pMain.TabIndex = 1;
			// 
			// usTitleOutput
			// 
			usTitleOutput.Alignment = System.Drawing.StringAlignment.Near;
			usTitleOutput.Controls.Add(userLabelQuintuple1);
			usTitleOutput.Controls.Add(ulOutput1);
			usTitleOutput.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			usTitleOutput.LineAlignment = System.Drawing.StringAlignment.Near;
			usTitleOutput.Location = new System.Drawing.Point(10, 30);
			usTitleOutput.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
			usTitleOutput.Name = "usTitleOutput";
			usTitleOutput.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
			usTitleOutput.Size = new System.Drawing.Size(304, 142);
			usTitleOutput.TabIndex = 3;
			usTitleOutput.Title = "DC Channel";
			// 
			// userLabelQuintuple1
			// 
			userLabelQuintuple1.AllowNarrowSetWidth = true;
			userLabelQuintuple1.BackColor1 = System.Drawing.Color.FromArgb(216, 225, 238);
			userLabelQuintuple1.BackColor2 = System.Drawing.Color.FromArgb(216, 225, 238);
			userLabelQuintuple1.BackColor3 = System.Drawing.Color.FromArgb(216, 225, 238);
			userLabelQuintuple1.BackColor4 = System.Drawing.Color.FromArgb(216, 225, 238);
			userLabelQuintuple1.BackColor5 = System.Drawing.Color.FromArgb(216, 225, 238);
			userLabelQuintuple1.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			userLabelQuintuple1.ColCount = 3;
			userLabelQuintuple1.ColHeaderWidth = 119;
			userLabelQuintuple1.Font = new System.Drawing.Font("Segoe UI", 8F);
			userLabelQuintuple1.ForeColor1 = System.Drawing.Color.Empty;
			userLabelQuintuple1.ForeColor2 = System.Drawing.Color.Empty;
			userLabelQuintuple1.ForeColor3 = System.Drawing.Color.Empty;
			userLabelQuintuple1.ForeColor4 = System.Drawing.Color.Empty;
			userLabelQuintuple1.ForeColor5 = System.Drawing.Color.Empty;
			userLabelQuintuple1.Location = new System.Drawing.Point(9, 33);
			userLabelQuintuple1.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
			userLabelQuintuple1.Name = "userLabelQuintuple1";
			userLabelQuintuple1.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
			userLabelQuintuple1.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
			userLabelQuintuple1.Size = new System.Drawing.Size(286, 11);
			userLabelQuintuple1.TabIndex = 0;
			userLabelQuintuple1.Text1 = "VOUT [V]";
			userLabelQuintuple1.Text2 = "IOUT [A]";
			userLabelQuintuple1.Text3 = "IBAT [A]";
			userLabelQuintuple1.Text4 = "POUT [W]";
			userLabelQuintuple1.Text5 = "";
			// 
			// ulOutput1
			// 
			ulOutput1.Alignment = System.Drawing.StringAlignment.Far;
			ulOutput1.AllowNarrowSetWidth = true;
			ulOutput1.BackColor = System.Drawing.Color.White;
			ulOutput1.BackColor1 = System.Drawing.Color.Empty;
			ulOutput1.BackColor2 = System.Drawing.Color.Empty;
			ulOutput1.BackColor3 = System.Drawing.Color.Empty;
			ulOutput1.BackColor4 = System.Drawing.Color.Empty;
			ulOutput1.BackColor5 = System.Drawing.Color.Empty;
			ulOutput1.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			ulOutput1.ColCount = 3;
			ulOutput1.ColHeaderWidth = 119;
			ulOutput1.Font = new System.Drawing.Font("Segoe UI", 9F);
			ulOutput1.ForeColor1 = System.Drawing.Color.Empty;
			ulOutput1.ForeColor2 = System.Drawing.Color.Empty;
			ulOutput1.ForeColor3 = System.Drawing.Color.Empty;
			ulOutput1.ForeColor4 = System.Drawing.Color.Empty;
			ulOutput1.ForeColor5 = System.Drawing.Color.Empty;
			ulOutput1.Location = new System.Drawing.Point(9, 44);
			ulOutput1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			ulOutput1.MaxRatio = 0.9F;
			ulOutput1.Name = "ulOutput1";
			ulOutput1.Size = new System.Drawing.Size(286, 20);
			ulOutput1.TabIndex = 1;
			ulOutput1.Text = "Value";
			ulOutput1.Text1 = "";
			ulOutput1.Text2 = "";
			ulOutput1.Text3 = "";
			ulOutput1.Text4 = "";
			ulOutput1.Text5 = null;
			// 
			// usTitleDO
			// 
			usTitleDO.Alignment = System.Drawing.StringAlignment.Near;
			usTitleDO.Controls.Add(ulHeader1);
			usTitleDO.Controls.Add(ulRemainTime1);
			usTitleDO.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			usTitleDO.LineAlignment = System.Drawing.StringAlignment.Near;
			usTitleDO.Location = new System.Drawing.Point(693, 30);
			usTitleDO.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
			usTitleDO.Name = "usTitleDO";
			usTitleDO.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
			usTitleDO.Size = new System.Drawing.Size(193, 142);
			usTitleDO.TabIndex = 5;
			usTitleDO.Title = "DO Channel";
			// 
			// ulHeader1
			// 
			ulHeader1.AllowNarrowSetWidth = true;
			ulHeader1.BackColor1 = System.Drawing.Color.FromArgb(216, 225, 238);
			ulHeader1.BackColor2 = System.Drawing.Color.FromArgb(216, 225, 238);
			ulHeader1.BackColor3 = System.Drawing.Color.FromArgb(235, 240, 247);
			ulHeader1.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
			ulHeader1.BackColor5 = System.Drawing.Color.FromArgb(216, 225, 238);
			ulHeader1.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			ulHeader1.ColCount = 1;
			ulHeader1.ColHeaderWidth = 123;
			ulHeader1.Font = new System.Drawing.Font("Segoe UI", 8F);
			ulHeader1.ForeColor1 = System.Drawing.Color.Empty;
			ulHeader1.ForeColor2 = System.Drawing.Color.Empty;
			ulHeader1.ForeColor3 = System.Drawing.Color.Empty;
			ulHeader1.ForeColor4 = System.Drawing.Color.Empty;
			ulHeader1.ForeColor5 = System.Drawing.Color.Empty;
			ulHeader1.Location = new System.Drawing.Point(9, 33);
			ulHeader1.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
			ulHeader1.Name = "ulHeader1";
			ulHeader1.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
			ulHeader1.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
			ulHeader1.Size = new System.Drawing.Size(175, 11);
			ulHeader1.TabIndex = 0;
			ulHeader1.Text1 = "DO 1";
			ulHeader1.Text2 = "DO 2";
			ulHeader1.Text3 = "";
			ulHeader1.Text4 = "";
			ulHeader1.Text5 = "";
			// 
			// ulRemainTime1
			// 
			ulRemainTime1.Alignment = System.Drawing.StringAlignment.Far;
			ulRemainTime1.AllowNarrowSetWidth = true;
			ulRemainTime1.BackColor = System.Drawing.Color.White;
			ulRemainTime1.BackColor1 = System.Drawing.Color.Empty;
			ulRemainTime1.BackColor2 = System.Drawing.Color.Empty;
			ulRemainTime1.BackColor3 = System.Drawing.Color.FromArgb(235, 240, 247);
			ulRemainTime1.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
			ulRemainTime1.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
			ulRemainTime1.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			ulRemainTime1.ColCount = 1;
			ulRemainTime1.ColHeaderWidth = 123;
			ulRemainTime1.Font = new System.Drawing.Font("Segoe UI", 9F);
			ulRemainTime1.ForeColor1 = System.Drawing.Color.Empty;
			ulRemainTime1.ForeColor2 = System.Drawing.Color.Empty;
			ulRemainTime1.ForeColor3 = System.Drawing.Color.Empty;
			ulRemainTime1.ForeColor4 = System.Drawing.Color.Empty;
			ulRemainTime1.ForeColor5 = System.Drawing.Color.Empty;
			ulRemainTime1.Location = new System.Drawing.Point(9, 44);
			ulRemainTime1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			ulRemainTime1.MaxRatio = 0.9F;
			ulRemainTime1.Name = "ulRemainTime1";
			ulRemainTime1.Size = new System.Drawing.Size(175, 20);
			ulRemainTime1.TabIndex = 1;
			ulRemainTime1.Text = "Remaining Time [min]";
			ulRemainTime1.Text1 = "";
			ulRemainTime1.Text2 = "";
			ulRemainTime1.Text3 = "";
			ulRemainTime1.Text4 = "";
			ulRemainTime1.Text5 = null;
			
			#endregion

			#region Common
			ubClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			ubClose.BorderCorner = 0;
			ubClose.BorderWidth = 0;
			ubClose.Font = new System.Drawing.Font("Marlett", 9F);
			ubClose.ForeColor = System.Drawing.Color.FromArgb(197, 210, 229);
			ubClose.Location = new System.Drawing.Point(874, 6);
			ubClose.Name = "ubClose";
			ubClose.Offset = new System.Drawing.Point(1, 0);
			ubClose.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
			ubClose.Size = new System.Drawing.Size(16, 16);
			ubClose.TabIndex = 2;
			ubClose.TabStop = false;
			ubClose.Text = "r";
			ubClose.Click += new System.EventHandler(UbClose_Click);
			// 
			// ubMinimize
			// 
			ubMinimize.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			ubMinimize.BorderCorner = 0;
			ubMinimize.BorderWidth = 0;
			ubMinimize.Font = new System.Drawing.Font("Marlett", 9F);
			ubMinimize.ForeColor = System.Drawing.Color.FromArgb(197, 210, 229);
			ubMinimize.Location = new System.Drawing.Point(857, 6);
			ubMinimize.Name = "ubMinimize";
			ubMinimize.Offset = new System.Drawing.Point(1, 0);
			ubMinimize.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
			ubMinimize.Size = new System.Drawing.Size(16, 16);
			ubMinimize.TabIndex = 1;
			ubMinimize.TabStop = false;
			ubMinimize.Text = "5";
			ubMinimize.Click += new System.EventHandler(UbMinimize_Click);
			// 
			// usTopMax
			// 
			usTopMax.Alignment = System.Drawing.StringAlignment.Near;
			usTopMax.BackColor = System.Drawing.Color.White;
			usTopMax.BorderColor = System.Drawing.Color.White;
			usTopMax.BorderColorAlternative = System.Drawing.Color.White;
			usTopMax.Dock = System.Windows.Forms.DockStyle.Top;
			usTopMax.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
			usTopMax.ForeColor = System.Drawing.Color.FromArgb(2, 101, 180);
			usTopMax.Location = new System.Drawing.Point(5, 5);
			usTopMax.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
			usTopMax.Name = "usTopMax";
			usTopMax.Offset = new System.Drawing.Point(13, 0);
			usTopMax.Size = new System.Drawing.Size(886, 17);
			usTopMax.TabIndex = 0;
			usTopMax.Text = "[00] Accura 3700-DC";
			usTopMax.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(UsTopMax_MouseDoubleClick);
			#endregion

			#region Src
			usTitleCurrent.Alignment = System.Drawing.StringAlignment.Near;
			usTitleCurrent.Controls.Add(usDualityErrorDI4);
			usTitleCurrent.Controls.Add(usDualityErrorDI3);
			usTitleCurrent.Controls.Add(usDualityErrorDI2);
			usTitleCurrent.Controls.Add(usDualityErrorDI1);
			usTitleCurrent.Controls.Add(userShape8);
			usTitleCurrent.Controls.Add(usFallingHoldDI4);
			usTitleCurrent.Controls.Add(usFallingHoldDI3);
			usTitleCurrent.Controls.Add(usFallingHoldDI2);
			usTitleCurrent.Controls.Add(usFallingHoldDI1);
			usTitleCurrent.Controls.Add(userShape10);
			usTitleCurrent.Controls.Add(usRisingHoldDI4);
			usTitleCurrent.Controls.Add(usRisingHoldDI3);
			usTitleCurrent.Controls.Add(usRisingHoldDI2);
			usTitleCurrent.Controls.Add(usRisingHoldDI1);
			usTitleCurrent.Controls.Add(userShape9);
			usTitleCurrent.Controls.Add(usCol1);
			usTitleCurrent.Controls.Add(usCol2);
			usTitleCurrent.Controls.Add(usCol3);
			usTitleCurrent.Controls.Add(usCol4);
			usTitleCurrent.Controls.Add(usStatusDI4);
			usTitleCurrent.Controls.Add(usStatusDI3);
			usTitleCurrent.Controls.Add(usStatusDI2);
			usTitleCurrent.Controls.Add(usStatusDI1);
			usTitleCurrent.Controls.Add(usStatusDI);
			usTitleCurrent.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			usTitleCurrent.LineAlignment = System.Drawing.StringAlignment.Near;
			usTitleCurrent.Location = new System.Drawing.Point(324, 30);
			usTitleCurrent.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
			usTitleCurrent.Name = "usTitleCurrent";
			usTitleCurrent.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
			usTitleCurrent.Size = new System.Drawing.Size(359, 142);
			usTitleCurrent.TabIndex = 4;
			usTitleCurrent.Title = "DI Channel";
			//
			//usDualityErrorDI4
			//
			usDualityErrorDI4.Alignment = System.Drawing.StringAlignment.Far;
			usDualityErrorDI4.AllowNarrowSetWidth = true;
			usDualityErrorDI4.BackColor = System.Drawing.Color.White;
			usDualityErrorDI4.BorderColorAlternative = System.Drawing.Color.White;
			usDualityErrorDI4.BorderCorner = 0;
			usDualityErrorDI4.CustomObject = null;
			usDualityErrorDI4.Enabled = false;
			usDualityErrorDI4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			usDualityErrorDI4.Location = new System.Drawing.Point(296, 67);
			usDualityErrorDI4.Margin = new System.Windows.Forms.Padding(1, 2, 8, 1);
			usDualityErrorDI4.Name = "usDualityErrorDI4";
			usDualityErrorDI4.Offset = new System.Drawing.Point(-2, 1);
			usDualityErrorDI4.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
			usDualityErrorDI4.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelInnerShadow;
			usDualityErrorDI4.Size = new System.Drawing.Size(54, 20);
			usDualityErrorDI4.TabIndex = 13;
			//
			//usDualityErrorDI3
			//
			usDualityErrorDI3.Alignment = System.Drawing.StringAlignment.Far;
			usDualityErrorDI3.AllowNarrowSetWidth = true;
			usDualityErrorDI3.BackColor = System.Drawing.Color.White;
			usDualityErrorDI3.BorderColorAlternative = System.Drawing.Color.White;
			usDualityErrorDI3.BorderCorner = 0;
			usDualityErrorDI3.CustomObject = null;
			usDualityErrorDI3.Enabled = false;
			usDualityErrorDI3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			usDualityErrorDI3.Location = new System.Drawing.Point(239, 67);
			usDualityErrorDI3.Margin = new System.Windows.Forms.Padding(1, 2, 2, 1);
			usDualityErrorDI3.Name = "usDualityErrorDI3";
			usDualityErrorDI3.Offset = new System.Drawing.Point(-2, 1);
			usDualityErrorDI3.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
			usDualityErrorDI3.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelInnerShadow;
			usDualityErrorDI3.Size = new System.Drawing.Size(54, 20);
			usDualityErrorDI3.TabIndex = 12;
			//
			//usDualityErrorDI2
			//
			usDualityErrorDI2.Alignment = System.Drawing.StringAlignment.Far;
			usDualityErrorDI2.AllowNarrowSetWidth = true;
			usDualityErrorDI2.BackColor = System.Drawing.Color.White;
			usDualityErrorDI2.BorderColorAlternative = System.Drawing.Color.White;
			usDualityErrorDI2.BorderCorner = 0;
			usDualityErrorDI2.CustomObject = null;
			usDualityErrorDI2.Enabled = false;
			usDualityErrorDI2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			usDualityErrorDI2.Location = new System.Drawing.Point(182, 67);
			usDualityErrorDI2.Margin = new System.Windows.Forms.Padding(1, 2, 2, 1);
			usDualityErrorDI2.Name = "usDualityErrorDI2";
			usDualityErrorDI2.Offset = new System.Drawing.Point(-2, 1);
			usDualityErrorDI2.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
			usDualityErrorDI2.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelInnerShadow;
			usDualityErrorDI2.Size = new System.Drawing.Size(54, 20);
			usDualityErrorDI2.TabIndex = 11;
			//
			//usDualityErrorDI1
			//
			usDualityErrorDI1.Alignment = System.Drawing.StringAlignment.Far;
			usDualityErrorDI1.AllowNarrowSetWidth = true;
			usDualityErrorDI1.BackColor = System.Drawing.Color.White;
			usDualityErrorDI1.BorderColorAlternative = System.Drawing.Color.White;
			usDualityErrorDI1.BorderCorner = 0;
			usDualityErrorDI1.CustomObject = null;
			usDualityErrorDI1.Enabled = false;
			usDualityErrorDI1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			usDualityErrorDI1.Location = new System.Drawing.Point(125, 67);
			usDualityErrorDI1.Margin = new System.Windows.Forms.Padding(1, 2, 2, 1);
			usDualityErrorDI1.Name = "usDualityErrorDI1";
			usDualityErrorDI1.Offset = new System.Drawing.Point(-2, 1);
			usDualityErrorDI1.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
			usDualityErrorDI1.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelInnerShadow;
			usDualityErrorDI1.Size = new System.Drawing.Size(54, 20);
			usDualityErrorDI1.TabIndex = 10;
			//
			//userShape8
			//
			userShape8.Alignment = System.Drawing.StringAlignment.Near;
			userShape8.AllowNarrowSetWidth = true;
			userShape8.CustomObject = null;
			userShape8.Enabled = false;
			userShape8.Font = new System.Drawing.Font("Segoe UI", 9F);
			userShape8.Location = new System.Drawing.Point(9, 67);
			userShape8.Margin = new System.Windows.Forms.Padding(1, 2, 1, 1);
			userShape8.Name = "userShape8";
			userShape8.Offset = new System.Drawing.Point(1, 0);
			userShape8.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
			userShape8.Size = new System.Drawing.Size(114, 20);
			userShape8.TabIndex = 9;
			userShape8.Text = "Duality Error";
			//
			//usFallingHoldDI4
			//
			usFallingHoldDI4.Alignment = System.Drawing.StringAlignment.Far;
			usFallingHoldDI4.AllowNarrowSetWidth = true;
			usFallingHoldDI4.BackColor = System.Drawing.Color.White;
			usFallingHoldDI4.BorderColorAlternative = System.Drawing.Color.White;
			usFallingHoldDI4.BorderCorner = 0;
			usFallingHoldDI4.CustomObject = null;
			usFallingHoldDI4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			usFallingHoldDI4.Location = new System.Drawing.Point(296, 113);
			usFallingHoldDI4.Margin = new System.Windows.Forms.Padding(1, 2, 8, 1);
			usFallingHoldDI4.Name = "usFallingHoldDI4";
			usFallingHoldDI4.Offset = new System.Drawing.Point(-2, 1);
			usFallingHoldDI4.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
			usFallingHoldDI4.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelInnerShadow;
			usFallingHoldDI4.Size = new System.Drawing.Size(54, 20);
			usFallingHoldDI4.TabIndex = 23;
			//
			//usFallingHoldDI3
			//
			usFallingHoldDI3.Alignment = System.Drawing.StringAlignment.Far;
			usFallingHoldDI3.AllowNarrowSetWidth = true;
			usFallingHoldDI3.BackColor = System.Drawing.Color.White;
			usFallingHoldDI3.BorderColorAlternative = System.Drawing.Color.White;
			usFallingHoldDI3.BorderCorner = 0;
			usFallingHoldDI3.CustomObject = null;
			usFallingHoldDI3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			usFallingHoldDI3.Location = new System.Drawing.Point(239, 113);
			usFallingHoldDI3.Margin = new System.Windows.Forms.Padding(1, 2, 2, 1);
			usFallingHoldDI3.Name = "usFallingHoldDI3";
			usFallingHoldDI3.Offset = new System.Drawing.Point(-2, 1);
			usFallingHoldDI3.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
			usFallingHoldDI3.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelInnerShadow;
			usFallingHoldDI3.Size = new System.Drawing.Size(54, 20);
			usFallingHoldDI3.TabIndex = 22;
			//
			//usFallingHoldDI2
			//
			usFallingHoldDI2.Alignment = System.Drawing.StringAlignment.Far;
			usFallingHoldDI2.AllowNarrowSetWidth = true;
			usFallingHoldDI2.BackColor = System.Drawing.Color.White;
			usFallingHoldDI2.BorderColorAlternative = System.Drawing.Color.White;
			usFallingHoldDI2.BorderCorner = 0;
			usFallingHoldDI2.CustomObject = null;
			usFallingHoldDI2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			usFallingHoldDI2.Location = new System.Drawing.Point(182, 113);
			usFallingHoldDI2.Margin = new System.Windows.Forms.Padding(1, 2, 2, 1);
			usFallingHoldDI2.Name = "usFallingHoldDI2";
			usFallingHoldDI2.Offset = new System.Drawing.Point(-2, 1);
			usFallingHoldDI2.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
			usFallingHoldDI2.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelInnerShadow;
			usFallingHoldDI2.Size = new System.Drawing.Size(54, 20);
			usFallingHoldDI2.TabIndex = 21;
			//
			//usFallingHoldDI1
			//
			usFallingHoldDI1.Alignment = System.Drawing.StringAlignment.Far;
			usFallingHoldDI1.AllowNarrowSetWidth = true;
			usFallingHoldDI1.BackColor = System.Drawing.Color.White;
			usFallingHoldDI1.BorderColorAlternative = System.Drawing.Color.White;
			usFallingHoldDI1.BorderCorner = 0;
			usFallingHoldDI1.CustomObject = null;
			usFallingHoldDI1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			usFallingHoldDI1.Location = new System.Drawing.Point(125, 113);
			usFallingHoldDI1.Margin = new System.Windows.Forms.Padding(1, 2, 2, 1);
			usFallingHoldDI1.Name = "usFallingHoldDI1";
			usFallingHoldDI1.Offset = new System.Drawing.Point(-2, 1);
			usFallingHoldDI1.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
			usFallingHoldDI1.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelInnerShadow;
			usFallingHoldDI1.Size = new System.Drawing.Size(54, 20);
			usFallingHoldDI1.TabIndex = 20;
			//
			//userShape10
			//
			userShape10.Alignment = System.Drawing.StringAlignment.Near;
			userShape10.AllowNarrowSetWidth = true;
			userShape10.CustomObject = null;
			userShape10.Enabled = false;
			userShape10.Font = new System.Drawing.Font("Segoe UI", 9F);
			userShape10.Location = new System.Drawing.Point(9, 113);
			userShape10.Margin = new System.Windows.Forms.Padding(1, 2, 1, 1);
			userShape10.Name = "userShape10";
			userShape10.Offset = new System.Drawing.Point(1, 0);
			userShape10.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
			userShape10.Size = new System.Drawing.Size(114, 20);
			userShape10.TabIndex = 19;
			userShape10.Text = "Falling Hold";
			//
			//usRisingHoldDI4
			//
			usRisingHoldDI4.Alignment = System.Drawing.StringAlignment.Far;
			usRisingHoldDI4.AllowNarrowSetWidth = true;
			usRisingHoldDI4.BackColor = System.Drawing.Color.White;
			usRisingHoldDI4.BorderColorAlternative = System.Drawing.Color.White;
			usRisingHoldDI4.BorderCorner = 0;
			usRisingHoldDI4.CustomObject = null;
			usRisingHoldDI4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			usRisingHoldDI4.Location = new System.Drawing.Point(296, 90);
			usRisingHoldDI4.Margin = new System.Windows.Forms.Padding(1, 2, 8, 1);
			usRisingHoldDI4.Name = "usRisingHoldDI4";
			usRisingHoldDI4.Offset = new System.Drawing.Point(-2, 1);
			usRisingHoldDI4.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
			usRisingHoldDI4.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelInnerShadow;
			usRisingHoldDI4.Size = new System.Drawing.Size(54, 20);
			usRisingHoldDI4.TabIndex = 18;
			//
			//usRisingHoldDI3
			//
			usRisingHoldDI3.Alignment = System.Drawing.StringAlignment.Far;
			usRisingHoldDI3.AllowNarrowSetWidth = true;
			usRisingHoldDI3.BackColor = System.Drawing.Color.White;
			usRisingHoldDI3.BorderColorAlternative = System.Drawing.Color.White;
			usRisingHoldDI3.BorderCorner = 0;
			usRisingHoldDI3.CustomObject = null;
			usRisingHoldDI3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			usRisingHoldDI3.Location = new System.Drawing.Point(239, 90);
			usRisingHoldDI3.Margin = new System.Windows.Forms.Padding(1, 2, 2, 1);
			usRisingHoldDI3.Name = "usRisingHoldDI3";
			usRisingHoldDI3.Offset = new System.Drawing.Point(-2, 1);
			usRisingHoldDI3.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
			usRisingHoldDI3.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelInnerShadow;
			usRisingHoldDI3.Size = new System.Drawing.Size(54, 20);
			usRisingHoldDI3.TabIndex = 17;
			//
			//usRisingHoldDI2
			//
			usRisingHoldDI2.Alignment = System.Drawing.StringAlignment.Far;
			usRisingHoldDI2.AllowNarrowSetWidth = true;
			usRisingHoldDI2.BackColor = System.Drawing.Color.White;
			usRisingHoldDI2.BorderColorAlternative = System.Drawing.Color.White;
			usRisingHoldDI2.BorderCorner = 0;
			usRisingHoldDI2.CustomObject = null;
			usRisingHoldDI2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			usRisingHoldDI2.Location = new System.Drawing.Point(182, 90);
			usRisingHoldDI2.Margin = new System.Windows.Forms.Padding(1, 2, 2, 1);
			usRisingHoldDI2.Name = "usRisingHoldDI2";
			usRisingHoldDI2.Offset = new System.Drawing.Point(-2, 1);
			usRisingHoldDI2.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
			usRisingHoldDI2.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelInnerShadow;
			usRisingHoldDI2.Size = new System.Drawing.Size(54, 20);
			usRisingHoldDI2.TabIndex = 16;
			//
			//usRisingHoldDI1
			//
			usRisingHoldDI1.Alignment = System.Drawing.StringAlignment.Far;
			usRisingHoldDI1.AllowNarrowSetWidth = true;
			usRisingHoldDI1.BackColor = System.Drawing.Color.White;
			usRisingHoldDI1.BorderColorAlternative = System.Drawing.Color.White;
			usRisingHoldDI1.BorderCorner = 0;
			usRisingHoldDI1.CustomObject = null;
			usRisingHoldDI1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			usRisingHoldDI1.Location = new System.Drawing.Point(125, 90);
			usRisingHoldDI1.Margin = new System.Windows.Forms.Padding(1, 2, 2, 1);
			usRisingHoldDI1.Name = "usRisingHoldDI1";
			usRisingHoldDI1.Offset = new System.Drawing.Point(-2, 1);
			usRisingHoldDI1.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
			usRisingHoldDI1.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelInnerShadow;
			usRisingHoldDI1.Size = new System.Drawing.Size(54, 20);
			usRisingHoldDI1.TabIndex = 15;
			//
			//userShape9
			//
			userShape9.Alignment = System.Drawing.StringAlignment.Near;
			userShape9.AllowNarrowSetWidth = true;
			userShape9.CustomObject = null;
			userShape9.Enabled = false;
			userShape9.Font = new System.Drawing.Font("Segoe UI", 9F);
			userShape9.Location = new System.Drawing.Point(9, 90);
			userShape9.Margin = new System.Windows.Forms.Padding(1, 2, 1, 1);
			userShape9.Name = "userShape9";
			userShape9.Offset = new System.Drawing.Point(1, 0);
			userShape9.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
			userShape9.Size = new System.Drawing.Size(114, 20);
			userShape9.TabIndex = 14;
			userShape9.Text = "Rising Hold";
			//
			//usCol1
			//
			usCol1.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
			usCol1.BorderCorner = 0;
			usCol1.CustomObject = null;
			usCol1.Font = new System.Drawing.Font("Segoe UI", 8F);
			usCol1.Location = new System.Drawing.Point(125, 33);
			usCol1.Margin = new System.Windows.Forms.Padding(1, 3, 2, 0);
			usCol1.Name = "usCol1";
			usCol1.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
			usCol1.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
			usCol1.Size = new System.Drawing.Size(54, 11);
			usCol1.TabIndex = 0;
			usCol1.Text = "DI 1";
			//
			//usCol2
			//
			usCol2.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
			usCol2.BorderCorner = 0;
			usCol2.CustomObject = null;
			usCol2.Font = new System.Drawing.Font("Segoe UI", 8F);
			usCol2.Location = new System.Drawing.Point(182, 33);
			usCol2.Margin = new System.Windows.Forms.Padding(1, 3, 2, 0);
			usCol2.Name = "usCol2";
			usCol2.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
			usCol2.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
			usCol2.Size = new System.Drawing.Size(54, 11);
			usCol2.TabIndex = 1;
			usCol2.Text = "DI 2";
			//
			//usCol3
			//
			usCol3.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
			usCol3.BorderCorner = 0;
			usCol3.CustomObject = null;
			usCol3.Font = new System.Drawing.Font("Segoe UI", 8F);
			usCol3.Location = new System.Drawing.Point(239, 33);
			usCol3.Margin = new System.Windows.Forms.Padding(1, 3, 2, 0);
			usCol3.Name = "usCol3";
			usCol3.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
			usCol3.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
			usCol3.Size = new System.Drawing.Size(54, 11);
			usCol3.TabIndex = 2;
			usCol3.Text = "DI 3";
			//
			//usCol4
			//
			usCol4.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
			usCol4.BorderCorner = 0;
			usCol4.CustomObject = null;
			usCol4.Font = new System.Drawing.Font("Segoe UI", 8F);
			usCol4.Location = new System.Drawing.Point(296, 33);
			usCol4.Margin = new System.Windows.Forms.Padding(1, 3, 8, 0);
			usCol4.Name = "usCol4";
			usCol4.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
			usCol4.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
			usCol4.Size = new System.Drawing.Size(54, 11);
			usCol4.TabIndex = 3;
			usCol4.Text = "DI 4";
			//
			//usStatusDI4
			//
			usStatusDI4.Alignment = System.Drawing.StringAlignment.Far;
			usStatusDI4.AllowNarrowSetWidth = true;
			usStatusDI4.BackColor = System.Drawing.Color.White;
			usStatusDI4.BorderColorAlternative = System.Drawing.Color.White;
			usStatusDI4.BorderCorner = 0;
			usStatusDI4.CustomObject = null;
			usStatusDI4.Enabled = false;
			usStatusDI4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			usStatusDI4.Location = new System.Drawing.Point(296, 44);
			usStatusDI4.Margin = new System.Windows.Forms.Padding(1, 0, 8, 1);
			usStatusDI4.Name = "usStatusDI4";
			usStatusDI4.Offset = new System.Drawing.Point(-2, 1);
			usStatusDI4.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
			usStatusDI4.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelInnerShadow;
			usStatusDI4.Size = new System.Drawing.Size(54, 20);
			usStatusDI4.TabIndex = 8;
			//
			//usStatusDI3
			//
			usStatusDI3.Alignment = System.Drawing.StringAlignment.Far;
			usStatusDI3.AllowNarrowSetWidth = true;
			usStatusDI3.BackColor = System.Drawing.Color.White;
			usStatusDI3.BorderColorAlternative = System.Drawing.Color.White;
			usStatusDI3.BorderCorner = 0;
			usStatusDI3.CustomObject = null;
			usStatusDI3.Enabled = false;
			usStatusDI3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			usStatusDI3.Location = new System.Drawing.Point(239, 44);
			usStatusDI3.Margin = new System.Windows.Forms.Padding(1, 0, 2, 1);
			usStatusDI3.Name = "usStatusDI3";
			usStatusDI3.Offset = new System.Drawing.Point(-2, 1);
			usStatusDI3.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
			usStatusDI3.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelInnerShadow;
			usStatusDI3.Size = new System.Drawing.Size(54, 20);
			usStatusDI3.TabIndex = 7;
			//
			//usStatusDI2
			//
			usStatusDI2.Alignment = System.Drawing.StringAlignment.Far;
			usStatusDI2.AllowNarrowSetWidth = true;
			usStatusDI2.BackColor = System.Drawing.Color.White;
			usStatusDI2.BorderColorAlternative = System.Drawing.Color.White;
			usStatusDI2.BorderCorner = 0;
			usStatusDI2.CustomObject = null;
			usStatusDI2.Enabled = false;
			usStatusDI2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			usStatusDI2.Location = new System.Drawing.Point(182, 44);
			usStatusDI2.Margin = new System.Windows.Forms.Padding(1, 0, 2, 1);
			usStatusDI2.Name = "usStatusDI2";
			usStatusDI2.Offset = new System.Drawing.Point(-2, 1);
			usStatusDI2.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
			usStatusDI2.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelInnerShadow;
			usStatusDI2.Size = new System.Drawing.Size(54, 20);
			usStatusDI2.TabIndex = 6;
			//
			//usStatusDI1
			//
			usStatusDI1.Alignment = System.Drawing.StringAlignment.Far;
			usStatusDI1.AllowNarrowSetWidth = true;
			usStatusDI1.BackColor = System.Drawing.Color.White;
			usStatusDI1.BorderColorAlternative = System.Drawing.Color.White;
			usStatusDI1.BorderCorner = 0;
			usStatusDI1.CustomObject = null;
			usStatusDI1.Enabled = false;
			usStatusDI1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			usStatusDI1.Location = new System.Drawing.Point(125, 44);
			usStatusDI1.Margin = new System.Windows.Forms.Padding(1, 0, 2, 1);
			usStatusDI1.Name = "usStatusDI1";
			usStatusDI1.Offset = new System.Drawing.Point(-2, 1);
			usStatusDI1.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
			usStatusDI1.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelInnerShadow;
			usStatusDI1.Size = new System.Drawing.Size(54, 20);
			usStatusDI1.TabIndex = 5;
			//
			//usStatusDI
			//
			usStatusDI.Alignment = System.Drawing.StringAlignment.Near;
			usStatusDI.AllowNarrowSetWidth = true;
			usStatusDI.CustomObject = null;
			usStatusDI.Enabled = false;
			usStatusDI.Font = new System.Drawing.Font("Segoe UI", 9F);
			usStatusDI.Location = new System.Drawing.Point(9, 44);
			usStatusDI.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
			usStatusDI.Name = "usStatusDI";
			usStatusDI.Offset = new System.Drawing.Point(1, 0);
			usStatusDI.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
			usStatusDI.Size = new System.Drawing.Size(114, 20);
			usStatusDI.TabIndex = 4;
			usStatusDI.Text = "Status";
			#endregion
			// 
			// pSummary
			// 
			pSummary.Controls.Add(ubCloseAlter);
			pSummary.Controls.Add(ubMaximize);
			pSummary.Controls.Add(usTopMin);
			pSummary.Dock = System.Windows.Forms.DockStyle.Top;
			pSummary.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
			pSummary.Location = new System.Drawing.Point(1, 1);
			pSummary.Name = "pSummary";
			pSummary.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			pSummary.Size = new System.Drawing.Size(896, 40);
			pSummary.TabIndex = 0;
			pSummary.Visible = false;
			// 
			// ubCloseAlter
			// 
			ubCloseAlter.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			ubCloseAlter.BorderCorner = 0;
			ubCloseAlter.BorderWidth = 0;
			ubCloseAlter.Font = new System.Drawing.Font("Marlett", 9F);
			ubCloseAlter.ForeColor = System.Drawing.Color.FromArgb(197, 210, 229);
			ubCloseAlter.Location = new System.Drawing.Point(874, 6);
			ubCloseAlter.Name = "ubCloseAlter";
			ubCloseAlter.Offset = new System.Drawing.Point(1, 0);
			ubCloseAlter.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
			ubCloseAlter.Size = new System.Drawing.Size(16, 16);
			ubCloseAlter.TabIndex = 2;
			ubCloseAlter.TabStop = false;
			ubCloseAlter.Text = "r";
			ubCloseAlter.Click += new System.EventHandler(UbCloseAlter_Click);
			// 
			// ubMaximize
			// 
			ubMaximize.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			ubMaximize.BorderCorner = 0;
			ubMaximize.BorderWidth = 0;
			ubMaximize.Font = new System.Drawing.Font("Marlett", 9F);
			ubMaximize.ForeColor = System.Drawing.Color.FromArgb(197, 210, 229);
			ubMaximize.Location = new System.Drawing.Point(857, 6);
			ubMaximize.Name = "ubMaximize";
			ubMaximize.Offset = new System.Drawing.Point(1, 0);
			ubMaximize.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
			ubMaximize.Size = new System.Drawing.Size(16, 16);
			ubMaximize.TabIndex = 1;
			ubMaximize.TabStop = false;
			ubMaximize.Text = "6";
			ubMaximize.Click += new System.EventHandler(UbMaximize_Click);
			// 
			// usTopMin
			// 
			usTopMin.Alignment = System.Drawing.StringAlignment.Near;
			usTopMin.BorderColor = System.Drawing.Color.White;
			usTopMin.BorderColorAlternative = System.Drawing.Color.White;
			usTopMin.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
			usTopMin.ForeColor = System.Drawing.Color.FromArgb(2, 101, 180);
			usTopMin.Location = new System.Drawing.Point(5, 5);
			usTopMin.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
			usTopMin.Name = "usTopMin";
			usTopMin.Offset = new System.Drawing.Point(13, 0);
			usTopMin.Size = new System.Drawing.Size(288, 17);
			usTopMin.TabIndex = 0;
			usTopMin.Text = "[00] Accura 3700-DC";
			usTopMin.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(UsTopMin_MouseDoubleClick);
			// 
			// MeasModuleDCSubviewAbbr
			// 
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			BackColor = System.Drawing.Color.White;
			Controls.Add(pMain);
			Controls.Add(pSummary);
			Font = new System.Drawing.Font("Segoe UI", 9F);
			Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
			Name = "MeasModuleDCSubviewAbbr";
			Padding = new System.Windows.Forms.Padding(1, 1, 1, 1);
			Size = new System.Drawing.Size(898, 224);
			pMain.ResumeLayout(false);
			usTitleOutput.ResumeLayout(false);
			usTitleDO.ResumeLayout(false);
			usTitleCurrent.ResumeLayout(false);
			pSummary.ResumeLayout(false);
			ResumeLayout(false);
		}

		private Panel pMain;

		/// <summary>
		/// Status row cells for DI 1 to DI 4, coloured and filled from the watch's logical values.
		/// </summary>
		private UserShape usStatusDI4;

		private UserShape usStatusDI3;

		private UserShape usStatusDI2;

		private UserShape usStatusDI1;

		private UserShape usStatusDI;

		private UserShape usCol1;

		private UserShape usCol2;

		private UserShape usCol3;

		private UserShape usCol4;

		/// <summary>
		/// Rising hold cells; unlike the status and duality cells they are enabled and open the
		/// clear popup on click.
		/// </summary>
		private UserShape usRisingHoldDI4;

		private UserShape usRisingHoldDI3;

		private UserShape usRisingHoldDI2;

		private UserShape usRisingHoldDI1;

		private UserShape userShape9;

		private UserShape usFallingHoldDI4;

		private UserShape usFallingHoldDI3;

		private UserShape usFallingHoldDI2;

		private UserShape usFallingHoldDI1;

		private UserShape userShape10;

		/// <summary>
		/// Duality error cells; red when the bound value is DualityError.Error.
		/// </summary>
		private UserShape usDualityErrorDI4;

		private UserShape usDualityErrorDI3;

		private UserShape usDualityErrorDI2;

		private UserShape usDualityErrorDI1;

		private UserShape userShape8;
		
		private UserGroupPanel usTitleDO;

		private UserGroupPanel usTitleCurrent;

		private UserGroupPanel usTitleOutput;

		private UserMenuTitle usTopMax;

		private Panel pSummary;

		private UserMenuTitle usTopMin;

		private UserButtonSide ubMaximize;

		private UserButtonSide ubMinimize;

		private UserButtonSide ubClose;

		private UserButtonSide ubCloseAlter;

		private UserLabelQuintuple ulHeader1;
		/// <summary>
		/// Column 1 shows the first DO remaining time from the watch.
		/// </summary>
		private UserLabelQuintuple ulRemainTime1;

		private UserLabelQuintuple userLabelQuintuple1;
		/// <summary>
		/// Receives voltage, current and battery current in columns 1 to 3.
		/// </summary>
		private UserLabelQuintuple ulOutput1;
		#endregion
	}
}
