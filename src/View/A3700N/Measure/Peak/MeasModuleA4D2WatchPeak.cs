/*
 * Exposes the peak readings of a four-channel module as watchable properties bound to
 * StuffMeasPeakA4D2, and attaches display converters to them on construction. The layout matches
 * the A2D4 view, extended to channels 3 and 4: scaled and output maxima and minima, each paired
 * with a _Timestamp property. The constructor goes channel by channel, setting a value and then
 * its timestamp, and leaves ModuleID without a converter.
 */
using System;
using LanvoNix.Modbus.A3700N.Measure.Peak;

namespace LanvoNix.View.A3700N.Measure.Peak
{
    /// <summary>
    /// Each channel contributes eight members: scaled max and min, output max and min, and a
    /// timestamp for each. Four channels give 32 converted properties plus ModuleID, and a fifth
    /// channel would need eight more properties and eight more converter lines.
    /// </summary>
    public class MeasModuleA4D2WatchPeak : Watchable<StuffMeasPeakA4D2>
    {
        /// <summary>
        /// モジュールID
        /// </summary>
        public XObject ModuleID { get; set; }

        /// <summary>
        /// ユーザキャリブレーション後 スケーリング値最大値
        /// </summary>
        public XObject AO_UserScaledValue1_Max { get; set; }
        public XObject AO_UserScaledValue2_Max { get; set; }
        public XObject AO_UserScaledValue3_Max { get; set; }
        public XObject AO_UserScaledValue4_Max { get; set; }

        /// <summary>
        /// ユーザキャリブレーション後 スケーリング値最小値
        /// </summary>
        public XObject AO_UserScaledValue1_Min { get; set; }
        public XObject AO_UserScaledValue2_Min { get; set; }
        public XObject AO_UserScaledValue3_Min { get; set; }
        public XObject AO_UserScaledValue4_Min { get; set; }

        /// <summary>
        /// 出力値最大値
        /// </summary>
        public XObject AO_OutputValue1_Max { get; set; }
        public XObject AO_OutputValue2_Max { get; set; }
        public XObject AO_OutputValue3_Max { get; set; }
        public XObject AO_OutputValue4_Max { get; set; }

        /// <summary>
        /// 出力値最小値
        /// </summary>
        public XObject AO_OutputValue1_Min { get; set; }
        public XObject AO_OutputValue2_Min { get; set; }
        public XObject AO_OutputValue3_Min { get; set; }
        public XObject AO_OutputValue4_Min { get; set; }

        /// <summary>
        /// ユーザキャリブレーション後 スケーリング値最大値 タイムスタンプ
        /// </summary>
        public XObject AO_UserScaledValue1_Max_Timestamp { get; set; }
        public XObject AO_UserScaledValue2_Max_Timestamp { get; set; }
        public XObject AO_UserScaledValue3_Max_Timestamp { get; set; }
        public XObject AO_UserScaledValue4_Max_Timestamp { get; set; }

        /// <summary>
        /// ユーザキャリブレーション後 スケーリング値最小値 タイムスタンプ
        /// </summary>
        public XObject AO_UserScaledValue1_Min_Timestamp { get; set; }
        public XObject AO_UserScaledValue2_Min_Timestamp { get; set; }
        public XObject AO_UserScaledValue3_Min_Timestamp { get; set; }
        public XObject AO_UserScaledValue4_Min_Timestamp { get; set; }

        /// <summary>
        /// 出力値最大値 タイムスタンプ
        /// </summary>
        public XObject AO_OutputValue1_Max_Timestamp { get; set; }
        public XObject AO_OutputValue2_Max_Timestamp { get; set; }
        public XObject AO_OutputValue3_Max_Timestamp { get; set; }
        public XObject AO_OutputValue4_Max_Timestamp { get; set; }

        /// <summary>
        /// 出力値最小値 タイムスタンプ
        /// </summary>
        public XObject AO_OutputValue1_Min_Timestamp { get; set; }
        public XObject AO_OutputValue2_Min_Timestamp { get; set; }
        public XObject AO_OutputValue3_Min_Timestamp { get; set; }
        public XObject AO_OutputValue4_Min_Timestamp { get; set; }

        /// <summary>
        /// The base Watchable constructor has already run when this body starts. None of these
        /// auto-properties is initialized in this class, so each one must be non-null by now, or
        /// its assignment throws NullReferenceException.
        /// </summary>
        public MeasModuleA4D2WatchPeak()
        {
            //変換器準備
            var ConvWithStd = _ConstantsMeas.ConvStdUnitCommon;
            var Conv2 = _ConstantsMeas.ConvDigit2;
            var ConvTime = _ConstantsMeas.ConvTimespanForPeak;

            //変換器セット
            AO_UserScaledValue1_Max.Converter = ConvWithStd;
            AO_UserScaledValue1_Max_Timestamp.Converter = ConvTime;
            AO_UserScaledValue2_Max.Converter = ConvWithStd;
            AO_UserScaledValue2_Max_Timestamp.Converter = ConvTime;
            AO_UserScaledValue3_Max.Converter = ConvWithStd; 
            AO_UserScaledValue3_Max_Timestamp.Converter = ConvTime;
            AO_UserScaledValue4_Max.Converter = ConvWithStd;
            AO_UserScaledValue4_Max_Timestamp.Converter = ConvTime;
            AO_UserScaledValue1_Min.Converter = ConvWithStd;
            AO_UserScaledValue1_Min_Timestamp.Converter = ConvTime;
            AO_UserScaledValue2_Min.Converter = ConvWithStd;
            AO_UserScaledValue2_Min_Timestamp.Converter = ConvTime;
            AO_UserScaledValue3_Min.Converter = ConvWithStd;
            AO_UserScaledValue3_Min_Timestamp.Converter = ConvTime;
            AO_UserScaledValue4_Min.Converter = ConvWithStd;
            AO_UserScaledValue4_Min_Timestamp.Converter = ConvTime;
            // From here the output extremes use Conv2 rather than ConvWithStd. Swapping these
            // would change how output and scaled readings are shown, while their timestamps stay
            // on ConvTime either way.
            AO_OutputValue1_Max.Converter = Conv2;
            AO_OutputValue1_Max_Timestamp.Converter = ConvTime;
            AO_OutputValue2_Max.Converter = Conv2;
            AO_OutputValue2_Max_Timestamp.Converter = ConvTime;
            AO_OutputValue3_Max.Converter = Conv2;
            AO_OutputValue3_Max_Timestamp.Converter = ConvTime;
            AO_OutputValue4_Max.Converter = Conv2;
            AO_OutputValue4_Max_Timestamp.Converter = ConvTime;
            AO_OutputValue1_Min.Converter = Conv2;
            AO_OutputValue1_Min_Timestamp.Converter = ConvTime;
            AO_OutputValue2_Min.Converter = Conv2;
            AO_OutputValue2_Min_Timestamp.Converter = ConvTime;
            AO_OutputValue3_Min.Converter = Conv2;
            AO_OutputValue3_Min_Timestamp.Converter = ConvTime;
            AO_OutputValue4_Min.Converter = Conv2;
            // After this line, every value and timestamp in the class has a converter. ModuleID is
            // the only property skipped.
            AO_OutputValue4_Min_Timestamp.Converter = ConvTime;
        }
    }
}
