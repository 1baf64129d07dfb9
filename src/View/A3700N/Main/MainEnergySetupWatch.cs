using LanvoNix.Modbus.A3700N.Main;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3700N.Main
{
    /// <summary>
    /// One phase line of the energy setup: the seven 64-bit counters, which the user may preset.
    /// </summary>
    public class MainEnergySetupWatch : Watchable<StuffMainEnergySetup>
    {
        public XObject IPAddress { get; set; }
        public XObject Phase { get; set; }
        public XObject EnergyPRec { get; set; }
        public XObject EnergyPDel { get; set; }
        public XObject EnergyQ1 { get; set; }
        public XObject EnergyQ2 { get; set; }
        public XObject EnergyQ3 { get; set; }
        public XObject EnergyQ4 { get; set; }
        public XObject EnergyS { get; set; }

        public MainEnergySetupWatch()
        {
            // The address names the row's meter: it is no setting to compare.
            IPAddress.DisplayOnly = true;
            IPAddress.ShowComparison = false;
            // Counters are kept from 0 up to 999,999,999,999 (twelve digits on the meter).
            var conv = new ProviderLongForEnergy { Minimum = 0, Maximum = 999999999999L };
            EnergyPRec.Converter = conv;
            EnergyPDel.Converter = conv;
            EnergyQ1.Converter = conv;
            EnergyQ2.Converter = conv;
            EnergyQ3.Converter = conv;
            EnergyQ4.Converter = conv;
            EnergyS.Converter = conv;
        }
    }
}
