using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DeviceStandIn;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700.Module.Setup;
using LanvoNix.Presentation;
using LanvoNix.View.A3700.Module.Ctrl;
using LanvoNix.View.A3700.Module.Setup;
using LanvoNix.View.A3700.Popups;
using Xunit;

namespace AccuraSetup.Tests.A3700
{
    /// <summary>
    /// The A3700 Module Setup and Module Control screens, against the device stand-in loaded with
    /// stubs/DeviceStandIn/images/a3700.txt.
    /// </summary>
    public class A3700ModuleTests : IDisposable
    {
        private readonly Device _device = new Device();
        private readonly TcpServer _server;
        private readonly ModbusTcpClient _client;

        public A3700ModuleTests()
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

        private static object Get<T>(T owner, string name) => typeof(T).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);

        // The same-value menu of the DC grid: the value picked is written into each selected DC cell.
        [Fact]
        public void DcSameValueWritesTheSelectedCells()
        {
            var setup = new SetupDC { ModuleID = 3 };
            setup.Channels_DC.Add(new ChannelDC { ChannelType = DCType.Voltage, MinMeasurementValue = 1 });
            setup.Channels_DC.Add(new ChannelDC { ChannelType = DCType.Current, MinMeasurementValue = 2, ShuntRatingCurrent = 50, ShuntVoltageDrop = 0.06f });
            using (var form = new Form { Width = 1400, Height = 900 })
            {
                var view = new ViewSubSetupDC { Dock = DockStyle.Fill };
                form.Controls.Add(view);
                form.Show();
                view.RefreshData(setup);

                var biz = (ModuleSetupBiz)Get(view, "_bizModule");
                var grid = (DataGridView)Get(view, "dvDC");
                var menu = (ContextMenu<PopupSameValue>)Get(biz, "_menuSameValueDC");
                menu.InnerControl.Source = grid.Rows.Cast<DataGridViewRow>().Select(f => f.Cells[5]).ToList();   // Min Measurement Value
                menu.InnerControl.Value = "7.5";
                typeof(ModuleSetupBiz).GetMethod("_menuSameValueDC_Closing", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(biz, new object[] { menu, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) });

                Assert.Equal(new[] { 7.5f, 7.5f }, grid.Rows.Cast<DataGridViewRow>().Select(f => ((ChannelDC)f.DataBoundItem).MinMeasurementValue));
            }
        }

        // Module Control refreshed after a module with a lower ID joins: each module keeps its own
        // panel, so what the user edited for module 2 stays with module 2.
        [Fact]
        public void ModuleControlKeepsEachModulesPanel()
        {
            // One DIO module, ID 2, with its control state.
            _client.WriteMultipleRegisters(1651, 10, new ushort[] { 1, 0, 2, 110, 1, 2050, 0, 1002, 1, 1 });
            _client.WriteMultipleRegisters(52033, 3, new ushort[] { 513, 1, 0 });
            ManagerTcpClient.Stop();
            Assert.True(ManagerTcpClient.AddConnectionIfNotExist("127.0.0.1", _client, true));
            var ui = new UiQueue();
            var context = SynchronizationContext.Current;
            try
            {
                using (var form = new Form { Width = 1400, Height = 900 })
                {
                    var view = new ViewModuleCtrl { Dock = DockStyle.Fill };
                    form.Controls.Add(view);
                    form.Show();
                    SynchronizationContext.SetSynchronizationContext(ui);
                    var panel = (FlowLayoutPanel)Get(view, "flpModules");
                    view.AssignMany("127.0.0.1", new List<string> { "127.0.0.1" });
                    view.RefreshMany();
                    ui.Pump(() => (int)Get(view, "_count") == 1);
                    var second = Assert.Single(panel.Controls.OfType<IModuleCtrl>());

                    // Module 1 joins before it.
                    _client.WriteMultipleRegisters(1651, 11, new ushort[] { 2, 0, 1, 110, 1, 2050, 0, 1001, 1, 1, 0 });
                    _client.WriteMultipleRegisters(1662, 9, new ushort[] { 1, 2, 110, 1, 2050, 0, 1002, 1, 1 });
                    view.RefreshMany();
                    ui.Pump(() => (int)Get(view, "_count") == 2);
                    Assert.Equal(new ushort[] { 1, 2 }, panel.Controls.OfType<IModuleCtrl>().Select(f => f.ModuleID));
                    Assert.Equal((ushort)2, second.ModuleID);
                }
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(context);
                ManagerTcpClient.Stop();
            }
        }
    }
}
