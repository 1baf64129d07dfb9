/*
 * Holds one capture of 64 raw 16-bit samples per phase for three voltages and three currents, with
 * one scale factor per channel, and turns them into scaled float waveforms. A caller fills the
 * Origin arrays and the scale factors, then calls Calculate; the float arrays do not change
 * otherwise. Clone copies every value and array into a new instance, so WaveformDataCollect can
 * duplicate captures without the copies sharing arrays.
 */
using System;

namespace LanvoNix.Modbus.A3700.Waveform
{
    public class WaveformData
    {
        /// <summary>
        /// SIZE fixes the length of all twelve arrays and the count that Clone and Calculate walk
        /// through. Every array, even one assigned from outside, must therefore hold at least 64
        /// elements, and any elements past 64 are neither copied nor scaled.
        /// </summary>
        public static readonly int SIZE = 64;

        public bool Validity { get; set; }
        /// <summary>
        /// Scale factors default to 0, so running Calculate before they are set gives waveforms of
        /// all zeros.
        /// </summary>
        public float Voltage_PhaseA_ScaleFactor { get; set; }
        public float Voltage_PhaseB_ScaleFactor { get; set; }
        public float Voltage_PhaseC_ScaleFactor { get; set; }

        public float Current_PhaseA_ScaleFactor { get; set; }
        public float Current_PhaseB_ScaleFactor { get; set; }
        public float Current_PhaseC_ScaleFactor { get; set; }

        public Int16[] Voltage_PhaseA_Waveform_Origin { get; set; }
        public Int16[] Voltage_PhaseB_Waveform_Origin { get; set; }
        public Int16[] Voltage_PhaseC_Waveform_Origin { get; set; }

        public Int16[] Current_PhaseA_Waveform_Origin { get; set; }
        public Int16[] Current_PhaseB_Waveform_Origin { get; set; }
        public Int16[] Current_PhaseC_Waveform_Origin { get; set; }

        public Single[] Voltage_PhaseA_Waveform { get; set; }
        public Single[] Voltage_PhaseB_Waveform { get; set; }
        public Single[] Voltage_PhaseC_Waveform { get; set; }

        public Single[] Current_PhaseA_Waveform { get; set; }
        public Single[] Current_PhaseB_Waveform { get; set; }
        public Single[] Current_PhaseC_Waveform { get; set; }

        public WaveformData()
        {
            Voltage_PhaseA_Waveform_Origin = new Int16[SIZE];
            Voltage_PhaseB_Waveform_Origin = new Int16[SIZE];
            Voltage_PhaseC_Waveform_Origin = new Int16[SIZE];

            Current_PhaseA_Waveform_Origin = new Int16[SIZE];
            Current_PhaseB_Waveform_Origin = new Int16[SIZE];
            Current_PhaseC_Waveform_Origin = new Int16[SIZE];

            Voltage_PhaseA_Waveform = new Single[SIZE];
            Voltage_PhaseB_Waveform = new Single[SIZE];
            Voltage_PhaseC_Waveform = new Single[SIZE];

            Current_PhaseA_Waveform = new Single[SIZE];
            Current_PhaseB_Waveform = new Single[SIZE];
            Current_PhaseC_Waveform = new Single[SIZE];
        }

        public WaveformData Clone()
        {
            // The new instance already owns fresh 64-element arrays from its constructor.
            // Array.Copy fills them in place, so the clone shares no array with its source.
            var ret = new WaveformData();

            ret.Validity = Validity;
            ret.Voltage_PhaseA_ScaleFactor = Voltage_PhaseA_ScaleFactor;
            ret.Voltage_PhaseB_ScaleFactor = Voltage_PhaseB_ScaleFactor;
            ret.Voltage_PhaseC_ScaleFactor = Voltage_PhaseC_ScaleFactor;

            ret.Current_PhaseA_ScaleFactor = Current_PhaseA_ScaleFactor;
            ret.Current_PhaseB_ScaleFactor = Current_PhaseB_ScaleFactor;
            ret.Current_PhaseC_ScaleFactor = Current_PhaseC_ScaleFactor;

            Array.Copy(Voltage_PhaseA_Waveform_Origin, ret.Voltage_PhaseA_Waveform_Origin, SIZE);
            Array.Copy(Voltage_PhaseB_Waveform_Origin, ret.Voltage_PhaseB_Waveform_Origin, SIZE);
            Array.Copy(Voltage_PhaseC_Waveform_Origin, ret.Voltage_PhaseC_Waveform_Origin, SIZE);

            Array.Copy(Current_PhaseA_Waveform_Origin, ret.Current_PhaseA_Waveform_Origin, SIZE);
            Array.Copy(Current_PhaseB_Waveform_Origin, ret.Current_PhaseB_Waveform_Origin, SIZE);
            Array.Copy(Current_PhaseC_Waveform_Origin, ret.Current_PhaseC_Waveform_Origin, SIZE);

            // The scaled arrays are copied as they stand, so a clone keeps the results of an
            // earlier Calculate without running it again.
            Array.Copy(Voltage_PhaseA_Waveform, ret.Voltage_PhaseA_Waveform, SIZE);
            Array.Copy(Voltage_PhaseB_Waveform, ret.Voltage_PhaseB_Waveform, SIZE);
            Array.Copy(Voltage_PhaseC_Waveform, ret.Voltage_PhaseC_Waveform, SIZE);

            Array.Copy(Current_PhaseA_Waveform, ret.Current_PhaseA_Waveform, SIZE);
            Array.Copy(Current_PhaseB_Waveform, ret.Current_PhaseB_Waveform, SIZE);
            Array.Copy(Current_PhaseC_Waveform, ret.Current_PhaseC_Waveform, SIZE);
            return ret;
        }

        /// <summary>
        /// Each output sample is the raw sample times its channel's scale factor; a raw value of
        /// 1200 with a factor of 0.05 gives 60.0. Int16 samples run from -32768 to 32767, so the
        /// scaled range is that span times the factor.
        /// </summary>
        public void Calculate()
        {
            for (int i = 0; i < SIZE; i++)
            {
                Voltage_PhaseA_Waveform[i] = Voltage_PhaseA_Waveform_Origin[i] * Voltage_PhaseA_ScaleFactor;
                Voltage_PhaseB_Waveform[i] = Voltage_PhaseB_Waveform_Origin[i] * Voltage_PhaseB_ScaleFactor;
                Voltage_PhaseC_Waveform[i] = Voltage_PhaseC_Waveform_Origin[i] * Voltage_PhaseC_ScaleFactor;

                Current_PhaseA_Waveform[i] = Current_PhaseA_Waveform_Origin[i] * Current_PhaseA_ScaleFactor;
                Current_PhaseB_Waveform[i] = Current_PhaseB_Waveform_Origin[i] * Current_PhaseB_ScaleFactor;
                Current_PhaseC_Waveform[i] = Current_PhaseC_Waveform_Origin[i] * Current_PhaseC_ScaleFactor;
            }
        }
    }
}
