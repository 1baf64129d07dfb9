using System;
using System.IO;
using System.IO.Ports;
using System.Net.Sockets;

namespace LanvoNix.Modbus
{
    /// <summary>
    /// The one RTU line the window works on (a serial port, or an RTU-over-TCP gateway) and the
    /// clients of the device addresses on it.
    /// </summary>
    public static class ManagerSerialPort
    {
        static readonly object _sync = new object();
        static SerialPort _port;
        static TcpClient _tcp;
        static Stream _stream;

        /// <summary>
        /// Opens the line of entry, closing the one open before.
        /// </summary>
        public static void Open(PortEntry entry)
        {
            lock (_sync)
            {
                Close();
                if (entry.PortType == PortType.RtuOverTcp)
                {
                    var tcp = new TcpClient();
                    var ar = tcp.BeginConnect(entry.IPAddress, entry.PortNumber, null, null);
                    if (!ar.AsyncWaitHandle.WaitOne(3000))
                    {
                        tcp.Close();
                        throw new TimeoutException(string.Format("Modbus: no connection to {0}", entry.EthernetPort));
                    }
                    tcp.EndConnect(ar);
                    _tcp = tcp;
                    _stream = tcp.GetStream();
                }
                else
                {
                    var port = new SerialPort(entry.PortName, entry.BaudRate, entry.Parity, entry.DataBits, entry.StopBits);
                    port.Open();
                    _port = port;
                    _stream = port.BaseStream;
                }
            }
        }

        /// <summary>
        /// The client of the device at devAddr (1 to 247, 0 broadcasts) on the open line; null when
        /// no line is open or the address does not parse.
        /// </summary>
        public static ModbusRtuClient GetDevice(string devAddr)
        {
            byte addr;
            lock (_sync)
            {
                if (_stream == null || !byte.TryParse(devAddr, out addr))
                    return null;
                return new ModbusRtuClient(_stream, addr, _sync, _port != null ? _port.DiscardInBuffer : null);
            }
        }

        public static void Close()
        {
            lock (_sync)
            {
                if (_port != null)
                    _port.Close();
                if (_tcp != null)
                    _tcp.Close();
                _port = null;
                _tcp = null;
                _stream = null;
            }
        }
    }
}
