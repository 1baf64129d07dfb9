/*
 * Provides display text for IO module types, holder classes that bundle several reads taken
 * together, and a helper that packs a run of channel flags into a ChannelStateH bit set. The two
 * display methods share the same case list: one returns the short code and the other adds the
 * A2750IO- prefix. From walks the bool range and sets bit i for each true entry.
 */
using LanvoNix.Modbus.A2700.Hull;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2700.Hull
{
    /// <summary>
    /// <see cref="ModuleTypeLIO"/>에 대한 확장 클래스.
    /// </summary>
    public static class ModuleTypeLIOEx
    {
        /// <summary>
        /// UI표시에 적합한 문자열 표현.
        /// </summary>
        public static string ToDisplayString(this ModuleTypeLIO it)
        {
            switch (it)
            {
                case ModuleTypeLIO.DI: return "DI";
                case ModuleTypeLIO.DO: return "DO";
                case ModuleTypeLIO.AI: return "AI";
                case ModuleTypeLIO.DI2: return "DI2";
                case ModuleTypeLIO.DIO: return "DIO";
                case ModuleTypeLIO.DO2: return "DO2";
                case ModuleTypeLIO.AIO: return "AIO";
                case ModuleTypeLIO.AI2: return "AI2";
            }
            // Undefined values print as the enum's ToString in single quotes, which is a number
            // when no name matches.
            return $"'{it}'";
        }
        /// <summary>
        /// UI표시에 적합한 문자열 표현(Long Name version).
        /// </summary>
        public static string ToLongDisplayString(this ModuleTypeLIO it)
        {
            switch (it)
            {
                case ModuleTypeLIO.DI: return "A2750IO-DI";
                case ModuleTypeLIO.DO: return "A2750IO-DO";
                case ModuleTypeLIO.AI: return "A2750IO-AI";
                case ModuleTypeLIO.DI2: return "A2750IO-DI2";
                case ModuleTypeLIO.DIO: return "A2750IO-DIO";
                case ModuleTypeLIO.DO2: return "A2750IO-DO2";
                case ModuleTypeLIO.AIO: return "A2750IO-AIO";
                case ModuleTypeLIO.AI2: return "A2750IO-AI2";
            }
            return $"'{it}'";
        }
    }

    /// <summary>
    /// 한번에 읽는게 Whole, LM은 MainInfo에서만 사용.
    /// </summary>
    public class StuffLMainInfoWhole
    {
        /// <summary>
        /// Holds a primary and a partner instance for each of LM and LD.
        /// </summary>
        public Info.StuffLMainInfoLM LM { get; set; }
        public Info.StuffLMainInfoLM LMPartner { get; set; }
        public Info.StuffLMainInfoLD LD { get; set; }
        public Info.StuffLMainInfoLD LDPartner { get; set; }
    }

    /// <summary>
    /// 한번에 읽는게 Whole.
    /// </summary>
    public class StuffLSummaryWhole
    {
        public Summary.StuffLMainSummary Main { get; set; }
        public List<Summary.StuffLUnitSummary> Units { get; set; }
    }

    /// <summary>
    /// 모듈.
    /// </summary>
    public static class Methods_Hull
    {
        /// <summary>
        /// length가 24초과이면 예외를 던집니다.
        /// </summary>
        public static Summary.ChannelStateH From(this bool[] array, int offset, int length)
        {
            // An empty array is also rejected with ArgumentNullException, not only a null one.
            if (array == null || array.Length == 0)
                throw new System.ArgumentNullException();
            if (array.Length < offset + length)
                throw new System.ArgumentOutOfRangeException();
            if (length < 0)
                throw new System.ArgumentOutOfRangeException();
            // This cap keeps i below 24, so each flag shifted in is at most 1 << 23.
            if (length > 24)
                throw new System.ArgumentOutOfRangeException();

            Summary.ChannelStateH ret = Summary.ChannelStateH.None;
            // Example: the array {false, true, true} with offset 0 and length 3 sets bits 1 and 2,
            // giving 6; a length of 0 returns None.
            for (int i = 0; i < length; ++i)
            {
                if (array[offset + i])
                    ret |= (Summary.ChannelStateH)(1 << i);
            }
            return ret;
        }
    }
}
