using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using DeviceStandIn;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.A2300.Extensions;
using LanvoNix.Modbus.A2500.Main;
using LanvoNix.Modbus.Common;
using LanvoNix.View;
using LanvoNix.View.A2300.Basic;
using LanvoNix.View.A2500.Main;
using LanvoNix.View.Handler;
using Xunit;

namespace AccuraSetup.Tests.View
{
    /// <summary>
    /// WatchableHandler runs a view's Refresh and Apply against the device stand-in, as the A2300
    /// aggregation view does (register block 1411: access word, then source/period/... data).
    /// </summary>
    public class WatchableHandlerTests : IDisposable
    {
        private readonly Device _device = new Device();
        private readonly TcpServer _server;
        private readonly string _address;

        public WatchableHandlerTests()
        {
            var image = Path.GetTempFileName();
            File.WriteAllText(image, "1 2300\n1412 3 300L\n");
            _device.LoadImage(image);
            File.Delete(image);
            _server = TcpServer.Start(_device, "127.0.0.1:0");
            _address = "127.0.0.1:" + _server.Endpoint.Port;
            // The handler reports back through the caller's synchronization context.
            SynchronizationContext.SetSynchronizationContext(new SynchronizationContext());
        }

        public void Dispose() => _server.Dispose();

        private static StuffA2300AggregationConfig GetLambda(ModbusTcpClient d) => d.GetStuff(new BizA2300AggregationConfig());

        private static void SetLambda(ModbusTcpClient d, StuffA2300AggregationConfig r) => d.SetStuff(new BizA2300AggregationConfig(), r);

        private ushort[] Registers(int number, int count)
        {
            var pdu = _device.Handle(1, new byte[] { 3, (byte)((number - 1) >> 8), (byte)(number - 1), 0, (byte)count });
            var values = new ushort[count];
            for (var i = 0; i < count; i++)
                values[i] = (ushort)(pdu[2 + 2 * i] << 8 | pdu[3 + 2 * i]);
            return values;
        }

        private XBatchResult Apply(WatchA2300AggregationConfig watch, List<string> addresses, List<XChangesCore> shown)
        {
            var handler = WatchableHandler.From(AccuraType.A2300, 0);
            handler.ShowChanges = changes => { shown.AddRange(changes); return DialogResult.Yes; };
            XBatchResult result = null;
            using (var done = new ManualResetEventSlim())
            {
                handler.ApplyChanges(addresses, watch, GetLambda, SetLambda, false, (ts, r, isChanged) => { result = r; done.Set(); });
                Assert.True(done.Wait(20000));
            }
            return result;
        }

        [Fact]
        public void RefreshShowsTheDeviceAndApplyChangesWritesTheEdit()
        {
            var watch = new WatchA2300AggregationConfig();
            using (var done = new ManualResetEventSlim())
            {
                WatchableHandler.From(AccuraType.A2300, 0).Refresh(new List<string> { _address }, watch, GetLambda, ts => done.Set(), true);
                Assert.True(done.Wait(20000));
            }
            Assert.Equal(AggregationSource.Aggregation3, watch.Aggregation11Source.Parameter);
            Assert.Equal(300u, watch.Aggregation11Period.Parameter);

            watch.Aggregation11Period.Parameter = 900u;
            var shown = new List<XChangesCore>();
            var result = Apply(watch, new List<string> { _address }, shown);

            Assert.Equal(new[] { _address }, result.Successful);
            var change = Assert.Single(shown);
            Assert.Equal(_address, change.Address);
            Assert.Equal(new object[] { 300u, 900u }, new[] { change.Prev, change.Curr });
            // access word, source 11, period 11 (high word first)
            Assert.Equal(new ushort[] { 1, 3, 0, 900 }, Registers(1411, 4));
        }

        [Fact]
        public void AnAddressThatDoesNotAnswerLandsInFail()
        {
            var watch = new WatchA2300AggregationConfig();
            watch.Aggregation11Period.Parameter = 600u;
            var silent = "127.0.0.1:1";

            var result = Apply(watch, new List<string> { silent, _address }, new List<XChangesCore>());

            Assert.Equal(new[] { silent }, result.Fail);
            Assert.Equal(new[] { _address }, result.Successful);
            Assert.Equal(new ushort[] { 0, 600 }, Registers(1413, 2));
        }

        // A confirmation dialog that fails still ends the Apply (the views turn Apply back on in
        // onComplete), with every address reported failed and nothing written.
        [Fact]
        public void ApplyWhoseDialogFailsStillCompletesWithEveryAddressFailed()
        {
            var watch = new WatchA2300AggregationConfig();
            watch.Aggregation11Period.Parameter = 600u;
            var handler = WatchableHandler.From(AccuraType.A2300, 0);
            handler.ShowChanges = changes => throw new InvalidOperationException("the dialog failed");
            XBatchResult result = null;
            using (var done = new ManualResetEventSlim())
            {
                handler.ApplyChanges(new List<string> { _address }, watch, GetLambda, SetLambda, false, (ts, r, isChanged) => { result = r; done.Set(); });
                Assert.True(done.Wait(20000));
            }

            Assert.Equal(new[] { _address }, result.Fail);
            Assert.Equal(new ushort[] { 0, 300 }, Registers(1413, 2));
        }

        // The same through ApplyChangesSmart, which the A2500, A3500E and A3700N Main setups use.
        [Fact]
        public void ApplySmartWhoseDialogFailsStillCompletesWithEveryAddressFailed()
        {
            var silent = "127.0.0.1:1";
            var handler = WatchableHandler.From(AccuraType.A2500, 0);
            handler.ShowChanges = changes => throw new InvalidOperationException("the dialog failed");
            XBatchResult result = null;
            using (var done = new ManualResetEventSlim())
            {
                handler.ApplyChangesSmart<StuffMainSystemSetup, SectionType>(new List<string> { silent }, new MainSystemSetupWatch(),
                    d => d.GetData(new BizMainSystemSetup()), (d, r, f) => { }, false, (ts, r, isChanged) => { result = r; done.Set(); });
                Assert.True(done.Wait(20000));
            }

            Assert.Equal(new[] { silent }, result.Fail);
        }
    }
}
