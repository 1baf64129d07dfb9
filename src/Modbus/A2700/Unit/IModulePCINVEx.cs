/*
 * Classifies a PC module's inverter setup. All three checks require module type A2750PC or
 * A2750PC_ACB. HasINV and HasVOL also need inverter support enabled and differ by INV type, while
 * IsPCAlone needs it disabled, so at most one check is true.
 */
namespace LanvoNix.Modbus.A2700.Unit
{
	public static class IModulePCINVEx
	{
		public static bool HasINV(this IModulePCINV it)
		{
			return (it.ModuleTypeP == ModuleTypeP.A2750PC || it.ModuleTypeP == ModuleTypeP.A2750PC_ACB)
				&& it.InverterSupport == EnableState.Enable
				&& it.ModuleTypeINV == ModuleTypeINV.A2750INV;
		}

		public static bool HasVOL(this IModulePCINV it)
		{
			return (it.ModuleTypeP == ModuleTypeP.A2750PC || it.ModuleTypeP == ModuleTypeP.A2750PC_ACB)
				&& it.InverterSupport == EnableState.Enable
				&& it.ModuleTypeINV == ModuleTypeINV.A2750VOL;
		}

		public static bool IsPCAlone(this IModulePCINV it)
		{
			return (it.ModuleTypeP == ModuleTypeP.A2750PC || it.ModuleTypeP == ModuleTypeP.A2750PC_ACB)
				&& it.InverterSupport == EnableState.Disable;
		}
	}
}
