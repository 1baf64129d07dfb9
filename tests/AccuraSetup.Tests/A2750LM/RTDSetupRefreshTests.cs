using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DeviceStandIn;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2750LM;
using LanvoNix.View.A2750LM.Setup;
using Xunit;

namespace AccuraSetup.Tests.A2750LM
{
    /// <summary>
    /// IO-RTD Setup's Refresh: the module read again from the device stand-in goes to the open
    /// module view (ModuleRTDSetupSubView.Apply, as RefreshMany_OnComplete hands it on), and its
    /// Sensor Type box, bound to the view's data (SelectedValue), follows the device.
    /// </summary>
    public class RTDSetupRefreshTests : IDisposable
    {
        private readonly Device _device = new Device();
        private readonly TcpServer _server;
        private readonly ModbusTcpClient _client;

        public RTDSetupRefreshTests()
        {
            _device.LoadImage(StandInImages.Find("a2750lm.txt"));
            _server = TcpServer.Start(_device, "127.0.0.1:0");
            _client = ModbusTcpClient.Create("127.0.0.1", _server.Endpoint.Port);
        }

        public void Dispose()
        {
            _client.Dispose();
            _server.Dispose();
        }

        [Fact]
        public void SensorTypeBoxFollowsTheDeviceOnRefresh()
        {
            var lm = new A2750LMDevice(_client);
            object shown = null;
            Exception error = null;
            var thread = new Thread(() =>
            {
                try
                {
                    using (var form = new Form())
                    {
                        var view = new ModuleRTDSetupSubView();
                        form.Controls.Add(view);
                        form.Show();
                        view.Apply(lm.GetModuleRTDSetup().Single());

                        // The sensor type (high byte of 1153) changes on the device; Refresh reads it.
                        _client.WriteSingleRegister(1153, (ushort)((int)RtdSensorType.PT1000 << 8));
                        view.Apply(lm.GetModuleRTDSetup().Single());
                        Application.DoEvents();
                        var box = (ComboBox)typeof(ModuleRTDSetupSubView).GetField("cboSelmeza", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view);
                        shown = box.SelectedValue;
                    }
                }
                catch (Exception ex) { error = ex; }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromSeconds(20)));
            Assert.True(error == null, error?.ToString());
            Assert.Equal(RtdSensorType.PT1000, shown);
        }
    }
}
