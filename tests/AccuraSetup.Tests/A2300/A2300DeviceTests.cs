using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using DeviceStandIn;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.A2300.Calib;
using LanvoNix.Modbus.A2300.Config;
using LanvoNix.Modbus.A2300.Event;
using LanvoNix.Modbus.A2300.Measured;
using LanvoNix.Modbus.A2300.Measured.Rms;
using LanvoNix.Util;
using LanvoNix.View.A2300.DataBackup;
using LanvoNix.View.A2300.Wide;
using Xunit;

namespace AccuraSetup.Tests.A2300
{
    /// <summary>
    /// The A2300 jobs through the model's own classes (A2300Device and what its screens call)
    /// against the device stand-in loaded with the model's register image
    /// (stubs/DeviceStandIn/images/a2300.txt), one short test per job group of the menu.
    /// </summary>
    public class A2300DeviceTests : IDisposable
    {
        private readonly Device _device = new Device();
        private readonly TcpServer _server;
        private readonly ModbusTcpClient _client;

        public A2300DeviceTests()
        {
            _device.LoadImage(StandInImages.Find("a2300.txt"));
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

        // Measured data: the frame header, P/T block and subunit blocks decoded by slot type.
        [Fact]
        public void MeasuredDataDecodesTheFrame()
        {
            var device = (A2300Device)_client;
            var data = device.GetMeasuredData();

            Assert.Equal(AggregationSelection.BaseAggregation, data.Info.AggregationSelection);
            Assert.Equal(new DateTime(2023, 11, 14, 22, 13, 20, DateTimeKind.Utc), data.Info.StartFrameUtc);
            Assert.True(data.PT.Validity);
            Assert.Equal(220.1f, data.PT.Voltage_A);
            Assert.Equal(60.0f, data.PT.Frequency);

            Assert.Equal(6, data.Subunits.Count);
            var ct3p = Assert.IsType<MeasuredDataCT3P>(data.Subunits[0]);
            Assert.Equal(10.2f, ct3p.Current_A);
            Assert.Equal(6.7f, ct3p.KW_Total);
            Assert.Equal(1200, ct3p.KWh_Received);
            Assert.Equal((ushort)0x0064, ct3p.SubunitTypeDetail);
            var ct1p = Assert.IsType<MeasuredDataCT1P>(data.Subunits[1]);
            Assert.Equal(5.1f, ct1p.Current);
            Assert.Equal(0.97f, ct1p.Power_Factor);
            var temp = Assert.IsType<MeasuredDataTEMP>(data.Subunits[4]);
            Assert.Equal(11.5f, temp.Temperature_Difference);

            // The same frame index again: nothing new to read.
            Assert.Null(device.GetMeasuredData(data.Info.MeasuredDataIndex));
        }

        // Events: the measurement and system event rings, newest first, then only newer ones.
        [Fact]
        public void EventListsReadNewestFirstAndOnlyOnce()
        {
            var device = (A2300Device)_client;
            ushort last = ushort.MaxValue;
            var events = device.GetEventList(ref last, CancellationToken.None);

            Assert.Equal(2, last);
            Assert.Equal(new ushort[] { 2, 1 }, events.Select(f => f.EventIndex).ToArray());
            var end = Assert.IsType<EventDataDipSwellEnd>(events[0]);
            Assert.Equal(219.8f, end.EndVoltage);
            Assert.Equal(5000u, end.Duration);
            Assert.Equal(180.5f, Assert.IsType<EventDataDipSwellStart>(events[1]).StartVoltage);
            Assert.Empty(device.GetEventList(ref last, CancellationToken.None));

            ushort lastSystem = ushort.MaxValue;
            var system = device.GetSystemEventList(ref lastSystem, CancellationToken.None);
            Assert.Equal("Power on", Assert.Single(system).EventMessage.Trim());
        }

        // General setup: Apply writes the data, then the apply word; Refresh reads it back.
        [Fact]
        public void MeasurementSetupWritesAndReadsBack()
        {
            var device = (A2300Device)_client;
            var config = device.GetMeasurementConfig();
            Assert.Equal(WiringMode.Wiring_3P4W, config.WiringMode);
            Assert.Equal(380u, config.PrimaryVoltage);
            Assert.Equal(EnergyUnit.kWh, config.EnergyUnit);

            Assert.Equal(0, Register(1101));
            config.WiringMode = WiringMode.Wiring_3P3W;
            config.PrimaryVoltage = 6600;
            device.UnlockSetup();
            device.SetMeasurementConfig(config);

            Assert.Equal(1, Register(1101));
            var back = device.GetMeasurementConfig();
            Assert.Equal(WiringMode.Wiring_3P3W, back.WiringMode);
            Assert.Equal(6600u, back.PrimaryVoltage);
            Assert.Equal(110, back.SecondaryVoltage);
        }

        // Module setup: the unit table and state blocks, and a DO unit's channel setup.
        [Fact]
        public void ModuleSetupListsUnitsAndWritesDOChannels()
        {
            var device = (A2300Device)_client;
            var units = device.GetSubunitStateInfoList();
            Assert.Equal(new ushort[] { 0, 1, 2, 3, 4, 5 }, units.Select(f => f.UnitID).ToArray());
            Assert.Equal(ManagedSubunitType.CT3P, units[0].UnitType.GetProductType());
            Assert.Equal(ManagedSubunitType.TEMPV2, units[5].UnitType.GetProductType());
            Assert.All(units, f => Assert.True(f.IsManaged == true && f.IsConnected == true));
            Assert.Equal(SubunitConnectionState.Identified, units[0].Connection);
            Assert.Equal(10001u, device.GetSubunitInfo(0).SerialNumber);
            Assert.Equal("TSEN", Assert.Single(device.GetTsenInfoList(5)).SubType);

            var channels = device.GetConfigDOChannelList();
            Assert.Equal(8, channels.Count);
            Assert.Equal(100, channels[0].Period);
            channels[0].OnTime = 70;
            device.SetConfigDOChannel(2, channels);
            Assert.Equal(70, device.GetConfigDOChannelList()[0].OnTime);
            Assert.Equal(1, Register(32001 + 400 * 2));
        }

        // Control: commands are single writes; an unlocked lock word is left alone.
        [Fact]
        public void ControlCommandsWriteTheirRegisters()
        {
            var device = (A2300Device)_client;
            device.UnlockControl();
            Assert.Equal(0, Register(2400));
            device.SetEventMeasurementClear();
            device.SetDOOutput(0x0003);
            Assert.Equal(1, Register(1296));
            Assert.Equal(3, Register(1281));
        }

        // Information: the identity block.
        [Fact]
        public void SystemInformationReadsTheIdentityBlock()
        {
            var device = (A2300Device)_client;
            var info = device.GetSystemInfo();
            Assert.Equal(2300, info.ProductID);
            Assert.Equal(1234567u, info.SerialNumber);
            Assert.Equal("LANVONIX", info.VendorName.Trim());
            Assert.Equal(ModelTypeA2300.A2300, info.Model);
            Assert.Equal(ModelTypeA2300.A2300, device.GetModelTypeV2());
        }

        // Calibration data: one magnitude point per phase and the date.
        [Fact]
        public void CalibrationDataReadsThePTPoints()
        {
            var cal = ((A2300Device)_client).GetPTCalibrationParameter();
            Assert.Equal(2023, cal.CalibrationYear);
            Assert.Equal(new[] { 100000, 100010, 99990 }, cal.VoltageItems.Select(f => f.MagnitudeX).ToArray());
            Assert.Equal(new short[] { 12, -8, 3 }, cal.VoltageItems.Select(f => f.MagnitudeY).ToArray());
            Assert.Equal(ParameterPhaseType.Third, cal.VoltageItems[2].PhaseType);
        }

        // Data backup: read, save to a file, load, restore into a blank meter (the backup
        // view's own restore step), read back.
        [Fact]
        public void BackupFileRoundTripRestoresTheSetups()
        {
            var source = (A2300Device)_client;
            var backup = new DataA2300BackupCollection { CreationTime = new DateTime(2024, 1, 2, 3, 4, 5) };
            backup.Data.Add(new DataA2300Backup
            {
                IPAddress = "127.0.0.1",
                IPAddressBytes = new byte[] { 127, 0, 0, 1 },
                Measurement = source.GetMeasurementConfig(),
                Serial = source.GetSerialConfig(),
                Ntp = source.GetNtpConfig(),
                SummerTime = source.GetSummerTimeConfig(),
            });

            var path = Path.GetTempFileName();
            try
            {
                Assert.True(XmlSerializer<DataA2300BackupCollection>.TrySaveData(path, backup));
                DataA2300BackupCollection loaded;
                Assert.True(XmlSerializer<DataA2300BackupCollection>.TryLoadData(path, out loaded));

                var blank = new Device();
                File.WriteAllText(path, "1 2300\n");
                blank.LoadImage(path);
                using (var server = TcpServer.Start(blank, "127.0.0.1:0"))
                using (var client = ModbusTcpClient.Create("127.0.0.1", server.Endpoint.Port))
                {
                    var restore = typeof(ViewA2300DataBackup2).GetMethod("RestoreBackupData_SetMethod", BindingFlags.NonPublic | BindingFlags.Static);
                    restore.Invoke(null, new object[] { client, loaded.Data });

                    var target = (A2300Device)client;
                    Assert.Equal(WiringMode.Wiring_3P4W, target.GetMeasurementConfig().WiringMode);
                    Assert.Equal(3800u, target.GetMeasurementConfig().RefVoltage);
                    Assert.Equal(BaudRate._9600, target.GetSerialConfig().BaudRate);
                    Assert.Equal(NtpSyncMode.Auto, target.GetNtpConfig().NtpSyncMode);
                }
            }
            finally
            {
                File.Delete(path);
            }
        }

        // Event Measure: DCM trend records merge into a DCM trend, voltage first, then current.
        [Fact]
        public void DcmTrendRecordsMergeAsADcmTrend()
        {
            var record = new MeasuredTrendDcm { DetectMode = EventDetectModeDCM.V_10ms, NumuberOfValidPoints = 1, DataVolt = new[] { 1f }, DataCurr = new[] { 2f } };
            var merged = MeasuredDataIntegrated.Merge(record, record);
            Assert.Equal(EventTrendType.DcmTrend, merged.TrendType);
            Assert.Equal(new[] { 2f, 2f }, merged.Trend2);
        }

        // Register decoding: the subunit type code's bit fields (CT3P and TEMPV2 come from the
        // image in ModuleSetupListsUnitsAndWritesDOChannels).
        [Theory]
        [InlineData(0x1232, ManagedSubunitType.CT1P3, 0x32)]
        [InlineData(0x2400, ManagedSubunitType.SMOKE, 0)]
        public void SubunitTypeCodeDecodes(int code, ManagedSubunitType type, int ratedCurrent)
        {
            Assert.Equal(type, ((ushort)code).GetProductType());
            if (ratedCurrent != 0) Assert.Equal(ratedCurrent, ((ushort)code).GetRatedCurrent());
        }

        // Validation: the DO setup grid keeps Period at or above the row's on time and on time at
        // or below its period (values in 0.1 s; text that is no number counts as the minimum).
        [Theory]
        [InlineData("Period", "1.0", 50)]
        [InlineData("OnTime", "30", 100)]
        [InlineData("OnTime", "", 1)]
        public void DOSetupClampsPeriodAndOnTime(string column, string text, int expected)
        {
            var parse = typeof(ViewA2300DOSetup).GetMethod("TryParse", BindingFlags.NonPublic | BindingFlags.Static);
            var row = new ConfigDOChannel { SubunitID = 2, ChannelID = 1, Period = 100, OnTime = 50 };
            var args = new object[] { row, column, text, null };
            Assert.True((bool)parse.Invoke(null, args));
            Assert.Equal((ushort)expected, args[3]);
        }
    }
}
