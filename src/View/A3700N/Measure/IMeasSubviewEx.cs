/*
 * Builds the display control for one measurement record. It picks a subview class from the
 * record's module type, sets its Alias, fills it through Apply and returns it. DIO, DI and DC
 * subviews also get Hiding, which is true only when the alias is A3500E. Any other module type
 * yields null and Apply is never called, so callers must handle a missing control.
 */
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Measure;

namespace LanvoNix.View.A3700N.Measure
{
	public static class IMeasSubviewEx
	{
		internal static Control CreateControl( StuffMeas data, AccuraType alias )
		{
			var type = data.ModuleType;
			// Computed once before the switch; only the DIO, DI and DC cases read it.
			var aliasA3500E = alias == AccuraType.A3500E;
			switch ( type )
			{
				case ModuleType.Main :
					{
						var result = new MeasMainSubview { Alias = alias };
						result.Apply( data );

						return result;
					}

				case ModuleType.DIO :
					{
						var result = new MeasModuleDIOSubview { Alias = alias, Hiding = aliasA3500E };
						result.Apply( data );

						return result;
					}

				case ModuleType.DI :
					{
						var result = new MeasModuleDISubview { Alias = alias, Hiding = aliasA3500E };
						result.Apply( data );

						return result;
					}

				case ModuleType.DO :
					{
						var result = new MeasModuleDOSubview { Alias = alias };
						result.Apply( data );

						return result;
					}

				case ModuleType.AI :
					{
						var result = new MeasModuleAISubview { Alias = alias };
						result.Apply( data );

						return result;
					}

				case ModuleType.AO :
					{
						var result = new MeasModuleAOSubview { Alias = alias };
						result.Apply( data );

						return result;
					}

				case ModuleType.A4D2 :
					{
						var result = new MeasModuleA4D2Subview { Alias = alias };
						result.Apply( data );

						return result;
					}

				case ModuleType.A2D4 :
					{
						var result = new MeasModuleA2D4Subview { Alias = alias };
						result.Apply( data );

						return result;
					}

				case ModuleType.DC :
					{
						var result = new MeasModuleDCSubview { Alias = alias, Hiding = aliasA3500E };
						result.Apply( data );

						return result;
					}

				case ModuleType.RTD :
					{
						var result = new MeasModuleRTDSubview { Alias = alias };
						result.Apply( data );

						return result;
					}

				case ModuleType.ELD :
					{
						var result = new MeasModuleELDSubview { Alias = alias };
						result.Apply( data );

						return result;
					}

				case ModuleType.TEMP :
					{
						var result = new MeasModuleTEMPSubview { Alias = alias };
						result.Apply( data );

						return result;
					}

				// Any ModuleType value without a case here lands in this branch and produces no
				// control at all.
				default :
					return null;
			}
		}
	}
}
