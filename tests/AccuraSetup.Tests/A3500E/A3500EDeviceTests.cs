using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DeviceStandIn;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3500E;
using LanvoNix.Modbus.A3500E.DataBackup;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.Common;
using LanvoNix.View.A3500E.Main;
using LanvoNix.View.A3500E.Module;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using Xunit;
using TamperedModbus = LanvoNix.Modbus.A3500E.TamperedModbus;

namespace AccuraSetup.Tests.A3500E
{
    /// <summary>
    /// The A3500E jobs through the model's own classes (A3500EMain, A3500EModule, A3500EBackup on
    /// TamperedModbus, as the screens reach them) against the device stand-in loaded with
    /// stubs/DeviceStandIn/images/a3500e.txt.
    /// </summary>
    public class A3500EDeviceTests : IDisposable
    {
        private readonly Device _device = new Device();
        private readonly TcpServer _server;
        private readonly ModbusTcpClient _client;
        private readonly TamperedModbus _tampered;

        public A3500EDeviceTests()
        {
            _device.LoadImage(StandInImages.Find("a3500e.txt"));
            _server = TcpServer.Start(_device, "127.0.0.1:0");
            _client = ModbusTcpClient.Create("127.0.0.1", _server.Endpoint.Port);
            _tampered = new TamperedModbus(AccuraType.A3500E, _client);
        }

        public void Dispose()
        {
            _client.Dispose();
            _server.Dispose();
        }

        private ushort Register(ModbusTcpClient client, uint number)
        {
            var b = new ushort[1];
            client.ReadHoldingRegisters(number, 1, b);
            return b[0];
        }

        // Information: the identity block and the module list, read 10000 higher than the code
        // numbers them.
        [Fact]
        public void InformationReadsTheShiftedBlocks()
        {
            var info = ((A3500EMain)_tampered).GetMainInfo();
            Assert.Equal(3501, info.ProductID);
            Assert.Equal("GE001234", info.SerialNumber);

            var module = Assert.Single(((A3500EModule)_tampered).GetModuleInfo(), f => f.ConnState == ConnectionState.Connected);
            Assert.Equal(1, module.ModuleID);
            Assert.Equal(ModuleType.DIO, module.ModuleType);
        }

        // Setup: Apply writes only the sections that changed; Refresh reads them back.
        [Fact]
        public void SystemSetupWritesItsSectionAndReadsBack()
        {
            var main = (A3500EMain)_tampered;
            var setup = main.GetMainSystemSetup();
            Assert.Equal(540, setup.TimezoneOffset);
            setup.TimezoneOffset = -300;
            setup.NtpSyncPeriod = 1;

            main.UnlockSetup();
            main.SetMainSystemSetup(setup, new List<SectionType> { SectionType.Main_Locale });

            var back = main.GetMainSystemSetup();
            Assert.Equal(-300, back.TimezoneOffset);
            Assert.Equal(600, back.NtpSyncPeriod);
        }

        // Data backup: the main unit's and the module's blocks go to an XML file and back onto a
        // meter whose setup changed since.
        [Fact]
        public void BackupFileRestoresTheSetup()
        {
            var all = Enum.GetValues(typeof(BackupCategory)).Cast<BackupCategory>().ToList();
            var data = ((A3500EBackup)_tampered).GetBackupDataWhole(all);
            Assert.Contains(data.Blocks, f => f.Category == BackupCategory.Module && f.ModuleID == 1 && f.ModuleType == ModuleType.DIO);

            var path = Path.GetTempFileName();
            try
            {
                Assert.True(LanvoNix.Util.XmlSerializer<BackupData>.TrySaveData(path, data));
                Assert.True(LanvoNix.Util.XmlSerializer<BackupData>.TryLoadData(path, out var loaded));

                var other = new Device();
                other.LoadImage(StandInImages.Find("a3500e.txt"));
                using (var server = TcpServer.Start(other, "127.0.0.1:0"))
                using (var client = ModbusTcpClient.Create("127.0.0.1", server.Endpoint.Port))
                {
                    client.WriteSingleRegister(13022, 0);
                    ((A3500EBackup)new TamperedModbus(AccuraType.A3500E, client)).SetBackupDataWhole(loaded, all);
                    Assert.Equal(540, Register(client, 13022));
                }
            }
            finally
            {
                File.Delete(path);
            }
        }

        // Register map rule: page-0 blocks from 44101 up to 54100 would land on shifted ones and
        // are refused before anything is sent.
        [Fact]
        public void TamperedModbusRefusesTheShiftedRange()
        {
            var blocks = new IModbusBlock[] { new ModbusBlockRead(0, 44101, 4) };
            Assert.Throws<IndexOutOfRangeException>(() => _tampered.ReadWriteExpandedMultiblockRegisters(blocks));
        }

        // Control Setup: an Energy reset that one meter misses, retried once it answers again,
        // resets that meter (the reset command at 8004, read 10000 higher) rather than applying
        // the setup to it.
        [Fact]
        public void ResetRetriedOnAFailedMeterResetsIt()
        {
            var late = new Device();
            late.LoadImage(StandInImages.Find("a3500e.txt"));
            var gone = TcpServer.Start(late, "127.0.0.1:0");
            var port = gone.Endpoint.Port;
            gone.Dispose();
            TcpServer back = null;
            ManagerTcpClient.Stop();
            ManagerTcpClient.AddConnectionIfNotExist("127.0.0.1", _client, true);
            ManagerTcpClient.AddConnectionIfNotExist("127.0.0.2", ModbusTcpClient.Create("127.0.0.1", port), true);
            var answered = new HashSet<Form>();
            EventHandler idle = (ss, ee) =>
            {
                foreach (var f in Application.OpenForms.OfType<Form>().Where(g => g.Visible && answered.Add(g)).ToList())
                {
                    // The meter answers again before the retry is accepted.
                    if (f is FormPopupBox box && box.Ctrl is PanelRetryAlter && back == null)
                        back = TcpServer.Start(late, "127.0.0.1:" + port);
                    f.DialogResult = DialogResult.Yes;
                    f.BeginInvoke(new Action(() => { }));   // wakes the dialog's loop to close
                }
            };
            var context = SynchronizationContext.Current;
            var ui = new UiQueue();
            // A dialog would install the WinForms context in place of the queue.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            try
            {
                using (var view = new MainControlSetupView { Alias = AccuraType.A3500E })
                {
                    SynchronizationContext.SetSynchronizationContext(ui);
                    var bottom = (Control)typeof(MainControlSetupView).GetField("usBottom", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view);
                    view.AssignMany("127.0.0.1", new List<string> { "127.0.0.1", "127.0.0.2" });
                    Application.Idle += idle;
                    var reset = (OnSetData)Delegate.CreateDelegate(typeof(OnSetData), view, "ResetEnergy");
                    typeof(MainControlSetupView).GetMethod("DoResetMany", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(view, new object[] { new[] { "Energy" }, reset, null, null });
                    ui.Pump(() => bottom.Text.Contains("#2"));
                }
                using (var client = ModbusTcpClient.Create("127.0.0.1", port))
                {
                    var command = new ModbusBlockRead(0, 8004, 1);
                    new TamperedModbus(AccuraType.A3500E, client).ReadWriteExpandedMultiblockRegisters(new IModbusBlock[] { command });
                    Assert.Equal(1, command.Buffer[0]);
                }
            }
            finally
            {
                Application.Idle -= idle;
                WindowsFormsSynchronizationContext.AutoInstall = true;
                SynchronizationContext.SetSynchronizationContext(context);
                ManagerTcpClient.Stop();
                back?.Dispose();
            }
        }

        // Module Setup with two TEMP modules: a short LED period on one caps only that module's
        // LED on-time, so 2.0 s typed in the other stays 2.0 s.
        [Fact]
        public void TempModulePeriodCapsOnlyItsOwnOnTime()
        {
            var first = new StuffTempSetupWatch();
            var second = new StuffTempSetupWatch();
            first.LedPeriod.Parameter = (ushort)5;
            Assert.Equal((ushort)5, first.LedOnTime.Converter.ParseHandler("2.0"));
            Assert.Equal((ushort)20, second.LedOnTime.Converter.ParseHandler("2.0"));
        }
    }
}
