using System;
using System.Linq;
using DeviceStandIn;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.A2300.Measured;
using Xunit;

namespace AccuraSetup.Tests.A2300
{
    /// <summary>
    /// Panel View's "RJ12 Port" lists: the measured subunits it reads carry each unit's RJ12 port
    /// from the unit table (the image puts units 0 and 1 on port A, 2..5 on port B).
    /// </summary>
    public class A2300PanelViewTests : IDisposable
    {
        private readonly Device _device = new Device();
        private readonly TcpServer _server;
        private readonly ModbusTcpClient _client;

        public A2300PanelViewTests()
        {
            _device.LoadImage(StandInImages.Find("a2300.txt"));
            _server = TcpServer.Start(_device, "127.0.0.1:0");
            _client = ModbusTcpClient.Create("127.0.0.1", _server.Endpoint.Port);
        }

        public void Dispose()
        {
            _client.Dispose();
            _server.Dispose();
        }

        [Fact]
        public void MeasuredSubunitsCarryTheirRJ12Port()
        {
            // As ViewA2300PanelView.GetLambda reads it.
            var device = new A2300Device(_client);
            device.SetAggregationSelection(AggregationSelection.Aggregation1);
            var data = device.GetMeasuredData_ForPanelView(null);

            Assert.Equal(new ushort[] { 0, 1 }, data.Subunits.Where(f => f.Port == RJ12PortType.A).Select(f => f.SubunitID));
            Assert.Equal(new ushort[] { 2, 3, 4, 5 }, data.Subunits.Where(f => f.Port == RJ12PortType.B).Select(f => f.SubunitID));
        }
    }
}
