using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using DeviceStandIn;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.DataBackup;
using LanvoNix.Modbus.A2500.Custom;
using LanvoNix.Modbus.A2500.Main;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Modbus.A2500.Measure.Peak;
using LanvoNix.Modbus.A2500.Module;
using LanvoNix.Modbus.Common;
using LanvoNix.Modbus.A3500E;
using LanvoNix.Util;
using LanvoNix.View.A2500.DataBackup;
using Xunit;

namespace AccuraSetup.Tests.A2500
{
    /// <summary>
    /// The A2500 jobs through the model's own classes (A2500Measure, A2500Module, A2500Main,
    /// A2500Backup, as the screens reach them through TamperedModbus) against the device stand-in
    /// loaded with stubs/DeviceStandIn/images/a2500.txt.
    /// </summary>
    public class A2500DeviceTests : IDisposable
    {
        private readonly Device _device = new Device();
        private readonly TcpServer _server;
        private readonly ModbusTcpClient _client;
        private readonly TamperedModbus _tampered;

        public A2500DeviceTests()
        {
            _device.LoadImage(StandInImages.Find("a2500.txt"));
            _server = TcpServer.Start(_device, "127.0.0.1:0");
            _client = ModbusTcpClient.Create("127.0.0.1", _server.Endpoint.Port);
            _tampered = new TamperedModbus(AccuraType.A2500, _client);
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

        // Measurement: the frame header, the MCU record (id 100, first) and the modules by slot.
        [Fact]
        public void MeasuredDataDecodesTheFrame()
        {
            A2500Measure measure = _tampered;
            var data = measure.GetMeasuredData(AggregationType.Aggregation1, null, IndexUpdateType.Newest);

            Assert.Equal(42, data.Info.FetchedIndex);
            Assert.Equal(new DateTime(2023, 11, 14, 22, 13, 20, DateTimeKind.Utc), data.Info.StartUtc);
            var mcu = Assert.IsType<StuffMeasMcuAc>(data.Modules[0]);
            Assert.Equal(220.1f, mcu.VLNA);
            Assert.Equal(60.0f, mcu.Frequency);
            var cm = Assert.IsType<StuffMeasCm3PAc3Phase>(data.Modules.Single(f => f.ModuleID == 0));
            Assert.Equal(10.2f, cm.IA);

            // The same index again means nothing new.
            Assert.Null(measure.GetMeasuredData(AggregationType.Aggregation1, 42, IndexUpdateType.Newest));
        }

        // Module setup: the identity slots decide the info class and its ratings.
        [Fact]
        public void UnitInfoReadsTheModuleSlots()
        {
            A2500Module module = _tampered;
            var list = module.GetUnitInfo(out var voltage).Where(f => f.OperState != ModuleOperState.Unidentified).ToList();

            Assert.Equal(VoltageType.AC, voltage);
            Assert.Equal(2, list.Count);
            var cm = Assert.IsType<StuffUnitInfoCm>(list[0]);
            Assert.Equal(ModuleType.CM3P, cm.ModuleType);
            Assert.Equal(5, cm.RatingCurrent);
            var dcm = Assert.IsType<StuffUnitInfoDcm>(list[1]);
            Assert.Equal(1, dcm.ModuleID);
            Assert.Equal("DCM-500V-100A", dcm.Model);
        }

        // Main setup: read the aggregation block and write an edit back through its apply word.
        [Fact]
        public void AggregationSetupRoundTrip()
        {
            A2500Main main = _tampered;
            var setup = main.GetMainAggregationSetup();
            Assert.Equal(AggregationType.Aggregation1, setup.DefaultAggr);
            Assert.Equal(60u, setup.Aggr11Interval);

            setup.Aggr11Interval = 90000;
            main.SetMainAggregationSetup(setup);
            Assert.Equal(1, Register(4224));
            Assert.Equal(0x5F90, Register(4225));
            Assert.Equal(1, Register(4221));
        }

        // Backup: the backup view writes the file (encrypted, hashed blocks); what Restore loads
        // from it passes the restore check and puts the device back as it was.
        [Fact]
        public void BackupFileRoundTripRestoresTheDevice()
        {
            var cates = new List<BackupCategory> { BackupCategory.MainAggr };
            var path = Path.Combine(Path.GetTempPath(), "a2500-backup-" + Guid.NewGuid().ToString("N") + ".xml");
            var address = "127.0.0.1:" + _server.Endpoint.Port;
            try
            {
                var view = new DataBackupView { Alias = AccuraType.A2500 };
                // The view hears back through the caller's synchronization context (its first
                // control installed the WinForms one, which only a message loop would run).
                SynchronizationContext.SetSynchronizationContext(new SynchronizationContext());
                view.AssignMany(address, new List<string> { address });
                view.BackupAsync(path, cates);
                BackupData loaded = null;
                for (var i = 0; i < 100 && !XmlSerializer<BackupData>.TryLoadData(path, out loaded); i++) Thread.Sleep(100);
                Assert.NotNull(loaded);
                Assert.Equal(VoltageType.AC, loaded.VoltageType);
                Assert.True(BizBackupData.CheckValidity(Assert.Single(loaded.Blocks), loaded.VoltageType));

                ((A2500Main)_tampered).SetMainAggregationSetup(new StuffMainAggregationSetup());
                Assert.Equal(0, Register(4225));
                ((A2500Backup)_tampered).SetBackupData(loaded, cates);
                Assert.Equal(60u, ((A2500Main)_tampered).GetMainAggregationSetup().Aggr11Interval);
            }
            finally
            {
                File.Delete(path);
                ManagerTcpClientWithPort.Stop();
            }
        }

        // Max/Min: an analog input module's timestamps come from the block after its min values.
        [Fact]
        public void MaxMinOfAnAnalogInputModuleReadsItsTimestamps()
        {
            _client.WriteMultipleRegisters(9912, 1, new ushort[] { (ushort)MeasModuleType.IO_AI1 });
            _client.WriteMultipleRegisters(33651, 2, new ushort[] { 0x6553, 0xF100 });

            A2500Measure measure = _tampered;
            var ai = Assert.IsType<StuffMeasIOAI1Peak>(measure.GetMeasuredPeak(AggregationType.Aggregation1, null).Modules.Single(f => f.ModuleID == 2));
            Assert.Equal(1700000000u, ai.ScaledValue_01_Max_Timestamp);
        }

        // Event setup: a 1P3W meter set to a line-to-line reference shows half of it line to
        // neutral.
        [Fact]
        public void EventSetupHalvesTheLineToLineReferenceOf1P3W()
        {
            _client.ReadWriteExpandedMultiblockRegisters(new ModbusBlockWrite(0xFFFF, 62011, new ushort[] { (ushort)WiringModeAc.WiringAc1P3W, 0, 0, 0, 0, (ushort)RefVoltageModeAc.LL, 0, 240 }));

            A2500Main main = _tampered;
            var setup = main.GetMainEventSetup();
            Assert.Equal(RefVoltageModeAc.LN, setup.RefVoltageMode);
            Assert.Equal(120f, setup.RefVoltage);
        }

        // TEMP module interface setup: each setup block is written whole to the selected module.
        [Fact]
        public void TempInterfaceSetupWritesTheModuleWindow()
        {
            A2500Module module = _tampered;
            module.SetUnitTempInterfaceSetup(new List<StuffUnitTempInterfaceSetup> { new StuffUnitTempInterfaceSetup { ModuleID = 2, SetupExitTimeout = 60, BuzzerOnTime = 3 } });
            _client.WriteSingleRegister(4501, 2);
            Assert.Equal((ushort)60, Register(4505));
            Assert.Equal((ushort)3, Register(4527));
        }

        // TEMP module DIO: a write with no sections selects the module (6641) before it sends the
        // DO control command (6642), which the device keeps per selected module.
        [Fact]
        public void TempDigitalIOWriteSelectsTheModuleBeforeTheControl()
        {
            var path = Path.GetTempFileName();
            File.WriteAllText(path, "[select 6641 1 2]\n");
            _device.LoadImage(path);
            File.Delete(path);
            _client.WriteSingleRegister(6641, 1);

            A2500Module module = _tampered;
            module.SetUnitTempDigitalIOSetup(new List<Applicable<StuffUnitTempDigitalIOSetup>> { Applicable.From(new StuffUnitTempDigitalIOSetup { ModuleID = 2, DOControl = ModuleDOOperate.Operate }, null) });
            _client.WriteSingleRegister(6641, 2);
            Assert.Equal((ushort)ModuleDOOperate.Operate, Register(6642));
        }

        // GW module data blocks: a channel's setup is written to its own slot of the block.
        [Fact]
        public void GwDataBlockWriteFillsTheChannelSlot()
        {
            A2500Module module = _tampered;
            module.SetUnitGwDataBlockSetup(new List<StuffUnitGwDataBlockSetupMerged> { new StuffUnitGwDataBlockSetupMerged { ModuleID = 2, DataBlocks = { new StuffUnitGwDataBlockSetup { ChannelID = 2, RequestAddress = 77 } } } });
            Assert.Equal((ushort)77, Register(4509 + 5 + 2 + 2));
        }

        // Validation: a custom event's phase is kept only where the module has that feeder.
        [Fact]
        public void CustomEventPhaseFitsTheFeederCount()
        {
            Assert.Equal(CustomEventPhaseType.B, CustomEventPhaseType.B.FitToRangeFeeder(2));
            Assert.Equal(CustomEventPhaseType.A, CustomEventPhaseType.C.FitToRangeFeeder(2));
            Assert.Equal(CustomEventPhaseType.A, CustomEventPhaseType.All.FitToRangeFeeder(3));
        }
    }
}
