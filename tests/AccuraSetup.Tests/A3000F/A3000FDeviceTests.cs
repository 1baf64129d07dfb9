using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DeviceStandIn;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3000F;
using LanvoNix.Main.Meas;
using LanvoNix.Modbus.A3000F.DataBackup;
using LanvoNix.Util;
using LanvoNix.View.A2500;
using LanvoNix.View.A3000F.DataBackup;
using LanvoNix.View.A3000F.Measure.Recorder;
using LanvoNix.View.Handler;
using Xunit;

namespace AccuraSetup.Tests.A3000F
{
    /// <summary>
    /// The A3000F jobs through A3000FDevice, the class every A3000F screen reads and writes the
    /// meter with, against the device stand-in loaded with stubs/DeviceStandIn/images/a3000f.txt.
    /// </summary>
    public class A3000FDeviceTests : IDisposable
    {
        private readonly Device _device = new Device();
        private readonly TcpServer _server;
        private readonly ModbusTcpClient _client;
        private readonly A3000FDevice _a3000f;

        public A3000FDeviceTests()
        {
            _device.LoadImage(StandInImages.Find("a3000f.txt"));
            _server = TcpServer.Start(_device, "127.0.0.1:0");
            _client = ModbusTcpClient.Create("127.0.0.1", _server.Endpoint.Port);
            _a3000f = new A3000FDevice(_client);
        }

        public void Dispose()
        {
            _client.Dispose();
            _server.Dispose();
        }

        private ushort Register(uint number) => _client.ReadHoldingRegisters(number, 1)[0];

        // Measured data, Max/Min and system information decode the blocks at their offsets.
        [Fact]
        public void MeasurementScreensDecodeTheImage()
        {
            Assert.True(_a3000f.IsValidDevice());

            var meas = _a3000f.GetMeasData();
            Assert.Equal(220.1f, meas.VLNA);
            Assert.Equal(381.4f, meas.VLLCA);
            Assert.Equal(PhaseAngle.Lag, meas.PfStatusTotal);
            Assert.Equal(12345, meas.PERec);
            Assert.Equal(4670, meas.SEC);
            Assert.Equal(4.83f, meas.IDemandC);
            Assert.Equal(60.0f, meas.Frequency);

            var peak = _a3000f.GetMeasNonVolatile();
            Assert.Equal(60.05f, peak.Frequency_Max);
            Assert.Equal(PhaseAngle.Lead, peak.PfStatusTotal_Max);
            Assert.Equal(36f, peak.PTotal_Min);
            Assert.Equal(0.42f, peak.IFundAverage_Min);

            var info = _a3000f.GetSystemInfo();
            Assert.Equal(3000, info.ProductID);
            Assert.Equal("STAND-IN", info.VendorName.Trim('\0', ' '));
        }

        // A block whose validity register is not 1 gives no reading at all.
        [Fact]
        public void InvalidMeasuredBlockIsRefused()
        {
            _client.WriteSingleRegister(11010, 0);
            // Exactly Exception: the validity check's own throw, not a read or decode error.
            Assert.Throws<Exception>(() => _a3000f.GetMeasData());
        }

        // Setup: what Apply writes is what Refresh reads back, each field at its own register.
        [Fact]
        public void MeasurementSetupWritesWhatItReads()
        {
            var s = _a3000f.GetMeasurementSetup();
            Assert.Equal(WiringMode.Wiring_3P4W, s.WiringMode);
            Assert.Equal(380u, s.PrimaryVoltage);
            Assert.Equal(PowerFactorSign.On, s.PowerFactorSign);

            s.WiringMode = WiringMode.Wiring_3P3W;
            s.PrimaryVoltage = 70000;
            s.SubDemandUpdatePeriod = 30;
            s.MinimumMeasuredCurrent = 7;
            s.PowerFactorSign = PowerFactorSign.Off;
            s.PowerFactorInvalid = PowerFactorInvalid.PF_0;
            s.ReactivePowerSign = ReactivePowerSign.Off;
            _a3000f.SetMeasurementSetup(s);

            Assert.Equal(1, Register(10150));
            Assert.Equal(0x0001, Register(10175));
            var r = _a3000f.GetMeasurementSetup();
            foreach (var p in typeof(StuffMainMeasSetup).GetProperties())
                Assert.Equal(p.GetValue(s), p.GetValue(r));
        }

        // Control: the demo mode and its timeout, the reset commands and the locks.
        [Fact]
        public void ControlWritesItsCommands()
        {
            _a3000f.SetMeasurementControl(new StuffMainControlSetup { DemoMode = DemoModeA3000Type.Unbalance, DemoModeTimeout = 1440 });
            var c = _a3000f.GetMeasurementControl();
            Assert.Equal(DemoModeA3000Type.Unbalance, c.DemoMode);
            Assert.Equal(1440u, c.DemoModeTimeout);

            _a3000f.ResetEnergy();
            _a3000f.ResetPeakDemand();
            Assert.Equal(1, Register(10313));
            Assert.Equal(1, Register(10315));

            _a3000f.LockControl();
            Assert.Equal(LockType.Lock, _a3000f.GetRemoteLockSetup().ControlLock);
            Assert.Equal(LockType.Unlock, _a3000f.GetRemoteLockSetup().SetupLock);
        }

        // Data backup: the file written by Backup puts every group back on Restore.
        [Fact]
        public void BackupFileRestoresEveryGroup()
        {
            var categories = BackupCategoryEx.GetSubItems().ToList();
            var backup = new BackupDataCollection { CreationTime = DateTime.Now, Data = new List<BackupData> { _a3000f.GetBackupDataWhole(categories, 1) } };
            var path = Path.Combine(Path.GetTempPath(), "a3000f-backup-" + Guid.NewGuid().ToString("N") + ".xml");
            try
            {
                Assert.True(XmlSerializer<BackupDataCollection>.TrySaveData(path, backup));

                _a3000f.SetSerialSetup(new StuffMainSerialSetup { DeviceAddr = 7, BaudRate = BaudRate._9600, Parity = UserParity.None, StopBits = UserStopBits.Two });
                var energy = _a3000f.GetEnergyLevelSetup();
                energy.KVAhRecC = 5;
                _a3000f.SetEnergyLevelSetup(energy);
                var ui = _a3000f.GetUserInterfaceSetup();
                ui.SetupExitTimeout = 30;
                _a3000f.SetUserInterfaceSetup(ui);
                var meas = _a3000f.GetMeasurementSetup();
                meas.PrimaryVoltage = 6600;
                _a3000f.SetMeasurementSetup(meas);

                Assert.True(XmlSerializer<BackupDataCollection>.TryLoadData(path, out var loaded));
                var data = loaded.Data.Single(d => d.DeviceAddress == 1);
                _a3000f.SetBackupDataWhole(data, data.Categories);

                Assert.Equal(BaudRate._38400, _a3000f.GetSerialSetup().BaudRate);
                Assert.Equal(1, _a3000f.GetSerialSetup().DeviceAddr);
                Assert.Equal(1102, _a3000f.GetEnergyLevelSetup().KVAhRecC);
                Assert.Equal(600, _a3000f.GetUserInterfaceSetup().SetupExitTimeout);
                Assert.Equal(380u, _a3000f.GetMeasurementSetup().PrimaryVoltage);
            }
            finally
            {
                File.Delete(path);
            }
        }

        // Restore to a meter that does not answer: the batch counts it failed, not restored.
        [Fact]
        public void RestoreToAMeterThatDoesNotAnswerFails()
        {
            var backup = new BackupDataCollection { Data = new List<BackupData> { new BackupData { DeviceAddress = 1, Measurement = new StuffMainMeasSetup() } } };
            var categories = new List<BackupCategory> { BackupCategory.Measurement };
            var restore = typeof(DataBackupView).GetMethod("RestoreBackupData", BindingFlags.NonPublic | BindingFlags.Instance);
            using (var view = new DataBackupView())
            {
                // The request goes out on the line and nothing comes back.
                var handler = new WatchableHandlerRtu { GetDevice = address => new ModbusRtuClient(new MemoryStream(), 1) };
                var result = handler.SetData(new[] { "1" }, d => restore.Invoke(view, new object[] { d, backup, categories }));

                Assert.Equal(new[] { "1" }, result.Fail);
            }
        }

        // Recorder: the first category load after a meter is assigned, with the grids still
        // empty, ticks the categories the view started with (from the settings or the defaults).
        [Fact]
        public void RecorderFirstCategoryLoadTicksTheStartingCategories()
        {
            using (var view = new MeasRecorder())
            {
                Func<string, object> field = name => typeof(MeasRecorder).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view);
                var starting = (List<Domain>)field("_listCate");
                typeof(MeasRecorder).GetMethod("RefreshCategoryInner", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(view, new object[] { new[] { typeof(StuffMeasData) } });

                var ticked = new[] { 1, 2 }.SelectMany(i => ((CategoryInitializer<Domain, DomainGroup>)field("_menu" + i)).GetItemsChecked((DataGridView)field("dvMenu" + i))).ToList();
                Assert.NotEmpty(ticked);
                Assert.Empty(ticked.Except(starting));
            }
        }
    }
}
