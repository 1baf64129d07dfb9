/*
 * Builds the panel control for one measured I/O module: CreateControl picks a view class by the
 * module's type, fills it once through RefreshData with that same module data, and returns it, or
 * returns null when no module is present.
 */
namespace LanvoNix.View.A3700.Measured
{
	using System.Windows.Forms;

	using LanvoNix.Modbus.A3700.Measured;
	using LanvoNix.Presentation;

	/// <summary>
	/// 가변 영역 콘트롤 공통.
	/// </summary>
	public static class IModuleEx
	{
		/// <summary>
		/// 모듈 타입에 따른 가변 영역 콘트롤 생성.
		/// </summary>
		/// <param name="sub"> 측정 모듈 데이터.</param>
		/// <returns> 생성된 콘트롤, 모듈이 없으면 null.</returns>
		internal static Control CreateControl(MeasuredDataModule sub)
		{
			// sub is dereferenced directly, so a null argument throws here.
			switch(sub.ModuleType)
			{
			case ModuleTypeInfo.DIO:
				var vm = new ViewSubDIO();
				vm.RefreshData(sub);
				return vm;

			case ModuleTypeInfo.DI:
				var di = new ViewSubDI();
				di.RefreshData(sub);
				return di;

			case ModuleTypeInfo.DO:
				var vo = new ViewSubDO();
				vo.RefreshData(sub);
				return vo;

			case ModuleTypeInfo.AI:
				var ai = new ViewSubAI();
				ai.RefreshData(sub);
				return ai;

			case ModuleTypeInfo.AO:
				var ao = new ViewSubAO();
				ao.RefreshData(sub);
				return ao;

			case ModuleTypeInfo.A4D2:
				var v42 = new ViewSubA4D2();
				v42.RefreshData(sub);
				return v42;

			case ModuleTypeInfo.A2D4:
				var v24 = new ViewSubA2D4();
				v24.RefreshData(sub);
				return v24;

			case ModuleTypeInfo.DC:
				var vdc = new ViewSubDC();
				vdc.RefreshData(sub);
				return vdc;

			case ModuleTypeInfo.RTD:
				var vrtd = new ViewSubRTD();
				vrtd.RefreshData(sub);
				return vrtd;

			case ModuleTypeInfo.ELD:
				var vEld = new ViewSubELD();
				vEld.RefreshData(sub);
				return vEld;

			// Both None and INVALID yield null, so a caller must check the result before adding it
			// to a form.
			case ModuleTypeInfo.None:
			case ModuleTypeInfo.INVALID:
				return null;

			// Any other type value falls back to a placeholder view, which is given the raw type
			// before RefreshData runs.
			default:
				var dummy = new ViewSubDummy()
				{
					ModuleType = sub.ModuleType,
				};
				dummy.RefreshData(sub);
				return dummy;
			}
		}
	}
}
