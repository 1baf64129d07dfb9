/*
 * Converts text to bytes in a chosen encoding, cut to MaxBytes, and decodes bytes back to the text
 * before the first NUL.
 */
using System;
using System.Linq;
using System.Text;

namespace LanvoNix.View.Parsers
{
    public class ProviderEncoding : IParseProvider
    {
        /// <summary>
        /// Zero or below means no byte limit.
        /// </summary>
        public int MaxBytes { get; set; }
        public Encoding Encoding { get; set; }

        public ProviderEncoding() : this(Encoding.ASCII) { }

        public ProviderEncoding(Encoding encoding) { this.Encoding = encoding; }

        public object ParseHandler(object value)
        {
            if (value is string)
            {
                var valueStr = (string)value;
                byte[] bytes;
                try
                {
                    // Any encoding failure, a null Encoding included, yields an empty array rather
                    // than an exception.
                    bytes = Encoding.GetBytes(valueStr);
                }
                catch
                {
                    bytes = new byte[0];
                }

                // The cut counts bytes, so a multibyte character at the limit can be split.
                if (this.MaxBytes > 0 && bytes.Length > this.MaxBytes)
                    bytes = bytes.Take(this.MaxBytes).ToArray();
                return bytes;
            }
            return new byte[0];
        }

        public object FormatHandler(object value)
        {
            if (value is byte[])
            {
                var bytes = (byte[])value;
                string valueStr;
                try
                {
                    // Text ends at the first NUL, so the bytes of "AB" followed by zero padding
                    // give "AB".
                    valueStr = this.Encoding.GetString(bytes).Split('\0').FirstOrDefault() ?? string.Empty;
                }
                catch
                {
                    valueStr = string.Empty;
                }
                return valueStr;
            }
            return string.Empty;
        }
    }
}
