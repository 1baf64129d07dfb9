/*
 * Combines several register blocks, each a ModbusBlobMainSetup in ListSetup, behind one handler.
 * Reads and writes are issued block by block in list order, and read results are joined into one
 * array in that order. A flat write array is cut into consecutive slices of each block's write
 * length. ListSetup must be assigned before any call, since every method enumerates it.
 */
using System;
using System.Linq;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2300.Extensions
{
    public abstract class ModbusHandlerMany<T> : IModbusHandler<T>
    {
        public abstract T ConvertFrom(ushort[] buffer);
        public abstract ushort[] ConvertTo(T config);
        public List<ModbusBlobMainSetup> ListSetup { get; set; }

        //IModbusGetter Implementations
        public IEnumerable<ModbusBlob> GetReadBlobs()
        {
            foreach (var setup in ListSetup)
                foreach (var blob in setup.GetReadBlobs())
                    yield return blob;
        }

        //read response
        public ushort[] MakeBuffer()
        {
            return
                ListSetup
                .SelectMany(f => f.BlobRead.Buffer)
                .ToArray();
        }

        public T MakeStuff()
        {
            // Conversion sees only the joined data words, because each read has already dropped
            // its access prefix.
            return this.ConvertFrom(this.MakeBuffer());
        }

        //IModbusSetter Implementations
        public IEnumerable<ModbusBlob> GetWriteBlobs()
        {
            foreach (var setup in ListSetup)
                foreach (var blob in setup.GetWriteBlobs())
                    yield return blob;
        }

        //write request
        public void FillBuffer(ushort[] data)
        {
            var lenCreate =
                ListSetup.Sum(f => (int)f.BlobWrite.Length);
            // A length mismatch raises an error. The write buffers keep their
            // previous contents.
            if (data == null || data.Length != lenCreate)
                throw new ArgumentException("Data length does not match the total write length.", nameof(data));
            // Example: write lengths 3 and 4 need 7 words; the first block gets words 0 to 2 and
            // the second gets words 3 to 6.
            int pos = 0;
            foreach (var setup in ListSetup)
            {
                var lenWrite = (int)setup.BlobWrite.Length;
                setup.BlobWrite.Buffer =
                    data
                    .Skip(pos)
                    .Take(lenWrite)
                    .ToArray();
                pos += lenWrite;
            }
        }

        public void FillStuff(T data)
        {
            this.FillBuffer(this.ConvertTo(data));
        }
    }
}
