using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LanvoNix.Modbus.A2300.Measured;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2300.Measured
{
    /// <summary>
    /// Measured data of a DCM subunit: instantaneous DC values, capacity and statistics, energy
    /// and pulse counters, one caption and value a row.
    /// </summary>
    [ToolboxItem(false)]
    public class ViewSubA2300DCM : UserControl, ISubunit
    {
        private readonly UserMenuTitle usTop = new UserMenuTitle();
        private readonly TableLayoutPanel table = new TableLayoutPanel();

        public SubunitTypeInfo SubunitType => SubunitTypeInfo.DCM;
        public ushort SubunitID { get; set; }
        public WatchSubA2300DCM ViewSource { get; set; } = new WatchSubA2300DCM();

        public ViewSubA2300DCM()
        {
            SuspendLayout();
            Font = new Font("Segoe UI", 9F);
            BackColor = SystemColors.Window;
            Padding = new Padding(3, 3, 3, 8);
            usTop.Dock = DockStyle.Top;
            usTop.Alignment = StringAlignment.Near;
            usTop.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            usTop.Size = new Size(360, 24);
            table.Dock = DockStyle.Fill;
            table.ColumnCount = 2;
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            Controls.Add(table);
            Controls.Add(usTop);
            ResumeLayout(false);
            this.SetStyleRoundedBorder(_ConstantsView.Boarder);
        }

        protected override void OnLoad(EventArgs e)
        {
            var convDc = new ProviderSingleStdPrefix() { UseNegative = true };
            var convSgl = new ProviderSingle(1);
            usTop.AddBindingWithEvents(f => f.Text, ViewSource.FullName, i => i.Parameter);
            AddRow("DC Voltage [V]", ViewSource.DCVoltage, convDc);
            AddRow("DC Current [A]", ViewSource.DCCurrent, convDc);
            AddRow("DC Power [W]", ViewSource.DCPower, convDc);
            AddRow("DC Energy [Wh]", ViewSource.DCEnergy, convDc);
            AddRow("Temperature", ViewSource.Temperature, convSgl);
            AddRow("Capacity (+)", ViewSource.CapPositive, convDc);
            AddRow("Capacity (-)", ViewSource.CapNegative, convDc);
            AddRow("Voltage Max", ViewSource.VoltMax, convDc);
            AddRow("Voltage Min", ViewSource.VoltMin, convDc);
            AddRow("Voltage Avg", ViewSource.VoltAvg, convDc);
            AddRow("Current (+) Max", ViewSource.CurrPosMax, convDc);
            AddRow("Current (+) Avg", ViewSource.CurrPosAvg, convDc);
            AddRow("Cycles", ViewSource.CntCycle, null);
            AddRow("Energy Received [Wh]", ViewSource.DCEnergyReceived, null);
            AddRow("Energy Delivered [Wh]", ViewSource.DCEnergyDelivered, null);
            AddRow("Output Pulses", ViewSource.NumberOfOutputPulse, null);
            AddRow("Remnant Pulses", ViewSource.NumberOfRemnantPulse, null);
            AddRow("Rating", ViewSource.RatingVoltage, new ProviderViaFormat("{0} V"));
            Height = usTop.Height + table.RowCount * 22 + Padding.Vertical;
            base.OnLoad(e);
        }

        private void AddRow(string caption, XObject field, IParseProvider conv)
        {
            var value = new UserShape { Dock = DockStyle.Fill, Alignment = StringAlignment.Far };
            value.AddBindingWithEvents(f => f.Text, field, i => i.Parameter, conv);
            table.RowStyles.Add(new RowStyle(SizeType.Absolute, 22));
            table.Controls.Add(new UserShape { Dock = DockStyle.Fill, Alignment = StringAlignment.Near, Text = caption }, 0, table.RowCount);
            table.Controls.Add(value, 1, table.RowCount);
            table.RowCount++;
        }

        public void Apply(MeasuredDataSubunit data)
        {
            var dcm = data as MeasuredDataDCM;
            if (dcm != null)
            {
                SubunitID = dcm.SubunitID;
                ViewSource.ApplyChanges(dcm);
            }
            else
            {
                ViewSource.ResetChanges();
            }
        }

        public void Assign(string ipAddress) { }
    }
}
