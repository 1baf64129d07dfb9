using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using DeviceStandIn;
using LanvoNix.Modbus;
using LanvoNix.Modbus.AccuraTools;
using Xunit;

namespace AccuraSetup.Tests.Modbus
{
    /// <summary>
    /// The -tools window's measurement view reads every meter on its serial line through
    /// DaldadexDeviceTool: here one stand-in line (socat pty, reached as an RTU-over-TCP port)
    /// holds an A3000F at 1, an A2300 at 2, an A3700N at 3 and a meter of no known model at 4.
    /// </summary>
    public class DaldadexDeviceToolTests : IDisposable
    {
        readonly string _dir = Path.Combine(Path.GetTempPath(), "tool-tests-" + Guid.NewGuid().ToString("N"));

        public DaldadexDeviceToolTests()
        {
            Directory.CreateDirectory(_dir);
        }

        public void Dispose()
        {
            Directory.Delete(_dir, true);
        }

        static string ImageText(string name) => File.ReadAllText(StandInImages.Find(name));

        [Fact]
        public void EachMeterOnTheLineIsReadByItsModel()
        {
            var image = Path.Combine(_dir, "line.txt");
            File.WriteAllText(image, "[unit 1]\n" + ImageText("a3000f.txt") + "\n[unit 2]\n" + ImageText("a2300.txt")
                + "\n[unit 3]\n" + ImageText("a3700n.txt") + "\n[unit 4]\n1 2750\n");
            var device = new Device();
            device.LoadImage(image);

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
                    using (RtuServer.Start(device, pty))
                    {
                        ManagerSerialPort.Open(new PortEntry { PortType = PortType.RtuOverTcp, IPAddress = "127.0.0.1", PortNumber = (ushort)port });
                        try
                        {
                            // A three-phase meter read whole, in kWh.
                            var tool = new DaldadexDeviceTool(ManagerSerialPort.GetDevice("1"));
                            var data = tool.GetMeasureData();
                            Assert.Equal((1, AccuraModel.A3000F, AccuraModule._3Phase), (data.DeviceID, data.Model, data.Module));
                            Assert.Equal(220.2f, data.VSummary.Value, 1);
                            Assert.Equal(12345L, data.ETot);
                            Assert.Equal(4115L, data.E1);
                            Assert.Equal(EnergyUnit.kWh, tool.GetMeasureSetup().EnergyUnit);

                            // The A2300's first current subunit names the module; voltage is the PT block's.
                            data = new DaldadexDeviceTool(ManagerSerialPort.GetDevice("2")).GetMeasureData();
                            Assert.Equal((AccuraModel.A2300, AccuraModule._3Phase), (data.Model, data.Module));
                            Assert.Equal(220.1f, data.V1.Value, 1);
                            Assert.Equal(6.7f, data.PTot.Value, 1);
                            Assert.Equal(1200L, data.ETot);

                            // The A3700N gives power in W: the tool hands on kW.
                            data = new DaldadexDeviceTool(ManagerSerialPort.GetDevice("3")).GetMeasureData();
                            Assert.Equal(AccuraModel.A3700N, data.Model);
                            Assert.Equal(7.85f, data.PSummary.Value, 2);
                            Assert.Equal(123456L, data.ETot);

                            // A code of no known model is shown as it is, with no values.
                            data = new DaldadexDeviceTool(ManagerSerialPort.GetDevice("4")).GetMeasureData();
                            Assert.Equal(2750, (int)data.Model);
                            Assert.Equal(AccuraModule.None, data.Module);
                            Assert.Null(data.VSummary);
                        }
                        finally
                        {
                            ManagerSerialPort.Close();
                        }
                    }
                }
                finally
                {
                    socat.Kill();
                }
            }
        }
    }
}
