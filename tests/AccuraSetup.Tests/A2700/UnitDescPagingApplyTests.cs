using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DeviceStandIn;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700;
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Presentation;
using LanvoNix.View.A2700.Unit.Setup;
using Xunit;

namespace AccuraSetup.Tests.A2700
{
    /// <summary>
    /// Motor > Description and System Setup in paging mode (5 units a page): an edit of unit 1 on
    /// the first page is written by Apply (SetLambda) after the user turned to the second page.
    /// </summary>
    public class UnitDescPagingApplyTests : IDisposable
    {
        private readonly Device _device = new Device();
        private readonly TcpServer _server;
        private readonly ModbusTcpClient _client;

        public UnitDescPagingApplyTests()
        {
            _device.LoadImage(StandInImages.Find("a2700.txt"));
            _server = TcpServer.Start(_device, "127.0.0.1:0");
            _client = ModbusTcpClient.Create("127.0.0.1", _server.Endpoint.Port);
            // Units 3 to 6 operating too (10001 + 700 per unit), so there are two pages.
            for (var unit = 3; unit <= 6; unit++)
                _client.WriteSingleRegister((ushort)(10001 + 700 * (unit - 1)), 4);
        }

        public void Dispose()
        {
            ManagerTcpClientWithPort.Stop();
            _client.Dispose();
            _server.Dispose();
        }

        private static object Field(object owner, string name) => owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);

        private static void Call(object owner, string name, params object[] args) => owner.GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Instance).Single(f => f.Name == name && f.GetParameters().Length == args.Length).Invoke(owner, args);

        [Fact]
        public void ApplyWritesTheEditOfAPageNoLongerShown()
        {
            var address = "127.0.0.1:" + _server.Endpoint.Port;
            string written;
            var context = SynchronizationContext.Current;
            try
            {
                using (var form = new Form())
                {
                    var view = new UnitDescView();
                    form.Controls.Add(view);
                    form.Show();
                    // The page switch's own read completes on this queue, which is not run:
                    // the list it reads is handed on as Refresh hands it.
                    SynchronizationContext.SetSynchronizationContext(new UiQueue());
                    view.AssignMany(address, new List<string> { address });
                    var read = new List<List<StuffUnitDescSetup>> { new A2700Unit(_client).GetUnitDescSetupList() };
                    Call(view, "RefreshManyOnComplete", TimeSpan.Zero, read);
                    var panel = (FlowLayoutPanel)Field(view, "flpSubunits");
                    panel.Controls.OfType<UnitDescSubview>().Single(f => f.Visible && f.SubunitID == 1).ViewSource.MotorName.Parameter = "FAN-7";

                    ((FlowLayoutPanel)Field(view, "flpMinimized")).Controls.OfType<UserRadioButton>().Single(f => Equals(f.Tag, 1)).Checked = true;
                    Call(view, "RefreshManyOnComplete", TimeSpan.Zero, read);
                    Assert.Equal(new ushort[] { 6 }, panel.Controls.OfType<UnitDescSubview>().Where(f => f.Visible).Select(f => f.SubunitID));

                    // As Apply: the shown page is stored first, then the device is written.
                    Call(view, "UpdateReservedConfigs");
                    Call(view, "SetLambda", _client);
                    written = new A2700Unit(_client).GetUnitDescSetupList().Single(f => f.SubunitID == 1).MotorName;
                }
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(context);
            }
            Assert.Equal("FAN-7", written?.TrimEnd('\0', ' '));
        }

        [Fact]
        public void SystemSetupApplyWritesTheEditOfAPageNoLongerShown()
        {
            var address = "127.0.0.1:" + _server.Endpoint.Port;
            ushort written;
            var context = SynchronizationContext.Current;
            try
            {
                using (var form = new Form())
                {
                    var view = new UnitSystemView();
                    form.Controls.Add(view);
                    form.Show();
                    SynchronizationContext.SetSynchronizationContext(new UiQueue());
                    view.AssignMany(address, new List<string> { address });
                    var read = new List<List<StuffUnitSystemSetup>> { new A2700Unit(_client).GetUnitSystemSetupList() };
                    Call(view, "RefreshManyOnComplete", TimeSpan.Zero, read);
                    var panel = (FlowLayoutPanel)Field(view, "flpSubunits");
                    panel.Controls.OfType<UnitSystemSubview>().Single(f => f.Visible && f.SubunitID == 1).ViewSource.EepromSaveEnableTime.Parameter = (ushort)45;

                    ((FlowLayoutPanel)Field(view, "flpMinimized")).Controls.OfType<UserRadioButton>().Single(f => Equals(f.Tag, 1)).Checked = true;
                    Call(view, "RefreshManyOnComplete", TimeSpan.Zero, read);
                    Assert.Equal(new ushort[] { 6 }, panel.Controls.OfType<UnitSystemSubview>().Where(f => f.Visible).Select(f => f.SubunitID));

                    Call(view, "UpdateReservedConfigs");
                    Call(view, "SetLambda", _client);
                    written = new A2700Unit(_client).GetUnitSystemSetupList().Single(f => f.SubunitID == 1).EepromSaveEnableTime;
                }
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(context);
            }
            Assert.Equal(45, written);
        }
    }
}
