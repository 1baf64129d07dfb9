/*
 * Handles the buttons, checkbox and timer of a user control that shows measured values read over
 * Modbus RTU. The reset button and timer ticks both call RefreshMany. The checkbox turns the timer
 * on and disables the pAuto panel. Close removes the control from its parent panel and disposes
 * it.
 */
using System;
using System.Timers;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3300E;
using LanvoNix.Modbus.A3300EN.Measured;

namespace LanvoNix.View.A3300EN.Measure
{
    public partial class MeasNoVolView : UserControl, IPollableRtu, ITransformAuthority
    {
        /// <summary>
        /// Wraps the given RTU client in a new A3300EDevice on each call and returns its no-voltage
        /// measurement read.
        /// </summary>
        private StuffMeasNoVol GetLambda(ModbusRtuClient d)
        {
            var dm = new A3300EDevice(d);
            return dm.GetA3300ENMeasuredNoVol();
        }

        private void UbReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        private void UbClose_Click(object sender, EventArgs e)
        {
            var par = Parent as Panel;
            // Closing does nothing unless the direct parent is a Panel.
            if (par == null) return;

            lock (_syncObject)
            {
                par.Controls.Remove(this);
                Dispose();
            }
        }

        void Timer_Elapsed(object sender, System.EventArgs e)
        {
            // Skips the tick while _isRunning is set or before the window handle exists, since
            // BeginInvoke needs a handle.
            if (_isRunning) return;
            if (!IsHandleCreated) return;
            // BeginInvoke queues RefreshMany on the control's thread without blocking the caller.
            if (InvokeRequired)
                BeginInvoke(new Action(RefreshMany));
            else
                RefreshMany();
        }

        private void CbAutoRefresh_CheckedChanged(object sender, EventArgs e)
        {
            _timer.Enabled = cbAutoRefresh.Checked;
            pAuto.Enabled = !cbAutoRefresh.Checked;
        }

        /// <summary>
        /// Clean all used resources including the timer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // Disposing the timer stops further ticks on a removed control.
            if (disposing && (_timer != null)) _timer.Dispose();

            base.Dispose(disposing);
        }
    }
}
