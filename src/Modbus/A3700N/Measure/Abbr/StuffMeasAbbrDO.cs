/*
 * Builds six output remain times from a status word and the six words that follow it. It uses the
 * same gate as the digital input snapshot, a high byte of 0x02, but expects 0x03 in the low byte.
 * When the gate fails, all six remain times are 65535.
 */
using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A3700N.Measure.Abbr {
    public sealed class StuffMeasAbbrDO : StuffMeasAbbr {
        public ushort RemainTime1 { get; set; }
        public ushort RemainTime2 { get; set; }
        public ushort RemainTime3 { get; set; }
        public ushort RemainTime4 { get; set; }
        public ushort RemainTime5 { get; set; }
        public ushort RemainTime6 { get; set; }

        public static StuffMeasAbbrDO MakeStuff(ushort[] buffer, int offset) {
            if (buffer == null)
                return null;

            var stuff = new StuffMeasAbbrDO();

            bool allow = (ushort)(buffer[offset] >> 8) == 0x02;
            // For example, status 0x0203 passes and copies buffer[offset + 1] to buffer[offset +
            // 6], while 0x0201 fails here. Only a null buffer returns null; offset must be in
            // range, and so must offset + 6 when the gate passes.
            bool enabled = (ushort)(buffer[offset] & 0xFF) == 0x03;
            stuff.RemainTime1 = allow && enabled ? buffer[offset + 1] : (ushort)65535;
            stuff.RemainTime2 = allow && enabled ? buffer[offset + 2] : (ushort)65535;
            stuff.RemainTime3 = allow && enabled ? buffer[offset + 3] : (ushort)65535;
            stuff.RemainTime4 = allow && enabled ? buffer[offset + 4] : (ushort)65535;
            stuff.RemainTime5 = allow && enabled ? buffer[offset + 5] : (ushort)65535;
            stuff.RemainTime6 = allow && enabled ? buffer[offset + 6] : (ushort)65535;

            return stuff;
        }
    }
}
