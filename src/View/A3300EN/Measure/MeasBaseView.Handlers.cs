/*
 * Event handlers and helpers for a measurement view. A read helper wraps the Modbus client to
 * fetch base measurements. Shared device data sets the voltage header labels by wiring mode.
 * Refreshes come from the reset button or from a timer tick that is passed to the UI thread. The
 * auto-refresh checkbox switches between timer and manual refresh, and closing detaches and
 * disposes the control along with its timer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3300E;
using LanvoNix.Modbus.A3300EN.Measured;
using LanvoNix.Modbus.Shared;
using LanvoNix.Presentation;

namespace LanvoNix.View.A3300EN.Measure
{
    public partial class MeasBaseView : UserControl, IPollableRtu, ITransformAuthority, IReportee<SharedTypeA3300>
    {
        private StuffMeasBaseV2 GetLambda(ModbusRtuClient d)
        {
            A3300EDevice dEn = new A3300EDevice(d);
            return dEn.GetA3300ENMeasuredBaseV2();
        }

        private void GetSharedA3300Data()
        {
            // Uses only the first stored address; if the shared data is null, the wiring mode
            // becomes null and the default A/B/C labels apply.
            SharedDataA3300 data = SharedA3300.GetData(_lastDeviceAddress.FirstOrDefault());
            _wiringMode = data?.WiringMode;

            switch (_wiringMode)
            {
                // Three-phase three-wire shows line-to-line pairs instead of single phases.
                case WiringMode.Wiring_3P3W:
                    this.ulHeaderVFund.Text1 = "AB";
                    this.ulHeaderVFund.Text2 = "BC";
                    this.ulHeaderVFund.Text3 = "CA";
                    break;
                default:
                    this.ulHeaderVFund.Text1 = "A";
                    this.ulHeaderVFund.Text2 = "B";
                    this.ulHeaderVFund.Text3 = "C";
                    break;
            }
        }

        private void UbReset_Click(object sender, EventArgs e) => RefreshMany();

        private void UbClose_Click(object sender, EventArgs e)
        {
            Panel p = Parent as Panel;

            // Closing does nothing unless the parent is a Panel.
            if (p == null)
                return;

            lock (_syncObject)
            {
                p.Controls.Remove(this);
                Dispose();
            }
        }

        private void Timer_Elapsed(object sender, EventArgs e)
        {
            // Skips a tick while a refresh is still marked running, so ticks do not pile up.
            if (_isRunning)
                return;

            // BeginInvoke needs a window handle, so ticks before creation or after disposal are
            // dropped.
            if (!IsHandleCreated) return;
            if (InvokeRequired)
                BeginInvoke(new Action(RefreshMany));
            else
                RefreshMany();
        }

        private void CbAutoRefresh_CheckedChanged(object sender, EventArgs e)
        {
            _timer.Enabled = cbAutoRefresh.Checked;
            // The manual controls are disabled while the timer drives refreshes.
            pAuto.Enabled = !cbAutoRefresh.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            if (disposing && _timer != null)
                _timer.Dispose();

            base.Dispose(disposing);
        }
    }
}
