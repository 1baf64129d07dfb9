/*
 * Holds a flow type together with optional integrate and gather volume types, either of which may
 * be left null.
 */
using LanvoNix.Modbus.A2500.Custom;
using LanvoNix.View.A2500.ModuleSpecial;

namespace LanvoNix.View.A2500.Custom
{
    public sealed class InnerVolumePair
    {
        public CustomExprFlowType FlowType { get; set; }

        public CustomExprVolumeType? VolumeIntegrate { get; set; }
        public CustomExprVolumeType? VolumeGather { get; set; }
    }
}
