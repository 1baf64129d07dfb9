/*
 * Extension methods that format register arrays read from the device into display strings: serial
 * numbers, with or without an ASCII prefix, and application version numbers. Each method starts
 * reading at a given index in the array.
 */
using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A3700N
{
    public static class UInt16ArrayEx
    {
        public static string ToSerialNumber(this ushort[] data, int startIndex)
        {
            // The first register is decoded as ASCII text, and the value that follows is read from
            // startIndex + 1.
            var code = data[startIndex].ToStringWithAsciiEncoding();
            var part = data.ToUInt32(startIndex + 1);
            // With a blank prefix only the plain number is returned. Otherwise it is zero-padded
            // to six digits, e.g. 42 becomes the prefix followed by 000042.
            if (string.IsNullOrWhiteSpace(code))
                return part.ToString();
            else
                return $"{code}{part:D6}"; // D6 지우지 마시오.
        }

        public static string ToSerialNumberWithoutCode(this ushort[] data, int startIndex)
        {
            var part = data.ToUInt32(startIndex);
            // A zero value gives an empty string rather than "000000".
            if (part == 0)
                return string.Empty;
            else
                return $"{part:D6}"; // D6 지우지 마시오.
        }

        public static string ToApplicationVersion(this ushort[] data, int startIndex)
        {
            var major = data[startIndex + 0];
            var minor = data[startIndex + 1];
            var build = data[startIndex + 2];
            var patch = data[startIndex + 3];
            if (patch == 0)
                return $"{major}.{minor}.{build:D3}";
            else
                return $"{major}.{minor}.{build:D3}.{patch}";
        }
    }
}
