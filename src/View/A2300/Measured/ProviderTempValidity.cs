/*
 * Picks one of two caller-supplied values of type T for a TempValidity, using the predicate given
 * to the constructor; parsing returns the value unchanged.
 */
using System;
using LanvoNix.Modbus.A2300;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2300.Measured
{
	public class ProviderTempValidity<T> : IParseProvider
    {
		public Func<TempValidity, bool> Method
		{
			get;
			set;
		}

		public T ColorEmphasis
		{
			get;
			set;
		}

		public T ColorNormal
		{
			get;
			set;
		}

		public ProviderTempValidity(T emphasis, T normal, Func<TempValidity, bool> lambda)
		{
			Method = lambda;
			ColorEmphasis = emphasis;
			ColorNormal = normal;
		}

		public object ParseHandler(object value)
		{
			return value;
		}

		public object FormatHandler(object value)
		{
			if (value is TempValidity)
			{
				TempValidity arg = (TempValidity)value;
				// Method is not null-checked here.
				return Method(arg) ? ColorEmphasis : ColorNormal;
			}
			// Null or any value that is not a TempValidity falls back to ColorNormal without
			// calling Method.
			return ColorNormal;
		}
	}
}
