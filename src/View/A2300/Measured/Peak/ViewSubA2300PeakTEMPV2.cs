/*
 * Shows the stored maximum and minimum temperature and humidity readings of one subunit, each with
 * its timestamp, in a fixed grid of label rows. The constructor builds the controls. OnLoad then
 * binds each label cell to a matching property of ViewSource through a formatting parser, so the
 * display follows that object. Apply takes incoming peak data, pushes it into ViewSource and
 * rewrites the six sensor column headers. The close button only hides the panel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2300.Measured.Peak
{
	/// <summary>
	/// The attribute keeps this control out of the designer toolbox; it is created in code.
	/// </summary>
	[ToolboxItem(false)]
	public class ViewSubA2300PeakTEMPV2 : UserControl, ISubunitPeak
	{
		#region M E M B E R S
		#region Member
		/// <summary>
		/// Column header row for sensors 1 to 3, placed above the inside and humidity rows; Apply
		/// overwrites its designer texts.
		/// </summary>
		UserLabelQuintuple uqInsideV1;
		UserMenuTitle usTop;
		UserButtonSide ubClose;
		/// <summary>
		/// Each "1ry" control carries a 110-pixel row-header column and sensors 1 to 3; the
		/// matching "2ry" control sits to its right at x=481 with no header column and carries
		/// sensors 4 to 6.
		/// </summary>
		UserLabelQuintupleMulti uqInsideMax1ry;
		UserLabelQuintupleMulti uqInsideMin1ry;
		UserLabelQuintupleMulti uqOutsideMin;
		UserLabelQuintupleMulti uqOutsideMax;
		UserLabelQuintupleMulti uqInsideMax2ry;
		/// <summary>
		/// Column header row for sensors 4 to 6, aligned with the "2ry" controls.
		/// </summary>
		UserLabelQuintuple uqInsideV2;
		UserLabelQuintupleMulti uqInsideMin2ry;
		UserLabelQuintupleMulti uqHumidityMax1ry;
		UserLabelQuintupleMulti uqHumidityMin1ry;
		UserLabelQuintupleMulti uqHumidityMax2ry;
		UserLabelQuintupleMulti uqHumidityMin2ry;
		#endregion
		#region Property
		/// <summary>
		/// Set by Apply from the incoming data; the title is bound to ViewSource.SubunitID, not to
		/// this property.
		/// </summary>
		public ushort SubunitID { get; set; }
		/// <summary>
		/// Fixed for this view and inserted into the title text in OnLoad.
		/// </summary>
		public Modbus.A2300.Measured.SubunitTypeInfo SubunitType { get { return Modbus.A2300.Measured.SubunitTypeInfo.TEMPV2; } }

		/// <summary>
		/// Created with the control, so the bindings made in OnLoad use the property objects of
		/// this instance as they are at load time.
		/// </summary>
		public WatchSubA2300PeakTEMPV2 ViewSource { get; set; } = new WatchSubA2300PeakTEMPV2();
		#endregion
		#endregion

		#region (De)Constructor
		public ViewSubA2300PeakTEMPV2()
		{
			this.InitializeComponent();

			// Draws the rounded outline using the shared border color with zero corner width and a
			// solid line.
			this.SetStyleRoundedBorder(_ConstantsView.Boarder, 0, DashStyle.Solid);
		}
		#endregion

		#region Methods
		#region Implementation of interface
		protected override void OnLoad(EventArgs e)
		{
			// One parser instance formats every value cell and another formats every timestamp
			// line below a value.
			var ptsn = new Parsers.ProviderSingleNullable(1);
			var pts = _ConstantsMeas.ConvTimespanForPeak;
			// Each unit provider records the designer header text here, before the unit bindings
			// below can rewrite Text. Reading the header after those bindings would capture
			// already rewritten text.
			var pOutsideMax = new ProviderTempUnit() { Header = this.uqOutsideMax.Text };
			var pOutsideMin = new ProviderTempUnit() { Header = this.uqOutsideMin.Text };
			var pInsideMax1ry = new ProviderTempUnit() { Header = this.uqInsideMax1ry.Text };
			var pInsideMin1ry = new ProviderTempUnit() { Header = this.uqInsideMin1ry.Text };

			// Inside(Units) Temperature
			this.uqOutsideMax.AddBindingWithEvents(f => f.Text1, this.ViewSource.TempOut_Max, i => i.Parameter, ptsn);
			this.uqInsideMax1ry.AddBindingWithEvents(f => f.Text1, this.ViewSource.TempIn1_Max, i => i.Parameter, ptsn);
			this.uqInsideMax1ry.AddBindingWithEvents(f => f.Text2, this.ViewSource.TempIn2_Max, i => i.Parameter, ptsn);
			this.uqInsideMax1ry.AddBindingWithEvents(f => f.Text3, this.ViewSource.TempIn3_Max, i => i.Parameter, ptsn);
			this.uqInsideMax2ry.AddBindingWithEvents(f => f.Text1, this.ViewSource.TempIn4_Max, i => i.Parameter, ptsn);
			this.uqInsideMax2ry.AddBindingWithEvents(f => f.Text2, this.ViewSource.TempIn5_Max, i => i.Parameter, ptsn);
			this.uqInsideMax2ry.AddBindingWithEvents(f => f.Text3, this.ViewSource.TempIn6_Max, i => i.Parameter, ptsn);

			this.uqOutsideMin.AddBindingWithEvents(f => f.Text1, this.ViewSource.TempOut_Min, i => i.Parameter, ptsn);
			this.uqInsideMin1ry.AddBindingWithEvents(f => f.Text1, this.ViewSource.TempIn1_Min, i => i.Parameter, ptsn);
			this.uqInsideMin1ry.AddBindingWithEvents(f => f.Text2, this.ViewSource.TempIn2_Min, i => i.Parameter, ptsn);
			this.uqInsideMin1ry.AddBindingWithEvents(f => f.Text3, this.ViewSource.TempIn3_Min, i => i.Parameter, ptsn);
			this.uqInsideMin2ry.AddBindingWithEvents(f => f.Text1, this.ViewSource.TempIn4_Min, i => i.Parameter, ptsn);
			this.uqInsideMin2ry.AddBindingWithEvents(f => f.Text2, this.ViewSource.TempIn5_Min, i => i.Parameter, ptsn);
			this.uqInsideMin2ry.AddBindingWithEvents(f => f.Text3, this.ViewSource.TempIn6_Min, i => i.Parameter, ptsn);

			this.uqOutsideMax.AddBindingWithEvents(f => f.TextUnder1, this.ViewSource.TempOut_Max_Timestamp, i => i.Parameter, pts);
			this.uqInsideMax1ry.AddBindingWithEvents(f => f.TextUnder1, this.ViewSource.TempIn1_Max_Timestamp, i => i.Parameter, pts);
			this.uqInsideMax1ry.AddBindingWithEvents(f => f.TextUnder2, this.ViewSource.TempIn2_Max_Timestamp, i => i.Parameter, pts);
			this.uqInsideMax1ry.AddBindingWithEvents(f => f.TextUnder3, this.ViewSource.TempIn3_Max_Timestamp, i => i.Parameter, pts);
			this.uqInsideMax2ry.AddBindingWithEvents(f => f.TextUnder1, this.ViewSource.TempIn4_Max_Timestamp, i => i.Parameter, pts);
			this.uqInsideMax2ry.AddBindingWithEvents(f => f.TextUnder2, this.ViewSource.TempIn5_Max_Timestamp, i => i.Parameter, pts);
			this.uqInsideMax2ry.AddBindingWithEvents(f => f.TextUnder3, this.ViewSource.TempIn6_Max_Timestamp, i => i.Parameter, pts);

			this.uqOutsideMin.AddBindingWithEvents(f => f.TextUnder1, this.ViewSource.TempOut_Min_Timestamp, i => i.Parameter, pts);
			this.uqInsideMin1ry.AddBindingWithEvents(f => f.TextUnder1, this.ViewSource.TempIn1_Min_Timestamp, i => i.Parameter, pts);
			this.uqInsideMin1ry.AddBindingWithEvents(f => f.TextUnder2, this.ViewSource.TempIn2_Min_Timestamp, i => i.Parameter, pts);
			this.uqInsideMin1ry.AddBindingWithEvents(f => f.TextUnder3, this.ViewSource.TempIn3_Min_Timestamp, i => i.Parameter, pts);
			this.uqInsideMin2ry.AddBindingWithEvents(f => f.TextUnder1, this.ViewSource.TempIn4_Min_Timestamp, i => i.Parameter, pts);
			this.uqInsideMin2ry.AddBindingWithEvents(f => f.TextUnder2, this.ViewSource.TempIn5_Min_Timestamp, i => i.Parameter, pts);
			this.uqInsideMin2ry.AddBindingWithEvents(f => f.TextUnder3, this.ViewSource.TempIn6_Min_Timestamp, i => i.Parameter, pts);

			// Only these four row headers follow TempUnit. The humidity headers keep their fixed
			// "[%]" text, and the "2ry" controls have no header text to rewrite.
			this.uqOutsideMax.AddBindingWithEvents(f => f.Text, this.ViewSource.TempUnit, i => i.Parameter, pOutsideMax);
			this.uqOutsideMin.AddBindingWithEvents(f => f.Text, this.ViewSource.TempUnit, i => i.Parameter, pOutsideMin);
			this.uqInsideMax1ry.AddBindingWithEvents(f => f.Text, this.ViewSource.TempUnit, i => i.Parameter, pInsideMax1ry);
			this.uqInsideMin1ry.AddBindingWithEvents(f => f.Text, this.ViewSource.TempUnit, i => i.Parameter, pInsideMin1ry);


			// Inside(Units) Humidity
			this.uqHumidityMax1ry.AddBindingWithEvents(f => f.Text1, this.ViewSource.Humidity1_Max, i => i.Parameter, ptsn);
			this.uqHumidityMax1ry.AddBindingWithEvents(f => f.Text2, this.ViewSource.Humidity2_Max, i => i.Parameter, ptsn);
			this.uqHumidityMax1ry.AddBindingWithEvents(f => f.Text3, this.ViewSource.Humidity3_Max, i => i.Parameter, ptsn);
			this.uqHumidityMax2ry.AddBindingWithEvents(f => f.Text1, this.ViewSource.Humidity4_Max, i => i.Parameter, ptsn);
			this.uqHumidityMax2ry.AddBindingWithEvents(f => f.Text2, this.ViewSource.Humidity5_Max, i => i.Parameter, ptsn);
			this.uqHumidityMax2ry.AddBindingWithEvents(f => f.Text3, this.ViewSource.Humidity6_Max, i => i.Parameter, ptsn);

			this.uqHumidityMin1ry.AddBindingWithEvents(f => f.Text1, this.ViewSource.Humidity1_Min, i => i.Parameter, ptsn);
			this.uqHumidityMin1ry.AddBindingWithEvents(f => f.Text2, this.ViewSource.Humidity2_Min, i => i.Parameter, ptsn);
			this.uqHumidityMin1ry.AddBindingWithEvents(f => f.Text3, this.ViewSource.Humidity3_Min, i => i.Parameter, ptsn);
			this.uqHumidityMin2ry.AddBindingWithEvents(f => f.Text1, this.ViewSource.Humidity4_Min, i => i.Parameter, ptsn);
			this.uqHumidityMin2ry.AddBindingWithEvents(f => f.Text2, this.ViewSource.Humidity5_Min, i => i.Parameter, ptsn);
			this.uqHumidityMin2ry.AddBindingWithEvents(f => f.Text3, this.ViewSource.Humidity6_Min, i => i.Parameter, ptsn);

			this.uqHumidityMax1ry.AddBindingWithEvents(f => f.TextUnder1, this.ViewSource.Humidity1_Max_Timestamp, i => i.Parameter, pts);
			this.uqHumidityMax1ry.AddBindingWithEvents(f => f.TextUnder2, this.ViewSource.Humidity2_Max_Timestamp, i => i.Parameter, pts);
			this.uqHumidityMax1ry.AddBindingWithEvents(f => f.TextUnder3, this.ViewSource.Humidity3_Max_Timestamp, i => i.Parameter, pts);
			this.uqHumidityMax2ry.AddBindingWithEvents(f => f.TextUnder1, this.ViewSource.Humidity4_Max_Timestamp, i => i.Parameter, pts);
			this.uqHumidityMax2ry.AddBindingWithEvents(f => f.TextUnder2, this.ViewSource.Humidity5_Max_Timestamp, i => i.Parameter, pts);
			this.uqHumidityMax2ry.AddBindingWithEvents(f => f.TextUnder3, this.ViewSource.Humidity6_Max_Timestamp, i => i.Parameter, pts);

			this.uqHumidityMin1ry.AddBindingWithEvents(f => f.TextUnder1, this.ViewSource.Humidity1_Min_Timestamp, i => i.Parameter, pts);
			this.uqHumidityMin1ry.AddBindingWithEvents(f => f.TextUnder2, this.ViewSource.Humidity2_Min_Timestamp, i => i.Parameter, pts);
			this.uqHumidityMin1ry.AddBindingWithEvents(f => f.TextUnder3, this.ViewSource.Humidity3_Min_Timestamp, i => i.Parameter, pts);
			this.uqHumidityMin2ry.AddBindingWithEvents(f => f.TextUnder1, this.ViewSource.Humidity4_Min_Timestamp, i => i.Parameter, pts);
			this.uqHumidityMin2ry.AddBindingWithEvents(f => f.TextUnder2, this.ViewSource.Humidity5_Min_Timestamp, i => i.Parameter, pts);
			this.uqHumidityMin2ry.AddBindingWithEvents(f => f.TextUnder3, this.ViewSource.Humidity6_Min_Timestamp, i => i.Parameter, pts);

			// Top
			var pt = new Parsers.ProviderViaFormat("A2350-" + Modbus.A2300.Measured.SubunitTypeInfoEx.ToDisplayString(SubunitType) + " [{0}] Max/Min");
			this.usTop.AddBindingWithEvents(f => f.Text, this.ViewSource.SubunitID, i => i.Parameter, pt);

			// Called after all bindings exist, so handlers of the Load event already see a bound
			// view.
			base.OnLoad(e);
		}

		/// <summary>
		/// Accepts any subunit peak. Data that is not MeasuredPeakTEMPV2, including null because
		/// the "as" cast yields null, resets ViewSource and leaves the sensor headers as they were
		/// last set.
		/// </summary>
		public void Apply(Modbus.A2300.Measured.Peak.MeasuredPeakSubunit data)
		{
			var peak = data as Modbus.A2300.Measured.Peak.MeasuredPeakTEMPV2;
			if (peak != null)
			{
				// Updates this control's SubunitID; the title follows the separate value held in
				// ViewSource.
				this.SubunitID = peak.SubunitID;
				ViewSource.ApplyChanges(peak);

				// TsenValidity is read with sensor numbers 1 to 6: numbers 1 to 3 fill uqInsideV1
				// and numbers 4 to 6 fill uqInsideV2, matching the value columns of the "1ry" and
				// "2ry" controls.
				this.uqInsideV1.Text1 = _ConstantsView.ToHeaderString(peak.TsenValidity, 1);
				this.uqInsideV1.Text2 = _ConstantsView.ToHeaderString(peak.TsenValidity, 2);
				this.uqInsideV1.Text3 = _ConstantsView.ToHeaderString(peak.TsenValidity, 3);
				this.uqInsideV2.Text1 = _ConstantsView.ToHeaderString(peak.TsenValidity, 4);
				this.uqInsideV2.Text2 = _ConstantsView.ToHeaderString(peak.TsenValidity, 5);
				this.uqInsideV2.Text3 = _ConstantsView.ToHeaderString(peak.TsenValidity, 6);
			}
			else
			{
				ViewSource.ResetChanges();
			}
		}
		#endregion

		#region Event Handling
		/// <summary>
		/// Hides the panel without disposing it, so later Apply calls still update its contents.
		/// </summary>
		private void ubClose_Click(object sender, EventArgs e)
		{
			this.Visible = false;
		}
		#endregion Event Handling
		#endregion Methods

		#region Component Designer generated code

		/// <summary>
		/// Nothing in the layout code assigns this field, so it stays null and the Dispose branch
		/// below does not run for it; child controls go through base.Dispose.
		/// </summary>
		IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Lays out the grid. The header rows sit at y=30, temperature max at y=41, temperature min
		/// at y=74, humidity max at y=111 and humidity min at y=144. Max rows use one background
		/// tint and min rows a lighter one. SuspendLayout and ResumeLayout(false) hold back layout
		/// passes until all controls are added.
		/// </summary>
		private void InitializeComponent()
		{
			this.uqOutsideMin = new LanvoNix.Presentation.UserLabelQuintupleMulti();
			this.uqOutsideMax = new LanvoNix.Presentation.UserLabelQuintupleMulti();
			this.uqInsideMin2ry = new LanvoNix.Presentation.UserLabelQuintupleMulti();
			this.uqInsideMin1ry = new LanvoNix.Presentation.UserLabelQuintupleMulti();
			this.uqInsideMax2ry = new LanvoNix.Presentation.UserLabelQuintupleMulti();
			this.uqInsideMax1ry = new LanvoNix.Presentation.UserLabelQuintupleMulti();
			this.usTop = new LanvoNix.Presentation.UserMenuTitle();
			this.ubClose = new LanvoNix.Presentation.UserButtonSide();
			this.uqInsideV2 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.uqInsideV1 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.uqHumidityMax1ry = new LanvoNix.Presentation.UserLabelQuintupleMulti();
			this.uqHumidityMin1ry = new LanvoNix.Presentation.UserLabelQuintupleMulti();
			this.uqHumidityMax2ry = new LanvoNix.Presentation.UserLabelQuintupleMulti();
			this.uqHumidityMin2ry = new LanvoNix.Presentation.UserLabelQuintupleMulti();
			this.SuspendLayout();
			// 
			// uqOutsideMin
			// 
			this.uqOutsideMin.Alignment = System.Drawing.StringAlignment.Far;
			this.uqOutsideMin.AllowNarrowSetWidth = true;
			this.uqOutsideMin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uqOutsideMin.BackColor1 = System.Drawing.Color.Empty;
			this.uqOutsideMin.BackColor2 = System.Drawing.Color.Empty;
			this.uqOutsideMin.BackColor3 = System.Drawing.Color.Empty;
			this.uqOutsideMin.BackColor4 = System.Drawing.Color.Empty;
			this.uqOutsideMin.BackColor5 = System.Drawing.Color.Empty;
			this.uqOutsideMin.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.uqOutsideMin.ColCount = 1;
			this.uqOutsideMin.ColHeaderWidth = 110;
			this.uqOutsideMin.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.uqOutsideMin.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
			this.uqOutsideMin.ForeColor1 = System.Drawing.Color.Empty;
			this.uqOutsideMin.ForeColor2 = System.Drawing.Color.Empty;
			this.uqOutsideMin.ForeColor3 = System.Drawing.Color.Empty;
			this.uqOutsideMin.ForeColor4 = System.Drawing.Color.Empty;
			this.uqOutsideMin.ForeColor5 = System.Drawing.Color.Empty;
			this.uqOutsideMin.IsSplit = true;
			this.uqOutsideMin.Location = new System.Drawing.Point(6, 74);
			this.uqOutsideMin.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
			this.uqOutsideMin.MaxRatio = 0.9F;
			this.uqOutsideMin.Name = "uqOutsideMin";
			this.uqOutsideMin.PortionDistance = 0F;
			this.uqOutsideMin.Size = new System.Drawing.Size(167, 30);
			this.uqOutsideMin.TabIndex = 3;
			this.uqOutsideMin.Text = "Temperature Outside Min";
			this.uqOutsideMin.Text1 = "";
			this.uqOutsideMin.Text2 = "";
			this.uqOutsideMin.Text3 = "";
			this.uqOutsideMin.Text4 = "";
			this.uqOutsideMin.Text5 = null;
			this.uqOutsideMin.TextUnder1 = null;
			this.uqOutsideMin.TextUnder2 = null;
			this.uqOutsideMin.TextUnder3 = null;
			this.uqOutsideMin.TextUnder4 = null;
			this.uqOutsideMin.TextUnder5 = null;
			// 
			// uqOutsideMax
			// 
			this.uqOutsideMax.Alignment = System.Drawing.StringAlignment.Far;
			this.uqOutsideMax.AllowNarrowSetWidth = true;
			this.uqOutsideMax.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
			this.uqOutsideMax.BackColor1 = System.Drawing.Color.Empty;
			this.uqOutsideMax.BackColor2 = System.Drawing.Color.Empty;
			this.uqOutsideMax.BackColor3 = System.Drawing.Color.Empty;
			this.uqOutsideMax.BackColor4 = System.Drawing.Color.Empty;
			this.uqOutsideMax.BackColor5 = System.Drawing.Color.Empty;
			this.uqOutsideMax.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.uqOutsideMax.ColCount = 1;
			this.uqOutsideMax.ColHeaderWidth = 110;
			this.uqOutsideMax.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.uqOutsideMax.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
			this.uqOutsideMax.ForeColor1 = System.Drawing.Color.Empty;
			this.uqOutsideMax.ForeColor2 = System.Drawing.Color.Empty;
			this.uqOutsideMax.ForeColor3 = System.Drawing.Color.Empty;
			this.uqOutsideMax.ForeColor4 = System.Drawing.Color.Empty;
			this.uqOutsideMax.ForeColor5 = System.Drawing.Color.Empty;
			this.uqOutsideMax.IsSplit = true;
			this.uqOutsideMax.Location = new System.Drawing.Point(6, 41);
			this.uqOutsideMax.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
			this.uqOutsideMax.MaxRatio = 0.9F;
			this.uqOutsideMax.Name = "uqOutsideMax";
			this.uqOutsideMax.PortionDistance = 0F;
			this.uqOutsideMax.Size = new System.Drawing.Size(167, 30);
			this.uqOutsideMax.TabIndex = 2;
			this.uqOutsideMax.Text = "Temperature Outside Max";
			this.uqOutsideMax.Text1 = "";
			this.uqOutsideMax.Text2 = "";
			this.uqOutsideMax.Text3 = "";
			this.uqOutsideMax.Text4 = "";
			this.uqOutsideMax.Text5 = null;
			this.uqOutsideMax.TextUnder1 = null;
			this.uqOutsideMax.TextUnder2 = null;
			this.uqOutsideMax.TextUnder3 = null;
			this.uqOutsideMax.TextUnder4 = null;
			this.uqOutsideMax.TextUnder5 = null;
			// 
			// uqInsideMin2ry
			// 
			this.uqInsideMin2ry.Alignment = System.Drawing.StringAlignment.Far;
			this.uqInsideMin2ry.AllowNarrowSetWidth = true;
			this.uqInsideMin2ry.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uqInsideMin2ry.BackColor1 = System.Drawing.Color.Empty;
			this.uqInsideMin2ry.BackColor2 = System.Drawing.Color.Empty;
			this.uqInsideMin2ry.BackColor3 = System.Drawing.Color.Empty;
			this.uqInsideMin2ry.BackColor4 = System.Drawing.Color.Empty;
			this.uqInsideMin2ry.BackColor5 = System.Drawing.Color.Empty;
			this.uqInsideMin2ry.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.uqInsideMin2ry.ColCount = 3;
			this.uqInsideMin2ry.ColHeaderWidth = 0;
			this.uqInsideMin2ry.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.uqInsideMin2ry.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
			this.uqInsideMin2ry.ForeColor1 = System.Drawing.Color.Empty;
			this.uqInsideMin2ry.ForeColor2 = System.Drawing.Color.Empty;
			this.uqInsideMin2ry.ForeColor3 = System.Drawing.Color.Empty;
			this.uqInsideMin2ry.ForeColor4 = System.Drawing.Color.Empty;
			this.uqInsideMin2ry.ForeColor5 = System.Drawing.Color.Empty;
			this.uqInsideMin2ry.IsSplit = true;
			this.uqInsideMin2ry.Location = new System.Drawing.Point(481, 74);
			this.uqInsideMin2ry.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
			this.uqInsideMin2ry.MaxRatio = 0.9F;
			this.uqInsideMin2ry.Name = "uqInsideMin2ry";
			this.uqInsideMin2ry.PortionDistance = 0F;
			this.uqInsideMin2ry.Size = new System.Drawing.Size(177, 30);
			this.uqInsideMin2ry.TabIndex = 8;
			this.uqInsideMin2ry.Text1 = "";
			this.uqInsideMin2ry.Text2 = "";
			this.uqInsideMin2ry.Text3 = "";
			this.uqInsideMin2ry.Text4 = "";
			this.uqInsideMin2ry.Text5 = null;
			this.uqInsideMin2ry.TextUnder1 = null;
			this.uqInsideMin2ry.TextUnder2 = null;
			this.uqInsideMin2ry.TextUnder3 = null;
			this.uqInsideMin2ry.TextUnder4 = null;
			this.uqInsideMin2ry.TextUnder5 = null;
			// 
			// uqInsideMin1ry
			// 
			this.uqInsideMin1ry.Alignment = System.Drawing.StringAlignment.Far;
			this.uqInsideMin1ry.AllowNarrowSetWidth = true;
			this.uqInsideMin1ry.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uqInsideMin1ry.BackColor1 = System.Drawing.Color.Empty;
			this.uqInsideMin1ry.BackColor2 = System.Drawing.Color.Empty;
			this.uqInsideMin1ry.BackColor3 = System.Drawing.Color.Empty;
			this.uqInsideMin1ry.BackColor4 = System.Drawing.Color.Empty;
			this.uqInsideMin1ry.BackColor5 = System.Drawing.Color.Empty;
			this.uqInsideMin1ry.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.uqInsideMin1ry.ColCount = 3;
			this.uqInsideMin1ry.ColHeaderWidth = 110;
			this.uqInsideMin1ry.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.uqInsideMin1ry.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
			this.uqInsideMin1ry.ForeColor1 = System.Drawing.Color.Empty;
			this.uqInsideMin1ry.ForeColor2 = System.Drawing.Color.Empty;
			this.uqInsideMin1ry.ForeColor3 = System.Drawing.Color.Empty;
			this.uqInsideMin1ry.ForeColor4 = System.Drawing.Color.Empty;
			this.uqInsideMin1ry.ForeColor5 = System.Drawing.Color.Empty;
			this.uqInsideMin1ry.IsSplit = true;
			this.uqInsideMin1ry.Location = new System.Drawing.Point(191, 74);
			this.uqInsideMin1ry.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
			this.uqInsideMin1ry.MaxRatio = 0.9F;
			this.uqInsideMin1ry.Name = "uqInsideMin1ry";
			this.uqInsideMin1ry.PortionDistance = 0F;
			this.uqInsideMin1ry.Size = new System.Drawing.Size(287, 30);
			this.uqInsideMin1ry.TabIndex = 7;
			this.uqInsideMin1ry.Text = "Temperature Inside Min";
			this.uqInsideMin1ry.Text1 = "";
			this.uqInsideMin1ry.Text2 = "";
			this.uqInsideMin1ry.Text3 = "";
			this.uqInsideMin1ry.Text4 = "";
			this.uqInsideMin1ry.Text5 = null;
			this.uqInsideMin1ry.TextUnder1 = null;
			this.uqInsideMin1ry.TextUnder2 = null;
			this.uqInsideMin1ry.TextUnder3 = null;
			this.uqInsideMin1ry.TextUnder4 = null;
			this.uqInsideMin1ry.TextUnder5 = null;
			// 
			// uqInsideMax2ry
			// 
			this.uqInsideMax2ry.Alignment = System.Drawing.StringAlignment.Far;
			this.uqInsideMax2ry.AllowNarrowSetWidth = true;
			this.uqInsideMax2ry.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
			this.uqInsideMax2ry.BackColor1 = System.Drawing.Color.Empty;
			this.uqInsideMax2ry.BackColor2 = System.Drawing.Color.Empty;
			this.uqInsideMax2ry.BackColor3 = System.Drawing.Color.Empty;
			this.uqInsideMax2ry.BackColor4 = System.Drawing.Color.Empty;
			this.uqInsideMax2ry.BackColor5 = System.Drawing.Color.Empty;
			this.uqInsideMax2ry.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.uqInsideMax2ry.ColCount = 3;
			this.uqInsideMax2ry.ColHeaderWidth = 0;
			this.uqInsideMax2ry.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.uqInsideMax2ry.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
			this.uqInsideMax2ry.ForeColor1 = System.Drawing.Color.Empty;
			this.uqInsideMax2ry.ForeColor2 = System.Drawing.Color.Empty;
			this.uqInsideMax2ry.ForeColor3 = System.Drawing.Color.Empty;
			this.uqInsideMax2ry.ForeColor4 = System.Drawing.Color.Empty;
			this.uqInsideMax2ry.ForeColor5 = System.Drawing.Color.Empty;
			this.uqInsideMax2ry.IsSplit = true;
			this.uqInsideMax2ry.Location = new System.Drawing.Point(481, 41);
			this.uqInsideMax2ry.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
			this.uqInsideMax2ry.MaxRatio = 0.9F;
			this.uqInsideMax2ry.Name = "uqInsideMax2ry";
			this.uqInsideMax2ry.PortionDistance = 0F;
			this.uqInsideMax2ry.Size = new System.Drawing.Size(177, 30);
			this.uqInsideMax2ry.TabIndex = 6;
			this.uqInsideMax2ry.Text1 = "";
			this.uqInsideMax2ry.Text2 = "";
			this.uqInsideMax2ry.Text3 = "";
			this.uqInsideMax2ry.Text4 = "";
			this.uqInsideMax2ry.Text5 = null;
			this.uqInsideMax2ry.TextUnder1 = null;
			this.uqInsideMax2ry.TextUnder2 = null;
			this.uqInsideMax2ry.TextUnder3 = null;
			this.uqInsideMax2ry.TextUnder4 = null;
			this.uqInsideMax2ry.TextUnder5 = null;
			// 
			// uqInsideMax1ry
			// 
			this.uqInsideMax1ry.Alignment = System.Drawing.StringAlignment.Far;
			this.uqInsideMax1ry.AllowNarrowSetWidth = true;
			this.uqInsideMax1ry.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
			this.uqInsideMax1ry.BackColor1 = System.Drawing.Color.Empty;
			this.uqInsideMax1ry.BackColor2 = System.Drawing.Color.Empty;
			this.uqInsideMax1ry.BackColor3 = System.Drawing.Color.Empty;
			this.uqInsideMax1ry.BackColor4 = System.Drawing.Color.Empty;
			this.uqInsideMax1ry.BackColor5 = System.Drawing.Color.Empty;
			this.uqInsideMax1ry.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.uqInsideMax1ry.ColCount = 3;
			this.uqInsideMax1ry.ColHeaderWidth = 110;
			this.uqInsideMax1ry.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.uqInsideMax1ry.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
			this.uqInsideMax1ry.ForeColor1 = System.Drawing.Color.Empty;
			this.uqInsideMax1ry.ForeColor2 = System.Drawing.Color.Empty;
			this.uqInsideMax1ry.ForeColor3 = System.Drawing.Color.Empty;
			this.uqInsideMax1ry.ForeColor4 = System.Drawing.Color.Empty;
			this.uqInsideMax1ry.ForeColor5 = System.Drawing.Color.Empty;
			this.uqInsideMax1ry.IsSplit = true;
			this.uqInsideMax1ry.Location = new System.Drawing.Point(191, 41);
			this.uqInsideMax1ry.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
			this.uqInsideMax1ry.MaxRatio = 0.9F;
			this.uqInsideMax1ry.Name = "uqInsideMax1ry";
			this.uqInsideMax1ry.PortionDistance = 0F;
			this.uqInsideMax1ry.Size = new System.Drawing.Size(287, 30);
			this.uqInsideMax1ry.TabIndex = 5;
			this.uqInsideMax1ry.Text = "Temperature Inside Max";
			this.uqInsideMax1ry.Text1 = "";
			this.uqInsideMax1ry.Text2 = "";
			this.uqInsideMax1ry.Text3 = "";
			this.uqInsideMax1ry.Text4 = "";
			this.uqInsideMax1ry.Text5 = null;
			this.uqInsideMax1ry.TextUnder1 = null;
			this.uqInsideMax1ry.TextUnder2 = null;
			this.uqInsideMax1ry.TextUnder3 = null;
			this.uqInsideMax1ry.TextUnder4 = null;
			this.uqInsideMax1ry.TextUnder5 = null;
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
			this.usTop.Size = new System.Drawing.Size(320, 20);
			this.usTop.TabIndex = 0;
			this.usTop.Text = "A2350-TEMP [ab]";
			// 
			// ubClose
			// 
			this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ubClose.BorderCorner = 0;
			this.ubClose.BorderWidth = 0;
			this.ubClose.Font = new System.Drawing.Font("Marlett", 9F);
			this.ubClose.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
			this.ubClose.Location = new System.Drawing.Point(705, 4);
			this.ubClose.Name = "ubClose";
			this.ubClose.Offset = new System.Drawing.Point(1, 0);
			this.ubClose.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
			this.ubClose.Size = new System.Drawing.Size(16, 16);
			this.ubClose.TabIndex = 1;
			this.ubClose.TabStop = false;
			this.ubClose.Text = "r";
			this.ubClose.Click += new System.EventHandler(this.ubClose_Click);
			// 
			// uqInsideV2
			// 
			this.uqInsideV2.AllowNarrowSetWidth = true;
			this.uqInsideV2.BackColor1 = System.Drawing.Color.Empty;
			this.uqInsideV2.BackColor2 = System.Drawing.Color.Empty;
			this.uqInsideV2.BackColor3 = System.Drawing.Color.Empty;
			this.uqInsideV2.BackColor4 = System.Drawing.Color.Empty;
			this.uqInsideV2.BackColor5 = System.Drawing.Color.Empty;
			this.uqInsideV2.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.uqInsideV2.ColCount = 3;
			this.uqInsideV2.ColHeaderWidth = 0;
			this.uqInsideV2.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.uqInsideV2.ForeColor1 = System.Drawing.Color.Empty;
			this.uqInsideV2.ForeColor2 = System.Drawing.Color.Empty;
			this.uqInsideV2.ForeColor3 = System.Drawing.Color.Empty;
			this.uqInsideV2.ForeColor4 = System.Drawing.Color.Empty;
			this.uqInsideV2.ForeColor5 = System.Drawing.Color.Empty;
			this.uqInsideV2.Location = new System.Drawing.Point(481, 30);
			this.uqInsideV2.Margin = new System.Windows.Forms.Padding(10, 6, 0, 1);
			this.uqInsideV2.Name = "uqInsideV2";
			this.uqInsideV2.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
			this.uqInsideV2.Size = new System.Drawing.Size(177, 11);
			this.uqInsideV2.TabIndex = 5;
			this.uqInsideV2.Text1 = "TSEN 4";
			this.uqInsideV2.Text2 = "TSEN 5";
			this.uqInsideV2.Text3 = "TSEN 6";
			this.uqInsideV2.Text4 = "";
			this.uqInsideV2.Text5 = "";
			// 
			// uqInsideV1
			// 
			this.uqInsideV1.AllowNarrowSetWidth = true;
			this.uqInsideV1.BackColor1 = System.Drawing.Color.Empty;
			this.uqInsideV1.BackColor2 = System.Drawing.Color.Empty;
			this.uqInsideV1.BackColor3 = System.Drawing.Color.Empty;
			this.uqInsideV1.BackColor4 = System.Drawing.SystemColors.Window;
			this.uqInsideV1.BackColor5 = System.Drawing.SystemColors.Window;
			this.uqInsideV1.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.uqInsideV1.ColCount = 3;
			this.uqInsideV1.ColHeaderWidth = 110;
			this.uqInsideV1.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.uqInsideV1.ForeColor1 = System.Drawing.Color.Empty;
			this.uqInsideV1.ForeColor2 = System.Drawing.Color.Empty;
			this.uqInsideV1.ForeColor3 = System.Drawing.Color.Empty;
			this.uqInsideV1.ForeColor4 = System.Drawing.Color.Empty;
			this.uqInsideV1.ForeColor5 = System.Drawing.Color.Empty;
			this.uqInsideV1.Location = new System.Drawing.Point(191, 30);
			this.uqInsideV1.Margin = new System.Windows.Forms.Padding(10, 6, 0, 1);
			this.uqInsideV1.Name = "uqInsideV1";
			this.uqInsideV1.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
			this.uqInsideV1.Size = new System.Drawing.Size(287, 11);
			this.uqInsideV1.TabIndex = 4;
			this.uqInsideV1.Text1 = "TSEN 1";
			this.uqInsideV1.Text2 = "TSEN 2";
			this.uqInsideV1.Text3 = "TSEN 3";
			this.uqInsideV1.Text4 = "";
			this.uqInsideV1.Text5 = "";
			// 
			// uqHumidityMax1ry
			// 
			this.uqHumidityMax1ry.Alignment = System.Drawing.StringAlignment.Far;
			this.uqHumidityMax1ry.AllowNarrowSetWidth = true;
			this.uqHumidityMax1ry.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
			this.uqHumidityMax1ry.BackColor1 = System.Drawing.Color.Empty;
			this.uqHumidityMax1ry.BackColor2 = System.Drawing.Color.Empty;
			this.uqHumidityMax1ry.BackColor3 = System.Drawing.Color.Empty;
			this.uqHumidityMax1ry.BackColor4 = System.Drawing.Color.Empty;
			this.uqHumidityMax1ry.BackColor5 = System.Drawing.Color.Empty;
			this.uqHumidityMax1ry.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.uqHumidityMax1ry.ColCount = 3;
			this.uqHumidityMax1ry.ColHeaderWidth = 110;
			this.uqHumidityMax1ry.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.uqHumidityMax1ry.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
			this.uqHumidityMax1ry.ForeColor1 = System.Drawing.Color.Empty;
			this.uqHumidityMax1ry.ForeColor2 = System.Drawing.Color.Empty;
			this.uqHumidityMax1ry.ForeColor3 = System.Drawing.Color.Empty;
			this.uqHumidityMax1ry.ForeColor4 = System.Drawing.Color.Empty;
			this.uqHumidityMax1ry.ForeColor5 = System.Drawing.Color.Empty;
			this.uqHumidityMax1ry.IsSplit = true;
			this.uqHumidityMax1ry.Location = new System.Drawing.Point(191, 111);
			this.uqHumidityMax1ry.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
			this.uqHumidityMax1ry.MaxRatio = 0.9F;
			this.uqHumidityMax1ry.Name = "uqHumidityMax1ry";
			this.uqHumidityMax1ry.PortionDistance = 0F;
			this.uqHumidityMax1ry.Size = new System.Drawing.Size(287, 30);
			this.uqHumidityMax1ry.TabIndex = 5;
			this.uqHumidityMax1ry.Text = "Humidity Max [%]";
			this.uqHumidityMax1ry.Text1 = "";
			this.uqHumidityMax1ry.Text2 = "";
			this.uqHumidityMax1ry.Text3 = "";
			this.uqHumidityMax1ry.Text4 = "";
			this.uqHumidityMax1ry.Text5 = null;
			this.uqHumidityMax1ry.TextUnder1 = null;
			this.uqHumidityMax1ry.TextUnder2 = null;
			this.uqHumidityMax1ry.TextUnder3 = null;
			this.uqHumidityMax1ry.TextUnder4 = null;
			this.uqHumidityMax1ry.TextUnder5 = null;
			// 
			// uqHumidityMin1ry
			// 
			this.uqHumidityMin1ry.Alignment = System.Drawing.StringAlignment.Far;
			this.uqHumidityMin1ry.AllowNarrowSetWidth = true;
			this.uqHumidityMin1ry.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uqHumidityMin1ry.BackColor1 = System.Drawing.Color.Empty;
			this.uqHumidityMin1ry.BackColor2 = System.Drawing.Color.Empty;
			this.uqHumidityMin1ry.BackColor3 = System.Drawing.Color.Empty;
			this.uqHumidityMin1ry.BackColor4 = System.Drawing.Color.Empty;
			this.uqHumidityMin1ry.BackColor5 = System.Drawing.Color.Empty;
			this.uqHumidityMin1ry.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.uqHumidityMin1ry.ColCount = 3;
			this.uqHumidityMin1ry.ColHeaderWidth = 110;
			this.uqHumidityMin1ry.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.uqHumidityMin1ry.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
			this.uqHumidityMin1ry.ForeColor1 = System.Drawing.Color.Empty;
			this.uqHumidityMin1ry.ForeColor2 = System.Drawing.Color.Empty;
			this.uqHumidityMin1ry.ForeColor3 = System.Drawing.Color.Empty;
			this.uqHumidityMin1ry.ForeColor4 = System.Drawing.Color.Empty;
			this.uqHumidityMin1ry.ForeColor5 = System.Drawing.Color.Empty;
			this.uqHumidityMin1ry.IsSplit = true;
			this.uqHumidityMin1ry.Location = new System.Drawing.Point(191, 144);
			this.uqHumidityMin1ry.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
			this.uqHumidityMin1ry.MaxRatio = 0.9F;
			this.uqHumidityMin1ry.Name = "uqHumidityMin1ry";
			this.uqHumidityMin1ry.PortionDistance = 0F;
			this.uqHumidityMin1ry.Size = new System.Drawing.Size(287, 30);
			this.uqHumidityMin1ry.TabIndex = 7;
			this.uqHumidityMin1ry.Text = "Humidity Min [%]";
			this.uqHumidityMin1ry.Text1 = "";
			this.uqHumidityMin1ry.Text2 = "";
			this.uqHumidityMin1ry.Text3 = "";
			this.uqHumidityMin1ry.Text4 = "";
			this.uqHumidityMin1ry.Text5 = null;
			this.uqHumidityMin1ry.TextUnder1 = null;
			this.uqHumidityMin1ry.TextUnder2 = null;
			this.uqHumidityMin1ry.TextUnder3 = null;
			this.uqHumidityMin1ry.TextUnder4 = null;
			this.uqHumidityMin1ry.TextUnder5 = null;
			// 
			// uqHumidityMax2ry
			// 
			this.uqHumidityMax2ry.Alignment = System.Drawing.StringAlignment.Far;
			this.uqHumidityMax2ry.AllowNarrowSetWidth = true;
			this.uqHumidityMax2ry.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
			this.uqHumidityMax2ry.BackColor1 = System.Drawing.Color.Empty;
			this.uqHumidityMax2ry.BackColor2 = System.Drawing.Color.Empty;
			this.uqHumidityMax2ry.BackColor3 = System.Drawing.Color.Empty;
			this.uqHumidityMax2ry.BackColor4 = System.Drawing.Color.Empty;
			this.uqHumidityMax2ry.BackColor5 = System.Drawing.Color.Empty;
			this.uqHumidityMax2ry.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.uqHumidityMax2ry.ColCount = 3;
			this.uqHumidityMax2ry.ColHeaderWidth = 0;
			this.uqHumidityMax2ry.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.uqHumidityMax2ry.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
			this.uqHumidityMax2ry.ForeColor1 = System.Drawing.Color.Empty;
			this.uqHumidityMax2ry.ForeColor2 = System.Drawing.Color.Empty;
			this.uqHumidityMax2ry.ForeColor3 = System.Drawing.Color.Empty;
			this.uqHumidityMax2ry.ForeColor4 = System.Drawing.Color.Empty;
			this.uqHumidityMax2ry.ForeColor5 = System.Drawing.Color.Empty;
			this.uqHumidityMax2ry.IsSplit = true;
			this.uqHumidityMax2ry.Location = new System.Drawing.Point(481, 111);
			this.uqHumidityMax2ry.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
			this.uqHumidityMax2ry.MaxRatio = 0.9F;
			this.uqHumidityMax2ry.Name = "uqHumidityMax2ry";
			this.uqHumidityMax2ry.PortionDistance = 0F;
			this.uqHumidityMax2ry.Size = new System.Drawing.Size(177, 30);
			this.uqHumidityMax2ry.TabIndex = 6;
			this.uqHumidityMax2ry.Text1 = "";
			this.uqHumidityMax2ry.Text2 = "";
			this.uqHumidityMax2ry.Text3 = "";
			this.uqHumidityMax2ry.Text4 = "";
			this.uqHumidityMax2ry.Text5 = null;
			this.uqHumidityMax2ry.TextUnder1 = null;
			this.uqHumidityMax2ry.TextUnder2 = null;
			this.uqHumidityMax2ry.TextUnder3 = null;
			this.uqHumidityMax2ry.TextUnder4 = null;
			this.uqHumidityMax2ry.TextUnder5 = null;
			// 
			// uqHumidityMin2ry
			// 
			this.uqHumidityMin2ry.Alignment = System.Drawing.StringAlignment.Far;
			this.uqHumidityMin2ry.AllowNarrowSetWidth = true;
			this.uqHumidityMin2ry.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uqHumidityMin2ry.BackColor1 = System.Drawing.Color.Empty;
			this.uqHumidityMin2ry.BackColor2 = System.Drawing.Color.Empty;
			this.uqHumidityMin2ry.BackColor3 = System.Drawing.Color.Empty;
			this.uqHumidityMin2ry.BackColor4 = System.Drawing.Color.Empty;
			this.uqHumidityMin2ry.BackColor5 = System.Drawing.Color.Empty;
			this.uqHumidityMin2ry.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.uqHumidityMin2ry.ColCount = 3;
			this.uqHumidityMin2ry.ColHeaderWidth = 0;
			this.uqHumidityMin2ry.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.uqHumidityMin2ry.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
			this.uqHumidityMin2ry.ForeColor1 = System.Drawing.Color.Empty;
			this.uqHumidityMin2ry.ForeColor2 = System.Drawing.Color.Empty;
			this.uqHumidityMin2ry.ForeColor3 = System.Drawing.Color.Empty;
			this.uqHumidityMin2ry.ForeColor4 = System.Drawing.Color.Empty;
			this.uqHumidityMin2ry.ForeColor5 = System.Drawing.Color.Empty;
			this.uqHumidityMin2ry.IsSplit = true;
			this.uqHumidityMin2ry.Location = new System.Drawing.Point(481, 144);
			this.uqHumidityMin2ry.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
			this.uqHumidityMin2ry.MaxRatio = 0.9F;
			this.uqHumidityMin2ry.Name = "uqHumidityMin2ry";
			this.uqHumidityMin2ry.PortionDistance = 0F;
			this.uqHumidityMin2ry.Size = new System.Drawing.Size(177, 30);
			this.uqHumidityMin2ry.TabIndex = 8;
			this.uqHumidityMin2ry.Text1 = "";
			this.uqHumidityMin2ry.Text2 = "";
			this.uqHumidityMin2ry.Text3 = "";
			this.uqHumidityMin2ry.Text4 = "";
			this.uqHumidityMin2ry.Text5 = null;
			this.uqHumidityMin2ry.TextUnder1 = null;
			this.uqHumidityMin2ry.TextUnder2 = null;
			this.uqHumidityMin2ry.TextUnder3 = null;
			this.uqHumidityMin2ry.TextUnder4 = null;
			this.uqHumidityMin2ry.TextUnder5 = null;
			// 
			// ViewSubA2300PeakTEMPV2
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.Controls.Add(this.uqOutsideMin);
			this.Controls.Add(this.uqOutsideMax);
			this.Controls.Add(this.uqHumidityMin2ry);
			this.Controls.Add(this.uqInsideMin2ry);
			this.Controls.Add(this.uqHumidityMin1ry);
			this.Controls.Add(this.uqInsideMin1ry);
			this.Controls.Add(this.uqHumidityMax2ry);
			this.Controls.Add(this.uqInsideMax2ry);
			this.Controls.Add(this.uqHumidityMax1ry);
			this.Controls.Add(this.uqInsideMax1ry);
			this.Controls.Add(this.usTop);
			this.Controls.Add(this.ubClose);
			this.Controls.Add(this.uqInsideV2);
			this.Controls.Add(this.uqInsideV1);
			this.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
			this.Name = "ViewSubA2300PeakTEMPV2";
			this.Padding = new System.Windows.Forms.Padding(3, 3, 3, 8);
			this.Size = new System.Drawing.Size(725, 182);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
