/*
 * Builds display titles for a StuffMeasureData from its Model, and for A2300 and A2500 also from
 * its Module, each prefixed with the DeviceID in brackets. GetTitle gives a long form and
 * GetTitleShort a short form. Both fall through to an UNKNOWN title carrying the raw model number,
 * so unlisted models still get a label. The class also holds a tag string constant and a border
 * colour.
 */
using System.Drawing;
using LanvoNix.Modbus.AccuraTools;

namespace LanvoNix.View.AccuraTools
{
    public static class _ConstantsCommon
    {
        /// <summary>
        /// Being const, the value is compiled into every assembly that references it, so changing
        /// it requires rebuilding those assemblies.
        /// </summary>
        public const string TagShowHideAll = "devuser.ShowHideAll";

        /// <summary>
        /// Example: Model A2500 with Module _1Phase and DeviceID 7 gives "[7] Accura
        /// 2500/2550CM-1P". Model A2700 ignores Module and gives "[7] Accura 2700".
        /// </summary>
        public static string GetTitle(StuffMeasureData sub)
        {
            switch (sub.Model)
            {
                case AccuraModel.A2300:
                    // _3Feeder is grouped with _3Phase here, as under A2500 where _3Feeder also
                    // shares the 3P title; a module with no case gets the plain model name.
                    switch (sub.Module)
                    {
                        case AccuraModule._3Phase:
                        case AccuraModule._3Feeder:
                            return string.Format("[{0}] Accura 2300/2350-3P", sub.DeviceID);
                        case AccuraModule._1Phase:
                            return string.Format("[{0}] Accura 2300/2350-1P", sub.DeviceID);
                        case AccuraModule._3FeederType2:
                            return string.Format("[{0}] Accura 2300/2350-1P3F", sub.DeviceID);
                        default:
                            return string.Format("[{0}] Accura 2300", sub.DeviceID);
                    }
                case AccuraModel.A2500:
                    switch (sub.Module)
                    {
                        case AccuraModule._3Phase:
                        case AccuraModule._3Feeder:
                            return string.Format("[{0}] Accura 2500/2550CM-3P", sub.DeviceID);
                        case AccuraModule._1Phase:
                            return string.Format("[{0}] Accura 2500/2550CM-1P", sub.DeviceID);
                        case AccuraModule._3FeederType2:
                            return string.Format("[{0}] Accura 2500/2550CM-1P3F", sub.DeviceID);
                        default:
                            return string.Format("[{0}] Accura 2500", sub.DeviceID);
                    }
                // From here on Module is not consulted, and each model maps to one fixed title.
                case AccuraModel.A2700:
                    return string.Format("[{0}] Accura 2700", sub.DeviceID);
                case AccuraModel.A3300E:
                    return string.Format("[{0}] Accura 3300E", sub.DeviceID);
                case AccuraModel.A3700:
                    // A3700 and A3700N share a number and are told apart only by the suffix in
                    // parentheses.
                    return string.Format("[{0}] Accura 3700 (OLD)", sub.DeviceID);
                case AccuraModel.A3700N:
                    return string.Format("[{0}] Accura 3700 (TFT-LCD)", sub.DeviceID);
                case AccuraModel.A3000F:
                    return string.Format("[{0}] Accura 3000", sub.DeviceID);
                case AccuraModel.A3500F:
                    return string.Format("[{0}] Accura 3500", sub.DeviceID);
                case AccuraModel.A3550F:
                    return string.Format("[{0}] Accura 3550", sub.DeviceID);
                case AccuraModel.A3500E:
                    return string.Format("[{0}] Accura 3500E", sub.DeviceID);
                // The _OLD models get slash titles that name both variants, so they stay distinct
                // from A3300E, A3500F and A3550F.
                case AccuraModel.A3300_OLD:
                    return string.Format("[{0}] Accura 3300/3300S", sub.DeviceID);
                case AccuraModel.A3500_OLD:
                    return string.Format("[{0}] Accura 3500/3500S", sub.DeviceID);
                case AccuraModel.A3550_OLD:
                    return string.Format("[{0}] Accura 3550/3550S", sub.DeviceID);
            }
            // Reached only for a Model value with no case. The cast prints the raw number, so a
            // value of 999 with DeviceID 3 gives "[3] UNKNOWN 999".
            return string.Format("[{0}] UNKNOWN {1}", sub.DeviceID, (ushort)sub.Model);
        }

        /// <summary>
        /// The short form ignores Module entirely and, unlike GetTitle, merges some pairs. A3300E
        /// and A3300_OLD both give "A3300", A3500F and A3500_OLD both give "A3500", and A3550F and
        /// A3550_OLD both give "A3550". It is internal, so only code in the same assembly can call
        /// it.
        /// </summary>
        internal static string GetTitleShort(StuffMeasureData sub)
        {
            switch (sub.Model)
            {
                case AccuraModel.A2300:
                    return string.Format("[{0}] A2300", sub.DeviceID);
                case AccuraModel.A2500:
                    return string.Format("[{0}] A2500", sub.DeviceID);
                case AccuraModel.A2700:
                    return string.Format("[{0}] A2700", sub.DeviceID);
                case AccuraModel.A3300E:
                    return string.Format("[{0}] A3300", sub.DeviceID);
                case AccuraModel.A3700:
                    return string.Format("[{0}] A3700 (OLD)", sub.DeviceID);
                case AccuraModel.A3700N:
                    return string.Format("[{0}] A3700 (TFT-LCD)", sub.DeviceID);
                case AccuraModel.A3000F:
                    return string.Format("[{0}] A3000", sub.DeviceID);
                case AccuraModel.A3500F:
                    return string.Format("[{0}] A3500", sub.DeviceID);
                case AccuraModel.A3550F:
                    return string.Format("[{0}] A3550", sub.DeviceID);
                case AccuraModel.A3500E:
                    return string.Format("[{0}] A3500E", sub.DeviceID);
                case AccuraModel.A3300_OLD:
                    return string.Format("[{0}] A3300", sub.DeviceID);
                case AccuraModel.A3500_OLD:
                    return string.Format("[{0}] A3500", sub.DeviceID);
                case AccuraModel.A3550_OLD:
                    return string.Format("[{0}] A3550", sub.DeviceID);
            }
            return string.Format("[{0}] UNKNOWN {1}", sub.DeviceID, (ushort)sub.Model);
        }

        /// <summary>
        /// This is static readonly rather than const because Color is not a compile-time constant.
        /// It is built once, when the type is initialised.
        /// </summary>
        public static readonly Color Border = Color.FromArgb(213, 222, 235);
    }
}
