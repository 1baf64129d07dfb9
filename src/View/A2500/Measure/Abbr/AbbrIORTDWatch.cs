/*
 * Exposes an RTD module's identity and eight numbered temperature and resistance channels as
 * XObject properties for watching a StuffAbbrIORTD. The constructor gives each channel property
 * its conversion from the measurement constants.
 */
#region

using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Modbus.A2500.Measure.Abbr;

#endregion

namespace LanvoNix.View.A2500.Measure.Abbr {
    public class AbbrIORTDWatch : Watchable<StuffAbbrIORTD> {
        #region Fields, Properties, etc.

        public XObject ModuleID { get; set; }
        public XObject ModelName { get; set; }
        /// <summary>
        /// Temperature_NN and Resistance_NN with the same number make up one channel's pair of
        /// readings.
        /// </summary>
        public XObject Temperature_01 { get; set; }
        public XObject Temperature_02 { get; set; }
        public XObject Temperature_03 { get; set; }
        public XObject Temperature_04 { get; set; }
        public XObject Temperature_05 { get; set; }
        public XObject Temperature_06 { get; set; }
        public XObject Temperature_07 { get; set; }
        public XObject Temperature_08 { get; set; }
        public XObject Resistance_01 { get; set; }
        public XObject Resistance_02 { get; set; }
        public XObject Resistance_03 { get; set; }
        public XObject Resistance_04 { get; set; }
        public XObject Resistance_05 { get; set; }
        public XObject Resistance_06 { get; set; }
        public XObject Resistance_07 { get; set; }
        public XObject Resistance_08 { get; set; }
        #endregion

        public AbbrIORTDWatch() {
            // Conversions are set four properties per call, temperature then resistance, for
            // channels 1 to 4 and then 5 to 8. A property left out of these calls gets no
            // conversion here.
            _MethodsMeas.SetConv(_ConstantsMeas.ConvRtdTemperature, Temperature_01, Temperature_02, Temperature_03, Temperature_04);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvRtdResistance, Resistance_01, Resistance_02, Resistance_03, Resistance_04);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvRtdTemperature, Temperature_05, Temperature_06, Temperature_07, Temperature_08);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvRtdResistance, Resistance_05, Resistance_06, Resistance_07, Resistance_08);
        }
    }
}
