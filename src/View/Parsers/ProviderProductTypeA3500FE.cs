/*
 * Maps a ushort product ID to a model name for display, and unknown IDs come back as their number
 * text. DBNull passes through, other types are returned unchanged, and parsing is a pass-through.
 */
using System;

namespace LanvoNix.View.Parsers {
	public class ProviderProductTypeA3500FE : IParseProvider {
		public object FormatHandler(object value) {
			if (value is DBNull)
				return DBNull.Value;

			ushort id;
			if (value is ushort) {
				id = (ushort)value;
			}
			else return value;

			switch (id) {
				case 3500:
					return "A3500F";
				// IDs 3501 and 3502 show the same name, so the ID cannot be recovered from the
				// display text.
				case 3501:
					return "A3500E";
				case 3502:
					return "A3500E";
				case 3550:
					return "A3550";

				default:
					return id.ToString();
			}
		}

		public object ParseHandler(object value) => value;
	}
}
