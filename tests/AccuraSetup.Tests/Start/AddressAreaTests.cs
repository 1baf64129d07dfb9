using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using LanvoNix.Main;
using LanvoNix.Modbus;
using Xunit;

namespace AccuraSetup.Tests.Start
{
    /// <summary>
    /// The device state check of a serial window's address list, on an RTU-over-TCP line where no
    /// device answers: each address it reads waits out the client's timeout.
    /// </summary>
    public class AddressAreaTests : IDisposable
    {
        private readonly TcpListener _line = new TcpListener(IPAddress.Loopback, 0);
        private TcpClient _accepted;
        private int _received;

        public AddressAreaTests()
        {
            _line.Start();
            new Thread(() =>
            {
                try
                {
                    _accepted = _line.AcceptTcpClient();
                    var stream = _accepted.GetStream();
                    var buffer = new byte[256];
                    int n;
                    while ((n = stream.Read(buffer, 0, buffer.Length)) > 0)
                        Interlocked.Add(ref _received, n);
                }
                catch { /* the line was closed */ }
            }) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            // A silent line no longer: a check still reading fails at once and lets the line go.
            _accepted?.Close();
            _line.Stop();
            ManagerSerialPort.Close();
            SettingsA3000F.RemoveSettings();
            SettingsA3000F.LoadSettings();
        }

        [Fact]
        public void RtuCheck_EndsWhenTheWindowCloses()
        {
            SettingsA3000F.Data.ViewList.Clear();
            var addresses = Enumerable.Range(1, 247).Select(f => f.ToString()).ToList();
            addresses.Add($"127.0.0.1:{((IPEndPoint)_line.LocalEndpoint).Port}");
            using (var form = new FormA3000F())
            {
                form.SubstituteAddresses(addresses);
                form.Show();
                for (var i = 0; i < 50 && Volatile.Read(ref _received) == 0; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(100);
                }
                Assert.NotEqual(0, Volatile.Read(ref _received));
                form.Close();
            }

            // The address being read when the window closed is the last one: longer than a read's
            // timeout later, nothing more was sent on the line.
            var atClose = Volatile.Read(ref _received);
            Thread.Sleep(4500);
            Assert.Equal(atClose, Volatile.Read(ref _received));
        }
    }
}
