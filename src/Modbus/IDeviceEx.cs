/*
 * Converts between arrays of 16-bit register words and .NET values: multi-word integers and
 * floating-point numbers, byte arrays, ASCII strings and serial-number strings, plus writing a
 * float or bytes back into words. The default methods treat the lower-index word as most
 * significant and each word's high byte as first; the _LittleEndian variants put the lower-index
 * word or the low byte first. Each reader builds a low-byte-first buffer and hands it to
 * BitConverter, so results assume a little-endian host. Indexes are not checked, so reading past
 * the array throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace LanvoNix.Modbus
{
    public static class IDeviceEx
    {

		/// <summary>
		/// Reads four words from startIndex, most significant first: word startIndex+3 fills bytes
		/// 0–1, low byte first, and word startIndex fills bytes 6–7. Example: {0x3FF0,0,0,0} gives
		/// bytes 00 00 00 00 00 00 F0 3F, which is 1.0.
		/// </summary>
		public static double ToDouble(this ushort[] data, int startIndex)
		{
			byte[] buffer = new byte[8];
			buffer[0] = (byte)(data[startIndex + 3] & 0xff);
			buffer[1] = (byte)(data[startIndex + 3] >> 8);
			buffer[2] = (byte)(data[startIndex + 2] & 0xff);
			buffer[3] = (byte)(data[startIndex + 2] >> 8);
			buffer[4] = (byte)(data[startIndex + 1] & 0xff);
			buffer[5] = (byte)(data[startIndex + 1] >> 8);
			buffer[6] = (byte)(data[startIndex] & 0xff);
			buffer[7] = (byte)(data[startIndex] >> 8);

			return BitConverter.ToDouble(buffer, 0);
		}

		/// <summary>
		/// Reads two words, high word first. Example: {0x3F80, 0x0000} gives bytes 00 00 80 3F,
		/// which is 1.0f.
		/// </summary>
		public static float ToFloat(this ushort[] data, int startIndex)
		{
			byte[] buffer = new byte[4];
			buffer[0] = (byte)(data[startIndex + 1] & 0xff);
			buffer[1] = (byte)(data[startIndex + 1] >> 8);
			buffer[2] = (byte)(data[startIndex] & 0xff);
			buffer[3] = (byte)(data[startIndex] >> 8);

			return BitConverter.ToSingle(buffer, 0);
		}

		/// <summary>
		/// Low word first: {0x0000, 0x3F80} gives 1.0f.
		/// </summary>
		public static float ToFloat_LittleEndian(this ushort[] data, int startIndex)
		{
			byte[] buffer = new byte[4];
			buffer[0] = (byte)(data[startIndex] & 0xff);
			buffer[1] = (byte)(data[startIndex] >> 8);
			buffer[2] = (byte)(data[startIndex + 1] & 0xff);
			buffer[3] = (byte)(data[startIndex + 1] >> 8);

			return BitConverter.ToSingle(buffer, 0);
		}

		/// <summary>
		/// Same as the two-word ToFloat, but the words can sit anywhere: index1 is the high word
		/// and index2 the low word.
		/// </summary>
		public static float ToFloat(this ushort[] data, int index1, int index2)
		{
			byte[] buffer = new byte[4];
			buffer[0] = (byte)(data[index2] & 0xff);
			buffer[1] = (byte)(data[index2] >> 8);
			buffer[2] = (byte)(data[index1] & 0xff);
			buffer[3] = (byte)(data[index1] >> 8);

			return BitConverter.ToSingle(buffer, 0);
		}

		/// <summary>
		/// length counts floats, not words, so 2*length words are read from startIndex; a length of
		/// 0 returns an empty array. The single buffer is reused on every pass because ToSingle has
		/// already produced the value.
		/// </summary>
		public static float[] ToFloatArray(this ushort[] data, int startIndex, int length)
		{
			var list = new System.Collections.Generic.List<float>();
			byte[] buffer = new byte[4];
			for (var offset = 0; offset < length; offset++)
			{
				buffer[0] = (byte)(data[startIndex + offset * 2 + 1] & 0xff);
				buffer[1] = (byte)(data[startIndex + offset * 2 + 1] >> 8);
				buffer[2] = (byte)(data[startIndex + offset * 2] & 0xff);
				buffer[3] = (byte)(data[startIndex + offset * 2] >> 8);

				list.Add(BitConverter.ToSingle(buffer, 0));
			}
			return list.ToArray();
		}

		/// <summary>
		/// Reinterprets one word as signed, so 0xFFFF gives -1.
		/// </summary>
		public static short ToShort(this ushort[] data, int startIndex)
		{
			byte[] buffer = new byte[2];
			buffer[0] = (byte)(data[startIndex] & 0xff);
			buffer[1] = (byte)(data[startIndex] >> 8);

			return BitConverter.ToInt16(buffer, 0);
		}

		/// <summary>
		/// High word first, signed: {0xFFFF, 0xFFFE} gives bytes FE FF FF FF, which is -2.
		/// </summary>
		public static int ToInt32(this ushort[] data, int startIndex)
		{
			byte[] buffer = new byte[4];
			buffer[0] = (byte)(data[startIndex + 1] & 0xff);
			buffer[1] = (byte)(data[startIndex + 1] >> 8);
			buffer[2] = (byte)(data[startIndex] & 0xff);
			buffer[3] = (byte)(data[startIndex] >> 8);

			return BitConverter.ToInt32(buffer, 0);
		}

		/// <summary>
		/// index1 is the high word and index2 the low word.
		/// </summary>
		public static int ToInt32(this ushort[] data, int index1, int index2)
		{
			byte[] buffer = new byte[4];
			buffer[0] = (byte)(data[index2] & 0xff);
			buffer[1] = (byte)(data[index2] >> 8);
			buffer[2] = (byte)(data[index1] & 0xff);
			buffer[3] = (byte)(data[index1] >> 8);

			return BitConverter.ToInt32(buffer, 0);
		}

		/// <summary>
		/// High word first, unsigned: {0x0001, 0x0000} gives 65536.
		/// </summary>
		public static uint ToUInt32(this ushort[] data, int startIndex)
		{
			byte[] buffer = new byte[4];
			buffer[0] = (byte)(data[startIndex + 1] & 0xff);
			buffer[1] = (byte)(data[startIndex + 1] >> 8);
			buffer[2] = (byte)(data[startIndex] & 0xff);
			buffer[3] = (byte)(data[startIndex] >> 8);

			return BitConverter.ToUInt32(buffer, 0);
		}

		/// <summary>
		/// Low word first: {0x0000, 0x0001} gives 65536.
		/// </summary>
		public static uint ToUInt32_LittleEndian(this ushort[] data, int startIndex)
		{
			byte[] buffer = new byte[4];
			buffer[0] = (byte)(data[startIndex] & 0xff);
			buffer[1] = (byte)(data[startIndex] >> 8);
			buffer[2] = (byte)(data[startIndex + 1] & 0xff);
			buffer[3] = (byte)(data[startIndex + 1] >> 8);

			return BitConverter.ToUInt32(buffer, 0);
		}

		public static uint ToUInt32(this ushort[] data, int index1, int index2)
		{
			byte[] buffer = new byte[4];
			buffer[0] = (byte)(data[index2] & 0xff);
			buffer[1] = (byte)(data[index2] >> 8);
			buffer[2] = (byte)(data[index1] & 0xff);
			buffer[3] = (byte)(data[index1] >> 8);

			return BitConverter.ToUInt32(buffer, 0);
		}

		public static long ToInt64(this ushort[] data, int startIndex)
		{
			byte[] buffer = new byte[8];
			buffer[0] = (byte)(data[startIndex + 3] & 0xff);
			buffer[1] = (byte)(data[startIndex + 3] >> 8);
			buffer[2] = (byte)(data[startIndex + 2] & 0xff);
			buffer[3] = (byte)(data[startIndex + 2] >> 8);
			buffer[4] = (byte)(data[startIndex + 1] & 0xff);
			buffer[5] = (byte)(data[startIndex + 1] >> 8);
			buffer[6] = (byte)(data[startIndex] & 0xff);
			buffer[7] = (byte)(data[startIndex] >> 8);

			return BitConverter.ToInt64(buffer, 0);
		}

		/// <summary>
		/// Same order again, read as unsigned.
		/// </summary>
		public static ulong ToUInt64(this ushort[] data, int startIndex)
		{
			byte[] buffer = new byte[8];
			buffer[0] = (byte)(data[startIndex + 3] & 0xff);
			buffer[1] = (byte)(data[startIndex + 3] >> 8);
			buffer[2] = (byte)(data[startIndex + 2] & 0xff);
			buffer[3] = (byte)(data[startIndex + 2] >> 8);
			buffer[4] = (byte)(data[startIndex + 1] & 0xff);
			buffer[5] = (byte)(data[startIndex + 1] >> 8);
			buffer[6] = (byte)(data[startIndex] & 0xff);
			buffer[7] = (byte)(data[startIndex] >> 8);

			return BitConverter.ToUInt64(buffer, 0);
		}

		/// <summary>
		/// Fills the caller's buffer, which must hold at least 2*length bytes, high byte first:
		/// 0x4142 becomes 0x41, 0x42.
		/// </summary>
		public static void ToByteArray(this ushort[] data, int startIndex, int length, byte[] buffer)
		{
			for(var i = 0 ; i < length; i++)
			{
				buffer[i << 1] = (byte)(data[startIndex + i] >> 8);
				// The unchecked cast keeps the low 8 bits even when compiled in a checked context.
				buffer[(i << 1) + 1] = unchecked((byte)data[startIndex + i]);
			}
		}

		/// <summary>
		/// Low byte first: 0x4142 becomes 0x42, 0x41.
		/// </summary>
		public static void ToByteArray_LittleEndian(this ushort[] data, int startIndex, int length, byte[] buffer)
		{
			for (var i = 0; i < length; i++)
			{
				buffer[i << 1] = unchecked((byte)data[startIndex + i]);
				buffer[(i << 1) + 1] = (byte)(data[startIndex + i] >> 8);
			}
		}

		/// <summary>
		/// Same as the buffer-filling overload, but allocates and returns a new array of
		/// 2*wordLength bytes.
		/// </summary>
		public static byte[] ToByteArray(this ushort[] data, int startIndex, int wordLength)
		{
			var buffer = new byte[wordLength*2];
			for (var i = 0; i < wordLength; i++)
			{
				buffer[i << 1] = (byte)(data[startIndex + i] >> 8);
				buffer[(i << 1) + 1] = unchecked((byte)data[startIndex + i]);
			}
			return buffer;
		}

		public static byte[] ToByteArray_LittleEndian(this ushort[] data, int startIndex, int wordLength)
		{
			var buffer = new byte[wordLength * 2];
			for (var i = 0; i < wordLength; i++)
			{
				buffer[i << 1] = unchecked((byte)data[startIndex + i]);
				buffer[(i << 1) + 1] = (byte)(data[startIndex + i] >> 8);
			}
			return buffer;
		}

		/// <summary>
		/// Decodes length words as 2*length ASCII characters, high byte first; ASCIIEncoding turns
		/// bytes above 0x7F into '?'. With no separator the whole text is returned, nul characters
		/// included. Otherwise it returns the first non-empty piece, or an empty string. Example:
		/// 0x4142, 0x0000 with separator '\0' gives "AB".
		/// </summary>
		public static string ToStringWithAsciiEncoding(this ushort[] data, int startIndex, int length, params char[] separator)
		{
			int strLen = length << 1;
			byte[] buffer = new byte[strLen];
			ToByteArray(data, startIndex, length, buffer);
			var converter = new System.Text.ASCIIEncoding();
			string matching = converter.GetString(buffer, 0, strLen);
			
			if (separator == null || !separator.Any()) return matching;
			return matching.Split(separator, 2, StringSplitOptions.RemoveEmptyEntries).FirstOrDefault() ?? string.Empty;
		}

		/// <summary>
		/// Same as the method above but low byte first, so 0x4241 decodes as "AB".
		/// </summary>
		public static string ToStringWithAsciiEncoding_LittleEndian(this ushort[] data, int startIndex, int length, params char[] separator)
		{
			int strLen = length << 1;
			byte[] buffer = new byte[strLen];
			ToByteArray_LittleEndian(data, startIndex, length, buffer);
			var converter = new System.Text.ASCIIEncoding();
			string matching = converter.GetString(buffer, 0, strLen);
			if (separator == null || !separator.Any()) return matching;
			return matching.Split(separator, 2, StringSplitOptions.RemoveEmptyEntries).FirstOrDefault() ?? string.Empty;
		}

		/// <summary>
		/// Splits one word into two characters, high byte first, and trims trailing nuls: 0x4100
		/// gives "A", and 0 gives an empty string.
		/// </summary>
		public static string ToStringWithAsciiEncoding(this ushort code)
		{
			char a = System.Convert.ToChar((code >> 8) & 0xFF);
			char b = System.Convert.ToChar(code & 0xFF);
			return String.Format("{0}{1}", a, b).TrimEnd('\0');
		}

		/// <summary>
		/// Reverse of the two-word ToFloat: the high half goes to startIndex. Example: 1.0f is
		/// written as {0x3F80, 0x0000}.
		/// </summary>
		public static void ToUshortArray(this float src, ushort[] buffer, int startIndex)
		{
			byte[] arr = BitConverter.GetBytes(src);
			buffer[startIndex] = (ushort)((arr[3] << 8) | arr[2]);
			buffer[startIndex+1] = (ushort)((arr[1] << 8) | arr[0]);
		}

		/// <summary>
		/// Does nothing when either array is null. ElementAtOrDefault returns 0 past the end of
		/// data, so short or odd-length input is padded with zeros: data {0x41} with length 1
		/// stores 0x4100.
		/// </summary>
		public static void SetByteArray(this ushort[] it, int startIndex, int length, byte[] data)
		{
			if (it == null) return;
			if (data == null) return;
			for (var i = 0; i < length; i++)
				it[startIndex + i] = (ushort)((data.ElementAtOrDefault(i * 2) << 8) + (data.ElementAtOrDefault(i *2 + 1) & 0xff));
		}

		/// <summary>
		/// Low byte first: data {0x41} with length 1 stores 0x0041.
		/// </summary>
		public static void SetByteArray_LittleEndian(this ushort[] it, int startIndex, int length, byte[] data)
		{
			if (it == null) return;
			if (data == null) return;
			for (var i = 0; i < length; i++)
				it[startIndex + i] = (ushort)((data.ElementAtOrDefault(i * 2 + 1) << 8) + (data.ElementAtOrDefault(i * 2) & 0xff));
		}

		/// <summary>
		/// The word at startIndex supplies a two-character prefix, and the next two words supply an
		/// unsigned number, high word first, padded to six digits: 0x4142, 0x0000, 0x000C gives
		/// "AB000012". Longer numbers are not cut. With a blank prefix it returns just the number,
		/// or an empty string when the number is 0.
		/// </summary>
		public static string ToSerialNumber(this ushort[] data, int startIndex)
		{
			var model = ToStringWithAsciiEncoding(data[startIndex]);
			var serialId = ToUInt32(data, startIndex + 1);

			return string.IsNullOrWhiteSpace(model) ? (serialId <= 0 ? string.Empty : string.Format("{0}", serialId)) : string.Format("{0}{1:D6}", model, serialId);
		}

		/// <summary>
		/// Here each word position is given separately. With a blank prefix the number is always
		/// returned, so 0 gives "0".
		/// </summary>
		public static string ToSerialNumber(this ushort[] data, int indexCode, int index1, int index2)
		{
			var model = ToStringWithAsciiEncoding(data[indexCode]);
			var serialId = ToUInt32(data, index1, index2);
			return string.IsNullOrWhiteSpace(model) ? serialId.ToString() : string.Format("{0}{1:D6}", model, serialId);
		}
	}
}
