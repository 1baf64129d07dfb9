/*
 * Stores one sample rate with its paired end sample number, both set by the constructor without
 * checks. ConfigurationFile keeps these in SamplingRateList.
 */
using System;

namespace LanvoNix.View.A3700.Comtrade.Configuration
{
    public class SamplingRate
    {
        #region Property
        public Single SampleRate { get; set; }
        public UInt32 EndSampleNumber { get; set; }
        #endregion

        #region Constructor

        public SamplingRate(Single sampleRate, UInt32 endSampleNumber)
        {
            SampleRate = sampleRate;
            EndSampleNumber = endSampleNumber;
        }
        #endregion
    }
}
