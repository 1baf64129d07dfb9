/*
 * Holds one parameter's old and new values as display strings, with constructors that format
 * general objects, 64-bit counts and scaled 32-bit values with an optional unit suffix.
 */
namespace LanvoNix.Modbus.A2750LM.Event
{
    public class LValueParsed
    {
        public string Parameter { get; set; }
        public string ValueOld { get; set; }
        public string ValueNew { get; set; }

        public LValueParsed(string param, object valueOld, object valueNew)
        {
            Parameter = param;
            ValueOld = _MyExtensions.ToStringIfEnumType(valueOld).ToString();
            ValueNew = _MyExtensions.ToStringIfEnumType(valueNew).ToString();
        }

        public LValueParsed(string param, ulong valueOld, ulong valueNew, string suffix = null)
        {
            Parameter = param;
            // The suffix bracket is added even when the suffix is null, so 5 with no suffix shows
            // as "5 []".
            ValueOld = string.Format("{0} [{1}]", valueOld, suffix);
            ValueNew = string.Format("{0} [{1}]", valueNew, suffix);
        }

        public LValueParsed(string param, uint valueOld, uint valueNew, int decimalPlace = 0, string suffix = null)
        {
            Parameter = param;
            ValueOld = ToDisplayString(valueOld, decimalPlace, suffix);
            ValueNew = ToDisplayString(valueNew, decimalPlace, suffix);
        }

        /// <summary>
        /// A positive decimalPlace divides by 10 to that power and shows that many decimals. For
        /// example, 1234 with decimalPlace 2 becomes "12.34", or "12.34 [V]" with the suffix V. A
        /// zero or negative decimalPlace shows the raw integer.
        /// </summary>
        static string ToDisplayString(uint value, int decimalPlace = 0, string suffix = null)
        {
            string disp;

            if (decimalPlace <= 0)
            {
                disp = value.ToString();
            }
            else
            {
                int q = 1;
                for (int i = 0; i < decimalPlace; i++) { q *= 10; }
                disp = ((double)value / q).ToString("F" + decimalPlace.ToString());
            }

            // Unlike the ulong constructor, a null or blank suffix adds no bracket here.
            if (string.IsNullOrWhiteSpace(suffix)) return disp;
            else return string.Format("{0} [{1}]", disp, suffix);
        }
    }
}
