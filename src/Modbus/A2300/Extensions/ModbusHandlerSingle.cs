/*
 * Wraps one register block as a handler, building its read, write and optional access-prefix
 * transfers once, in the constructor, from address, data length and access words. Reads land in
 * the block's read buffer, which MakeBuffer and MakeStuff both use directly. Writes send whatever
 * buffer FillBuffer or FillStuff stored last.
 */
using System;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2300.Extensions
{
    public abstract class ModbusHandlerSingle<T> : IModbusHandler<T>
    {
        private ModbusBlobMainSetup _setup;

        //inherited
        public abstract T ConvertFrom(ushort[] buffer);
        public abstract ushort[] ConvertTo(T config);

        //properties shared
        public uint Length { get; private set; }
        public uint Address { get; private set; }
        public ushort[] BufferAccess { get; private set; }

        //constructors
        protected ModbusHandlerSingle(uint addr, uint length, ushort[] access)
        {
            //save data
            this.Address = addr;
            // The access words may be null or empty, in which case the setup has no prefix write.
            this.BufferAccess = access;
            this.Length = length;
            //make setup
            this._setup = new ModbusBlobMainSetup(
                this.Address, this.BufferAccess, this.Length);
        }

        //IModbusGetter Implementations
        public IEnumerable<ModbusBlob> GetReadBlobs()
        {
            return this._setup.GetReadBlobs();
        }

        //read response
        public ushort[] MakeBuffer()
        {
            // Returns the read buffer itself, not a copy.
            return this._setup.BlobRead.Buffer;
        }

        public T MakeStuff()
        {
            return this.ConvertFrom(this._setup.BlobRead.Buffer);
        }

        //IModbusSetter Implementations
        public IEnumerable<ModbusBlob> GetWriteBlobs()
        {
            return this._setup.GetWriteBlobs();
        }

        //write request
        public void FillBuffer(ushort[] data)
        {
            // Data of the wrong length raises an error, as in ModbusHandlerMany.
            if (data == null || (uint)data.Length != this._setup.BlobWrite.Length)
                throw new ArgumentException("Data length does not match the write length.", nameof(data));
            this._setup.BlobWrite.Buffer = data;
        }

        public void FillStuff(T data)
        {
            // ConvertTo's result is stored directly, without the length test that FillBuffer
            // makes.
            this._setup.BlobWrite.Buffer = this.ConvertTo(data);
        }
    }
}
