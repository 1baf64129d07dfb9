// Stand-in for a power meter (A2300 … A3700N) on the field bus: the program's Modbus TCP/RTU
// client talks to it as to a meter. It is not the meter's firmware: it only keeps register and
// coil memory, set at power-up from a register image file (images/*.txt) and changed by writes.
using System;
using System.Collections.Generic;
using System.Threading;

namespace DeviceStandIn
{
    public static class Program
    {
        const string Usage =
            "usage: DeviceStandIn.exe --image FILE [--listen ADDRESS:PORT]... [--serial PATH]...\n" +
            "  --image   register image (lines 'address value ...', sections [unit N], [page N], [select A N V], [coils];\n" +
            "            [keep A N], [step W R K])\n" +
            "  --listen  Modbus TCP, e.g. 127.0.0.1:502\n" +
            "  --serial  Modbus RTU on a serial line or pty end, e.g. /tmp/ttyS10";

        public static int Main(string[] args)
        {
            string image = null;
            var listen = new List<string>();
            var serial = new List<string>();
            for (var i = 0; i < args.Length; i++)
            {
                var value = i + 1 < args.Length ? args[i + 1] : null;
                switch (args[i])
                {
                    case "--image": image = value; i++; break;
                    case "--listen": listen.Add(value); i++; break;
                    case "--serial": serial.Add(value); i++; break;
                    default: Console.Error.WriteLine(Usage); return 2;
                }
            }
            if (image == null || (listen.Count == 0 && serial.Count == 0) || listen.Contains(null) || serial.Contains(null))
            {
                Console.Error.WriteLine(Usage);
                return 2;
            }

            var device = new Device();
            device.LoadImage(image);
            var servers = new List<IDisposable>();
            foreach (var endpoint in listen)
            {
                servers.Add(TcpServer.Start(device, endpoint));
                Console.WriteLine("listening on {0} (Modbus TCP), image {1}", endpoint, image);
            }
            foreach (var path in serial)
            {
                servers.Add(RtuServer.Start(device, path));
                Console.WriteLine("serving {0} (Modbus RTU), image {1}", path, image);
            }

            var stop = new ManualResetEvent(false);
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
            stop.WaitOne();
            foreach (var server in servers) server.Dispose();
            return 0;
        }
    }
}
