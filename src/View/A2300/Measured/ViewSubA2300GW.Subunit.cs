/*
 * Shows one subunit's measured data: Apply loads gateway readings into ViewSource and records
 * their SubunitID, and the close button hides the control without disposing it.
 */
using LanvoNix.Modbus.A2300.Config;
using LanvoNix.Modbus.A2300.Measured;
using System;
using System.Windows.Forms;

namespace LanvoNix.View.A2300.Measured
{
    public partial class ViewSubA2300GW : UserControl, ISubunit
    {
        public void Apply(MeasuredDataSubunit data)
        {
			// Data of any other subunit type clears ViewSource and leaves SubunitID unchanged.
			if(data is MeasuredDataGW dataGW)
			{
				SubunitID = dataGW.SubunitID;

				ViewSource.ApplyChanges(dataGW);
			}
			else
				ViewSource.ResetChanges();

		}
		public void Assign(string ipAddress)
		{
		}
		private void UbClose_Click(object sender, EventArgs e)
		{
			this.Visible = false;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
