/*
 * Converts the value of a logic slot to and from two 16-bit registers according to its
 * MainLogicDataType. Five types are handled, and Bool and Time share the Int32 encoding. GetValue
 * decodes from a register buffer through the shared ToUInt32, ToFloat and ToInt32 helpers, and
 * GetBuffer encodes in the other direction.
 */
using LanvoNix.Modbus.A2700.Main;
using LanvoNix.Modbus.Common;
using System;
namespace LanvoNix.Modbus.A2700.Main
{
    public static class ItemMainLogicParamEx
    {
        public static bool IsValid(this MainLogicDataType type)
        {
            switch (type)
            {
                case MainLogicDataType.UInt32:
                case MainLogicDataType.Float:
                case MainLogicDataType.Bool:
                case MainLogicDataType.Int32:
                case MainLogicDataType.Time: return true;
            }
            return false;
        }
        public static object GetValue(this MainLogicDataType type, ushort[] buffer, int startIndex)
        {
            switch (type)
            {
                case MainLogicDataType.UInt32: return buffer.ToUInt32(startIndex);
                case MainLogicDataType.Float: return buffer.ToFloat(startIndex);
                case MainLogicDataType.Bool:
                case MainLogicDataType.Int32:
                case MainLogicDataType.Time: return buffer.ToInt32(startIndex);
            }
            // Any type outside the five decodes to null.
            return null;
        }
        /// <summary>
        /// Always returns a two-register array. If the type is unknown, or the boxed value is not
        /// exactly the expected CLR type (for example an int passed for UInt32, or a bool for
        /// Bool), both registers stay zero.
        /// </summary>
        public static ushort[] GetBuffer(this MainLogicDataType type, object value)
        {
            ushort[] arr = new ushort[2];
            switch (type)
            {
                case MainLogicDataType.UInt32:
                    if (value is uint)
                    {
                        // The high 16 bits go into the first register: on a little-endian host,
                        // 0x12345678 becomes { 0x1234, 0x5678 }.
                        var bs = BitConverter.GetBytes((uint)value);
                        arr[0] = (ushort)((bs[3] << 8) | (bs[2]));
                        arr[1] = (ushort)((bs[1] << 8) | (bs[0]));
                    }
                    break;
                case MainLogicDataType.Float:
                    if (value is float)
                    {
                        var bs = BitConverter.GetBytes((float)value);
                        arr[0] = (ushort)((bs[3] << 8) | (bs[2]));
                        arr[1] = (ushort)((bs[1] << 8) | (bs[0]));
                    }
                    break;
                case MainLogicDataType.Bool:
                case MainLogicDataType.Int32:
                case MainLogicDataType.Time:
                    if (value is Int32)
                    {
                        var bs = BitConverter.GetBytes((int)value);
                        arr[0] = (ushort)((bs[3] << 8) | (bs[2]));
                        arr[1] = (ushort)((bs[1] << 8) | (bs[0]));
                    }
                    break;
            }
            return arr;
        }
    }
}
