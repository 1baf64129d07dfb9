using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DeviceStandIn;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.View.A2700.Unit.Setup;
using LanvoNix.View.Handler;
using Xunit;

namespace AccuraSetup.Tests.A2700
{
    /// <summary>
    /// Motor > User Interface Setup: after Refresh from the device stand-in, an edit of unit 1 is
    /// listed by the change list Apply shows (GetChangesLambda) under its setting's name.
    /// </summary>
    public class UnitUIChangesTests : IDisposable
    {
        private readonly Device _device = new Device();
        private readonly TcpServer _server;

        public UnitUIChangesTests()
        {
            _device.LoadImage(StandInImages.Find("a2700.txt"));
            _server = TcpServer.Start(_device, "127.0.0.1:0");
        }

        public void Dispose()
        {
            ManagerTcpClientWithPort.Stop();
            _server.Dispose();
        }

        private static object Call(object owner, string name, params object[] args) => owner.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args);

        /// <summary>
        /// Opens the view in a form, refreshes it from the stand-in, and hands edit the view with
        /// its subviews once they stand.
        /// </summary>
        private static void WithRefreshedView(string address, Action<UnitUIView, List<UnitUISubview>, UiQueue> edit)
        {
            var context = SynchronizationContext.Current;
            var ui = new UiQueue();
            try
            {
                using (var form = new Form())
                {
                    var view = new UnitUIView();
                    form.Controls.Add(view);
                    form.Show();
                    SynchronizationContext.SetSynchronizationContext(ui);
                    view.AssignMany(address, new List<string> { address });
                    view.RefreshMany();
                    var panel = (FlowLayoutPanel)typeof(UnitUIView).GetField("flpSubunits", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view);
                    ui.Pump(() => panel.Controls.OfType<UnitUISubview>().Any(f => f.SubunitID == 1));
                    edit(view, panel.Controls.OfType<UnitUISubview>().ToList(), ui);
                }
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(context);
            }
        }

        [Fact]
        public void ChangedRowNamesItsSetting()
        {
            var address = "127.0.0.1:" + _server.Endpoint.Port;
            WithRefreshedView(address, (view, subviews, ui) =>
            {
                subviews.Single(f => f.SubunitID == 1).ViewSource.BuzzerForButtonD.Parameter = EnableState.Enable;
                Call(view, "UpdateReservedConfigs");
                var changes = (List<XChangesCore>)Call(view, "GetChangesLambda", ManagerTcpClientWithPort.GetDevice(AccuraType.A2700, address).Device, null);

                var row = Assert.Single(changes);
                Assert.Equal((ushort)1, (ushort)row.ModuleID);
                Assert.Contains("Buzzer for Button", row.Name);
                Assert.Equal("Disable -> Enable", row.Prev + " -> " + row.Curr);
            });
        }

        /// <summary>
        /// Apply's list, through the handler as ApplyMany runs it: the image's 0 for Start Mode of
        /// Control is no ModeTypeD member and is listed as its quoted number, not the raw enum.
        /// </summary>
        [Fact]
        public void ApplyListsAnOutOfRangeDeviceValueAsText()
        {
            var address = "127.0.0.1:" + _server.Endpoint.Port;
            WithRefreshedView(address, (view, subviews, ui) =>
            {
                subviews.Single(f => f.SubunitID == 2).ViewSource.ModeOfControlD.Parameter = ModeTypeD.Setup;
                Call(view, "UpdateReservedConfigs");
                List<XChangesCore> shown = null;
                var handler = WatchableHandler.From(AccuraType.A2700);
                handler.ShowChanges = f => { shown = f; return DialogResult.No; };
                var getChanges = (OnGetChanges)Delegate.CreateDelegate(typeof(OnGetChanges), view, typeof(UnitUIView).GetMethod("GetChangesLambda", BindingFlags.NonPublic | BindingFlags.Instance));
                handler.ApplyChanges(new List<string> { address }, getChanges, d => throw new InvalidOperationException("nothing is written"), false, null);
                ui.Pump(() => shown != null);

                var row = Assert.Single(shown);
                Assert.Equal("'0' -> Setup Mode", row.Prev + " -> " + row.Curr);
            });
        }
    }
}
