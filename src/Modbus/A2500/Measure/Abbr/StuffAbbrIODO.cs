/*
 * Holds one DO board's twelve 0-or-1 output flags, which BizAbbrIO decodes from bits 0-5 of
 * registers 1 and 2.
 */
using LanvoNix.Modbus.A2500.Module;

namespace LanvoNix.Modbus.A2500.Measure.Abbr
{
    public class StuffAbbrIODO : StuffAbbrIO
    {
        public override ModuleIOBoard ModuleIOType { get { return ModuleIOBoard.DO; } }

        /// <summary>
        /// Outputs 1-6 come from register 1 and outputs 7-12 from register 2.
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
    }
}
