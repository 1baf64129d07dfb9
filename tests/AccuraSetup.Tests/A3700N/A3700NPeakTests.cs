using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DeviceStandIn;
using LanvoNix.Modbus;
using LanvoNix.View.A3700N.Measure.Peak;
using Xunit;

namespace AccuraSetup.Tests.A3700N
{
    /// <summary>
    /// The A3700N Max/Min screen (MeasViewPeak) reads and fills as the program runs it, against the
    /// device stand-in loaded with stubs/DeviceStandIn/images/a3700n.txt.
    /// </summary>
    public class A3700NPeakTests : IDisposable
    {
        private const BindingFlags Flags = BindingFlags.NonPublic | BindingFlags.Instance;
        private readonly Device _device = new Device();
        private readonly TcpServer _server;
        private readonly ModbusTcpClient _client;

        public A3700NPeakTests()
        {
            _device.LoadImage(StandInImages.Find("a3700n.txt"));
            _server = TcpServer.Start(_device, "127.0.0.1:0");
            _client = ModbusTcpClient.Create("127.0.0.1", _server.Endpoint.Port);
        }

        public void Dispose()
        {
            _client.Dispose();
            _server.Dispose();
        }

        // Display peaks are stamped in seconds from the frame's start (2026-01-01 00:00 UTC in the
        // image): VLN A max at 30600 s, the demand maxima (int stamps) at 7200 s.
        [Fact]
        public void MaxMinStampsShowAsDateAndTime()
        {
            using (var view = new MeasViewPeak { Alias = AccuraType.A3700N })
            {
                var data = typeof(MeasViewPeak).GetMethod("GetData", Flags).Invoke(view, new object[] { _client, CancellationToken.None });
                typeof(MeasViewPeak).GetMethod("Fill", Flags).Invoke(view, new[] { data });

                var main = view.Controls.OfType<Control>().SelectMany(c => c.Controls.OfType<Control>()).SelectMany(c => c.Controls.OfType<MeasMainSubviewPeak3>()).Single();
                var watch = (MeasMainWatchPeak)typeof(MeasMainSubviewPeak3).GetField("_watch", Flags).GetValue(main);
                Assert.Equal("01-01 08:30:00", watch.VLNA_Max_TimeStamp.ToString());
                Assert.Equal("01-01 02:00:00", watch.IDemandA_Max_TimeStamp.ToString());
            }
        }
    }
}
