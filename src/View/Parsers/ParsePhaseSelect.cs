/*
 * Turns a PhaseSelection value into the phase digit shown for one slot L1, L2 or L3, chosen by
 * Position. For every member, FormatHandler returns the digit at place Position in the member's
 * name. For example, _231 gives "2", "3" and "1" for Positions 1, 2 and 3. ParseHandler hands
 * values back unchanged. FormatHandler returns the original object when Position is outside 1..3,
 * when the value is not a PhaseSelection, or when the member is not one of the six listed.
 */
using System;
using LanvoNix.Modbus;

namespace LanvoNix.View.Parsers
{
    /// <summary>
    /// Класс парсера для импоратора отображения картинки с фазами.. 
    /// </summary>
    public class ParsePhaseSelect : IParseProvider
    {
        /// <summary>
        /// Позиция идентификатора. L1, L2, L3, 
        /// </summary>
        public ushort Position { get; set; }

        public ParsePhaseSelect(ushort pos) => this.Position = pos;

        public object ParseHandler(object value) => value;

        /// <summary>
        /// The result is a string only for the six known members. Every other case returns the
        /// input object as it came in.
        /// </summary>
        public object FormatHandler(object value)
        {
            // DBNull is checked first, so an empty cell stays empty whatever Position is.
            if (value is DBNull)
                return value;
            
            // Невалидные значения.
            if (this.Position < 1 || this.Position > 3) return value;

            // Невалидный тип.
            if (!(value is PhaseSelection res))
                return value;

            // L1
            if (this.Position == 1)
            {
                // For L1 the first digit of the member name is returned. For example, _312 gives
                // "3".
                switch (res)
                {
                    case PhaseSelection._123:
                        return "1";
                    case PhaseSelection._132:
                        return "1";
                    case PhaseSelection._213:
                        return "2";
                    case PhaseSelection._231:
                        return "2";
                    case PhaseSelection._312:
                        return "3";
                    case PhaseSelection._321:
                        return "3";
                    default:
                        return value;
                }
            }
            else if (Position == 2)
            {
                // For L2 the middle digit is returned. For example, _312 gives "1".
                switch (res)
                {
                    case PhaseSelection._123:
                        return "2";
                    case PhaseSelection._132:
                        return "3";
                    case PhaseSelection._213:
                        return "1";
                    case PhaseSelection._231:
                        return "3";
                    case PhaseSelection._312:
                        return "1";
                    case PhaseSelection._321:
                        return "2";
                    default:
                        return value;
                }
            }
            // L3
            else if (Position == 3)
            {
                // For L3 the last digit is returned. For example, _312 gives "2".
                switch (res)
                {
                    case PhaseSelection._123:
                        return "3";
                    case PhaseSelection._132:
                        return "2";
                    case PhaseSelection._213:
                        return "3";
                    case PhaseSelection._231:
                        return "1";
                    case PhaseSelection._312:
                        return "2";
                    case PhaseSelection._321:
                        return "1";
                    default:
                        return value;
                }
            }

            // Position is already limited to 1..3 above, so this line only keeps every code path
            // returning a value.
            return value;
        }
    }
}
