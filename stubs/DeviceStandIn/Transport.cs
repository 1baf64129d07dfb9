// Stand-in for a power meter's Ethernet port (Modbus TCP, MBAP header) and RS-485 port (Modbus
// RTU, CRC-16 frames) in front of the register memory of Device.cs. On the serial side a pty made
// by socat stands for the cable.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace DeviceStandIn
{
    public sealed class TcpServer : IDisposable
    {
        readonly Device _device;
        readonly TcpListener _listener;

        TcpServer(Device device, IPEndPoint endpoint)
        {
            _device = device;
            _listener = new TcpListener(endpoint);
        }

        /// <summary>Listens on "address:port" (port 502 when left out).</summary>
        public static TcpServer Start(Device device, string endpoint)
        {
            var parts = endpoint.Split(':');
            var server = new TcpServer(device, new IPEndPoint(IPAddress.Parse(parts[0]), parts.Length > 1 ? int.Parse(parts[1]) : 502));
            server._listener.Start();
            new Thread(server.Accept) { IsBackground = true, Name = "tcp " + endpoint }.Start();
            return server;
        }

        public IPEndPoint Endpoint => (IPEndPoint)_listener.LocalEndpoint;

        void Accept()
        {
            try
            {
                while (true)
                {
                    var client = _listener.AcceptTcpClient();
                    new Thread(() => Serve(client)) { IsBackground = true }.Start();
                }
            }
            catch (SocketException) { }         // listener stopped
            catch (ObjectDisposedException) { }
        }

        static bool ReadExactly(Stream stream, byte[] buffer, int count)
        {
            for (var read = 0; read < count;)
            {
                var n = stream.Read(buffer, read, count - read);
                if (n <= 0) return false;
                read += n;
            }
            return true;
        }

        void Serve(TcpClient client)
        {
            using (client)
            {
                try
                {
                    client.NoDelay = true;
                    var stream = client.GetStream();
                    var header = new byte[7];
                    while (ReadExactly(stream, header, 7))
                    {
                        var length = (header[4] << 8) | header[5];
                        if (header[2] != 0 || header[3] != 0 || length < 2) return;    // not Modbus
                        var pdu = new byte[length - 1];
                        if (!ReadExactly(stream, pdu, pdu.Length)) return;
                        var unit = header[6];
                        var response = _device.Answers(unit) ? _device.Handle(unit, pdu) : new[] { (byte)(pdu[0] | 0x80), (byte)0x0B };
                        // The meter's 0x68 reply carries 4 in the MBAP length field whatever its size, as
                        // the program's probe (_ExtensionsSetup.Check_A2300/Check_A3700N) expects; the
                        // client sizes that reply from its blocks.
                        var replyLength = response[0] == Device.ExpandedMultiblock ? 4 : response.Length + 1;
                        var frame = new byte[7 + response.Length];
                        Array.Copy(header, frame, 4);
                        frame[4] = (byte)(replyLength >> 8);
                        frame[5] = (byte)replyLength;
                        frame[6] = unit;
                        Array.Copy(response, 0, frame, 7, response.Length);
                        stream.Write(frame, 0, frame.Length);
                    }
                }
                catch (IOException) { }
                catch (ObjectDisposedException) { }
            }
        }

        public void Dispose() => _listener.Stop();
    }

    public sealed class RtuServer : IDisposable
    {
        // A frame ends at a silence of 3.5 characters; on a pty the bytes of one frame come
        // together, so a short wait serves.
        const int SilenceMs = 50;

        readonly Device _device;
        readonly FileStream _port;
        readonly FileStream _out;
        readonly BlockingCollection<byte[]> _received = new BlockingCollection<byte[]>();

        RtuServer(Device device, string path)
        {
            _device = device;
            // The pty end is opened as a file: socat set it raw, and no line settings apply to it.
            _port = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
            // Answers go out on a stream of their own: a FileStream keeps one buffer for reading
            // and writing, and the read thread's flush would send a short answer a second time.
            _out = new FileStream(path, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
        }

        public static RtuServer Start(Device device, string path)
        {
            var server = new RtuServer(device, path);
            new Thread(server.Receive) { IsBackground = true, Name = "rtu read " + path }.Start();
            new Thread(server.Serve) { IsBackground = true, Name = "rtu " + path }.Start();
            return server;
        }

        void Receive()
        {
            var buffer = new byte[512];
            while (!_received.IsAddingCompleted)
            {
                int n;
                try { n = _port.Read(buffer, 0, buffer.Length); }
                catch (IOException) { n = 0; }             // other end closed: wait for the next one
                catch (ObjectDisposedException) { return; }
                if (n <= 0) { Thread.Sleep(SilenceMs); continue; }
                _received.Add(buffer.Take(n).ToArray());
            }
        }

        void Serve()
        {
            var frame = new List<byte>();
            while (!_received.IsCompleted)
            {
                if (_received.TryTake(out var chunk, SilenceMs)) frame.AddRange(chunk);
                else if (frame.Count > 0)
                {
                    // Silence: what is left over is a broken frame, or one of a function the
                    // program does not send, and is dropped.
                    frame.Clear();
                    continue;
                }
                while (true)
                {
                    var length = Device.RtuRequestLength(frame);
                    if (length <= 0 || frame.Count < length) break;
                    if (Crc(frame, length - 2) == Crc16At(frame, length - 2))
                    {
                        Answer(frame[0], frame.Skip(1).Take(length - 3).ToArray());
                        frame.RemoveRange(0, length);
                    }
                    else
                        frame.RemoveAt(0);      // out of step: look for the next frame start
                }
            }
        }

        void Answer(byte unit, byte[] pdu)
        {
            // Unit 0 is the broadcast: carried out, never answered. A unit this device does not
            // hold stays silent, as on a shared line.
            if (!_device.Answers(unit)) return;
            var response = _device.Handle(unit, pdu);
            if (unit == 0) return;
            var frame = new List<byte> { unit };
            frame.AddRange(response);
            var crc = Crc(frame, frame.Count);
            frame.Add((byte)crc);
            frame.Add((byte)(crc >> 8));
            _out.Write(frame.ToArray(), 0, frame.Count);
            _out.Flush();
        }

        static ushort Crc16At(IList<byte> frame, int offset) => (ushort)(frame[offset] | (frame[offset + 1] << 8));

        /// <summary>Modbus CRC-16 (polynomial 0xA001 reflected, start 0xFFFF), sent low byte first.</summary>
        public static ushort Crc(IList<byte> data, int count)
        {
            ushort crc = 0xFFFF;
            for (var i = 0; i < count; i++)
            {
                crc ^= data[i];
                for (var bit = 0; bit < 8; bit++)
                    crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
            }
            return crc;
        }

        public void Dispose()
        {
            _port.Dispose();
            _out.Dispose();
            _received.CompleteAdding();
        }
    }
}
