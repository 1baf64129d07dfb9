/*
 * Holds a flow type with its integrate and gather volume types, either of which may be null.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.A2300.UserExpr;

namespace LanvoNix.View.A2300.Wide.GWSetup
{
	public sealed class InnerPairVolume
	{
		public UserExprFlowType FlowType { set; get; }
		public UserExprVolumeType? VolumeIntegrate { set; get; }
		public UserExprVolumeType? VolumeGather { set; get; }
	}
}
