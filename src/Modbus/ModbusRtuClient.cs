using System;
using System.IO;
using System.Threading;

namespace LanvoNix.Modbus
{
    /// <summary>
    /// Modbus RTU master for one device address on a line: each frame is the address, the PDU and
    /// the CRC-16 (low byte first). The line is a serial port's stream, or a TCP stream to an
    /// RTU-over-TCP gateway; clients of the same line share its lock.
    /// </summary>
    public class ModbusRtuClient : ModbusClient
    {
        const int BROADCAST_DELAY = 100;

        readonly Stream _stream;
        readonly Action _discardIn;

        public ModbusRtuClient(Stream stream, byte deviceAddr, object sync = null, Action discardIn = null)
            : base(sync ?? stream)
        {
            _stream = stream;
            _discardIn = discardIn;
            DeviceAddr = deviceAddr;
        }

        public byte DeviceAddr { get; private set; }

        public static ushort Crc16(byte[] data, int offset, int count)
        {
            ushort crc = 0xFFFF;
            for (var i = offset; i < offset + count; i++)
            {
                crc ^= data[i];
                for (var bit = 0; bit < 8; bit++)
                    crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
            }
            return crc;
        }

        protected override byte[] Transact(byte[] pdu, int lengthExpected)
        {
            if (_stream.CanTimeout)
                _stream.ReadTimeout = Timeout;

            var frame = new byte[pdu.Length + 3];
            frame[0] = DeviceAddr;
            Array.Copy(pdu, 0, frame, 1, pdu.Length);
            var crc = Crc16(frame, 0, pdu.Length + 1);
            frame[pdu.Length + 1] = (byte)(crc & 0xFF);
            frame[pdu.Length + 2] = (byte)(crc >> 8);
            // What a late answer left on the line would be read as the head of this one's.
            _discardIn?.Invoke();
            _stream.Write(frame, 0, frame.Length);
            _stream.Flush();

            // Address 0 is a broadcast: no device answers it, so the write is taken as done once
            // the devices had time to carry it out.
            if (DeviceAddr == 0)
            {
                Thread.Sleep(BROADCAST_DELAY);
                var done = new byte[lengthExpected];
                done[0] = pdu[0];
                return done;
            }

            // Address and function code first: an exception answer is 5 bytes long, any other
            // one is as long as the request makes it.
            var head = new byte[2];
            ReadExactly(_stream, head, 0, 2);
            var isException = (head[1] & 0x80) != 0;
            var answer = new byte[(isException ? 2 : lengthExpected) + 3];
            answer[0] = head[0];
            answer[1] = head[1];
            ReadExactly(_stream, answer, 2, answer.Length - 2);

            var crcAnswer = Crc16(answer, 0, answer.Length - 2);
            if (answer[answer.Length - 2] != (byte)(crcAnswer & 0xFF) || answer[answer.Length - 1] != (byte)(crcAnswer >> 8))
                throw new IOException("Modbus: CRC error");
            if (head[0] != DeviceAddr || (head[1] & 0x7F) != pdu[0])
                throw new IOException("Modbus: answer does not match the request");
            if (isException)
                throw new ModbusException(pdu[0], answer[2]);

            var resp = new byte[lengthExpected];
            Array.Copy(answer, 1, resp, 0, lengthExpected);
            return resp;
        }

        public override string ToString()
        {
            return DeviceAddr.ToString();
        }
    }
}
