/*
 * Groups the display objects for one DCM measurement record and attaches value converters to them
 * when constructed. Voltage, current and power pairs each get their own converter held by this
 * instance, while energy, digital-output and ripple values use converters from _ConstantsMeas.
 * SetFormat later refreshes only the per-instance converters from a StuffMeasDcm.
 */
using System.Windows;
using LanvoNix.Modbus.A2500.Measure;

namespace LanvoNix.View.A2500.Measure
{
	public class MeasDcmWatch : Watchable<StuffMeasDcm>
	{
		public XObject ModuleID { get; set; }
		public XObject VoltageInfo { get; set; }
		public XObject CurrentInfo { get; set; }
		public XObject VDC { get; set; }
		public XObject VRms { get; set; }
		public XObject IDC { get; set; }
		public XObject IRms { get; set; }
		public XObject PDC { get; set; }
		public XObject PReal { get; set; }
		public XObject EDCRec { get; set; }
		public XObject EDCDel { get; set; }
		public XObject EDCSum { get; set; }
		public XObject EDCNet { get; set; }
		public XObject ERealRec { get; set; }
		public XObject ERealDel { get; set; }
		public XObject ERealSum { get; set; }
		public XObject ERealNet { get; set; }
		public XObject DOLogical { get; set; }
		public XObject DOPhysical { get; set; }
		public XObject Temperature { get; set; }
		public XObject VSubframeDC { get; set; }
		public XObject VSubframeRms { get; set; }
		public XObject ISubframeDC { get; set; }
		public XObject ISubframeRms { get; set; }
		public XObject VRipple { get; set; }
		public XObject IRipple { get; set; }
		public XObject EnergyUnit { get; set; }

		/// <summary>
		/// Each converter is shared by a DC value and its RMS or real counterpart, so one SetFormat
		/// call reformats both members of that pair together.
		/// </summary>
		private readonly Parsers.ProviderSingleAssociated ConvV = new Parsers.ProviderSingleAssociated();
		private readonly Parsers.ProviderSingleAssociated ConvI = new Parsers.ProviderSingleAssociated();
		private readonly Parsers.ProviderSingleAssociated ConvP = new Parsers.ProviderSingleAssociated(3);

		public MeasDcmWatch()
		{
			_MethodsMeas.SetConv(ConvV, VDC, VRms);
			_MethodsMeas.SetConv(ConvI, IDC, IRms);
			_MethodsMeas.SetConv(ConvP, PDC, PReal);
			// Both energy groups share the _ConstantsMeas converter instead of an instance one, so
			// SetFormat does not change their formatting.
			_MethodsMeas.SetConv(_ConstantsMeas.ConvEnergy, EDCRec, EDCDel, EDCSum, EDCNet);
			_MethodsMeas.SetConv(_ConstantsMeas.ConvEnergy, ERealRec, ERealDel, ERealSum, ERealNet);
			_MethodsMeas.SetConv(_ConstantsMeas.ConvDOLogical, DOLogical);
			_MethodsMeas.SetConv(_ConstantsMeas.ConvDOPhysical, DOPhysical);
			_MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, VRipple, IRipple);

		}

		/// <summary>
		/// If v is null, the null-conditional access passes null for every argument instead of
		/// throwing here.
		/// </summary>
		public void SetFormat(StuffMeasDcm v)
		{
			ConvV.SetFormat(v?.VDC, v?.VRms);
			ConvI.SetFormat(v?.IDC, v?.IRms);
			ConvP.SetFormat(v?.PDC, v?.PReal);
		}
	}
}
