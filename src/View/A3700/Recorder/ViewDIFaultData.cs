using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700;
using LanvoNix.View.A3700.Wide;
using LanvoNix.View.A3700N;

namespace LanvoNix.View.A3700.Recorder
{
    /// <summary>
    /// The DI fault records of one meter as it holds them now (GetFaultRecordPrev): the
    /// selected index, the remaining count and the valid records of the page.
    /// </summary>
    [ToolboxItem(false)]
    public class ViewDIFaultData : ViewSingleBase<FaultRecord>
    {
        private readonly Label lblState = new Label { Dock = DockStyle.Top, Height = 22, TextAlign = ContentAlignment.MiddleLeft };
        private readonly DataGridView dvFault = new DataGridView
        {
            Dock = DockStyle.Fill,
            ReadOnly = true,
            AllowUserToAddRows = false,
            RowHeadersVisible = false,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
            BackgroundColor = Color.White,
        };

        public ViewDIFaultData() : base("DI Fault Data")
        {
            foreach (var name in new[] { "Index", "Date", "IP Address", "Module ID", "Channel", "Status" })
                dvFault.Columns.Add(name, name);
            pContent.Controls.Add(dvFault);
            pContent.Controls.Add(lblState);
        }

        protected override FaultRecord GetData(ModbusTcpClient d, CancellationToken token) => ((A3700Device)d).GetFaultRecordPrev();

        protected override void Fill(FaultRecord data)
        {
            lblState.Text = string.Format("Newest Index = {0}, Selection = {1}, Remain = {2}", data.NewestFetchedFaultRecoredIndex, data.IndexSelection, data.RemainCount);
            dvFault.Rows.Clear();
            foreach (var r in data.FaultRecords)
                dvFault.Rows.Add(r.Index, r.Date.ToString("yyyy-MM-dd HH:mm:ss.fff"), string.Format("x.x.{0}.{1}", r.IPAddress3, r.IPAddress4), r.ModuleID, r.OccuredChannel, r.Status);
        }
    }
}
