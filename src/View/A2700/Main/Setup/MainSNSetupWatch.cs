/*
 * Holds the settable XObject entries that a watch over StuffMainSerialNumberSetup exposes: a
 * product code and serial number for each of M, D, LCG1 and LCG2.
 */
using System.Windows.Forms;
using LanvoNix.Modbus.A2700.Main;

namespace LanvoNix.View.A2700.Main.Setup
{
    public class MainSNSetupWatch : Watchable<StuffMainSerialNumberSetup>
    {
        public XObject ProductCodeM { get; set; }

        public XObject SerialNumberM { get; set; }

        public XObject ProductCodeD { get; set; }

        public XObject SerialNumberD { get; set; }

        public XObject ProductCodeLCG1 { get; set; }

        public XObject SerialNumberLCG1 { get; set; }

        /// <summary>
        /// Only the LCG1 and LCG2 groups add a PCB version entry; M and D have none.
        /// </summary>
        public XObject PcbVersionLCG1 { get; set; }

        public XObject ProductCodeLCG2 { get; set; } 

        public XObject SerialNumberLCG2 { get; set; } 

        public XObject PcbVersionLCG2 { get; set; } 
    }
}
