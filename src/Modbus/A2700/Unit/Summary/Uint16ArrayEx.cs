/*
 * Rebuilds 32-bit values from two 16-bit Modbus words, with index1 as the high word and index2 as
 * the low word.
 */
using System;

namespace LanvoNix.Modbus.A2700.Unit.Summary
{
    public static class Uint16ArrayEx
    {
        /// <summary>
        /// The low word's bytes come first, as BitConverter expects on a little-endian host:
        /// data[index1]=0x3F80 and data[index2]=0 give bytes 00 00 80 3F, which is 1.0f.
        /// </summary>
        public static float ToFloat(this ushort[] data, int index1, int index2)
        {
            var bytes = new byte[4];

            bytes[0] = (byte)(data[index2] & 0x00FF);
            bytes[1] = (byte)(data[index2] >> 8);

            bytes[2] = (byte)(data[index1] & 0x00FF);
            bytes[3] = (byte)(data[index1] >> 8);

            return BitConverter.ToSingle(bytes, 0);
        }

		/// <summary>
		/// Uses the same word order as ToFloat: high word 0x0001 and low word 0x0002 give 65538.
		/// </summary>
		public static uint ToUInt32(this ushort[] data, int index1, int index2)
        {
            var bytes = new byte[4];

            bytes[0] = (byte)(data[index2] & 0x00FF);
            bytes[1] = (byte)(data[index2] >> 8);

            bytes[2] = (byte)(data[index1] & 0x00FF);
            bytes[3] = (byte)(data[index1] >> 8);

            return BitConverter.ToUInt32(bytes, 0);
        }
    }
}
