/*
 * Presents DC measurement values from a StuffMeasMcuDc record as display properties. The
 * constructor assigns converters to groups of properties, and SetFormat passes the record's
 * voltage readings to the converter shared by the DC and RMS groups.
 */
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2500.Measure
{
    public class MeasMcuDcWatch : Watchable<StuffMeasMcuDc>
    {
        public XObject ModuleID { get; set; }
        public XObject VDC1 { get; set; }
        public XObject VRms1 { get; set; }
        public XObject VDC2 { get; set; }
        public XObject VRms2 { get; set; }
        public XObject VDC3 { get; set; }
        public XObject VRms3 { get; set; }
        public XObject VDCAverage { get; set; }
        public XObject VRmsAverage { get; set; }
        public XObject VRipple1 { get; set; }
        public XObject VRipple2 { get; set; }
        public XObject VRipple3 { get; set; }
        public XObject WiringDc { get; set; }

        /// <summary>
        /// One instance serves all eight DC and RMS voltage properties, so a SetFormat call changes
        /// how every one of them is converted.
        /// </summary>
        private readonly ProviderSingleAssociated ConvV = new ProviderSingleAssociated();

        public MeasMcuDcWatch()
        {
            _MethodsMeas.SetConv(ConvV, VDC1, VDC2, VDC3, VDCAverage);
            _MethodsMeas.SetConv(ConvV, VRms1, VRms2, VRms3, VRmsAverage);
            // Ripple values use a fixed converter from _ConstantsMeas rather than ConvV, so
            // SetFormat does not affect them.
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, VRipple1, VRipple2, VRipple3);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvWiringDc, WiringDc);
        }

        public void SetFormat(StuffMeasMcuDc v)
        {
            // When v is null, every argument passed here is null.
            ConvV.SetFormat(v?.VDC1,
                v?.VDC2,
                v?.VDC3,
                v?.VDCAverage,
                v?.VRms1,
                v?.VRms2,
                v?.VRms3,
                v?.VRmsAverage);
        }
    }
}
