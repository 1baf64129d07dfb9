using System;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2300.Calib
{
    /// <summary>
    /// Calibration data read from one board (main unit or subunit).
    /// </summary>
    public interface ICalParameter
    {
    }

    public enum ParameterGainType : ushort { CurrentHigh, CurrentNormal, ZCTHigh, ZCTNormal, Voltage }

    public enum ParameterPhaseType : ushort { First, Second, Third }

    /// <summary>
    /// Channels of an IO board whose calibration is done, one bit a channel.
    /// </summary>
    [Flags]
    public enum ChannelTypeIO : ushort
    {
        None = 0,
        Channel1 = 1 << 0, Channel2 = 1 << 1, Channel3 = 1 << 2, Channel4 = 1 << 3,
        Channel5 = 1 << 4, Channel6 = 1 << 5, Channel7 = 1 << 6, Channel8 = 1 << 7,
    }

    public enum CalCategoryA2300N : ushort { BaseDC, SamplingDelay, AafFc, Magnitude }

    public static class CalParameterEx
    {
        public static string ToDisplayString(this ParameterGainType it)
        {
            switch (it)
            {
                case ParameterGainType.CurrentHigh: return "I High";
                case ParameterGainType.CurrentNormal: return "I Normal";
                case ParameterGainType.ZCTHigh: return "ZCT High";
                case ParameterGainType.ZCTNormal: return "ZCT Normal";
                case ParameterGainType.Voltage: return "V";
            }
            return string.Format("'{0}'", it);
        }

        public static string ToDisplayString(this ParameterPhaseType it)
        {
            switch (it)
            {
                case ParameterPhaseType.First: return "A";
                case ParameterPhaseType.Second: return "B";
                case ParameterPhaseType.Third: return "C";
            }
            return string.Format("'{0}'", it);
        }

        public static string ToDisplayString(this CalCategoryA2300N it)
        {
            switch (it)
            {
                case CalCategoryA2300N.BaseDC: return "Base DC";
                case CalCategoryA2300N.SamplingDelay: return "Sampling Delay";
                case CalCategoryA2300N.AafFc: return "AAF Fc";
                case CalCategoryA2300N.Magnitude: return "Magnitude";
            }
            return string.Format("'{0}'", it);
        }
    }

    [Serializable]
    public class CalParameterItem
    {
        public int RatedCurrent { get; set; }
        public ParameterGainType GainType { get; set; }
        public ParameterPhaseType PhaseType { get; set; }
        public int Index { get; set; }
        public int MagnitudeX { get; set; }
        public short MagnitudeY { get; set; }
        public short PhaseY { get; set; }
    }

    [Serializable]
    public class CalParameterItemIO
    {
        public int ChannelID { get; set; }
        public float Gain { get; set; }
        public float Offset { get; set; }
    }

    [Serializable]
    public class CalParameterItemDCM
    {
        public ParameterGainType GainType { get; set; }
        public int Index { get; set; }
        public float XValue { get; set; }
        public float CompensatedGain { get; set; }
    }

    [Serializable]
    public class CalParameterCurrent : ICalParameter
    {
        public ushort UnitID { get; set; }
        public ushort CalibrationYear { get; set; }
        public ushort CalibrationMonth { get; set; }
        public ushort CalibrationDay { get; set; }
        public ushort SplitCore { get; set; }
        public ushort Frequency { get; set; }
        public ushort FrequencyDesignated { get; set; }
        public ushort NumberOfHGainCurrent { get; set; }
        public ushort NumberOfNGainCurrent { get; set; }
        public ushort NumberOfZCT { get; set; }
        public List<CalParameterItem> CurrentItems { get; set; } = new List<CalParameterItem>();
    }

    /// <summary>
    /// The current calibration at 60 Hz and at 50 Hz.
    /// </summary>
    [Serializable]
    public class CalParameterCurrentDouble : ICalParameter
    {
        public CalParameterCurrent Data60 { get; set; }
        public CalParameterCurrent Data50 { get; set; }
    }

    /// <summary>
    /// Voltage calibration of the main board (PT).
    /// </summary>
    [Serializable]
    public class CalParameterVoltage : ICalParameter
    {
        public ushort CalibrationYear { get; set; }
        public ushort CalibrationMonth { get; set; }
        public ushort CalibrationDay { get; set; }
        public List<CalParameterItem> VoltageItems { get; set; } = new List<CalParameterItem>();
    }

    /// <summary>
    /// One row of the new main board's calibration: a value (NaN when the row has none) and the
    /// parameters of phases A, B, C and N.
    /// </summary>
    public interface ICalParamItem
    {
        CalCategoryA2300N Category { get; }
        float Value { get; }
        IList<float> GetParameters();
    }

    [Serializable]
    public class CalParamItemA2300N : ICalParamItem
    {
        public CalCategoryA2300N Category { get; set; }
        public float Value { get; set; } = float.NaN;
        public float[] Parameters { get; set; } = new float[4];
        public IList<float> GetParameters() => Parameters;
    }

    /// <summary>
    /// Calibration of the new main board (MCU models).
    /// </summary>
    [Serializable]
    public class CalParamForA2300N : ICalParameter
    {
        public CalParamItemA2300N BaseDC { get; set; }
        public CalParamItemA2300N SamplingDelay { get; set; }
        public CalParamItemA2300N AafFc { get; set; }
        public List<CalParamItemA2300N> Magnitude { get; set; } = new List<CalParamItemA2300N>();
        public DateTime Date { get; set; }
    }
}
