using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DeviceStandIn;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.DataBackup;
using LanvoNix.Modbus.A3700N.Event;
using LanvoNix.Modbus.A3700N.Main;
using LanvoNix.Modbus.A3700N.Measure;
using LanvoNix.Modbus.A3700N.Measure.Abbr;
using LanvoNix.Modbus.A3700N.Module;
using LanvoNix.Modbus.Common;
using LanvoNix.Main.Meas;
using LanvoNix.View.A2500;
using LanvoNix.View.A3700N.Main;
using LanvoNix.View.A3700N.Measure.Recorder;
using LanvoNix.View.A3700N.Measure.Abbr;
using LanvoNix.View.Parsers;
using Xunit;

namespace AccuraSetup.Tests.A3700N
{
    /// <summary>
    /// The A3700N jobs through the model's own classes (A3700NMeasure, A3700NModule, A3700NMain,
    /// A3700NEvent, A3700NBackup, as the screens reach them through TamperedModbus) against the
    /// device stand-in loaded with stubs/DeviceStandIn/images/a3700n.txt.
    /// </summary>
    public class A3700NDeviceTests : IDisposable
    {
        private readonly Device _device = new Device();
        private readonly TcpServer _server;
        private readonly ModbusTcpClient _client;
        private readonly TamperedModbus _tampered;

        public A3700NDeviceTests()
        {
            _device.LoadImage(StandInImages.Find("a3700n.txt"));
            _server = TcpServer.Start(_device, "127.0.0.1:0");
            _client = ModbusTcpClient.Create("127.0.0.1", _server.Endpoint.Port);
            _tampered = new TamperedModbus(AccuraType.A3700N, _client);
        }

        public void Dispose()
        {
            _client.Dispose();
            _server.Dispose();
        }

        private ushort[] Registers(uint number, uint length)
        {
            var b = new ushort[length];
            _client.ReadHoldingRegisters(number, length, b);
            return b;
        }

        // Measurement: the main unit first, then the connected modules in their position order,
        // each decoded by its own layout; the same index again means nothing new.
        [Fact]
        public void MeasuredDataDecodesMainAndModules()
        {
            A3700NMeasure measure = _tampered;
            var data = measure.GetMeasuredData(AggregationType.BaseAggregation, null, IndexUpdateType.Newest, CancellationToken.None);

            var main = Assert.IsType<StuffMeasMain>(data.Modules[0]);
            Assert.Equal(220.1f, main.VLNA);
            Assert.Equal(60.0f, main.Frequency);
            Assert.Equal(PfStatus.Lag, main.PfStatusTotal);
            Assert.Equal(20.0f, main.CurrentRatio);
            Assert.Equal(new[] { ModuleType.DIO, ModuleType.AI, ModuleType.DO }, data.Modules.Skip(1).Select(f => f.ModuleType).ToArray());
            var dio = Assert.IsType<StuffMeasDIO>(data.Modules[1]);
            Assert.Equal(ContactStatus.Closed, dio.DI_PhysicalValue1);
            Assert.Equal(7u, dio.DI_PulseCount1);
            Assert.Equal(12.0f, Assert.IsType<StuffMeasAI>(data.Modules[2]).InputValue1, 3);

            Assert.Null(measure.GetMeasuredData(AggregationType.BaseAggregation, data.Info.FetchedIndex, IndexUpdateType.Newest, CancellationToken.None));
        }

        // Recorder: the first category load after a meter is assigned, with the grids still
        // empty, ticks the categories the view started with (from the settings or the defaults).
        [Fact]
        public void RecorderFirstCategoryLoadTicksTheStartingCategories()
        {
            A3700NMeasure measure = _tampered;
            var types = measure.GetMeasuredData(AggregationType.BaseAggregation, null, IndexUpdateType.Newest, CancellationToken.None)
                .Modules.Where(f => f.ModuleType == ModuleType.Main).Select(f => f.GetType()).ToArray();
            using (var view = new MeasRecorder { Alias = AccuraType.A3700N })
            {
                Func<string, object> field = name => typeof(MeasRecorder).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view);
                var starting = (List<Domain>)field("_listCate");
                typeof(MeasRecorder).GetMethod("RefreshCategoryInner", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(view, new object[] { types });

                var ticked = new[] { 1, 2, 3 }.SelectMany(i => ((CategoryInitializer<Domain, DomainGroup>)field("_menu" + i)).GetItemsChecked((DataGridView)field("dvMenu" + i))).ToList();
                Assert.NotEmpty(ticked);
                Assert.Empty(ticked.Except(starting));
            }
        }

        // Setup: a smart write sends the listed section only; what was written reads back.
        [Fact]
        public void SystemSetupWritesOnlyTheChangedSection()
        {
            A3700NMain main = _tampered;
            var setup = main.GetMainSystemSetup();
            Assert.Equal(540, setup.TimezoneOffset);
            Assert.Equal("Main panel A", System.Text.Encoding.ASCII.GetString(setup.Name).TrimEnd('\0'));

            setup.TimezoneOffset = -60;
            setup.EthernetLedPeriod = 1000;
            main.SetMainSystemSetup(setup, new List<SectionType> { SectionType.Main_Locale });

            var back = main.GetMainSystemSetup();
            Assert.Equal(-60, back.TimezoneOffset);
            Assert.Equal(400, back.EthernetLedPeriod);
            Assert.Equal(TempUnit.Celsius, main.GetMainTempType());
        }

        // Control: a command writes its register.
        [Fact]
        public void ResetCommandsWriteTheirRegisters()
        {
            A3700NMain main = _tampered;
            main.ResetEnergy();
            main.ClearEventAlarmAll();
            Assert.Equal(1, Registers(8004, 1)[0]);
            Assert.Equal(3, Registers(39001, 1)[0]);
        }

        // Events: the records newer than the index, decoded by source and state; the PQ curve.
        [Fact]
        public void EventLogDecodesTheRecords()
        {
            A3700NEvent events = _tampered;
            var list = events.GetListEventSummaryPQ(null, CancellationToken.None, 256);

            var dip = Assert.IsType<StuffEventPQCurveEnd>(Assert.Single(list));
            Assert.Equal(EventSource.Dip, dip.EventSource);
            Assert.Equal(new DateTime(2026, 1, 1, 9, 0, 0, DateTimeKind.Utc), dip.EventUtc);
            Assert.Contains("Duration = 120 [msec]", dip.GetDesc());
            Assert.True(dip.RmsValidity && !dip.HasCache);
            Assert.Empty(events.GetListEventSummaryPQ(1, CancellationToken.None, 256));

            var f47 = events.GetPQCurveData(PQCurveType.SEMI_F47);
            Assert.Equal(new ushort[] { 500, 700, 800 }, f47.ListUnder.Select(f => f.Threshold));
            Assert.Empty(f47.ListOver);
        }

        // Backup and restore: the blocks of the main unit and of every connected module go to an
        // XML file and back onto a meter, register for register.
        [Fact]
        public void BackupFileRestoresTheSetup()
        {
            var backup = new A3700NBackup(_tampered);
            var all = Enum.GetValues(typeof(BackupCategory)).Cast<BackupCategory>().ToList();
            var data = backup.GetBackupDataWhole(all);
            Assert.Contains(data.Blocks, f => f.Category == BackupCategory.Module && f.ModuleID == 2 && f.ModuleType == ModuleType.AI);

            var path = Path.GetTempFileName();
            try
            {
                Assert.True(LanvoNix.Util.XmlSerializer<BackupData>.TrySaveData(path, data));
                Assert.True(LanvoNix.Util.XmlSerializer<BackupData>.TryLoadData(path, out var loaded));

                var other = new Device();
                other.LoadImage(StandInImages.Find("a3700n.txt"));
                using (var server = TcpServer.Start(other, "127.0.0.1:0"))
                using (var client = ModbusTcpClient.Create("127.0.0.1", server.Endpoint.Port))
                {
                    client.WriteSingleRegister(3022, 0);
                    new A3700NBackup(new TamperedModbus(AccuraType.A3700N, client)).SetBackupDataWhole(loaded, all);
                    var b = new ushort[1];
                    client.ReadHoldingRegisters(3022, 1, b);
                    Assert.Equal(540, b[0]);
                }
            }
            finally
            {
                File.Delete(path);
            }
        }

        // Validation: a shorter LED period caps the on-time at the period; a value out of its
        // range is refused by its converter.
        [Fact]
        public void SystemSetupWatchCapsTheOnTime()
        {
            var watch = new MainSystemSetupWatch();
            watch.ApplyChanges(((A3700NMain)_tampered).GetMainSystemSetup());
            watch.EthernetLedPeriod.SetValue((ushort)300, LanvoNix.View.XObjectState.Changed);
            Assert.Equal((ushort)200, watch.EthernetLedOnTime.Parameter);
            watch.EthernetLedPeriod.SetValue((ushort)150, LanvoNix.View.XObjectState.Changed);
            Assert.Equal((ushort)150, watch.EthernetLedOnTime.Parameter);
        }

        // A new CT ratio caps the reference current at the rated current it scales (5 * 100 / 5).
        [Fact]
        public void MeasurementSetupWatchCapsTheReferenceCurrent()
        {
            var watch = new MainMeasurementSetupWatch();
            watch.CurrentReference.Converter = new ProviderUint(1, 99999, 50);
            watch.ApplyChanges(new StuffMainMeasurementSetup { CurrentReference = 500, CurrentPrimary = 500, CurrentSecondary = 5, RatedCurrent = 5 });
            watch.CurrentPrimary.SetValue(100u, LanvoNix.View.XObjectState.Changed);
            Assert.Equal(100u, watch.CurrentReference.Parameter);
        }

        // Abbreviation screen: the fault test picked for one meter is sent to that meter only, not
        // to the meter chosen next.
        [Fact]
        public void AbbrFaultTestStaysWithItsMeter()
        {
            var other = new Device();
            other.LoadImage(StandInImages.Find("a3700n.txt"));
            using (var server = TcpServer.Start(other, "127.0.0.1:0"))
            using (var client = ModbusTcpClient.Create("127.0.0.1", server.Endpoint.Port))
            using (var form = new Form())
            using (var view = new MeasViewAbbr { Alias = AccuraType.A3700N })
            {
                form.Controls.Add(view);
                ((CheckBox)view.Controls.Find("cbAutoRefresh", true)[0]).Checked = false;
                var getLambda = typeof(MeasViewAbbr).GetMethod("GetLambda", BindingFlags.NonPublic | BindingFlags.Instance);
                var first = "127.0.0.1:" + _server.Endpoint.Port;
                var second = "127.0.0.1:" + server.Endpoint.Port;
                client.WriteSingleRegister(62003, (ushort)FaultTestSelection.Loop);

                view.AssignMany(first, new List<string> { first, second });
                ((ComboBox)view.Controls.Find("cboFaultTestSelection", true)[0]).SelectedIndex = 2;
                getLambda.Invoke(view, new object[] { _client });
                view.AssignMany(second, new List<string> { first, second });
                getLambda.Invoke(view, new object[] { client });

                Assert.Equal((ushort)FaultTestSelection.Module1, Registers(62003, 1)[0]);
                var b = new ushort[1];
                client.ReadHoldingRegisters(62003, 1, b);
                Assert.Equal((ushort)FaultTestSelection.Loop, b[0]);
            }
        }
    }
}
