/*
 * Carries measured expression and channel values, the same list types InnerConfigFlow keeps in
 * MeasuredExpr and MeasuredChnl.
 */
using System.Collections.Generic;

using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.A2300.UserExpr;
using LanvoNix.Modbus.A2300.Measured;

namespace LanvoNix.View.A2300.Wide.GWSetup
{
	public class InnerMeasureFlow
	{
		public List<MeasuredUserExpr> MeasuredExpr {
			get; set;
		}
		
		public List<MeasuredGWChannel> MeasuredChnl {
			get; set;
		}
	}
}
