/*
 * Collects the whole configuration of a COMTRADE record: station and device names, revision,
 * channel counts and lists, line frequency, sampling rates, start and trigger times, file type,
 * time multiplier and formatted text lines. It only stores values. The counts are separate
 * properties, so nothing here keeps ChannelTotal, AnalogChannelCount or StatusChannelCount equal
 * to the list sizes.
 */
using System;
using System.Collections.Generic;

namespace LanvoNix.View.A3700.Comtrade.Configuration
{
    public class ConfigurationFile
    {
        #region Property
        public string StationName { get; set; }
        public string DeviceID { get; set; }
        public RevisionYear RevisionYear { get; set; }
        public UInt32 ChannelTotal { get; set; }
        public UInt32 AnalogChannelCount { get; set; }
        public UInt32 StatusChannelCount { get; set; }
        public List<AnalogChannelInfo> AnalogChannelInfoList { get; set; }
        public List<StatusChannelInfo> StatusChannelInfoList { get; set; }
        public Single LineFrequency { get; set; }
        public UInt32 SampleRateCount { get; set; }
        public List<SamplingRate> SamplingRateList { get; set; }
        public DateTime DataRecordStartTime { get; set; }
        public DateTime DataRecordTriggerTime { get; set; }
        public FileType SaveFileType { get; set; }
        public Single TimeMultiplier { get; set; }
        public List<string> FormattedData { get; set; }
        #endregion

        #region Constructor


        /// <summary>
        /// Starts every count at zero and every list empty, so counts and lists agree until a
        /// caller changes one without the other. RevisionYear defaults to Rev1999 and SaveFileType
        /// to Unknown, which EnumsEx.ToText renders as 1999 and UNKNOWN.
        /// </summary>
        public ConfigurationFile()
        {
            StationName = string.Empty;
            DeviceID = string.Empty;
            RevisionYear = RevisionYear.Rev1999;
            ChannelTotal = 0;
            AnalogChannelCount = 0;
            StatusChannelCount = 0;
            AnalogChannelInfoList = new List<AnalogChannelInfo>();
            StatusChannelInfoList = new List<StatusChannelInfo>();
            LineFrequency = 0.0f;
            SampleRateCount = 0;
            SamplingRateList = new List<SamplingRate>();
            DataRecordStartTime = DateTime.MinValue;
            DataRecordTriggerTime = DateTime.MinValue;
            SaveFileType = FileType.Unknown;
            TimeMultiplier = 0.0f;
            FormattedData = new List<string>();
        }
        #endregion
    }
}
