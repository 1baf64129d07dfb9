using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace LanvoNix.Modbus
{
    /// <summary>
    /// The protocol data units of the Modbus master, shared by the TCP (MBAP) and RTU (CRC-16)
    /// framings. Register addresses are 1-based and go out as address - 1. Standard functions:
    /// 0x01 read coils, 0x03 read holding registers, 0x05 write single coil, 0x06 write single
    /// register, 0x10 write multiple registers. Function 0x68 carries a list of paged blocks
    /// (IModbusBlock): request = block count (word) and each block's request data; answer = block
    /// count (byte), a zero byte and each block's response data.
    /// </summary>
    public abstract class ModbusClient : IModbus, IModbusCoil
    {
        protected const byte FC_READ_COILS = 0x01;
        protected const byte FC_READ_HOLDING = 0x03;
        protected const byte FC_WRITE_COIL = 0x05;
        protected const byte FC_WRITE_SINGLE = 0x06;
        protected const byte FC_WRITE_MULTIPLE = 0x10;
        protected const byte FC_MULTIBLOCK = 0x68;

        const int MAX_READ = 125;
        const int MAX_WRITE = 123;
        const int MAX_COILS = 2000;
        const int MAX_BLOCK = 1500;
        // The answer to 0x68 counts its blocks in one byte, so one request carries at most 255.
        const int MAX_BLOCKS = 255;

        /// <summary>
        /// Serializes the exchanges on one line; RTU clients of one port share it.
        /// </summary>
        protected readonly object _sync;

        protected ModbusClient(object sync)
        {
            _sync = sync ?? new object();
            Timeout = 3000;
        }

        /// <summary>
        /// Milliseconds to wait for an answer.
        /// </summary>
        public int Timeout { get; set; }

        public DateTime LastWriteTime { get; private set; }

        /// <summary>
        /// Sends one request PDU (function code first) and returns the answer PDU, which is
        /// lengthExpected bytes long unless the device answers with an exception, which is thrown
        /// as ModbusException.
        /// </summary>
        protected abstract byte[] Transact(byte[] pdu, int lengthExpected);

        byte[] Exchange(byte[] pdu, int lengthExpected)
        {
            lock (_sync)
                return Transact(pdu, lengthExpected);
        }

        static void PutWord(byte[] b, int offset, uint v)
        {
            b[offset] = (byte)((v >> 8) & 0xFF);
            b[offset + 1] = (byte)(v & 0xFF);
        }

        static ushort GetWord(byte[] b, int offset)
        {
            return (ushort)((b[offset] << 8) | b[offset + 1]);
        }

        #region Standard functions

        public void ReadHoldingRegisters(uint address, uint length, ushort[] buffer)
        {
            for (uint done = 0; done < length; )
            {
                var count = Math.Min(length - done, MAX_READ);
                var pdu = new byte[5];
                pdu[0] = FC_READ_HOLDING;
                PutWord(pdu, 1, address + done - 1);
                PutWord(pdu, 3, count);
                var resp = Exchange(pdu, 2 + 2 * (int)count);
                if (resp[1] != 2 * count)
                    throw new ModbusException("Modbus: unexpected byte count");
                for (var i = 0; i < count; i++)
                    buffer[done + i] = GetWord(resp, 2 + 2 * i);
                done += count;
            }
        }

        public void WriteSingleRegister(uint address, ushort value)
        {
            var pdu = new byte[5];
            pdu[0] = FC_WRITE_SINGLE;
            PutWord(pdu, 1, address - 1);
            PutWord(pdu, 3, value);
            Exchange(pdu, 5);
            LastWriteTime = DateTime.Now;
        }

        public void WriteMultipleRegisters(uint address, uint length, ushort[] data)
        {
            for (uint done = 0; done < length; )
            {
                var count = Math.Min(length - done, MAX_WRITE);
                var pdu = new byte[6 + 2 * count];
                pdu[0] = FC_WRITE_MULTIPLE;
                PutWord(pdu, 1, address + done - 1);
                PutWord(pdu, 3, count);
                pdu[5] = (byte)(2 * count);
                for (var i = 0; i < count; i++)
                    PutWord(pdu, 6 + 2 * i, data[done + i]);
                Exchange(pdu, 5);
                done += count;
            }
            LastWriteTime = DateTime.Now;
        }

        public void ReadCoils(uint address, uint length, bool[] buffer)
        {
            for (uint done = 0; done < length; )
            {
                var count = Math.Min(length - done, MAX_COILS);
                var pdu = new byte[5];
                pdu[0] = FC_READ_COILS;
                PutWord(pdu, 1, address + done - 1);
                PutWord(pdu, 3, count);
                var bytes = (int)(count + 7) / 8;
                var resp = Exchange(pdu, 2 + bytes);
                for (var i = 0; i < count; i++)
                    buffer[done + i] = (resp[2 + i / 8] & (1 << (i % 8))) != 0;
                done += count;
            }
        }

        public void WriteSingleCoil(uint address, bool value)
        {
            var pdu = new byte[5];
            pdu[0] = FC_WRITE_COIL;
            PutWord(pdu, 1, address - 1);
            PutWord(pdu, 3, value ? 0xFF00u : 0x0000u);
            Exchange(pdu, 5);
            LastWriteTime = DateTime.Now;
        }

        #endregion

        #region Function 0x68 (multiblock)

        /// <summary>
        /// Sends the blocks in order, up to MAX_BLOCKS a request, and fills the read blocks from the
        /// answer. A block whose error word is not zero raises ModbusException after all of its
        /// request were filled.
        /// </summary>
        public void ReadWriteExpandedMultiblockRegisters(params IModbusBlock[] blocks)
        {
            if (blocks == null || blocks.Length == 0)
                return;
            if (blocks.Length > MAX_BLOCKS)
            {
                for (var done = 0; done < blocks.Length; done += MAX_BLOCKS)
                    ReadWriteExpandedMultiblockRegisters(blocks.Skip(done).Take(MAX_BLOCKS).ToArray());
                return;
            }

            var body = blocks.SelectMany(f => f.GetRequestData()).ToArray();
            var pdu = new byte[3 + body.Length];
            pdu[0] = FC_MULTIBLOCK;
            PutWord(pdu, 1, (uint)blocks.Length);
            Array.Copy(body, 0, pdu, 3, body.Length);

            var lengthExpected = 3 + (int)blocks.Sum(f => f.GetResponseByteLength());
            var resp = Exchange(pdu, lengthExpected);

            var offset = 3;
            var failed = 0;
            foreach (var blk in blocks)
            {
                var len = (int)blk.GetResponseByteLength();
                if (!blk.SetResponseData(resp, offset, len - 2))
                    failed++;
                offset += len;
            }
            if (blocks.Any(f => f.Option == ModbusBlockOption.Write))
                LastWriteTime = DateTime.Now;
            if (failed > 0)
                throw new ModbusException(string.Format("Modbus: {0} of {1} blocks refused", failed, blocks.Length));
        }

        static IEnumerable<ModbusBlockRead> MakeReadBlocks(uint address, uint length)
        {
            for (uint done = 0; done < length; done += MAX_BLOCK)
                yield return new ModbusBlockRead(0, address + done, Math.Min(length - done, MAX_BLOCK));
            if (length == 0)
                yield return new ModbusBlockRead(0, address, 0);
        }

        static void CopyBlocks(IEnumerable<ModbusBlockRead> blocks, ushort[] buffer)
        {
            var index = 0;
            foreach (var blk in blocks)
            {
                Array.Copy(blk.Buffer, 0, buffer, index, blk.Buffer.Length);
                index += blk.Buffer.Length;
            }
        }

        public void ReadMultiblockRegisters(uint address, uint length, ushort[] buffer)
        {
            var blocks = MakeReadBlocks(address, length).ToArray();
            ReadWriteExpandedMultiblockRegisters(blocks);
            CopyBlocks(blocks, buffer);
        }

        public void ReadMultiblockRegisters(ModbusMultiblockPair[] pairs, ushort[] buffer)
        {
            var blocks = pairs.SelectMany(f => MakeReadBlocks(f.Address, f.Length)).ToArray();
            ReadWriteExpandedMultiblockRegisters(blocks);
            CopyBlocks(blocks, buffer);
        }

        public void ReadMultiblockRegisters(params ModbusMultiblockPair2[] pairs)
        {
            var blocks = pairs.Select(f => new ModbusBlockRead(0, f.Address, f.Length)).ToArray();
            ReadWriteExpandedMultiblockRegisters(blocks);
            for (var i = 0; i < pairs.Length; i++)
                Array.Copy(blocks[i].Buffer, pairs[i].Buffer, pairs[i].Buffer.Length);
        }

        public void WriteExpandedMultipleRegisters(uint address, uint length, ushort[] data)
        {
            var blocks = new List<IModbusBlock>();
            for (uint done = 0; done < length; done += MAX_BLOCK)
                blocks.Add(new ModbusBlockWrite(0, address + done, data.Skip((int)done).Take((int)Math.Min(length - done, MAX_BLOCK)).ToArray()));
            ReadWriteExpandedMultiblockRegisters(blocks.ToArray());
        }

        public void ReadExpandedMultiblockRegisters(uint address, uint length, ushort[] buffer)
        {
            ReadMultiblockRegisters(address, length, buffer);
        }

        public void ReadExpandedMultiblockRegisters(ModbusMultiblockPair[] pairs, ushort[] buffer)
        {
            ReadMultiblockRegisters(pairs, buffer);
        }

        #endregion

        /// <summary>
        /// Reads exactly count bytes, or throws IOException when the stream ends first.
        /// </summary>
        protected static void ReadExactly(Stream stream, byte[] buffer, int offset, int count)
        {
            while (count > 0)
            {
                var n = stream.Read(buffer, offset, count);
                if (n <= 0)
                    throw new IOException("Modbus: connection closed");
                offset += n;
                count -= n;
            }
        }
    }
}
