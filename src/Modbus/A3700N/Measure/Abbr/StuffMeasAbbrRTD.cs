/*
 * Builds three RTD temperatures from a register block, reading each float only when its enable bit
 * in the word at offset + 7 is set.
 */
using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A3700N.Measure.Abbr {
    public sealed class StuffMeasAbbrRTD : StuffMeasAbbr {

        public float Temperature1 { get; set; }
        public float Temperature2 { get; set; }
        public float Temperature3 { get; set; }

        public static StuffMeasAbbrRTD MakeStuff(ushort[] buffer, int offset) {
            if (buffer == null)
                return null;

            var stuff = new StuffMeasAbbrRTD();

            bool rtd1 = ((buffer[offset + 7] >> 0) & 0x01) == 0x01;
            bool rtd2 = ((buffer[offset + 7] >> 1) & 0x01) == 0x01;
            bool rtd3 = ((buffer[offset + 7] >> 2) & 0x01) == 0x01;

            // A clear bit leaves the temperature at 0, so a disabled channel reads the same as a
            // real reading of 0. The floats start at offset + 1, + 3 and + 5, two words apart.
            if (rtd1)
                stuff.Temperature1 = buffer.ToFloat(offset + 1);

            if (rtd2)
                stuff.Temperature2 = buffer.ToFloat(offset + 3);

            if (rtd3)
                stuff.Temperature3 = buffer.ToFloat(offset + 5);

            return stuff;
        }
    }
}
