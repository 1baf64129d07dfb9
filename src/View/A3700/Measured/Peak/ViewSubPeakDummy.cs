/*
 * Placeholder peak view that shows only a title and a close button. The title is built from
 * ModuleType and from the module ID in a WatchSubPeakDummy source. RefreshData fills that source
 * from any MeasuredPeakModule, or resets it on null.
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
	public partial class ViewSubPeakDummy : UserControl, IModulePeak
	{
		public ViewSubPeakDummy()
		{
			InitializeComponent();

			this.ModuleID = 0xFFFF;

			Color borderColor = SystemColors.ActiveBorder.BlendWith(this.BackColor, 50);
			this.SetStyleRoundedBorder(borderColor, 0, DashStyle.Solid);
		}

		protected override void OnLoad(EventArgs e)
		{
			// The doubled braces come out of string.Format as {0}, so the format becomes "<type
			// display string> Max/Min [{0}]", with the module ID filled in later; ModuleType must
			// therefore be set before load.
			var provDynTitle = new ProviderViaFormat(string.Format("{0} Max/Min [{{0}}]", this.ModuleType.ToDisplayString()), null);
			BizBinding.AddBindingWithEvents(this.usTop, f => f.Text, this._viewSource.ModuleID, i => i.Parameter, provDynTitle, false, null, -1, false);

			base.OnLoad(e);
		}

		public WatchSubPeakDummy ViewSource
		{
			get { return this._viewSource; }
			set { this._viewSource = value; }
		}

		#region IModulePeak implementation

		public ModuleTypeInfo ModuleType { get; set; }

		/// <summary>
		/// Any module type is accepted here, and a null input resets the source but leaves ModuleID
		/// at its last value.
		/// </summary>
		public void RefreshData(MeasuredPeakModule data)
		{
			// do not remove null - fine to happen
			if (data != null)
			{
				MeasuredPeakModule module = data;

				this.ModuleID = module.ModuleID;

				this._viewSource.ApplyChanges(module);
			}
			else this._viewSource.ResetChanges();
		}

		public ushort ModuleID { get; set; }

		public void Assign(string ipAddress)
		{
			this._lastIPAddress = ipAddress;
		}

		#endregion

		private string _lastIPAddress = null;
		private WatchSubPeakDummy _viewSource = new WatchSubPeakDummy();

		private void ubClose_Click(object sender, EventArgs e)
		{
			this.Visible = false;
		}
	}

}//namespace
