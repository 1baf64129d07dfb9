using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using DeviceStandIn;
using LanvoNix.Excel.A2700;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700;
using LanvoNix.Modbus.A2700.Event;
using LanvoNix.Modbus.A2700.Main;
using LanvoNix.Modbus.A2700.Main.Summary;
using LanvoNix.Modbus.A2700.Main.UserMap;
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Util;
using LanvoNix.View.A2700.Main.Setup;
using LanvoNix.View.A2700.Main.SetupBackup;
using SmartXLS;
using Xunit;

namespace AccuraSetup.Tests.A2700
{
    /// <summary>
    /// The A2700 jobs through the model's own classes (A2700Main, A2700Summary, A2700Unit,
    /// A2700Event and what its screens call) against the device stand-in loaded with the model's
    /// register image (stubs/DeviceStandIn/images/a2700.txt), one short test per job group.
    /// </summary>
    public class A2700DeviceTests : IDisposable
    {
        private readonly Device _device = new Device();
        private readonly TcpServer _server;
        private readonly ModbusTcpClient _client;

        public A2700DeviceTests()
        {
            _device.LoadImage(StandInImages.Find("a2700.txt"));
            _server = TcpServer.Start(_device, "127.0.0.1:0");
            _client = ModbusTcpClient.Create("127.0.0.1", _server.Endpoint.Port);
        }

        public void Dispose()
        {
            _client.Dispose();
            _server.Dispose();
        }

        private ushort[] Registers(uint number, uint count)
        {
            var b = new ushort[count];
            _client.ReadHoldingRegisters(number, count, b);
            return b;
        }

        // Information: the M, D and LCG identity blocks.
        [Fact]
        public void InformationReadsTheIdentityBlocks()
        {
            var info = ((A2700Main)_client).GetMainInfoWhole();
            Assert.Equal(2700, info.M.ProductID);
            Assert.Equal("AM012345", info.M.SerialNumber);
            Assert.Equal(101, info.M.ApplicationVersion);
            Assert.Equal("AD023456", info.D.SerialNumber);
            Assert.Equal(110, info.D.ApplicationVersion);
            Assert.Equal("LG034567", info.LCG1st.SerialNumber);
            Assert.Equal(120, info.LCG1st.FirmwareVersion);
        }

        // Information: a D board that reports state 0 shows as Disconnected and its values as not valid.
        [Fact]
        public void InformationShowsADisconnectedDisplayBoard()
        {
            _client.WriteSingleRegister(61, 0);
            var watch = new LanvoNix.View.A2700.Main.Info.MainInfoWatchD();
            watch.ApplyChanges(((A2700Main)_client).GetMainInfoWhole().D);
            Assert.Equal("Disconnected", watch.OperationState.ToString());
            Assert.False((bool)watch.IsValid.Parameter);
        }

        // Incoming unit setup: Apply writes from the wiring word on; Refresh reads it back.
        [Fact]
        public void MeasurementSetupWritesAndReadsBack()
        {
            var main = (A2700Main)_client;
            var setup = main.GetMainMeasurementSetup();
            Assert.Equal(WiringMode.Wiring_3P3W, setup.WiringMode);
            Assert.Equal(380u, setup.PrimaryVoltage);
            Assert.Equal(100u, setup.CtPrimary);
            Assert.Equal(15, setup.DemandSubinterval);

            setup.WiringMode = WiringMode.Wiring_3P4W;
            setup.CtPrimary = 250;
            main.SetMainMeasurementSetup(setup);

            Assert.Equal(new ushort[] { 1, 0, 380 }, Registers(51362, 3));
            var back = main.GetMainMeasurementSetup();
            Assert.Equal(WiringMode.Wiring_3P4W, back.WiringMode);
            Assert.Equal(250u, back.CtPrimary);
            Assert.Equal(110, back.SecondaryVoltage);
            Assert.Equal("MCC-1", main.GetMainDescSetup().MccName);
        }

        // Summary: measured values and the dip/swell states from the alarm word and the functions.
        [Fact]
        public void SummaryDecodesMeasuresAndDipSwellStates()
        {
            var summary = (A2700Summary)_client;
            var measure = summary.GetMainSummaryMeasure();
            Assert.Equal(380.0f, measure.Voltage_LL_Average);
            Assert.Equal(60.0f, measure.Frequency);
            Assert.Equal(12345u, measure.KWh_Received);
            Assert.Equal(SummaryStateM.Detected | SummaryStateM.FunctionEnableAlarm, measure.Dip);
            Assert.Equal(SummaryStateM.FunctionEnableLatchedAlarm, measure.Swell);

            var events = summary.GetMainSummaryEvent();
            Assert.True(events.Dip.Occurrence);
            Assert.False(events.Swell.Occurrence);
            Assert.Equal(AlarmEnableType.LatchedAlarm, events.Swell.Function);
        }

        // Motor units: only operating units are listed, with their module type and rating.
        [Fact]
        public void UnitListKeepsTheOperatingUnits()
        {
            var units = new A2700Unit(_client).GetUnitInfoPListConnected();
            Assert.Equal(new ushort[] { 1, 2 }, units.Select(f => f.SubunitID).ToArray());
            Assert.Equal(new[] { ModuleTypeP.A2750PC, ModuleTypeP.A2750P }, units.Select(f => f.ModuleTypeP).ToArray());
            Assert.Equal(new ushort[] { 50, 30 }, units.Select(f => f.RatingCurrentP).ToArray());
        }

        // Motor control Apply writes back the network start sources it read (bit 6 of the
        // local-local and remote-local source words), as it does for the other two modes.
        [Fact]
        public void MotorControlApplyKeepsTheNetworkStart()
        {
            _client.WriteSingleRegister(51711, 1);
            _client.WriteMultipleRegisters(51753, 2, new ushort[] { 0x0041, 0x0042 });
            var unit = new A2700Unit(_client);
            unit.SetUnitMotorControlSetupList(unit.GetUnitMotorControlSetupList().Take(1).ToList());
            _client.WriteSingleRegister(51711, 1);
            Assert.Equal(new ushort[] { 0x0041, 0x0042 }, Registers(51753, 2));
        }

        // Control: the clear command and a unit's motor command are single writes.
        [Fact]
        public void ControlCommandsWriteTheirRegisters()
        {
            ((A2700Main)_client).SetMainCommandClear(CommandMotorClearType.EventClear);
            ((A2700Summary)_client).SetUnitCommandMotorControl(2, CommandMotorControlType.STOP);
            Assert.Equal((ushort)CommandMotorClearType.EventClear, Registers(55001, 1)[0]);
            Assert.Equal(new ushort[] { 2, 0x9999, 1 }, Registers(55006, 3));
        }

        // Events: the list decodes the entry, then the Excel report lists it.
        [Fact]
        public void EventListDecodesAndReports()
        {
            var events = ((A2700Event)_client).GetEventList(0, 0, CancellationToken.None);
            var status = Assert.IsType<EventData02MotorStatus>(Assert.Single(events));
            Assert.Equal(EventSource.A2750PC, status.EventSource);
            Assert.Equal(MotorStatusType.Run1, status.MotorStatus);
            Assert.Equal(new DateTime(2023, 11, 14, 22, 13, 20, 500, DateTimeKind.Utc), status.EventUtc);

            var path = Path.GetTempFileName() + ".xlsx";
            try
            {
                new ReporterMeasEvent().Make(path, null, events, "127.0.0.1");
                var wb = new WorkBook();
                wb.readXLSX(path);
                Assert.Equal("127.0.0.1", wb.getText(2, 0));
                Assert.Equal("2023-11-14 22:13:20.500", wb.getText(2, 4));
            }
            finally
            {
                File.Delete(path);
            }
        }

        // User map import: the register sheet becomes map text; a sheet without the validity
        // code, or a missing sheet, is refused.
        [Fact]
        public void UserMapImportReadsTheWorkbook()
        {
            var path = Path.GetTempFileName() + ".xlsx";
            try
            {
                using (var wb = new WorkBook())
                {
                    wb.setSheetName(0, "User Modbus Register Map");
                    wb.setText("B1", "3");
                    wb.setText("D1", "2");
                    wb.setText("F1", "524F4F54454348");
                    wb.setText(2, 3, "1"); wb.setText(2, 4, "2"); wb.setText(2, 5, "100");
                    wb.writeXLSX(path);
                }
                Assert.Equal(ResultType.Successful, ImporterUserMap.MakeMapFile(path, UserFileType.Register, out var contents));
                Assert.Equal("#VERSION 2\n#ELEMENT 0 2 3 100\n#END\n", contents.Replace("\r", ""));
                Assert.Equal(ResultType.InvalidSheet, ImporterUserMap.MakeMapFile(path, UserFileType.Coil, out contents));

                using (var wb = new WorkBook())
                {
                    wb.readXLSX(path);
                    wb.setText("F1", "0");
                    wb.writeXLSX(path);
                }
                Assert.Equal(ResultType.InvalidCode, ImporterUserMap.MakeMapFile(path, UserFileType.Register, out contents));
                Assert.Null(contents);
            }
            finally
            {
                File.Delete(path);
            }
        }

        // Data backup: read, save to a file, load, restore into a blank meter, read back.
        [Fact]
        public void BackupFileRoundTripRestoresTheSetups()
        {
            var backup = MainSetupDataBackupView.Backup((A2700Main)_client);
            var path = Path.GetTempFileName();
            try
            {
                Assert.True(XmlSerializer<DataMainBackup>.TrySaveData(path, backup));
                Assert.True(XmlSerializer<DataMainBackup>.TryLoadData(path, out var loaded));
                Assert.Equal(MainSetupType.Measurement | MainSetupType.Description | MainSetupType.Timezone,
                    MainSetupDataBackupView.GetValid(loaded) & (MainSetupType.Measurement | MainSetupType.Description | MainSetupType.Timezone));

                var blank = new Device();
                var empty = Path.GetTempFileName();
                File.WriteAllText(empty, "1 2700\n");
                blank.LoadImage(empty);
                File.Delete(empty);
                using (var server = TcpServer.Start(blank, "127.0.0.1:0"))
                using (var client = ModbusTcpClient.Create("127.0.0.1", server.Endpoint.Port))
                {
                    var target = (A2700Main)client;
                    MainSetupDataBackupView.Restore(target, loaded, MainSetupType.Measurement | MainSetupType.Description);

                    Assert.Equal(380u, target.GetMainMeasurementSetup().PrimaryVoltage);
                    Assert.Equal("Room-A", target.GetMainDescSetup().Location);
                    Assert.Equal(0, target.GetMainTimezoneSetup().TimezoneOffset);
                }
            }
            finally
            {
                File.Delete(path);
            }
        }

        // Control logic: each of the ten slots is written to its own two registers.
        [Fact]
        public void ControlLogicApplyWritesEverySlot()
        {
            var param = new ItemMainLogicParam { Order = 9, Enable = EnableState.Enable, DataType = MainLogicDataType.UInt32 };
            ((A2700Main)_client).SetMainControlLogic(new StuffMainControlLogic { ListParameter = new List<ItemMainLogicParam> { param }, Value9 = 70000u });
            Assert.Equal(MainLogicDataType.UInt32.GetBuffer(70000u), Registers(52621 + 2 * 9, 2));
        }

        // Validation: the control logic parameter cell clamps to the row's range by its data
        // type; text that is no number counts as 0; a disabled row takes no value.
        [Theory]
        [InlineData(MainLogicDataType.Int32, "500", 100)]
        [InlineData(MainLogicDataType.Int32, "x", 0)]
        [InlineData(MainLogicDataType.UInt32, "-3", 5u)]
        [InlineData(MainLogicDataType.Float, "0.5", 1.0f)]
        [InlineData(MainLogicDataType.Int32, "50", null, EnableState.Disable)]
        public void LogicParameterInputIsClamped(MainLogicDataType type, string text, object expected, EnableState enable = EnableState.Enable)
        {
            object min = type == MainLogicDataType.UInt32 ? 5u : type == MainLogicDataType.Float ? (object)1.0f : -10;
            object max = type == MainLogicDataType.UInt32 ? 50u : type == MainLogicDataType.Float ? (object)9.5f : 100;
            var row = new ItemMainLogicParam { Enable = enable, DataType = type, Min = min, Max = max };
            var provider = new ProviderMainLogicParam { Source = row };
            Assert.Equal(expected, provider.ParseHandler(text));
        }
    }
}
