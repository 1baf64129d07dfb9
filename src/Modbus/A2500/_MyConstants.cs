using System;
using System.Collections.Generic;
using LanvoNix.Modbus.Common;
using System.Linq;

namespace LanvoNix.Modbus.A2500
{
    // A2500 상수값 모듈
    internal static class _MyConstants
    {
        /// <summary>
        /// The main unit (MCU) answers under id 100 (0x64); its measurements sit at 10001.
        /// </summary>
        internal const ushort MCU_ID = 100;

        /// <summary>
        /// Module ids 0..39: the unit info table at 133 holds 40 slots of 32 registers.
        /// </summary>
        internal const ushort MODULE_MIN = 0;
        internal const ushort MODULE_COUNT = 40;

        /// <summary>
        /// CM3P ratings whose module measures in mA (the 5 A CT series).
        /// </summary>
        internal static readonly int[] LIST_CURRENT_USE_MILLI = { 5 };

        /// <summary>
        /// CM3P ratings whose module takes an external ZCT.
        /// </summary>
        internal static readonly int[] LIST_CURRENT_ZCT_EXTERNAL = { 60, 100, 125, 250 };

        internal static List<ushort> GetListModule()
            => Enumerable.Range(MODULE_MIN, MODULE_COUNT).Select(f => (ushort)f).ToList();

        internal static bool IsValidMcu(ushort id) => id == MCU_ID;

        internal static bool IsValidModuleID(ushort id) => MODULE_MIN <= id && id < MODULE_MIN + MODULE_COUNT;

        internal static bool IsValidID(ushort id) => IsValidMcu(id) || IsValidModuleID(id);
    }

    internal static class IBizGetterA2500Ex
    {
        /// <summary>
        /// Reads one record per module slot (ids 0..39), the default scan of the A2500 readers.
        /// </summary>
        internal static List<T> GetData<T>(this IModbus client, Func<ushort, IBizGetter<T>> ctor)
            => client.GetData(ctor, _MyConstants.GetListModule());
    }
}
