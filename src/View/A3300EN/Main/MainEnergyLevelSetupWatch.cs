/*
 * Holds fifteen settable XObject properties, five energy quantities for each of phases A, B and C,
 * on a Watchable over StuffMainEnergyLevelSetup; the class itself only stores them.
 */
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3300EN.Main;

namespace LanvoNix.View.A3300EN.Main
{
    public class MainEnergyLevelSetupWatch : Watchable<StuffMainEnergyLevelSetup>
    {
        /// <summary>
        /// Properties are grouped by quantity, then by phase A, B, C, and this order repeats for
        /// each group through KVAhRecC.
        /// </summary>
        public XObject KWhRecA { get; set; }
        public XObject KWhRecB { get; set; }
        public XObject KWhRecC { get; set; }
        public XObject KWhDelA { get; set; }
        public XObject KWhDelB { get; set; }
        public XObject KWhDelC { get; set; }
        public XObject KVARhPositiveA { get; set; }
        public XObject KVARhPositiveB { get; set; }
        public XObject KVARhPositiveC { get; set; }
        public XObject KVARhNegativeA { get; set; }
        public XObject KVARhNegativeB { get; set; }
        public XObject KVARhNegativeC { get; set; }
        public XObject KVAhRecA { get; set; }
        public XObject KVAhRecB { get; set; }
        public XObject KVAhRecC { get; set; }
    }
}
