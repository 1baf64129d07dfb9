/*
 * Holds the peak readings of a two-channel module as watchable properties bound to
 * StuffMeasPeakA2D4, and gives each reading a display converter when the object is built. Each
 * maximum and minimum, whether scaled or output, has a _Timestamp twin. The constructor sets each
 * value and then its twin. Scaled values share ConvWithStd, output values share Conv2 and every
 * timestamp shares ConvTime, while ModuleID gets no converter.
 */
using System;
using LanvoNix.Modbus.A3700N.Measure.Peak;

namespace LanvoNix.View.A3700N.Measure.Peak
{
    /// <summary>
    /// Member names follow the pattern AO_ + kind + channel + _Max/_Min, with _Timestamp added for
    /// the time of that extreme. Each channel therefore owns eight members, and adding a channel
    /// means adding all eight and their converter lines.
    /// </summary>
    public class MeasModuleA2D4WatchPeak : Watchable<StuffMeasPeakA2D4>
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

        /// <summary>
        /// ユーザキャリブレーション後 スケーリング値最小値
        /// </summary>
        public XObject AO_UserScaledValue1_Min { get; set; }
        public XObject AO_UserScaledValue2_Min { get; set; }

        /// <summary>
        /// 出力値最大値
        /// </summary>
        public XObject AO_OutputValue1_Max { get; set; }
        public XObject AO_OutputValue2_Max { get; set; }

        /// <summary>
        /// 出力値最小値
        /// </summary>
        public XObject AO_OutputValue1_Min { get; set; }
        public XObject AO_OutputValue2_Min { get; set; }

        /// <summary>
        /// ユーザキャリブレーション後 スケーリング値最大値 タイムスタンプ
        /// </summary>
        public XObject AO_UserScaledValue1_Max_Timestamp { get; set; }
        public XObject AO_UserScaledValue2_Max_Timestamp { get; set; }

        /// <summary>
        /// ユーザキャリブレーション後 スケーリング値最小値 タイムスタンプ
        /// </summary>
        public XObject AO_UserScaledValue1_Min_Timestamp { get; set; }
        public XObject AO_UserScaledValue2_Min_Timestamp { get; set; }

        /// <summary>
        /// 出力値最大値 タイムスタンプ
        /// </summary>
        public XObject AO_OutputValue1_Max_Timestamp { get; set; }
        public XObject AO_OutputValue2_Max_Timestamp { get; set; }

        /// <summary>
        /// 出力値最小値 タイムスタンプ
        /// </summary>
        public XObject AO_OutputValue1_Min_Timestamp { get; set; }
        public XObject AO_OutputValue2_Min_Timestamp { get; set; }

        /// <summary>
        /// C# runs the base Watchable constructor before this body. Every line below dereferences a
        /// property that has no initializer in this class, so each one must already hold an object
        /// by then; a null one throws NullReferenceException here.
        /// </summary>
        public MeasModuleA2D4WatchPeak()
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
            AO_UserScaledValue1_Min.Converter = ConvWithStd;
            AO_UserScaledValue1_Min_Timestamp.Converter = ConvTime;
            AO_UserScaledValue2_Min.Converter = ConvWithStd;
            AO_UserScaledValue2_Min_Timestamp.Converter = ConvTime;
            // Output extremes take Conv2 instead of the ConvWithStd used for scaled extremes. A
            // channel's scaled and output readings can therefore be formatted differently, while
            // all timestamps still share ConvTime.
            AO_OutputValue1_Max.Converter = Conv2;
            AO_OutputValue1_Max_Timestamp.Converter = ConvTime;
            AO_OutputValue2_Max.Converter = Conv2;
            AO_OutputValue2_Max_Timestamp.Converter = ConvTime;
            AO_OutputValue1_Min.Converter = Conv2;
            AO_OutputValue1_Min_Timestamp.Converter = ConvTime;
            AO_OutputValue2_Min.Converter = Conv2;
            // This is the last assignment. ModuleID is never touched here, so it keeps whatever
            // converter it already had, if any.
            AO_OutputValue2_Min_Timestamp.Converter = ConvTime;
        }
    }
}
