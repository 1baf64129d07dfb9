/*
 * Converts between text and ControlChannel values based on the channel's Format. TryParse turns
 * input into a clamped number, and TryFormat labels HighLow values. GetRange returns the same
 * Ushort bounds that TryParse enforces. InfoModuleCtrl pairs a module type with an ID and compares
 * on both.
 */
using System;
using System.Linq.Expressions;
using System.Reflection;

using LanvoNix.Modbus.A3700;
using LanvoNix.Modbus.A3700.Measured;
using LanvoNix.Modbus.A3700.Module.Ctrl;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3700.Module.Ctrl
{
	public static class ModuleControlFormatter
	{
		/// <summary>
		/// Only the Value property with Ushort or Float format is handled. In every other case it
		/// returns false and passes src through.
		/// </summary>
		public static bool TryParse(ControlChannel channel, string propName, object src, out object dest)
		{
			if (propName == BizBinding.GetPropertyName<ControlChannel>(f => f.Value))
			{
				if (channel.Format == ControlValueFormat.Ushort)
				{
					var min = (ushort)0;
					var max = (ushort)999;
					ushort v = 0;
					// Unparsable text, including "-5" or "70000" for ushort, leaves v at 0, so bad
					// input becomes 0 rather than being rejected. "1500" parses and is then
					// clamped to 999.
					ushort.TryParse(src.ToString(), out v);

					if (v < min)
						v = min;
					if (v > max)
						v = max;

					dest = v;
					return true;
				}
				if (channel.Format == ControlValueFormat.Float)
				{
					var min = float.MinValue;
					var max = float.MaxValue;
					float v = 0;
					// float.TryParse here uses the current culture's number format.
					float.TryParse(src.ToString(), out v);

					if (v < min)
						v = min;
					if (v > max)
						v = max;

					dest = v;
					return true;
				}
			}

			dest = src;
			return false;
		}

		/// <summary>
		/// The label comes from channel.Value rather than from src. It applies only when the format
		/// is HighLow and that value is a HighLowType.
		/// </summary>
		public static bool TryFormat(ControlChannel channel, string propName, object src, out object dest)
		{
			switch (propName)
			{
				case "Value":
					if (channel.Format == ControlValueFormat.HighLow)
					{
						var v = channel.Value;
						if (v is HighLowType)
						{
							var value = (HighLowType)v;
							switch (value)
							{
								case HighLowType.Low:
									dest = "Low (0)";
									return true;
								case HighLowType.High:
									dest = "High (1)";
									return true;
								default:
									dest = src;
									return false;
							}
						}
					}
					break;
			}
			dest = src;
			return false;
		}

		/// <summary>
		/// A null result means there is no range for this property or format.
		/// </summary>
		public static IParseProviderRange GetRange(ControlChannel channel, string propName)
		{
			if (propName == BizBinding.GetPropertyName<ControlChannel>(f => f.Value))
			{
				if (channel.Format == ControlValueFormat.Ushort)
				{
					return new ProviderUshort(0, 999);
				}
				if (channel.Format == ControlValueFormat.Float)
				{
					return new ProviderSingle(float.MinValue, float.MaxValue, 1);
				}
			}
			return null;
		}
	}

	public class InfoModuleCtrl : IEquatable<InfoModuleCtrl>
	{
		public ModuleTypeInfo ModuleType { get; set; }

		public ushort ModuleID { get; set; }

		public InfoModuleCtrl(ModuleTypeInfo type, ushort id)
		{
			this.ModuleType = type;
			ModuleID = id;
		}

		/// <summary>
		/// Two instances are equal when both the ID and the module type match.
		/// </summary>
		public bool Equals(InfoModuleCtrl other)
		{
			if (this.ModuleID != other.ModuleID)
				return false;

			if (ModuleType != other.ModuleType)
				return false;

			return true;
		}

		public override string ToString()
		{
			// For example, module ID 3 renders as the type's display string followed by "[3]".
			return string.Format("{0} [{1}]", ModuleType.ToDisplayString(), ModuleID);
		}
	}
}
