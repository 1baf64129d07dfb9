/*
 * Shows the peak values of a DC module. For DC voltage, DC current and battery current it shows a
 * maximum and a minimum, each with a timestamp beneath, under a title that carries the module ID.
 * The control is a view over a WatchSubPeakDC source. OnLoad binds the labels to that source's
 * fields, and RefreshData either pushes MeasuredPeakDC data into the source or resets it. The
 * close button only hides the control.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;
using LanvoNix.Modbus.A3700.Measured;
using LanvoNix.Modbus.A3700.Measured.Peak;

namespace LanvoNix.View.A3700.Measured.Peak
{
	[ToolboxItem(false)]
	public partial class ViewSubPeakDC : UserControl, IModulePeak
	{
		public ViewSubPeakDC()
		{
			InitializeComponent();

			// 0xFFFF is the ModuleID held while no DC data has been applied, and RefreshData sets
			// it again whenever it gets data that is not MeasuredPeakDC.
			this.ModuleID = 0xFFFF;

			// The border colour blends the system active-border colour with this control's
			// background and is drawn as a solid rounded border.
			Color borderColor = SystemColors.ActiveBorder.BlendWith(this.BackColor, 50);
			this.SetStyleRoundedBorder(borderColor, 0, DashStyle.Solid);
		}

		protected override void OnLoad(EventArgs e)
		{
			// One provider of each kind is shared by the bindings that use it. provSingle formats
			// the six values into Text1 (Max) and Text2 (Min), and provTimespan formats the six
			// timestamps into TextUnder1 and TextUnder2.
			var provSingle = new ProviderSingle(3);
			var provTimespan = new ProviderUint2Timespan();

			// The source fields are read from _viewSource at the moment OnLoad runs, so a
			// ViewSource assigned after load is not picked up by any of these bindings and must be
			// set before the control loads.
			BizBinding.AddBindingWithEvents(this.uqVdc, f => f.Text1, this._viewSource.DC_Voltage_Max, i => i.Parameter, provSingle, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.uqVdc, f => f.Text2, this._viewSource.DC_Voltage_Min, i => i.Parameter, provSingle, false, null, -1, false);

			BizBinding.AddBindingWithEvents(this.uqIdc, f => f.Text1, this._viewSource.DC_Current_Max, i => i.Parameter, provSingle, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.uqIdc, f => f.Text2, this._viewSource.DC_Current_Min, i => i.Parameter, provSingle, false, null, -1, false);

			BizBinding.AddBindingWithEvents(this.uqIBatt, f => f.Text1, this._viewSource.Battery_Current_Max, i => i.Parameter, provSingle, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.uqIBatt, f => f.Text2, this._viewSource.Battery_Current_Min, i => i.Parameter, provSingle, false, null, -1, false);


			BizBinding.AddBindingWithEvents(this.uqVdc, f => f.TextUnder1, this._viewSource.DC_Voltage_Max_Timestamp, i => i.Parameter, provTimespan, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.uqVdc, f => f.TextUnder2, this._viewSource.DC_Voltage_Min_Timestamp, i => i.Parameter, provTimespan, false, null, -1, false);

			BizBinding.AddBindingWithEvents(this.uqIdc, f => f.TextUnder1, this._viewSource.DC_Current_Max_Timestamp, i => i.Parameter, provTimespan, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.uqIdc, f => f.TextUnder2, this._viewSource.DC_Current_Min_Timestamp, i => i.Parameter, provTimespan, false, null, -1, false);

			BizBinding.AddBindingWithEvents(this.uqIBatt, f => f.TextUnder1, this._viewSource.Battery_Current_Max_Timestamp, i => i.Parameter, provTimespan, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.uqIBatt, f => f.TextUnder2, this._viewSource.Battery_Current_Min_Timestamp, i => i.Parameter, provTimespan, false, null, -1, false);

			// The title replaces the designer text "DC Module Max/Min [ab]" with this format,
			// filled with the source's ModuleID.
			var provDynTitle = new ProviderViaFormat("DC Module [{0}]", null);
			BizBinding.AddBindingWithEvents(this.usTop, f => f.Text, this._viewSource.ModuleID, i => i.Parameter, provDynTitle, false, null, -1, false);

			base.OnLoad(e);
		}

		public WatchSubPeakDC ViewSource
		{
			get { return this._viewSource; }
			set { this._viewSource = value; }
		}

		#region IModulePeak implementation

		public ModuleTypeInfo ModuleType
		{
			get { return ModuleTypeInfo.DC; }
		}

		public void RefreshData(MeasuredPeakModule data)
		{
			// The as cast yields null both for null input and for a module of another type, so
			// either case falls to the reset branch.
			var dc = (data as MeasuredPeakDC);
			if (dc != null)
			{
				this.ModuleID = dc.ModuleID;

				this._viewSource.ApplyChanges(dc);
			}
			else
			{
				this._viewSource.ResetChanges();
				this.ModuleID = 0xFFFF;
			}
		}

		public ushort ModuleID { get; set; }

		/// <summary>
		/// Only records the address; a repeated address returns early, and nothing else here uses
		/// it.
		/// </summary>
		public void Assign(string ipAddress)
		{
			if (this._lastIPAddress == ipAddress) return;

			this._lastIPAddress = ipAddress;
		}

		#endregion

		private string _lastIPAddress = null;
		private WatchSubPeakDC _viewSource = new WatchSubPeakDC();

		/// <summary>
		/// Closing hides the control; it is not removed from its parent or disposed here.
		/// </summary>
		private void ubClose_Click(object sender, EventArgs e)
		{
			this.Visible = false;
		}
	}

}//namespace
