/*
 * Converts word arrays to big-endian byte arrays and back, and prepends a value to a sequence.
 * Each method returns null for a null input.
 */
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.Modbus.A2700.Unit.Backup
{
    public static class StuffUnitBackupEx
    {
        public static byte[] ToByteArray(this IEnumerable<ushort> data)
        {
            if (data == null)
            {
                return null;
            }

            var list = data.ToList();
            var ba = new byte[list.Count * 2];
            for (var i = 0; i < list.Count; i++)
            {
                // High byte first, e.g. 0x1234 becomes 0x12 then 0x34.
                ba[i << 1] = (byte)(list.ElementAtOrDefault(i) >> 8);
                ba[(i << 1) + 1] = (byte)(list.ElementAtOrDefault(i) & 0xFF);
            }

            return ba;
        }

        public static ushort[] ToUshortArray(this IEnumerable<byte> data)
        {
            if (data == null)
            {
                return null;
            }

            var list = data.ToList();
            // An odd byte count rounds up. The missing low byte reads as 0 through
            // ElementAtOrDefault, e.g. a single byte 0xAB gives the word 0xAB00.
            var count = list.Count / 2 + (list.Count % 2);

            var ba = new ushort[count];
            for (var i = 0; i < count; i++)
            {
                var hi = list.ElementAtOrDefault(i << 1) << 8;
                var lo = list.ElementAtOrDefault((i << 1) + 1);
                ba[i] = (ushort)(hi + lo);
            }

            return ba;
        }

        public static T[] PadLeft<T>(this IEnumerable<T> data, T value)
        {
            if (data == null)
            {
                return null;
            }

            // Returns a new array with value at index 0 and the input shifted one place right.
            return new T[] { value }.Concat(data).ToArray();
        }
    }
}
