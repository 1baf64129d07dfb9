/*
 * Drives register traffic on an IModbus client for handler objects that describe it as ModbusBlob
 * items and hold the buffers. A set fills the handler's write buffers and then sends each write
 * blob in order. A get sends each read blob and only then builds the result from the read buffers.
 * Null arguments make each method return early with no traffic, and with null where a value is
 * expected.
 */
using System;
using System.Linq;

namespace LanvoNix.Modbus.A2300.Extensions
{
    public static class IModbusHandlerEx
    {
        //set
        public static void SetStuff<T>( this IModbus client, IModbusSetter<T> biz, T data ) where T : class
        {
            if (client == null || biz == null || data == null)
                return;
            // Filling must come before the loop, because GetWriteBlobs hands out the very blobs
            // whose buffers FillStuff has just set.
            biz.FillStuff(data);
            foreach (var macro in biz.GetWriteBlobs())
                client.ExecuteInner(macro);
        }

        public static void SetBuffer<T>(this IModbus client, IModbusSetter<T> biz, ushort[] data) where T : class
        {
            if (client == null || biz == null || data == null)
                return;
            biz.FillBuffer(data);
            foreach (var macro in biz.GetWriteBlobs())
                client.ExecuteInner(macro);
        }

        //get
        public static T GetStuff<T>(this IModbus client, IModbusGetter<T> biz) where T : class
        {
            if (client == null || biz == null)
                return null;
            foreach (var macro in biz.GetReadBlobs())
                client.ExecuteInner(macro);
            return biz.MakeStuff();
        }

        public static ushort[] GetBuffer<T>(this IModbus client, IModbusGetter<T> biz) where T : class
        {
            if (client == null || biz == null)
                return null;
            foreach (var macro in biz.GetReadBlobs())
                client.ExecuteInner(macro);
            return biz.MakeBuffer();
        }

        //executes
        public static void ExecuteGet<T>( this IModbus client, IModbusGetter<T> biz ) where T : class
        {
            if (client == null || biz == null)
                return;
            foreach (var macro in biz.GetReadBlobs())
                client.ExecuteInner(macro);
        }

        private static void ExecuteInner(this IModbus client, ModbusBlob macro)
        {
            switch (macro.BlobMode)
            {
                case ModbusBlobMode.Read:
                    // ReadOffset is unsigned, so this branch is taken only at zero, and the
                    // registers land straight in the blob's own buffer.
                    if (macro.ReadOffset <= 0)
                    {
                        client.ReadHoldingRegisters(macro.Address, macro.Length, macro.Buffer);
                    }
                    else if(macro.ReadOffset < macro.Length)
                    {
                        // With an offset the whole span is read and its leading words are dropped;
                        // e.g. Length 5 and ReadOffset 2 reads five registers and keeps the last
                        // three, which matches the buffer size MakeRead allocates.
                        var tempBuffer = new ushort[macro.Length];
                        client.ReadHoldingRegisters(macro.Address, macro.Length, tempBuffer);
                        macro.Buffer = tempBuffer.Skip(macro.ReadOffset).ToArray();
                    }
                    break;
                case ModbusBlobMode.Write:
                    client.WriteMultipleRegisters(macro.Address, macro.Length, macro.Buffer);
                    break;
            }
        }
    }
}
