using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DeviceStandIn;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2750LM;
using LanvoNix.Presentation;
using LanvoNix.View.A2750LM.Setup;
using Xunit;

namespace AccuraSetup.Tests.A2750LM
{
    /// <summary>
    /// LM Main > UI Setup: the LD's RS485, Event and Module LED periods read from the device
    /// stand-in show in the fields of their own names.
    /// </summary>
    public class LMainUISetupFieldsTests : IDisposable
    {
        private readonly Device _device = new Device();
        private readonly TcpServer _server;
        private readonly ModbusTcpClient _client;

        public LMainUISetupFieldsTests()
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
        public void LedPeriodsOfTheLDShowInTheirOwnFields()
        {
            // 1020 on: LM LEDs, then the LD's RS485, Event and Module LED period / on time (0.1 s).
            _client.WriteSingleRegister(1024, 30);
            _client.WriteSingleRegister(1026, 40);
            _client.WriteSingleRegister(1028, 50);
            string rs485 = null, evt = null, module = null;
            Exception error = null;
            var thread = new Thread(() =>
            {
                try
                {
                    using (var form = new Form())
                    {
                        var view = new LMainUISetupView();
                        form.Controls.Add(view);
                        form.Show();
                        view.Watch.ApplyChanges(new A2750LMDevice(_client).GetLMainUISetup());
                        Application.DoEvents();
                        string Text(string name) => ((UserTextBox)typeof(LMainUISetupView).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view)).Text;
                        rs485 = Text("utbRs485LedPeriodLD");
                        evt = Text("utbEventLedPeriodLD");
                        module = Text("utbModuleLedPeriodLD");
                    }
                }
                catch (Exception ex) { error = ex; }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromSeconds(20)));
            Assert.True(error == null, error?.ToString());
            Assert.Equal(new[] { "3.0", "4.0", "5.0" }, new[] { rs485, evt, module });
        }
    }
}
