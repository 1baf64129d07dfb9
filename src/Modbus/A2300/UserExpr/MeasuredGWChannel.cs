/*
 * Holds one gateway channel reading as raw bytes and decodes them into a number according to
 * DataType.
 */
using System.Linq;

namespace LanvoNix.Modbus.A2300.UserExpr
{
    public sealed class MeasuredGWChannel
    {
        public ushort SubunitID { get; set; }
        public ushort ChannelID { get; set; }
        public GatewayDataType DataType { get;  set; }
        public byte[] BytesValue { get; set; }

        public MeasuredGWChannel()
        {
            // Eight bytes covers every type decoded below; an array shorter than a type needs
            // makes BitConverter throw.
            BytesValue = new byte[8];
        }

        /// <summary>
        /// Reads the first two or four bytes as most significant first. They are reversed before
        /// BitConverter, which on little-endian machines reads least significant first; e.g. UINT16
        /// bytes 01 02 give 258. Binary decodes as UINT16, and any other type returns DBNull.Value.
        /// </summary>
        public object GetValue()
        {
            switch (DataType)
            {
                case GatewayDataType.INT16:
                    return System.BitConverter.ToInt16(
                        BytesValue.Take(2).Reverse().ToArray(), 0);
                case GatewayDataType.UINT16:
                    return System.BitConverter.ToUInt16(
                        BytesValue.Take(2).Reverse().ToArray(), 0);
                case GatewayDataType.INT32:
                    return System.BitConverter.ToInt32(
                        BytesValue.Take(4).Reverse().ToArray(), 0);
                case GatewayDataType.UINT32:
                    return System.BitConverter.ToUInt32(
                        BytesValue.Take(4).Reverse().ToArray(), 0);
                case GatewayDataType.FLOAT32:
                    return System.BitConverter.ToSingle(
                        BytesValue.Take(4).Reverse().ToArray(), 0);
                case GatewayDataType.Binary:
                    return System.BitConverter.ToUInt16(
                        BytesValue.Take(2).Reverse().ToArray(), 0);
            }
            return System.DBNull.Value;
        }
    }
}
