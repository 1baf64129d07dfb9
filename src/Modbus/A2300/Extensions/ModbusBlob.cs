/*
 * Describes single register transfers and groups them into a read, a data write and an optional
 * prefix write for one register block. When access words are given, the block starts with them.
 * The read covers prefix plus data and keeps only the data part, the data is written just after
 * the prefix, and the prefix is written back to the block start after the data.
 */
using System;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2300.Extensions
{      
    public class ModbusBlob
    {
        public ModbusBlobMode BlobMode { get; set; }
        public uint Address { get; set; }
        public uint Length { get; set; }
        public ushort[] Buffer { get; set; }
        public ushort ReadOffset { get; set; }

        private ModbusBlob() { }

        /// <summary>
        /// The buffer holds only the words kept after the offset is skipped, e.g. length 12 with
        /// offset 2 gives 10 words.
        /// </summary>
        public static ModbusBlob MakeRead(uint addr, uint length, ushort readOffset = 0)
        {
            return new ModbusBlob
            {
                BlobMode = ModbusBlobMode.Read,
                Address = addr,
                Length = length,
                ReadOffset = readOffset,
                Buffer = new ushort[(length - readOffset)],
            };
        }

        /// <summary>
        /// The given array is stored as is, not copied, so later changes to it change what gets
        /// written.
        /// </summary>
        public static ModbusBlob MakeWrite(uint addr, ushort[] buffer)
        {
            return new ModbusBlob
            {
                BlobMode = ModbusBlobMode.Write,
                Address = addr,
                Length = (uint)buffer.Length,
                ReadOffset = 0,
                Buffer = buffer,
            };
        }

        public static ModbusBlob MakeWrite(uint addr, uint length)
        {
            return new ModbusBlob
            {
                BlobMode = ModbusBlobMode.Write,
                Address = addr,
                Length = length,
                ReadOffset = 0,
                Buffer = new ushort[length],
            };
        }
    }

    public class ModbusBlobMainSetup
    {
        public ModbusBlob BlobRead { get; set; }
        public ModbusBlob BlobWrite { get; set; }
        public ModbusBlob BlobApply { get; set; }

        public ModbusBlobMainSetup(uint addr, ushort[] bufferAccess, uint sizeData)
        {
            if (bufferAccess != null && bufferAccess.Length > 0)
            {
                ushort lenBufferAccess = (ushort)bufferAccess.Length;
                // Example: addr 100, two access words and sizeData 10 read 12 registers from 100
                // and keep 10, write 10 at 102, then write the two access words at 100.
                BlobRead = ModbusBlob.MakeRead(addr, sizeData + lenBufferAccess, lenBufferAccess);
                BlobWrite = ModbusBlob.MakeWrite(addr + lenBufferAccess, sizeData);
                BlobApply = ModbusBlob.MakeWrite(addr, bufferAccess);
            }
            else
            {
                BlobRead = ModbusBlob.MakeRead(addr, sizeData);
                BlobWrite = ModbusBlob.MakeWrite(addr, sizeData);
            }
        }

        public IEnumerable<ModbusBlob> GetReadBlobs()
        {
            yield return BlobRead;
        }

        public IEnumerable<ModbusBlob> GetWriteBlobs()
        {
            yield return BlobWrite;
            if (BlobApply != null)
                yield return BlobApply;
        }
    }
}
