/*
 * Holds the settings of one analog channel of a COMTRADE record: identity, unit, scaling values,
 * value limits, primary and secondary values and scaling side. Both constructors set every
 * property. The shorter one fills the optional fields with defaults. ConfigurationFile keeps
 * instances in AnalogChannelInfoList.
 */
using System;

namespace LanvoNix.View.A3700.Comtrade.Configuration
{
    public class AnalogChannelInfo
    {
        #region Property
        public UInt32 Index { get; set; }
        public String ChannelID { get; set; }
        public String PhaseID { get; set; }
        public String CCBM { get; set; }
        public String Unit { get; set; }
        public Single ValueMuliplier { get; set; }
        public Single ValueAdder { get; set; }
        public Single SKEW { get; set; }
        public Single MinValue { get; set; }
        public Single MaxValue { get; set; }
        public Single PrimaryVoltage { get; set; }
        public Single SecondaryVoltage { get; set; }     
        /// <summary>
        /// EnumsEx.ToText turns this into P or S; any other value renders as Unknown.
        /// </summary>
        public DataScalingIndentifier DataScalingID { get; set; }
        #endregion

        #region Constructor

        /// <summary>
        /// Sets PhaseID and CCBM to empty strings rather than null, and SKEW to 0. The limits
        /// become -32767 and Int16.MaxValue (32767), so the default range is symmetric about zero.
        /// </summary>
        public AnalogChannelInfo(UInt32 index, String channelID, String unit, Single valueMultiplier, Single valueAdder, Single primaryVoltage, Single secondaryVoltage, DataScalingIndentifier dataScalingIdentifier)
        {
            Index = index;
            ChannelID = channelID;
            PhaseID = String.Empty;
            CCBM = String.Empty;
            Unit = unit;
            ValueMuliplier = valueMultiplier;
            ValueAdder = valueAdder;
            SKEW = 0.0f;
            MinValue = -32767f;
            MaxValue = Int16.MaxValue;
            PrimaryVoltage = primaryVoltage;
            SecondaryVoltage = secondaryVoltage;
            DataScalingID = dataScalingIdentifier;
        }

        /// <summary>
        /// Stores every argument as given with no checks, so a minValue above maxValue or null
        /// strings are kept unchanged.
        /// </summary>
        public AnalogChannelInfo(UInt32 index, String channelID, String phaseID, String ccbm, String unit, Single valueMultiplier, Single valueAdder, Single skew, Single minValue, Single maxValue, Single primaryVoltage, Single secondaryVoltage, DataScalingIndentifier dataScalingIdentifier)
        {
            Index = index;
            ChannelID = channelID;
            PhaseID = phaseID;
            CCBM = ccbm;
            Unit = unit;
            ValueMuliplier = valueMultiplier;
            ValueAdder = valueAdder;
            SKEW = skew;
            MinValue = minValue;
            MaxValue = maxValue;
            PrimaryVoltage = primaryVoltage;
            SecondaryVoltage = secondaryVoltage;
            DataScalingID = dataScalingIdentifier;
        }
        #endregion
    }
}
