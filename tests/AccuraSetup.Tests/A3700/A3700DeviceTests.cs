using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using DeviceStandIn;
using LanvoNix.Excel.A3700;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700;
using LanvoNix.Modbus.A3700.Event;
using LanvoNix.Modbus.A3700.Measured;
using LanvoNix.Modbus.A3700.Module.Ctrl;
using LanvoNix.Modbus.A3700.Module.Setup;
using LanvoNix.Util;
using LanvoNix.View.A3700.Comtrade;
using LanvoNix.View.A3700.DataBackup;
using LanvoNix.View.A3700.Module.Ctrl;
using LanvoNix.View.A3700.Wide;
using Xunit;
using Config = LanvoNix.View.A3700.Comtrade.Configuration;

namespace AccuraSetup.Tests.A3700
{
    /// <summary>
    /// The A3700 jobs through A3700Device (as the FormA3700 screens reach it) and the model's
    /// report, COMTRADE and backup classes, against the device stand-in loaded with
    /// stubs/DeviceStandIn/images/a3700.txt.
    /// </summary>
    public class A3700DeviceTests : IDisposable
    {
        private readonly Device _device = new Device();
        private readonly TcpServer _server;
        private readonly ModbusTcpClient _client;
        private readonly A3700Device _meter;
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "a3700-" + Guid.NewGuid().ToString("N"));

        public A3700DeviceTests()
        {
            _device.LoadImage(FindImage());
            _server = TcpServer.Start(_device, "127.0.0.1:0");
            _client = ModbusTcpClient.Create("127.0.0.1", _server.Endpoint.Port);
            _meter = _client;
            Directory.CreateDirectory(_dir);
        }

        public void Dispose()
        {
            _client.Dispose();
            _server.Dispose();
            Directory.Delete(_dir, true);
        }

        private static string FindImage()
        {
            var relative = Path.Combine("stubs", "DeviceStandIn", "images", "a3700.txt");
            foreach (var start in new[] { Environment.CurrentDirectory, AppDomain.CurrentDomain.BaseDirectory })
                for (var dir = new DirectoryInfo(start); dir != null; dir = dir.Parent)
                    foreach (var candidate in new[] { Path.Combine(dir.FullName, relative), Path.Combine(dir.FullName, "snap", relative) })
                        if (File.Exists(candidate)) return candidate;
            throw new FileNotFoundException("register image not found", relative);
        }

        // Measured data: the frame header, the main block and the modules of the present slots.
        [Fact]
        public void MeasuredDataDecodesTheFrame()
        {
            var data = _meter.GetMeasuredData();

            Assert.Equal(1u, data.Info.MeasuredDataIndex);
            Assert.Equal(new DateTime(2023, 11, 14, 22, 13, 20, DateTimeKind.Utc), data.Info.StartFrameUtc);
            Assert.Equal(220.1f, data.Main.Voltage_A);
            Assert.Equal("DIO,AI", string.Join(",", data.Modules.Select(f => f.ModuleType)));
            Assert.Equal(1, ((MeasuredDataDIO)data.Modules[0]).Status_DI_Channel1);
            Assert.Null(_meter.GetMeasuredData(1));
        }

        // Setup blocks: a write goes to the values after the flag, sets the flag and reads back.
        [Fact]
        public void SetupWrittenReadsBack()
        {
            var serial = _meter.GetSerialSetup();
            Assert.Equal(BaudRate._9600, serial.BaudRate);
            serial.DeviceAddr = 17;
            serial.Parity = Parity.Even;
            _meter.SetSerialSetup(serial);
            var back = _meter.GetSerialSetup();
            Assert.Equal(17, back.DeviceAddr);
            Assert.Equal(Parity.Even, back.Parity);

            var net = _meter.GetNetworkSetup();
            Assert.Equal(new byte[] { 192, 168, 0, 100 }, net.IPAddress);
            net.IPAddress = new byte[] { 10, 0, 0, 5 };
            _meter.SetNetworkSetup(net);
            Assert.Equal(new byte[] { 10, 0, 0, 5 }, _meter.GetNetworkSetup().IPAddress);
            Assert.Equal(CIDRType.Bit_24, net.SubnetMask);

            var general = _meter.GetGeneralSetup();
            Assert.Equal(540, general.TimezoneOffset);
            Assert.Equal(general.SystemUtc.AddMinutes(540), general.SystemTimeLocal);
            Assert.Equal("Stand-in meter", _meter.GetUserAreaSetup().UserArea);
        }

        // Module setup and control: the modules found, a DO command written and read back.
        [Fact]
        public void ModuleSetupAndControl()
        {
            var setup = _meter.GetSetupModule();
            Assert.Equal("DIO,AI", string.Join(",", setup.Modules.Select(f => f.ModuleType)));
            Assert.Equal(330, setup.Modules[0].MainApplication);

            var ctrl = _meter.GetCtrlModule();
            var dio = Assert.IsType<CtrlModuleDIO>(Assert.Single(ctrl.Modules));
            Assert.Equal(HighLowType.High, dio.Channels[0].Value);
            dio.Channels[1].Value = HighLowType.High;
            dio.Channels[1].Mask = EnableState.Enable;
            _meter.SetModuleControlState(dio);
            Assert.Equal(HighLowType.High, _meter.GetModuleControlState(1).Channels[1].Value);
        }

        // A control value is clamped to what the channel takes; text that isn't a number reads 0.
        [Fact]
        public void ControlValueIsClamped()
        {
            var pulse = ControlChannel.AddChannelDO(1, 5);
            Assert.Equal(ControlValueFormat.Ushort, pulse.Format);
            Assert.True(ModuleControlFormatter.TryParse(pulse, "Value", "1200", out var v));
            Assert.Equal((ushort)999, v);
            Assert.True(ModuleControlFormatter.TryParse(pulse, "Value", "x", out v));
            Assert.Equal((ushort)0, v);
        }

        // Measurement events: the list newest first with the details of its type, then the
        // report of a dip start written to an .xlsx that reads back.
        [Fact]
        public void EventsAndTheirReport()
        {
            uint refresh = uint.MaxValue, last = uint.MaxValue;
            var events = _meter.GetEventList(true, ref refresh, ref last, CancellationToken.None);
            Assert.Equal(new uint[] { 3, 2, 1 }, events.Select(f => f.EventIndex));
            Assert.Equal(3u, last);
            Assert.Empty(_meter.GetEventList(false, ref refresh, ref last, CancellationToken.None).Where(f => f.EventIndex < 3));
            var dip = Assert.IsType<EventDataDipSwellStart>(events[2]);
            Assert.Equal(180.5f, dip.StartVoltage);
            Assert.Equal((ushort)900, dip.StartRatio);

            var path = Path.Combine(_dir, "event.xlsx");
            var reporter = new ReporterMeasEvent { IPAddress = "127.0.0.1" };
            Assert.True(reporter.TryMake(path, "127.0.0.1", dip, new UserIndex(dip, 540), new DataMeasuredChart()));
            using (var book = new SmartXLS.WorkBook())
            {
                book.readXLSX(path);
                book.Sheet = 0;
                Assert.Equal("DipStart", book.getText("C3"));
                Assert.Equal("180.5", book.getText("E3"));
                Assert.Equal("90.0", book.getText("E5"));
            }
            // Only the dip/swell kinds have a sheet in the report.
            Assert.False(reporter.TryMake(Path.Combine(_dir, "x.xlsx"), "127.0.0.1", events[0], new UserIndex(events[0], 0), new DataMeasuredChart()));
        }

        // COMTRADE: the waveform of the event's frame written as .CFG/.DAT and read back.
        [Fact]
        public void ComtradeOfTheWaveformReadsBack()
        {
            _meter.SetAggregationSelection(AggregationSelection.Event, 1);
            var waves = _meter.GetWaveformData().Waveforms;
            Assert.Equal(12, waves.Count);
            Assert.All(waves, f => Assert.True(f.Validity));

            var comtrade = new Comtrade1999();
            var cfg = comtrade.Configuration;
            cfg.StationName = "Station";
            cfg.DeviceID = "127.0.0.1";
            cfg.RevisionYear = RevisionYear.Rev1999;
            cfg.ChannelTotal = 1;
            cfg.AnalogChannelCount = 1;
            cfg.AnalogChannelInfoList.Add(new Config.AnalogChannelInfo(1, "VoltageA", "V", 0.01f, 0f, 22900f, 110f, DataScalingIndentifier.Primary));
            cfg.LineFrequency = 60f;
            cfg.SampleRateCount = 1;
            cfg.SamplingRateList.Add(new Config.SamplingRate(3840, 768));
            cfg.DataRecordStartTime = cfg.DataRecordTriggerTime = new DateTime(2023, 11, 14, 22, 15, 0);
            cfg.SaveFileType = FileType.ASCII;
            cfg.TimeMultiplier = 1;
            var samples = waves.SelectMany(f => f.Voltage_PhaseA_Waveform).ToList();
            for (int i = 0; i < samples.Count; i++)
            {
                var unit = new SampleDataUnit { Index = i + 1, TimeStamp = (long)(260.4 * (i + 1)) };
                unit.AnalogValues.Add((int)Math.Round(samples[i] / 0.01f));
                comtrade.Data.SampleDataList.Add(unit);
            }
            var prefix = Path.Combine(_dir, "A3700.DipStart");
            using (var fs = new FileStream(prefix + Comtrade1999.EXTENSION_CONFIGURATION, FileMode.Create))
                comtrade.WriteConfiguration(fs);
            using (var fs = new FileStream(prefix + Comtrade1999.EXTENSION_DATA, FileMode.Create))
                comtrade.WriteData(fs);

            var back = new Comtrade1999().ReadCOMTRADE(prefix + Comtrade1999.EXTENSION_CONFIGURATION);
            Assert.Equal(768, back.Data.SampleDataList.Count);
            Assert.Equal("VoltageA", back.Configuration.AnalogChannelInfoList[0].ChannelID);
            Assert.Equal(comtrade.Data.SampleDataList[16].AnalogValues[0], back.Data.SampleDataList[16].AnalogValues[0]);
        }

        // Backup: the setups and modules of a meter saved to a file and loaded back whole.
        [Fact]
        public void BackupFileRoundTrip()
        {
            var backup = new DataBackup
            {
                IPAddress = "127.0.0.1",
                IPAddressBytes = new byte[] { 127, 0, 0, 1 },
                Serial = _meter.GetSerialSetup(),
                DipSwell = _meter.GetDipSwellSetup(),
                Module = _meter.GetSetupModule().Modules,
            };
            var path = Path.Combine(_dir, "backup.xml");
            Assert.True(XmlSerializer<DataBackupCollection>.TrySaveData(path, new DataBackupCollection { CreationTime = DateTime.Now, Data = new List<DataBackup> { backup } }));

            Assert.True(XmlSerializer<DataBackupCollection>.TryLoadData(path, out var loaded));
            var item = Assert.Single(loaded.Data);
            Assert.Equal(BaudRate._9600, item.Serial.BaudRate);
            Assert.Equal((ushort)900, item.DipSwell.DipStartVoltageRatio);
            Assert.IsType<SetupDIO>(item.Module[0]);
            Assert.IsType<SetupAI>(item.Module[1]);
            Assert.Null(item.Ntp);

            // What is read back from the file writes the meter as it was.
            var dip = item.DipSwell;
            dip.DipStartVoltageRatio = 850;
            _meter.SetDipSwellSetup(dip);
            Assert.Equal((ushort)850, _meter.GetDipSwellSetup().DipStartVoltageRatio);
        }
    }
}
