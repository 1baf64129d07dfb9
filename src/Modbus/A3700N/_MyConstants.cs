/*
 * Fixed values for the A3700N: the module ID range used to scan modules, the main-unit value, and
 * notification markers paired with their display texts.
 */
using LanvoNix.Modbus.A3700N.Module;

namespace LanvoNix.Modbus.A3700N
{
    // A3700N 상수값 모듈
    internal class _MyConstants
    {
        internal static readonly ushort MAIN = 0x0000;

        /// <summary>
        /// GetModuleInfo, GetModuleControl and GetModulePulseCounter scan MODULE_COUNT IDs starting
        /// at MODULE_MIN.
        /// </summary>
        internal static readonly ushort MODULE_COUNT = 0x09; // 9
        internal static readonly ushort MODULE_MIN = 0x01; // 1
        internal static readonly ushort MODULE_MAX = (ushort)(MODULE_MIN + MODULE_COUNT - 1); // 9

        internal static readonly string MAIN_TEXT = "Main";

        /// <summary>
        /// Each notification marker value has a matching text constant below.
        /// </summary>
        internal static readonly ushort NOTIFICATION_NO_USE = 0x0000;
        internal static readonly ushort NOTIFICATION_INVALID = 0xFFFF;

        internal static readonly string NOTIFICATION_NO_USE_TEXT = "No Use";
        internal static readonly string NOTIFICATION_INVALID_TEXT = "Invalid";
    }
}
