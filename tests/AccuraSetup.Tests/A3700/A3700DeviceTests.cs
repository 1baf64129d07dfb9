using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using DeviceStandIn;
using LanvoNix.Excel.A3700;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700;
using LanvoNix.Modbus.A3700.Event;
using LanvoNix.Modbus.A3700.Measured;
using LanvoNix.Modbus.A3700.Module.Ctrl;
using LanvoNix.Modbus.A3700.Module.Setup;
using LanvoNix.Modbus.A3700.Waveform;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.A3700.Comtrade;
using LanvoNix.View.A3700.DataBackup;
using LanvoNix.View.A3700.Module.Ctrl;
using LanvoNix.View.A3700.Wide;
using LanvoNix.View.Borderless;
using Xunit;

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
            _device.LoadImage(StandInImages.Find("a3700.txt"));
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

        // An ELD module's setup on firmware 330: a countable pulse value of 10000 or more is the
        // 32-bit word pair after the DO block's first ten words.
        [Fact]
        public void EldSetupReadsTheLongPulseValue()
        {
            _client.WriteSingleRegister(50355, 0x020A);
            _client.WriteSingleRegister(50481, 10000);
            _client.WriteMultipleRegisters(50486, 2, new ushort[] { 1, 0x86A0 });
            var eld = _meter.GetELDSetup(3);
            Assert.Equal(100000u, Assert.Single(eld.Channels_DO).CountablePulseValue);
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

        private static T Field<T>(object owner, string name) => (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);

        private static object Call(object owner, string name, params object[] args) => owner.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args);

        // The views reach the meter through the pool of the program's connections, by address.
        private string Pool()
        {
            ManagerTcpClient.Stop();
            Assert.True(ManagerTcpClient.AddConnectionIfNotExist("127.0.0.1", _client, true));
            return "127.0.0.1";
        }

        // COMTRADE: the event screen lists the events, the dip start is selected, its three-frame
        // waveform exported with the info box's OK and the file dialog's Save; the .CFG/.DAT
        // written read back as the waveform shown.
        [Fact]
        public void ComtradeExportOfTheSelectedEventReadsBack()
        {
            _client.WriteMultipleRegisters(2043, 2, new ushort[] { 127 << 8, 1 });   // device ID: its address
            var address = Pool();
            var cwd = Environment.CurrentDirectory;
            var answered = new HashSet<Form>();
            EventHandler idle = (ss, ee) =>
            {
                foreach (var f in Application.OpenForms.OfType<Form>().Where(answered.Add).ToList())
                    if (f is FormPopupBox box && box.Ctrl is PanelComtradeInfo info)
                        Call(info.Controls.OfType<UserButtonTrail>().Single(b => b.Text == "OK"), "OnClick", EventArgs.Empty);
                    else if (f.AcceptButton != null)
                        f.AcceptButton.PerformClick();   // the file dialog's Save, in the working directory
            };
            WaveformDataAltered shown;
            var ui = new UiQueue();
            var context = SynchronizationContext.Current;
            try
            {
                Environment.CurrentDirectory = _dir;
                using (var form = new Form { Width = 1400, Height = 900 })
                {
                    var view = new ViewMeasurementEventData { Dock = DockStyle.Fill };
                    form.Controls.Add(view);
                    form.Show();
                    answered.Add(form);
                    SynchronizationContext.SetSynchronizationContext(ui);
                    view.AssignMany(address, new List<string> { address });
                    view.RefreshMany();
                    var grid = Field<DataGridView>(view, "dvManaged");
                    ui.Pump(() => grid.Rows.Count == 3);
                    grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(f => ((EventData)f.Tag).EventType == EventType.DipStart).Cells[0];
                    var chart = Field<Chart>(view, "chtWaveformFrame3");
                    ui.Pump(() => chart.Tag is WaveformDataAltered);
                    shown = (WaveformDataAltered)chart.Tag;
                    Application.Idle += idle;
                    Call(Field<Control>(view, "ubComtradeFrame3"), "OnClick", EventArgs.Empty);
                }
            }
            finally
            {
                Application.Idle -= idle;
                SynchronizationContext.SetSynchronizationContext(context);
                Environment.CurrentDirectory = cwd;
                ManagerTcpClient.Stop();
            }

            var back = new Comtrade1999().ReadCOMTRADE(Directory.GetFiles(_dir, "A3700.DipStart.*" + Comtrade1999.EXTENSION_CONFIGURATION).Single());
            var channels = back.Configuration.AnalogChannelInfoList;
            Assert.Equal("VoltageA,VoltageB,VoltageC,CurrentA,CurrentB,CurrentC", string.Join(",", channels.Select(f => f.ChannelID)));
            Assert.Equal(64 * 12 * 3, back.Data.SampleDataList.Count);
            var wave = shown.WaveformCollection.SelectMany(f => f.Waveforms).SelectMany(f => f.Current_PhaseB_Waveform).ToList();
            foreach (var i in new[] { 0, 16, 1000 })
                Assert.Equal(wave[i], back.Data.SampleDataList[i].AnalogValues[4].Value * channels[4].ValueMuliplier, channels[4].ValueMuliplier);
        }

        // Backup and restore as the backup screen runs them: SaveBackupData writes the chosen
        // groups of the selected meter to a file, RestorBackupData_SetMethod writes a file's groups
        // back to the meter it names.
        [Fact]
        public void BackupFileRestoresTheMeter()
        {
            var address = Pool();
            var path = Path.Combine(_dir, "backup.bak");
            try
            {
                var view = new ViewDataBackup();
                // The view hears back through the caller's synchronization context (its first
                // control installed the WinForms one, which only a message loop would run).
                SynchronizationContext.SetSynchronizationContext(new SynchronizationContext());
                view.AssignMany(address, new List<string> { address });
                Call(view, "SaveBackupData", SetupType.Serial | SetupType.DipSwell | SetupType.Module, path);
                DataBackupCollection loaded = null;
                for (var i = 0; i < 100 && !XmlSerializer<DataBackupCollection>.TryLoadData(path, out loaded); i++) Thread.Sleep(100);
                var item = Assert.Single(loaded.Data);
                Assert.Equal(address, item.IPAddress);
                Assert.Equal((ushort)900, item.DipSwell.DipStartVoltageRatio);
                Assert.IsType<SetupDIO>(item.Module[0]);
                Assert.IsType<SetupAI>(item.Module[1]);
                Assert.Null(item.Ntp);

                var dip = _meter.GetDipSwellSetup();
                dip.DipStartVoltageRatio = 850;
                _meter.SetDipSwellSetup(dip);
                var serial = _meter.GetSerialSetup();
                serial.DeviceAddr = (ushort)(item.Serial.DeviceAddr + 1);
                _meter.SetSerialSetup(serial);

                Call(view, "RestorBackupData_SetMethod", _client, loaded.Data);
                Assert.Equal((ushort)900, _meter.GetDipSwellSetup().DipStartVoltageRatio);
                Assert.Equal(item.Serial.DeviceAddr, _meter.GetSerialSetup().DeviceAddr);
            }
            finally
            {
                ManagerTcpClient.Stop();
            }
        }
    }
}
