using System.Collections.Generic;
using System.IO;
using LanvoNix.Modbus.A2750LM;
using LanvoNix.Modbus.A2750LM.Event;
using LanvoNix.View.A2750LM.Event;
using SmartXLS;
using Xunit;

namespace AccuraSetup.Tests.A2750LM
{
    /// <summary>
    /// The Event Data export: ReporteLEvent writes the listed events to an .xlsx workbook.
    /// </summary>
    public class LEventReportTests
    {
        // Rows of two device addresses: each row of the report names its own device.
        [Fact]
        public void EachReportRowCarriesItsOwnDeviceAddress()
        {
            var words = new ushort[20];
            words[4] = 0xA080; words[5] = 0x0003;   // DI event of the A2750LM, channel 3
            var data = new List<LEventData> { A2750LMDevice.MakeEventData(words), A2750LMDevice.MakeEventData(words) };
            var path = Path.GetTempFileName() + ".xlsx";
            try
            {
                new ReporteLEvent().Make(path, data, new[] { "1", "2" });
                using (var wb = new WorkBook())
                {
                    wb.readXLSX(path);
                    Assert.Equal(new[] { "1", "2" }, new[] { wb.getText(2, 0), wb.getText(3, 0) });
                }
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
