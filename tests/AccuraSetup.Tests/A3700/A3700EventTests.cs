using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DeviceStandIn;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700;
using LanvoNix.View;
using LanvoNix.View.A3700.Basic;
using LanvoNix.View.A3700.Wide;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using Xunit;

namespace AccuraSetup.Tests.A3700
{
    /// <summary>
    /// The A3700 system event polling and the setup screens' merge of several meters, against the
    /// device stand-in loaded with stubs/DeviceStandIn/images/a3700.txt.
    /// </summary>
    public class A3700EventTests : IDisposable
    {
        private readonly Device _device = new Device();
        private readonly TcpServer _server;
        private readonly ModbusTcpClient _client;

        public A3700EventTests()
        {
            _device.LoadImage(StandInImages.Find("a3700.txt"));
            _server = TcpServer.Start(_device, "127.0.0.1:0");
            _client = ModbusTcpClient.Create("127.0.0.1", _server.Endpoint.Port);
        }

        public void Dispose()
        {
            _client.Dispose();
            _server.Dispose();
        }

        // Polling System Events: each poll brings only the events after the last one read, so the
        // list (and its CSV export) holds each event once.
        [Fact]
        public void SystemEventsPollReadsEachEventOnce()
        {
            A3700Device meter = _client;
            var last = uint.MaxValue;
            var first = meter.GetSystemEventList(true, ref last, CancellationToken.None);
            Assert.Equal(new uint[] { 2, 1 }, first.Select(f => f.EventIndex));

            Assert.Empty(meter.GetSystemEventList(false, ref last, CancellationToken.None));

            // A third event "New": its record in slot 3, then the header's newest index and count.
            _client.WriteMultipleRegisters(31059, 7, new ushort[] { 0, 3, 0x6553, 0xF4E8, 0, 0x4E65, 0x7700 });
            _client.WriteMultipleRegisters(31001, 3, new ushort[] { 0, 3, 3 });
            var next = meter.GetSystemEventList(false, ref last, CancellationToken.None);
            Assert.Equal("3 New", string.Join(",", next.Select(f => f.EventIndex + " " + f.EventMessage)));
        }

        private static object Get(object owner, string name) => owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);

        // System Events: the user selects a second meter while the refresh of the first is still
        // out; neither that refresh nor the second meter's next one shows the first meter's events.
        [Fact]
        public void SystemEventsOfTheMeterLeftDoNotShowForTheNext()
        {
            var second = new Device();
            second.LoadImage(StandInImages.Find("a3700.txt"));
            var ui = new UiQueue();
            var context = SynchronizationContext.Current;
            using (var server = TcpServer.Start(second, "127.0.0.1:0"))
            using (var client = ModbusTcpClient.Create("127.0.0.1", server.Endpoint.Port))
            {
                // The second meter has a third event "New".
                client.WriteMultipleRegisters(31059, 7, new ushort[] { 0, 3, 0x6553, 0xF4E8, 0, 0x4E65, 0x7700 });
                client.WriteMultipleRegisters(31001, 3, new ushort[] { 0, 3, 3 });
                ManagerTcpClient.Stop();
                Assert.True(ManagerTcpClient.AddConnectionIfNotExist("127.0.0.1", _client, true));
                Assert.True(ManagerTcpClient.AddConnectionIfNotExist("127.0.0.2", client, true));
                try
                {
                    using (var form = new Form { Width = 1400, Height = 900 })
                    {
                        var view = new ViewSystemEventData { Dock = DockStyle.Fill };
                        form.Controls.Add(view);
                        form.Show();
                        SynchronizationContext.SetSynchronizationContext(ui);
                        var grid = (DataGridView)Get(view, "dvManaged");
                        view.AssignMany("127.0.0.1", new List<string> { "127.0.0.1" });
                        view.RefreshMany();
                        view.AssignMany("127.0.0.2", new List<string> { "127.0.0.2" });
                        ui.Pump(() => (int)Get(view, "_count") == 1);
                        view.RefreshMany();
                        ui.Pump(() => (int)Get(view, "_count") == 2);
                        Assert.Equal("127.0.0.2 3,127.0.0.2 2,127.0.0.2 1", string.Join(",", grid.Rows.Cast<DataGridViewRow>().Select(f => f.Cells[0].Value + " " + f.Cells[1].Value)));
                    }
                }
                finally
                {
                    SynchronizationContext.SetSynchronizationContext(context);
                    ManagerTcpClient.Stop();
                }
            }
        }

        // Ethernet Setup with two meters checked: equal addresses show (they compare by their
        // text, not by their arrays), and a restore of the same values lists no change.
        [Fact]
        public void SetupAddressesCompareByValue()
        {
            A3700Device meter = _client;
            using (var view = new ViewNetworkSetup())
            {
                view.Info.SetData(new[] { meter.GetNetworkSetup(), meter.GetNetworkSetup() });
                Assert.Equal("192.168.0.100", view.Info.IPAddress.ToString());
                Assert.Equal("192.168.0.1", view.Info.Gateway.ToString());
                Assert.Equal("00:11:22:33:44:55", view.Info.EthernetMacAddress.ToString());

                view.Info.ApplyChanges(meter.GetNetworkSetup());
                Assert.Empty(view.Info.GetChangesFrom(new[] { meter.GetNetworkSetup() }, new List<IParseProvider>(), WatchableDiffType.Different));
            }
        }
    }
}
