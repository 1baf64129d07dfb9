/*
 * Converts between the IO module's board pair and the combined IO type, and derives display names
 * and channel counts from them. From maps a main board and an extension board to one combined
 * value, and Split maps it back. For every combined value From can return, Split yields the same
 * pair, and anything else maps to None. The two channel-count methods give per-board counts and
 * the total for one board type within a combination, and HasDOChannel tells whether a combination
 * includes a DO board.
 */
using LanvoNix.Modbus.Common;
using System.Xml.Serialization;

namespace LanvoNix.Modbus.A2500.Module
{
    public static class StuffUnitInfoIOEx
    {
        /// <summary>
        /// Only the listed pairs are accepted, and order matters: a DI main board with a DO
        /// extension gives DIO, but a DO main board with a DI extension gives None. None is also
        /// the result for a None main board or any board without a case.
        /// </summary>
        public static ModuleIOComplex From(ModuleIOBoard main, ModuleIOBoard sub)
        {
            switch (main)
            {
                case ModuleIOBoard.DI:
                    if (sub == ModuleIOBoard.None) return ModuleIOComplex.DI1;
                    if (sub == ModuleIOBoard.DI) return ModuleIOComplex.DI2;
                    // Mixed types exist only for DI with DO and for AI with AO; RTD pairs only
                    // with itself.
                    if (sub == ModuleIOBoard.DO) return ModuleIOComplex.DIO;
                    break;
                case ModuleIOBoard.DO:
                    if (sub == ModuleIOBoard.None) return ModuleIOComplex.DO1;
                    if (sub == ModuleIOBoard.DO) return ModuleIOComplex.DO2;
                    break;

                case ModuleIOBoard.AI:
                    if (sub == ModuleIOBoard.None) return ModuleIOComplex.AI1;
                    if (sub == ModuleIOBoard.AI) return ModuleIOComplex.AI2;
                    if (sub == ModuleIOBoard.AO) return ModuleIOComplex.AIO;
                    break;
                case ModuleIOBoard.AO:
                    if (sub == ModuleIOBoard.None) return ModuleIOComplex.AO1;
                    if (sub == ModuleIOBoard.AO) return ModuleIOComplex.AO2;
                    break;

                case ModuleIOBoard.RTD:
                    if (sub == ModuleIOBoard.None) return ModuleIOComplex.RTD1;
                    if (sub == ModuleIOBoard.RTD) return ModuleIOComplex.RTD2;
                    break;
            }

            // Also returned for a main board with no case at all, including None.
            return ModuleIOComplex.None;
        }

        /// <summary>
        /// Prefixes the enum name with IO-, e.g. AIO gives IO-AIO; any value without a case,
        /// including None, gives IO (Unknown).
        /// </summary>
        public static string ToDisplayString(this ModuleIOComplex it)
        {
            switch (it)
            {
                case ModuleIOComplex.DI1: return $"IO-{ModuleIOComplex.DI1}";
                case ModuleIOComplex.DO1: return $"IO-{ModuleIOComplex.DO1}";
                case ModuleIOComplex.AI1: return $"IO-{ModuleIOComplex.AI1}";
                case ModuleIOComplex.AO1: return $"IO-{ModuleIOComplex.AO1}";
                case ModuleIOComplex.RTD1: return $"IO-{ModuleIOComplex.RTD1}";

                case ModuleIOComplex.DI2: return $"IO-{ModuleIOComplex.DI2}";
                case ModuleIOComplex.DIO: return $"IO-{ModuleIOComplex.DIO}";
                case ModuleIOComplex.DO2: return $"IO-{ModuleIOComplex.DO2}";

                case ModuleIOComplex.AI2: return $"IO-{ModuleIOComplex.AI2}";
                case ModuleIOComplex.AIO: return $"IO-{ModuleIOComplex.AIO}";
                case ModuleIOComplex.AO2: return $"IO-{ModuleIOComplex.AO2}";

                case ModuleIOComplex.RTD2: return $"IO-{ModuleIOComplex.RTD2}";
            }

            return $"IO (Unknown)";
        }

        /// <summary>
        /// Same cases as ToDisplayString but without the prefix, e.g. AIO gives AIO; the fallback
        /// still returns the full IO (Unknown) text.
        /// </summary>
        public static string ToShortString(this ModuleIOComplex it)
        {
            switch (it)
            {
                case ModuleIOComplex.DI1: return $"{ModuleIOComplex.DI1}";
                case ModuleIOComplex.DO1: return $"{ModuleIOComplex.DO1}";
                case ModuleIOComplex.AI1: return $"{ModuleIOComplex.AI1}";
                case ModuleIOComplex.AO1: return $"{ModuleIOComplex.AO1}";
                case ModuleIOComplex.RTD1: return $"{ModuleIOComplex.RTD1}";

                case ModuleIOComplex.DI2: return $"{ModuleIOComplex.DI2}";
                case ModuleIOComplex.DIO: return $"{ModuleIOComplex.DIO}";
                case ModuleIOComplex.DO2: return $"{ModuleIOComplex.DO2}";

                case ModuleIOComplex.AI2: return $"{ModuleIOComplex.AI2}";
                case ModuleIOComplex.AIO: return $"{ModuleIOComplex.AIO}";
                case ModuleIOComplex.AO2: return $"{ModuleIOComplex.AO2}";

                case ModuleIOComplex.RTD2: return $"{ModuleIOComplex.RTD2}";
            }

            return $"IO (Unknown)";
        }

        /// <summary>
        /// Inverse of From. None, or any value without a case, sets both outputs to None, which
        /// From maps back to None.
        /// </summary>
        public static void Split(this ModuleIOComplex it, out ModuleIOBoard main, out ModuleIOBoard sub)
        {
            switch (it)
            {
                case ModuleIOComplex.DI1:
                    main = ModuleIOBoard.DI;
                    sub = ModuleIOBoard.None;
                    break;
                case ModuleIOComplex.DO1:
                    main = ModuleIOBoard.DO;
                    sub = ModuleIOBoard.None;
                    break;
                case ModuleIOComplex.AI1:
                    main = ModuleIOBoard.AI;
                    sub = ModuleIOBoard.None;
                    break;
                case ModuleIOComplex.AO1:
                    main = ModuleIOBoard.AO;
                    sub = ModuleIOBoard.None;
                    break;
                case ModuleIOComplex.RTD1:
                    main = ModuleIOBoard.RTD;
                    sub = ModuleIOBoard.None;
                    break;

                case ModuleIOComplex.DIO:
                    main = ModuleIOBoard.DI;
                    sub = ModuleIOBoard.DO;
                    break;

                case ModuleIOComplex.AIO:
                    main = ModuleIOBoard.AI;
                    sub = ModuleIOBoard.AO;
                    break;

                // Two-board combinations of one type set the main and extension boards to the same
                // board.
                case ModuleIOComplex.DI2: main = sub = ModuleIOBoard.DI; break;
                case ModuleIOComplex.DO2: main = sub = ModuleIOBoard.DO; break;
                case ModuleIOComplex.AI2: main = sub = ModuleIOBoard.AI; break;
                case ModuleIOComplex.AO2: main = sub = ModuleIOBoard.AO; break;
                case ModuleIOComplex.RTD2: main = sub = ModuleIOBoard.RTD; break;
                default:
                    main = ModuleIOBoard.None;
                    sub = ModuleIOBoard.None;
                    break;
            }
        }

        /// <summary>
        /// Per-board counts: DI has 11, DO, AI and AO have 6, RTD has 4, and None or any board
        /// without a case gives 0.
        /// </summary>
        public static int GetValidChannelCount(this ModuleIOBoard it)
        {
            switch (it)
            {
                case ModuleIOBoard.DI: return 11;

                case ModuleIOBoard.DO: return 6;
                case ModuleIOBoard.AI: return 6;
                case ModuleIOBoard.AO: return 6;

                case ModuleIOBoard.RTD: return 4;
            }

            return 0;
        }

        /// <summary>
        /// Counts the channels of one board type across the whole combination, using the same
        /// per-board numbers as the single-board overload. E.g. DIO gives 11 for DI and 6 for DO,
        /// and DI2 gives 22 for DI and 0 for DO.
        /// </summary>
        public static int GetValidChannelCount(this ModuleIOComplex it, ModuleIOBoard type)
        {
            // Any pair not listed, such as AI2 asked for RTD, falls through to 0.
            switch (type)
            {
                case ModuleIOBoard.DI:
                    switch (it)
                    {
                        case ModuleIOComplex.DI1: return 11;
                        case ModuleIOComplex.DIO: return 11;
                        // Both boards are DI here, so the count is 2 × 11 = 22.
                        case ModuleIOComplex.DI2: return 11 * 2;
                    }
                    break;
                case ModuleIOBoard.DO:
                    switch (it)
                    {
                        case ModuleIOComplex.DO1: return 6;
                        case ModuleIOComplex.DIO: return 6;
                        case ModuleIOComplex.DO2: return 6 * 2;
                    }
                    break;

                case ModuleIOBoard.AI:
                    switch (it)
                    {
                        case ModuleIOComplex.AI1: return 6;
                        case ModuleIOComplex.AIO: return 6;
                        case ModuleIOComplex.AI2: return 6 * 2;
                    }
                    break;
                case ModuleIOBoard.AO:
                    switch (it)
                    {
                        case ModuleIOComplex.AO1: return 6;
                        case ModuleIOComplex.AIO: return 6;
                        case ModuleIOComplex.AO2: return 6 * 2;
                    }
                    break;

                case ModuleIOBoard.RTD:
                    switch (it)
                    {
                        case ModuleIOComplex.RTD1: return 4;
                        case ModuleIOComplex.RTD2: return 4 * 2;
                    }
                    break;
            }

            return 0;
        }

        /// <summary>
        /// True only for DO1, DIO and DO2; AIO has an AO board but no DO board, so it returns
        /// false.
        /// </summary>
        public static bool HasDOChannel(this ModuleIOComplex it)
        {
            switch (it)
            {
                case ModuleIOComplex.DO1:
                case ModuleIOComplex.DIO:
                case ModuleIOComplex.DO2:
                    return true;
            }
            return false;
        }
    }
}
