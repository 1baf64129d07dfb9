/*
 * Turns the measurement-setup enums into the text shown in the UI and defines
 * StuffMainMeasurementSetup. BizMainMeasurementSetup decodes device registers into that object and
 * encodes it back. Each ToDisplayString switches on the known members and falls back to the enum's
 * own text for anything else. Some enums wrap the fallback in parentheses, others in single
 * quotes.
 */
using System;
using System.ComponentModel;

namespace LanvoNix.Modbus.A3700N.Main
{
    #region #6 Main Measurement Setup

    #region Main Measurement Setup - Enum 확장 메서드

    /// <summary><see cref="WiringMode"/></summary>
    public static class StuffMainMeasurementSetupEx
    {
        /// <summary>UI에 표시되는 문자열</summary>
        public static string ToDisplayString(this WiringMode it)
        {
            // A raw value with no case here, such as an unexpected register value cast to the
            // enum, falls through the switch to the fallback.
            switch (it)
            {
                case WiringMode.Wiring3P4W: return "3P4W";
                case WiringMode.Wiring3P3W: return "3P3W";
                case WiringMode.Wiring1P3W: return "1P3W";
                case WiringMode.Wiring1P2W: return "1P2W";
            }

            // Enum.ToString gives the member name for defined values and the number for undefined
            // ones. An undefined raw 7 therefore shows as "(7)".
            return $"({it})";
        }

        /// <summary><see cref="RefVoltageMode"/></summary>
        public static string ToDisplayString(this RefVoltageMode it)
        {
            switch (it)
            {
                case RefVoltageMode.LL: return "Line to Line";
                case RefVoltageMode.LN: return "Line to Neutral";
            }

            // Only LL and LN have labels; any other value shows in parentheses.
            return $"({it})";
        }

        /// <summary><see cref="RefVoltageSelection"/></summary>
        public static string ToDisplayString(this RefVoltageSelection it)
        {
            switch (it)
            {
                case RefVoltageSelection.RefVoltage: return $"Ref. Volt.";
                case RefVoltageSelection.SlidingRefVoltage: return $"Sliding Ref. Volt.";
            }

            // This enum's fallback uses single quotes rather than parentheses, so an undefined 5
            // shows as "'5'".
            return $"'{it}'";
        }

        /// <summary><see cref="PhasePowerCalc"/></summary>
        public static string ToDisplayString(this PhasePowerCalc it)
        {
            switch (it)
            {
                case PhasePowerCalc.Fundamental: return "Fundamental";
                case PhasePowerCalc.RMS: return "RMS";
            }

            // Values other than Fundamental and RMS show in parentheses.
            return $"({it})";
        }

        /// <summary><see cref="TotalPowerCalc"/></summary>
        public static string ToDisplayString(this TotalPowerCalc it)
        {
            switch (it)
            {
                case TotalPowerCalc.Arithmetic: return "Arithmetic Sum";
                case TotalPowerCalc.Vector: return "Vector Sum";
            }

            // Values other than the two sum methods show in parentheses.
            return $"({it})";
        }

        /// <summary>
        /// One enum serves both PowerFactorSign and ReactivePowerSign, so both settings share these
        /// two labels.
        /// </summary>
        public static string ToDisplayString(this SignType it)
        {
            switch (it)
            {
                case SignType.Unsigned: return "Unsigned";
                case SignType.Signed: return "Signed";
            }

            return $"({it})";
        }

        /// <summary><see cref="PowerFactorNoLoad"/></summary>
        public static string ToDisplayString(this PowerFactorNoLoad it)
        {
            switch (it)
            {
                case PowerFactorNoLoad.Display0: return "PF=0";
                case PowerFactorNoLoad.Display1: return "PF=1";
            }

            // Single-quoted fallback, like RefVoltageSelection.
            return $"'{it}'";
        }

        /// <summary><see cref="FrequencyType"/></summary>
        public static string ToDisplayString(this FrequencyType it)
        {
            switch (it)
            {
                case FrequencyType.Freq60Hz: return "60 Hz";
                case FrequencyType.Freq50Hz: return "50 Hz";
            }

            // Values other than the 60 Hz and 50 Hz members show in parentheses.
            return $"({it})";
        }

        /// <summary><see cref="TddReference"/></summary>
        public static string ToDisplayString(this TddReference it)
        {
            switch (it)
            {
                case TddReference.TddNominalCurrent: return "TDD Nominal";
                case TddReference.PeakDemandCurrent: return "Peak Demand";
            }

            // Values other than the two TDD reference options show in parentheses.
            return $"({it})";
        }

        /// <summary><see cref="LineDirection"/></summary>
        public static string ToDisplayString(this LineDirection it)
        {
            switch (it)
            {
                // ToLeft gives left-pointing triangles with the filled one at the leading left
                // end. ToRight mirrors it.
                case LineDirection.ToLeft: return "◀◁◁";
                case LineDirection.ToRight: return "▷▷▶";
            }

            return $"'{it}'";
        }

        /// <summary><see cref="PhaseSelection"/></summary>
        public static string ToDisplayString(this PhaseSelection it, bool isVoltage)
        {
            if (isVoltage)
            {
                switch (it)
                {
                    case PhaseSelection._123: return "ABC: V1-V2-V3";
                    case PhaseSelection._132: return "ABC: V1-V3-V2";
                    case PhaseSelection._213: return "ABC: V2-V1-V3";
                    case PhaseSelection._231: return "ABC: V2-V3-V1";
                    case PhaseSelection._312: return "ABC: V3-V1-V2";
                    case PhaseSelection._321: return "ABC: V3-V2-V1";
                }
            }
            else
            {
                switch (it)
                {
                    case PhaseSelection._123: return "ABC: I1-I2-I3";
                    case PhaseSelection._132: return "ABC: I1-I3-I2";
                    case PhaseSelection._213: return "ABC: I2-I1-I3";
                    case PhaseSelection._231: return "ABC: I2-I3-I1";
                    case PhaseSelection._312: return "ABC: I3-I1-I2";
                    case PhaseSelection._321: return "ABC: I3-I2-I1";
                }
            }

            // Both branches share this fallback, so an unlisted value shows the same quoted text
            // for voltage and current.
            return $"'{it}'";
        }

        /// <summary><see cref="DemandSyncMode"/></summary>
        public static string ToDisplayString(this DemandSyncMode it)
        {
            switch (it)
            {
                case DemandSyncMode.Hourly: return "Hourly Auto";
                case DemandSyncMode.Manual: return "Manual";
            }

            // Single-quoted fallback for sync modes other than Hourly and Manual.
            return $"'{it}'";
        }
    }
    #endregion



    /// <summary>
    /// Plain holder with no checks. Each property carries the raw register value, cast to or from
    /// its enum or integer type by BizMainMeasurementSetup. The uint properties span two registers,
    /// high word first.
    /// </summary>
    public sealed class StuffMainMeasurementSetup
    {
        // M5_1000s

        //Address 0
        public WiringMode WiringMode { get; set; }

        //Address 1~2
        /// <summary>Volt</summary>
        public uint RefVoltage { get; set; }

        //Address 3
        /// <summary>Volt</summary>
        public uint VoltagePrimary { get; set; }

        //Address 4
        /// <summary>Volt</summary>
        public ushort VoltageSecondary { get; set; }

        //Address 5
        /// <summary>Volt</summary>
        public ushort VoltageMinMeasure { get; set; }

        //Address 6-0
        public RefVoltageMode RefVoltageMode { get; set; }

        //Address 6-1
        public PhaseSelection VoltagePhaseSelection { get; set; }

        //Address 7-1
        public Polarity VoltagePolarityA { get; set; }

        //Address 8-1
        public Polarity VoltagePolarityB { get; set; }

        //Address 9-1
        public Polarity VoltagePolarityC { get; set; }



        // M5_1500s

        //2019-08-28 이전에는 단위가 kA였었지만 이후에는 단위가 A가 되었다.
        //Address 0~1
        /// <summary>A</summary>
        public uint CurrentReference { get; set; }

        //Address 2~3
        /// <summary>A</summary>
        public uint CurrentPrimary { get; set; }

        //Address 4
        /// <summary>A</summary>
        public ushort CurrentSecondary { get; set; }

        //Address 5
        /// <summary>A</summary>
        public ushort CurrentMinMeasure { get; set; }

        //Address 6
        /// <summary>A</summary>
        public uint TddNominalCurrent { get; set; }

        //Address 8-1
        public TddReference TddReferenceSelection { get; set; }

        //Address 9-1
        public PhaseSelection CurrentPhaseSelection { get; set; }

        //Address 10-1
        public PhaseDirection CurrentDirectionA { get; set; }

        //Address 11-1
        public PhaseDirection CurrentDirectionB { get; set; }

        //Address 12-1
        public PhaseDirection CurrentDirectionC { get; set; }



        // M5_3500s

        //Address 0
        public DemandSyncMode DemandSyncMode { get; set; }

        //Address 1
        public ushort DemandSubIntervalNum { get; set; }

        //Address 2
        public ushort DemandSubInterval { get; set; }

        //Address 3
        public ushort ThermalDemandRespIndex { get; set; }

        //Address 4
        public DemandPowerType DemandPowerType { get; set; }



        // M5_3500s

        //Address 0
        public PhasePowerCalc PhasePowerCalc { get; set; }

        //Address 1
        public TotalPowerCalc TotalPowerCalc { get; set; }

        //Address 2
        public PowerFactorNoLoad PowerFactorNoLoad { get; set; }

        //Address 3
        public SignType PowerFactorSign { get; set; }

        //Address 4
        public SignType ReactivePowerSign { get; set; }



        // M5_5000

        //Address 0
        [Browsable(false)]
        public FrequencyType FrequencyDefault { get; set; }

        //Address 1
        [Browsable(false)]
        public ushort MaxHarmonicOrder { get; set; }

        //Address 2
        public RotatingSequence RotatingSequence { get; set; }

        //Address 3
        public EnableState SlidingRefVoltage { get; set; }



        /// <summary>
        /// Copied from MCU info index 6 by MakeStuff and never written back. Browsable(false) hides
        /// it from property-grid style editors.
        /// </summary>
        [Browsable(false)]
        public ushort RatedCurrent { get; set; }

        /// <summary>
        /// Set true by MakeStuff only when the application version registers are at least 1 and at
        /// least 7. It is hidden from property browsers like RatedCurrent.
        /// </summary>
        [Browsable(false)]
        public bool IsValidSlidingReferenceVoltage { get; set; }

        #endregion
    }
}
