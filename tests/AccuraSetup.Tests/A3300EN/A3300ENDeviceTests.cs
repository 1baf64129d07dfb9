using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DeviceStandIn;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3300EN;
using LanvoNix.Modbus.A3300EN.DataBackup;
using LanvoNix.Modbus.A3300EN.MainDsp;
using LanvoNix.Modbus.A3300EN.Measured;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.A3300EN.Measure;
using Xunit;

namespace AccuraSetup.Tests.A3300EN
{
    /// <summary>
    /// The A3300EN jobs through the model's own classes (A3300ENDevice and A3300ENDsp, as the
    /// -a3302 window's screens call them) against the device stand-in loaded with the model's
    /// register image (stubs/DeviceStandIn/images/a3300en.txt).
    /// </summary>
    public class A3300ENDeviceTests : IDisposable
    {
        private readonly Device _device = new Device();
        private readonly TcpServer _server;
        private readonly ModbusTcpClient _client;

        public A3300ENDeviceTests()
        {
            _device.LoadImage(StandInImages.Find("a3300en.txt"));
            _server = TcpServer.Start(_device, "127.0.0.1:0");
            _client = ModbusTcpClient.Create("127.0.0.1", _server.Endpoint.Port);
        }

        public void Dispose()
        {
            _client.Dispose();
            _server.Dispose();
        }

        private ushort Register(uint number)
        {
            var b = new ushort[1];
            _client.ReadHoldingRegisters(number, 1, b);
            return b[0];
        }

        // Measured data: floats, energies and the phase angle status of the one 284-register block.
        [Fact]
        public void MeasuredBaseDecodesTheBlock()
        {
            var data = new A3300ENDevice(_client).GetA3300ENMeasuredBase();

            Assert.True(data.Validity);
            Assert.Equal(220.1f, data.Voltage_LN_A);
            Assert.Equal(10.2f, data.Current_B);
            Assert.Equal(0.95f, data.Power_Factor_Total);
            Assert.Equal(LanvoNix.Modbus.A3300E.PhaseAngle.Lag, data.Phase_Angle_A);
            Assert.Equal(12345, data.KWh_Received);
        }

        // A block the meter marks invalid is refused, not shown as zeros.
        [Fact]
        public void MeasuredBaseRefusesAnInvalidBlock()
        {
            _client.WriteSingleRegister(11010, 0);
            // Exactly Exception: the validity check's own throw, not a read or decode error.
            Assert.Throws<Exception>(() => new A3300ENDevice(_client).GetA3300ENMeasuredBase());
        }

        // Information: identity, model code and the product check of both constructors.
        [Fact]
        public void InfoAndProductCheck()
        {
            var device = new A3300ENDevice(_client);
            var info = device.GetMainInfo();
            Assert.Equal(AccuraType.A3300EN, info.Alias);
            Assert.Equal("STAND-IN DEVICE 3302", info.VendorName);
            Assert.Equal(1234u, info.SerialNumber);
            Assert.True(device.IsValidDevice());

            _client.WriteSingleRegister(10000, 2300);
            Assert.False(device.IsValidDevice());
            Assert.Null(new A3300ENDevice(AccuraType.A3300EN, _client).GetMainInfo());
        }

        // Setup screens: Apply writes the setup, Refresh reads it back (PF sign and PF-invalid
        // share one register).
        [Fact]
        public void SetupApplyReadsBack()
        {
            var device = new A3300ENDevice(_client);
            var setup = device.GetMeasSetup();
            Assert.Equal(WiringMode.Wiring_3P4W, setup.WiringMode);
            Assert.Equal(500u, setup.PrimaryCurrent);
            Assert.Equal(PowerFactorSign.On, setup.PowerFactorSign);

            setup.WiringMode = WiringMode.Wiring_3P3W;
            setup.PrimaryCurrent = 70000;
            setup.PowerFactorSign = PowerFactorSign.Off;
            setup.PowerFactorInvalid = PowerFactorInvalid.PF_0;
            device.SetMeasSetup(setup);

            var back = device.GetMeasSetup();
            Assert.Equal(WiringMode.Wiring_3P3W, back.WiringMode);
            Assert.Equal(70000u, back.PrimaryCurrent);
            Assert.Equal(PowerFactorSign.Off, back.PowerFactorSign);
            Assert.Equal(PowerFactorInvalid.PF_0, back.PowerFactorInvalid);

            var serial = device.GetSerialSetup();
            Assert.Equal(BaudRate._9600, serial.BaudRate);
            serial.BaudRate = BaudRate._19200;
            device.SetSerialSetup(serial);
            Assert.Equal(BaudRate._19200, device.GetSerialSetup().BaudRate);
        }

        // Control, display page and remote lock: each command lands in its register.
        [Fact]
        public void ControlCommandsAndLocks()
        {
            var device = new A3300ENDevice(_client);
            device.ResetDemand();
            device.ResetEnergy();
            device.SetDisplayPage(DIsplayPage.Firmware);
            Assert.Equal(1, Register((uint)MapA3300ENHoldingAddr.Reset_Demand));
            Assert.Equal(1, Register((uint)MapA3300ENHoldingAddr.Reset_Energy));
            Assert.Equal((ushort)DIsplayPage.Firmware, Register((uint)MapA3300ENHoldingAddr.ChangePage_Display));

            Assert.Equal(LockType.Unlock, device.GetRemoteLockSetup().SetupLock);
            device.LockSetup();
            device.LockControl();
            var locks = device.GetRemoteLockSetup();
            Assert.Equal(LockType.Lock, locks.SetupLock);
            Assert.Equal(LockType.Lock, locks.ControlLock);
        }

        // Data backup: the chosen categories go to a file and come back to the meter.
        [Fact]
        public void BackupFileRoundTrip()
        {
            var device = new A3300ENDevice(_client);
            var all = BackupCategoryEx.GetSubItems().ToList();
            var backup = new BackupDataCollection { CreationTime = DateTime.Now };
            backup.Data.Add(device.GetBackupDataWhole(all, 1));
            var file = Path.GetTempFileName();
            try
            {
                Assert.True(XmlSerializer<BackupDataCollection>.TrySaveData(file, backup));

                var changed = device.GetMeasSetup();
                changed.WiringMode = WiringMode.Wiring_1P2W;
                device.SetMeasSetup(changed);
                var ev = device.GetEventSetup();
                ev.TemperatureEventStart = 80;
                device.SetEventSetup(ev);
                var ui = device.GetUserInterfaceSetup();
                ui.SetupExitTimeout = 1200;
                device.SetUserInterfaceSetup(ui);

                Assert.True(XmlSerializer<BackupDataCollection>.TryLoadData(file, out var loaded));
                var data = loaded.Data.Single();
                Assert.Equal(all, data.Categories);
                device.SetBackupDataWhole(data, data.Categories);

                Assert.Equal(WiringMode.Wiring_3P4W, device.GetMeasSetup().WiringMode);
                Assert.Equal(600, device.GetUserInterfaceSetup().SetupExitTimeout);
                Assert.Equal(50, device.GetEventSetup().TemperatureEventStart);
            }
            finally
            {
                File.Delete(file);
            }
        }

        // DSP print log: page text (low byte first) cut to its count, device line feeds as new lines.
        [Fact]
        public void DspPrintLogDecodesThePage()
        {
            var text = "ab\ncd";
            var page = new ushort[7];
            page[0] = (ushort)text.Length;
            for (var i = 0; i < text.Length; i++)
                page[4 + i / 2] |= (ushort)(text[i] << (i % 2 * 8));
            _client.WriteMultipleRegisters(50100, (uint)page.Length, page);

            var log = new A3300ENDsp(_client).GetA3300ENPrintLog();
            Assert.Equal(5, log.Count);
            Assert.Equal("ab" + Environment.NewLine + "cd", log.PrintLog);
        }

        // Measure screen: the phase-open row shows each phase's own status.
        [Fact]
        public void MeasureShowsEachPhaseOpenStatus()
        {
            Exception error = null;
            string[] shown = null;
            var thread = new Thread(() =>
            {
                try
                {
                    using (var form = new Form())
                    {
                        var view = new MeasBaseView();
                        form.Controls.Add(view);
                        form.Show();
                        var flags = BindingFlags.NonPublic | BindingFlags.Instance;
                        var watch = (MeasBaseWatch)typeof(MeasBaseView).GetField("_watch", flags).GetValue(view);
                        watch.ApplyChanges(new StuffMeasBaseV2 { OpenPhaseA = OpenPhase.Normal, OpenPhaseB = OpenPhase.Open, OpenPhaseC = OpenPhase.Normal });
                        var row = (UserLabelQuintuple)typeof(MeasBaseView).GetField("ulPhaseOpen", flags).GetValue(view);
                        shown = new[] { row.Text1, row.Text2, row.Text3 };
                    }
                }
                catch (Exception ex) { error = ex; }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromSeconds(20)));
            Assert.True(error == null, error?.ToString());
            Assert.Equal(new[] { "Normal", "Open", "Normal" }, shown);
        }
    }
}
