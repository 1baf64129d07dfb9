/*
 * Holds raw harmonic readings: one record per order with three voltage and three current values,
 * grouped with a source address, a line-to-line flag and parse providers for voltage and current.
 */
using System.Collections.Generic;

using LanvoNix.View.Common;
using LanvoNix.View.Parsers;


namespace LanvoNix.View.Harmonics {
    public class ItemRawHarmonics {
        public int Order { get; set; }
        public float VA { get; set; }
        public float VB { get; set; }
        public float VC { get; set; }
        public float IA { get; set; }
        public float IB { get; set; }
        public float IC { get; set; }

        public ItemRawHarmonics(int order, float va, float vb, float vc, float ia, float ib, float ic) {
            Order = order;
            VA = va;
            VB = vb;
            VC = vc;
            IA = ia;
            IB = ib;
            IC = ic;
        }
    }
    /// <summary>
    /// Items holds the per-order rows; VoltageParse and CurrentParse are kept next to them as
    /// separate providers for the two quantities.
    /// </summary>
    public class DataRawHarmoncis {
        public string Address { get; set; }
        public bool IsLineToLine { get; set; }
        public List<ItemRawHarmonics> Items { get; set; }
        public IParseProvider VoltageParse { get; set; }
        public IParseProvider CurrentParse { get; set; }
    }
}
