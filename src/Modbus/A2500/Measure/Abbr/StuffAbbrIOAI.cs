/*
 * Holds one AI board's decoded values: twelve scaled floats and twelve 2-bit range codes, filled
 * by BizAbbrIO from registers 1-24 and 25-26.
 */
using LanvoNix.Modbus.A2500.Module;

namespace LanvoNix.Modbus.A2500.Measure.Abbr
{
    public class StuffAbbrIOAI : StuffAbbrIO
    {
        /// <summary>
        /// Always reports AI, whatever values are stored.
        /// </summary>
        public override ModuleIOBoard ModuleIOType { get { return ModuleIOBoard.AI; } }

        public float ScaledValue_01 { get; set; }
        public float ScaledValue_02 { get; set; }
        public float ScaledValue_03 { get; set; }
        public float ScaledValue_04 { get; set; }
        public float ScaledValue_05 { get; set; }
        public float ScaledValue_06 { get; set; }
        public float ScaledValue_07 { get; set; }
        public float ScaledValue_08 { get; set; }
        public float ScaledValue_09 { get; set; }
        public float ScaledValue_10 { get; set; }
        public float ScaledValue_11 { get; set; }
        public float ScaledValue_12 { get; set; }
        /// <summary>
        /// Each range code is 0-3 as produced by ReadTwoBits. Channels 1-6 come from register 25
        /// and channels 7-12 from register 26.
        /// </summary>
        public ushort RangeError_01 { get; set; }
        public ushort RangeError_02 { get; set; }
        public ushort RangeError_03 { get; set; }
        public ushort RangeError_04 { get; set; }
        public ushort RangeError_05 { get; set; }
        public ushort RangeError_06 { get; set; }
        public ushort RangeError_07 { get; set; }
        public ushort RangeError_08 { get; set; }
        public ushort RangeError_09 { get; set; }
        public ushort RangeError_10 { get; set; }
        public ushort RangeError_11 { get; set; }
        public ushort RangeError_12 { get; set; }
    }
}
