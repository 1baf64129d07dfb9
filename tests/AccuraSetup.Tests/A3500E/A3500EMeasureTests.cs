using System;
using System.IO;
using System.Linq;
using System.Threading;
using DeviceStandIn;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Measure;
using LanvoNix.View.A3700N.Measure;
using Xunit;

namespace AccuraSetup.Tests.A3500E
{
    /// <summary>
    /// The A3500E Measured Data screen's power, read as MeasView reads it (A3700NMeasure on the
    /// A3500E's TamperedModbus) and shown through its watch, against the device stand-in loaded with
    /// stubs/DeviceStandIn/images/a3500e.txt.
    /// </summary>
    public class A3500EMeasureTests : IDisposable
    {
        private readonly Device _device = new Device();
        private readonly TcpServer _server;
        private readonly ModbusTcpClient _client;

        public A3500EMeasureTests()
        {
            _device.LoadImage(StandInImages.Find("a3500e.txt"));
            _server = TcpServer.Start(_device, "127.0.0.1:0");
            _client = ModbusTcpClient.Create("127.0.0.1", _server.Endpoint.Port);
        }

        public void Dispose()
        {
            _client.Dispose();
            _server.Dispose();
        }

        // The meter gives power in W: 7850 W shows as "7.850 k" under the header's [W].
        [Fact]
        public void PowerShowsInWatts()
        {
            var data = ((A3700NMeasure)new TamperedModbus(AccuraType.A3500E, _client))
                .GetMeasuredData(AggregationType.BaseAggregation, null, IndexUpdateType.Newest, CancellationToken.None);
            var main = data.Modules.OfType<StuffMeasMain>().First();
            Assert.Equal(7850f, main.PTotal);

            var watch = new MeasMainWatch();
            watch.ApplyChanges(main);
            Assert.Equal("7.850\u2009k", watch.PTotal.ToString());
            Assert.Equal("500.0", watch.QA.ToString());
        }
    }
}
