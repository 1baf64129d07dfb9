using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using DeviceStandIn;
using LanvoNix.Modbus;
using LanvoNix.Modbus.DaldatorRstp;
using LanvoNix.Util;
using Xunit;

namespace AccuraSetup.Tests.Modbus
{
    /// <summary>
    /// The Modbus client layer against the device stand-in, run in-process: over TCP on a
    /// loopback port, and over RTU on a pty (socat) standing for the cable.
    /// </summary>
    public class ModbusClientTests : IDisposable
    {
        readonly string _dir = Path.Combine(Path.GetTempPath(), "modbus-tests-" + Guid.NewGuid().ToString("N"));

        public ModbusClientTests()
        {
            Directory.CreateDirectory(_dir);
        }

        public void Dispose()
        {
            Directory.Delete(_dir, true);
        }

        Device MakeDevice(string image)
        {
            var path = Path.Combine(_dir, "image.txt");
            File.WriteAllText(path, image);
            var device = new Device();
            device.LoadImage(path);
            return device;
        }

        /// <summary>
        /// Read, write and read back with the standard functions (longer than one request) and
        /// with the 0x68 blocks the device classes send; an exception answer comes out as
        /// ModbusException, which AResult.Try (the callers' guard) reports as a failure.
        /// </summary>
        static void ReadWriteReadBack(IModbus client)
        {
            var buffer = new ushort[1];
            client.ReadHoldingRegisters(1, 1, buffer);
            Assert.Equal(2300, buffer[0]);

            var values = Enumerable.Range(1, 130).Select(f => (ushort)f).ToArray();
            client.WriteMultipleRegisters(5001, 130, values);
            client.WriteSingleRegister(5131, 0xBEEF);
            var back = client.ReadHoldingRegisters(5001, 131);
            Assert.Equal(values.Concat(new ushort[] { 0xBEEF }), back);

            var read = new ModbusBlockRead(0xFFFF, 201, 2);
            client.ReadWriteExpandedMultiblockRegisters(new ModbusBlockWrite(0xFFFF, 200, new ushort[] { 7, 8, 9 }), read);
            Assert.Equal(new ushort[] { 8, 9 }, read.Buffer);
            Assert.Equal(new ushort[] { 2, 3 }, client.ReadExpanded(0, 5002, 2));

            var e = Assert.Throws<ModbusException>(() => client.ReadHoldingRegisters(65530, 10));
            Assert.Equal(2, e.ExceptionCode);
            Assert.False(AResult.Try(() => client.ReadHoldingRegisters(65530, 10)).IsValid);
        }

        [Fact]
        public void TcpClientReadsWritesAndReadsBack()
        {
            using (var server = TcpServer.Start(MakeDevice("1 2300\n"), "127.0.0.1:0"))
            using (var client = ModbusTcpClient.Create("127.0.0.1", server.Endpoint.Port))
                ReadWriteReadBack(client);
        }

        /// <summary>
        /// An RTU line reached through an RTU-over-TCP gateway (socat joining a TCP port to the
        /// pty the stand-in serves), as the serial windows open it.
        /// </summary>
        [Fact]
        public void RtuClientReadsWritesAndReadsBack()
        {
            var pty = Path.Combine(_dir, "tty");
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            using (var socat = Process.Start(new ProcessStartInfo("socat", $"pty,raw,echo=0,link={pty} tcp-listen:{port},bind=127.0.0.1,reuseaddr") { UseShellExecute = false }))
            {
                try
                {
                    for (var i = 0; i < 50 && !File.Exists(pty); i++)
                        Thread.Sleep(100);
                    Thread.Sleep(300);
                    using (RtuServer.Start(MakeDevice("1 2300\n"), pty))
                    {
                        ManagerSerialPort.Open(new PortEntry { PortType = PortType.RtuOverTcp, IPAddress = "127.0.0.1", PortNumber = (ushort)port });
                        ReadWriteReadBack(ManagerSerialPort.GetDevice("1"));
                        ManagerSerialPort.Close();
                    }
                }
                finally
                {
                    socat.Kill();
                }
            }
        }

        /// <summary>
        /// The ring views take a pooled connection by address and make the model's reader of it.
        /// </summary>
        [Fact]
        public void ManagerHandsBackPooledConnectionForTheModelClass()
        {
            using (var server = TcpServer.Start(MakeDevice("1 3701\n3317 \"RING\"\n"), "127.0.0.1:0"))
            {
                var address = (AddressPair)("127.0.0.1:" + server.Endpoint.Port);
                var info = ManagerTcpClientWithPort.GetDevice(AccuraType.A3700N, address);
                Assert.Same(info, ManagerTcpClientWithPort.GetDevice(AccuraType.A3700N, address));

                var state = ((AccuraDevice)info.Device).GetRstpState();
                Assert.Equal("3701", state.Model);
                Assert.Equal("RING", state.UserArea);
                // Stop closes and forgets the pooled connection: the next request connects anew.
                ManagerTcpClientWithPort.Stop();
                Assert.False(info.Device.IsConnected);
                var again = ManagerTcpClientWithPort.GetDevice(AccuraType.A3700N, address);
                Assert.NotSame(info, again);
                ManagerTcpClientWithPort.Stop();
            }
        }
    }
}
