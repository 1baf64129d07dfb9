using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DeviceStandIn;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3000F;
using LanvoNix.Presentation;
using LanvoNix.View.A3000F;
using Xunit;

namespace AccuraSetup.Tests.A3000F
{
    /// <summary>
    /// An A3000F setup screen's Apply: the value typed into a field reaches the device, as the
    /// Apply handler writes it (read the block, lay the view's changes on it, write it back).
    /// </summary>
    public class A3000FSetupTests : IDisposable
    {
        private readonly Device _device = new Device();
        private readonly TcpServer _server;
        private readonly ModbusTcpClient _client;

        public A3000FSetupTests()
        {
            _device.LoadImage(StandInImages.Find("a3000f.txt"));
            _server = TcpServer.Start(_device, "127.0.0.1:0");
            _client = ModbusTcpClient.Create("127.0.0.1", _server.Endpoint.Port);
        }

        public void Dispose()
        {
            _client.Dispose();
            _server.Dispose();
        }

        [Fact]
        public void MeasurementSetupApplyWritesTheTypedPrimaryVoltage()
        {
            var a3000f = new A3000FDevice(_client);
            Assert.Equal(380u, a3000f.GetMeasurementSetup().PrimaryVoltage);
            Exception error = null;
            var thread = new Thread(() =>
            {
                try
                {
                    using (var form = new Form())
                    {
                        var view = new MainMeasurementSetupView();
                        form.Controls.Add(view);
                        form.Show();
                        view.Watch.ApplyChanges(a3000f.GetMeasurementSetup());
                        var field = (UserTextBox)typeof(MainMeasurementSetupView).GetField("utbVoltPrimary", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view);
                        Assert.Equal("380", field.Text);
                        field.Text = "400";
                        field.DataBindings["Text"].WriteValue();

                        var setup = a3000f.GetMeasurementSetup();
                        view.Watch.WriteChangesTo(setup);
                        a3000f.SetMeasurementSetup(setup);
                    }
                }
                catch (Exception ex) { error = ex; }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromSeconds(20)));
            Assert.True(error == null, error?.ToString());
            Assert.Equal(400u, a3000f.GetMeasurementSetup().PrimaryVoltage);
        }
    }
}
