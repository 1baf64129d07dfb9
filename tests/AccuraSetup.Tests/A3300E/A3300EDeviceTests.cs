using System;
using System.IO;
using System.Linq;
using DeviceStandIn;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3300E;
using Xunit;

namespace AccuraSetup.Tests.A3300E
{
    /// <summary>
    /// The A3300E jobs the -a3301/-a3302 window reaches through A3300EDevice (the meter type,
    /// wiring and aggregation that SharedA3300 caches, the phasor, harmonics and waveform screens)
    /// against the device stand-in loaded with stubs/DeviceStandIn/images/a3300e.txt.
    /// </summary>
    public class A3300EDeviceTests : IDisposable
    {
        private readonly Device _device = new Device();
        private readonly TcpServer _server;
        private readonly ModbusTcpClient _client;
        private readonly A3300EDevice _meter;

        public A3300EDeviceTests()
        {
            _device.LoadImage(StandInImages.Find("a3300e.txt"));
            _server = TcpServer.Start(_device, "127.0.0.1:0");
            _client = ModbusTcpClient.Create("127.0.0.1", _server.Endpoint.Port);
            _meter = new A3300EDevice(_client);
        }

        public void Dispose()
        {
            _client.Dispose();
            _server.Dispose();
        }

        [Fact]
        public void SharedCacheReadsTypeWiringAndAggregation()
        {
            Assert.True(_meter.IsValidDevice());
            Assert.Equal(AccuraType.A3300E, _meter.GetAccuraType());
            Assert.Equal(WiringMode.Wiring_3P4W, _meter.GetWiringMode());
            Assert.Equal(AggregationSource.Aggregation1, _meter.GetAggregationSetup().AggregationSelection);

            // the measuring-method code tells the newer meter apart
            _client.WriteSingleRegister((ushort)DeviceInformationAddressMapA3300E.MeasuringMethodCode, 3302);
            Assert.Equal(AccuraType.A3300EN, _meter.GetAccuraType());
        }

        [Fact]
        public void GraphScreensReadPhasorHarmonicsAndWaveform()
        {
            var phasor = _meter.GetPhasorData();
            Assert.Equal(220f, phasor.Voltage_PhaseA_X);
            Assert.Equal(5f, phasor.Current_PhaseC_Y);

            var harmonics = _meter.GetHarmonicData();
            Assert.Equal(220f, harmonics.Voltage_PhaseA_Harmonics[1]);
            Assert.Equal(0.15f, harmonics.Current_PhaseC_Harmonics[5]);
            Assert.Equal(Math.Sqrt(6.6 * 6.6 + 4.4 * 4.4) / 220 * 100, harmonics.VoltageThdA, 3);

            var waveforms = _meter.GetWaveforms();
            Assert.True(waveforms[0].Validity);
            Assert.False(waveforms[1].Validity);
            Assert.Equal(10000, waveforms[0].PhaseA_Voltage_Waveform[16]);
            Assert.Equal(-10000, waveforms[0].PhaseA_Voltage_Waveform[48]);
            Assert.Equal(0.0311f, waveforms[0].ScaleFactor[0]);
        }

        [Fact]
        public void NoDataWhenTheMeterFlagsItInvalid()
        {
            _client.WriteSingleRegister(11010, 0);
            _client.WriteSingleRegister((ushort)HarmonicsAddressMapA3300E.Execute, 0);
            Assert.Null(_meter.GetPhasorData());
            Assert.Null(_meter.GetHarmonicData());
            Assert.Throws<Exception>(() => _meter.GetMeasuredDataBase());
        }

        [Fact]
        public void MeasurementSetupRoundTripPacksPowerFactorByte()
        {
            var setup = _meter.GetMeasurementSetup();
            Assert.Equal(380u, setup.PrimaryVoltage);
            setup.PrimaryCurrent = 70000;
            setup.PowerFactorSign = PowerFactorSign.On;
            setup.PowerFactorInvalid = PowerFactorInvalid.PF_0;
            _meter.SetMeasurementSetup(setup);

            var execute = new ushort[1];
            _client.ReadHoldingRegisters((ushort)SystemCfgAddressMapA3300E.Execute, 1, execute);
            Assert.Equal(1, execute[0]);
            var back = _meter.GetMeasurementSetup();
            Assert.Equal(70000u, back.PrimaryCurrent);
            Assert.Equal(PowerFactorSign.On, back.PowerFactorSign);
            Assert.Equal(PowerFactorInvalid.PF_0, back.PowerFactorInvalid);
            Assert.Equal(WiringMode.Wiring_3P4W, back.WiringMode);
        }
    }
}
