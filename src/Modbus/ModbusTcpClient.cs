using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;

namespace LanvoNix.Modbus
{
    /// <summary>
    /// Modbus TCP master: each PDU goes in an MBAP header (transaction id, protocol 0, length,
    /// unit id). A lost connection is closed and opened again by the next request.
    /// </summary>
    public class ModbusTcpClient : ModbusClient, IDisposable
    {
        TcpClient _tcp;
        NetworkStream _stream;
        ushort _transaction;

        public ModbusTcpClient(IPEndPoint endPoint)
            : base(null)
        {
            IpEndpoint = endPoint;
        }

        public IPEndPoint IpEndpoint { get; private set; }

        /// <summary>
        /// Unit id of the MBAP header; 0 as the project's own probes send it.
        /// </summary>
        public byte UnitId { get; set; }

        public bool IsConnected
        {
            get { return _tcp != null && _tcp.Connected; }
        }

        /// <summary>
        /// A client for host (an address or a name) and port; it connects on Open or on the first
        /// request.
        /// </summary>
        public static ModbusTcpClient Create(string host, int port = AddressPair.DefaultPort)
        {
            IPAddress address;
            if (!IPAddress.TryParse(host, out address))
                address = Dns.GetHostAddresses(host).First(f => f.AddressFamily == AddressFamily.InterNetwork);
            return new ModbusTcpClient(new IPEndPoint(address, port));
        }

        /// <summary>
        /// Connects, waiting at most msecTimeout; throws when the device does not answer.
        /// </summary>
        public void Open(int msecTimeout)
        {
            lock (_sync)
            {
                Close();
                var tcp = new TcpClient(AddressFamily.InterNetwork) { NoDelay = true };
                try
                {
                    var ar = tcp.BeginConnect(IpEndpoint.Address, IpEndpoint.Port, null, null);
                    if (!ar.AsyncWaitHandle.WaitOne(msecTimeout))
                        throw new TimeoutException(string.Format("Modbus: no connection to {0}", IpEndpoint));
                    tcp.EndConnect(ar);
                }
                catch
                {
                    tcp.Close();
                    throw;
                }
                _tcp = tcp;
                _stream = tcp.GetStream();
            }
        }

        public void Close()
        {
            lock (_sync)
            {
                if (_tcp != null)
                    _tcp.Close();
                _tcp = null;
                _stream = null;
            }
        }

        public void Dispose()
        {
            Close();
        }

        protected override byte[] Transact(byte[] pdu, int lengthExpected)
        {
            if (!IsConnected)
                Open(Timeout);
            try
            {
                _stream.ReadTimeout = Timeout;
                var tid = ++_transaction;
                var frame = new byte[7 + pdu.Length];
                frame[0] = (byte)(tid >> 8);
                frame[1] = (byte)tid;
                frame[4] = (byte)((pdu.Length + 1) >> 8);
                frame[5] = (byte)(pdu.Length + 1);
                frame[6] = UnitId;
                Array.Copy(pdu, 0, frame, 7, pdu.Length);
                _stream.Write(frame, 0, frame.Length);

                // The 0x68 answer does not fill the MBAP length in, so the length expected from
                // the request decides how much is read.
                var header = new byte[8];
                ReadExactly(_stream, header, 0, 8);
                if (header[0] != frame[0] || header[1] != frame[1] || (header[7] & 0x7F) != pdu[0])
                    throw new IOException("Modbus: answer does not match the request");
                if ((header[7] & 0x80) != 0)
                {
                    var code = new byte[1];
                    ReadExactly(_stream, code, 0, 1);
                    throw new ModbusException(pdu[0], code[0]);
                }
                var resp = new byte[lengthExpected];
                resp[0] = header[7];
                ReadExactly(_stream, resp, 1, lengthExpected - 1);
                return resp;
            }
            catch (ModbusException)
            {
                throw;
            }
            catch
            {
                Close();
                throw;
            }
        }

        public override string ToString()
        {
            return IPEndPointEx.ToAddressString(IpEndpoint);
        }
    }
}
