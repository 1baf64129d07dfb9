using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Threading;
using DeviceStandIn;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2750LM;
using LanvoNix.Modbus.A2750LM.Event;
using LanvoNix.Modbus.A2750LM.Measure;
using LanvoNix.Modbus.A2750LM.Setup;
using LanvoNix.Modbus.A2750LM.Setup.IO;
using LanvoNix.Modbus.Common;
using LanvoNix.View.A2750LM.Setup;
using Xunit;

namespace AccuraSetup.Tests.A2750LM
{
    /// <summary>
    /// The A2750LM jobs through A2750LMDevice, the class every A2750LM screen reads and writes the
    /// device with, against the device stand-in loaded with stubs/DeviceStandIn/images/a2750lm.txt
    /// (the same register memory the RTU line reaches, here over its TCP transport).
    /// </summary>
    public class A2750LMDeviceTests : IDisposable
    {
        private readonly Device _device = new Device();
        private readonly TcpServer _server;
        private readonly ModbusTcpClient _client;
        private readonly A2750LMDevice _lm;

        public A2750LMDeviceTests()
        {
            _device.LoadImage(StandInImages.Find("a2750lm.txt"));
            _server = TcpServer.Start(_device, "127.0.0.1:0");
            _client = ModbusTcpClient.Create("127.0.0.1", _server.Endpoint.Port);
            _lm = new A2750LMDevice(_client);
        }

        public void Dispose()
        {
            _client.Dispose();
            _server.Dispose();
        }

        private ushort Register(uint number) => _client.ReadHoldingRegisters(number, 1)[0];

        // Information, IO status, chain view and event data read the image.
        [Fact]
        public void ReadingScreensDecodeTheImage()
        {
            Assert.True(_lm.IsValidDevice());

            var info = _lm.GetMainInfo();
            Assert.Equal("LM-12345", info.LMSerialNumber);
            Assert.True(info.LMIsValid);
            Assert.Equal((ushort)0x0105, info.LDHardwareRevision);
            Assert.Equal(new ushort[] { 1, 2, 3, 4 }, _lm.GetLMainUnitInfo().Select(f => f.SubunitID).ToArray());

            var meas = _lm.GetMeasuredData();
            Assert.Equal(ChannelState.Ch01 | ChannelState.Ch03 | ChannelState.Ch05, meas.Main.DIStatus);
            Assert.Equal(new[] { ModuleTypeLIO.DI, ModuleTypeLIO.DIO, ModuleTypeLIO.RTD2, ModuleTypeLIO.DO2 }, meas.Modules.Select(f => f.ModuleType).ToArray());
            var rtd = meas.Modules.OfType<StuffMeasRTD>().Single();
            Assert.Equal(100.1f, rtd.Resistance1);
            Assert.Equal(25.8f, rtd.Temperature8);
            Assert.Equal(RtdSensorType.PT100, rtd.SenseType);

            var chain = _lm.GetChainLIO();
            Assert.Equal(2, chain.UnitLIO.Count);

            var ev = _lm.GetLEventList(0, CancellationToken.None, 0).Single();
            Assert.Equal(LEventType.DI, ev.EventType);
            Assert.Equal(LEventSource.A2750LM, ev.EventSource);
            Assert.Equal(new DateTime(2023, 11, 14, 22, 13, 20, 250), ev.EventTime);
        }

        // Once the last index shown is past the device's last one, no event is read again.
        [Fact]
        public void EventsAfterTheLastIndexAreNotReadTwice()
        {
            Assert.Empty(_lm.GetLEventList(1, CancellationToken.None, 0));
        }

        // After the device's index range has wrapped (first 5, last 2), asking from the last
        // index still reads that newest event, as before the wrap.
        [Fact]
        public void AfterAWrapTheNewestEventIsRead()
        {
            _client.WriteMultipleRegisters(5004, 2, new ushort[] { 5, 2 });
            Assert.Equal(LEventType.DI, _lm.GetLEventList(2, CancellationToken.None, 0).Single().EventType);
        }

        // Records the single-register writes a device class sends, passing every call on.
        private sealed class WriteLog : RealProxy
        {
            private readonly IModbus _client;
            public readonly List<string> Writes = new List<string>();

            public WriteLog(IModbus client) : base(typeof(IModbus)) { _client = client; }

            public override IMessage Invoke(IMessage msg)
            {
                var call = (IMethodCallMessage)msg;
                if (call.MethodName == nameof(IModbus.WriteSingleRegister)) Writes.Add(call.Args[0] + "=" + call.Args[1]);
                return new ReturnMessage(call.MethodBase.Invoke(_client, call.Args), call.Args, call.ArgCount, call.LogicalCallContext, call);
            }
        }

        // Setup screens: Apply unlocks (the four-write key sequence on a locked word, nothing on
        // an open one), writes, and Refresh reads the same values back.
        [Fact]
        public void SetupApplyIsReadBack()
        {
            var log = new WriteLog(_client);
            var logged = new A2750LMDevice((IModbus)log.GetTransparentProxy());
            _client.WriteSingleRegister(1000, 1);
            logged.UnlockSetup();
            Assert.Equal(new[] { "1000=2700", "1000=0", "1000=700", "1000=1" }, log.Writes);
            _client.WriteSingleRegister(1000, 0);
            logged.UnlockSetup();
            Assert.Equal(4, log.Writes.Count);

            var rs = _lm.GetMainRS485Setup();
            rs.BaudRate = BaudRate._19200;
            rs.Parity = Parity.Even;
            _lm.SetMainRS485Setup(rs);
            var back = _lm.GetMainRS485Setup();
            Assert.Equal(BaudRate._19200, back.BaudRate);
            Assert.Equal(Parity.Even, back.Parity);

            var rtd = _lm.GetModuleRTDSetup().Single();
            rtd.SensorType = RtdSensorType.PT1000;
            rtd.RTDChannels[7].WiringMode = WiringRTD.Wiring3;
            _lm.SetModuleRTDSetup(new List<StuffRTDSetup> { rtd });
            var rtdBack = _lm.GetModuleRTDSetup().Single();
            Assert.Equal(RtdSensorType.PT1000, rtdBack.SensorType);
            Assert.Equal(WiringRTD.Wiring3, rtdBack.RTDChannels[7].WiringMode);
            Assert.Equal(WiringRTD.Wiring2, rtdBack.RTDChannels[4].WiringMode);

            var control = _lm.GetModuleControl("1");
            Assert.Equal(ModuleTypeLIO.LM, control[0].Type);
            control[0].Channels[1].ValueDO = LowHigh.High;
            _lm.SetModuleControl(control);
            Assert.Equal(LowHigh.High, _lm.GetModuleControl("1")[0].Channels[1].ValueDO);
        }

        // A section-filtered Apply writes the sections asked for and leaves the others alone.
        [Fact]
        public void SystemSetupWritesOnlyTheChangedSections()
        {
            var sys = _lm.GetLMainSystemSetup();
            Assert.Equal((short)540, sys.TimezoneOffset);
            sys.TimezoneOffset = 60;
            sys.Name = System.Text.Encoding.ASCII.GetBytes("renamed");
            _lm.SetLMainSystemSetup(sys, new List<SectionType> { SectionType.Main_Desc });

            var back = _lm.GetLMainSystemSetup();
            Assert.Equal((short)540, back.TimezoneOffset);
            Assert.Equal("renamed", System.Text.Encoding.ASCII.GetString(back.Name).TrimEnd('\0'));
        }

        // Data Clear sends only the ticked commands.
        [Fact]
        public void DataClearSendsTheTickedCommandOnly()
        {
            _lm.SetlMainDataClear(new StuffLMainDataClear { ClearEvent = true });
            Assert.Equal(0, Register(2010));
            Assert.Equal(1, Register(2011));
        }

        // Event words: source in bits 31-28, type in 27-23; an unknown type is kept as raw words.
        [Fact]
        public void EventRecordsAreDecodedByType()
        {
            var words = new ushort[20];
            words[4] = 0xB000 | (5 << 7) | 0x0003; words[5] = 0x0401;   // A2750IO, setup change
            var change = Assert.IsType<LEventData05SetupChange>(A2750LMDevice.MakeEventData(words));
            Assert.Equal(LEventSource.A2750IO, change.EventSource);
            Assert.Equal((ushort)1, change.ModuleID);

            words[4] = 0xA000 | (11 << 7);
            var unknown = Assert.IsType<LEventData00Unknown>(A2750LMDevice.MakeEventData(words));
            Assert.Equal("Bytes = A580 0401" + string.Concat(Enumerable.Repeat(" 0000", 14)), Assert.Single(unknown.GetDetails()));
        }

        // System Setup keeps local time and UTC apart by the timezone offset in minutes.
        [Fact]
        public void SystemSetupWatchFollowsTheOffset()
        {
            var watch = new LMainSystemSetupWatch();
            var utc = new DateTime(2024, 1, 15, 12, 0, 0, DateTimeKind.Utc);
            watch.ApplyChanges(new StuffLMainSystemSetup { TimezoneOffset = 540, SystemUtc = utc, SystemTimeLocal = utc.AddHours(9) });
            watch.TimezoneOffset.SetValue((short)-60, LanvoNix.View.XObjectState.Changed);
            Assert.Equal(new DateTime(2024, 1, 15, 11, 0, 0), (DateTime)watch.SystemTimeLocal.Parameter);
        }
    }
}
