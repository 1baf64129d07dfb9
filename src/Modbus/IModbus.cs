using System;
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.Modbus
{
    /// <summary>
    /// A Modbus master bound to one device (TCP connection or RTU unit). Register addresses are
    /// 1-based (register 1 goes out as 0 on the wire); the "multiblock" and "expanded" forms go
    /// out as one request of function 0x68, which carries several paged blocks (see IModbusBlock).
    /// </summary>
    public interface IModbus
    {
        DateTime LastWriteTime { get; }

        void ReadHoldingRegisters(uint address, uint length, ushort[] buffer);
        void WriteMultipleRegisters(uint address, uint length, ushort[] data);
        void WriteSingleRegister(uint address, ushort value);

        void ReadMultiblockRegisters(uint address, uint length, ushort[] buffer);
        void ReadMultiblockRegisters(ModbusMultiblockPair[] pairs, ushort[] buffer);
        void ReadMultiblockRegisters(params ModbusMultiblockPair2[] pairs);
        void ReadWriteExpandedMultiblockRegisters(params IModbusBlock[] blocks);

        void WriteExpandedMultipleRegisters(uint address, uint length, ushort[] data);
        void ReadExpandedMultiblockRegisters(uint address, uint length, ushort[] buffer);
        void ReadExpandedMultiblockRegisters(ModbusMultiblockPair[] pairs, ushort[] buffer);
    }

    /// <summary>
    /// Coil access (functions 0x01 and 0x05), 1-based like the registers.
    /// </summary>
    public interface IModbusCoil
    {
        void ReadCoils(uint address, uint length, bool[] buffer);
        void WriteSingleCoil(uint address, bool value);
    }

    /// <summary>
    /// One block of a 0x68 request: option (0xC3C3 read, 0x3C3C write), page, 0-based address and
    /// length, each a big-endian word, then the data of a write. Its answer is an error word (0 is
    /// success) followed by the data of a read.
    /// </summary>
    public interface IModbusBlock
    {
        ModbusBlockOption Option { get; }
        uint Page { get; }
        uint Address { get; }

        byte[] GetRequestData();
        bool SetResponseData(byte[] buffer, int offset, int length);
        uint GetRequestByteLength();
        uint GetResponseByteLength();
        void AlterPage(ushort page);
        void AlterOffset(int offset);
    }

    /// <summary>
    /// The option word of a block, as the device's 0x68 probe in _ExtensionsSetup sends it.
    /// </summary>
    public enum ModbusBlockOption : ushort
    {
        Read = 0xC3C3,
        Write = 0x3C3C,
    }

    /// <summary>
    /// A register range of a multiblock read; the registers of all pairs come back one after the
    /// other, in pair order.
    /// </summary>
    public class ModbusMultiblockPair
    {
        public uint Address { get; private set; }
        public uint Length { get; private set; }

        public ModbusMultiblockPair(uint address, uint length)
        {
            this.Address = address;
            this.Length = length;
        }
    }

    /// <summary>
    /// An exception reply of the device (function code with bit 0x80) or a 0x68 block whose error
    /// word is not zero.
    /// </summary>
    public class ModbusException : Exception
    {
        public byte FunctionCode { get; private set; }
        public int ExceptionCode { get; private set; }

        public ModbusException(byte functionCode, int exceptionCode)
            : base(string.Format("Modbus exception: function 0x{0:X2}, code 0x{1:X2}", functionCode, exceptionCode))
        {
            this.FunctionCode = functionCode;
            this.ExceptionCode = exceptionCode;
        }

        public ModbusException(string message) : base(message) { }
    }

    public static class IModbusBlockEx
    {
        /// <summary>
        /// Cuts the blocks, in order, into requests whose request and response bytes each stay
        /// below max; a block larger than max goes alone.
        /// </summary>
        public static IEnumerable<IModbusBlock[]> SplitBlockAuto(this IModbusBlock[] blocks, uint max = 50000)
        {
            if (blocks == null || blocks.Length == 0)
                yield break;

            uint req = 0, resp = 0;
            var subset = new List<IModbusBlock>();
            foreach (var each in blocks)
            {
                var r = each.GetRequestByteLength();
                var s = each.GetResponseByteLength();
                if (subset.Count > 0 && (req + r >= max || resp + s >= max))
                {
                    yield return subset.ToArray();
                    subset = new List<IModbusBlock>();
                    req = resp = 0;
                }
                req += r;
                resp += s;
                subset.Add(each);
            }
            yield return subset.ToArray();
        }
    }
}
