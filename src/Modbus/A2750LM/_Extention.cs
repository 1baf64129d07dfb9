/*
 * Extension methods that map device enums to the text shown to users, with one switch per enum.
 * For most enums a value outside the listed cases appears as the enum's string form in single
 * quotes, such as '9' for an undefined number; ProductType instead returns an empty string.
 * ToDisplayPullName gives the full product name for each module type rather than a short label.
 */
using LanvoNix.Modbus.A2750LM;
using LanvoNix.Modbus.Serial;

namespace LanvoNix.Modbus.A2750LM
{
    public static class _Extention
    {
		public static string ToDisplayString(this BaudRate it)
		{
			switch (it)
			{
				case BaudRate._1200: return "1200 bps";
				case BaudRate._2400: return "2400 bps";
				case BaudRate._4800: return "4800 bps";
				case BaudRate._9600: return "9600 bps";
				case BaudRate._19200: return "19200 bps";
				case BaudRate._38400: return "38400 bps";
				case BaudRate._57600: return "57600 bps";
				case BaudRate._115200: return "115200 bps";
				default: return string.Format("'{0}'", it);
			}
		}

		public static string ToDisplayString(this ProductType it)
		{
			switch (it)
			{
				case ProductType.Unidentified: return "Unidentified";
				case ProductType.A2750DC: return "A2750DC-485";
				case ProductType.A2750LM: return "A2750LM";
				// Unlisted product types render as empty text, not as a quoted value.
				default: return string.Empty;
			}
		}

		public static string ToDisplayString(this OperStateLIO it)
		{
			switch (it)
			{
				case OperStateLIO.Unidentified: return "Unidentified";
				case OperStateLIO.IDConflict: return "ID Conflict";
				case OperStateLIO.Bootloader: return "Bootloader";
				case OperStateLIO.Operating: return "Operating";
				default: return string.Format("'{0}'", it);
			}
		}

		public static string ToDisplayString(this LogicChannel it)
		{
			// D2 pads to at least two digits: 3 gives "Ch. 03", 12 gives "Ch. 12" and 123 gives
			// "Ch. 123"; the alignment of 0 adds no padding.
			return string.Format("Ch. {0,0:D2}", (int)it);
		}

		public static string ToDisplayString(this ModuleUnitType it)
		{
			switch (it)
			{
                case ModuleUnitType.NoTrans: return "No Trans";
				case ModuleUnitType.Percent: return "%";
                case ModuleUnitType.V: return "V";
                case ModuleUnitType.A: return "A";
                case ModuleUnitType.W: return "W";
				case ModuleUnitType.Celsius: return "°C";
				case ModuleUnitType.Fahrenheit: return "°F";
				case ModuleUnitType.Liter: return "L";
				case ModuleUnitType.M3: return "m³";
				case ModuleUnitType.Bar: return "bar";
				default: return string.Format("'{0}'", it);
			}
		}

		public static string ToDisplayString(this AnalogType it)
		{
			switch (it)
			{
				case AnalogType._4_20: return "4-20mA";
				case AnalogType._0_20: return "0-20mA";
				default: return string.Format("'{0}'", it);
			}
		}

		public static string ToDisplayString(this WiringRTD it)
		{
			switch (it)
			{
				case WiringRTD.Wiring2: return "2-Wire";
				case WiringRTD.Wiring3: return "3-Wire";
				default: return string.Format("'{0}'", it);
			}
		}

		public static string ToDisplayString(this IOMode it)
		{
			switch (it)
			{
				case IOMode.NoExist: return "No Exist";
				case IOMode.Exist: return "Exist";
				default: return string.Format("'{0}'", it);
			}
		}

        public static string ToDisplayString(this LowHigh it)
		{
			switch (it)
			{
				case LowHigh.Low: return "Low (0)";
				case LowHigh.High: return "High (1)";
				default: return string.Format("'{0}'", it);
			}
		}

		public static string ToDisplayString(this ContactStatus it)
		{
			switch (it)
			{
				// Contacts show only as the digits 0 and 1, without words.
				case ContactStatus.Open: return "0";
				case ContactStatus.Closed: return "1";
				default: return string.Format("'{0}'", it);
			}
		}

		public static string ToDisplayPullName(this ModuleTypeLIO it)
		{
		    switch (it)
		    {
                // The main unit gets its bare product name, while every I/O module below gets the
                // A2750IO- prefix plus its type.
                case ModuleTypeLIO.LM: return "A2750LM";
                case ModuleTypeLIO.DIO: return "A2750IO-DIO";
                case ModuleTypeLIO.DI: return "A2750IO-DI";
                case ModuleTypeLIO.DI2: return "A2750IO-DI2";
                case ModuleTypeLIO.DO: return "A2750IO-DO";
                case ModuleTypeLIO.DO2: return "A2750IO-DO2";
                case ModuleTypeLIO.AI: return "A2750IO-AI";
                case ModuleTypeLIO.AI2: return "A2750IO-AI2";
                case ModuleTypeLIO.AIO: return "A2750IO-AIO";
                case ModuleTypeLIO.RTD2: return "A2750IO-RTD2";
                default: return string.Format("'{0}'", it);
		    }
		}
    }
}
