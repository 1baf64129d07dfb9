/*
 * Names the analog output data type codes as 16-bit values, and ToDisplayString gives each code a
 * fixed text label.
 */
namespace LanvoNix.Modbus.A3700.Module.Setup
{
    public enum AnalogOutputDataType : ushort
    {
        INT16 = 0,
        UINT16 = 1,
        INT32 = 2,
        UINT32 = 3,
        FLOAT32 = 4,
    }

    public static class AnalogOutputDataTypeEx
    {
        public static string ToDisplayString(this AnalogOutputDataType it)
        {
            if (it == AnalogOutputDataType.INT16)
                return "INT16";
            if (it == AnalogOutputDataType.UINT16)
                return "UINT16";
            if (it == AnalogOutputDataType.INT32)
                return "INT32";
            if (it == AnalogOutputDataType.UINT32)
                return "UINT32";
            if (it == AnalogOutputDataType.FLOAT32)
                return "FLOAT32";

            // Any value without a member falls through to here; a cast code of 7, for example,
            // shows as '7'.
            return $"'{it}'";
        }
    }
}
