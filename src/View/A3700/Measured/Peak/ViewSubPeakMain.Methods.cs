/*
 * Backs a peak-measurement panel that can be refreshed from data, remember an address, hide itself
 * and free its components.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using LanvoNix.Modbus.A3700.Measured.Peak;

namespace LanvoNix.View.A3700.Measured.Peak
{
    public partial class ViewSubPeakMain : UserControl
    {
        /// <summary>
        /// A null argument resets ViewSource so stale values are not left on screen; otherwise the
        /// new data is applied.
        /// </summary>
        public void RefreshData(MeasuredPeakMain data)
        {
            if (data != null)
            {
                ViewSource.ApplyChanges(data);
            }
            else
            {
                ViewSource.ResetChanges();
            }

        }
        public void Assign(string ipAddress)
        {
            if (_lastIPAddress != ipAddress)
                _lastIPAddress = ipAddress;
        }

        #region GUI Events
        private void UbClose_Click(object sender, EventArgs e)
        {
            // Hiding keeps the control and its state for reuse.
            this.Visible = false;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose, not during finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
