using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using DeviceStandIn;
using LanvoNix.Modbus;
using LanvoNix.Presentation;
using LanvoNix.View.A2500.Main;
using Xunit;

namespace AccuraSetup.Tests.A2500
{
    /// <summary>
    /// Main > System Setup's Apply (ApplyMany, through WatchableHandlerEx.ApplyChangesSmart)
    /// against the device stand-in loaded with stubs/DeviceStandIn/images/a2500.txt.
    /// </summary>
    public class MainSetupApplyTests : IDisposable
    {
        private readonly Device _device = new Device();
        private readonly TcpServer _server;

        public MainSetupApplyTests()
        {
            _device.LoadImage(StandInImages.Find("a2500.txt"));
            _server = TcpServer.Start(_device, "127.0.0.1:0");
        }

        public void Dispose()
        {
            ManagerTcpClientWithPort.Stop();
            _server.Dispose();
        }

        private ushort Register(int number)
        {
            var pdu = _device.Handle(1, new byte[] { 3, (byte)((number - 1) >> 8), (byte)(number - 1), 0, 1 });
            return (ushort)(pdu[2] << 8 | pdu[3]);
        }

        [Fact]
        public void ApplyWithNothingChangedWritesNothing()
        {
            var address = "127.0.0.1:" + _server.Endpoint.Port;
            var context = SynchronizationContext.Current;
            var ui = new UiQueue();
            try
            {
                using (var view = new MainSystemSetupView { Alias = AccuraType.A2500 })
                {
                    SynchronizationContext.SetSynchronizationContext(ui);
                    var bottom = (UserLabel)typeof(MainSystemSetupView).GetField("usBottom", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view);
                    var reports = 0;
                    view.OnReporting += (s, e) => reports++;
                    view.AssignMany(address, new List<string> { address });
                    view.RefreshMany();
                    ui.Pump(() => bottom.Text.StartsWith("Refresh"));

                    view.ApplyMany();
                    ui.Pump(() => bottom.Text.StartsWith("Apply"));

                    // The apply words a full write sets: summer time, locale, description, LED.
                    Assert.Equal(new ushort[] { 0, 0, 0, 0 }, new[] { Register(3001), Register(3021), Register(3301), Register(3921) });
                    Assert.Equal(0, reports);
                }
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(context);
            }
        }
    }
}
