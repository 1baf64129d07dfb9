/*
 * Presents the readings of one digital-output measurement module, tied to StuffMeasDO through the
 * Watchable base, as nineteen XObject properties: the module ID plus six channels each of logical
 * value, physical value and pulse count. The constructor sets a converter on the six physical
 * values only, using the ContactStatus enum provider.
 */
using LanvoNix.Modbus.A3700N.Measure;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3700N.Measure
{
    public class MeasModuleDOWatch : Watchable<StuffMeasDO>
    {
        public XObject ModuleID { get; set; }
        public XObject LogicalValue1 { get; set; }
        public XObject LogicalValue2 { get; set; }
        public XObject LogicalValue3 { get; set; }
        public XObject LogicalValue4 { get; set; }
        public XObject LogicalValue5 { get; set; }
        public XObject LogicalValue6 { get; set; }
        /// <summary>
        /// Only these six physical values get a converter here; this class sets none for the
        /// logical values or the pulse counts.
        /// </summary>
        public XObject PhysicalValue1 { get; set; }
        public XObject PhysicalValue2 { get; set; }
        public XObject PhysicalValue3 { get; set; }
        public XObject PhysicalValue4 { get; set; }
        public XObject PhysicalValue5 { get; set; }
        public XObject PhysicalValue6 { get; set; }
        public XObject PulseCount1 { get; set; }
        public XObject PulseCount2 { get; set; }
        public XObject PulseCount3 { get; set; }
        public XObject PulseCount4 { get; set; }
        public XObject PulseCount5 { get; set; }
        public XObject PulseCount6 { get; set; }

        public MeasModuleDOWatch()
        {
            // The provider is read once into a local, so all six physical channels get the same
            // reference.
            ProviderEnum<ContactStatus> contactStatus = _ConstantsMeas.ConvContactStatus;
            this.PhysicalValue1.Converter = contactStatus;
            this.PhysicalValue2.Converter = contactStatus;
            this.PhysicalValue3.Converter = contactStatus;
            this.PhysicalValue4.Converter = contactStatus;
            this.PhysicalValue5.Converter = contactStatus;
            this.PhysicalValue6.Converter = contactStatus;
        }
    }
}
