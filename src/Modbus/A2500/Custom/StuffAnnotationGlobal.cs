using System;

namespace LanvoNix.Modbus.A2500.Custom 
{
    public sealed class StuffAnnotationGlobal
    {
        public UInt16 NextNumber_PCW { get; set; } = 0;
        public UInt16 NextNumber_CDA { get; set; } = 0;
        public UInt16 NextNumber_DI { get; set; } = 0;
        public UInt16 NextNumber_PN { get; set; } = 0;
        public UInt16 NextNumber_GN { get; set; } = 0;
    }
}
