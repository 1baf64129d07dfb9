/*
 * Holds one RTD board's eight temperature and eight resistance readings. A channel that is
 * disabled in the board's mask register is NaN in both.
 */
using LanvoNix.Modbus.A2500.Module;

namespace LanvoNix.Modbus.A2500.Measure.Abbr
{
    public class StuffAbbrIORTD : StuffAbbrIO
    {
        public override ModuleIOBoard ModuleIOType { get { return ModuleIOBoard.RTD; } }

        public float Temperature_01 { get; set; }
        public float Temperature_02 { get; set; }
        public float Temperature_03 { get; set; }
        public float Temperature_04 { get; set; }
        public float Temperature_05 { get; set; }
        public float Temperature_06 { get; set; }
        public float Temperature_07 { get; set; }
        public float Temperature_08 { get; set; }
        /// <summary>
        /// Resistance n shares the same mask bit as Temperature n, so the two are either both NaN
        /// or both read.
        /// </summary>
        public float Resistance_01 { get; set; }
        public float Resistance_02 { get; set; }
        public float Resistance_03 { get; set; }
        public float Resistance_04 { get; set; }
        public float Resistance_05 { get; set; }
        public float Resistance_06 { get; set; }
        public float Resistance_07 { get; set; }
        public float Resistance_08 { get; set; }
    }
}
