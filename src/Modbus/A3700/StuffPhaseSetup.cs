/*
 * Records which phase feeds each voltage and current input and the polarity of each input. A
 * PhaseSelection value names a whole ordering of phases 1 to 3. The six read-only Select
 * properties split that ordering into one phase number per position. Format does the lookup, and
 * ParseSelect only turns its result into text.
 */
using System;

namespace LanvoNix.Modbus.A3700
{
    public class StuffPhaseSetup
    {
        public PhaseSelection VoltageSelect
        {
            get; set;
        }

        public PhaseDirection VoltagePolarity1
        {
            get; set;
        }

        public PhaseDirection VoltagePolarity2
        {
            get; set;
        }

        public PhaseDirection VoltagePolarity3
        {
            get; set;
        }

        public PhaseSelection CurrentSelect
        {
            get; set;
        }

        public PhaseDirection CurrentDirecion1
        {
            get; set;
        }

        public PhaseDirection CurrentDirecion2
        {
            get; set;
        }

        public PhaseDirection CurrentDirecion3
        {
            get; set;
        }

        public String VoltageSelect1 => ParseSelect(1, VoltageSelect);
        public String VoltageSelect2 => ParseSelect(2, VoltageSelect);
        public String VoltageSelect3 => ParseSelect(3, VoltageSelect);

        public String CurrentSelect1 => ParseSelect(1, CurrentSelect);
        public String CurrentSelect2 => ParseSelect(2, CurrentSelect);
        public String CurrentSelect3 => ParseSelect(3, CurrentSelect);

        private String ParseSelect(UInt16 v, PhaseSelection seqence) => Format(v,seqence).ToString();
        /// <summary>
        /// Returns the digit at position pos in the ordering's name: for _231, pos 1 gives "2", pos
        /// 2 gives "3" and pos 3 gives "1". Some inputs are returned unchanged: a pos of 0 or above
        /// 3, a value that is not a PhaseSelection, or a PhaseSelection outside the six listed
        /// members. Through ParseSelect, such a selection shows as its enum name.
        /// </summary>
        public Object Format(UInt16 pos, Object value)
        {
            // pos is unsigned, so the <= 0 test only catches 0.
            if (pos > 3 || pos <= 0) return value;
            if (!(value is PhaseSelection)) return value;
            var seqence = (PhaseSelection)value;
            if (pos == 1)
            {
                switch (seqence)
                {
                    case PhaseSelection._123: return "1";
                    case PhaseSelection._132: return "1";
                    case PhaseSelection._213: return "2";
                    case PhaseSelection._231: return "2";
                    case PhaseSelection._312: return "3";
                    case PhaseSelection._321: return "3";
                }
            }
            else if (pos == 2)
            {
                switch (seqence)
                {
                    case PhaseSelection._123: return "2";
                    case PhaseSelection._132: return "3";
                    case PhaseSelection._213: return "1";
                    case PhaseSelection._231: return "3";
                    case PhaseSelection._312: return "1";
                    case PhaseSelection._321: return "2";
                }
            }
            else if (pos == 3)
            {
                switch (seqence)
                {
                    case PhaseSelection._123: return "3";
                    case PhaseSelection._132: return "2";
                    case PhaseSelection._213: return "3";
                    case PhaseSelection._231: return "1";
                    case PhaseSelection._312: return "2";
                    case PhaseSelection._321: return "1";
                }
            }
            return value;
        }
    }
}
