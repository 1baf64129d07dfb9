/*
 * Converts module identifiers between text and ushort for the parser interface, accepting only
 * values in an allowed set and substituting Default for anything else. The MAIN constant has its
 * own text form, which parsing and formatting both use.
 */
using LanvoNix.Modbus.A3700N;
using LanvoNix.View.Parsers;
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.View.A3700N.Event.Custom {
	public class ProviderModuleID : IParseProviderFull {
		public List<ushort> Allowed { get; set; }
		public ushort Default { get; set; }
		public string Annotation { get; set; }

		public ProviderModuleID(): this(null, 0){}
		public ProviderModuleID(List<ushort> allowed, ushort @default){
			this.Allowed = new List<ushort>();
			this.Default = @default;

			// Default goes in first so it always counts as allowed; a duplicate from the list does
			// no harm to Contains.
			this.Allowed.Add(@default);
			if(allowed != null && allowed.Any()) this.Allowed.AddRange(allowed);
		}

		public object ParseHandler(object value){
			var textValue = value as string;
			if(textValue != null){
				if(textValue == _MyConstants.MAIN_TEXT && Allowed.Contains(_MyConstants.MAIN)) return _MyConstants.MAIN;


				ushort output;
				if(ushort.TryParse(textValue, out output) && Allowed.Contains(output)) return output;
			} else if(value is ushort){
				var numberValue = (ushort) value;
				if(Allowed.Contains(numberValue)) return numberValue;
			}

			// Reached for null, other types, unparsable text or values outside Allowed.
			return Default;
		}

		public object FormatHandler(object value){
			if(value is ushort) {
				var numberValue = (ushort) value;
				if(numberValue == _MyConstants.MAIN) return _MyConstants.MAIN_TEXT;

				return string.Format("{0}", numberValue);
			}

			return string.Empty;
		}

		public object FitToRangeHandler(object value){
			if(value is ushort) {
				var numberValue = (ushort) value;
				if(Allowed.Contains(numberValue)) return numberValue;
			}

			return Default;
		}

		public string GetDefault() { return string.Format("{0}", Default); }
		/// <summary>
		/// There are no numeric bounds; the Allowed set limits the values instead.
		/// </summary>
		public string GetMaxValue(){ return null; }
		public string GetMinValue(){ return null; }
	}
}
