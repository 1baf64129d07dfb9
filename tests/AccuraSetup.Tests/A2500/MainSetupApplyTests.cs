using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using DeviceStandIn;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2500.Main;
using LanvoNix.Modbus.Common;
using LanvoNix.Presentation;
using LanvoNix.View;
using LanvoNix.View.A2500.Main;
using LanvoNix.View.Handler;
using Xunit;

namespace AccuraSetup.Tests.A2500
{
    /// <summary>
    /// Main > System Setup's Apply (ApplyMany, through WatchableHandlerEx.ApplyChangesSmart)
    /// against the device stand-in loaded with stubs/DeviceStandIn/images/a2500.txt, and against
    /// a meter that does not answer, as a retry of a meter still unreachable is.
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

        [Fact]
        public void ApplyToAMeterThatDoesNotAnswerReportsItFailed()
        {
            var server = TcpServer.Start(new Device(), "127.0.0.1:0");
            var address = "127.0.0.1:" + server.Endpoint.Port;
            server.Dispose();
            var context = SynchronizationContext.Current;
            var ui = new UiQueue();
            try
            {
                SynchronizationContext.SetSynchronizationContext(ui);
                XBatchResult result = null;
                var isChanged = false;
                WatchableHandler.From(AccuraType.A2500).ApplyChangesSmart<StuffMainSystemSetup, SectionType>(new List<string> { address }, new MainSystemSetupWatch(),
                    d => d.GetData(new BizMainSystemSetup()), (d, r, f) => { }, false, (ts, r, c) => { result = r; isChanged = c; });
                ui.Pump(() => result != null);

                Assert.True(isChanged);
                Assert.Equal(new[] { address }, result.Fail);
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(context);
            }
        }
    }
}
