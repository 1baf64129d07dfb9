/*
 * Holds one DI board's 22 channels as three sets of 0-or-1 flags: current logical state, rising
 * hold and falling hold. BizAbbrIO decodes each set from two registers.
 */
using LanvoNix.Modbus.A2500.Module;

namespace LanvoNix.Modbus.A2500.Measure.Abbr
{
    public class StuffAbbrIODI : StuffAbbrIO
    {
        /// <summary>
        /// Always reports DI, whatever values are stored.
        /// </summary>
        public override ModuleIOBoard ModuleIOType { get { return ModuleIOBoard.DI; } }

        /// <summary>
        /// Each value is 0 or 1 from ReadBit. Channels 1-11 are bits 0-10 of register 1 and
        /// channels 12-22 are bits 0-10 of register 2.
        /// </summary>
        public ushort Logical_01 { get; set; }
        public ushort Logical_02 { get; set; }
        public ushort Logical_03 { get; set; }
        public ushort Logical_04 { get; set; }
        public ushort Logical_05 { get; set; }
        public ushort Logical_06 { get; set; }
        public ushort Logical_07 { get; set; }
        public ushort Logical_08 { get; set; }
        public ushort Logical_09 { get; set; }
        public ushort Logical_10 { get; set; }
        public ushort Logical_11 { get; set; }
        public ushort Logical_12 { get; set; }
        public ushort Logical_13 { get; set; }
        public ushort Logical_14 { get; set; }
        public ushort Logical_15 { get; set; }
        public ushort Logical_16 { get; set; }
        public ushort Logical_17 { get; set; }
        public ushort Logical_18 { get; set; }
        public ushort Logical_19 { get; set; }
        public ushort Logical_20 { get; set; }
        public ushort Logical_21 { get; set; }
        public ushort Logical_22 { get; set; }
        /// <summary>
        /// The rising-hold set uses the same layout in registers 3 and 4.
        /// </summary>
        public ushort RisingHold_01 { get; set; }
        public ushort RisingHold_02 { get; set; }
        public ushort RisingHold_03 { get; set; }
        public ushort RisingHold_04 { get; set; }
        public ushort RisingHold_05 { get; set; }
        public ushort RisingHold_06 { get; set; }
        public ushort RisingHold_07 { get; set; }
        public ushort RisingHold_08 { get; set; }
        public ushort RisingHold_09 { get; set; }
        public ushort RisingHold_10 { get; set; }
        public ushort RisingHold_11 { get; set; }
        public ushort RisingHold_12 { get; set; }
        public ushort RisingHold_13 { get; set; }
        public ushort RisingHold_14 { get; set; }
        public ushort RisingHold_15 { get; set; }
        public ushort RisingHold_16 { get; set; }
        public ushort RisingHold_17 { get; set; }
        public ushort RisingHold_18 { get; set; }

        /// <summary>
        /// Rising holds 19-22 come from bits 7-10 of register 4.
        /// </summary>
        public ushort RisingHold_19 { get; set; }
        public ushort RisingHold_20 { get; set; }
        public ushort RisingHold_21 { get; set; }
        public ushort RisingHold_22 { get; set; }

        /// <summary>
        /// The falling-hold set uses the same layout in registers 5 and 6.
        /// </summary>
        public ushort FallingHold_01 { get; set; }
        public ushort FallingHold_02 { get; set; }
        public ushort FallingHold_03 { get; set; }
        public ushort FallingHold_04 { get; set; }
        public ushort FallingHold_05 { get; set; }
        public ushort FallingHold_06 { get; set; }
        public ushort FallingHold_07 { get; set; }
        public ushort FallingHold_08 { get; set; }
        public ushort FallingHold_09 { get; set; }
        public ushort FallingHold_10 { get; set; }
        public ushort FallingHold_11 { get; set; }
        public ushort FallingHold_12 { get; set; }
        public ushort FallingHold_13 { get; set; }
        public ushort FallingHold_14 { get; set; }
        public ushort FallingHold_15 { get; set; }
        public ushort FallingHold_16 { get; set; }
        public ushort FallingHold_17 { get; set; }
        public ushort FallingHold_18 { get; set; }
        public ushort FallingHold_19 { get; set; }
        public ushort FallingHold_20 { get; set; }
        public ushort FallingHold_21 { get; set; }
        public ushort FallingHold_22 { get; set; }
    }
}
