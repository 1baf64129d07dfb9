using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700;
using LanvoNix.Modbus.A3700.Calib;
using LanvoNix.View.A3700N;

namespace LanvoNix.View.A3700.Wide
{
    /// <summary>
    /// The calibration values of the main unit of one meter: the counts and the date, then one row
    /// per calibration point.
    /// </summary>
    [ToolboxItem(false)]
    public class ViewCalibrationData : ViewSingleBase<StuffMainCalibValue>
    {
        private readonly Label lblState = new Label { Dock = DockStyle.Top, Height = 22, TextAlign = ContentAlignment.MiddleLeft };
        private readonly DataGridView dvCalib = new DataGridView
        {
            Dock = DockStyle.Fill,
            ReadOnly = true,
            AllowUserToAddRows = false,
            RowHeadersVisible = false,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
            BackgroundColor = Color.White,
        };

        public ViewCalibrationData() : base("Calibration Data")
        {
            foreach (var name in new[] { "Gain", "Phase", "Index", "Magnitude X", "Magnitude Y", "Phase Y" })
                dvCalib.Columns.Add(name, name);
            pContent.Controls.Add(dvCalib);
            pContent.Controls.Add(lblState);
        }

        protected override StuffMainCalibValue GetData(ModbusTcpClient d, CancellationToken token) => ((A3700Device)d).GetMainCalibParameter();

        protected override void Fill(StuffMainCalibValue data)
        {
            lblState.Text = string.Format("Voltage = {0}, H-Gain Current = {1}, N-Gain Current = {2}, ZCT = {3}, Date = {4}-{5:00}-{6:00}",
                data.NumberOfVoltage, data.NumberOfHGainCurrent, data.NumberOfNGainCurrent, data.NumberOfZCT,
                data.CalibrationYear, data.CalibrationMonth, data.CalibrationDay);
            dvCalib.Rows.Clear();
            foreach (var p in data.Items)
                dvCalib.Rows.Add(p.GainType, p.PhaseType.ToDisplayString(), p.Index, p.MagnitudeX, p.MagnitudeY, p.PhaseY);
        }
    }
}
