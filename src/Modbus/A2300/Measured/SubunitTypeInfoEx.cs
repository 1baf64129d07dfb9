/*
 * Turns a SubunitTypeInfo value into the short label shown in the UI. MeasuredPeakSubunit.FullName
 * uses it when SubunitTypeDetail is ushort.MaxValue, so changing a label changes channel names
 * such as "A2350-3P [07] Max/Min".
 */
using System;

namespace LanvoNix.Modbus.A2300.Measured
{
    /// <summary>
    /// Subunit 타입 열거 확장 메서드
    /// </summary>
    public static class SubunitTypeInfoEx
    {
        /// <summary>
        /// UI에서 표현할 Subunit Type
        /// </summary>
        /// <param name="it"></param>
        /// <returns></returns>
        public static string ToDisplayString(this SubunitTypeInfo it)
        {
            switch (it)
            {
                case SubunitTypeInfo.CT3P:
                    return "3P";
                // CT1P and CT1P3 share the label "1P", so the label alone cannot tell them apart.
                case SubunitTypeInfo.CT1P:
                case SubunitTypeInfo.CT1P3:
                    return "1P";
                case SubunitTypeInfo.CT1P3F:
                    return "1P3F";
                case SubunitTypeInfo.CT1P2F:
                    return "1P2F";
                case SubunitTypeInfo.SMOKE:
                    return "SMOKE";
                case SubunitTypeInfo.GW:
                    return "GW";
                case SubunitTypeInfo.GAS:
                    return "GAS";
                case SubunitTypeInfo.DI:
                    return "DI";
                case SubunitTypeInfo.DO:
                    return "DO";
                case SubunitTypeInfo.IDC:
                    return "IDC";
                case SubunitTypeInfo.AO:
                    return "AO";
                case SubunitTypeInfo.VDC:
                    return "VDC";
                case SubunitTypeInfo.DCM:
                    return "DCM";
                // TEMP shows as "TEMPS" while TEMPV2 shows as "TEMP", so the labels do not follow
                // the member names.
                case SubunitTypeInfo.TEMP:
                    return "TEMPS";
                case SubunitTypeInfo.TEMPV2:
                    return "TEMP";
                case SubunitTypeInfo.INVALID:
                    return "INVALID";
                // Any value without a case is shown in single quotes via the enum's ToString. An
                // undefined cast value of 99 becomes "'99'".
                default:
                    return string.Format("'{0}'", it);
            }
        }
    }
}
